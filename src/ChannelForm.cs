/*
 * Edits 32 channel records and six on/off options, showing the first channels in a grid, one per
 * row. ChInfo keeps indices: combo columns store item positions, and the frequency column stores
 * text fixed to four decimals plus its index in FreqencyBuf. ChInfoUpdateParameter writes the data
 * into the grid and checkboxes under bUpdating, and the cell and checkbox handlers copy user edits
 * back. ChFmUI swaps the language-dependent lists and then redisplays, so a stored index picks the
 * same choice in the new language.
 */
using System;
using System.Windows.Forms;

namespace BR180
{
    public partial class ChannelForm : Form
    {
        /* 六个功能开关：1 为开，0 为关 */
        public PubliceClass.ChSetting ChSetInfo = new PubliceClass.ChSetting();
        /* 32 个通道，表格显示前 4 个 */
        public PubliceClass.ChannelInfo[] ChInfo = new PubliceClass.ChannelInfo[32];
        /// <summary>
        /// The 33 preset frequencies in MHz, in the "F4" form that freq_uint32_to_string writes.
        /// iRxFreq / iTxFreq index this table (0..32); 0xff marks a free-entry frequency.
        /// </summary>
        public string[] FreqencyBuf = new string[] {
            "462.5625", "462.5875", "462.6125", "462.6375", "462.6625", "462.6875", "462.7125",
            "467.5625", "467.5875", "467.6125", "467.6375", "467.6625", "467.6875", "467.7125",
            "462.5500", "462.5750", "462.6000", "462.6250", "462.6500", "462.6750", "462.7000", "462.7250",
            "467.5500", "467.5750", "467.6000", "467.6250", "467.6500", "467.6750", "467.7000", "467.7250",
            "446.0125", "446.0250", "446.0375" };
        /* 38 个标准亚音，亚音编号 0 为关 */
        private const string QtTones = "67.0,71.9,74.4,77.0,79.7,82.5,85.4,88.5,91.5,94.8,97.4,100.0,103.5,107.2,110.9,114.8,118.8,123.0,127.3,"
                                     + "131.8,136.5,141.3,146.2,151.4,156.7,162.2,167.9,173.8,179.9,186.2,192.8,203.5,210.7,218.1,225.7,233.6,241.8,250.3";
        /// <summary>
        /// Order matches the key suffix in ChFmUI (j = 0 gives "h0011") and the j passed to
        /// CHInfo_GetChkBox_Value.
        /// </summary>
        private CheckBox[] ChkBoxs;
        /* 程序刷新界面时为 true，此时界面的变化不回写数据 */
        private bool bUpdating = false;

        public ChannelForm()
        {
            InitializeComponent();
            // The array starts as 32 null references, and later methods dereference its entries,
            // so each is created here first.
            for (int i = 0; i < ChInfo.Length; i++)
            {
                ChInfo[i] = new PubliceClass.ChannelInfo();
            }
            ChkBoxs = new CheckBox[] { checkBox_KeyTone, checkBox_RogerTone, checkBox_CallHit,
                                       checkBox_BackLight, checkBox_BatSave, checkBox_WeatherAlert };
        }

        /* 查找频点在频表中的编号，找不到返回 -1 */
        public int FindBufIndex(string[] buf, string freq)
        {
            // Exact string match, so "462.5625" is found at 0 but "462.56250" is not; callers
            // bring text to "F4" form before looking it up.
            return Array.IndexOf(buf, freq);
        }

        /* 建立表格，载入默认值和界面文字 */
        public void ChInfoInit()
        {
            dataGridView1.Rows.Clear();
            // Rows must exist before ChFmUI, because SetColumnItems loads items into each existing
            // cell and ChInfoUpdateParameter indexes those items.
            for (int i = 0; i < 4; i++)
            {
                dataGridView1.Rows.Add((i + 1).ToString());
            }
            ChFmUI();
            ChInfoDefault();
        }

        /* 界面文字切换为当前语言，数据不变 */
        public void ChFmUI()
        {
            this.Text = IniHelper.GetIniKeyValue("chinfo", "h0001");
            for (int j = 0; j < 5; j++)
            {
                dataGridView1.Columns[j].HeaderText = IniHelper.GetIniKeyValue("chinfo", "h000" + (j + 2));
            }
            for (int j = 0; j < 6; j++)
            {
                ChkBoxs[j].Text = IniHelper.GetIniKeyValue("chinfo", "h001" + (j + 1));
            }
            // The translated entry comes first, so tone index 0 maps to it and index 3 maps to
            // "74.4".
            SetColumnItems(2, IniHelper.GetIniKeyValue("chinfo", "h0007") + "," + QtTones);
            SetColumnItems(3, IniHelper.GetIniKeyValue("chinfo", "h0008"));
            SetColumnItems(4, IniHelper.GetIniKeyValue("chinfo", "h0009"));
            // Redisplay is needed because the items the cell values came from were just replaced;
            // stored indices now pick the new-language texts.
            ChInfoUpdateParameter();
            dataGridView1.Invalidate();     /* Mono 不会因表头文字改变而重画表头 */
        }

        private void SetColumnItems(int col, string options)
        {
            // Both the column and every existing cell get the list, so rows already in the grid
            // show the new items too.
            string[] items = options.Split(',');
            ((DataGridViewComboBoxColumn)dataGridView1.Columns[col]).Items.Clear();
            ((DataGridViewComboBoxColumn)dataGridView1.Columns[col]).Items.AddRange(items);
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[col];
                cell.Items.Clear();
                cell.Items.AddRange(items);
            }
        }

        /* 把 ChInfo 和 ChSetInfo 显示到界面 */
        public void ChInfoUpdateParameter()
        {
            bUpdating = true;
            // Only as many channels as grid rows are shown; QtDecode, TxPower and Band pick items
            // by position, and a position past the list end throws ArgumentOutOfRangeException.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                DataGridViewCellCollection cells = dataGridView1.Rows[i].Cells;
                cells[1].Value = ChInfo[i].RxFrequence;
                cells[2].Value = ((DataGridViewComboBoxCell)cells[2]).Items[ChInfo[i].QtDecode];
                cells[3].Value = ((DataGridViewComboBoxCell)cells[3]).Items[ChInfo[i].TxPower];
                cells[4].Value = ((DataGridViewComboBoxCell)cells[4]).Items[ChInfo[i].Band];
            }
            // A stored 1 shows as checked; any other value shows as unchecked.
            checkBox_KeyTone.Checked = ChSetInfo.ChKeyTone == 1;
            checkBox_RogerTone.Checked = ChSetInfo.ChRogerTone == 1;
            checkBox_CallHit.Checked = ChSetInfo.ChCallHit == 1;
            checkBox_BackLight.Checked = ChSetInfo.ChBackLight == 1;
            checkBox_BatSave.Checked = ChSetInfo.ChBatSave == 1;
            checkBox_WeatherAlert.Checked = ChSetInfo.ChWeatherAlert == 1;
            bUpdating = false;
        }

        /* 新建：清空所有通道 */
        public void ChInfoClearParameter()
        {
            foreach (PubliceClass.ChannelInfo ch in ChInfo)
            {
                ch.RxFrequence = ch.TxFrequence = "";
                // 0xff marks a free-entry frequency, the same value FindBufIndex's -1 becomes when
                // cast to byte.
                ch.iRxFreq = ch.iTxFreq = 0xff;
                ch.QtDecode = ch.QtEncode = 0;
                ch.TxPower = 0;
                ch.Band = 0;
            }
            ChInfoUpdateParameter();
        }

        /* 默认值：通道 i 使用频表第 i 个频点，亚音关，大功率，宽带 */
        public void ChInfoDefault()
        {
            for (int i = 0; i < ChInfo.Length; i++)
            {
                // Channel i takes preset i, so the 32 channels use the first 32 of the 33 presets
                // and each index equals i.
                ChInfo[i].RxFrequence = ChInfo[i].TxFrequence = FreqencyBuf[i];
                ChInfo[i].iRxFreq = ChInfo[i].iTxFreq = (byte)i;
                ChInfo[i].QtDecode = ChInfo[i].QtEncode = 0;
                ChInfo[i].TxPower = 0;
                ChInfo[i].Band = 0;
            }
            ChSetInfo.ChKeyTone = 1;
            ChSetInfo.ChRogerTone = 0;
            ChSetInfo.ChCallHit = 1;
            ChSetInfo.ChBackLight = 1;
            ChSetInfo.ChBatSave = 1;
            ChSetInfo.ChWeatherAlert = 0;
            ChInfoUpdateParameter();
        }

        /* 下拉框选择后立即提交，使修改马上写入 ChInfo */
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Only combo cells commit at once; a frequency text cell commits when editing ends, so
            // partial text is not range-checked.
            if (dataGridView1.CurrentCell is DataGridViewComboBoxCell)
            {
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /* 表格修改写入 ChInfo */
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row -1; grid rows map one to one onto ChInfo from index 0.
            if (bUpdating || e.RowIndex < 0) return;
            PubliceClass.ChannelInfo ch = ChInfo[e.RowIndex];
            DataGridViewCell cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
            switch (e.ColumnIndex)
            {
                case 1:
                    // Out-of-range values are clamped; text that gives 0 keeps the old frequency.
                    double dFreq = MainForm.mainfrm.CheckFreqRange(Convert.ToString(cell.Value));
                    // Example: an in-range entry "462.5625" is stored with index 0, while "462.56"
                    // becomes "462.5600", which is no preset, so -1 casts to byte 0xff in the
                    // default unchecked context.
                    if (dFreq != 0)
                    {
                        ch.RxFrequence = ch.TxFrequence = dFreq.ToString("F4");
                        ch.iRxFreq = ch.iTxFreq = (byte)FindBufIndex(FreqencyBuf, ch.RxFrequence);
                    }
                    // Writing the resulting text back raises CellValueChanged again; the flag
                    // makes that nested call return at once.
                    bUpdating = true;
                    cell.Value = ch.RxFrequence;
                    bUpdating = false;
                    break;
                case 2:
                    // Decode and encode tones are set together from one column, so grid edits keep
                    // them equal.
                    ch.QtDecode = ch.QtEncode = ((DataGridViewComboBoxCell)cell).Items.IndexOf(cell.Value);
                    break;
                case 3:
                    ch.TxPower = ((DataGridViewComboBoxCell)cell).Items.IndexOf(cell.Value);
                    break;
                case 4:
                    ch.Band = ((DataGridViewComboBoxCell)cell).Items.IndexOf(cell.Value);
                    break;
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (bUpdating) return;
            // Shared by all six checkboxes, so every flag is re-read instead of only the sender's,
            // in the 1/0 form ChInfoUpdateParameter tests.
            ChSetInfo.ChKeyTone = checkBox_KeyTone.Checked ? 1 : 0;
            ChSetInfo.ChRogerTone = checkBox_RogerTone.Checked ? 1 : 0;
            ChSetInfo.ChCallHit = checkBox_CallHit.Checked ? 1 : 0;
            ChSetInfo.ChBackLight = checkBox_BackLight.Checked ? 1 : 0;
            ChSetInfo.ChBatSave = checkBox_BatSave.Checked ? 1 : 0;
            ChSetInfo.ChWeatherAlert = checkBox_WeatherAlert.Checked ? 1 : 0;
        }

        /* 打印用：表格行数、表头、单元格文字和开关状态 */
        public int CHInfo_GetDGV_Rows()
        {
            return dataGridView1.Rows.Count;
        }

        public string CHInfo_GetDGV_CH()
        {
            return dataGridView1.Columns[0].HeaderText;
        }

        public string CHInfo_GetDGV_Head(int j)
        {
            // j skips the CH column: j = 0 is the frequency header and j = 3 the bandwidth header.
            return dataGridView1.Columns[j + 1].HeaderText;
        }

        public string CHInfo_GetDGV_Value(int i, int j)
        {
            // Same column offset as the header; Convert.ToString turns an empty cell's null into
            // an empty string.
            return Convert.ToString(dataGridView1.Rows[i].Cells[j + 1].Value);
        }

        public string CHInfo_GetChkBox_Value(int j)
        {
            // A checked box whose text is KeyTone gives "[x] KeyTone".
            return (ChkBoxs[j].Checked ? "[x] " : "[ ] ") + ChkBoxs[j].Text;
        }

        /// <summary>
        /// The close box leaves the form open: its menu item is hidden, so nothing could show it again.
        /// </summary>
        private void ChannelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
