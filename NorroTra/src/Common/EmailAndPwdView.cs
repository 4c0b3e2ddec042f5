/*
 * Collects an email address and a password, with an eye button that toggles whether the password
 * is masked. Continue becomes true only when the email passes Methods.EmailIsValid and the
 * password has at least 8 characters. Cancel closes the form and leaves Continue false.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.Common
{
    public partial class EmailAndPwdView : UserControl
    {
        public EmailAndPwdView()
        {
            InitializeComponent();
        }

        public String Email
        {
            get
            {
                return EmailEditor.Text;
            }
            set
            {
                EmailEditor.Text = value;
            }
        }

        public String Pwd
        {
            get
            {
                return PwdEditor.Text;
            }
        }

        public Boolean Continue { get; private set; }

        /// <summary>
        /// Starts false, matching the '*' mask set in the designer.
        /// </summary>
        private bool PwdVisible { get; set; }

        public void Initialize(string prompt, string email)
        {
            PromptLabel.Text = prompt;
            Email = email;
        }

        private void PwdEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            PwdVisible = !PwdVisible;
            // The icon shows the action the next click will take.
            PwdEditor.ButtonsRight["view"].Appearance.Image = PwdVisible ? Properties.Resources.eye_slash : Properties.Resources.eye;
            // A zero character turns masking off, so the password shows as plain text.
            PwdEditor.PasswordChar = PwdVisible ? new char() : '*';
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Both values are read from the editors untrimmed, so spaces count toward the
            // 8-character password minimum.
            if (Email.Length == 0 || !Methods.EmailIsValid(Email))
            {
                Methods.DisplayMsg("Please specify a valid email address.", "Email Address");
                return;
            }

            if (Pwd.Length < 8)
            {
                Methods.DisplayMsg("Please specify a password of at least 8 characters.", "Document Encryption Password");
                return;
            }

            Continue = true;
            ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }
    }
}
