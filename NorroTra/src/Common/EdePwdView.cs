/*
 * Asks for a new password twice and checks it against the rules given to Initialize: a minimum
 * length, an optional maximum (0 means none) and, optionally, at least one digit. Initialize also
 * builds the rules text and may set the hosting form's title. OK stores the password in NewPwd and
 * closes the form only after every check passes. Cancel closes the form with NewPwd still empty.
 */
using System;
using System.Windows.Forms;
using CydeVo;

namespace NorroTra.Modules.Common
{
    public partial class EdePwdView : UserControl
    {
        public EdePwdView()
        {
            InitializeComponent();
            NewPwd = "";
        }

        public bool Initialize(int minLen, int maxLen, bool numeric, int resetDays, string title = "")
        {
            MinLen = minLen;
            MaxLen = maxLen;
            Numeric = numeric;
            try
            {
                if (title.Length > 0)
                {
                    ParentForm.Text = title;
                }
                // With minLen 8 and maxLen 0, the length line reads "At least 8 characters long".
                // With maxLen 15, it reads "Between 8 and 15 characters long".
                MainLabel.Text = "Password Rules:" + "\r\n" +
                                 "* " + (MaxLen == 0 ? "At least " : "Between ") + MinLen + (MaxLen == 0 ? "" : " and " + MaxLen) + " characters long" + "\r\n" +
                                 (Numeric ? "* Contain at least 1 numeric character" + "\r\n" : "") +
                                 (Numeric ? "* Are case sensitive" + "\r\n" : "") +
                                 (resetDays > 0 ? $"* Will need to be reset every {resetDays} days." : "");
                return true;
            }
	        catch (Exception ex)
	        {
	            // Any exception here, such as having no hosting form when a title is given, is
	            // logged and returned to the caller as false.
	            Methods.LogError("EdePwdView.Initialize", ex.Message);
	            return false;
	        }
        }

        public String NewPwd { get; private set; }

        private int MinLen { get; set; }

        private int MaxLen { get; set; }

        private bool Numeric { get; set; }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // The checks run in this order and stop at the first failure, leaving the form open:
            // match, minimum, maximum, digit. For example, "abc" typed twice with MinLen 8 fails
            // the minimum check.
            if (Pwd1Editor.Text != Pwd2Editor.Text)
            {
                Methods.DisplayMsg("Passwords do not match!", "");
                return;
            }

            if (Pwd1Editor.Text.Length < MinLen)
            {
                Methods.DisplayMsg($"Password must be at least {MinLen} characters long.", "");
                return;
            }

            if (MaxLen > 0 && Pwd1Editor.Text.Length > MaxLen)
            {
                Methods.DisplayMsg($"Password must be no more than {MaxLen} characters long.", "");
                return;
            }

            if(Numeric)
            {
                bool HasNumber = false;
                for(int i = 0; i <= Pwd1Editor.Text.Length - 1; i++)
                {
                    // Scans one character at a time and stops at the first one that IsNumeric
                    // accepts.
                    if(Pwd1Editor.Text.Substring(i, 1).IsNumeric())
                    {
                        HasNumber = true;
                        break;
                    }
                }
                if(!HasNumber)
                {
                    Methods.DisplayMsg("Password must contain at least one numeric character.", "");
                    return;
                }
            }

            NewPwd = Pwd1Editor.Text;
            ParentForm.Close();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }
    }
}
