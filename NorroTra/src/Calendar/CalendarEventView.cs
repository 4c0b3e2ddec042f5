/*
 * A WinForms user control for editing one calendar event: subject, start and end date and time, an
 * all-day flag, a description and a public flag. The host places the control on a form and then
 * calls Initialize, which fills every editor while Loading is true. From then on, the From and To
 * time handlers keep the end after the start by moving the other side by Diff minutes, and
 * AutoUpdate stops their own writes from triggering each other. Toolbar clicks raise OnSaveEvent
 * or OnDeleteEvent, and closing the host form raises OnFinished, so storage is left to whoever
 * handles those events.
 */
namespace NorroTra.Modules.Calendar {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZendeTor;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinEditors;
    using CydeVo;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using System.Data;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    public class CalendarEventView : UserControl {

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Builds the designer controls, then adds the three fixed toolbar tools. Their keys
        /// "save", "save_close" and "cancel" must match the cases in TbmMain_ToolClick, or the
        /// buttons do nothing.
        /// </summary>
        public CalendarEventView() {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
            this.TbmMain.FormatToolbarManager(5);
            this.TbmMain.AddButtonTool("save", "Save", Methods.GetAppImage(Images.Img.save_sm));
            this.TbmMain.AddButtonTool("save_close", "Save && Close", Methods.GetAppImage(Images.Img.save_close));
            this.TbmMain.AddButtonTool("cancel", "&Cancel", Methods.GetAppImage("cancel"));

            // Stays true until Initialize finishes, so the value-changed handlers ignore the
            // values written while the controls are filled.
            this.Loading = true;
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (!(components == null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel lblSubject;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboTimeTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datTo;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubject;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPublic;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datFrom;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboTimeFrom;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDayEvent;

        #endregion

        public event System.EventHandler OnFinished;
        /// <summary>
        /// Raised by Save with the current editor values, including CalendarID, so a handler can
        /// tell a new event from a stored one.
        /// </summary>
        public event System.EventHandler<CalendarEventArgs> OnSaveEvent;
        /// <summary>
        /// Carries only CalendarID, and is raised only after the user confirms deletion.
        /// </summary>
        public event System.EventHandler<IntEventArgs> OnDeleteEvent;

        /// <summary>
        /// The steps run in a set order. Each time combo gets its list before its value. SetMinDiff
        /// runs only after both combos hold their values, so Diff matches the range passed in: a
        /// start of 09:00 and an end of 10:30 give Diff = 90.
        /// </summary>
        public void Initialize(int ID, string Subject, DateTime StartDateTime, DateTime EndDateTime, bool AllDayEvent, string Description, bool isPublic) {
            // ParentForm is used here, so the control must already be on its form when this is
            // called.
            this.ParentForm.FormClosing += this.ParentForm_FormClosing;

            // Only a stored event, one with an ID above zero, gets a Delete button.
            if (ID > 0) { this.TbmMain.AddButtonTool("delete", "Delete", Methods.GetAppImage(Images.Img.Delete)); }

            this.CalendarID = ID;
            this.txtSubject.Text = Subject;
            this.datFrom.DateTime = StartDateTime;
            this.datTo.DateTime = EndDateTime;

            // The caption follows the same ID rule as the Delete button.
            if (this.CalendarID > 0) { this.Text = $"Event: {Subject}"; } else { this.Text = "New Event"; }

            // Each list covers the day of its own date, so the From and To lists can differ when
            // the event spans two days.
            var FromDt = this.GetTimeDt(StartDateTime);
            var ToDt = this.GetTimeDt(EndDateTime);

            this.cboTimeFrom.DataSource = FromDt;
            this.cboTimeFrom.Value = StartDateTime;

            this.cboTimeTo.DataSource = ToDt;
            this.cboTimeTo.Value = EndDateTime;

            this.SetMinDiff();

            this.chkAllDayEvent.Checked = AllDayEvent;
            // Called directly because AllDayEvent_CheckedChanged returns while Loading is still
            // true.
            this.AllDayEventHandler();
            this.txtDescription.Text = Description;
            // Loading is cleared only after every editor, including the description and public
            // flag, has been written.
            this.chkPublic.Checked = isPublic;

            this.Loading = false;

        }

        /// <summary>
        /// Zero or less marks a new event. The value is passed unchanged to both the save and the
        /// delete event arguments.
        /// </summary>
        public int CalendarID { get; set; }

        /// <summary>
        /// Raised on every close, whether from Cancel, Save &amp;&amp; Close or the window's own
        /// close box.
        /// </summary>
        private void ParentForm_FormClosing(object sender, EventArgs e) {
            OnFinished?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Read by the value-changed handlers. Only Initialize clears it.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Signed gap in minutes from the From time to the To time, rewritten by SetMinDiff after
        /// each time change. The automatic corrections use it to keep the event's length.
        /// </summary>
        private Int32 Diff { get; set; }
        /// <summary>
        /// True only while a handler writes the opposite side's editors. It is cleared straight
        /// afterwards in the same handler.
        /// </summary>
        private bool AutoUpdate { get; set; }

        public void Close() {
            // Closing the host form raises FormClosing, which in turn raises OnFinished.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Returns a one-column table named "Time" that serves as the combo's list. The time of day
        /// in aDate is dropped, so the rows always start at 00:00 of that day.
        /// </summary>
        private DataTable GetTimeDt(DateTime aDate) {
            var returnDt = new DataTable();
            returnDt.Columns.Add("Time", typeof(DateTime));

            aDate = aDate.Date;

            while (true) {
                returnDt.Rows.Add(aDate);

                // The check comes before the step so that 23:55 is the last row and the list never
                // reaches the next day: 24 × 12 = 288 rows, starting at midnight of aDate's day.
                if (aDate.TimeOfDay >= new TimeSpan(23, 55, 0)) { break; }

                aDate = aDate.AddMinutes(5);
            }

            return returnDt;
        }

        /// <summary>
        /// With From 09:00 and To 10:30 the gap is 90. If the To time is earlier in the day than
        /// the From time, as in a span from 22:00 to 01:00 the next day, the result is negative
        /// (-1260).
        /// </summary>
        private void SetMinDiff() {
            TimeSpan span;
            // Both times get the same first argument, so Diff is the gap in minutes between the
            // two time combos and the date pickers play no part in it.
            span = (Extensions.Tcd(DateTime.Now.Date, Convert.ToDateTime(cboTimeTo.Value)) - Extensions.Tcd(DateTime.Now.Date, Convert.ToDateTime(cboTimeFrom.Value)));
            this.Diff = Convert.ToInt32(span.TotalMinutes);
        }

        /// <summary>
        /// Only the combos' Enabled state changes. The times they hold stay in place and are still
        /// sent by Save.
        /// </summary>
        private void AllDayEventHandler() {
            if (this.chkAllDayEvent.Checked) {
                this.cboTimeFrom.Enabled = false;
                this.cboTimeTo.Enabled = false;
            } else {
                this.cboTimeFrom.Enabled = true;
                this.cboTimeTo.Enabled = true;
            }
        }

        /// <summary>
        /// Returns false when the range check fails or when a save handler throws. The exception is
        /// swallowed without a message. Returns true when the event was raised, or when there are
        /// no subscribers. TbmMain_ToolClick closes the form only on true.
        /// </summary>
        private bool Save() {
            // Equal start and end pass. Only a start later than the end is rejected.
            if (Extensions.Tcd(datFrom.DateTime, Convert.ToDateTime(this.cboTimeFrom.Value)) > Extensions.Tcd(this.datTo.DateTime, Convert.ToDateTime(this.cboTimeTo.Value))) { Methods.DisplayMsg("From date & time cannot be later than To date & time.", "Calendar Event"); return false; }
            try {
                // The dates and times are combined the same way as in the check above. The
                // description is trimmed but the subject is sent as typed.
                this.OnSaveEvent?.Invoke(this, new CalendarEventArgs(this.CalendarID,
                                                                     this.txtSubject.Text,
                                                                     Extensions.Tcd(this.datFrom.DateTime, Convert.ToDateTime(this.cboTimeFrom.Value)),
                                                                     Extensions.Tcd(this.datTo.DateTime, Convert.ToDateTime(this.cboTimeTo.Value)),
                                                                     this.chkAllDayEvent.Checked,
                                                                     this.txtDescription.Text.Trim(),
                                                                     this.chkPublic.Checked));
                return true;
            } catch {
                return false;
            }
        }

        private void AllDayEvent_CheckedChanged(System.Object sender, System.EventArgs e) {
            if (this.Loading) { return; }
            AllDayEventHandler();
        }

        private void TimeFrom_ValueChanged(System.Object sender, System.EventArgs e) {
            if (this.Loading) { return; }   // Ignore changes during loading
            if (this.AutoUpdate) { return; }    // Ignore automatic post update changes
            try {
                DateTime dDateTime = Extensions.Tcd(datFrom.DateTime, Convert.ToDateTime(this.cboTimeFrom.Value));
                DateTime dTime = Extensions.Tcd(datTo.DateTime, Convert.ToDateTime(this.cboTimeTo.Value));

                // Equal values also trigger the shift. If Diff is 0, the correction sets To back
                // to the same instant as From.
                if (dTime <= dDateTime) {
                    // When To lands at or before From, To moves forward to keep the last gap of
                    // Diff minutes. For example, with From 09:00, To 10:00 and Diff 60, picking
                    // From 10:30 gives To 11:30. From 23:30 gives 00:30 on the next day, which is
                    // why datTo is also set.
                    dTime = dDateTime.AddMinutes(this.Diff);
                    // Setting AutoUpdate before writing datTo and cboTimeTo makes their
                    // ValueChanged handlers return at once, so this correction does not set off
                    // the reverse correction or recompute Diff halfway through.
                    AutoUpdate = true;
                    this.datTo.DateTime = dTime.Date;
                    this.cboTimeTo.Value = dTime;
                }
            } catch {
            }
            // Cleared after the try block so that a failed conversion still leaves the handlers
            // enabled.
            AutoUpdate = false;
            // Recomputing after the correction lets the next change use the latest gap. After a
            // shift that gap is the old Diff again.
            this.SetMinDiff();
        }

        /// <summary>
        /// Same flow as TimeFrom_ValueChanged with the roles of From and To swapped. For example,
        /// with From 09:00, To 10:00 and Diff 60, picking To 08:30 gives From 07:30.
        /// </summary>
        private void TimeTo_ValueChanged(System.Object sender, System.EventArgs e) {
            if (this.Loading) { return; }   // Ignore changes during loading
            if (this.AutoUpdate) { return; }    // Ignore automatic post update changes
            try {
                DateTime dDateTime = Extensions.Tcd(datFrom.DateTime, Convert.ToDateTime(this.cboTimeFrom.Value));
                DateTime dTime = Extensions.Tcd(datTo.DateTime, Convert.ToDateTime(this.cboTimeTo.Value));

                if (dTime <= dDateTime) {
                    // Mirror of the From case: From moves back by Diff minutes, and datFrom
                    // follows when the result falls on the day before.
                    dDateTime = dTime.AddMinutes(-(this.Diff));
                    AutoUpdate = true;
                    this.datFrom.DateTime = dDateTime.Date;
                    this.cboTimeFrom.Value = dDateTime;
                }
            } catch {
            }
            AutoUpdate = false;
            this.SetMinDiff();
        }

        /// <summary>
        /// Shared by both date pickers. It has no Loading check, so it also runs while Initialize
        /// writes datFrom and datTo, before the combos hold their new values. The call at the end
        /// of Initialize then sets Diff again.
        /// </summary>
        private void DateEditor_ValueChanged(System.Object sender, System.EventArgs e) {
            if (this.AutoUpdate) { return; }
            this.SetMinDiff();
        }

        /// <summary>
        /// Shared by both time combos. Band 0, column 0 is the "Time" column built by GetTimeDt.
        /// </summary>
        private void TimeEditor_InitializeLayout(System.Object sender, InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].Columns[0].Style = ColumnStyle.TimeWithSpin;
            Ultra.SizeCombo((UltraCombo)sender);
        }

        /// <summary>
        /// The wait cursor stays on for the whole action, including the confirmation prompt for
        /// delete.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e) {
            this.ShowWaitCursor();
            switch (e.Tool.Key) {
                case "save": {
                        // The result is ignored here, so the form stays open whether or not the
                        // save succeeded.
                        this.Save();
                        break;
                    }

                case "save_close": {
                        // Close goes through the host form, so OnFinished follows a successful
                        // save.
                        if (this.Save()) { this.Close(); }
                        break;
                    }

                case "cancel": {
                        this.Close();
                        break;
                    }

                case "delete": {
                        // Delete raises the event only after the user confirms, and it does not
                        // close the form.
                        if (Methods.GetYesNo("Are you sure you want to delete this event?", "Calendar Event")) { OnDeleteEvent?.Invoke(this, new IntEventArgs(this.CalendarID)); }
                        break;
                    }
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Designer-built layout. This is where the ToolClick, ValueChanged, CheckedChanged and
        /// InitializeLayout handlers are attached. The fixed dates set on the pickers here are
        /// replaced by Initialize.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            var _tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            var _Appearance12 = new Infragistics.Win.Appearance();
            var _Appearance13 = new Infragistics.Win.Appearance();
            var _Appearance14 = new Infragistics.Win.Appearance();
            var _Appearance15 = new Infragistics.Win.Appearance();
            var _Appearance16 = new Infragistics.Win.Appearance();
            var _Appearance17 = new Infragistics.Win.Appearance();
            var _Appearance18 = new Infragistics.Win.Appearance();
            var _Appearance19 = new Infragistics.Win.Appearance();
            var _Appearance20 = new Infragistics.Win.Appearance();
            var _Appearance21 = new Infragistics.Win.Appearance();
            var _Appearance22 = new Infragistics.Win.Appearance();
            var _Appearance23 = new Infragistics.Win.Appearance();
            var _Appearance24 = new Infragistics.Win.Appearance();
            var _Appearance25 = new Infragistics.Win.Appearance();
            var _Appearance26 = new Infragistics.Win.Appearance();
            var _Appearance27 = new Infragistics.Win.Appearance();
            var _Appearance28 = new Infragistics.Win.Appearance();
            var _Appearance29 = new Infragistics.Win.Appearance();
            var _Appearance30 = new Infragistics.Win.Appearance();
            var _Appearance31 = new Infragistics.Win.Appearance();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblSubject = new Infragistics.Win.Misc.UltraLabel();
            this.cboTimeTo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.datTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.datFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cboTimeFrom = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.chkAllDayEvent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTimeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPublic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTimeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDayEvent)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AlwaysInEditMode = true;
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(102, 165);
            this.txtDescription.MaxLength = 4000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.txtDescription.Size = new System.Drawing.Size(476, 264);
            this.txtDescription.TabIndex = 127;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            _tbrMain.DockedColumn = 0;
            _tbrMain.DockedRow = 0;
            _tbrMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _tbrMain});
            this.TbmMain.ToolClick += this.TbmMain_ToolClick;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(607, 23);
            this.ToolPanel.TabIndex = 132;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(607, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(607, 0);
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
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(607, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(13, 71);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(57, 19);
            this.lblSubject.TabIndex = 131;
            this.lblSubject.Text = "Subject";
            // 
            // cboTimeTo
            // 
            _Appearance12.BackColor = System.Drawing.SystemColors.Window;
            _Appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboTimeTo.DisplayLayout.Appearance = _Appearance12;
            this.cboTimeTo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboTimeTo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            _Appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _Appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            _Appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.cboTimeTo.DisplayLayout.GroupByBox.Appearance = _Appearance13;
            _Appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboTimeTo.DisplayLayout.GroupByBox.BandLabelAppearance = _Appearance14;
            this.cboTimeTo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _Appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _Appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            _Appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _Appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboTimeTo.DisplayLayout.GroupByBox.PromptAppearance = _Appearance15;
            this.cboTimeTo.DisplayLayout.MaxColScrollRegions = 1;
            this.cboTimeTo.DisplayLayout.MaxRowScrollRegions = 1;
            _Appearance16.BackColor = System.Drawing.SystemColors.Window;
            _Appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboTimeTo.DisplayLayout.Override.ActiveCellAppearance = _Appearance16;
            _Appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            _Appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboTimeTo.DisplayLayout.Override.ActiveRowAppearance = _Appearance17;
            this.cboTimeTo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboTimeTo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            _Appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.cboTimeTo.DisplayLayout.Override.CardAreaAppearance = _Appearance18;
            _Appearance19.BorderColor = System.Drawing.Color.Silver;
            _Appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboTimeTo.DisplayLayout.Override.CellAppearance = _Appearance19;
            this.cboTimeTo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cboTimeTo.DisplayLayout.Override.CellPadding = 0;
            _Appearance20.BackColor = System.Drawing.SystemColors.Control;
            _Appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _Appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _Appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.cboTimeTo.DisplayLayout.Override.GroupByRowAppearance = _Appearance20;
            _Appearance21.TextHAlignAsString = "Left";
            this.cboTimeTo.DisplayLayout.Override.HeaderAppearance = _Appearance21;
            this.cboTimeTo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboTimeTo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            _Appearance22.BackColor = System.Drawing.SystemColors.Window;
            _Appearance22.BorderColor = System.Drawing.Color.Silver;
            this.cboTimeTo.DisplayLayout.Override.RowAppearance = _Appearance22;
            this.cboTimeTo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            _Appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboTimeTo.DisplayLayout.Override.TemplateAddRowAppearance = _Appearance23;
            this.cboTimeTo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboTimeTo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboTimeTo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboTimeTo.LimitToList = true;
            this.cboTimeTo.Location = new System.Drawing.Point(218, 132);
            this.cboTimeTo.Name = "cboTimeTo";
            this.cboTimeTo.Size = new System.Drawing.Size(95, 27);
            this.cboTimeTo.TabIndex = 126;
            this.cboTimeTo.InitializeLayout += this.TimeEditor_InitializeLayout;
            this.cboTimeTo.ValueChanged += this.TimeTo_ValueChanged;
            // 
            // datTo
            // 
            this.datTo.DateTime = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.datTo.Location = new System.Drawing.Point(102, 131);
            this.datTo.MaskInput = "{date}";
            this.datTo.Name = "datTo";
            this.datTo.Size = new System.Drawing.Size(110, 26);
            this.datTo.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.BoundsAndValue;
            this.datTo.TabIndex = 125;
            this.datTo.Value = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.datTo.ValueChanged += this.DateEditor_ValueChanged;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(13, 168);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(83, 19);
            this.UltraLabel4.TabIndex = 130;
            this.UltraLabel4.Text = "Description";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(102, 67);
            this.txtSubject.MaxLength = 100;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(476, 26);
            this.txtSubject.TabIndex = 120;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(13, 105);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel1.TabIndex = 128;
            this.UltraLabel1.Text = "From";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(13, 136);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(24, 19);
            this.UltraLabel2.TabIndex = 129;
            this.UltraLabel2.Text = "To";
            // 
            // chkPublic
            // 
            this.chkPublic.AutoSize = true;
            this.chkPublic.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPublic.Location = new System.Drawing.Point(513, 103);
            this.chkPublic.Name = "chkPublic";
            this.chkPublic.Size = new System.Drawing.Size(65, 22);
            this.chkPublic.TabIndex = 124;
            this.chkPublic.Text = "Public";
            // 
            // datFrom
            // 
            this.datFrom.DateTime = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.datFrom.Location = new System.Drawing.Point(102, 99);
            this.datFrom.MaskInput = "{date}";
            this.datFrom.Name = "datFrom";
            this.datFrom.Size = new System.Drawing.Size(110, 26);
            this.datFrom.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.BoundsAndValue;
            this.datFrom.TabIndex = 121;
            this.datFrom.Value = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.datFrom.ValueChanged += this.DateEditor_ValueChanged;
            // 
            // cboTimeFrom
            // 
            _Appearance24.BackColor = System.Drawing.SystemColors.Window;
            _Appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboTimeFrom.DisplayLayout.Appearance = _Appearance24;
            this.cboTimeFrom.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboTimeFrom.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            _Appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _Appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            _Appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.cboTimeFrom.DisplayLayout.GroupByBox.Appearance = _Appearance25;
            _Appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboTimeFrom.DisplayLayout.GroupByBox.BandLabelAppearance = _Appearance26;
            this.cboTimeFrom.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _Appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _Appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            _Appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _Appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboTimeFrom.DisplayLayout.GroupByBox.PromptAppearance = _Appearance27;
            this.cboTimeFrom.DisplayLayout.MaxColScrollRegions = 1;
            this.cboTimeFrom.DisplayLayout.MaxRowScrollRegions = 1;
            _Appearance28.BackColor = System.Drawing.SystemColors.Window;
            _Appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboTimeFrom.DisplayLayout.Override.ActiveCellAppearance = _Appearance28;
            _Appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            _Appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboTimeFrom.DisplayLayout.Override.ActiveRowAppearance = _Appearance29;
            this.cboTimeFrom.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboTimeFrom.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            _Appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.cboTimeFrom.DisplayLayout.Override.CardAreaAppearance = _Appearance30;
            _Appearance31.BorderColor = System.Drawing.Color.Silver;
            _Appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboTimeFrom.DisplayLayout.Override.CellAppearance = _Appearance31;
            this.cboTimeFrom.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cboTimeFrom.DisplayLayout.Override.CellPadding = 0;
            var _Appearance1 = new Infragistics.Win.Appearance();
            _Appearance1.BackColor = System.Drawing.SystemColors.Control;
            _Appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _Appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _Appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.cboTimeFrom.DisplayLayout.Override.GroupByRowAppearance = _Appearance1;
            var _Appearance2 = new Infragistics.Win.Appearance();
            _Appearance2.TextHAlignAsString = "Left";
            this.cboTimeFrom.DisplayLayout.Override.HeaderAppearance = _Appearance2;
            this.cboTimeFrom.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboTimeFrom.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            var _Appearance3 = new Infragistics.Win.Appearance();
            _Appearance3.BackColor = System.Drawing.SystemColors.Window;
            _Appearance3.BorderColor = System.Drawing.Color.Silver;
            this.cboTimeFrom.DisplayLayout.Override.RowAppearance = _Appearance3;
            this.cboTimeFrom.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            var _Appearance4 = new Infragistics.Win.Appearance();
            _Appearance4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboTimeFrom.DisplayLayout.Override.TemplateAddRowAppearance = _Appearance4;
            this.cboTimeFrom.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboTimeFrom.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboTimeFrom.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboTimeFrom.LimitToList = true;
            this.cboTimeFrom.Location = new System.Drawing.Point(218, 99);
            this.cboTimeFrom.Name = "cboTimeFrom";
            this.cboTimeFrom.Size = new System.Drawing.Size(95, 27);
            this.cboTimeFrom.TabIndex = 122;
            this.cboTimeFrom.InitializeLayout += this.TimeEditor_InitializeLayout;
            this.cboTimeFrom.ValueChanged += this.TimeFrom_ValueChanged;
            // 
            // chkAllDayEvent
            // 
            this.chkAllDayEvent.AutoSize = true;
            this.chkAllDayEvent.Location = new System.Drawing.Point(319, 103);
            this.chkAllDayEvent.Name = "chkAllDayEvent";
            this.chkAllDayEvent.Size = new System.Drawing.Size(71, 22);
            this.chkAllDayEvent.TabIndex = 123;
            this.chkAllDayEvent.Text = "All Day";
            this.chkAllDayEvent.CheckedChanged += this.AllDayEvent_CheckedChanged;
            // 
            // CalendarEventView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8.0f, 17.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.cboTimeTo);
            this.Controls.Add(this.datTo);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.chkPublic);
            this.Controls.Add(this.datFrom);
            this.Controls.Add(this.cboTimeFrom);
            this.Controls.Add(this.chkAllDayEvent);
            this.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "CalendarEventView";
            this.Size = new System.Drawing.Size(607, 443);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTimeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPublic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTimeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDayEvent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
