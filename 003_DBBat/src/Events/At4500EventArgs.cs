/*
 * Routed event data carrying the ResponseModel from a device set response.
 */
using Models.CommModels;
using System.Windows;

namespace Events
{
    public class At4500EventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 响应Model
        /// </summary>
        public ResponseModel Response { get; set; }
    }
}
