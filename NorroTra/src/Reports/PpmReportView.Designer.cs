using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

namespace NorroTra.Modules.Reports
{
    public class PpmReportView : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageBalance;
        private System.Windows.Forms.Panel BalanceContractPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid BalanceGrid;
        private System.Windows.Forms.Panel BalanceCriteriaPanel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optBalDeleted;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optBalActive;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optBalHold;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optBalVoid;
        private Infragistics.Win.Misc.UltraLabel lblBalDeleted;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optBalExp;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        private System.Windows.Forms.Panel WellPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid WellGrid;
        private System.Windows.Forms.Panel WellCriteriaPanel;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optWellComplete;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optWellActive;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optWellVoid;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optWellDeleted;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optWellHold;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ExcelExporter;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid MemGrid;
        private System.Windows.Forms.Panel MemCriteriaPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet MemActiveEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet MemHoldEditor;

        public PpmReportView()
        {
            InitializeComponent();
            Extensions.FormatToolbarManager(Tbm);
        }

        public bool Initialize()
        {
            Extensions.AddButtonTool(Tbm, "close", "Close", "close");
            Extensions.AddButtonTool(Tbm, "refresh", "Refresh", "refresh");
            Extensions.AddButtonTool(Tbm, "xls", "Export", "excel");
            try
            {
                TabMain.Tabs["balance"].Visible = MyLoc.BalanceContractOn;
                TabMain.Tabs["well"].Visible = MyLoc.WellnessContractOn;
                TabMain.Tabs["mem"].Visible = MyLoc.Memberships;
                TabMain.Tabs["mem"].Text = MyLoc.MembershipLabel;
                InitControlValues();

                foreach (Control c in BalanceCriteriaPanel.Controls)
                {
                    if (c.GetType().Name == "UltraOptionSet")
                    {
                        ((UltraOptionSet)c).ValueChanged += new EventHandler(BalOption_ValueChanged);
                    }
                }
                foreach (Control c in WellCriteriaPanel.Controls)
                {
                    if (c.GetType().Name == "UltraOptionSet")
                    {
                        ((UltraOptionSet)c).ValueChanged += new EventHandler(WellOption_ValueChanged);
                    }
                }
                foreach (Control c in MemCriteriaPanel.Controls)
                {
                    if (c.GetType().Name == "UltraOptionSet")
                    {
                        ((UltraOptionSet)c).ValueChanged += new EventHandler(MemOption_ValueChanged);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PpmReportView.Initialize", ex.Message);
                return false;
            }
            return true;
        }

        #region PPM Properties
        private ZendeTor.IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }
        private ZendeTor.ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }
        private bool BalLoaded { get; set; }
        private bool WellLoaded { get; set; }
        private bool MemLoaded { get; set; }
        private List<CydeVo.Model.BalanceContract> BalanceList { get; set; }
        private List<CydeVo.Model.WellnessContract> WellnessList { get; set; }
        private List<CydeVo.Model.Membership> MembershipList { get; set; }
        private DataTable MembershipDt { get; set; }
        #endregion

        #region PPM Methods

        void InitControlValues()
        {
            optBalActive.Value = 1;
            optBalHold.Value = -1;
            optBalExp.Value = -1;
            optBalVoid.Value = -1;
            optBalDeleted.Value = -1;

            optWellActive.Value = 1;
            optWellHold.Value = -1;
            optWellComplete.Value = -1;
            optWellVoid.Value = -1;
            optWellDeleted.Value = -1;

            MemActiveEditor.Value = 1;
            MemHoldEditor.Value = -1;
        }

        void LoadBalanceData()
        {
            using (CydeVo.ContractBp db = new CydeVo.ContractBp(TheUser.ConnectionString))
            {
                BalanceList = db.GetBalanceContractList();
            }
        }
        void LoadWellData()
        {
            using (CydeVo.ContractBp db = new CydeVo.ContractBp(TheUser.ConnectionString))
            {
                WellnessList = db.GetWellnessContractList();
                WellnessList = WellnessList.Where(x => x.Mvp == false).ToList();
            }
            WellGrid.DataSource = null;
            WellGrid.DataSource = WellnessList;
        }
        void LoadMemData()
        {
            using (CydeVo.ContractBp db = new CydeVo.ContractBp(TheUser.ConnectionString))
            {
                MembershipList = db.GetMemberships();
            }
        }

        void Run()
        {
            if (TabMain.SelectedTab.Key == "balance") RunBalance();
            else if (TabMain.SelectedTab.Key == "well") RunWellness();
            else if (TabMain.SelectedTab.Key == "mem") RunMemberships();
        }
        void RunBalance()
        {
            try
            {
                if (!BalLoaded) LoadBalanceData();
                List<CydeVo.Model.BalanceContract> results = new List<CydeVo.Model.BalanceContract>();
                results.AddRange(BalanceList);
                if (Convert.ToInt32(optBalActive.Value) > -1)
                    results = results.Where(x => x.Active == (Convert.ToInt32(optBalActive.Value) == 1)).ToList();
                if (Convert.ToInt32(optBalHold.Value) > -1)
                    results = results.Where(x => x.Hold == (Convert.ToInt32(optBalHold.Value) == 1)).ToList();
                if (Convert.ToInt32(optBalExp.Value) > -1)
                    results = results.Where(x => x.Complete == (Convert.ToInt32(optBalExp.Value) == 1)).ToList();
                if (Convert.ToInt32(optBalVoid.Value) > -1)
                    results = results.Where(x => x.Void == (Convert.ToInt32(optBalVoid.Value) == 1)).ToList();
                if (Convert.ToInt32(optBalDeleted.Value) > -1)
                    results = results.Where(x => x.Deleted == (Convert.ToInt32(optBalDeleted.Value) == 1)).ToList();
                BalanceGrid.DataSource = null;
                BalanceGrid.DataSource = new BindingList<CydeVo.Model.BalanceContract>(results);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PpmReportView.RunBalance", ex.Message);
            }
        }
        void RunWellness()
        {
            try
            {
                if (!WellLoaded) LoadWellData();
                List<CydeVo.Model.WellnessContract> results = new List<CydeVo.Model.WellnessContract>();
                results.AddRange(WellnessList);
                if (Convert.ToInt32(optWellActive.Value) > -1)
                    results = results.Where(x => x.Active == (Convert.ToInt32(optWellActive.Value) == 1)).ToList();
                if (Convert.ToInt32(optWellHold.Value) > -1)
                    results = results.Where(x => x.Hold == (Convert.ToInt32(optWellHold.Value) == 1)).ToList();
                if (Convert.ToInt32(optWellComplete.Value) > -1)
                    results = results.Where(x => x.Complete == (Convert.ToInt32(optWellComplete.Value) == 1)).ToList();
                if (Convert.ToInt32(optWellVoid.Value) > -1)
                    results = results.Where(x => x.Void == (Convert.ToInt32(optWellVoid.Value) == 1)).ToList();
                if (Convert.ToInt32(optWellDeleted.Value) > -1)
                    results = results.Where(x => x.Deleted == (Convert.ToInt32(optWellDeleted.Value) == 1)).ToList();
                WellGrid.DataSource = null;
                WellGrid.DataSource = new BindingList<CydeVo.Model.WellnessContract>(results);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PpmReportView.RunWell", ex.Message);
            }
        }
        void RunMemberships()
        {
            try
            {
                if (!MemLoaded) LoadMemData();
                if (MembershipDt == null)
                {
                    MembershipDt = new DataTable();
                    MembershipDt.AddIdColumn();
                    MembershipDt.AddIntColumn("PatientID");
                    MembershipDt.AddStringColumn("AcctNo");
                    MembershipDt.AddStringColumn("PatientName");
                    MembershipDt.AddDateColumn("EntryDate");
                    MembershipDt.AddDateColumn("StartDate");
                    MembershipDt.AddDateColumn("NextBillDate");
                    MembershipDt.AddDateColumn("LastBillDate");
                    MembershipDt.AddDecColumn("Amount");
                    MembershipDt.AddBoolColumn("OnFile");
                    MembershipDt.AddBoolColumn("Hold");
                    MembershipDt.AddDateColumn("HoldDate");
                    MembershipDt.AddStringColumn("HoldReason");
                    MembershipDt.AddBoolColumn("Active");
                    MembershipDt.AddDateColumn("InactiveDate");
                    MembershipDt.AddStringColumn("InactiveReason");
                }
                else MembershipDt.Rows.Clear();
                foreach (var mem in MembershipList.OrderByDescending(x => x.EntryDate))
                {
                    if (Convert.ToInt32(MemActiveEditor.Value) > -1)
                    {
                        if (mem.Active != (Convert.ToInt32(MemActiveEditor.Value) == 1)) continue;
                    }
                    if (Convert.ToInt32(MemHoldEditor.Value) > -1)
                    {
                        if (mem.Hold != (Convert.ToInt32(MemHoldEditor.Value) == 1)) continue;
                    }
                    MembershipDt.Rows.Add(new object[] { mem.ID,mem.PatientID,mem.AcctNo,Methods.PatientIdentifier(mem.LastName,mem.FirstName,mem.Nickname),mem.EntryDate,mem.StartDate,mem.NextBillDate,mem.LastBillDate,mem.Amount,mem.OnFile,mem.Hold,mem.HoldDate,mem.Hold && mem.HoldReason.Length > 0 ? mem.HoldUser + ": " + mem.HoldReason : "",mem.Active,mem.InactiveDate,!mem.Active && mem.InactiveReason.Length > 0 ? mem.InactiveUser + ": " + mem.InactiveReason : "" });
                }
                Ultra.SetGridDt(MemGrid, MembershipDt);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PpmReportView.RunMemberships", ex.Message);
            }
        }

        void Export()
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grd = null;
            string des = "";
            if (TabMain.SelectedTab.Key == "balance")
            {
                grd = BalanceGrid; des = "Balance Contracts";
            }
            else if (TabMain.SelectedTab.Key == "mem")
            {
                grd = MemGrid; des = "Memberships";
            }
            else
            {
                grd = WellGrid; des = "Wellness Contracts";
            }
            string path = Methods.GetFilePath("Export Path",TheUser.GetLastStatSaveLocation(),des,Constants.ExcelFileFilter);
            if (path.Length == 0) return;
            var workbook = ExcelExporter.Export(grd, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            try
            {
                workbook.Save(path);
            }
            catch (System.IO.IOException ex)
            {
                Methods.DisplayEx("PpmReportView.Export", ex.Message);
                return;
            }
            if (Methods.GetYesNo("Would you like to open the file?","File Exported"))
            {
                System.Diagnostics.Process.Start(path);
            }

        }

        #endregion

        #region PPM Events

        void BalOption_ValueChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunBalance();
            this.ShowDefaultCursor();
        }
        void WellOption_ValueChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunWellness();
            this.ShowDefaultCursor();
        }
        void MemOption_ValueChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunMemberships();
            this.ShowDefaultCursor();
        }

        void BalanceGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            Ultra.HideGridCol(band, new string[]{"ID","PatientID","FirstName","NickName","MI","LastName", "ID","DownPaymentID"});
            Extensions.RemoveActiveAndSelectedAppearances(layout);
            Ultra.ShowPatFuncButton(band, "AcctNo", "Account #");
            band.SetColHeader("NameWithNN", "Patient Name");
            band.FormatDateColumn("EntryDate", "Entered",Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime,false,true,"");
            band.FormatCurrencyColumn("Total", "Total");
            band.FormatCurrencyColumn("DownPayment", "Down Pmt.");
            band.FormatIntColumn("NumberOfPayments", "# Pmts.");
            band.FormatIntColumn("PaidCount", "# Pmts. Made");
            band.FormatCurrencyColumn("Paid", "Tot. Pmts. Made");
            band.FormatCurrencyColumn("Unpaid", "");
            band.FormatCurrencyColumn("Balance", "Balance");
            band.SetColHeader("StartDate", "Start Date");
            band.SetColHeader("NextDraftDate", "Next Draft");
            band.FormatCurrencyColumn("NextAmount", "Next Amount");
            band.SetColHeader("HoldDate", "Hold Date");
            band.SetColHeader("HoldUser", "Held By");
            band.SetColHeader("HoldReason", "Reason");
            band.SetColHeader("Void", "Cancelled");
            band.SetColHeader("VoidDate", "Date Cancelled");
            band.SetColHeader("VoidReason", "Reason");
            band.SetColHeader("VoidUser", "Cancelled By");
            band.SetColHeader("DeletedDate", "Deleted Date");
            band.SetColHeader("DeletedUser", "Deleted By");
            Ultra.AddSummaryCount("AcctNo", band);
            Ultra.AddSummaryMoney(band, new string[] { "Total" });
            e.Layout.Bands[0].SummaryFooterCaption = "";
            Ultra.SizeUltraGrid((UltraGrid)layout.Grid);
        }
        void WellGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            Ultra.HideGridCol(band, new string[] { "ID", "PatientID", "FirstName", "NickName", "MI", "LastName","DOB", "ID", "Mvp" });
            Extensions.RemoveActiveAndSelectedAppearances(layout);
            Ultra.ShowPatFuncButton(band, "AcctNo", "Account #");
            band.SetColHeader("NameWithNN", "Patient Name");
            band.FormatDateColumn("EntryDate", "Entered", Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime, false, true, "");
            band.SetColHeader("StartDate", "Start Date");
            band.FormatIntColumn("Units", "Visits/Month");
            band.FormatCurrencyColumn("Amount", "$/Visit");
            band.FormatCurrencyColumn("MonthlyTotal", "Monthly Total");
            band.FormatPercColumn("Discount", "Discount",false);
            band.FormatIntColumn("Accrued");
            band.FormatIntColumn("Used");
            band.SetColHeader("FirstDraftDate", "First Draft Date");
            band.SetColHeader("LastDraftDate", "Last Draft Date");
            band.SetColHeader("NumberOfMonths", "No. Months");
            band.FormatIntColumn("Payments", "# Pmts. Made");
            band.SetColHeader("NextBillDate", "Next Bill Date");
            band.FormatCurrencyColumn("Paid", "Tot. Pmts. Made");
            band.FormatIntColumn("MonthsRemain", "Months Remain.");
            band.SetColHeader("NextDraftDate", "Next Draft");
            band.SetColHeader("VoidDate", "Void Date");
            band.SetColHeader("VoidReason", "Void Reason");
            band.SetColHeader("VoidUser", "Void User");
            band.SetColHeader("HoldDate", "Hold Date");
            band.SetColHeader("HoldUser", "Hold User");
            band.SetColHeader("DeletedDate", "Deleted Date");
            band.SetColHeader("DeletedUser", "Deleted User");
            band.SetVisiblePosition("Accrued", band.GetVisiblePosition("Discount") + 1);
            band.SetVisiblePosition("Used", band.GetVisiblePosition("Accrued") + 1);
            Ultra.AddSummaryCount("AcctNo", band);
            Ultra.AddSummaryMoney(band, new string[] { "MonthlyTotal" });
            Ultra.AddSummaryInt("Accrued", band,SummaryDisplayAreas.GroupByRowsFooter);
            Ultra.AddSummaryInt("Used", band,SummaryDisplayAreas.GroupByRowsFooter);
            e.Layout.Bands[0].SummaryFooterCaption = "";
            Ultra.SizeUltraGrid((UltraGrid)layout.Grid);
        }

        private void BalanceGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (Convert.ToInt32(optBalActive.Value) == 1 && Convert.ToInt32(optBalHold.Value) == -1)
            {
                if (e.Row.GHold()) e.Row.CellAppearance.BackColor = System.Drawing.Color.LightPink;
            }
            else
            {
                if (e.Row.GVoid()) e.Row.CellAppearance.BackColor = System.Drawing.Color.LightGray;
            }
        }
        private void WellGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (Convert.ToInt32(optWellActive.Value) == 1 && Convert.ToInt32(optWellHold.Value) == -1)
            {
                if (e.Row.GHold()) e.Row.CellAppearance.BackColor = System.Drawing.Color.LightPink;
            }
        }
        private void BalanceGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.MainPresenter.LoadPatient(e.Row.GPatientID(), false, false, true, false, false);
            this.ShowDefaultCursor();
        }
        private void WellGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.MainPresenter.LoadPatient(e.Row.GPatientID(), false, true, false, false, false);
            this.ShowDefaultCursor();
        }
        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.MainPresenter.LoadPatientPopupMenu(e.Cell.Row.GPatientID(), null, false);
            this.ShowDefaultCursor();
        }
        private void MemGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            Ultra.HideGridCol(band, new string[] { "ID", "PatientID", "FirstName", "NickName", "LastName"});
            Extensions.RemoveActiveAndSelectedAppearances(layout);
            Ultra.ShowPatFuncButton(band, "AcctNo", "Account #");
            band.SetColHeader("PatientName", "Patient Name");
            band.FormatDateColumn("EntryDate", "Entered", Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime, false, true, "");
            band.FormatDateColumn("StartDate", "Start Date", Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime, false, true, "");
            band.FormatDateColumn("NextBillDate", "Next Bill Date", Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime, false, true, "");
            band.FormatDateColumn("LastBillDate", "Last Bill Date", Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime, false, true, "");
            band.FormatCurrencyColumn("Amount", "");
            band.SetColHeader("OnFile", "Card on File");
            band.FormatDateColumn("HoldDate", "Hold Date", Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime, false, true, "");
            band.SetColHeader("HoldReason", "Hold Reason");
            band.FormatDateColumn("InactiveDate", "Inactive Date", Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime, false, true, "");
            band.SetColHeader("InactiveReason", "Inactive Reason");
            Ultra.SizeUltraGrid((UltraGrid)layout.Grid, true, true, true, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
        }
        private void MemGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (Convert.ToInt32(MemActiveEditor.Value) == 1 && Convert.ToInt32(MemHoldEditor.Value) == -1)
            {
                if (e.Row.GHold()) e.Row.CellAppearance.BackColor = System.Drawing.Color.LightPink;
            }
            else
            {
                if (e.Row.GActive() == false) e.Row.CellAppearance.BackColor = System.Drawing.Color.LightGray;
            }
        }
        private void MemGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.MainPresenter.LoadPatient(e.Row.GPatientID(), false, false, false, true, false);
            this.ShowDefaultCursor();
        }
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tool.Key == "close")
            {
                ParentForm.Close();
            }
            else if (e.Tool.Key == "refresh")
            {
                BalLoaded = false;
                WellLoaded = false;
                MemLoaded = false;
                Run();
            }
            else if (e.Tool.Key == "xls")
            {
                Export();
            }
            this.ShowDefaultCursor();
        }

        private void TabMain_ActiveTabChanging(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventArgs e)
        {
            this.ShowWaitCursor();
        }

        private void TabMain_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            this.ShowDefaultCursor();
        }

        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "balance")
            {
                if (!BalLoaded)
                {
                    LoadBalanceData();
                    RunBalance();
                }
            }
            else if (e.Tab.Key == "well")
            {
                if (!WellLoaded)
                {
                    LoadWellData();
                    RunWellness();
                }
            }
            else if (e.Tab.Key == "mem" && !MemLoaded)
            {
                LoadMemData();
                RunMemberships();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tabPageBalance = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.BalanceContractPanel = new System.Windows.Forms.Panel();
            this.BalanceGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.BalanceCriteriaPanel = new System.Windows.Forms.Panel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.optBalDeleted = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optBalActive = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optBalHold = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optBalVoid = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblBalDeleted = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.optBalExp = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.WellPanel = new System.Windows.Forms.Panel();
            this.WellGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.WellCriteriaPanel = new System.Windows.Forms.Panel();
            this.optWellComplete = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.optWellActive = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optWellVoid = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optWellDeleted = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.optWellHold = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.MemGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.MemCriteriaPanel = new System.Windows.Forms.Panel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.MemActiveEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.MemHoldEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.tabPageBalance.SuspendLayout();
            this.BalanceContractPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceGrid)).BeginInit();
            this.BalanceCriteriaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optBalDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBalActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBalHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBalVoid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBalExp)).BeginInit();
            this.UltraTabPageControl1.SuspendLayout();
            this.WellPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WellGrid)).BeginInit();
            this.WellCriteriaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optWellComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWellActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWellVoid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWellDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWellHold)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemGrid)).BeginInit();
            this.MemCriteriaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemActiveEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemHoldEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanel.ClientArea)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageBalance
            // 
            this.tabPageBalance.Controls.Add(this.BalanceContractPanel);
            this.tabPageBalance.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageBalance.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageBalance.Name = "tabPageBalance";
            this.tabPageBalance.Size = new System.Drawing.Size(1018, 487);
            // 
            // BalanceContractPanel
            // 
            this.BalanceContractPanel.Controls.Add(this.BalanceGrid);
            this.BalanceContractPanel.Controls.Add(this.BalanceCriteriaPanel);
            this.BalanceContractPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BalanceContractPanel.Location = new System.Drawing.Point(0, 0);
            this.BalanceContractPanel.Name = "BalanceContractPanel";
            this.BalanceContractPanel.Size = new System.Drawing.Size(1018, 487);
            this.BalanceContractPanel.TabIndex = 62;
            // 
            // BalanceGrid
            // 
            this.BalanceGrid.DisplayLayout.UseFixedHeaders = true;
            this.BalanceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BalanceGrid.Location = new System.Drawing.Point(236, 0);
            this.BalanceGrid.Margin = new System.Windows.Forms.Padding(4);
            this.BalanceGrid.Name = "BalanceGrid";
            this.BalanceGrid.Size = new System.Drawing.Size(782, 487);
            this.BalanceGrid.TabIndex = 61;
            this.BalanceGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.BalanceGrid_InitializeLayout);
            this.BalanceGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.BalanceGrid_InitializeRow);
            this.BalanceGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            this.BalanceGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.BalanceGrid_DoubleClickRow);
            // 
            // BalanceCriteriaPanel
            // 
            this.BalanceCriteriaPanel.Controls.Add(this.UltraLabel4);
            this.BalanceCriteriaPanel.Controls.Add(this.UltraLabel1);
            this.BalanceCriteriaPanel.Controls.Add(this.optBalDeleted);
            this.BalanceCriteriaPanel.Controls.Add(this.optBalActive);
            this.BalanceCriteriaPanel.Controls.Add(this.optBalHold);
            this.BalanceCriteriaPanel.Controls.Add(this.optBalVoid);
            this.BalanceCriteriaPanel.Controls.Add(this.lblBalDeleted);
            this.BalanceCriteriaPanel.Controls.Add(this.UltraLabel2);
            this.BalanceCriteriaPanel.Controls.Add(this.UltraLabel3);
            this.BalanceCriteriaPanel.Controls.Add(this.optBalExp);
            this.BalanceCriteriaPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.BalanceCriteriaPanel.Location = new System.Drawing.Point(0, 0);
            this.BalanceCriteriaPanel.Name = "BalanceCriteriaPanel";
            this.BalanceCriteriaPanel.Size = new System.Drawing.Size(236, 487);
            this.BalanceCriteriaPanel.TabIndex = 0;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(10, 67);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UltraLabel4.Size = new System.Drawing.Size(37, 19);
            this.UltraLabel4.TabIndex = 39;
            this.UltraLabel4.Text = "Hold";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(10, 34);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UltraLabel1.Size = new System.Drawing.Size(48, 19);
            this.UltraLabel1.TabIndex = 60;
            this.UltraLabel1.Text = "Active";
            // 
            // optBalDeleted
            // 
            this.optBalDeleted.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optBalDeleted.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Yes";
            valueListItem2.DataValue = 0;
            valueListItem2.DisplayText = "No";
            valueListItem3.DataValue = -1;
            valueListItem3.DisplayText = "All";
            this.optBalDeleted.Items.Add(valueListItem1);
            this.optBalDeleted.Items.Add(valueListItem2);
            this.optBalDeleted.Items.Add(valueListItem3);
            this.optBalDeleted.Location = new System.Drawing.Point(90, 163);
            this.optBalDeleted.Margin = new System.Windows.Forms.Padding(4);
            this.optBalDeleted.Name = "optBalDeleted";
            this.optBalDeleted.Size = new System.Drawing.Size(145, 25);
            this.optBalDeleted.TabIndex = 59;
            this.optBalDeleted.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // optBalActive
            // 
            this.optBalActive.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optBalActive.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "Yes";
            valueListItem5.DataValue = 0;
            valueListItem5.DisplayText = "No";
            valueListItem6.DataValue = -1;
            valueListItem6.DisplayText = "All";
            this.optBalActive.Items.Add(valueListItem4);
            this.optBalActive.Items.Add(valueListItem5);
            this.optBalActive.Items.Add(valueListItem6);
            this.optBalActive.Location = new System.Drawing.Point(90, 31);
            this.optBalActive.Margin = new System.Windows.Forms.Padding(4);
            this.optBalActive.Name = "optBalActive";
            this.optBalActive.Size = new System.Drawing.Size(145, 25);
            this.optBalActive.TabIndex = 61;
            this.optBalActive.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // optBalHold
            // 
            this.optBalHold.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optBalHold.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem7.DataValue = 1;
            valueListItem7.DisplayText = "Yes";
            valueListItem8.DataValue = 0;
            valueListItem8.DisplayText = "No";
            valueListItem9.DataValue = -1;
            valueListItem9.DisplayText = "All";
            this.optBalHold.Items.Add(valueListItem7);
            this.optBalHold.Items.Add(valueListItem8);
            this.optBalHold.Items.Add(valueListItem9);
            this.optBalHold.Location = new System.Drawing.Point(90, 64);
            this.optBalHold.Margin = new System.Windows.Forms.Padding(4);
            this.optBalHold.Name = "optBalHold";
            this.optBalHold.Size = new System.Drawing.Size(145, 25);
            this.optBalHold.TabIndex = 34;
            this.optBalHold.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // optBalVoid
            // 
            this.optBalVoid.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optBalVoid.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem10.DataValue = 1;
            valueListItem10.DisplayText = "Yes";
            valueListItem11.DataValue = 0;
            valueListItem11.DisplayText = "No";
            valueListItem12.DataValue = -1;
            valueListItem12.DisplayText = "All";
            this.optBalVoid.Items.Add(valueListItem10);
            this.optBalVoid.Items.Add(valueListItem11);
            this.optBalVoid.Items.Add(valueListItem12);
            this.optBalVoid.Location = new System.Drawing.Point(90, 130);
            this.optBalVoid.Margin = new System.Windows.Forms.Padding(4);
            this.optBalVoid.Name = "optBalVoid";
            this.optBalVoid.Size = new System.Drawing.Size(145, 25);
            this.optBalVoid.TabIndex = 36;
            this.optBalVoid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblBalDeleted
            // 
            this.lblBalDeleted.AutoSize = true;
            this.lblBalDeleted.Location = new System.Drawing.Point(10, 166);
            this.lblBalDeleted.Margin = new System.Windows.Forms.Padding(4);
            this.lblBalDeleted.Name = "lblBalDeleted";
            this.lblBalDeleted.Size = new System.Drawing.Size(59, 19);
            this.lblBalDeleted.TabIndex = 58;
            this.lblBalDeleted.Text = "Deleted";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(10, 133);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(74, 19);
            this.UltraLabel2.TabIndex = 41;
            this.UltraLabel2.Text = "Cancelled";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(10, 100);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(72, 19);
            this.UltraLabel3.TabIndex = 40;
            this.UltraLabel3.Text = "Complete";
            // 
            // optBalExp
            // 
            this.optBalExp.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optBalExp.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem13.DataValue = 1;
            valueListItem13.DisplayText = "Yes";
            valueListItem14.DataValue = 0;
            valueListItem14.DisplayText = "No";
            valueListItem15.DataValue = -1;
            valueListItem15.DisplayText = "All";
            this.optBalExp.Items.Add(valueListItem13);
            this.optBalExp.Items.Add(valueListItem14);
            this.optBalExp.Items.Add(valueListItem15);
            this.optBalExp.Location = new System.Drawing.Point(90, 97);
            this.optBalExp.Margin = new System.Windows.Forms.Padding(4);
            this.optBalExp.Name = "optBalExp";
            this.optBalExp.Size = new System.Drawing.Size(145, 25);
            this.optBalExp.TabIndex = 35;
            this.optBalExp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.WellPanel);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(1018, 487);
            // 
            // WellPanel
            // 
            this.WellPanel.Controls.Add(this.WellGrid);
            this.WellPanel.Controls.Add(this.WellCriteriaPanel);
            this.WellPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WellPanel.Location = new System.Drawing.Point(0, 0);
            this.WellPanel.Name = "WellPanel";
            this.WellPanel.Size = new System.Drawing.Size(1018, 487);
            this.WellPanel.TabIndex = 62;
            // 
            // WellGrid
            // 
            this.WellGrid.DisplayLayout.UseFixedHeaders = true;
            this.WellGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WellGrid.Location = new System.Drawing.Point(236, 0);
            this.WellGrid.Margin = new System.Windows.Forms.Padding(4);
            this.WellGrid.Name = "WellGrid";
            this.WellGrid.Size = new System.Drawing.Size(782, 487);
            this.WellGrid.TabIndex = 61;
            this.WellGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.WellGrid_InitializeLayout);
            this.WellGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.WellGrid_InitializeRow);
            this.WellGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            this.WellGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.WellGrid_DoubleClickRow);
            // 
            // WellCriteriaPanel
            // 
            this.WellCriteriaPanel.Controls.Add(this.optWellComplete);
            this.WellCriteriaPanel.Controls.Add(this.UltraLabel5);
            this.WellCriteriaPanel.Controls.Add(this.UltraLabel10);
            this.WellCriteriaPanel.Controls.Add(this.optWellActive);
            this.WellCriteriaPanel.Controls.Add(this.optWellVoid);
            this.WellCriteriaPanel.Controls.Add(this.optWellDeleted);
            this.WellCriteriaPanel.Controls.Add(this.UltraLabel8);
            this.WellCriteriaPanel.Controls.Add(this.UltraLabel6);
            this.WellCriteriaPanel.Controls.Add(this.optWellHold);
            this.WellCriteriaPanel.Controls.Add(this.UltraLabel7);
            this.WellCriteriaPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.WellCriteriaPanel.Location = new System.Drawing.Point(0, 0);
            this.WellCriteriaPanel.Name = "WellCriteriaPanel";
            this.WellCriteriaPanel.Size = new System.Drawing.Size(236, 487);
            this.WellCriteriaPanel.TabIndex = 0;
            // 
            // optWellComplete
            // 
            this.optWellComplete.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optWellComplete.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem16.DataValue = 1;
            valueListItem16.DisplayText = "Yes";
            valueListItem17.DataValue = 0;
            valueListItem17.DisplayText = "No";
            valueListItem18.DataValue = -1;
            valueListItem18.DisplayText = "All";
            this.optWellComplete.Items.Add(valueListItem16);
            this.optWellComplete.Items.Add(valueListItem17);
            this.optWellComplete.Items.Add(valueListItem18);
            this.optWellComplete.Location = new System.Drawing.Point(90, 97);
            this.optWellComplete.Margin = new System.Windows.Forms.Padding(4);
            this.optWellComplete.Name = "optWellComplete";
            this.optWellComplete.Size = new System.Drawing.Size(145, 25);
            this.optWellComplete.TabIndex = 58;
            this.optWellComplete.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(10, 34);
            this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(48, 19);
            this.UltraLabel5.TabIndex = 16;
            this.UltraLabel5.Text = "Active";
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(10, 100);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(72, 19);
            this.UltraLabel10.TabIndex = 59;
            this.UltraLabel10.Text = "Complete";
            // 
            // optWellActive
            // 
            this.optWellActive.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optWellActive.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem19.DataValue = 1;
            valueListItem19.DisplayText = "Yes";
            valueListItem20.DataValue = 0;
            valueListItem20.DisplayText = "No";
            valueListItem21.DataValue = -1;
            valueListItem21.DisplayText = "All";
            this.optWellActive.Items.Add(valueListItem19);
            this.optWellActive.Items.Add(valueListItem20);
            this.optWellActive.Items.Add(valueListItem21);
            this.optWellActive.Location = new System.Drawing.Point(90, 31);
            this.optWellActive.Margin = new System.Windows.Forms.Padding(4);
            this.optWellActive.Name = "optWellActive";
            this.optWellActive.Size = new System.Drawing.Size(145, 25);
            this.optWellActive.TabIndex = 19;
            this.optWellActive.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // optWellVoid
            // 
            this.optWellVoid.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optWellVoid.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem22.DataValue = 1;
            valueListItem22.DisplayText = "Yes";
            valueListItem23.DataValue = 0;
            valueListItem23.DisplayText = "No";
            valueListItem24.DataValue = -1;
            valueListItem24.DisplayText = "All";
            this.optWellVoid.Items.Add(valueListItem22);
            this.optWellVoid.Items.Add(valueListItem23);
            this.optWellVoid.Items.Add(valueListItem24);
            this.optWellVoid.Location = new System.Drawing.Point(90, 130);
            this.optWellVoid.Margin = new System.Windows.Forms.Padding(4);
            this.optWellVoid.Name = "optWellVoid";
            this.optWellVoid.Size = new System.Drawing.Size(145, 25);
            this.optWellVoid.TabIndex = 21;
            this.optWellVoid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // optWellDeleted
            // 
            this.optWellDeleted.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optWellDeleted.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem25.DataValue = 1;
            valueListItem25.DisplayText = "Yes";
            valueListItem26.DataValue = 0;
            valueListItem26.DisplayText = "No";
            valueListItem27.DataValue = -1;
            valueListItem27.DisplayText = "All";
            this.optWellDeleted.Items.Add(valueListItem25);
            this.optWellDeleted.Items.Add(valueListItem26);
            this.optWellDeleted.Items.Add(valueListItem27);
            this.optWellDeleted.Location = new System.Drawing.Point(90, 163);
            this.optWellDeleted.Margin = new System.Windows.Forms.Padding(4);
            this.optWellDeleted.Name = "optWellDeleted";
            this.optWellDeleted.Size = new System.Drawing.Size(145, 25);
            this.optWellDeleted.TabIndex = 57;
            this.optWellDeleted.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(10, 133);
            this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(36, 19);
            this.UltraLabel8.TabIndex = 18;
            this.UltraLabel8.Text = "Void";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(10, 67);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(37, 19);
            this.UltraLabel6.TabIndex = 17;
            this.UltraLabel6.Text = "Hold";
            // 
            // optWellHold
            // 
            this.optWellHold.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.optWellHold.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem28.DataValue = 1;
            valueListItem28.DisplayText = "Yes";
            valueListItem29.DataValue = 0;
            valueListItem29.DisplayText = "No";
            valueListItem30.DataValue = -1;
            valueListItem30.DisplayText = "All";
            this.optWellHold.Items.Add(valueListItem28);
            this.optWellHold.Items.Add(valueListItem29);
            this.optWellHold.Items.Add(valueListItem30);
            this.optWellHold.Location = new System.Drawing.Point(90, 64);
            this.optWellHold.Margin = new System.Windows.Forms.Padding(4);
            this.optWellHold.Name = "optWellHold";
            this.optWellHold.Size = new System.Drawing.Size(145, 25);
            this.optWellHold.TabIndex = 20;
            this.optWellHold.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(10, 166);
            this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel7.TabIndex = 56;
            this.UltraLabel7.Text = "Deleted";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.MemGrid);
            this.ultraTabPageControl2.Controls.Add(this.MemCriteriaPanel);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1018, 487);
            // 
            // MemGrid
            // 
            this.MemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MemGrid.Location = new System.Drawing.Point(236, 0);
            this.MemGrid.Margin = new System.Windows.Forms.Padding(4);
            this.MemGrid.Name = "MemGrid";
            this.MemGrid.Size = new System.Drawing.Size(782, 487);
            this.MemGrid.TabIndex = 1;
            this.MemGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MemGrid_InitializeLayout);
            this.MemGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.MemGrid_InitializeRow);
            this.MemGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            this.MemGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.MemGrid_DoubleClickRow);
            // 
            // MemCriteriaPanel
            // 
            this.MemCriteriaPanel.Controls.Add(this.ultraLabel9);
            this.MemCriteriaPanel.Controls.Add(this.MemActiveEditor);
            this.MemCriteriaPanel.Controls.Add(this.ultraLabel13);
            this.MemCriteriaPanel.Controls.Add(this.MemHoldEditor);
            this.MemCriteriaPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.MemCriteriaPanel.Location = new System.Drawing.Point(0, 0);
            this.MemCriteriaPanel.Name = "MemCriteriaPanel";
            this.MemCriteriaPanel.Size = new System.Drawing.Size(236, 487);
            this.MemCriteriaPanel.TabIndex = 0;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(10, 34);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "Active";
            // 
            // MemActiveEditor
            // 
            this.MemActiveEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MemActiveEditor.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem31.DataValue = 1;
            valueListItem31.DisplayText = "Yes";
            valueListItem32.DataValue = 0;
            valueListItem32.DisplayText = "No";
            valueListItem33.DataValue = -1;
            valueListItem33.DisplayText = "All";
            this.MemActiveEditor.Items.Add(valueListItem31);
            this.MemActiveEditor.Items.Add(valueListItem32);
            this.MemActiveEditor.Items.Add(valueListItem33);
            this.MemActiveEditor.Location = new System.Drawing.Point(90, 31);
            this.MemActiveEditor.Margin = new System.Windows.Forms.Padding(4);
            this.MemActiveEditor.Name = "MemActiveEditor";
            this.MemActiveEditor.Size = new System.Drawing.Size(145, 25);
            this.MemActiveEditor.TabIndex = 19;
            this.MemActiveEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(10, 67);
            this.ultraLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(37, 19);
            this.ultraLabel13.TabIndex = 17;
            this.ultraLabel13.Text = "Hold";
            // 
            // MemHoldEditor
            // 
            this.MemHoldEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MemHoldEditor.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem34.DataValue = 1;
            valueListItem34.DisplayText = "Yes";
            valueListItem35.DataValue = 0;
            valueListItem35.DisplayText = "No";
            valueListItem36.DataValue = -1;
            valueListItem36.DisplayText = "All";
            this.MemHoldEditor.Items.Add(valueListItem34);
            this.MemHoldEditor.Items.Add(valueListItem35);
            this.MemHoldEditor.Items.Add(valueListItem36);
            this.MemHoldEditor.Location = new System.Drawing.Point(90, 64);
            this.MemHoldEditor.Margin = new System.Windows.Forms.Padding(4);
            this.MemHoldEditor.Name = "MemHoldEditor";
            this.MemHoldEditor.Size = new System.Drawing.Size(145, 25);
            this.MemHoldEditor.TabIndex = 20;
            this.MemHoldEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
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
            this.ToolPanel.Size = new System.Drawing.Size(1022, 23);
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
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            this.Tbm.SettingsKey = "PpmReportView.Tbm";
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1022, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1022, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1022, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.UltraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.tabPageBalance);
            this.TabMain.Controls.Add(this.UltraTabPageControl1);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 23);
            this.TabMain.Margin = new System.Windows.Forms.Padding(4);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(1022, 516);
            this.TabMain.TabIndex = 1;
            ultraTab1.Key = "balance";
            ultraTab1.TabPage = this.tabPageBalance;
            ultraTab1.Text = "Balance Contracts";
            ultraTab2.Key = "well";
            ultraTab2.TabPage = this.UltraTabPageControl1;
            ultraTab2.Text = "Wellness Club";
            ultraTab3.Key = "mem";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Memberships";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.TabMain.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.TabMain_ActiveTabChanging);
            this.TabMain.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.TabMain_ActiveTabChanged);
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(1018, 487);
            // 
            // PpmReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PpmReportView";
            this.Size = new System.Drawing.Size(1022, 539);
            this.tabPageBalance.ResumeLayout(false);
            this.BalanceContractPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BalanceGrid)).EndInit();
            this.BalanceCriteriaPanel.ResumeLayout(false);
            this.BalanceCriteriaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optBalDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBalActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBalHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBalVoid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBalExp)).EndInit();
            this.UltraTabPageControl1.ResumeLayout(false);
            this.WellPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WellGrid)).EndInit();
            this.WellCriteriaPanel.ResumeLayout(false);
            this.WellCriteriaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optWellComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWellActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWellVoid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWellDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWellHold)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MemGrid)).EndInit();
            this.MemCriteriaPanel.ResumeLayout(false);
            this.MemCriteriaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemActiveEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemHoldEditor)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
