/*
 * Shows a plan's insurance line items in an editable grid, computes each line's total as quantity
 * times allowed amount, and checks every line against fee schedule, coverage and authorization
 * limits. Initialize must run first: it stores the coverage list and the host view, fills the data
 * source, formats the columns, numbers the rows and subscribes to host and user events. Cell edits
 * flow through AfterCellUpdate, which recomputes the row total and raises TotalChanged. Changes to
 * the Total summary and the host's CheckInsValid and Calculate events rerun CheckInsValid. That
 * check marks failing rows through their Tag and an icon in the func column, which HasRowError,
 * CheckFunc and the icon's click handler read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZendeTor;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.CareCalc
{
    public partial class InsGridView : UserControl
    {
        /// <summary>
        /// Raised only at the end of a successful Initialize; a failed Initialize returns false
        /// without raising it.
        /// </summary>
        public event EventHandler Loaded;
        /// <summary>
        /// Raised by each completed CheckInsValid pass with the collected warning text.
        /// </summary>
        public event EventHandler<TextEventArgs> WarningsChanged;
        /// <summary>
        /// Raised by each completed CheckInsValid pass with one line per row that failed a check,
        /// or an empty string when none did.
        /// </summary>
        public event EventHandler<TextEventArgs> ErrorsChanged;
        /// <summary>
        /// Carries the sum of every row's total; raised after an edit to Quantity, Allowed or Total
        /// and after the grid's summary value changes.
        /// </summary>
        public event EventHandler<DecimalEventArgs> TotalChanged;
        public event EventHandler<GridRowEventArgs> ActivateRow;

        #region Lists and Properties
        /// <summary>
        /// IDs of saved rows removed through the row menu; rows with ID 0 are removed from the grid
        /// without being listed. Each Initialize resets it to empty.
        /// </summary>
        public List<int> Deleted { get; private set; }
        /// <summary>
        /// Coverage list passed to Initialize; a CPT code counts as covered when CheckValue on this
        /// list returns true. IsCovered, PTtotal and DCTotal read it, and it is null until
        /// Initialize runs.
        /// </summary>
        public List<string> CptCovDt { get; private set; }
        #endregion

        #region Controls and External Forms
        /// <summary>
        /// Row menu built by LoadRowFunc; the previous instance is unhooked and disposed each time
        /// a new one is shown.
        /// </summary>
        PopupMenu GridPopupMenu;
        /// <summary>
        /// Row the menu was opened on, matched by reference when Delete is chosen.
        /// </summary>
        UltraGridRow GridPopupRow;
        /// <summary>
        /// Host view set by Initialize; it supplies the authorization, patient and carrier values
        /// below and raises the reset, check and calculate events this control handles.
        /// </summary>
        ZendeTor.ICareCalcView MyCareCalc;
        #endregion

        #region Form Variables
        // to tell the grid the user has asked for the item description
        bool DescriptionVisible { get; set; }
        #endregion

        #region Accessor Variables
        /// <summary>
        /// Determines if there are any rows with errors
        /// </summary>
        public bool HasRowError
        {
            get
            {
                // A row is in error when its Tag holds text, which SetRowError sets and
                // UnsetRowError clears, so the result reflects the last CheckInsValid pass rather
                // than the current cell values.
                foreach (var dRow in MyGrid.Rows)
                {
                    if (this.HasError(dRow))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Sum of Total column (even ones that are not covered)
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal ret = 0;
                // Adds the GTotal value of every row, covered or not, with no quantity or
                // authorization cap applied.
                foreach (var dRow in MyGrid.Rows)
                {
                    ret += dRow.GTotal();
                }
                return ret;
            }
        }

        /// <summary>
        /// Sum of Totals for PT lines within auth cap.
        /// </summary>
        public decimal PTtotal
        {
            get
            {
                decimal ret = 0;
                foreach (var dRow in MyGrid.Rows)
                {

                    // A row counts only when its code passes IsPtCptCode, passes CheckValue
                    // against CptCovDt and its total is above zero; rows with a zero or negative
                    // total are skipped.
                    if ((this.IsPtCptCode(dRow)) && (CptCovDt.CheckValue(dRow.GCptCode()) && dRow.GTotal() > 0))
                    {
                        ret += dRow.GTotal();
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Sum of Totals for DC lines
        /// </summary>
        public decimal DCTotal
        {
            get
            {
                decimal ret = 0;
                foreach (var dRow in MyGrid.Rows)
                {
                    // Codes starting with "989" count whenever covered; codes starting with "992"
                    // count only while the host's CombineDcExam flag is set. For example, a
                    // covered "992" row with total 80.00 adds 80.00 only when that flag is on.
                    if (dRow.GCptCode().StartsWith("989") && CptCovDt.CheckValue(dRow.GCptCode()))
                    {
                        ret += dRow.GTotal();
                    }
                    else if (dRow.GCptCode().StartsWith("992") && CombineDcExam && CptCovDt.CheckValue(dRow.GCptCode()))
                    {
                        ret += dRow.GTotal();
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Sum of qty for exam codes
        /// </summary>
        public int ExamCount
        {
            get
            {
                int ret = 0;
                foreach (var dRow in MyGrid.Rows)
                {
                    {
                        // Sums quantities, not totals, of every row whose code starts with "992",
                        // with no coverage check.
                        if (dRow.GCptCode().StartsWith("992"))
                        {
                            ret += dRow.GQuantity();
                        }
                    }
                } 
                return ret;
            }
        }

        /// <summary>
        /// Lets callers and AddItems reach the grid rows directly.
        /// </summary>
        public UltraGrid InsGrid { get { return MyGrid; } }
        #endregion

        #region Accessor Variables from outside
        /// <summary>
        /// Read from Constants.TheUser on each access; MyLoc is that user's location and supplies
        /// facility settings, fee schedule lookups and insurance prices.
        /// </summary>
        ZendeTor.IUserInfo TheUser { get { return Constants.TheUser; } }
        ZendeTor.ILocationData MyLoc { get { return this.TheUser.Location; } }
        /// <summary>
        /// Set while MyGrid_AfterCellUpdate recalculates, so the Total cell write it makes does not
        /// re-enter the handler.
        /// </summary>
        bool Calculating { get; set; }

        /// <summary>
        /// These read through MyCareCalc, so they throw until Initialize has stored the host view.
        /// </summary>
        int CarrierID { get { return this.MyCareCalc.CarrierID; } }
        int PatientID { get { return this.MyCareCalc.PatientID; } }
        int PatientFinCatID { get { return MyCareCalc.PatientFinCatID; } }
        int PatientInsID { get { return MyCareCalc.PatientInsID; } }

        bool CombineDCPT { get { return MyCareCalc.CombineDcPt; } }
        bool CombineDcExam { get { return MyCareCalc.CombineDcExam; } }
        List<int> PlanWeeks { get { return MyCareCalc.SchedPlanWeeks; } }
        string AuthValidForDC { get { return MyCareCalc.AuthValidForDC; } }
        int AuthDaysDC { get { return MyCareCalc.AuthDaysDC; } }
        int AuthEpisodesDC { get { return MyCareCalc.AuthEpisodesDC; } }
        string AuthValidForPT { get { return MyCareCalc.AuthValidForPT; } }
        int AuthDaysPT { get { return MyCareCalc.AuthDaysPT; } }
        int AuthEpisodesPT { get { return MyCareCalc.AuthEpisodesPT; } }
        /// <summary>
        /// Combined episode cap used when CombineDCPT is on; for example 12 DC plus 8 PT episodes
        /// gives 20.
        /// </summary>
        int AuthEpisodesAll { get { return this.AuthEpisodesDC + this.AuthEpisodesPT; } }
        int VisitsCoveredDC
        {
            get
            {
                int ret = 0;
                // With "D" the cap comes from the schedule: whole plan weeks are summed while the
                // week number times 7 stays below AuthDaysDC. For example PlanWeeks [3, 3, 2, 2]
                // and 20 days add weeks 1 and 2 (7 and 14 are below 20), stop at week 3 (21) and
                // return 6. Any other value returns AuthEpisodesDC instead.
                if (this.AuthValidForDC == "D")
                {
                    for (int i = 1; i <= PlanWeeks.Count; i++)
                    {
                        // An AuthDaysDC of 7 or less stops at the first week and yields 0, and
                        // CheckInsValid treats a cap of 0 as no visits limit.
                        if ((i * 7) >= this.AuthDaysDC)
                        {
                            break;
                        }
                        ret += PlanWeeks.ElementAt(i - 1);
                    }
                    return ret;
                }
                else
                {
                    return this.AuthEpisodesDC;
                }
            }
        }
        int VisitsCoveredPT
        {
            get
            {
                int ret = 0;
                // Same week-based count as VisitsCoveredDC but using the PT day limit; any other
                // value returns AuthEpisodesPT.
                if (this.AuthValidForPT == "D")
                {
                    for (int i = 1; i <= PlanWeeks.Count; i++)
                    {
                        if ((i * 7) >= this.AuthDaysPT)
                        {
                            break;
                        }
                        ret += PlanWeeks.ElementAt(i - 1);
                    }
                    return ret;
                }
                else
                {
                    return this.AuthEpisodesPT;
                }
            }
        }
        /// <summary>
        /// Combined visits cap for CombineDCPT, the sum of the DC and PT results.
        /// </summary>
        int VisitsCoveredAll { get { return this.VisitsCoveredDC + this.VisitsCoveredPT; } }

        Boolean Exists98940
        {
            get
            {
                // Only a 98940 row with a positive quantity counts, so a zero-quantity line does
                // not trigger the separate 98943 handling in CheckInsValid.
                foreach (var dRow in MyGrid.Rows)
                {
                    if ((dRow.GCptCode() == "98940") && dRow.GQuantity() > 0)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// When set, a 98943 row alongside a billed 98940 is checked against the DC or combined
        /// limits; when clear, such a row gets no limit error.
        /// </summary>
        bool DCbill98943w98940 { get { return this.MyCareCalc.DCbill98943w98940; } }
        #endregion

        #region Initialization
        public InsGridView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize with the insurance carecost.
        /// </summary>
        public bool Initialize(ZendeTor.ICareCalcView careCalc, List<CydeVo.Model.CarePlanIns> insList, List<string> cptList)
        {
            try
            {
                // Coverage list and host are stored first because the handlers and properties used
                // later read them.
                CptCovDt = cptList;
                Deleted = new List<int>();
                MyCareCalc = careCalc;

                // Clears rows from any earlier Initialize, so calling it again replaces the list
                // rather than appending to it.
                GridDataSource.Rows.Clear();
                foreach (var r in insList)
                {
                    AddGridRow(r);
                }

                // Initialize Insurance lineitems in the grid
                this.InitializeInsGrid();
                this.ResizeGrid();
                // Numbers the rows 1, 2, 3 in grid order, overwriting the Ordinal values passed
                // in.
                this.SetInsCareCostOrdinals();

                // subscribe to feeschedule updates.
                TheUser.OnFeeSchedItemUpdated += TheUser_OnFeeSchedItemUpdated;

                // subscribe to CareCalc events.
                MyCareCalc.ResetInsPrices += CareCalc_OnResetPrices;
                // From here on the host's events reset quantities and prices and trigger
                // revalidation of the rows.
                MyCareCalc.ResetInsQty += CareCalc_OnResetQty;
                MyCareCalc.CheckInsValid += CareCalc_CheckInsValid;
                MyCareCalc.Calculate += CareCalc_Calculate;
            }
            catch (Exception e)
            {
                // Any exception shows a message and returns false, and Loaded is not raised.
                Methods.DisplayEx("InsGridView.Initialize", e.Message, false);
                return false;
            }
            Loaded?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Show or hide the item description in the grid.
        /// </summary>
        /// <param name="value"></param>
        public void SetItemDescriptionsVisible(bool value)
        {
            // Stored first because ResizeGrid reads it to decide whether Description or Display is
            // the column sized to fit.
            DescriptionVisible = value;
            ResizeGrid();
        }
        #endregion

        #region Grid - Add/Update/Remove
        /// <summary>
        /// Add a line item.
        /// </summary>
        /// <param name="Items"></param>
        public void AddItems(List<CydeVo.Model.CarePlanIns> Items)
        {
            foreach (var i in Items)
            {
                bool itemExists = false;
                // An item is skipped when any grid row already has the same CPT code, so re-adding
                // a code never creates a second line for it and leaves the existing line's
                // quantity as it is.
                foreach (UltraGridRow row in this.InsGrid.Rows)
                {
                    if (row.GCptCode() == i.CptCode)
                    {
                        itemExists = true;
                    }
                }
                if (!itemExists)
                {
                    AddGridRow(i);
                }
            }

            // Revalidates so new rows get their error state at once, then resizes for the added
            // rows.
            this.CheckInsValid();
            ResizeGrid();
        }

        private void AddGridRow(CydeVo.Model.CarePlanIns r)
        {
            // Values must follow the data source column order from InitializeComponent: ID,
            // FeeSchedItemID, Quantity, Display, Item, CPTCode, Description, Amount, Allowed,
            // Total, Ordinal. Total starts as Quantity times Allowed, for example 3 × 45.00 =
            // 135.00.
            GridDataSource.Rows.Add(  r.ID, 
                                      r.FeeSchedItemID, 
                                      r.Quantity, 
                                      Helpers.GetItemDesc(r), 
                                      r.Item, 
                                      r.CptCode, 
                                      r.Description, 
                                      r.Amount,
                                      r.Allowed,
                                      r.Quantity * r.Allowed,
                                      r.Ordinal
                                    );
        }
        #endregion

        #region Grid - Initialize
        /// <summary>
        /// Resize the grid to fit columns.
        /// </summary>
        private void ResizeGrid()
        {
            // After the whole grid is sized, Description is shown only when requested, and
            // whichever of Description or Display is visible is passed to Ultra.SizeCols.
            Ultra.SizeUltraGrid(MyGrid, false);
            MyGrid.DisplayLayout.Bands[0].Columns["Description"].Hidden = !DescriptionVisible;
            if (DescriptionVisible)
            {
                Ultra.SizeCols(MyGrid, "Description");
            }
            else
            {
                Ultra.SizeCols(MyGrid, "Display");
            }
        }

        /// <summary>
        /// Set the Grid and related controls.
        /// </summary>
        private void InitializeInsGrid()
        {
            try
            {
                UltraGridBand layout = MyGrid.DisplayLayout.Bands[0];
                // The func column holds the error icon; SetRowError and UnsetRowError change its
                // cells and CheckFunc hides or shows it.
                Ultra.FormatFuncCol(layout.Columns["func"], null);
                Ultra.FormatIntColumn(layout.Columns["Quantity"], "Qty", ColumnStyle.IntegerPositiveWithSpin);
                layout.Columns["Quantity"].MinWidth = 50;
                // The facility setting caps Quantity when it is non-empty and numeric, so "50"
                // gives a limit of 50; an empty or non-numeric value falls back to 999.
                string maxQty = MyLoc.GetFacilitySetting("CareCalcMaxQty");
                if (maxQty.Length > 0 && CydeVo.Extensions.IsNumeric(maxQty))
                {
                    layout.Columns["Quantity"].MaxValue = Convert.ToInt32(maxQty);
                }
                else
                {
                    layout.Columns["Quantity"].MaxValue = 999;
                }
                Ultra.FormatCurrencyColumn(layout.Columns["Allowed"], "Allowable", ColumnStyle.Currency, true);
                Ultra.FormatCurrencyColumn(layout.Columns["Total"], "", ColumnStyle.Currency, true);
                layout.Columns["Total"].MinWidth = 80;

                // Display and Total are read-only; Total is computed by CalcRow from Quantity and
                // Allowed.
                layout.Columns["Display"].CellActivation = Activation.NoEdit;
                layout.Columns["Total"].CellActivation = Activation.NoEdit;
                // This Total summary raises SummaryValueChanged when its value changes, which
                // reruns CheckInsValid and reports the new total.
                Ultra.AddSummaryMoney("Total", layout, true);
            }
            catch(Exception e)
            {
                // Errors are only displayed; Initialize carries on and can still return true.
                Methods.DisplayEx("InsGridView.InitializeInsGrid", e.ToString(), false);
            }
        }
        #endregion

        #region Grid - Check Insurance Feesched/Limitations
        /// <summary>
        /// Sets all Insurance lineitem Ordinal values according to their row number.
        /// </summary>
        private void SetInsCareCostOrdinals()
        {
            // After a deletion this renumbers the remaining rows, so rows 1, 2, 3, 4 with the
            // second one deleted become 1, 2, 3.
            foreach (var dRow in MyGrid.Rows)
            {
                dRow.Cells["Ordinal"].Value = dRow.Index + 1; // Set ordinal = index + 1 to allow for row positions to be saved
            }

            // Commits the written ordinals to the data source.
            MyGrid.UpdateData(); 
        }

        /// <summary>
        /// Add a row to the Errors list.
        /// </summary>
        /// <param name="dRow"></param>
        /// <param name="err"></param>
        /// <param name="errorsText"></param>
        private void SetRowError(UltraGridRow dRow, String err, ref StringBuilder errorsText)
        {
            // Each failing row adds one line to the text later sent through ErrorsChanged, and the
            // same message becomes the func cell tooltip, which MyGrid_ClickCellButton inspects to
            // pick an action.
            errorsText.AppendLine(err);
            dRow.Cells["func"].ToolTipText = err;
            Ultra.FormatFuncCell(dRow.Cells["func"], Methods.GetAppImage(ZendeTor.Images.Img.I24_StatusAnnotations_Blocked_32xLG_color), true, err);
            // The Tag must be set before CheckFunc runs, since CheckFunc shows the func column
            // only when some row's Tag holds text.
            dRow.Tag = "Error";
            CheckFunc();
        }

        /// <summary>
        /// Remove a row from the Errors list.
        /// </summary>
        /// <param name="dRow"></param>
        private void UnsetRowError(UltraGridRow dRow)
        {
            // Clears tooltip, icon and Tag together so HasError and the click handler treat the
            // row as clean; CheckFunc then hides the func column once no row has an error.
            dRow.Cells["func"].ToolTipText = "";
            Ultra.FormatFuncCell(dRow.Cells["func"], null, true, "");
            dRow.Tag = "";
            CheckFunc();
        }

        private bool IsPtCptCode(string input)
        {
            // Classification lives in Constants.IsPtCptCode; the row overload below passes the
            // row's CPT code to it.
            return Constants.IsPtCptCode(input);
        }

        private bool IsPtCptCode(UltraGridRow dRow)
        {
            return IsPtCptCode(dRow.GCptCode());
        }

        /// <summary>
        /// Errors reporting... counts the limitation totals for each fee schedule item.
        /// </summary>
        private void CheckInsValid()
        {
            decimal dc98943CountMaxTotal = 0;
            decimal ptCountMaxTotal = 0;

            StringBuilder errorsText = new StringBuilder();
            StringBuilder warningsText = new StringBuilder();

            // With no grid or rows it returns before raising WarningsChanged or ErrorsChanged, so
            // listeners keep their previous text.
            if (MyGrid == null || MyGrid.Rows == null)
            {
                return;
            }

            foreach (var dRow in MyGrid.Rows)
            {
                // Every row starts clean, so an error from an earlier pass disappears once the row
                // is fixed; each row then gets at most one error because every error path ends
                // that row's checks.
                this.UnsetRowError(dRow);
                if (dRow.GFeeSchedItemID() == 0)
                {
                    // The message names the fee schedule code found through the patient's
                    // financial category; its words "Fee Schedule" later make the icon click open
                    // the inventory form.
                    SetRowError(dRow, dRow.GCptCode() + " does not exist in Fee Schedule " + this.MyLoc.InventoryData.GetFeeSchedCode(this.MyLoc.GetMyPatient(this.PatientID).GetFinCat(this.PatientFinCatID).FeeSchedID), ref errorsText);
                    continue;
                }
                // Rows with no quantity or a zero allowed amount are not checked further and show
                // no error.
                if (dRow.GQuantity() <= 0)
                {
                    this.UnsetRowError(dRow);
                    continue;
                }
                if (dRow.GAllowed() == 0)
                {
                    this.UnsetRowError(dRow);
                    continue;
                }

                // Coverage is checked before any limit, so an uncovered row only reports that it
                // is not covered.
                if (!this.IsCovered(dRow.GCptCode()))
                {
                    SetRowError(dRow, dRow.GCptCode() + " is not covered.", ref errorsText);
                    continue;
                }
                // Without CombineDCPT, DC and PT rows use their own limits; the branch below
                // instead uses the combined episode and visit counts for every row.
                if (!CombineDCPT)
                {
                    // A 98943 row takes this branch only when a 98940 row is billed; otherwise it
                    // falls through to the PT or general DC checks below.
                    if (dRow.GCptCode() == "98943" && Exists98940)
                    {
                        if (DCbill98943w98940)
                        {
                            // A limit of 0 disables its check. The episode limit is tested first
                            // and the visits limit only when that passes, so a row reports one
                            // exceeded limit; with 10 episodes and 6 visits covered, a quantity of
                            // 8 passes the first test and fails the second.
                            if (dRow.GQuantity() > AuthEpisodesDC && AuthEpisodesDC != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Auth Episodes ({2})", dRow.GQuantity(), dRow.GCptCode(), AuthEpisodesDC), ref errorsText);
                                dc98943CountMaxTotal += (AuthEpisodesDC * dRow.GAllowed());
                            }
                            else if (dRow.GQuantity() > VisitsCoveredDC & VisitsCoveredDC != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Visits covered ({2})", dRow.GQuantity(), dRow.GCptCode(), VisitsCoveredDC), ref errorsText);
                                dc98943CountMaxTotal += (VisitsCoveredDC * dRow.GAllowed());
                            }
                            else
                            {
                                dc98943CountMaxTotal += dRow.GTotal();
                            }
                        }
                    }
                    else if (this.IsPtCptCode(dRow))
                    {
                        // These two PT codes are limited to one unit per episode or covered visit.
                        if (dRow.GCptCode() == "97014" || dRow.GCptCode() == "97012")
                        {
                            if (dRow.GQuantity() > AuthEpisodesPT & AuthEpisodesPT != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Auth Episodes ({2})", dRow.GQuantity(), dRow.GCptCode(), AuthEpisodesPT), ref errorsText);
                                ptCountMaxTotal += (AuthEpisodesPT * dRow.GAllowed());
                            }
                            else if (dRow.GQuantity() > VisitsCoveredPT & VisitsCoveredPT != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Visits covered ({2})", dRow.GQuantity(), dRow.GCptCode(), VisitsCoveredPT), ref errorsText);
                                ptCountMaxTotal += (VisitsCoveredPT * dRow.GAllowed());
                            }
                            else
                            {
                                ptCountMaxTotal += dRow.GTotal();
                            }
                        }
                        else
                        {
                            // Other PT codes may reach four units per episode or visit; for
                            // example 10 episodes allow 40, so a quantity of 45 reports "exceeds
                            // Auth Episodes (4 * 10 = 40)".
                            if (dRow.GQuantity() > (AuthEpisodesPT * 4) & AuthEpisodesPT != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Auth Episodes (4 * {2} = {3})", dRow.GQuantity(), dRow.GCptCode(), AuthEpisodesPT, AuthEpisodesPT * 4), ref errorsText);
                                ptCountMaxTotal += ((AuthEpisodesPT * 4) * dRow.GAllowed());
                            }
                            else if (dRow.GQuantity() > (VisitsCoveredPT * 4) & VisitsCoveredPT != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Visits covered (4 * {2} = {3})", dRow.GQuantity(), dRow.GCptCode(), VisitsCoveredPT, VisitsCoveredPT * 4), ref errorsText);
                                ptCountMaxTotal += ((VisitsCoveredPT * 4) * dRow.GAllowed());
                            }
                            else
                            {
                                ptCountMaxTotal += dRow.GTotal();
                            }
                        }
                    }
                    else
                    {
                        // Rows that are neither PT codes nor a 98943 with a billed 98940 use the
                        // DC episode and visit limits.
                        if (dRow.GQuantity() > AuthEpisodesDC & AuthEpisodesDC != 0)
                        {
                            SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Auth Episodes ({2})", dRow.GQuantity(), dRow.GCptCode(), AuthEpisodesDC), ref errorsText);
                            dc98943CountMaxTotal += (AuthEpisodesDC * dRow.GAllowed());
                        }
                        else if (dRow.GQuantity() > VisitsCoveredDC & VisitsCoveredDC != 0)
                        {// Error
                            SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Visits covered ({2})", dRow.GQuantity(), dRow.GCptCode(), VisitsCoveredDC), ref errorsText);
                            dc98943CountMaxTotal += (VisitsCoveredDC * dRow.GAllowed());
                        }
                        else
                        {
                            dc98943CountMaxTotal += dRow.GTotal();
                        }
                    }
                }
                else if (CombineDCPT)
                {
                    // Same structure as the branch above, but every category is limited by
                    // AuthEpisodesAll and VisitsCoveredAll; with 12 DC and 8 PT episodes, a non-PT
                    // row above a quantity of 20 fails the episode test.
                    if (dRow.GCptCode() == "98943" & Exists98940)
                    {
                        if (DCbill98943w98940)
                        {
                            if (dRow.GQuantity() > AuthEpisodesAll & AuthEpisodesAll != 0)
                            {
                                // Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Auth Episodes ({2})", dRow.GQuantity(), dRow.GCptCode(), AuthEpisodesAll), ref errorsText);
                                dc98943CountMaxTotal += (AuthEpisodesAll * dRow.GAllowed());
                            }
                            else if (dRow.GQuantity() > VisitsCoveredAll & VisitsCoveredAll != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Visits covered ({2})", dRow.GQuantity(), dRow.GCptCode(), VisitsCoveredAll), ref errorsText);
                                dc98943CountMaxTotal += (VisitsCoveredAll * dRow.GAllowed());
                            }
                            else
                            {
                                dc98943CountMaxTotal += dRow.GTotal();
                            }
                        }
                    }
                    else if (this.IsPtCptCode(dRow))
                    {
                        if (dRow.GCptCode() == "97014" || dRow.GCptCode() == "97012")
                        {
                            if (dRow.GQuantity() > AuthEpisodesAll & AuthEpisodesAll != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Auth Episodes ({2})", dRow.GQuantity(), dRow.GCptCode(), AuthEpisodesAll), ref errorsText);
                                dc98943CountMaxTotal += (AuthEpisodesAll * dRow.GAllowed());
                            }
                            else if (dRow.GQuantity() > VisitsCoveredAll & VisitsCoveredAll != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Visits covered ({2})", dRow.GQuantity(), dRow.GCptCode(), VisitsCoveredAll), ref errorsText);
                                dc98943CountMaxTotal += (VisitsCoveredAll * dRow.GAllowed());
                            }
                            else
                            {
                                dc98943CountMaxTotal += dRow.GTotal();
                            }
                        }
                        else
                        {
                            // The combined per-unit PT limit is four times the combined count, so
                            // 20 episodes allow 80.
                            if (dRow.GQuantity() > AuthEpisodesAll * 4 & AuthEpisodesAll != 0)
                            {
                                // Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Auth Episodes (4 * {2} = {3})", dRow.GQuantity(), dRow.GCptCode(), AuthEpisodesAll, AuthEpisodesAll * 4), ref errorsText);
                                dc98943CountMaxTotal += ((AuthEpisodesAll * 4) * dRow.GAllowed());
                            }
                            else if (dRow.GQuantity() > VisitsCoveredAll * 4 & VisitsCoveredAll != 0)
                            {// Error
                                SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Visits covered  (4 * {2} = {3})", dRow.GQuantity(), dRow.GCptCode(), VisitsCoveredAll, VisitsCoveredAll * 4), ref errorsText);
                                dc98943CountMaxTotal += ((VisitsCoveredAll * 4) * dRow.GAllowed());
                            }
                            else
                            {
                                dc98943CountMaxTotal += dRow.GTotal();
                            }
                        }
                    }
                    else
                    {
                        if (dRow.GQuantity() > AuthEpisodesAll & AuthEpisodesAll != 0)
                        { // Error
                            SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Auth Episodes ({2})", dRow.GQuantity(), dRow.GCptCode(), AuthEpisodesAll), ref errorsText);
                            dc98943CountMaxTotal += (AuthEpisodesAll * dRow.GAllowed());
                        }
                        else if (dRow.GQuantity() > VisitsCoveredAll & VisitsCoveredAll != 0)
                        {// Error
                            SetRowError(dRow, string.Format("Qty ({0}) for {1} exceeds Visits covered ({2})", dRow.GQuantity(), dRow.GCptCode(), VisitsCoveredAll), ref errorsText);
                            dc98943CountMaxTotal += (VisitsCoveredAll * dRow.GAllowed());
                        }
                        else
                        {
                            dc98943CountMaxTotal += dRow.GTotal();
                        }
                    }
                }
            }
            // Both events are raised on every completed pass, even when no row failed, so an empty
            // string tells listeners the errors are gone.
            WarningsChanged?.Invoke(this, new TextEventArgs(warningsText.ToString()));
            ErrorsChanged?.Invoke(this, new TextEventArgs(errorsText.ToString()));
        }

        private bool IsCovered(String CPTCode)
        {
            // The result is whatever CheckValue returns for the code against CptCovDt.
            if (!CptCovDt.CheckValue(CPTCode))
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// calculate all row totals.
        /// </summary>
        private void Calculate()
        {
            // Row totals are computed by CalcRow as cells change; this pass only revalidates the
            // rows.
            this.CheckInsValid();
        }

        /// <summary>
        /// Calculate quantity * allowable
        /// </summary>
        /// <param name="dRow"></param>
        private void CalcRow(UltraGridRow dRow)
        {
            // For example a quantity of 4 with 30.00 allowed gives 120.00. Writing Total here is
            // why AfterCellUpdate guards itself with Calculating.
            dRow.Cells["Total"].Value = dRow.GQuantity() * dRow.GAllowed();
        }

        /// <summary>
        /// Return Number of visits covered by Insurance with CPT code 98940/98941
        /// </summary>
        /// <returns></returns>
        public int GetInsVisitsDC()
        {
            int reqVisits = 0;
            // Returns 0 when there are no rows to count.
            if (MyGrid == null || MyGrid.Rows == null)
            {
                return 0;
            }
            foreach (var dRow in MyGrid.Rows)
            {
                // Sums the quantities of 98940 and 98941 rows with no coverage or authorization
                // check.
                if (dRow.GCptCode() == "98940" | dRow.GCptCode() == "98941")
                {
                    reqVisits += dRow.GQuantity();
                }
            }
            return reqVisits;
        }
        #region Grid - Misc
        /// <summary>
        /// True if row has a tag.
        /// </summary>
        /// <param name="dRow"></param>
        /// <returns></returns>
        private bool HasError(UltraGridRow dRow)
        {
            // Only the Tag is read: null or empty text means no error.
            return (dRow.Tag != null && dRow.Tag.ToString().Length > 0);
        }

        /// <summary>
        /// Show the ! icon in the first column if some row has an error.
        /// </summary>
        private void CheckFunc()
        {
            // Stops at the first row in error.
            bool anyError = false;
            foreach (var dRow in MyGrid.Rows)
            {
                if (this.HasError(dRow))
                {
                    anyError = true;
                    break;
                }
            }
            UltraGridColumn func = MyGrid.DisplayLayout.Bands[0].Columns["func"];
            if (anyError)
            {
                // ResizeGrid runs only when the column's visibility actually changes, so the
                // repeated calls from SetRowError and UnsetRowError leave the layout alone
                // otherwise.
                if (func.Hidden)
                {
                    func.Hidden = false;
                    ResizeGrid();
                }
            }
            else if (!func.Hidden)
            {
                func.Hidden = true;
                ResizeGrid();
            }
        }

        /// <summary>
        /// Show the row options menu.
        /// </summary>
        private void LoadRowFunc(UltraGridRow dRow)
        {
            // Any exception while building or showing the menu is swallowed, so a failed
            // right-click shows nothing.
            try
            {
                #region Cleanup
                // The old menu's handler is removed before disposal so only the new menu's clicks
                // reach GridPopupMenu_ToolClick.
                if (GridPopupMenu != null)
                {
                    GridPopupMenu.ToolClick -= GridPopupMenu_ToolClick;
                    GridPopupMenu.Dispose();
                    GridPopupMenu = null;
                }
                #endregion
                GridPopupMenu = new PopupMenu();
                GridPopupMenu.Initialize("Options", this.Font);
                // Stores the row ID and the row itself for the delete action. Rows that were never
                // saved share ID 0, so the row is matched directly.
                GridPopupMenu.ID = dRow.GId();
                GridPopupRow = dRow;

                // Delete is the only option; GridPopupMenu_ToolClick handles it.
                GridPopupMenu.AddButton("delete", "Delete", Methods.GetAppImage(ZendeTor.Images.Fa.Eraser));
                
                GridPopupMenu.ToolClick += GridPopupMenu_ToolClick;
                GridPopupMenu.ShowMenu(MyGrid);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Price List
        /// <summary>
        /// update grid based on event
        /// </summary>
        /// <param name="feeSchedItemId"></param>
        /// <param name="amount"></param>
        private void FeeSchedUpdated(int feeSchedItemId, decimal amount)
        {
            // Every row with the matching FeeSchedItemID gets the new Amount; Allowed is
            // untouched, and Amount is not one of the keys AfterCellUpdate recalculates on, so row
            // totals stay as they are.
            foreach (var dRow in MyGrid.Rows)
            {
                if (dRow.GFeeSchedItemID() == feeSchedItemId)
                {
                    dRow.SetCellValue("Amount", amount);
                    dRow.Update();
                }
            }
        }
        #endregion

        #region CareCalc Event Handlers

        private void CareCalc_Calculate(object sender, EventArgs e)
        {
            Calculate();
        }

        private void CareCalc_CheckInsValid(object sender, EventArgs e)
        {
            this.CheckInsValid();
        }

        /// <summary>
        /// reset to default prices.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CareCalc_OnResetPrices(object sender, EventArgs e)
        {
            // Fee schedule item IDs from all rows are collected so prices for this carrier are
            // fetched in a single call.
            List<int> feeSchedItems = new List<int>();
            foreach (UltraGridRow dRow in MyGrid.Rows)
            {
                feeSchedItems.Add(dRow.GFeeSchedItemID());
            }
            var priceList = MyLoc.GetInsPricingListForFeeSched(this.CarrierID ,feeSchedItems);

            foreach (var dRow in MyGrid.Rows)
            {
                // Uses the first price entry for the row's item; rows with no entry keep their
                // current Amount and Allowed.
                var pListForItem = priceList.Where(x => x.FeeSchedItemID == dRow.GFeeSchedItemID());
                if (pListForItem.Any())
                {
                    dRow.Cells["Amount"].Value = pListForItem.First().Amount;
                    dRow.Cells["Allowed"].Value = pListForItem.First().Allowed;
                    dRow.Update();
                }
            }
        }

        private void CareCalc_OnResetQty(object sender, EventArgs e)
        {
            foreach (var dRow in MyGrid.Rows)
            {
                // Every row is set to 0 and committed; CheckInsValid then passes over
                // zero-quantity rows without errors.
                dRow.Cells["Quantity"].Value = 0;
                dRow.Update();
            }
        }
        #endregion

        #region Grid Event Handlers
        /// <summary>
        /// Raise the ActivateRow event for the activated row.
        /// </summary>
        private void MyGrid_AfterRowActivate(object sender, EventArgs e)
        {
            ActivateRow?.Invoke(this, new GridRowEventArgs(MyGrid.ActiveRow, "ins"));
        }

        /// <summary>
        /// Set cell tooltip text
        /// </summary>
        private void MyGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs as each row is created or refreshed, putting the row's description into the
            // Display cell's tooltip.
            e.Row.Cells["Display"].ToolTipText = e.Row.GDescription();
        }

        /// <summary>
        /// When the user moves off the Quote Qty col. Recalc the row Total col.
        /// </summary>
        private void MyGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // CalcRow writes Total, which raises this event again with key "Total"; the
            // Calculating flag makes that nested call return at once.
            if (Calculating) { return; }
            if (e.Cell.Column.Key == "Quantity" || e.Cell.Column.Key == "Allowed" || e.Cell.Column.Key == "Total")
            {
                Calculating = true;
                this.CalcRow(e.Cell.Row);
                // Commits the edit and new total to the data source before resizing and reporting
                // the sum of all rows through TotalChanged.
                MyGrid.UpdateData();
                ResizeGrid();
                TotalChanged?.Invoke(this, new DecimalEventArgs(this.Total));
                Calculating = false;
            }
        }

        /// <summary>
        /// update quantity
        /// </summary>
        private void MyGrid_CellChange(object sender, CellEventArgs e)
        {
            // Commits the row while the user is still typing, once the text without underscores is
            // numeric; for example "2_" is tested as "2".
            if (e.Cell.Column.Key == "Quantity" && CydeVo.Extensions.IsNumeric(e.Cell.Text.Replace("_", "")))
            {
                e.Cell.Row.Update();
            }
        }

        /// <summary>
        /// Update rows based on change...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves editing through the row: Quantity or Display jumps to Allowed, Allowed
            // jumps to the next row's Quantity, and any other column moves one column right or
            // wraps to the next row's Quantity.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            if (MyGrid.ActiveCell == null)
            {
                return;
            }

            if (MyGrid.ActiveCell.Column.Key == "Quantity" || MyGrid.ActiveCell.Column.Key == "Display")
            {
                MyGrid.ActiveCell = MyGrid.ActiveCell.Row.Cells["Allowed"];
                MyGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            else if (MyGrid.ActiveCell.Column.Key == "Allowed")
            {
                // On the last row, Enter in Allowed does nothing.
                if (MyGrid.ActiveCell.Row.Index < MyGrid.Rows.Count - 1)
                {
                    MyGrid.ActiveCell = MyGrid.Rows[MyGrid.ActiveCell.Row.Index + 1].Cells["Quantity"];
                    MyGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            else
            {
                if (MyGrid.ActiveCell.Column.Index < MyGrid.DisplayLayout.Bands[0].Columns.Count - 1)
                {
                    MyGrid.ActiveCell = MyGrid.ActiveCell.Row.Cells[MyGrid.ActiveCell.Column.Index + 1];
                }
                else if (MyGrid.ActiveCell.Row.Index < MyGrid.Rows.Count - 1)
                {
                    MyGrid.ActiveCell = MyGrid.Rows[MyGrid.ActiveCell.Row.Index + 1].Cells["Quantity"];
                }
                // Edit mode is entered even when the active cell did not move, as on the last
                // column of the last row.
                MyGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Handle a click on the fucntion column icon
        /// </summary>
        private void MyGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only rows in error respond. The tooltip from SetRowError picks the action: the
            // missing fee schedule message contains "fee sched" once lower-cased and opens the
            // inventory form; any other error opens the patient's coverage for the current
            // insurance.
            if (e.Cell.Row.Tag != null && e.Cell.Row.Tag.ToString().Length > 0)
            {
                if (e.Cell.ToolTipText.ToLower().Contains("fee sched"))
                {
                    try
                    {
                        TheUser.MainPresenter.LoadInventoryForm();
                    }
                    catch (Exception err)
                    {
                        Methods.DisplayEx("InsGridView:Go to FeeSched", err.Message, false);
                    }
                }
                else
                {
                    // open coverage
                    TheUser.MainPresenter.PfPatCov(PatientID, MyCareCalc.PatientInsID);
                }
            }
        }

        /// <summary>
        /// Set the Qty to the number of visits.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Item is hidden in the designer layout, so in practice this runs from the Display
            // column; it sets the quantity to the host's scheduled visit total.
            if (e.Cell.Column.Key == "Display" || e.Cell.Column.Key == "Item")
            {
                e.Cell.Row.SetCellValue("Quantity", MyCareCalc.SchedTotalVisits);
            }
        }

        /// <summary>
        /// Recheck the rows and report the new total.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyGrid_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            // The Total summary changes after any row total changes, so this reruns every check,
            // resizes and reports the new sum.
            CheckInsValid();
            ResizeGrid();
            TotalChanged?.Invoke(this, new DecimalEventArgs(this.Total));
        }

        /// <summary>
        /// Show a context menu on right click
        /// </summary>
        private void MyGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            try
            {
                // Hit-tests the click point; clicks on headers or empty space have no row context
                // and show no menu, and any exception is swallowed.
                Infragistics.Win.UIElement uiElement = MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (uiElement != null)
                {
                    var rowContext = uiElement.GetContext(typeof(UltraGridRow));
                    if (rowContext != null)
                    {
                        LoadRowFunc((UltraGridRow)rowContext);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pop-up menu - perform the related action.
        /// </summary>
        private void GridPopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tool.Key == "delete")
            {
                // Only positive IDs are recorded in Deleted; rows with ID 0 are just removed from
                // the grid.
                if (GridPopupMenu.ID > 0)
                {
                    Deleted.Add(GridPopupMenu.ID);
                }
                foreach (var dRow in MyGrid.Rows)
                {
                    // Deletes only the row the menu was opened on, without a confirmation prompt.
                    if (dRow == GridPopupRow)
                    {
                        dRow.Delete(false);
                        break;
                    }
                }
                // Remaining rows are renumbered and revalidated, since removing a 98940 row can
                // change how a 98943 row is checked.
                this.SetInsCareCostOrdinals();
                this.CheckInsValid();
            }
            // The cursor is restored for any tool clicked, not just Delete.
            this.ShowDefaultCursor();
        }
        #endregion

        #region TheUserEvents
        /// <summary>
        /// Handle the fee sched item update event. update the insurance price for this item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TheUser_OnFeeSchedItemUpdated(object sender, IdAndDecimalEventArgs e)
        {
            // Passes the event's ID and value to FeeSchedUpdated as the fee schedule item ID and
            // the new Amount.
            FeeSchedUpdated(e.ID, e.Value);
        }

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // TheUser is reached through the static Constants, so this handler is removed here
                // to stop fee schedule updates reaching the grid after disposal.
                TheUser.OnFeeSchedItemUpdated -= TheUser_OnFeeSchedItemUpdated;
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        
    }
}
