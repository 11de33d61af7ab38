using System.Windows;

namespace Events
{
    /// <summary>
    /// 设备驱动异常
    /// </summary>
    public class DeviceExceptionEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 异常消息
        /// </summary>
        public string ExceptionMessage { get; set; }
        /// <summary>
        /// 异常代码
        /// </summary>
        public int Code { get; set; }
    }
}
