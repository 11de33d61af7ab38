/*
 * Routed event data carrying the device type model parsed from a reply.
 */
using Models.CommModels;
using System.Windows;

namespace Events
{
    public class RequestDeviceTypeEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 型号Model
        /// </summary>
        public DeviceTypeModel DeviceType { get; set; }
    }
}
