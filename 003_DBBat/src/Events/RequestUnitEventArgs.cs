/*
 * Routed event data carrying the device unit model parsed from a reply.
 */
using Models.CommModels;
using System.Windows;

namespace Events
{
    public class RequestUnitEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 设备单位
        /// </summary>
        public DeviceUnitModel DeviceUnit { get; set; }
    }
}
