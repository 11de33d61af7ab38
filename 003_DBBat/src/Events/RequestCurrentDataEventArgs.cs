/*
 * Routed event data carrying the current data model parsed from a device reply.
 */
using Models.CommModels;
using System.Windows;

namespace Events
{
    public class RequestCurrentDataEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 当前数据
        /// </summary>
        public CurrentDataModel CurrentData { get; set; }
    }
}
