/*
 * Response model carrying a meter's unit type code and description alongside the inherited result,
 * message and received bytes.
 */
namespace Models.CommModels
{
    public class DeviceUnitModel : ResponseModel
    {
        public DeviceUnitModel()
        {
            
        }
        /// <summary>
        /// 仪表单位类型
        /// </summary>
        public  int UnitType { get; set; }
        /// <summary>
        /// 仪表单位名称描述
        /// </summary>
        public string Description { get; set; }
    }
}
