/*
 * Shows and saves the signed-in user's own settings: name, email, mobile phone, passwords,
 * scheduling and start-up choices, newsletter opt-in and receipt display. Initialize must run
 * after construction; it fills every control from the current user and location while Loading is
 * true, then attaches the shared change handlers, so loading values never writes them back. Most
 * controls carry their setting code in Tag, and the shared handlers save through that code. A few
 * controls have their own handlers: email, phone, the two hidden-text toggles, the two numeric
 * editors and the newsletter boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.QueryObj;
using ZendeTor;
using NorroTra.Modules.Login;
using NorroTra.Properties;
using Extensions = CydeVo.Extensions;

namespace NorroTra.Modules.Setup
{
    public partial class MySettingsView : UserControl, ISetupView
    {
        #region Construction
        public MySettingsView()
        {
            InitializeComponent();
        }

        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            Loading = true;

            // Relabels "Provider" and "patient" wording with the location's own terms, for example
            // "Default Provider Preference to Any Doctor". Index 1 of the start-up list is the
            // "Doctor" entry.
            if (MyLoc.ProviderDesc.Length > 0)
            {
                AnyProviderEditor.Text = AnyProviderEditor.Text.Replace("Provider", MyLoc.ProviderDesc);
                ProviderCodeEditor.Text = ProviderCodeEditor.Text.Replace("Provider", MyLoc.ProviderDesc);
                OnOpenEditor.Items[1].DisplayText = MyLoc.ProviderDesc;
            }
            if (MyLoc.PatientDesc.Length > 0)
            {
                PatientInfoCountLabel.Text = PatientInfoCountLabel.Text.Replace("patient", MyLoc.PatientDesc.ToLower());
            }

            // When the location flag is set, the exam highlight option and the payment receipt
            // panel are hidden and one start-up choice is removed.
            MandExamEditor.Visible = BottomPanel.Visible = !MyLoc.Shiitake;
            if (MyLoc.Shiitake) OnOpenEditor.Items.Remove(2);

            // Set values
            FirstNameEditor.Text = TheUser.FirstName;
            LastNameEditor.Text = TheUser.LastName;
            EmailEditor.Text = TheUser.Email;            
            MobilePhoneEditor.Value = TheUser.MobilePhone.StripStr();
            PwdEditor.Text = TheUser.Pwd;
            CurrentPwd = PwdEditor.Text;
            PinEditor.Text = TheUser.PIN;

            AnyProviderEditor.Checked = CheckSetting(AnyProviderEditor.Tag.ToString());
            SchedAutoDowEditor.Checked = CheckSetting(SchedAutoDowEditor.Tag.ToString());
            SchedAutoSatSunEditor.Checked = CheckSetting(SchedAutoSatSunEditor.Tag.ToString());
            SchedAutoFirstAvailEditor.Checked = CheckSetting(SchedAutoFirstAvailEditor.Tag.ToString());
            var tmp = GetSetting("HighlightNoFutureAppts");
            // An empty setting counts as checked, so "" turns it on, "True" turns it on and
            // "False" turns it off.
            NoFutureApptsEditor.Checked = tmp.Length == 0 || tmp.ToLower() == true.ToString().ToLower();
            MandExamEditor.Checked = CheckSetting("MandatoryNPExam");
            ProviderCodeEditor.Checked = CheckSetting("SchedUseProviderCode");
            tmp = GetSetting(OnOpenEditor.Tag.ToString());
            // A stored "ehr" in any case is shown as "Doctor". An empty setting selects the "None"
            // item, whose data value is "", so saving it again stores "".
            if (tmp.ToLower() == "ehr") tmp = "Doctor";
            if (tmp.Length > 0) OnOpenEditor.Text = tmp;
            else OnOpenEditor.Text = "None";
            ShowCheckinPopupsEditor.Checked = TheUser.ShowCheckinPopups;
            ShowCheckinDesktopAlertEditor.Checked = TheUser.ShowCheckinDesktopAlert;
            PlayCheckinSoundEditor.Checked = TheUser.PlayCheckinSound;

            tmp = GetSetting(PatientInfoCountEditor.Tag.ToString());
            // Anything non-numeric, including an empty setting, falls back to 2, inside the
            // editor's 1 to 20 range.
            if (tmp.IsNumeric())
                PatientInfoCountEditor.Value = Convert.ToInt32(tmp);
            else
                PatientInfoCountEditor.Value = 2;

            // Application automatic log off (minutes)
            AppTimeoutEditor.Value = 15;
            // This value is a universal user setting, not a facility one. The editor's bounds are
            // widened to fit a stored value, so 240 raises MaxValue from 180 to 240 and 0 lowers
            // MinValue to 0, rather than the value being rejected.
            tmp = TheUser.GetUniversalUserSetting(AppTimeoutEditor.Tag.ToString());
            if (tmp.IsNumeric())
            {
                if (Convert.ToInt32(tmp) < Convert.ToInt32(AppTimeoutEditor.MinValue))
                {
                    AppTimeoutEditor.MinValue = Convert.ToInt32(tmp);
                }
                if (Convert.ToInt32(tmp) > Convert.ToInt32(AppTimeoutEditor.MaxValue))
                {
                    AppTimeoutEditor.MaxValue = Convert.ToInt32(tmp);
                }
                AppTimeoutEditor.Value = Convert.ToInt32(tmp);
            }

            // Only doctors, supervisors and system users see or load the daily report option.
            DoctorDailyCheckBox.Visible = DoctorSettingsVisible;
            if (DoctorSettingsVisible) DoctorDailyCheckBox.Checked = CheckSetting("SendDoctorDailyReport");
            if (TheUser.Location.Demo || TheUser.Location.Training)
            {
                NewsletterGroupBox.Visible = false;
            }
            else
            {
                // Newsletter                
                NewsletterGroupBox.Text = TheUser.ApplicationTitle + " Newsletter";
                try
                {
                    using (var bp = new CommonBp(TheUser.ConnectionString))
                    {
                        var nl = bp.GetProductNewsletter(TheUser.ProductID, TheUser.DesktopUserID);
                        // With no newsletter record the user is shown as opted in. The alternate
                        // email box is checked only when the user has not opted out and an email
                        // is stored.
                        if (nl == null)
                            SendNewsletterEditor.Checked = true;
                        else
                        {
                            SendNewsletterEditor.Checked = !nl.OptOut;
                            NewsletterOtherEmailEditor.Checked = !nl.OptOut && nl.Email.Length > 0;
                            NewsletterEmailEditor.Text = nl.Email;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A load failure is logged and the boxes keep what they already hold.
                    // SetNewsletter still runs afterwards to set their enabled state.
                    Methods.LogError("MySettingsView.LoadNewsletter", ex);
                }
                SetNewsletter();
            }

            // Receipts
            chkShowPatPmtReceipt.Checked = CheckSetting(chkShowPatPmtReceipt.Tag.ToString());

            // Loading is cleared before handlers are attached, so later user changes are saved.
            Loading = false;
            AddHandlers();
        }

        public string Key { get; private set; }

        IUserInfo TheUser { get { return Constants.TheUser; } }
        ILocationData MyLoc { get { return TheUser.Location; } }
        /// <summary>
        /// True for doctors, supervisors and system users.
        /// </summary>
        bool DoctorSettingsVisible { get { return TheUser.UserRole == UserRole.Doctor || TheUser.UserRole == UserRole.Supervisor || TheUser.SysUser; } }

        /// <summary>
        /// Set while Initialize fills controls. The check box handlers return early while it is
        /// set, because designer-wired CheckedChanged events fire during loading.
        /// </summary>
        bool Loading { get; set; }
        bool PwdVisible { get; set; }
        bool PinVisible { get; set; }
        /// <summary>
        /// Last password loaded or saved, compared on leave so an unchanged password is not written
        /// again.
        /// </summary>
        string CurrentPwd { get; set; }
        #endregion

        #region Events
        private void AddHandlers()
        {
            // The null fills one handler slot of Methods.AddControlEvents.
            Methods.AddControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, ComboEditor_AfterCloseUp, null, MaskedEditor_Leave, CheckEditor_CheckedChanged);
        }
        bool CheckSetting(string code)
        {
            return TheUser.CheckUserFacilitySetting(code);
        }
        string GetSetting(string code)
        {
            return TheUser.GetUserFacilitySetting(code);
        }
        /// <summary>
        /// An empty code is ignored. For example, the mobile phone and alternate email controls
        /// have an empty Tag, so the shared handlers save nothing for them.
        /// </summary>
        void UpdateSetting(string code, string value)
        {
            if (code.Length == 0) return;

            TheUser.UpdateUserFacilitySetting(code, value);
        }
        /// <summary>
        /// Keeps the alternate email controls consistent with the send box. Any text in the email
        /// box forces the alternate box on. Changing Checked here raises that box's CheckedChanged,
        /// which calls UpdateNewsletter again once loading is done.
        /// </summary>
        void SetNewsletter()
        {
            if (SendNewsletterEditor.Checked)
            {
                NewsletterOtherEmailEditor.Enabled = true;
                if (NewsletterEmailEditor.Text.Length > 0) NewsletterOtherEmailEditor.Checked = true;
                NewsletterEmailEditor.Enabled = NewsletterOtherEmailEditor.Checked;
            }
            else
            {
                NewsletterOtherEmailEditor.Enabled = NewsletterEmailEditor.Enabled = false;
                NewsletterOtherEmailEditor.Checked = false;
            }
        }
        /// <summary>
        /// Opt-out is saved as the opposite of the send box. An alternate email is saved only when
        /// its box is checked and the trimmed text passes Methods.EmailIsValid; otherwise "" is
        /// saved.
        /// </summary>
        void UpdateNewsletter()
        {
            try
            {
                // Clearing the text first keeps SetNewsletter from re-checking the alternate box
                // afterwards.
                if (!NewsletterOtherEmailEditor.Checked) NewsletterEmailEditor.Text = "";
                using (var bp = new CommonBp(TheUser.ConnectionString))
                    bp.UpdateProductNewsletter(TheUser.ProductID, TheUser.DesktopUserID, !SendNewsletterEditor.Checked, 
                        Methods.EmailIsValid(NewsletterEmailEditor.Text.Trim()) ? NewsletterEmailEditor.Text.Trim() : "");
            }
            catch (Exception ex)
            {
                Methods.LogError("MySettingsView.UpdateNewsletter", ex);
            }
            SetNewsletter();
        }
        private void EmailEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The read-only email box is changed only through this prompt. An empty answer
            // cancels, and an invalid one shows a message without saving.
            string s = Methods.GetValue("My Email Address", "", TheUser.Email, 75);
            if (s.Length == 0) return;

            if (!Methods.EmailIsValid(s))
            {
                Methods.DisplayMsg("The supplied value does not appear to be a valid email address", "Update My Email", false);
                return;
            }

            Success success = TheUser.UpdateUserEmail(s);
            // A failure is shown only when it comes with a reason.
            if (!success.Value && success.Reason.Length > 0)
            {
                Methods.DisplayMsg(success.Reason, "Update Email Failed", true);
            }
        }
        private void MobilePhoneEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            string s = Methods.GetValue("My Mobile Phone Number", "", TheUser.MobilePhone, 75);
            if (s.Length == 0) return;

            if (!Methods.PhoneIsValid(s))
            {
                Methods.DisplayMsg("The supplied value does not appear to be a valid phone number", "Update My Mobile Phone", false);
                return;
            }

            // The editor shows the new number only after the update succeeds.
            Success success = TheUser.UpdateUserMobilePhone(s);
            if (!success.Value)
            {
                if (success.Reason.Length > 0)
                {
                    Methods.DisplayMsg(success.Reason, "Update Mobile Phone Failed", true);
                }
            }
            else
            {
                MobilePhoneEditor.Value = s;
            }
        }        
        /// <summary>
        /// Routes a text box's value by its Tag. Password and PIN are trimmed before saving, and
        /// the newsletter email goes through UpdateNewsletter. Any other Tag is used as the
        /// facility setting code.
        /// </summary>
        private void TextEditor_Leave(object sender, EventArgs e)
        {
            if (((Control)sender).Tag == null) return;

            if (((Control)sender).Tag.ToString() == "EdePwd")
            { 
                // Writes the password only when it differs from the last value loaded or saved; the
                // text is trimmed first.
                if (CurrentPwd != ((Control) sender).Text.Trim())
                {
                    TheUser.Pwd = ((Control)sender).Text.Trim();
                    CurrentPwd = ((Control)sender).Text.Trim();
                }                
            }
            else if (((Control)sender).Tag.ToString() == "FirstName")
            { 
                TheUser.UpdateUserFirstName(FirstNameEditor.Text);                
            }
            else if (((Control)sender).Tag.ToString() == "LastName")
            { 
                TheUser.UpdateUserLastName(LastNameEditor.Text);                
            }
            else if (((Control)sender).Tag.ToString() == "PIN")
            {
                TheUser.PIN = ((Control)sender).Text.Trim();
            }
            else if (((Control)sender).Tag.ToString() == "NewsletterEmail")
            {
                UpdateNewsletter();
            }
            else
                UpdateSetting(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }
        private void MaskedEditor_Leave(Object sender, EventArgs e)
        {
            UpdateSetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text);
        }
        private void ComboEditor_AfterCloseUp(object sender, EventArgs e)
        {
            // The combo's data value is saved, not its display text, so the "Doctor" entry stores
            // "Doctor" even when it is relabelled.
            UpdateSetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Value.ToString().Trim());
        }
        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateSetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value.ToString());
        }
        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateSetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value.ToString());
        }
        private void CheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Each check box saves "True" or "False" under its Tag code.
            if (Loading) return;
            UpdateSetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked.ToString());
        }
        private void PwdEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // A password character of '\0' shows the text in plain form; the icon switches between
            // the eye and eye-slash images.
            PwdVisible = !PwdVisible;
            PwdEditor.ButtonsRight[0].Appearance.Image = PwdVisible ? Resources.eye_slash : Resources.eye;
            PwdEditor.PasswordChar = PwdVisible ? '\0' : '*';
        }
        private void PinEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            PinVisible = !PinVisible;
            PinEditor.ButtonsRight[0].Appearance.Image = PinVisible ? Resources.eye_slash : Resources.eye;
            PinEditor.PasswordChar = PinVisible ? '\0' : '*';
        }
        private void PatientInfoCountEditor_Leave(object sender, EventArgs e)
        {
            // Saved on leave rather than on every spin, so the editor's range has already been
            // applied.
            UpdateSetting(PatientInfoCountEditor.Tag.ToString(), PatientInfoCountEditor.Value.ToString());
        }
        private void AppTimeoutEditor_Leave(object sender, EventArgs e)
        {
            // Written back to the same universal setting that Initialize read.
            TheUser.UpdateUniversalUserSetting(AppTimeoutEditor.Tag.ToString(), AppTimeoutEditor.Value.ToString());
        }
        private void SendNewsletterEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped during loading so that filling the box does not save the newsletter choice.
            if (Loading) return;
            this.ShowWaitCursor();
            UpdateNewsletter();
            this.ShowDefaultCursor();
        }
        private void NewsletterOtherEmailEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Same save path as the send box: UpdateNewsletter stores both the choice and the
            // email.
            if (Loading) return;
            this.ShowWaitCursor();
            UpdateNewsletter();
            this.ShowDefaultCursor();
        }
        #endregion
    }
}
