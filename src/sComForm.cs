/*
 * Lets the user pick a serial port and baud rate, opens that port, and then serves as the byte
 * channel for the rest of the program. sComInit must run first: it loads the captions from the ini
 * file, fills the port list and selects the first baud rate. The OK button opens the port through
 * OpenPort, while closing or cancelling only hides the dialog, so the same instance and its open
 * port are reused. commWrite sends raw bytes, and commRead waits for one reply frame, checks it
 * and copies it into ScomReceiveByte. The chosen port name is also passed to
 * MainForm.mainfrm.StatuPortName_Ext.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;

namespace BR180
{
    public partial class sComForm : Form
    {
        // Stopwatch Class
        Stopwatch m_Wt = new Stopwatch();
        //
        // INITIALISATION
        //
		private int sPort=0;
		/// <summary>
		/// Name of the port that was selected before the last refresh; CheckPorts uses it to select
		/// the same port again.
		/// </summary>
		private string sPortName="";
        private int BaudRateIndex = 0;
		/// <summary>
		/// Holds the last reply frame that passed the checksum in commRead, and is written only
		/// then. The length byte is at most 255, so a frame is at most 255 + 7 = 262 bytes and fits
		/// here.
		/// </summary>
		public byte[]  ScomReceiveByte=new byte[1000];
        public sComForm()
       {
            InitializeComponent();
        }
        public void sComUI()
        {
            this.Text = IniHelper.GetIniKeyValue("comport", "c0001");
            this.groupBox_sCom.Text=IniHelper.GetIniKeyValue("comport", "c0001");
            this.label_sComSel.Text = IniHelper.GetIniKeyValue("comport", "c0002");
            this.button_sComOk.Text=IniHelper.GetIniKeyValue("comport", "c0003");
            this.button_sComCancel.Text = IniHelper.GetIniKeyValue("comport", "c0004");
            this.button_sComRefresh.Text = IniHelper.GetIniKeyValue("comport", "c0005");
            this.label_BaueRate.Text = IniHelper.GetIniKeyValue("comport", "c0006");          
        }

         /// <summary>
         /// Fills the labels and port list, then selects the first baud rate.
         /// </summary>
         public void sComInit()
        {
            this.sComUI();
            CheckPorts();
            // Index 0 is the first entry of the designer's baud list, 9600; saving it in
            // BaudRateIndex gives Cancel a value to return to.
            comboBox_BaudRate.SelectedIndex = 0;
            BaudRateIndex = comboBox_BaudRate.SelectedIndex;
        }
        // *********************************/
        // Serial ports
        // *********************************/
        public bool OpenPort()
        {
            bool ret = false;

            try 
            {
                // Closing first lets OpenPort be called again with new settings while the port is
                // already open.
                if(commPort.IsOpen)commPort.Close();

                MainForm.mainfrm.StatuPortName_Ext = this.comboBox_sCom.Text;

                commPort.WriteTimeout = 800;
                // A read that passes this 800 ms limit inside commRead throws, and that call then
                // returns 0xff.
                commPort.ReadTimeout = 800;
                commPort.PortName = this.comboBox_sCom.Text;
                // Parse throws if the baud box is empty or holds non-numeric text; the catch turns
                // that into a false result, like any other failure while opening.
                commPort.BaudRate = Int32.Parse(this.comboBox_BaudRate.Text);
                commPort.DataBits = 8;
                commPort.StopBits = StopBits.One;
                commPort.Parity = Parity.None;
                commPort.DtrEnable = false;
                commPort.Handshake = Handshake.None;
                commPort.ReadBufferSize = 4096;
                commPort.RtsEnable = false;
                commPort.WriteBufferSize = 4096;
                //Open the current serial port for communication
                if(commPort.IsOpen)throw new System.ApplicationException(commPort.PortName+IniHelper.GetIniKeyValue("comport", "c0008"));   
                commPort.Open();
                //Empty Serial Port Input/Output Buffer
                commPort.DiscardInBuffer();
                commPort.DiscardOutBuffer();   
                ret = commPort.IsOpen;
            }
            catch (Exception )
            {
                ret = false;
            }
            return ret;
        }

        public void ClosePort()
        {
            this.commPort.Close();
        }

        // m_ComboBox Port
        private void CheckPorts()
        {
            // The name is kept before the list is cleared so the same port can be reselected even
            // if its index changes. For example, with COM3 and COM5 listed and COM5 chosen, after
            // COM3 goes away COM5 is found again at index 0.
            if(comboBox_sCom.SelectedIndex>=0)
            {
                sPortName=comboBox_sCom.Text;
            }
            comboBox_sCom.Items.Clear();
            sPort=0;  // Default: first port in the list

			string[] ports = SerialPort.GetPortNames();

			foreach(string port in ports)
			{
				// COM1 is never offered in the list.
				if(port != "COM1")      comboBox_sCom.Items.Add(port);
			}
             
			if(comboBox_sCom.Items.Count>0) 
			{
                for (int i = 0; i < comboBox_sCom.Items.Count;i++ )
                {
                    if (sPortName == comboBox_sCom.Items[i].ToString()) 
                    {
                        sPort = i;
                        break;
                    }
                }
                // If the remembered name is not found, sPort stays 0 and the first port is chosen.
                // With no ports at all, nothing is selected and the status name is not updated.
                comboBox_sCom.SelectedIndex = sPort;

                MainForm.mainfrm.StatuPortName_Ext = this.comboBox_sCom.Text;
            }
            comboBox_sCom.Sorted = false ;
        }

        // ********************************/

        //  write to  data 
        public void commWrite(byte[] buffer, int offset, int count)
        {
            this.commPort.Write(buffer,offset,count);
         }

        /// <summary>
        /// Returns the control byte of a frame whose checksum matches, 0xFF on a checksum mismatch
        /// or any exception, and 0xFFF1 if timeOut milliseconds pass first. The stopwatch is a
        /// field that is started here and reset in finally, so each call measures from zero.
        /// </summary>
        public int commRead(byte[] databuffer, int timeOut)
        {
            int msg = 0x01;
            int Step = 0;
            int len = 0;
            byte CalcBCCCheckByte;
            byte ReceivedBCCCheckByte;
            byte[] sComRByte = new byte[2048];

            m_Wt.Start();
            try
            {
                while (m_Wt.ElapsedMilliseconds < timeOut)
                {
                    switch (Step)
                    {
                        case 0:  // start part
                            commPort.Read(sComRByte, 0, 1);
                            // Step 0 reads one byte per pass until 0x68 and then 0x0A arrive; each
                            // byte skipped also costs the 100 ms sleep at the end of the loop.
                            if (sComRByte[0] == 0x68)        //head
                            {
                                commPort.Read(sComRByte, 1, 1);
                                if (sComRByte[1] == 0x0A)        // packet length
                                {
                                    Thread.Sleep(30);
                                    // Byte 2 is the control byte that step 1 tests and that
                                    // becomes the result on success.
                                    commPort.Read(sComRByte, 2, 3);    // [4]Data Number
                                    len = sComRByte[4];           // data length
                                    Step = 1;          // Cmd Process
                                }
                            } 
                            break;
                        case 1:   // read data
                            Thread.Sleep(100);
                            // For example, with len = 3 this reads bytes 5..9. The checksum is at
                            // 8 and the whole frame is 10 bytes. Read may return part of them, so it
                            // is called until all have come or timeOut has passed.
                            for (int got = 0; got < len + 2 && m_Wt.ElapsedMilliseconds < timeOut; )
                                got += commPort.Read(sComRByte, 5 + got, len + 2 - got);
                            // Masking with 0x80 leaves only 0x00 or 0x80, and both go on to the
                            // checksum step. The returned control byte still carries that bit, so
                            // the caller can tell the two apart.
                            switch (sComRByte[2] & 0x80)	//判断控制码中的错误位
                            {
                                case 0x00:						//正常响应
                                case 0x80:						//密码错误
                                    Step = 2;			//转入数据域处理
                                    break;
                                case 0xff:						//发送错误
                                default:				//异常处理,其它错误
                                    Step = 255;			//强制退出
                                    msg = 0xff;				// 错误信息
                                    break;
                            }
                            break;
                        case 2:	// 校验和判断	
                            // The checksum position is set to 0 before PcCheckSum runs over all
                            // len + 7 bytes, so the sum is taken with that byte zeroed and then
                            // compared with the saved value.
                            ReceivedBCCCheckByte = sComRByte[len + 5];
                            sComRByte[len + 5] = 0;
                            CalcBCCCheckByte = MainForm.mainfrm.PcCheckSum(sComRByte, len+7);
                            if (ReceivedBCCCheckByte == CalcBCCCheckByte)
                            {
                                Array.Copy(sComRByte, 0, ScomReceiveByte, 0, len + 7);
                                msg = sComRByte[2];
                            }
                            else
                            {
                                // Bcc Error
                                msg = 0xFF;
                            }
                            Step = 255;    // jump the fuction
                            break;
                        default:
                            break;
                    }
                    // Delay
                    Thread.Sleep(100);
                    // Because the return comes only after the sleep, every finished frame takes at
                    // least another 100 ms.
                    if (Step == 255) return msg;
                }
                // The loop ends on its own only once the time is used up, so reaching this point
                // always gives the timeout result.
                if (m_Wt.ElapsedMilliseconds >= timeOut)
                {
                    msg = 0xFFF1;
                }

            }
            catch (Exception )
            {
               msg = 0xff;
            }
            finally
            {
                m_Wt.Stop();
                m_Wt.Reset();
            }
            return msg;
        }

        /// <summary>
        /// Port Ok
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_PortOk_Click(object sender, EventArgs e)
        {
            if (comboBox_sCom.SelectedIndex >= 0)
            {
                // The indices are saved so that Cancel can restore them later. The dialog stays
                // open if the port cannot be opened.
                BaudRateIndex = comboBox_BaudRate.SelectedIndex;
                sPort = comboBox_sCom.SelectedIndex;
                if (OpenPort()) this.Visible=false;
                else System.Windows.Forms.MessageBox.Show("open serail port failed");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(IniHelper.GetIniKeyValue("comport", "c0007"));
            }
        }
        // port Cancel
        private void button_PortCancel_Click(object sender, EventArgs e)
        {
            comboBox_BaudRate.SelectedIndex = BaudRateIndex;
            // Math.Min keeps the index inside a list that a refresh has made shorter; with an
            // empty list it becomes -1, which clears the selection. CheckPorts also writes sPort,
            // so after a refresh Cancel returns to the port that the refresh selected.
            comboBox_sCom.SelectedIndex = Math.Min(sPort, comboBox_sCom.Items.Count - 1);
            this.Visible=false;
        }

        private void button_PortFresh_Click(object sender, EventArgs e)
        {
            CheckPorts();
        }

        private void sComForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            // Cancelling the close keeps the form and its open port alive; the dialog is only
            // hidden and can be shown again.
            e.Cancel = true;
        }

        private void comboBox_sCom_MouseEnter(object sender, EventArgs e)
        {
            // The list is rebuilt each time the mouse enters the box, so newly attached ports
            // appear without pressing refresh.
            CheckPorts();
        }

        private void Wait(int delay)
        {
            Thread.Sleep(delay);

        }

    }
}
