/*
 * Event data wrapping one LoginResult object, stored as given by the constructor.
 */
using CydeVo.Model;
using System;

namespace NorroTra
{
    public class LoginResultEventArgs : EventArgs
    {
        public LoginResultEventArgs(LoginResult value)
        {
            Value = value;
        }

        public LoginResult Value { get; set; }
    }
}
