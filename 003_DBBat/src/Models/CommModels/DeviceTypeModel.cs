namespace Models.CommModels
{
    /// <summary>
    /// 设备类型模型
    /// </summary>
    public class DeviceTypeModel : ResponseModel
    {
        /// <summary>
        /// Result and Message keep the success defaults until the caller overwrites them.
        /// </summary>
        public DeviceTypeModel()
        { }
        /// <summary>
        /// 类型值
        /// </summary>
        public int DeviceType { get; set; }
        /// <summary>
        /// 类型名称，用哪个语言
        /// </summary>
        public string Description { get; set; }
    }
}
