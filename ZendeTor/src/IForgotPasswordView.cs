/*
 * Password reset view contract: it raises next, previous and password-changed events, exposes the
 * entered username, email, two password fields and code, and lets a presenter set the error text,
 * colour and visibility.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZendeTor {
    public interface IForgotPasswordView {
        event EventHandler OnNext;
        event EventHandler OnPrevious;
        event EventHandler<TextEventArgs> OnPwdChanged;

        bool CanClose { get; set; }
        string Username { get; set; }
        string Email { get; }
        string Pwd1 { get; }
        string Pwd2 { get; }
        string Code { get; }
        bool ErrorVisible { get; set; }
        string ErrorMsg { get; set; }
        Color ErrorColor { get; set; }
        /// <summary>
        /// Message and PasswordMode are write-only, so their current values cannot be read back
        /// through this contract.
        /// </summary>
        string Message { set; }
        bool PasswordMode { set; }

        void SetErrorMsg(string msg, Color color, string backcolor = "");
        void GetEmail();
        void GetCode();
        void GetPwd();
    }
}
