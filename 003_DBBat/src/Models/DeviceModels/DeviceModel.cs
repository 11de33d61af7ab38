/*
 * Empty device model class with only a parameterless constructor.
 */
namespace Models.DeviceModels
{
    /// <summary>
    /// 设备的通用属性
    /// </summary>
    public class DeviceModel
    {
        public DeviceModel()
        { 
        }

    }
}
