/*
 * Lets the user pick unpaid carrier charges to post to a check: a query on a background worker
 * loads charges for one carrier or a carrier group, groups them into visits, and shows them in a
 * three-band grid of visits, charges and payments. Initialize must run before the first query,
 * since it sets the carrier IDs and builds the DataSet that every display step refills. Picking a
 * visit, a single charge or all visible visits raises OnVisitSelected with the chosen data, then
 * OnSelectionComplete with the chosen charge IDs. Each chosen charge is added to ExcCharges and
 * its row is removed, so later queries and clicks skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Checks
{
    public partial class CarrierVisitView : UserControl
    {
		#region Event/Delegates

		/// <summary>
		/// Raised once per visit, or once for a single charge, with a CheckData that holds one
		/// summary, the chosen charges and their payments.
		/// </summary>
		public event EventHandler<CheckDataEventArgs> OnVisitSelected;

        /// <summary>
        /// Raised after a click or a Select All with every charge ID chosen in that action; it can
        /// carry an empty list when the clicked visit had nothing left to pick.
        /// </summary>
        public event EventHandler<IntEventArgs> OnSelectionComplete;

		#endregion

		#region Properties

		/// <summary>
		/// Charge IDs that are already taken for this check. RunQuery drops them from results and
		/// the select methods skip them. Callers may preset the list, and it is kept across
		/// queries.
		/// </summary>
		public List<int> ExcCharges { get; set; }

        private IUserInfo TheUser => Constants.TheUser;

		private bool Loading { get; set; }

		private int CarrierGroupID { get; set; }

		private int CarrierID { get; set; }

		/// <summary>
		/// True only for a group check: for example, Initialize(5, 0) gives a group check and
		/// Initialize(5, 12) does not. It decides whether the charge band shows a Carrier column
		/// with a list button.
		/// </summary>
		private bool IsGroupCheck => CarrierID == 0 && CarrierGroupID > 0;
		
        /// <summary>
        /// Set to empty at the start of each RunQuery and filled with the exception message on
        /// failure; the completed handler reads it to choose between error display and grid
        /// refresh.
        /// </summary>
        private string ErrMsg { get; set; }

		/// <summary>
		/// Result of the last query: visit summaries, charge details and payments. The select
		/// methods search it to build what they report.
		/// </summary>
		private CheckData CD { get; set; }
		
        /// <summary>
        /// Bound to VisitGrid with Visit as the root table; it is built once and then only cleared,
        /// so the grid binding stays valid.
        /// </summary>
        private DataSet VisitDs { get; set; }

		/// <summary>
		/// Charge IDs picked in the current action; cleared at the start of each click or Select
		/// All and handed out through OnSelectionComplete.
		/// </summary>
		private List<int> SelectedChargeIDs { get; set; }

		#endregion
		
		#region Ctor

		public CarrierVisitView()
		{
			InitializeComponent();

			// Sets up both toolbars in code: the main one with a Close button and the visit one
			// with Select All, whose keys the ToolClick handlers switch on.
			Ultra.FormatToolbarManager(TbmMain, 0);
			Ultra.AddToolbarButton(TbmMain, "close", "Close", Methods.GetAppImage("close"));

			Ultra.FormatToolbarManager(TbmVisit, 0);
			Ultra.AddToolbarButton(TbmVisit, "all", "Select All", Methods.GetAppImage("selected"));

			PatFilter.ShowSearchButton();

			ExcCharges = new List<int>();

			Loading = true;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Must be called before GetVisits. It sets the carrier or group, defaults the date range
		/// to the last 90 days and builds the empty DataSet and binding, but it does not run a
		/// query.
		/// </summary>
		public void Initialize(int carrierGroupId, int carrierId)
		{
            CarrierGroupID = carrierGroupId;
            CarrierID = carrierId;
            DateEditor.DateRangeValue = DateRangeValue.Last90Days;
            CreateVisitDs();

			Loading = false;
		}

		#endregion

		#region Helpers
		
        /// <summary>
        /// Disables the whole control while the worker runs, so no second query or selection can
        /// start; Bgw_RunWorkerCompleted turns it back on on both the success and the error path.
        /// </summary>
        public void GetVisits()
		{
			this.ShowWaitCursor();
			Enabled = false;
			TheUser.MainPresenter.SetStatus("Querying visits ...");

			// Kick off the background working routine
			Bgw.RunWorkerAsync();
		}

		/// <summary>
		/// On later calls only the rows are cleared, going from Pmt back to Visit so child rows are
		/// gone before the parent rows their relations point to.
		/// </summary>
		private void CreateVisitDs()
		{
			if (VisitDs != null)
			{
				for (var t = 2; t >= 0; t -= 1)
				{
					VisitDs.Tables[t].Rows.Clear();
				}
			}
			else
			{
				// Define tables and columns
				VisitDs = new DataSet();
				VisitDs.Tables.Add("Visit");
				VisitDs.Tables.Add("Charge");
				VisitDs.Tables.Add("Pmt");

				// Visit
				var cols = VisitDs.Tables["Visit"].Columns;		
				// The func column holds the select button in the visit and charge bands; it stores
				// no data.
				cols.Add("func");
				// cols 1,2 of the key
				cols.Add("PatientID", typeof(int));
				cols.Add("ChargeDate", typeof(DateTime));
				
				cols.Add("LastName");
				cols.Add("FirstName");
				cols.Add("AcctNo");
				cols.Add("CaseTypeID", typeof(int));
				cols.Add("Total", typeof(decimal));
				cols.Add("Allowed", typeof(decimal));
				cols.Add("Amount", typeof(decimal));
				cols.Add("Adjust", typeof(decimal));
				cols.Add("WriteOff", typeof(decimal));
				cols.Add("Balance", typeof(decimal));
				cols.Add("Deductible", typeof(decimal));
				cols.Add("PrevPmt", typeof(decimal));
				cols.Add("PriPmt", typeof(decimal));
				cols.Add("SecPmt", typeof(decimal));
				cols.Add("Rank", typeof(int));
				cols.Add("Posted", typeof(decimal));
				cols.Add("Applied", typeof(decimal));
				// Visit columns are filled by position in AddVisitRow, so their order here must
				// match that method.
				cols.Add("W-Off");

				// Charge
				cols = VisitDs.Tables["Charge"].Columns;		
				cols.Add("func");
				cols.Add("ChargeID", typeof(int));
				cols.Add("InvoiceID", typeof(int));
				cols.Add("FacilityID", typeof(int));
				cols.Add("PatientID", typeof(int));
				cols.Add("ChargeDate", typeof(DateTime));
				cols.Add("CPTCode");
				cols.Add("Mod1");
				cols.Add("Mod2");
				cols.Add("Mod3");
				cols.Add("Mod4");
				cols.Add("Units", typeof(int));
				cols.Add("UnitPrice", typeof(decimal));
				cols.Add("Total", typeof(decimal));
				cols.Add("Allowed", typeof(decimal));
				cols.Add("Amount", typeof(decimal));
				cols.Add("Balance", typeof(decimal));
				cols.Add("Deductible", typeof(decimal));
				cols.Add("Adjust", typeof(decimal));
				cols.Add("WriteOff", typeof(decimal));
				cols.Add("PatResp", typeof(decimal));
				cols.Add("PrevPaid", typeof(decimal));
				cols.Add("PrevAdj", typeof(decimal));
				cols.Add("PrevWO", typeof(decimal));
				cols.Add("PrevPmt", typeof(decimal));
				cols.Add("PriPmt", typeof(decimal));
				cols.Add("SecPmt", typeof(decimal));
				cols.Add("NewBal", typeof(decimal));
				cols.Add("PmtID", typeof(int));
				cols.Add("AdjID", typeof(int));
				cols.Add("WriteOffID", typeof(int));
				cols.Add("Expected", typeof(decimal));
				cols.Add("CPTAllow", typeof(decimal));
				cols.Add("CPTAmount", typeof(decimal));
				cols.Add("CPTAdjust", typeof(decimal));
				cols.Add("PmtPerc", typeof(double));
				cols.Add("PercPay", typeof(decimal));
				cols.Add("SecCPTAllow", typeof(decimal));
				cols.Add("SecCPTAmount", typeof(decimal));
				cols.Add("SecCPTAdjust", typeof(decimal));
				cols.Add("SecPmtPerc", typeof(double));
				cols.Add("SecPercPay", typeof(decimal));
				cols.Add("EntryDate", typeof(DateTime));
				cols.Add("NewWriteOff", typeof(decimal));
				cols.Add("BillToID", typeof(int));
				cols.Add("NewBillToID", typeof(int));
				cols.Add("StatusID", typeof(int));
				cols.Add("NewStatusID", typeof(int));
				cols.Add("Hold", typeof(bool));
				cols.Add("NewHold", typeof(bool));
				cols.Add("PriCarrID", typeof(int));
				cols.Add("SecCarrID", typeof(int));
				cols.Add("HasSec", typeof(bool));
				cols.Add("CarrierID", typeof(int));
				cols.Add("PmtMethodID", typeof(int));
				cols.Add("AdjMethodID", typeof(int));
				cols.Add("WOMethodID", typeof(int));
				cols.Add("Forwarded", typeof(bool));
				cols.Add("Rank", typeof(int));
				cols.Add("PmtNotes");
				cols.Add("AdjNotes");
				cols.Add("WONotes");
				cols.Add("Distrib", typeof(bool));
				cols.Add("CurrentBillTypeID", typeof(int));
				cols.Add("NewBillTypeID", typeof(int));
				cols.Add("Memo");
				cols.Add("AutoForward", typeof(bool));
				cols.Add("RespParty", typeof(int));

				// ChgPmt
				cols = VisitDs.Tables["Pmt"].Columns;		
				cols.Add("ChargeID", typeof(int));
				cols.Add("PaymentID", typeof(int));
				cols.Add("PaymentDate", typeof(DateTime));
				cols.Add("PmtCode");
				cols.Add("Amount", typeof(decimal));
				cols.Add("Deductible", typeof(decimal));
				cols.Add("Notes");
				cols.Add("DateApplied", typeof(DateTime));
				cols.Add("CheckID", typeof(int));
				cols.Add("SourceID", typeof(int));
				cols.Add("TypeID", typeof(int));

				// The VisitCharge relation joins on PatientID and ChargeDate together. Creating it
				// puts a unique constraint on that pair in Visit, so RunQuery must produce only
				// one summary per pair, and each charge needs a matching visit row.
				var keys = new DataColumn[2];
				var childKeys = new DataColumn[2];
				keys[0] = VisitDs.Tables[0].Columns["PatientID"];
				keys[1] = VisitDs.Tables[0].Columns["ChargeDate"];
				childKeys[0] = VisitDs.Tables[1].Columns["PatientID"];
				childKeys[1] = VisitDs.Tables[1].Columns["ChargeDate"];
                VisitDs.Relations.Add("VisitCharge", keys, childKeys);
                // Charge to Pmt
                VisitDs.Relations.Add("ChargePmt", VisitDs.Tables[1].Columns["ChargeID"], VisitDs.Tables[2].Columns["ChargeID"]);

				// Binding to the Visit table makes it band 0; the two relations give bands 1
				// (charges) and 2 (payments), which GridLayout reaches by index.
				VisitGrid.SetDataBinding(VisitDs, "Visit");
			}

		}

        /// <summary>
        /// Values go in by position, in the column order set in CreateVisitDs: Deductible, Posted
        /// and Applied start at 0 and W-Off is empty.
        /// </summary>
        private void AddVisitRow(CheckDetailSummary r)
        {
            VisitDs.Tables[0].Rows.Add(
                "",                 // 0 func
                r.PatientID,
                r.ChargeDate,
                r.LastName,
                r.FirstName,
                r.AcctNo,
                r.CaseTypeID,
                r.Total,
                r.Allowed,
                r.Amount,
                r.Adjust,
                r.WriteOff,
                r.Balance,
                0,
                r.PrevPmt,
                r.PriPmt,
                r.SecPmt,
                r.Rank,
                0,
                0,
                "");
        }

        /// <summary>
        /// Values go in by position and must keep the Charge column order; the index notes track
        /// it. PrevPmt, NewBal, the secondary CPT fields, NewWriteOff and RespParty start at 0.
        /// </summary>
        private void AddChgRow(CheckDetailMore r)
        {
            VisitDs.Tables[1].Rows.Add(
                "",                     // 0 func
                r.ChargeID,             // 1
                r.InvoiceID,            // 2
                r.FacilityID,           // 3
                r.PatientID,            // 4
                r.ChargeDate,           // 5
                r.CPTCode,              // 6
                r.Mod1,                 // 7
                r.Mod2,                 // 8
                r.Mod3,                 // 9
                r.Mod4,                 // 10
                r.Units,                // 11
                r.UnitPrice,            // 12
                r.Total,                // 13
                r.Allowed,              // 14
                r.Amount,               // 15
                r.Balance,              // 16
                r.Deductible,           // 17
                r.Adjust,               // 18
                r.WriteOff,             // 19
                r.PatResp,              // 20
                r.PrevPaid,             // 21
                r.PrevAdj,              // 22
                r.PrevWO,               // 23
                0,                      // 24 PrevPmt
                r.PriPmt,               // 25
                r.SecPmt,               // 26
                0,                      // 27 NewBal
                r.PmtID,                // 28 
                r.AdjID,                // 29
                r.WriteOffID,           // 30
                r.Expected,             // 31
                r.CptAllow,             // 32
                r.CptAmount,            // 33
                r.CptAdjust,            // 34
                r.PmtPerc,              // 35
                r.PercPay,              // 36
                0,                      // 37 SecCPTAllow
                0,                      // 38 SecCPTAmount
                0,                      // 39 SecCPTAdjust
                0,                      // 40 SecPmtPerc
                0,                      // 41 SecPercPay
                r.EntryDate,            // 42
                0,                      // 43 NewWriteOff
                r.BillToID,             // 44
                r.NewBillToID,          // 45  
                r.StatusID,             // 46
                r.NewStatusID,          // 47
                r.Hold,                 // 48
                r.NewHold,              // 49
                r.PriCarrID,            // 50
                r.SecCarrID,            // 51
                r.HasSec,               // 52
                r.CarrierID,            // 53
                r.PmtMethodID,          // 54
                r.AdjMethodID,          // 55
                r.WOMethodID,           // 56
                r.Forwarded,            // 57
                r.Rank,                 // 58
                r.PmtNotes,             // 59
                r.AdjNotes,             // 60
                r.WONotes,              // 61
                r.Distrib,              // 62
                r.CurrentBillTypeID,    // 63
                r.NewBillTypeID,        // 64
                r.Memo,                 // 65
                r.AutoForward,          // 66
                0);                     // 67 RespParty
        }

        /// <summary>
        /// The payment's PmtID fills the PaymentID column; the order matches the Pmt table.
        /// </summary>
        private void AddPmtRow(ChargePayment r)
        {
            VisitDs.Tables[2].Rows.Add(
                r.ChargeID,
                r.PmtID,
                r.PaymentDate,
                r.PmtCode,
                r.Amount,
                r.Deductible,
                r.Notes,
                r.DateApplied,
                r.CheckID,
                r.SourceID,
                r.TypeID);
        }

		/// <summary>
		/// Runs on the worker thread and never touches the DataSet. It only fills CD, which
		/// DisplayVisits then copies into the grid on the UI thread.
		/// </summary>
		private void RunQuery()
		{
            ErrMsg = "";
			try
			{
                CD = new CheckData
                {
                    Summary = new List<CheckDetailSummary>(),
                    CheckDetails = new List<CheckDetailMore>(),
                    ChargePayments = new List<ChargePayment>()
                };
                // Both dates are optional and are cut to the date part, so the time of day chosen
                // in the editor does not affect the range.
                DateTime? fromDate = null, toDate = null;

                if (DateEditor.DateFrom != null)
                    fromDate = DateEditor.DateFrom.Value.Date;
                if (DateEditor.DateTo != null)
                    toDate = DateEditor.DateTo.Value.Date;

                // When the range is invalid the method returns with an empty CD and no error
                // message, so the completed handler still redraws the grid, now empty.
                if (!Formatting.ValidDateRange(fromDate, toDate))
                    return;

                List<CarrierCharge> charges;
                using (var bp = new ChargeBp(TheUser.ConnectionString))
                {
                    charges = bp.GetCarrierCharges(CarrierID, CarrierGroupID, fromDate, toDate, AllEditor.Checked);
                }

                // Filter out charges we already processed for this check
                var filtered = new List<CarrierCharge>();
                // Charges already taken for this check are removed before grouping, so they count
                // toward no visit total.
                filtered.AddRange(charges.Where(x => !ExcCharges.Contains(x.ChargeID)));

                // Create check data
                foreach (var r in filtered)
                {
                    // Find PatientID and ChargeDate combination
                    var qs = CD.Summary.Where(x => x.PatientID == r.PatientID && x.ChargeDate == r.ChargeDate);
                    // Charges with the same patient and date are merged into one visit. For
                    // example, charges with totals 100 and 50, where the first has PrevPaid 10 and
                    // PrevAdj 5 and the second has PrevWO 2, give one summary with Total 150 and
                    // PrevPmt 17.
                    if (qs.Any())
                    {
                        qs.First().Total += r.Total;
                        qs.First().Balance += r.Balance;
                        qs.First().PrevPmt += (r.PrevPaid + r.PrevAdj + r.PrevWO);
                        qs.First().PriPmt += r.PriPmt;
                        qs.First().SecPmt += r.SecPmt;
                    }
                    else
                    {
                        // The first charge of a visit supplies its name, account and case type.
                        // Allowed, Amount, Adjust, WriteOff and Rank are not set here, so they
                        // keep their default values.
                        CD.Summary.Add(new CheckDetailSummary
                        {
                            PatientID = r.PatientID,
                            ChargeDate = r.ChargeDate,
                            LastName = r.LastName,
                            FirstName = r.FirstName,
                            AcctNo = r.AcctNo,
                            CaseTypeID = r.CaseTypeID,
                            Total = r.Total,
                            Balance = r.Balance,
                            PrevPmt = r.PrevPaid + r.PrevAdj + r.PrevWO,
                            PriPmt = r.PriPmt,
                            SecPmt = r.SecPmt
                        });
                    }
                    // Save all the charges
                    if (!CD.CheckDetails.Where(x => x.ChargeID == r.ChargeID).Any())
                    {
                        // Each ChargeID is stored once. When StatusID is 2 the detail gets the
                        // secondary carrier, and otherwise the charge's own carrier.
                        CD.CheckDetails.Add(new CheckDetailMore(r, r.StatusID == 2 ? r.SecCarrierID : r.CarrierID));
                    }

                    // Save all the pmts
                    foreach (var p in r.ChargePayments)
                    {
                        // A payment is kept only if its charge is among the details, which keeps
                        // the ChargePmt relation valid when the rows are added.
                        if (CD.CheckDetails.Where(x => x.ChargeID == p.ChargeID).Any())
                        {
                            CD.ChargePayments.Add(new ChargePayment(p));
                        }
                    }
                }
            }
			catch (Exception ex)
			{
                // Any failure in the date check, the data call or the grouping is turned into a
                // message instead of an exception on the worker thread.
                ErrMsg = ex.Message;
			}
		}

		private void DisplayVisits()
		{
            // The existing DataSet is cleared and reused, so the grid binding does not have to be
            // set up again.
            CreateVisitDs();

            // Visits are added first so each charge finds its parent row, and charges come before
            // payments for the same reason; each table has its own sort order.
            foreach (var r in CD.Summary.OrderBy(x => x.Rank))
			{
                AddVisitRow(r);
            }
			
			// Detail
            foreach (var r in CD.CheckDetails.OrderByDescending(x => x.Total))
			{
                AddChgRow(r);
            }

			// Charge Pmts
            foreach (var r in CD.ChargePayments.OrderByDescending(x => x.PaymentDate).ThenBy(x => x.SourceID))
			{
                AddPmtRow(r);
            }

			GridLayout();
		}

		/// <summary>
		/// Called after each refill. It hides every column and then shows a fixed list per band, so
		/// columns added to the tables stay hidden unless they are named here.
		/// </summary>
		private void GridLayout()
		{
			var layout = VisitGrid.DisplayLayout;

			var bandVis = layout.Bands[0];
			var bandChg = layout.Bands[1];
			var bandPmt = layout.Bands[2];
			
			Ultra.HideGridCols(bandVis);
			Ultra.HideGridCols(bandChg);
			Ultra.HideGridCols(bandPmt);
			Ultra.ShowGridCols(bandVis, new[] { "func", "ChargeDate", "LastName", "FirstName", "AcctNo", "CaseTypeID", "Total", "Balance", "PrevPmt" });
			Ultra.ShowGridCols(bandChg, new[] { "func", "ChargeID", "InvoiceID", "CPTCode", "Units", "UnitPrice", "Total", "Balance", "PrevPmt", "BillToID", "StatusID", "Hold" });
			// The Carrier column only appears for group checks, where the charges can come from
			// different carriers.
			if (IsGroupCheck)
			    Ultra.ShowGridCols(bandChg, new[] { "CarrierID" });
            Ultra.ShowGridCols(bandPmt, new[] { "PaymentID", "CheckID", "PaymentDate", "PmtCode", "Amount", "Notes", "DateApplied" });

			Ultra.FormatDateColumn(bandVis.Columns["ChargeDate"], "Date", ColumnStyle.Date, false, true, "");
			bandVis.SetColHeader("LastName", "Last Name");
			bandVis.SetColHeader("FirstName", "First Name");
			Ultra.ShowPatFuncButton(bandVis.Columns["AcctNo"], "Acct #");
			Ultra.FormatCaseTypeColumn(bandVis.Columns["CaseTypeID"], "Case", false);
			Ultra.FormatCurrencyColumn(bandVis.Columns["Total"], "", ColumnStyle.Currency, true);
			Ultra.FormatCurrencyColumn(bandVis.Columns["Balance"], "", ColumnStyle.Currency, true);
			Ultra.FormatCurrencyColumn(bandVis.Columns["PrevPmt"], "Prev. Pmt", ColumnStyle.Currency, true);

			bandChg.SetColHeader("ChargeID", "Charge #");
			bandChg.SetColHeader("InvoiceID", "Invoice #");
            if (IsGroupCheck)
                Ultra.FormatCarrierColumn(bandChg.Columns["CarrierID"], "Carrier", false, false);
			bandChg.SetColHeader("CPTCode", "CPT");
			Ultra.FormatIntColumn(bandChg.Columns["Units"], "", ColumnStyle.Integer, false, HAlign.Right);
			Ultra.FormatCurrencyColumn(bandChg.Columns["UnitPrice"], "Price", ColumnStyle.Currency, true);
			Ultra.FormatCurrencyColumn(bandChg.Columns["Total"], "", ColumnStyle.Currency, true);
			Ultra.FormatCurrencyColumn(bandChg.Columns["Balance"], "", ColumnStyle.Currency, true);
			Ultra.FormatCurrencyColumn(bandChg.Columns["PrevPmt"], "Prev. Pmt", ColumnStyle.Currency, true);
			Ultra.FormatBillToColumn(bandChg.Columns["BillToID"], "Bill To", false);
			Ultra.FormatStatusColumn(bandChg.Columns["StatusID"], "Status", true, false);

			bandPmt.SetColHeader("PaymentID", "Pmt #");
			bandPmt.SetColHeader("CheckID", "Check #");
			Ultra.FormatDateColumn(bandPmt.Columns["PaymentDate"], "Date", ColumnStyle.Date, false, true, "");
			bandPmt.SetColHeader("PmtCode", "Method");
			Ultra.FormatCurrencyColumn(bandPmt.Columns["Amount"], "", ColumnStyle.Currency, true);
			Ultra.FormatCurrencyColumn(bandPmt.Columns["Deductible"], "", ColumnStyle.Currency, true);
			
			Ultra.FormatTimeStampColumn(bandPmt.Columns["DateApplied"], "Date Applied", true, "");

			// Sizing runs after all formatting so the column widths match the final headers and
			// styles.
			Ultra.SizeUltraGrid(VisitGrid, true,  false, false, true, true,  false, true, 
				false, false, false, AutoFitStyle.None, 1);

			Ultra.FormatFuncCol(bandVis.Columns["func"], Methods.GetAppImage("selected"));
            bandChg.FormatFuncCol("func", Methods.GetAppImage("selected"));

            // Load buttons
            if (IsGroupCheck)
                Ultra.FormatFuncColumn(bandChg.Columns["CarrierID"], Methods.GetAppImage(Images.Img.List), "Carrier", ButtonDisplayStyle.Always, ColumnStyle.EditButton);

            // Flag prev payments in pink
            foreach(var r in VisitGrid.Rows)
            {
                // Only top-level visit rows are checked: a visit with any primary or secondary
                // payment gets its Prev. Pmt cell drawn pink.
                if (r.GDec("PriPmt") > 0 || r.GDec("SecPmt") > 0)
                    r.Cells["PrevPmt"].Appearance.BackColorDisabled = System.Drawing.Color.Pink;
            }
		}
				
		/// <summary>
		/// Filters visits by patient name as the user types. Matching is a case-insensitive prefix
		/// match, and an empty box shows every visit again.
		/// </summary>
		private void ApplyFilters()
		{
			if (PatFilter.DisplayText.Length == 0)
			{
				foreach(var r in VisitGrid.Rows)
				{
					r.Hidden = false;
				}
				return;
			}

            string patFirstName = "", patLastName;

            // Text is split at the first space into last and first name: "Smith Jo" gives last
            // "Smith" and first "Jo". Text with no space, or with a space only at the start, is
            // taken whole as the last name.
            if ((PatFilter.DisplayText.IndexOf(' ') > 0))
            {
                patLastName = PatFilter.DisplayText.Substring(0, PatFilter.DisplayText.IndexOf(' '));
                patFirstName = PatFilter.DisplayText.Substring(PatFilter.DisplayText.IndexOf(' ') + 1);
            }
            else patLastName = PatFilter.DisplayText;

            foreach (var r in VisitGrid.Rows)
            {
                // Each row starts hidden and is shown only when a branch matches. With both parts,
                // both names must start with their parts; with only a last name, only the last
                // name is checked.
                r.Hidden = true;
                if (patLastName.Length > 0 && patFirstName.Length > 0)
                {
                    if (r.GLastName().ToUpper().StartsWith(patLastName.ToUpper()) && r.GFirstName().ToUpper().StartsWith(patFirstName.ToUpper()))
                    {
                        r.Hidden = false;
                        continue;
                    }
                }
                else if (patLastName.Length > 0)
                {
                    if (r.GLastName().ToUpper().StartsWith(patLastName.ToUpper()))
                    {
                        r.Hidden = false;
                        continue;
                    }
                }
                else if (patFirstName.Length > 0 && r.GFirstName().ToUpper().StartsWith(patFirstName.ToUpper()))
                {
                    r.Hidden = false;
                    continue;
                }
            }

            // Activate first visible row
            foreach (var r in VisitGrid.Rows)
            {
                // The first row still visible becomes the active row, so keyboard focus follows
                // the filter.
                if (r.Hidden == false)
                {
                    r.Activate();
                    break;
                }
            }
        }
		
		/// <summary>
		/// The func button on a visit picks all of its open charges, and the one on a charge picks
		/// just that charge. The account button opens the patient menu for that row's patient.
		/// </summary>
		private void HandleGridCellButtonClick(UltraGridCell cell)
		{
            switch (cell.Column.Key) 
			{
                case "func":
                    // The ID list is reset before SelectVisit, which appends to it without
                    // creating it. OnSelectionComplete is raised even when SelectVisit returns
                    // early, and then carries an empty list.
                    if (cell.Band.Index == 0)
                    {
                        if (SelectedChargeIDs == null)
                            SelectedChargeIDs = new List<int>();
                        else
                            SelectedChargeIDs.Clear();
                        SelectVisit(cell, true);
                        OnSelectionComplete?.Invoke(this, new IntEventArgs(SelectedChargeIDs));
                    }
                    else if (cell.Band.Index == 1)
                    {
                        SelectCharge(cell);
                    }
                    break;
                case "AcctNo":
                    TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GPatientID());
				    break;
			}
		}

		/// <summary>
		/// Builds a CheckData for one visit from CD. If the visit is missing, or all of its charges
		/// are already excluded, it returns without raising anything or deleting the row. The
		/// summary it sends is the same object that CD holds.
		/// </summary>
		private void SelectVisit(UltraGridCell cell, bool delete)
		{
            var d = new CheckData
            {
                Summary = new List<CheckDetailSummary>(),
                CheckDetails = new List<CheckDetailMore>(),
                ChargePayments = new List<ChargePayment>()
            };

            // Select visit
            var sumQ = CD.Summary.Where(x => x.PatientID == cell.Row.GPatientID() && x.ChargeDate == cell.Row.GChargeDate());
            if (!sumQ.Any())
                return;

            d.Summary.Add(sumQ.First());

            // Add visit charges
            d.CheckDetails.AddRange(CD.CheckDetails.Where(x => !ExcCharges.Contains(x.ChargeID) && x.PatientID == cell.Row.GPatientID() && x.ChargeDate == cell.Row.GChargeDate()));
            // Stopping here keeps a visit with nothing left to pick from being reported or
            // removed.
            if (d.CheckDetails.Count == 0)
                return;

            // Add charge pmts
            foreach (var r in CD.ChargePayments)
            {
                if (d.CheckDetails.Where(x => x.ChargeID == r.ChargeID).Any())
                {
                    d.ChargePayments.Add(r);
                }
            }

            // Add to ChargeID list
            foreach (var r in d.CheckDetails)
            {
                // IDs are added to the caller's list; SelectAll relies on this to gather IDs
                // across many visits.
                SelectedChargeIDs.Add(r.ChargeID);
            }

            // Raise event
            OnVisitSelected?.Invoke(this, new CheckDataEventArgs(d));

            // Add charge exclusion
            foreach (var r in d.CheckDetails)
            {
                // Exclusion happens after the event, so the listener gets the data before the
                // charges are marked as taken.
                var cid = r.ChargeID;
                if (!ExcCharges.Contains(cid))
                    ExcCharges.Add(cid);
            }

            // Remove visit row from grid
            if (delete)
                cell.Row.Delete(false);
        }

        /// <summary>
        /// Picks one charge, but the summary it sends is the whole visit that holds it, with that
        /// visit's totals. Unlike SelectVisit it does not stop when the charge is already excluded:
        /// the event and the row deletion still happen with no details.
        /// </summary>
        private void SelectCharge(UltraGridCell cell)
        {
            if (SelectedChargeIDs == null)
                SelectedChargeIDs = new List<int>();
            else
                SelectedChargeIDs.Clear();

            var d = new CheckData
            {
                Summary = new List<CheckDetailSummary>(),
                CheckDetails = new List<CheckDetailMore>(),
                ChargePayments = new List<ChargePayment>()
            };

            // Select visit
            var sumQ = CD.Summary.Where(x => x.PatientID == cell.Row.GPatientID() && x.ChargeDate == cell.Row.GChargeDate());
            if (!sumQ.Any())
                return;

            d.Summary.Add(sumQ.First());

            // Add charge
            d.CheckDetails.AddRange(CD.CheckDetails.Where(x =>!ExcCharges.Contains(x.ChargeID) &&  x.ChargeID == cell.Row.GChargeID()));

            // Add charge pmts
            foreach (var r in CD.ChargePayments)
            {
                // Payments are limited to the chosen charge, so a visit's other charges do not
                // send their payments.
                if (!ExcCharges.Contains(r.ChargeID) && d.CheckDetails.Where(x => x.ChargeID == r.ChargeID).Any())
                {
                    d.ChargePayments.Add(r);
                }
            }

            // Add to ChargeID list
            foreach (var r in d.CheckDetails)
            {
                SelectedChargeIDs.Add(r.ChargeID);
            }

            // Raise event
            OnVisitSelected?.Invoke(this, new CheckDataEventArgs(d));

            // Add charge exclusion
            foreach (var r in d.CheckDetails)
            {
                var cid = r.ChargeID;
                if (!ExcCharges.Contains(cid))
                    ExcCharges.Add(cid);
            }

            // Remove charge row from grid
            cell.Row.Delete(false);

            OnSelectionComplete?.Invoke(this, new IntEventArgs(SelectedChargeIDs));
        }

        /// <summary>
        /// Picks every visible visit and skips those hidden by the name filter. OnSelectionComplete
        /// is raised once with the IDs from all visits.
        /// </summary>
        private void SelectAll()
        {
            if (SelectedChargeIDs == null)
                SelectedChargeIDs = new List<int>();
            else
                SelectedChargeIDs.Clear();

            // Select each unhidden row
            foreach (var r in VisitGrid.Rows)
            {
                if (!r.Hidden)
                {
                    // Cells[0] is the func cell; SelectVisit only uses it to find the row's
                    // patient and date.
                    SelectVisit(r.Cells[0], false);
                }
            }
            
            // Delete selected
            for (var t = VisitGrid.Rows.Count - 1; t >= 0; t -= 1)
            {
                // The loop goes backwards so deleting a row does not shift the indexes of rows
                // still to be checked.
                if (!VisitGrid.Rows[t].Hidden)
                    VisitGrid.Rows[t].Delete(false);
            }
            OnSelectionComplete?.Invoke(this, new IntEventArgs(SelectedChargeIDs));
        }


        #endregion

        #region Events

		/// <summary>
		/// Runs on a thread-pool thread; RunQuery reports failures through ErrMsg and never lets an
		/// exception escape.
		/// </summary>
		private void Bgw_DoWork(object sender, DoWorkEventArgs e)
		{
            RunQuery();
        }

		/// <summary>
		/// Runs on the UI thread, where the grid can safely be changed. On error the message is
		/// shown and the old rows stay in place.
		/// </summary>
		private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            if (ErrMsg.Length > 0)
            {
                Methods.DisplayEx("CarrierVisitView.RunQuery", ErrMsg);
                TheUser.MainPresenter.SetStatus("");
                Enabled = true;
                this.ShowDefaultCursor();
                return;
            }

            Enabled = true;
            DisplayVisits();
            TheUser.MainPresenter.SetStatus("");
            this.ShowDefaultCursor();
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            GetVisits();
        }

        private void PatFilter_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            ApplyFilters();
		}

        private void PatFilter_OnClear(object sender, EventArgs e)
        {
            ApplyFilters();
        }

        private void VisitGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleGridCellButtonClick(e.Cell);
            this.ShowDefaultCursor();
		}

		private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();

			switch (e.Tool.Key)
			{
				case "close":
                    // Closes the whole host form, not just this control.
                    ParentForm.Close();
					break;
			}
			this.ShowDefaultCursor();
		}

        private void TbmVisit_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            switch (e.Tool.Key)
            {
                case "all":
                    SelectAll();
                    break;
            }
            this.ShowDefaultCursor();
        }

        #endregion
    }
}
