using System;
using System.Collections.Generic;

namespace Configs
{
    /// <summary>
    /// 设备相关属性配置
    /// </summary>
    [Serializable]
    public class DeviceConfig
    {
        /// <summary>
        /// Identifier starts empty and State 0, which means running. DeviceDate is local time when
        /// the config is built, not a time read from the device.
        /// </summary>
        public DeviceConfig()
        {
            Identifier = new List<byte>();
            State = 0;
            DeviceDate = DateTime.Now;
        }
        /// <summary>
        /// 设备唯一标识
        /// </summary>
        public List<byte> Identifier { get; set; }
        /// <summary>
        /// 产品型号
        /// </summary>
        public string ProductModel { get; set; }
        /// <summary>
        /// 通道数量
        /// </summary>
        public int ChannelCount { get; set; }
        /// <summary>
        /// 分度号
        /// </summary>
        public int Fendu { get; set; }
        /// <summary>
        /// 测量单位(0为 攝氏度  1為 華氏度)
        /// </summary>
        public int Unit { get; set; }
        /// <summary>
        /// 设备状态 
        /// 0为 运行;1为 暂停; 2为 结束; 3为 错误.
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 设备时间
        /// </summary>
        public DateTime DeviceDate { get; set; }
    }
}
