/*
 * Builds a two-pane therapy editing screen. The right pane holds a therapy data editor. The left
 * pane shows either an add-modality editor or an add-exercise editor, each created on first use
 * and reused after that. Most events from these child editors are re-raised as this view's own
 * public events with the view as sender, so one subscriber can handle them through the presenter.
 * Initialize must run after construction and before any other public method, because it creates
 * the therapy editor that those methods call into. The right pane can also be swapped temporarily
 * for an outside control, and a peek popup can be shown at the mouse.
 */
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

namespace NorroTra.Modules.Therapy
{
    public class TpTherapyView : UserControl
    {
        /// <summary>
        /// Null until the first ShowAddModality call creates it; later calls reuse the same
        /// instance.
        /// </summary>
        private AddModalityView AddModalityEditor;
        /// <summary>
        /// Null until the first ShowAddExercise call creates it; it shares LeftPanel with
        /// AddModalityEditor, and only one of them is visible at a time.
        /// </summary>
        private AddExerciseView AddExerciseEditor;
        /// <summary>
        /// Created in Initialize and docked to fill TherapyPanel.
        /// </summary>
        private TherapyDataView TherapyEditor;
        private ButtonTool ReturnToTpButton;
        /// <summary>
        /// Hosted inside the toolbar rather than added as a toolbar tool.
        /// </summary>
        private Common.ReportButton ReportButton;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts whichever side editor is active; hiding it collapses the left pane.
        /// </summary>
        private Panel LeftPanel;
        private Panel RightPanel;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmMain;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Hidden rather than removed while an outside control is shown in RightPanel, so the
        /// therapy editor keeps its state.
        /// </summary>
        private Panel TherapyPanel;
        /// <summary>
        /// Replaced on each ShowPeekPopup call and set to null by ClosePeekPopup.
        /// </summary>
        private UltraPeekPopup PeekPopup;

        public TpTherapyView()
        {
            // Builds only the static layout; child editors and event wiring wait for Initialize,
            // which needs a presenter.
            InitializeComponent();
        }
        /// <summary>
        /// The same presenter is handed to the therapy editor and to each side editor when they are
        /// created.
        /// </summary>
        private ITherapyDataPresenter Presenter { get; set; }

        public void Initialize(ITherapyDataPresenter presenter)
        {
            //SET PRESENTER
            Presenter = presenter;

            //TOOLBAR
            Ultra.FormatToolbarManager(TbmMain, 0);

            //"RETURN TO PLAN SUMMARY BUTTON"
            ReturnToTpButton = (ButtonTool)TbmMain.Tools["tp"];
            // The key "tp" must match the ButtonTool registered in InitializeComponent, or this
            // lookup fails.
            ReturnToTpButton.ToolClick += ReturnToTpButton_ToolClick;

            //"REPORT BUTTON"
            Ultra.AddToolbarSpacer(TbmMain);
            ReportButton = new Common.ReportButton();
            ReportButton.Click += ReportButton_Click;
            // The spacer added just before this call separates the report button from the return
            // button.
            Ultra.AddToolbarControlContainer(TbmMain, "report", ReportButton);


            //THERAPY DATA EDITOR
            TherapyEditor = new TherapyDataView();
            TherapyPanel.Controls.Add(TherapyEditor);
            TherapyEditor.Dock = DockStyle.Fill;
            // The editor receives the same presenter as this view, so both share one source of
            // data.
            TherapyEditor.Initialize(presenter, true, false, false, true, true, true);
            TherapyEditor.OnDesktopPopup += TherapyEditor_OnDesktopPopup;
            //MODALITIES
            TherapyEditor.OnShowAddModality += TherapyEditor_OnShowAddModality;
            TherapyEditor.OnDeleteModality += TherapyEditor_OnDeleteModality;
            TherapyEditor.OnEditModality += TherapyEditor_OnEditModality;
            TherapyEditor.OnUpdateModality += TherapyEditor_OnUpdateModality;
            //EXERCISES
            TherapyEditor.OnShowAddExercise += TherapyEditor_OnShowAddExercise;
            TherapyEditor.OnHomeExercisesShown += TherapyEditor_OnHomeExercisesShown;
            TherapyEditor.OnHomeExerciseAddedDeleted += TherapyEditor_OnHomeExerciseAddedDeleted;
            TherapyEditor.OnDeleteExercise += TherapyEditor_OnDeleteExercise;
            TherapyEditor.OnUpdateExercise += TherapyEditor_OnUpdateExercise;
            TherapyEditor.OnUpdateExTime += TherapyEditor_OnUpdateExTime;
            TherapyEditor.OnUpdateExNotes += TherapyEditor_OnUpdateExNotes;
            TherapyEditor.OnClearAllExercises += TherapyEditor_OnClearAllExercises;
            TherapyEditor.OnExerciseGoalSelected += TherapyEditor_OnExerciseGoalSelected;
            TherapyEditor.OnExerciseGoalDeselected += TherapyEditor_OnExerciseGoalDeselected;
            TherapyEditor.OnDisplayExerciseImage += TherapyEditor_OnDisplayExerciseImage;
            TherapyEditor.OnExerciseOrdinalChanged += TherapyEditor_OnExerciseOrdinalChanged;
        }

        //PUBLIC EVENTS
        public event EventHandler<DesktopPopupEventArgs> OnDesktopPopup;

        /// <summary>
        /// Every event below is raised by re-raising a child editor's event, except OnComplete,
        /// which comes from the toolbar button.
        /// </summary>
        public event EventHandler<DataValueEventArgs> OnUpdateExercise;
        public event EventHandler<IdEventArgs> OnDeleteExercise;
        public event EventHandler<IntEventArgs> OnUpdateExTime;
        public event EventHandler<TextEventArgs> OnUpdateExNotes;
        public event EventHandler OnClearAllExercises;

        public event EventHandler<DataValueEventArgs> OnUpdateModality;
        public event EventHandler<IdEventArgs> OnDeleteModality;
        public event EventHandler<IdEventArgs> OnEditModality;
        public event EventHandler OnShowAddModality;
        public event EventHandler<BoolEventArgs> OnShowAddExercise;
        /// <summary>
        /// These add events come from the side editors, not from TherapyEditor; at-home additions
        /// never reach them.
        /// </summary>
        public event EventHandler<ModalityEventArgs> OnAddModality;        
        public event EventHandler<ProtocolExerciseEventArgs> OnAddExercise;
        public event EventHandler<ProtocolExerciseEventArgs> OnAddExercises;
        public event EventHandler<TextEventArgs> OnExerciseSearch;
        public event EventHandler OnComplete;
        public event EventHandler<TextEventArgs> OnExerciseGoalSelected;
        public event EventHandler<TextEventArgs> OnExerciseGoalDeselected;
        public event EventHandler<IdEventArgs> OnDisplayExerciseImage;
        public event EventHandler<IdAndIntEventArgs> OnExerciseOrdinalChanged;

        /// <summary>
        /// Called on login and on a change of patient; Initialize must have run first.
        /// </summary>
        public void LoadData(bool ShowAddExercises, List<string> Goals)
        {   //load on logging in / changing patients
            TherapyEditor.LogEnabled();
            TherapyEditor.LoadData(Goals);
            // Opens the exercise editor in its non-home mode (false); otherwise it opens the
            // modality editor.
            if (ShowAddExercises)            
                ShowAddExercise(false); 
            else            
                ShowAddModality();            
        }

        public void SelectAllExerciseGoals() {
            TherapyEditor.SelectAllExerciseGoals();
        }

        public void LoadGroupEx()
        {   //called when attempt to create group ex is made - throws error inside if insufficient data from therapist exists
            TherapyEditor.LoadGroupEx(); 
        }

        /// <summary>
        /// AddExerciseEditor exists only after ShowAddExercise has run, so this call relies on that
        /// having happened.
        /// </summary>
        public void LoadAddExerciseData(List<Exercise> ExerciseList)
        {
            AddExerciseEditor.LoadData(ExerciseList);
        }

        //RELOAD METHODS
        public void ReloadModality(bool ReloadAdd, bool ShowSelected = false)
        {
            TherapyEditor.ReloadModality();
            // Guards against an editor that was never shown (null) and one already disposed.
            if (ReloadAdd && AddModalityEditor != null && !AddModalityEditor.IsDisposed)
            {
                // ShowSelected is passed through unchanged; it defaults to false.
                AddModalityEditor.LoadData(ShowSelected);
            }
        }

        public void ReloadExercise(bool ReloadAdd)
        {
            TherapyEditor.ReloadExercise();
            // The add-exercise editor reloads only when the caller asks and the editor is live.
            if (ReloadAdd && AddExerciseEditor != null && !AddExerciseEditor.IsDisposed)
            {
                AddExerciseEditor.LoadData();
            }
        }

        public void LoadHistory()
        {
            TherapyEditor.LoadHistory();
        }

        public void SetExTime(int value)
        {
            TherapyEditor.SetExTime(value);
        }

        public void DisplayControl(Control ctrl)
        {
            // TherapyPanel is hidden, not removed, so the outside control fills RightPanel alone
            // while the therapy editor stays intact.
            TherapyPanel.Visible = false;
            RightPanel.Controls.Add(ctrl);
            // Docking is set after adding, so the control fills the space TherapyPanel has left
            // free.
            ctrl.Dock = DockStyle.Fill;
        }

        public void RemoveControl(Control ctrl)
        {
            // Reverses DisplayControl: the outside control leaves RightPanel and the therapy
            // editor shows again.
            RightPanel.Controls.Remove(ctrl);
            TherapyPanel.Visible = true;
            if (LeftPanel.Visible && AddModalityEditor != null && !AddModalityEditor.IsDisposed)
            {
                // TherapyPanel is visible again, so this is the same value ShowAddModality would
                // now pass.
                AddModalityEditor.LoadData(false);
            }
        }

        //ADD MODALITY CONTROL
        private void ShowAddModality()
        {
            // The first call builds the editor, adds it to LeftPanel and wires its events; later
            // calls only switch it back into view.
            if (AddModalityEditor == null)
            {
                AddModalityEditor = new AddModalityView();
                AddModalityEditor.Initialize(Presenter);
                LeftPanel.Controls.Add(AddModalityEditor);
                AddModalityEditor.Dock = DockStyle.Fill;
                AddModalityEditor.OnAdd += AddModalityEditor_OnAdd;
                AddModalityEditor.OnEdit += AddModalityEditor_OnEdit;
                AddModalityEditor.OnClose += AddModalityEditor_OnClose;
            }
            if (AddExerciseEditor != null)
            {
                // Both side editors are docked to fill LeftPanel, so the other one must be hidden
                // for this one to show.
                AddExerciseEditor.Visible = false;
            }
            AddModalityEditor.Visible = true;
            LeftPanel.Visible = true;
            // The argument is true only while an outside control has hidden TherapyPanel; for
            // example, after DisplayControl this loads with true, and after RemoveControl with
            // false.
            AddModalityEditor.LoadData(!TherapyPanel.Visible);
            // Only the delete control for the active side is shown: modality deletes here,
            // exercise deletes in ShowAddExercise.
            TherapyEditor.DeleteExerciseVisible(false);
            TherapyEditor.DeleteModalityVisible(true);
            // Subscribers are told after the editor has loaded and become visible.
            OnShowAddModality?.Invoke(this, EventArgs.Empty);
        }

        private void AddModalityEditor_OnClose(object sender, EventArgs e)
        {            
            // Closing hides the whole left pane but keeps the editor for reuse; its delete control
            // is hidden with it.
            LeftPanel.Visible = false;
            TherapyEditor.DeleteModalityVisible(false);
        }

        private void AddModalityEditor_OnAdd(object sender, ModalityEventArgs e)
        {
            OnAddModality?.Invoke(this, e);
        }
        
        private void AddModalityEditor_OnEdit(object sender, IdEventArgs e)
        {
            OnEditModality?.Invoke(this, e);
        }

        //ADD EXERCISE CONTROL
        private void ShowAddExercise(bool AtHome)
        {
            // The first call creates and wires the editor, as ShowAddModality does for its own
            // editor.
            if (AddExerciseEditor == null)
            {
                AddExerciseEditor = new AddExerciseView();
                AddExerciseEditor.Initialize(Presenter);
                LeftPanel.Controls.Add(AddExerciseEditor);
                AddExerciseEditor.Dock = DockStyle.Fill;
                AddExerciseEditor.OnAdd += AddExerciseEditor_OnAdd;
                AddExerciseEditor.OnAddAll += AddExerciseEditor_OnAddAll;
                AddExerciseEditor.OnClose += AddExerciseEditor_OnClose;
                AddExerciseEditor.OnSearch += AddExerciseEditor_OnSearch;
            }
            if (AddModalityEditor != null)
            {
                AddModalityEditor.Visible = false;
            }
            AddExerciseEditor.Visible = true;
            // AtHome is set before LoadData, so the load reflects the requested mode.
            AddExerciseEditor.AtHome = AtHome;
            LeftPanel.Visible = true;
            AddExerciseEditor.LoadData();
            TherapyEditor.DeleteExerciseVisible(true);
            TherapyEditor.DeleteModalityVisible(false);
            // The mode is passed on, so subscribers can tell home exercises from in-clinic ones.
            OnShowAddExercise?.Invoke(this, new BoolEventArgs(AtHome));
        }

        public void RefreshAddExercise()
        {
            if (AddExerciseEditor != null)
            {
                // Does nothing if the exercise editor has never been shown.
                AddExerciseEditor.LoadProtocolList();
            }
        }

        private void AddExerciseEditor_OnSearch(object sender, TextEventArgs e)
        {
            OnExerciseSearch?.Invoke(this, e);
        }

        private void AddExerciseEditor_OnClose(object sender, EventArgs e)
        {
            // Hides the left pane and the exercise delete control; the editor object stays in
            // place.
            LeftPanel.Visible = false;
            TherapyEditor.DeleteExerciseVisible(false);
        }

        private void AddExerciseEditor_OnAddAll(object sender, ProtocolExerciseEventArgs e)
        {
            // At-home batches are added straight to the therapy editor and raise no event; other
            // batches go out through OnAddExercises.
            if (e.AtHome)
                TherapyEditor.AddHomeExercises(e.Values);
            else
                OnAddExercises?.Invoke(this, e);
        }

        private void AddExerciseEditor_OnAdd(object sender, ProtocolExerciseEventArgs e)
        {
            // Same split as OnAddAll, for a single exercise.
            if (e.AtHome)
                TherapyEditor.AddHomeExercise(e.Value);
            else
                OnAddExercise?.Invoke(this, e);
        }

        //THERAPY DATA EDITOR EVENTS
        private void TherapyEditor_OnDesktopPopup(object sender, DesktopPopupEventArgs e)
        {
            OnDesktopPopup?.Invoke(this, e);
        }

        private void TherapyEditor_OnShowAddModality(object sender, EventArgs e)
        {
            // A request from the therapy editor switches the left pane to the modality editor.
            ShowAddModality();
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
            // The subscriber handles the edit synchronously before ShowAddModality calls LoadData,
            // so the editor loads after that handling.
            OnEditModality?.Invoke(this, e);
            ShowAddModality();
        }

        private void TherapyEditor_OnShowAddExercise(object sender, BoolEventArgs e)
        {
            // The home flag from the therapy editor picks the exercise editor's mode.
            ShowAddExercise(e.Value);
        }

        private void TherapyEditor_OnHomeExercisesShown(object sender, BoolEventArgs e)
        {
            if (AddExerciseEditor != null)
            {
                // AtHome is updated before the list reloads, so the list matches the mode the
                // therapy editor is now showing.
                AddExerciseEditor.AtHome = e.Value;
                AddExerciseEditor.LoadExerciseList();
            }
        }

        private void TherapyEditor_OnHomeExerciseAddedDeleted(object sender, EventArgs e)
        {
            // Keeps the add-exercise list in step after a home exercise is added or removed;
            // skipped if the editor was never created.
            if (AddExerciseEditor != null)
            {
                AddExerciseEditor.LoadExerciseList();
            }
        }

        private void TherapyEditor_OnDeleteExercise(object sender, IdEventArgs e)
        {
            OnDeleteExercise?.Invoke(this, e);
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

        private void TherapyEditor_OnExerciseGoalSelected(object sender, TextEventArgs e)
        {
            OnExerciseGoalSelected?.Invoke(this, e);
        }

        private void TherapyEditor_OnExerciseGoalDeselected(object sender, TextEventArgs e)
        {
            OnExerciseGoalDeselected?.Invoke(this, e);
        }

        private void TherapyEditor_OnDisplayExerciseImage(object sender, IdEventArgs e)
        {
            OnDisplayExerciseImage?.Invoke(this, e);
        }

        private void TherapyEditor_OnExerciseOrdinalChanged(object sender, IdAndIntEventArgs e)
        {
            OnExerciseOrdinalChanged?.Invoke(sender, e);
        }

        //COMPLETE
        private void ReturnToTpButton_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Clicking the return button raises OnComplete; this view does not close itself.
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        //REPORTS
        public event EventHandler OnDisplayReport;

        private void ReportButton_Click(object sender, EventArgs e)
        {
            // Report subscribers run synchronously between these calls, so the wait cursor shows
            // while they work.
            this.ShowWaitCursor();
            OnDisplayReport?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        //PEEK POPUP
        public void ShowPeekPopup(Control ctrl)
        {
            // Any earlier popup is closed and disposed first, so only one popup is held at a time.
            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = null,
                Content = ctrl
            };
            // The popup opens at the current mouse position.
            PeekPopup.Show(Infragistics.Win.Peek.PeekLocation.AtMouse);
        }

        public void ClosePeekPopup()
        {
            if (PeekPopup != null)
            {
                // A displayed popup is closed and then disposed.
                if (PeekPopup.IsDisplayed)
                {
                    PeekPopup.Close();
                    PeekPopup.Dispose();
                    PeekPopup = null;
                }
                else
                {
                    // For a popup that is not displayed, its content control is disposed
                    // explicitly, with checks for null and earlier disposal, before the popup
                    // itself.
                    if (PeekPopup.Content != null)
                    {
                        if (!PeekPopup.Content.IsDisposed)
                        {
                            PeekPopup.Content.Dispose();
                        }
                    }
                    PeekPopup.Dispose();
                    // After either branch the field is null, so a repeat call does nothing.
                    PeekPopup = null;
                }
            }
        }

        //DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds the toolbar manager created in InitializeComponent.
                if (components != null)
                    components.Dispose();
            }
            // Each child editor is disposed only if it was created and is not already disposed;
            // the side editors may never have been created.
            if (AddModalityEditor != null && !AddModalityEditor.IsDisposed)            
                AddModalityEditor.Dispose();            
            if (AddExerciseEditor != null && !AddExerciseEditor.IsDisposed)            
                AddExerciseEditor.Dispose();            
            if (TherapyEditor != null && !TherapyEditor.IsDisposed)            
                TherapyEditor.Dispose();
            // The base call runs last, after this view's own children have been released.
            base.Dispose(disposing);
        }        

        //COMPONENT DESIGNER
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool tp1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tp");
            Infragistics.Win.UltraWinToolbars.ButtonTool tp = new Infragistics.Win.UltraWinToolbars.ButtonTool("tp");

            this.LeftPanel = new System.Windows.Forms.Panel();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.TherapyPanel = new System.Windows.Forms.Panel();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.RightPanel.SuspendLayout();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // LeftPanel
            // 
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 30);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(320, 527);
            this.LeftPanel.TabIndex = 0;
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.TherapyPanel);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPanel.Location = new System.Drawing.Point(320, 30);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(752, 527);
            this.RightPanel.TabIndex = 3;
            // 
            // TherapyPanel
            // 
            this.TherapyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TherapyPanel.Location = new System.Drawing.Point(0, 0);
            this.TherapyPanel.Name = "TherapyPanel";
            this.TherapyPanel.Size = new System.Drawing.Size(752, 527);
            this.TherapyPanel.TabIndex = 1;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1072, 30);
            this.ToolPanel.TabIndex = 5;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.StyleSetName = "SubToolbar";
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.ShowFullMenusDelay = 500;
            this.TbmMain.StyleSetName = "SubToolbar";
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tp1});
            tbrMain.Settings.PaddingTop = 5;
            tbrMain.Settings.ToolSpacing = 5;
            tbrMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            tp.SharedPropsInternal.Caption = "Return to Treatment Plan Summary";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tp});
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1072, 30);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.StyleSetName = "SubToolbar";
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 30);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1072, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.StyleSetName = "SubToolbar";
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1072, 30);
            this._ClientArea_Toolbars_Dock_Area_Top.StyleSetName = "SubToolbar";
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // TpTherapyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TpTherapyView";
            this.Size = new System.Drawing.Size(1072, 557);
            this.RightPanel.ResumeLayout(false);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
