/*
 * Event data carrying an AlertType and an optional string Value; the one-argument constructor
 * leaves Value null.
 */
using System;

namespace NorroTra
{
    public class AlertEventArgs : EventArgs
    {
        public AlertEventArgs(AlertType alertType)
        {
            AlertType = alertType;
        }

        public AlertEventArgs(AlertType alertType, string value)
        {
            AlertType = alertType;
            Value = value;
        }

        public AlertType AlertType { get; set; }

        public string Value { get; set; }
    }
}
