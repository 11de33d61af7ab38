namespace Models.CommModels
{
    /// <summary>
    /// 设备连接校验模型
    /// </summary>
    public class DeviceConnectTestModel
    {
        /// <summary>
        /// 产品型号，包含通道数
        /// </summary>
        public string ProductModel { get; set; }
        /// <summary>
        /// 设备通道数
        /// </summary>
        public int ChannelCount { get; set; }
    }
}
