/*
 * Routed event data carrying the device time, held as a DateTimeModel.
 */
using Models.CommModels;
using System;
using System.Windows;

namespace Events
{
    public class RequestTimeEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// 时间
        /// </summary>
        public DateTimeModel DateTime { get; set; }
    }
}
