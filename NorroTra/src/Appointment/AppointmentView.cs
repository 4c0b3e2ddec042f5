/*
 * A WinForms user control for editing one appointment: its date, time, length, provider, visit
 * code, cases, note, status and cancellation reason. The host fills the dropdowns and option sets
 * through LoadListData, reads and writes fields through the properties, and reacts to the OnSave,
 * OnDelete, OnApptStatusChange and OnVisitCodeChanged events. The Reason setter copies its
 * Description into the reason editor, and StartSave copies the editor text back just before OnSave
 * fires. The Sign In box is visible only while the date is today, and SignIn reads false whenever
 * the box is hidden.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using CydeVo.Model;
using System.ComponentModel;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Appointment
{
    public class AppointmentView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created empty in the constructor, so StartSave has an object to write Description into
        /// even if the host never assigns Reason.
        /// </summary>
        private CydeVo.LogEntry reason;

        public event EventHandler OnSave;
        public event EventHandler OnDelete;
        public event EventHandler<IdEventArgs> OnApptStatusChange;
        public event EventHandler OnVisitCodeChanged;

        public AppointmentView()
        {
            InitializeComponent();
            this.reason = new CydeVo.LogEntry();
            // DateEditor_ValueChanged and NewAppt show the box again, but only when the date is
            // today.
            SignInEditor.Visible = false;
        }

        /// <summary>
        /// Write-only; it sets the caption label and leaves the bold name label to Patient.
        /// </summary>
        public string PatientDesc
        {
            set { PatientLabel.Text = value; }
        }

        public int AppointID { get; set; }

        public string Patient
        {
            get { return PatientNameLabel.Text; }
            set { PatientNameLabel.Text = value; }
        }

        public int DoctorID
        {
            // Convert.ToInt32 returns 0 for a null Value, so this reads 0 when no doctor is
            // selected.
            get { return Convert.ToInt32(DoctorCombo.Value); }
            set { DoctorCombo.Value = value; }
        }

        public int VisitCodeID
        {
            // StartSave treats 0 from this getter as no visit code chosen and refuses to save.
            get { return Convert.ToInt32(VisitCodeCombo.Value); }
            set { VisitCodeCombo.Value = value; }
        }

        public DateTime Date
        {
            get { return DateEditor.DateTime; }
            // Only the date part is stored here; the time of day is kept separately in TimeEditor.
            set { DateEditor.Value = value.Date; }
        }

        public DateTime Time
        {
            get { return TimeEditor.DateTime; }
            set { TimeEditor.Value = value; }
        }

        /// <summary>
        /// The setter widens the editor's range first so an out-of-range value is kept rather than
        /// rejected.
        /// </summary>
        public int Minutes
        {
            get { return Convert.ToInt32(MinutesEditor.Value); }
            set
            {
                // With the designer maximum of 75, setting 90 raises the maximum to 150.
                if (value > Convert.ToInt32(MinutesEditor.MaxValue))
                    MinutesEditor.MaxValue = value + 60;

                // With the designer minimum of 5, setting 3 lowers the minimum to 3.
                if (value < Convert.ToInt32(MinutesEditor.MinValue))
                    MinutesEditor.MinValue = value;

                MinutesEditor.Value = value;
            }
        }

        public string Note
        {
            get { return NotesBox.Text; }
            set { NotesBox.Text = value; }
        }

        public bool SignIn
        {
            // A checked box that was later hidden, for example by changing the date away from
            // today, reports false.
            get { return SignInEditor.Visible && SignInEditor.Checked; }
        }

        public bool Loading { get; set; }

        public CydeVo.LogEntry Reason
        {
            get { return this.reason; }
            set
            {
                this.reason = value;
                ReasonEditor.Text = reason.Description;
                // This replaces any title prompt text that PopReason set earlier with the fixed
                // cancellation hint.
                ToolTipManager.GetUltraToolTip(ReasonEditor).ToolTipText = "Reason appointment was cancelled";
    
                // The reason panel appears only when the description is non-empty, so an empty
                // LogEntry keeps it hidden.
                if (ReasonEditor.Text.Length > 0)
                {
                    ShowReason();
                }
                else
                {
                    HideReason();
                }
            }
        }

        /// <summary>
        /// Option values are strings; the getter drops any that are not numeric.
        /// </summary>
        public List<int> PatientCaseIDs
        {
            get
            {
                List<int> list = new List<int>();
                foreach (String item in CaseOptionSet.GetValues())
                {
                    if (item.IsNumeric())
                    {
                        list.Add(Convert.ToInt32(item));
                    }
                }
                return list;
            }
            set
            {
                // An empty list selects the first option rather than clearing the selection.
                if (value.Count > 0)
                {
                    List<String> ids = new List<String>();

                    foreach (int item in value)
                        ids.Add(item.ToString());

                    CaseOptionSet.SetValues(ids);
                }
                else
                    CaseOptionSet.SelectFirstOption();
            }
        }

        public int ApptStatusID
        {
            // An empty status value reads as 0.
            get { return StatusOptionSet.Value.Length > 0 ? Convert.ToInt32(StatusOptionSet.Value) : 0; }
            set { StatusOptionSet.Value = value.ToString(); }
        }

        public bool DeleteVisible
        {
            get { return DeleteButton.Visible; }
            set { DeleteButton.Visible = value; }
        }

        /// <summary>
        /// The ID fields bound here as ValueMember are what DoctorID and VisitCodeID match against,
        /// so call this before setting those values.
        /// </summary>
        public void LoadListData(List<DoctorViewModel> doctor_list, List<VisitCodeViewModel> visitcode_list,
            List<CydeVo.Model.ApptStatus> status_list, List<PatientCase> case_list,
            List<string> reasons)
        {
            DoctorCombo.DataSource = doctor_list;
            DoctorCombo.DisplayMember = "Display";
            DoctorCombo.ValueMember = "ID";

            VisitCodeCombo.DataSource = visitcode_list;
            VisitCodeCombo.DisplayMember = "Display";
            VisitCodeCombo.ValueMember = "ID";

            // Status options are added to whatever options the set already holds.
            foreach (var item in status_list)
            {
                StatusOptionSet.AddOption(item.ID.ToString(), item.Description);
            }

            //Case Selection
            CaseOptionSet.AllowMultiSelect = true;

            // Existing case options are cleared only when the new list is empty; otherwise new
            // options are added to the existing ones.
            if (case_list.Count == 0)
                CaseOptionSet.ClearOptions();

            foreach (PatientCase item in case_list)
            {
                CaseOptionSet.AddOption(item.ID.ToString(), item.Display);                
            }

            ReasonEditor.DataSource = reasons;
        }

        public void LoadLog(List<ApptHistory> list)
        {
            this.LogGrid.DataSource = list;
        }

        /// <summary>
        /// The value is the status ID string used as the option key in LoadListData.
        /// </summary>
        public void DisableStatus(string value)
        {
            StatusOptionSet.DisableOption(value);
        }

        /// <summary>
        /// Sets the tooltip title and prompt and shows the reason panel. The tooltip pops up and
        /// focus moves to the editor only when no reason has been entered yet.
        /// </summary>
        public void PopReason(string title, string prompt)
        {
            UltraToolTipInfo info = ToolTipManager.GetUltraToolTip(ReasonEditor);
            info.ToolTipTitle = title;
            info.ToolTipText = prompt;
            ShowReason();

            if (ReasonEditor.Text.Length == 0)
            {
                ReasonEditor.Focus();
                ToolTipManager.ShowToolTip(ReasonEditor);
            }
        }

        /// <summary>
        /// Hides the status, reason label and log areas. If the date is today, it also shows the
        /// Sign In box and checks it in advance.
        /// </summary>
        public void NewAppt()
        {
            StatusPanel.Visible = false;
            ReasonLabel.Visible = false;
            LogLabel.Visible = false;
            LogGrid.Visible = false;

            if (DateEditor.Value != null)
                if (DateEditor.DateTime.Date == DateTime.Now.Date)
                {
                    SignInEditor.Visible = true;
                    SignInEditor.Checked = true;
                }
        }

        /// <summary>
        /// Control.Visible reads false while a parent panel is hidden, so a hidden reason panel
        /// leaves Reason.Description unchanged.
        /// </summary>
        private void StartSave()
        {
            if (this.ReasonEditor.Visible)
            {
                this.reason.Description = this.ReasonEditor.Text;                
            }

            // The save stops here with a message, and OnSave is not raised.
            if (this.VisitCodeID == 0)
            {
                Methods.DisplayMsg("Please select a Visit Type.", "Save Appointment", true);
                return;
            }                

            this.OnSave(this, EventArgs.Empty);
        }

        private void ShowReason()
        {
            ReasonPanel.Visible = true;
        }

        private void HideReason()
        {
            ReasonPanel.Visible = false;
        }

        private void StatusOptionSet_ValueChanged(object sender, ZendeTor.ValueEventArgs e)
        {
            // The event carries the newly selected status ID, or 0 when nothing is selected.
            OnApptStatusChange?.Invoke(this, new IdEventArgs(ApptStatusID));
        }

        private void DateEditor_ValueChanged(object sender, EventArgs e)
        {
            // A cleared date hides the box, and so does any date other than today.
            SignInEditor.Visible = (DateEditor.Value != null && DateEditor.DateTime.Date == DateTime.Now.Date);
        }

        private void VisitCodeCombo_ValueChanged(object sender, EventArgs e)
        {
            // While Loading is true, visit code changes raise no event.
            if (Loading) return;
            OnVisitCodeChanged?.Invoke(this, EventArgs.Empty);
        }

        private void DoctorCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Sets up the dropdown's grid so the doctor rows show Code and Name, then sizes the
            // combo.
            Ultra.HideGridCols(e.Layout, 0);
            Ultra.ShowGridCols(e.Layout, new String[] { "Code", "Name" });
            Ultra.SizeCombo(this.DoctorCombo, false);
        }

        private void VisitCodeCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.HideGridCols(e.Layout, 0);
            Ultra.ShowGridCols(e.Layout, new String[] { "Code", "Description" });
            Ultra.SizeCombo(this.VisitCodeCombo, false);
        }

        private void LogGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Orders the log columns as date, user, then description, and relabels their headers.
            UltraGridBand row_layout = e.Layout.Bands[0];
            row_layout.Columns["EntryDate"].Header.VisiblePosition = 0;
            row_layout.Columns["User"].Header.VisiblePosition = 1;
            row_layout.Columns["LogDesc"].Header.VisiblePosition = 2;

            Ultra.SetColHeader(row_layout.Columns["EntryDate"], "Date-Time");
            row_layout.Columns["EntryDate"].Style = ColumnStyle.DateTime;
            Ultra.SetColHeader(row_layout.Columns["LogDesc"], "");

            Ultra.SetColHeader(row_layout.Columns["User"], "By");

            Ultra.AllowGridMultiLine(LogGrid, 4);
            Ultra.SizeGrid(LogGrid, Infragistics.Win.DefaultableBoolean.False, false, true, AutoFitStyle.None);

            // Disabling every cell keeps the log read-only.
            foreach (UltraGridColumn col in row_layout.Columns)
            {
                col.CellActivation = Activation.Disabled;
            }

            Ultra.SizeCols(LogGrid, "LogDesc", 3);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The wait cursor covers validation and any handler work that OnSave runs.
            this.ShowWaitCursor();
            StartSave();
            this.ShowDefaultCursor();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // OnDelete is raised only after the user answers yes.
            if (Methods.GetYesNo("Are you certain you would like to delete this appointment?", "Delete Appointment", false))
            {
                this.OnDelete?.Invoke(this, EventArgs.Empty);
            }

            this.ShowDefaultCursor();
        }

        #region Windows Designer Code
        /// <summary>
        /// Disposes the components container, which holds the peek popup and the tooltip manager.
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
        /// Builds the layout: a left panel holds top-docked sections with the log filling the rest,
        /// and the status and reason panel sits to the right. The minutes editor starts at a range
        /// of 5 to 75 in steps of 5, and the Minutes setter can widen that range.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            var appearance16 = new Infragistics.Win.Appearance();
            ReasonLabel = new UltraLabel();
            PatientLabel = new UltraLabel();
            ReasonEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            PatientNameLabel = new UltraLabel();
            ultraLabel4 = new UltraLabel();
            DateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            TimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraLabel5 = new UltraLabel();
            NotesBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel6 = new UltraLabel();
            ultraLabel8 = new UltraLabel();
            MinutesEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ultraLabel2 = new UltraLabel();
            VisitCodeCombo = new UltraCombo();
            DoctorCombo = new UltraCombo();
            ultraLabel3 = new UltraLabel();
            LogLabel = new UltraLabel();
            LogGrid = new UltraGrid();
            SaveButton = new UltraButton();
            DeleteButton = new UltraButton();
            SignInEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            PeekPopup = new UltraPeekPopup(components);
            ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            StatusPanel = new System.Windows.Forms.Panel();
            ReasonPanel = new System.Windows.Forms.Panel();
            StatusOptionSet = new Modules.Common.CheckBoxOptionSet();
            LogPanel = new System.Windows.Forms.Panel();
            SavePanel = new System.Windows.Forms.Panel();
            SaveFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            LeftPanel = new System.Windows.Forms.Panel();
            SignInPanel = new System.Windows.Forms.Panel();
            NotePanel = new System.Windows.Forms.Panel();
            CasePanel = new System.Windows.Forms.Panel();
            CaseOptionSet = new Modules.Common.CheckBoxOptionSet();
            TopLeftPanel = new System.Windows.Forms.Panel();

            ((System.ComponentModel.ISupportInitialize)(ReasonEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NotesBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MinutesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(VisitCodeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DoctorCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LogGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SignInEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PeekPopup)).BeginInit();
            StatusPanel.SuspendLayout();
            ReasonPanel.SuspendLayout();
            LogPanel.SuspendLayout();
            SavePanel.SuspendLayout();
            SaveFlowPanel.SuspendLayout();
            LeftPanel.SuspendLayout();
            SignInPanel.SuspendLayout();
            NotePanel.SuspendLayout();
            CasePanel.SuspendLayout();
            TopLeftPanel.SuspendLayout();
            SuspendLayout();
            //
            // ReasonLabel
            //
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            ReasonLabel.Appearance = appearance1;
            ReasonLabel.AutoSize = true;
            ReasonLabel.Location = new System.Drawing.Point(11, 11);
            ReasonLabel.Name = "ReasonLabel";
            ReasonLabel.Size = new System.Drawing.Size(59, 19);
            ReasonLabel.TabIndex = 18;
            ReasonLabel.Text = "Reason";

            //
            // PatientLabel
            //
            PatientLabel.AutoSize = true;
            PatientLabel.Location = new System.Drawing.Point(14, 15);
            PatientLabel.Name = "PatientLabel";
            PatientLabel.Size = new System.Drawing.Size(54, 19);
            PatientLabel.TabIndex = 0;
            PatientLabel.Text = "Patient";

            //
            // ReasonEditor
            //
            ReasonEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ReasonEditor.Location = new System.Drawing.Point(76, 7);
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Size = new System.Drawing.Size(314, 26);
            this.ReasonEditor.TabIndex = 0;

            //
            // PatientNameLabel
            //
            appearance2.FontData.BoldAsString = "True";
            PatientNameLabel.Appearance = appearance2;
            PatientNameLabel.AutoSize = true;
            PatientNameLabel.Location = new System.Drawing.Point(111, 15);
            PatientNameLabel.Name = "PatientNameLabel";
            PatientNameLabel.Size = new System.Drawing.Size(114, 19);
            PatientNameLabel.TabIndex = 9;
            PatientNameLabel.Text = "[Patient Name]";

            //
            // ultraLabel4
            //
            ultraLabel4.AutoSize = true;
            ultraLabel4.Location = new System.Drawing.Point(14, 46);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(91, 19);
            ultraLabel4.TabIndex = 7;
            ultraLabel4.Text = "Date && Time";

            //
            // DateEditor
            //
            DateEditor.DateTime = new DateTime(2018, 4, 13, 0, 0, 0, 0);
            this.DateEditor.Location = new System.Drawing.Point(112, 42);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.Size = new System.Drawing.Size(113, 26);
            this.DateEditor.TabIndex = 0;
            DateEditor.Value = new DateTime(2018, 4, 13, 0, 0, 0, 0);
            this.DateEditor.ValueChanged += new System.EventHandler(this.DateEditor_ValueChanged);

            //
            // TimeEditor 
            //
            TimeEditor.DateTime = new DateTime(2018, 4, 13, 0, 0, 0, 0);
            TimeEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.TimeEditor.Location = new System.Drawing.Point(231, 42);
            TimeEditor.MaskInput = "{time}";
            this.TimeEditor.Name = "TimeEditor";
            this.TimeEditor.Size = new System.Drawing.Size(113, 26);
            TimeEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement1.Minutes = 5;
            TimeEditor.SpinIncrement = dateTimeIncrement1;
            this.TimeEditor.TabIndex = 1;
            TimeEditor.Value = new DateTime(2018, 4, 13, 0, 0, 0, 0);

            //
            // ultraLabel5
            //
            ultraLabel5.AutoSize = true;
            ultraLabel5.Location = new System.Drawing.Point(14, 12);
            ultraLabel5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(38, 19);
            ultraLabel5.TabIndex = 8;
            ultraLabel5.Text = "Note";

            //
            // NotesBox
            //
            this.NotesBox.Location = new System.Drawing.Point(112, 9);
            NotesBox.MaxLength = 1000;
            NotesBox.Multiline = true;
            this.NotesBox.Name = "NotesBox";
            this.NotesBox.Size = new System.Drawing.Size(433, 56);
            NotesBox.StyleSetName = "Normal";
            this.NotesBox.TabIndex = 6;

            //
            // ultraLabel6
            //
            ultraLabel6.AutoSize = true;
            ultraLabel6.Location = new System.Drawing.Point(14, 12);
            ultraLabel6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(42, 19);
            ultraLabel6.TabIndex = 14;
            ultraLabel6.Text = "Case";

            //
            // ultraLabel8
            //
            ultraLabel8.AutoSize = true;
            ultraLabel8.Location = new System.Drawing.Point(14, 77);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new System.Drawing.Size(53, 19);
            ultraLabel8.TabIndex = 12;
            ultraLabel8.Text = "Length";

            //
            // MinutesEditor
            //
            this.MinutesEditor.Location = new System.Drawing.Point(112, 74);
            MinutesEditor.MaskInput = "nnnn";
            MinutesEditor.MaxValue = 75;
            MinutesEditor.MinValue = 5;
            this.MinutesEditor.Name = "MinutesEditor";
            MinutesEditor.PromptChar = ' ';
            this.MinutesEditor.Size = new System.Drawing.Size(74, 26);
            MinutesEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            MinutesEditor.SpinIncrement = 5;
            MinutesEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Continue;
            this.MinutesEditor.TabIndex = 2;

            //
            // ultraLabel2
            //
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new System.Drawing.Point(14, 110);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(63, 19);
            ultraLabel2.TabIndex = 5;
            ultraLabel2.Text = "Provider";

            //
            // VisitCodeCombo
            //
            VisitCodeCombo.DropDownStyle = UltraComboStyle.DropDownList;
            this.VisitCodeCombo.Location = new System.Drawing.Point(112, 139);
            this.VisitCodeCombo.Name = "VisitCodeCombo";
            this.VisitCodeCombo.Size = new System.Drawing.Size(272, 27);
            this.VisitCodeCombo.TabIndex = 4;
            this.VisitCodeCombo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.VisitCodeCombo_InitializeLayout);
            this.VisitCodeCombo.ValueChanged += new System.EventHandler(this.VisitCodeCombo_ValueChanged);

            //
            // DoctorCombo
            //
            DoctorCombo.DropDownStyle = UltraComboStyle.DropDownList;
            this.DoctorCombo.Location = new System.Drawing.Point(112, 106);
            this.DoctorCombo.Name = "DoctorCombo";
            this.DoctorCombo.Size = new System.Drawing.Size(272, 27);
            this.DoctorCombo.TabIndex = 3;
            this.DoctorCombo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DoctorCombo_InitializeLayout);

            //
            // ultraLabel3
            //
            ultraLabel3.AutoSize = true;
            ultraLabel3.Location = new System.Drawing.Point(14, 143);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(76, 19);
            ultraLabel3.TabIndex = 6;
            ultraLabel3.Text = "Visit Code";

            //
            // LogLabel
            //
            LogLabel.AutoSize = true;
            LogLabel.Location = new System.Drawing.Point(14, 5);
            LogLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            LogLabel.Name = "LogLabel";
            LogLabel.Size = new System.Drawing.Size(31, 19);
            LogLabel.TabIndex = 16;
            LogLabel.Text = "Log";

            //
            // LogGrid
            //
            LogGrid.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
             | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right);
            appearance16.FontData.BoldAsString = "True";
            appearance16.TextHAlignAsString = "Left";
            this.LogGrid.DisplayLayout.CaptionAppearance = appearance16;
            this.LogGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LogGrid.Location = new System.Drawing.Point(58, 5);
            this.LogGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LogGrid.Name = "LogGrid";
            this.LogGrid.Size = new System.Drawing.Size(490, 137);
            this.LogGrid.StyleSetName = "GridLog";
            this.LogGrid.TabIndex = 9;
            this.LogGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LogGrid_InitializeLayout);

            //
            // SaveButton
            //
            this.SaveButton.Location = new System.Drawing.Point(84, 5);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);

            //
            // DeleteButton
            //
            this.DeleteButton.Location = new System.Drawing.Point(3, 5);
            this.DeleteButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 29);
            this.DeleteButton.TabIndex = 1;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);

            //
            // SignInEditor
            //
            SignInEditor.AutoSize = true;
            this.SignInEditor.Location = new System.Drawing.Point(112, 6);
            this.SignInEditor.Name = "SignInEditor";
            this.SignInEditor.Size = new System.Drawing.Size(71, 22);
            this.SignInEditor.TabIndex = 7;
            this.SignInEditor.Text = "Sign In";

            //
            // PeekPopup
            //
            PeekPopup.Caption = null;

            //
            // ToolTipManager
            //
            ToolTipManager.ContainingControl = this;

            //
            // StatusPanel
            //
            StatusPanel.Controls.Add(ReasonPanel);
            StatusPanel.Controls.Add(StatusOptionSet);
            StatusPanel.Location = new System.Drawing.Point(557, 8);
            StatusPanel.Name = "StatusPanel";
            StatusPanel.Size = new System.Drawing.Size(399, 237);
            StatusPanel.TabIndex = 22;

            //
            // ReasonPanel
            //
            ReasonPanel.Controls.Add(ReasonEditor);
            ReasonPanel.Controls.Add(ReasonLabel);
            ReasonPanel.Location = new System.Drawing.Point(0, 186);
            ReasonPanel.Name = "ReasonPanel";
            ReasonPanel.Size = new System.Drawing.Size(399, 44);
            ReasonPanel.TabIndex = 0;
            ReasonPanel.Visible = false;

            //
            // StatusOptionSet
            //
            StatusOptionSet.AllowMultiSelect = false;
            StatusOptionSet.AutoSize = true;
            StatusOptionSet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StatusOptionSet.Code = null;
            StatusOptionSet.Location = new System.Drawing.Point(11, 10);
            StatusOptionSet.Name = "StatusOptionSet";
            StatusOptionSet.Size = new System.Drawing.Size(76, 30);
            StatusOptionSet.TabIndex = 21;
            StatusOptionSet.Value = "";
            StatusOptionSet.Vertical = true;
            StatusOptionSet.ValueChanged += new EventHandler<ZendeTor.ValueEventArgs>(StatusOptionSet_ValueChanged);

            //
            // LogPanel
            //
            LogPanel.Controls.Add(LogLabel);
            LogPanel.Controls.Add(LogGrid);
            LogPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            LogPanel.Location = new System.Drawing.Point(0, 365);
            LogPanel.Name = "LogPanel";
            LogPanel.Size = new System.Drawing.Size(551, 146);
            LogPanel.TabIndex = 23;

            //
            // SavePanel
            //
            SavePanel.Controls.Add(SaveFlowPanel);
            SavePanel.Dock = System.Windows.Forms.DockStyle.Top;
            SavePanel.Location = new System.Drawing.Point(0, 320);
            SavePanel.Name = "SavePanel";
            SavePanel.Size = new System.Drawing.Size(551, 45);
            SavePanel.TabIndex = 24;

            //
            // SaveFlowPanel
            //
            SaveFlowPanel.Controls.Add(DeleteButton);
            SaveFlowPanel.Controls.Add(SaveButton);
            SaveFlowPanel.Location = new System.Drawing.Point(112, 3);
            SaveFlowPanel.Name = "SaveFlowPanel";
            SaveFlowPanel.Size = new System.Drawing.Size(200, 36);
            SaveFlowPanel.TabIndex = 2;

            //
            // LeftPanel
            //
            LeftPanel.Controls.Add(LogPanel);
            LeftPanel.Controls.Add(SavePanel);
            LeftPanel.Controls.Add(SignInPanel);
            LeftPanel.Controls.Add(NotePanel);
            LeftPanel.Controls.Add(CasePanel);
            LeftPanel.Controls.Add(TopLeftPanel);
            LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            LeftPanel.Location = new System.Drawing.Point(0, 0);
            LeftPanel.Name = "LeftPanel";
            LeftPanel.Size = new System.Drawing.Size(551, 511);
            LeftPanel.TabIndex = 25;

            //
            // SignInPanel
            //
            SignInPanel.Controls.Add(SignInEditor);
            SignInPanel.Dock = System.Windows.Forms.DockStyle.Top;
            SignInPanel.Location = new System.Drawing.Point(0, 284);
            SignInPanel.Name = "SignInPanel";
            SignInPanel.Size = new System.Drawing.Size(551, 36);
            SignInPanel.TabIndex = 3;

            //
            // NotePanel
            //
            NotePanel.Controls.Add(NotesBox);
            NotePanel.Controls.Add(ultraLabel5);
            NotePanel.Dock = System.Windows.Forms.DockStyle.Top;
            NotePanel.Location = new System.Drawing.Point(0, 214);
            NotePanel.Name = "NotePanel";
            NotePanel.Size = new System.Drawing.Size(551, 70);
            NotePanel.TabIndex = 2;

            //
            // CasePanel
            //
            CasePanel.AutoSize = true;
            CasePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CasePanel.Controls.Add(CaseOptionSet);
            CasePanel.Controls.Add(ultraLabel6);
            CasePanel.Dock = System.Windows.Forms.DockStyle.Top;
            CasePanel.Location = new System.Drawing.Point(0, 173);
            CasePanel.Name = "CasePanel";
            CasePanel.Size = new System.Drawing.Size(551, 41);
            CasePanel.TabIndex = 1;

            //
            // CaseOptionSet
            //
            CaseOptionSet.AllowMultiSelect = false;
            CaseOptionSet.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
             | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right);
            CaseOptionSet.AutoSize = true;
            CaseOptionSet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CaseOptionSet.Code = null;
            CaseOptionSet.Location = new System.Drawing.Point(110, 6);
            CaseOptionSet.Name = "CaseOptionSet";
            CaseOptionSet.Size = new System.Drawing.Size(76, 30);
            CaseOptionSet.TabIndex = 21;
            CaseOptionSet.Value = "";
            CaseOptionSet.Vertical = true;

            //
            // TopLeftPanel
            //
            TopLeftPanel.Controls.Add(ultraLabel4);
            TopLeftPanel.Controls.Add(DateEditor);
            TopLeftPanel.Controls.Add(TimeEditor);
            TopLeftPanel.Controls.Add(PatientLabel);
            TopLeftPanel.Controls.Add(VisitCodeCombo);
            TopLeftPanel.Controls.Add(ultraLabel3);
            TopLeftPanel.Controls.Add(ultraLabel2);
            TopLeftPanel.Controls.Add(ultraLabel8);
            TopLeftPanel.Controls.Add(PatientNameLabel);
            TopLeftPanel.Controls.Add(DoctorCombo);
            TopLeftPanel.Controls.Add(MinutesEditor);
            TopLeftPanel.Dock = System.Windows.Forms.DockStyle.Top;
            TopLeftPanel.Location = new System.Drawing.Point(0, 0);
            TopLeftPanel.Name = "TopLeftPanel";
            TopLeftPanel.Size = new System.Drawing.Size(551, 173);
            TopLeftPanel.TabIndex = 0;

            //
            // AppointmentView
            //
            AutoSize = true;
            Controls.Add(StatusPanel);
            Controls.Add(LeftPanel);
            Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MinimumSize = new System.Drawing.Size(555, 511);
            Name = "AppointmentView";
            Size = new System.Drawing.Size(959, 511);
            ((System.ComponentModel.ISupportInitialize)(ReasonEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NotesBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MinutesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(VisitCodeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DoctorCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LogGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SignInEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PeekPopup)).EndInit();
            StatusPanel.ResumeLayout(false);
            StatusPanel.PerformLayout();
            ReasonPanel.ResumeLayout(false);
            ReasonPanel.PerformLayout();
            LogPanel.ResumeLayout(false);
            LogPanel.PerformLayout();
            SavePanel.ResumeLayout(false);
            SaveFlowPanel.ResumeLayout(false);
            LeftPanel.ResumeLayout(false);
            LeftPanel.PerformLayout();
            SignInPanel.ResumeLayout(false);
            SignInPanel.PerformLayout();
            NotePanel.ResumeLayout(false);
            NotePanel.PerformLayout();
            CasePanel.ResumeLayout(false);
            CasePanel.PerformLayout();
            TopLeftPanel.ResumeLayout(false);
            TopLeftPanel.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Owns the components that are created with the container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinGrid.UltraCombo VisitCodeCombo;
        private Infragistics.Win.Misc.UltraLabel PatientNameLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesBox;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo DoctorCombo;
        private Infragistics.Win.Misc.UltraLabel PatientLabel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor MinutesEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor TimeEditor;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        private UltraLabel ReasonLabel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ReasonEditor;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private UltraButton DeleteButton;
        private UltraLabel LogLabel;
        private UltraGrid LogGrid;
        private UltraLabel ultraLabel6;
        private Common.CheckBoxOptionSet StatusOptionSet;
        private Common.CheckBoxOptionSet CaseOptionSet;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SignInEditor;
        private System.Windows.Forms.Panel LeftPanel;
        private System.Windows.Forms.Panel SignInPanel;
        private System.Windows.Forms.Panel SavePanel;
        private System.Windows.Forms.Panel NotePanel;
        private System.Windows.Forms.Panel LogPanel;
        private System.Windows.Forms.Panel CasePanel;
        private System.Windows.Forms.Panel TopLeftPanel;
        private System.Windows.Forms.Panel StatusPanel;
        private System.Windows.Forms.Panel ReasonPanel;
        private System.Windows.Forms.FlowLayoutPanel SaveFlowPanel;
        #endregion

    }

}
