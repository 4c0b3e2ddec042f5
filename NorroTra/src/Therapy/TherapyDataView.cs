/*
 * A Windows Forms user control that stacks a modality editor above an exercise editor, with a
 * splitter between them. It re-raises almost every editor event as its own event with this control
 * as the sender. Initialize must run before LoadData, the reload methods or the home-exercise
 * calls, because it stores the presenter and hooks every handler. A home-exercise view is created
 * lazily inside the exercise panel and swapped with the exercise editor. When the presenter
 * exposes no home-exercise presenter, add requests are raised outward as OnAddToHomeExercises
 * instead. The reload and history methods marshal themselves onto the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.Therapy
{
    public class TherapyDataView : UserControl
    {
        #region Events

        public event EventHandler<ZendeTor.DesktopPopupEventArgs> OnDesktopPopup;
        public event EventHandler<ZendeTor.BoolEventArgs> OnUpdateExercisePerformed;
        public event EventHandler<DataValueEventArgs> OnUpdateExercise;
        public event EventHandler<ZendeTor.IdEventArgs> OnDeleteExercise;
        public event EventHandler<ZendeTor.IntEventArgs> OnUpdateExTime;
        public event EventHandler<ZendeTor.TextEventArgs> OnUpdateExNotes;
        public event EventHandler OnClearAllExercises;
        public event EventHandler<ZendeTor.BoolEventArgs> OnUpdateModalityPerformed;
        public event EventHandler<DataValueEventArgs> OnUpdateModality;
        public event EventHandler<ZendeTor.IdEventArgs> OnDeleteModality;
        public event EventHandler<ZendeTor.IdEventArgs> OnEditModality;

        public event EventHandler OnShowAddModality;
        /// <summary>
        /// Carries AtHome, so a subscriber can tell whether the add request came while the home
        /// view was showing; both the exercise editor and the home editor route their add requests
        /// here.
        /// </summary>
        public event EventHandler<ZendeTor.BoolEventArgs> OnShowAddExercise;

        /// <summary>
        /// Raised with true by ShowAtHome and with false by ReturnToExercises.
        /// </summary>
        public event EventHandler<ZendeTor.BoolEventArgs> OnHomeExercisesShown;
        /// <summary>
        /// Raised only when no home-exercise presenter exists. It carries either a single exercise
        /// ID or a list of IDs.
        /// </summary>
        public event EventHandler<ZendeTor.IntEventArgs> OnAddToHomeExercises;
        /// <summary>
        /// Raised after the exercise editor's at-home button image has been refreshed.
        /// </summary>
        public event EventHandler OnHomeExerciseAddedDeleted;

        public event EventHandler<ZendeTor.TextEventArgs> OnExerciseGoalSelected;
        public event EventHandler<ZendeTor.TextEventArgs> OnExerciseGoalDeselected;

        public event EventHandler<ZendeTor.IdEventArgs> OnDisplayExerciseImage;
        /// <summary>
        /// Unlike the other forwarded events, this one passes the exercise editor's sender through
        /// unchanged rather than this control.
        /// </summary>
        public event EventHandler<ZendeTor.IdAndIntEventArgs> OnExerciseOrdinalChanged;

        #endregion

        #region Private Members

        /// <summary>
        /// Stays null until LoadHomeExerciseEditor succeeds, and it remains null when there is no
        /// home-exercise presenter. Once it has been created, it is reused rather than rebuilt.
        /// </summary>
        private HomeExerciseView HomeExerciseEditor;
        /// <summary>
        /// Set by Initialize. The HomeExercisePresenter property dereferences it, so any
        /// home-exercise call made before Initialize throws a NullReferenceException.
        /// </summary>
        private ITherapyDataPresenter Presenter;

        #endregion

        #region Public Properties

        /// <summary>
        /// Records which view fills the exercise panel. Only ShowAtHome and ReturnToExercises
        /// change it.
        /// </summary>
        public bool AtHome { get; private set; } = false;

        /// <summary>
        /// Null whenever the presenter exposes no home-exercise presenter. AddHomeExercise,
        /// AddHomeExercises, the editor handlers and LoadHomeExerciseEditor check for this case.
        /// </summary>
        private HomeExercisePresenter HomeExercisePresenter => Presenter.HomeExercisePresenter;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds only the designer layout; no editor events are forwarded until Initialize hooks
        /// the handlers.
        /// </summary>
        public TherapyDataView()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Passes the performed, notes, do-not-bill and CPT flags to the modality editor, and the
        /// doctor-note, performed and goals flags to the exercise editor. Handlers are attached
        /// with +=, so call this once per control: a second call subscribes each handler again and
        /// every forwarded event would fire twice.
        /// </summary>
        public void Initialize(ITherapyDataPresenter presenter, bool ShowDoctorNote = true, bool ShowPerformed = true, bool ShowNotes = true, bool ShowDoNotBill = false, bool ShowCptCode = false, bool ShowGoals = false)
        {
            Presenter = presenter;

            ModalityEditor.Initialize(presenter, ShowPerformed, ShowNotes, ShowDoNotBill, ShowCptCode);
            ExerciseEditor.Initialize(presenter, ShowDoctorNote, ShowPerformed, ShowGoals);

            ModalityEditor.OnDesktopPopup += ModalityEditor_OnDesktopPopup;
            ModalityEditor.OnAdd += ModalityEditor_OnAdd;
            ModalityEditor.OnDelete += ModalityEditor_OnDelete;
            ModalityEditor.OnEdit += ModalityEditor_OnEdit;
            ModalityEditor.OnUpdatePerformed += ModalityEditor_OnUpdatePerformed;
            ModalityEditor.OnUpdateModality += ModalityEditor_OnUpdateModality;
            ModalityEditor.OnLoadDataComplete += ModalityEditor_OnLoadDataComplete;

            ExerciseEditor.OnDesktopPopup += ExerciseEditor_OnDesktopPopup;
            ExerciseEditor.OnAdd += ExerciseEditor_OnAdd;
            ExerciseEditor.OnDelete += ExerciseEditor_OnDelete;
            ExerciseEditor.OnUpdatePerformed += ExerciseEditor_OnUpdatePerformed;
            ExerciseEditor.OnUpdateExercise += ExerciseEditor_OnUpdateExercise;
            ExerciseEditor.OnUpdateExTime += ExerciseEditor_OnUpdateExTime;
            ExerciseEditor.OnUpdateExNotes += ExerciseEditor_OnUpdateExNotes;
            ExerciseEditor.OnClearAll += ExerciseEditor_OnClearAll;
            ExerciseEditor.OnGoalSelected += ExerciseEditor_OnGoalSelected;
            ExerciseEditor.OnGoalDeselected += ExerciseEditor_OnGoalDeselected;
            ExerciseEditor.OnDisplayExerciseImage += ExerciseEditor_OnDisplayExerciseImage;
            ExerciseEditor.OnExerciseOrdinalChanged += ExerciseEditor_OnExerciseOrdinalChanged;
            ExerciseEditor.OnShowAtHome += ExerciseEditor_OnShowAtHome;
            ExerciseEditor.OnLoadAtHome += ExerciseEditor_OnLoadAtHome;
            ExerciseEditor.OnAddToHomeExercises += ExerciseEditor_OnAddToHomeExercises;
        }

        /// <summary>
        /// The goals list goes only to the exercise editor, and null is allowed. Read-only state is
        /// applied only after both editors have loaded.
        /// </summary>
        public void LoadData(List<string> Goals = null)
        {
            ModalityEditor.LoadData();
            ExerciseEditor.LoadData(Goals);

            ModalityEditor.IsReadOnly();
            ExerciseEditor.IsReadOnly();
        }

        public void SelectAllExerciseGoals()
        {
            ExerciseEditor.SelectAllGoals();
        }

        public void LoadGroupEx()
        {
            ExerciseEditor.LoadGroupEx();
        }

        /// <summary>
        /// When called off the UI thread, it re-invokes itself synchronously on the editor's thread
        /// and returns. The UI-thread pass then reloads the data followed by the history.
        /// </summary>
        public void ReloadModality()
        {
            if (ModalityEditor.InvokeRequired)
            {
                ModalityEditor.Invoke(new ReloadModalityDelegate(ReloadModality));
                return;
            }

            ModalityEditor.LoadData();
            LoadModalityHistory();
        }

        public void ReloadExercise()
        {
            if (ExerciseEditor.InvokeRequired)
            {
                ExerciseEditor.Invoke(new ReloadExerciseDelegate(ReloadExercise));
                return;
            }

            ExerciseEditor.LoadData();
            LoadExerciseHistory();
        }

        /// <summary>
        /// Does nothing until the home view exists. It reuses ReloadExerciseDelegate because the
        /// signatures match.
        /// </summary>
        public void ReloadHomeExercise()
        {
            if (HomeExerciseEditor == null) { return; }

            if (HomeExerciseEditor.InvokeRequired)
            {
                HomeExerciseEditor.Invoke(new ReloadExerciseDelegate(ReloadHomeExercise));
                return;
            }

            HomeExerciseEditor.LoadData();
        }

        /// <summary>
        /// Without a home-exercise presenter, only the exercise ID leaves this control. Otherwise
        /// the presenter receives the whole exercise object.
        /// </summary>
        public void AddHomeExercise(CydeVo.Model.ProtocolExercise exercise)
        {
            if (HomeExercisePresenter == null) 
            { 
                OnAddToHomeExercises?.Invoke(this, new ZendeTor.IntEventArgs(exercise.ExerciseID));
                return;
            }
            
            HomeExercisePresenter.AddExercise(exercise);
        }

        /// <summary>
        /// IDs are collected in list order, so exercises with IDs 4 and 9 produce event args
        /// holding 4 and 9. An empty list still raises the event, with no IDs.
        /// </summary>
        public void AddHomeExercises(List<CydeVo.Model.ProtocolExercise> exercises)
        {
            if (HomeExercisePresenter == null)
            {
                List<int> ExerciseIDs = new List<int>();
                foreach (CydeVo.Model.ProtocolExercise exercise in exercises)
                {
                    ExerciseIDs.Add(exercise.ExerciseID);
                }
                OnAddToHomeExercises?.Invoke(this, new ZendeTor.IntEventArgs(ExerciseIDs));
                return;
            }

            HomeExercisePresenter.AddExercises(exercises);
        }

        /// <summary>
        /// Loads modality history and then exercise history; each call marshals to the UI thread on
        /// its own.
        /// </summary>
        public void LoadHistory()
        {
            LoadModalityHistory();
            LoadExerciseHistory();
        }

        public void LoadModalityHistory()
        {
            if (ModalityEditor.InvokeRequired)
            {
                ModalityEditor.Invoke(new LoadModalityHistoryDelegate(LoadModalityHistory));
                return;
            }

            ModalityEditor.LoadHistory();
        }

        public void DeleteModalityVisible(bool value)
        {
            ModalityEditor.DeleteVisible(value);
        }

        public void LoadExerciseHistory()
        {
            if (ExerciseEditor.InvokeRequired)
            {
                ExerciseEditor.Invoke(new LoadExerciseHistoryDelegate(LoadExerciseHistory));
                return;
            }
            ExerciseEditor.LoadHistory();
        }

        public void DeleteExerciseVisible(bool value)
        {
            ExerciseEditor.DeleteVisible(value);
        }

        /// <summary>
        /// Writes straight to the editor with no thread check, unlike the reload methods, so call
        /// it from the UI thread.
        /// </summary>
        public void SetExTime(int value)
        {
            ExerciseEditor.ExTime = value;
        }

        public void LogEnabled()
        {
            ModalityEditor.LogEnabled();
            ExerciseEditor.LogEnabled();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The new view is docked to fill ExercisePanel alongside ExerciseEditor, and its
        /// visibility is left unchanged here; ShowAtHome and ReturnToExercises toggle between the
        /// two views. LoadView runs before the view is added to the panel or wired up.
        /// </summary>
        private void LoadHomeExerciseEditor()
        {
            if (HomeExercisePresenter == null) { return; }

            HomeExerciseEditor = new HomeExerciseView();
            HomeExercisePresenter.LoadView(HomeExerciseEditor);
            
            ExercisePanel.Controls.Add(HomeExerciseEditor);
            HomeExerciseEditor.Dock = DockStyle.Fill;

            HomeExerciseEditor.OnAdd += ExerciseEditor_OnAdd;
            HomeExerciseEditor.OnReturn += HomeExerciseEditor_OnReturn;
            HomeExerciseEditor.OnExerciseAddedDeleted += HomeExerciseEditor_OnExerciseAddedDeleted;
        }

        /// <summary>
        /// The second null check covers the case where no home-exercise presenter exists. In that
        /// case nothing changes and no event is raised.
        /// </summary>
        private void ShowAtHome()
        {
            if (HomeExerciseEditor == null)
            {
                LoadHomeExerciseEditor();
            }

            if (HomeExerciseEditor == null) { return; }

            ExerciseEditor.Visible = false;
            HomeExerciseEditor.Visible = true;

            AtHome = true;
            OnHomeExercisesShown?.Invoke(this, new ZendeTor.BoolEventArgs(true));
        }

        /// <summary>
        /// Dereferences HomeExerciseEditor without a check, so call it only after the home view has
        /// been created.
        /// </summary>
        public void ReturnToExercises()
        {
            HomeExerciseEditor.Visible = false;
            ExerciseEditor.Visible = true;

            AtHome = false;
            OnHomeExercisesShown?.Invoke(this, new ZendeTor.BoolEventArgs(false));
        }

        #endregion

        #region Events

        /// <summary>
        /// Refreshes the exercise editor's at-home button image before notifying subscribers.
        /// </summary>
        private void HomeExerciseEditor_OnExerciseAddedDeleted(object sender, EventArgs e)
        {
            ExerciseEditor.SetAtHomeButtonImage();
            OnHomeExerciseAddedDeleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Creates the home view without showing it, so later adds have a loaded view to work with.
        /// </summary>
        private void ExerciseEditor_OnLoadAtHome(object sender, EventArgs e)
        {
            if (HomeExerciseEditor == null)
            {
                LoadHomeExerciseEditor();
            }
        }

        private void ExerciseEditor_OnShowAtHome(object sender, EventArgs e)
        {
            ShowAtHome();
        }

        /// <summary>
        /// Without a home-exercise presenter, only the ID is forwarded and the description is
        /// dropped. Otherwise the home view is created first, so LoadView has run before
        /// AddExercise receives the ID and description, and then the at-home button image is
        /// refreshed.
        /// </summary>
        private void ExerciseEditor_OnAddToHomeExercises(object sender, IdAndDescEventArgs e) 
        {
            if (HomeExercisePresenter == null)
            {
                OnAddToHomeExercises?.Invoke(this, new ZendeTor.IntEventArgs(e.ID));
                return;
            }
            if(HomeExerciseEditor == null) 
            {
                LoadHomeExerciseEditor();
            }

            HomeExercisePresenter.AddExercise(e.ID, e.Description);
            ExerciseEditor.SetAtHomeButtonImage();
        }

        private void HomeExerciseEditor_OnReturn(object sender, EventArgs e)
        {
            ReturnToExercises();
        }

        private void ModalityEditor_OnDesktopPopup(object sender, ZendeTor.DesktopPopupEventArgs e) { OnDesktopPopup?.Invoke(this, e); }
        private void ModalityEditor_OnAdd(object sender, EventArgs e) { OnShowAddModality?.Invoke(this, EventArgs.Empty); }
        private void ModalityEditor_OnUpdatePerformed(object sender, ZendeTor.BoolEventArgs e) { OnUpdateModalityPerformed?.Invoke(this, e); }
        private void ModalityEditor_OnUpdateModality(object sender, DataValueEventArgs e) { OnUpdateModality?.Invoke(this, e); }
        private void ModalityEditor_OnDelete(object sender, ZendeTor.IdEventArgs e) { OnDeleteModality?.Invoke(this, e); }
        private void ModalityEditor_OnEdit(object sender, ZendeTor.IdEventArgs e) { OnEditModality?.Invoke(this, e); }
        /// <summary>
        /// Computes 65 plus 35 per counted item and applies the result only when it exceeds the
        /// 150-pixel designer height. With 2 items the result is 135 and the panel is left alone;
        /// with 3 it is 170 and the panel grows to 170. This handler never shrinks the panel.
        /// </summary>
        private void ModalityEditor_OnLoadDataComplete(object sender, ZendeTor.IntEventArgs e)
        {
            int height = 65 + e.Value * 35;
            if (height > 150) { ModalityPanel.Height = height; }
        }

        private void ExerciseEditor_OnDesktopPopup(object sender, ZendeTor.DesktopPopupEventArgs e) { OnDesktopPopup?.Invoke(this, e); }
        /// <summary>
        /// Passes the current AtHome value, so the same handler serves both the exercise editor and
        /// the home editor.
        /// </summary>
        private void ExerciseEditor_OnAdd(object sender, EventArgs e) { OnShowAddExercise?.Invoke(this, new ZendeTor.BoolEventArgs(AtHome)); }
        private void ExerciseEditor_OnDelete(object sender, ZendeTor.IdEventArgs e) { OnDeleteExercise?.Invoke(this, e); }
        private void ExerciseEditor_OnUpdatePerformed(object sender, ZendeTor.BoolEventArgs e) { OnUpdateExercisePerformed?.Invoke(this, e); }
        private void ExerciseEditor_OnUpdateExercise(object sender, DataValueEventArgs e) { OnUpdateExercise?.Invoke(this, e); }
        private void ExerciseEditor_OnUpdateExTime(object sender, ZendeTor.IntEventArgs e) { OnUpdateExTime?.Invoke(this, e); }
        private void ExerciseEditor_OnUpdateExNotes(object sender, ZendeTor.TextEventArgs e) { OnUpdateExNotes?.Invoke(this, e); }
        private void ExerciseEditor_OnClearAll(object sender, EventArgs e) { OnClearAllExercises?.Invoke(this, e); }
        private void ExerciseEditor_OnGoalSelected(object sender, ZendeTor.TextEventArgs e) { OnExerciseGoalSelected?.Invoke(this, e); }
        private void ExerciseEditor_OnGoalDeselected(object sender, ZendeTor.TextEventArgs e) { OnExerciseGoalDeselected?.Invoke(this, e); }
        private void ExerciseEditor_OnDisplayExerciseImage(object sender, ZendeTor.IdEventArgs e) { OnDisplayExerciseImage?.Invoke(this, e); }

        private void ExerciseEditor_OnExerciseOrdinalChanged(object sender, ZendeTor.IdAndIntEventArgs e)
        {
            OnExerciseOrdinalChanged?.Invoke(sender, e);
        }

        #endregion

        #region Delegates
        /// <summary>
        /// Parameterless delegates that let each reload or history method pass itself to Invoke.
        /// </summary>
        private delegate void LoadExerciseHistoryDelegate();
        private delegate void LoadModalityHistoryDelegate();
        private delegate void ReloadExerciseDelegate();
        private delegate void ReloadModalityDelegate();
        #endregion

        #region Dispose / InitializeComponent

        /// <summary>
        /// The container is disposed only on the explicit disposing path, and base.Dispose runs on
        /// both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ModalityPanel is docked to the top at 150 pixels, the 6-pixel splitter is docked below
        /// it, and ExercisePanel fills the rest. The fill panel is added to Controls first so that
        /// it takes only the space the two top-docked controls leave.
        /// </summary>
        private void InitializeComponent()
        {
            ModalityPanel = new System.Windows.Forms.Panel();
            ModalityEditor = new ModalityView();
            ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            ExercisePanel = new System.Windows.Forms.Panel();
            ExerciseEditor = new ExerciseView();
            ModalityPanel.SuspendLayout();
            ExercisePanel.SuspendLayout();
            SuspendLayout();
            // 
            // ModalityPanel
            // 
            ModalityPanel.Controls.Add(ModalityEditor);
            ModalityPanel.Dock = System.Windows.Forms.DockStyle.Top;
            ModalityPanel.Location = new System.Drawing.Point(0, 0);
            ModalityPanel.Name = "ModalityPanel";
            ModalityPanel.Size = new System.Drawing.Size(1072, 150);
            ModalityPanel.TabIndex = 0;
            // 
            // ModalityEditor
            // 
            ModalityEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            ModalityEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ModalityEditor.Location = new System.Drawing.Point(0, 0);
            ModalityEditor.Name = "ModalityEditor";
            ModalityEditor.Size = new System.Drawing.Size(1072, 150);
            ModalityEditor.TabIndex = 0;
            // 
            // ultraSplitter1
            // 
            ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraSplitter1.Location = new System.Drawing.Point(0, 150);
            ultraSplitter1.Name = "ultraSplitter1";
            ultraSplitter1.RestoreExtent = 100;
            ultraSplitter1.Size = new System.Drawing.Size(1072, 6);
            ultraSplitter1.TabIndex = 2;
            // 
            // ExercisePanel
            // 
            ExercisePanel.Controls.Add(ExerciseEditor);
            ExercisePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ExercisePanel.Location = new System.Drawing.Point(0, 156);
            ExercisePanel.Name = "ExercisePanel";
            ExercisePanel.Size = new System.Drawing.Size(1072, 401);
            ExercisePanel.TabIndex = 1;
            // 
            // ExerciseEditor
            // 
            ExerciseEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            ExerciseEditor.ExTime = 0;
            ExerciseEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ExerciseEditor.Location = new System.Drawing.Point(0, 0);
            ExerciseEditor.Name = "ExerciseEditor";
            ExerciseEditor.Size = new System.Drawing.Size(1072, 401);
            ExerciseEditor.TabIndex = 0;
            // 
            // TherapyDataView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ExercisePanel);
            Controls.Add(ultraSplitter1);
            Controls.Add(ModalityPanel);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "TherapyDataView";
            Size = new System.Drawing.Size(1072, 557);
            ModalityPanel.ResumeLayout(false);
            ExercisePanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel ModalityPanel;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private System.Windows.Forms.Panel ExercisePanel;
        /// <summary>
        /// Both editors are created in InitializeComponent, so they exist before Initialize or any
        /// public method uses them.
        /// </summary>
        private ModalityView ModalityEditor;
        private ExerciseView ExerciseEditor;
        #endregion
    }
}
