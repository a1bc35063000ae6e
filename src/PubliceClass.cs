/*
 * Plain data holders grouped inside PubliceClass for the radio's settings, channels, firmware
 * version and a channel list. The classes expose public fields and carry no logic, so callers read
 * and write them directly.
 */
using System.Collections.Generic;

namespace BR180
{
    public class PubliceClass
    {
        //基本设置描述类：包括按键音。滴声等等
        public class BaseSetting
        {
            public int KeyToneSw;
            public int RogerToneSw;
            public int CallHit;
            public int BackLight;
            public int BatSave;
            public int WeatherAlert;
            public int VoxLevel;
            public int MicGainLevel;
            public int CallToneType;
            public int SqLevel;
            public int TotTime;
            public int ShortKey;
            public int LongKey;
        };
        //基本设置的直接描述类
        public class ChSetting
        {

            public int ChKeyTone;
            public int ChRogerTone;
            public int ChCallHit;
            public int ChBackLight;
            public int ChBatSave;
            public int ChWeatherAlert;
        };
        //通道设置描述类：主要用于和电台设置之间进行数据交流
        public class ChannelInfo
        {
            public byte iRxFreq,iTxFreq;  //收发频点编号
            public string RxFrequence;
            public string TxFrequence;
            public int QtDecode;
            public int QtEncode;
            public int TxPower;
            public int Band;
        }
        //定义静态全局变量，记录电台固件版本信息
        public class MainFormVer
        {
            /// <summary>
            /// One slot shared by the whole program: ProcessForm's read parser stores the firmware
            /// version in Ver[0], and its OK handler copies that value to the main form.
            /// </summary>
            public static string[] Ver = new string[1];
        }
        //有效通道列表
        public class ValidChannelList
        {
            /// <summary>
            /// Starts empty, and each instance owns its own list.
            /// </summary>
            public List<int> ChannelList = new List<int>();
        }



    }
}
