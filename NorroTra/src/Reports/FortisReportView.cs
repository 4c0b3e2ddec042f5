/*
 * Pulls card-gateway transactions for a date range and reconciles each one against the local POS
 * and ledger records. RunReport pages through FortisHelpers.GetTransactions, fills MyRep.Detail
 * and binds the rows for the current facility to the grid. RunRecon then walks the grid rows,
 * fills the hidden ID columns from matching POS transactions and patient settings, sets the cell
 * button images and computes the totals labels. Cell buttons and the right-click menu go through
 * HandleButtonClick and FuncHandler to match or create payments and refunds, void or refund at the
 * gateway, or open ledger views, and most of these end by running RunRecon again. The Excel and
 * PDF exports read the grid and the totals labels as they stand, so they reflect the last run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using CydeVo.Model;
using ZendeTor;
using System.Data;
using ZalmeTec;

using NorroTra.Modules.Pos;
using DevExpress.XtraReports.UI;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Net.Http;
using System.IO;
using CydeVo;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using Infragistics.Win.UltraWinToolbars;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using BatchReport = ZalmeTec.BatchReport;


namespace NorroTra.Modules.Reports
{
    public partial class FortisReportView : UserControl
    {
        /// <summary>
        /// Paging request for the gateway query: RunReport builds one with a page size of 50 and
        /// then moves PageNumber from 2 up to the page count the first response reports.
        /// </summary>
        class Page
        {
            public Page() { }

            public Page(int pageNumber, int pageSize)
            {
                PageNumber = pageNumber;
                PageSize = pageSize;
            }

            public int PageSize { get; set; }
            public int PageNumber { get; set; }
        }

        /// <summary>
        /// Session user from the shared Constants holder; the connection string, main presenter and
        /// user settings are all reached through it.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        /// <summary>
        /// The user's current location: it gives the time-zone offset added to each transaction
        /// time, the facility name rows are filtered by, entity names and carrier names.
        /// </summary>
        private ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// Holds the rows of the most recent run. RunReport replaces it with a new instance on
        /// every run, so rows from an earlier run never carry over.
        /// </summary>
        private FortisBatch MyRep;

        /// <summary>
        /// Last path picked in the save dialog during ExportSpreadSheet; it is set anew on each
        /// export.
        /// </summary>
        private string Export_Path { get; set; }

        /// <summary>
        /// Right-click menu for the current row. ShowTranFunc disposes and recreates it on each
        /// right-click, and the designer's Dispose unhooks its ToolClick handler.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// Grid column keys that are used in more than one place; the gateway's own id
        /// (FortisTranID) and the API transaction id (TransactionID) are separate columns.
        /// </summary>
        private const string FortisTranID = "FortisTranID";
        private const string TransactionID = "TransactionID";
        private const string TransactionType = "TransactionType";
        private const string ResponseCode = "ResponseCode";

        /// <summary>
        /// Company name read from the location's statement settings, with an empty string as the
        /// default; it goes into the grid caption and the PDF parameters.
        /// </summary>
        private string Company { get { return TheUser.Location.GetStatementSetting("Company", ""); } }

        /// <summary>
        /// True only when the option set holds the data value "TRUE", which Initialize sets to
        /// "FALSE" by default.
        /// </summary>
        private bool ShowUnapproved { get { return NonApprovalOpt.Value.ToString() == "TRUE"; } }

        /// <summary>
        /// Read by DataGrid_InitializeLayout when the grid is bound, so a new choice only takes
        /// effect on the next run.
        /// </summary>
        private bool SortAscending { get { return SortOrderOpt.Value.ToString() == "ASCENDING"; } }

        /// <summary>
        /// Human-readable date text used in the grid caption, the PDF and the spreadsheet title.
        /// </summary>
        private string DateText
        {
            get
            {
                switch (DateRangeEditor.DateRangeValue)
                {
                    // Today and Yesterday are single-day choices, so only the From date is shown.
                    case DateRangeValue.Today:
                    case DateRangeValue.Yesterday:
                        return DateRangeEditor.DateFrom.NiceDate();

                    default:
                        // For any other choice, a range whose From and To are equal shows as one
                        // date; otherwise it shows as "From to To".
                        if (DateRangeEditor.DateFrom == DateRangeEditor.DateTo)
                            return DateRangeEditor.DateFrom.NiceDate();
                        else
                            return DateRangeEditor.DateFrom.NiceDate() + " to " + DateRangeEditor.DateTo.NiceDate();
                }
            }
        }

        /// <summary>
        /// File-name form of the date text, used for the default name of the spreadsheet export; it
        /// follows the same single-date or range rule as DateText.
        /// </summary>
        private string DateTextForFile
        {
            get
            {
                switch (DateRangeEditor.DateRangeValue)
                {
                    case DateRangeValue.Today:
                    case DateRangeValue.Yesterday:
                        return DateRangeEditor.DateFrom.Value.FileDate();

                    default:
                        if (DateRangeEditor.DateFrom == DateRangeEditor.DateTo)
                            return DateRangeEditor.DateFrom.Value.FileDate();
                        else
                            return DateRangeEditor.DateFrom.Value.FileDate() + " to " + DateRangeEditor.DateTo.Value.FileDate();
                }
            }
        }

        /// <summary>
        /// Maps the editor's range choice to a named range string sent to the gateway. Any choice
        /// without a matching gateway name becomes "custom", so the explicit From and To dates
        /// passed with it decide the rows. DayOfWeek and Previous4Weeks are sent as "custom", so
        /// the editor dates decide the rows.
        /// </summary>
        private string FortisDateRange
        {
            get
            {
                switch (DateRangeEditor.DateRangeValue)
                {
                    // Only five choices get a named gateway range: Last30Days, Today, Yesterday,
                    // ThisWeek and LastWeek. RunReport also sends the From and To dates with every
                    // request, whatever string this returns.
                    case DateRangeValue.None:
                        return "custom";
                    case DateRangeValue.Last30Days:
                        return "last 30 days";
                    case DateRangeValue.MonthToDate:
                    case DateRangeValue.CurrentMonth:
                    case DateRangeValue.YearToDate:
                    case DateRangeValue.Custom:
                    case DateRangeValue.CustomMonth:
                    case DateRangeValue.CustomRange:
                        return "custom";

                    case DateRangeValue.Today:
                        return "today";

                    case DateRangeValue.Yesterday:
                        return "yesterday";

                    case DateRangeValue.ThisWeek:
                        return "this week";

                    case DateRangeValue.LastWeek:
                        return "last week";

                    case DateRangeValue.CustomWeek:
                    case DateRangeValue.CurrentYear:
                    case DateRangeValue.LastYear:
                    case DateRangeValue.Tomorrow:
                        return "custom";

                    case DateRangeValue.DayOfWeek:
                        return "custom";

                    case DateRangeValue.Previous4Weeks:
                        return "custom";

                    case DateRangeValue.SpecificMonth:
                        return "custom";

                    case DateRangeValue.TrailingYear:
                        return "custom";

                    default:
                        return "custom";
                }
            }
        }

        /// <summary>
        /// Builds the designer controls, then swaps in the chevron images for the one-day back and
        /// forward buttons.
        /// </summary>
        public FortisReportView()
        {
            InitializeComponent();

            DateDownButton.Appearance.Image = Properties.Resources.circle_chevron_left;
            DateUpButton.Appearance.Image = Properties.Resources.circle_chevron_right;
        }

        /// <summary>
        /// Must be called before the report is used: it sets the option values that ShowUnapproved
        /// and SortAscending read, loads today into the date editor and leaves export disabled
        /// until a run succeeds.
        /// </summary>
        public void Initialize()
        {
            // Formats the toolbar first; the per-tool image, caption and tooltip settings after it
            // then apply on top of that formatting.
            Ultra.FormatToolbarManager(TbmMain, 0);

            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("close");
            TbmMain.Tools["close"].SharedProps.Caption = "";

            TbmMain.Tools["pdf"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("pdf");
            TbmMain.Tools["pdf"].SharedProps.Caption = "";
            TbmMain.Tools["pdf"].SharedProps.ToolTipText = "Export to PDF";

            TbmMain.Tools["xls"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("xls");
            TbmMain.Tools["xls"].SharedProps.Caption = "";
            TbmMain.Tools["xls"].SharedProps.ToolTipText = "Export to Excel";

            // Export stays off until RunReport has bound rows, because both exports read from the
            // grid.
            ExportEnabled(false);
            DateRangeEditor.Initialize(DateRangeValue.Today);
            NonApprovalOpt.Value = "FALSE";
            SortOrderOpt.Value = "ASCENDING";

            OtherLabel.Text = "";
        }

        /// <summary>
        /// Writes to the main window's status bar; RunReport sets a message while querying and
        /// clears it afterwards.
        /// </summary>
        private void SetStatus(string msg) { TheUser.MainPresenter.SetStatus(msg); }

        /// <summary>
        /// Turns the PDF and Excel toolbar buttons on or off together; the close button is not
        /// affected.
        /// </summary>
        private void ExportEnabled(bool value)
        {
            TbmMain.Tools["pdf"].SharedProps.Enabled = value;
            TbmMain.Tools["xls"].SharedProps.Enabled = value;
        }

        /// <summary>
        /// A tag counts as do-not-post when its id or title starts with "DNP" (case-sensitive), or
        /// equals "do not post" in any letter case. For example, a title "DNP-hold" matches, while
        /// "dnp-hold" does not.
        /// </summary>
        private bool IsDnp(Tag tag) { return tag.id.StartsWith("DNP") || tag.title.StartsWith("DNP") || tag.id.ToLower() == "do not post" || tag.title.ToLower() == "do not post"; }

        /// <summary>
        /// Converts gateway transactions to report rows in MyRep.Detail. Unless ShowUnapproved is
        /// on, only transactions whose status FortisHelpers.IsApproved accepts are kept; PatientID
        /// starts at 0 and RunRecon fills it later.
        /// </summary>
        private void AddRepDetail(List<Transaction> list)
        {
            foreach (Transaction tran in list)
            {
                // ShowUnapproved is also passed to the gateway query, and this check filters the
                // returned rows a second time on the client side.
                if (ShowUnapproved || FortisHelpers.IsApproved(tran.status.id))
                {
                    // Time is the Unix timestamp shifted by the location's hour offset; the card
                    // number is shown as the first six digits, four asterisks and the last four
                    // digits; DNP is set when any tag passes IsDnp.
                    MyRep.Detail.Add(new FortisBatchDetail()
                    {
                        Time = tran.created_ts.FromUnixDate().AddHours(MyLoc.TZ),
                        TransactionID = tran.transaction_api_id,
                        FortisTranID = tran.id,
                        BatchNumber = tran.batch,
                        FacilityCode = tran.transaction_c1,
                        User = tran.transaction_c2,
                        TransactionType = FortisHelpers.GetTransactionType(tran.type_id),
                        CardBrand = tran.account_type,
                        CardType = tran.payment_method.ToUpper(),
                        AccountNumber = tran.first_six + "****" + tran.last_four,
                        Amount = tran.transaction_amount.ToMoney(),
                        ResponseCode = FortisHelpers.GetResponseCode(tran.status.id),
                        ResponseDescription = tran.status.title,
                        AVSResponse = tran.avs_enhanced,
                        CVVResponse = tran.cvv_response,
                        AccountHolderName = tran.account_holder_name,
                        PatientID = 0,
                        ContactId = tran.contact_id,
                        ProductTransactionId = tran.product_transaction_id,
                        Entity = MyLoc.GetEntityDisplay(tran.product_transaction_id),
                        DNP = tran.Tags != null && tran.Tags.Any(x => IsDnp(x))
                    });
                }
            }
        }

        /// <summary>
        /// Queries the gateway for every page in the chosen range and binds the rows to the grid. A
        /// query error shows a message and returns before the grid is touched, so the grid keeps
        /// the rows of the previous run.
        /// </summary>
        private void RunReport()
        {
            SetStatus("Gathering transaction data ...");

            // Paging starts at page 1; the first response gives the page count that bounds the
            // loop below.
            int pageNumber = 1;
            MyRep = new FortisBatch();

            try
            {
                Page page = new Page(pageNumber, 50);

                // The To date is pushed to the last second of that day, so a To date of midnight
                // becomes 23:59:59 on the same day and the whole day is included. A null To date
                // is sent as null.
                DateTime? dateTo = null;
                if (DateRangeEditor.DateTo.HasValue)
                {
                    dateTo = DateRangeEditor.DateTo.Value.AddDays(1).AddSeconds(-1);
                }
                TransactionsConfig tranCfg = FortisHelpers.GetTransactions(FortisDateRange, DateRangeEditor.DateFrom, dateTo, ShowUnapproved, page.PageSize, page.PageNumber);

                // Transactions can be null on the first page, for example when the range is empty,
                // and then no rows are added.
                if (tranCfg.transactions != null)
                {
                    AddRepDetail(tranCfg.transactions);
                }
                MyRep.TotalPages = tranCfg.meta.pagination.pageCount.ToString();
                // start page was page1 now be on page2
                for (int i = pageNumber + 1; i <= tranCfg.meta.pagination.pageCount; i++)
                {
                    page.PageNumber = i;
                    tranCfg = FortisHelpers.GetTransactions(FortisDateRange, DateRangeEditor.DateFrom, dateTo, ShowUnapproved, page.PageSize, page.PageNumber);
                    AddRepDetail(tranCfg.transactions);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg("There was an error querying Fortis:" + Formatting.Lf + Formatting.Lf + ex.Message, "Fortis Error");
                SetStatus("");
                return;
            }

            try
            {
                // Clearing the data source first makes the grid rebind from scratch, so
                // InitializeLayout runs again on the new list.
                DataGrid.DataSource = null;
                // Rows are kept when their FacilityCode (transaction_c1) is empty or equals the
                // location's DbName, so transactions tagged for other facilities are left out of
                // the grid.
                DataGrid.DataSource = MyRep.Detail.Where(x => x.FacilityCode.IsNullOrEmpty() || x.FacilityCode == MyLoc.DbName).ToList();
                MyRep.TotalPages = "1";
                MyRep.CurrentPageSize = MyRep.Detail.Count.ToString();
                // The record count is taken from the grid after filtering, so it can be lower than
                // MyRep.Detail.Count.
                RecordsLabel.Text = DataGrid.Rows.Count.ToString();
                DataGrid.Text = Company + " Batch Report, " + DateText;
                ExportEnabled(true);
            }
            catch (Exception ex)
            {
                // Binding errors are only logged; the status line is still cleared afterwards.
                Methods.LogError("FortisReportView.RunReport", ex);
            }

            TheUser.MainPresenter.SetStatus("");
        }

        /// <summary>
        /// Transaction type text from the row, title-cased; callers compare it in upper case
        /// against SALE and REFUND.
        /// </summary>
        private string GetTransactionType(UltraGridRow dRow) { return dRow.GString(TransactionType).TitleCase(); }

        /// <summary>
        /// Label for the PDF's Approved column; any response code other than the four listed
        /// becomes "Other".
        /// </summary>
        private string GetApproval(UltraGridRow dRow)
        {
            switch (dRow.GString(ResponseCode))
            {
                case "101": return "Approved";
                case "111": return "Refunded";
                case "201": return "Voided";
                case "301": return "Declined";
                default: return "Other";
            }
        }

        /// <summary>
        /// Matches every grid row to local records and fills the hidden ID columns, the cell
        /// buttons and the totals. Rows are matched to POS transactions by gateway id, rows without
        /// a patient are matched to patients through their stored contact id, and do-not-post rows
        /// are shaded last.
        /// </summary>
        private void RunRecon()
        {
            List<string> fortisTransactionIds = new List<string>();
            List<string> contactIds = new List<string>();

            try
            {
                // Gathers the gateway ids for the POS lookup and, for rows with no patient yet,
                // the contact ids; when both lists are empty there is nothing to match and the
                // totals labels are left as they were.
                foreach (UltraGridRow dRow in DataGrid.Rows)
                {
                    if (dRow.GString(FortisTranID).Length > 0)
                        fortisTransactionIds.Add(dRow.GString(FortisTranID));
                    if (dRow.GPatientID() == 0 && dRow.GString("ContactId").Length > 0)
                        contactIds.Add(dRow.GString("ContactId"));
                }
                if (fortisTransactionIds.Count == 0 && contactIds.Count == 0)
                    return;

                using (PosBp posBp = new PosBp(TheUser.ConnectionString))
                {
                    decimal saleTotal = 0;
                    decimal voidTotal = 0;
                    decimal refundTotal = 0;
                    decimal otherTotal = 0;
                    List<string> others = new List<string>();

                    // One database call loads the POS transactions for all gathered ids; each row
                    // is then matched against this list in memory.
                    List<PosTran> posTrans = posBp.GetPosTranList(fortisTransactionIds);

                    foreach (UltraGridRow dRow in DataGrid.Rows)
                    {
                        var pq = from d in posTrans
                                 where d.TransactionID == dRow.GString(FortisTranID)
                                 select d;
                        if (pq.Any())
                        {
                            // Sales (code 101) add the grid amount to Sale. Refunds (111) and
                            // voids (201) add the POS amount, so a void row's Amount cell is
                            // overwritten with the POS amount. Any other code goes into the Other
                            // list with the grid amount.
                            if (dRow.GString(ResponseCode) == "101")
                                saleTotal += dRow.GAmount();
                            else if (dRow.GString(ResponseCode) == "111")
                            {
                                refundTotal += pq.First().Amount;
                                dRow.SetCellTooltip("Amount", "Refunded: " + pq.First().Amount.ToString("c"));
                            }
                            else if (dRow.GString(ResponseCode) == "201")
                            {
                                voidTotal += pq.First().Amount;
                                dRow.SetGridRowValue("Amount", pq.First().Amount);
                                dRow.SetCellTooltip("Amount", "Voided: " + pq.First().Amount.ToString("c"));
                            }
                            else
                            {
                                others.Add(dRow.GString(TransactionType));
                                otherTotal += dRow.GAmount();
                            }

                            // The hidden columns get the POS id and the linked record ids: PmtID
                            // only when the POS type is "sale" and RefundID only when it is
                            // "refund", taken from the POS RefID; the other one is set to 0.
                            dRow.SetGridRowValue("PosID", pq.First().ID);

                            // A row with no API transaction id is given one at the gateway from
                            // the POS id, and the id returned is written back into the row.
                            if (dRow.GTransactionID().Length == 0)
                            {
                                Transaction tran = FortisHelpers.UpdateTransactionApiId(dRow.GString(FortisTranID), pq.First().ID);
                                dRow.SetGridRowValue(TransactionID, tran.transaction_api_id);
                            }

                            dRow.SetGridRowValue("PmtID", pq.First().TransactionType.ToLower() == "sale" ? pq.First().RefID : 0);
                            dRow.SetGridRowValue("RefundID", pq.First().TransactionType.ToLower() == "refund" ? pq.First().RefID : 0);
                            dRow.SetGridRowValue("PatientID", pq.First().PatientID);
                            dRow.SetGridRowValue("CarrierGroupID", pq.First().CarrierGroupID);
                            dRow.SetGridRowValue("CarrierID", pq.First().CarrierID);
                            dRow.SetGridRowValue("CarrierRefID", pq.First().CarrierRefID);
                            // The name shown is "Last, First" when the POS record has a patient,
                            // otherwise the carrier name looked up from the carrier group and
                            // carrier ids.
                            dRow.SetGridRowValue("PatientName", pq.First().PatientID > 0 ? pq.First().LastName + ", " + pq.First().FirstName
                                                                                         : MyLoc.GetCarrierName(pq.First().CarrierGroupID, pq.First().CarrierID));
                            dRow.SetGridRowValue("AcctNo", pq.First().AcctNo);

                            // A linked payment, refund or carrier reference marks the row
                            // reconciled: the recon button gets the directory image and the hidden
                            // R column gets "R" for exports. A successful sale or refund with no
                            // link gets a warning image instead.
                            if (dRow.GPmtID() > 0 || dRow.GRefundID() > 0 || dRow.GCarrierRefID() > 0)
                            {
                                dRow.SetCellButtonImage("recon", Methods.GetAppImage(ZendeTor.Images.Img.Active_Directory));
                                dRow.SetGridRowValue("R", "R");
                            }
                            else if (IsSaleSuccess(dRow) || IsRefundSuccess(dRow))
                            {
                                dRow.SetCellButtonImage("recon", Methods.GetAppImage(ZendeTor.Images.Img.Warning));
                                dRow.SetCellTooltip("recon", "Ledger payment record not found.  Click to match or create.");
                            }

                            if (dRow.GPatientID() > 0)
                                dRow.SetCellButtonImage("AcctNo", Methods.GetAppImage(ZendeTor.Images.Img.User_Icon));
                            else if (dRow.GCarrierRefID() > 0)
                                dRow.SetCellButtonImage("AcctNo", Methods.GetAppImage("carrier"));
                            dRow.SetGridRowValue("User", pq.First().User);
                        }
                        else
                        {
                            // Rows with no POS match still add to Sale when their code is 101, so
                            // Sale counts matched and unmatched sales alike; a search button is
                            // offered unless the row is do-not-post.
                            if (dRow.GString(ResponseCode) == "101")
                                saleTotal += dRow.GAmount();
                            if (!dRow.GDNP())
                                dRow.SetCellButtonImage("AcctNo", Methods.GetAppImage(ZendeTor.Images.Img.Find_Icon));
                        }
                    }
                    // Columns are resized to the new values, and the name and account columns get
                    // 25 extra pixels so their cell buttons do not cover the text.
                    DataGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
                    DataGrid.DisplayLayout.Bands[0].Columns["PatientName"].Width += 25;
                    DataGrid.DisplayLayout.Bands[0].Columns["AcctNo"].Width += 25;

                    TotalSaleLabel.Text = saleTotal.ToString("c");
                    TotalVoidLabel.Text = voidTotal.ToString("c");
                    TotalRefundLabel.Text = refundTotal.ToString("c");
                    // Net is Sale minus Refund; voids are shown but not subtracted. For example,
                    // sales of $100 and $50 with a $20 refund show Sale $150.00, Refund $20.00 and
                    // Net $130.00.
                    TotalNetLabel.Text = (saleTotal - refundTotal).ToString("c");
                    OtherLabel.Text = "";

                    // The Other label joins the transaction types that fell into the Other bucket,
                    // followed by their combined amount.
                    if (others.Count > 0)
                        OtherLabel.Text = others.AddCommas() + " = " + otherTotal.ToString("c");
                }

                // Rows still without a patient are matched through patient settings named
                // "FortisContactId"; for each setting only the first grid row with that ContactId
                // is updated.
                if (contactIds.Count > 0)
                {
                    if (DataGrid.Rows.Any(x => x.GPatientID() == 0))
                    {
                        using (PatientBp patBp = new PatientBp(TheUser.ConnectionString))
                        {
                            foreach (PatientSetting setting in patBp.GetPatientSettingList("FortisContactId"))
                            {
                                var pqd = DataGrid.Rows.Where(x => x.GString("ContactId") == setting.Value);
                                if (pqd.Any())
                                {
                                    var dRow = pqd.First();

                                    dRow.SetGridRowValue("PatientID", setting.ID);
                                    dRow.SetGridRowValue("PatientName", setting.LastName + ", " + setting.FirstName);
                                    dRow.SetGridRowValue("AcctNo", setting.AcctNo);
                                    dRow.SetCellButtonImage("AcctNo", Methods.GetAppImage(ZendeTor.Images.Img.User_Icon));

                                    // A newly linked patient row with no payment or refund yet is
                                    // flagged for matching when it is a successful sale or refund.
                                    if (dRow.GPmtID() == 0 && dRow.GRefundID() == 0)
                                    {
                                        if (IsSaleSuccess(dRow) || IsRefundSuccess(dRow))
                                        {
                                            dRow.SetCellButtonImage("recon", Methods.GetAppImage(ZendeTor.Images.Img.Warning));
                                            dRow.SetCellTooltip("recon", "Ledger payment record not found.  Click to create.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs after all matching, so do-not-post rows are shaded and their name gets the
                // "DO NOT POST" text whether or not a patient was found.
                foreach (UltraGridRow dRow in DataGrid.Rows.Where(x => x.GDNP()))
                {
                    dRow.Appearance.BackColor = System.Drawing.Color.LightGray;
                    if (dRow.GString("PatientName").Length > 0)
                        dRow.SetGridRowValue("PatientName", dRow.GString("PatientName") + " (DO NOT POST)");
                    else
                        dRow.SetGridRowValue("PatientName", "DO NOT POST");
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the rest of the reconciliation; rows and labels updated before
                // the error keep their new values.
                Methods.DisplayEx("FortisReportView.RunRecon", ex.Message);
            }
        }

        /// <summary>
        /// A sale counts as successful only with response code 101.
        /// </summary>
        private bool IsSaleSuccess(UltraGridRow dRow)
        {
            return GetTransactionType(dRow).ToUpper() == "SALE" && dRow.GString("ResponseCode") == "101";
        }

        /// <summary>
        /// A refund counts as successful only with response code "000", not the "111" that RunRecon
        /// and GetApproval use for refund rows.
        /// </summary>
        private bool IsRefundSuccess(UltraGridRow dRow)
        {
            return GetTransactionType(dRow).ToUpper() == "REFUND" && dRow.GString("ResponseCode") == "000";
        }

        /// <summary>
        /// Acts on a clicked cell button by column key. The recon button opens the check register
        /// for carrier rows, or the ledger or a matching flow for patient rows; the AcctNo button
        /// opens the patient or carrier, or runs a patient search.
        /// </summary>
        private void HandleButtonClick(string key, CellEventArgs e)
        {
            switch (key ?? "")
            {
                case "recon":
                    // Carrier rows open the check register by carrier group when one is set,
                    // otherwise by carrier id.
                    if (e.Cell.Row.GCarrierRefID() > 0)
                    {
                        if (e.Cell.Row.GCarrierGroupID() > 0)
                            TheUser.MainPresenter.LoadChkRegForm(e.Cell.Row.GCarrierGroupID(), 0, e.Cell.Row.GCarrierRefID(), 0);
                        else
                            TheUser.MainPresenter.LoadChkRegForm(0, e.Cell.Row.GCarrierID(), 0, e.Cell.Row.GCarrierRefID());
                    }
                    else
                    {
                        // Patient rows need a patient id; without one the click does nothing, and
                        // the AcctNo button is the way to assign a patient.
                        if (e.Cell.Row.GPatientID() == 0)
                            return;

                        // An already linked payment opens the ledger at that payment; otherwise a
                        // successful sale starts payment matching and a successful refund with no
                        // refund id starts refund matching.
                        if (e.Cell.Row.GPmtID() > 0)
                        {
                            using (PaymentBp pyBo = new PaymentBp(TheUser.ConnectionString))
                            {
                                Payment pmt = pyBo.GetPayment(e.Cell.Row.GPmtID());
                                if (pmt != null)
                                    GoToPmtInLedger(pmt.PatientID, pmt.PaymentDate, pmt.PmtID);
                            }
                        }
                        else if (IsSaleSuccess(e.Cell.Row))
                        {
                            MatchPayment(e.Cell.Row);
                        }
                        else if (IsRefundSuccess(e.Cell.Row) && e.Cell.Row.GRefundID() == 0)
                        {
                            MatchRefund(e.Cell.Row);
                        }
                    }
                    break;

                case "AcctNo":
                    if (e.Cell.Row.GPatientID() > 0)
                    {
                        TheUser.MainPresenter.LoadPatientPopupMenu(e.Cell.Row.GPatientID());
                    }
                    else if (e.Cell.Row.GCarrierID() > 0)
                    {
                        TheUser.MainPresenter.LoadCarrier(e.Cell.Row.GCarrierID());
                    }
                    else if (e.Cell.Row.GCarrierGroupID() > 0)
                    {
                        TheUser.MainPresenter.LoadCarrierGroups();
                    }
                    else
                    {
                        // After a patient search the row gets the patient's id, name and account
                        // number, then the recon branch runs with the same event args so matching
                        // starts at once; cancelling the search leaves the row unchanged.
                        DataRow dr = Methods.PatientSearch();
                        if (dr == null)
                            return;

                        e.Cell.Row.SetGridRowValue("PatientID", dr.RPatientID());
                        e.Cell.Row.SetGridRowValue("PatientName", dr.RLastName() + ", " + dr.RFirstName());
                        e.Cell.Row.SetGridRowValue("AcctNo", dr.RAcctNo());
                        e.Cell.Row.SetCellButtonImage("AcctNo", Methods.GetAppImage(ZendeTor.Images.Img.User_Icon));
                        HandleButtonClick("recon", e);
                    }
                    break;
            }
        }

        /// <summary>
        /// Toolbar keys close, pdf and xls; any other key is ignored. Close shuts the form that
        /// hosts this control.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key ?? "")
            {
                case "close": ParentForm.Close(); break;
                case "pdf": ExportPdf(); break;
                case "xls": ExportSpreadSheet(); break;
            }
        }

        /// <summary>
        /// Both ledger helpers call PfLedger with the same argument layout: the payment date and id
        /// fill one pair of slots, the refund date and id the other.
        /// </summary>
        private void GoToPmtInLedger(int PatientID, DateTime? PmtDate, int PmtID)
        {
            TheUser.MainPresenter.PfLedger(PatientID, null, 0, PmtDate, PmtID, null, 0, 0);
        }

        private void GoToRefundInLedger(int PatientID, DateTime? RefundDate, int RefundID)
        {
            TheUser.MainPresenter.PfLedger(PatientID, null, 0, null, 0, RefundDate, RefundID, 0);
        }

        /// <summary>
        /// Builds the right-click menu for a row; its choices depend on the row's sale or refund
        /// status and on which ledger records are already linked. Do-not-post rows get no menu.
        /// </summary>
        private void ShowTranFunc(UltraGridRow dRow)
        {
            try
            {
                if (dRow.GDNP()) return;

                if (PopupMenu != null)
                {
                    PopupMenu.Dispose();
                    PopupMenu = null;
                }
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", this.Font);
                PopupMenu.ToolClick += PopupMenu_ToolClick;

                // Activating the row here is needed because FuncHandler later acts on
                // DataGrid.ActiveRow rather than on the row passed in.
                dRow.Activate();

                // Each cell value of the row is copied into the menu by column key.
                foreach (UltraGridColumn col in dRow.Band.Columns)
                {
                    PopupMenu.SetValue(col.Key, dRow.Cells[col.Key].Value);
                }

                // Unlinked successful sales without a carrier reference get the add or match
                // choice; only system users also get void and refund at the gateway.
                if ((dRow.GPatientID() == 0 || dRow.GPmtID() == 0) && dRow.GCarrierRefID() == 0 && IsSaleSuccess(dRow))
                {
                    PopupMenu.AddButton("add_pmt", "Add/Match Missing Payment", Methods.GetAppImage(ZendeTor.Images.Img.Add));
                    if (TheUser.SysUser)
                    {
                        PopupMenu.AddButton("void", "Void Transaction", Methods.GetAppImage(ZendeTor.Images.Img.Red_Circle_Icon));
                        PopupMenu.AddButton("refund", "Refund Transaction", Methods.GetAppImage(ZendeTor.Images.Img.Minus_Icon));
                    }
                }
                else if ((dRow.GPatientID() == 0 || dRow.GRefundID() == 0) && IsRefundSuccess(dRow))
                {
                    PopupMenu.AddButton("add_ref", "Add/Match Missing Refund", Methods.GetAppImage(ZendeTor.Images.Img.Add));
                }
                else if (dRow.GPatientID() > 0)
                {
                    // Linked patient rows get navigation choices: go to the payment for a sale, or
                    // go to the refund and its refunded payment for a refund.
                    if (GetTransactionType(dRow).ToUpper() == "SALE" && dRow.GPmtID() > 0)
                    {
                        PopupMenu.AddButton("goto_pmt", "Go to Payment", Methods.GetAppImage(ZendeTor.Images.Img.Magnifier));
                    }
                    else if (GetTransactionType(dRow).ToUpper() == "REFUND" && dRow.GRefundID() > 0)
                    {
                        PopupMenu.AddButton("goto_ref", "Go to Refund", Methods.GetAppImage(ZendeTor.Images.Img.Book_Icon));
                        if (dRow.GPmtID() > 0)
                        {
                            PopupMenu.AddButton("goto_pmt", "Go to Refunded Payment", Methods.GetAppImage(ZendeTor.Images.Img.Book_Icon));
                        }
                    }
                }
                else
                    return;

                // The menu is shown only when it reports more than one tool.
                if (PopupMenu.ToolCount > 1)
                    PopupMenu.ShowMenu(DataGrid);
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "FortisReportView.ShowTranFunc");
            }
        }

        /// <summary>
        /// Candidate payments for matching a sale: this patient's sale payments dated that same
        /// day, from the first 100 results, with no transaction id and exactly the same amount. It
        /// returns null when the query finds nothing and an empty table when nothing passes the
        /// filter, so callers test for both.
        /// </summary>
        private DataTable LookupPayments(int PatientID, DateTime PaymentDate, decimal Amount)
        {
            using (PaymentBp pyBp = new PaymentBp(TheUser.ConnectionString))
            {
                List<PmtLess> pmts = pyBp.GetPaymentList(PatientID, PaymentDate, PaymentDate, (int)PmtSource.Patient, (int)PmtType.Sale, 1, 100, false);

                if (pmts.Count == 0) return null;

                DataTable dt = new DataTable();

                dt.Columns.Add("PmtID", typeof(int));
                dt.Columns.Add("Patient");
                dt.Columns.Add("Method");
                dt.Columns.Add("Amount", typeof(decimal));

                var pq = from d in pmts
                         where d.TransactionID.Length == 0 && d.Amount == Amount
                         select d;
                foreach (var row in pq.ToList())
                {
                    dt.Rows.Add(new object[] { row.PmtID, row.PatLabel, row.PmtCode, row.Amount });
                }

                return dt;
            }
        }

        /// <summary>
        /// Returns unlinked patient sale payments in the range, with their transaction numbers,
        /// newest first, from the first 100 results. It is used to pick which payment a refund
        /// belongs to.
        /// </summary>
        private DataTable LookupPayments(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            using (PaymentBp pyBp = new PaymentBp(TheUser.ConnectionString))
            {
                List<PmtLess> pmts = pyBp.GetPaymentList(PatientID, DateFrom, DateTo, (int)PmtSource.Patient, (int)PmtType.Sale, 1, 100, false);

                if (pmts.Count == 0) return null;

                DataTable dt = new DataTable();

                dt.Columns.Add("PmtID", typeof(int));
                dt.Columns.Add("PaymentDate", typeof(DateTime));
                dt.Columns.Add("Method");
                dt.Columns.Add("Amount", typeof(decimal));
                dt.Columns.Add(TransactionID);

                var pq = from d in pmts
                         where d.TransactionID.Length == 0
                         orderby d.PaymentDate descending
                         select d;
                foreach (var row in pq.ToList())
                {
                    dt.Rows.Add(new object[] { row.PmtID, row.PaymentDate, row.PmtCode, row.Amount, row.TransactionID });
                }

                return dt;
            }
        }

        /// <summary>
        /// Candidate refunds for matching: refunds dated that day with no transaction id and
        /// exactly the same amount. Patient 0 is passed here, while LookupRefund passes a chosen
        /// patient.
        /// </summary>
        private DataTable LookupRefunds(DateTime RefundDate, decimal Amount)
        {
            using (PaymentBp pBp = new PaymentBp(TheUser.ConnectionString))
            {
                List<CydeVo.Model.Refund> refunds = pBp.GetRefunds(0, RefundDate, RefundDate);

                if (refunds.Count == 0) return null;

                DataTable dt = new DataTable();

                dt.Columns.Add("RefundID", typeof(int));
                dt.Columns.Add("PmtID", typeof(int));
                dt.Columns.Add("Patient");
                dt.Columns.Add("Reason");
                dt.Columns.Add("Amount", typeof(decimal));

                var pq = from d in refunds
                         where d.TransactionID.Length == 0 && d.Amount == Amount
                         select d;
                foreach (var row in pq.ToList())
                {
                    dt.Rows.Add(new object[] { row.RefundID, row.PmtID, row.PatLabel, row.Reason, row.Amount });
                }

                return dt;
            }
        }

        /// <summary>
        /// Picks a payment without asking: it checks only the first 5 same-day sale payments for
        /// the patient and returns the first with the exact amount and no transaction id, or 0.
        /// </summary>
        private int LookupPayment(int PatientID, DateTime PaymentDate, decimal Amount)
        {
            using (PaymentBp pyBp = new PaymentBp(TheUser.ConnectionString))
            {
                List<PmtLess> pmts = pyBp.GetPaymentList(PatientID, PaymentDate, PaymentDate, (int)PmtSource.Patient, (int)PmtType.Sale, 1, 5, false);

                foreach (PmtLess pmt in pmts)
                {
                    if (pmt.Amount == Amount && pmt.TransactionID.Length == 0)
                    {
                        return pmt.PmtID;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Refund version of LookupPayment: it returns the first refund for the patient on that day
        /// with the exact amount and no transaction id, or 0.
        /// </summary>
        private int LookupRefund(int PatientID, DateTime RefundDate, decimal Amount)
        {
            using (PaymentBp pBp = new PaymentBp(TheUser.ConnectionString))
            {
                List<CydeVo.Model.Refund> refunds = pBp.GetRefunds(PatientID, RefundDate, RefundDate);

                foreach (CydeVo.Model.Refund refund in refunds)
                {
                    if (refund.Amount == Amount && refund.TransactionID.Length == 0)
                    {
                        return refund.RefundID;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Chooses a swipe-capable patient sale method. A single method is returned without a
        /// dialog; otherwise the user picks from a search list, and callers treat 0 as cancelled.
        /// </summary>
        private int SelectPaymentMethod()
        {
            var pmtMethods = TheUser.Location.GetPmtMethodList(PmtSource.Patient, PmtType.Sale, true, false).Where(x => x.Swipe).ToList();
            if (pmtMethods.Count == 1)
            {
                return pmtMethods[0].ID;
            }

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("ID", typeof(int));
            dataTable.Columns.Add("Code");
            dataTable.Columns.Add("Description");
            foreach (CydeVo.Model.PmtMethod pmtMethod in pmtMethods)
            {
                dataTable.Rows.Add(new object[] { pmtMethod.ID, pmtMethod.Code, pmtMethod.Description });
            }

            using (SearchPresenter search = new SearchPresenter("Select Payment Method", dataTable, "", null, new List<Cf>() { new Cf("Code"), new Cf("Description") }, true, false, true, false, false, false))
            {
                search.Start();
                return search.SelectedID;
            }
        }

        /// <summary>
        /// Links a gateway sale to a ledger payment, creating one if needed, in three stages: pick
        /// a candidate for the row's patient; if there is no patient, search for one and offer an
        /// automatic match; otherwise insert a new payment. Each successful path ends by running
        /// RunRecon.
        /// </summary>
        private void MatchPayment(UltraGridRow dRow)
        {
            int patientId;
            int pmtId = 0;

            try
            {
                // Date, amount, card and response values are read from the row first because the
                // dialogs below can rebind the grid.
                DateTime dtTemp = Convert.ToDateTime(dRow.GString("Time")).Date;
                decimal amountTemp = Convert.ToDecimal(dRow.GString("Amount"));
                string tranIdTemp = dRow.GString(FortisTranID);
                string acctNoTemp = dRow.GString("AccountNumber");
                string cardBrandTemp = dRow.GString("CardBrand");
                string respCodeTemp = dRow.GString("ResponseCode");
                string respDescTemp = dRow.GString("ResponseDescription");
                string userTemp = dRow.GString("User");

                patientId = dRow.GPatientID();
                DataTable dtPmts = LookupPayments(patientId, dtTemp, amountTemp);
                // Cancelling the candidate list ends the whole match; an empty list goes on to the
                // next stage.
                if (dtPmts != null && dtPmts.Rows.Count > 0)
                {
                    using (SearchPresenter search = new SearchPresenter("Select Matching Payment", dtPmts, "", null, new List<Cf>() { new Cf("Patient"), new Cf("Method"), new Cf("Amount", ColType.Money) }, true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 500))
                    {
                        search.Start();
                        if (search.SelectedRow == null)
                            return;

                        pmtId = search.SelectedRow.RPmtID();
                    }
                }

                if (pmtId > 0)
                {
                    using (PaymentBp pyBp = new PaymentBp(TheUser.ConnectionString))
                    {
                        Payment payTemp = pyBp.GetPayment(pmtId);

                        using (PosBp pBp = new PosBp(TheUser.ConnectionString))
                        {
                            // The POS transaction for this gateway id gets the chosen payment id
                            // as its RefID; if no POS transaction exists, no link is written and
                            // RunRecon still runs.
                            PosTransaction posTemp = pBp.GetPosTransactionByTransactionID(tranIdTemp);
                            if (posTemp != null)
                                pyBp.UpdatePosTransactionRefID(posTemp.ID, payTemp.PmtID);
                        }
                        RunRecon();
                    }
                    return;
                }

                // Patient search runs only when the row had no patient and no payment was picked;
                // cancelling it ends the match.
                if (pmtId == 0 && patientId == 0)
                {
                    using (SearchPresenter search = new SearchPresenter("Patient Search", ""))
                    {
                        search.Start();
                        if (search.SelectedID == 0)
                            return;

                        patientId = search.SelectedID;
                        pmtId = LookupPayment(patientId, dtTemp, amountTemp);
                    }
                }

                if (pmtId > 0)
                {
                    using (PaymentBp pyBp = new PaymentBp(TheUser.ConnectionString))
                    {
                        Payment payTemp = pyBp.GetPayment(pmtId);

                        // Declining the automatic match goes on to creating a new payment.
                        if (Methods.GetYesNo(string.Format("An existing {0} patient payment was found (#{1}).  Would you like to match this transaction to the payment?", payTemp.PmtCode, payTemp.PmtID), "Match Payment"))
                        {
                            using (PosBp pBp = new PosBp(TheUser.ConnectionString))
                            {
                                PosTransaction posTemp = pBp.GetPosTransactionByTransactionID(tranIdTemp);
                                if (posTemp != null)
                                    pyBp.UpdatePosTransactionRefID(posTemp.ID, payTemp.PmtID);
                            }
                            RunRecon();
                            return;
                        }
                    }
                }

                int methodId = SelectPaymentMethod();
                if (methodId == 0)
                    return;

                using (PosBp pBp = new PosBp(TheUser.ConnectionString))
                {
                    // The POS record is reused when one exists for this gateway id, and its user
                    // then replaces the row's user; otherwise one is inserted as a sale with user
                    // "unknown" when the row has none, and marked successful with the row's card
                    // and response values.
                    int posId = 0;
                    PosTransaction posTemp = pBp.GetPosTransactionByTransactionID(tranIdTemp);
                    if (posTemp == null)
                    {
                        posId = pBp.InsertPosTransaction(userTemp.Length > 0 ? userTemp : "unknown", patientId, 0, "", "", "sale", amountTemp, "", "", "", "FORTIS", "Batch", false);
                        pBp.UpdatePosTransactionSuccess(posId, tranIdTemp, cardBrandTemp, acctNoTemp, "", "", "", "", respCodeTemp, respDescTemp, "", "", "");
                    }
                    else
                    {
                        posId = posTemp.ID;
                        userTemp = posTemp.User;
                    }

                    using (PaymentBp pyBp = new PaymentBp(TheUser.ConnectionString))
                    {
                        // The payment is inserted with the transaction id FortisHelpers builds
                        // from the POS id; a positive result is the new payment id, which is then
                        // set as the POS RefID.
                        int chkNoTemp = pyBp.InsertPayment(userTemp, patientId, dtTemp, methodId, amountTemp, FortisHelpers.GetTransactionID(posId), "", 0, posId);
                        if (chkNoTemp > 0)
                        {
                            pyBp.UpdatePosTransactionRefID(posId, chkNoTemp);
                            Methods.DisplayMsg(string.Format("Payment #{0} successfully entered.", chkNoTemp));
                            RunRecon();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "Fortis.MatchPayment");
            }
        }

        /// <summary>
        /// Links a gateway refund to a ledger refund, creating one if needed: first from same-day,
        /// same-amount refunds, then through a patient search and automatic lookup, then by
        /// inserting a refund against a payment the user picks from the patient's last 12 months.
        /// </summary>
        private void MatchRefund(UltraGridRow dRow)
        {
            int patientId = 0;
            int refundId = 0;
            int pmtId = 0;

            try
            {
                DateTime dtTemp = Convert.ToDateTime(dRow.GString("Time")).Date;
                decimal amountTemp = Convert.ToDecimal(dRow.GString("Amount"));
                string tranIdTemp = dRow.GString(FortisTranID);
                string acctNoTemp = dRow.GString("AccountNumber");
                string cardBrandTemp = dRow.GString("CardBrand");
                string expDateTemp = dRow.GString("ExpirationDate");
                string respCodeTemp = dRow.GString("ResponseCode");
                string respDescTemp = dRow.GString("ResponseDescription");
                string userTemp = dRow.GString("User");

                DataTable dtRef = LookupRefunds(dtTemp, amountTemp);
                if (dtRef != null && dtRef.Rows.Count > 0)
                {
                    using (SearchPresenter search = new SearchPresenter("Select Matching Refund", dtRef, "", null, new List<Cf>() { new Cf("Patient"), new Cf("Reason"), new Cf("Amount", ColType.Money) }, true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 500))
                    {
                        search.Start();
                        if (search.SelectedRow == null)
                            return;

                        refundId = search.SelectedRow.RInt("RefundID");
                        pmtId = search.SelectedRow.RInt("PmtID");
                    }
                }

                // A picked refund gets the POS link when a POS record exists, and its transaction
                // values are filled from the row either way; a POS id of 0 is passed when there is
                // none.
                if (refundId > 0)
                {
                    using (PaymentBp pBp = new PaymentBp(TheUser.ConnectionString))
                    {
                        using (PosBp posBp = new PosBp(TheUser.ConnectionString))
                        {
                            PosTransaction posTemp = posBp.GetPosTransactionByTransactionID(tranIdTemp);
                            if (posTemp != null && userTemp.Length == 0)
                                userTemp = posTemp.User;

                            int posId = 0;
                            if (posTemp != null)
                            {
                                posId = posTemp.ID;
                                pBp.UpdatePosTransactionRefID(posTemp.ID, refundId);
                            }
                            pBp.UpdateRefundTransactionValues(refundId, posId, tranIdTemp, "", "", cardBrandTemp, respCodeTemp, respDescTemp, "", "", "", "refund", respCodeTemp);
                        }
                        RunRecon();
                    }
                    return;
                }

                // When this line is reached no refund has been picked, so a patient is always
                // asked for; cancelling ends the match.
                if (refundId == 0)
                {
                    using (SearchPresenter search = new SearchPresenter("Patient Search", ""))
                    {
                        search.Start();
                        if (search.SelectedID == 0)
                            return;

                        patientId = search.SelectedID;
                        refundId = LookupRefund(patientId, dtTemp, amountTemp);
                    }
                }

                if (refundId > 0)
                {
                    using (PaymentBp pBp = new PaymentBp(TheUser.ConnectionString))
                    {
                        CydeVo.Model.Refund refundTemp = pBp.GetRefund(refundId);

                        if (Methods.GetYesNo("An existing patient refund was found (#" + refundTemp.RefundID + ").  Would you like to match this transaction to the refund?", "Match Refund"))
                        {
                            using (PosBp posBp = new PosBp(TheUser.ConnectionString))
                            {
                                PosTransaction posTemp = posBp.GetPosTransactionByTransactionID(tranIdTemp);
                                if (posTemp != null && userTemp.Length == 0)
                                    userTemp = posTemp.User;
                                if (posTemp != null)
                                    pBp.UpdatePosTransactionRefID(posTemp.ID, refundTemp.RefundID);
                            }
                            RunRecon();
                            return;
                        }
                    }
                }

                // Payments from twelve months before the refund date up to that date are offered,
                // so the new refund can be tied to its original sale; cancelling the list ends the
                // match, and an empty list leaves pmtId at 0.
                dtRef = LookupPayments(patientId, dtTemp.AddMonths(-12), dtTemp);
                string transactionId = "";
                if (dtRef != null && dtRef.Rows.Count > 0)
                {
                    using (SearchPresenter search = new SearchPresenter("Select Payment Record", dtRef, "Select the payment record you would like to match this refund to", null, new List<Cf>() { new Cf("PaymentDate", ColType.Date), new Cf("Method"), new Cf("Amount", ColType.Money), new Cf(TransactionID, "Transaction #") }, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500))
                    {
                        search.Start();
                        if (search.SelectedRow == null)
                            return;

                        pmtId = search.SelectedRow.RInt("PmtID");
                        transactionId = search.SelectedRow.RString(TransactionID);
                    }
                }

                using (PosBp posBp = new PosBp(TheUser.ConnectionString))
                {
                    PosTransaction posTemp = posBp.GetPosTransactionByTransactionID(tranIdTemp);
                    // Without a POS record for the refund's gateway id, the POS record of the
                    // chosen payment's transaction is looked up and updated with this refund's
                    // gateway id and card values.
                    if (posTemp == null && transactionId.Length > 0)
                    {
                        posTemp = posBp.GetPosTransactionByRefTransactionID(transactionId);
                        if (posTemp != null)
                        {
                            posBp.UpdatePosTransactionSuccess(posTemp.ID, tranIdTemp, cardBrandTemp, acctNoTemp, expDateTemp, "", "", "", respCodeTemp, respDescTemp, "", "", "");
                        }
                    }

                    int posId = 0;
                    if (posTemp != null && userTemp.Length == 0)
                        userTemp = posTemp.User;
                    if (posTemp != null)
                        posId = posTemp.ID;

                    using (PaymentBp pBp = new PaymentBp(TheUser.ConnectionString))
                    {
                        // A positive refund id from the insert means success: the refund's
                        // transaction values are set, the POS RefID is linked when there is a POS
                        // record, and the view is reconciled again.
                        refundId = pBp.InsertRefund(pmtId, userTemp, amountTemp, "", dtTemp);
                        if (refundId > 0)
                        {
                            pBp.UpdateRefundTransactionValues(refundId, posId, tranIdTemp, "", "", cardBrandTemp, respCodeTemp, respDescTemp, "", "", "", "refund", respCodeTemp);
                            if (posTemp != null)
                                pBp.UpdatePosTransactionRefID(posTemp.ID, refundId);
                            Methods.DisplayMsg(string.Format("Refund #{0} successfully entered.", refundId));
                            RunRecon();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "Fortis.Refund");
            }
        }

        /// <summary>
        /// Voids the transaction at the gateway after a confirmation. The patient id is taken from
        /// the local POS record when one exists, otherwise 0, and on success the report and
        /// reconciliation both run again so the grid shows the void.
        /// </summary>
        private void HandleVoidFunc(UltraGridRow dRow)
        {
            decimal amount = Convert.ToDecimal(dRow.GString("Amount"));
            string transactionId = dRow.GString(FortisTranID);

            int patientId = 0;
            using (PosBp posBp = new PosBp(TheUser.ConnectionString))
            {
                PosTransaction posTemp = posBp.GetPosTransactionByTransactionID(transactionId);
                if (posTemp != null)
                    patientId = posTemp.PatientID;
            }

            if (Methods.GetYesNo($"Are you certain you would like to void Transaction #{transactionId}?", "Void Transaction"))
            {
                using (ProcessTransaction processTransaction = new ProcessTransaction(patientId, amount))
                {
                    // The processor must initialize before any call; on failure its reason is
                    // shown and nothing is voided.
                    Success init = processTransaction.Initialize();
                    if (!init.Value)
                    {
                        Methods.DisplayMsg(init.Reason);
                        return;
                    }

                    processTransaction.Void(transactionId);
                    if (processTransaction.Success)
                    {
                        RunReport();
                        RunRecon();
                    }
                    else
                    {
                        Methods.DisplayMsg(processTransaction.ResponseDescription);
                    }
                }
            }
        }

        /// <summary>
        /// Refunds the full grid amount at the gateway. The confirmation names the API transaction
        /// id, while the refund call uses the gateway id; on success the report and reconciliation
        /// run again.
        /// </summary>
        private void HandleRefundFunc(UltraGridRow dRow)
        {
            decimal amount = Convert.ToDecimal(dRow.GString("Amount"));
            string tranId = dRow.GString(TransactionID);
            string fortisTranId = dRow.GString(FortisTranID);

            if (Methods.GetYesNo($"Are you certain you would like to refund Transaction #{tranId}?", "Refund Transaction"))
            {
                using (ProcessTransaction processTransaction = new ProcessTransaction(0, amount))
                {
                    Success init = processTransaction.Initialize();
                    if (!init.Value)
                    {
                        Methods.DisplayMsg(init.Reason);
                        return;
                    }

                    processTransaction.FortisRefund(fortisTranId);
                    if (processTransaction.Success)
                    {
                        RunReport();
                        RunRecon();
                    }
                    else
                    {
                        Methods.DisplayMsg(processTransaction.ResponseDescription);
                    }
                }
            }
        }

        /// <summary>
        /// Runs a right-click menu choice against the grid's active row, which ShowTranFunc
        /// activated before showing the menu.
        /// </summary>
        private void FuncHandler(string key)
        {
            try
            {
                UltraGridRow dRow = DataGrid.ActiveRow;
                switch (key ?? "")
                {
                    case "add_pmt": MatchPayment(dRow); break;
                    case "add_ref": MatchRefund(dRow); break;
                    // The ledger is opened on the calendar day of the transaction time, with the
                    // linked payment or refund id.
                    case "goto_pmt": GoToPmtInLedger(dRow.GPatientID(), dRow.GDateTime("Time").Date, dRow.GPmtID()); break;
                    case "goto_ref": GoToRefundInLedger(dRow.GPatientID(), dRow.GDateTime("Time").Date, dRow.GInt("RefundID")); break;
                    case "void": HandleVoidFunc(dRow); break;
                    case "refund": HandleRefundFunc(dRow); break;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FortisReportView.FuncClick", ex.Message);
            }
        }

        /// <summary>
        /// Readies the grid for export: the image-only recon column is hidden and the text column R
        /// is shown in its place; ResetGrid undoes this afterwards.
        /// </summary>
        private void PrepGrid()
        {
            UltraGridBand band0 = DataGrid.DisplayLayout.Bands[0];
            band0.Columns["recon"].Hidden = true;
            band0.Columns["R"].Hidden = false;
            band0.Override.RowSelectors = DefaultableBoolean.False;
            DataGrid.Refresh();
        }

        private void ResetGrid()
        {
            UltraGridBand band0 = DataGrid.DisplayLayout.Bands[0];
            band0.Columns["recon"].Hidden = false;
            band0.Columns["R"].Hidden = true;
            band0.Override.RowSelectors = DefaultableBoolean.True;
            DataGrid.Refresh();
        }

        /// <summary>
        /// Writes the grid to an .xlsx file with a title and the totals above the data. The default
        /// folder comes from the user's BatchReportPath setting, which is updated with the folder
        /// chosen; an empty path means the dialog was cancelled.
        /// </summary>
        public void ExportSpreadSheet()
        {
            try
            {
                PrepGrid();
                Export_Path = Methods.GetFilePath("Save File As", TheUser.GetUniversalUserSetting("BatchReportPath"), "BatchReport " + DateTextForFile + ".xlsx", Constants.ExcelFileFilter);
                if (Export_Path.Length == 0)
                {
                    ResetGrid();
                    return;
                }

                TheUser.UpdateUniversalUserSetting("BatchReportPath", Path.GetDirectoryName(Export_Path));

                // An existing file is deleted before saving, so the export replaces it rather than
                // adding to it.
                if (File.Exists(Export_Path))
                    File.Delete(Export_Path);

                Workbook wb = new Workbook(WorkbookFormat.Excel2007);
                // Export starts at row 5 and column 0, which leaves rows 0 to 4 for the title and
                // the totals written below.
                excelExporter1.Export(DataGrid, wb, 5, 0);

                Worksheet sheet = wb.Worksheets[0];
                sheet.Rows[0].Cells[1].Value = "Fortis Batch Report " + DateText;
                sheet.Rows[0].Cells[1].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;

                sheet.Rows[2].Cells[1].Value = "Totals";
                sheet.Rows[2].Cells[2].Value = "Sale";
                sheet.Rows[2].Cells[3].Value = "Void";
                sheet.Rows[2].Cells[4].Value = "Refund";
                sheet.Rows[2].Cells[5].Value = "Net";
                for (int i = 1; i <= 5; i++)
                {
                    sheet.Rows[2].Cells[i].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                    sheet.Rows[2].Cells[i].CellFormat.Alignment = HorizontalCellAlignment.Right;
                }
                // The totals are copied as the label text, so the cells hold formatted currency
                // strings from the last reconciliation.
                sheet.Rows[3].Cells[2].Value = TotalSaleLabel.Text;
                sheet.Rows[3].Cells[3].Value = TotalVoidLabel.Text;
                sheet.Rows[3].Cells[4].Value = TotalRefundLabel.Text;
                sheet.Rows[3].Cells[5].Value = TotalNetLabel.Text;
                for (int i = 2; i <= 5; i++)
                {
                    sheet.Rows[3].Cells[i].CellFormat.Alignment = HorizontalCellAlignment.Right;
                }

                wb.Save(Export_Path);

                if (Methods.GetYesNo("Would you like to open the file?", "File Exported"))
                    System.Diagnostics.Process.Start(Export_Path);
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "Export Spreadsheet", true);
            }
            // Runs after both success and error so the grid columns are restored; the cancel path
            // restores them before its return.
            ResetGrid();
        }

        /// <summary>
        /// Builds the PDF batch report from the grid rows and shows it in a new form. Date and Time
        /// both come from the Time cell, and the amount has its dollar sign removed before
        /// conversion.
        /// </summary>
        private void ExportPdf()
        {
            List<BatchReportModel> modelList = new List<BatchReportModel>();

            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                modelList.Add(new BatchReportModel()
                {
                    Approved = GetApproval(dRow),
                    TranType = GetTransactionType(dRow),
                    Date = Convert.ToDateTime(dRow.GString("Time")),
                    Time = Convert.ToDateTime(dRow.GString("Time")),
                    TransactionID = dRow.GString(TransactionID),
                    AcctNo = dRow.GAcctNo(),
                    Name = dRow.GString("PatientName"),
                    Amount = Convert.ToDecimal(dRow.GString("Amount").Replace("$", "")),
                    Response = dRow.GString("ResponseDescription")
                });
            }

            BatchReport rpt = new BatchReport();
            Methods.ApplyRptParam(rpt, "DateRange", DateText);
            Methods.ApplyRptParam(rpt, "Company", Company);
            Methods.ApplyRptParam(rpt, "ReportTitle", "Fortis Transaction Report");
            rpt.DataSource = modelList;
            rpt.CreateDocument();

            ControlForm form = new ControlForm();
            IReportView reportView = TheUser.GetReportView();
            reportView.Initialize(rpt, 0, "Fortis Transaction Report");
            Methods.InitializeForm(form, (Control)reportView, "Fortis Transaction Report");
            TheUser.DisplayForm(form);
        }

        /// <summary>
        /// The order matters: RunRecon reads the rows that RunReport has just bound; the wait
        /// cursor covers both steps.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunReport();
            RunRecon();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs the same report and reconcile steps as the Run button; no page number is passed.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunReport();
            RunRecon();
            this.ShowDefaultCursor();
        }

        private void PrevButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunReport();
            RunRecon();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Moves one day back and collapses the range to that single day, so the To date becomes
        /// the new From date. SetDateRangeValue then lets the editor set its range choice from the
        /// new dates.
        /// </summary>
        private void DateDownButton_Click(object sender, EventArgs e)
        {
            DateRangeEditor.DateFrom = DateRangeEditor.DateFrom.Value.AddDays(-1);
            DateRangeEditor.DateTo = DateRangeEditor.DateFrom;
            DateRangeEditor.SetDateRangeValue();
        }

        /// <summary>
        /// Moves one day forward, the same way as DateDownButton_Click.
        /// </summary>
        private void DateUpButton_Click(object sender, EventArgs e)
        {
            DateRangeEditor.DateFrom = DateRangeEditor.DateFrom.Value.AddDays(1);
            DateRangeEditor.DateTo = DateRangeEditor.DateFrom;
            DateRangeEditor.SetDateRangeValue();
        }

        /// <summary>
        /// Cell button clicks are routed by column key, so only the recon and AcctNo columns react.
        /// </summary>
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleButtonClick(e.Cell.Column.Key, e);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs when the grid is bound. It hides the data columns, adds the unbound helper columns,
        /// then shows, names, sorts and orders the visible ones.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band0 = e.Layout.Bands[0];

            Ultra.HideGridCols(band0);
            // Each unbound column is added only if missing, because this handler runs again on
            // every rebind and adding it twice would fail.
            if (!band0.Columns.Exists("recon"))
            {
                band0.Columns.Add("recon");
                band0.Columns["recon"].Header.VisiblePosition = 0;
                band0.Columns["recon"].Header.Caption = "";
            }
            // R sits at the first position but stays hidden; PrepGrid swaps it with recon for
            // exports.
            if (!band0.Columns.Exists("R"))
            {
                band0.Columns.Add("R");
                band0.Columns["R"].Header.VisiblePosition = 0;
                band0.Columns["R"].Header.Caption = "";
                band0.Columns["R"].Hidden = true;
            }
            // The hidden integer columns PmtID, PosID, RefundID and PatientID are where RunRecon
            // stores ids, and the button logic reads them.
            if (!band0.Columns.Exists("PmtID"))
            {
                band0.Columns.Add("PmtID");
                band0.Columns["PmtID"].DataType = typeof(int);
                band0.Columns["PmtID"].Hidden = true;
            }
            if (!band0.Columns.Exists("PosID"))
            {
                band0.Columns.Add("PosID");
                band0.Columns["PosID"].DataType = typeof(int);
                band0.Columns["PosID"].Hidden = true;
            }
            if (!band0.Columns.Exists("RefundID"))
            {
                band0.Columns.Add("RefundID");
                band0.Columns["RefundID"].DataType = typeof(int);
                band0.Columns["RefundID"].Hidden = true;
            }
            if (!band0.Columns.Exists("PatientID"))
            {
                band0.Columns.Add("PatientID");
                band0.Columns["PatientID"].DataType = typeof(int);
                band0.Columns["PatientID"].Hidden = true;
            }
            if (!band0.Columns.Exists("PatientName"))
            {
                band0.Columns.Add("PatientName");
                band0.SetColHeader("PatientName", "Patient Name");
            }
            if (!band0.Columns.Exists("AcctNo"))
            {
                band0.Columns.Add("AcctNo");
                Ultra.FormatFuncColumn(band0.Columns["AcctNo"], null, "Acct No.", ButtonDisplayStyle.Always, ColumnStyle.EditButton);
            }

            band0.FormatFuncCol("recon", null, HAlign.Center, "", 23);
            band0.SetColVisible("Time", "");
            band0.Columns["Time"].Style = ColumnStyle.DateTimeWithoutDropDown;
            // Sorts by Time, descending when SortAscending is false.
            band0.SortedColumns.Add("Time", !SortAscending);
            band0.SetColVisible("Amount", "");
            Ultra.FormatCurrencyColumn(band0.Columns["Amount"], "", ColumnStyle.Currency, true);
            band0.SetColVisible(TransactionID, "Transaction ID");
            band0.SetColVisible("BatchNumber", "Batch #");
            band0.SetColVisible("User", "");
            band0.SetColVisible(TransactionType, "Type");
            band0.SetColVisible("CardType", "Card Type");
            band0.SetColVisible("CardBrand", "Brand");
            band0.SetColVisible("AccountHolderName", "Name on Card");
            band0.SetColVisible("AccountNumber", "Card Number");
            band0.SetColVisible("ResponseDescription", "Response");
            // The Entity column is shown only when the location has the FortisMultiAccount
            // facility setting.
            if (MyLoc.CheckFacilitySetting("FortisMultiAccount"))
                band0.SetColVisible("Entity", "");

            var columns = new List<string>() { "recon", "Time", TransactionID, TransactionType, "Amount", "ResponseDescription", "PatientName", "AcctNo", "CardType", "CardBrand", "AccountNumber", "AccountHolderName", "BatchNumber", "User", "Entity" };
            band0.SetColOrder(columns);
            Ultra.SizeUltraGrid(DataGrid);

            // R gets the width of recon after the autosize, so swapping them for export keeps the
            // layout.
            band0.Columns["R"].Width = band0.Columns["recon"].Width;
        }

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Group-by rows have no data cells, so only data rows get the tooltip showing the
            // gateway id on the API transaction id cell.
            if (!e.Row.IsGroupByRow)
            {
                e.Row.Cells[TransactionID].ToolTipText = e.Row.GString(FortisTranID);
            }
        }

        /// <summary>
        /// Group caption with a count and a currency total. For example, a group holding data rows
        /// of $10, $20 and $5 shows "value: 3 transactions, $35.00".
        /// </summary>
        private void DataGrid_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            int cnt = e.Row.Rows.Count;
            decimal amount = 0;
            foreach (UltraGridRow row in e.Row.Rows)
            {
                // Nested group rows add their own child count, while amounts are summed only from
                // data rows directly under this group.
                if (row.IsGroupByRow)
                {
                    cnt += ((UltraGridGroupByRow)row).Rows.Count;
                }
                else
                {
                    amount += Convert.ToDecimal(row.GString("Amount").Replace("$", ""));
                }
            }
            e.Row.Description = string.Format("{0}: {1}, {2}", e.Row.ValueAsDisplayText, cnt.ToString() + " transaction" + (cnt == 1 ? "" : "s"), amount.ToString("c"));
        }

        /// <summary>
        /// On a right-click, finds the grid row under the pointer and opens its menu; clicks
        /// outside a row do nothing.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    UIElement element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                    if (element == null) return;
                    UltraGridRow dRow = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                    if (dRow == null) return;
                    ShowTranFunc(dRow);
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "FortisReportView.MouseUp");
            }
        }

        /// <summary>
        /// Menu tool keys are handled against the active row, with the wait cursor shown while the
        /// action runs.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            FuncHandler(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Toolbar clicks are passed to HandleToolClick by tool key, with the wait cursor shown.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
    }
}
