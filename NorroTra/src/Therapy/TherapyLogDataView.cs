/*
 * A user control for one patient's therapy log entry: a one-row patient header grid, an optional
 * room picker, active time in and out, an initials box for signing off, a notes box, and an
 * embedded TherapyDataView that holds the exercises and modalities. Initialize must run before
 * LoadData, because Data reads through Presenter and TherapyEditor is only created there. Edits
 * are not saved here; each is raised as an event for a listener. TherapyEditor's events are
 * re-raised from this control. The goals summary is built on a background thread and posted back
 * to the UI thread, and the Loading flag keeps programmatic room changes from being reported as
 * user edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using System.Threading;
using System.Collections.Generic;
using NorroTra.Modules.Common;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Therapy
{
    public partial class TherapyLogDataView : UserControl
    {
        /// <summary>
        /// Created in Initialize and null before it, so AtHome and every pass-through method below
        /// throw NullReferenceException if called first.
        /// </summary>
        private TherapyDataView TherapyEditor;

        /// <summary>
        /// The events below re-raise TherapyEditor's events of the same name with the same
        /// arguments; the handlers are wired in Initialize.
        /// </summary>
        public event EventHandler<DesktopPopupEventArgs> OnDesktopPopup;

        public event EventHandler<BoolEventArgs> OnShowAddExercise;
        public event EventHandler<BoolEventArgs> OnHomeExercisesShown;
        public event EventHandler OnHomeExerciseAddedDeleted;
        public event EventHandler<BoolEventArgs> OnUpdateExercisePerformed; 
        public event EventHandler<DataValueEventArgs> OnUpdateExercise;
        public event EventHandler<IdEventArgs> OnDeleteExercise;
        public event EventHandler<IntEventArgs> OnUpdateExTime;
        public event EventHandler<TextEventArgs> OnUpdateExNotes;
        public event EventHandler OnClearAllExercises;
        public event EventHandler<IdEventArgs> OnDisplayExerciseImage;
        public event EventHandler<IdAndIntEventArgs> OnExerciseOrdinalChanged;

        public event EventHandler OnShowAddModality;
        public event EventHandler<BoolEventArgs> OnUpdateModalityPerformed; 
        public event EventHandler<DataValueEventArgs> OnUpdateModality;
        public event EventHandler<IdEventArgs> OnDeleteModality;
        public event EventHandler<IdEventArgs> OnEditModality; 

        /// <summary>
        /// Raised only as the last step of SignOff, after every check there has passed or been
        /// confirmed by the user.
        /// </summary>
        public event EventHandler OnCheckVisitBilling;
        public event EventHandler OnShowPatientMenu;
        public event EventHandler<TimeRangeEventArgs> OnUpdateTime;
        public event EventHandler<TextEventArgs> OnUpdateLogNotes;
        public event EventHandler<TextEventArgs> OnUpdateRoom;
        /// <summary>
        /// SignOff raises this with fresh arguments and expects the listener to fill in TimeOk,
        /// Performed, TotalTime and ActiveTime before it reads them.
        /// </summary>
        public event EventHandler<TherapyLogTimeCheckEventArgs> OnTimeCheck;

        public event EventHandler OnDisplayReport;  

        /// <summary>
        /// PatientDt's three columns are filled by position in LoadData and RefreshHeader, so the
        /// order Patient, Case, Goals must match those Rows.Add calls.
        /// </summary>
        public TherapyLogDataView()
        {
            InitializeComponent();

            PatientDt = new DataTable();
            PatientDt.AddStringColumn("Patient");
            PatientDt.AddStringColumn("Case");
            PatientDt.AddStringColumn("Goals");
        }

        private DataTable PatientDt { get; set; }
        private String GoalsPopup { get; set; }
        /// <summary>
        /// Holds the most recently started goals thread; each posted update compares itself against
        /// this, so a slower, older load that finishes late is dropped.
        /// </summary>
        private Thread GoalsThread { get; set; }

        public bool Initialized { get; private set; }
        private TherapyLogDataPresenter Presenter { get; set; }
        /// <summary>
        /// Read through Presenter on every access rather than cached, so it always reflects the
        /// presenter's current log.
        /// </summary>
        private TherapyLogData Data { get { return Presenter.TherapyLogData; } }

        public bool AtHome { get { return TherapyEditor.AtHome; } }

        public void Initialize(TherapyLogDataPresenter presenter)
        {
            Presenter = presenter;

            TherapyEditor = new TherapyDataView();
            TherapyPanel.Controls.Add(TherapyEditor);
            TherapyEditor.Dock = DockStyle.Fill;
            ResetButton.Appearance.Image = Resources.undo;
            SignTextEditor.ButtonsRight[0].Appearance.Image = Resources.pen_alt;
            NotesEditor.ButtonsRight[0].Appearance.Image = Resources.sticky_note;

            // TherapyEditor shares this control's presenter, so both views read the same log data.
            TherapyEditor.Initialize(presenter, true, true, true, false, false, false);
            TherapyEditor.OnDesktopPopup += TherapyEditor_OnDesktopPopup;

            TherapyEditor.OnShowAddModality += TherapyEditor_OnShowAddModality;
            TherapyEditor.OnDeleteModality += TherapyEditor_OnDeleteModality;
            TherapyEditor.OnEditModality += TherapyEditor_OnEditModality; 
            TherapyEditor.OnUpdateModalityPerformed += TherapyEditor_OnUpdateModalityPerformed;
            TherapyEditor.OnUpdateModality += TherapyEditor_OnUpdateModality;

            TherapyEditor.OnShowAddExercise += TherapyEditor_OnShowAddExercise;
            TherapyEditor.OnHomeExercisesShown += TherapyEditor_OnHomeExercisesShown;
            TherapyEditor.OnHomeExerciseAddedDeleted += TherapyEditor_OnHomeExerciseAddedDeleted;
            TherapyEditor.OnDeleteExercise += TherapyEditor_OnDeleteExercise;
            TherapyEditor.OnUpdateExercisePerformed += TherapyEditor_OnUpdateExercisePerformed; 
            TherapyEditor.OnUpdateExercise += TherapyEditor_OnUpdateExercise;
            TherapyEditor.OnUpdateExTime += TherapyEditor_OnUpdateExTime;
            TherapyEditor.OnUpdateExNotes += TherapyEditor_OnUpdateExNotes;
            TherapyEditor.OnClearAllExercises += TherapyEditor_OnClearAllExercises;
            TherapyEditor.OnDisplayExerciseImage += TherapyEditor_OnDisplayExerciseImage;
            TherapyEditor.OnExerciseOrdinalChanged += TherapyEditor_OnExerciseOrdinalChanged;

            Initialized = true;
        }

        /// <summary>
        /// Loading is held true for the whole load so that setting RoomEditor.Value does not raise
        /// OnUpdateRoom back to the listener.
        /// </summary>
        public void LoadData()
        {
            Loading = true;

            PatientDt.Rows.Clear();
            // The Goals cell starts blank and the tooltip is cleared; both are filled later by
            // LoadGoalsPopup when its post reaches the UI thread.
            PatientDt.Rows.Add(Data.FullName, Data.Case, "");
            PatientGrid.SetGridDt(PatientDt);

            GoalsPopup = null;
            ToolTipMgr.SetTooltip(PatientGrid, "", "");
            // Replacing GoalsThread makes any earlier goals thread's pending update a no-op.
            Thread thread = new Thread(LoadGoalsPopup);
            GoalsThread = thread;
            thread.Start();

            // When rooms are hidden the room list is never bound, so RoomEditor keeps whatever it
            // held before.
            RoomPanel.Visible = Presenter.ShowRooms;
            if (Presenter.ShowRooms)
            {
                RoomEditor.DataSource = Presenter.GetRoomList();
                RoomEditor.Value = Data.Room;
            }

            StartTimeEditor.Value = Data.StartTimeStamp;
            // The sixth field of the increment is 1 only when there is no stored stamp; once a
            // stamp exists every field is zero. UpdateTime recomputes both increments after each
            // edit.
            StartTimeEditor.SpinIncrement = new DateTimeIncrement(0, 0, 0, 0, 0, Data.StartTimeStamp.HasValue ? 0 : 1, 0);
            EndTimeEditor.Value = Data.EndTimeStamp;
            EndTimeEditor.SpinIncrement = new DateTimeIncrement(0, 0, 0, 0, 0, Data.EndTimeStamp.HasValue ? 0 : 1, 0);

            LoadTherapyLogNote();           

            TherapyEditor.LoadData();
            // Signed is compared with == true, so a null or false value leaves the initials box
            // blank.
            SignTextEditor.Text = (Data.Signed == true) ? Data.SignText : "";
            LogEnabled();

            Loading = false;
        }

        /// <summary>
        /// The Goals cell first shows a count from Data.Goals after the presenter refresh; the
        /// background thread then overwrites it with the count from the case goals and sets the
        /// tooltip. The old tooltip stays until that post arrives.
        /// </summary>
        public void RefreshHeader()
        {
            Presenter.RefreshHeader();
            PatientDt.Rows.Clear();
            PatientDt.Rows.Add(Data.FullName, Data.Case, Data.Goals.Pluralize("goal") + " created");
            PatientGrid.SetGridDt(PatientDt);

            Thread thread = new Thread(LoadGoalsPopup);
            GoalsThread = thread;
            thread.Start();
        }

        /// <summary>
        /// Safe to call from any thread: off the UI thread it re-enters itself synchronously
        /// through Invoke. Loading stops the new value from echoing back as OnUpdateRoom.
        /// </summary>
        public void RoomChanged(string room)
        {
            if (RoomEditor.InvokeRequired)
            {
                RoomEditor.Invoke(new RoomChangedDelegate(RoomChanged), new object[] { room });
                return;
            }

            Loading = true;
            RoomEditor.Value = room;
            Loading = false;
        }

        private delegate void RoomChangedDelegate(string room);     

        public void LoadTherapyLogNote()
        {
            NotesEditor.Text = Data.Notes;
        }

        public void ReloadModality()
        {
            TherapyEditor.ReloadModality();
        }

        public void ReloadExercise()
        {
            TherapyEditor.ReloadExercise();
        }

        public void ReturnToExercises()
        {
            TherapyEditor.ReturnToExercises();
        }

        public void LoadHistory()
        {
            TherapyEditor.LoadHistory(); 
        }

        public void LoadModalityHistory()
        {
            TherapyEditor.LoadModalityHistory();
        }
     
        public void LoadExerciseHistory()
        {
            TherapyEditor.LoadExerciseHistory();
        }

        public void DeleteExerciseVisible(bool value)
        {
            TherapyEditor.DeleteExerciseVisible(value);
        }

        public void DeleteModalityVisible(bool value)
        {
            TherapyEditor.DeleteModalityVisible(value);
        }

        private string PatientName { get { return Presenter.PatientName; } }

        private DateTime VisitDate { get { return Presenter.VisitDate; } }

        /// <summary>
        /// Trimmed, so initials made only of spaces read as an empty string.
        /// </summary>
        public String Initials
        {
            get { return SignTextEditor.Text.Trim(); }
        }

        public void SetExTime(int value)
        {
            TherapyEditor.SetExTime(value);
        }

        /// <summary>
        /// Only the time editors, the initials box and its pen button are switched here; notes,
        /// room and the reset button stay enabled. Disabled initials are centred.
        /// </summary>
        private void LogEnabled()
        {
            var enabled = Presenter.LogIsEnabled;

            StartTimeEditor.Enabled = enabled;
            EndTimeEditor.Enabled = enabled;
            SignTextEditor.Enabled = enabled;
            SignTextEditor.ButtonsRight[0].Visible = enabled;
            SignTextEditor.Appearance.TextHAlign = enabled ? HAlign.Left : HAlign.Center;

            TherapyEditor.LogEnabled();
        }

        /// <summary>
        /// A signed log can only be unlocked through UnsignLog, and an unsigned one only reset
        /// through ResetLog. Each path asks first, and answering no returns with nothing changed.
        /// The view is not reloaded here.
        /// </summary>
        private void ResetLog()
        {
            if (Data.Signed == true)
            {
                if (!Methods.GetYesNo("This record has been signed.  Are you certain you want to unlock the record for editing?", "Therapy Log"))
                {
                    return;
                }

                Presenter.UnsignLog();
            }
            else
            {
                if (!Methods.GetYesNo("Are you certain you would like to reset the entry for {0}?".FmtStr(PatientName), "Therapy Log Reset"))
                {
                    return;
                }

                Presenter.ResetLog();
            }
        }

        /// <summary>
        /// The checks run in a fixed order. A bad time range stops outright; nothing marked
        /// Performed and minutes over clock time each ask for confirmation. Only then is
        /// OnCheckVisitBilling raised. For example, TotalTime 50 and ActiveTime 45 prompts with
        /// "(50)" and "(45)" and stops on no; 45 against 45 passes without a prompt.
        /// </summary>
        private void SignOff()
        {
            TherapyLogTimeCheckEventArgs e = new TherapyLogTimeCheckEventArgs();
            OnTimeCheck?.Invoke(this, e);
            if (!e.TimeOk)
            {
                Methods.DisplayMsg("Active Time In must before after Active Time Out.");
                return;
            }

            if (!e.Performed)
            {
                if (!Methods.GetYesNo("No exercises or modalities have been marked Performed.  Are you certain you wish to sign off on this record?", "Therapy Log"))
                {
                    return;
                }
            }

            if (e.TotalTime > e.ActiveTime)
            {
                if (!Methods.GetYesNo("The total of therapy minutes ({0}) is greater than the total clock time ({1}).\r\nAre you certain you wish to sign off on this record?".FmtStr(e.TotalTime, e.ActiveTime), "Therapy Log"))
                {
                    return;
                }
            }

            OnCheckVisitBilling?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The time editors have been rounded before this runs, so the event carries the rounded
        /// values. Either side is null when its editor is empty.
        /// </summary>
        private void UpdateTime()
        {
            StartTimeEditor.SpinIncrement = new DateTimeIncrement(0, 0, 0, 0, 0, ((StartTimeEditor.Value != null) ? 0 : 1), 0);
            EndTimeEditor.SpinIncrement = new DateTimeIncrement(0, 0, 0, 0, (EndTimeEditor.Value != null) ? 1 : 0, (EndTimeEditor.Value != null) ? 0 : 1, 0);

            OnUpdateTime?.Invoke(this, new TimeRangeEventArgs(GetStartTime(), GetEndTime()));
        }

        /// <summary>
        /// A null Value means the box shows its NullText; DateTime is only read when a value is
        /// set, and it is combined with VisitDate through Tcd.
        /// </summary>
        private DateTime? GetStartTime()
        {
            if (StartTimeEditor.Value != null)
            {
               return  VisitDate.Tcd(StartTimeEditor.DateTime);
            }

            return null;
        }

        private DateTime? GetEndTime()
        {
            if (EndTimeEditor.Value != null)
            {
                return VisitDate.Tcd(EndTimeEditor.DateTime);
            }

            return null;
        }

        /// <summary>
        /// Runs off the UI thread. Its writes to PatientGrid and ToolTipMgr are passed back to the
        /// UI thread, and it reads Data and VisitDate while the UI thread may still be loading. A visit
        /// ID above zero selects visit history; zero or less falls back to the case history.
        /// </summary>
        private void LoadGoalsPopup()
        {
            // Captured so that each delegate posted later can tell whether it still belongs to the
            // newest load.
            Thread self = Thread.CurrentThread;
            // A view closed, or not yet shown, before the goals come back takes no post; BeginInvoke
            // would throw here, off the UI thread, and end the program.
            void Post(MethodInvoker update) { try { BeginInvoke(update); } catch (InvalidOperationException) { } }
            AssessmentGoalHistory history;
            using (var bp = new VisitBp(Constants.TheUser.ConnectionString))
            {
                if (Data.VisitID > 0)
                {
                    history = bp.GetAssessmentGoalHistory(Data.VisitID);
                }
                else
                {
                    history = bp.GetAssessmentGoalHistoryForCase(Data.PatientCaseID);
                }
            }

            // Goals are always read by case, whichever history source was chosen above.
            List<PatientCaseGoal> goals;
            using (var bp = new TpBp(Constants.TheUser.ConnectionString))
            {
                goals = bp.GetPatientCaseGoals(Data.PatientCaseID);
            }

            // With no goals only the count text is set; GoalsPopup and the tooltip stay as they
            // were.
            if (goals.Count == 0)
            {
                Post(delegate
                {
                    if (GoalsThread != self)
                    {
                        return;
                    }
                    // Rows[0] is the single row that LoadData or RefreshHeader put into PatientDt.
                    PatientGrid.Rows[0].SetGridRowValue("Goals", "0 goals created");
                });
                return;
            }

            // The tooltip text starts with a heading built from "Goals" by Undl, then adds
            // Formatting.Br and one line per goal. Two goals give heading, Br, line one, Br, line
            // two.
            string popup = "Goals".Undl(); 
            foreach (var goal in goals)
            {
                // Each line comes from the assessment history, given the goal's type, description,
                // target and current value and the visit date.
                popup += Formatting.Br + history.Current(goal.GoalType, goal.Description, VisitDate, goal.GoalValue, goal.CurrentValue);  
            }

            Post(delegate
            {
                if (GoalsThread != self)
                {
                    return;
                }
                GoalsPopup = popup;
                PatientGrid.Rows[0].SetGridRowValue("Goals", goals.Count.Pluralize("goal") + " created");
                ToolTipMgr.SetTooltip(PatientGrid, GoalsPopup, "");
            });
        }

        /// <summary>
        /// The combo both displays and stores Code, as set in the designer, so the room reported by
        /// OnUpdateRoom is the Code text.
        /// </summary>
        private void RoomEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            e.Layout.ShowGridCols("Code", "Description");
            e.Layout.Grid.SizeCombo(false);
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;  
        }

        private void TherapyEditor_OnDesktopPopup(object sender, DesktopPopupEventArgs e)
        {
            OnDesktopPopup?.Invoke(this, e);
        }

        private void TherapyEditor_OnShowAddModality(object sender, EventArgs e)
        {
            OnShowAddModality?.Invoke(this, EventArgs.Empty);
        }

        private void TherapyEditor_OnUpdateModalityPerformed(object sender, BoolEventArgs e)
        {
            OnUpdateModalityPerformed?.Invoke(this, e);
        }

        private void TherapyEditor_OnUpdateModality(object sender, DataValueEventArgs e)
        {
            OnUpdateModality?.Invoke(this, e);
        }

        private void TherapyEditor_OnDeleteModality(object sender, IdEventArgs e)
        {
            OnDeleteModality?.Invoke(this, e);
        }

        private void TherapyEditor_OnEditModality(object sender, IdEventArgs e)
        {
            OnEditModality?.Invoke(this, e); 
        }

        private void TherapyEditor_OnShowAddExercise(object sender, BoolEventArgs e)
        {
            OnShowAddExercise?.Invoke(this, e);
        }

        private void TherapyEditor_OnHomeExercisesShown(object sender, BoolEventArgs e)
        {
            OnHomeExercisesShown?.Invoke(this, e);
        }

        private void TherapyEditor_OnHomeExerciseAddedDeleted(object sender, EventArgs e)
        {
            OnHomeExerciseAddedDeleted?.Invoke(this, EventArgs.Empty);
        }

        private void TherapyEditor_OnDeleteExercise(object sender, IdEventArgs e)
        {
            OnDeleteExercise?.Invoke(this, e);
        }

        private void TherapyEditor_OnUpdateExercisePerformed(object sender, BoolEventArgs e)
        {
            OnUpdateExercisePerformed?.Invoke(this, e); 
        }

        private void TherapyEditor_OnUpdateExercise(object sender, DataValueEventArgs e)
        {
            OnUpdateExercise?.Invoke(this, e);
        }

        private void TherapyEditor_OnUpdateExTime(object sender, IntEventArgs e)
        {
            OnUpdateExTime?.Invoke(this, e);
        }

        private void TherapyEditor_OnUpdateExNotes(object sender, TextEventArgs e)
        {
            OnUpdateExNotes?.Invoke(this, e);
        }

        private void TherapyEditor_OnClearAllExercises(object sender, EventArgs e)
        {
            OnClearAllExercises?.Invoke(this, e);
        }

        private void TherapyEditor_OnDisplayExerciseImage(object sender, IdEventArgs e)
        {
            OnDisplayExerciseImage?.Invoke(this, e);
        }

        private void TherapyEditor_OnExerciseOrdinalChanged(object sender, IdAndIntEventArgs e)
        {
            // Unlike the other forwarders, this passes TherapyEditor's sender through, so
            // listeners see the inner view as sender here.
            OnExerciseOrdinalChanged?.Invoke(sender, e);        
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            ResetLog();
            this.ShowDefaultCursor();
        }

        private void SignTextEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();
            SignOff();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Enter signs off only when the trimmed initials are non-empty; the pen button calls
        /// SignOff without that check.
        /// </summary>
        private void SignTextEditor_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (SignTextEditor.Text.Trim().Length > 0))
            {
                this.ShowWaitCursor();
                SignOff();
                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// The edited text only replaces the box's contents; it reaches the presenter through
        /// NotesEditor_Leave's comparison with Data.Notes. The designer limits typing in the box to
        /// 100 characters.
        /// </summary>
        private void NotesEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            NotesEditor.Text = Presenter.EditNote(NotesEditor.Text, 500, "TherapyLog", "TreatmentNote", "Therapy Log Notes", "Enter notes regarding {0}'s treatment".FmtStr(PatientName));
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnDisplayReport?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Rounding happens before UpdateTime, so the listener never sees the unrounded time.
        /// </summary>
        private void StartTimeEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Ultra.RoundTimeStamp(StartTimeEditor, VisitDate);
            UpdateTime();
            this.ShowDefaultCursor();
        }

        private void EndTimeEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Ultra.RoundTimeStamp(EndTimeEditor, VisitDate);
            UpdateTime();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Leaving the box without changing the text raises nothing.
        /// </summary>
        private void NotesEditor_Leave(object sender, EventArgs e)
        {
            if (NotesEditor.Text != Data.Notes)
            {
                OnUpdateLogNotes?.Invoke(this, new TextEventArgs(NotesEditor.Text));
            }
        }

        /// <summary>
        /// Changes made while Loading is true come from code, not the user, and are not reported. A
        /// null value (no room selected) is also ignored.
        /// </summary>
        private void RoomEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            if (RoomEditor.Value != null)
            {
                OnUpdateRoom?.Invoke(this, new TextEventArgs(RoomEditor.Value.ToString()));
            }
        }

        /// <summary>
        /// True only while LoadData or RoomChanged is assigning values.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Any previous popup is closed and disposed first, then the field is replaced by a new
        /// popup holding ctrl, so only one popup exists at a time.
        /// </summary>
        public void ShowPeekPopup(Control ctrl)
        {
            ClosePeekPopup();

            PeekPopup = new UltraPeekPopup { Caption = null, Content = ctrl };
            PeekPopup.Show();
        }

        /// <summary>
        /// A displayed popup is closed and disposed, and its content is not disposed here. One that
        /// is not displayed has its content disposed, unless that is already done, and is then
        /// disposed itself. Both paths null the field, so a repeat call does nothing.
        /// </summary>
        public void ClosePeekPopup()
        {
            if (PeekPopup != null && PeekPopup.IsDisplayed)
            {
                PeekPopup.Close();
                PeekPopup.Dispose();
                PeekPopup = null;
            }
            else if (PeekPopup != null)
            {
                if (PeekPopup.Content != null && !PeekPopup.Content.IsDisposed)
                {
                    PeekPopup.Content.Dispose();
                }

                PeekPopup.Dispose();
                PeekPopup = null;
            }
        }

        /// <summary>
        /// The Patient column gets an edit button with an image and Goals becomes a button column;
        /// clicks on both reach PatientGrid_ClickCellButton.
        /// </summary>
        private void PatientGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            layout.RemoveActiveAndSelectedAppearances();

            band.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

            band.FormatFuncColumn("Patient", Resources.magic, "", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always, ColumnStyle.EditButton, Infragistics.Win.HAlign.Left);
            band.FormatButtonCol("Goals");

            ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;  
        }

        /// <summary>
        /// Patient raises OnShowPatientMenu for a listener, while Goals opens the case's goal
        /// editor directly through the main presenter. Any other column only toggles the cursor.
        /// </summary>
        private void PatientGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Cell.Column.Key == "Patient")
            {
                OnShowPatientMenu?.Invoke(this, EventArgs.Empty);
            }
            else if (e.Cell.Column.Key == "Goals")
            {
                Constants.TheUser.MainPresenter.EditGoals(Data.PatientCaseID);
            }
            this.ShowDefaultCursor();
        }
    }
}
