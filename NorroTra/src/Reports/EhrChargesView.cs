/*
 * Shows EHR charges on three tabs (pending, processed and deleted), each with its own grid and
 * date-range editor. The constructor builds the toolbar and sets Loading, which keeps the
 * date-change and tab-change handlers from querying until Initialize has set the editors, cleared
 * the flag, selected the pending tab and run its report. RunReport fetches rows through ChargeBp
 * for the selected tab only, filtered by that tab's date range, and binds them to that tab's grid.
 * A tab is loaded the first time it is shown, while date changes and Refresh reload the current
 * tab. Grid buttons forget pending charges, open charge entry or open a patient menu.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydeVo;
using CydeVo.QueryObj;
using ZendeTor;
using NorroTra.Modules.Common;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.Reports
{
    public partial class EhrChargesView : UserControl
    {
        // Constructor:
        public EhrChargesView()
        {
            InitializeComponent();
            Tbm.FormatToolbarManager(5);
            Tbm.AddButtonTool("close", "Close", "close");
            Tbm.AddButtonTool("refresh", "Refresh", "refresh");
            Tbm.AddButtonTool("print", "Print", "print");
            // Stays true until Initialize finishes, so DateEditor_DateChanged and
            // TabMain_SelectedTabChanged return at once while the editors and tabs are being set
            // up.
            Loading = true;
        }

        public void Initialize()
        {
            try
            {
                // The value is the operator, a colon, then the integer of the DateRangeValue
                // member. The same string goes to all three editors.
                string dateRange = "between:" + (int)DateRangeValue.MonthToDate;
                SetDateCtrl(PendingDateEditor);
                SetDateCtrl(ProcessedDateEditor);
                SetDateCtrl(DeletedDateEditor);
                SetAllDateCtrlValues(dateRange);
                // Loading is cleared before the pending tab is selected. If that selection raises
                // SelectedTabChanged, the handler sees PendingDt still null and runs the report as
                // well as the call below.
                Loading = false;
                TabMain.SelectedTab = TabMain.Tabs["pending"];
                RunReport();
            }
            catch (Exception ex)
            {
                // Any failure is shown through Methods.DisplayEx and not rethrown.
                Methods.DisplayEx("EhrChargesView.Initialize", ex.Message);
            }
        }

        #region Properties

        IUserInfo TheUser
        {
            // Read from the shared Constants user on every access, not cached.
            get { return Constants.TheUser; }
        }

        ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }

        bool Loading { get; set; }

        /// <summary>
        /// Each table is null until its tab's report first runs. TabMain_SelectedTabChanged uses
        /// null to decide whether a tab still needs loading.
        /// </summary>
        DataTable PendingDt { get; set; }
        DataTable ProcessedDt { get; set; }
        DataTable DeletedDt { get; set; }

        #endregion

        #region MethodsCommon

        /// <summary>
        /// Clears FieldName and sets DataType to "Date" when dataType is empty, otherwise to the
        /// given type. It then initializes the control with its own caption and a month-to-date
        /// range.
        /// </summary>
        void SetDateCtrl(ReportDateRange ctrl, string dataType = "")
        {
            ctrl.FieldName = "";
            // Sometimes the calling procedure will include a date type filter. That is because this control is set for
            // charge date, and some queries like 'last charges added' use ChargeDate.EntryDate as a query filter:
            if (dataType.IsNullOrEmpty())
                ctrl.DataType = "Date";
            else
                ctrl.DataType = dataType;
            ctrl.Initialize(ctrl.Caption, "between:" + (int)DateRangeValue.MonthToDate);
        }

        void SetAllDateCtrlValues(string value)
        {
            PendingDateEditor.SetValue(value);
            ProcessedDateEditor.SetValue(value);
            DeletedDateEditor.SetValue(value);
        }

        /// <summary>
        /// The three booleans passed to GetEhrCharges pick the pending, processed or deleted set,
        /// in that order. Each case uses the From and To dates of its own tab's editor. ChargeBp is
        /// disposed once the query returns.
        /// </summary>
        public void RunReport()
        {
            try
            {
                using (var bp = new ChargeBp(TheUser.ConnectionString))
                {
                    switch (TabMain.SelectedTab.Key)
                    {
                        case "pending":
                            PendingDt = Methods.ObjListToDt(bp.GetEhrCharges(true, false, false, PendingDateEditor.DateFrom, PendingDateEditor.DateTo), "", true);
                            // Only the pending table gets these two extra columns.
                            // PendingGrid_InitializeLayout turns them into image buttons, and
                            // Grid_ClickCellButton acts on their keys.
                            PendingDt.AddFuncCol("Delete");
                            PendingDt.AddFuncCol("func");
                            Ultra.SetGridDt(PendingGrid, PendingDt);
                            break;
                        case "processed":
                            ProcessedDt = Methods.ObjListToDt(bp.GetEhrCharges(false, true, false, ProcessedDateEditor.DateFrom, ProcessedDateEditor.DateTo), "", true);
                            Ultra.SetGridDt(ProcessedGrid, ProcessedDt);
                            break;
                        case "deleted":
                            DeletedDt = Methods.ObjListToDt(bp.GetEhrCharges(false, false, true, DeletedDateEditor.DateFrom, DeletedDateEditor.DateTo), "", true);
                            Ultra.SetGridDt(DeletedGrid, DeletedDt);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // If the query throws, the tab's previous table and grid contents stay as they
                // were.
                Methods.DisplayEx("EhrChargesView.RunReport", ex.Message);
            }
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// All three editors share this handler. It ignores the sender and reruns the report for
        /// whichever tab is selected.
        /// </summary>
        void DateEditor_DateChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            this.ShowWaitCursor();
            RunReport();
            this.ShowDefaultCursor();
        }

        // GRID EVENTS:
        private void PendingGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // All columns are hidden first and then only the listed keys are shown. The keys come
            // from the columns that ObjListToDt builds from the fetched objects.
            UltraGridBand band = e.Layout.Bands[0];
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new[] { "func", "Delete", "PatientID", "CaseType", "Charges", "EntryDate", "ChargeDate", "OnsetDate", "TreatProvID" });
            Ultra.FormatPatientColumn(band, "PatientID", "Patient");
            Ultra.ShowPatFuncButton(band, "PatientID");
            Ultra.FormatDoctorColumn(band, "TreatProvID", "Treating");
            band.FormatDateColumn("ChargeDate", "DOS");
            band.FormatDateColumn("OnsetDate", "Onset");
            Ultra.FormatTimeStampColumn(band, "EntryDate", "Entered");
            // Both button columns are 23 wide and show an image. Their keys are matched in
            // Grid_ClickCellButton.
            band.FormatFuncCol("Delete", Methods.GetAppImage("delete"), toolTip: "Forget these charges", colWidth: 23);
            band.FormatFuncCol("func", Methods.GetAppImage(ZendeTor.Images.Img.Edit), toolTip: "Enter these charges", colWidth: 23);
            Ultra.SizeUltraGrid((UltraGrid)sender);
        }

        private void ProcessedGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new[] { "PatientID", "CaseType", "Charges", "EntryDate", "DateProcessed", "ChargeDate", "OnsetDate", "TreatProvID" });
            Ultra.FormatPatientColumn(band, "PatientID", "Patient");
            Ultra.ShowPatFuncButton(band, "PatientID");
            Ultra.FormatDoctorColumn(band, "TreatProvID", "Treating");
            band.FormatDateColumn("ChargeDate", "DOS");
            band.FormatDateColumn("OnsetDate", "Onset");
            Ultra.FormatTimeStampColumn(band, "EntryDate", "Entered");
            Ultra.FormatTimeStampColumn(band, "DateProcessed", "Processed");
            Ultra.SizeUltraGrid((UltraGrid)sender);
        }

        private void DeletedGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new[] { "PatientID", "CaseType", "Charges", "DateDeleted", "DeletedUser", "ChargeDate", "OnsetDate", "TreatProvID" });
            Ultra.FormatPatientColumn(band, "PatientID", "Patient");
            Ultra.ShowPatFuncButton(band, "PatientID");
            Ultra.FormatDoctorColumn(band, "TreatProvID", "Treating");
            band.FormatDateColumn("ChargeDate", "DOS");
            band.FormatDateColumn("OnsetDate", "Onset");
            Ultra.FormatTimeStampColumn(band, "EntryDate", "Entered");
            Ultra.FormatTimeStampColumn(band, "DateDeleted", "Deleted");
            Ultra.SizeUltraGrid((UltraGrid)sender);
        }

        /// <summary>
        /// All three grids share this handler. The Delete and func columns exist only in the
        /// pending table, so those branches fire only from PendingGrid, while the PatientID button
        /// works on every tab.
        /// </summary>
        void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Cell.Column.Key == "Delete")
            {
                if (!Methods.GetYesNo("Are you sure you want to forget these charges?", "Forget EHR Charges"))
                {
                    // The cursor is reset here because this early return skips the reset at the
                    // end of the method.
                    this.ShowDefaultCursor();
                    return;
                }
                try
                {
                    // Charges are forgotten by the row's GId and the user's login. The grid row is
                    // removed only after that call succeeds, and Delete(false) removes it without
                    // the grid's own confirmation prompt.
                    using (var bp = new ChargeBp(TheUser.ConnectionString))
                        bp.ForgetPendingCharges(e.Cell.Row.GId(), TheUser.UserLogin);
                    e.Cell.Row.Delete(false);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("EhrChargesView.DeletePending", ex.Message);
                }
            }
            else if (e.Cell.Column.Key == "func")
                TheUser.MainPresenter.LoadChargeEntry(0, new PatientChargeDateQueryObj(e.Cell.Row.GPatientID(), e.Cell.Row.GChargeDate()));
            else if (e.Cell.Column.Key == "PatientID")
                TheUser.MainPresenter.LoadPatientPopupMenu(e.Cell.Row.GPatientID());
            this.ShowDefaultCursor();
        }

        void Tbm_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // Close shuts the hosting form, not just this control.
            if (e.Tool.Key == "close")
                ParentForm.Close();
            else if (e.Tool.Key == "refresh")
                RunReport();
            else if (e.Tool.Key == "print")
            {
                // These keep their defaults if the selected tab key matches none of the three
                // branches.
                UltraGrid grid = null;
                string reportTitle = "";
                int recordCount = 0;
                if (TabMain.SelectedTab.Key == "pending")
                {
                    grid = PendingGrid;
                    reportTitle = "Pending EHR Charges";
                    recordCount = PendingGrid.Rows.Count;
                }
                else if (TabMain.SelectedTab.Key == "processed")
                {
                    grid = ProcessedGrid;
                    reportTitle = "Processed EHR Charges";
                    recordCount = ProcessedGrid.Rows.Count;
                }
                else if (TabMain.SelectedTab.Key == "deleted")
                {
                    grid = DeletedGrid;
                    reportTitle = "Deleted EHR Charges";
                    recordCount = DeletedGrid.Rows.Count;
                }
                // The footer reads "5 records" for five rows and "1 record" for one row. The tab
                // key is passed as the print name, and a form is loaded only when PrintGrid
                // returns one.
                var form = Ultra.PrintGrid(grid, TabMain.SelectedTab.Key, MyLoc.Company(), "", reportTitle, "Created " + DateTime.Now.NiceDateTime(),
                    $"{recordCount} record{(recordCount > 1 ? "s" : "")}", "Page [Page #]");
                if (form != null)
                    TheUser.MainPresenter.SlickLoadForm(form);
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// A tab is loaded only the first time it is shown. After that, switching tabs shows the
        /// data already loaded until a date change or Refresh reloads it.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (Loading)
                return;
            this.ShowWaitCursor();
            switch (TabMain.SelectedTab.Key)
            {
                case "pending":
                    if (PendingDt == null)
                        RunReport();
                    break;
                case "processed":
                    if (ProcessedDt == null)
                        RunReport();
                    break;
                case "deleted":
                    if (DeletedDt == null)
                        RunReport();
                    break;
            }
            this.ShowDefaultCursor();
        }
        #endregion
    }
}
