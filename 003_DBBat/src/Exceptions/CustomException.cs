/*
 * Base exception for the application's own errors; it carries only a message.
 */
using System;

namespace Exceptions
{
    /// <summary>
    /// 自定义异常
    /// </summary>
    public class CustomException :System.Exception
    {
        public CustomException(string msg) : base(msg)
        {

        }
    }
}
