/*
 * Drives a three-step password reset dialog. State tracks the step (Email, Code, NewPwd), and
 * GetEmail, GetCode and GetPwd switch the view page and set State together. Next checks the
 * current step's input, calls a short-lived LoginHandler against the API, and moves to the next
 * step only on success. Previous goes back to the email step, or raises OnCancel from the email
 * step. While the user types, the view's password-changed event is scored with zxcvbn and shown as
 * a coloured strength message, and OnPwdChanged is raised once the server accepts the new
 * password.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ZendeTor;
using Zxcvbn;
using Result = Zxcvbn.Result;
using CydeVo;

namespace NorroTra.Modules.Login
{
    public class ForgotPasswordPresenter
    {
        /// <summary>
        /// This instance is created on the first keystroke in View_OnPwdChanged and reused after
        /// that; Next builds its own local instance instead.
        /// </summary>
        private Zxcvbn.Zxcvbn zxcvbn;
        private readonly IHttpClient _client;
        private bool disposedValue;

        public ForgotPasswordPresenter( IForgotPasswordView view, string apiUrl, string appTitle, IHttpClient client )
        {
            this.View = view;
            this.ApiUrl = apiUrl;
            this.AppTitle = appTitle;
            this._client = client;

            View.OnNext += this.Next;
            View.OnPrevious += this.Previous;

            View.OnPwdChanged += View_OnPwdChanged;

            // Puts the view on the email step at once, so State and the visible page agree from
            // construction.
            this.GetEmail();

        }

        private IForgotPasswordView View { get; set; }
        private ForgotPasswordState State { get; set; } = ForgotPasswordState.Email;
        private string ApiUrl { get; set; }
        private string AppTitle { get; set; }
        /// <summary>
        /// Username and Email are set only when the Email step succeeds. Both then feed zxcvbn as
        /// words the password should not resemble.
        /// </summary>
        private string Username { get; set; }
        private string Email { get; set; }
        public event EventHandler OnCancel;
        public event EventHandler OnPwdChanged;

        /// <summary>
        /// Assigning an empty string hides the error area; any other text shows it.
        /// </summary>
        public string ErrorMsg
        {
            set
            {
                this.View.ErrorMsg = value;
                this.View.ErrorVisible = value.Length > 0;
            }
        }

        private void SetErrorMsg( string msg )
        {
            this.SetErrorMsg( msg, Color.Red );
        }

        /// <summary>
        /// Always makes the error area visible. backcolor is a colour name string, empty by
        /// default, and is handed to the view as it is.
        /// </summary>
        private void SetErrorMsg( string msg, Color color, string backcolor = "" )
        {
            this.View.ErrorVisible = true;
            this.View.SetErrorMsg( msg, color, backcolor );
        }
        private void Next( object sender, EventArgs e )
        {

            // Each case returns early on any failed check and leaves State unchanged, so the user
            // can correct the same step.
            switch ( this.State )
            {
                case ForgotPasswordState.Email:
                    if ( this.View.Username.Length == 0 )
                    {
                        SetErrorMsg( "Please enter your user name" );
                        return;
                    }

                    if ( !Methods.EmailIsValid( this.View.Email ) )
                    {
                        SetErrorMsg( "Invalid email address" );
                        return;
                    }

                    // When ValidateEmail returns false, the message below is set last, so it
                    // replaces any text the OnLoginFailed handler put on the view.
                    using ( LoginHandler handler = new LoginHandler( _client ) )
                    {
                        handler.OnLoginFailed += this.LoginHandler_ValidateEmailFailed;
                        if ( !handler.ValidateEmail( this.ApiUrl, this.View.Username, this.View.Email, this.AppTitle ) )
                        {
                            this.SetErrorMsg( "The user name/email combination provided is not valid." );
                            return;
                        }
                    }


                    this.Username = this.View.Username;
                    this.Email = this.View.Email;
                    this.GetCode();

                    break;
                case ForgotPasswordState.Code:

                    if ( this.View.Code.Length == 0 )
                    {
                        SetErrorMsg( "Invalid code" );
                        return;
                    }

                    using ( LoginHandler handler = new LoginHandler( _client ) )
                    {
                        handler.OnLoginFailed += this.LoginHandler_ValidatePwdFailed;

                        // The code is checked against View.Username as it is currently shown, not
                        // against the stored Username.
                        if ( !handler.ValidatePwdResetCode( this.ApiUrl, this.View.Username, this.View.Code ) )
                        {
                            this.SetErrorMsg( "The supplied code is invalid" );
                            return;
                        }
                    }

                    this.GetPwd();

                    break;
                case ForgotPasswordState.NewPwd:

                    if ( this.View.Pwd1.Length == 0 || this.View.Pwd2.Length == 0 )
                    {
                        SetErrorMsg( "Please enter a new password and confirm it" );
                        return;
                    }

                    if ( this.View.Pwd1 != this.View.Pwd2 )
                    {
                        SetErrorMsg( "Passwords do not match" );
                        return;
                    }

                    Zxcvbn.Zxcvbn zxcvbn = new Zxcvbn.Zxcvbn( Zxcvbn.Translation.English );
                    // zxcvbn scores run from 0 to 4, and 0 or 1 is rejected, so a password scoring
                    // 2 is the weakest one accepted. The user name and email are passed so that
                    // passwords built from them score lower.
                    if ( zxcvbn.EvaluatePassword( this.View.Pwd1, new List<string>() { this.Username, this.Email } ).Score <= 1 )
                    {
                        SetErrorMsg( "Please enter a stronger password." );
                        Methods.DisplayMsg( "Please enter a stronger password." + Environment.NewLine + Environment.NewLine
                                          + "Hints:" + Environment.NewLine
                                          + "Do not use dictionary words.  Use the closest misspelling possible." + Environment.NewLine
                                          + "Do not include your user name or email." + Environment.NewLine
                                          + "Include an upper case character." + Environment.NewLine
                                          + "Include at least one number.  Do not use sequential numbers (i.e. 123, 678, 321 etc.)" + Environment.NewLine
                                          + "Include a special character (i.e. !@#$()%^&*)." + Environment.NewLine
                                          + "At least 8 characters in length.", "Reset Password", false );
                        return;
                    }

                    using ( LoginHandler handler = new LoginHandler( _client ) )
                    {
                        // The reset code entered in the Code step is sent again together with the
                        // new password.
                        if ( !handler.UpdatePassword( this.ApiUrl, this.View.Username, this.View.Pwd1, this.View.Code ) )
                        {
                            this.SetErrorMsg( "Your password failed to be reset." );
                            return;
                        }
                    }

                    // This is raised only after the server confirms the change; State stays
                    // NewPwd.
                    this.OnPwdChanged?.Invoke( this, EventArgs.Empty );
                    break;
            }

        }

        private void Previous( object sender, EventArgs e )
        {
            // From Code or NewPwd the flow restarts at the email step instead of going back one
            // page, so the email step and its server check are repeated.
            switch ( State )
            {
                case ForgotPasswordState.Email:
                    this.OnCancel?.Invoke( this, EventArgs.Empty );
                    break;
                case ForgotPasswordState.Code:
                    this.GetEmail();
                    break;
                case ForgotPasswordState.NewPwd:
                    this.GetEmail();
                    break;
            }
        }

        /// <summary>
        /// Each of these three methods changes the view page and State together. Calling the view's
        /// method directly would leave the two out of step.
        /// </summary>
        public void GetEmail()
        {
            View.GetEmail();
            State = ForgotPasswordState.Email;
        }

        public void GetCode()
        {
            View.GetCode();
            State = ForgotPasswordState.Code;
        }

        public void GetPwd()
        {
            View.GetPwd();
            State = ForgotPasswordState.NewPwd;
        }

        /// <summary>
        /// Empty event text falls back to a fixed message.
        /// </summary>
        private void LoginHandler_ValidateEmailFailed( object sender, TextEventArgs e )
        {
            View.ErrorVisible = true;
            View.ErrorMsg = e.Value.Length > 0 ? e.Value : "Email Validation Failed";
        }
        private void LoginHandler_ValidatePwdFailed( object sender, TextEventArgs e )
        {
            View.ErrorVisible = true;
            View.ErrorMsg = e.Value.Length > 0 ? e.Value : "Validate Reset Code Failed";
        }

        /// <summary>
        /// Runs on every password change. Empty input hides the message; otherwise the score picks
        /// the text and colours, e.g. a score of 3 shows GOOD in yellow-green on black.
        /// </summary>
        private void View_OnPwdChanged( object sender, TextEventArgs e )
        {
            if ( e.Value.Length == 0 )
            {
                this.View.ErrorVisible = false;
                return;
            }

            if ( zxcvbn == null )
            {
                zxcvbn = new Zxcvbn.Zxcvbn( Zxcvbn.Translation.English );
            }

            Result result = zxcvbn.EvaluatePassword( e.Value, new List<string>() { this.Username, this.Email } );

            this.View.ErrorVisible = true;
            if ( result.Score <= 1 )
            {
                SetErrorMsg( "Password strength is POOR", Color.Red );
                return;
            }
            if ( result.Score == 2 )
            {
                SetErrorMsg( "Password strength is OK", Color.Yellow, "Black" );
                return;
            }
            if ( result.Score == 3 )
            {
                SetErrorMsg( "Password strength is GOOD", Color.YellowGreen, "Black" );
                return;
            }

            SetErrorMsg( "Password strength is EXCELLENT", Color.LimeGreen );

        }

        /// <summary>
        /// Only sets the flag read by IsDisposed; no event subscriptions are removed.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if ( !disposedValue )
            {
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            this.Dispose( true );
        }
        public bool IsDisposed => this.disposedValue;
    }

}
