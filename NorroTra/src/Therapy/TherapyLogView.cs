/*
 * Hosts a therapy-log screen: a left grid lists one row per patient log for the chosen visit date,
 * or one log when an ID is passed, and the right-hand DataEditor, driven by
 * TherapyLogDataPresenter, shows the active row's treatment details. Initialize wires the
 * messaging center, the presenter events and a background clock, and Start then loads the list and
 * starts the clock and the one-second reload timer. Row buttons and the context menu start, pause,
 * stop, hide or re-time a log through Db, reload the list and announce the change through the
 * messaging center. Messages from other instances for the displayed date only set NeedsReload,
 * which Timer1 turns into a reload on the UI thread. Side editors (vitals, HSMS, treatment plan)
 * temporarily replace MainPanel inside FillPanel until they complete.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Hsms;
using NorroTra.Modules.Html;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Search;
using NorroTra.Modules.TreatmentPlan;
using Control = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;
using Appearance = Infragistics.Win.Appearance;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Therapy
{
    /// <summary>
    /// As an ICtrlView host it raises OnComplete from the exit action, and CanClose is false while
    /// a child control occupies FillPanel.
    /// </summary>
    public class TherapyLogView : UserControl, ITherapyLogView, ICtrlView
    {
        private IContainer components;
        /// <summary>
        /// Created in Initialize around DataEditor; nearly every editor event in this view is
        /// either forwarded to it or relayed from it to the messaging center.
        /// </summary>
        private TherapyLogDataPresenter TherapyLogDataPresenter;
        /// <summary>
        /// Created the first time the presenter asks to show the add-modality list, then kept in
        /// LeftPanel and shown or hidden in place of ListGrid.
        /// </summary>
        private AddModalityView AddModalityEditor;
        /// <summary>
        /// Created on first use like the modality list and shares LeftPanel with it; LoadData
        /// resets it before each patient loads.
        /// </summary>
        private AddExerciseView AddExerciseEditor;
        /// <summary>
        /// Created on the first modality edit and docked in RightPanel; while it is visible
        /// DataEditor is hidden.
        /// </summary>
        private VisitModalityEditorView ModalityEditor;
        /// <summary>
        /// Reused across openings: InitializeHsms recreates it only when it is null or disposed,
        /// which happens after CloseControl disposes it.
        /// </summary>
        private HsmsView HsmsView;
        /// <summary>
        /// The side control currently shown in FillPanel by ShowControl, or null when the main
        /// panel is showing; CloseControl removes and disposes it.
        /// </summary>
        private ICtrlView CtrlView;
        /// <summary>
        /// Context menu for list rows; its ID holds the right-clicked row's patient ID, which the
        /// note action uses instead of the active row.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// Drained by bgw_ex into Db.UpdateVisitRx; when the parent form closes the view waits up
        /// to 30 seconds for it to empty.
        /// </summary>
        private ConcurrentQueue<VisitRx> Queue;
        /// <summary>
        /// Raises OnNeedsTooltip for grid cells; the answers come from the Tooltips cache.
        /// </summary>
        private UltraToolTipContextHelperForGrid ToolTipContextHelper;
        /// <summary>
        /// Loads treatment-plan goal tooltips off the UI thread after each LoadData; it is only
        /// started when not already busy.
        /// </summary>
        private BackgroundWorker BgwTp;
        private Panel FillPanel;
        private Panel MainPanel;
        private Panel RightPanel;
        private TherapyLogDataView DataEditor;
        private Panel LeftPanel;
        private UltraGrid ListGrid;
        private UltraDataSource ListDataSource;
        private FlowLayoutPanel ToolPanel;
        private UltraButton ReturnButton;
        private UltraDateTimeEditor DateEditor;
        private UltraButton RefreshButton;
        private SearchBox SearchBox;
        private UltraCheckEditor CheckedInOnlyEditor;
        private UltraButton TpButton;
        private UltraButton VitalsButton;
        private IndicatorButton HsmsButton;
        private UltraButton AddButton;
        private UltraButton HiddenButton;
        private UltraDesktopAlert UltraDesktopAlert1;
        private BackgroundWorker bgw_ex;
        private UltraPopupControlContainer popup1;
        private UltraToolTipManager toolTipMgr;
        /// <summary>
        /// Ticks every second (Interval 1000) and turns a pending NeedsReload into a list reload.
        /// </summary>
        private Timer Timer1;
        /// <summary>
        /// Background clock created in Initialize; its TimeHack event drives the live totals of
        /// running rows.
        /// </summary>
        private TimeHandler Th;

        public TherapyLogView()
        {
            InitializeComponent();
            // Init stays true until Start finishes, so the date and checkbox change handlers,
            // which fire while Initialize assigns their values, do not reload the list early.
            CanClose = Init = true;
        }

        /// <summary>
        /// Must run before Start: it sets Db, which almost every property reads, and creates Th,
        /// Queue and the presenter. A therapyLogId above zero switches to single-record mode, which
        /// hides the date, search, filter, vitals, HSMS and add controls and makes LoadList fetch
        /// only that log.
        /// </summary>
        public void Initialize(IEhrDataAccess db, DateTime? visitDate = null, int therapyLogId = 0, bool isReadOnly = false, string returnTo = "", bool toolbarVisible = true)
        {
            Db = db;
            ReturnTo = returnTo;
            // A non-empty returnTo shows a button labelled with it that raises OnReturnTo; an
            // empty one hides the button.
            if (ReturnTo.Length > 0)
            {
                ReturnButton.Visible = true;
                ReturnButton.Text = "Return to " + ReturnTo;
            }
            else
                ReturnButton.Visible = false;
            ToolPanel.Visible = toolbarVisible;

            // In single-record mode the controls that pick or add other logs are hidden, and
            // SingleRecordView later keeps vitals and HSMS disabled after row activation.
            if (therapyLogId > 0)
            {
                SingleRecordView = true;
                DateEditor.Visible = false;
                SearchBox.Visible = false;
                CheckedInOnlyEditor.Visible = false;
                VitalsButton.Visible = false;
                HsmsButton.Visible = false;
                AddButton.Visible = false;
            }
            else
                HsmsButton.Visible = Db.Hsms;

            // Messages from other views arrive here; Dispose detaches this handler when Db was
            // set.
            Db.UserData.MessagingCenter.OnHasMessage += MessagingCenter_HasMessage;

            // The clock captures the location's UTC offset once, at this point, for the text it
            // sends with each tick.
            Th = new TimeHandler(UtcOffset);
            Th.TimeHack += Th_TimeHack;
            Queue = new ConcurrentQueue<VisitRx>();

            // Must run before any row can be right-clicked, since it builds the popup menu and
            // hooks the toolbar buttons.
            ConfigureToolbar();

            // DoctorID is only used when ViewTreatmentPlan has to create a new visit; it stays 0
            // when the user has no doctor record.
            var doc = Db.GetUserDoctor();
            if (doc != null)
                DoctorID = doc.ID;

            // TlId is the fixed single-record ID; TherapyLogID, by contrast, follows whichever
            // grid row is active.
            TlId = therapyLogId;

            // VisitDate writes through to DateEditor; with no date given it becomes today's date
            // at the location. Init is still true, so the resulting ValueChanged event does not
            // reload.
            if (visitDate != null)
                VisitDate = visitDate.Value;
            else
                VisitDate = CurrentDate;

            // The hidden-patients button is only evaluated in list mode.
            if (TlId == 0)
                CheckHidden();

            SearchBox.ShowSearchButton();

            // The presenter drives DataEditor; its events are all subscribed here, before Start
            // lets any LoadData reach it.
            TherapyLogDataPresenter = new TherapyLogDataPresenter(DataEditor);
            TherapyLogDataPresenter.OnCheckRecord += TherapyLogDataPresenter_OnCheckRecord;
            TherapyLogDataPresenter.OnDesktopPopup += TherapyLogDataPresenter_OnDesktopPopup;
            TherapyLogDataPresenter.OnTherapyCompleted += TherapyLogDataPresenter_OnTherapyCompleted;
            TherapyLogDataPresenter.OnCheckVisitBilling += TherapyLogDataPresenter_OnCheckVisitBilling;
            TherapyLogDataPresenter.OnReplaceProcedureHtml += TherapyLogDataPresenter_OnReplaceProcedureHtml;
            TherapyLogDataPresenter.OnTimeChange += TherapyLogPresenter_OnTimeChange;
            TherapyLogDataPresenter.OnTimeAlert += TherapyLogDataPresenter_OnTimeAlert;
            TherapyLogDataPresenter.OnTimeOk += TherapyLogDataPresenter_OnTimeOk;
            TherapyLogDataPresenter.OnModalityPerformed += TherapyLogDataPresenter_OnModalityPerformed;
            TherapyLogDataPresenter.OnModalityPerformedAll += TherapyLogDataPresenter_OnModalityPerformedAll;
            TherapyLogDataPresenter.OnExercisePerformed += TherapyLogDataPresenter_OnExercisePerformed;
            TherapyLogDataPresenter.OnExercisePerformedAll += TherapyLogDataPresenter_OnExercisePerformedAll;
            TherapyLogDataPresenter.OnExTimeUpdated += TherapyLogDataPresenter_OnExTimeUpdated;
            TherapyLogDataPresenter.OnGroupExUpdated += TherapyLogDataPresenter_OnGroupExUpdated;
            TherapyLogDataPresenter.OnExNotesUpdated += TherapyLogDataPresenter_OnExNotesUpdated;
            TherapyLogDataPresenter.OnTherapyLogNotesUpdated += TherapyLogDataPresenter_OnTherapyLogNotesUpdated;
            TherapyLogDataPresenter.OnShowAddModality += TherapyLogDataPresenter_OnShowAddModality;
            TherapyLogDataPresenter.OnModalityDeleted += TherapyLogDataPresenter_OnModalityDeleted;
            TherapyLogDataPresenter.OnExerciseAdded += TherapyLogDataPresenter_OnExerciseAdded;
            TherapyLogDataPresenter.OnExerciseUpdated += TherapyLogDataPresenter_OnExerciseUpdated;
            TherapyLogDataPresenter.OnRefreshExercises += TherapyLogDataPresenter_OnRefreshExercises;
            TherapyLogDataPresenter.OnShowAddExercise += TherapyLogDataPresenter_OnShowAddExercise;
            TherapyLogDataPresenter.OnHomeExercisesShown += TherapyLogDataPresenter_OnHomeExercisesShown;
            TherapyLogDataPresenter.OnHomeExerciseAddedDeleted += TherapyLogDataPresenter_OnHomeExerciseAddedDeleted;
            TherapyLogDataPresenter.OnRefreshAddExercise += TherapyLogDataPresenter_OnRefreshAddExercise;
            TherapyLogDataPresenter.OnExerciseDeleted += TherapyLogDataPresenter_OnExerciseDeleted;
            TherapyLogDataPresenter.OnExerciseCleared += TherapyLogDataPresenter_OnExerciseCleared;
            TherapyLogDataPresenter.OnModalityAdded += TherapyLogDataPresenter_OnModalityAdded;
            TherapyLogDataPresenter.OnModalityUpdated += TherapyLogDataPresenter_OnModalityUpdated;
            TherapyLogDataPresenter.OnEditModality += TherapyLogDataPresenter_OnEditModality;
            TherapyLogDataPresenter.OnDisplayReport += TherapyLogDataPresenter_OnDisplayReport;

            // The editor stays hidden until LoadList finds rows or LoadData runs.
            DataEditor.Visible = false;
            ToolTipContextHelper = new UltraToolTipContextHelperForGrid(ListGrid, toolTipMgr);
            ToolTipContextHelper.OnNeedsTooltip += ToolTipContextHelper_OnNeedsTooltip;

            // The closing cleanup is only hooked when the control already has a parent form at
            // this point.
            if (ParentForm != null)
                ParentForm.FormClosing += TherapyLog_FormClosing;
        }

        /// <summary>
        /// Raised by the toolbar's exit action.
        /// </summary>
        public event EventHandler OnComplete;
        /// <summary>
        /// Raised by ReturnButton with the returnTo text passed to Initialize.
        /// </summary>
        public event EventHandler<TextEventArgs> OnReturnTo;

        /// <summary>
        /// Set false by ShowControl and true again by CloseControl.
        /// </summary>
        public bool CanClose { get; set; }
        public int SingleTherapyLogID => TlId;
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private IEhrDataAccess Db { get; set; }
        /// <summary>
        /// Looked up on each read from the location by the active row's patient ID.
        /// </summary>
        private IPatientData MyPatient => MyLoc.GetMyPatient(PatientID);

        private int UtcOffset => MyLoc.UtcOffset;

        /// <summary>
        /// Converts the machine's local time to UTC, adds the location offset in whole hours and
        /// drops the time. E.g. 02:00 UTC with offset -5 gives 21:00 on the previous day, so that
        /// previous date is returned.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                var now = DateTime.Now;
                now = now.ToUniversalTime();
                now = now.AddHours(UtcOffset);
                return now.Date;
            }
        }

        /// <summary>
        /// Same conversion without truncation; used for live totals and for elapsed-time checks.
        /// </summary>
        private DateTime CurrentTime
        {
            get
            {
                var now = DateTime.Now;
                now = now.ToUniversalTime();
                return now.AddHours(UtcOffset);
            }
        }

        /// <summary>
        /// True when the selected visit date equals the location's current date; the Start and Stop
        /// columns, live totals and row coloring depend on it.
        /// </summary>
        private bool IsToday => VisitDate == CurrentDate;
        private int DoctorID { get; set; }
        private int TlId { get; set; }
        /// <summary>
        /// Set during LoadList so that row activation during a rebuild does not call LoadData and
        /// Timer1 skips its reload.
        /// </summary>
        private bool LoadingList { get; set; }
        /// <summary>
        /// Set by the message handler and cleared by Timer1_Tick after it reloads.
        /// </summary>
        private bool NeedsReload { get; set; }
        private bool Init { get; set; }
        private string ReturnTo { get; set; }
        /// <summary>
        /// Keeps the vitals and HSMS buttons disabled when a row is activated.
        /// </summary>
        private bool SingleRecordView { get; set; }

        /// <summary>
        /// Row state colors passed to ColorListRow: pending, running, paused, stopped and signed.
        /// </summary>
        private Color PendingColor => Color.White;
        private Color RunningColor => Color.LightGreen;
        private Color PauseColor => Color.Yellow;
        private Color StoppedColor => Color.LightPink;
        private Color CompleteColor => Color.LightGray;

        /// <summary>
        /// Hidden-log entries for VisitDate, refilled by LoadHidden; they decide HiddenButton's
        /// visibility and feed the un-hide dialog.
        /// </summary>
        private List<TherapyLogHidden> Hidden { get; set; }

        /// <summary>
        /// Backed directly by DateEditor, so reading it always reflects what the user has picked.
        /// </summary>
        private DateTime VisitDate
        {
            get => DateEditor.DateTime;
            set => DateEditor.DateTime = value;
        }

        /// <summary>
        /// Reads and writes the active grid row; reads give 0 with no active row and the setter
        /// then does nothing. Values of 0 or below mean the row has no stored log yet, which
        /// CheckID replaces by inserting one.
        /// </summary>
        private int TherapyLogID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GTherapyLogID();
                else
                    return 0;
            }
            set
            {
                if (ListGrid.ActiveRow != null)
                    ListGrid.ActiveRow.SetGridRowValue("TherapyLogID", value);
            }
        }

        /// <summary>
        /// These row-derived properties all read the active row and fall back to 0 or an empty
        /// string, so callers must cope with 0 when nothing is selected.
        /// </summary>
        private int PatientID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GPatientID();
                else
                    return 0;
            }
        }

        private int PatientCaseID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GPatientCaseID();
                else
                    return 0;
            }
        }

        /// <summary>
        /// Queried from Db on each read.
        /// </summary>
        private string Gender => Db.GetPatientGender(PatientCaseID);

        private int ProviderID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GProviderID();
                else
                    return 0;
            }
        }

        private int AppointID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GAppointID();
                else
                    return 0;
            }
        }

        /// <summary>
        /// The setter writes into the active row, so IDs created by CheckID or ViewTreatmentPlan
        /// stay with that row until the next reload.
        /// </summary>
        private int VisitID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GVisitID();
                else
                    return 0;
            }
            set
            {
                if (ListGrid.ActiveRow != null)
                    ListGrid.ActiveRow.SetGridRowValue("VisitID", value);
            }
        }

        private string VisitType
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GVisitType();
                else
                    return "";
            }
        }

        private string PatientName
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GName();
                else
                    return "";
            }
        }

        /// <summary>
        /// Shared by the toolbar indicator (LoadHsms with a flag) and the HSMS editor (LoadHsms
        /// without arguments); both clear and refill it.
        /// </summary>
        private List<ExamHsms> HsmsList { get; set; }
        /// <summary>
        /// Set by NotesPresenter_OnSave while a modal HSMS note editor is open and read once the
        /// dialog closes.
        /// </summary>
        private bool HsmsNoteSaved { get; set; }
        /// <summary>
        /// Parent form caption saved by ShowControl and restored by CloseControl.
        /// </summary>
        private string _Title { get; set; }
        /// <summary>
        /// Image list handed to Ultra.SetRenvatecCellImage when a row is colored.
        /// </summary>
        private List<RenvatecImage> Image_List { get; set; }
        /// <summary>
        /// Treatment plan ID to import into the visit when the plan view completes; 0 means nothing
        /// to import, and it is reset to 0 each time the plan view opens.
        /// </summary>
        private int RunImportTreatment { get; set; }

        /// <summary>
        /// Cell tooltip cache keyed by patient ID and column key; entries are filled lazily by the
        /// clock handler and replaced when a note-update message arrives.
        /// </summary>
        private List<IdAndDesc> Tooltips { get; set; }

        #region Messaging

        /// <summary>
        /// Ignores messages for other locations and those this same application instance sent as a
        /// user, so the view does not react to its own broadcasts. Note updates refresh the
        /// affected patient's popup note at once; appointment or therapy-log updates for the
        /// displayed date, when that date is today, only flag a reload.
        /// </summary>
        private void MessagingCenter_HasMessage(object sender, MessageEventArgs e)
        {
            try
            {
                if (IsDisposed)
                    return;
                if (e.LocationID != Db.LocationID)
                    return;
                if (e.AppIdentity != null && e.MessageSource == MessageSource.User)
                    if (e.AppIdentity == Db.AppIdentity)
                        return;

                if (e.MessageType == MessageType.PfNoteUpdated)
                {
                    // Drops the cached tooltip for this patient, iterating backwards so RemoveAt
                    // does not skip an entry.
                    if (Tooltips != null)
                    {
                        for (var i = Tooltips.Count - 1; i >= 0; i--)
                            if (Tooltips[i].ID == e.PatientID)
                                Tooltips.RemoveAt(i);
                    }

                    // Only the first row for the patient is refreshed, because of the break.
                    foreach (UltraGridRow row in ListGrid.Rows)
                        if (row.GPatientID() == e.PatientID)
                        {
                            IdAndValue pfNote;
                            using (var bp = new NoteBp(TheUser.ConnectionString))
                                pfNote = bp.GetTherapyLogNotesCompiled(row.GPatientID());
                            // PopupNote holds the note flag, where 1 and 2 pick the yellow and red
                            // icons in GetPopupNoteImage; an empty note text adds no tooltip.
                            row.SetGridRowValue("PopupNote", pfNote.ID);
                            if (pfNote.Value.Length > 0)
                            {
                                if (Tooltips == null)
                                    Tooltips = new List<IdAndDesc>();
                                Tooltips.Add(new IdAndDesc(row.GPatientID(), "PopupDisplay", pfNote.Value));
                            }
                            // Re-runs the row setup so the new note icon appears.
                            InitializeRow(row);

                            break;
                        }
                }

                // The remaining message types need a date that matches the displayed one.
                if (e.Date == null)
                    return;
                if (e.Date.Value != VisitDate)
                    return;

                if (e.MessageType == MessageType.AppointmentUpdated || e.MessageType == MessageType.TherapyLogUpdated)
                {
                    // Compared against the location's current date, so lists for past or future
                    // days are never reloaded by messages.
                    if (VisitDate != CurrentTime.Date)
                        return;
                    // A flag instead of a reload here: Timer1_Tick performs the reload on the UI
                    // thread and waits while another load is in progress.
                    NeedsReload = true;
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "TherapyLogView.MessagingCenter_HasMessage");
            }
        }

        /// <summary>
        /// Each overload stamps this instance's AppIdentity, the location, source User, the active
        /// row's PatientCaseID and VisitDate; MessagingCenter_HasMessage compares AppIdentity to
        /// skip its own echoes.
        /// </summary>
        private MessageEventArgs GetMessageEventArgs(MessageType MessageType, object Payload)
        {
            return new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.User)
            {
                PatientCaseID = PatientCaseID, Date = VisitDate, Payload = Payload
            };
        }

        /// <summary>
        /// Variant with no ID or payload, for messages that only name the case and date.
        /// </summary>
        private MessageEventArgs GetMessageEventArgs(MessageType MessageType)
        {
            return new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.User)
                { PatientCaseID = PatientCaseID, Date = VisitDate };
        }

        /// <summary>
        /// Variant carrying only the record ID, used for deletions.
        /// </summary>
        private MessageEventArgs GetMessageEventArgs(MessageType MessageType, int ID)
        {
            return new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.User)
                { PatientCaseID = PatientCaseID, Date = VisitDate, ID = ID };
        }

        /// <summary>
        /// Variant with both the record ID and a payload, used for added and updated modalities and
        /// exercises.
        /// </summary>
        private MessageEventArgs GetMessageEventArgs(MessageType MessageType, int ID, object Payload)
        {
            return new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.User)
            {
                PatientCaseID = PatientCaseID, Date = VisitDate, ID = ID, Payload = Payload
            };
        }

        /// <summary>
        /// Announces a start, pause, stop or time edit as TherapyLogUpdated, which other instances
        /// of this view turn into a reload when they show today's list.
        /// </summary>
        private void SendClockOp()
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyLogUpdated), true);
        }

        /// <summary>
        /// The payload is the modality's JSON and the ID repeats its key.
        /// </summary>
        private void SendModalityAdded(VisitModality vm)
        {
            Db.UserData.MessagingCenter.HasMessage(
                GetMessageEventArgs(MessageType.ModalityAdded, vm.ID, vm.ToJson()), true);
        }

        private void SendExerciseAdded(VisitRx rx)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.ExerciseAdded, rx.ID, rx.ToJson()),
                true);
        }

        private void SendRefreshExercises()
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.ExercisesRefresh), true);
        }

        private void SendModalityUpdated(VisitModality vm)
        {
            Db.UserData.MessagingCenter.HasMessage(
                GetMessageEventArgs(MessageType.ModalityUpdated, vm.ID, vm.ToJson()), true);
        }

        private void SendExerciseUpdated(VisitRx rx)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.ExerciseUpdated, rx.ID, rx.ToJson()),
                true);
        }

        private void SendModalityDeleted(int ID)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.ModalityDeleted, ID), true);
        }

        private void SendExerciseDeleted(int ID)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.ExerciseDeleted, ID), true);
        }

        private void SendExerciseCleared()
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.ExerciseCleared), true);
        }

        /// <summary>
        /// Packs the ID and flag into a JSON IdAndBool payload, unlike the All variant, which sends
        /// the bare flag.
        /// </summary>
        private void SendModalityPerformed(int ID, bool Performed)
        {
            Db.UserData.MessagingCenter.HasMessage(
                GetMessageEventArgs(MessageType.ModalityPerformed, new IdAndBool(ID, Performed).ToJson()), true);
        }

        /// <summary>
        /// Applies to all modalities of the case and date, so only the flag is sent.
        /// </summary>
        private void SendModalityPerformedAll(bool Performed)
        {
            Db.UserData.MessagingCenter.HasMessage(
                GetMessageEventArgs(MessageType.ModalityPerformedAll, Performed), true);
        }

        private void SendExercisePerformed(int ID, bool Performed)
        {
            Db.UserData.MessagingCenter.HasMessage(
                GetMessageEventArgs(MessageType.ExercisePerformed, new IdAndBool(ID, Performed).ToJson()), true);
        }

        private void SendExercisePerformedAll(bool Performed)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.ExercisePerformedAll, Performed),
                true);
        }

        /// <summary>
        /// The exercise time, group flag and note messages below carry only the value as payload;
        /// the record is identified by the PatientCaseID and Date that GetMessageEventArgs stamps.
        /// </summary>
        private void SendExTimeUpdated(int Value)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.ExTimeUpdated, Value), true);
        }

        private void SendGroupExUpdated(bool Value)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.GroupExUpdated, Value), true);
        }

        private void SendExNotesUpdated(string Value)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.ExNotesUpdated, Value), true);
        }

        private void SendTherapyLogNotesUpdated(string Value)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyLogNotesUpdated, Value),
                true);
        }

        private void SendTherapyComplete()
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyCompleted), true);
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Call once after Initialize. Loads the list and the matching row, then starts the clock
        /// and the reload timer; clearing Init last re-enables the date and filter handlers.
        /// </summary>
        public void Start()
        {
            LoadList(reload_data: true);
            // LoadList has already restarted the clock, and StartThread does nothing while the
            // clock runs.
            Th.StartThread();
            Timer1.Enabled = true;
            Init = false;
        }

        /// <summary>
        /// Lets outside code refresh the editor header, but only when the given case is the active
        /// row's case.
        /// </summary>
        public void RefreshHeader(int patientCaseId)
        {
            if (PatientCaseID == patientCaseId)
                DataEditor.RefreshHeader();
        }

        /// <summary>
        /// A row counts as running only when viewing today, it has a last start time but no end
        /// timestamp, and it is not paused; any error reading the cells counts as not running.
        /// </summary>
        private bool Running(UltraGridRow dRow)
        {
            try
            {
                if (VisitDate == CurrentDate)
                    if (dRow.GDateTimeNull("EndTimeStamp") == null && dRow.GDateTimeNull("LastStartTime") != null)
                        return !dRow.GPaused();
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Formats H:MM:SS from one hour up, else M:SS, padding by prefixing two zeros and keeping
        /// two characters. E.g. 3725 seconds gives 1:02:05 and 65 seconds gives 1:05; only the
        /// Hours component is read, so 25 hours shows as 1:00:00.
        /// </summary>
        private string GetTotalTime(TimeSpan ts)
        {
            if (ts.Hours > 0)
                return string.Format("{0}:{1}:{2}", ts.Hours, ("00" + ts.Minutes).Right(2),
                    ("00" + ts.Seconds).Right(2));
            return string.Format("{0}:{1}", ts.Minutes, ("00" + ts.Seconds).Right(2));
        }

        #endregion

        #region Controls

        /// <summary>
        /// Every UltraButton or IndicatorButton in ToolPanel, matched by exact type name, routes
        /// its click to ToolButton_Click, which dispatches on the Tag. ReturnButton matches too,
        /// but its Tag has no case in HandleToolClick, so only ReturnButton_Click acts on it.
        /// </summary>
        private void ConfigureToolbar()
        {
            RefreshButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.fa_retweet);
            RefreshButton.AutoSize = true;

            // Treatment plan, vitals and HSMS stay disabled until a row is activated.
            TpButton.Enabled = false;
            VitalsButton.Enabled = false;
            HsmsButton.Enabled = false;

            HiddenButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.fa_ban);

            foreach (Control ctrl in ToolPanel.Controls)
            {
                if (ctrl.GetType().Name == "UltraButton" || ctrl.GetType().Name == "IndicatorButton")
                    ctrl.Click += ToolButton_Click;
            }

            // The menu keys must match the cases in HandleListToolClick, which also receives the
            // grid's cell-button column keys in lowercase.
            PopupMenu = new PopupMenu();
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            PopupMenu.Initialize("", Font);
            PopupMenu.AddButton("start", "Start", Methods.GetAppImage(ZendeTor.Images.Fa.fa_play));
            PopupMenu.AddButton("pause", "Pause", Methods.GetAppImage(ZendeTor.Images.Fa.fa_pause));
            PopupMenu.AddButton("stop", "Stop", Methods.GetAppImage(ZendeTor.Images.Fa.fa_stop));
            PopupMenu.AddButton("hide", "Hide", Methods.GetAppImage(ZendeTor.Images.Fa.fa_ban));
            PopupMenu.AddButton("delete", "No Therapy Provided", Methods.GetAppImage(ZendeTor.Images.Fa.fa_trash));
            PopupMenu.AddButton("total", "Adjust Time");
            PopupMenu.AddButton("note", "Add Note", Methods.GetAppImage(ZendeTor.Images.Fa.fa_sticky_note));
            PopupMenu.AddButton("hsms", "HSMS");
            PopupMenu.AddButton("tp", "Treatment Plan");
        }

        private void StartTimers()
        {
            Th.StartThread();
        }

        /// <summary>
        /// Only stops the clock thread; Timer1 keeps running.
        /// </summary>
        private void StopTimers()
        {
            if (Th != null && Th.Running)
                Th.StopThread();
        }

        /// <summary>
        /// Rebuilds the grid from Db and restores the selection, marshalling to the UI thread when
        /// needed. The clock is stopped and LoadingList set for the duration so neither TimeHack
        /// nor row activation touches half-built rows. It then activates the row matching TlId,
        /// tlId or patientId and, with reload_data, loads it; when no row matches, LoadData runs
        /// for whatever row is active.
        /// </summary>
        private void LoadList(int scrollPos = -1, int tlId = 0, int patientId = 0, bool reload_data = true)
        {
            if (ListGrid.InvokeRequired)
            {
                ListGrid.Invoke(new LoadListDelegate(LoadList), scrollPos, tlId, patientId, reload_data);
                return;
            }

            StopTimers();
            LoadingList = true;

            try
            {
                TpButton.Enabled = false;
                VitalsButton.Enabled = false;
                HsmsButton.Enabled = false;

                List<TherapyLogList> list;
                // Single-record mode fetches just that log; list mode fetches the date's logs,
                // optionally only checked-in patients.
                if (TlId > 0)
                    list = Db.GetTherapyLogList(TlId);
                else
                    list = Db.GetTherapyLogList(VisitDate, CheckedInOnlyEditor.Checked);

                // Values are added by position and must follow the ListDataSource column order in
                // InitializeComponent: the UTC timestamps fill StartTimeStamp, EndTimeStamp and
                // LastStartTime, the five empty strings fill Start, Stop, Hide, Total and alert,
                // and the last one fills PopupDisplay.
                ListDataSource.Rows.Clear();

                foreach (var list_item in list)
                    ListDataSource.Rows.Add(list_item.TherapyLogID, list_item.PatientID, list_item.PatientCaseID,
                        list_item.AcctNo, list_item.PortalID, list_item.AppointID, list_item.ProviderID, list_item.VisitID,
                        list_item.TpID, list_item.Name, list_item.VisitType, list_item.StartTimeStampUtc,
                        list_item.EndTimeStampUtc,
                        list_item.Paused, list_item.PauseTime, list_item.TotalTime, list_item.Signed,
                        list_item.NewProblem,
                        list_item.HistoryUpdate, list_item.DcComplete, list_item.StartTime,
                        list_item.EndTime,
                        list_item.LastStartTimeUtc, list_item.Status, list_item.SignedIn, list_item.Display, "", "", "",
                        "", "",
                        list_item.PopupNote, "");

                ListGrid.Rows.Refresh(RefreshRow.ReloadData);

                var band = ListGrid.DisplayLayout.Bands[0];
                // Start and Stop buttons are hidden on any day but today, and the PopupDisplay
                // column is hidden when no row has a note.
                band.SetColHidden(IsToday == false, "Start", "Stop");
                band.SetColHidden(list.Any(x => x.PopupNote > 0) == false, "PopupDisplay");
                // With no rows the editor is hidden.
                DataEditor.Visible = ListGrid.Rows.Count > 0;

                // Each row's color, buttons and total text are derived from its data.
                foreach (var row in ListGrid.Rows)
                    InitializeRow(row);

                // The scroll position is restored before a row is activated.
                if (scrollPos > -1)
                    Ultra.SetGridScrollPos(ListGrid, scrollPos);

                var found = false;

                // A row matches on the single-record ID, the requested tlId, or the patient ID;
                // with patientId 0 the last test only matches rows whose patient ID is also 0.
                if (TlId > 0 || tlId > 0 || patientId > 0)
                    foreach (UltraGridRow row in ListGrid.Rows)
                        if ((TlId > 0 && row.GTherapyLogID() == TlId) ||
                            (tlId > 0 && row.GTherapyLogID() == tlId) || row.GPatientID() == patientId)
                        {
                            row.Activate();
                            found = true;
                            // Without reload_data the row is only activated; LoadingList is still
                            // set, so AfterRowActivate does not load it either.
                            if (!reload_data)
                                break;
                            LoadData();
                            break;
                        }

                if (!found && reload_data)
                    LoadData();
            }
            catch (Exception e)
            {
                // Errors are logged and the clock is still restarted below.
                Methods.WriteEx(e, "TherapyLogView.LoadList");
            }

            StartTimers();
            LoadingList = false;
        }

        /// <summary>
        /// Loads the active row into the presenter, and does nothing without an active case. A row
        /// without a stored log on a past date first gets a log and visit from CheckID, and nothing
        /// loads if that fails; for today or later the presenter is called with an ID of 0 or
        /// below. Afterwards the vitals and HSMS tooltips refresh and BgwTp fetches goals.
        /// </summary>
        private void LoadData(DateTime? startTime = null, DateTime? endTime = null)
        {
            if (DataEditor.InvokeRequired)
            {
                DataEditor.Invoke(new LoadDataDelegate(LoadData), startTime, endTime);
                return;
            }

            if (PatientCaseID == 0)
                return;

            if (TherapyLogID <= 0)
                if (VisitDate < CurrentTime.Date && !CheckID())
                    return;

            // Clears the add-exercise list's state before another patient's data loads.
            AddExerciseEditor?.Reset();

            TherapyLogDataPresenter.LoadData(TherapyLogID, PatientCaseID, VisitDate, startTime, endTime);
            LoadVitals();
            LoadHsms(true);

            DataEditor.Visible = true;

            // Skipped while a previous goal load is still running.
            if (!BgwTp.IsBusy)
                BgwTp.RunWorkerAsync();
        }

        private Image GetAlertButton()
        {
            return Methods.GetAppImage(ZendeTor.Images.Fa.fa_bell);
        }

        private Image GetStartButton()
        {
            return Methods.GetAppImage(ZendeTor.Images.Fa.fa_play_check);
        }

        private Image GetStopButton()
        {
            return Methods.GetAppImage(ZendeTor.Images.Fa.fa_stop_check);
        }

        private Image GetHideButton()
        {
            return Methods.GetAppImage(ZendeTor.Images.Fa.fa_ban);
        }

        private Image GetPauseButton()
        {
            return Methods.GetAppImage(ZendeTor.Images.Fa.fa_pause_check);
        }

        /// <summary>
        /// 1 gives the yellow note icon, 2 the red one, any other value no image.
        /// </summary>
        private Image GetPopupNoteImage(int alert)
        {
            if (alert == 1)
                return Methods.GetAppImage("sticky-note-yellow");
            if (alert == 2)
                return Methods.GetAppImage("sticky-note-red");
            return null;
        }

        /// <summary>
        /// Derives each row's display from its data: total text, alert icon, color and which
        /// buttons show or are disabled. Signed rows are grey with Start, Stop and Hide disabled.
        /// Otherwise, a row with no log or no start time is pending; today a paused row is yellow,
        /// one started without an end is green with the pause image on Start, and a stopped one is
        /// pink; any other day with a start is pending.
        /// </summary>
        private void InitializeRow(UltraGridRow dRow)
        {
            dRow.SetCellButtonImage("PopupDisplay",
                dRow.GInt("PopupNote") == 0 ? null : GetPopupNoteImage(dRow.GInt("PopupNote")));

            // TotalTime holds seconds; 125 shows as a line break followed by 2:05.
            if (dRow.GTotalTime() > 0)
            {
                var totalSeconds = dRow.GTotalTime();
                var ts = new TimeSpan(0, 0, totalSeconds);
                dRow.SetGridRowValue("Total", "\r\n" + GetTotalTime(ts));
            }
            else
                dRow.SetGridRowValue("Total", "\r\n00:00");

            // When both flags are set the discharge icon wins, because it is assigned second.
            if (dRow.GHistoryUpdate())
                dRow.SetCellImage("alert", Methods.GetAppImage(ZendeTor.Images.Fa.fa_clipboard));

            if (dRow.GDcComplete())
                dRow.SetCellImage("alert", Methods.GetAppImage(ZendeTor.Images.Fa.fa_check_square));

            if (dRow.GSigned())
            {
                ColorListRow(dRow, CompleteColor);
                dRow.SetCellButtonImage("Start", GetStartButton());
                dRow.SetCellActivation(Activation.Disabled, "Start", "Stop", "Hide");
            }
            else
            {
                // With discharge complete the Hide button shows a trash icon, and
                // HandleListToolClick treats it as No Therapy Provided.
                if (dRow.GDcComplete())
                {
                    dRow.SetCellButtonImage("Hide", Methods.GetAppImage(ZendeTor.Images.Fa.fa_trash));
                    dRow.SetCellTooltip("Hide", "Click for No Therapy Provided");
                }
                else
                    dRow.SetCellTooltip("Hide", "Click to Hide");

                if (dRow.GTherapyLogID() < 0 || dRow.GString("StartTime").Length == 0)
                {
                    ColorListRow(dRow, PendingColor);
                    // A patient-reported new problem replaces the start icon with a bell and a
                    // tooltip.
                    if (dRow.GNewProblem())
                    {
                        dRow.SetCellButtonImage("Start", GetAlertButton());
                        dRow.SetCellTooltip("Start", "The patient has indicated a new accident or injury");
                    }
                    else
                        dRow.SetCellButtonImage("Start", GetStartButton());

                    dRow.SetCellActivation(Activation.Disabled, "Stop");
                    dRow.SetCellButtonImage("Total", Methods.GetAppImage(ZendeTor.Images.Fa.fa_pencil));
                }
                else if (IsToday)
                {
                    if (dRow.GPaused())
                    {
                        ColorListRow(dRow, PauseColor);
                        dRow.SetCellButtonImage("Start", GetStartButton());
                        dRow.SetCellButtonImage("Stop", GetStopButton());
                        dRow.SetCellButtonImage("Total", Methods.GetAppImage(ZendeTor.Images.Fa.fa_pencil));
                    }
                    else if (dRow.GString("EndTime").Length == 0)
                    {
                        ColorListRow(dRow, RunningColor);
                        dRow.SetCellButtonImage("Start", GetPauseButton());
                    }
                    else
                    {
                        ColorListRow(dRow, StoppedColor);
                        dRow.SetCellButtonImage("Start", GetStartButton());
                        dRow.SetCellActivation(Activation.Disabled, "Stop");
                        dRow.SetCellButtonImage("Total", Methods.GetAppImage(ZendeTor.Images.Fa.fa_pencil));
                    }
                }
                else
                {
                    ColorListRow(dRow, PendingColor);
                    dRow.SetCellButtonImage("Total", Methods.GetAppImage(ZendeTor.Images.Fa.fa_pencil));
                }
            }

            // Commits the cell changes to the data source.
            dRow.Update();
        }

        /// <summary>
        /// The color is shown as an image in the Display cell, keyed by the lowercase color name,
        /// e.g. lightgreen for RunningColor.
        /// </summary>
        private void ColorListRow(UltraGridRow dRow, Color color)
        {
            Ultra.SetRenvatecCellImage(Image_List, dRow.Cells["Display"], color.Name.ToLower(), color);
        }

        /// <summary>
        /// Ensures the active row has a stored therapy log and a visit, inserting either when
        /// missing and writing the new IDs back into the row. Returns false with no active row or
        /// when no visit could be created; actions that need real IDs call it first.
        /// </summary>
        private bool CheckID()
        {
            if (ListGrid.ActiveRow == null)
                return false;

            if (TherapyLogID <= 0)
                TherapyLogID = Db.InsertTherapyLog(PatientCaseID, VisitDate, AppointID);

            if (VisitID == 0)
                VisitID = VisitHelpers.NewVisitFromTherapyLog(Db, PatientCaseID, VisitDate, VisitType, TherapyLogID);

            if (VisitID == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Keeps one list instance, clearing it first, so a failed query leaves it empty rather
        /// than null.
        /// </summary>
        private void LoadHidden()
        {
            if (Hidden == null)
                Hidden = new List<TherapyLogHidden>();
            else
                Hidden.Clear();

            try
            {
                using (var bp = new TherapyLogBp(Db.DbConnStr))
                    Hidden.AddRange(bp.GetTherapyLogHidden(VisitDate));
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "TherapyLogView.LoadHidden");
            }
        }

        /// <summary>
        /// HiddenButton appears only when the date has hidden entries.
        /// </summary>
        private void CheckHidden()
        {
            try
            {
                LoadHidden();
                HiddenButton.Visible = Hidden.Count > 0;
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "TherapyLogView.CheckHidden");
            }
        }

        /// <summary>
        /// Lets the user pick hidden entries to un-hide; each selected row's ID is deleted from the
        /// hidden table, then the button and list refresh with the current log reselected.
        /// Cancelling returns early without any refresh.
        /// </summary>
        private void ShowHidden()
        {
            LoadHidden();

            var columns = new List<Cf> { new Cf("User", "Added By"), new Cf("AcctNo", "Acct #"),
                new Cf("LastName", "Last Name"), new Cf("FirstName", "First Name"), new Cf("Case") };

            using (var presenter = new SearchPresenter("Hidden Therapy Log Patients", Methods.ObjListToDt(Hidden),
                       "Select records you would like to un-hide", visibleCols: columns, multiSelect: true))
            {
                presenter.Start();
                if (presenter.SelectedRows == null)
                    return;

                using (var bp = new TherapyLogBp(Db.DbConnStr))
                {
                    foreach (DataRow row in presenter.SelectedRows.Rows) bp.DeleteTherapyLogHidden(row.RId());
                }
            }

            CheckHidden();
            LoadList(-1, TherapyLogID, 0);
        }

        /// <summary>
        /// Dispatches toolbar buttons by the Tag set in InitializeComponent.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "exit":
                    OnComplete?.Invoke(this, EventArgs.Empty);
                    break;
                case "refresh":
                    // Keeps the current log and patient selected after the reload.
                    LoadList(-1, TherapyLogID, PatientID);
                    break;
                case "vitals":
                    // Opens the vitals editor in place of the main panel with the stored vitals
                    // for the date, or a blank record dated VisitDate; Vitals_Complete closes it
                    // and refreshes the vitals tooltip.
                    var editor = new VitalsView();
                    var vitals = Db.GetVital(PatientID, VisitDate);
                    if (vitals == null)
                        vitals = new Vital { MeasureDate = VisitDate };
                    editor.Initialize(Db, vitals, PatientID, true, false);
                    ShowControl(editor, "Vitals for " + PatientName);
                    editor.OnComplete += Vitals_Complete;
                    return;
                case "hsms":
                    InitializeHsms();
                    return;
                case "add":
                    // Adding a patient first un-hides them: hidden entries with no date or dated
                    // VisitDate are deleted, others are kept. It then finds or inserts the log for
                    // the date, creates a visit typed from the day's appointment (empty when there
                    // is none) and reloads with that log selected.
                    var result = SearchHelpers.SearchPatient();
                    if (result.PatientCaseID > 0)
                    {
                        var hiddenList = Db.GetTherapyLogHidden(result.PatientCaseID);
                        foreach (var item in hiddenList)
                        {
                            if (item.Date != null)
                                if (item.Date != VisitDate)
                                    continue;
                            Db.DeleteTherapyLogHidden(item.ID);
                        }

                        // This local TlId shadows the property, so the single-record ID is
                        // untouched.
                        var TlId = Db.GetTherapyLogID(result.PatientCaseID, VisitDate);
                        if (TlId == 0)
                            TlId = Db.InsertTherapyLog(result.PatientCaseID, VisitDate);

                        var vType = "";
                        var appt = Db.GetAppt(Db.GetPatientID(result.PatientCaseID), VisitDate);
                        if (appt != null)
                            vType = appt.VisitType;

                        VisitHelpers.NewVisitFromTherapyLog(Db, result.PatientCaseID, VisitDate, vType, TlId);
                        LoadList(-1, TlId);
                    }

                    break;
                case "tp":
                    // Needs an active row; the plan opens for that row's case.
                    var dRow = ListGrid.ActiveRow;
                    if (dRow == null)
                        return;
                    ViewTreatmentPlan(dRow.GPatientCaseID());
                    break;
                case "hidden":
                    ShowHidden();
                    break;
            }
        }

        /// <summary>
        /// Opens a new clinical note for the patient in its own form; on save, a PfNoteUpdated
        /// patient message lets MessagingCenter_HasMessage refresh the popup note icon and tooltip.
        /// </summary>
        private void AddNote(int patientId)
        {
            var view = new PatientNoteView();
            var frm = Methods.InitializeForm(view,
                TheUser.MainPresenter.PatientFormTitle("New Clinical Note", patientId));
            view.Initialize(patientId, 0, TheUser.Location.GetNoteTypeID("Clinical"));
            TheUser.DisplayForm(frm);

            view.OnSaved += Note_Saved;
            view.OnCancelled += Note_Cancelled;
        }

        private void Note_Saved(object sender, EventArgs e)
        {
            var view = (PatientNoteView)sender;
            // Both handlers are removed on save or cancel, so each note form's subscriptions are
            // used once.
            view.OnSaved -= Note_Saved;
            view.OnCancelled -= Note_Cancelled;

            TheUser.HasPatientMessage(MessageType.PfNoteUpdated, view.PatientID);
        }

        private void Note_Cancelled(object sender, EventArgs e)
        {
            var view = (PatientNoteView)sender;
            view.OnSaved -= Note_Saved;
            view.OnCancelled -= Note_Cancelled;
        }

        /// <summary>
        /// Hides MainPanel and puts the control in FillPanel; docked controls fill it and undocked
        /// ones scroll. The parent form caption is saved and extended by the title, and CanClose
        /// stays false until CloseControl; ParentForm must be set.
        /// </summary>
        private void ShowControl(ICtrlView ctrl, string title, bool dock = true)
        {
            CtrlView = ctrl;

            MainPanel.Visible = false;

            FillPanel.Controls.Add((Control)ctrl);

            if (dock)
            {
                ((Control)ctrl).Dock = DockStyle.Fill;
                FillPanel.AutoScroll = false;
            }
            else
                FillPanel.AutoScroll = true;

            // Any completion of the child closes it through Control_Complete.
            ctrl.OnComplete += Control_Complete;
            CanClose = false;
            _Title = ParentForm.Text;
            ParentForm.Text += " - " + title;
        }

        /// <summary>
        /// Reverses ShowControl: removes and disposes the child, restores MainPanel and the
        /// caption. Because HsmsView is disposed here, InitializeHsms creates a fresh one the next
        /// time.
        /// </summary>
        public void CloseControl()
        {
            if (CtrlView != null)
                FillPanel.Controls.Remove((Control)CtrlView);

            MainPanel.Visible = true;
            MainPanel.Dock = DockStyle.Fill;

            if (CtrlView != null)
            {
                ((Control)CtrlView).Dispose();
                CtrlView = null;
            }

            if (ParentForm != null)
                ParentForm.Text = _Title;

            CanClose = true;
        }

        /// <summary>
        /// The vitals summary is shown only as the button tooltip; the flag returned through ref is
        /// not used here.
        /// </summary>
        private void LoadVitals()
        {
            var nv = false;
            var text = Db.GetLastVitalStr(PatientID, VisitDate, ref nv);

            Formatting.SetTooltip(toolTipMgr, VitalsButton, text);
        }

        /// <summary>
        /// Updates the HSMS button indicator and tooltip. With refresh the list is reloaded from
        /// the active visit; without it, the in-memory list as edited by the HSMS handlers is
        /// summarized. A visit ID of 0 leaves the list empty, giving the no-HSMS tooltip.
        /// </summary>
        private void LoadHsms(bool refresh)
        {
            if (HsmsList == null)
                HsmsList = new List<ExamHsms>();
            else if (refresh)
                HsmsList.Clear();

            if (refresh && HsmsList.Count == 0 && VisitID > 0)
                HsmsList.AddRange(Db.GetVisitHsmsList(VisitID));

            if (HsmsList.Count > 0)
            {
                Formatting.SetTooltip(toolTipMgr, HsmsButton, VisitHelpers.GetHsmsSummary(HsmsList));
                HsmsButton.ShowGreenLight();
            }
            else
            {
                Formatting.SetTooltip(toolTipMgr, HsmsButton, "No HSMS found for " + VisitDate.NiceDate());
                HsmsButton.HideIndicator();
            }
        }

        #region HSMS

        /// <summary>
        /// Detaches the old handlers before re-adding them, so a reused view does not call each
        /// handler twice.
        /// </summary>
        private void InitializeHsms()
        {
            if (HsmsView == null || HsmsView.IsDisposed)
                HsmsView = new HsmsView();
            else
            {
                HsmsView.OnValueChanged -= Hsms_ValueChanged;
                HsmsView.OnEditNotes -= Hsms_EditNotes;
                HsmsView.OnUpdateNotes -= Hsms_UpdateNotes;
                HsmsView.OnClearAll -= Hsms_ClearAll;
                HsmsView.OnComplete -= Hsms_Complete;
                HsmsView.OnUpdate -= Hsms_Update;
                HsmsView.ResetAll();
            }

            // Fills HsmsList and initializes the view before it is shown.
            LoadHsms();

            ShowControl(HsmsView, "HSMS for " + PatientName, false);

            HsmsView.OnValueChanged += Hsms_ValueChanged;
            HsmsView.OnEditNotes += Hsms_EditNotes;
            HsmsView.OnUpdateNotes += Hsms_UpdateNotes;
            HsmsView.OnClearAll += Hsms_ClearAll;
            HsmsView.OnComplete += Hsms_Complete;
            HsmsView.OnUpdate += Hsms_Update;
            HsmsView.OnCancel += Hsms_Cancel;
        }

        /// <summary>
        /// Loads the visit's own HSMS; when it has none, falls back to the case's last HSMS visit
        /// returned for VisitDate and tells the view the data comes from that date. E.g. no entries
        /// for the visit but some from an earlier visit: the view gets those entries flagged as not
        /// from VisitDate and labelled with that visit's NiceDate.
        /// </summary>
        private void LoadHsms()
        {
            if (HsmsList == null)
                HsmsList = new List<ExamHsms>();
            else
                HsmsList.Clear();

            IdAndDate lastHsms = null;
            if (VisitID > 0)
                HsmsList.AddRange(Db.GetVisitHsmsList(VisitID));

            if (HsmsList.Count == 0)
            {
                // The fallback uses a separate query object scoped to this call.
                using (var bp = new VisitBp(Db.DbConnStr))
                    lastHsms = bp.GetLastHsmsVisit(PatientCaseID, VisitDate);

                if (lastHsms != null)
                    HsmsList.AddRange(Db.GetVisitHsmsList(lastHsms.ID));
            }
            else
                lastHsms = new IdAndDate(VisitID, VisitDate);

            // With no source at all the view starts empty.
            if (lastHsms == null)
                HsmsView.Initialize(HsmsList, true);
            else
                HsmsView.Initialize(HsmsList, true, lastHsms.Date.Value != VisitDate,
                    lastHsms.Date.Value == VisitDate ? "Today" : lastHsms.Date.Value.NiceDate());
        }

        #endregion

        /// <summary>
        /// Runs a row action from a grid cell button or the popup menu on the active row. The cell
        /// named by the key is disabled while the action runs and set back to AllowEdit at the end.
        /// </summary>
        private void HandleListToolClick(string key)
        {
            var dRow = ListGrid.ActiveRow;
            dRow.SetCellActivation(Activation.Disabled, key);

            switch (key)
            {
                // Start toggles by state: no start time starts the log; started, not ended and
                // paused resumes; started and running pauses; already stopped resumes.
                case "start":
                    var startTime = "";
                    var endTime = "";
                    if (dRow.GString("StartTime").Length > 0)
                        startTime = dRow.GString("StartTime");
                    if (dRow.GString("EndTime").Length > 0)
                        endTime = dRow.GString("EndTime");
                    var paused = dRow.GPaused();

                    // Needs a stored log and visit; the log ID is read afterwards so an ID just
                    // inserted by CheckID is used.
                    if (CheckID() == false)
                        break;

                    var tlId = dRow.GTherapyLogID();

                    if (startTime.Length == 0)
                    {
                        Db.StartTherapyLog(tlId);
                        // A fresh start reloads from the top; the other branches keep the scroll
                        // position.
                        LoadList(-1, tlId);
                    }
                    else if (endTime.Length == 0)
                    {
                        if (paused)
                        {
                            Db.ResumeTherapyLog(tlId);
                            LoadList(ListGrid.ActiveRowScrollRegion.ScrollPosition, tlId);
                        }
                        else
                        {
                            Db.PauseTherapyLog(tlId);
                            LoadList(ListGrid.ActiveRowScrollRegion.ScrollPosition, tlId);
                        }
                    }
                    else
                    {
                        Db.ResumeTherapyLog(tlId);
                        LoadList(ListGrid.ActiveRowScrollRegion.ScrollPosition, tlId);
                    }

                    // Every branch ends with the same broadcast so other instances refresh.
                    SendClockOp();
                    break;
                case "pause":
                    if (CheckID() == false)
                        break;

                    var tlId2 = dRow.GTherapyLogID();

                    Db.PauseTherapyLog(tlId2);
                    LoadList(ListGrid.ActiveRowScrollRegion.ScrollPosition, tlId2);
                    SendClockOp();
                    break;
                case "stop":
                    // InitializeRow disables Stop on pending and stopped rows, and the menu offers
                    // it only for paused or running rows, so the active row already has a log
                    // here.
                    Db.StopTherapyLog(TherapyLogID);
                    LoadList(ListGrid.ActiveRowScrollRegion.ScrollPosition, TherapyLogID);
                    SendClockOp();
                    break;
                case "hide":
                    // On discharge-complete rows the Hide button means No Therapy Provided.
                    if (dRow.GBool("DcComplete"))
                    {
                        TherapyLogDataPresenter.NoTherapyProvided(Db);
                        break;
                    }

                    // Choice 1 hides only this date's record; choice 2 hides the patient case with
                    // no date attached.
                    var choices = new List<IdAndDescription>
                    {
                        new IdAndDescription(1, "Just the Therapy Log record for " + VisitDate.NiceDate()),
                        new IdAndDescription(2, "Hide all Therapy Log records")
                    };
                    var choice = Methods.SingleChoice("Hide Therapy Log Record",
                        "For " + dRow.GName() + ", do you want to hide ...", choices.GetDescriptions(), 400, 45);
                    if (choice.Saved && choices.GetId(choice.Value) == 1)
                        Db.InsertTherapyLogHidden(VisitDate, PatientCaseID, dRow.GAppointID(),
                            dRow.GTherapyLogID());
                    else if (choice.Saved && choices.GetId(choice.Value) == 2)
                        Db.InsertTherapyLogHidden(dRow.GPatientCaseID());

                    // Cancelling or an empty choice ends here without reloading.
                    if (!choice.Saved || choice.Value.Length <= 0)
                        break;

                    // After hiding, a signed visit with a charge group, complete diagnoses and an
                    // incomplete charge group has that charge group updated through
                    // UpdateChargeGroup.
                    var status = Db.GetPatientVisitStatus(PatientCaseID, VisitDate);
                    if (status.DocumentSigned && status.ChargeGroupID > 0 && status.DiagsComplete &&
                        !status.ChargeGroupComplete)
                    {
                        using (var bp = new VisitBp(Db.DbConnStr))
                            bp.UpdateChargeGroup(status.ChargeGroupID, status.TreatProvID, true);
                    }

                    // No log ID is passed, so LoadData runs for whichever row ends up active.
                    LoadList(ListGrid.ActiveRowScrollRegion.ScrollPosition);
                    CheckHidden();

                    break;
                // Time can only be adjusted on a row that is not running. TimeCheck supplies the
                // free minutes for the dialog, which opens at a fixed point relative to this
                // control; on save the list reloads with the log selected and the change is
                // broadcast.
                case "total":
                    if (Running(dRow))
                        break;
                    try
                    {
                        if (CheckID() == false)
                            break;
                        var max = 0;
                        var freeMinutes = 0;
                        var update = false;
                        TherapyLogDataPresenter.TimeCheck(ref max, ref freeMinutes, ref update);

                        using (var frm = new ControlForm())
                            using (var ctrl = new TherapyLogTimeView())
                            {
                                Methods.InitializeForm(frm, ctrl, "Therapy Log Time");
                                frm.StartPosition = FormStartPosition.Manual;
                                frm.Location = PointToScreen(new Point(300, 300));
                                ctrl.Initialize(Db, dRow.GTherapyLogID(), VisitDate, dRow.GDateTimeNull("SignedIn"),
                                    freeMinutes);
                                frm.ShowDialog();
                                if (ctrl.Saved)
                                {
                                    LoadList(ListGrid.ActiveRowScrollRegion.ScrollPosition, dRow.GTherapyLogID());
                                    SendClockOp();
                                }
                            }
                    }
                    catch (Exception ex)
                    {
                        Methods.WriteEx(ex, "TherapyLogView.EditTime");
                    }

                    break;
                // Uses the patient ID stored on the popup menu by ShowListMenu, not the active
                // row.
                case "note":
                    AddNote(PopupMenu.ID);
                    break;
                case "hsms":
                    InitializeHsms();
                    break;
                case "tp":
                    ViewTreatmentPlan(dRow.GPatientCaseID());
                    break;
                // Reached from the PopupDisplay cell button, whose lowercased column key is this
                // case.
                case "popupdisplay":
                    TheUser.MainPresenter.PfNote(dRow.GPatientID());
                    break;
                case "delete":
                    TherapyLogDataPresenter.NoTherapyProvided(Db);
                    break;
            }

            dRow.SetCellActivation(Activation.AllowEdit, key);
        }

        /// <summary>
        /// Finds or creates the visit before opening the plan: an existing visit for the case and
        /// date, else a new one under DoctorID. The parameter shadows the PatientCaseID property,
        /// so the passed case drives the lookup while VisitID still writes to the active row.
        /// </summary>
        private void ViewTreatmentPlan(int PatientCaseID)
        {
            if (VisitID == 0)
                VisitID = Db.GetVisitID(PatientCaseID, VisitDate);
            if (VisitID == 0)
                VisitID = VisitHelpers.NewVisit(Db, PatientCaseID, VisitDate, DoctorID, true, VisitType);
            if (VisitID == 0)
                return;

            var data = new VisitData(Db, VisitID);
            data.LoadData();

            var ctrl = new TpSummaryView();
            ShowControl(ctrl, "Treatment Plan");
            ctrl.Initialize("Therapy Log", data, true, true);
            // Both plan-update events record the plan ID for import when the view completes.
            ctrl.OnModalitiesUpdated += Tp_TreatmentUpdated;
            ctrl.OnRxUpdated += Tp_TreatmentUpdated;
            ctrl.OnComplete += Tp_Complete;

            // Cleared after showing, so only updates made during this session trigger an import in
            // Tp_Complete.
            RunImportTreatment = 0;
        }

        /// <summary>
        /// Hides every state action, then shows: not started or no log gives Start plus Hide, or No
        /// Therapy Provided when discharge is complete; paused gives Start and Stop; started
        /// without an end gives Pause and Stop; stopped gives Start and Adjust Time. Signed rows
        /// keep only Note, HSMS when enabled, and Treatment Plan.
        /// </summary>
        private void ShowListMenu(UltraGridRow dRow)
        {
            var complete = dRow.GSigned();
            var tlId = dRow.GTherapyLogID();
            var start = dRow.GString("StartTime").Length == 0;
            var stop = dRow.GString("EndTime").Length == 0;
            var paused = dRow.GPaused();
            var dcComplete = dRow.GBool("DcComplete");

            PopupMenu.Tools["start"].SharedProps.Visible = false;
            PopupMenu.Tools["pause"].SharedProps.Visible = false;
            PopupMenu.Tools["stop"].SharedProps.Visible = false;
            PopupMenu.Tools["hide"].SharedProps.Visible = false;
            PopupMenu.Tools["delete"].SharedProps.Visible = false;
            PopupMenu.Tools["total"].SharedProps.Visible = false;
            PopupMenu.Tools["note"].SharedProps.Visible = true;
            PopupMenu.Tools["hsms"].SharedProps.Visible = Db.Hsms;
            PopupMenu.Tools["tp"].SharedProps.Visible = true;

            // Stored for the note action, which reads it back from the menu.
            PopupMenu.ID = dRow.GPatientID();

            if (!complete)
            {
                if (tlId < 0 || start == true)
                {
                    PopupMenu.Tools["start"].SharedProps.Visible = true;
                    if (dcComplete)
                        PopupMenu.Tools["delete"].SharedProps.Visible = true;
                    else
                        PopupMenu.Tools["hide"].SharedProps.Visible = true;
                }
                else if (paused)
                {
                    PopupMenu.Tools["start"].SharedProps.Visible = true;
                    PopupMenu.Tools["stop"].SharedProps.Visible = true;
                }
                else if (stop)
                {
                    PopupMenu.Tools["pause"].SharedProps.Visible = true;
                    PopupMenu.Tools["stop"].SharedProps.Visible = true;
                }
                else
                {
                    PopupMenu.Tools["start"].SharedProps.Visible = true;
                    PopupMenu.Tools["total"].SharedProps.Visible = true;
                }
            }

            PopupMenu.ShowMenu(ListGrid);
        }

        /// <summary>
        /// Runs on BgwTp's worker thread and builds a tooltip from the goals' HTML, one goal per
        /// line, skipping empty ones. With no goals the previous tooltip is left in place.
        /// </summary>
        private void LoadTpGoals()
        {
            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    var goals = TpHelpers.GetTpGoalsHtml(bp.GetPatientCaseGoals(PatientCaseID));

                    if (goals.Count > 0)
                    {
                        var tt = "";
                        foreach (var goal in goals.Where(x => x.InnerHtml.Length > 0)) tt += goal.InnerHtml + "\r\n";

                        Formatting.SetTooltip(toolTipMgr, TpButton, tt, "Goals for current treatment plan:");
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "TherapyLogView.LoadTpGoals");
            }
        }

        /// <summary>
        /// Colors only the first row with the given log ID; the presenter's time alert uses red and
        /// its time-ok event black.
        /// </summary>
        private void SetTotalColor(int TherapyLogID, Color color)
        {
            foreach (UltraGridRow row in ListGrid.Rows)
                if (row.GTherapyLogID() == TherapyLogID)
                {
                    row.Cells["Total"].Appearance.ForeColor = color;
                    break;
                }
        }

        #endregion

        #region EventHandlers

        #region Control

        /// <summary>
        /// Stops the clock, then gives bgw_ex up to 30 seconds, polling every 100 ms, to flush
        /// queued exercise updates, restarting it whenever it is idle; the UI thread is blocked
        /// while it waits. Each step swallows its own errors so the later steps still run.
        /// </summary>
        public void TherapyLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Th.StopThread();
            }
            catch (Exception)
            {
            }

            try
            {
                if (Queue.Count == 0)
                    return;
                var then = CurrentTime;
                while (Queue.Count > 0)
                {
                    if (!bgw_ex.IsBusy)
                        bgw_ex.RunWorkerAsync();
                    Thread.Sleep(100);
                    // The 30-second cap applies even if the queue never empties.
                    if (CurrentTime.Subtract(then).TotalSeconds > 30)
                        break;
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // The tooltip helper's handler is detached before it is disposed.
                if (ToolTipContextHelper != null)
                {
                    ToolTipContextHelper.OnNeedsTooltip -= ToolTipContextHelper_OnNeedsTooltip;
                    ToolTipContextHelper.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Changing the date reloads the list unless Initialize is still running.
        /// </summary>
        private void DateEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Init)
                return;
            this.ShowWaitCursor();
            LoadList();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// All three search handlers filter the rows already loaded; nothing is re-queried.
        /// </summary>
        private void SearchBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(ListGrid, e.Value);
        }

        private void SearchBox_OnSearch(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(ListGrid, e.Value);
        }

        private void SearchBox_OnClear(object sender, EventArgs e)
        {
            Ultra.FilterGrid(ListGrid, "");
        }

        /// <summary>
        /// Keeps the scroll position when the checked-in filter changes.
        /// </summary>
        private void CheckedInOnlyEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Init)
                return;
            this.ShowWaitCursor();
            LoadList(ListGrid.ActiveRowScrollRegion.ScrollPosition);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Raised on the clock thread about once a second; it re-posts itself with BeginInvoke so
        /// the clock thread never waits on the UI. Only today's list is updated: missing popup-note
        /// tooltips are fetched lazily, and each running row's total is recomputed as stored
        /// seconds plus the time since its last start. E.g. 600 stored seconds and a start 90
        /// seconds ago show 11:30.
        /// </summary>
        private void Th_TimeHack(object sender, TextEventArgs e)
        {
            try
            {
                if (IsDisposed)
                    return;
                if (ListGrid.InvokeRequired)
                {
                    ListGrid.BeginInvoke(new EventHandler<TextEventArgs>(Th_TimeHack), sender, e);
                    return;
                }
                if (IsToday == false)
                    return;

                foreach (UltraGridRow dRow in ListGrid.Rows)
                {
                    if (IsDisposed)
                        return;
                    if (Tooltips == null)
                        Tooltips = new List<IdAndDesc>();

                    // A failed fetch adds nothing, so it is retried on the next tick.
                    if (dRow.GPopupNote() > 0)
                        if (!Tooltips.Where(x => x.ID == dRow.GPatientID() && x.Code == "PopupDisplay").Any())
                            try
                            {
                                IdAndValue pfNote;
                                using (var bp = new NoteBp(TheUser.ConnectionString))
                                    pfNote = bp.GetTherapyLogNotesCompiled(dRow.GPatientID());
                                Tooltips.Add(new IdAndDesc(dRow.GPatientID(), "PopupDisplay", pfNote.Value));
                            }
                            catch
                            {
                            }

                    if (Running(dRow))
                    {
                        var totalSeconds = dRow.GTotalTime();
                        var then = VisitDate.Tcd(dRow.GDateTime("LastStartTime"));
                        var ts = CurrentTime.Subtract(then);
                        // Stored seconds are added only when positive.
                        if (totalSeconds > 0)
                            ts = ts.Add(new TimeSpan(0, 0, totalSeconds));
                        var time = GetTotalTime(ts);

                        dRow.SetGridRowValue("Total", "\r\n" + time);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Timer

        /// <summary>
        /// Runs on the UI thread. With a reload pending and no load in progress, it reloads keeping
        /// scroll position, log and patient; the timer is disabled during the load so it does not
        /// tick again meanwhile. While a load is running the flag stays set for a later tick.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (NeedsReload)
            {
                if (LoadingList)
                    return;
                Timer1.Enabled = false;
                LoadList(Ultra.GetGridScrollPos(ListGrid), TherapyLogID, PatientID);
                NeedsReload = false;
                Timer1.Enabled = true;
            }
        }

        #endregion

        #region ClosingControl

        private void Control_Complete(object sender, EventArgs e)
        {
            CloseControl();
        }

        /// <summary>
        /// The vitals tooltip is refreshed after the editor closes.
        /// </summary>
        private void Vitals_Complete(object sender, EventArgs e)
        {
            CloseControl();
            LoadVitals();
        }

        #endregion

        #region HSMS

        /// <summary>
        /// Deletes the visit's HSMS, reinitializes the editor from the case's last HSMS visit,
        /// broadcasts HsmsUpdated and refreshes the indicator; without a visit nothing happens.
        /// </summary>
        private void Hsms_ClearAll(object sender, EventArgs e)
        {
            if (VisitID == 0)
                return;

            Db.ClearVisitHsms(VisitID);

            HsmsList.Clear();
            IdAndDate lastHsms = null;

            using (var bp = new VisitBp(Db.DbConnStr))
                lastHsms = bp.GetLastHsmsVisit(PatientCaseID, VisitDate);

            if (lastHsms != null)
                HsmsList.AddRange(Db.GetVisitHsmsList(lastHsms.ID));

            if (lastHsms == null)
                HsmsView.Initialize(HsmsList, true);
            else
                HsmsView.Initialize(HsmsList, true, lastHsms.Date.Value != VisitDate,
                    lastHsms.Date.Value == VisitDate ? "Today" : lastHsms.Date.Value.NiceDate());

            var msg = new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType.HsmsUpdated,
                MessageSource.User) { PatientCaseID = PatientCaseID, Date = VisitDate };
            Db.UserData.MessagingCenter.HasMessage(msg, true);

            // Refresh reloads from the cleared visit, so the indicator reflects the visit's own
            // entries rather than the fallback shown in the editor.
            LoadHsms(true);
        }

        /// <summary>
        /// Creates a visit when needed, saves the whole list and refreshes the indicator from the
        /// in-memory list.
        /// </summary>
        private void Hsms_Update(object sender, EventArgs e)
        {
            if (VisitID == 0)
                VisitID = VisitHelpers.NewVisit(Db, PatientCaseID, VisitDate, ProviderID, true, VisitType, true,
                    MyLoc.VisitTypeExam(VisitType), MyLoc.VisitTypeTreating(VisitType));
            Db.UpdateVisitHsms(VisitID, HsmsList);

            LoadHsms(false);
        }

        private void Hsms_Cancel(object sender, EventArgs e)
        {
            LoadHsms();
        }

        /// <summary>
        /// Saves each changed entry, matched on test and observation. When a match exists its
        /// stored Left, Right, Fail, Passed, Pain and Notes values are copied onto the incoming
        /// entry before saving; a new pair is appended to HsmsList. The indicator then refreshes
        /// from memory and HsmsUpdated is broadcast.
        /// </summary>
        private void Hsms_ValueChanged(object sender, HsmsEventArgs e)
        {
            if (VisitID == 0)
                VisitID = VisitHelpers.NewVisit(Db, PatientCaseID, VisitDate, ProviderID, true, VisitType, true,
                    MyLoc.VisitTypeExam(VisitType), MyLoc.VisitTypeTreating(VisitType));

            foreach (var hsms in e.Values)
            {
                var found = false;
                foreach (var eh in HsmsList)
                    if (hsms.Test == eh.Test && hsms.Observation == eh.Observation)
                    {
                        found = true;
                        hsms.Left = eh.Left;
                        hsms.Right = eh.Right;
                        hsms.Fail = eh.Fail;
                        hsms.Passed = eh.Passed;
                        hsms.Pain = eh.Pain;
                        hsms.Notes = eh.Notes;
                        break;
                    }

                if (!found)
                    HsmsList.Add(hsms);

                Db.UpdateVisitHsms(VisitID, hsms);
            }

            LoadHsms(false);

            var msg = new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType.HsmsUpdated, MessageSource.User)
                { PatientCaseID = PatientCaseID, Date = VisitDate };
            Db.UserData.MessagingCenter.HasMessage(msg, true);
        }

        /// <summary>
        /// Opens a modal notes editor; only when its presenter raised OnSave is the text written to
        /// the visit and pushed back into the HSMS view.
        /// </summary>
        private void Hsms_EditNotes(object sender, HsmsNoteEventArgs e)
        {
            var view = (HsmsView)sender;
            var notesView = new NotesView();
            var presenter = new NotesPresenter(notesView, new MicroNotesParm("HSMS", e.Test, e.Test));
            presenter.LoadData("", e.Notes, false, MyPatient, 0);
            presenter.OnSave += NotesPresenter_OnSave;
            using (var frm = Methods.InitializeForm(notesView, e.Test, true, true))
            {
                // Reset before the dialog so an earlier save cannot leak into this one.
                HsmsNoteSaved = false;
                frm.ShowDialog();
                if (HsmsNoteSaved)
                {
                    Db.UpdateVisitHsmsNotes(VisitID, e.Test, e.Observation, notesView.Value);
                    view.UpdateNotes(e.Test, e.Observation, notesView.Value);
                }
            }
        }

        /// <summary>
        /// Inline note edits are written straight to the visit.
        /// </summary>
        private void Hsms_UpdateNotes(object sender, HsmsNoteEventArgs e)
        {
            Db.UpdateVisitHsmsNotes(VisitID, e.Test, e.Observation, e.Notes);
        }

        private void Hsms_Complete(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            CloseControl();
            this.ShowDefaultCursor();
        }

        private void NotesPresenter_OnSave(object sender, ValueEventArgs e)
        {
            HsmsNoteSaved = true;
        }

        #endregion

        #region Treatment Plan

        /// <summary>
        /// Any modality or exercise update in the plan records that plan's ID for import.
        /// </summary>
        private void Tp_TreatmentUpdated(object sender, TpEventArgs e)
        {
            RunImportTreatment = e.Value.ID;
        }

        /// <summary>
        /// Runs after Control_Complete, which ShowControl subscribed first, so the plan view is
        /// already closed and disposed and only its properties are read. An explicit import request
        /// overrides recorded updates; with either, the plan's treatments are imported into the
        /// visit once CheckID confirms a log and visit, and the editor reloads.
        /// </summary>
        private void Tp_Complete(object sender, EventArgs e)
        {
            var view = (TpSummaryView)sender;
            if (view.ImportTherapies)
                RunImportTreatment = view.TpID;

            if (RunImportTreatment == 0)
                return;

            if (CheckID() == false)
                return;

            VisitHelpers.ImportTreatment(Db, VisitID, RunImportTreatment);
            LoadData();
        }

        #endregion

        #region TherapyLogDataPresenter

        /// <summary>
        /// The presenter asks for a stored log and visit; once they exist the data reloads with the
        /// given start and end times.
        /// </summary>
        private void TherapyLogDataPresenter_OnCheckRecord(object sender, TimeRangeEventArgs e)
        {
            if (CheckID() == false)
                return;
            LoadData(e.StartTime, e.EndTime);
        }

        private void TherapyLogDataPresenter_OnDesktopPopup(object sender, DesktopPopupEventArgs e)
        {
            UltraDesktopAlert1.Show("", e.Message, e.Image);
        }

        /// <summary>
        /// Reloads with the same patient selected and announces completion.
        /// </summary>
        private void TherapyLogDataPresenter_OnTherapyCompleted(object sender, EventArgs e)
        {
            LoadList(Ultra.GetGridScrollPos(ListGrid), patientId: PatientID);
            SendTherapyComplete();
        }

        /// <summary>
        /// Collects the billing lists with VisitHelpers and hands them back through
        /// ResumeCheckVisitBilling, completing the presenter's request.
        /// </summary>
        private void TherapyLogDataPresenter_OnCheckVisitBilling(object sender, EventArgs e)
        {
            var hcpcs = new List<VisitCharge>();
            var icd = new List<VisitCharge>();
            var ndc = new List<VisitCharge>();
            var missing = new List<VisitCharge>();

            VisitHelpers.CheckVisitBilling(Db,
                new CheckVisitBillingConfig(PatientCaseID, VisitDate, 1), ref hcpcs, ref icd,
                ref ndc, ref missing);
            TherapyLogDataPresenter.ResumeCheckVisitBilling(hcpcs, icd, ndc, missing);
        }

        /// <summary>
        /// Rebuilds the procedure section of a stored document: the text between the procedureStart
        /// and procedureEnd markers is replaced with fresh HTML from the visit, and an empty result
        /// is not saved.
        /// </summary>
        private void TherapyLogDataPresenter_OnReplaceProcedureHtml(object sender, TherapyLogEventArgs e)
        {
            var html = Db.GetDocumentText(e.DocumentID);

            var data = new VisitData(Db, e.VisitID);
            data.LoadData();
            var procedureHtml = HtmlHelpers.ListToDivs(SoapHelpers.GetProcedureHtml(data));

            html = HtmlHelpers.ReplaceHtml(html, procedureHtml, "procedureStart", "procedureEnd");

            if (html.Length > 0)
                Db.InsertDocumentValue(e.DocumentID, html);
        }

        /// <summary>
        /// Time changes reload the list without reloading the editor, so the presenter's current
        /// state is kept.
        /// </summary>
        private void TherapyLogPresenter_OnTimeChange(object sender, IdEventArgs e)
        {
            LoadList(Ultra.GetGridScrollPos(ListGrid), e.ID, reload_data: false);
            SendClockOp();
        }

        private void TherapyLogDataPresenter_OnTimeAlert(object sender, IdEventArgs e)
        {
            SetTotalColor(e.ID, Color.Red);
        }

        private void TherapyLogDataPresenter_OnTimeOk(object sender, IdEventArgs e)
        {
            SetTotalColor(e.ID, Color.Black);
        }

        /// <summary>
        /// The handlers from here to the add-modality handler only relay presenter changes to the
        /// messaging center.
        /// </summary>
        private void TherapyLogDataPresenter_OnModalityPerformed(object sender, BoolEventArgs e)
        {
            SendModalityPerformed(e.ID, e.Value);
        }

        private void TherapyLogDataPresenter_OnModalityPerformedAll(object sender, BoolEventArgs e)
        {
            SendModalityPerformedAll(e.Value);
        }

        private void TherapyLogDataPresenter_OnExercisePerformed(object sender, BoolEventArgs e)
        {
            SendExercisePerformed(e.ID, e.Value);
        }

        private void TherapyLogDataPresenter_OnExercisePerformedAll(object sender, BoolEventArgs e)
        {
            SendExercisePerformedAll(e.Value);
        }

        private void TherapyLogDataPresenter_OnExTimeUpdated(object sender, IntEventArgs e)
        {
            SendExTimeUpdated(e.Value);
        }

        private void TherapyLogDataPresenter_OnGroupExUpdated(object sender, BoolEventArgs e)
        {
            SendGroupExUpdated(e.Value);
        }

        private void TherapyLogDataPresenter_OnExNotesUpdated(object sender, TextEventArgs e)
        {
            SendExNotesUpdated(e.Value);
        }

        private void TherapyLogDataPresenter_OnTherapyLogNotesUpdated(object sender, TextEventArgs e)
        {
            SendTherapyLogNotesUpdated(e.Value);
        }

        /// <summary>
        /// The add-modality list replaces ListGrid in LeftPanel; an open exercise list is hidden
        /// and its delete control turned off, so one add list shows at a time.
        /// </summary>
        private void TherapyLogDataPresenter_OnShowAddModality(object sender, EventArgs e)
        {
            if (AddModalityEditor == null)
            {
                AddModalityEditor = new AddModalityView();
                AddModalityEditor.Initialize(TherapyLogDataPresenter);
                LeftPanel.Controls.Add(AddModalityEditor);
                AddModalityEditor.Dock = DockStyle.Fill;
                AddModalityEditor.OnAdd += AddModalityEditor_OnAdd;
                AddModalityEditor.OnEdit += AddModalityEditor_OnEdit;
                AddModalityEditor.OnClose += AddModalityEditor_OnClose;
            }

            ListGrid.Visible = false;

            if (AddExerciseEditor != null)
            {
                AddExerciseEditor.Visible = false;
                TherapyLogDataPresenter.DeleteExerciseVisible(false);
            }

            AddModalityEditor.Visible = true;
            AddModalityEditor.LoadData(false);
            TherapyLogDataPresenter.DeleteModalityVisible(true);
        }

        /// <summary>
        /// An open add-modality list is refreshed before the deletion is broadcast.
        /// </summary>
        private void TherapyLogDataPresenter_OnModalityDeleted(object sender, IdEventArgs e)
        {
            if (AddModalityEditor != null && !AddModalityEditor.IsDisposed)
                AddModalityEditor.LoadData(false);
            SendModalityDeleted(e.ID);
        }

        private void TherapyLogDataPresenter_OnExerciseAdded(object sender, VisitRxEventArgs e)
        {
            SendExerciseAdded(e.Value);
        }

        private void TherapyLogDataPresenter_OnExerciseUpdated(object sender, VisitRxEventArgs e)
        {
            SendExerciseUpdated(e.Value);
        }

        private void TherapyLogDataPresenter_OnRefreshExercises(object sender, EventArgs e)
        {
            SendRefreshExercises();
        }

        /// <summary>
        /// Same swap for exercises; e.Value chooses the home-exercise list.
        /// </summary>
        private void TherapyLogDataPresenter_OnShowAddExercise(object sender, BoolEventArgs e)
        {
            if (AddExerciseEditor == null)
            {
                AddExerciseEditor = new AddExerciseView();
                AddExerciseEditor.Initialize(TherapyLogDataPresenter);
                LeftPanel.Controls.Add(AddExerciseEditor);
                AddExerciseEditor.Dock = DockStyle.Fill;
                AddExerciseEditor.OnAdd += AddExerciseEditor_OnAdd;
                AddExerciseEditor.OnAddAll += AddExerciseEditor_OnAddAll;
                AddExerciseEditor.OnSearch += AddExerciseEditor_OnSearch;
                AddExerciseEditor.OnClose += AddExerciseEditor_OnClose;
            }

            ListGrid.Visible = false;

            if (AddModalityEditor != null)
            {
                AddModalityEditor.Visible = false;
                TherapyLogDataPresenter.DeleteModalityVisible(false);
            }

            AddExerciseEditor.Visible = true;
            AddExerciseEditor.AtHome = e.Value;
            AddExerciseEditor.LoadData();
            TherapyLogDataPresenter.DeleteExerciseVisible(true);
        }

        /// <summary>
        /// Ignored until the exercise list has been created.
        /// </summary>
        private void TherapyLogDataPresenter_OnHomeExercisesShown(object sender, BoolEventArgs e)
        {
            if (AddExerciseEditor == null)
                return;
            AddExerciseEditor.AtHome = e.Value;
            AddExerciseEditor.LoadExerciseList();
        }

        private void TherapyLogDataPresenter_OnHomeExerciseAddedDeleted(object sender, EventArgs e)
        {
            if (AddExerciseEditor == null)
                return;
            AddExerciseEditor.LoadExerciseList();
        }

        private void TherapyLogDataPresenter_OnRefreshAddExercise(object sender, EventArgs e)
        {
            if (AddExerciseEditor != null)
                AddExerciseEditor.LoadProtocolList();
        }

        private void TherapyLogDataPresenter_OnExerciseDeleted(object sender, IdEventArgs e)
        {
            if (AddExerciseEditor != null && !AddExerciseEditor.IsDisposed)
                AddExerciseEditor.LoadData();
            SendExerciseDeleted(e.ID);
        }

        /// <summary>
        /// The broadcast is sent only when the presenter sets the flag.
        /// </summary>
        private void TherapyLogDataPresenter_OnExerciseCleared(object sender, BoolEventArgs e)
        {
            if (AddExerciseEditor != null && !AddExerciseEditor.IsDisposed)
                AddExerciseEditor.LoadData();
            if (e.Value)
                SendExerciseCleared();
        }

        private void TherapyLogDataPresenter_OnModalityAdded(object sender, VisitModalityEventArgs e)
        {
            SendModalityAdded(e.VisitModalityValue);
        }

        private void TherapyLogDataPresenter_OnModalityUpdated(object sender, VisitModalityEventArgs e)
        {
            SendModalityUpdated(e.VisitModalityValue);
        }

        /// <summary>
        /// The modality editor replaces DataEditor in RightPanel; it is created and initialized
        /// once, with the gender read at that moment, then reused.
        /// </summary>
        private void TherapyLogDataPresenter_OnEditModality(object sender, VisitModalityEventArgs e)
        {
            if (ModalityEditor == null)
            {
                ModalityEditor = new VisitModalityEditorView();
                ModalityEditor.Initialize(Db, Gender, "Therapy Log");
                RightPanel.Controls.Add(ModalityEditor);
                ModalityEditor.Dock = DockStyle.Fill;
                ModalityEditor.OnValueChanged += ModalityEditor_OnValueChanged;
                ModalityEditor.OnPerformed += ModalityEditor_OnPerformed;
                ModalityEditor.OnDoNotBill += ModalityEditor_OnDoNotBill;
                ModalityEditor.OnListingsChanged += ModalityEditor_OnListingsChanged;
                ModalityEditor.OnDelete += ModalityEditor_OnDelete;
                ModalityEditor.OnComplete += ModalityEditor_OnComplete;
            }

            DataEditor.Visible = false;
            ModalityEditor.Visible = true;
            // The visit's listings are loaded with each edit.
            ModalityEditor.LoadData(e.VisitModalityValue, Db.GetListings(VisitID), true, PatientName);

            // Selected modalities are highlighted in the add list while the editor is open.
            if (AddModalityEditor != null && !AddModalityEditor.IsDisposed)
                AddModalityEditor.ShowSelectedModalities();
        }

        /// <summary>
        /// Shows the generated procedure section in a modal window; without a visit nothing
        /// happens, and empty output shows a message instead.
        /// </summary>
        private void TherapyLogDataPresenter_OnDisplayReport(object sender, EventArgs e)
        {
            if (VisitID == 0)
                return;

            var data = new VisitData(Db, VisitID);
            data.LoadData();
            var html = HtmlHelpers.ListToDivs(SoapHelpers.GetProcedureHtml(data));

            if (html.Length == 0)
            {
                Methods.DisplayMsg("No report text generated");
                return;
            }

            using (var frm = new ControlForm())
                using (var ctrl = new HtmlOnlyView())
                {
                    Methods.InitializeForm(frm, ctrl, "Report Treatment Provided Section");
                    ctrl.Initialize(false, false, false, false);
                    ctrl.LoadHtml(html);
                    frm.ShowDialog();
                }
        }

        private void AddModalityEditor_OnAdd(object sender, ModalityEventArgs e)
        {
            TherapyLogDataPresenter.AddModality(e.Value);
            AddModalityEditor.LoadData(true);
        }

        private void AddModalityEditor_OnEdit(object sender, IdEventArgs e)
        {
            TherapyLogDataPresenter.EditModality(e.ID);
            AddModalityEditor.LoadData(true);
        }

        private void AddModalityEditor_OnClose(object sender, EventArgs e)
        {
            AddModalityEditor.Visible = false;
            ListGrid.Visible = true;
            TherapyLogDataPresenter.DeleteModalityVisible(false);
        }

        /// <summary>
        /// e.AtHome routes the exercise to the home-exercise presenter; the list reloads either
        /// way.
        /// </summary>
        private void AddExerciseEditor_OnAdd(object sender, ProtocolExerciseEventArgs e)
        {
            if (e.AtHome)
                TherapyLogDataPresenter.HomeExercisePresenter.AddExercise(e.Value);
            else
                TherapyLogDataPresenter.AddExercise(e.Value);
            AddExerciseEditor.LoadData();
        }

        private void AddExerciseEditor_OnAddAll(object sender, ProtocolExerciseEventArgs e)
        {
            if (e.AtHome)
                TherapyLogDataPresenter.HomeExercisePresenter.AddExercises(e.Values);
            else
                TherapyLogDataPresenter.AddExercises(e.Values);
            AddExerciseEditor.LoadData();
        }

        private void AddExerciseEditor_OnSearch(object sender, TextEventArgs e)
        {
            AddExerciseEditor.LoadData(TherapyLogDataPresenter.GetExerciseSearchList(e.Value));
        }

        private void AddExerciseEditor_OnClose(object sender, EventArgs e)
        {
            AddExerciseEditor.Visible = false;
            ListGrid.Visible = true;
            TherapyLogDataPresenter.DeleteExerciseVisible(false);
        }

        /// <summary>
        /// Each change pushes the whole modality back to the presenter.
        /// </summary>
        private void ModalityEditor_OnValueChanged(object sender, EventArgs e)
        {
            var vm = ModalityEditor.GetVisitModality();
            TherapyLogDataPresenter.UpdateModality(vm);
        }

        private void ModalityEditor_OnPerformed(object sender, BoolEventArgs e)
        {
            TherapyLogDataPresenter.UpdateModalityPerformed(e.ID, e.Value);
        }

        private void ModalityEditor_OnDoNotBill(object sender, BoolEventArgs e)
        {
            TherapyLogDataPresenter.UpdateModalityDoNotBill(e.ID, e.Value);
        }

        /// <summary>
        /// Listings text is written straight to the visit.
        /// </summary>
        private void ModalityEditor_OnListingsChanged(object sender, TextEventArgs e)
        {
            Db.SetVisitValue(VisitID, "Listings", e.Value);
        }

        /// <summary>
        /// Deleting also closes the editor and shows DataEditor again.
        /// </summary>
        private void ModalityEditor_OnDelete(object sender, IdEventArgs e)
        {
            TherapyLogDataPresenter.DeleteModality(e.ID);
            ModalityEditor.Visible = false;
            DataEditor.Visible = true;
        }

        private void ModalityEditor_OnComplete(object sender, EventArgs e)
        {
            ModalityEditor.Visible = false;
            DataEditor.Visible = true;
            if (AddModalityEditor != null && AddModalityEditor.Visible)
                AddModalityEditor.HideSelectedModalities();
        }

        #endregion

        #region ListGrid

        /// <summary>
        /// LeftPanel's width is the sum of the visible column widths plus the row selector and 20
        /// pixels of margin.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band0 = e.Layout.Bands[0];

            band0.Columns["alert"].CellAppearance.ImageHAlign = HAlign.Center;
            band0.Columns["alert"].CellAppearance.ImageVAlign = VAlign.Middle;
            band0.SetCellActivation(Activation.NoEdit, "alert");

            band0.Columns["Stop"].CellButtonAppearance.Image = GetStopButton();
            band0.Columns["Hide"].CellButtonAppearance.Image = GetHideButton();
            band0.Columns["Total"].CellActivation = Activation.NoEdit;

            Ultra.SizeCols(ListGrid, "Display");
            LeftPanel.Width = Ultra.GetColWidth(ListGrid) + Ultra.RowSelectorWidth(ListGrid) + 20;
        }

        /// <summary>
        /// Enables the row-dependent buttons and loads the row, except while LoadList is
        /// rebuilding, when LoadList decides whether to load.
        /// </summary>
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            TpButton.Enabled = true;
            if (SingleRecordView == false)
            {
                VitalsButton.Enabled = true;
                HsmsButton.Enabled = true;
            }

            if (LoadingList == false)
                LoadData();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Column keys, lowercased, double as action keys: start, stop, hide, total and
        /// popupdisplay.
        /// </summary>
        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleListToolClick(e.Cell.Column.Key.ToLower());
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Right-clicking activates the row under the cursor, so the menu acts on the clicked
        /// row.
        /// </summary>
        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Clicks outside a row, such as on empty space, give no row and show no menu.
                var element = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                if (row != null)
                {
                    // Activation raises AfterRowActivate, so the row's data loads before the menu
                    // appears.
                    row.Activate();
                    ShowListMenu(row);
                }
            }
        }

        /// <summary>
        /// Answers grid tooltip requests from the cache by patient and column key; the first match
        /// wins.
        /// </summary>
        private void ToolTipContextHelper_OnNeedsTooltip(object sender, CellTooltipEventArgs e)
        {
            if (Tooltips == null)
                return;
            var list = Tooltips.Where(x => x.ID == e.Cell.Row.GPatientID() && x.Code == e.Cell.Column.Key);
            if (list.Any())
                e.Tooltip = list.First().Description;
        }

        #endregion

        #region Pretty Toolbar Buttons

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnReturnTo?.Invoke(this, new TextEventArgs(ReturnTo));
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The button's Tag picks the action.
        /// </summary>
        private void ToolButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(((Control)sender).Tag.ToString());
            this.ShowDefaultCursor();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleListToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #endregion

        #region BgWorkers

        private void BgwTp_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadTpGoals();
        }

        /// <summary>
        /// Drains the queue, skipping entries without a positive ID; any error stops the drain and
        /// is swallowed, leaving the rest queued.
        /// </summary>
        private void bgw_ex_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (Queue.TryDequeue(out var dr))
                    if (dr.ID > 0)
                        Db.UpdateVisitRx(dr);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// The HSMS handlers, the messaging subscription and the data presenter are released before
        /// the view is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Db is null when Initialize never ran.
                if (Db != null)
                    Db.UserData.MessagingCenter.OnHasMessage -= MessagingCenter_HasMessage;
                TherapyLogDataPresenter?.Dispose();
                components.Dispose();
                if (HsmsView != null)
                {
                    HsmsView.OnClearAll -= Hsms_ClearAll;
                    HsmsView.OnValueChanged -= Hsms_ValueChanged;
                    HsmsView.OnEditNotes -= Hsms_EditNotes;
                    HsmsView.OnUpdateNotes -= Hsms_UpdateNotes;
                    HsmsView.OnUpdate -= Hsms_Update;
                    HsmsView.OnCancel -= Hsms_Cancel;
                    HsmsView.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// The ListDataSource field order fixes the positional order LoadList uses in Rows.Add, and
        /// the grid column keys double as action keys, so renaming or reordering here needs
        /// matching changes there.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var appearance1 = new Appearance();
            var band1 = new UltraGridBand("Band 0", -1);
            var column1 = new UltraGridColumn("TherapyLogID");
            var column2 = new UltraGridColumn("PatientID");
            var column3 = new UltraGridColumn("PatientCaseID");
            var column4 = new UltraGridColumn("AcctNo");
            var column5 = new UltraGridColumn("PortalID");
            var column6 = new UltraGridColumn("AppointID");
            var column7 = new UltraGridColumn("ProviderID");
            var column8 = new UltraGridColumn("VisitID");
            var column9 = new UltraGridColumn("TpID");
            var column10 = new UltraGridColumn("Name");
            var column11 = new UltraGridColumn("VisitType");
            var column12 = new UltraGridColumn("StartTimeStamp");
            var column13 = new UltraGridColumn("EndTimeStamp");
            var column14 = new UltraGridColumn("Paused");
            var column15 = new UltraGridColumn("PauseTime");
            var column16 = new UltraGridColumn("TotalTime");
            var column17 = new UltraGridColumn("Signed");
            var column18 = new UltraGridColumn("NewProblem");
            var column19 = new UltraGridColumn("HistoryUpdate");
            var column20 = new UltraGridColumn("DcComplete");
            var column21 = new UltraGridColumn("StartTime");
            var column22 = new UltraGridColumn("EndTime");
            var column23 = new UltraGridColumn("LastStartTime");
            var column24 = new UltraGridColumn("Status");
            var column25 = new UltraGridColumn("SignedIn");
            var column26 = new UltraGridColumn("Display");
            var appearance9 = new Appearance();
            var column27 = new UltraGridColumn("Start");
            var appearance10 = new Appearance();
            var column28 = new UltraGridColumn("Stop");
            var appearance11 = new Appearance();
            var column29 = new UltraGridColumn("Hide");
            var appearance12 = new Appearance();
            var column30 = new UltraGridColumn("Total");
            var appearance13 = new Appearance();
            var column31 = new UltraGridColumn("alert");
            var column32 = new UltraGridColumn("PopupNote");
            var column33 = new UltraGridColumn("PopupDisplay");
            var appearance2 = new Appearance();
            var appearance3 = new Appearance();
            var appearance4 = new Appearance();
            var appearance5 = new Appearance();
            var appearance6 = new Appearance();
            var appearance7 = new Appearance();
            var appearance8 = new Appearance();
            var appearance14 = new Appearance();
            var appearance15 = new Appearance();
            var appearance16 = new Appearance();
            var field0 = new UltraDataColumn("TherapyLogID");
            var field1 = new UltraDataColumn("PatientID");
            var field2 = new UltraDataColumn("PatientCaseID");
            var field3 = new UltraDataColumn("AcctNo");
            var field4 = new UltraDataColumn("PortalID");
            var field5 = new UltraDataColumn("AppointID");
            var field6 = new UltraDataColumn("ProviderID");
            var field7 = new UltraDataColumn("VisitID");
            var field8 = new UltraDataColumn("TpID");
            var field9 = new UltraDataColumn("Name");
            var field10 = new UltraDataColumn("VisitType");
            var field11 = new UltraDataColumn("StartTimeStamp");
            var field12 = new UltraDataColumn("EndTimeStamp");
            var field13 = new UltraDataColumn("Paused");
            var field14 = new UltraDataColumn("PauseTime");
            var field15 = new UltraDataColumn("TotalTime");
            var field16 = new UltraDataColumn("Signed");
            var field17 = new UltraDataColumn("NewProblem");
            var field18 = new UltraDataColumn("HistoryUpdate");
            var field19 = new UltraDataColumn("DcComplete");
            var field20 = new UltraDataColumn("StartTime");
            var field21 = new UltraDataColumn("EndTime");
            var field22 = new UltraDataColumn("LastStartTime");
            var field23 = new UltraDataColumn("Status");
            var field24 = new UltraDataColumn("SignedIn");
            var field25 = new UltraDataColumn("Display");
            var field26 = new UltraDataColumn("Start");
            var field27 = new UltraDataColumn("Stop");
            var field28 = new UltraDataColumn("Hide");
            var field29 = new UltraDataColumn("Total");
            var field30 = new UltraDataColumn("alert");
            var field31 = new UltraDataColumn("PopupNote");
            var field32 = new UltraDataColumn("PopupDisplay");
            var appearance17 = new Appearance();
            BgwTp = new BackgroundWorker();
            FillPanel = new Panel();
            MainPanel = new Panel();
            RightPanel = new Panel();
            LeftPanel = new Panel();
            ListGrid = new UltraGrid();
            ListDataSource = new UltraDataSource(components);
            ToolPanel = new FlowLayoutPanel();
            ReturnButton = new UltraButton();
            DateEditor = new UltraDateTimeEditor();
            RefreshButton = new UltraButton();
            SearchBox = new SearchBox();
            CheckedInOnlyEditor = new UltraCheckEditor();
            TpButton = new UltraButton();
            VitalsButton = new UltraButton();
            HsmsButton = new IndicatorButton();
            AddButton = new UltraButton();
            HiddenButton = new UltraButton();
            UltraDesktopAlert1 = new UltraDesktopAlert(components);
            bgw_ex = new BackgroundWorker();
            popup1 = new UltraPopupControlContainer(components);
            toolTipMgr = new UltraToolTipManager(components);
            Timer1 = new Timer(components);
            DataEditor = new TherapyLogDataView();
            FillPanel.SuspendLayout();
            MainPanel.SuspendLayout();
            RightPanel.SuspendLayout();
            LeftPanel.SuspendLayout();
            ((ISupportInitialize)ListGrid).BeginInit();
            ((ISupportInitialize)ListDataSource).BeginInit();
            ToolPanel.SuspendLayout();
            ((ISupportInitialize)DateEditor).BeginInit();
            ((ISupportInitialize)CheckedInOnlyEditor).BeginInit();
            ((ISupportInitialize)UltraDesktopAlert1).BeginInit();
            ((ISupportInitialize)SearchBox).BeginInit();
            SuspendLayout();
            // 
            // BgwTp
            // 
            BgwTp.DoWork += BgwTp_DoWork;
            // 
            // FillPanel
            // 
            FillPanel.Controls.Add(MainPanel);
            FillPanel.Dock = DockStyle.Fill;
            FillPanel.Location = new Point(0, 0);
            FillPanel.Name = "FillPanel";
            FillPanel.Size = new Size(1010, 719);
            FillPanel.TabIndex = 152;
            // 
            // MainPanel
            // 
            MainPanel.Controls.Add(RightPanel);
            MainPanel.Controls.Add(LeftPanel);
            MainPanel.Controls.Add(ToolPanel);
            MainPanel.Dock = DockStyle.Fill;
            MainPanel.Location = new Point(0, 0);
            MainPanel.Name = "MainPanel";
            MainPanel.Size = new Size(1010, 719);
            MainPanel.TabIndex = 150;
            // 
            // RightPanel
            // 
            RightPanel.Controls.Add(DataEditor);
            RightPanel.Dock = DockStyle.Fill;
            RightPanel.Location = new Point(376, 32);
            RightPanel.Name = "RightPanel";
            RightPanel.Size = new Size(634, 687);
            RightPanel.TabIndex = 151;
            // 
            // LeftPanel
            // 
            LeftPanel.Controls.Add(ListGrid);
            LeftPanel.Dock = DockStyle.Left;
            LeftPanel.Location = new Point(0, 32);
            LeftPanel.Name = "LeftPanel";
            LeftPanel.Size = new Size(376, 687);
            LeftPanel.TabIndex = 150;
            // 
            // ListGrid
            // 
            ListGrid.DataSource = ListDataSource;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            ListGrid.DisplayLayout.Appearance = appearance1;
            band1.ColHeadersVisible = false;
            column1.Header.VisiblePosition = 1;
            column1.Hidden = true;
            column2.Header.VisiblePosition = 2;
            column2.Hidden = true;
            column3.Header.VisiblePosition = 3;
            column3.Hidden = true;
            column4.Header.VisiblePosition = 30;
            column4.Hidden = true;
            column5.Header.VisiblePosition = 4;
            column5.Hidden = true;
            column6.Header.VisiblePosition = 5;
            column6.Hidden = true;
            column7.Header.VisiblePosition = 31;
            column7.Hidden = true;
            column8.Header.VisiblePosition = 29;
            column8.Hidden = true;
            column9.Header.VisiblePosition = 6;
            column9.Hidden = true;
            column10.Header.VisiblePosition = 7;
            column10.Hidden = true;
            column11.Header.VisiblePosition = 28;
            column11.Hidden = true;
            column12.Header.VisiblePosition = 8;
            column12.Hidden = true;
            column13.Header.VisiblePosition = 9;
            column13.Hidden = true;
            column14.Header.VisiblePosition = 10;
            column14.Hidden = true;
            column15.Header.VisiblePosition = 11;
            column15.Hidden = true;
            column16.Header.VisiblePosition = 12;
            column16.Hidden = true;
            column17.Header.VisiblePosition = 13;
            column17.Hidden = true;
            column18.Header.VisiblePosition = 14;
            column18.Hidden = true;
            column19.Header.VisiblePosition = 23;
            column19.Hidden = true;
            column20.Header.VisiblePosition = 24;
            column20.Hidden = true;
            column21.Header.VisiblePosition = 15;
            column21.Hidden = true;
            column22.Header.VisiblePosition = 16;
            column22.Hidden = true;
            column23.Header.VisiblePosition = 25;
            column23.Hidden = true;
            column24.Header.VisiblePosition = 26;
            column24.Hidden = true;
            column25.Header.VisiblePosition = 27;
            column25.Hidden = true;
            column26.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            appearance9.Cursor = Cursors.Hand;
            column26.CellButtonAppearance = appearance9;
            column26.Header.VisiblePosition = 17;
            column26.Style = ColumnStyle.Button;
            column27.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            appearance10.Cursor = Cursors.Hand;
            column27.CellButtonAppearance = appearance10;
            column27.Header.VisiblePosition = 18;
            column27.Style = ColumnStyle.Button;
            column27.Width = 30;
            column28.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            appearance11.Cursor = Cursors.Hand;
            column28.CellButtonAppearance = appearance11;
            column28.Header.VisiblePosition = 19;
            column28.Style = ColumnStyle.Button;
            column28.Width = 30;
            column29.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            appearance12.Cursor = Cursors.Hand;
            column29.CellButtonAppearance = appearance12;
            column29.Header.VisiblePosition = 20;
            column29.Style = ColumnStyle.Button;
            column29.Width = 30;
            column30.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            appearance13.Cursor = Cursors.Hand;
            column30.CellButtonAppearance = appearance13;
            column30.Header.VisiblePosition = 22;
            column30.Style = ColumnStyle.EditButton;
            column30.Width = 100;
            column31.Header.VisiblePosition = 0;
            column31.Width = 30;
            column32.Header.VisiblePosition = 32;
            column32.Hidden = true;
            column33.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            column33.Header.VisiblePosition = 21;
            column33.Style = ColumnStyle.Button;
            column33.Width = 25;
            band1.Columns.AddRange(new object[] {
            column1,
            column2,
            column3,
            column4,
            column5,
            column6,
            column7,
            column8,
            column9,
            column10,
            column11,
            column12,
            column13,
            column14,
            column15,
            column16,
            column17,
            column18,
            column19,
            column20,
            column21,
            column22,
            column23,
            column24,
            column25,
            column26,
            column27,
            column28,
            column29,
            column30,
            column31,
            column32,
            column33});
            ListGrid.DisplayLayout.BandsSerializer.Add(band1);
            ListGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ListGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            ListGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ListGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ListGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ListGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance14.BorderColor = Color.Silver;
            appearance14.TextTrimming = TextTrimming.EllipsisCharacter;
            ListGrid.DisplayLayout.Override.CellAppearance = appearance14;
            ListGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ListGrid.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
            ListGrid.DisplayLayout.Override.CellPadding = 0;
            ListGrid.DisplayLayout.Override.DefaultRowHeight = 65;
            appearance8.BackColor = SystemColors.Control;
            appearance8.BackColor2 = SystemColors.ControlDark;
            appearance8.BackGradientAlignment = GradientAlignment.Element;
            appearance8.BackGradientStyle = GradientStyle.Horizontal;
            appearance8.BorderColor = SystemColors.Window;
            ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance15.TextHAlignAsString = "Left";
            ListGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
            ListGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ListGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = SystemColors.Window;
            appearance16.BorderColor = Color.Silver;
            ListGrid.DisplayLayout.Override.RowAppearance = appearance16;
            ListGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ListGrid.DisplayLayout.Override.RowSizing = RowSizing.Free;
            ListGrid.DisplayLayout.Override.RowSizingAutoMaxLines = 3;
            appearance17.BackColor = SystemColors.ControlLight;
            ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            ListGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ListGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ListGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ListGrid.Dock = DockStyle.Fill;
            ListGrid.Location = new Point(0, 0);
            ListGrid.Name = "ListGrid";
            ListGrid.Size = new Size(376, 687);
            ListGrid.TabIndex = 0;
            ListGrid.InitializeLayout += ListGrid_InitializeLayout;
            ListGrid.AfterRowActivate += ListGrid_AfterRowActivate;
            ListGrid.ClickCellButton += ListGrid_ClickCellButton;
            ListGrid.MouseUp += ListGrid_MouseUp;
            // 
            // ListDataSource
            // 
            field0.DataType = typeof(int);
            field1.DataType = typeof(int);
            field2.DataType = typeof(int);
            field3.DataType = typeof(string);
            field4.DataType = typeof(int);
            field5.DataType = typeof(int);
            field7.DataType = typeof(int);
            field8.DataType = typeof(int);
            field9.DataType = typeof(string);
            field10.DataType = typeof(string);
            field11.DataType = typeof(DateTime);
            field12.DataType = typeof(DateTime);
            field13.DataType = typeof(bool);
            field14.DataType = typeof(DateTime);
            field15.DataType = typeof(int);
            field16.DataType = typeof(bool);
            field17.DataType = typeof(bool);
            field18.DataType = typeof(bool);
            field19.DataType = typeof(bool);
            field20.DataType = typeof(string);
            field21.DataType = typeof(string);
            field22.DataType = typeof(DateTime);
            field23.DataType = typeof(string);
            field24.DataType = typeof(DateTime);
            field24.AllowDBNull = DefaultableBoolean.True;
            field25.DataType = typeof(string);
            field26.DefaultValue = "";
            field27.DefaultValue = "";
            field28.DefaultValue = "";
            field29.DefaultValue = "";
            field30.DefaultValue = "";
            field31.DataType = typeof(int);
            field32.DataType = typeof(string);
            ListDataSource.Band.Columns.AddRange(new object[] {
            field0,
            field1,
            field2,
            field3,
            field4,
            field5,
            field6,
            field7,
            field8,
            field9,
            field10,
            field11,
            field12,
            field13,
            field14,
            field15,
            field16,
            field17,
            field18,
            field19,
            field20,
            field21,
            field22,
            field23,
            field24,
            field25,
            field26,
            field27,
            field28,
            field29,
            field30,
            field31,
            field32});
            // 
            // ToolPanel
            // 
            ToolPanel.AutoSize = true;
            ToolPanel.Controls.Add(ReturnButton);
            ToolPanel.Controls.Add(DateEditor);
            ToolPanel.Controls.Add(RefreshButton);
            ToolPanel.Controls.Add(SearchBox);
            ToolPanel.Controls.Add(CheckedInOnlyEditor);
            ToolPanel.Controls.Add(TpButton);
            ToolPanel.Controls.Add(VitalsButton);
            ToolPanel.Controls.Add(HsmsButton);
            ToolPanel.Controls.Add(AddButton);
            ToolPanel.Controls.Add(HiddenButton);
            ToolPanel.Dock = DockStyle.Top;
            ToolPanel.Location = new Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new Size(1010, 32);
            ToolPanel.TabIndex = 1;
            // 
            // ReturnButton
            // 
            ReturnButton.Anchor = AnchorStyles.Left;
            ReturnButton.AutoSize = true;
            ReturnButton.Location = new Point(3, 3);
            ReturnButton.MinimumSize = new Size(50, 25);
            ReturnButton.Name = "ReturnButton";
            ReturnButton.ShowFocusRect = false;
            ReturnButton.Size = new Size(155, 25);
            ReturnButton.TabIndex = 153;
            ReturnButton.Tag = "return";
            ReturnButton.Text = "Return to Dashboard";
            ReturnButton.Click += ReturnButton_Click;
            // 
            // DateEditor
            // 
            DateEditor.Anchor = AnchorStyles.Left;
            DateEditor.DateTime = new DateTime(2015, 4, 15, 0, 0, 0, 0);
            DateEditor.Location = new Point(164, 3);
            DateEditor.Name = "DateEditor";
            DateEditor.Size = new Size(105, 26);
            DateEditor.TabIndex = 132;
            DateEditor.Value = new DateTime(2015, 4, 15, 0, 0, 0, 0);
            DateEditor.ValueChanged += DateEditor_ValueChanged;
            // 
            // RefreshButton
            // 
            RefreshButton.Anchor = AnchorStyles.Left;
            RefreshButton.Location = new Point(275, 4);
            RefreshButton.Name = "RefreshButton";
            RefreshButton.ShowFocusRect = false;
            RefreshButton.Size = new Size(29, 23);
            RefreshButton.StyleSetName = "ButtonLink";
            RefreshButton.TabIndex = 133;
            RefreshButton.Tag = "refresh";
            // 
            // CheckedInOnlyEditor
            // 
            CheckedInOnlyEditor.Anchor = AnchorStyles.Left;
            CheckedInOnlyEditor.AutoSize = true;
            CheckedInOnlyEditor.Checked = true;
            CheckedInOnlyEditor.CheckState = CheckState.Checked;
            CheckedInOnlyEditor.Location = new Point(453, 5);
            CheckedInOnlyEditor.Name = "CheckedInOnlyEditor";
            CheckedInOnlyEditor.Size = new Size(137, 22);
            CheckedInOnlyEditor.TabIndex = 148;
            CheckedInOnlyEditor.Text = "Checked In Only";
            CheckedInOnlyEditor.UseAppStyling = false;
            CheckedInOnlyEditor.CheckedChanged += CheckedInOnlyEditor_CheckedChanged;
            // 
            // TpButton
            // 
            TpButton.Anchor = AnchorStyles.Left;
            TpButton.AutoSize = true;
            TpButton.Location = new Point(596, 3);
            TpButton.MinimumSize = new Size(50, 25);
            TpButton.Name = "TpButton";
            TpButton.ShowFocusRect = false;
            TpButton.Size = new Size(117, 25);
            TpButton.TabIndex = 149;
            TpButton.Tag = "tp";
            TpButton.Text = "Treatment Plan";
            // 
            // VitalsButton
            // 
            VitalsButton.Anchor = AnchorStyles.Left;
            var appearance19 = new Appearance();
            appearance19.ImageHAlign = HAlign.Right;
            appearance19.ImageVAlign = VAlign.Middle;
            VitalsButton.Appearance = appearance19;
            VitalsButton.AutoSize = true;
            VitalsButton.Location = new Point(719, 3);
            VitalsButton.MinimumSize = new Size(50, 25);
            VitalsButton.Name = "VitalsButton";
            VitalsButton.ShowFocusRect = false;
            VitalsButton.Size = new Size(79, 25);
            VitalsButton.TabIndex = 150;
            VitalsButton.Tag = "vitals";
            VitalsButton.Text = "Log Vitals";
            // 
            // AddButton
            // 
            AddButton.Anchor = AnchorStyles.Left;
            AddButton.AutoSize = true;
            AddButton.Location = new Point(866, 3);
            AddButton.MinimumSize = new Size(50, 25);
            AddButton.Name = "AddButton";
            AddButton.ShowFocusRect = false;
            AddButton.Size = new Size(91, 25);
            AddButton.TabIndex = 152;
            AddButton.Tag = "add";
            AddButton.Text = "Add Patient";
            // 
            // HiddenButton
            // 
            HiddenButton.Anchor = AnchorStyles.Left;
            HiddenButton.Location = new Point(963, 4);
            HiddenButton.Name = "HiddenButton";
            HiddenButton.ShowFocusRect = false;
            HiddenButton.Size = new Size(29, 23);
            HiddenButton.StyleSetName = "ButtonLink";
            HiddenButton.TabIndex = 154;
            HiddenButton.Tag = "hidden";
            HiddenButton.Visible = false;
            // 
            // bgw_ex
            // 
            bgw_ex.DoWork += bgw_ex_DoWork;
            // 
            // toolTipMgr
            // 
            toolTipMgr.AutoPopDelay = 20000;
            toolTipMgr.ContainingControl = this;
            // 
            // Timer1
            // 
            Timer1.Interval = 1000;
            Timer1.Tick += Timer1_Tick;
            // 
            // DataEditor
            // 
            DataEditor.Dock = DockStyle.Fill;
            DataEditor.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataEditor.Location = new Point(0, 0);
            DataEditor.Name = "DataEditor";
            DataEditor.Size = new Size(634, 687);
            DataEditor.TabIndex = 0;
            // 
            // SearchBox
            // 
            SearchBox.Anchor = AnchorStyles.Left;
            SearchBox.Location = new Point(310, 3);
            SearchBox.Name = "SearchBox";
            SearchBox.Size = new Size(137, 26);
            SearchBox.TabIndex = 134;
            SearchBox.OnSearch += SearchBox_OnSearch;
            SearchBox.OnSearchTextChanged += SearchBox_OnSearchTextChanged;
            SearchBox.OnClear += SearchBox_OnClear;
            // 
            // HsmsButton
            // 
            HsmsButton.Anchor = AnchorStyles.Left;
            var appearance20 = new Appearance();
            appearance20.ImageHAlign = HAlign.Right;
            appearance20.TextHAlignAsString = "Center";
            HsmsButton.Appearance = appearance20;
            HsmsButton.AutoSize = true;
            HsmsButton.IndicatorOn = false;
            HsmsButton.Key = null;
            HsmsButton.Location = new Point(804, 3);
            HsmsButton.MinimumSize = new Size(50, 25);
            HsmsButton.Name = "HsmsButton";
            HsmsButton.ShowFocusRect = false;
            HsmsButton.Size = new Size(56, 25);
            HsmsButton.TabIndex = 151;
            HsmsButton.Tag = "hsms";
            HsmsButton.Text = "HSMS";
            // 
            // TherapyLogView
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(FillPanel);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Name = "TherapyLogView";
            Size = new Size(1010, 719);
            FillPanel.ResumeLayout(false);
            MainPanel.ResumeLayout(false);
            MainPanel.PerformLayout();
            RightPanel.ResumeLayout(false);
            LeftPanel.ResumeLayout(false);
            ((ISupportInitialize)ListGrid).EndInit();
            ((ISupportInitialize)ListDataSource).EndInit();
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((ISupportInitialize)DateEditor).EndInit();
            ((ISupportInitialize)CheckedInOnlyEditor).EndInit();
            ((ISupportInitialize)UltraDesktopAlert1).EndInit();
            ((ISupportInitialize)SearchBox).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Matches LoadData's signature so Invoke can marshal the call with the same arguments.
        /// </summary>
        private delegate void LoadDataDelegate(DateTime? startTime = null, DateTime? endTime = null);

        /// <summary>
        /// Matches LoadList's signature for the same marshalling.
        /// </summary>
        private delegate void LoadListDelegate(int scrollPos = -1, int tlId = 0, int patientId = 0,
            bool reload_data = true);

        #region TimeHandler

        /// <summary>
        /// Raises TimeHack about once a second on a background thread, passing the location time as
        /// text. Aborting is the stop flag: StopThread sets it and the loop exits after its current
        /// sleep, while starting again creates a new thread.
        /// </summary>
        private class TimeHandler
        {
            private Thread t;

            public TimeHandler(int utcOffset)
            {
                UtcOffset = utcOffset;
                // Starts stopped; StartThread must be called.
                Aborting = true;
            }

            public event EventHandler<TextEventArgs> TimeHack;

            public bool Running => !Aborting;

            private bool Aborting { get; set; }

            private int UtcOffset { get; set; }

            private DateTime CurrentTime
            {
                get
                {
                    var now = DateTime.Now;
                    now = now.ToUniversalTime();
                    return now.AddHours(UtcOffset);
                }
            }

            public void StartThread()
            {
                if (Aborting)
                {
                    Aborting = false;
                    // A background thread does not keep the process alive.
                    t = new Thread(TimeDaemon) { Name = "CurrentTime", IsBackground = true };
                    t.Start();
                }
            }

            public void StopThread()
            {
                Aborting = true;
            }

            private void TimeDaemon()
            {
                // Comparing t with the current thread ends a stale loop when a stop and restart
                // happen within one sleep.
                while (!Aborting && t == Thread.CurrentThread)
                {
                    Thread.Sleep(1000);
                    // Rechecked after the sleep so a stop during it suppresses the last tick.
                    if (Running && t == Thread.CurrentThread)
                        TimeHack?.Invoke(this, new TextEventArgs(CurrentTime.NiceDateTime()));
                }
            }
        }

        #endregion
    }
}
