/*
 * Collects one text message plus an email subject and body for a list of patients. Initialize
 * stores the patient ids and prefills the three editors from universal user settings. Send checks
 * that all three fields are filled and asks for confirmation, then shows a wait cursor and raises
 * OnSend, leaving the sending to the subscriber. Initialize must run before Send, since the
 * confirmation reads PatientIds.Count.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.Messages
{
    public partial class MsgView : UserControl
    {
        public event EventHandler OnSend;
        public event EventHandler OnCancel;
        public List<int> PatientIds { get; private set; }
        /// <summary>
        /// Trimmed, so whitespace-only input counts as empty in OkToSend.
        /// </summary>
        public string SmsMsg { get { return SmsEditor.Text.Trim(); } }
        public string Subject { get { return SubjectEditor.Text.Trim(); } }
        public string Body { get { return BodyEditor.Text.Trim(); } }

        ZendeTor.IUserInfo TheUser { get { return Constants.TheUser; } }

        public MsgView()
        {
            InitializeComponent();
            SmsCharsLabel.Text = "";
        }

        public void Initialize(List<int> patientIds)
        {
            PatientIds = patientIds;
            SmsEditor.Text = TheUser.GetUniversalUserSetting("LastMsgSms");
            SubjectEditor.Text = TheUser.GetUniversalUserSetting("LastMsgSubject");
            BodyEditor.Text = TheUser.GetUniversalUserSetting("LastMsgBody");
        }

        private bool OkToSend()
        {
            if (SmsMsg.Length == 0 || Subject.Length == 0 || Body.Length == 0)
            {
                Methods.DisplayMsg("Please enter a text message, subject, and body for the email.", "Missing Information", false);
                return false;
            }

            // For example, a count of 1 gives "1 patient" and 3 gives "3 patients".
            if (!Methods.GetYesNo($"Are you certain you want to send this message to {PatientIds.Count} patient{(PatientIds.Count == 1 ? "" : "s")}?", "Send Message", false))
                return false;

            return true;
        }

        private void SmsEditor_ValueChanged(object sender, EventArgs e)
        {
            // Counts the untrimmed text, so trailing spaces count here but not in SmsMsg.
            SmsCharsLabel.Text = $"{SmsEditor.Text.Length} chars";
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            if (OkToSend())
            {
                this.ShowWaitCursor();
                OnSend?.Invoke(this, EventArgs.Empty);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancel?.Invoke(this, EventArgs.Empty);
        }
    }
}
