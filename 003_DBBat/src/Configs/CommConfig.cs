using System;

namespace Configs
{
    /// <summary>
    /// 通讯配置
    /// </summary>
    [Serializable]
    public class CommConfig
    {
        public CommConfig()
        {
            // Com starts as an empty string, not null. CommType and BaudRate start at 0, which is
            // USB per CommType.
            Com = "";
        }
        /// <summary>
        /// 通讯方式(0-USB 1-RS232/485)
        /// </summary>
        public int CommType { get; set; }
        /// <summary>
        /// 端口号(一般指USB端口号，用于判断是否过期)
        /// </summary>
        public string Com { get; set; }
        /// <summary>
        /// 波特率(RS232/RS485时当波特率)
        /// </summary>
        public int BaudRate { get; set; }
    }
}
