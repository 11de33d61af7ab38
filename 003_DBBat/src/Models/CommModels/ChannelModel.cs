using System;

namespace Models.CommModels
{
    /// <summary>
    /// 当前数据中的通道数据模型
    /// </summary>
    [Serializable]
    public class ChannelModel
    {
        /// <summary>
        /// New channels start selected. Clone carries over the current selection.
        /// </summary>
        public ChannelModel()
        { 
            this.IsSelected = true;     
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// 日期时间
        /// </summary>
        public DateTime DateTime { get; set; }
        /// <summary>
        /// Despite its name, this gives the full date and time on a 24-hour clock. Both strings are
        /// computed on each read and are not stored.
        /// </summary>
        public string StrDate { get { return this.DateTime.ToString("yyyy-MM-dd HH:mm:ss"); } }
        public string StrTime { get { return this.DateTime.ToString("HH:mm:ss"); } }
        /// <summary>
        /// 通道编号
        /// </summary>
        public short ChannelId { get; set; }
        /// <summary>
        /// 通道名称
        /// </summary>
        public string ChannelName { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public decimal Value { get; set; }
        /// <summary>
        /// 通道类型
        /// 0 温度通道
        /// 1 湿度通道
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 克隆一份
        /// </summary>
        /// <returns></returns>
        public ChannelModel Clone()
        { 
            // Every member is a value type or a string, so a memberwise copy is already
            // independent of the source.
            return new ChannelModel()
            {
                Number=Number, DateTime=DateTime, ChannelId=ChannelId, ChannelName=ChannelName,
                IsSelected=IsSelected, Value=Value, Type=Type
            };
        }
    }
}
