namespace NorroTra.Modules.EhrVisit
{
    partial class PreviousVisitSummaryView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton FinButton1;
        private SummaryView OnsetEditor;
        private SummaryView ExerciseEditor;
        private SummaryView ObvetroEditor;
        private SummaryView DiagEditor;
        private SummaryView AssessmentEditor;
        private SummaryView OrthoEditor;
        private SummaryView PostureEditor;
        private SummaryView ExamsEditor;
        private SummaryView PalpEditor;
        private SummaryView NeuroEditor;
        private SummaryView HsmsEditor;
        private SummaryView IncidentEditor;
        private SummaryView ModalitiesEditor;
        private SummaryView AfterTreatmentEditor;
        private SummaryView RomEditor;
        private SummaryView StoryEditor;
        private SummaryView FindingsEditor;
        private SummaryView ComplaintEditor;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipMgr;
        private SummaryView PlanEditor;
        private SummaryView ReasonEditor;
        private Infragistics.Win.Misc.UltraPopupControlContainer popup1;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Timer timerProblem;
        private System.Windows.Forms.Panel DiagPanel;
        private System.Windows.Forms.Panel TreatmentPanel;
        private Infragistics.Win.Misc.UltraButton FinButton2;
        private System.Windows.Forms.Panel LayoutPanel;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (PopupNote != null && !PopupNote.IsDisposed) { PopupNote.Dispose(); }
                if ((AdjView != null) && (!AdjView.IsDisposed)) AdjView.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FinButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerProblem = new System.Windows.Forms.Timer(this.components);
            this.ReasonEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ComplaintEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.StoryEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.OrthoEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.RomEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.PostureEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.PalpEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.HsmsEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.NeuroEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.FindingsEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ExamsEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.DiagPanel = new System.Windows.Forms.Panel();
            this.DiagEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.OnsetEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.AssessmentEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ObvetroEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ModalitiesEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ExerciseEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.TreatmentPanel = new System.Windows.Forms.Panel();
            this.AfterTreatmentEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.IncidentEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.PlanEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.FinButton2 = new Infragistics.Win.Misc.UltraButton();
            this.LayoutPanel = new System.Windows.Forms.Panel();
            this.DiagPanel.SuspendLayout();
            this.TreatmentPanel.SuspendLayout();
            this.LayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FinButton1
            // 
            this.FinButton1.Enabled = false;
            this.FinButton1.Location = new System.Drawing.Point(6, 12);
            this.FinButton1.Name = "FinButton1";
            this.FinButton1.ShowFocusRect = false;
            this.FinButton1.Size = new System.Drawing.Size(174, 29);
            this.FinButton1.StyleSetName = "ButtonLink";
            this.FinButton1.TabIndex = 164;
            this.FinButton1.Text = "Import Data";
            this.FinButton1.Click += new System.EventHandler(this.FinButton_Click);
            // 
            // toolTipMgr
            // 
            this.toolTipMgr.ContainingControl = this;
            // 
            // timerProblem
            // 
            this.timerProblem.Interval = 500;
            // 
            // ReasonEditor
            // 
            this.ReasonEditor.AdditionalPopUpText = "";
            this.ReasonEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ReasonEditor.BackColor = System.Drawing.Color.Transparent;
            this.ReasonEditor.ButtonAutoSize = false;
            this.ReasonEditor.ButtonClickDisabled = false;
            this.ReasonEditor.ButtonImage = null;
            this.ReasonEditor.ButtonText = "Reason for Encounter";
            this.ReasonEditor.ButtonToolTip = "";
            this.ReasonEditor.ButtonVisible = true;
            this.ReasonEditor.ButtonWidth = 180;
            this.ReasonEditor.ClearLabel = "Clear";
            this.ReasonEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.ReasonEditor.ClearVisible = false;
            this.ReasonEditor.DateClickEnabled = true;
            this.ReasonEditor.DateText = "Onset Date";
            this.ReasonEditor.DateValue = "12/25/2023";
            this.ReasonEditor.DateVisible = false;
            this.ReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReasonEditor.Import = false;
            this.ReasonEditor.IncludeVisible = false;
            this.ReasonEditor.Initialized = false;
            this.ReasonEditor.Key = "Reason";
            this.ReasonEditor.Location = new System.Drawing.Point(3, 3);
            this.ReasonEditor.Minutes = 0;
            this.ReasonEditor.MinutesEnabled = true;
            this.ReasonEditor.MinutesVisible = false;
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Note = null;
            this.ReasonEditor.NoteModuleID = 0;
            this.ReasonEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.ReasonEditor.Size = new System.Drawing.Size(992, 35);
            this.ReasonEditor.StyleSetName = "MenuHeader";
            this.ReasonEditor.TabIndex = 151;
            this.ReasonEditor.Tag = "reason";
            this.ReasonEditor.TextColor = System.Drawing.Color.White;
            this.ReasonEditor.TextValue = "";
            this.ReasonEditor.TextVisible = true;
            this.ReasonEditor.ViewIdx = 0;
            this.ReasonEditor.VisibleLocked = false;
            // 
            // ComplaintEditor
            // 
            this.ComplaintEditor.AdditionalPopUpText = "";
            this.ComplaintEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ComplaintEditor.BackColor = System.Drawing.Color.Transparent;
            this.ComplaintEditor.ButtonAutoSize = false;
            this.ComplaintEditor.ButtonClickDisabled = false;
            this.ComplaintEditor.ButtonImage = null;
            this.ComplaintEditor.ButtonText = "Current Complaints";
            this.ComplaintEditor.ButtonToolTip = "";
            this.ComplaintEditor.ButtonVisible = true;
            this.ComplaintEditor.ButtonWidth = 180;
            this.ComplaintEditor.ClearLabel = "Clear";
            this.ComplaintEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.ComplaintEditor.ClearVisible = false;
            this.ComplaintEditor.DateClickEnabled = true;
            this.ComplaintEditor.DateText = "Onset Date";
            this.ComplaintEditor.DateValue = "12/25/2023";
            this.ComplaintEditor.DateVisible = false;
            this.ComplaintEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComplaintEditor.Import = false;
            this.ComplaintEditor.IncludeVisible = false;
            this.ComplaintEditor.Initialized = false;
            this.ComplaintEditor.Key = "Problems";
            this.ComplaintEditor.Location = new System.Drawing.Point(3, 44);
            this.ComplaintEditor.Minutes = 0;
            this.ComplaintEditor.MinutesEnabled = true;
            this.ComplaintEditor.MinutesVisible = false;
            this.ComplaintEditor.Name = "ComplaintEditor";
            this.ComplaintEditor.Note = null;
            this.ComplaintEditor.NoteModuleID = 0;
            this.ComplaintEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.ComplaintEditor.Size = new System.Drawing.Size(992, 35);
            this.ComplaintEditor.StyleSetName = "MenuHeader";
            this.ComplaintEditor.TabIndex = 152;
            this.ComplaintEditor.Tag = "problems";
            this.ComplaintEditor.TextColor = System.Drawing.Color.White;
            this.ComplaintEditor.TextValue = "";
            this.ComplaintEditor.TextVisible = true;
            this.ComplaintEditor.ViewIdx = 0;
            this.ComplaintEditor.VisibleLocked = false;
            // 
            // StoryEditor
            // 
            this.StoryEditor.AdditionalPopUpText = "";
            this.StoryEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.StoryEditor.BackColor = System.Drawing.Color.Transparent;
            this.StoryEditor.ButtonAutoSize = false;
            this.StoryEditor.ButtonClickDisabled = false;
            this.StoryEditor.ButtonImage = null;
            this.StoryEditor.ButtonText = "Story";
            this.StoryEditor.ButtonToolTip = "";
            this.StoryEditor.ButtonVisible = true;
            this.StoryEditor.ButtonWidth = 180;
            this.StoryEditor.ClearLabel = "Clear";
            this.StoryEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.StoryEditor.ClearVisible = false;
            this.StoryEditor.DateClickEnabled = true;
            this.StoryEditor.DateText = "Onset Date";
            this.StoryEditor.DateValue = "12/25/2023";
            this.StoryEditor.DateVisible = false;
            this.StoryEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StoryEditor.Import = false;
            this.StoryEditor.IncludeVisible = false;
            this.StoryEditor.Initialized = false;
            this.StoryEditor.Key = "Story";
            this.StoryEditor.Location = new System.Drawing.Point(3, 85);
            this.StoryEditor.Minutes = 0;
            this.StoryEditor.MinutesEnabled = true;
            this.StoryEditor.MinutesVisible = false;
            this.StoryEditor.Name = "StoryEditor";
            this.StoryEditor.Note = null;
            this.StoryEditor.NoteModuleID = 0;
            this.StoryEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.StoryEditor.Size = new System.Drawing.Size(992, 35);
            this.StoryEditor.StyleSetName = "MenuHeader";
            this.StoryEditor.TabIndex = 153;
            this.StoryEditor.Tag = "story";
            this.StoryEditor.TextColor = System.Drawing.Color.White;
            this.StoryEditor.TextValue = "";
            this.StoryEditor.TextVisible = true;
            this.StoryEditor.ViewIdx = 0;
            this.StoryEditor.VisibleLocked = false;
            this.StoryEditor.OnTextDoubleClick += new System.EventHandler<ZendeTor.NoteModuleEventArgs>(this.StoryEditor_OnTextDoubleClick);
            // 
            // OrthoEditor
            // 
            this.OrthoEditor.AdditionalPopUpText = "";
            this.OrthoEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.OrthoEditor.BackColor = System.Drawing.Color.Transparent;
            this.OrthoEditor.ButtonAutoSize = false;
            this.OrthoEditor.ButtonClickDisabled = false;
            this.OrthoEditor.ButtonImage = null;
            this.OrthoEditor.ButtonText = "Ortho Testing";
            this.OrthoEditor.ButtonToolTip = "";
            this.OrthoEditor.ButtonVisible = true;
            this.OrthoEditor.ButtonWidth = 180;
            this.OrthoEditor.ClearLabel = "Clear";
            this.OrthoEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.OrthoEditor.ClearVisible = false;
            this.OrthoEditor.DateClickEnabled = true;
            this.OrthoEditor.DateText = "Onset Date";
            this.OrthoEditor.DateValue = "12/25/2023";
            this.OrthoEditor.DateVisible = false;
            this.OrthoEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrthoEditor.Import = false;
            this.OrthoEditor.IncludeVisible = false;
            this.OrthoEditor.Initialized = false;
            this.OrthoEditor.Key = "Posture";
            this.OrthoEditor.Location = new System.Drawing.Point(3, 126);
            this.OrthoEditor.Minutes = 0;
            this.OrthoEditor.MinutesEnabled = true;
            this.OrthoEditor.MinutesVisible = false;
            this.OrthoEditor.Name = "OrthoEditor";
            this.OrthoEditor.Note = null;
            this.OrthoEditor.NoteModuleID = 0;
            this.OrthoEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.OrthoEditor.Size = new System.Drawing.Size(992, 35);
            this.OrthoEditor.StyleSetName = "MenuHeader";
            this.OrthoEditor.TabIndex = 29;
            this.OrthoEditor.Tag = "ortho";
            this.OrthoEditor.TextColor = System.Drawing.Color.White;
            this.OrthoEditor.TextValue = "";
            this.OrthoEditor.TextVisible = true;
            this.OrthoEditor.ViewIdx = 0;
            this.OrthoEditor.VisibleLocked = false;
            // 
            // RomEditor
            // 
            this.RomEditor.AdditionalPopUpText = "";
            this.RomEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.RomEditor.BackColor = System.Drawing.Color.Transparent;
            this.RomEditor.ButtonAutoSize = false;
            this.RomEditor.ButtonClickDisabled = false;
            this.RomEditor.ButtonImage = null;
            this.RomEditor.ButtonText = "ROM";
            this.RomEditor.ButtonToolTip = "";
            this.RomEditor.ButtonVisible = true;
            this.RomEditor.ButtonWidth = 180;
            this.RomEditor.ClearLabel = "Clear";
            this.RomEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.RomEditor.ClearVisible = false;
            this.RomEditor.DateClickEnabled = true;
            this.RomEditor.DateText = "Onset Date";
            this.RomEditor.DateValue = "12/25/2023";
            this.RomEditor.DateVisible = false;
            this.RomEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RomEditor.Import = false;
            this.RomEditor.IncludeVisible = false;
            this.RomEditor.Initialized = false;
            this.RomEditor.Key = "Rom";
            this.RomEditor.Location = new System.Drawing.Point(3, 167);
            this.RomEditor.Minutes = 0;
            this.RomEditor.MinutesEnabled = true;
            this.RomEditor.MinutesVisible = false;
            this.RomEditor.Name = "RomEditor";
            this.RomEditor.Note = null;
            this.RomEditor.NoteModuleID = 0;
            this.RomEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.RomEditor.Size = new System.Drawing.Size(992, 35);
            this.RomEditor.StyleSetName = "MenuHeader";
            this.RomEditor.TabIndex = 5;
            this.RomEditor.Tag = "rom";
            this.RomEditor.TextColor = System.Drawing.Color.White;
            this.RomEditor.TextValue = "";
            this.RomEditor.TextVisible = true;
            this.RomEditor.ViewIdx = 0;
            this.RomEditor.VisibleLocked = false;
            // 
            // PostureEditor
            // 
            this.PostureEditor.AdditionalPopUpText = "";
            this.PostureEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PostureEditor.BackColor = System.Drawing.Color.Transparent;
            this.PostureEditor.ButtonAutoSize = false;
            this.PostureEditor.ButtonClickDisabled = false;
            this.PostureEditor.ButtonImage = null;
            this.PostureEditor.ButtonText = "Posture";
            this.PostureEditor.ButtonToolTip = "";
            this.PostureEditor.ButtonVisible = true;
            this.PostureEditor.ButtonWidth = 180;
            this.PostureEditor.ClearLabel = "Clear";
            this.PostureEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.PostureEditor.ClearVisible = false;
            this.PostureEditor.DateClickEnabled = true;
            this.PostureEditor.DateText = "Onset Date";
            this.PostureEditor.DateValue = "12/25/2023";
            this.PostureEditor.DateVisible = false;
            this.PostureEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PostureEditor.Import = false;
            this.PostureEditor.IncludeVisible = false;
            this.PostureEditor.Initialized = false;
            this.PostureEditor.Key = "Posture";
            this.PostureEditor.Location = new System.Drawing.Point(3, 208);
            this.PostureEditor.Minutes = 0;
            this.PostureEditor.MinutesEnabled = true;
            this.PostureEditor.MinutesVisible = false;
            this.PostureEditor.Name = "PostureEditor";
            this.PostureEditor.Note = null;
            this.PostureEditor.NoteModuleID = 0;
            this.PostureEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.PostureEditor.Size = new System.Drawing.Size(992, 35);
            this.PostureEditor.StyleSetName = "MenuHeader";
            this.PostureEditor.TabIndex = 26;
            this.PostureEditor.Tag = "posture";
            this.PostureEditor.TextColor = System.Drawing.Color.White;
            this.PostureEditor.TextValue = "";
            this.PostureEditor.TextVisible = true;
            this.PostureEditor.ViewIdx = 0;
            this.PostureEditor.VisibleLocked = false;
            // 
            // PalpEditor
            // 
            this.PalpEditor.AdditionalPopUpText = "";
            this.PalpEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PalpEditor.BackColor = System.Drawing.Color.Transparent;
            this.PalpEditor.ButtonAutoSize = false;
            this.PalpEditor.ButtonClickDisabled = false;
            this.PalpEditor.ButtonImage = null;
            this.PalpEditor.ButtonText = "Palpation/Observation";
            this.PalpEditor.ButtonToolTip = "";
            this.PalpEditor.ButtonVisible = true;
            this.PalpEditor.ButtonWidth = 180;
            this.PalpEditor.ClearLabel = "Clear";
            this.PalpEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.PalpEditor.ClearVisible = false;
            this.PalpEditor.DateClickEnabled = true;
            this.PalpEditor.DateText = "Onset Date";
            this.PalpEditor.DateValue = "12/25/2023";
            this.PalpEditor.DateVisible = false;
            this.PalpEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PalpEditor.Import = false;
            this.PalpEditor.IncludeVisible = false;
            this.PalpEditor.Initialized = false;
            this.PalpEditor.Key = "Palp";
            this.PalpEditor.Location = new System.Drawing.Point(3, 249);
            this.PalpEditor.Minutes = 0;
            this.PalpEditor.MinutesEnabled = true;
            this.PalpEditor.MinutesVisible = false;
            this.PalpEditor.Name = "PalpEditor";
            this.PalpEditor.Note = null;
            this.PalpEditor.NoteModuleID = 0;
            this.PalpEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.PalpEditor.Size = new System.Drawing.Size(992, 35);
            this.PalpEditor.StyleSetName = "MenuHeader";
            this.PalpEditor.TabIndex = 4;
            this.PalpEditor.Tag = "palp";
            this.PalpEditor.TextColor = System.Drawing.Color.White;
            this.PalpEditor.TextValue = "";
            this.PalpEditor.TextVisible = true;
            this.PalpEditor.ViewIdx = 0;
            this.PalpEditor.VisibleLocked = false;
            // 
            // HsmsEditor
            // 
            this.HsmsEditor.AdditionalPopUpText = "";
            this.HsmsEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.HsmsEditor.BackColor = System.Drawing.Color.Transparent;
            this.HsmsEditor.ButtonAutoSize = false;
            this.HsmsEditor.ButtonClickDisabled = false;
            this.HsmsEditor.ButtonImage = null;
            this.HsmsEditor.ButtonText = "HSMS";
            this.HsmsEditor.ButtonToolTip = "";
            this.HsmsEditor.ButtonVisible = true;
            this.HsmsEditor.ButtonWidth = 180;
            this.HsmsEditor.ClearLabel = "Clear";
            this.HsmsEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.HsmsEditor.ClearVisible = false;
            this.HsmsEditor.DateClickEnabled = true;
            this.HsmsEditor.DateText = "Onset Date";
            this.HsmsEditor.DateValue = "12/25/2023";
            this.HsmsEditor.DateVisible = false;
            this.HsmsEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HsmsEditor.Import = false;
            this.HsmsEditor.IncludeVisible = false;
            this.HsmsEditor.Initialized = false;
            this.HsmsEditor.Key = "Hsms";
            this.HsmsEditor.Location = new System.Drawing.Point(3, 290);
            this.HsmsEditor.Minutes = 0;
            this.HsmsEditor.MinutesEnabled = true;
            this.HsmsEditor.MinutesVisible = false;
            this.HsmsEditor.Name = "HsmsEditor";
            this.HsmsEditor.Note = null;
            this.HsmsEditor.NoteModuleID = 0;
            this.HsmsEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.HsmsEditor.Size = new System.Drawing.Size(992, 35);
            this.HsmsEditor.StyleSetName = "MenuHeader";
            this.HsmsEditor.TabIndex = 28;
            this.HsmsEditor.Tag = "hsms";
            this.HsmsEditor.TextColor = System.Drawing.Color.White;
            this.HsmsEditor.TextValue = "";
            this.HsmsEditor.TextVisible = true;
            this.HsmsEditor.ViewIdx = 0;
            this.HsmsEditor.VisibleLocked = false;
            // 
            // NeuroEditor
            // 
            this.NeuroEditor.AdditionalPopUpText = "";
            this.NeuroEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.NeuroEditor.BackColor = System.Drawing.Color.Transparent;
            this.NeuroEditor.ButtonAutoSize = false;
            this.NeuroEditor.ButtonClickDisabled = false;
            this.NeuroEditor.ButtonImage = null;
            this.NeuroEditor.ButtonText = "Neuro";
            this.NeuroEditor.ButtonToolTip = "";
            this.NeuroEditor.ButtonVisible = true;
            this.NeuroEditor.ButtonWidth = 180;
            this.NeuroEditor.ClearLabel = "Clear";
            this.NeuroEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.NeuroEditor.ClearVisible = false;
            this.NeuroEditor.DateClickEnabled = true;
            this.NeuroEditor.DateText = "Onset Date";
            this.NeuroEditor.DateValue = "12/25/2023";
            this.NeuroEditor.DateVisible = false;
            this.NeuroEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NeuroEditor.Import = false;
            this.NeuroEditor.IncludeVisible = false;
            this.NeuroEditor.Initialized = false;
            this.NeuroEditor.Key = "Neuro";
            this.NeuroEditor.Location = new System.Drawing.Point(3, 331);
            this.NeuroEditor.Minutes = 0;
            this.NeuroEditor.MinutesEnabled = true;
            this.NeuroEditor.MinutesVisible = false;
            this.NeuroEditor.Name = "NeuroEditor";
            this.NeuroEditor.Note = null;
            this.NeuroEditor.NoteModuleID = 0;
            this.NeuroEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.NeuroEditor.Size = new System.Drawing.Size(992, 35);
            this.NeuroEditor.StyleSetName = "MenuHeader";
            this.NeuroEditor.TabIndex = 27;
            this.NeuroEditor.Tag = "neuro";
            this.NeuroEditor.TextColor = System.Drawing.Color.White;
            this.NeuroEditor.TextValue = "";
            this.NeuroEditor.TextVisible = true;
            this.NeuroEditor.ViewIdx = 0;
            this.NeuroEditor.VisibleLocked = false;
            // 
            // FindingsEditor
            // 
            this.FindingsEditor.AdditionalPopUpText = "";
            this.FindingsEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.FindingsEditor.BackColor = System.Drawing.Color.Transparent;
            this.FindingsEditor.ButtonAutoSize = false;
            this.FindingsEditor.ButtonClickDisabled = false;
            this.FindingsEditor.ButtonImage = null;
            this.FindingsEditor.ButtonText = "Additional Findings";
            this.FindingsEditor.ButtonToolTip = "";
            this.FindingsEditor.ButtonVisible = true;
            this.FindingsEditor.ButtonWidth = 180;
            this.FindingsEditor.ClearLabel = "Clear";
            this.FindingsEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.FindingsEditor.ClearVisible = false;
            this.FindingsEditor.DateClickEnabled = true;
            this.FindingsEditor.DateText = "Onset Date";
            this.FindingsEditor.DateValue = "12/25/2023";
            this.FindingsEditor.DateVisible = false;
            this.FindingsEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindingsEditor.Import = false;
            this.FindingsEditor.IncludeVisible = false;
            this.FindingsEditor.Initialized = false;
            this.FindingsEditor.Key = "Finding";
            this.FindingsEditor.Location = new System.Drawing.Point(3, 372);
            this.FindingsEditor.Minutes = 0;
            this.FindingsEditor.MinutesEnabled = true;
            this.FindingsEditor.MinutesVisible = false;
            this.FindingsEditor.Name = "FindingsEditor";
            this.FindingsEditor.Note = null;
            this.FindingsEditor.NoteModuleID = 0;
            this.FindingsEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.FindingsEditor.Size = new System.Drawing.Size(992, 35);
            this.FindingsEditor.StyleSetName = "MenuHeader";
            this.FindingsEditor.TabIndex = 7;
            this.FindingsEditor.Tag = "findings";
            this.FindingsEditor.TextColor = System.Drawing.Color.White;
            this.FindingsEditor.TextValue = "";
            this.FindingsEditor.TextVisible = true;
            this.FindingsEditor.ViewIdx = 0;
            this.FindingsEditor.VisibleLocked = false;
            // 
            // ExamsEditor
            // 
            this.ExamsEditor.AdditionalPopUpText = "";
            this.ExamsEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ExamsEditor.BackColor = System.Drawing.Color.Transparent;
            this.ExamsEditor.ButtonAutoSize = false;
            this.ExamsEditor.ButtonClickDisabled = false;
            this.ExamsEditor.ButtonImage = null;
            this.ExamsEditor.ButtonText = "Specific Exams";
            this.ExamsEditor.ButtonToolTip = "";
            this.ExamsEditor.ButtonVisible = true;
            this.ExamsEditor.ButtonWidth = 180;
            this.ExamsEditor.ClearLabel = "Clear";
            this.ExamsEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.ExamsEditor.ClearVisible = false;
            this.ExamsEditor.DateClickEnabled = true;
            this.ExamsEditor.DateText = "Onset Date";
            this.ExamsEditor.DateValue = "12/25/2023";
            this.ExamsEditor.DateVisible = false;
            this.ExamsEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExamsEditor.Import = false;
            this.ExamsEditor.IncludeVisible = false;
            this.ExamsEditor.Initialized = false;
            this.ExamsEditor.Key = "Ortho";
            this.ExamsEditor.Location = new System.Drawing.Point(3, 413);
            this.ExamsEditor.Minutes = 0;
            this.ExamsEditor.MinutesEnabled = true;
            this.ExamsEditor.MinutesVisible = false;
            this.ExamsEditor.Name = "ExamsEditor";
            this.ExamsEditor.Note = null;
            this.ExamsEditor.NoteModuleID = 0;
            this.ExamsEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.ExamsEditor.Size = new System.Drawing.Size(992, 35);
            this.ExamsEditor.StyleSetName = "MenuHeader";
            this.ExamsEditor.TabIndex = 9;
            this.ExamsEditor.Tag = "exams";
            this.ExamsEditor.TextColor = System.Drawing.Color.White;
            this.ExamsEditor.TextValue = "";
            this.ExamsEditor.TextVisible = true;
            this.ExamsEditor.ViewIdx = 0;
            this.ExamsEditor.VisibleLocked = false;
            // 
            // DiagPanel
            // 
            this.DiagPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DiagPanel.Controls.Add(this.DiagEditor);
            this.DiagPanel.Controls.Add(this.OnsetEditor);
            this.DiagPanel.Location = new System.Drawing.Point(3, 454);
            this.DiagPanel.Name = "DiagPanel";
            this.DiagPanel.Size = new System.Drawing.Size(995, 35);
            this.DiagPanel.TabIndex = 166;
            // 
            // DiagEditor
            // 
            this.DiagEditor.AdditionalPopUpText = "";
            this.DiagEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DiagEditor.BackColor = System.Drawing.Color.Transparent;
            this.DiagEditor.ButtonAutoSize = false;
            this.DiagEditor.ButtonClickDisabled = false;
            this.DiagEditor.ButtonImage = null;
            this.DiagEditor.ButtonText = "Diagnosis";
            this.DiagEditor.ButtonToolTip = "";
            this.DiagEditor.ButtonVisible = true;
            this.DiagEditor.ButtonWidth = 180;
            this.DiagEditor.ClearLabel = "Clear";
            this.DiagEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.DiagEditor.ClearVisible = false;
            this.DiagEditor.DateClickEnabled = true;
            this.DiagEditor.DateText = "Onset Date";
            this.DiagEditor.DateValue = "12/25/2023";
            this.DiagEditor.DateVisible = false;
            this.DiagEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiagEditor.Import = false;
            this.DiagEditor.IncludeVisible = false;
            this.DiagEditor.Initialized = false;
            this.DiagEditor.Key = "Diag";
            this.DiagEditor.Location = new System.Drawing.Point(0, 0);
            this.DiagEditor.Minutes = 0;
            this.DiagEditor.MinutesEnabled = true;
            this.DiagEditor.MinutesVisible = false;
            this.DiagEditor.Name = "DiagEditor";
            this.DiagEditor.Note = null;
            this.DiagEditor.NoteModuleID = 0;
            this.DiagEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.DiagEditor.Size = new System.Drawing.Size(717, 35);
            this.DiagEditor.StyleSetName = "MenuHeader";
            this.DiagEditor.TabIndex = 154;
            this.DiagEditor.Tag = "diags";
            this.DiagEditor.TextColor = System.Drawing.Color.White;
            this.DiagEditor.TextValue = "";
            this.DiagEditor.TextVisible = true;
            this.DiagEditor.ViewIdx = 0;
            this.DiagEditor.VisibleLocked = false;
            // 
            // OnsetEditor
            // 
            this.OnsetEditor.AdditionalPopUpText = "";
            this.OnsetEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OnsetEditor.BackColor = System.Drawing.Color.Transparent;
            this.OnsetEditor.ButtonAutoSize = true;
            this.OnsetEditor.ButtonClickDisabled = false;
            this.OnsetEditor.ButtonImage = null;
            this.OnsetEditor.ButtonText = "Onset Date";
            this.OnsetEditor.ButtonToolTip = "";
            this.OnsetEditor.ButtonVisible = true;
            this.OnsetEditor.ButtonWidth = 90;
            this.OnsetEditor.ClearLabel = "Clear";
            this.OnsetEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.OnsetEditor.ClearVisible = false;
            this.OnsetEditor.DateClickEnabled = false;
            this.OnsetEditor.DateText = "Onset Date";
            this.OnsetEditor.DateValue = "12/25/2023";
            this.OnsetEditor.DateVisible = false;
            this.OnsetEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnsetEditor.Import = false;
            this.OnsetEditor.IncludeVisible = false;
            this.OnsetEditor.Initialized = false;
            this.OnsetEditor.Key = "Diag";
            this.OnsetEditor.Location = new System.Drawing.Point(723, 0);
            this.OnsetEditor.Minutes = 0;
            this.OnsetEditor.MinutesEnabled = true;
            this.OnsetEditor.MinutesVisible = false;
            this.OnsetEditor.Name = "OnsetEditor";
            this.OnsetEditor.Note = null;
            this.OnsetEditor.NoteModuleID = 0;
            this.OnsetEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.OnsetEditor.Size = new System.Drawing.Size(269, 35);
            this.OnsetEditor.StyleSetName = "MenuHeader";
            this.OnsetEditor.TabIndex = 157;
            this.OnsetEditor.Tag = "onset";
            this.OnsetEditor.TextColor = System.Drawing.Color.White;
            this.OnsetEditor.TextValue = "";
            this.OnsetEditor.TextVisible = true;
            this.OnsetEditor.ViewIdx = 0;
            this.OnsetEditor.VisibleLocked = false;
            // 
            // AssessmentEditor
            // 
            this.AssessmentEditor.AdditionalPopUpText = "";
            this.AssessmentEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.AssessmentEditor.BackColor = System.Drawing.Color.Transparent;
            this.AssessmentEditor.ButtonAutoSize = false;
            this.AssessmentEditor.ButtonClickDisabled = false;
            this.AssessmentEditor.ButtonImage = null;
            this.AssessmentEditor.ButtonText = "Assessment";
            this.AssessmentEditor.ButtonToolTip = "";
            this.AssessmentEditor.ButtonVisible = true;
            this.AssessmentEditor.ButtonWidth = 180;
            this.AssessmentEditor.ClearLabel = "Clear";
            this.AssessmentEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.AssessmentEditor.ClearVisible = false;
            this.AssessmentEditor.DateClickEnabled = true;
            this.AssessmentEditor.DateText = "Onset Date";
            this.AssessmentEditor.DateValue = "12/25/2023";
            this.AssessmentEditor.DateVisible = false;
            this.AssessmentEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssessmentEditor.Import = false;
            this.AssessmentEditor.IncludeVisible = false;
            this.AssessmentEditor.Initialized = false;
            this.AssessmentEditor.Key = "Assessment";
            this.AssessmentEditor.Location = new System.Drawing.Point(3, 495);
            this.AssessmentEditor.Minutes = 0;
            this.AssessmentEditor.MinutesEnabled = true;
            this.AssessmentEditor.MinutesVisible = false;
            this.AssessmentEditor.Name = "AssessmentEditor";
            this.AssessmentEditor.Note = null;
            this.AssessmentEditor.NoteModuleID = 0;
            this.AssessmentEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.AssessmentEditor.Size = new System.Drawing.Size(992, 35);
            this.AssessmentEditor.StyleSetName = "MenuHeader";
            this.AssessmentEditor.TabIndex = 158;
            this.AssessmentEditor.Tag = "assess";
            this.AssessmentEditor.TextColor = System.Drawing.Color.White;
            this.AssessmentEditor.TextValue = "";
            this.AssessmentEditor.TextVisible = true;
            this.AssessmentEditor.ViewIdx = 0;
            this.AssessmentEditor.VisibleLocked = false;
            // 
            // ObvetroEditor
            // 
            this.ObvetroEditor.AdditionalPopUpText = "";
            this.ObvetroEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ObvetroEditor.BackColor = System.Drawing.Color.Transparent;
            this.ObvetroEditor.ButtonAutoSize = false;
            this.ObvetroEditor.ButtonClickDisabled = false;
            this.ObvetroEditor.ButtonImage = null;
            this.ObvetroEditor.ButtonText = "Chiropractic Techniques";
            this.ObvetroEditor.ButtonToolTip = "";
            this.ObvetroEditor.ButtonVisible = true;
            this.ObvetroEditor.ButtonWidth = 180;
            this.ObvetroEditor.ClearLabel = "Clear";
            this.ObvetroEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.ObvetroEditor.ClearVisible = false;
            this.ObvetroEditor.DateClickEnabled = true;
            this.ObvetroEditor.DateText = "Onset Date";
            this.ObvetroEditor.DateValue = "12/25/2023";
            this.ObvetroEditor.DateVisible = false;
            this.ObvetroEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ObvetroEditor.Import = false;
            this.ObvetroEditor.IncludeVisible = false;
            this.ObvetroEditor.Initialized = false;
            this.ObvetroEditor.Key = "Adjustments";
            this.ObvetroEditor.Location = new System.Drawing.Point(3, 536);
            this.ObvetroEditor.Minutes = 0;
            this.ObvetroEditor.MinutesEnabled = true;
            this.ObvetroEditor.MinutesVisible = false;
            this.ObvetroEditor.Name = "ObvetroEditor";
            this.ObvetroEditor.Note = null;
            this.ObvetroEditor.NoteModuleID = 0;
            this.ObvetroEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.ObvetroEditor.Size = new System.Drawing.Size(992, 35);
            this.ObvetroEditor.StyleSetName = "MenuHeader";
            this.ObvetroEditor.TabIndex = 156;
            this.ObvetroEditor.Tag = "obvetro";
            this.ObvetroEditor.TextColor = System.Drawing.Color.White;
            this.ObvetroEditor.TextValue = "";
            this.ObvetroEditor.TextVisible = true;
            this.ObvetroEditor.ViewIdx = 0;
            this.ObvetroEditor.VisibleLocked = false;
            this.ObvetroEditor.OnLinkClicked += new System.EventHandler<ZendeTor.TextEventArgs>(this.ObvetroEditor_OnLinkClicked);
            // 
            // ModalitiesEditor
            // 
            this.ModalitiesEditor.AdditionalPopUpText = "";
            this.ModalitiesEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ModalitiesEditor.BackColor = System.Drawing.Color.Transparent;
            this.ModalitiesEditor.ButtonAutoSize = false;
            this.ModalitiesEditor.ButtonClickDisabled = false;
            this.ModalitiesEditor.ButtonImage = null;
            this.ModalitiesEditor.ButtonText = "Modalities";
            this.ModalitiesEditor.ButtonToolTip = "";
            this.ModalitiesEditor.ButtonVisible = true;
            this.ModalitiesEditor.ButtonWidth = 180;
            this.ModalitiesEditor.ClearLabel = "Clear";
            this.ModalitiesEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.ModalitiesEditor.ClearVisible = false;
            this.ModalitiesEditor.DateClickEnabled = true;
            this.ModalitiesEditor.DateText = "Onset Date";
            this.ModalitiesEditor.DateValue = "12/25/2023";
            this.ModalitiesEditor.DateVisible = false;
            this.ModalitiesEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModalitiesEditor.Import = false;
            this.ModalitiesEditor.IncludeVisible = false;
            this.ModalitiesEditor.Initialized = false;
            this.ModalitiesEditor.Key = "Modalities";
            this.ModalitiesEditor.Location = new System.Drawing.Point(3, 577);
            this.ModalitiesEditor.Minutes = 0;
            this.ModalitiesEditor.MinutesEnabled = true;
            this.ModalitiesEditor.MinutesVisible = false;
            this.ModalitiesEditor.Name = "ModalitiesEditor";
            this.ModalitiesEditor.Note = null;
            this.ModalitiesEditor.NoteModuleID = 0;
            this.ModalitiesEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.ModalitiesEditor.Size = new System.Drawing.Size(992, 35);
            this.ModalitiesEditor.StyleSetName = "MenuHeader";
            this.ModalitiesEditor.TabIndex = 155;
            this.ModalitiesEditor.Tag = "modalities";
            this.ModalitiesEditor.TextColor = System.Drawing.Color.White;
            this.ModalitiesEditor.TextValue = "";
            this.ModalitiesEditor.TextVisible = true;
            this.ModalitiesEditor.ViewIdx = 0;
            this.ModalitiesEditor.VisibleLocked = false;
            // 
            // ExerciseEditor
            // 
            this.ExerciseEditor.AdditionalPopUpText = "";
            this.ExerciseEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ExerciseEditor.BackColor = System.Drawing.Color.Transparent;
            this.ExerciseEditor.ButtonAutoSize = false;
            this.ExerciseEditor.ButtonClickDisabled = false;
            this.ExerciseEditor.ButtonImage = null;
            this.ExerciseEditor.ButtonText = "Exercises";
            this.ExerciseEditor.ButtonToolTip = "";
            this.ExerciseEditor.ButtonVisible = true;
            this.ExerciseEditor.ButtonWidth = 180;
            this.ExerciseEditor.ClearLabel = "Clear";
            this.ExerciseEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.ExerciseEditor.ClearVisible = false;
            this.ExerciseEditor.DateClickEnabled = true;
            this.ExerciseEditor.DateText = "Onset Date";
            this.ExerciseEditor.DateValue = "12/25/2023";
            this.ExerciseEditor.DateVisible = false;
            this.ExerciseEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExerciseEditor.Import = false;
            this.ExerciseEditor.IncludeVisible = false;
            this.ExerciseEditor.Initialized = false;
            this.ExerciseEditor.Key = "";
            this.ExerciseEditor.Location = new System.Drawing.Point(3, 618);
            this.ExerciseEditor.Minutes = 0;
            this.ExerciseEditor.MinutesEnabled = true;
            this.ExerciseEditor.MinutesVisible = false;
            this.ExerciseEditor.Name = "ExerciseEditor";
            this.ExerciseEditor.Note = null;
            this.ExerciseEditor.NoteModuleID = 0;
            this.ExerciseEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.ExerciseEditor.Size = new System.Drawing.Size(992, 35);
            this.ExerciseEditor.StyleSetName = "MenuHeader";
            this.ExerciseEditor.TabIndex = 161;
            this.ExerciseEditor.Tag = "exercises";
            this.ExerciseEditor.TextColor = System.Drawing.Color.White;
            this.ExerciseEditor.TextValue = "";
            this.ExerciseEditor.TextVisible = true;
            this.ExerciseEditor.ViewIdx = 0;
            this.ExerciseEditor.VisibleLocked = false;
            // 
            // TreatmentPanel
            // 
            this.TreatmentPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TreatmentPanel.Controls.Add(this.AfterTreatmentEditor);
            this.TreatmentPanel.Controls.Add(this.IncidentEditor);
            this.TreatmentPanel.Location = new System.Drawing.Point(3, 659);
            this.TreatmentPanel.Name = "TreatmentPanel";
            this.TreatmentPanel.Size = new System.Drawing.Size(995, 35);
            this.TreatmentPanel.TabIndex = 166;
            // 
            // AfterTreatmentEditor
            // 
            this.AfterTreatmentEditor.AdditionalPopUpText = "";
            this.AfterTreatmentEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.AfterTreatmentEditor.BackColor = System.Drawing.Color.Transparent;
            this.AfterTreatmentEditor.ButtonAutoSize = false;
            this.AfterTreatmentEditor.ButtonClickDisabled = false;
            this.AfterTreatmentEditor.ButtonImage = null;
            this.AfterTreatmentEditor.ButtonText = "After Treatment";
            this.AfterTreatmentEditor.ButtonToolTip = "";
            this.AfterTreatmentEditor.ButtonVisible = true;
            this.AfterTreatmentEditor.ButtonWidth = 180;
            this.AfterTreatmentEditor.ClearLabel = "Clear";
            this.AfterTreatmentEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.AfterTreatmentEditor.ClearVisible = false;
            this.AfterTreatmentEditor.DateClickEnabled = true;
            this.AfterTreatmentEditor.DateText = "Onset Date";
            this.AfterTreatmentEditor.DateValue = "12/25/2023";
            this.AfterTreatmentEditor.DateVisible = false;
            this.AfterTreatmentEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AfterTreatmentEditor.Import = false;
            this.AfterTreatmentEditor.IncludeVisible = false;
            this.AfterTreatmentEditor.Initialized = false;
            this.AfterTreatmentEditor.Key = "";
            this.AfterTreatmentEditor.Location = new System.Drawing.Point(0, 0);
            this.AfterTreatmentEditor.Minutes = 0;
            this.AfterTreatmentEditor.MinutesEnabled = true;
            this.AfterTreatmentEditor.MinutesVisible = false;
            this.AfterTreatmentEditor.Name = "AfterTreatmentEditor";
            this.AfterTreatmentEditor.Note = null;
            this.AfterTreatmentEditor.NoteModuleID = 0;
            this.AfterTreatmentEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.AfterTreatmentEditor.Size = new System.Drawing.Size(667, 35);
            this.AfterTreatmentEditor.StyleSetName = "MenuHeader";
            this.AfterTreatmentEditor.TabIndex = 160;
            this.AfterTreatmentEditor.Tag = "aftertreatment";
            this.AfterTreatmentEditor.TextColor = System.Drawing.Color.White;
            this.AfterTreatmentEditor.TextValue = "";
            this.AfterTreatmentEditor.TextVisible = true;
            this.AfterTreatmentEditor.ViewIdx = 0;
            this.AfterTreatmentEditor.VisibleLocked = false;
            // 
            // IncidentEditor
            // 
            this.IncidentEditor.AdditionalPopUpText = "";
            this.IncidentEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IncidentEditor.BackColor = System.Drawing.Color.Transparent;
            this.IncidentEditor.ButtonAutoSize = true;
            this.IncidentEditor.ButtonClickDisabled = false;
            this.IncidentEditor.ButtonImage = null;
            this.IncidentEditor.ButtonText = "Treatment Incident";
            this.IncidentEditor.ButtonToolTip = "";
            this.IncidentEditor.ButtonVisible = true;
            this.IncidentEditor.ButtonWidth = 110;
            this.IncidentEditor.ClearLabel = "Clear";
            this.IncidentEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.IncidentEditor.ClearVisible = false;
            this.IncidentEditor.DateClickEnabled = true;
            this.IncidentEditor.DateText = "Onset Date";
            this.IncidentEditor.DateValue = "12/25/2023";
            this.IncidentEditor.DateVisible = false;
            this.IncidentEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IncidentEditor.Import = false;
            this.IncidentEditor.IncludeVisible = false;
            this.IncidentEditor.Initialized = false;
            this.IncidentEditor.Key = "";
            this.IncidentEditor.Location = new System.Drawing.Point(676, 0);
            this.IncidentEditor.Minutes = 0;
            this.IncidentEditor.MinutesEnabled = true;
            this.IncidentEditor.MinutesVisible = false;
            this.IncidentEditor.Name = "IncidentEditor";
            this.IncidentEditor.Note = null;
            this.IncidentEditor.NoteModuleID = 0;
            this.IncidentEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.IncidentEditor.Size = new System.Drawing.Size(316, 35);
            this.IncidentEditor.StyleSetName = "MenuHeader";
            this.IncidentEditor.TabIndex = 159;
            this.IncidentEditor.Tag = "incident";
            this.IncidentEditor.TextColor = System.Drawing.Color.White;
            this.IncidentEditor.TextValue = "";
            this.IncidentEditor.TextVisible = true;
            this.IncidentEditor.ViewIdx = 0;
            this.IncidentEditor.VisibleLocked = false;
            // 
            // PlanEditor
            // 
            this.PlanEditor.AdditionalPopUpText = "";
            this.PlanEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PlanEditor.BackColor = System.Drawing.Color.Transparent;
            this.PlanEditor.ButtonAutoSize = false;
            this.PlanEditor.ButtonClickDisabled = false;
            this.PlanEditor.ButtonImage = null;
            this.PlanEditor.ButtonText = "Plan";
            this.PlanEditor.ButtonToolTip = "";
            this.PlanEditor.ButtonVisible = true;
            this.PlanEditor.ButtonWidth = 180;
            this.PlanEditor.ClearLabel = "Clear";
            this.PlanEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.PlanEditor.ClearVisible = false;
            this.PlanEditor.DateClickEnabled = true;
            this.PlanEditor.DateText = "Onset Date";
            this.PlanEditor.DateValue = "12/25/2023";
            this.PlanEditor.DateVisible = false;
            this.PlanEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlanEditor.Import = false;
            this.PlanEditor.IncludeVisible = false;
            this.PlanEditor.Initialized = false;
            this.PlanEditor.Key = "Assessment";
            this.PlanEditor.Location = new System.Drawing.Point(3, 700);
            this.PlanEditor.Minutes = 0;
            this.PlanEditor.MinutesEnabled = true;
            this.PlanEditor.MinutesVisible = false;
            this.PlanEditor.Name = "PlanEditor";
            this.PlanEditor.Note = null;
            this.PlanEditor.NoteModuleID = 0;
            this.PlanEditor.NoteModuleType = CydeVo.NoteModuleType.None;
            this.PlanEditor.Size = new System.Drawing.Size(992, 35);
            this.PlanEditor.StyleSetName = "MenuHeader";
            this.PlanEditor.TabIndex = 162;
            this.PlanEditor.Tag = "plan";
            this.PlanEditor.TextColor = System.Drawing.Color.White;
            this.PlanEditor.TextValue = "";
            this.PlanEditor.TextVisible = true;
            this.PlanEditor.ViewIdx = 0;
            this.PlanEditor.VisibleLocked = false;
            // 
            // FinButton2
            // 
            this.FinButton2.Enabled = false;
            this.FinButton2.Location = new System.Drawing.Point(6, 803);
            this.FinButton2.Name = "FinButton2";
            this.FinButton2.ShowFocusRect = false;
            this.FinButton2.Size = new System.Drawing.Size(174, 29);
            this.FinButton2.StyleSetName = "ButtonLink";
            this.FinButton2.TabIndex = 166;
            this.FinButton2.Text = "Import Data";
            this.FinButton2.Click += new System.EventHandler(this.FinButton_Click);
            // 
            // LayoutPanel
            // 
            this.LayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LayoutPanel.Controls.Add(this.ReasonEditor);
            this.LayoutPanel.Controls.Add(this.ComplaintEditor);
            this.LayoutPanel.Controls.Add(this.PlanEditor);
            this.LayoutPanel.Controls.Add(this.StoryEditor);
            this.LayoutPanel.Controls.Add(this.TreatmentPanel);
            this.LayoutPanel.Controls.Add(this.OrthoEditor);
            this.LayoutPanel.Controls.Add(this.ExerciseEditor);
            this.LayoutPanel.Controls.Add(this.RomEditor);
            this.LayoutPanel.Controls.Add(this.ModalitiesEditor);
            this.LayoutPanel.Controls.Add(this.PostureEditor);
            this.LayoutPanel.Controls.Add(this.ObvetroEditor);
            this.LayoutPanel.Controls.Add(this.PalpEditor);
            this.LayoutPanel.Controls.Add(this.AssessmentEditor);
            this.LayoutPanel.Controls.Add(this.HsmsEditor);
            this.LayoutPanel.Controls.Add(this.DiagPanel);
            this.LayoutPanel.Controls.Add(this.NeuroEditor);
            this.LayoutPanel.Controls.Add(this.ExamsEditor);
            this.LayoutPanel.Controls.Add(this.FindingsEditor);
            this.LayoutPanel.Location = new System.Drawing.Point(0, 47);
            this.LayoutPanel.Name = "LayoutPanel";
            this.LayoutPanel.Size = new System.Drawing.Size(1002, 750);
            this.LayoutPanel.TabIndex = 167;
            // 
            // PreviousVisitSummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.LayoutPanel);
            this.Controls.Add(this.FinButton2);
            this.Controls.Add(this.FinButton1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PreviousVisitSummaryView";
            this.Size = new System.Drawing.Size(1024, 838);
            this.DiagPanel.ResumeLayout(false);
            this.TreatmentPanel.ResumeLayout(false);
            this.LayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
