using Models;
using Models.CommModels;
using System;

namespace Configs
{
    /// <summary>
    /// 用户配置参数
    /// 通过保存在配置文件中和配置文件中读取并保存内存中持久化配置
    /// </summary>
    [Serializable]
    public class UserConfig
    {
        /// <summary>
        /// Creates every section, so code reading a new UserConfig needs no null checks on File,
        /// Comm, Device and the rest. Each section applies its own defaults, e.g. 128 selected
        /// channels.
        /// </summary>
        public UserConfig()
        {
            File = new FileConfig();
            Comm = new CommConfig();
            Device = new DeviceConfig();
            Curve = new CurveConfig();
            Measure = new MeasureConfig();
            Channel = new ChannelConfig();
            Lang = new LangConfig();
        }
        /// <summary>
        /// 数据文件配置
        /// </summary>
        public FileConfig File { get; set; }
        /// <summary>
        /// 通讯配置
        /// </summary>
        public CommConfig Comm { get; set; }
        /// <summary>
        /// 设备相关配置
        /// </summary>
        public DeviceConfig Device { get; set; }
        /// <summary>
        /// 曲线配置
        /// </summary>
        public CurveConfig Curve { get; set; }
        /// <summary>
        /// 测量配置
        /// </summary>
        public MeasureConfig Measure { get; set; }
        /// <summary>
        /// 通道配置
        /// </summary>
        public ChannelConfig Channel { get; set; }
        /// <summary>
        /// 语言配置
        /// </summary>
        public LangConfig Lang { get; set; }
    }
}
