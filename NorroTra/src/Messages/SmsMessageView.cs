/*
 * Shows the text messages of one patient, or of all patients when PatientID is 0, in a ChatView,
 * and sends answers typed in the reply panel. Initialize stores the patient, day range and unread
 * filter, and it must run before RefreshData. RefreshData loads messages through MessageBp into
 * the Messages list and the chat. SendButton_Click reads that same list to pick the recipient,
 * sends the text, then reloads and raises OnRefreshMessages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Message = CydeVo.Model.Message;

namespace NorroTra.Modules.Messages
{
    /// <summary>
    /// The text messages of one patient (or of all patients when PatientID is 0) as a chat, with a
    /// box to answer when the facility has two-way texting.
    /// </summary>
    public class SmsMessageView : UserControl
    {
        public event EventHandler OnRefreshMessages;

        private int PatientID { get; set; }
        private int Days { get; set; }
        private bool UnreadOnly { get; set; }
        /// <summary>
        /// The list starts empty, so a send before the first load finds no incoming message instead
        /// of a null list.
        /// </summary>
        private List<Message> Messages { get; set; } = new List<Message>();
        private IUserInfo TheUser => Constants.TheUser;

        public SmsMessageView()
        {
            InitializeComponent();
        }

        public void Initialize(int patientId, int days, bool unreadOnly, bool twoWaySms)
        {
            PatientID = patientId;
            Days = days;
            UnreadOnly = unreadOnly;
            // Answering needs one patient to send to, and the facility's two-way texting.
            ReplyPanel.Visible = twoWaySms && patientId > 0;
        }

        public void RefreshData(int days, int id = 0)
        {
            Days = days;
            // A null result becomes an empty list. The chat gets messages oldest first, labelled
            // with the user for outgoing ones and with the name for incoming ones. id is passed on
            // to LoadData unchanged.
            using (var bp = new MessageBp(TheUser.ConnectionString))
                Messages = bp.GetSmsMessages(PatientID, Days, false, UnreadOnly, false) ?? new List<Message>();
            Chat.LoadData(Messages.OrderBy(x => x.EntryDate).Select(m => new ChatMessage(m.ID, m.Out, m.EntryDate, m.Out ? m.User : m.Name, m.MessageText)).ToList(), id);
        }

        public void Filter(string searchText) => Chat.Filter(searchText);

        private void SendButton_Click(object sender, EventArgs e)
        {
            // Text that is only whitespace sends nothing, and the trimmed text is what gets sent.
            if (MessageEditor.Text.Trim().Length == 0)
                return;
            // The answer goes to the number the patient last wrote from.
            var last = Messages.Where(x => !x.Out).OrderByDescending(x => x.EntryDate).FirstOrDefault();
            // With no incoming message, the patient's stored cell phone is used and 0 is passed as
            // the message being answered.
            string to = last == null ? TheUser.Location.GetPatient(PatientID).CellPhone : last.From;
            this.ShowWaitCursor();
            using (var bp = new MessageBp(TheUser.ConnectionString))
                bp.SendSmsMessage(TheUser.Location.FacilityID, PatientID, last == null ? 0 : last.ID, TheUser.UserLogin, to, MessageEditor.Text.Trim(), true);
            MessageEditor.Text = "";
            RefreshData(Days);
            this.ShowDefaultCursor();
            OnRefreshMessages?.Invoke(this, EventArgs.Empty);
        }

        private ChatView Chat;
        private Panel ReplyPanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MessageEditor;
        private Infragistics.Win.Misc.UltraButton SendButton;

        private void InitializeComponent()
        {
            this.Chat = new ChatView();
            this.ReplyPanel = new Panel();
            this.MessageEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SendButton = new Infragistics.Win.Misc.UltraButton();
            this.ReplyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Chat
            // 
            this.Chat.Dock = DockStyle.Fill;
            this.Chat.Name = "Chat";
            this.Chat.TabIndex = 0;
            // 
            // ReplyPanel
            // 
            this.ReplyPanel.Controls.Add(this.MessageEditor);
            this.ReplyPanel.Controls.Add(this.SendButton);
            this.ReplyPanel.Dock = DockStyle.Bottom;
            this.ReplyPanel.Name = "ReplyPanel";
            this.ReplyPanel.Size = new System.Drawing.Size(500, 60);
            this.ReplyPanel.TabIndex = 1;
            // 
            // MessageEditor
            // 
            this.MessageEditor.Dock = DockStyle.Fill;
            this.MessageEditor.Multiline = true;
            this.MessageEditor.Name = "MessageEditor";
            this.MessageEditor.TabIndex = 0;
            // 
            // SendButton
            // 
            this.SendButton.Dock = DockStyle.Right;
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(80, 60);
            this.SendButton.TabIndex = 1;
            this.SendButton.Text = "Send";
            this.SendButton.Click += new EventHandler(this.SendButton_Click);
            // 
            // SmsMessageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Chat);
            this.Controls.Add(this.ReplyPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "SmsMessageView";
            this.Size = new System.Drawing.Size(500, 450);
            this.ReplyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
