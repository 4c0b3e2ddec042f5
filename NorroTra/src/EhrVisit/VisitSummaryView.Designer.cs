using Infragistics.Win;
using ZendeTor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CydeVo;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGauge;
using System.Security.Cryptography;
using RestSharp;
using Infragistics.Win.UltraWinTree;
using System.Threading;


namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitSummaryView : UserControl, IVisitSummaryView
    {
        private void InitializeComponent()
        {            
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();

            components = new System.ComponentModel.Container();
            ControlPanel = new System.Windows.Forms.Panel();
            this.SummaryPanel = new System.Windows.Forms.Panel();
            this.CalendarPanel = new System.Windows.Forms.Panel();
            this.CalView = new NorroTra.Modules.ChargeEntry.ChargeEntryCalendarView();
            this.ReasonEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ExerciseEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ExamsEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.OrthoEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.TreatmentResponseEditor = new NorroTra.Modules.EhrVisit.TreatmentResponseView();
            this.XrayEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.RomEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.PlanEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.PalpEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ModalitiesEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.StoryEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ObvetroEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.ComplaintEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.OnsetEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.DiagEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            this.AssessmentEditor = new NorroTra.Modules.EhrVisit.SummaryView();
            popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(components);
            this.VisitSummaryLabel = new Infragistics.Win.Misc.UltraLabel();
            this.toolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.NavPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NoteButton = new Infragistics.Win.Misc.UltraButton();
            this.NavButton = new Infragistics.Win.Misc.UltraButton();
            this.NavLabel = new Infragistics.Win.Misc.UltraLabel();
            this.QuickNoteButton = new Infragistics.Win.Misc.UltraButton();
            this.TimerProblem = new System.Windows.Forms.Timer(this.components);
            this.ButtonPanel = new DoctorHome.VisitSummaryButtonView();
            this.SummaryPanel.SuspendLayout();
            this.CalendarPanel.SuspendLayout();
            this.NavPanel.SuspendLayout();
            this.SuspendLayout();            
            // 
            // ControlPanel            
            this.ControlPanel.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ControlPanel.AutoScroll = true;
            this.ControlPanel.Location = new System.Drawing.Point(1086, 71);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(12, 720);
            this.ControlPanel.TabIndex = 162;
            this.ControlPanel.Visible = false;
            // 
            // SummaryPanel
            // 
            this.SummaryPanel.AutoScroll = true;
            this.SummaryPanel.Controls.Add(this.CalendarPanel);
            this.SummaryPanel.Controls.Add(this.ReasonEditor);
            this.SummaryPanel.Controls.Add(this.ExerciseEditor);
            this.SummaryPanel.Controls.Add(this.ExamsEditor);
            this.SummaryPanel.Controls.Add(this.OrthoEditor);
            this.SummaryPanel.Controls.Add(this.TreatmentResponseEditor);
            this.SummaryPanel.Controls.Add(this.XrayEditor);
            this.SummaryPanel.Controls.Add(this.RomEditor);
            this.SummaryPanel.Controls.Add(this.PlanEditor);
            this.SummaryPanel.Controls.Add(this.PalpEditor);
            this.SummaryPanel.Controls.Add(this.ModalitiesEditor);
            this.SummaryPanel.Controls.Add(this.StoryEditor);
            this.SummaryPanel.Controls.Add(this.ObvetroEditor);
            this.SummaryPanel.Controls.Add(this.ComplaintEditor);
            this.SummaryPanel.Controls.Add(this.OnsetEditor);
            this.SummaryPanel.Controls.Add(this.DiagEditor);
            this.SummaryPanel.Controls.Add(this.AssessmentEditor);
            this.SummaryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SummaryPanel.Location = new System.Drawing.Point(225, 73);
            this.SummaryPanel.Name = "SummaryPanel";
            this.SummaryPanel.Size = new System.Drawing.Size(868, 731);
            this.SummaryPanel.TabIndex = 163;
            // 
            // CalendarPanel
            // 
            this.CalendarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CalendarPanel.Controls.Add(this.CalView);
            this.CalendarPanel.Location = new System.Drawing.Point(519, 413);
            this.CalendarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CalendarPanel.Name = "CalendarPanel";
            this.CalendarPanel.Size = new System.Drawing.Size(344, 305);
            this.CalendarPanel.TabIndex = 155;
            this.CalendarPanel.Visible = false;
            // 
            // CalView
            // 
            this.CalView.DateAlertList = null;
            this.CalView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalView.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CalView.Location = new System.Drawing.Point(0, 0);
            this.CalView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CalView.Name = "CalView";
            this.CalView.NeedsReload = false;
            this.CalView.Size = new System.Drawing.Size(344, 305);
            this.CalView.TabIndex = 0;
            // 
            // ReasonEditor
            // 
            this.ReasonEditor.AdditionalPopUpText = "";
            this.ReasonEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.ReasonEditor.BackColor = System.Drawing.Color.Transparent;
            this.ReasonEditor.ButtonAutoSize = false;
            this.ReasonEditor.ButtonClickDisabled = false;
            this.ReasonEditor.ButtonImage = null;
            this.ReasonEditor.ButtonText = "Reason for Encounter";
            this.ReasonEditor.ButtonToolTip = "";
            this.ReasonEditor.ButtonVisible = false;
            this.ReasonEditor.ButtonWidth = 220;
            this.ReasonEditor.ClearLabel = "Clear";
            this.ReasonEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.ReasonEditor.ClearVisible = true;
            this.ReasonEditor.DateClickEnabled = true;
            this.ReasonEditor.DateText = "Onset Date";
            this.ReasonEditor.DateValue = "12/25/2023";
            this.ReasonEditor.DateVisible = false;
            this.ReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReasonEditor.HistoryVisible = false;
            this.ReasonEditor.Import = false;
            this.ReasonEditor.IncludeVisible = false;
            this.ReasonEditor.Initialized = false;
            this.ReasonEditor.IsHtml = false;
            this.ReasonEditor.Key = "Reason";
            this.ReasonEditor.Location = new System.Drawing.Point(3, 3);
            this.ReasonEditor.Minutes = 0;
            this.ReasonEditor.MinutesEnabled = true;
            this.ReasonEditor.MinutesVisible = false;
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Note = null;
            this.ReasonEditor.NoteModuleID = 0;
            this.ReasonEditor.NoteModuleType = CydeVo.NoteModuleType.Medicare;
            this.ReasonEditor.Size = new System.Drawing.Size(857, 35);
            this.ReasonEditor.StyleSetName = "MainButton";
            this.ReasonEditor.TabIndex = 33;
            this.ReasonEditor.TextColor = System.Drawing.Color.White;
            this.ReasonEditor.TextValue = "";
            this.ReasonEditor.TextVisible = true;
            this.ReasonEditor.ViewIdx = 0;
            this.ReasonEditor.VisibleLocked = false;
            // 
            // ExerciseEditor
            // 
            this.ExerciseEditor.AdditionalPopUpText = "";
            this.ExerciseEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.ExerciseEditor.BackColor = System.Drawing.Color.Transparent;
            this.ExerciseEditor.ButtonAutoSize = false;
            this.ExerciseEditor.ButtonClickDisabled = false;
            this.ExerciseEditor.ButtonImage = null;
            this.ExerciseEditor.ButtonText = "Exercises";
            this.ExerciseEditor.ButtonToolTip = "";
            this.ExerciseEditor.ButtonVisible = false;
            this.ExerciseEditor.ButtonWidth = 220;
            this.ExerciseEditor.ClearLabel = "Clear";
            this.ExerciseEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.ExerciseEditor.ClearVisible = true;
            this.ExerciseEditor.DateClickEnabled = true;
            this.ExerciseEditor.DateText = "Onset Date";
            this.ExerciseEditor.DateValue = "12/25/2023";
            this.ExerciseEditor.DateVisible = false;
            this.ExerciseEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExerciseEditor.HistoryVisible = false;
            this.ExerciseEditor.Import = false;
            this.ExerciseEditor.IncludeVisible = false;
            this.ExerciseEditor.Initialized = false;
            this.ExerciseEditor.IsHtml = false;
            this.ExerciseEditor.Key = "";
            this.ExerciseEditor.Location = new System.Drawing.Point(3, 495);
            this.ExerciseEditor.Minutes = 0;
            this.ExerciseEditor.MinutesEnabled = true;
            this.ExerciseEditor.MinutesVisible = true;
            this.ExerciseEditor.Name = "ExerciseEditor";
            this.ExerciseEditor.Note = null;
            this.ExerciseEditor.NoteModuleID = 0;
            this.ExerciseEditor.NoteModuleType = CydeVo.NoteModuleType.Exercises;
            this.ExerciseEditor.Size = new System.Drawing.Size(510, 35);
            this.ExerciseEditor.StyleSetName = "MainButton";
            this.ExerciseEditor.TabIndex = 153;
            this.ExerciseEditor.TextColor = System.Drawing.Color.White;
            this.ExerciseEditor.TextValue = "";
            this.ExerciseEditor.TextVisible = true;
            this.ExerciseEditor.ViewIdx = 0;
            this.ExerciseEditor.VisibleLocked = false;
            this.ExerciseEditor.OnMinutesChanged += new System.EventHandler<ZendeTor.IntEventArgs>(this.Exercises_MinutesChanged);
            // 
            // ExamsEditor
            // 
            this.ExamsEditor.AdditionalPopUpText = "";
            this.ExamsEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.ExamsEditor.BackColor = System.Drawing.Color.Transparent;
            this.ExamsEditor.ButtonAutoSize = false;
            this.ExamsEditor.ButtonClickDisabled = false;
            this.ExamsEditor.ButtonImage = null;
            this.ExamsEditor.ButtonText = "Specific Exams";
            this.ExamsEditor.ButtonToolTip = "Posture, HSMS, and Extremity Exams";
            this.ExamsEditor.ButtonVisible = false;
            this.ExamsEditor.ButtonWidth = 220;
            this.ExamsEditor.ClearLabel = "Clear";
            this.ExamsEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.ExamsEditor.ClearVisible = true;
            this.ExamsEditor.DateClickEnabled = true;
            this.ExamsEditor.DateText = "Onset Date";
            this.ExamsEditor.DateValue = "12/25/2023";
            this.ExamsEditor.DateVisible = false;
            this.ExamsEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExamsEditor.HistoryVisible = false;
            this.ExamsEditor.Import = false;
            this.ExamsEditor.IncludeVisible = false;
            this.ExamsEditor.Initialized = false;
            this.ExamsEditor.IsHtml = false;
            this.ExamsEditor.Key = "Ortho";
            this.ExamsEditor.Location = new System.Drawing.Point(3, 249);
            this.ExamsEditor.Minutes = 0;
            this.ExamsEditor.MinutesEnabled = true;
            this.ExamsEditor.MinutesVisible = false;
            this.ExamsEditor.Name = "ExamsEditor";
            this.ExamsEditor.Note = null;
            this.ExamsEditor.NoteModuleID = 0;
            this.ExamsEditor.NoteModuleType = CydeVo.NoteModuleType.HsmsExam;
            this.ExamsEditor.Size = new System.Drawing.Size(857, 35);
            this.ExamsEditor.StyleSetName = "MainButton";
            this.ExamsEditor.TabIndex = 39;
            this.ExamsEditor.TextColor = System.Drawing.Color.White;
            this.ExamsEditor.TextValue = "";
            this.ExamsEditor.TextVisible = true;
            this.ExamsEditor.ViewIdx = 0;
            this.ExamsEditor.VisibleLocked = false;
            this.ExamsEditor.OnLinkClicked += new System.EventHandler<ZendeTor.TextEventArgs>(this.Exam_LinkClicked);
            // 
            // OrthoEditor
            // 
            this.OrthoEditor.AdditionalPopUpText = "";
            this.OrthoEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.OrthoEditor.BackColor = System.Drawing.Color.Transparent;
            this.OrthoEditor.ButtonAutoSize = false;
            this.OrthoEditor.ButtonClickDisabled = false;
            this.OrthoEditor.ButtonImage = null;
            this.OrthoEditor.ButtonText = "Posture/HSMS/Ortho/Neuro";
            this.OrthoEditor.ButtonToolTip = "";
            this.OrthoEditor.ButtonVisible = false;
            this.OrthoEditor.ButtonWidth = 220;
            this.OrthoEditor.ClearLabel = "Clear";
            this.OrthoEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.OrthoEditor.ClearVisible = true;
            this.OrthoEditor.DateClickEnabled = true;
            this.OrthoEditor.DateText = "Onset Date";
            this.OrthoEditor.DateValue = "12/25/2023";
            this.OrthoEditor.DateVisible = false;
            this.OrthoEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrthoEditor.HistoryVisible = false;
            this.OrthoEditor.Import = false;
            this.OrthoEditor.IncludeVisible = false;
            this.OrthoEditor.Initialized = false;
            this.OrthoEditor.IsHtml = false;
            this.OrthoEditor.Key = "Ortho";
            this.OrthoEditor.Location = new System.Drawing.Point(3, 208);
            this.OrthoEditor.Minutes = 0;
            this.OrthoEditor.MinutesEnabled = true;
            this.OrthoEditor.MinutesVisible = false;
            this.OrthoEditor.Name = "OrthoEditor";
            this.OrthoEditor.Note = null;
            this.OrthoEditor.NoteModuleID = 0;
            this.OrthoEditor.NoteModuleType = CydeVo.NoteModuleType.Ortho;
            this.OrthoEditor.Size = new System.Drawing.Size(857, 35);
            this.OrthoEditor.StyleSetName = "MainButton";
            this.OrthoEditor.TabIndex = 38;
            this.OrthoEditor.TextColor = System.Drawing.Color.White;
            this.OrthoEditor.TextValue = "";
            this.OrthoEditor.TextVisible = true;
            this.OrthoEditor.ViewIdx = 0;
            this.OrthoEditor.VisibleLocked = false;
            // 
            // TreatmentResponseEditor
            // 
            this.TreatmentResponseEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TreatmentResponseEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreatmentResponseEditor.Location = new System.Drawing.Point(6, 577);
            this.TreatmentResponseEditor.Margin = new System.Windows.Forms.Padding(4);
            this.TreatmentResponseEditor.Name = "TreatmentResponseEditor";
            this.TreatmentResponseEditor.Size = new System.Drawing.Size(510, 141);
            this.TreatmentResponseEditor.TabIndex = 156;
            // 
            // XrayEditor
            // 
            this.XrayEditor.AdditionalPopUpText = "";
            this.XrayEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.XrayEditor.BackColor = System.Drawing.Color.Transparent;
            this.XrayEditor.ButtonAutoSize = false;
            this.XrayEditor.ButtonClickDisabled = false;
            this.XrayEditor.ButtonImage = null;
            this.XrayEditor.ButtonText = "X-ray Findings";
            this.XrayEditor.ButtonToolTip = "";
            this.XrayEditor.ButtonVisible = false;
            this.XrayEditor.ButtonWidth = 220;
            this.XrayEditor.ClearLabel = "Clear";
            this.XrayEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.XrayEditor.ClearVisible = false;
            this.XrayEditor.DateClickEnabled = true;
            this.XrayEditor.DateText = "Onset Date";
            this.XrayEditor.DateValue = "12/25/2023";
            this.XrayEditor.DateVisible = false;
            this.XrayEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrayEditor.HistoryVisible = false;
            this.XrayEditor.Import = false;
            this.XrayEditor.IncludeVisible = false;
            this.XrayEditor.Initialized = false;
            this.XrayEditor.IsHtml = false;
            this.XrayEditor.Key = "Diag";
            this.XrayEditor.Location = new System.Drawing.Point(3, 290);
            this.XrayEditor.Minutes = 0;
            this.XrayEditor.MinutesEnabled = true;
            this.XrayEditor.MinutesVisible = false;
            this.XrayEditor.Name = "XrayEditor";
            this.XrayEditor.Note = null;
            this.XrayEditor.NoteModuleID = 0;
            this.XrayEditor.NoteModuleType = CydeVo.NoteModuleType.XRayFindings;
            this.XrayEditor.Size = new System.Drawing.Size(857, 35);
            this.XrayEditor.StyleSetName = "MainButton";
            this.XrayEditor.TabIndex = 41;
            this.XrayEditor.TextColor = System.Drawing.Color.White;
            this.XrayEditor.TextValue = "";
            this.XrayEditor.TextVisible = true;
            this.XrayEditor.ViewIdx = 0;
            this.XrayEditor.VisibleLocked = false;
            // 
            // RomEditor
            // 
            this.RomEditor.AdditionalPopUpText = "";
            this.RomEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.RomEditor.BackColor = System.Drawing.Color.Transparent;
            this.RomEditor.ButtonAutoSize = false;
            this.RomEditor.ButtonClickDisabled = false;
            this.RomEditor.ButtonImage = null;
            this.RomEditor.ButtonText = "ROM";
            this.RomEditor.ButtonToolTip = "";
            this.RomEditor.ButtonVisible = false;
            this.RomEditor.ButtonWidth = 220;
            this.RomEditor.ClearLabel = "Clear";
            this.RomEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.RomEditor.ClearVisible = true;
            this.RomEditor.DateClickEnabled = true;
            this.RomEditor.DateText = "Onset Date";
            this.RomEditor.DateValue = "12/25/2023";
            this.RomEditor.DateVisible = false;
            this.RomEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RomEditor.HistoryVisible = false;
            this.RomEditor.Import = false;
            this.RomEditor.IncludeVisible = false;
            this.RomEditor.Initialized = false;
            this.RomEditor.IsHtml = false;
            this.RomEditor.Key = "Rom";
            this.RomEditor.Location = new System.Drawing.Point(3, 167);
            this.RomEditor.Minutes = 0;
            this.RomEditor.MinutesEnabled = true;
            this.RomEditor.MinutesVisible = false;
            this.RomEditor.Name = "RomEditor";
            this.RomEditor.Note = null;
            this.RomEditor.NoteModuleID = 0;
            this.RomEditor.NoteModuleType = CydeVo.NoteModuleType.Rom;
            this.RomEditor.Size = new System.Drawing.Size(857, 35);
            this.RomEditor.StyleSetName = "MainButton";
            this.RomEditor.TabIndex = 37;
            this.RomEditor.TextColor = System.Drawing.Color.White;
            this.RomEditor.TextValue = "";
            this.RomEditor.TextVisible = true;
            this.RomEditor.ViewIdx = 0;
            this.RomEditor.VisibleLocked = false;
            this.RomEditor.OnLinkClicked += new System.EventHandler<ZendeTor.TextEventArgs>(this.RomEditor_OnLinkClicked);
            // 
            // PlanEditor
            // 
            this.PlanEditor.AdditionalPopUpText = "";
            this.PlanEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.PlanEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            this.PlanEditor.ButtonAutoSize = false;
            this.PlanEditor.ButtonClickDisabled = false;
            this.PlanEditor.ButtonImage = null;
            this.PlanEditor.ButtonText = "Plan";
            this.PlanEditor.ButtonToolTip = "";
            this.PlanEditor.ButtonVisible = false;
            this.PlanEditor.ButtonWidth = 220;
            this.PlanEditor.ClearLabel = "Clear";
            this.PlanEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.PlanEditor.ClearVisible = true;
            this.PlanEditor.DateClickEnabled = true;
            this.PlanEditor.DateText = "Onset Date";
            this.PlanEditor.DateValue = "12/25/2023";
            this.PlanEditor.DateVisible = false;
            this.PlanEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlanEditor.HistoryVisible = false;
            this.PlanEditor.Import = false;
            this.PlanEditor.IncludeVisible = false;
            this.PlanEditor.Initialized = false;
            this.PlanEditor.IsHtml = false;
            this.PlanEditor.Key = "plan";
            this.PlanEditor.Location = new System.Drawing.Point(3, 536);
            this.PlanEditor.Minutes = 0;
            this.PlanEditor.MinutesEnabled = true;
            this.PlanEditor.MinutesVisible = false;
            this.PlanEditor.Name = "PlanEditor";
            this.PlanEditor.Note = null;
            this.PlanEditor.NoteModuleID = 0;
            this.PlanEditor.NoteModuleType = CydeVo.NoteModuleType.Plan;
            this.PlanEditor.Size = new System.Drawing.Size(510, 35);
            this.PlanEditor.StyleSetName = "MainButton";
            this.PlanEditor.TabIndex = 154;
            this.PlanEditor.TextColor = System.Drawing.Color.White;
            this.PlanEditor.TextValue = "";
            this.PlanEditor.TextVisible = true;
            this.PlanEditor.ViewIdx = 0;
            this.PlanEditor.VisibleLocked = false;
            // 
            // PalpEditor
            // 
            this.PalpEditor.AdditionalPopUpText = "";
            this.PalpEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.PalpEditor.BackColor = System.Drawing.Color.Transparent;
            this.PalpEditor.ButtonAutoSize = false;
            this.PalpEditor.ButtonClickDisabled = false;
            this.PalpEditor.ButtonImage = null;
            this.PalpEditor.ButtonText = "Palpation/Observation";
            this.PalpEditor.ButtonToolTip = "";
            this.PalpEditor.ButtonVisible = false;
            this.PalpEditor.ButtonWidth = 220;
            this.PalpEditor.ClearLabel = "Clear";
            this.PalpEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.PalpEditor.ClearVisible = true;
            this.PalpEditor.DateClickEnabled = true;
            this.PalpEditor.DateText = "Onset Date";
            this.PalpEditor.DateValue = "12/25/2023";
            this.PalpEditor.DateVisible = false;
            this.PalpEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PalpEditor.HistoryVisible = false;
            this.PalpEditor.Import = false;
            this.PalpEditor.IncludeVisible = false;
            this.PalpEditor.Initialized = false;
            this.PalpEditor.IsHtml = false;
            this.PalpEditor.Key = "Palp";
            this.PalpEditor.Location = new System.Drawing.Point(3, 126);
            this.PalpEditor.Minutes = 0;
            this.PalpEditor.MinutesEnabled = true;
            this.PalpEditor.MinutesVisible = false;
            this.PalpEditor.Name = "PalpEditor";
            this.PalpEditor.Note = null;
            this.PalpEditor.NoteModuleID = 0;
            this.PalpEditor.NoteModuleType = CydeVo.NoteModuleType.Palpation;
            this.PalpEditor.Size = new System.Drawing.Size(857, 35);
            this.PalpEditor.StyleSetName = "MainButton";
            this.PalpEditor.TabIndex = 36;
            this.PalpEditor.TextColor = System.Drawing.Color.White;
            this.PalpEditor.TextValue = "";
            this.PalpEditor.TextVisible = true;
            this.PalpEditor.ViewIdx = 0;
            this.PalpEditor.VisibleLocked = false;
            this.PalpEditor.OnLinkClicked += new System.EventHandler<ZendeTor.TextEventArgs>(this.PalpEditor_OnLinkClicked);
            // 
            // ModalitiesEditor
            // 
            this.ModalitiesEditor.AdditionalPopUpText = "";
            this.ModalitiesEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.ModalitiesEditor.BackColor = System.Drawing.Color.Transparent;
            this.ModalitiesEditor.ButtonAutoSize = false;
            this.ModalitiesEditor.ButtonClickDisabled = false;
            this.ModalitiesEditor.ButtonImage = null;
            this.ModalitiesEditor.ButtonText = "Modalities";
            this.ModalitiesEditor.ButtonToolTip = "";
            this.ModalitiesEditor.ButtonVisible = false;
            this.ModalitiesEditor.ButtonWidth = 220;
            this.ModalitiesEditor.ClearLabel = "Clear";
            this.ModalitiesEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.ModalitiesEditor.ClearVisible = true;
            this.ModalitiesEditor.DateClickEnabled = true;
            this.ModalitiesEditor.DateText = "Onset Date";
            this.ModalitiesEditor.DateValue = "12/25/2023";
            this.ModalitiesEditor.DateVisible = false;
            this.ModalitiesEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModalitiesEditor.HistoryVisible = false;
            this.ModalitiesEditor.Import = false;
            this.ModalitiesEditor.IncludeVisible = false;
            this.ModalitiesEditor.Initialized = false;
            this.ModalitiesEditor.IsHtml = false;
            this.ModalitiesEditor.Key = "Modalities";
            this.ModalitiesEditor.Location = new System.Drawing.Point(3, 454);
            this.ModalitiesEditor.Minutes = 0;
            this.ModalitiesEditor.MinutesEnabled = true;
            this.ModalitiesEditor.MinutesVisible = false;
            this.ModalitiesEditor.Name = "ModalitiesEditor";
            this.ModalitiesEditor.Note = null;
            this.ModalitiesEditor.NoteModuleID = 0;
            this.ModalitiesEditor.NoteModuleType = CydeVo.NoteModuleType.Modalities;
            this.ModalitiesEditor.Size = new System.Drawing.Size(510, 35);
            this.ModalitiesEditor.StyleSetName = "MainButton";
            this.ModalitiesEditor.TabIndex = 151;
            this.ModalitiesEditor.TextColor = System.Drawing.Color.White;
            this.ModalitiesEditor.TextValue = "";
            this.ModalitiesEditor.TextVisible = true;
            this.ModalitiesEditor.ViewIdx = 0;
            this.ModalitiesEditor.VisibleLocked = false;
            this.ModalitiesEditor.OnLinkClicked += new System.EventHandler<ZendeTor.TextEventArgs>(this.ModalitySummary_OnLinkClicked);
            // 
            // StoryEditor
            // 
            this.StoryEditor.AdditionalPopUpText = "";
            this.StoryEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.StoryEditor.BackColor = System.Drawing.Color.Transparent;
            this.StoryEditor.ButtonAutoSize = false;
            this.StoryEditor.ButtonClickDisabled = false;
            this.StoryEditor.ButtonImage = null;
            this.StoryEditor.ButtonText = "Story";
            this.StoryEditor.ButtonToolTip = "";
            this.StoryEditor.ButtonVisible = false;
            this.StoryEditor.ButtonWidth = 220;
            this.StoryEditor.ClearLabel = "Clear";
            this.StoryEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.StoryEditor.ClearVisible = true;
            this.StoryEditor.DateClickEnabled = true;
            this.StoryEditor.DateText = "Onset Date";
            this.StoryEditor.DateValue = "12/25/2023";
            this.StoryEditor.DateVisible = false;
            this.StoryEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StoryEditor.HistoryVisible = false;
            this.StoryEditor.Import = false;
            this.StoryEditor.IncludeVisible = false;
            this.StoryEditor.Initialized = false;
            this.StoryEditor.IsHtml = false;
            this.StoryEditor.Key = "Story";
            this.StoryEditor.Location = new System.Drawing.Point(3, 85);
            this.StoryEditor.Minutes = 0;
            this.StoryEditor.MinutesEnabled = true;
            this.StoryEditor.MinutesVisible = false;
            this.StoryEditor.Name = "StoryEditor";
            this.StoryEditor.Note = null;
            this.StoryEditor.NoteModuleID = 0;
            this.StoryEditor.NoteModuleType = CydeVo.NoteModuleType.Story;
            this.StoryEditor.Size = new System.Drawing.Size(857, 35);
            this.StoryEditor.StyleSetName = "MainButton";
            this.StoryEditor.TabIndex = 35;
            this.StoryEditor.TextColor = System.Drawing.Color.White;
            this.StoryEditor.TextValue = "";
            this.StoryEditor.TextVisible = true;
            this.StoryEditor.ViewIdx = 0;
            this.StoryEditor.VisibleLocked = false;
            // 
            // ObvetroEditor
            // 
            this.ObvetroEditor.AdditionalPopUpText = "";
            this.ObvetroEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.ObvetroEditor.BackColor = System.Drawing.Color.Transparent;
            this.ObvetroEditor.ButtonAutoSize = false;
            this.ObvetroEditor.ButtonClickDisabled = false;
            this.ObvetroEditor.ButtonImage = null;
            this.ObvetroEditor.ButtonText = "Chiropractic Techniques";
            this.ObvetroEditor.ButtonToolTip = "";
            this.ObvetroEditor.ButtonVisible = false;
            this.ObvetroEditor.ButtonWidth = 220;
            this.ObvetroEditor.ClearLabel = "Clear";
            this.ObvetroEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.ObvetroEditor.ClearVisible = true;
            this.ObvetroEditor.DateClickEnabled = true;
            this.ObvetroEditor.DateText = "Onset Date";
            this.ObvetroEditor.DateValue = "12/25/2023";
            this.ObvetroEditor.DateVisible = false;
            this.ObvetroEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ObvetroEditor.HistoryVisible = false;
            this.ObvetroEditor.Import = false;
            this.ObvetroEditor.IncludeVisible = false;
            this.ObvetroEditor.Initialized = false;
            this.ObvetroEditor.IsHtml = false;
            this.ObvetroEditor.Key = "Adjustments";
            this.ObvetroEditor.Location = new System.Drawing.Point(3, 413);
            this.ObvetroEditor.Minutes = 0;
            this.ObvetroEditor.MinutesEnabled = true;
            this.ObvetroEditor.MinutesVisible = false;
            this.ObvetroEditor.Name = "ObvetroEditor";
            this.ObvetroEditor.Note = null;
            this.ObvetroEditor.NoteModuleID = 0;
            this.ObvetroEditor.NoteModuleType = CydeVo.NoteModuleType.ObveTros;
            this.ObvetroEditor.Size = new System.Drawing.Size(510, 35);
            this.ObvetroEditor.StyleSetName = "MainButton";
            this.ObvetroEditor.TabIndex = 152;
            this.ObvetroEditor.TextColor = System.Drawing.Color.White;
            this.ObvetroEditor.TextValue = "";
            this.ObvetroEditor.TextVisible = true;
            this.ObvetroEditor.ViewIdx = 0;
            this.ObvetroEditor.VisibleLocked = false;
            this.ObvetroEditor.OnLinkClicked += new System.EventHandler<ZendeTor.TextEventArgs>(this.ObvetroSummary_OnLinkClicked);
            // 
            // ComplaintEditor
            // 
            this.ComplaintEditor.AdditionalPopUpText = "";
            this.ComplaintEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.ComplaintEditor.BackColor = System.Drawing.Color.Transparent;
            this.ComplaintEditor.ButtonAutoSize = false;
            this.ComplaintEditor.ButtonClickDisabled = false;
            this.ComplaintEditor.ButtonImage = null;
            this.ComplaintEditor.ButtonText = "Current Complaints";
            this.ComplaintEditor.ButtonToolTip = "";
            this.ComplaintEditor.ButtonVisible = false;
            this.ComplaintEditor.ButtonWidth = 220;
            this.ComplaintEditor.ClearLabel = "Clear";
            this.ComplaintEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.ComplaintEditor.ClearVisible = true;
            this.ComplaintEditor.DateClickEnabled = true;
            this.ComplaintEditor.DateText = "Onset Date";
            this.ComplaintEditor.DateValue = "12/25/2023";
            this.ComplaintEditor.DateVisible = false;
            this.ComplaintEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComplaintEditor.HistoryVisible = false;
            this.ComplaintEditor.Import = false;
            this.ComplaintEditor.IncludeVisible = false;
            this.ComplaintEditor.Initialized = false;
            this.ComplaintEditor.IsHtml = false;
            this.ComplaintEditor.Key = "Problems";
            this.ComplaintEditor.Location = new System.Drawing.Point(3, 44);
            this.ComplaintEditor.Minutes = 0;
            this.ComplaintEditor.MinutesEnabled = true;
            this.ComplaintEditor.MinutesVisible = false;
            this.ComplaintEditor.Name = "ComplaintEditor";
            this.ComplaintEditor.Note = null;
            this.ComplaintEditor.NoteModuleID = 0;
            this.ComplaintEditor.NoteModuleType = CydeVo.NoteModuleType.Complaints;
            this.ComplaintEditor.Size = new System.Drawing.Size(857, 35);
            this.ComplaintEditor.StyleSetName = "MainButton";
            this.ComplaintEditor.TabIndex = 34;
            this.ComplaintEditor.TextColor = System.Drawing.Color.White;
            this.ComplaintEditor.TextValue = "";
            this.ComplaintEditor.TextVisible = true;
            this.ComplaintEditor.ViewIdx = 0;
            this.ComplaintEditor.VisibleLocked = false;
            this.ComplaintEditor.OnLinkClicked += new System.EventHandler<ZendeTor.TextEventArgs>(this.ComplaintEditor_OnLinkClicked);
            // 
            // OnsetEditor
            // 
            this.OnsetEditor.AdditionalPopUpText = "";
            this.OnsetEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right);
            this.OnsetEditor.BackColor = System.Drawing.Color.Transparent;
            this.OnsetEditor.ButtonAutoSize = true;
            this.OnsetEditor.ButtonClickDisabled = false;
            this.OnsetEditor.ButtonImage = null;
            this.OnsetEditor.ButtonText = "Onset Date";
            this.OnsetEditor.ButtonToolTip = "";
            this.OnsetEditor.ButtonVisible = false;
            this.OnsetEditor.ButtonWidth = 75;
            this.OnsetEditor.ClearLabel = "Clear";
            this.OnsetEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.OnsetEditor.ClearVisible = false;
            this.OnsetEditor.DateClickEnabled = true;
            this.OnsetEditor.DateText = "Onset Date";
            this.OnsetEditor.DateValue = "12/25/2023";
            this.OnsetEditor.DateVisible = true;
            this.OnsetEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnsetEditor.HistoryVisible = false;
            this.OnsetEditor.Import = false;
            this.OnsetEditor.IncludeVisible = false;
            this.OnsetEditor.Initialized = false;
            this.OnsetEditor.IsHtml = false;
            this.OnsetEditor.Key = "Diag";
            this.OnsetEditor.Location = new System.Drawing.Point(664, 331);
            this.OnsetEditor.Minutes = 0;
            this.OnsetEditor.MinutesEnabled = true;
            this.OnsetEditor.MinutesVisible = false;
            this.OnsetEditor.Name = "OnsetEditor";
            this.OnsetEditor.Note = null;
            this.OnsetEditor.NoteModuleID = 0;
            this.OnsetEditor.NoteModuleType = CydeVo.NoteModuleType.Onset;
            this.OnsetEditor.Size = new System.Drawing.Size(196, 35);
            this.OnsetEditor.StyleSetName = "MainButton";
            this.OnsetEditor.TabIndex = 11;
            this.OnsetEditor.TextColor = System.Drawing.Color.White;
            this.OnsetEditor.TextValue = "";
            this.OnsetEditor.TextVisible = false;
            this.OnsetEditor.ViewIdx = 0;
            this.OnsetEditor.VisibleLocked = false;
            this.OnsetEditor.OnDateClick += new System.EventHandler<ZendeTor.TextEventArgs>(this.OnEditOnset);
            // 
            // DiagEditor
            // 
            this.DiagEditor.AdditionalPopUpText = "";
            this.DiagEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.DiagEditor.BackColor = System.Drawing.Color.Transparent;
            this.DiagEditor.ButtonAutoSize = false;
            this.DiagEditor.ButtonClickDisabled = false;
            this.DiagEditor.ButtonImage = null;
            this.DiagEditor.ButtonText = "Diagnosis";
            this.DiagEditor.ButtonToolTip = "";
            this.DiagEditor.ButtonVisible = false;
            this.DiagEditor.ButtonWidth = 220;
            this.DiagEditor.ClearLabel = "Clear";
            this.DiagEditor.ClearLabelColor = System.Drawing.SystemColors.ControlText;
            this.DiagEditor.ClearVisible = false;
            this.DiagEditor.DateClickEnabled = true;
            this.DiagEditor.DateText = "Onset Date";
            this.DiagEditor.DateValue = "12/25/2023";
            this.DiagEditor.DateVisible = false;
            this.DiagEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiagEditor.HistoryVisible = false;
            this.DiagEditor.Import = false;
            this.DiagEditor.IncludeVisible = false;
            this.DiagEditor.Initialized = false;
            this.DiagEditor.IsHtml = false;
            this.DiagEditor.Key = "Diag";
            this.DiagEditor.Location = new System.Drawing.Point(3, 331);
            this.DiagEditor.Minutes = 0;
            this.DiagEditor.MinutesEnabled = true;
            this.DiagEditor.MinutesVisible = false;
            this.DiagEditor.Name = "DiagEditor";
            this.DiagEditor.Note = null;
            this.DiagEditor.NoteModuleID = 0;
            this.DiagEditor.NoteModuleType = CydeVo.NoteModuleType.PatientDiagnosis;
            this.DiagEditor.Size = new System.Drawing.Size(655, 35);
            this.DiagEditor.StyleSetName = "MainButton";
            this.DiagEditor.TabIndex = 10;
            this.DiagEditor.TextColor = System.Drawing.Color.White;
            this.DiagEditor.TextValue = "";
            this.DiagEditor.TextVisible = true;
            this.DiagEditor.ViewIdx = 0;
            this.DiagEditor.VisibleLocked = false;
            // 
            // AssessmentEditor
            // 
            this.AssessmentEditor.AdditionalPopUpText = "";
            this.AssessmentEditor.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.AssessmentEditor.BackColor = System.Drawing.Color.Transparent;
            this.AssessmentEditor.ButtonAutoSize = false;
            this.AssessmentEditor.ButtonClickDisabled = false;
            this.AssessmentEditor.ButtonImage = null;
            this.AssessmentEditor.ButtonText = "Assessment/Treatment Plan";
            this.AssessmentEditor.ButtonToolTip = "";
            this.AssessmentEditor.ButtonVisible = false;
            this.AssessmentEditor.ButtonWidth = 220;
            this.AssessmentEditor.ClearLabel = "Clear";
            this.AssessmentEditor.ClearLabelColor = System.Drawing.Color.Red;
            this.AssessmentEditor.ClearVisible = true;
            this.AssessmentEditor.DateClickEnabled = true;
            this.AssessmentEditor.DateText = "Onset Date";
            this.AssessmentEditor.DateValue = "12/25/2023";
            this.AssessmentEditor.DateVisible = false;
            this.AssessmentEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssessmentEditor.HistoryVisible = false;
            this.AssessmentEditor.Import = false;
            this.AssessmentEditor.IncludeVisible = false;
            this.AssessmentEditor.Initialized = false;
            this.AssessmentEditor.IsHtml = false;
            this.AssessmentEditor.Key = "Assessment";
            this.AssessmentEditor.Location = new System.Drawing.Point(3, 372);
            this.AssessmentEditor.Minutes = 0;
            this.AssessmentEditor.MinutesEnabled = true;
            this.AssessmentEditor.MinutesVisible = false;
            this.AssessmentEditor.Name = "AssessmentEditor";
            this.AssessmentEditor.Note = null;
            this.AssessmentEditor.NoteModuleID = 0;
            this.AssessmentEditor.NoteModuleType = CydeVo.NoteModuleType.Assessment;
            this.AssessmentEditor.Size = new System.Drawing.Size(857, 35);
            this.AssessmentEditor.StyleSetName = "MainButton";
            this.AssessmentEditor.TabIndex = 44;
            this.AssessmentEditor.TextColor = System.Drawing.Color.White;
            this.AssessmentEditor.TextValue = "";
            this.AssessmentEditor.TextVisible = true;
            this.AssessmentEditor.ViewIdx = 0;
            this.AssessmentEditor.VisibleLocked = false;
            this.AssessmentEditor.OnLinkClicked += new System.EventHandler<ZendeTor.TextEventArgs>(this.AssessmentEditor_OnLinkClicked);
            // 
            // VisitSummaryLabel
            // 
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.VisitSummaryLabel.Appearance = appearance10;
            this.VisitSummaryLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.VisitSummaryLabel.Location = new System.Drawing.Point(0, 0);
            this.VisitSummaryLabel.Name = "VisitSummaryLabel";
            this.VisitSummaryLabel.Padding = new System.Drawing.Size(5, 0);
            this.VisitSummaryLabel.Size = new System.Drawing.Size(1093, 38);
            this.VisitSummaryLabel.TabIndex = 160;
            this.VisitSummaryLabel.Text = "[Summary]";
            // 
            // toolTipMgr
            // 
            this.toolTipMgr.ContainingControl = this;
            // 
            // NavPanel
            // 
            this.NavPanel.AutoSize = true;
            this.NavPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NavPanel.Controls.Add(this.NoteButton);
            this.NavPanel.Controls.Add(this.NavButton);
            this.NavPanel.Controls.Add(this.NavLabel);
            this.NavPanel.Controls.Add(this.QuickNoteButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NavPanel.Location = new System.Drawing.Point(0, 38);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(1093, 35);
            this.NavPanel.TabIndex = 161;
            // 
            // NoteButton
            // 
            this.NoteButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoteButton.AutoSize = true;
            this.NoteButton.Location = new System.Drawing.Point(3, 5);
            this.NoteButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.NoteButton.Name = "NoteButton";
            this.NoteButton.ShowFocusRect = false;
            this.NoteButton.Size = new System.Drawing.Size(25, 25);
            this.NoteButton.StyleSetName = "ButtonLink";
            this.NoteButton.TabIndex = 151;
            this.NoteButton.Visible = false;
            this.NoteButton.Click += new System.EventHandler(this.NoteButton_Click);
            // 
            // NavButton
            // 
            this.NavButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NavButton.AutoSize = true;
            this.NavButton.Enabled = false;
            this.NavButton.Location = new System.Drawing.Point(34, 3);
            this.NavButton.MinimumSize = new System.Drawing.Size(220, 29);
            this.NavButton.Name = "NavButton";
            this.NavButton.ShowFocusRect = false;
            this.NavButton.Size = new System.Drawing.Size(220, 29);
            this.NavButton.StyleSetName = "ButtonLink";
            this.NavButton.TabIndex = 149;
            this.NavButton.Text = "Return to Summary";
            this.NavButton.Click += new System.EventHandler(this.NavBtn_Click);
            // 
            // NavLabel
            // 
            this.NavLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NavLabel.AutoSize = true;
            this.NavLabel.Location = new System.Drawing.Point(260, 8);
            this.NavLabel.Name = "NavLabel";
            this.NavLabel.Size = new System.Drawing.Size(105, 19);
            this.NavLabel.StyleSetName = "LargeMenuHeader";
            this.NavLabel.TabIndex = 150;
            this.NavLabel.Text = "Visit Summary";
            // 
            // QuickNoteButton
            // 
            this.QuickNoteButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.QuickNoteButton.AutoSize = true;
            this.QuickNoteButton.Location = new System.Drawing.Point(371, 5);
            this.QuickNoteButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.QuickNoteButton.Name = "QuickNoteButton";
            this.QuickNoteButton.ShowFocusRect = false;
            this.QuickNoteButton.Size = new System.Drawing.Size(25, 25);
            this.QuickNoteButton.StyleSetName = "ButtonLink";
            this.QuickNoteButton.TabIndex = 152;
            this.QuickNoteButton.Visible = false;
            this.QuickNoteButton.Click += new System.EventHandler(this.QuickNoteButton_Click);
            // 
            // TimerProblem
            // 
            this.TimerProblem.Interval = 500;
            this.TimerProblem.Tick += new System.EventHandler(this.TimerProblem_Tick);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonPanel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonPanel.Location = new System.Drawing.Point(0, 73);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(225, 731);
            this.ButtonPanel.TabIndex = 164;
            this.ButtonPanel.OnButtonClick += new System.EventHandler<ZendeTor.IntEventArgs>(this.ButtonPanel_OnButtonClick);
            // 
            // VisitSummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.SummaryPanel);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.NavPanel);
            this.Controls.Add(this.VisitSummaryLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VisitSummaryView";
            this.Size = new System.Drawing.Size(1093, 804);
            this.SummaryPanel.ResumeLayout(false);
            this.CalendarPanel.ResumeLayout(false);
            this.NavPanel.ResumeLayout(false);
            this.NavPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
