/*
 * Routed event data carrying the current HData, held in a CurrentDataModel.
 */
using System.Windows;
using Models.CommModels;

namespace Events
{
    public class RequestCurrentHDataEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 当前数据
        /// </summary>
        public CurrentDataModel CurrentHData { get; set; }
    }
}
