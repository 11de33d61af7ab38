/*
 * Routed event data for a connection test reply, holding its product model and channel count.
 */
using System.Windows;

namespace Events
{
    public class RequestConnectTestEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 产品型号
        /// </summary>
        public string ProductModel { get; set; }
        /// <summary>
        /// 通道数
        /// </summary>
        public int ChannelCount { get; set; }
    }
}
