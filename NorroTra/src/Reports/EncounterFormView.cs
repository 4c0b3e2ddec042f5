/*
 * Presents the options for building encounter forms and passes the user's choices to a presenter,
 * which holds the settings and builds the report. Initialize must be called after construction to
 * attach the presenter. It applies the saved settings while Loading is raised, so the handlers do
 * not send them back as updates. Setting changes go out through OnUpdateSetting, both from this
 * control's sort checkbox and tab strip and from whichever layout control sits on the shared tab
 * page. The two view buttons write a case ID and date into the presenter, disable the panel and
 * start the background worker. The worker raises OnRun, and when it finishes the report is built
 * if the presenter has data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;


namespace NorroTra.Modules.Reports
{
    /// <summary>
    /// A user control that gathers the appointment day, patient filters and form layout, then has
    /// its presenter build the encounter forms on a background worker.
    /// </summary>
    public class EncounterFormView : UserControl
    {

        /// <summary>
        /// Layout editors for the two tabs. Each is null until LoadSettings first shows its tab,
        /// then kept and reused so its event subscription is made only once.
        /// </summary>
        private EncFormSettings1 Settings1;
        private EncFormSettings2 Settings2;

        /// <summary>
        /// Set only by Initialize. Settings, LocationID, ApptDate and PatientCaseID all go through
        /// it, so they throw NullReferenceException before Initialize runs.
        /// </summary>
        public EncounterFormPresenter Presenter { get; private set; }

        #region Form Control

        public EncounterFormView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain);
            TbmMain.SetToolVisible("sched", false);

            // Stays true until Initialize finishes, so the checkbox and tab handlers do not send
            // control values back as setting changes while the saved settings are being applied.
            Loading = true;
        }

        /// <summary>
        /// Call once after construction. Everything that reads Presenter fails until this runs.
        /// </summary>
        public void Initialize(EncounterFormPresenter Presenter)
        {
            this.Presenter = Presenter;

            PatientSearchBox.ShowSearchButton();
            // SetAllButton reads CalInfo.ActiveDay, so the caption shows the current day from the
            // start. Later day changes reach it through CalInfo_AfterActiveDayChanged.
            SetAllButton();

            // This runs while Loading is still true, so SortAlphaEditor_CheckedChanged returns
            // early and does not echo the stored value back as an update.
            SortAlphaCheckBox.Checked = Presenter.Settings.EncAlpha;

            // Changing the tab here fires SelectedTabChanged, which returns early because Loading
            // is true. LoadSettings is therefore called explicitly on the next line.
            if (Settings.UseV2) { TabSettings.SelectedTab = TabSettings.Tabs["v2"]; }
            else { TabSettings.SelectedTab = TabSettings.Tabs["v1"]; }
            LoadSettings();

            // From here on, checkbox and tab changes count as user edits and are reported through
            // OnUpdateSetting.
            Loading = false;
        }

        /// <summary>
        /// Raised with a setting code and its value as a string, such as ("EncAlpha", "True").
        /// Updates from the layout controls are re-raised through this same event.
        /// </summary>
        public event EventHandler<CodeAndValueEventArgs> OnUpdateSetting;
        /// <summary>
        /// Raised on the UI thread with the search box's display text, while the wait cursor is
        /// shown.
        /// </summary>
        public event EventHandler<TextEventArgs> OnPatientSearch;
        /// <summary>
        /// Raised from bgw_DoWork, so its handlers run on the worker thread, not the UI thread.
        /// </summary>
        public event EventHandler OnRun;

        #endregion

        #region Properties

        private bool Loading { get; set; }
        /// <summary>
        /// Read through Presenter on each access, so it always returns the presenter's current
        /// settings object.
        /// </summary>
        private EncounterFormSetting Settings => Presenter.Settings;
        public int LocationID => Presenter.LocationID;
        /// <summary>
        /// Write-only. Both view buttons set it to the calendar's active day just before they start
        /// the worker.
        /// </summary>
        public DateTime ApptDate { set => Presenter.ApptDate = value; }
        /// <summary>
        /// Write-only. ViewAllButton sets it to 0, and ViewPatientButton sets it to the selected
        /// case ID.
        /// </summary>
        public int PatientCaseID { set => Presenter.PatientCaseID = value; }
        /// <summary>
        /// These values read as minutes from midnight: AM covers 1 to 719 (up to 11:59), and PM
        /// covers 720 (12:00) to 1439 (23:59). A time range takes priority over AM and PM. When no
        /// box is checked, both StartTime and EndTime are 0.
        /// </summary>
        public int StartTime => TimeRangeCheckBox.Checked 
                                    ? TimeFromEditor.DateTime.ToSaTime() 
                                    : AmCheckBox.Checked 
                                        ? 1 
                                        : PmCheckBox.Checked
                                            ?  720
                                            : 0;
        public int EndTime => TimeRangeCheckBox.Checked
                                    ? TimeToEditor.DateTime.ToSaTime()
                                    : AmCheckBox.Checked
                                        ? 719
                                        : PmCheckBox.Checked
                                            ? 1439
                                            : 0;
        /// <summary>
        /// The designer creates this box already checked.
        /// </summary>
        public bool ExcludeEncPrinted => NotPrintedCheckBox.Checked;
        /// <summary>
        /// Set from Settings.EncAlpha during Initialize, so it matches the stored sort choice until
        /// the user changes it.
        /// </summary>
        public bool OrderAlpha => SortAlphaCheckBox.Checked;

        #endregion

        #region Event Handling

        /// <summary>
        /// Rebinds the case list, clears the selected case and disables ViewPatientButton, then
        /// preselects the first row flagged isDefault. Setting Value raises ValueChanged, which
        /// enables ViewPatientButton. If no row is the default, the button stays disabled.
        /// </summary>
        public void LoadPatient(int PatientID, string Description, List<PatientCase> CaseList)
        {
            PatientSearchBox.ID = PatientID;
            PatientSearchBox.DisplayText = Description;

            CaseEditor.DataSource = CaseList;
            CaseEditor.Enabled = true;
            // Clearing after rebinding makes sure a case from the previous patient never stays
            // selected.
            CaseEditor.Value = null;
            // Disabled after Value is cleared, because clearing a non-null value can raise
            // ValueChanged, which would enable the button again.
            ViewPatientButton.Enabled = false;
            // Only the first default row is used. With an empty list or no default row, the editor
            // stays empty and the button stays disabled.
            foreach (UltraGridRow row in CaseEditor.Rows)
            {
                if (row.GBool("isDefault"))
                {
                    CaseEditor.Value = row.GId();
                    break;
                }
            }
        }

        /// <summary>
        /// OnRun handlers run on the BackgroundWorker thread. Status updates from there are
        /// marshalled to the UI thread with Invoke, which blocks the worker until the text is set.
        /// </summary>
        public void DisplayStatus(string msg)
        {
            // From the worker thread InvokeRequired is true, so the call runs this same method
            // again on the UI thread, where the else branch sets the text.
            if (this.InvokeRequired)
                this.Invoke(new DisplayStatusDelegate(DisplayStatus), msg);
            else
                StatusBar.Text = msg;
        }
        private delegate void DisplayStatusDelegate(string msg);

        /// <summary>
        /// Unlike the view buttons, this neither disables MainPanel nor sets ApptDate or
        /// PatientCaseID, so the presenter's current values are used.
        /// </summary>
        public void RunReport()
        {
            // RunWorkerAsync throws InvalidOperationException if the worker is already busy.
            bgw.RunWorkerAsync();
        }

        private void CheckTime()
        {
            // Both editors are enabled only while the range box is checked. Choosing AM, PM or
            // neither leaves them disabled.
            TimeFromEditor.Enabled = TimeToEditor.Enabled = TimeRangeCheckBox.Checked;
        }

        private void SetAllButton()
        {
            ViewAllButton.Text = "View Encounter Forms for " + CalInfo.ActiveDay.Date.NiceDate();
        }

        /// <summary>
        /// Only one layout control sits on the shared tab page at a time. Each control is created
        /// once, with its handler attached once, then reused. Initialize is called again on every
        /// switch so it reflects the current presenter settings.
        /// </summary>
        private void LoadSettings()
        {
            // Removes whichever layout control was shown. That control stays in its field for
            // reuse.
            TabControlPage.Controls.Clear();
            if (TabSettings.SelectedTab.Key == "v2")
            {
                if (Settings2 == null)
                {
                    Settings2 = new EncFormSettings2();
                    // Updates from the layout control reach outside listeners through
                    // Settings_OnUpdateSetting.
                    Settings2.OnUpdateSetting += Settings_OnUpdateSetting;
                    Settings2.Dock = DockStyle.Fill;
                }
                Settings2.Initialize(Presenter);
                TabControlPage.Controls.Add(Settings2);
            }
            else
            {
                if (Settings1 == null)
                {
                    Settings1 = new EncFormSettings1();
                    Settings1.OnUpdateSetting += Settings_OnUpdateSetting;
                    Settings1.Dock = DockStyle.Fill;
                }
                Settings1.Initialize(Presenter);
                TabControlPage.Controls.Add(Settings1);
            }
        }
        private void Settings_OnUpdateSetting(object sender, CodeAndValueEventArgs e)
        {
            // The sender becomes this view, and the event args pass through unchanged.
            OnUpdateSetting?.Invoke(this, e);
        }

        private void CalInfo_AfterActiveDayChanged(object sender, AfterActiveDayChangedEventArgs e)
        {
            SetAllButton();
        }

        private void CaseEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only Display and isDefault remain visible. The ID column, which CaseEditor uses as
            // its ValueMember, stays hidden.
            UltraGridBand band = e.Layout.Bands[0];
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "Display", "isDefault");
            Ultra.SetColHeader(band.Columns["Display"], "Case");
            Ultra.SetColHeader(band.Columns["isDefault"], "Default");

            Ultra.SizeCombo(e.Layout.Grid, true);
        }
        
        private void CaseEditor_ValueChanged(object sender, EventArgs e)
        {
            // Any value change enables the button, including the default case that LoadPatient
            // picks.
            ViewPatientButton.Enabled = true;
        }

        /// <summary>
        /// Persists the layout choice as the "UseEncFormV2" setting only when the user changes
        /// tabs.
        /// </summary>
        private void TabSettings_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (Loading) { return; }

            LoadSettings();
            // The value comes from bool.ToString. For example, choosing tab "v1" sends
            // ("UseEncFormV2", "False").
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("UseEncFormV2", (TabSettings.SelectedTab.Key == "v2").ToString()));
        }

        #region Event Handling
        private void PatientSearchBox_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();

            // The text is taken from the search box itself, and the incoming event args are not
            // used.
            OnPatientSearch?.Invoke(this, new TextEventArgs(PatientSearchBox.DisplayText));

            this.ShowDefaultCursor();
        }

        private void SortAlphaEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }

            // Sends ("EncAlpha", "True") or ("EncAlpha", "False") to match the box.
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("EncAlpha", SortAlphaCheckBox.Checked.ToString()));
        }
        #endregion

        #endregion

        #region Controls

        /// <summary>
        /// Unchecking the other boxes raises their CheckedChanged handlers too. Those handlers only
        /// act when their own box is checked, so the calls do not loop. At most one of AM, PM and
        /// time range stays checked.
        /// </summary>
        private void TimeRangeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // if user selects a time range, uncheck Am/Pm checboxes
            if (TimeRangeCheckBox.Checked) { AmCheckBox.Checked = PmCheckBox.Checked = false; }
            // Runs on uncheck as well, so clearing the range box disables the time editors.
            CheckTime();
        }

        private void AmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // if user selects AM only, uncheck Pm/Time Range checboxes
            if (AmCheckBox.Checked) { PmCheckBox.Checked = TimeRangeCheckBox.Checked = false; }
            // Unchecking AM leaves PM and the range box as they are, so no filter may remain, and
            // StartTime and EndTime read 0.
            CheckTime();
        }

        private void PmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // if user selects PM only, uncheck Am/Time Range checboxes
            if (PmCheckBox.Checked) { AmCheckBox.Checked = TimeRangeCheckBox.Checked = false; }
            CheckTime();
        }

        private void ViewAllButton_Click(object sender, EventArgs e)
        {
            // The default cursor is restored in bgw_RunWorkerCompleted, because the work continues
            // after this method returns.
            this.ShowWaitCursor();

            // A case ID of 0 asks for forms for every patient on the chosen day.
            PatientCaseID = 0;
            // Uses only the date part of the calendar's active day.
            ApptDate = CalInfo.ActiveDay.Date;

            // Disabling the panel stops a second click from starting the busy worker.
            // RunWorkerCompleted re-enables it.
            MainPanel.Enabled = false;
            bgw.RunWorkerAsync();
        }

        private void ViewPatientButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // The button is enabled only after a case value has been set, so Value is expected to
            // hold an int ID here.
            PatientCaseID = (int)CaseEditor.Value;
            ApptDate = CalInfo.ActiveDay.Date;

            // Same guard as in ViewAllButton_Click. RunWorkerCompleted re-enables the panel.
            MainPanel.Enabled = false;
            bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread. OnRun handlers must not touch controls directly. They can use
        /// DisplayStatus, which marshals to the UI thread.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception thrown by a handler is caught by BackgroundWorker and passed to
            // RunWorkerCompleted as e.Error.
            OnRun?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs on the UI thread when the worker was started from it. The report is built only when
        /// the run produced data. Errors are shown, not rethrown, so the panel and cursor are
        /// always restored.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                if (e.Error != null)
                {
                    e.Error.DisplayEx("EncounterFormView.bgw_DoWork");
                }
                else if (Presenter.HasData)
                {
                    // Runs on the UI thread after the worker has finished, and only when the
                    // worker raised no error.
                    Presenter.CreateReport();
                }
            }
            catch (Exception ex) { ex.DisplayEx("EncounterFormView.bgw_RunWorkerCompleted");  }
            MainPanel.Enabled = true;
            this.ShowDefaultCursor();
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Closes the form that hosts this control. ParentForm is null when the control is
                // not on a form.
                case "close": ParentForm.Close(); break;
                // The schedule tool is hidden in the constructor, so this case does nothing.
                case "sched": break;
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Holds the designer components created with it, such as the toolbar manager and calendar
        /// objects. Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraButton ViewAllButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NotPrintedCheckBox;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.Misc.UltraButton ViewPatientButton;
        private Infragistics.Win.UltraWinGrid.UltraCombo CaseEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private NorroTra.Modules.Common.SearchBox PatientSearchBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor TimeToEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor TimeFromEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor TimeRangeCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SortAlphaCheckBox;
        private System.ComponentModel.BackgroundWorker bgw;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar StatusBar;
        private System.Windows.Forms.Panel MainPanel;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ApptDateEditor;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalInfo;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook CalLook;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource NoteTypeDataSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabControlPage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PmCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AmCheckBox;

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not when the finalizer runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Click, CheckedChanged, ValueChanged, ToolClick, SelectedTabChanged and worker
        /// events. None of the handlers above run until the constructor has called this.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("close");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("sched");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("close");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("sched");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ViewAllButton = new Infragistics.Win.Misc.UltraButton();
            this.NotPrintedCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ViewPatientButton = new Infragistics.Win.Misc.UltraButton();
            this.CaseEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeToEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeFromEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeRangeCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SortAlphaCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.StatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.PmCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AmCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.TabSettings = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.TabControlPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ApptDateEditor = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.CalInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.CalLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.PatientSearchBox = new NorroTra.Modules.Common.SearchBox();
            this.NoteTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotPrintedCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeToEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFromEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeRangeCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortAlphaCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PmCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabSettings)).BeginInit();
            this.TabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ApptDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientSearchBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).BeginInit();
            this.SuspendLayout();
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
            this.ToolPanel.Size = new System.Drawing.Size(1194, 23);
            this.ToolPanel.TabIndex = 0;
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
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            labelTool2});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.ToolSpacing = 5;
            appearance1.Image = global::NorroTra.Properties.Resources.sign_out_alt;
            labelTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            labelTool3.SharedPropsInternal.Caption = "Close";
            appearance2.Image = global::NorroTra.Properties.Resources.calendar_alt;
            labelTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            labelTool4.SharedPropsInternal.Caption = "Schedule";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool3,
            labelTool4});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1194, 23);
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
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1194, 0);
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
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1194, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(26, 26);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(129, 19);
            this.UltraLabel3.StyleSetName = "MenuHeader";
            this.UltraLabel3.TabIndex = 2;
            this.UltraLabel3.Text = "Appointment Date";
            // 
            // ViewAllButton
            // 
            this.ViewAllButton.Location = new System.Drawing.Point(48, 416);
            this.ViewAllButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ViewAllButton.Name = "ViewAllButton";
            this.ViewAllButton.Size = new System.Drawing.Size(278, 29);
            this.ViewAllButton.TabIndex = 7;
            this.ViewAllButton.Text = "View Encounter Forms for [Date]";
            this.ViewAllButton.Click += new System.EventHandler(this.ViewAllButton_Click);
            // 
            // NotPrintedCheckBox
            // 
            this.NotPrintedCheckBox.Checked = true;
            this.NotPrintedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NotPrintedCheckBox.Location = new System.Drawing.Point(86, 276);
            this.NotPrintedCheckBox.Name = "NotPrintedCheckBox";
            this.NotPrintedCheckBox.Size = new System.Drawing.Size(240, 46);
            this.NotPrintedCheckBox.TabIndex = 6;
            this.NotPrintedCheckBox.Tag = "OnlyPrint";
            this.NotPrintedCheckBox.Text = "Only print encounter forms that have not been printed";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(26, 251);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(83, 19);
            this.UltraLabel7.StyleSetName = "MenuHeader";
            this.UltraLabel7.TabIndex = 8;
            this.UltraLabel7.Text = "All Patients";
            // 
            // ViewPatientButton
            // 
            this.ViewPatientButton.Enabled = false;
            this.ViewPatientButton.Location = new System.Drawing.Point(48, 561);
            this.ViewPatientButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ViewPatientButton.Name = "ViewPatientButton";
            this.ViewPatientButton.Size = new System.Drawing.Size(278, 29);
            this.ViewPatientButton.TabIndex = 105;
            this.ViewPatientButton.Text = "View Patient Encounter Form";
            this.ViewPatientButton.Click += new System.EventHandler(this.ViewPatientButton_Click);
            // 
            // CaseEditor
            // 
            this.CaseEditor.DisplayMember = "Display";
            this.CaseEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CaseEditor.Enabled = false;
            this.CaseEditor.Location = new System.Drawing.Point(86, 528);
            this.CaseEditor.Name = "CaseEditor";
            this.CaseEditor.Size = new System.Drawing.Size(235, 27);
            this.CaseEditor.TabIndex = 103;
            this.CaseEditor.Tag = "";
            this.CaseEditor.ValueMember = "ID";
            this.CaseEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CaseEditor_InitializeLayout);
            this.CaseEditor.ValueChanged += new System.EventHandler(this.CaseEditor_ValueChanged);
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(26, 471);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(112, 19);
            this.UltraLabel6.StyleSetName = "MenuHeader";
            this.UltraLabel6.TabIndex = 101;
            this.UltraLabel6.Text = "Specific Patient";
            // 
            // UltraLabel5
            // 
            appearance3.TextHAlignAsString = "Right";
            this.UltraLabel5.Appearance = appearance3;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(38, 532);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel5.TabIndex = 104;
            this.UltraLabel5.Text = "Case";
            // 
            // ultraLabel1
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(26, 500);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 19);
            this.ultraLabel1.TabIndex = 106;
            this.ultraLabel1.Text = "Search";
            // 
            // TimeToEditor
            // 
            this.TimeToEditor.DateTime = new System.DateTime(2005, 12, 14, 19, 0, 0, 0);
            this.TimeToEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.TimeToEditor.Location = new System.Drawing.Point(270, 384);
            this.TimeToEditor.MaskInput = "hh:mm tt";
            this.TimeToEditor.Name = "TimeToEditor";
            this.TimeToEditor.Size = new System.Drawing.Size(100, 26);
            this.TimeToEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.TimeToEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinSection;
            this.TimeToEditor.TabIndex = 111;
            this.TimeToEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.TimeToEditor.Tag = "TimeTo";
            this.TimeToEditor.Value = new System.DateTime(2005, 12, 14, 19, 0, 0, 0);
            // 
            // UltraLabel2
            // 
            appearance5.TextHAlignAsString = "Right";
            this.UltraLabel2.Appearance = appearance5;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(240, 389);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(24, 19);
            this.UltraLabel2.TabIndex = 113;
            this.UltraLabel2.Text = "To";
            // 
            // TimeFromEditor
            // 
            this.TimeFromEditor.DateTime = new System.DateTime(2005, 12, 14, 7, 0, 0, 0);
            this.TimeFromEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.TimeFromEditor.Location = new System.Drawing.Point(134, 384);
            this.TimeFromEditor.MaskInput = "hh:mm tt";
            this.TimeFromEditor.Name = "TimeFromEditor";
            this.TimeFromEditor.Size = new System.Drawing.Size(100, 26);
            this.TimeFromEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.TimeFromEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinSection;
            this.TimeFromEditor.TabIndex = 110;
            this.TimeFromEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.TimeFromEditor.Tag = "TimeFrom";
            this.TimeFromEditor.Value = new System.DateTime(2005, 12, 14, 7, 0, 0, 0);
            // 
            // ultraLabel8
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance6;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(86, 389);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(42, 19);
            this.ultraLabel8.TabIndex = 112;
            this.ultraLabel8.Text = "From";
            // 
            // TimeRangeCheckBox
            // 
            this.TimeRangeCheckBox.AutoSize = true;
            this.TimeRangeCheckBox.Location = new System.Drawing.Point(196, 356);
            this.TimeRangeCheckBox.Name = "TimeRangeCheckBox";
            this.TimeRangeCheckBox.Size = new System.Drawing.Size(174, 22);
            this.TimeRangeCheckBox.TabIndex = 108;
            this.TimeRangeCheckBox.Tag = "EncTime";
            this.TimeRangeCheckBox.Text = "Specify a Time Range";
            this.TimeRangeCheckBox.CheckedChanged += new System.EventHandler(this.TimeRangeCheckBox_CheckedChanged);
            // 
            // SortAlphaCheckBox
            // 
            this.SortAlphaCheckBox.AutoSize = true;
            this.SortAlphaCheckBox.Location = new System.Drawing.Point(86, 328);
            this.SortAlphaCheckBox.Name = "SortAlphaCheckBox";
            this.SortAlphaCheckBox.Size = new System.Drawing.Size(150, 22);
            this.SortAlphaCheckBox.TabIndex = 107;
            this.SortAlphaCheckBox.Tag = "EncAlpha";
            this.SortAlphaCheckBox.Text = "Sort Alphabetically";
            this.SortAlphaCheckBox.CheckedChanged += new System.EventHandler(this.SortAlphaEditor_CheckedChanged);
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // StatusBar
            // 
            this.StatusBar.Location = new System.Drawing.Point(0, 745);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(1194, 23);
            this.StatusBar.TabIndex = 130;
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.PmCheckBox);
            this.MainPanel.Controls.Add(this.AmCheckBox);
            this.MainPanel.Controls.Add(this.ultraLabel4);
            this.MainPanel.Controls.Add(this.TabSettings);
            this.MainPanel.Controls.Add(this.ApptDateEditor);
            this.MainPanel.Controls.Add(this.UltraLabel3);
            this.MainPanel.Controls.Add(this.UltraLabel7);
            this.MainPanel.Controls.Add(this.NotPrintedCheckBox);
            this.MainPanel.Controls.Add(this.ViewAllButton);
            this.MainPanel.Controls.Add(this.PatientSearchBox);
            this.MainPanel.Controls.Add(this.UltraLabel5);
            this.MainPanel.Controls.Add(this.UltraLabel6);
            this.MainPanel.Controls.Add(this.CaseEditor);
            this.MainPanel.Controls.Add(this.ViewPatientButton);
            this.MainPanel.Controls.Add(this.ultraLabel1);
            this.MainPanel.Controls.Add(this.SortAlphaCheckBox);
            this.MainPanel.Controls.Add(this.TimeRangeCheckBox);
            this.MainPanel.Controls.Add(this.ultraLabel8);
            this.MainPanel.Controls.Add(this.TimeFromEditor);
            this.MainPanel.Controls.Add(this.TimeToEditor);
            this.MainPanel.Controls.Add(this.UltraLabel2);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 23);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1194, 722);
            this.MainPanel.TabIndex = 4;
            // 
            // PmCheckBox
            // 
            this.PmCheckBox.AutoSize = true;
            this.PmCheckBox.Location = new System.Drawing.Point(138, 356);
            this.PmCheckBox.Name = "PmCheckBox";
            this.PmCheckBox.Size = new System.Drawing.Size(46, 22);
            this.PmCheckBox.TabIndex = 136;
            this.PmCheckBox.Tag = "";
            this.PmCheckBox.Text = "PM";
            this.PmCheckBox.CheckedChanged += new System.EventHandler(this.PmCheckBox_CheckedChanged);
            // 
            // AmCheckBox
            // 
            this.AmCheckBox.AutoSize = true;
            this.AmCheckBox.Location = new System.Drawing.Point(86, 356);
            this.AmCheckBox.Name = "AmCheckBox";
            this.AmCheckBox.Size = new System.Drawing.Size(46, 22);
            this.AmCheckBox.TabIndex = 135;
            this.AmCheckBox.Tag = "";
            this.AmCheckBox.Text = "AM";
            this.AmCheckBox.CheckedChanged += new System.EventHandler(this.AmCheckBox_CheckedChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(406, 26);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(61, 19);
            this.ultraLabel4.StyleSetName = "MenuHeader";
            this.ultraLabel4.TabIndex = 134;
            this.ultraLabel4.Text = "Settings";
            // 
            // TabSettings
            // 
            this.TabSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabSettings.Controls.Add(this.TabControlPage);
            this.TabSettings.Location = new System.Drawing.Point(405, 63);
            this.TabSettings.Name = "TabSettings";
            this.TabSettings.SharedControlsPage = this.TabControlPage;
            this.TabSettings.Size = new System.Drawing.Size(762, 644);
            this.TabSettings.TabIndex = 133;
            ultraTab1.Key = "v1";
            ultraTab1.Text = "Version 1";
            ultraTab2.Key = "v2";
            ultraTab2.Text = "Version 2";
            this.TabSettings.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.TabSettings.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.TabSettings.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabSettings_SelectedTabChanged);
            // 
            // TabControlPage
            // 
            this.TabControlPage.Location = new System.Drawing.Point(1, 26);
            this.TabControlPage.Name = "TabControlPage";
            this.TabControlPage.Size = new System.Drawing.Size(758, 615);
            // 
            // ApptDateEditor
            // 
            this.ApptDateEditor.BackColor = System.Drawing.SystemColors.Window;
            this.ApptDateEditor.CalendarInfo = this.CalInfo;
            this.ApptDateEditor.CalendarLook = this.CalLook;
            this.ApptDateEditor.Location = new System.Drawing.Point(86, 63);
            this.ApptDateEditor.Name = "ApptDateEditor";
            this.ApptDateEditor.Size = new System.Drawing.Size(194, 172);
            this.ApptDateEditor.TabIndex = 132;
            // 
            // CalInfo
            // 
            this.CalInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.CalInfo.DataBindingsForOwners.BindingContextControl = this;
            this.CalInfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(this.CalInfo_AfterActiveDayChanged);
            // 
            // PatientSearchBox
            // 
            this.PatientSearchBox.Location = new System.Drawing.Point(86, 496);
            this.PatientSearchBox.Name = "PatientSearchBox";
            this.PatientSearchBox.Size = new System.Drawing.Size(235, 26);
            this.PatientSearchBox.TabIndex = 100;
            this.PatientSearchBox.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.PatientSearchBox_OnSearch);
            // 
            // NoteTypeDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn2.DataType = typeof(int);
            this.NoteTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            this.NoteTypeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        1,
                        "Description",
                        "Memo"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        2,
                        "Description",
                        "Instructions"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        3,
                        "Description",
                        "Billing"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        4,
                        "Description",
                        "Appt"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        5,
                        "Description",
                        "Stmt Msg"})});
            // 
            // EncounterFormView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EncounterFormView";
            this.Size = new System.Drawing.Size(1194, 768);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotPrintedCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeToEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFromEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeRangeCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortAlphaCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PmCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabSettings)).EndInit();
            this.TabSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ApptDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientSearchBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
