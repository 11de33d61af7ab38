/*
 * Routed event data carrying the device's upper and lower data limits model.
 */
using Models.CommModels;
using System.Windows;

namespace Events
{
    public class RequestLimitsEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 数据上下限Model
        /// </summary>
        public DeviceLimitsModel DeviceLimits { get; set; }
    }
}
