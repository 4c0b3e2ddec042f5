/*
 * Lists a patient's portal message threads, shows one thread as a chat, and sends answers or new
 * threads. Initialize sets the patient and calls RefreshData, which fetches the messages, binds
 * the top-level ones newest first to the grid, and reloads a thread through LoadData. LoadData
 * turns any message id into its thread's root id and keeps it in ThreadID. SendButton_Click reads
 * ThreadID to choose between answering and starting a thread, then refreshes so that the sent
 * message's thread is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Messages
{
    /// <summary>
    /// Portal message threads: the list of threads on the left, the chosen thread as a chat on
    /// the right, and a box to answer it or, after NewThread, to start a new one.
    /// </summary>
    public class PortalMessageListView : UserControl
    {
        /// <summary>
        /// Patient used for the fetch and for new threads; sending a new thread does nothing while
        /// it is zero.
        /// </summary>
        private int PatientID { get; set; }
        private int Days { get; set; }
        private bool UnreadOnly { get; set; }
        private bool IncludeArchived { get; set; }
        private List<PatientMessage> Messages { get; set; } = new List<PatientMessage>();
        /// <summary>
        /// Root message id of the shown thread, or 0 when no thread is shown or a new one is being
        /// written.
        /// </summary>
        private int ThreadID { get; set; }
        private IUserInfo TheUser => Constants.TheUser;

        public PortalMessageListView()
        {
            InitializeComponent();
        }

        public void Initialize(int patientId, int days, bool unreadOnly, bool includeArchived, bool newThread, int msgId)
        {
            PatientID = patientId;
            RefreshData(days, unreadOnly, includeArchived, msgId);
            if (newThread)
                NewThread();
        }

        public void RefreshData(int days, bool unreadOnly, bool includeArchived, int id = 0)
        {
            Days = days;
            UnreadOnly = unreadOnly;
            IncludeArchived = includeArchived;
            // A null list becomes empty so the later Where and First calls still run.
            using (var bp = new MessageBp(TheUser.ConnectionString))
                Messages = bp.GetMessageList(PatientID, 0, Days, UnreadOnly, IncludeArchived) ?? new List<PatientMessage>();
            ThreadGrid.DataSource = Messages.Where(x => x.ParentID == 0).OrderByDescending(x => x.EntryDate)
                .Select(x => new { x.ID, Date = x.EntryDate.NiceDate(), x.Patient, x.Subject, x.Read }).ToList();
            // A positive id wins; otherwise the current thread is shown again, so a refresh with
            // ThreadID 12 keeps thread 12 open.
            LoadData(id > 0 ? id : ThreadID);
        }

        /// <summary>
        /// Shows the thread that holds message id (the thread itself or one of its answers).
        /// </summary>
        public void LoadData(int msgId)
        {
            var msg = Messages.FirstOrDefault(x => x.ID == msgId);
            // Message 15 with ParentID 12 gives thread 12, message 12 with ParentID 0 gives 12,
            // and an id not in the list gives 0.
            ThreadID = msg == null ? 0 : (msg.ParentID > 0 ? msg.ParentID : msg.ID);
            SubjectEditor.Text = ThreadID == 0 ? "" : Messages.First(x => x.ID == ThreadID).Subject;
            // The subject can be typed only when a new thread is being started.
            SubjectEditor.ReadOnly = ThreadID > 0;
            // With ThreadID 0 the filter matches nothing, so the chat is emptied.
            Chat.LoadData(Messages.Where(x => ThreadID > 0 && (x.ID == ThreadID || x.ParentID == ThreadID)).OrderBy(x => x.EntryDate)
                .Select(x => new ChatMessage(x.ID, !x.FromPatient, x.EntryDate, x.FromName, x.MessageText)).ToList(), msgId);
        }

        public void NewThread()
        {
            // Resets ThreadID, subject and chat so that the next send starts a thread.
            LoadData(0);
            SubjectEditor.Focus();
        }

        public void Filter(string searchText) => Ultra.FilterGrid(ThreadGrid, searchText, FilterComparisionOperator.Contains);

        private void ThreadGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (ThreadGrid.ActiveRow != null)
                LoadData(ThreadGrid.ActiveRow.GId());
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            // A new thread needs a patient and a subject; an answer goes to the shown thread's patient.
            int patientId = ThreadID > 0 ? Messages.First(x => x.ID == ThreadID).PatientID : PatientID;
            // Empty text, no patient or no subject makes the click do nothing.
            if (MessageEditor.Text.Trim().Length == 0 || patientId == 0 || SubjectEditor.Text.Trim().Length == 0)
                return;
            int id;
            using (var bp = new MessageBp(TheUser.ConnectionString))
                id = bp.InsertMessage(TheUser.Location.FacilityID, patientId, TheUser.UserLogin, ThreadID, SubjectEditor.Text.Trim(), MessageEditor.Text.Trim());
            MessageEditor.Text = "";
            // An answer reshows its thread; a new thread is found through the id the insert
            // returned.
            RefreshData(Days, UnreadOnly, IncludeArchived, ThreadID > 0 ? ThreadID : id);
        }

        private UltraGrid ThreadGrid;
        private ChatView Chat;
        private Panel ReplyPanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SubjectEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MessageEditor;
        private Infragistics.Win.Misc.UltraButton SendButton;

        private void InitializeComponent()
        {
            this.ThreadGrid = new UltraGrid();
            this.Chat = new ChatView();
            this.ReplyPanel = new Panel();
            this.SubjectEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MessageEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SendButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ThreadGrid)).BeginInit();
            this.ReplyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ThreadGrid
            // 
            this.ThreadGrid.Dock = DockStyle.Left;
            this.ThreadGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ThreadGrid.Name = "ThreadGrid";
            this.ThreadGrid.Size = new System.Drawing.Size(360, 450);
            this.ThreadGrid.TabIndex = 0;
            this.ThreadGrid.AfterRowActivate += new EventHandler(this.ThreadGrid_AfterRowActivate);
            // 
            // Chat
            // 
            this.Chat.Dock = DockStyle.Fill;
            this.Chat.Name = "Chat";
            this.Chat.TabIndex = 1;
            // 
            // ReplyPanel
            // 
            this.ReplyPanel.Controls.Add(this.MessageEditor);
            this.ReplyPanel.Controls.Add(this.SendButton);
            this.ReplyPanel.Controls.Add(this.SubjectEditor);
            this.ReplyPanel.Dock = DockStyle.Bottom;
            this.ReplyPanel.Name = "ReplyPanel";
            this.ReplyPanel.Size = new System.Drawing.Size(500, 90);
            this.ReplyPanel.TabIndex = 2;
            // 
            // SubjectEditor
            // 
            this.SubjectEditor.Dock = DockStyle.Top;
            this.SubjectEditor.Name = "SubjectEditor";
            this.SubjectEditor.TabIndex = 0;
            // 
            // MessageEditor
            // 
            this.MessageEditor.Dock = DockStyle.Fill;
            this.MessageEditor.Multiline = true;
            this.MessageEditor.Name = "MessageEditor";
            this.MessageEditor.TabIndex = 1;
            // 
            // SendButton
            // 
            this.SendButton.Dock = DockStyle.Right;
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(80, 60);
            this.SendButton.TabIndex = 2;
            this.SendButton.Text = "Send";
            this.SendButton.Click += new EventHandler(this.SendButton_Click);
            // 
            // PortalMessageListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Chat);
            this.Controls.Add(this.ReplyPanel);
            this.Controls.Add(this.ThreadGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "PortalMessageListView";
            this.Size = new System.Drawing.Size(900, 450);
            ((System.ComponentModel.ISupportInitialize)(this.ThreadGrid)).EndInit();
            this.ReplyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
