using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using ZendeTor;
using CalroRio.Properties;
using Infragistics.Win;

namespace CalroRio
{
    /// <summary>
    /// The sign-in form. LoginPresenter reads Username and Password when OnHandleLogin is raised
    /// and shows failures through ErrorVisible and ErrorMsg.
    /// </summary>
    public partial class LogOnView : Form, ILogOnView
    {
        public event EventHandler OnHandleLogin;
        public event EventHandler OnHandleForgot;

        public LogOnView(string appTitle, Icon icon, string appVersion)
        {
            InitializeComponent();
            ApplicationTitle = appTitle;
            FormManager.FormStyleSettings.Caption = string.Format("{0} User Login", appTitle);
            this.Icon = icon;
            VersionLabel.Text = "Version " + appVersion;

            ErrorVisible = false;

            this.UsernameEditor.PromptImage = Resources.user;
            this.PasswordEditor.PromptImage = Resources._lock;
        }

        private void LogOnView_Load(object sender, EventArgs e)
        {
            TitlePictureBox.BorderStyle = UIElementBorderStyle.None;
            // Any title other than "ZENDADEX" gets the CydaTia image.
            TitlePictureBox.Image = ApplicationTitle == "ZENDADEX" ? Resources.login_ZendaDex : Resources.login_CydaTia;

            // AppStart keeps the last user name under the application title; it is shown again
            // here and focus goes to the password.
            Username = Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + ApplicationTitle, "LastLogin", "")?.ToString() ?? "";
            if (Username.Length > 0)
            {
                PasswordEditor.Select();
            }
        }

        public string ApplicationTitle { get; set; }

        public string Username
        {
            get { return UsernameEditor.Text.Trim(); }
            set { UsernameEditor.Text = value; }
        }

        public string Password
        {
            get { return PasswordEditor.Text; }
            set { PasswordEditor.Text = value; }
        }

        public bool ErrorVisible
        {
            get { return ErrorLabel.Visible; }
            set { ErrorLabel.Visible = value; }
        }

        public string ErrorMsg
        {
            get { return ErrorLabel.Text; }
            set { ErrorLabel.Text = value; }
        }

        /// <summary>
        /// The program keeps no password of its own: once the login is accepted the typed
        /// password is cleared from the form.
        /// </summary>
        public void CheckSavePassword()
        {
            Password = "";
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            ErrorVisible = false;
            this.ShowWaitCursor();
            OnHandleLogin?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void ForgotLabel_Click(object sender, EventArgs e)
        {
            OnHandleForgot?.Invoke(this, EventArgs.Empty);
        }

        private void UsernameEditor_EnterKeyDown(object sender, EventArgs e)
        {
            PasswordEditor.Select();
        }

        private void PasswordEditor_EnterKeyDown(object sender, EventArgs e)
        {
            LoginButton_Click(sender, e);
        }
    }
}
