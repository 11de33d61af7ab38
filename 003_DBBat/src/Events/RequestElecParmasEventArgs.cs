/*
 * Routed event data carrying the ElecParams model parsed from a reply.
 */
using System.Windows;
using Models.CommModels;

namespace Events
{
    public class RequestElecParmasEventArgs : RoutedEventArgs
    {
        public ElecParamsModel ElecParams { get; set; }
    }
}
