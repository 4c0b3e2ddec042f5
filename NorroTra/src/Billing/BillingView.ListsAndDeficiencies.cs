/*
 * Builds the billing screen's grids and runs its deficiency check. LoadVisitView groups ChargeList
 * into invoice rows, with charges nested under them and deficiencies nested under charges.
 * LoadBillList and LoadHistoryList rebind the bill-master lists and load the claims and
 * transactions for the active row. CheckDef locks the UI, sizes the progress bar, sets State and
 * starts Bgw. RunDeficiencies writes deficiency rows through SetRowDef and ClearRowDef, and
 * RunDeficienciesComplete restores the UI and may go on to RunClaims. These methods share
 * DefError, StopDef and RunClaimsAfterDef, and VisitButton and SelectButton decide which grid rows
 * each step walks.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using RestSharp;
using Exception = System.Exception;
using FileInfo = System.IO.FileInfo;

#endregion

namespace NorroTra.Modules.Billing
{
    public partial class BillingView : UserControl, IBillingView
    {
        /// <summary>
        /// Builds a three-table DataSet: Invoice rows made from the entries of InvClmList, Charge
        /// rows copied from each matching charge, and an initially empty Def table that SetRowDef
        /// fills later.
        /// </summary>
        private void LoadVisitView()
        {
            var ds = new DataSet();
            ds.Tables.Add("Invoice");
            ds.Tables.Add("Charge");
            ds.Tables.Add("Def");

            // "ID" is a local 1-based sequence assigned below, not the invoice number. It is the
            // parent key of the InvoiceCharge relation.
            ds.Tables["Invoice"].Columns.Add("ID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("func");
            ds.Tables["Invoice"].Columns.Add("select");
            ds.Tables["Invoice"].Columns.Add("EntityID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("BillTypeID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("EDISetupID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("InvoiceID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("ClmID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("Date", typeof(DateTime));
            ds.Tables["Invoice"].Columns.Add("CarrierID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("LastName");
            ds.Tables["Invoice"].Columns.Add("FirstName");
            ds.Tables["Invoice"].Columns.Add("AcctNo");
            ds.Tables["Invoice"].Columns.Add("CaseTypeID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("CaseDesc");
            ds.Tables["Invoice"].Columns.Add("BillToID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("Total", typeof(decimal));
            ds.Tables["Invoice"].Columns.Add("Balance", typeof(decimal));
            ds.Tables["Invoice"].Columns.Add("CPT");
            ds.Tables["Invoice"].Columns.Add("PatientID", typeof(int));
            ds.Tables["Invoice"].Columns.Add("index", typeof(int));
            ds.Tables["Invoice"].Columns.Add("Selected", typeof(bool));

            // In this table "ID" holds the parent Invoice row's ID. ChargeID is the parent key for
            // the Def rows.
            ds.Tables["Charge"].Columns.Add("ID", typeof(int));
            ds.Tables["Charge"].Columns.Add("func");
            ds.Tables["Charge"].Columns.Add("ChargeID", typeof(int));
            ds.Tables["Charge"].Columns.Add("index", typeof(int));

            // Each charge's grouping keys (entity, bill type, EDI setup, bill-to, invoice, claim,
            // carrier) go through AddInvClmToList. Every entry that ends up in the list becomes
            // one Invoice row.
            var InvClmList = new List<InvClm>();
            foreach (BulkBillingCharge C in ChargeList)
            {
                AddInvClmToList(InvClmList, new InvClm(C.EntityID, C.BillTypeID, C.EDISetupID, C.BillToID, C.InvoiceID, C.ClmID, C.CarrierID));
            }

            // Adds one column per BulkBillingCharge property not already declared, so charge rows
            // carry all charge fields. ID, func, ChargeID and index keep the types declared above.
            var Charge = new BulkBillingCharge();
            foreach (var P in Charge.GetType().GetProperties())
            {
                if (!ds.Tables["Charge"].Columns.Contains(P.Name))
                {
                    ds.Tables["Charge"].Columns.Add(P.Name, P.PropertyType);
                }
            }

            // IDs run from 1 in list order, so the first InvClm gets ID 1 and the second gets ID
            // 2.
            var i = 0;
            foreach (var R in InvClmList)
            {
                i = i + 1;
                DataRow Row = ds.Tables["Invoice"].AddNewRow();
                Row["ID"] = i;
                Row["EntityID"] = R.EntityID;
                Row["BillTypeID"] = R.BillTypeID;
                Row["EDISetupID"] = R.EDISetupID;
                Row["BillToID"] = R.BillToID;
                Row["InvoiceID"] = R.InvoiceID;
                Row["ClmID"] = R.ClmID;
                Row["CarrierID"] = R.CarrierID;
            }

            // For every invoice row, every charge is tested with IsInvClm, so the work grows with
            // invoice rows times charges.
            foreach (DataRow r in ds.Tables["Invoice"].Rows)
            {
                foreach (BulkBillingCharge C in ChargeList)
                {
                    if (IsInvClm(r, C))
                    {
                        // Patient and case fields are copied while AcctNo is still empty, which in
                        // practice means from the first matching charge. If that charge itself has
                        // an empty AcctNo, the next match overwrites them.
                        if (r.RAcctNo().Length == 0)
                        {
                            r["Date"] = C.ChargeDate;
                            r["CarrierID"] = C.CarrierID;
                            r["LastName"] = C.LastName;
                            r["FirstName"] = C.FirstName;
                            r["AcctNo"] = C.AcctNo;
                            r["CaseTypeID"] = C.CaseTypeID;
                            r["CaseDesc"] = C.CaseDesc;
                            r["PatientID"] = C.PatientID;
                        }
                        // Totals and balances are summed across matching charges. CPT codes are
                        // appended with a trailing separator, so charges 99213 and 90834 give
                        // "99213, 90834, " here.
                        r["Total"] = r.RTotal() + C.Total;
                        r["Balance"] = r.RBalance() + C.Balance;
                        r["CPT"] = r.RString("CPT") + C.CPTCode + ", ";

                        // Each matching charge also becomes a child row whose ID points to this
                        // invoice row. A charge matching two invoice rows would be copied under
                        // both.
                        DataRow DupChgRow = ds.Tables["Charge"].AddObjToDt(C);
                        DupChgRow["ID"] = r.RId();
                    }
                }
            }

            // Strips the final separator, turning "99213, 90834, " into "99213, 90834". Rows that
            // matched nothing keep an empty CPT.
            foreach (DataRow r in ds.Tables["Invoice"].Rows)
            {
                if (r.RString("CPT").Right(2) == ", ")
                {
                    r["CPT"] = r.RString("CPT").Substring(0, r.RString("CPT").Length - 2);
                }
            }

            // SetRowDef adds Def rows positionally as (ChargeID, description), so these two
            // columns must stay in this order.
            if (!ds.Tables["Def"].Columns.Contains("ChargeID"))
            {
                ds.Tables["Def"].Columns.Add("ChargeID", typeof(int));
            }
            if (!ds.Tables["Def"].Columns.Contains("Description"))
            {
                ds.Tables["Def"].Columns.Add("Description");
            }

            // DataRelation.Add creates a unique constraint on each parent column by default.
            // Invoice.ID is unique by construction, but duplicate ChargeID values in Charge would
            // make the second Add throw.
            ds.Relations.Add("InvoiceCharge", ds.Tables["Invoice"].Columns["ID"], ds.Tables["Charge"].Columns["ID"]);
            ds.Relations.Add("ChargeDef", ds.Tables["Charge"].Columns["ChargeID"], ds.Tables["Def"].Columns["ChargeID"]);

            // Binding to "Invoice" makes invoices the root band, charges ChildBands[0] of each
            // invoice and deficiencies ChildBands[0] of each charge. GetDefCount, CheckDef and
            // RunDeficiencies rely on this layout.
            ChargeGrid.SetDataBinding(ds, "Invoice");
            ChargeGrid.Text = Visits;
        }

        /// <summary>
        /// Acts only on the grid behind the selected tab key. Any other key does nothing, and
        /// CollapseAll below follows the same mapping.
        /// </summary>
        private void ExpandAll()
        {
            var key = TabMain.SelectedTab.Key;
            switch (key)
            {
                case "charge":
                    ChargeGrid.Rows.ExpandAll(true);
                    break;
                case "claim":
                    ClaimBillGrid.Rows.ExpandAll(true);
                    break;
                case "history":
                    ClaimHistoryGrid.Rows.ExpandAll(true);
                    break;
            }
        }

        private void CollapseAll()
        {
            var key = TabMain.SelectedTab.Key;
            switch (key)
            {
                case "charge":
                    ChargeGrid.Rows.CollapseAll(true);
                    break;
                case "claim":
                    ClaimBillGrid.Rows.CollapseAll(true);
                    break;
                case "history":
                    ClaimHistoryGrid.Rows.CollapseAll(true);
                    break;
            }
        }

        /// <summary>
        /// Refetches the bill masters and rebinds ClaimTypeGrid, then tries to reactivate a row. It
        /// tries BillMasterID first, then the row that was active before. LoadBillClaims is called
        /// here only when neither row is found.
        /// </summary>
        private void LoadBillList()
        {
            var ActiveBillMasterID = 0;
            var SetActive = false;
            try
            {
                List<BillMaster> BillMasterList;
                using (var bp = new BillingBp(TheUser.ConnectionString))
                {
                    BillMasterList = bp.GetBillingToBill();
                }
                // The active ID must be read before SetGridDt replaces the grid's rows.
                if (ClaimTypeGrid.ActiveRow != null)
                {
                    ActiveBillMasterID = ClaimTypeGrid.ActiveRow.GId();
                }
                ClaimTypeGrid.SetGridDt(BillMasterList.ObjListToDt().AddFuncCol("func"));

                if (BillMasterID > 0)
                {
                    var Act = ClaimTypeGrid.Rows.Where(r => r.GId() == BillMasterID);
                    if (Act.Any())
                    {
                        Act.First().Activate();
                        SetActive = true;
                    }
                }

                if (!SetActive && ActiveBillMasterID > 0)
                {
                    var Act = ClaimTypeGrid.Rows.Where(r => r.GId() == ActiveBillMasterID);
                    if (Act.Any())
                    {
                        Act.First().Activate();
                        SetActive = true;
                    }
                }

                // If no row was reactivated, LoadBillClaims either loads claims for whatever row
                // the grid made active or clears ClaimBillGrid when none is active.
                if (!SetActive)
                {
                    LoadBillClaims();
                }
                ClaimsLoaded = true;
                TabMain.SelectedTab = TabMain.Tabs["claim"];
            }
            catch (Exception ex)
            {
                DisplayEx("LoadBillList", ex.Message);
            }
        }

        /// <summary>
        /// Loads the claims of the active bill master and flattens every claim's ClaimTranList into
        /// one Tran table linked by ClaimID. The relation requires ClaimID to be unique among the
        /// claims.
        /// </summary>
        private void LoadBillClaims()
        {
            if (ClaimTypeGrid.ActiveRow == null)
            {
                ClaimBillGrid.DataSource = null;
                return;
            }

            List<BillingClaim> BillClmList;
            var TranList = new List<ClaimTran>();
            try
            {
                using (var Bp = new ClaimBp(TheUser.ConnectionString))
                {
                    BillClmList = Bp.GetClaimsForBilling(ClaimTypeGrid.ActiveRow.GId());
                }
            }
            catch (Exception ex)
            {
                DisplayEx("LoadBillClaims.GetClaimsForBilling", ex.Message);
                return;
            }

            // A fetch failure is reported and returns before any binding. Failures while building
            // the tables are reported separately under a different tag.
            try
            {
                foreach (BillingClaim BC in BillClmList)
                {
                    TranList.AddRange(BC.ClaimTranList);
                }
                var ds = new DataSet();
                ds.Tables.Add(BillClmList.ObjListToDt().AddFuncCol("func"));
                ds.Tables.Add(TranList.ObjListToDt().AddFuncCol("func"));
                ds.Tables[0].TableName = "Claim";
                ds.Tables[1].TableName = "Tran";
                ds.Relations.Add("ClaimTran", ds.Tables["Claim"].Columns["ClaimID"], ds.Tables["Tran"].Columns["ClaimID"]);
                ClaimBillGrid.SetDataBinding(ds, "Claim");
            }
            catch (Exception ex)
            {
                DisplayEx("LoadBillClaims", ex.Message);
            }
        }

        /// <summary>
        /// Reloads billing history for the editor's date range, where either end may be null, and
        /// lists the newest EntryDate first. Unlike LoadBillList, it does not consult BillMasterID.
        /// </summary>
        private void LoadHistoryList()
        {
            var ActiveBillMasterID = 0;
            try
            {
                DateTime? DtFrom = HistDateEditor.DateFrom;
                DateTime? DtTo = HistDateEditor.DateTo;
                List<BillMaster> HistoryList;
                using (var bp = new BillingBp(TheUser.ConnectionString))
                {
                    HistoryList = bp.GetBillingHistory(DtFrom, DtTo);
                }

                if (HistoryListGrid.ActiveRow != null)
                {
                    ActiveBillMasterID = HistoryListGrid.ActiveRow.GId();
                }
                // ClaimHistoryGrid is cleared first. If the previous active ID is no longer in the
                // list, nothing reloads it and the grid stays empty.
                ClaimHistoryGrid.DataSource = null;
                HistoryListGrid.SetGridDt(HistoryList.OrderByDescending(x => x.EntryDate).ToList().ObjListToDt().AddFuncCol("func"));
                if (ActiveBillMasterID > 0)
                {
                    var Act = HistoryListGrid.Rows.Where(x => x.GId() == ActiveBillMasterID);
                    if (Act.Any())
                    {
                        Act.First().Activate();
                    }
                }
                else
                {
                    LoadHistoryClaims();
                }
                HistLoaded = true;
            }
            catch (Exception ex)
            {
                DisplayEx("LoadHistoryList", ex.Message);
            }
        }

        /// <summary>
        /// Mirrors LoadBillClaims for the history grid. With no active row it returns without
        /// clearing ClaimHistoryGrid. Errors after the fetch are not caught here and propagate to
        /// the caller.
        /// </summary>
        private void LoadHistoryClaims()
        {
            if (HistoryListGrid.ActiveRow == null)
            {
                return;
            }
            List<BillingClaim> BillClmList;
            var TranList = new List<ClaimTran>();
            try
            {
                using (var Bp = new ClaimBp(TheUser.ConnectionString))
                {
                    BillClmList = Bp.GetClaimsForBilling(HistoryListGrid.ActiveRow.GId());
                }
            }
            catch (Exception ex)
            {
                DisplayEx("LoadHistoryClaims", ex.Message);
                return;
            }
            foreach (BillingClaim BC in BillClmList)
            {
                TranList.AddRange(BC.ClaimTranList);
            }
            var ds = new DataSet();
            ds.Tables.Add(BillClmList.ObjListToDt().AddFuncCol("func"));
            ds.Tables.Add(TranList.ObjListToDt().AddFuncCol("func"));
            ds.Tables[0].TableName = "Claim";
            ds.Tables[1].TableName = "Tran";
            ds.Relations.Add("ClaimTran", ds.Tables["Claim"].Columns["ClaimID"], ds.Tables["Tran"].Columns["ClaimID"]);
            ClaimHistoryGrid.SetDataBinding(ds, "Claim");
        }

        /// <summary>
        /// Tab control and toolbar are always disabled and enabled together by this pair.
        /// </summary>
        private void DisableMyControls()
        {
            TabMain.Enabled = false;
            TbmMain.Enabled = false;
        }

        private void EnableMyControls()
        {
            TabMain.Enabled = true;
            TbmMain.Enabled = true;
        }
        /// <summary>
        /// Does nothing without bound, non-empty charge rows and an active charge-type row.
        /// </summary>
        private void CheckDef()
        {
            if (ChargeGrid.DataSource == null)
            {
                return;
            }
            if (ChargeGrid.Rows.Count == 0)
            {
                return;
            }
            if (ChargeTypeGrid.ActiveRow == null)
            {
                return;
            }
            this.ShowWaitCursor();
            DisableMyControls();
            // The toolbar is turned back on so DefButton, now captioned "Stop", stays clickable,
            // while Exit and Refresh stay off until RunDeficienciesComplete.
            TbmMain.Enabled = true;
            ExitButton.SharedProps.Enabled = false;
            RefreshButton.SharedProps.Enabled = false;
            DefButton.SharedProps.AppearancesSmall.Appearance.Image = GetImg(Img.Stop);
            DefButton.SharedProps.Caption = "Stop";
            SetStatusBarStatus("Checking Deficiencies");
            // For health-care bill types, def_checked is reset here and set true again only after
            // a complete, error-free run.
            if (MyLoc.IsBillingType(ChargeTypeGrid.ActiveRow.GBillTypeID(), BillingType.HealthCare))
            {
                ChargeTypeGrid.ActiveRow.SetGridRowValue("def_checked", false);
            }
            // Progress maximum: in charge view, the count of visible root rows. In visit view, the
            // sum of child charges under visible invoices, limited to selected invoices when
            // SelectButton is checked. For example, invoices with 3 and 2 charges give 5.
            var RecCount = 0;
            if (!VisitButton.Checked)
            {
                foreach (var ChgRow in ChargeGrid.Rows)
                {
                    if (!ChgRow.Hidden)
                    {
                        RecCount++;
                    }
                }
            }
            else
            {
                foreach (var InvRow in ChargeGrid.Rows)
                {
                    if (SelectButton.Checked)
                    {
                        if (!InvRow.Hidden && InvRow.GSelected())
                        {
                            RecCount = RecCount + InvRow.ChildBands[0].Rows.Count;
                        }
                    }
                    else
                    {
                        if (!InvRow.Hidden)
                        {
                            RecCount = RecCount + InvRow.ChildBands[0].Rows.Count;
                        }
                    }
                }
            }
            StatusBar1.Visible = true;
            StatusBar1.Panels["prog"].ProgressBarInfo.Maximum = RecCount;
            StatusBar1.Panels["prog"].ProgressBarInfo.Value = 0;
            // State is set before the worker starts. RunWorkerAsync throws
            // InvalidOperationException if Bgw is still busy.
            State = BillState.Def;

            Bgw.RunWorkerAsync();
        }
        /// <summary>
        /// Returns how many invoice IDs have at least one deficiency row, and through TotalInvoices
        /// how many invoice IDs the visible rows hold. Both are collected with AddToList. In visit
        /// view this count ignores SelectButton. For example, 4 visible invoices with 1 deficient
        /// returns 1 and sets TotalInvoices to 4.
        /// </summary>
        private int GetDefCount(ref int TotalInvoices)
        {
            var DefCount = new List<int>();
            var InvCount = new List<int>();

            if (!VisitButton.Checked)
            {
                foreach (var ChgRow in ChargeGrid.Rows)
                {
                    if (!ChgRow.Hidden)
                    {
                        InvCount.AddToList(ChgRow.GInvoiceID(), true);
                        // In charge view, root rows are treated as charges whose first child band
                        // holds deficiencies.
                        if (ChgRow.ChildBands[0].Rows.Count > 0)
                        {
                            DefCount.AddToList(ChgRow.GInvoiceID(), true);
                        }
                    }
                }
            }
            else
            {
                foreach (var InvRow in ChargeGrid.Rows)
                {
                    if (!InvRow.Hidden)
                    {
                        InvCount.AddToList(InvRow.GInvoiceID(), true);
                        // An invoice counts as deficient if any of its charges has a deficiency
                        // row.
                        foreach (var ChgRow in InvRow.ChildBands[0].Rows)
                        {
                            if (ChgRow.ChildBands[0].Rows.Count > 0)
                            {
                                DefCount.AddToList(InvRow.GInvoiceID(), true);
                            }
                        }
                    }
                }
            }

            TotalInvoices = InvCount.Count;

            return DefCount.Count;
        }
        /// <summary>
        /// Works in two phases: it collects the charge IDs of the rows in scope and calls
        /// CheckDeficiencies once, then clears and rewrites each row's deficiencies. Exceptions are
        /// stored in DefError, prefixed with the view name, instead of being thrown.
        /// </summary>
        private void RunDeficiencies()
        {
            var ChgIds = new List<int>();
            if (!VisitButton.Checked)
            {
                try
                {
                    foreach (var ChgRow in ChargeGrid.Rows)
                    {
                        if (!ChgRow.Hidden)
                        {
                            ChgIds.Add(ChgRow.GChargeID());
                        }
                    }
                    List<ChgDef> ChgDefList = CheckDeficiencies(ChgIds);
                    // A non-empty DefError after the call sets StopDef and leaves every row's old
                    // deficiencies untouched.
                    if (DefError.Length > 0)
                    {
                        StopDef = true;
                        return;
                    }

                    foreach (var ChgRow in ChargeGrid.Rows)
                    {
                        // StopDef is checked before each row, so pressing Stop leaves earlier rows
                        // updated and later rows unchanged.
                        if (StopDef)
                        {
                            return;
                        }

                        if (!ChgRow.Hidden)
                        {
                            ClearRowDef(ChgRow);
                            // Only the first ChgDef entry for a charge ID is applied.
                            var Dl = ChgDefList.Where(a => a.ChargeID == ChgRow.GChargeID());
                            if (Dl.Count() > 0)
                            {
                                foreach (var d in Dl.First().Deficiencies)
                                {
                                    SetRowDef(ChgRow, d);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DefError = "ChargeView:" + ex.Message;
                }
            }
            else
            {
                try
                {
                    foreach (var InvRow in ChargeGrid.Rows)
                    {
                        if (SelectButton.Checked)
                        {
                            if (!InvRow.Hidden && InvRow.GSelected())
                            {
                                foreach (var ChgRow in InvRow.ChildBands[0].Rows)
                                {
                                    ChgIds.Add(ChgRow.GChargeID());
                                }
                            }
                        }
                        else
                        {
                            if (!InvRow.Hidden)
                            {
                                foreach (var ChgRow in InvRow.ChildBands[0].Rows)
                                {
                                    ChgIds.Add(ChgRow.GChargeID());
                                }
                            }
                        }
                    }
                    List<ChgDef> ChgDefList = CheckDeficiencies(ChgIds);
                    if (DefError.Length > 0)
                    {
                        StopDef = true;
                        return;
                    }
                    foreach (var InvRow in ChargeGrid.Rows)
                    {
                        if (StopDef)
                        {
                            return;
                        }
                        // Same scope as the collection loop above: visible invoices, limited to
                        // selected ones when SelectButton is checked.
                        if (!InvRow.Hidden && (!SelectButton.Checked || InvRow.GSelected()))
                        {
                            foreach (var ChgRow in InvRow.ChildBands[0].Rows)
                            {
                                if (StopDef)
                                {
                                    return;
                                }
                                ClearRowDef(ChgRow);
                                var Dl = ChgDefList.Where(a => a.ChargeID == ChgRow.GChargeID());
                                if (Dl.Count() > 0)
                                {
                                    foreach (var d in Dl.First().Deficiencies)
                                    {
                                        SetRowDef(ChgRow, d);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DefError = "VisitView:" + ex.Message;
                }
            }
        }
        /// <summary>
        /// Restores the UI and shows any stored error, then clears it so the next run starts clean.
        /// A stopped or failed run does not set def_checked.
        /// </summary>
        private void RunDeficienciesComplete()
        {
            StatusBar1.Visible = false;
            EnableMyControls();

            DefButton.SharedProps.AppearancesSmall.Appearance.Image = GetImg(Img.Check);
            DefButton.SharedProps.Caption = "Check Deficiencies";
            RefreshButton.SharedProps.Enabled = true;
            ExitButton.SharedProps.Enabled = true;
            if (DefError.Length > 0)
            {
                DisplayEx("CheckDef", DefError);
                DefError = "";
            }
            else
            {
                // ChargeTypeGrid.ActiveRow is read here without a null check, so CheckDef's
                // requirement of an active row must still hold when the worker finishes.
                if (!StopDef && MyLoc.IsBillingType(ChargeTypeGrid.ActiveRow.GBillTypeID(), BillingType.HealthCare))
                {
                    ChargeTypeGrid.ActiveRow.SetGridRowValue("def_checked", true);
                    DefButton.SharedProps.Visible = false;
                }
            }

            // DefRepButton shows when any invoice is deficient. CreateClaimsButton shows when at
            // least one invoice is free of deficiencies.
            int TotalCount = 0;
            var DefCount = GetDefCount(ref TotalCount);

            DefRepButton.SharedProps.Visible = DefCount > 0;
            CreateClaimsButton.SharedProps.Visible = DefCount < TotalCount;
            State = BillState.Idle;
            this.ShowDefaultCursor();
            // With claims queued after the check and no stop: if every invoice is deficient,
            // nothing is created. If some are, the user is asked, so 2 deficient of 5 prompts with
            // "2". If none are, RunClaims runs directly. The & evaluates both operands but gives
            // the same result as &&.
            if (RunClaimsAfterDef & !StopDef)
            {
                if (DefCount == TotalCount)
                {
                    RunClaimsAfterDef = false;
                    return;
                }
                if (DefCount < TotalCount)
                {
                    if (DefCount > 0)
                    {
                        if (GetYesNo(string.Format("There are {0} claim invoices with deficiencies.  Do you want to continue creating claims for non-deficient invoices?", DefCount)))
                        {
                            RunClaims(0);
                        }
                    }
                    else
                    {
                        RunClaims(0);
                    }
                }
            }
            else
            {
                // StopDef is reset only on this path; on the other path it is already false.
                StopDef = false;
            }
            RunClaimsAfterDef = false;
        }
        /// <summary>
        /// When called off the grid's thread, it re-enters itself through Invoke. It then adds a
        /// (ChargeID, description) Def row, which the ChargeDef relation shows under the matching
        /// charge. This needs ChargeGrid bound to a DataSet with a Def table.
        /// </summary>
        private void SetRowDef(UltraGridRow ChgRow, string def_desc)
        {
            if (ChgRow.Band.Layout.Grid.InvokeRequired)
            {
                ChgRow.Band.Layout.Grid.Invoke(new SetRowDefDelegate(SetRowDef), ChgRow, def_desc);
                return;
            }

            ((DataSet)ChargeGrid.DataSource).Tables["Def"].Rows.Add(ChgRow.GChargeID(), def_desc);
        }

        /// <summary>
        /// Like SetRowDef, it marshals to the grid's thread first.
        /// </summary>
        private void ClearRowDef(UltraGridRow TheRow)
        {
            if (TheRow.Band.Layout.Grid.InvokeRequired)
            {
                TheRow.Band.Layout.Grid.Invoke(new ClearRowDefDelegate(ClearRowDef), TheRow);
                return;
            }

            // Deletes from last to first so each removal leaves the indexes still to visit
            // unchanged. Passing false skips the delete confirmation prompt.
            for (int i = TheRow.ChildBands[0].Rows.Count - 1; i >= 0; i--)
            {
                TheRow.ChildBands[0].Rows[i].Delete(false);
            }
        }
    }
}
