/*
 * Main MDI window of the BR180 programming tool. The settings themselves live in the child forms:
 * per-channel data in ChInfoFm.ChInfo, the tone and light flags in ChInfoFm.ChSetInfo, and the
 * remaining options in BaseSetting.C_BaseSet. Saving flattens these into the shared string buffer
 * CPS_GetPara in a fixed order of 37 lines and writes one line each to a .mrc text file. Opening
 * reads the lines back in the same order, then asks the child forms to refresh their controls.
 * Menu text comes from the .lang file that IniHelper.FilePath points at, and reading from or
 * writing to the radio is handed to a ProcessForm child.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Drawing;

namespace BR180
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set in the constructor so other forms and static helpers can reach the single main
        /// window; CPS_Save_GetAllData and CPS_Open_SetAllData also go through it.
        /// </summary>
        public static MainForm mainfrm = null;
        /// <summary>
        /// Direction of the next radio transfer: the Read handler sets it to true and the Write
        /// handler sets it to false, just before the ProcessForm is created.
        /// </summary>
        public static bool RW_Option = true;
        /// <summary>
        /// While true, both transfer handlers return at once, so only one ProcessForm can be opened
        /// from this class at a time.
        /// </summary>
        public static bool Is_RW_Win = false;
        public static bool sCom_Statu = true;
        public static bool bStart = true;
        public static bool bKeyNew = false;
        /// <summary>
        /// When true, UpdataMainFmUI appends " Engineer" to the window title.
        /// </summary>
        public static bool bEngineer_Mode = false;

        /// <summary>
        /// Line buffer shared by saving and opening: the save path fills it from the forms, and the
        /// open path fills it from the file and parses it back, so both must keep the same field
        /// order.
        /// </summary>
        private string[] CPS_GetPara = new string[10000];
        private string[] CPS_SetPara = new string[10000];
        private string FilePath;
        private string Save_FileOldPath = "";
        private string Open_FileOldPath = "";
        /// <summary>
        /// Filter string for both file dialogs; only *.mrc files are offered.
        /// </summary>
        private string CPSFilter = "(*.mrc)|*.mrc";
        /// <summary>
        /// True selects english.lang and false selects chinese.lang; it starts true, so FormInit
        /// first loads the English texts.
        /// </summary>
        public bool LanguageSel = true;

        /// <summary>
        /// Number of valid entries in CPS_GetPara after the last save collection; with 13 settings
        /// plus 6 lines for each of 4 channels it is 37.
        /// </summary>
        private int DataTotal;
        /// <summary>
        /// The child forms are built by field initializers, so they already exist when the
        /// constructor body and FormInit run.
        /// </summary>
        public ChannelForm    ChInfoFm = new ChannelForm();
        public BaseSettingForm BaseSetting = new BaseSettingForm();
        public sComForm       sComFm  = new sComForm();

        public List<PubliceClass.MainFormVer> VerInfo = new List<PubliceClass.MainFormVer>();

        public MainForm()
        {
            InitializeComponent();
            // Assigned before FormInit, so anything reached from FormInit already sees this
            // instance through the static.
            mainfrm = this; 
            FormInit();
            bStart = true;
        }

        /*主窗口初始化*/
        private void FormInit()
        {
            // These sizes override the ClientSize set by the designer.
            this.Width = 750;
            this.Height = 570;
            /*检测语言包的内容*/
            if (LanguageSel)
            {
                // The language file must be chosen before UpdataMainFmUI and the child init calls
                // below, because they take their texts from it.
                IniHelper.FilePath = System.Windows.Forms.Application.StartupPath + "\\english.lang";
            }
            else
            {
                IniHelper.FilePath = System.Windows.Forms.Application.StartupPath + "\\chinese.lang";
            }
            /*把主页面菜单修改为对应的语言*/
            UpdataMainFmUI();
            BaseSetting.BaseSettingInit();
            BaseSetting.MdiParent = this;
            // Show followed by Visible = false creates the MDI child once and keeps it hidden;
            // later menu clicks only set Visible back to true.
            BaseSetting.Show();
            BaseSetting.Visible = false;
            /*端口*/
            sComFm.sComInit();
            sComFm.MdiParent = this;
            sComFm.Show();
            sComFm.Visible = false;
            // Under Mono both forms stay mapped under the channel form after the Visible = false
            // above; once the main window is shown, showing and hiding them again unmaps them.
            this.Shown += delegate { foreach (Form f in new Form[] { BaseSetting, sComFm }) { f.Visible = true; f.Visible = false; } };

            // The channel form is shown last and is the only child left visible at startup.
            ChInfoFm.ChInfoInit();
            ChInfoFm.MdiParent = this;
            ChInfoFm.Show();
        }

        /*把结构体变为datatable，用于bindingsource数据。*/
        public static void cmBoxBindSource(ComboBox Cmb, int len, string[] srcBuf)
        {
            // Each row pairs the index as a string (Value) with srcBuf[i] (Text). For example, len
            // 3 with {"Off","Low","High"} gives rows ("0","Off"), ("1","Low") and ("2","High"), so
            // SelectedValue is the position as a string. len must not exceed srcBuf.Length.
            DataTable dtTmp = new DataTable();
            dtTmp.Columns.Add("Value", Type.GetType("System.String"));
            dtTmp.Columns.Add("Text", Type.GetType("System.String"));
            for (int i = 0; i < len; i++)
            {
                dtTmp.Rows.Add(new object[] { i.ToString(), srcBuf[i] });
            }
            // The members are named before DataSource is assigned, so the binding uses these
            // columns from the start.
            Cmb.ValueMember = "Value";
            Cmb.DisplayMember = "Text";
            Cmb.DataSource = dtTmp;
        }

        /* 刷新主页面界面 */
        private void UpdataMainFmUI()
        {
            // Every text is looked up by section "mainfm" and a fixed key, so a .lang file must
            // hold all of these keys for the menus to be filled.
            if (bEngineer_Mode) this.Text = IniHelper.GetIniKeyValue("mainfm", "m0001") + " Engineer";
            else this.Text = IniHelper.GetIniKeyValue("mainfm", "m0001");
            ToolStripMenuItem_File.Text         = IniHelper.GetIniKeyValue("mainfm", "m0002");
            ToolStripMenuItem_New.Text          = IniHelper.GetIniKeyValue("mainfm", "m00021");
            ToolStripMenuItem_Open.Text         = IniHelper.GetIniKeyValue("mainfm", "m00022");
            ToolStripMenuItem_Save.Text         = IniHelper.GetIniKeyValue("mainfm", "m00023");
            toolStripMenuItem_Print.Text        = IniHelper.GetIniKeyValue("mainfm", "m00024");
            ToolStripMenuItem_Quit.Text         = IniHelper.GetIniKeyValue("mainfm", "m00025");
            ToolStripMenuItem_Edit.Text         = IniHelper.GetIniKeyValue("mainfm", "m0004");
            ToolStripMenuItem_ChannelInfo.Text  = IniHelper.GetIniKeyValue("mainfm", "m00041");
            ToolStripMenuItem_SelectInfo.Text = IniHelper.GetIniKeyValue("mainfm", "m00042");
            ToolStripMenuItem_Default.Text      = IniHelper.GetIniKeyValue("mainfm", "m00043");
            ToolStripMenuItem_Program.Text      = IniHelper.GetIniKeyValue("mainfm", "m0005");
            ToolStripMenuItem_Read.Text         = IniHelper.GetIniKeyValue("mainfm", "m00051");
            ToolStripMenuItem_Write.Text        = IniHelper.GetIniKeyValue("mainfm", "m00052");
            ToolStripMenuItem_Help.Text         = IniHelper.GetIniKeyValue("mainfm", "m0010");
            ToolStripMenuItem_About.Text        = IniHelper.GetIniKeyValue("mainfm", "m00101");
            // New, Open and Save buttons reuse the menu texts, while Print and Modify keep their
            // designer texts.
            toolStripButton_New.Text            = ToolStripMenuItem_New.Text;
            toolStripButton_Open.Text           = ToolStripMenuItem_Open.Text;
            toolStripButton_Save.Text           = ToolStripMenuItem_Save.Text;
            toolStripButton_Read2.Text          = IniHelper.GetIniKeyValue("mainfm", "m0008");
            toolStripButton_Write2.Text         = IniHelper.GetIniKeyValue("mainfm", "m0009");
        }

        /* 计算校验码 */
        public Byte PcCheckSum(Byte[] SData, int Len)
        {
            // Sums the first Len bytes in an int, so there is no overflow for any realistic
            // buffer.
            int checkCode = 0;
            for (int i = 0; i < Len; i++)
            {
                checkCode += SData[i];
            }
            // Two's complement negation: adding the returned byte to the byte sum gives 0 modulo
            // 256. For example, bytes 0x01 and 0x02 sum to 3, ~3+1 = -3, and the low byte is 0xFD.
            checkCode = ~checkCode+1;
            return (Byte)checkCode;
        }

        private void ToolStripMenuItem_ChannelInfo_Click(object sender, EventArgs e)
        {
            this.ChInfoFm.Visible = true;
        }

        private void ToolStripMenuItem_SelectInfo_Click(object sender, EventArgs e)
        {
            // BringToFront alone is kept, and RaiseMdiChild repeats the raise once the message has
            // been handled.
            this.BaseSetting.Visible = true;
            this.BaseSetting.BringToFront();        /* 使窗体最前端显示 */
            RaiseMdiChild(this.BaseSetting);
        }

        private void ToolStripMenuItem_Port_Click(object sender, EventArgs e)
        {
            this.sComFm.Visible = true;       
            RaiseMdiChild(this.sComFm);
        }

        /// <summary>
        /// Under Mono an MDI child that was hidden and is shown again stays below its siblings,
        /// and BringToFront right after Visible = true does not restack it. Once the window is
        /// mapped, moving it to the back and to the front again puts it on top.
        /// </summary>
        private void RaiseMdiChild(Form child)
        {
            // BeginInvoke defers the restack until the current click has been processed and the
            // window is mapped.
            BeginInvoke((MethodInvoker)delegate { child.SendToBack(); child.BringToFront(); });
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the whole process with exit code 0 as soon as closing begins, so the form's
            // normal close sequence does not run.
            Environment.Exit(0);
        }

        /* 文件 */
        private void ToolStripMenuItem_New_Click(object sender, EventArgs e)
        {
            // Only the channel data is cleared; the BaseSetting options and the flags in ChSetInfo
            // keep their values.
            this.ClearChannelInfo();
        }

        private void ToolStripMenuItem_Open_Click(object sender, EventArgs e)
        {
            Radio_Open_File();
        }

        private void ToolStripMenuItem_Save_Click(object sender, EventArgs e)
        {
            Radio_Save_File();
        }

        private void ToolStripMenuItem_Quit_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Order written: six flags from ChSetInfo, then seven BaseSetting values, then for each of
        /// channels 0 to 3 the RX frequency, TX frequency, RX tone, TX tone, power and band.
        /// CPS_Open_SetAllData reads the lines back by position, so any change here must be
        /// mirrored there.
        /// </summary>
        private void CPS_Save_GetAllData()
        {
            int CPS_buffLen = 0;
            int CPS_datalen = 0;
            String CPS_StrTemp = String.Format("{0}", mainfrm.ChInfoFm.ChSetInfo.ChKeyTone);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*按键音*/
            CPS_StrTemp = String.Format("{0}", mainfrm.ChInfoFm.ChSetInfo.ChRogerTone);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*尾音*/
            CPS_StrTemp = String.Format("{0}", mainfrm.ChInfoFm.ChSetInfo.ChCallHit);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*呼叫提示*/
            CPS_StrTemp = String.Format("{0}", mainfrm.ChInfoFm.ChSetInfo.ChBackLight);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*背光*/
            CPS_StrTemp = String.Format("{0}", mainfrm.ChInfoFm.ChSetInfo.ChBatSave);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*省电*/
            CPS_StrTemp = String.Format("{0}", mainfrm.ChInfoFm.ChSetInfo.ChWeatherAlert);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*天气警报*/
            CPS_StrTemp = String.Format("{0}", mainfrm.BaseSetting.C_BaseSet.VoxLevel);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*VOX等级*/
            CPS_StrTemp = String.Format("{0}", mainfrm.BaseSetting.C_BaseSet.MicGainLevel);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*麦克风增益*/
            CPS_StrTemp = String.Format("{0}", mainfrm.BaseSetting.C_BaseSet.CallToneType);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*呼叫音类型*/
            CPS_StrTemp = String.Format("{0}", mainfrm.BaseSetting.C_BaseSet.SqLevel);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*静噪等级*/
            CPS_StrTemp = String.Format("{0}", mainfrm.BaseSetting.C_BaseSet.TotTime);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*发射限时*/
            CPS_StrTemp = String.Format("{0}", mainfrm.BaseSetting.C_BaseSet.ShortKey);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*短按功能*/
            CPS_StrTemp = String.Format("{0}", mainfrm.BaseSetting.C_BaseSet.LongKey);
            CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;       /*长按功能*/
            for (CPS_datalen = 0; CPS_datalen < 4; CPS_datalen++)
            {
                /*保存rxfrequence接收频率*/
                if (ChInfoFm.ChInfo[CPS_datalen].iRxFreq <= 99)
                {
                    CPS_StrTemp = "FFFFFF"+ChInfoFm.ChInfo[CPS_datalen].iRxFreq.ToString("X2");
                    CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;
                }
                else
                {
                    CPS_StrTemp = ChInfoFm.ChInfo[CPS_datalen].RxFrequence;
                    CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;
                }
                /*保存txfrequence发射频率*/
                if (ChInfoFm.ChInfo[CPS_datalen].iTxFreq <= 99)
                {
                    CPS_StrTemp = "FFFFFF" + ChInfoFm.ChInfo[CPS_datalen].iTxFreq.ToString("X2");
                    CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;
                }
                else
                {
                    CPS_StrTemp = ChInfoFm.ChInfo[CPS_datalen].TxFrequence;
                    CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;
                }
                /*保存Rx亚音*/
                CPS_StrTemp = String.Format("{0}", ChInfoFm.ChInfo[CPS_datalen].QtDecode);
                CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;
                /*保存Tx亚音*/
                CPS_StrTemp = String.Format("{0}", ChInfoFm.ChInfo[CPS_datalen].QtEncode);
                CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;
                /*保存发射功率*/
                CPS_StrTemp = String.Format("{0}", ChInfoFm.ChInfo[CPS_datalen].TxPower);
                CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;
                /*保存发射带宽*/
                CPS_StrTemp = String.Format("{0}", ChInfoFm.ChInfo[CPS_datalen].Band);
                CPS_GetPara[CPS_buffLen++] = CPS_StrTemp;
            }
            // Records how many lines the save loop may write; the local counter reset after it has
            // no further effect.
            DataTotal = CPS_buffLen;
            CPS_buffLen = 0;
        }

        /* 数据保存到本地 */
        private void Radio_Save_File()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = ToolStripMenuItem_Save.Text;
            // Only the first dialog is pointed at the Personal folder; after that InitialDirectory
            // is left for the dialog to choose.
            if (Save_FileOldPath == "")
            {
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Save_FileOldPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            saveFileDialog.FileName = "Default";   /* 默认文件名 */
            saveFileDialog.Filter = CPSFilter;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                FilePath = saveFileDialog.FileName;
                StreamWriter SW;
                // A missing file is created. An existing file first has its attributes reset to
                // Normal, which clears a read-only flag, and is then overwritten from the start by
                // the StreamWriter.
                if (!File.Exists(FilePath))
                {
                    SW = File.CreateText(FilePath);      /* 不存在就创建 */
                }
                else
                {
                    File.SetAttributes(FilePath, FileAttributes.Normal);
                    SW = new StreamWriter(FilePath);
                }
                // The buffer is filled after the file is opened, so it reflects the form values at
                // the moment of saving.
                CPS_Save_GetAllData();
                for (int i = 0; i < DataTotal; i++)
                {
                    SW.WriteLine(CPS_GetPara[i]);        /* 写文件 */
                }
                SW.Close();
                SW.Dispose();
            }
        }

        /// <summary>
        /// Parses the 37 lines in the order CPS_Save_GetAllData writes them. Convert.ToInt32 throws
        /// FormatException on a non-numeric line, and by then the earlier fields have already been
        /// assigned.
        /// </summary>
        private void CPS_Open_SetAllData(string[] OpenSetPara)
        {
            int CPS_datalen = 0;
            int CPS_buffLen = 0;
            int j = 0;
            String strtemp = "";
            mainfrm.ChInfoFm.ChSetInfo.ChKeyTone = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);      /*按键音*/
            mainfrm.ChInfoFm.ChSetInfo.ChRogerTone = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);     /*尾音*/
            mainfrm.ChInfoFm.ChSetInfo.ChCallHit = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);       /*呼叫提示*/
            mainfrm.ChInfoFm.ChSetInfo.ChBackLight = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);     /*背光*/
            mainfrm.ChInfoFm.ChSetInfo.ChBatSave = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);       /*省电*/
            mainfrm.ChInfoFm.ChSetInfo.ChWeatherAlert = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);  /*天气警报*/
            mainfrm.BaseSetting.C_BaseSet.VoxLevel = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);     /*VOX等级*/
            mainfrm.BaseSetting.C_BaseSet.MicGainLevel = Convert.ToInt32(OpenSetPara[CPS_buffLen++]); /*麦克风增益*/
            mainfrm.BaseSetting.C_BaseSet.CallToneType = Convert.ToInt32(OpenSetPara[CPS_buffLen++]); /*呼叫音类型*/
            mainfrm.BaseSetting.C_BaseSet.SqLevel = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);      /*静噪等级*/
            mainfrm.BaseSetting.C_BaseSet.TotTime = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);      /*发射限时*/
            mainfrm.BaseSetting.C_BaseSet.ShortKey = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);      /*短按功能*/
            mainfrm.BaseSetting.C_BaseSet.LongKey = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);      /*长按功能*/
            /* 打开通道和频率 */
            for (CPS_datalen = 0; CPS_datalen < 4; CPS_datalen++)
            {
                //频率带FFFFFF的，说明对应频表的值，其他的，说明不是频表规定的频率。要写相应的频率。再记录对应频表的值
                strtemp = OpenSetPara[CPS_buffLen++];
                // An "FFFFFF" prefix marks a table entry. The next two hex characters are the
                // index into FreqencyBuf; for example, "FFFFFF0A" gives index 10, and the RX
                // frequency becomes FreqencyBuf[10].
                if (strtemp.Length >= 6 && strtemp.Substring(0, 6) == "FFFFFF")
                {
                    strtemp = strtemp.Substring(6, 2);
                    j = Convert.ToByte(strtemp, 16);
                    ChInfoFm.ChInfo[CPS_datalen].iRxFreq = (byte)j;
                    ChInfoFm.ChInfo[CPS_datalen].RxFrequence = ChInfoFm.FreqencyBuf[j];
                }
                else
                {
                    // Any other text is taken as the frequency itself, and the index is set to
                    // 0xff. Because 0xff is above 99, the next save writes this text back
                    // unchanged.
                    ChInfoFm.ChInfo[CPS_datalen].iRxFreq = 0xff;
                    ChInfoFm.ChInfo[CPS_datalen].RxFrequence = strtemp;
                }

                // The same rule as for the receive frequency, applied to the transmit frequency of
                // the channel.
                strtemp = OpenSetPara[CPS_buffLen++];
                if (strtemp.Length >= 6 && strtemp.Substring(0, 6) =="FFFFFF")
                {
                    strtemp = strtemp.Substring(6, 2);
                    j = Convert.ToByte(strtemp, 16);
                    ChInfoFm.ChInfo[CPS_datalen].iTxFreq = (byte)j;
                    ChInfoFm.ChInfo[CPS_datalen].TxFrequence = ChInfoFm.FreqencyBuf[j];
                }
                else
                {
                    ChInfoFm.ChInfo[CPS_datalen].iTxFreq = 0xff ;
                    ChInfoFm.ChInfo[CPS_datalen].TxFrequence = strtemp;
                }
                /* Rx亚音 */
                ChInfoFm.ChInfo[CPS_datalen].QtDecode = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);
                /* Tx亚音 */
                ChInfoFm.ChInfo[CPS_datalen].QtEncode = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);
                /* Tx功率 */
                ChInfoFm.ChInfo[CPS_datalen].TxPower = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);
                /* 带宽 */
                ChInfoFm.ChInfo[CPS_datalen].Band = Convert.ToInt32(OpenSetPara[CPS_buffLen++]);
            }
        }

        /* 打开本地数据 */
        private void Radio_Open_File()
        {
            int CPS_buffLen = 0;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = ToolStripMenuItem_Open.Text;
            if (Open_FileOldPath == "")
            {
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Open_FileOldPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            openFileDialog.Filter = CPSFilter;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Every line goes into the shared buffer from index 0 in file order; lines beyond
                // the first 37 are read but not parsed.
                StreamReader SR = new StreamReader(openFileDialog.FileName);      /* 打开一个本地文件 */
                string str = string.Empty;
                while (((str = SR.ReadLine()) != null))                              /* 读文件 */
                {
                    CPS_GetPara[CPS_buffLen++] = str;                               /* 写数据到缓存数组 */
                }
                SR.Close();
                SR.Dispose();
                // The forms' data is replaced before their refresh methods run, so the controls
                // show the loaded values.
                CPS_Open_SetAllData(CPS_GetPara);
                ChInfoFm.ChInfoUpdateParameter();
                BaseSetting.BaseSetUpdateParameter();
            }
        }

        /* 监控状态栏端口 */
        public String StatuPortName_Ext
        {
            // Lets code outside this form show the port name in the status strip.
            set { toolStripStatusLabel_PortName.Text = value; }
            get { return toolStripStatusLabel_PortName.Text; }
        }
        /* 状态栏固件版本 */
        public String VER_Ext
        {
            // Lets code outside this form show the firmware version text in the status strip.
            set { toolStripStatusLabel1.Text = value; }
            get { return toolStripStatusLabel1.Text; }
        }


        /* 恢复默认值 */
        public void DefaultData()
        {
            // Resets the base options first and the channel data second.
            BaseSetting.BaseSetDefault();
            ChInfoFm.ChInfoDefault();
        }

        /* 删除信道数据 */
        public void ClearChannelInfo()
        {
            ChInfoFm.ChInfoClearParameter();
        }

        private void ToolStripMenuItem_Write_Click(object sender, EventArgs e)
        {
           
            // Sets the direction flag before ProcessInit runs, then opens the progress window as
            // an MDI child.
            if (Is_RW_Win) return;
            RW_Option = false;
            ProcessForm Process = new ProcessForm();
            Process.ProcessInit();
            Process.MdiParent = this;
            Process.Show();
            Is_RW_Win = true;
        }

        private void ToolStripMenuItem_Read_Click(object sender, EventArgs e)
        {
            // The same sequence as the write handler, with RW_Option set to true for reading.
            if (Is_RW_Win) return;
            RW_Option = true;
            ProcessForm Process = new ProcessForm();
            Process.ProcessInit();
            Process.MdiParent = this;
            Process.Show();
            Is_RW_Win = true;
        }

        private void ToolStripMenuItem_About_Click(object sender, EventArgs e)
        {
            AboutForm AboutFm = new AboutForm();
            AboutFm.ShowDialog();
        }

        /* 语言选择 中文*/
        private void ToolStripMenuItem_CN_Click(object sender, EventArgs e)
        {
            // Acts only on an actual change: the language file is switched, then every form
            // reloads its texts, and the MDI titles are repainted last.
            if (LanguageSel)
            {
                this.LanguageSel = false;
                IniHelper.FilePath = System.Windows.Forms.Application.StartupPath + "\\chinese.lang";
                UpdataMainFmUI();
                // BaseSettingInit is called again here to pick up the new language texts.
                BaseSetting.BaseSettingInit();
                ChInfoFm.ChFmUI();
                sComFm.sComUI();
                RepaintMdiTitles();
            }
        }

        /* 语言选择 英文*/
        private void ToolStripMenuItem_EN_Click(object sender, EventArgs e)
        {
            // Mirror of the Chinese handler, switching back to english.lang.
            if (!LanguageSel)
            {
                this.LanguageSel = true;
                IniHelper.FilePath = System.Windows.Forms.Application.StartupPath + "\\english.lang";
                UpdataMainFmUI();
                BaseSetting.BaseSettingInit();
                ChInfoFm.ChFmUI();
                sComFm.sComUI();
                RepaintMdiTitles();
            }
        }

        /// <summary>
        /// Mono repaints the title bar of an MDI child when its size changes, not when its Text
        /// does, so each child is resized by one pixel and back after a language switch.
        /// </summary>
        private void RepaintMdiTitles()
        {
            foreach (Form child in MdiChildren)
            {
                child.Width += 1;
                child.Width -= 1;
            }
        }

        private void docToPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Lays out one page from a starting y of 40: the title, then at y 80 the header with
            // the channel label at x 10 and four columns at x 80, 200, 320 and 440, then a rule 20
            // below. Rows follow from y 120, 20 apart. With 4 rows the loop ends at 200, the six
            // option lines and five setting lines start at 240, 30 apart, the time is printed at
            // 540, and the closing rule is at 600.
            int rows = ChInfoFm.CHInfo_GetDGV_Rows(), i, j;
            int row = 40;
            string str = "1";
            Pen Pen = new Pen(Brushes.Black, 1);
            float pdfPageLeft = 10, liney = 20;
            float pdfPageWidth = 800;

            // Printed at the bottom of the page, so each copy shows the time its page was drawn.
            string time = DateTime.Now.ToString();

            e.Graphics.DrawString("Channel Information", new Font("宋体", 15), Brushes.Black, 200, row);
            row += 40;
           
            str = ChInfoFm.CHInfo_GetDGV_CH();
            e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 10, row);
            for (j = 0;j < 4; j++)
            {
                str       =  ChInfoFm.CHInfo_GetDGV_Head(j);
                e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 120 * j + 80, row);
            }
            // The rule is drawn liney (20) below the header baseline and spans 800 units from x
            // 10.
            e.Graphics.DrawLine(Pen, pdfPageLeft, liney + row, pdfPageLeft + pdfPageWidth, liney + row);

            row += 40;
            for (i = 0; i < rows; i++)
            {
                str = (i+1).ToString();
                e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 10, row);
                for (j = 0; j < 4; j++)
                {
                    str = ChInfoFm.CHInfo_GetDGV_Value(i,j);
                    e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 120 * j + 80, row);
                }
                row += 20;
            }
            row += 40;
            // Six channel option values go in the left column at x 60 and five base settings in
            // the right column at x 400, both 30 apart from the same y.
            for  (j = 0; j < 6; j++)
            {
                str     = ChInfoFm.CHInfo_GetChkBox_Value(j);
                e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 60, row + j * 30);
            }
            for (j = 0; j < 5; j++)
            {
                str     = BaseSetting.CHInfo_GetSettings_Value(j);
                e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 400, row + j * 30);
            }
            // Fixed gap that clears the six option lines (up to 150 below row) before the
            // timestamp.
            row += 300;
            e.Graphics.DrawString(time, new Font("宋体", 15), Brushes.Black, 10, row);
            row += 40;
            e.Graphics.DrawLine(Pen, pdfPageLeft, liney + row, pdfPageLeft + pdfPageWidth, liney + row);
        }

        private void toolStripMenuItem_Print_Click(object sender, EventArgs e)
        {
            int i;
            // A new dialog is shown here each time; only the chosen printer name and copy count
            // are carried over to printDocument1.
            PrintDialog printDialog = new PrintDialog();
            DialogResult result = printDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                int copies = printDialog.PrinterSettings.Copies;
                printDocument1.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                printDialog1.Document = this.printDocument1;
                // Copies are produced by calling Print once per copy. PrintPage never sets
                // HasMorePages, so each call prints a single page.
                for (i = 0; i < copies; i++)
                    printDocument1.Print();
            }
        }

        /// <summary>
        /// Takes a frequency in MHz as text and clamps it to 400 to 470 MHz. For example, "390"
        /// returns 400, "470.5" returns 470, and "433.5" returns 433.5. Text that does not parse
        /// becomes 0 and is returned as 0, without clamping.
        /// </summary>
        public double CheckFreqRange(string strfreq)
        {
            double dFreq = 0;
            double dBound = 0;

            double.TryParse(strfreq, out dFreq);
            dFreq = dFreq * 1000000;
            // The bounds come from this literal: the " - " separator is normalized to "-" before
            // splitting, so strRange is {"400","470"}.
            string strRFreqRang = "400 - 470";
            string[] strRange = strRFreqRang.Replace(" - ", "-").Split('-');
            double.TryParse(strRange[0], out dBound);
            double FreqStart = dBound * 1000000;
            double.TryParse(strRange[1], out dBound);
            double FreqEnd = dBound * 1000000;
            if (dFreq == 0) 
            {
                ;
            }
            else if (dFreq < FreqStart)
                dFreq = FreqStart;
            else if (dFreq >= FreqEnd)
                dFreq = FreqEnd;
            return dFreq / 1000000;
           
        }
      
        private void ToolStripMenuItem_Default_Click(object sender, EventArgs e)
        {
            DefaultData();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer enables the timer without setting Interval, so the default Interval
            // applies; despite its name, this label shows the current date and time.
            this.toolStripStatusLabel_VersionInfo.Text = System.DateTime.Now.ToString();
        }

       
    }
}
