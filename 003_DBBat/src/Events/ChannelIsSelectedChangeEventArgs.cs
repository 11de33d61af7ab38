using System.Windows;

namespace Events
{
    /// <summary>
    /// 通道选择项发生更改触发事件
    /// </summary>
    public class ChannelIsSelectedChangeEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 通道Id
        /// </summary>
        public int ChannelId { get; set; }
        /// <summary>
        /// 通道选中状态
        /// </summary>
        public bool Visible { get; set; }
    }
}
