using Models.CommModels;
using System;

namespace Configs
{
    /// <summary>
    /// 测量配置
    /// </summary>
    [Serializable]
    public class MeasureConfig
    {
        /// <summary>
        /// Interval stays 0 until loaded or set.
        /// </summary>
        public MeasureConfig()
        {

        }

        /// <summary>
        /// 测量间隔(1000 = 1s)
        /// </summary>
        public int Interval { get; set; }
    }
}
