/*
 * Exception for a failed device connection, always with the fixed message "Connect Error".
 */
namespace Exceptions
{
    /// <summary>
    /// 设备连接失败异常
    /// </summary>
    public class DeviceConnectFailureException : CustomException
    {
        public DeviceConnectFailureException() : base("Connect Error")
        {

        }
    }
}
