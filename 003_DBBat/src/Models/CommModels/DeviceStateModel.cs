namespace Models.CommModels
{
    /// <summary>
    /// 设备当前状态
    /// </summary>
    public class DeviceStateModel : ResponseModel
    {
        /// <summary>
        /// Until a reader reports failure, Result and Message keep the success defaults from
        /// ResponseModel.
        /// </summary>
        public DeviceStateModel()
        {
            
        }
        /// <summary>
        /// 当前状态
        /// </summary>
        public int DeviceState { get; set; }
        /// <summary>
        /// 当前状态描述
        /// </summary>
        public string Description { get; set; }
    }
}
