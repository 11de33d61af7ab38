namespace Models.CommModels
{
    /// <summary>
    /// 设备报警上下限
    /// </summary>
    public class DeviceLimitsModel : ResponseModel
    {
        /// <summary>
        /// Channel is a short, like ChannelModel.ChannelId. The limits are whole numbers, unlike
        /// the decimal channel values.
        /// </summary>
        public DeviceLimitsModel()
        { }
        /// <summary>
        /// 第几个通道
        /// </summary>
        public short Channel { get; set; }
        /// <summary>
        /// 最小值
        /// </summary>
        public int Min { get; set; }
        /// <summary>
        /// 最大值
        /// </summary>
        public int Max { get; set; }
    }
}
