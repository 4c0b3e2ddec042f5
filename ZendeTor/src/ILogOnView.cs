/*
 * Contract for a log-on screen: a consumer reads Username and Password, sets ErrorMsg and
 * ErrorVisible, and handles the login and forgot events.
 */
using System;

namespace ZendeTor
{
    public interface ILogOnView
    {
        event EventHandler OnHandleLogin;
        event EventHandler OnHandleForgot;

        string ApplicationTitle { get; set; }
        string Username { get; set; }
        string Password { get; set; }
        bool ErrorVisible { get; set; }
        string ErrorMsg { get; set; }
        void CheckSavePassword();        
    }
}
