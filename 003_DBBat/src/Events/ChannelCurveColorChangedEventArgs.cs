/*
 * Routed event data reporting that one channel's curve colour changed, with the channel id and its
 * new colour.
 */
using System.Windows;
using System.Windows.Media;

namespace Events
{
    public class ChannelCurveColorChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 通道Id
        /// </summary>
        public int ChannelId { get; set; }
        /// <summary>
        /// 通道颜色
        /// </summary>
        public Color Color { get; set; }
    }
}
