/*
 * Drives the read and write of a radio's 128-byte settings image over the serial port while a
 * four-step progress bar tracks it. The OK button runs ReadDataFromRadio or WriteDataToRadio,
 * chosen by MainForm.RW_Option. Both send frames built by SendPack and move through four 32-byte
 * blocks, retrying when the reply is 0xff or carries the wrong direction bit. Writing first packs
 * the main form's settings and channels into TotalDataBuf with WriteCpsData_SetRadio; reading
 * collects blocks into ReceiveByte, then ReadRadioData_SetCps unpacks them into the main form and
 * refreshes its views. ProcessInit must run before the form is used so the labels and the progress
 * range match the chosen direction.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace BR180
{
    public partial class ProcessForm : Form
    {

        /// <summary>
        /// Image to send, filled by WriteCpsData_SetRadio and sent as four 32-byte slices starting
        /// at offsets 0, 32, 64 and 96.
        /// </summary>
        byte[] TotalDataBuf = new byte[1000];
        /// <summary>
        /// Set to the packed byte count by WriteCpsData_SetRadio; WriteDataToRadio does not read it
        /// and sends all four blocks.
        /// </summary>
        int TotalLength = 0;
        /// <summary>
        /// Outgoing frame buffer reused by every SendPack call; SendByteTotal holds the length of
        /// the frame currently in it.
        /// </summary>
        byte[] SendByte = new byte[1000];
        int SendByteTotal = 0;
        /// <summary>
        /// Read image assembled by ReadDataFromRadio, with block n landing at offset n*32, so only
        /// the first 128 bytes are filled.
        /// </summary>
        public byte[] ReceiveByte = new byte[1000];

        public ProcessForm()
        {
            InitializeComponent();
            
        }
        //---------------------------------------
        //进度条初始化函数：读/写操作前，调用该函数进行进度条初始化
        //该进度条使用在读写频：读写频速度较慢，为了给客户友好的界面，故使用进度条来提示，如：
        //读或写的数据块个数等
        public void ProcessInit()
        {
            //根据读/写开关，修改ProcessForm窗口上所有按钮和文字提示语句，方便操作
            ProcessUI(MainForm.RW_Option);
            //初始化进度条
            progressBar1.Value = 0;
            progressBar1.Minimum = 0;
            // Four steps, one per 32-byte block: ProcessChange(i) runs after block i-1 is accepted
            // and ProcessChange(4) at the end fills the bar.
            progressBar1.Maximum = 4;
        }

        //------------------------------------
        //进度条数据修改使用该函数，使能进度条按 value 值向前进
        public void ProcessChange(int value)
        {
            progressBar1.Value = value;
            //原理：通过指定的值确定进度条的控件应该完成工作的比例。
            //该函数中的 value 都是按 4 个数据块来计算的，故最大值必须为
            //4，否则进度条的速度不均匀或者进度条完成后不为 100% 即满。
            //注：该函数被  ReadDataFromRadio() 和 WriteDataToRadio() 
            //两个函数使用,在读写频的过程进行进度。
        }
        //------------------------------------------------
        //根据 MainForm 中定义的 Read_Write 的开关状态切换语言
        private void ProcessUI(bool Read)
        {
            // The title and OK text come from the "rwoption" ini section, r0001 and r0003 for
            // reading, r0002 and r0004 for writing; Cancel uses r0005 in both cases.
            if (Read == true)
            {
                this.Text = IniHelper.GetIniKeyValue("rwoption", "r0001");
                button_Ok.Text = IniHelper.GetIniKeyValue("rwoption", "r0003");
            }
            else
            {
                this.Text = IniHelper.GetIniKeyValue("rwoption", "r0002");
                button_Ok.Text = IniHelper.GetIniKeyValue("rwoption", "r0004");

            }
            button_Cancel.Text = IniHelper.GetIniKeyValue("rwoption", "r0005");
        }

        //--------------------------------------
        //确定按键处理函数，主要功能，实现读/写的功能
        private void button_Ok_Click(object sender, EventArgs e)
        {
         
            // A successful read shows r0008, copies the firmware version that ReadRadioData_SetCps
            // stored into the main form, and hides this form. Writing only reports r0006 or r0007.
            if(MainForm.RW_Option == true)
		    {
                if (ReadDataFromRadio() == true)
                {
                    MessageBox.Show(IniHelper.GetIniKeyValue("rwoption", "r0008"));
                    MainForm.mainfrm.VER_Ext = "FW Ver:" + PubliceClass.MainFormVer.Ver[0];
                    this.Visible = false;
                }
                else
                {
                    MessageBox.Show(IniHelper.GetIniKeyValue("rwoption", "r0009"));
                }
		    }
		    else
		    {
                if (WriteDataToRadio() == true)
                {
                    MessageBox.Show(IniHelper.GetIniKeyValue("rwoption", "r0006"));
                }
                else
				{
					MessageBox.Show(IniHelper.GetIniKeyValue("rwoption", "r0007"));
				}
			}
            // Every path ends here, so the form closes after each attempt, whether or not it
            // succeeded, and the main form's flag is cleared.
            Close();
		    MainForm.Is_RW_Win = false;	 
        }

        /// <summary>
        /// Cancel only clears the flag and closes; no port traffic happens.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
		    MainForm.Is_RW_Win = false;
		    Close();
        }

        //--------------------------------------------
        //频点存储格式转换函数：string 转 uint32
        private uint freq_string_to_uint32(string str_freq)
        {
            double temp_double;
            // Example: "462.5625" parses to 462.5625, and multiplying by 1000000 gives 462562500
            // Hz. double.Parse follows the current culture and throws on text that is not a
            // number.
            temp_double = double.Parse(str_freq);    //将string 转换成浮点数值
            temp_double = temp_double * 1000000;      //乘以 1000000
            // Convert.ToUInt32 rounds to the nearest integer and throws OverflowException for
            // negative values or values above 4294967295, which is about 4294.967 MHz.
            return Convert.ToUInt32(temp_double);  //将浮点数值转换成 uint32
        }
        //--------------------------------------------
        //频点格式转换函数： uint32 转 string
        private string freq_uint32_to_string(uint uint32_freq)
        {
            // This is the reverse of freq_string_to_uint32: 462562500 becomes 462.5625 and then
            // "462.5625". F4 always gives four decimals, so 446000000 gives "446.0000".
            double double_freq = Convert.ToDouble(uint32_freq);

            double_freq = double_freq / 1000000;

            return double_freq.ToString("F4");  //保留4位小数的字符串
        }
        //--------------------------------------------------
        //将 uint32  数据拆分成 4 个字节
        private void UInt32_to_byte(UInt32 source)
        {
            byte[] dest = new byte[4];

            dest[0] = (byte)(source & 0x000000ff);
            dest[1] = (byte)((source & 0x0000ff00) >> 8);
            dest[2] = (byte)((source & 0x00ff0000) >> 16);
            dest[3] = (byte)((source & 0xff000000) >> 24);
            return;
        }
        //---------------------------------
        //将 int 变量转换成 2 字节的字节流
        private void UInt16_to_byte(int int_source)
        {
            byte[] dest = new byte[2];
            UInt16 source = Convert.ToUInt16(int_source);

            dest[0] = (byte)(source & 0xff);
            dest[1] = (byte)((source & 0xff00) >> 8);

        }
        //-------------------------------------------
        //转换函数：int 到 byte
        private byte Int_to_byte(int int_source)
        {
            // Convert.ToByte throws OverflowException outside 0..255, so a setting beyond that
            // range stops the packing in WriteCpsData_SetRadio.
            return Convert.ToByte(int_source);
        }



        //将16进制数据组转换成对应数量的字符串输出的函数
        public string ByteToHex(byte[] comByte, int length)
        {
                // Example: {0x68, 0x0A} with length 2 gives "68 0A " including the trailing space.
                // A null array gives an empty string, and length must not exceed the array's size.
                string buf = "";
                if (comByte != null)
                {
                    for (int i = 0; i < length; i++)
                    {
                        buf += comByte[i].ToString("X2") + " ";
                    }
                }
                return buf;
        }

        //------------------
        //封包数据：68 0a rw 00 len data checksum 10
        public void SendPack(Byte RW, Byte Len, Byte[] SrcData)
        {
            // Frame layout is 68 0A RW 00 Len, then Len data bytes, the checksum at Len+5 and 10
            // at Len+6. With Len 32 the frame is 39 bytes with the checksum at index 37; with Len
            // 0 it is 7 bytes with the checksum at index 5.
            byte CheckSum = 0;
            //清除发送缓冲区
            Array.Clear(SendByte, 0, 256);

            SendByte[0] = 0x68;
            SendByte[1] = 0x0a;
            SendByte[2] = RW;
            SendByte[3] = 0x00;
            SendByte[4] = Len;
            // SrcData is read only when Len is nonzero, and it must then hold at least Len bytes.
            if (Len != 0)
            {
                Array.Copy(SrcData, 0, SendByte, 5, Len);
            }
            // The checksum slot holds zero while PcCheckSum runs over all SendByteTotal bytes, and
            // it is then overwritten with the result.
            SendByte[Len + 5] = 0;
            SendByte[Len + 6] = 0x10;
            SendByteTotal = Len + 6 + 1;

            CheckSum = MainForm.mainfrm.PcCheckSum(SendByte, SendByteTotal);
            SendByte[Len + 5] = CheckSum;

            //----写操作----SendByte大小，异常时候 声明大小， SendByteTotal为实际，降低风险。
            MainForm.mainfrm.sComFm.commWrite(SendByte, 0, SendByteTotal);
        }

        //------------------------------
        public void SendReadCmd()
        {
            // Because Len is 0, SrcData is not copied, so this sends the seven-byte frame 68 0A 01
            // 00 00, the checksum, then 10.
            Byte[] SrcData = new Byte[2];
            SrcData[0] = 0x0a;
            SrcData[1] = 0x05;
            SendPack(0x01, 0x00, SrcData);

            return;
        }

        //写道电台函数
        public bool WriteDataToRadio()
        {

            bool result_b = false;
            int ReplyCode = 0;
            int Trynum = 0;
            int i = 0;
            // 128 bytes hold exactly four blocks of BlockLength 32. Block i is copied from
            // TotalDataBuf at offset i*32 and sent with RW set to i, whose high bit is clear to
            // mark a write.
            byte[] SendData = new byte[128];
            int BlockLength = 32;


            //获取 TotalDataBuf 数据，创建包含全部电台信息的数组
            //注：TotalDataBuf 长度为 1000 个，下面封包的数据都是从此中获取
            WriteCpsData_SetRadio();

            if (MainForm.mainfrm.sComFm.OpenPort() == false)
            {
                MessageBox.Show("open serail port failed");
                return result_b;
            }

            while (true)
            {
                bool NextBlock = false;
                Array.Copy(TotalDataBuf, i * BlockLength, SendData, 0, BlockLength);
                while (true)
                {
                    //发送之前，所有数值已经加到 SendData 数组中
                    SendPack((byte)i, (byte)BlockLength, SendData);

                    // A reply code of 0xff means no valid reply.
                    ReplyCode = MainForm.mainfrm.sComFm.commRead(ReceiveByte, 20000);

                    //如果返回值异常，可以重发 5 次尝试，如果仍不成功就报错。
                    //电台返回的值最高位为 0 表示写应答，低 7 位为数据块编号。
                    if ((ReplyCode != 0xff) && ((ReplyCode & 0x80) != 0x80))
                    {
                        // Blocks 0 to 2 need a matching reply before the loop moves on. When i is
                        // 0, any write reply is taken and the next block is the reply's number
                        // plus one. A write reply that does not match is not counted as a try, and
                        // the same block is sent again.
                        if (i < 3)
                        {
                            if (i == (ReplyCode & 0x7f) || i == 0)
                            {
                                i = (ReplyCode & 0x7f) + 1;
                                ProcessChange(i);
                                NextBlock = true;
                                break;
                            }
                        }
                        else
                        {
                            // A valid reply to block 3 ends both loops with NextBlock still false,
                            // which is the normal way the write finishes.
                            break;
                        }
                    }
                    else
                    {
                        // Trynum is not reset for each block, so five bad replies in total across
                        // all blocks end the write.
                        Trynum++;
                        if (Trynum >= 5)
                            break;
                    }

                }  //while---内部循环

                if (NextBlock == false)
                    break;

            }//while   继续写其他数据块，出错5次或完成写操作。
            // The inner loop ends either on a fifth failure or on the reply to block 3, and Trynum
            // is what tells these two cases apart.
            if (Trynum >= 5)
            {
                result_b = false;
            }
            else
            {
                ProcessChange(4);
                result_b = true;
            }

            // Both the read and the write wait half a second before returning to the OK handler.
            Thread.Sleep(500);

            return result_b;

        }//函数 end

        /// <summary>
        /// Requests block i by sending an empty frame with RW = i | 0x80. A valid read reply also
        /// has its high bit set, and its low seven bits give the block number.
        /// </summary>
        public bool ReadDataFromRadio()
        {

            bool result_b = false;
            int ReplyCode = 0;
            int Trynum = 0;
            int i = 0;

            byte[] sendbuff = new byte[200];

            if (MainForm.mainfrm.sComFm.OpenPort() == false)
            {
                // When the port fails to open, ClosePort is called before the message is shown.
                MainForm.mainfrm.sComFm.ClosePort();
                MessageBox.Show("open serail port failed");
                return result_b;
            }

            //循环读取 4 个数据块，如果返回失败，重新发送命令
            SendPack((byte)(i | 0x80), 0x00, sendbuff);

            while (true)
            {
                // Replies go into sendbuff, but the payload is taken from the port object's
                // ScomReceiveByte. The timeout of 2000 here is shorter than the 20000 the write
                // loop uses.
                ReplyCode = MainForm.mainfrm.sComFm.commRead(sendbuff, 2000);
                if ((ReplyCode != 0xff) && ((ReplyCode & 0x80) == 0x80))
                {
                    if (i == (ReplyCode & 0x7f))
                    {
                        // Skips the first five bytes of the reply, where data starts in frames
                        // laid out as SendPack builds them, and stores 32 bytes at i*32. After
                        // block 3 has been stored, ReceiveByte holds the full 128-byte image.
                        Array.Copy(MainForm.mainfrm.sComFm.ScomReceiveByte, 5, ReceiveByte, (i * 32), 32);
                        i = (ReplyCode & 0x7f) + 1;
                    }
                    // A reply for another block leaves i unchanged, so the same block is requested
                    // again without counting a try. Once i reaches 4, the image is parsed before
                    // the loop is left.
                    SendPack((byte)(i | 0x80), 0x00, sendbuff);
                    if (i >= 4)
                    {
                        ReadRadioData_SetCps(ReceiveByte);
                        break;
                    }
                    else
                    {
                        ProcessChange(i);
                    }
                }
                else
                {
                    // As in the write loop, five failed replies in total end the read, and
                    // ReadRadioData_SetCps is then never called.
                    Trynum++;
                    if (Trynum >= 5)
                        break;
                    SendPack((byte)(i | 0x80), 0x00, sendbuff);
                }

            } //while (true)   循环读


            if (Trynum >= 5)
                result_b = false;
            else
            {
                ProcessChange(4);
                result_b = true;
            }



            Thread.Sleep(500);
            return result_b;

        }//end point



        //----------------
        //写频数据处理函数，将所有写频数据放入 TotalDataBuf，
        //之后按照每块 32 个字节拆分，分别加上对应的数据块编号发送到电台

        private void WriteCpsData_SetRadio()
        {
            // TotalIndex is the write position in TotalDataBuf. The layout is 13 setting bytes
            // followed by one entry for each of the 32 channels.
            int TotalIndex = 0;
            int i = 0;
            uint Freq_Value_System;

            int MaxChannelNumber;
            int MaxFreqIndex;
            int m;



            // The six ChSetInfo values go first and the seven C_BaseSet values follow, in the same
            // order ReadRadioData_SetCps reads them back.
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChKeyTone);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChRogerTone);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChCallHit);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChBackLight);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChBatSave);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChWeatherAlert);

            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.VoxLevel);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.MicGainLevel);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.CallToneType);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.SqLevel);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.TotTime);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.ShortKey);
            TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.LongKey);

            MaxChannelNumber = 32;

            MaxFreqIndex = 32;
            //   数据写入，32 个通道，每个通道 3 个字节

            for (i = 0; i < (MaxChannelNumber); i++)
            {
                //将频点编号小于等于32的通道信息写入内存
                if (MainForm.mainfrm.ChInfoFm.ChInfo[i].iRxFreq <= (MaxFreqIndex))
                {
                    // A preset-index entry is three bytes: the index 0..32, QtDecode cut to its
                    // low 8 bits by the cast, and one byte with Band in the high nibble and
                    // TxPower in the low nibble. Example: Band 1 and TxPower 2 give 0x12.
                    TotalDataBuf[TotalIndex++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChInfo[i].iRxFreq);
                    m = MainForm.mainfrm.ChInfoFm.ChInfo[i].QtDecode;
                    TotalDataBuf[TotalIndex++] = (byte)m;
                    //考虑发射功率和波段标记，并且写入内存
                    m = MainForm.mainfrm.ChInfoFm.ChInfo[i].TxPower;
                    byte txPower = (byte)(m & 0x0f);
                    m = MainForm.mainfrm.ChInfoFm.ChInfo[i].Band;
                    byte band = (byte)((m & 0x0f) << 4);
                    byte px_band = (byte)(band | txPower);

                    TotalDataBuf[TotalIndex++] = px_band;

                }
                else if (MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence != "")
                {
                    // A free-entry frequency goes as 4 bytes in Hz, low byte first, the form that
                    // ReadRadioData_SetCps reads back. That reader tells it from a preset index by a
                    // first byte above 32, so a frequency whose low byte is 0..32 is left out, as is
                    // an empty channel.
                    Freq_Value_System = freq_string_to_uint32(MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence);
                    // Example: "462.5625" gives 462562500 = 0x1B9224C4, stored as C4 24 92 1B. Its
                    // low byte 0xC4 is 196, which is above 32, so the frequency is written.
                    if ((byte)Freq_Value_System > MaxFreqIndex)
                        for (m = 0; m < 32; m += 8)
                            TotalDataBuf[TotalIndex++] = (byte)(Freq_Value_System >> m);
                }
            }

            // With all 32 channels on preset frequencies this is 13 + 32*3 = 109 bytes, inside the
            // 128 bytes sent; each free-entry frequency takes one byte more.
            TotalLength = TotalIndex;
            TotalIndex = 0;
            return;
        }

        //-------------------------------------
        //读频数据处理函数，从电台中读出写频数据（128 字节）后，调用该函数解析
        //并拆分数据，创建 CPS 数据（包括基础设置、通道信息）并将
        //信息通过对应窗体展现给用户

        private void ReadRadioData_SetCps(byte[] DataBuf)
        {

            int i = 0;
            uint vChannelFreq;

            // index walks DataBuf in the order WriteCpsData_SetRadio wrote it. Each channel
            // entry's length depends on its first byte, so a misread byte shifts every later
            // field.
            int index = 0;

            //读基本设置
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChKeyTone = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChRogerTone = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChCallHit = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChBackLight = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChBatSave = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChWeatherAlert = DataBuf[index++];

            MainForm.mainfrm.BaseSetting.C_BaseSet.VoxLevel = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.MicGainLevel = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.CallToneType = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.SqLevel = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.TotTime = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.ShortKey = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.LongKey = DataBuf[index++];

            int MaxChannelNumber = 32;
            int MaxFreqIndex = 32;

            //读通道数据
            byte tempByte, Freq_Value;
            byte FreqByte1 = 0, FreqByte2 = 0, FreqByte3 = 0;
            byte tempTxPower = 0, tempBand = 0;

            for (i = 0; i < MaxChannelNumber; i++)
            {
                Freq_Value = DataBuf[index++];

                // A first byte of 0..32 is an index into FreqencyBuf, and both receive and
                // transmit get that frequency. QtEncode is set equal to QtDecode because only one
                // tone byte is stored.
                if (Freq_Value <= MaxFreqIndex)
                {
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].iRxFreq = Freq_Value;
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence = MainForm.mainfrm.ChInfoFm.FreqencyBuf[Freq_Value];
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].iTxFreq = Freq_Value;
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].TxFrequence = MainForm.mainfrm.ChInfoFm.FreqencyBuf[Freq_Value];
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].QtDecode = DataBuf[index++];

                    MainForm.mainfrm.ChInfoFm.ChInfo[i].QtEncode = MainForm.mainfrm.ChInfoFm.ChInfo[i].QtDecode;

                    tempByte = DataBuf[index++];
                    tempTxPower = (byte)(tempByte & 0x0f);
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].TxPower = tempTxPower;


                    // Splits the byte packed by WriteCpsData_SetRadio, so 0x12 gives TxPower 2 and
                    // Band 1.
                    tempBand = (byte)((tempByte >> 4) & 0x0f);
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].Band = tempBand;


                }
                else//从电台读回的频点如果不在预制的 33 个频点中，从采用真实的频率值显示
                {
                    FreqByte1 = DataBuf[index++];
                    FreqByte2 = DataBuf[index++];
                    FreqByte3 = DataBuf[index++];
                    // The first byte joins the next three as a little-endian value in Hz, so C4 24
                    // 92 1B gives 462562500, shown as "462.5625". Transmit then copies the receive
                    // frequency and its index.
                    vChannelFreq = (uint)(Freq_Value | FreqByte1 << 8 | FreqByte2 << 16 | FreqByte3 << 24);
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence = freq_uint32_to_string(vChannelFreq);


                    MainForm.mainfrm.ChInfoFm.ChInfo[i].iRxFreq = (byte)MainForm.mainfrm.ChInfoFm.FindBufIndex(MainForm.mainfrm.ChInfoFm.FreqencyBuf,
                        MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence);
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].TxFrequence = MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence;
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].iTxFreq = MainForm.mainfrm.ChInfoFm.ChInfo[i].iRxFreq;

                }
            }



            //读取 firmware 版本号
            // The last byte of the 128-byte image holds the firmware version. 0xff gives an empty
            // string, 7 gives "07" and 12 gives "12".
            int FwVer = DataBuf[127];
            if (FwVer == 0xff)
                PubliceClass.MainFormVer.Ver[0] = "";
            else if (FwVer <= 9)
                PubliceClass.MainFormVer.Ver[0] = "0" + (FwVer.ToString());
            else
                PubliceClass.MainFormVer.Ver[0] = (FwVer.ToString());

            //调用界面 UI 更新函数
            MainForm.mainfrm.BaseSetting.BaseSetUpdateParameter();
            // The views are refreshed only after every field is filled, so they show the values
            // just read.
            MainForm.mainfrm.ChInfoFm.ChInfoUpdateParameter();

        }
        //------------------------------------
        //窗口关闭
        private void ProcessForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the flag however the form closes, including from the title bar; the button
            // handlers also clear it.
            MainForm.Is_RW_Win = false;
        }



    }
}
