/*
 * Connects the login form to LoginHandler and to the forgot-password flow. A login click checks
 * the input, runs one LoginHandler request, and either forwards success through OnLoginSuccess or
 * shows the failure on the form. The forgot link hides the login form and shows the reset form
 * modally, reusing one ForgotPasswordPresenter, whose cancel and password-changed events bring the
 * login form back. Both views are cast to Form, so they must be WinForms forms.
 */
using ZendeTor;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Login
{
    public class LoginPresenter : IDisposable
    {
        public ILogOnView View;
        private readonly IForgotPasswordView ForgotPasswordView;
        private ForgotPasswordPresenter ForgotPasswordPresenter;
        private readonly CydeVo.IHttpClient _client;

        private bool disposedValue;

        public event EventHandler<LoginResultEventArgs> OnLoginSuccess;

        public LoginPresenter( ILogOnView view, IForgotPasswordView forgot, string apiUrl, string appTitle, CydeVo.IHttpClient client )
        {
            View = view;
            ForgotPasswordView = forgot;
            ApiUrl = apiUrl;
            AppTitle = appTitle;
            _client = client;

            View.OnHandleLogin += HandleLogin;
            View.OnHandleForgot += HandleForgot;
        }

        private string ApiUrl { get; set; }
        private string AppTitle { get; set; }
        public bool Complete { get; set; }

        public void HandleLogin( object sender, EventArgs e )
        {

            // Empty fields return silently, without any message.
            if ( View.Username.Length == 0 || View.Password.Length == 0 )
            {
                return;
            }

            using ( LoginHandler handler = new LoginHandler( _client ) )
            {
                handler.OnLoginSuccess += this.LoginHandler_OnLoginSuccess;
                handler.OnLoginFailed += this.LoginHandler_OnLoginFailed;
                // An empty facility key is sent. The boolean result goes unused because the
                // outcome arrives through the two subscribed events before the handler is
                // disposed.
                handler.ValidateLogin( ApiUrl, View.Username, View.Password, "" );
            }

        }

        private void LoginHandler_OnLoginSuccess( object sender, LoginResultEventArgs e )
        {
            // The view checks its save-password option before listeners run, and Complete is set
            // only after they return.
            View.CheckSavePassword();
            OnLoginSuccess?.Invoke( this, e );
            Complete = true;
        }


        private void LoginHandler_OnLoginFailed( object sender, TextEventArgs e )
        {
            View.ErrorVisible = true;
            View.ErrorMsg = e.Value.Length > 0 ? e.Value : "Login Failed";
            // Clears the password so the user must type it again.
            View.Password = "";
        }

        //*************************
        // Forgot...
        //*************************

        public void HandleForgot( object sender, EventArgs e )
        {
            // The typed user name is copied over on every open, even when the presenter already
            // exists.
            ForgotPasswordView.Username = View.Username;
            if ( this.ForgotPasswordPresenter == null )
            {
                // Created once and kept, so its step state carries over from one open to the next.
                this.ForgotPasswordPresenter = new ForgotPasswordPresenter( ForgotPasswordView, ApiUrl, AppTitle, _client );
                this.ForgotPasswordPresenter.OnPwdChanged += this.ForgotPasswordPresenter_OnPwdChanged;
                this.ForgotPasswordPresenter.OnCancel += this.ForgotPasswordPresenter_OnCancel;
            }

            ( (Form)View ).Hide();
            ( (Form)ForgotPasswordView ).ShowDialog();

        }

        private void ForgotPasswordPresenter_OnCancel( object sender, EventArgs e )
        {
            ( (Form)ForgotPasswordView ).Hide();
            ( (Form)View ).Show();
        }

        private void ForgotPasswordPresenter_OnPwdChanged( object sender, EventArgs e )
        {
            // CanClose is set on the view before it is closed, then the login form is shown again.
            this.ForgotPasswordView.CanClose = true;
            ( (Form)this.ForgotPasswordView ).Close();
            ( (Form)this.View ).Show();
        }

        protected virtual void Dispose( bool disposing )
        {
            if ( !disposedValue )
            {
                // The IsDisposed checks skip objects already disposed elsewhere; the presenter
                // goes first, then both forms.
                if ( this.ForgotPasswordPresenter != null && !this.ForgotPasswordPresenter.IsDisposed )
                {
                    this.ForgotPasswordPresenter.Dispose();
                }
                if ( this.ForgotPasswordView != null && !( (Form)this.ForgotPasswordView ).IsDisposed )
                {
                    ( (Form)this.ForgotPasswordView ).Dispose();
                }
                if ( this.View != null && !( (Form)this.View ).IsDisposed )
                {
                    ( (Form)this.View ).Dispose();
                }

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            this.Dispose( disposing: true );
        }
    }
}
