/*
 * Hosts one patient visit inside a parent form. Initialize hands it the visit data and the doctor
 * and starts a background load; when that ends, DataLoaded fills the toolbar captions, the
 * earlier-visits menu and the side menu indicators, and places either a visit summary or a
 * non-visit summary in SummaryPanel. Each secondary screen (super bill, report, therapy time, exam
 * document, earlier visit, vitals and others) goes into FillPanel through DisplayControl and
 * leaves through CloseControl, which also puts back the parent form's title. Signing runs through
 * the report viewer (SignReport, then SaveReport) or the super bill (SuperBill_Sign, then
 * ContinueQuickSign); both may stop at the therapy time editor before writing the document,
 * therapy log, charge group and completion. Messaging-center messages for this location, case and
 * visit date are routed into the summary, and results leave only through the events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using ControlEventArgs = ZendeTor.ControlEventArgs;
using Infragistics.Win.Misc;
using NorroTra.Modules.EhrData;
using NorroTra.Modules.Html;
using NorroTra.Modules.Search;
using CydeVo;
using NorroTra.Modules.Problem;
using NorroTra.Modules.Therapy;
using NorroTra.Modules.Document;
using NorroTra.Modules.EhrPortal;
using Infragistics.Win;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Login;
using NorroTra.Modules.SupportTools;
using NorroTra.Modules.Shi;
using NorroTra.Model;
using CydeVo.Model;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitView : UserControl, IVisitView
    {
        /// <summary>
        /// Summary for a regular visit, created in InitializeSummaryView. It stays null when
        /// Vd.NoVisit is set, and most message handling returns early in that case.
        /// </summary>
        private VisitSummaryView SummaryView;
        /// <summary>
        /// Summary for a non-visit encounter, created in DataLoaded when Vd.NoVisit is set. The
        /// treatment plan helpers choose between this and SummaryView using that same flag.
        /// </summary>
        private NonVisitSummaryView NonVisitView;
        /// <summary>
        /// The open super bill screen. LoadSuperBill disposes any earlier instance before it builds
        /// a new one, and Dispose unhooks the events wired there.
        /// </summary>
        private SuperBillView SuperBill;
        /// <summary>
        /// Report viewer built by LoadReport and replaced on each call; VisitHtml_OnSign also
        /// reassigns it from the event sender. The exam document uses a separate viewer that is not
        /// kept here.
        /// </summary>
        private VisitHtmlViewer HtmlViewer;
        /// <summary>
        /// Case history presenter. LoadPortal disposes any earlier one before it makes a new one.
        /// </summary>
        private PortalPresenter MyPortalPresenter;
        /// <summary>
        /// The room, billing and report tools are fetched once in the constructor, because that is
        /// the only place readonly fields can be set. Captions and indicator images then change
        /// without a lookup by key.
        /// </summary>
        private readonly ButtonTool RoomTool;
        private readonly ButtonTool BillingTool;
        private readonly ButtonTool ReportTool;
        /// <summary>
        /// Popup of system-user actions. LoadStatus clears it and fills it again on each call, so
        /// its items always match the latest visit status.
        /// </summary>
        private PopupMenuTool VisitTools;
        /// <summary>
        /// Therapy time editor, created by SignReport or SignTherapyLog. While it is not disposed,
        /// therapy log messages push the refreshed log into it.
        /// </summary>
        private TimeRangeView TimeRangeEditor;
        /// <summary>
        /// Created on first use by InitializeShi and reused after that; Dispose releases it.
        /// </summary>
        private ShiPresenter Shi;
        /// <summary>
        /// Filled by reference in LoadRoom. Room selection in the toolbar does anything only when
        /// this is above 0.
        /// </summary>
        private int AppointID;

        /// <summary>
        /// Raised in DataLoaded with Vd.Title once the load has succeeded.
        /// </summary>
        public event EventHandler<TextEventArgs> OnHasTitle;
        /// <summary>
        /// Raised whenever the host should leave this view: after a save completes, on "Return to",
        /// from the super bill's dashboard action and after a delete.
        /// </summary>
        public event EventHandler OnComplete;
        public event EventHandler<VisitEventArgs> OnVisitComplete;
        public event EventHandler<IntEventArgs> OnVisitDeleted;
        public event EventHandler<ControlEventArgs> OnShowMdiForm;
        public event EventHandler<IdEventArgs> OnShowPatientInfo;
        public event EventHandler<IdEventArgs> OnShowPatientMenu;
        public event EventHandler<IdEventArgs> OnLoadVisit;
        public event EventHandler<FormEventArgs> OnLoadForm;
        public event EventHandler<IdEventArgs> OnNewDefaultCase;

        /// <summary>
        /// Builds the designer controls, styles both toolbar managers and caches the three tools
        /// that later code changes. The visit itself is not known until Initialize runs.
        /// </summary>
        public VisitView()
        {
            InitializeComponent();
            // The status label fills the control while loading. RunWorkerCompleted hides it on
            // success, or replaces its text on failure.
            StatusLabel.Dock = DockStyle.Fill;

            // Created before anything can add to it. HideToolsForNonVisit adds keys and Enable
            // reads them.
            HiddenTools = new List<string>();

            TbmReturn.FormatToolbarManager();
            TbmMain.FormatToolbarManager();

            TbmMain.SetToolImage("stack", Images.Fa.ArrowLeft);
            // The refresh and patient-menu tools show an icon only, so their designer captions are
            // cleared.
            TbmMain.SetToolCaption("refresh", "");
            TbmMain.SetToolImage("refresh", Images.Fa.Refresh);
            TbmMain.SetToolCaption("ptmenu", "");
            TbmMain.SetToolImage("ptmenu", "wand");

            RoomTool = TbmMain.GetButtonTool("room");
            BillingTool = TbmMain.GetButtonTool("billing");
            ReportTool = TbmMain.GetButtonTool("report");
            TbmMain.SetToolImage("billing", Images.Fa.Calculator);
            TbmMain.SetToolImage("report", Images.Fa.FileReport);

            // Styles the badge that DataLoaded sets to "!" when the newest earlier visit belongs
            // to another facility.
            var badge = TbmMain.Tools["last_visit"].SharedProps.NotificationBadgeSettings;
            badge.Appearance.FontData.SizeInPoints = 10;
            badge.Appearance.FontData.Name = "Calibri";
        }

        /// <summary>
        /// Entry point, and it must run before the control is used. It stores the data, sets tool
        /// visibility, collapses the menu, disables the toolbar and starts the background load;
        /// everything else waits for RunWorkerCompleted. A second call while the worker is still
        /// busy makes RunWorkerAsync throw InvalidOperationException.
        /// </summary>
        public void Initialize(IVisitData vd, int doctorId, string returnTo = "")
        {
            Vd = vd;
            Doc = Db.GetDoctor(doctorId);
            // An empty returnTo keeps the designer caption "Return to Dashboard". A value such as
            // "Schedule" gives "Return to Schedule". A null value throws when Length is read.
            if (returnTo.Length > 0) TbmMain.SetToolCaption("stack", "Return to " + returnTo);

            VisitTools = (PopupMenuTool) TbmMain.Tools["visit_tools"];
            // First pass at visibility. LoadStatus decides again from Db.SystemUser and from
            // whether any items were added.
            VisitTools.SharedProps.Visible = TheUser.SysUser;

            // ShowRoom also controls whether LoadRoom queries a room.
            ShowRoom = Db.CheckSysParm("ShowRoom");
            RoomTool.SharedProps.Visible = ShowRoom;

            // The menu is collapsed before the SHI buttons are hidden. With MenuExpanded false,
            // HideMenuButton only records the names, and ExpandMenu later skips them.
            CollapseMenu();
            if (Db.CheckFeature("SHI"))
            {
                ShiScoreButton.Appearance.Image = Methods.GetAppImage(Images.Fa.HeartPulse);
            }
            else
            {
                HideMenuButton(ShiButton);
                HideMenuButton(ShiScoreButton);
            }

            FillPanel.Visible = false;
            FillPanel.Dock = DockStyle.Fill;
            ReturnPanel.Visible = false;

            // Wait cursor and hidden tools stay in place until RunWorkerCompleted. Enable(false)
            // hides every toolbar tool and the menu button, so nothing can be clicked against
            // half-loaded data.
            this.ShowWaitCursor();
            Enable(false);

            BgwLoadData.RunWorkerAsync();
        }

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Set once by Initialize. Db, VisitID, VisitDate, PatientID and PatientCaseID all read
        /// through it, so ChangeVisitDate's write to Vd.VisitDate changes what VisitDate returns.
        /// </summary>
        private IVisitData Vd { get; set; }
        private IEhrDataAccess Db => Vd.Db;
        private Doctor Doc { get; set; }
        private bool ShowRoom { get; set; }
        /// <summary>
        /// Set by SuperBill_Sign. Once true, the therapy editor's save and send-to-therapy handlers
        /// go to ContinueQuickSign instead of SaveReport.
        /// </summary>
        private bool QuickSign { get; set; }
        private List<string> HiddenTools { get; set; }
        /// <summary>
        /// HideMenuButton and ShowMenuButton touch a button's Visible only while this is true;
        /// otherwise ExpandMenu applies their list later.
        /// </summary>
        private bool MenuExpanded { get; set; }
        /// <summary>
        /// Names of menu buttons that ExpandMenu must leave hidden. It is created on demand, and
        /// ExpandMenu treats null as an empty list.
        /// </summary>
        private List<string> HiddenMenuButtons { get; set; }
        private int VisitID => Vd.VisitID;
        private DateTime VisitDate => Vd.VisitDate;
        private int PatientID => Vd.PatientID;
        private int PatientCaseID => Vd.PatientCaseID;
        /// <summary>
        /// The control currently shown in FillPanel. CloseControl closes, disposes and clears it.
        /// </summary>
        private ICtrlView CtrlView { get; set; }
        /// <summary>
        /// Parent form text captured by DisplayControl before it appends " - " and the screen
        /// title; CloseControl and the complete handlers write it back.
        /// </summary>
        private string Title { get; set; }
        /// <summary>
        /// Reused across signing attempts. SignReport and ContinueQuickSign overwrite its value and
        /// signature, and SaveReport and TimeRange_OnSave read it.
        /// </summary>
        private CydeVo.Model.Document Document { get; set; }
        /// <summary>
        /// Initials typed into the therapy time editor. They are copied into the therapy log's
        /// SignText whenever a new editor opens.
        /// </summary>
        private string Initials { get; set; }
        /// <summary>
        /// ID of the stored exam document (document type 3), or 0 if none. LoadExamDocument sets
        /// it, and ExamHtml_OnSign inserts a document when it is 0.
        /// </summary>
        private int ExamDocumentID { get; set; }

        /// <summary>
        /// Filters every message before it acts: disposed control or summary, a different location,
        /// this application's own API messages, another case, and another date. Each message type
        /// is then handled in its own try block, so a failure is logged under that type's name.
        /// </summary>
        private void MessagingCenter_HasMessage(object sender, MessageEventArgs e)
        {
            if (IsDisposed) return;
            if (SummaryView != null && SummaryView.IsDisposed) return;
            if (e.LocationID != Db.LocationID) return;
            // Only API-sourced messages are checked against this application's identity; messages
            // from other sources pass even when the identity matches.
            if (e.AppIdentity != null && e.MessageSource == MessageSource.Api)
            {
                if (e.AppIdentity.Value == Db.AppIdentity) return;
            }

            if (e.PatientCaseID != PatientCaseID) return;
            // GoalsUpdated passes whatever its date. Every other type needs a date equal to
            // VisitDate, so a message with a null date, or dated the day after the visit, is
            // dropped.
            if (e.MessageType != MessageType.GoalsUpdated)
            {
                if (e.Date == null || e.Date.Value != VisitDate) return;
            }

            try
            {
                // Handled before the summary null check, because it only reloads Vd's data and
                // LoadOrtho checks SummaryView itself.
                if (e.MessageType == MessageType.HsmsUpdated)
                {
                    Vd.RefreshHsms();
                    LoadOrtho();
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.HsmsUpdated", e1);
            }

            // Every type below writes into SummaryView, so non-visit views and a disposed summary
            // stop here.
            if (SummaryView == null || SummaryView.IsDisposed) return;

            try
            {
                if (e.MessageType == MessageType.ModalityDoNotBill)
                {
                    // The payload must be a non-empty JSON text holding an ID and a flag. Null or
                    // empty text is ignored, and text that cannot be parsed throws into the catch.
                    if (e.Payload == null) return;
                    if (e.Payload.ToString().Length == 0) return;
                    IdAndBool d = JsonHelpers.CreateFromJsonString<IdAndBool>(e.Payload.ToString());
                    SummaryView.ModalityDoNotBill(d.ID, d.Value);
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ModalityDoNotBill", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ModalityPerformed)
                {
                    if (e.Payload == null) return;
                    if (e.Payload.ToString().Length == 0) return;
                    IdAndBool d = JsonHelpers.CreateFromJsonString<IdAndBool>(e.Payload.ToString());
                    SummaryView.ModalityPerformed(d.ID, d.Value);
                    return;
                }

            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ModalityPerformed", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ModalityPerformedAll)
                {
                    // Direct unboxing cast. A payload that is not a boxed bool throws
                    // InvalidCastException, which the catch logs.
                    bool d = (bool) e.Payload;
                    SummaryView.ModalityPerformedAll(d);
                    return;
                }

            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ModalityPerformedAll", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ExercisePerformed)
                {
                    if (e.Payload == null) return;
                    if (e.Payload.ToString().Length == 0) return;
                    IdAndBool d = JsonHelpers.CreateFromJsonString<IdAndBool>(e.Payload.ToString());
                    SummaryView.ExercisePerformed(d.ID, d.Value);
                    return;
                }

            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ExercisePerformed", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ExercisePerformedAll)
                {
                    bool d = (bool) e.Payload;
                    SummaryView.ExercisePerformedAll(d);
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ExercisePerformedAll", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ModalityDeleted)
                {
                    SummaryView.ModalityDeleted(e.ID);
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ModalityDeleted", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ExerciseDeleted)
                {
                    SummaryView.ExerciseDeleted(e.ID);
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ExerciseDeleted", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ExerciseCleared)
                {
                    SummaryView.ExerciseCleared();
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ExerciseCleared", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ModalityUpdated)
                {
                    // The record is taken from the JSON payload when one is present; otherwise it
                    // is fetched by e.ID when that is positive. If neither gives a record, the
                    // summary is left unchanged.
                    VisitModality a = null;
                    if (e.Payload != null)
                    {
                        a = JsonHelpers.CreateFromJsonString<VisitModality>(e.Payload.ToString());
                    }
                    else
                    {
                        if (e.ID > 0) a = Db.GetVisitModality(e.ID);
                    }

                    if (a != null)
                    {
                        SummaryView.ModalityUpdated(a);
                    }
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ModalityUpdated", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ExerciseUpdated)
                {
                    VisitRx a = null;
                    if (e.Payload != null)
                    {
                        a = JsonHelpers.CreateFromJsonString<VisitRx>(e.Payload.ToString());
                    }
                    else
                    {
                        if (e.ID > 0) a = Db.GetVisitRx(e.ID);
                    }

                    if (a != null)
                    {
                        SummaryView.ExerciseUpdated(a);
                    }
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ExerciseUpdated", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ModalityAdded)
                {
                    VisitModality a = null;
                    if (e.Payload != null)
                    {
                        a = JsonHelpers.CreateFromJsonString<VisitModality>(e.Payload.ToString());
                    }
                    else
                    {
                        if (e.ID > 0) a = Db.GetVisitModality(e.ID);
                    }

                    if (a != null)
                    {
                        SummaryView.ModalityAdded(a);
                    }
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ModalityAdded", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ExerciseAdded)
                {
                    VisitRx a = null;
                    if (e.Payload != null)
                    {
                        a = JsonHelpers.CreateFromJsonString<VisitRx>(e.Payload.ToString());
                    }
                    else
                    {
                        if (e.ID > 0) a = Db.GetVisitRx(e.ID);
                    }

                    if (a != null)
                    {
                        SummaryView.ExerciseAdded(a);
                    }
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ExerciseAdded", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ExTimeUpdated)
                {
                    if (e.Payload == null) return;
                    // Convert.ToInt32 takes a number or numeric text. "25" becomes 25, and other
                    // text throws FormatException into the catch.
                    var exTime = Convert.ToInt32(e.Payload);
                    SummaryView.ExTimeUpdated(exTime);
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ExTimeUpdated", e1);
            }

            try
            {
                if (e.MessageType == MessageType.GroupExUpdated)
                {
                    if (e.Payload == null) return;
                    var groupEx = Convert.ToBoolean(e.Payload);
                    SummaryView.GroupExUpdated(groupEx);
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.GroupExUpdated", e1);
            }

            try
            {
                if (e.MessageType == MessageType.ExNotesUpdated)
                {
                    if (e.Payload == null) return;
                    var exNotes = Convert.ToString(e.Payload);
                    SummaryView.ExNotesUpdated(exNotes);
                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ExNotesUpdated", e1);
            }

            try
            {
                if (e.MessageType == MessageType.TherapyLogNotes)
                {
                    // The notes text goes to the summary. The time editor is refreshed from
                    // Vd.TherapyLog, not from the payload.
                    if (e.Payload == null) return;
                    var notes = Convert.ToString(e.Payload);
                    SummaryView.TherapyLogNotesUpdated(notes);
                    if (TimeRangeEditor != null && !TimeRangeEditor.IsDisposed)
                    {
                        TimeRangeEditor.TherapyLogRefreshed(Vd.TherapyLog);
                    }

                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.ExNotesUpdated", e1);
            }

            try
            {
                if (e.MessageType == MessageType.TherapyLogClockOp)
                {
                    // Clock operations change the log's times, so the summary log and any open
                    // time editor are refreshed.
                    SummaryView.RefreshTherapyLog();
                    if (TimeRangeEditor != null && !TimeRangeEditor.IsDisposed)
                    {
                        TimeRangeEditor.TherapyLogRefreshed(Vd.TherapyLog);
                    }

                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.TherapyLogClockOp", e1);
            }

            try
            {
                // A completed log also reloads modalities and exercises, since completion can
                // change what is shown for each of them.
                if (e.MessageType == MessageType.TherapyLogComplete)
                {
                    SummaryView.RefreshTherapyLog();
                    SummaryView.LoadModalities();
                    SummaryView.LoadExercises();
                    if (TimeRangeEditor != null && !TimeRangeEditor.IsDisposed)
                    {
                        TimeRangeEditor.TherapyLogRefreshed(Vd.TherapyLog);
                    }

                    return;
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.TherapyLogComplete", e1);
            }

            try
            {
                if (e.MessageType == MessageType.GoalsUpdated)
                {
                    // Goals are reloaded into Vd first, then the assessment section is redrawn.
                    Vd.LoadGoals();
                    SummaryView.LoadAssessment();
                }
            }
            catch (Exception e1)
            {
                Methods.LogError("VisitView.Messaging.GoalsUpdated", e1);
            }
        }

        /// <summary>
        /// Can be called from the worker thread. Invoke re-enters this method on the UI thread,
        /// which owns the label, and the call there sets the text.
        /// </summary>
        private void DisplayStatus(string msg)
        {
            if (StatusLabel.InvokeRequired)
            {
                StatusLabel.Invoke(new DisplayStatusDelegate(DisplayStatus), new object[] { msg });
                return;
            }

            StatusLabel.Text = msg;
        }

        /// <summary>
        /// False hides every tool. True shows each tool unless its key is in HiddenTools, so after
        /// loading a tool stays hidden only if its key is in that list.
        /// </summary>
        private void Enable(bool value)
        {
            foreach (ToolBase b in TbmMain.Tools)
            {
                if (value == false)
                {
                    b.SharedProps.Visible = false;
                }
                else
                {
                    b.SharedProps.Visible = !HiddenTools.Contains(b.Key);
                }
            }

            MenuButton.Visible = value;
        }

        /// <summary>
        /// Records the name so ExpandMenu leaves the button hidden. While collapsed, the button is
        /// already hidden and only the record changes.
        /// </summary>
        private void HideMenuButton(UltraButton btn)
        {
            if (HiddenMenuButtons == null) HiddenMenuButtons = new List<string>();
            HiddenMenuButtons.Add(btn.Name);
            if (MenuExpanded)
            {
                btn.Visible = false;
            }
        }

        /// <summary>
        /// Takes the name off the hidden list. While collapsed, the button appears at the next
        /// ExpandMenu.
        /// </summary>
        private void ShowMenuButton(UltraButton btn)
        {
            if (HiddenMenuButtons == null) HiddenMenuButtons = new List<string>();
            if (HiddenMenuButtons.Contains(btn.Name)) HiddenMenuButtons.Remove(btn.Name);
            if (MenuExpanded)
            {
                btn.Visible = true;
            }
        }

        /// <summary>
        /// Right chevron and "Hide Menu" when expanded, left chevron and "Display Menu" when
        /// collapsed.
        /// </summary>
        private void SetMenuButton()
        {
            MenuButton.Appearance.Image = MenuExpanded ? Methods.GetAppImage(Images.Fa.ChevronRight) : Methods.GetAppImage(Images.Fa.ChevronLeft);
            Formatting.SetTooltip(ToolTipMgr, MenuButton, MenuExpanded ? "Hide Menu" : "Display Menu");
        }

        /// <summary>
        /// Hides every menu control except MenuButton, whatever the hidden list says, and narrows
        /// the panel to 36 pixels.
        /// </summary>
        private void CollapseMenu()
        {
            foreach (Control c in MenuPanel.ClientArea.Controls)
            {
                if (c.Name != "MenuButton")
                {
                    c.Visible = false;
                }
            }

            MenuPanel.Invalidate();
            MenuPanel.Width = 36;
            MenuExpanded = false;
            SetMenuButton();
        }

        /// <summary>
        /// Shows each control whose name is not in HiddenMenuButtons (all of them when the list is
        /// null) and widens the panel to 200 pixels, the designer width.
        /// </summary>
        private void ExpandMenu()
        {
            foreach (Control c in MenuPanel.ClientArea.Controls)
            {
                if (HiddenMenuButtons == null || !HiddenMenuButtons.Contains(c.Name))
                {
                    c.Visible = true;
                }
            }

            MenuPanel.Invalidate();
            MenuPanel.Width = 200;
            MenuExpanded = true;
            SetMenuButton();
        }

        /// <summary>
        /// Runs on the UI thread after a successful background load and before Enable(true). It
        /// fills captions, menus, summaries and indicators from Vd, then subscribes to messages.
        /// </summary>
        private void DataLoaded()
        {
            OnHasTitle?.Invoke(this, new TextEventArgs(Vd.Title));

            // A visit with no treating provider takes this view's doctor, when one was found.
            if (Vd.TreatProvID <= 0 && Doc != null &&  Doc.ID > 0)
            {
                Vd.TreatProvID = Doc.ID;
            }

            if (Vd.NoVisit)
            {
                // Non-visit encounters hide the date tool for two listed types and use "Encounter
                // Date" wording; regular visits use "Visit Date".
                TbmMain.SetToolVisible("date",
                    !new List<string> {"X-ray Report", "Treatment Plan"}.Contains(Vd.NonVisitType));
                TbmMain.SetToolCaption("date", "Encounter Date: " + Vd.VisitDate.NiceDate());
            }
            else
            {
                TbmMain.SetToolCaption("date", "Visit Date: " + Vd.VisitDate.NiceDate());
            }

            if (Vd.NextAppt != null)
            {
                TbmMain.SetToolCaption("next_appt", "Next Appt: " + Vd.NextAppt.Value.NiceDate());
            }
            else
            {
                TbmMain.SetToolCaption("next_appt", "Next Appt: not found");
            }

            LoadRoom();

            // The "Last Visit" caption uses list[0]'s date, so the first row returned is treated
            // as the most recent earlier visit.
            List<VisitLess> list = Db.GetPreviousVisits(PatientID, PatientCaseID, VisitDate);

            if (list.Count > 0)
            {
                TbmMain.SetToolCaption("last_visit", "Last Visit (" + list[0].VisitDate.NiceDate() + ")");
                var i = 0;
                // True when any earlier visit belongs to a facility other than the current
                // location. Each entry's facility is then looked up in the user's databases, and
                // entries with no matching database are skipped.
                var isNotOnLayerfm = list.Any(x => x.FacilityID != MyLoc.ID);
                foreach (VisitLess vv in list)
                {
                    // i counts entries examined, skipped ones included, so the loop stops after
                    // the fifth examined entry. The "!" badge is set only when the first examined
                    // entry is at another facility.
                    i += 1;
                    var location = "";
                    if (isNotOnLayerfm)
                    {
                        var dbs = TheUser.Databases.Where(x => x.ID == vv.FacilityID);
                        if (!dbs.Any()) continue;
                        location = dbs.First().Location;
                        if (i == 1 && vv.FacilityID != MyLoc.ID)
                        {
                            TbmMain.Tools["last_visit"].SharedProps.NotificationBadgeText = "!";
                        }
                    }

                    // The key packs the facility ID (0 when every visit is local), the visit ID
                    // and the date text, and HandleMainToolbarClick reads them back. The caption
                    // uses VisitCode, or VisitType when the code is empty, adds " at " and the
                    // location only for lists with other facilities, then " on " and the date.
                    Ultra.AddToolbarMenuButton((PopupMenuTool) TbmMain.Tools["last_visit"],
                        string.Format("prev_visit_{0}_{1}_{2}", isNotOnLayerfm ? vv.FacilityID : 0, vv.ID,
                            vv.VisitDate.NiceDate()),
                        (vv.VisitCode == ""
                            ? vv.VisitType
                            : vv.VisitCode) + (location.Length == 0 ? "" : " at " + location) + " on " +
                        vv.VisitDate.NiceDate(), null);
                    if (i == 5)
                    {
                        break;
                    }
                }
            }
            else
            {
                TbmMain.SetToolVisible("last_visit", false);
            }

            // Non-visit path: previous-visit data does not apply, and NonVisitSummaryView fills
            // the summary panel instead.
            if (Vd.NoVisit)
            {
                TbmMain.SetToolVisible("prev_data", false);

                NonVisitView = new NonVisitSummaryView();
                NonVisitView.Initialize(Vd);
                SummaryPanel.Controls.Add(NonVisitView);
                NonVisitView.Dock = DockStyle.Fill;
                SummaryPanel.Dock = DockStyle.Fill;
                DisplaySummary();
                // Dispose unhooks these three handlers.
                NonVisitView.OnTreatmentPlanUpdated += NonVisitSummary_TpUpdated;
                NonVisitView.OnLoadReport += NonVisitSummary_LoadReport;
                NonVisitView.OnComplete += NonVisitView_OnComplete;
            }
            else
            {
                InitializeSummaryView();
            }

            // Must run after the summary exists, because LoadTpButton writes its indicator and
            // tooltip into whichever summary matches Vd.NoVisit.
            LoadTpButton();

            // Green light when key values text is present, with the full text as the tooltip.
            if (Vd.KeyValues.Length > 0)
            {
                KeyValuesButton.ShowGreenLight();
            }
            else
            {
                KeyValuesButton.HideIndicator();
            }

            ToolTipMgr.GetUltraToolTip(KeyValuesButton).ToolTipText = Vd.KeyValues;
            LoadStatus();
            HistoryButtonVisible();
            // Delete is withdrawn for a visit with no saved ID or one already complete. The menu
            // is collapsed at this point, so only the name is recorded.
            if (Vd.VisitID <= 0 || Vd.GetVisitStatus().Complete)
            {
                HideMenuButton(DeleteButton);
            }

            LoadVitals();
            // Exam visits that are not NP, and whose ExamInitialized value does not pass
            // CheckVisitValue, open the previous-visit data screen at once. ExamData_Continue
            // later sets that value to "True".
            if (!Vd.IsNP && Vd.Exam && !Vd.CheckVisitValue("ExamInitialized"))
            {
                LoadPrevVisitData();
            }

            // Subscribing last means messages are handled only once the summary is built. Dispose
            // removes the subscription.
            Db.UserData.MessagingCenter.OnHasMessage += MessagingCenter_HasMessage;
        }

        /// <summary>
        /// Sets the billing and report lights, rebuilds the system-user popup and refreshes two
        /// menu buttons. refresh is passed to GetVisitStatus; callers pass true after changing
        /// charges or visit state.
        /// </summary>
        private void LoadStatus(bool refresh = false)
        {
            var vs = Vd.GetVisitStatus(refresh);
            // Non-visit encounters mark billing and prev_data as hidden. Wellness visits with a
            // charge group get a green billing light. Any other visit is green only once diagnoses
            // are complete.
            if (Vd.NoVisit)
            {
                HideToolsForNonVisit();
            }
            else if (Vd.Wellness && vs.ChargeGroupID > 0)
            {
                ShowBillingGreenLight(true);
            }
            else
            {
                if (vs.DiagsComplete)
                {
                    ShowBillingGreenLight(true);
                }
                else
                {
                    ShowBillingGreenLight(false);
                }
            }

            ShowReportGreenLight(vs.DocumentSigned);

            if (Db.SystemUser)
            {
                // Rebuilt from scratch so stale actions vanish. Roll-backs appear for processed
                // case histories, "Visit Incomplete" for complete visits, "Delete Report" when a
                // document exists, and the charge actions when a charge group exists.
                // HandleMainToolbarClick acts on these keys.
                VisitTools.Tools.Clear();
                Ultra.AddToolbarMenuButton(VisitTools, "data", "View Visit Data");
                if (Vd.IsNPorRA && Vd.CaseHistoryProcessed)
                {
                    Ultra.AddToolbarMenuButton(VisitTools, "portal_incomplete", "Roll Back Case History");
                }
                else
                {
                    if (Vd.CaseHistoryUpdate && Vd.CaseHistoryProcessed)
                    {
                        Ultra.AddToolbarMenuButton(VisitTools, "portal_incomplete", "Roll Back New Complaint");
                    }
                }

                if (Vd.Complete)
                {
                    Ultra.AddToolbarMenuButton(VisitTools, "visit_incomplete", "Visit Incomplete");
                }

                if (Vd.DocumentID > 0)
                {
                    Ultra.AddToolbarMenuButton(VisitTools, "delete_report", "Delete Report");
                }

                if (vs.ChargeGroupID > 0)
                {
                    if (vs.ChargeGroupComplete)
                    {
                        Ultra.AddToolbarMenuButton(VisitTools, "charges_incomplete", "Charges Incomplete");
                    }

                    Ultra.AddToolbarMenuButton(VisitTools, "delete_charges", "Delete Charges");
                }

                // "data" is always added on this branch, so the popup is shown for system users.
                VisitTools.SharedProps.Visible = VisitTools.Tools.Count > 0;
            }
            else
            {
                VisitTools.SharedProps.Visible = false;
            }

            XrayButtonVisible();
            ChangeCaseButtonVisible();
        }

        private void ChangeCaseButtonVisible()
        {
            // Case change is offered only while the visit is not complete.
            if (!Vd.Complete)
            {
                ShowMenuButton(ChangeCaseButton);
            }
            else
            {
                HideMenuButton(ChangeCaseButton);
            }
        }

        private void HistoryButtonVisible()
        {
            // Case history is reachable only when a portal record exists; HistoryButton_Click
            // checks the same ID again.
            if (Vd.LastPortalID > 0)
            {
                ShowMenuButton(HistoryButton);
            }
            else
            {
                HideMenuButton(HistoryButton);
            }
        }

        private void XrayButtonVisible()
        {
            // X-ray findings are offered only while the visit has no X-ray record (XrayID 0).
            if (Vd.XrayID == 0)
            {
                ShowMenuButton(XrayButton);
            }
            else
            {
                HideMenuButton(XrayButton);
            }
        }

        private void LoadRoom()
        {
            // Caption is the trimmed room name, with AppointID filled by reference. With no room,
            // "Assign Room" appears only when an appointment was found; otherwise the caption is
            // empty.
            if (ShowRoom)
            {
                RoomTool.SharedProps.Caption = Db.GetPatientVisitRoom(PatientID, VisitDate, ref AppointID).Trim();
                if (RoomTool.SharedProps.Caption.Length == 0)
                {
                    RoomTool.SharedProps.Caption = AppointID > 0 ? "Assign Room" : "";
                }
            }
        }

        /// <summary>
        /// Takes effect when Enable(true) runs. Contains only checks presence, so keys added again
        /// by later LoadStatus calls change nothing.
        /// </summary>
        private void HideToolsForNonVisit()
        {
            HiddenTools.Add("billing");
            HiddenTools.Add("prev_data");
        }

        /// <summary>
        /// Green indicator image on the billing tool, or no image.
        /// </summary>
        private void ShowBillingGreenLight(bool value)
        {
            if (value)
            {
                BillingTool.SharedProps.AppearancesSmall.Appearance.Image = GraphicsExtension.GetGreenIndicator();
            }
            else
            {
                BillingTool.SharedProps.AppearancesSmall.Appearance.Image = null;
            }
        }

        /// <summary>
        /// Green indicator when the report document is signed, or no image.
        /// </summary>
        private void ShowReportGreenLight(bool value)
        {
            if (value)
            {
                ReportTool.SharedProps.AppearancesSmall.Appearance.Image = GraphicsExtension.GetGreenIndicator();
            }
            else
            {
                ReportTool.SharedProps.AppearancesSmall.Appearance.Image = null;
            }
        }

        /// <summary>
        /// The summary is sized to the panel, then anchored on all sides so it follows later
        /// resizes. It is initialized before it is shown and before its events are hooked.
        /// </summary>
        private void InitializeSummaryView()
        {
            SummaryPanel.Dock = DockStyle.Fill;
            SummaryView = new VisitSummaryView();
            SummaryPanel.Controls.Add(SummaryView);
            SummaryView.Width = SummaryPanel.Width;
            SummaryView.Height = SummaryPanel.Height;
            SummaryView.Anchor = Formatting.AnchorStyleAll();
            SummaryView.Initialize(Vd, Doc);
            DisplaySummary();
            SummaryView.OnShowMdiForm += VisitSummary_ShowMdiForm;
            SummaryView.OnPortalProcessed += VisitSummary_PortalProcessed;
            SummaryView.OnShowPatientInfo += VisitSummary_ShowPatientInfo;
            SummaryView.OnTreatmentPlanUpdated += VisitSummary_TpUpdated;
            SummaryView.OnXrayButtonVisible += VisitSummary_XrayButtonVisible;
        }

        /// <summary>
        /// Returns to the summary, hiding the fill and return panels; FillPanel's contents are not
        /// cleared here.
        /// </summary>
        private void DisplaySummary()
        {
            FillPanel.Visible = false;
            SummaryPanel.Visible = true;
            ReturnPanel.Visible = false;
        }

        /// <summary>
        /// Asks the current control to close, takes it out of FillPanel, disposes it and clears any
        /// other children. An error is written out, and the title is still put back.
        /// </summary>
        private void CloseControl()
        {
            try
            {
                if (CtrlView != null) CtrlView.CloseControl();
                if (CtrlView != null) FillPanel.Controls.Remove((Control)CtrlView);
                if (CtrlView != null)
                {
                    ((Control) CtrlView).Dispose();
                    CtrlView = null;
                }

                FillPanel.Controls.Clear();

            }
            catch (Exception e)
            {
                Methods.WriteEx("VisitView.CloseControl", e.Message);
            }

            if (ParentForm != null)
            {
                ParentForm.Text = Title;
            }
        }

        /// <summary>
        /// docked false keeps the control's own size, as with the therapy time editor and key
        /// values. returnVisible false hides "Return to Summary" for screens that leave through
        /// their own events, such as the report and super bill.
        /// </summary>
        private void DisplayControl(ICtrlView ctrl, string title, bool docked = true, bool returnVisible = true)
        {
            // Closing first restores the parent title, so the Title captured below is the base
            // text; without it the suffixes would stack, as in "Name - Report - Vitals".
            if (FillPanel.Controls.Count > 0)
            {
                CloseControl();
            }

            CtrlView = ctrl;
            FillPanel.Controls.Add((Control)ctrl);
            if (docked)
            {
                ((Control) ctrl).Dock = DockStyle.Fill;
            }

            FillPanel.Visible = true;
            ReturnPanel.Visible = returnVisible;
            SummaryPanel.Visible = false;
            Title = ParentForm.Text;
            ParentForm.Text += " - " + title;
        }

        /// <summary>
        /// A plan passed from a TpUpdated event saves a database read. No plan gives red. An
        /// expired plan gives red. A current plan is cleared, then turns orange if incomplete or
        /// past its PE timing.
        /// </summary>
        private void LoadTpButton(Tp tp = null)
        {
            var tt = "";

            if (Vd.TpID == 0)
            {
                ShowTpRedLight();
                tt = "No treatment plan on file";
            }
            else
            {
                ClearTpAlert();
                if (tp == null)
                {
                    tp = Db.GetTpAll(Vd.TpID);
                }

                var t = "";
                // The PE timing value comes from the first value in the "PE Timing" category; t
                // stays empty when there is none.
                var vv = tp.Values.Where(x => x.Category.IsEqual("PE Timing"));
                if (vv.Any())
                    t = vv.First().Value;
                // A plan is current when it has no expiry or expires after the visit date.
                // Expiring on the visit date itself counts as expired.
                if (!tp.ExpDate.HasValue || tp.ExpDate.Value > VisitDate)
                {
                    if (!tp.Complete)
                    {
                        ShowTpOrangeLight();
                    }

                    if (tp.StartDate != null || tp.ExpDate != null)
                    {
                        if (tp.StartDate != null && tp.ExpDate != null)
                        {
                            tt = "Treatment plan started " + tp.StartDate.Value.NiceDate() + ". Expires " +
                                 tp.ExpDate.Value.NiceDate();
                        }
                        else if (tp.StartDate != null)
                        {
                            tt = "Treatment plan started " + tp.StartDate.Value.NiceDate();
                        }
                        else
                        {
                            tt = "Treatment plan expires " + tp.ExpDate.Value.NiceDate();
                        }
                    }
                    else
                    {
                        tt = "Treatment plan active";
                    }

                    // Incomplete plans get a first line saying so. The PE timing check runs only
                    // for complete plans that have a start date and a value ending in "weeks".
                    if (!tp.Complete)
                    {
                        tt = "Treatment Plan is INCOMPLETE\r\n" + tt;
                    }
                    else if (t.Length > 0)
                    {
                        if (tp.StartDate != null)
                        {
                            if (t.EndsWith("weeks"))
                            {
                                try
                                {
                                    // "6 weeks" gives n = 6. For a visit 45 days after the start,
                                    // 45 / 7 = 6.43, which Convert.ToInt32 rounds to 6; since 6 is
                                    // at least 6, the light turns orange. At 38 days, 5.43 rounds
                                    // to 5 and no alert is raised. A failed parse leaves the
                                    // tooltip as it was.
                                    int n = t.Replace(" weeks", "").ToInt();
                                    var vd = VisitDate.Subtract(tp.StartDate.Value).TotalDays / 7;
                                    if (Convert.ToInt32(vd) >= n)
                                    {
                                        ShowTpOrangeLight();
                                        tt = "PE Timing Alert: " + t + ".  Treatment plan started " +
                                             tp.StartDate.Value.NiceDate();
                                    }
                                }
                                catch (Exception e)
                                {
                                    // skip
                                }
                            }
                        }
                    }
                }
                else
                {
                    ShowTpRedLight();
                    if (tp.ExpDate != null)
                    {
                        tt = "Treatment plan expired " + tp.ExpDate.Value.NiceDate();
                    }
                }
            }


            // The tooltip goes to the same summary the light helpers chose.
            if (Vd.NoVisit)
            {
                NonVisitView.TpButtonToolTip = tt;
            }
            else
            {
                SummaryView.SetTpButtonToolTip(tt);
            }
        }

        /// <summary>
        /// Sends the red light to whichever summary matches Vd.NoVisit, and the two helpers below
        /// do the same.
        /// </summary>
        private void ShowTpRedLight()
        {
            if (Vd.NoVisit)
            {
                NonVisitView.ShowTpRedLight();
            }
            else
            {
                SummaryView.ShowTpRedLight();
            }
        }

        private void ShowTpOrangeLight()
        {
            if (Vd.NoVisit)
            {
                NonVisitView.ShowTpOrangeLight();
            }
            else
            {
                SummaryView.ShowTpOrangeLight();
            }
        }

        private void ClearTpAlert()
        {
            if (Vd.NoVisit)
            {
                NonVisitView.ClearTpIndicator();
            }
            else
            {
                SummaryView.ClearTpIndicator();
            }
        }

        /// <summary>
        /// CheckVitals fills both ref values. The green light is switched on when vitals exist for
        /// the visit date, but this method does not switch it off. The tooltip is replaced in
        /// either case.
        /// </summary>
        private void LoadVitals()
        {
            try
            {
                var visitVitals = false;
                var vitalsToolTip = "";

                Db.CheckVitals(PatientID, VisitDate, ref visitVitals, ref vitalsToolTip);
                if (visitVitals)
                {
                    VitalsButton.ShowGreenLight();
                }

                ToolTipMgr.GetUltraToolTip(VitalsButton).ToolTipText = vitalsToolTip;
            }
            catch (Exception e)
            {
                Methods.LogError("VisitSummary.LoadVitals", e.Message);
            }
        }

        /// <summary>
        /// The screen is shown before its data is loaded. Its continue, complete and cancel
        /// handlers are hooked only after the data loads; on an error the method logs and returns
        /// before hooking them.
        /// </summary>
        private void LoadPrevVisitData()
        {
            var ctrl = new NorroTra.Modules.DoctorHome.ExamDataView();
            DisplayControl(ctrl, "Previous Visit Data");
            try
            {
                using (var bp = new VisitBp(Vd.Db.DbConnStr))
                {
                    var dataset = bp.GetVisitData(PatientCaseID, VisitDate);
                    ctrl.Initialize(dataset, PatientCaseID, VisitDate, Vd.IsRA, Vd.TreatProvID);
                }

            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.LoadPreviousVisitData.GetVisitData", e);
                return;
            }

            ctrl.OnContinue += ExamData_Continue;
            ctrl.OnComplete += ExamData_OnComplete;
            ctrl.OnCancel += ExamData_Cancel;
        }

        /// <summary>
        /// Pending non-visit edits are saved first. A non-visit X-ray Report is handled by the
        /// non-visit summary instead of the report viewer.
        /// </summary>
        private void LoadReport()
        {
            if (Vd.NoVisit)
            {
                NonVisitView.CheckSave();
            }

            if (Vd.NoVisit && Vd.NonVisitType == "X-ray Report")
            {
                NonVisitView?.LoadXrayReport();
                return;
            }

            string s;
            var quickSignAvailable = false;
            var complete = false;
            var quickSignEligible = false;
            var doReport = Vd.GetVisitStatus();

            var config = MyLoc.GetDocConfig(PatientCaseID, Vd.VisitDate);

            // A complete visit with a document shows the stored text unchanged. Quick sign is
            // eligible when completion was at most 7 days ago: 3 days is eligible, 7.5 days is
            // not.
            if (doReport.Complete && Vd.DocumentID > 0)
            {
                s = Db.GetDocumentText(Vd.DocumentID);
                if (Vd.DateCompleted != null)
                {
                    var today = DateTime.Now;
                    if (today.Subtract(Vd.DateCompleted.Value).TotalDays <= 7)
                    {
                        quickSignEligible = true;
                    }
                }
            }
            else
            {
                // Quick sign is available when nothing is billable, or when billable items exist
                // and diagnoses are complete. Billable 2 with diagnoses incomplete gives false.
                quickSignAvailable = doReport.Billable == 0 || (doReport.Billable > 0 && doReport.DiagsComplete);
                if (Vd.NoLog)
                {
                    Vd.NoLog = false;
                }

                // Paper log applies when therapy log bypass is on and the log is unsigned. Billing
                // is checked only for an electronic log that is already signed, and declining that
                // prompt ends the report.
                Vd.PaperLog = Db.ByPassTherapyLog && !doReport.TherapyLogSigned;
                if (!Vd.PaperLog)
                {
                    if (doReport.TherapyLogSigned)
                    {
                        if (!CheckBilling())
                        {
                            return;
                        }
                    }
                }

                // Empty text means the note had nothing to show, and no viewer opens.
                s = GenerateHtml(config);
                if (s.Length == 0) return;
                if (Vd.DocumentID > 0)
                {
                    CydeVo.Model.Document a = Db.GetDocument(Vd.DocumentID);
                    // A document signed earlier keeps its signature, applied onto the fresh HTML.
                    if (a.Signed && a.Signature.Length > 0)
                    {
                        s = s.ApplySignature(a.Signature, config.IncludeSignatureDate, a.SignatureDate);
                    }

                    if (doReport.Complete)
                    {
                        string x = Db.GetDocumentText(Vd.DocumentID);
                        if (s != x)
                        {
                            Db.InsertDocumentValue(Vd.DocumentID, s);
                        }
                    }
                }
            }

            // Tells the viewer whether the visit can be completed: it is not complete yet and
            // billing allows it, by the same rule as quickSignAvailable.
            complete = !doReport.Complete && (doReport.Billable == 0 || (doReport.Billable > 0 && doReport.DiagsComplete));

            var sig = Db.GetSignature(Vd.TreatProvID, Vd.PatientCaseID, Vd.VisitDate);

            // Any earlier viewer is disposed before the new one is made.
            if (HtmlViewer != null)
            {
                if (!HtmlViewer.IsDisposed)
                {
                    HtmlViewer.Dispose();
                }

                HtmlViewer = null;
            }

            HtmlViewer = new VisitHtmlViewer();
            // The return bar is hidden; the viewer's OnComplete, handled by VisitHtml_OnComplete,
            // brings the summary back.
            DisplayControl(HtmlViewer, "Report", true, false);
            HtmlViewer.Initialize(s, Vd.PatientCaseID, Vd.VisitDate, sig.Value, quickSignAvailable, complete,
                quickSignEligible, true, false, config.IncludeSignatureDate);
            // Dispose unhooks these four events from the viewer kept in HtmlViewer.
            HtmlViewer.OnDisplayReport += VisitHtml_OnDisplayReport;
            HtmlViewer.OnRegenerate += VisitHtml_OnRegenerate;
            HtmlViewer.OnComplete += VisitHtml_OnComplete;
            HtmlViewer.OnSign += VisitHtml_OnSign;
            BillingTool.SharedProps.Enabled = true;
        }

        /// <summary>
        /// visNoText is set by reference when the note holds nothing visible, and then "" is
        /// returned. A Treatment Plan non-visit asks the note builder for its plan form.
        /// </summary>
        private string GenerateHtml(DocConfig config)
        {
            var visNoText = false;
            var noteHtml = SoapHelpers.GetNoteHtml(Vd, ref visNoText,
                Vd.NoVisit && Vd.NonVisitType == "Treatment Plan");
            if (visNoText)
            {
                return "";
            }

            var docHtml =
                HtmlHelpers.GenerateReport(config, Vd.GetPatient().Patient, SoapHelpers.GetNoteTitle(Vd), Vd.VisitDate,
                    noteHtml, Vd.TreatProvID);
            return docHtml;
        }

        /// <summary>
        /// Stores the HTML and signature in Document, then walks the same checks as
        /// CheckTherapyLog. It returns true once SaveReport has run, and false when the therapy
        /// time editor was opened instead or a step failed.
        /// </summary>
        private bool SignReport(string html, string signature)
        {
            if (Document == null)
            {
                Document = new CydeVo.Model.Document {Value = html, Signature = signature};
            }
            else
            {
                Document.Value = html;
                Document.Signature = signature;
            }

            try
            {
                // A paper log needs no timing, so the report saves at once.
                if (Vd.PaperLog)
                {
                    SaveReport();
                    return true;
                }
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SignReport.Paper", e.Message);
            }

            try
            {
                // A log never started, no timed modalities and all therapies performed: nothing to
                // time, so save.
                if (Vd.TherapyLogStartTime == null && !Vd.HasTimedModalities && Vd.AllTherapiesPerformed)
                {
                    SaveReport();
                    return true;
                }
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SignReport.NothingTimed", e.Message);
            }

            try
            {
                var vs = Vd.GetVisitStatus();
                // No therapies, or the log already signed: save.
                if (vs.Therapies == 0 || vs.TherapyLogSigned)
                {
                    SaveReport();
                    return true;
                }

                // With AlwaysSendToTherapy and therapies outstanding, the visit is flagged for
                // therapy and saved; SaveReport then creates the log.
                if (Vd.AlwaysSendToTherapy && !Vd.AllTherapiesPerformed)
                {
                    Vd.SendToTherapy = true;
                    SaveReport();
                    return true;
                }

                // Otherwise the time editor opens, undocked. Saving continues in TimeRange_OnSave
                // or TimeRange_OnSendToTherapy, which read Document.
                Vd.TherapyLog.SignText = Initials;
                TimeRangeEditor = new TimeRangeView();
                TimeRangeEditor.Initialize("Please provide the time in and time out of therapy", Vd.TherapyLog);
                TimeRangeEditor.OnEditNotes += TimeRange_OnEditNotes;
                TimeRangeEditor.OnPause += TimeRange_OnPause;
                TimeRangeEditor.OnUpdateNotes += TimeRange_OnUpdateNotes;
                TimeRangeEditor.OnUpdateTime += TimeRange_OnUpdateTime;
                TimeRangeEditor.OnSave += TimeRange_OnSave;
                TimeRangeEditor.OnSendToTherapy += TimeRange_OnSendToTherapy;
                TimeRangeEditor.OnStart += TimeRange_OnStart;
                TimeRangeEditor.OnStop += TimeRange_OnStop;
                DisplayControl(TimeRangeEditor, "Therapy Time", false);
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SignReport", e.Message);
            }

            return false;
        }

        /// <summary>
        /// Four stages, each in its own try: document, therapy log, charge group, completion. A
        /// failure in one is logged and the next still runs. Only a failure in CompleteVisit stops
        /// OnComplete from being raised.
        /// </summary>
        private void SaveReport()
        {
            try
            {
                Document.Description = Vd.GetDocumentDescription();
                var newDoc = Vd.DocumentID == 0;
                var isEdit = Vd.GetVisitStatus().DocumentSigned;
                // Document type 6 is kept unless this is a non-visit whose type matches a document
                // type description.
                var dtid = 6;
                if (newDoc)
                {
                    var dts = Db.GetDocumentTypes();
                    if (Vd.NoVisit)
                    {
                        foreach (DocumentType t in dts)
                        {
                            if (t.Description == Vd.NonVisitType)
                            {
                                dtid = t.ID;
                                break;
                            }
                        }
                    }

                    // The new document ID is stored in Vd, so the value write below and later
                    // steps refer to it.
                    int n = Db.InsertDocument(PatientCaseID, dtid, Document.TextType, Vd.VisitDate, Document.Description, true, Document.Signature);
                    Vd.UpdateDocumentID(n);
                }
                else
                {
                    Db.UpdateDocumentDescription(Vd.DocumentID, Document.Description);
                    Db.UpdateDocumentSigned(Vd.DocumentID, true, Document.Signature);
                }

                Vd.DocumentSigned = true;
                // A new document, or one signed before, gets a new value record. An existing
                // unsigned document has its value overwritten in place.
                if (newDoc || isEdit)
                {
                    Db.InsertDocumentValue(Vd.DocumentID, Document.Value);
                }
                else
                {
                    Db.UpdateDocumentValue(Vd.DocumentID, Document.Value);
                }
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SaveReport.Document", e);
            }

            try
            {
                // A therapy log is created only when the visit was sent to therapy and has none
                // yet.
                if (Vd.SendToTherapy)
                {
                    if (Vd.GetVisitStatus().TherapyLogID == 0)
                    {
                        Vd.InsertTherapyLog();
                    }
                }
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SaveReport.InsertTherapyLog", e);
            }

            try
            {
                // The provider is filled before the billing check, which may depend on it.
                if (Vd.TreatProvID <= 0)
                {
                    Vd.TreatProvID = Doc.ID;
                }

                // Sends the charge group to billing when required. A group that was not sent but
                // is marked complete is marked incomplete again.
                var stc = Vd.CheckSendToBilling();
                if (stc.SendToBilling)
                {
                    Vd.ChargeGroupComplete();
                }
                else if (!stc.SentToBilling && Vd.GetVisitStatus().ChargeGroupID > 0 && Vd.GetVisitStatus().ChargeGroupComplete)
                {
                    Vd.ChargeGroupIncomplete();
                }
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SaveReport.ChargeGroupComplete", e);
            }

            try
            {
                // OnVisitComplete reports the charge group ID and state as they stand after the
                // billing stage.
                Vd.CompleteVisit(true);
                OnVisitComplete?.Invoke(this, new VisitEventArgs(Vd.PatientCaseID, Vd.VisitDate, Vd.VisitID,
                    Vd.SendToTherapy, Vd.GetVisitStatus().ChargeGroupID, Vd.GetVisitStatus().ChargeGroupComplete));
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SaveReport.Complete", e);
                return;
            }

            try
            {
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SaveReport.Close", e.Message);
            }
        }

        /// <summary>
        /// Reads fresh status, reopens the charge group if there is one, then reloads status so the
        /// lights and popup items match.
        /// </summary>
        private void ChargesIncomplete()
        {
            var s = Vd.GetVisitStatus(true);
            if (s.ChargeGroupID > 0)
            {
                Db.ChargeGroupIncomplete(s.ChargeGroupID);
                LoadStatus(true);
            }
        }

        /// <summary>
        /// Same pattern as ChargesIncomplete, but deletes the charge group.
        /// </summary>
        private void DeleteCharges()
        {
            var s = Vd.GetVisitStatus(true);
            if (s.ChargeGroupID > 0)
            {
                Db.DeleteChargeGroup(s.ChargeGroupID);
                LoadStatus(true);
            }
        }



        /// <summary>
        /// Stops if the picker is cancelled or the date is unchanged. If the case already has a
        /// visit on the new date, the user may open it, and nothing here is changed.
        /// </summary>
        private void ChangeVisitDate()
        {
            var d = Methods.GetDate("Change Visit Date", "Select new visit date", Vd.VisitDate, DateTime.Now.Date);
            if (!d.Success) return;
            var vd = Vd.VisitDate;
            if (d.Date.Value == vd) return;

            int vid = Db.GetVisitID(PatientCaseID, d.Date.Value);
            if (vid > 0)
            {
                if (Methods.GetYesNo(
                    "There is already a visit for this case on " + d.Date.Value.NiceDate() +
                    ".  Would you like to open it?",
                    "Visit Exists"))
                {
                    OnLoadVisit?.Invoke(this, new IdEventArgs(vid)
                    {
                        DoctorID = Doc.ID,
                        Description = Vd.PatientName + " " + d.Date.Value.NiceDate()
                    });
                }
                return;
            }

            // pid takes the ID of any case history record found for the old date.
            int pid = 0;
            var p = Db.GetPortal(PatientCaseID, VisitDate);
            if (p != null && !p.HistoryUpdate && p.Processed)
            {
                pid = p.ID;
            }
            else if (p != null)
            {
                pid = p.ID;
            }

            // Vd's date changes first. From here the VisitDate property returns the new date,
            // while vd keeps the old one for the log text and the problem date update.
            Vd.VisitDate = d.Date.Value;
            if (Vd.TherapyLogID > 0)
            {
                Db.UpdateTherapyLogVisitDate(Vd.TherapyLogID, VisitDate.Date);
            }

            // The visit's report moves to the new file date, with a logged action naming both
            // dates.
            if (Vd.DocumentID > 0)
            {
                Db.UpdateDocumentFileDate(Vd.DocumentID, VisitDate.Date);
                Db.LogAction(PatientID, PatientCaseID, "Update", "Office Visit file date changed from " + vd.NiceDate() + " to " + VisitDate.NiceDate(), "ehrDocument", Vd.DocumentID.ToString());
            }

            if (Vd.ShinID > 0)
            {
                Db.UpdateShinVisitDate(Vd.ShinID, VisitDate);
            }

            // The case history record and its document move with the visit.
            if (pid > 0)
            {
                Db.UpdatePortalVisitDate(pid, VisitDate.Date, PatientCaseID);
                if (p.DocumentID > 0)
                {
                    Db.UpdateDocumentFileDate(p.DocumentID, VisitDate);
                    Db.LogAction(PatientID, PatientCaseID, "Update", "Case History file date changed from " + vd.NiceDate() + " to " + VisitDate.NiceDate(), "ehrDocument", p.DocumentID.ToString());
                }
            }

            // Problem records are moved from the old date to the new one by case.
            Db.UpdateProblemOatVisitDate(PatientCaseID, vd, VisitDate);

            // Sets the caption directly, with "Visit Date" wording even for non-visit encounters.
            TbmMain.Tools["date"].SharedProps.Caption = "Visit Date: " + VisitDate.NiceDate();
        }

        /// <summary>
        /// Dispatches toolbar and popup keys. Any key starting "prev_visit" opens that earlier
        /// visit.
        /// </summary>
        private void HandleMainToolbarClick(string key)
        {
            switch (key)
            {
                case "data":
                    var vvm = new VisitDataViewer();
                    var f = Methods.InitializeForm(vvm, $"Visit Data Viewer #{VisitID}", true, true);
                    vvm.Initialize(VisitID, Db.DbConnStr);
                    OnLoadForm?.Invoke(this, new FormEventArgs(f));
                    break;
                case "stack":
                    // Open module editors in the summary are checked before the view asks to
                    // close.
                    SummaryView?.CheckModuleEditors();
                    OnComplete?.Invoke(this, EventArgs.Empty);
                    break;
                case "room":
                    // Room choice needs an appointment; AppointID comes from LoadRoom. A chosen
                    // row's code is saved and shown as the caption.
                    if (AppointID > 0)
                    {
                        using (var sp = new SearchPresenter("Select Room", Methods.ObjListToDt(Db.GetRoomList()),
                            "Select the room for " + Vd.PatientNameForForm, null,
                            new List<Cf> {new Cf("Code"), new Cf("Description")}))
                        {
                            sp.Start();
                            if (sp.SelectedRow != null)
                            {
                                Db.UpdateVisitRoom(AppointID, sp.SelectedRow.RCode());
                                RoomTool.SharedProps.Caption = sp.SelectedRow.RCode();
                            }
                        }
                    }

                    break;
                case "date":
                    ChangeVisitDate();
                    break;
                case "refresh":
                    SummaryView?.RefreshVisit();
                    break;
                case "prev_data":
                    LoadPrevVisitData();
                    break;
                case "billing":
                    LoadSuperBill();
                    break;
                case "report":
                    LoadReport();
                    break;
                case "portal_incomplete":
                    // After each state change, Vd is reloaded, then the summary, then the status,
                    // so lights and popup items match the database.
                    Db.RollbackCaseHistory(VisitID, Vd.PortalID);
                    Vd.LoadData();
                    SummaryView.LoadData();
                    LoadStatus(true);
                    break;
                case "visit_incomplete":
                    Db.SetVisitIncomplete(VisitID);
                    Vd.LoadVisit();
                    SummaryView.LoadData();
                    LoadStatus(true);
                    break;
                case "delete_report":
                    // Deletes the report document, clears the visit's link to it and reopens a
                    // complete visit, then reloads.
                    Db.DeleteDocument(Vd.DocumentID);
                    Db.UpdateVisitDocumentID(VisitID, 0);
                    if (Vd.Complete)
                    {
                        Db.SetVisitIncomplete(VisitID);
                    }

                    Vd.LoadVisit();
                    SummaryView.LoadData();
                    LoadStatus(true);
                    break;
                case "charges_incomplete":
                    ChargesIncomplete();
                    break;
                case "delete_charges":
                    DeleteCharges();
                    break;
                case "ptmenu":
                    OnShowPatientMenu?.Invoke(this, new IdEventArgs(PatientID));
                    break;
                default:
                    if (key.StartsWith("prev_visit"))
                    {
                        // Positions 2, 3 and 4 are read as the facility ID, visit ID and date
                        // text, the order DataLoaded packs them into the key after the prefix.
                        var kk = key.RemoveUnderscore();
                        var i3 = Convert.ToInt32(kk[2]);
                        var i4 = Convert.ToInt32(kk[3]);
                        var dt = kk[4];
                        var loc = "";
                        if (i3 > 0)
                        {
                            var dbs = TheUser.Databases.Where(x => x.ID == i3);
                            if (dbs.Any())
                            {
                                loc = dbs.First().Location;
                            }
                        }

                        IEhrDataAccess db3 = null;
                        // Facility 0 or the current location uses the current data access. Any
                        // other facility logs in again with the user's stored credentials and that
                        // facility's key, then builds a data access from the returned token; a
                        // failed login shows a message and stops.
                        if (i3 == 0 || i3 == MyLoc.ID)
                        {
                            db3 = Db;
                        }
                        else
                        {
                            using (var lh = new LoginHandler(TheUser.MyClient))
                            {
                                if (!lh.ValidateLogin(TheUser.ApiUrl, TheUser.UserLogin, TheUser.Password,
                                    TheUser.GetFacilityKey(i3)))
                                {
                                    Methods.DisplayMsg("When attempting to login to " + loc +
                                                       ", your credentials failed validation.",
                                        "Load Previous Visit");
                                    return;
                                }

                                db3 = new EhrDataAccess(Connectivity.GetUserAuth(TheUser.ApiUrl, TheUser.GetDbName(i3),
                                    lh.LoginResult.Token));
                            }
                        }

                        var ctrl = new PreviousVisitSummaryView();
                        ctrl.Initialize(db3, i3, i4, !Vd.NoVisit);
                        DisplayControl(ctrl, "Previous Visit" + (loc.Length == 0 ? "" : " at " + loc) + " on " + dt);
                        // Adding items merges data from that visit into this one through
                        // PrevVisit_OnInclude.
                        ctrl.OnInclude += PrevVisit_OnInclude;
                        ctrl.OnComplete += PrevVisit_OnComplete;
                    }

                    break;
            }
        }

        /// <summary>
        /// Outside Shiitake locations, the super bill needs a processed case history, when one
        /// exists, and an onset date. Otherwise a message is shown and nothing opens.
        /// </summary>
        private void LoadSuperBill()
        {
            if (!MyLoc.Shiitake)
            {
                if (Vd.HasCaseHistory && !Vd.CaseHistoryProcessed)
                {
                    Methods.DisplayMsg("Please complete the Case History before continuing.");
                    return;
                }

                if (Vd.OnsetDate == null)
                {
                    Methods.DisplayMsg("Please specify an Onset Date before continuing.");
                    return;
                }
            }

            if (SuperBill != null)
            {
                if (!SuperBill.IsDisposed)
                {
                    SuperBill.Dispose();
                }
                SuperBill = null;
            }

            // It is shown before ContinueLoading runs. The billing tool stays disabled while it is
            // open and is enabled again by SuperBill_Complete or LoadReport.
            SuperBill = new SuperBillView();
            SuperBill.Initialize(Vd);
            DisplayControl(SuperBill, "Super Bill", true, false);
            SuperBill.ContinueLoading();
            SuperBill.OnDiagUpdate += SuperBill_DiagUpdate;
            SuperBill.OnSign += SuperBill_Sign;
            SuperBill.OnNext += SuperBill_Next;
            SuperBill.OnXrayReport += SuperBill_XrayReport;
            SuperBill.OnDashboard += SuperBill_Dashboard;
            SuperBill.OnRefresh += SuperBill_Refresh;
            SuperBill.OnComplete += SuperBill_Complete;
            BillingTool.SharedProps.Enabled = false;
        }
        /// <summary>
        /// Signs without the report viewer. It regenerates the HTML, stores a changed version of a
        /// complete visit's document, applies the provider's signature dated today, then runs the
        /// same four stages as SaveReport.
        /// </summary>
        private void ContinueQuickSign()
        {
            var sig = Db.GetSignature(Vd.TreatProvID, PatientCaseID, VisitDate);

            var config = MyLoc.GetDocConfig(PatientCaseID, VisitDate);

            var html = GenerateHtml(config);
            if (html.Length == 0) return;
            if (Vd.DocumentID > 0)
            {
                CydeVo.Model.Document a = Db.GetDocument(Vd.DocumentID);
                if (a.Signed && a.Signature.Length > 0)
                {
                    html = html.ApplySignature(a.Signature, config.IncludeSignatureDate, a.SignatureDate);
                }

                if (Vd.GetVisitStatus().Complete)
                {
                    string s = Db.GetDocumentText(Vd.DocumentID);
                    if (html != s)
                    {
                        Db.InsertDocumentValue(Vd.DocumentID, html);
                    }
                }
            }

            // The signature comes from GetSignature for the treating provider, dated with today's
            // date.
            html = html.ApplySignature(sig.Value, config.IncludeSignatureDate, DateTime.Now.Date);
            if (Document == null)
            {
                Document = new CydeVo.Model.Document {Value = html, Signature = sig.Value};
            }
            else
            {
                Document.Value = html;
                Document.Signature = sig.Value;
            }

            Document.Description = Vd.GetDocumentDescription();
            var newDoc = Vd.DocumentID == 0;
            var isEdit = Vd.GetVisitStatus().DocumentSigned;

            try
            {
                var dtid = 6;
                if (newDoc)
                {
                    var dts = Db.GetDocumentTypes();
                    if (Vd.NoVisit)
                    {
                        foreach (DocumentType t in dts)
                        {
                            if (t.Description == Vd.NonVisitType)
                            {
                                dtid = t.ID;
                                break;
                            }
                        }
                    }

                    int n = Db.InsertDocument(PatientCaseID, dtid, Document.TextType, Vd.VisitDate, Document.Description, true, Document.Signature);
                    Vd.UpdateDocumentID(n);
                }
                else
                {
                    Db.UpdateDocumentDescription(Vd.DocumentID, Document.Description);
                    Db.UpdateDocumentSigned(Vd.DocumentID, true, Document.Signature);
                }

                Vd.DocumentSigned = true;
                if (newDoc || isEdit)
                {
                    Db.InsertDocumentValue(Vd.DocumentID, Document.Value);
                }
                else
                {
                    Db.UpdateDocumentValue(Vd.DocumentID, Document.Value);
                }
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.ContinueQuickSign.Document", e);
            }

            try
            {
                if (Vd.SendToTherapy)
                {
                    if (Vd.GetVisitStatus().TherapyLogID == 0)
                    {
                        Vd.InsertTherapyLog();
                    }
                }
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.ContinueQuickSign.InsertTherapyLog", e);
            }

            try
            {
                if (Vd.TreatProvID <= 0)
                {
                    Vd.TreatProvID = Doc.ID;
                }

                var stc = Vd.CheckSendToBilling();
                if (stc.SendToBilling)
                {
                    Vd.ChargeGroupComplete();
                }
                else if (!stc.SentToBilling && Vd.GetVisitStatus().ChargeGroupID > 0 && Vd.GetVisitStatus().ChargeGroupComplete)
                {
                    Vd.ChargeGroupIncomplete();
                }
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.ContinueQuickSign.ChargeGroupComplete", e);
            }

            try
            {
                Vd.CompleteVisit(true);
                OnVisitComplete?.Invoke(this, new VisitEventArgs(Vd.PatientCaseID, Vd.VisitDate, Vd.VisitID,
                    Vd.SendToTherapy, Vd.GetVisitStatus().ChargeGroupID, Vd.GetVisitStatus().ChargeGroupComplete));
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SaveReport.Complete", e);
                return;
            }

            try
            {
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.SaveReport.Close", e.Message);
            }
        }

        /// <summary>
        /// Returns true when the visit can be signed without a timed therapy log, using the same
        /// order of checks as SignReport. AlwaysSendToTherapy with therapies outstanding flags the
        /// visit for therapy and also returns true.
        /// </summary>
        private bool CheckTherapyLog()
        {
            if (Vd.PaperLog)
            {
                return true;
            }

            if (Vd.TherapyLogStartTime == null && !Vd.HasTimedModalities && Vd.AllTherapiesPerformed)
            {
                return true;
            }

            var vs = Vd.GetVisitStatus();
            if (vs.Therapies == 0 || vs.TherapyLogSigned)
            {
                return true;
            }

            if (Vd.AlwaysSendToTherapy && !Vd.AllTherapiesPerformed)
            {
                Vd.SendToTherapy = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the therapy time editor undocked, set up as in SignReport; the signing continues
        /// from its events.
        /// </summary>
        private void SignTherapyLog()
        {
            Vd.TherapyLog.SignText = Initials;
            TimeRangeEditor = new TimeRangeView();
            TimeRangeEditor.Initialize("Please provide the time in and time out of therapy", Vd.TherapyLog);
            TimeRangeEditor.OnEditNotes += TimeRange_OnEditNotes;
            TimeRangeEditor.OnPause += TimeRange_OnPause;
            TimeRangeEditor.OnUpdateNotes += TimeRange_OnUpdateNotes;
            TimeRangeEditor.OnUpdateTime += TimeRange_OnUpdateTime;
            TimeRangeEditor.OnSave += TimeRange_OnSave;
            TimeRangeEditor.OnSendToTherapy += TimeRange_OnSendToTherapy;
            TimeRangeEditor.OnStart += TimeRange_OnStart;
            TimeRangeEditor.OnStop += TimeRange_OnStop;
            DisplayControl(TimeRangeEditor, "Therapy Time", false);
        }

        /// <summary>
        /// Compares stored charges with what was performed. For approved billing, meaning diagnoses
        /// complete, any difference needs a yes first, and No returns false. Additions, deletions
        /// and unit changes are then written, and an open charge group is updated.
        /// </summary>
        private bool Rebill()
        {
            var toAdd = new List<VisitCharge>();
            var toDelete = new List<VisitCharge>();
            var toChange = new List<VisitCharge>();
            var checkCharges = new List<VisitCharge>();
            var deleteCodes = new List<string>();
            VisitHelpers.CheckVisitBilling(Db, new CheckVisitBillingConfig(PatientCaseID, VisitDate, 1), ref checkCharges,
                ref toAdd, ref toDelete, ref toChange);
            // true refreshes the status, so DiagsComplete is current before it decides whether to
            // prompt.
            PatientVisitStatus a = Vd.GetVisitStatus(true);
            if (a.DiagsComplete)
            {
                if (toAdd.Count > 0 || toDelete.Count > 0 || toChange.Count > 0)
                {
                    var message = "Approved billing has been modified for this visit:\r\n\r\n";
                    foreach (VisitCharge vc in toAdd)
                    {
                        // One line per charge. Units of 1 read "1 unit"; any other count reads,
                        // for example, "2 units".
                        message += string.Format("Added {0}, {1} unit{2}\r\n", vc.CptCode, vc.Units,
                            vc.Units == 1 ? "" : "s");
                    }

                    foreach (VisitCharge vc in toDelete)
                    {
                        message += string.Format("Removed {0}, {1} unit{2}\r\n", vc.CptCode, vc.Units,
                            vc.Units == 1 ? "" : "s");
                        // Codes gathered here are removed with one DeleteVisitCharge call below.
                        deleteCodes.AddToList(vc.CptCode);
                    }

                    foreach (VisitCharge vc in toChange)
                    {
                        message += string.Format("Number of units for {0} changed to {1}\r\n", vc.CptCode, vc.Units);
                    }

                    if (!Methods.GetYesNo(
                        message + "\r\nAre you certain you wish to sign off on this record?"))
                    {
                        return false;
                    }
                }
            }

            if (toAdd.Count > 0 || toDelete.Count > 0 || toChange.Count > 0)
            {
                if (toAdd.Count > 0)
                {
                    foreach (VisitCharge vc in toAdd)
                    {
                        Db.InsertVisitCharge(PatientCaseID, VisitDate, vc);
                    }
                }

                if (toDelete.Count > 0)
                {
                    Db.DeleteVisitCharge(PatientCaseID, VisitDate, deleteCodes);
                }

                foreach (VisitCharge vc in toChange)
                {
                    Db.UpdateVisitChargeUnits(vc.ID, vc.Units);
                }

                // Only an open charge group is updated with the treating provider; a complete
                // group is left as it is.
                if (a.ChargeGroupID > 0 && !a.ChargeGroupComplete)
                {
                    using (var bp = new VisitBp(Db.DbConnStr))
                    {
                        bp.UpdateChargeGroup(a.ChargeGroupID, a.TreatProvID, true);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Asks before signing whenever performed billing differs from stored charges. Answering No
        /// returns false, and the caller abandons the report or quick sign.
        /// </summary>
        private bool CheckBilling()
        {
            var toAdd = new List<VisitCharge>();
            var toDelete = new List<VisitCharge>();
            var toChange = new List<VisitCharge>();
            var checkCharges = new List<VisitCharge>();
            VisitHelpers.CheckVisitBilling(Db, new CheckVisitBillingConfig(PatientCaseID, VisitDate, true),
                ref checkCharges, ref toAdd, ref toDelete, ref toChange);

            if (toAdd.Count > 0 || toDelete.Count > 0 || toChange.Count > 0)
            {
                var message = "Billing has been modified for this visit:\r\n\r\n";
                var deleteCodes = new List<string>();
                foreach (VisitCharge vc in toAdd)
                {
                    message += string.Format("Performed {0}, {1} unit{2}\r\n", vc.CptCode, vc.Units,
                        vc.Units == 1 ? "" : "s");
                }

                foreach (VisitCharge vc in toDelete)
                {
                    message += string.Format("Not Performed {0}, {1} unit{2}\r\n", vc.CptCode, vc.Units,
                        vc.Units == 1 ? "" : "s");
                    // Each CPT code is listed once, even when several charges share it.
                    if (!deleteCodes.Contains(vc.CptCode)) deleteCodes.Add(vc.CptCode);
                }

                foreach (VisitCharge vc in toChange)
                {
                    message += string.Format("Number of units for {0} changed to {1}\r\n", vc.CptCode, vc.Units);
                }

                message += "\r\nAre you sure you want to continue?";
                if (message.Length > 0)
                {
                    if (!Methods.GetYesNo(message, "Modified Billing"))
                    {
                        return false;
                    }
                }

                // Deletions and unit changes are written after the user agrees.
                if (toDelete.Count > 0)
                {
                    Db.DeleteVisitCharge(PatientCaseID, VisitDate, deleteCodes);
                }

                foreach (VisitCharge vc in toChange)
                {
                    Db.UpdateVisitChargeUnits(vc.ID, vc.Units);
                }

                PatientVisitStatus a = Vd.GetVisitStatus();
                // An open charge group is updated with the treating provider, as in Rebill.
                if (a.ChargeGroupID > 0 && !a.ChargeGroupComplete)
                {
                    using (var bp = new VisitBp(Db.DbConnStr))
                    {
                        bp.UpdateChargeGroup(a.ChargeGroupID, a.TreatProvID, true);
                    }
                }
            }

            return true;
        }

        private void StartXrayReport()
        {
            SummaryView.LoadXrayReport();
        }

        /// <summary>
        /// Orange light when the patient has reminders, and the tooltip lists each description on
        /// its own line. Errors are logged, not shown.
        /// </summary>
        private void LoadReminders()
        {
            try
            {
                var il = Db.GetReminders(PatientID);
                if (il.Count > 0)
                {
                    ReminderButton.ShowOrangeLight();
                }
                else
                {
                    ReminderButton.HideIndicator();
                }

                var tt = string.Empty;
                foreach (Reminder r in il)
                {
                    tt += r.Description + "\r\n";
                }

                ToolTipMgr.GetUltraToolTip(ReminderButton).ToolTipText = tt;
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.LoadReminders", e.Message);
            }
        }

        /// <summary>
        /// The user picks a case. Nothing happens for no choice, the same case, or a case that
        /// already has a visit on this date. Moving to another patient needs a confirmation.
        /// </summary>
        private void ChangeCase()
        {
            var cId = SearchHelpers.SelectPatientCase(PatientID, false);
            if (cId == 0) return;
            if (cId == PatientCaseID) return;
            if (Db.GetVisitID(cId, VisitDate) > 0)
            {
                Methods.DisplayMsg(Db.GetPatientName(cId) + " already has a visit established for " +
                                   VisitDate.NiceDate() + ".");
                return;
            }

            int i = Db.GetPatientID(cId);
            string pn, cn;
            if (i != PatientID)
            {
                cn = Db.GetPatientName(PatientCaseID) + " - " + Db.GetCaseName(PatientCaseID);
                pn = Db.GetPatientName(cId) + " - " + Db.GetCaseName(cId);
                if (!Methods.GetYesNo("Are you certain you want to change the patient record for this visit from " + cn +
                                      " to " + pn + "?", "Change Case"))
                {
                    return;
                }
            }
            else
            {
                cn = Db.GetCaseName(PatientCaseID);
                pn = Db.GetCaseName(cId);
            }

            // A target case with no problems and no diagnoses takes the existing visit. Otherwise
            // the visit is deleted and rebuilt under the target case.
            if (Db.GetProblemCount(cId) == 0 && Db.GetDiagCount(cId) == 0)
            {
                // When that case is the patient's default, the host handles it through
                // OnNewDefaultCase with the old case ID, and the same visit is reloaded.
                if (Db.GetDefaultCaseID(i) == cId)
                {
                    OnNewDefaultCase?.Invoke(this, new IdEventArgs(cId) {PatientID = i, LastID = PatientCaseID});
                    OnLoadVisit?.Invoke(this, new IdEventArgs(VisitID));
                    return;
                }

                if (Db.ChangeVisitCase(VisitID, cId))
                {
                    if (Vd.AppointID > 0)
                    {
                        Db.UpdateAppointmentPatientCase(Vd.AppointID, cId);
                    }

                    OnLoadVisit?.Invoke(this, new IdEventArgs(VisitID));
                }
            }
            else
            {
                // The visit is marked incomplete, its kiosk record and the visit are deleted, and
                // the appointment moves. A new visit is created on the same date with the same
                // provider and type; on success the change is logged against the new case and the
                // new visit is loaded.
                Vd.CompleteVisit(false);
                if (Vd.KioskID > 0)
                {
                    Db.DeleteKioskRecord(Vd.KioskID);
                }

                Db.DeleteVisit(VisitID);
                if (Vd.AppointID > 0)
                {
                    Db.UpdateAppointmentPatientCase(Vd.AppointID, cId);
                }

                int visId = VisitHelpers.NewVisit(Db, cId, VisitDate, Vd.TreatProvID, false, Vd.VisitType, true);
                if (visId > 0)
                {
                    Db.LogAction(0, cId, "Update",
                        "Visit on " + VisitDate.NiceDate() + " case changed from " + cn + " to " + pn,
                        "ehrVisit", VisitID.ToString());
                    OnLoadVisit?.Invoke(this, new IdEventArgs(visId));
                }
            }
        }

        /// <summary>
        /// Orange when no demographics exist, or when language, race and ethnicity are all empty
        /// and none were declined.
        /// </summary>
        private void CheckDemographics()
        {
            try
            {
                PatientDemographic a = Db.GetDemographics(Vd.PatientID);
                if (a == null)
                {
                    DemographicsButton.ShowOrangeLight();
                }
                else if (a.Languages == "" && a.Races == "" && a.Ethnicity == "" && !a.DeclineLanguage &&
                         !a.DeclineRace && !a.DeclineEthnicity)
                {
                    DemographicsButton.ShowOrangeLight();
                }
                else
                {
                    DemographicsButton.HideIndicator();
                }
            }
            catch (Exception e)
            {
                Methods.LogError("VisitView.CheckDemographics", e.Message);
            }
        }

        /// <summary>
        /// count is the number of family history entries; 0 gives orange.
        /// </summary>
        private void CheckFamilyHealthHistory(int count)
        {
            if (count == 0)
            {
                FamilyHealthHistoryButton.ShowOrangeLight();
            }
            else
            {
                FamilyHealthHistoryButton.HideIndicator();
            }
        }

        /// <summary>
        /// Loads the stored exam document (type 3) or builds one. Regenerate marks it unsigned and
        /// always rebuilds. A null ctrl makes a new closable viewer; otherwise the given viewer is
        /// reinitialized, as in ExamHtml_OnRegenerate.
        /// </summary>
        private void LoadExamDocument(VisitHtmlViewer ctrl, bool Regenerate)
        {
            CydeVo.Model.Document a = Db.GetDocument(PatientCaseID, VisitDate, 3);
            var config = MyLoc.GetDocConfig(PatientCaseID, VisitDate);
            if (a != null)
            {
                ExamDocumentID = a.ID;
            }
            else
            {
                ExamDocumentID = 0;
                a = new CydeVo.Model.Document();
            }

            if (Regenerate)
            {
                a.Signed = false;
            }

            string s;
            // The stored text is used only when a document exists and no rebuild was asked for.
            if (!Regenerate && ExamDocumentID > 0)
            {
                s = a.Value;
            }
            else
            {
                var os = "";
                if (Vd.OnsetDate != null)
                {
                    os = Vd.OnsetDate.Value.NiceDate();
                }

                s = HtmlHelpers.ListToDivs(SoapHelpers.ExamHtmlForVisit(Vd, os));

                string t = Db.GetHtmlTemplate(config.TemplateName);
                // Without a header in the location's config, the template gets a built report
                // header; with one, only $TITLE$ is replaced by the "Exam" title.
                if (!config.HasHeader)
                {
                    t = t.ReportHeader("Exam", Vd.GetPatient().Patient, VisitDate, Doc.ID);
                }
                else
                {
                    t = t.Replace("$TITLE$", Formatting.Span("Exam", "title"));
                }

                t += Formatting.Br;
                t = t.Replace("$BODY$", s);
                s = t;
                s = s.FormatHtml(true, false);
            }


            if (s.Length > 0)
            {
                var sig = Db.GetSignature(Vd.TreatProvID, Vd.PatientCaseID, Vd.VisitDate);
                if (ctrl == null)
                {
                    ctrl = new VisitHtmlViewer {CanClose = true};
                    ctrl.OnDisplayReport += ExamHtml_OnDisplayReport;
                    ctrl.OnSign += ExamHtml_OnSign;
                    ctrl.OnRegenerate += ExamHtml_OnRegenerate;
                    DisplayControl(ctrl, "Exam Document");
                }

                // An unsigned document can be completed and may include the signature date; a
                // signed one is shown as signed.
                ctrl.Initialize(s, PatientCaseID, VisitDate, sig.Value, true, !a.Signed, a.Signed, false, false,
                    !a.Signed && config.IncludeSignatureDate);
            }
        }

        /// <summary>
        /// Replaces any earlier presenter, then opens the latest case history. If Initialize fails,
        /// nothing is shown and no events are hooked.
        /// </summary>
        private void LoadPortal()
        {
            if (MyPortalPresenter != null)
            {
                MyPortalPresenter.Dispose();
                MyPortalPresenter = null;
            }

            MyPortalPresenter = new PortalPresenter(new PortalView(), Vd);
            var ok = MyPortalPresenter.Initialize(Vd.LastPortalID, Doc.ID);
            if (!ok) return;
            MyPortalPresenter.OnCreateReport += Portal_CreateReport;
            MyPortalPresenter.View.OnComplete += Portal_Complete;
            DisplayControl((ICtrlView) MyPortalPresenter.View, string.Format("Case History from {0}", MyPortalPresenter.VisitDate));
        }

        /// <summary>
        /// Builds the SHI presenter on first use with this visit's case, date and provider, and
        /// hooks its events; later calls reuse it.
        /// </summary>
        private void InitializeShi()
        {
            if (Shi == null)
            {
                Shi = new ShiPresenter(Db, PatientCaseID, VisitDate, Vd.TreatProvID, Vd);
                Shi.OnShiDeleted += Shi_Deleted;
                Shi.OnDisplayControl += Shi_ShowControl;
                Shi.OnComplete += Shi_Complete;
            }
        }

        private void LoadOrtho()
        {
            if (SummaryView == null) return;
            SummaryView.LoadOrtho();
        }

        /// <summary>
        /// Publishes a clock operation for this case and visit date, which passes the case and date
        /// filter in MessagingCenter_HasMessage.
        /// </summary>
        private void SendClockOp()
        {
            var msg = new MessageEventArgs(Db.AppIdentity, Db.LocationID,
                MessageType.TherapyLogClockOp, MessageSource.Presenter)
            {
                PatientCaseID = PatientCaseID,
                Date = VisitDate
            };
            Db.UserData.MessagingCenter.HasMessage(msg, true);
        }

        /// <summary>
        /// Publishes the new notes as the payload, for the TherapyLogNotes handling in
        /// MessagingCenter_HasMessage.
        /// </summary>
        private void SendTherapyLogNotesUpdated(string Notes)
        {
            var msg = new MessageEventArgs(Db.AppIdentity, Db.LocationID,
                MessageType.TherapyLogNotes, MessageSource.Presenter)
            {
                PatientCaseID = PatientCaseID,
                Date = VisitDate,
                Payload = Notes
            };
            Db.UserData.MessagingCenter.HasMessage(msg, true);
        }

        /// <summary>
        /// Stores the updated plan in Vd, then redraws the indicator from that plan without another
        /// read.
        /// </summary>
        private void NonVisitSummary_TpUpdated(object sender, TpEventArgs e)
        {
            Vd.UpdateTpRec(e.Value);
            LoadTpButton(e.Value);
        }

        private void NonVisitSummary_LoadReport(object sender, EventArgs e)
        {
            LoadReport();
        }

        /// <summary>
        /// A non-visit completes with no therapy and no charge group, then closes.
        /// </summary>
        private void NonVisitView_OnComplete(object sender, EventArgs e)
        {
            Vd.CompleteVisit(false);
            OnVisitComplete?.Invoke(this,
                new VisitEventArgs(Vd.PatientCaseID, Vd.VisitDate, Vd.VisitID, false, 0, false));
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void VisitSummary_ShowMdiForm(object sender, ControlEventArgs e)
        {
            OnShowMdiForm?.Invoke(sender, e);
        }

        private void VisitSummary_ShowPatientInfo(object sender, EventArgs e)
        {
            OnShowPatientInfo?.Invoke(sender, new IdEventArgs(PatientID));
        }

        private void VisitSummary_TpUpdated(object sender, TpEventArgs e)
        {
            Vd.UpdateTpRec(e.Value);
            LoadTpButton(e.Value);
        }

        private void VisitSummary_XrayButtonVisible(object sender, EventArgs e)
        {
            XrayButtonVisible();
        }

        private void VisitSummary_PortalProcessed(object sender, EventArgs e)
        {
            HistoryButtonVisible();
        }

        private void Vitals_Complete(object sender, EventArgs e)
        {
            LoadVitals();
        }

        private void ExamData_OnComplete(object sender, EventArgs e)
        {
            CloseControl();
            DisplaySummary();
        }

        private void ExamData_Cancel(object sender, EventArgs e)
        {
            Vd.SetVisitValue("ExamInitialized", "False");
            CloseControl();
        }

        /// <summary>
        /// Copies the sections chosen in the previous-visit screen into this visit. Posture SHI
        /// values are copied only where the current value is -1. The visit is then marked
        /// initialized, reloaded and redrawn.
        /// </summary>
        private void ExamData_Continue(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var ctrl = (NorroTra.Modules.DoctorHome.ExamDataView) sender;
            using (var bp = new VisitBp(Db.DbConnStr))
            {
                bp.CopyDataToVisit(VisitID, ctrl.SubluxPalpObsID, ctrl.RomID, ctrl.OrthoID, ctrl.PostureID,
                    ctrl.NeuroObsID, ctrl.ExamID, ctrl.ObvetroID, ctrl.ModalityID, ctrl.ExerciseID, ctrl.StoryID);
                if (ctrl.PostureID > 0)
                {
                    if (Vd.Exam && ctrl.SHI != null)
                    {
                        // A missing SHI record is loaded or created first, so the posture values
                        // have a record to go into.
                        if (Vd.ShinID == 0)
                        {
                            Vd.LoadShin(true);
                        }

                        if (Vd.ShinID > 0)
                        {
                            if (Vd.SHI.PostureC == -1)
                            {
                                Vd.UpdateShinValue("PostureC", ctrl.SHI.PostureC);
                            }

                            if (Vd.SHI.PostureL == -1)
                            {
                                Vd.UpdateShinValue("PostureL", ctrl.SHI.PostureL);
                            }
                        }
                    }
                }
            }

            Vd.SetVisitValue("ExamInitialized", "True");
            Vd.LoadVisit();
            if (Vd.Exam)
            {
                Vd.UpdateShin();
            }

            SummaryView.LoadAll();

            CloseControl();
            DisplaySummary();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Opens the report maximized in a modal form. Both the form and the report view are
        /// disposed when it closes.
        /// </summary>
        private void VisitHtml_OnDisplayReport(object sender, ReportEventArgs e)
        {
            using (var cf = new ControlForm())
            {
                using (var r = Db.GetReportView())
                {
                    Methods.InitializeForm(cf, (UserControl) r, ParentForm.Text);
                    r.Initialize(e.Report, PatientID, "Visit Documentation", "", "", true, VisitDate);
                    cf.WindowState = FormWindowState.Maximized;
                    cf.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Recomputes PaperLog with the LoadReport rule, rebuilds the HTML with the current config
        /// and resets the viewer's toolbar.
        /// </summary>
        private void VisitHtml_OnRegenerate(object sender, EventArgs e)
        {
            if (Vd.NoLog)
            {
                Vd.NoLog = false;
            }

            Vd.PaperLog = Db.ByPassTherapyLog && !Vd.TherapyLogSigned;
            ((VisitHtmlViewer) sender).DocumentHtml = GenerateHtml(MyLoc.GetDocConfig(PatientCaseID, VisitDate));

            ((VisitHtmlViewer) sender).InitToolbar(true);
        }

        /// <summary>
        /// Puts back the title saved by DisplayControl and shows the summary. The viewer is left in
        /// FillPanel until the next DisplayControl or CloseControl.
        /// </summary>
        private void VisitHtml_OnComplete(object sender, EventArgs e)
        {
            ReportTool.SharedProps.Enabled = true;
            if (ParentForm != null)
            {
                ParentForm.Text = Title;
            }

            DisplaySummary();
        }

        /// <summary>
        /// Applies the signature and configured date to the visible body, then signs with the full
        /// document HTML. The sender becomes HtmlViewer.
        /// </summary>
        private void VisitHtml_OnSign(object sender, EventArgs e)
        {
            HtmlViewer = (VisitHtmlViewer) sender;
            var config = MyLoc.GetDocConfig(PatientCaseID, VisitDate);
            HtmlViewer.BodyHtml =
                HtmlViewer.BodyHtml.ApplySignature(HtmlViewer.Signature, config.IncludeSignatureDate, HtmlViewer.GetSignatureDate());
            SignReport(HtmlViewer.DocumentHtml, HtmlViewer.Signature);
        }

        /// <summary>
        /// Re-enables the billing tool disabled in LoadSuperBill, puts back the title and shows the
        /// summary.
        /// </summary>
        private void SuperBill_Complete(object sender, EventArgs e)
        {
            BillingTool.SharedProps.Enabled = true;
            if (ParentForm != null)
            {
                ParentForm.Text = Title;
            }

            DisplaySummary();
        }

        /// <summary>
        /// Reloads the visit and status, then refreshes the summary if there is one.
        /// </summary>
        private void SuperBill_Refresh(object sender, EventArgs e)
        {
            Vd.LoadVisit();
            LoadStatus(true);
            SummaryView?.RefreshVisit();
        }

        private void SuperBill_DiagUpdate(object sender, EventArgs e)
        {
            SummaryView.LoadDiags();
            SummaryView.RefreshDiags();
        }

        private void SuperBill_Dashboard(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Flags quick sign, then recomputes PaperLog. If a timed log is needed, the therapy editor
        /// opens and signing resumes from its events. Otherwise billing is confirmed for a signed
        /// electronic log, and ContinueQuickSign runs.
        /// </summary>
        private void SuperBill_Sign(object sender, EventArgs e)
        {
            QuickSign = true;
            Vd.PaperLog = Db.ByPassTherapyLog && !Vd.GetVisitStatus().TherapyLogSigned;
            if (!CheckTherapyLog())
            {
                SignTherapyLog();
                return;
            }

            if (!Vd.PaperLog)
            {
                if (Vd.GetVisitStatus().TherapyLogSigned)
                {
                    if (!CheckBilling())
                    {
                        return;
                    }
                }
            }

            ContinueQuickSign();
        }

        /// <summary>
        /// Acts only once the super bill is complete. A signed report means charges go to billing
        /// as needed, the visit is marked complete and the view closes; otherwise the report opens
        /// for signing.
        /// </summary>
        private void SuperBill_Next(object sender, EventArgs e)
        {
            if (((ISuperBillView) sender).IsComplete)
            {
                LoadStatus();
                if (Vd.GetVisitStatus().DocumentSigned)
                {
                    if (Vd.CheckSendToBilling().SendToBilling)
                    {
                        using (var bp = new VisitBp(Db.DbConnStr))
                        {
                            bp.UpdateChargeGroup(Vd.GetVisitStatus().ChargeGroupID, Vd.GetVisitStatus().TreatProvID, true);
                        }

                        // The status object's flag is set directly after the charge group update.
                        Vd.GetVisitStatus().ChargeGroupComplete = true;
                    }

                    if (!Vd.Complete)
                    {
                        Db.SetVisitComplete(VisitID);
                    }

                    OnComplete?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    LoadReport();
                }
            }
        }

        /// <summary>
        /// Closes the super bill and opens the X-ray report from the summary.
        /// </summary>
        private void SuperBill_XrayReport(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            CloseControl();
            StartXrayReport();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Flags the visit for therapy, then finishes by whichever signing route started.
        /// </summary>
        private void TimeRange_OnSendToTherapy(object sender, EventArgs e)
        {
            Vd.SendToTherapy = true;
            if (QuickSign)
            {
                ContinueQuickSign();
                return;
            }

            SaveReport();
        }

        /// <summary>
        /// Rebill runs first, and declining leaves the editor open. The log is created if missing,
        /// then its times, total and initials are stored and the cached status is updated. For
        /// example, 30 minutes 40 seconds is 30.67 minutes, stored as 31. A missing start or end
        /// time throws into the catch.
        /// </summary>
        private void TimeRange_OnSave(object sender, TimeRangeEventArgs e)
        {
            try
            {
                var ctrl = (TimeRangeView) sender;

                if (!Rebill())
                {
                    return;
                }

                if (Vd.TherapyLogID == 0)
                {
                    Vd.InsertTherapyLog();
                }

                Vd.TherapyLog.StartTimeStamp = e.StartTime;
                Vd.TherapyLog.EndTimeStamp = e.EndTime;
                Vd.TherapyLog.TotalTime = Convert.ToInt32(e.EndTime.Value.Subtract(e.StartTime.Value).TotalMinutes);
                Vd.TherapyLog.Signed = true;
                Initials = ctrl.Initials;
                Vd.TherapyLog.SignText = Initials;
                Db.UpdateTherapyLogTimeAndSign(Vd.TherapyLogID, Vd.TherapyLog.StartTimeStamp.Value,
                    Vd.TherapyLog.EndTimeStamp.Value, Initials, VisitID);
                Vd.GetVisitStatus().TherapyLogTime =
                    Convert.ToInt32(e.EndTime.Value.Subtract(e.StartTime.Value).TotalMinutes);
                Vd.GetVisitStatus().TherapyLogSigned = true;
                Vd.GetVisitStatus().TherapyLogSignature = Initials;

                if (QuickSign)
                {
                    ContinueQuickSign();
                    return;
                }

                // On the report route, the procedure section of the stored HTML is rebuilt between
                // its markers so it shows the signed log. The editor's form is closed before
                // saving.
                var p = HtmlHelpers.ListToDivs(SoapHelpers.GetProcedureHtml(Vd));
                Document.Value = Document.Value.ReplaceHtml(p, "procedureStart", "procedureEnd");
                ctrl.ParentForm.Close();
                SaveReport();
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitView.TimeRange_OnSave", ex);
            }
        }

        /// <summary>
        /// A log is created if there is none. A log without a start stamp starts; one with a stamp
        /// resumes. The editor and other views are then refreshed.
        /// </summary>
        private void TimeRange_OnStart(object sender, EventArgs e)
        {
            if (Vd.TherapyLogID == 0)
            {
                Vd.InsertTherapyLog();
            }

            if (Vd.TherapyLog.StartTimeStamp == null)
            {
                Vd.StartLog();
            }
            else
            {
                Vd.ResumeLog();
            }

            ((TimeRangeView) sender).SetTherapyTime(Vd.TherapyLog);
            SendClockOp();
        }

        private void TimeRange_OnStop(object sender, EventArgs e)
        {
            Vd.StopLog();
            ((TimeRangeView) sender).SetTherapyTime(Vd.TherapyLog);
            SendClockOp();
        }

        private void TimeRange_OnPause(object sender, EventArgs e)
        {
            Vd.PauseLog();
            ((TimeRangeView) sender).SetTherapyTime(Vd.TherapyLog);
            SendClockOp();
        }

        private void TimeRange_OnUpdateTime(object sender, TimeRangeEventArgs e)
        {
            Vd.UpdateLogTimes(e.StartTime, e.EndTime);
            ((TimeRangeView) sender).SetTherapyTime(Vd.TherapyLog);
            SendClockOp();
        }

        private void TimeRange_OnUpdateNotes(object sender, TextEventArgs e)
        {
            Vd.UpdateLogNotes(e.Value);
            SendTherapyLogNotesUpdated(e.Value);
        }

        /// <summary>
        /// Edits notes in a modal form sized 20 wider and 50 taller than the notes view. Only a
        /// saved note updates the log, the editor and other views.
        /// </summary>
        private void TimeRange_OnEditNotes(object sender, TextEventArgs e)
        {
            using (var ctrl = new NotesView())
            {
                using (var p = new NotesPresenter(ctrl, new MicroNotesParm("TherapyLog", "TreatmentNote", "Therapy Log Notes")))
                {
                    p.LoadData($"Enter notes regarding {Vd.PatientName}'s treatment", e.Value, false, Vd);
                    using (var cf = new ControlForm())
                    {
                        cf.Width = ctrl.Width + 20;
                        cf.Height = ctrl.Height + 50;
                        cf.AddControl(ctrl);

                        cf.ShowDialog();

                        if (p.NoteSaved)
                        {
                            Vd.UpdateLogNotes(ctrl.Value);
                            ((TimeRangeView) sender).Notes = ctrl.Value;
                            SendTherapyLogNotesUpdated(ctrl.Value);
                        }
                    }
                }
            }
        }

        private void PrevVisit_OnComplete(object sender, EventArgs e)
        {
            CloseControl();
            DisplaySummary();
        }

        /// <summary>
        /// The switch records which sections to copy. Text sections are copied at once; data
        /// sections are gathered into flags for one CopyVisitData call afterwards. A failure in one
        /// section is shown and the loop moves on.
        /// </summary>
        private void PrevVisit_OnInclude(object sender, IdAndValueEventArgs e)
        {
            var palp = false;
            var rom = false;
            var ortho = false;
            var posture = false;
            var hsms = false;
            var neuro = false;
            var findings = false;
            var exams = false;
            var chiro = false;
            var mods = false;

            var exs = false;

            var tp = false;

            if (e.Values == null)
            {
                return;
            }

            if (e.Values.Count == 0)
            {
                return;
            }

            foreach (var s in e.Values)
            {
                try
                {
                    switch (s)
                    {
                        case "problems":
                            var pgs = ProblemHelpers.MergeComplaintsFromVisit(e.FacilityID, e.ID, VisitID);
                            if (pgs != null)
                            {
                                Vd.LoadProblemList(true);
                                SummaryView.LoadProblemSummary();
                            }

                            break;
                        case "story":
                            Vd.CopyVisitText(e.FacilityID, e.ID, "Story");
                            SummaryView.LoadStory();
                            break;
                        case "restrictions":
                            Vd.CopyVisitValue(e.FacilityID, e.ID, "Restrictions");
                            break;
                        case "palp":
                            palp = true;
                            break;
                        case "rom":
                            rom = true;
                            break;
                        case "ortho":
                            ortho = true;
                            break;
                        case "exams":
                            exams = true;
                            break;
                        case "posture":
                            posture = true;
                            break;
                        case "hsms":
                            hsms = true;
                            break;
                        case "neuro":
                            neuro = true;
                            break;
                        case "findings":
                            findings = true;
                            break;
                        case "assess":
                        case "assess|tp":
                            Vd.CopyVisitText(e.FacilityID, e.ID, Constants.Assessment);
                            SummaryView.LoadAssessment();
                            // "assess|tp" copies the assessment and also asks for the treatment
                            // plan.
                            tp = s == "assess|tp";
                            break;
                        case "tp":
                            tp = true;
                            break;
                        case "modalities":
                            mods = true;
                            break;
                        case "obvetro":
                            chiro = true;
                            Db.CopyVisitValues(e.FacilityID, e.ID, VisitID, new[]
                            {
                                "ObveTroAdj", "ObveTroExtremity", "ObveTroWellness"
                            });
                            break;
                        case "exercises":
                            exs = true;
                            break;
                        case "incident":
                            Vd.CopyVisitValues(e.FacilityID, e.ID, new[] {"TRTwoIncident", "AftTreatIncident"});
                            SummaryView.LoadTreatmentResponse();
                            break;
                        case "aftertreatment":
                            Vd.CopyVisitValues(e.FacilityID, e.ID, new[] {"PtFelt", "AfterTreatment"});
                            break;
                        case "plan":
                            Vd.CopyVisitValue(e.FacilityID, e.ID, "Restrictions");
                            Vd.CopyVisitText(e.FacilityID, e.ID, Constants.Plan);
                            SummaryView.LoadPlan(true);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx(ex, "VisitView.PrevVisit_OnInclude." + s);
                }
            }

            // The plan is copied once after the loop, whether "tp" came alone or with the
            // assessment. A positive new ID is stored and loaded.
            if (tp)
            {
                var i = Db.CopyTp(e.FacilityID, e.ID, VisitID);
                if (i > 0)
                {
                    Vd.TpID = i;
                    Vd.LoadTp();
                }
            }

            if (e.Values.Count > 0)
            {
                // Any data flag triggers one copy with all flags, then a full reload of Vd and the
                // summary.
                if (palp | rom | ortho | posture | hsms | neuro | findings | exams | chiro | mods | exs)
                {
                    Db.CopyVisitData(e.FacilityID, e.ID, VisitID, palp, rom, ortho, posture, hsms, neuro, exams, findings,
                        chiro, mods, exs, false);
                    Vd.LoadVisit();
                    SummaryView.LoadAll();
                }
            }
        }

        /// <summary>
        /// Shows the exam report maximized in a modal form that is disposed on close.
        /// </summary>
        private void ExamHtml_OnDisplayReport(object sender, ReportEventArgs e)
        {
            using (var cf = new ControlForm())
            {
                using (var r = Db.GetReportView())
                {
                    Methods.InitializeForm(cf, (UserControl) r, "Exam Document");
                    r.Initialize(e.Report);
                    cf.WindowState = FormWindowState.Maximized;
                    cf.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Signs the exam document. The first signing inserts a type 3 document; later ones mark
        /// the existing one signed. Each signing adds a value record, then the view returns to the
        /// summary.
        /// </summary>
        private void ExamHtml_OnSign(object sender, EventArgs e)
        {
            var ctrl = (VisitHtmlViewer) sender;
            ctrl.BodyHtml = ctrl.BodyHtml.ApplySignature(ctrl.Signature);
            if (ExamDocumentID == 0)
            {
                ExamDocumentID = Db.InsertDocument(PatientCaseID, 3, "html", VisitDate, "", true, ctrl.Signature);
            }
            else
            {
                Db.UpdateDocumentSigned(ExamDocumentID, true, ctrl.Signature);
            }

            Db.InsertDocumentValue(ExamDocumentID, ctrl.DocumentHtml);
            CloseControl();
            DisplaySummary();
        }

        private void ExamHtml_OnRegenerate(object sender, EventArgs e)
        {
            // Rebuilds the exam document in the same viewer, marked unsigned.
            LoadExamDocument((VisitHtmlViewer) sender, true);
        }

        /// <summary>
        /// Fills e.Html, which the presenter reads after the event, with the case history report.
        /// </summary>
        private void Portal_CreateReport(object sender, ComplaintEventArgs e)
        {
            using (var sp = new NorroTra.Modules.EhrPortal.CaseHistoryReport(Db))
            {
                e.Html = HtmlHelpers.ListToDivs(sp.CreateHtml(e.ID, e.Complaints, e.ShowOats, true));
            }
        }

        private void Portal_Complete(object sender, EventArgs e)
        {
            CloseControl();
        }

        /// <summary>
        /// Clears Vd's SHI record only if the deleted one is the record this visit holds.
        /// </summary>
        private void Shi_Deleted(object sender, IntEventArgs e)
        {
            if (Vd.ShinID == e.Value)
            {
                Vd.ClearShin();
            }
        }

        private void Shi_ShowControl(object sender, ControlEventArgs e)
        {
            DisplayControl((ICtrlView) e.Control, "Spinal Health Index");
        }

        /// <summary>
        /// Rechecks the SHI record before returning to the summary.
        /// </summary>
        private void Shi_Complete(object sender, EventArgs e)
        {
            Vd.CheckShin();
            CloseControl();
            DisplaySummary();
        }

        /// <summary>
        /// "return" closes the current screen and shows the summary.
        /// </summary>
        private void TbmReturn_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tool.Key == "return")
            {
                CloseControl();
                DisplaySummary();
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Wait cursor around every main toolbar action.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleMainToolbarClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Toggles between the collapsed and expanded menu.
        /// </summary>
        private void MenuButton_Click(object sender, EventArgs e)
        {
            if (MenuExpanded)
            {
                CollapseMenu();
            }
            else
            {
                ExpandMenu();
            }
        }

        /// <summary>
        /// Vitals list for the visit date. Its completion reloads the vitals indicator.
        /// </summary>
        private void VitalsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var vitals = new VitalsListView();
            DisplayControl(vitals, "Vitals");
            vitals.Initialize(Db, PatientID, VisitDate);
            vitals.OnComplete += Vitals_Complete;
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Opens the X-ray report through the summary.
        /// </summary>
        private void XrayButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            StartXrayReport();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Undocked input screen for the case's key values. Each change goes straight to Vd and
        /// sets the indicator.
        /// </summary>
        private void KeyValuesButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var ctrl = new InputView();
            ctrl.Initialize(Vd.GetPatient(), "Key Values", "Key values for this case", false, Vd.KeyValues);
            ctrl.CanClose = true;
            ctrl.OnValueChanged += KeyValues_OnValueChanged;
            DisplayControl(ctrl, "Key Values", false);
            this.ShowDefaultCursor();
        }

        private void KeyValues_OnValueChanged(object sender, TextEventArgs e)
        {
            Vd.KeyValues = e.Value;
            if (e.Value.Length > 0)
            {
                KeyValuesButton.ShowGreenLight();
            }
            else
            {
                KeyValuesButton.HideIndicator();
            }
        }

        /// <summary>
        /// Opens a new clinical note as a separate form. Its handlers remove themselves on save or
        /// cancel, and a save announces PatientNotesUpdated for this patient.
        /// </summary>
        private void NotesButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var v = new PatientNoteView();
            var cf = Methods.InitializeForm(v, TheUser.MainPresenter.PatientFormTitle("New Clinical Note", PatientID),
                true, true);
            v.Initialize(PatientID, 0, Constants.TheUser.Location.GetNoteTypeID("Clinical"));
            TheUser.DisplayForm(cf);

            v.OnSaved += Note_Saved;
            v.OnCancelled += Note_Cancelled;
            this.ShowDefaultCursor();
        }

        private void Note_Saved(object sender, EventArgs e)
        {
            var ctrl = (PatientNoteView) sender;
            ctrl.OnSaved -= Note_Saved;
            ctrl.OnCancelled -= Note_Cancelled;
            Constants.TheUser.HasPatientMessage(MessageType.PatientNotesUpdated, PatientID, MessageSource.Api);
        }

        private void Note_Cancelled(object sender, EventArgs e)
        {
            var ctrl = (PatientNoteView) sender;
            ctrl.OnSaved -= Note_Saved;
            ctrl.OnCancelled -= Note_Cancelled;
        }

        /// <summary>
        /// Reminder list. Its completion reloads the reminder indicator.
        /// </summary>
        private void ReminderButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var ctrl = new RemindersView();
            ctrl.Initialize(Db, PatientID);
            ctrl.CanClose = true;
            DisplayControl(ctrl, "Reminders");
            ctrl.OnComplete += Reminders_OnComplete;
            this.ShowDefaultCursor();
        }

        private void Reminders_OnComplete(object sender, EventArgs e)
        {
            LoadReminders();
        }

        /// <summary>
        /// All documents for the patient, shown with the doctor's ID.
        /// </summary>
        private void DocumentsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var ctrl = new DocumentsView();
            DisplayControl(ctrl, "Documents for " + Vd.PatientIdentifier);
            ctrl.Initialize(Doc.ID, PatientID, DocType.None, true, false);
            this.ShowDefaultCursor();
        }

        private void Documents_LoadForm(object sender, FormEventArgs e)
        {
            OnLoadForm?.Invoke(this, e);
        }

        /// <summary>
        /// Builds an image carousel for the patient. Empty HTML shows a message; otherwise it opens
        /// as a web form. Errors are shown.
        /// </summary>
        private void ImagesButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                string s;
                using (var bp = new XrayBp(TheUser.ConnectionString))
                {
                    s = bp.GetImageCarousel(TheUser.LocationID, PatientID);
                }

                if (s.Length == 0)
                {
                    Methods.DisplayMsg("There are no stored images for the patient at this time.");
                }
                else
                {
                    TheUser.MainPresenter.LoadWebFormWithHtml(Vd.PatientNameForForm + ": Images", s);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "VisitView.ImageCarousel");
            }

            this.ShowDefaultCursor();
        }

        private void ChangeCaseButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            ChangeCase();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Demographics editor. Its completion rechecks the indicator.
        /// </summary>
        private void DemographicsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var v = new DemographicsView();
            v.Initialize(Db, PatientID, false);
            DisplayControl(v, "Patient Demographics");
            v.OnComplete += Demographics_OnComplete;
            this.ShowDefaultCursor();
        }

        private void Demographics_OnComplete(object sender, EventArgs e)
        {
            CheckDemographics();
        }

        /// <summary>
        /// Family history editor. Each change reports the entry count to the indicator.
        /// </summary>
        private void FamilyHealthHistoryButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var v = new FamilyHealthHistoryView();
            v.Initialize(Db, false, true, false);
            DisplayControl(v, "Family Health History");
            v.LoadData(PatientID);
            v.OnValueChanged += FamilyHealthHistory_ValueChanged;
            this.ShowDefaultCursor();
        }

        private void FamilyHealthHistory_ValueChanged(object sender, IntEventArgs e)
        {
            CheckFamilyHealthHistory(e.Value);
        }

        /// <summary>
        /// The host shows patient information for this patient.
        /// </summary>
        private void PatientInfoButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnShowPatientInfo?.Invoke(this, new IdEventArgs(PatientID));
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Stops when no case history exists, even if the button is visible.
        /// </summary>
        private void HistoryButton_Click(object sender, EventArgs e)
        {
            if (Vd.LastPortalID == 0) return;
            this.ShowWaitCursor();
            LoadPortal();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// A missing SHI record is checked first, and an existing one is updated, before the SHI
        /// screen starts for it.
        /// </summary>
        private void ShiButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (Vd.ShinID == 0)
            {
                Vd.CheckShin();
            }

            if (Vd.ShinID > 0)
            {
                Vd.UpdateShin();
            }

            InitializeShi();
            Shi.Start(Vd.ShinID, true, false);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Same preparation as ShiButton_Click, then shows the score graph for the visit date.
        /// </summary>
        private void ShiScoreButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (Vd.ShinID == 0)
            {
                Vd.CheckShin();
            }

            if (Vd.ShinID > 0)
            {
                Vd.UpdateShin();
            }

            InitializeShi();
            Shi.ShowGraph(VisitDate, true, false);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Loads the stored exam document, or builds one, in a new viewer.
        /// </summary>
        private void ExamDocButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadExamDocument(null, false);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Performed therapies get a stronger warning, and a yes there skips the general
        /// confirmation. After deletion the host is told the visit ID and the view closes.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var deleted = false;
            var p = Vd.CheckPerformed();
            if (p)
            {
                if (!Methods.GetYesNo("This patient visit has therapies marked as performed.  Are you certain you want to delete?"))
                {
                    this.ShowDefaultCursor();
                    return;
                }

                deleted = true;
            }

            if (!deleted)
            {
                if (!Methods.GetYesNo("Are you certain you want to delete this visit?"))
                {
                    this.ShowDefaultCursor();
                    return;
                }
            }

            Db.DeleteVisit(VisitID);

            OnVisitDeleted?.Invoke(this, new IntEventArgs(VisitID));
            OnComplete?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs on a worker thread and touches no controls. An exception from LoadData reaches
        /// RunWorkerCompleted as e.Error.
        /// </summary>
        private void BgwLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Vd.LoadData();
            // A hidden visit is made visible on opening; a failure is logged and loading carries
            // on.
            if (Vd.VisitHidden)
            {
                try
                {
                    using (var bp = new VisitBp(Db.DbConnStr))
                    {
                        bp.UpdateVisitField(VisitID, "Hidden", false);
                    }

                    Vd.VisitHidden = false;
                }
                catch (Exception ex)
                {
                    Methods.LogError("VisitView.UnhideVisit", ex);
                }
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker. Failure leaves the status label with an
        /// error message, the toolbar hidden and the menu button hidden.
        /// </summary>
        private void BgwLoadData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Methods.LogError("VisitView.BgwLoadData", e.Error);
                DisplayStatus("Unable to load the visit.");
                this.ShowDefaultCursor();
                return;
            }

            StatusLabel.Visible = false;
            DataLoaded();
            Enable(true);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// components is created in InitializeComponent, so this branch runs on any disposing call.
        /// It unsubscribes from messaging and unhooks and disposes each child view and presenter
        /// this class created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                Db.UserData.MessagingCenter.OnHasMessage -= MessagingCenter_HasMessage;

                if (TimeRangeEditor != null && !TimeRangeEditor.IsDisposed)
                {
                    TimeRangeEditor.OnEditNotes -= TimeRange_OnEditNotes;
                    TimeRangeEditor.OnPause -= TimeRange_OnPause;
                    TimeRangeEditor.OnUpdateNotes -= TimeRange_OnUpdateNotes;
                    TimeRangeEditor.OnUpdateTime -= TimeRange_OnUpdateTime;
                    TimeRangeEditor.OnSave -= TimeRange_OnSave;
                    TimeRangeEditor.OnSendToTherapy -= TimeRange_OnSendToTherapy;
                    TimeRangeEditor.OnStart -= TimeRange_OnStart;
                    TimeRangeEditor.OnStop -= TimeRange_OnStop;
                    TimeRangeEditor.Dispose();
                }

                if (Shi != null && !Shi.IsDisposed) Shi.Dispose();

                if (SummaryView != null)
                {
                    SummaryView.OnShowMdiForm -= VisitSummary_ShowMdiForm;
                    SummaryView.OnPortalProcessed -= VisitSummary_PortalProcessed;
                    SummaryView.OnShowPatientInfo -= VisitSummary_ShowPatientInfo;
                    SummaryView.OnTreatmentPlanUpdated -= VisitSummary_TpUpdated;
                    SummaryView.OnXrayButtonVisible -= VisitSummary_XrayButtonVisible;
                    if (!SummaryView.IsDisposed) SummaryView.Dispose();
                }

                if (NonVisitView != null)
                {
                    NonVisitView.OnTreatmentPlanUpdated -= NonVisitSummary_TpUpdated;
                    NonVisitView.OnLoadReport -= NonVisitSummary_LoadReport;
                    NonVisitView.OnComplete -= NonVisitView_OnComplete;
                    if (!NonVisitView.IsDisposed) NonVisitView.Dispose();
                }

                if (SuperBill != null)
                {
                    SuperBill.OnDiagUpdate -= SuperBill_DiagUpdate;
                    SuperBill.OnSign -= SuperBill_Sign;
                    SuperBill.OnNext -= SuperBill_Next;
                    SuperBill.OnXrayReport -= SuperBill_XrayReport;
                    SuperBill.OnDashboard -= SuperBill_Dashboard;
                    SuperBill.OnRefresh -= SuperBill_Refresh;
                    SuperBill.OnComplete -= SuperBill_Complete;
                    if (!SuperBill.IsDisposed) SuperBill.Dispose();
                }

                if (HtmlViewer != null)
                {
                    HtmlViewer.OnDisplayReport -= VisitHtml_OnDisplayReport;
                    HtmlViewer.OnRegenerate -= VisitHtml_OnRegenerate;
                    HtmlViewer.OnComplete -= VisitHtml_OnComplete;
                    HtmlViewer.OnSign -= VisitHtml_OnSign;
                    if (!HtmlViewer.IsDisposed) HtmlViewer.Dispose();
                }

                if (MyPortalPresenter != null)
                {
                    MyPortalPresenter.OnCreateReport -= Portal_CreateReport;
                    MyPortalPresenter.View.OnComplete -= Portal_Complete;
                    MyPortalPresenter.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Delegate type for the Invoke call in DisplayStatus.
        /// </summary>
        private delegate void DisplayStatusDelegate(string msg);
    }
}
