/*
 * Lists patients' text and portal messages in one grid, or, for a single patient, swaps the grid
 * for a dedicated SMS or portal child view inside ControlPanel. Initialize sets PatientID and
 * picks the first view. LoadGridData queries MessageBp, pairs each inbound message with its first
 * later reply and fills GridDataSource. LoadSms and LoadPortal create their child views on first
 * use and hide the grid. ViewState records which view is showing, and RefreshData and the search
 * box act on that view. The Loading flag makes the event handlers return early, so code raises it
 * around its own changes to checkboxes and toolbar buttons.
 */
using CydeVo;
using ZendeTor;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorroTra.Modules.Common;
using NorroTra.Properties;

namespace NorroTra.Modules.Messages
{
    public partial class MessageCenterView : UserControl
    {
        #region Public Fields

        /// <summary>
        /// Raised at the end of RefreshData, and again whenever SmsView reports that its messages
        /// were refreshed.
        /// </summary>
        public event EventHandler OnRefresh;
        #endregion Public Fields

        #region Private Fields

        /// <summary>
        /// Used with Invoke so that LoadGridData and LoadSms run on the control's UI thread when
        /// they are called from another thread.
        /// </summary>
        private delegate void LoadDataDelegate(bool changeView);
        private delegate void LoadSmsDelegate(int id = 0);

        /// <summary>
        /// Which content ControlPanel is showing: Home is the combined grid, Sms is SmsView and
        /// Portal is PortalView.
        /// </summary>
        private enum State
        {
            Home,
            Portal,
            Sms
        }
        /// <summary>
        /// Taken from TbmLeft by key in the constructor. Outside patient mode, the Sms and Portal
        /// tools' Checked state decides which message types LoadGridData includes.
        /// </summary>
        private StateButtonTool InboxTool;

        private StateButtonTool SmsTool;

        private StateButtonTool PortalTool;

        /// <summary>
        /// Context menu for grid rows. ShowPopupMenu stores the row's ID and values in it, and
        /// HandlePopupMenuToolClick reads them back later.
        /// </summary>
        private PopupMenu PopupMenu;

        /// <summary>
        /// Both views are null until the first LoadSms or LoadPortal call creates them, and they
        /// are reused after that, so hiding code checks for null first.
        /// </summary>
        private SmsMessageView SmsView;
        private PortalMessageListView PortalView;

        #endregion Private Fields

        #region Public Constructors

        public MessageCenterView()
        {
            this.InitializeComponent();
            // Loading stays true until Initialize clears it, so the checkbox and date changes
            // below trigger no data load.
            this.Loading = true;
            Ultra.FormatToolbarManager(this.TbmMain);
            this.TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Resources.sign_out_alt;
            this.TbmMain.Tools["refresh"].SharedProps.AppearancesSmall.Appearance.Image = Resources.sync_alt;
            this.InboxTool = (StateButtonTool)this.TbmLeft.Tools["inbox"];
            this.SmsTool = (StateButtonTool)this.TbmLeft.Tools["sms"];
            this.PortalTool = (StateButtonTool)this.TbmLeft.Tools["portal"];
            this.InboxTool.SharedProps.AppearancesLarge.Appearance.Image = Resources.inbox_gray24;
            this.InboxTool.SharedProps.AppearancesLarge.PressedAppearance.Image = Resources.inbox24;
            this.SmsTool.SharedProps.AppearancesLarge.Appearance.Image = Resources.comments_gray24;
            this.SmsTool.SharedProps.AppearancesLarge.PressedAppearance.Image = Resources.comments_blue24;
            this.PortalTool.SharedProps.AppearancesLarge.Appearance.Image = Resources.comments_redgray24;
            this.PortalTool.SharedProps.AppearancesLarge.PressedAppearance.Image = Resources.comments_red24;
            this.InboxTool.SharedProps.ToolTipText = "Inbox";
            this.SmsTool.SharedProps.ToolTipText = "Text Messages";
            this.PortalTool.SharedProps.ToolTipText = "Portal Messages";
            this.MessageSearchBox.ShowSearchButton();

            this.UnreadOnlyEditor.Checked = true;

            // The since filter starts disabled at the current date. It is enabled only when
            // unread-only is cleared or the SMS view is shown.
            this.SinceEditor.MaxDate = DateTime.Now.Date;
            this.SinceEditor.Enabled = false;
            this.SinceEditor.DateSingleValue = DateSingleValue.CurrentDate;
            this.LastDaysValue = 7;

            // Stays disabled while unread-only is checked; UnreadOnlyEditor_CheckedChanged enables
            // it.
            this.IncludeArchivedEditor.Enabled = false;

            this.PopupMenu = new PopupMenu();
            this.PopupMenu.Initialize("", this.Font);
            this.PopupMenu.ToolClick += this.PopupMenu_ToolClick;
            // These keys must match the cases in HandlePopupMenuToolClick.
            this.PopupMenu.AddButton("reply", "Reply", Resources.reply);
            this.PopupMenu.AddButton("read", "Mark as Read", Resources.envelope_open);
            this.PopupMenu.AddButton("unread", "Mark as Unread", Resources.envelope);
            this.PopupMenu.AddButton("archive", "Archive", Resources.archive);
            this.PopupMenu.AddButton("unarchive", "Unarchive", Resources.archive);
            this.PopupMenu.AddButton("menu", "Patient Menu", Resources.magic);
            this.ViewState = State.Home;

        }

        #endregion Public Constructors
        #region Public Properties

        /// <summary>
        /// A value greater than 0 puts the control in single-patient mode (IsPat). 0 means the
        /// all-patients view with home and filter toggles.
        /// </summary>
        public int PatientID { get; set; }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private bool IsPat
        {
            get { return this.PatientID > 0; }
        }

        private bool Loading { get; set; }

        private bool UnreadOnly
        {
            get { return this.UnreadOnlyEditor.Checked; }
            set { this.UnreadOnlyEditor.Checked = value; }
        }

        private int Days
        {
            // Counts whole days from DateFrom to now, truncated by the int cast. For example,
            // DateFrom seven days ago at midnight and now at 14:00 gives 7.58, which becomes 7. It
            // returns -1 when no date is set.
            get { return this.SinceEditor.DateFrom.HasValue ? (int)DateTime.Now.Subtract(this.SinceEditor.DateFrom.Value).TotalDays : -1; }
        }

        private bool IncludeArchived
        {
            get { return this.IncludeArchivedEditor.Checked; }
        }

        #endregion Public Properties

        /// <summary>
        /// Saved from Days when the since filter is disabled by the home tool or by turning
        /// unread-only back on.
        /// </summary>
        private int LastDaysValue { get; set; }

        private State ViewState { get; set; }
        #region Public Methods

        /// <summary>
        /// Must be called after construction; clearing Loading here is what lets the handlers
        /// respond. In patient mode the inbox tool replaces home and the first view is SMS, portal
        /// or the inbox grid. Otherwise both type toggles start checked, so the grid shows both
        /// kinds.
        /// </summary>
        public void Initialize(int patientId, bool sms, bool portal, bool newMessage, int id = 0)
        {
            this.PatientID = patientId;

            this.Loading = false;
            this.InboxTool.SharedProps.Visible = this.IsPat;
            this.TbmLeft.Tools["home"].SharedProps.Visible = !this.IsPat;
            // The constructor already set this to true, so normally no CheckedChanged event
            // follows.
            UnreadOnly = true;
            if (!this.IsPat)
            {
                this.SmsTool.SharedProps.ToolTipText = "Hide Text Messages";
                this.PortalTool.SharedProps.ToolTipText = "Hide Portal Messages";
            }

            if (this.IsPat && sms)
            {
                this.LoadSms(id);
            }
            else if (this.IsPat && portal)
            {
               this.LoadPortal(newMessage, id);
            }
            else if (this.IsPat)
            {
                // Loading is raised around the Checked changes so handlers that check it do
                // nothing; then LoadGridData runs once.
                this.Loading = true;
                InboxTool.Checked = true;
                this.Loading = false;
                LoadGridData(true);
            }
            else
            {
                this.Loading = true;
                this.SmsTool.Checked = true;
                this.PortalTool.Checked = true;
                this.Loading = false;
                LoadGridData(true);
            }
        }
        /// <summary>
        /// Reloads whichever view ViewState names. Home reloads the grid and hides the child views.
        /// Sms passes Days, which is -1 when no since date is set. Portal passes all three filters.
        /// id is passed through to the child view.
        /// </summary>
        public void RefreshData(int id = 0)
        {
            if(ViewState == State.Home)
            {
                LoadGridData(true);
            }
            else if (ViewState == State.Sms)
            {
                SmsView.RefreshData(Days, id);                
            }else if (ViewState == State.Portal)
            {
                PortalView.RefreshData(Days, UnreadOnly, IncludeArchived, id);               
            }
            if (this.OnRefresh != null)
                OnRefresh(this, new EventArgs());
        }

        /// <summary>
        /// Returns at once while Loading is set, so any caller that raised Loading must clear it
        /// first. The flag is held during the load so that filter events fired meanwhile do
        /// nothing.
        /// </summary>
        public void LoadGridData(bool changeView = true)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new LoadDataDelegate(this.LoadGridData), changeView);

                return;
            }

            if (this.Loading == true)
                return;
            this.Loading = true;
            this.UnreadOnlyEditor.Visible = true;
            this.IncludeArchivedEditor.Visible = true;
            try
            {
                this.GridDataSource.Rows.Clear();

                List<string> types = new List<string>();

                // A patient's inbox always holds both types. Outside patient mode each toggle's
                // tooltip is updated to describe what the next click will do.
                if (this.IsPat)
                {
                    types.Add("sms");
                    types.Add("portal");
                }
                else
                {
                    if (this.SmsTool.Checked)
                    {
                        types.Add("sms");
                        this.SmsTool.SharedProps.ToolTipText= "Hide Text Messages";
                    }
                    else
                    {
                        this.SmsTool.SharedProps.ToolTipText = "Show Text Messages";
                    }
                    if (this.PortalTool.Checked)
                    {
                        types.Add("portal");
                        this.PortalTool.SharedProps.ToolTipText = "Hide Portal Messages";
                    }
                    else
                    {
                        this.PortalTool.SharedProps.ToolTipText = "Show Portal Messages";
                    }
                }

                using (MessageBp bp = new MessageBp(TheUser.ConnectionString))
                {
                    // The day limit applies only while the since editor is enabled; otherwise -1
                    // is passed. Results are ordered newest first.
                    var messages = bp.GetMessages(this.PatientID, SinceEditor.Enabled ? this.Days : -1, true, UnreadOnly, IncludeArchived, types).OrderByDescending(x => x.EntryDate).ToList();

                 
                    // Only inbound messages (Out false) become rows; outbound ones are used only
                    // as replies. The reply shown is the earliest later message whose ParentID is
                    // the row's ID. For example, inbound ID 5 at 09:00 with replies at 10:00 and
                    // 11:00 shows the 10:00 reply.
                    foreach (var m in messages.Where(x => !x.Out))
                    {
                        string reply = "";
                        string replyValue = "";                      
                        var replies = messages.Where(x => x.ParentID == m.ID && x.EntryDate > m.EntryDate).OrderBy(x => x.EntryDate);
                        if (replies.Any())
                        {   
                            reply = $"{replies.First().User} {replies.First().EntryDate.NiceDateTime()}";
                            replyValue = replies.First().MessageText;
                        }

                        // Values must follow GridDataSource's column order. The From column gets
                        // m.Name and the hidden Phone column gets m.From. The preview is the first
                        // 100 characters. Date shows only the time for today's messages and only
                        // the date for older ones.
                        GridDataSource.Rows.Add(new object[]
                        {
                                    m.ID,
                                    m.EntryDate,
                                    m.Name,
                                    m.AcctNo,
                                    m.Type,
                                    m.MessageText.Left(100),
                                    m.MessageText,
                                    reply,
                                    replyValue,
                                    m.Archived,
                                    m.Read,
                                    m.EntryDate.Date == DateTime.Now.Date ? m.EntryDate.NiceTime() : m.EntryDate.NiceDate(),
                                    m.From,
                                    m.PatientID,
                                    m.ParentID
                        });
                    }
                }
                Ultra.SizeGrid(this.MessageGrid);
            }
            catch (Exception ex)
            {
                // The view switch and the Loading reset below still run after an error, so Loading
                // is not left set.
                Methods.DisplayEx(ex, "MessageCenterView.LoadData");
            }
            // Shows the grid but does not change ViewState; callers set it.
            if (changeView)
            {
                if (SmsView != null)
                {
                    SmsView.Visible = false;
                }
                if (PortalView != null)
                {
                    PortalView.Visible = false;
                }
                GridPanel.Visible = true;
            }
            this.Loading = false;
        }

        /// <summary>
        /// On first use the view is created with Days, or 30 days when no since date is set. It is
        /// added to ControlPanel and anchored. Loading is raised while the toolbar and filters
        /// change. The unread and archived filters are hidden for SMS and the since filter is
        /// enabled. RefreshData then loads the view.
        /// </summary>
        public void LoadSms(int id = 0)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new LoadSmsDelegate(this.LoadSms), id);
                return;
            }
            if (this.SmsView == null)
            {
                this.SmsView = new SmsMessageView();
                this.SmsView.Initialize(this.PatientID, Days>=0 ? this.Days : 30, false, TheUser.Location.TwoWaySms);
                this.SmsView.OnRefreshMessages += this.SmsView_OnRefreshMessages;
                this.ControlPanel.Controls.Add(this.SmsView);
                this.SmsView.Height = this.ControlPanel.Height - 10;
                this.SmsView.Anchor = Formatting.AnchorStyleTopBottomLeft();
            }

            this.Loading = true;
            this.GridPanel.Visible = false;
            this.SmsView.Visible = true;
            if (this.PortalView != null)
            {
                this.PortalView.Visible = false;
            }
            this.PortalTool.Checked = false;
            this.SmsTool.Checked = true;
            this.UnreadOnlyEditor.Visible = false;
            this.IncludeArchivedEditor.Visible = false;
            this.SinceEditor.Enabled = true;
            this.Loading = false;
            ViewState = State.Sms;
            RefreshData(id);
        }

        /// <summary>
        /// Passes the child view's refresh on to this control's own subscribers.
        /// </summary>
        private void SmsView_OnRefreshMessages(object sender, EventArgs e)
        {
            if (this.OnRefresh != null)
                OnRefresh(this, new EventArgs());
        }

        /// <summary>
        /// On first creation unread-only is cleared with Loading raised, so no refresh happens.
        /// PortalView is then initialized with the current filters, newThread and msgId. On later
        /// calls the existing view is sent NewThread or LoadData(msgId). The tool ends checked
        /// whatever its prior state was.
        /// </summary>
        public void LoadPortal(bool newThread = false, int msgId = 0)
        {
            bool firstTime = false;
            if (this.PortalView == null)
            {
                firstTime = true;
                Loading = true;
                UnreadOnly = false;
                Loading = false;
                this.PortalView = new PortalMessageListView();
                this.PortalView.Initialize(this.PatientID, this.Days, UnreadOnly, IncludeArchived, newThread, msgId);
                this.ControlPanel.Controls.Add(this.PortalView);
                this.PortalView.Height = this.ControlPanel.Height - 10;
                this.PortalView.Anchor = Formatting.AnchorStyleTopBottomLeft();
            }
            this.GridPanel.Visible = false;
            this.PortalView.Visible = true;
            if (this.SmsView !=null)
            {
                this.SmsView.Visible = false;
            }
            this.PortalTool.Checked = false;
            this.PortalTool.Checked = true;
            this.UnreadOnlyEditor.Visible = true;
            this.IncludeArchivedEditor.Visible = true;
            ViewState = State.Portal;
            if (!firstTime)
            {
                if (newThread)
                {
                    this.PortalView.NewThread();
                }
                else if (msgId > 0)
                {
                    this.PortalView.LoadData(msgId);
                }
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Any non-empty Reason from SendReply is shown to the user. When Value is true, the parent
        /// message is marked read.
        /// </summary>
        private void ReplyToMessage(int patientId, int parentId, MsgType msgType, string message)
        {
            var ret = Methods.SendReply(patientId, parentId, msgType, message);
            if (ret.Reason.Length > 0)
            {
                Methods.DisplayMsg(ret.Reason, "Reply to Message", false);
            }
            if (ret.Value)
            {
                this.TheUser.MessageRead(parentId, patientId, msgType, true);
            }
        }

        /// <summary>
        /// Copies the row's values into the menu because the click handler runs later and reads
        /// only the menu. Reply shows only when the row has no reply, and Unread only for read,
        /// unarchived rows. Archive and Unarchive show alternately, and Patient Menu only outside
        /// patient mode.
        /// </summary>
        private void ShowPopupMenu(UltraGridRow dRow)
        {
            this.PopupMenu.ID = Extensions.GId(dRow);
            this.PopupMenu.SetValue("PatientID", Extensions.GPatientID(dRow));
            this.PopupMenu.SetValue("MsgType", Methods.GetMsgType(Extensions.GString(dRow, "Type")));
            this.PopupMenu.SetValue("Read", Extensions.GBool(dRow, "Read"));
            this.PopupMenu.SetValue("Message", Extensions.GString(dRow, "MessageText"));
            this.PopupMenu.Tools["reply"].SharedProps.Visible = Extensions.GString(dRow, "Reply").Length == 0;
            this.PopupMenu.Tools["read"].SharedProps.Visible = !Extensions.GBool(dRow, "Read");
            this.PopupMenu.Tools["unread"].SharedProps.Visible = Extensions.GBool(dRow, "Read") && !Extensions.GBool(dRow, "Archived");
            this.PopupMenu.Tools["archive"].SharedProps.Visible = !Extensions.GBool(dRow, "Archived");
            this.PopupMenu.Tools["unarchive"].SharedProps.Visible = Extensions.GBool(dRow, "Archived");
            this.PopupMenu.Tools["menu"].SharedProps.Visible = !this.IsPat;
            this.PopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        /// <summary>
        /// Read and unread go through TheUser.MessageRead and leave the grid cells as they are.
        /// Archive and unarchive update the matching grid row in place without reloading.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            switch (key)
            {
                case "reply":
                    this.ReplyToMessage((int)this.PopupMenu.GetValue("PatientID"), this.PopupMenu.ID, (MsgType)this.PopupMenu.GetValue("MsgType"), this.PopupMenu.GetValue("Message").ToString());
                    break;

                case "read":
                    this.MarkRead((MsgType)this.PopupMenu.GetValue("MsgType"), this.PopupMenu.ID, (int)this.PopupMenu.GetValue("PatientID"));
                    break;

                case "unread":
                    this.MarkUnread((MsgType)this.PopupMenu.GetValue("MsgType"), this.PopupMenu.ID, (int)this.PopupMenu.GetValue("PatientID"));
                    break;

                case "archive":
                    // An unread message is marked read before it is archived, and the row's Read
                    // cell is set to match.
                    if (!(bool)this.PopupMenu.GetValue("Read"))
                    {
                        this.MarkRead((MsgType)this.PopupMenu.GetValue("MsgType"), this.PopupMenu.ID, (int)this.PopupMenu.GetValue("PatientID"));
                    }
                    this.Archive((MsgType)this.PopupMenu.GetValue("MsgType"), this.PopupMenu.ID);
                    // Searches only the top-level rows and stops at the first row whose ID
                    // matches.
                    foreach (UltraGridRow dRow in this.MessageGrid.Rows)
                    {
                        if (dRow.GId() == this.PopupMenu.ID)
                        {
                            dRow.Cells["Read"].Value = true;
                            dRow.Cells["Archived"].Value = true;
                            if(!IncludeArchived)
                            {
                                dRow.Hidden= true;

                            }
                            else 
                            {
                                // With archived rows shown, the Date column is widened to at least
                                // 133 so the date fits beside the archive image.
                                if (dRow.Band.Columns["Date"].Width < 133)
                                {
                                    dRow.Band.Columns["Date"].Width = 133;
                                }
                            }
                            break;
                        }
                    }
                    break;

                case "unarchive":
                    // The row is shown again. Its Read cell is left as it was.
                    this.Unarchive((MsgType)this.PopupMenu.GetValue("MsgType"), this.PopupMenu.ID);
                    foreach (UltraGridRow dRow in this.MessageGrid.Rows)
                    {
                        if (dRow.GId() == this.PopupMenu.ID)
                        {
                            dRow.Cells["Archived"].Value = false;
                            dRow.Hidden = false;
                            break;
                        }
                    }
                    break;

                case "menu":
                    this.TheUser.MainPresenter.LoadPatientPopupMenu((int)this.PopupMenu.GetValue("PatientID"), null);
                    break;
            }
        }

        private void MarkRead(MsgType type, int id, int patientId)
        {
            this.TheUser.MessageRead(id, patientId, type, true);
        }

        private void MarkUnread(MsgType type, int id, int patientId)
        {
            this.TheUser.MessageRead(id, patientId, type, false);
        }

        /// <summary>
        /// MsgType.Portal maps to "portal" and every other type to "sms"; Unarchive below uses the
        /// same mapping.
        /// </summary>
        private void Archive(MsgType type, int id)
        {
            using (MessageBp bp = new MessageBp(this.TheUser.ConnectionString))
            {
                bp.UpdateMessageArchived(id, type == MsgType.Portal ? "portal" : "sms", true);
            }
        }

        private void Unarchive(MsgType type, int id)
        {
            using (MessageBp bp = new MessageBp(this.TheUser.ConnectionString))
            {
                bp.UpdateMessageArchived(id, type == MsgType.Portal ? "portal" : "sms", false);
            }
        }

        private bool IsSms(UltraGridRow dRow)
        {
            // Matches "sms" or "text" in any case. Callers treat any other type as portal.
            string type = Extensions.GString(dRow, "Type").ToLower();
            if (type == "sms" || type == "text")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only "text" and "portal" types get an icon. Unread rows have a bold preview. The preview
        /// tooltip shows the full text, the reply tooltip shows the reply text, and archived rows
        /// get an archive image in the Date cell.
        /// </summary>
        private void MessageGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            switch (Extensions.GString(e.Row, "Type").ToLower())
            {
                case "text":
                    e.Row.Cells["Type"].Appearance.Image = Resources.comments_blue;
                    break;

                case "portal":
                    e.Row.Cells["Type"].Appearance.Image = Resources.comments_red;
                    break;
            }
            e.Row.Cells["MessagePreview"].ToolTipText = Extensions.GString(e.Row, "MessageText");
            e.Row.Cells["MessagePreview"].Appearance.FontData.Bold = Extensions.GBool(e.Row, "Read") ? DefaultableBoolean.False : DefaultableBoolean.True;
            e.Row.Cells["Reply"].ToolTipText = Extensions.GString(e.Row, "ReplyValue");
            e.Row.Cells["Date"].Appearance.Image = Extensions.GBool(e.Row, "Archived") ? Resources.archive : null;
        }

        private void MessageGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // Hit-tests the right-click point. Points outside the grid's elements or outside any
            // row are ignored.
            UIElement eleChild = this.MessageGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (eleChild == null)
                return;

            UltraGridRow dRow = (UltraGridRow)eleChild.GetContext(typeof(UltraGridRow));

            if (dRow == null)
                return;
            ShowPopupMenu(dRow);
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "close":
                    // Closes the form that hosts this control.
                    this.ParentForm.Close();
                    break;

                case "refresh":
                    this.ShowWaitCursor();
                    RefreshData();
                    this.ShowDefaultCursor();
                    break;
            }
        }

        private void TbmLeft_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Ignored while Loading is set. In patient mode Loading is held for the whole switch
            // so that Checked changes made below do nothing; the cases clear it or call loaders
            // that manage it themselves.
            if (this.Loading)
                return;
            this.ShowWaitCursor();
            if (this.IsPat)
            {
                this.Loading = true;

            }
            switch (e.Tool.Key)
            {
                case "home":
                    {
                        // Resets every filter to its default: both types on, unread-only on, since
                        // disabled at the current date after saving the day span, and archived
                        // off. Loading is held so none of these changes refreshes, then the grid
                        // loads once.
                        this.SmsTool.Checked = true;
                        this.PortalTool.Checked = true;
                        this.Loading = true;
                        this.UnreadOnlyEditor.Checked = true;
                        if (this.SinceEditor.DateFrom.HasValue)
                        {
                            this.LastDaysValue = this.Days;
                        }
                        this.SinceEditor.DateSingleValue = DateSingleValue.CurrentDate;
                        this.SinceEditor.Enabled = false;
                        this.IncludeArchivedEditor.Checked = false;
                        this.IncludeArchivedEditor.Enabled = false;
                        this.Loading = false;
                        LoadGridData(true);
                    }
                    break;

                case "inbox":
                    {
                        // When the inbox is already showing, the tool is only re-checked so its
                        // button stays pressed.
                        if (this.ViewState == State.Home)
                        {
                            this.InboxTool.Checked = true;
                            break;
                        }
                        ViewState = State.Home;
                        this.InboxTool.Checked = true;
                        this.SmsTool.Checked = false;
                        this.PortalTool.Checked = false;
                        this.Loading = false;
                        LoadGridData(true);
                    }
                    break;

                case "sms":
                    // In patient mode the tool switches to the SMS view unless it is already
                    // showing. Outside patient mode it is a type filter, and the grid reloads with
                    // the tool's new Checked state.
                    if (this.IsPat)
                    {
                        if(ViewState == State.Sms)
                        {
                            SmsTool.Checked = true;
                        }
                        else
                        {
                        ViewState = State.Sms;
                        this.InboxTool.Checked = false;
                        this.SmsTool.Checked = true;
                        this.PortalTool.Checked = false;
                            LoadSms();
                        }                  
                    }
                    else
                    {
                        LoadGridData(true);
                    }
                    break;

                case "portal":
                    // Follows the same pattern as the sms case, for the portal view.
                    if (this.IsPat)
                    {
                        if (ViewState == State.Portal)
                        {
                            PortalTool.Checked = true;
                        }
                        else
                        {
                            ViewState = State.Portal;
                            this.InboxTool.Checked = false;
                            this.SmsTool.Checked = false;
                            this.PortalTool.Checked = true;
                            LoadPortal();
                        }
                    }
                    else
                    {
                        LoadGridData(true);
                    }
                    break;

            }

            if (this.IsPat)
            {
                this.Loading = false;
            }
            this.ShowDefaultCursor();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            this.HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void UnreadOnlyEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Loading)
                return;
            this.ShowWaitCursor();
            // Clearing unread-only enables the since filter, defaulting it to the last 7 days when
            // empty, and enables include-archived before refreshing. Checking unread-only saves
            // the day span and disables both filters.
            if(UnreadOnly == false)
            { 
                SinceEditor.Enabled = true;
                if (!SinceEditor.DateFrom.HasValue)
                {
                    SinceEditor.DateSingleValue = DateSingleValue.Last7Days;                    
                }
                IncludeArchivedEditor.Enabled = true;
                RefreshData(0);                
            }
            else 
            {
                Loading = true;
                if (SinceEditor.DateFrom.HasValue)
                {
                    LastDaysValue = this.Days;
                }                
                SinceEditor.Enabled = false;
                Loading = false;
                IncludeArchivedEditor.Enabled = false;
                // Unchecking include-archived fires its own handler, which refreshes, so
                // RefreshData is called here only when it was already unchecked.
                if (IncludeArchived)
                {
                    IncludeArchivedEditor.Checked = false;
                }
                else
                {
                    RefreshData(0);
                }
            }
            this.ShowDefaultCursor();
        }

        private void SinceEditor_DateChanged(object sender, EventArgs e)
        {
            if (this.Loading)
                return;
            this.ShowWaitCursor();
            RefreshData(0);
            this.ShowDefaultCursor();
        }

        private void IncludeArchivedEditor_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Unlike the other filter handlers, this one does not check Loading. Checking it while
            // unread-only is on clears unread-only, and that handler does the refresh; otherwise
            // this handler refreshes directly.
            if (IncludeArchived && UnreadOnly)
            {
                UnreadOnlyEditor.Checked= false;
            }
            else 
            {
                RefreshData(0);
            }            
            this.ShowDefaultCursor();
        }

        #endregion Private Methods

        private void MessageSearchBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // Applies the search text to whichever view ViewState names.
            if (ViewState == State.Home)
            {
                Ultra.FilterGrid(MessageGrid, e.Value);
            }
            else if (ViewState == State.Sms)
            {
                SmsView.Filter(e.Value);
            }
            else if (ViewState == State.Portal)
            {
                PortalView.Filter(e.Value);
            }
        }

        private void MessageGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Double-clicking any cell outside Reply opens the message. In patient mode it
            // switches to the SMS view or to the portal view at this row's ID. Otherwise the main
            // presenter opens the row's patient with the matching type and the row's ParentID.
            if (e.Cell.Column.Key != "Reply")
            {
                if (this.IsPat)
                {
                    if (IsSms(e.Cell.Row))
                    {
                        ViewState = State.Sms;
                        this.InboxTool.Checked = false;
                        this.SmsTool.Checked = true;
                        this.PortalTool.Checked = false;
                        LoadSms(0);
                    }
                    else
                    {
                        ViewState = State.Portal;
                        this.InboxTool.Checked = false;
                        this.SmsTool.Checked = false;
                        this.PortalTool.Checked = true;
                        LoadPortal(false, e.Cell.Row.GId());
                    }                   
                }
                else
                {
                    TheUser.MainPresenter.LoadMessages(e.Cell.Row.GPatientID(), IsSms(e.Cell.Row), !IsSms(e.Cell.Row), false, e.Cell.Row.GInt("ParentID"));
                }   
            }
            else
            if (e.Cell.Value.ToString().Length > 0)
            {
                Methods.DisplayMsg(e.Cell.Row.GString("ReplyValue"), "Reply from " + e.Cell.Value.ToString(), false);
            }
            else
            {
                try
                {
                    ReplyToMessage(e.Cell.Row.GPatientID(), e.Cell.Row.GId(), IsSms(e.Cell.Row) ? MsgType.Text : MsgType.Portal, e.Cell.Row.GString("MessagePreview")); 
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx(ex, "MessageCenterView.Reply");
                }
            }
        }
    }
}
