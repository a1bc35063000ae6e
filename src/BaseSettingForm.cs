/*
 * Edits seven settings held in C_BaseSet, where each value is the selected index of one drop-down
 * list. BaseSettingInit loads captions and list items through IniHelper, then
 * BaseSetUpdateParameter pushes C_BaseSet into the lists. While it does so, bUpdating mutes the
 * shared change handler, which otherwise copies every list back. Printing reads label and
 * selection text by position.
 */
using System;
using System.Windows.Forms;

namespace BR180
{
    public partial class BaseSettingForm : Form
    {
        /* 可选功能：每项的值就是下拉框的选择编号（从 0 开始） */
        public PubliceClass.BaseSetting C_BaseSet = new PubliceClass.BaseSetting();
        /// <summary>
        /// Parallel with SetCmbs: index i pairs a label with its list, and that order sets the
        /// IniHelper key suffix and the j used for printing.
        /// </summary>
        private Label[] SetLabels;
        private ComboBox[] SetCmbs;
        /* 程序刷新界面时为 true，此时界面的变化不回写数据 */
        private bool bUpdating = false;

        public BaseSettingForm()
        {
            InitializeComponent();
            SetLabels = new Label[] { label_Vox, label_MicGain, label_CallTone, label_Sq, label_Tot, label_ShortKey, label_LongKey };
            SetCmbs = new ComboBox[] { comboBox_Vox, comboBox_MicGain, comboBox_CallTone, comboBox_Sq, comboBox_Tot, comboBox_ShortKey, comboBox_LongKey };
        }

        /* 界面文字和下拉列表切换为当前语言，然后显示当前数据 */
        public void BaseSettingInit()
        {
            // The flag is raised here as well as in BaseSetUpdateParameter, so change events fired
            // while the lists are rebound are ignored; that method clears it at its end.
            bUpdating = true;
            this.Text = IniHelper.GetIniKeyValue("baseset", "s0001");
            for (int i = 0; i < SetCmbs.Length; i++)
            {
                // For i = 0 the caption key is "s0002" and the item key "s0012"; the items arrive
                // as one comma-separated string.
                SetLabels[i].Text = IniHelper.GetIniKeyValue("baseset", "s000" + (i + 2));
                string[] items = IniHelper.GetIniKeyValue("baseset", "s001" + (i + 2)).Split(',');
                MainForm.cmBoxBindSource(SetCmbs[i], items.Length, items);
            }
            BaseSetUpdateParameter();
        }

        /* 把 C_BaseSet 显示到界面 */
        public void BaseSetUpdateParameter()
        {
            bUpdating = true;
            // Each SelectedIndex write fires the shared handler, which copies all seven lists, so
            // without bUpdating a half-updated form would overwrite later fields; an index outside
            // a list throws ArgumentOutOfRangeException.
            comboBox_Vox.SelectedIndex = C_BaseSet.VoxLevel;
            comboBox_MicGain.SelectedIndex = C_BaseSet.MicGainLevel;
            comboBox_CallTone.SelectedIndex = C_BaseSet.CallToneType;
            comboBox_Sq.SelectedIndex = C_BaseSet.SqLevel;
            comboBox_Tot.SelectedIndex = C_BaseSet.TotTime;
            comboBox_ShortKey.SelectedIndex = C_BaseSet.ShortKey;
            comboBox_LongKey.SelectedIndex = C_BaseSet.LongKey;
            bUpdating = false;
        }

        /* 恢复默认值 */
        public void BaseSetDefault()
        {
            // These are list indices, not physical values: SqLevel 5 selects the sixth squelch
            // entry.
            C_BaseSet.VoxLevel = 0;
            C_BaseSet.MicGainLevel = 1;
            C_BaseSet.CallToneType = 0;
            C_BaseSet.SqLevel = 5;
            C_BaseSet.TotTime = 2;
            C_BaseSet.ShortKey = 1;
            C_BaseSet.LongKey = 2;
            BaseSetUpdateParameter();
        }

        /* 下拉框修改写入 C_BaseSet */
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One handler serves all seven lists, so it copies every selection rather than only
            // the sender's.
            if (bUpdating) return;
            C_BaseSet.VoxLevel = comboBox_Vox.SelectedIndex;
            C_BaseSet.MicGainLevel = comboBox_MicGain.SelectedIndex;
            C_BaseSet.CallToneType = comboBox_CallTone.SelectedIndex;
            C_BaseSet.SqLevel = comboBox_Sq.SelectedIndex;
            C_BaseSet.TotTime = comboBox_Tot.SelectedIndex;
            C_BaseSet.ShortKey = comboBox_ShortKey.SelectedIndex;
            C_BaseSet.LongKey = comboBox_LongKey.SelectedIndex;
        }

        /* 打印用：VOX、麦克风增益、呼叫音、静噪、发射限时 (j = 0..4) */
        public string CHInfo_GetSettings_Value(int j)
        {
            return SetLabels[j].Text + ": " + SetCmbs[j].Text;
        }

        /// <summary>
        /// Closing only hides the form, so the same instance and its settings stay alive.
        /// </summary>
        private void BaseSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            e.Cancel = true;
        }
    }
}
