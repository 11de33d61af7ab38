using Models.CommModels;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Configs
{
    /// <summary>
    /// 曲线配置
    /// </summary>
    [Serializable]
    public class CurveConfig
    {
        /// <summary>
        /// Sets nothing. Every number starts at 0, and CurveColorList stays null until a dictionary
        /// is assigned.
        /// </summary>
        public CurveConfig()
        {
        }
        /// <summary>
        /// 曲线类型(0 實線 1虛線)
        /// </summary>
        public int CurveType { get; set; }
        /// <summary>
        /// 曲线线条粗细(线条粗细值大小:0－2 数值越大线条越粗 数值越小线条越细)
        /// </summary>
        public int CurveThickness { get; set; }
        /// <summary>
        /// 时间轴显示超过1分钟 大于1分钟以分钟:秒钟为单位递增显示
        /// 页面上网格上显示的时间最大值
        /// </summary>
        public int TimeLine { get; set; }
        /// <summary>
        /// X轴最大标识(1000)
        /// 页面上一个时间轴网格代表的时间,2000表示1分20秒钟,300表示30秒钟
        /// </summary>
        public int XlineGrid { get; set; }
        /// <summary>
        /// Y轴底端基数(-4000-(-2800))
        /// </summary>
        public int YlineGridMin { get; set; }
        /// <summary>
        /// Y轴顶端基数(-2001-6000)
        /// </summary>
        public int YlineGridMax { get; set; }
        /// <summary>
        /// 曲线跟踪滚动条(0否 1是)
        /// </summary>
        public int CurveTrack { get; set; }
        /// <summary>
        /// 曲线颜色配置
        /// Key - 通道Id
        /// Val - 颜色
        /// </summary>
        public Dictionary<int, Color> CurveColorList { get; set; }
    }
}
