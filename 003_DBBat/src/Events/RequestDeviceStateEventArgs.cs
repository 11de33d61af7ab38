/*
 * Routed event data carrying the device state model parsed from a reply.
 */
using Models.CommModels;
using System.Windows;

namespace Events
{
    public class RequestDeviceStateEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 设备状态Model
        /// </summary>
        public DeviceStateModel DeviceState { get; set; }
    }
}
