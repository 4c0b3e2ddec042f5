/*
 * Hosts the therapy screen for one visit and relays between its child editors and the presenter.
 * The clock editor on top and the therapy lists on the right are wired once in Initialize. The
 * modality and exercise add editors are created on first use and share the left panel, with only
 * one visible at a time. Most child events are raised again from this control, while sign-off,
 * reset and notes editing show their prompts here before raising anything. LoadData and ReloadData
 * call into editors that Initialize sets up, so they must come after it.
 */
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using NorroTra.Model;
using NorroTra.Modules.Notes;

namespace NorroTra.Modules.Therapy
{
    /// <summary>
    /// The therapies of one visit: the therapy clock and initials on top, the add editors on the
    /// left and the visit's modalities and exercises on the right. Every editor event is raised
    /// again from here for VisitTherapyDataPresenter.
    /// </summary>
    public class VisitTherapyView : UserControl
    {
        /// <summary>
        /// Null until ShowAddModality first runs, then kept and reused.
        /// </summary>
        private AddModalityView AddModalityEditor;
        /// <summary>
        /// Null until ShowAddExercise first runs, then kept and reused.
        /// </summary>
        private AddExerciseView AddExerciseEditor;
        /// <summary>
        /// Created in Initialize rather than by the designer, so it is null before that call.
        /// </summary>
        private TherapyDataView TherapyEditor;
        private System.ComponentModel.IContainer components;
        private Panel TopPanel;
        private Panel LeftPanel;
        private Panel RightPanel;
        private Panel TherapyPanel;
        private TherapyTimeView TimeEditor;
        private Common.ReportButton ReportButton;
        /// <summary>
        /// Replaced on each ShowPeekPopup. The designer's instance is disposed by the first
        /// ClosePeekPopup.
        /// </summary>
        private UltraPeekPopup PeekPopup;

        public VisitTherapyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set in Initialize and handed to each add editor when it is created.
        /// </summary>
        private VisitTherapyDataPresenter Presenter { get; set; }

        /// <summary>
        /// The last log given to ReloadData or SetTherapyTime. The reset handler reads it to tell a
        /// signed log from an unsigned one.
        /// </summary>
        private TherapyLogData TherapyLog { get; set; }

        //PUBLIC EVENTS
        public event EventHandler<DesktopPopupEventArgs> OnDesktopPopup;

        public event EventHandler<BoolEventArgs> OnUpdateExercisePerformed;
        public event EventHandler<DataValueEventArgs> OnUpdateExercise;
        public event EventHandler<IdEventArgs> OnDeleteExercise;
        public event EventHandler<IntEventArgs> OnUpdateExTime;
        public event EventHandler<TextEventArgs> OnUpdateExNotes;
        public event EventHandler OnClearAllExercises;
        public event EventHandler<IdEventArgs> OnDisplayExerciseImage;
        public event EventHandler<IdAndIntEventArgs> OnExerciseOrdinalChanged;

        public event EventHandler<BoolEventArgs> OnUpdateModalityPerformed;
        public event EventHandler<DataValueEventArgs> OnUpdateModality;
        public event EventHandler<IdEventArgs> OnDeleteModality;
        public event EventHandler<IdEventArgs> OnEditModality;
        public event EventHandler OnShowAddModality;
        public event EventHandler OnShowAddExercise;
        public event EventHandler<ModalityEventArgs> OnAddModality;
        public event EventHandler<ProtocolExerciseEventArgs> OnAddExercise;
        public event EventHandler<ProtocolExerciseEventArgs> OnAddExercises;
        public event EventHandler<IntEventArgs> OnAddToHomeExercises;
        public event EventHandler<TextEventArgs> OnExerciseSearch;

        public event EventHandler OnStart;
        public event EventHandler OnPause;
        public event EventHandler OnStop;
        public event EventHandler<TextEventArgs> OnUpdateLogNotes;
        public event EventHandler<TherapyLogTimeCheckEventArgs> OnTimeCheck;
        public event EventHandler OnUnsignLog;
        public event EventHandler OnResetLog;
        public event EventHandler<TimeRangeEventArgs> OnUpdateTime;

        public event EventHandler OnCheckVisitBilling;
        public event EventHandler OnDisplayReport;

        /// <summary>
        /// Initials typed in the clock's initials box, trimmed.
        /// </summary>
        public string Initials => TimeEditor.SignText.Trim();

        public void Initialize(VisitTherapyDataPresenter presenter)
        {
            Presenter = presenter;

            // The clock is initialized before its events are hooked.
            TimeEditor.Initialize();
            // Start, pause and stop are raised again with this control as sender and empty args.
            TimeEditor.OnStart += (s, e) => OnStart?.Invoke(this, EventArgs.Empty);
            TimeEditor.OnPause += (s, e) => OnPause?.Invoke(this, EventArgs.Empty);
            TimeEditor.OnStop += (s, e) => OnStop?.Invoke(this, EventArgs.Empty);
            TimeEditor.OnUpdateTime += (s, e) => OnUpdateTime?.Invoke(this, e);
            // Notes, sign-off and reset go to local handlers that prompt the user before raising
            // anything.
            TimeEditor.OnEditNotes += TimeEditor_OnEditNotes;
            TimeEditor.OnSignOff += TimeEditor_OnSignOff;
            TimeEditor.OnResetLog += TimeEditor_OnResetLog;

            TherapyEditor = new TherapyDataView();
            // TherapyEditor is added to TherapyPanel and docked before its own Initialize runs.
            TherapyPanel.Controls.Add(TherapyEditor);
            TherapyEditor.Dock = DockStyle.Fill;
            TherapyEditor.Initialize(presenter, true, true, true, false, false, false);
            TherapyEditor.OnDesktopPopup += (s, e) => OnDesktopPopup?.Invoke(this, e);
            //MODALITIES
            TherapyEditor.OnShowAddModality += (s, e) => ShowAddModality();
            TherapyEditor.OnDeleteModality += (s, e) => OnDeleteModality?.Invoke(this, e);
            // Editing a modality both raises the edit request and opens the add modality editor.
            TherapyEditor.OnEditModality += TherapyEditor_OnEditModality;
            TherapyEditor.OnUpdateModalityPerformed += (s, e) => OnUpdateModalityPerformed?.Invoke(this, e);
            TherapyEditor.OnUpdateModality += (s, e) => OnUpdateModality?.Invoke(this, e);
            //EXERCISES
            TherapyEditor.OnShowAddExercise += (s, e) => ShowAddExercise(e.Value);
            // Switching between clinic and home exercises updates the exercise editor's AtHome and
            // reloads its list.
            TherapyEditor.OnHomeExercisesShown += TherapyEditor_OnHomeExercisesShown;
            // A home exercise added or deleted in the lists refreshes the add editor's list, but
            // only once that editor exists.
            TherapyEditor.OnHomeExerciseAddedDeleted += (s, e) => AddExerciseEditor?.LoadExerciseList();
            TherapyEditor.OnAddToHomeExercises += (s, e) => OnAddToHomeExercises?.Invoke(this, e);
            TherapyEditor.OnDeleteExercise += (s, e) => OnDeleteExercise?.Invoke(this, e);
            TherapyEditor.OnUpdateExercisePerformed += (s, e) => OnUpdateExercisePerformed?.Invoke(this, e);
            TherapyEditor.OnUpdateExercise += (s, e) => OnUpdateExercise?.Invoke(this, e);
            TherapyEditor.OnUpdateExTime += (s, e) => OnUpdateExTime?.Invoke(this, e);
            TherapyEditor.OnUpdateExNotes += (s, e) => OnUpdateExNotes?.Invoke(this, e);
            TherapyEditor.OnClearAllExercises += (s, e) => OnClearAllExercises?.Invoke(this, e);
            TherapyEditor.OnDisplayExerciseImage += (s, e) => OnDisplayExerciseImage?.Invoke(this, e);
            TherapyEditor.OnExerciseOrdinalChanged += (s, e) => OnExerciseOrdinalChanged?.Invoke(s, e);
        }

        /// <summary>
        /// Fills the clock and both lists for the log, then opens one add editor on the left.
        /// </summary>
        public void LoadData(bool ShowAddExercises, TherapyLogData therapyLog)
        {
            // ReloadData fills the clock first. Then ShowAddExercise(false) opens the clinic
            // exercise list, or the modality editor opens instead.
            ReloadData(therapyLog);
            TherapyEditor.LoadData();
            if (ShowAddExercises)
                ShowAddExercise(false);
            else
                ShowAddModality();
        }

        public void ReloadData(TherapyLogData therapyLog)
        {
            // SetTherapyTime and LogEnabled each call TimeEditor.Evaluate, so it runs twice on
            // every reload.
            TherapyLog = therapyLog;
            LoadTherapyLogNotes(therapyLog);
            SetTherapyTime(therapyLog);
            LogEnabled();
        }

        public void SetTherapyTime(TherapyLogData therapyLog)
        {
            // Also updates TherapyLog, so a later reset checks the signed state of this log.
            TherapyLog = therapyLog;
            TimeEditor.LoadData(therapyLog);
            TimeEditor.Evaluate();
        }

        public void LoadTherapyLogNotes(TherapyLogData therapyLog)
        {
            TimeEditor.Notes = therapyLog.Notes;
            // SetNotesImage follows each change to Notes so the notes indicator matches the text.
            TimeEditor.SetNotesImage();
        }

        public void LogEnabled()
        {
            TimeEditor.Evaluate();
            // The clock is evaluated first, then the therapy lists update their enabled state.
            TherapyEditor.LogEnabled();
        }

        public void LoadHistory()
        {
            TherapyEditor.LoadHistory();
        }

        public void LoadGroupEx()
        {
            TherapyEditor.LoadGroupEx();
        }

        public void SetExTime(int value)
        {
            TherapyEditor.SetExTime(value);
        }

        /// <summary>
        /// The add editor on the left reloads only if asked and still alive.
        /// </summary>
        public void ReloadModality(bool ReloadAdd)
        {
            TherapyEditor.ReloadModality();
            if (ReloadAdd && AddModalityEditor != null && !AddModalityEditor.IsDisposed)
            {
                // While DisplayControl has hidden TherapyPanel, the list shows the selected
                // modalities too.
                AddModalityEditor.LoadData(!TherapyPanel.Visible);
            }
        }

        public void ReloadExercise(bool ReloadAdd)
        {
            TherapyEditor.ReloadExercise();
            if (ReloadAdd && AddExerciseEditor != null && !AddExerciseEditor.IsDisposed)
            {
                AddExerciseEditor.LoadData();
            }
        }

        /// <summary>
        /// Does nothing before the exercise editor has been created.
        /// </summary>
        public void RefreshAddExercise()
        {
            AddExerciseEditor?.LoadProtocolList();
        }

        public void LoadAddExerciseData(List<Exercise> ExerciseList)
        {
            // Like RefreshAddExercise, this is ignored until the exercise editor exists.
            AddExerciseEditor?.LoadData(ExerciseList);
        }

        public void DisplayAddExercise()
        {
            // Always opens the clinic list, never the home list.
            ShowAddExercise(false);
        }

        public void DisplayAddModality()
        {
            ShowAddModality();
        }

        /// <summary>
        /// The therapy lists are hidden, not removed, while the given control fills the right side;
        /// RemoveControl brings them back.
        /// </summary>
        public void DisplayControl(Control ctrl)
        {
            // TherapyPanel stays in RightPanel, so its contents keep their state while hidden.
            TherapyPanel.Visible = false;
            RightPanel.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
            // With two controls docked Fill in RightPanel, BringToFront makes the new one the one
            // that fills it.
            ctrl.BringToFront();
        }

        public void RemoveControl(Control ctrl)
        {
            // The removed control is not disposed here; it stays with the caller.
            RightPanel.Controls.Remove(ctrl);
            TherapyPanel.Visible = true;
            // With the lists back in view, a visible modality editor reloads without selected
            // entries, matching what LoadData(!TherapyPanel.Visible) now gives.
            if (LeftPanel.Visible && AddModalityEditor != null && !AddModalityEditor.IsDisposed && AddModalityEditor.Visible)
            {
                AddModalityEditor.LoadData(false);
            }
        }

        //ADD MODALITY CONTROL
        private void ShowAddModality()
        {
            // Built once. Later calls skip this block and only swap visibility and reload.
            if (AddModalityEditor == null)
            {
                AddModalityEditor = new AddModalityView();
                AddModalityEditor.Initialize(Presenter);
                LeftPanel.Controls.Add(AddModalityEditor);
                AddModalityEditor.Dock = DockStyle.Fill;
                AddModalityEditor.OnAdd += (s, e) => OnAddModality?.Invoke(this, e);
                AddModalityEditor.OnEdit += (s, e) => OnEditModality?.Invoke(this, e);
                AddModalityEditor.OnClose += AddModalityEditor_OnClose;
            }
            // Both add editors fill LeftPanel, so the exercise editor is hidden to show this one.
            if (AddExerciseEditor != null)
            {
                AddExerciseEditor.Visible = false;
            }
            AddModalityEditor.Visible = true;
            LeftPanel.Visible = true;
            // Selected modalities are shown only while DisplayControl has hidden TherapyPanel.
            AddModalityEditor.LoadData(!TherapyPanel.Visible);
            // Delete buttons follow the open editor: modality deletes are shown and exercise
            // deletes are hidden.
            TherapyEditor.DeleteExerciseVisible(false);
            TherapyEditor.DeleteModalityVisible(true);
            OnShowAddModality?.Invoke(this, EventArgs.Empty);
        }

        private void AddModalityEditor_OnClose(object sender, EventArgs e)
        {
            // Closing hides the whole left panel but keeps the editor for the next show.
            LeftPanel.Visible = false;
            TherapyEditor.DeleteModalityVisible(false);
        }

        //ADD EXERCISE CONTROL
        private void ShowAddExercise(bool AtHome)
        {
            if (AddExerciseEditor == null)
            {
                AddExerciseEditor = new AddExerciseView();
                AddExerciseEditor.Initialize(Presenter);
                LeftPanel.Controls.Add(AddExerciseEditor);
                AddExerciseEditor.Dock = DockStyle.Fill;
                AddExerciseEditor.OnAdd += AddExerciseEditor_OnAdd;
                AddExerciseEditor.OnAddAll += AddExerciseEditor_OnAddAll;
                AddExerciseEditor.OnClose += AddExerciseEditor_OnClose;
                AddExerciseEditor.OnSearch += (s, e) => OnExerciseSearch?.Invoke(this, e);
            }
            // Both add editors fill LeftPanel, so the modality editor is hidden to show this one.
            if (AddModalityEditor != null)
            {
                AddModalityEditor.Visible = false;
            }
            AddExerciseEditor.Visible = true;
            // AtHome is set again from the argument on every show, so a reused editor never keeps
            // the previous mode.
            AddExerciseEditor.AtHome = AtHome;
            LeftPanel.Visible = true;
            AddExerciseEditor.LoadData();
            // Exercise deletes are shown and modality deletes are hidden while this editor is
            // open.
            TherapyEditor.DeleteExerciseVisible(true);
            TherapyEditor.DeleteModalityVisible(false);
            OnShowAddExercise?.Invoke(this, new BoolEventArgs(AtHome));
        }

        private void AddExerciseEditor_OnClose(object sender, EventArgs e)
        {
            // Closing hides the left panel and the exercise delete buttons, but the editor is kept
            // for reuse.
            LeftPanel.Visible = false;
            TherapyEditor.DeleteExerciseVisible(false);
        }

        /// <summary>
        /// Home exercises go straight into the therapy editor; clinic exercises go to the presenter.
        /// </summary>
        private void AddExerciseEditor_OnAddAll(object sender, ProtocolExerciseEventArgs e)
        {
            if (e.AtHome)
                TherapyEditor.AddHomeExercises(e.Values);
            else
                OnAddExercises?.Invoke(this, e);
        }

        private void AddExerciseEditor_OnAdd(object sender, ProtocolExerciseEventArgs e)
        {
            if (e.AtHome)
                TherapyEditor.AddHomeExercise(e.Value);
            else
                OnAddExercise?.Invoke(this, e);
        }

        //THERAPY DATA EDITOR EVENTS
        private void TherapyEditor_OnEditModality(object sender, IdEventArgs e)
        {
            // The edit request is raised before the editor opens. ShowAddModality then raises
            // OnShowAddModality as well.
            OnEditModality?.Invoke(this, e);
            ShowAddModality();
        }

        private void TherapyEditor_OnHomeExercisesShown(object sender, BoolEventArgs e)
        {
            // Before the exercise editor exists nothing is updated; ShowAddExercise sets AtHome
            // when it creates the editor.
            if (AddExerciseEditor != null)
            {
                AddExerciseEditor.AtHome = e.Value;
                AddExerciseEditor.LoadExerciseList();
            }
        }

        //CLOCK EVENTS
        private void TimeEditor_OnEditNotes(object sender, TextEventArgs e)
        {
            // A null note counts as empty, here and in the comparison after the dialog.
            string note = e.Value ?? "";
            // The notes view, its presenter and the form are all disposed when the modal dialog
            // closes.
            using (var view = new NotesView())
            {
                using (var pres = new NotesPresenter(view, new MicroNotesParm("TherapyLog", "TreatmentNote", "Therapy Log Notes")))
                {
                    pres.LoadData(string.Format("Enter notes regarding {0}'s treatment", Presenter.PatientName), note, false, 500);
                    using (var form = new ControlForm())
                    {
                        form.Width = view.Width + 20;
                        form.Height = view.Height + 50;
                        form.AddControl(view, "", true);
                        form.ShowDialog();
                        // Only a saved note replaces the text; otherwise the original text stays.
                        if (pres.NoteSaved)
                        {
                            note = view.Value;
                        }
                    }
                }
            }

            // Nothing is raised when the text is unchanged, as after a cancel or after saving the
            // same text.
            if (note != (e.Value ?? ""))
            {
                TimeEditor.Notes = note;
                TimeEditor.SetNotesImage();
                OnUpdateLogNotes?.Invoke(this, new TextEventArgs(note));
            }
        }

        /// <summary>
        /// A signed log asks to unlock and unsigns; otherwise the whole entry is reset. Either path
        /// stops if the user answers No.
        /// </summary>
        private void TimeEditor_OnResetLog(object sender, EventArgs e)
        {
            // TherapyLog is null until ReloadData or SetTherapyTime runs, and a null log takes the
            // reset path.
            if (TherapyLog != null && TherapyLog.Signed)
            {
                if (!Methods.GetYesNo("This record has been signed.  Are you certain you want to unlock the record for editing?", "Therapy Log"))
                    return;

                OnUnsignLog?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                // The reset prompt names the patient, taken from the presenter.
                if (!Methods.GetYesNo(string.Format("Are you certain you would like to reset the entry for {0}?", Presenter.PatientName), "Therapy Log Reset"))
                    return;

                OnResetLog?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The same sign-off checks as the therapy log screen: time order is a hard stop, then no
        /// Performed items and therapy minutes over clock time each need a Yes; only then is the
        /// visit billing checked, which signs the log.
        /// </summary>
        private void TimeEditor_OnSignOff(object sender, EventArgs e)
        {
            // Listeners of OnTimeCheck fill in TimeOk, Performed, TotalTime and ActiveTime on this
            // shared args object, which is read after the call returns.
            var args = new TherapyLogTimeCheckEventArgs();
            OnTimeCheck?.Invoke(this, args);
            if (!args.TimeOk)
            {
                Methods.DisplayMsg("Active Time In must before after Active Time Out.");
                return;
            }

            if (!args.Performed)
            {
                // A No answer here or at the next prompt ends sign-off without raising anything.
                if (!Methods.GetYesNo("No exercises or modalities have been marked Performed.  Are you certain you wish to sign off on this record?", "Therapy Log"))
                    return;
            }

            // For example, 45 therapy minutes against 40 minutes of clock time asks for
            // confirmation, while equal totals pass.
            if (args.TotalTime > args.ActiveTime)
            {
                if (!Methods.GetYesNo(string.Format("The total of therapy minutes ({0}) is greater than the total clock time ({1}).\r\nAre you certain you wish to sign off on this record?", args.TotalTime, args.ActiveTime), "Therapy Log"))
                    return;
            }

            // Reached only when the time order is valid and every warning was either absent or
            // confirmed.
            OnCheckVisitBilling?.Invoke(this, EventArgs.Empty);
        }

        //REPORTS
        private void ReportButton_Click(object sender, EventArgs e)
        {
            // Event handlers run synchronously, so the wait cursor stays up while the report is
            // built.
            this.ShowWaitCursor();
            OnDisplayReport?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        //PEEK POPUP
        public void ShowPeekPopup(Control ctrl)
        {
            // The previous popup is closed and disposed first, so at most one is held at a time.
            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = null,
                Content = ctrl
            };
            PeekPopup.Show(Infragistics.Win.Peek.PeekLocation.AtMouse);
        }

        public void ClosePeekPopup()
        {
            if (PeekPopup == null)
                return;

            // A popup that is not displayed has its content control disposed here. A displayed one
            // is only closed, and this method does not dispose its content.
            if (!PeekPopup.IsDisplayed && PeekPopup.Content != null && !PeekPopup.Content.IsDisposed)
            {
                PeekPopup.Content.Dispose();
            }
            else if (PeekPopup.IsDisplayed)
            {
                PeekPopup.Close();
            }
            PeekPopup.Dispose();
            // Cleared so that the next call returns early at the null check.
            PeekPopup = null;
        }

        //DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The IsDisposed checks skip editors already disposed, and editors never created are
            // null and skipped.
            if (AddModalityEditor != null && !AddModalityEditor.IsDisposed)
                AddModalityEditor.Dispose();
            if (AddExerciseEditor != null && !AddExerciseEditor.IsDisposed)
                AddExerciseEditor.Dispose();
            if (TherapyEditor != null && !TherapyEditor.IsDisposed)
                TherapyEditor.Dispose();
            base.Dispose(disposing);
        }

        //COMPONENT DESIGNER
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.TimeEditor = new NorroTra.Modules.Therapy.TherapyTimeView();
            this.ReportButton = new NorroTra.Modules.Common.ReportButton();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.TherapyPanel = new System.Windows.Forms.Panel();
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.TopPanel.SuspendLayout();
            this.RightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.TimeEditor);
            this.TopPanel.Controls.Add(this.ReportButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1072, 70);
            this.TopPanel.TabIndex = 0;
            // 
            // TimeEditor
            // 
            this.TimeEditor.Dock = System.Windows.Forms.DockStyle.Left;
            this.TimeEditor.Location = new System.Drawing.Point(0, 0);
            this.TimeEditor.Name = "TimeEditor";
            this.TimeEditor.Size = new System.Drawing.Size(760, 70);
            this.TimeEditor.TabIndex = 0;
            // 
            // ReportButton
            // 
            this.ReportButton.Location = new System.Drawing.Point(780, 20);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.TabIndex = 1;
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // LeftPanel
            // 
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 70);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(320, 487);
            this.LeftPanel.TabIndex = 1;
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.TherapyPanel);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPanel.Location = new System.Drawing.Point(320, 70);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(752, 487);
            this.RightPanel.TabIndex = 2;
            // 
            // TherapyPanel
            // 
            this.TherapyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TherapyPanel.Location = new System.Drawing.Point(0, 0);
            this.TherapyPanel.Name = "TherapyPanel";
            this.TherapyPanel.Size = new System.Drawing.Size(752, 487);
            this.TherapyPanel.TabIndex = 1;
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // VisitTherapyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "VisitTherapyView";
            this.Size = new System.Drawing.Size(1072, 557);
            this.TopPanel.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
