/*
 * Routed event data carrying a batch of selection changes, keyed by channel id.
 */
using System.Collections.Generic;
using System.Windows;

namespace Events
{
    public class ChannelSelectedChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 更改Channel列表
        /// 通道Id，值
        /// </summary>
        public Dictionary<int, bool> ChangedList { get; set; }
    }
}
