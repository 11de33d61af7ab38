using System;

namespace Models.CommModels
{
    /// <summary>
    /// 仪表日期时间模型
    /// </summary>
    public class DateTimeModel : ResponseModel
    {
        /// <summary>
        /// DateTime stays DateTime.MinValue until a reader sets it.
        /// </summary>
        public DateTimeModel()
        { 

        }
        /// <summary>
        /// 仪表日期时间
        /// </summary>
        public DateTime DateTime { get; set; }
    }
}
