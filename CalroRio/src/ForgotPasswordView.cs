/*
 * Runs a three-step password reset dialog: user name and email, then a five-character code, then
 * the new password entered twice. GetEmail, GetCode and GetPwd switch steps only by showing and
 * hiding editors and panels. User actions go out through OnNext, OnPrevious and OnPwdChanged, and
 * the subscriber decides which step follows. Filling all five code boxes raises OnNext with no
 * button press. A close is refused unless CanClose is set, and the refused close is reported as
 * OnPrevious.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZendeTor;
using CalroRio.Properties;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace CalroRio
{
    public partial class ForgotPasswordView : Form, IForgotPasswordView
    {
        /// <summary>
        /// Set once in the constructor; Load uses it to pick the title image.
        /// </summary>
        public string ApplicationTitle { get; private set; }

        public event EventHandler OnNext;
        public event EventHandler OnPrevious;
        public event EventHandler<TextEventArgs> OnPwdChanged;

        public ForgotPasswordView(string appTitle, Icon icon)
        {
            InitializeComponent();
            ApplicationTitle = appTitle;
            FormManager.FormStyleSettings.Caption = string.Format("{0} Forgot Password", appTitle);
            this.Icon = icon;

            ErrorVisible = false;

            this.UsernameEditor.PromptImage = Resources.user;
            this.EmailEditor.PromptImage = Resources.envelope;
            this.Pwd1Editor.PromptImage = Resources._lock;
            this.Pwd2Editor.PromptImage = Resources._lock;

            // Runs before the handlers below are attached, so clearing the code boxes cannot reach
            // Num_ValueChanged or raise OnNext.
            ClearCode();

            // Every control in NumPanel is cast to UltraTextEditor, so the panel must hold only
            // the five code editors.
            foreach (var item in NumPanel.Controls)
            {
                ((UltraTextEditor)item).ValueChanged += Num_ValueChanged;
            }
        }

        private void ForgotPasswordView_Load(object sender, EventArgs e)
        {
            TitlePictureBox.BorderStyle = UIElementBorderStyle.None;
            // Any title other than "ZENDADEX" gets the CydaTia image.
            TitlePictureBox.Image = ApplicationTitle == "ZENDADEX" ? Resources.login_ZendaDex : Resources.login_CydaTia;

            // A user name filled in by the caller before the form loads moves focus straight to
            // the email box.
            if (Username.Length > 0)
            {
                EmailEditor.Focus();
            }
        }

        private void ClearCode()
        {
            Num1.Text = Num2.Text = Num3.Text = Num4.Text = Num5.Text = "";
        }

        public bool CanClose { get; set; }

        public string Username
        {
            get { return UsernameEditor.Text; }
            set { UsernameEditor.Text = value; }
        }

        public string Email
        {
            // Email and both passwords are trimmed, but Username is returned as typed.
            get { return EmailEditor.Text.Trim(); }
        }

        public string Pwd1
        {
            get { return Pwd1Editor.Text.Trim(); }
        }

        public string Pwd2
        {
            get { return Pwd2Editor.Text.Trim(); }
        }

        public string Code
        {
            // Each box has MaxLength 1, so the length is 5 only when every box holds a non-space
            // character; "A","B"," ","C","D" gives "ABCD", length 4.
            get { return Num1.Text.Trim() + Num2.Text.Trim() + Num3.Text.Trim() + Num4.Text.Trim() + Num5.Text.Trim(); }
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

        public Color ErrorColor
        {
            get { return ErrorLabel.Appearance.ForeColor; }
            set { ErrorLabel.Appearance.ForeColor = value; }
        }

        /// <summary>
        /// backcolor is a color name passed to Color.FromName; null or empty resets the label's
        /// back color instead.
        /// </summary>
        public void SetErrorMsg(string msg, Color color, string backcolor)
        {
            ErrorMsg = msg;
            ErrorColor = color;
            if (string.IsNullOrEmpty(backcolor))
            {
                ErrorLabel.Appearance.ResetBackColor();
            }
            else
            {
                ErrorLabel.Appearance.BackColor = Color.FromName(backcolor);
            }
        }

        public string Message
        {
            set{ MessageLabel.Text = value; }
        }

        public bool PasswordMode
        {
            set 
            {
                if (value)
                {
                    Pwd1Editor.PasswordChar = '*';
                    Pwd2Editor.PasswordChar = '*';
                }
                else
                {
                    // '\0' turns masking off, so the passwords show as plain text.
                    Pwd1Editor.PasswordChar = '\0';
                    Pwd2Editor.PasswordChar = '\0';
                }
            }
        }

        public void GetEmail()
        {
            Message = "Enter your user name and email address";
            this.UsernameEditor.Visible =
            this.EmailEditor.Visible = true;

            this.ButtonPanel.Visible = true;

            Pwd1Editor.Visible =
            Pwd2Editor.Visible =
            NumPanel.Visible = false;

            ErrorVisible = false;
        }

        public void GetCode()
        {
            Message = "Enter the code you received in email";
            // Clearing can raise Num_ValueChanged and move focus between boxes, so focus is set
            // back to Num1 afterwards.
            ClearCode();

            this.UsernameEditor.Visible =
            this.EmailEditor.Visible = false;

            // With ButtonPanel hidden, this step can only advance by filling the code boxes;
            // closing the form still raises OnPrevious.
            Pwd1Editor.Visible =
            Pwd2Editor.Visible =
            ButtonPanel.Visible = false;

            NumPanel.Visible = true;
            Num1.Focus();

            ErrorVisible = false;
        }

        public void GetPwd()
        {
            Message = "Enter your new password and confirm it.";
            this.UsernameEditor.Visible =
            this.EmailEditor.Visible = false;

            Pwd1Editor.Visible =
            Pwd2Editor.Visible = true;

            NumPanel.Visible = false;
            ButtonPanel.Visible = true;

            ErrorVisible = false;
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            OnPrevious(this, EventArgs.Empty);
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            // OnNext runs synchronously, so the wait cursor stays up for the whole handler.
            this.ShowWaitCursor();
            OnNext(this, e);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Enter in the email box acts as Next; Enter in the user name box is not wired.
        /// </summary>
        private void InputTextBox1_EnterKeyDown(object sender, EventArgs e)
        {
            NextButton_Click(sender, e);
        }

        /// <summary>
        /// Enter in the confirmation box acts as Next; the first password box has no Enter handler.
        /// </summary>
        private void InputTextBox2_EnterKeyDown(object sender, EventArgs e)
        {
            NextButton_Click(sender, e);
        }

        private void Num_ValueChanged(object sender, EventArgs e)
        {
            string name = ((Control)sender).Name;
            // The box number comes from the last character of the control name: Num3 gives 3 and
            // focuses Num4, and Num5 finds no Num6, so focus stays put.
            int i = Convert.ToInt32(name.Substring(name.Length - 1));

            foreach (Control c in NumPanel.Controls)
            {
                if (c.Name == "Num" + (i + 1).ToString())
                {
                    c.Focus();
                    break;
                }
            }

            // Once all five boxes hold a character, the code is submitted at once.
            if (Code.Length == 5)
            {
                OnNext?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Pwd1Editor_ValueChanged(object sender, EventArgs e)
        {
            // Raised on every edit of the first password, carrying its trimmed text.
            OnPwdChanged?.Invoke(this, new TextEventArgs(Pwd1));
        }

        /// <summary>
        /// Cancel hides the shown dialog; it ends as a cancelled dialog, the way Windows ends a
        /// hidden one. Mono would end the loop but leave the login form disabled.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && Visible && DialogResult == DialogResult.None)
            {
                // CanClose is true only while DialogResult is assigned and is restored right
                // after; returning here skips the base hide.
                CanClose = true;
                DialogResult = DialogResult.Cancel;
                CanClose = false;
                return;
            }
            base.SetVisibleCore(value);
        }

        private void ForgotPasswordView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.CanClose)
            {
                // The close is cancelled and turned into OnPrevious, so the caption close button
                // acts like Previous until the caller sets CanClose.
                e.Cancel = true;
                OnPrevious?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
