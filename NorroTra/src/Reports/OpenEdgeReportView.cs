/*
 * Fetches a card processor's batch report for one terminal and date range, shows its transactions
 * in a grid with sale, void, refund and net totals, and reconciles each transaction with the
 * payments and refunds saved in the database. Initialize must run first: it loads the terminal
 * credentials and sets the default options. The Run button then calls RunReport, which fetches and
 * merges every page into m_rep and binds it. RunRecon follows and fills the extra grid columns
 * from the matched records. A right-click menu from ShowTranFunc goes through FuncHandler to
 * MatchPayment, MatchRefund, the ledger jumps, or a void or refund, and each successful change
 * reconciles again. The Excel and PDF exports read the grid layout, the R marker column and the
 * total labels.
 */
using DevExpress.XtraReports.UI;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Pos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.Reports
{
    public partial class OpenEdgeReportView : UserControl
    {
        /// <summary>
        /// Only designer setup and the two date-arrow images happen here. Credentials, default
        /// dates and toolbar images are loaded by Initialize, which must be called before a report
        /// can run.
        /// </summary>
        public OpenEdgeReportView()
        {
            InitializeComponent();

            DateDownButton.Appearance.Image = Properties.Resources.circle_chevron_left;
            DateUpButton.Appearance.Image = Properties.Resources.circle_chevron_right;
        }

        /// <summary>
        /// Reads Constants.TheUser on every access, so the connection string, location and main
        /// presenter come from whatever user is current at the time of the call.
        /// </summary>
        private IUserInfo TheUser { get => Constants.TheUser; }
        /// <summary>
        /// Built from both date boxes each time it is read, as "&lt;from&gt; to &lt;to&gt;" in
        /// NiceDate form. RunReport uses it in the grid caption.
        /// </summary>
        private string DateText { get => DateFromBox.DateTime.NiceDate() + " to " + DateToBox.DateTime.NiceDate(); }
        /// <summary>
        /// Read from the location's statement setting "Company", with an empty string when unset.
        /// It feeds the grid caption and the PDF "Company" parameter.
        /// </summary>
        private string Company { get => TheUser.Location.GetStatementSetting("Company", ""); }
        /// <summary>
        /// Holds the path picked in the Excel save dialog. An empty string means the dialog was
        /// cancelled, and ExportSpreadSheet checks for that.
        /// </summary>
        private string export_path { get; set; }
        /// <summary>
        /// Stays true until Initialize has set both dates, and the two date ValueChanged handlers
        /// return early while it is set.
        /// </summary>
        bool m_load = true;
        /// <summary>
        /// Starts at 1. The Next and Prev buttons change it, and RunReport shows it in NavLabel and
        /// uses it to enable those buttons.
        /// </summary>
        private int current_page = 1;
        /// <summary>
        /// Filled once in Initialize. It is bound to TerminalCombo and is the list GetStation
        /// searches by machine name.
        /// </summary>
        private List<OpenEdgeCredentials> m_creds;
        /// <summary>
        /// The report from the last successful fetch. Its Detail list becomes the grid's data
        /// source, so RunRecon's cell writes and both exports work through rows bound to it.
        /// </summary>
        private BatchReport m_rep;
        /// <summary>
        /// Replaced by a new menu object each time ShowTranFunc runs. The null! only satisfies
        /// nullable analysis until the first right-click.
        /// </summary>
        private IPopupMenu PopupMenu = null!;

        /// <summary>
        /// Sets up the toolbar, loads the terminal list and sets the default filters. m_load is
        /// cleared only at the end, so the date handlers ignore the values assigned along the way.
        /// </summary>
        public void Initialize()
        {
            Ultra.FormatToolbarManager(TbmMain, 0);
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("close");
            // With the captions cleared, the close, PDF and Excel tools show as icons only. PDF
            // and Excel keep a tooltip in place of the text.
            TbmMain.Tools["close"].SharedProps.Caption = "";
            
            TbmMain.Tools["pdf"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("pdf");
            TbmMain.Tools["pdf"].SharedProps.Caption = "";
            TbmMain.Tools["pdf"].SharedProps.ToolTipText = "Export to PDF";
            TbmMain.Tools["xls"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("xls");
            TbmMain.Tools["xls"].SharedProps.Caption = "";
            TbmMain.Tools["xls"].SharedProps.ToolTipText = "Export to Excel";
            // Both export tools stay disabled until RunReport has bound data and filled the
            // totals.
            ExportEnabled(false);

            // The settings object is disposed once the credential list is read. The list itself
            // stays in m_creds for the life of the view.
            using(SettingsBp bp = new(TheUser.ConnectionString))
            {
                m_creds = bp.GetOpenEdgeCredentialsList();
                // DisplayMember and ValueMember are both MachineName, so TerminalCombo.Value holds
                // the machine name that GetStation compares against.
                TerminalCombo.DataSource = m_creds;
                TerminalCombo.DisplayMember = "MachineName";
                TerminalCombo.ValueMember = "MachineName";
                // This assumes at least one credential is configured. With an empty list,
                // m_creds[0] throws before the date and option defaults are set.
                TerminalCombo.Value = m_creds[0].MachineName;
            }

            // Both boxes default to today, giving a one-day range. Their ValueChanged handlers
            // return at once here because m_load is still true.
            DateFromBox.DateTime = DateTime.Now.Date;
            DateToBox.DateTime = DateTime.Now.Date;
            // These option values reach GetBatchReport as strings through Value.ToString(), so the
            // defaults are the literal filter strings sent on the first run.
            BatchOpt.Value = "ALL";
            NonApprovalOpt.Value = "FALSE";
            SortOrderOpt.Value = "ASCENDING";
            OtherLabel.Text = "";
            // The page navigation panel stays hidden until RunReport has bound a report.
            NavPanel.Visible = false;
            // From here on, changing either date runs the range check in the ValueChanged
            // handlers.
            m_load = false;
        }

        /// <summary>
        /// Forwards to the main presenter's status bar. An empty message clears it.
        /// </summary>
        private void SetStatus(string msg) { TheUser.MainPresenter.SetStatus(msg); }

        /// <summary>
        /// Turns the PDF and Excel tools on or off together, so neither export is offered without
        /// the other.
        /// </summary>
        private void ExportEnabled(bool value)
        {
            TbmMain.Tools["pdf"].SharedProps.Enabled = value;
            TbmMain.Tools["xls"].SharedProps.Enabled = value;
        }

        /// <summary>
        /// Finds the credential record for the machine name selected in TerminalCombo. It returns
        /// null when no entry matches, and RunReport then stops without querying the processor.
        /// </summary>
        private OpenEdgeCredentials? GetStation()
        {
            foreach(OpenEdgeCredentials cred in m_creds)
            {
                // The terminal is matched by machine name. If two credentials share a name, the
                // first one is used.
                if(cred.MachineName == TerminalCombo.Value.ToString()) { return cred; }
            }

            return null;
        }

        /// <summary>
        /// Maps the six processor type names to SALE, VOID or REFUND; for example,
        /// DebitReturnTransaction gives REFUND. A null input is switched on as an empty string,
        /// falls to default and comes back as null. RunRecon, ShowTranFunc and ExportPdf all
        /// compare against this result.
        /// </summary>
        private string GetTransactionType(string input)
        {
            switch(input ?? "")
            {
                case "CreditSaleTransaction":
                case "DebitSaleTransaction":
                    return "SALE";
                case "CreditVoidTransaction":
                case "DebitVoidTransaction":
                    return "VOID";
                case "CreditReturnTransaction":
                case "DebitReturnTransaction":
                    return "REFUND";
                default:
                    // Unknown type names are returned unchanged, so callers comparing against SALE
                    // or REFUND simply skip them.
                    return input;
            }
        }

        /// <summary>
        /// Fetches the report for the selected terminal and filters, binds it to the grid and fills
        /// the total labels. Each request runs through Task.Run(...).Result, so the UI thread waits
        /// for every page before going on. A processor rejection or a failed request ends the
        /// method early and leaves the grid, totals and export state as they were.
        /// </summary>
        private void RunReport()
        {
            // The status is set before the station lookup, so the message stays up for the whole
            // blocking fetch.
            SetStatus("Gathering transaction data ...");
            OpenEdgeCredentials? cred = GetStation();
            if(cred == null) { return; }

            // start_page stays 1, so every run requests from the first page whatever current_page
            // holds.
            int start_page = 1;
            bool hide_voids = false;

            try
            {
                // The processor client is created with the location's test-mode flag and disposed
                // once all pages are fetched, before any grid work begins.
                using(OpenEdgeDtg dtg = new(TheUser.Location.OpenEdgeTestMode))
                {
                    // page 1
                    m_rep = Task.Run(() => dtg.GetBatchReport(cred.WebID, cred.TerminalID, cred.AuthKey, DateFromBox.DateTime.Date, DateToBox.DateTime.Date, BatchOpt.Value.ToString(),
                                                              SortOrderOpt.Value.ToString(), NonApprovalOpt.Value.ToString(), 100, start_page, "RETAIL")).Result;
                    // A response code that does not start with "0" is treated as a rejection. Its
                    // description is shown and the grid and totals keep their previous contents.
                    if(!m_rep.ResponseCode.StartsWith("0"))
                    {
                        Methods.DisplayMsg(m_rep.ResponseDescription, "OpenEdge", false);
                        SetStatus("");
                        return;
                    }

                    // Later pages are fetched with the same filters and appended to the page-1
                    // result, so m_rep ends up holding every record for the range. Page size is
                    // 100, so 250 matching records give TotalPages 3: pages 2 and 3 are fetched
                    // here and Detail grows to 250. If a later call throws, the whole run aborts
                    // through the catch below, and m_rep keeps whatever pages were appended before
                    // the failure.
                    for(int i = start_page + 1; i <= Convert.ToInt32(m_rep.TotalPages); i++)
                    {
                        // Because .Result waits for each call before i advances, the lambda reads
                        // the intended page number even though the for-loop variable is shared
                        // across iterations.
                        BatchReport b = Task.Run(() => dtg.GetBatchReport(cred.WebID, cred.TerminalID, cred.AuthKey, DateFromBox.DateTime.Date, DateToBox.DateTime.Date, BatchOpt.Value.ToString(),
                                                         SortOrderOpt.Value.ToString(), NonApprovalOpt.Value.ToString(), 100, i, "RETAIL")).Result;
                        // The records of page i are appended to the page-1 list, so Detail keeps
                        // processor order page after page.
                        m_rep.Detail.AddRange(b.Detail);
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception from any page request shows this message, clears the status and
                // returns before the grid is rebound.
                Methods.DisplayMsg("There was an error querying OpenEdge:" + Formatting.Lf + Formatting.Lf + ex.Message, "OpenEdge Error", false);
                SetStatus("");
                return;
            }

            try
            {
                if(hide_voids)
                {
                    List<string> unneeded_voids = new List<string>();
                    foreach(BatchReportDetail detail in m_rep.Detail)
                    {
                        if(detail.Transaction_Type == "CreditVoidTransaction") { unneeded_voids.Add(detail.Transaction_ID); }
                    }

                    for(int i = m_rep.Detail.Count - 1; i >= 0; i--)
                    {
                        if(unneeded_voids.Contains(m_rep.Detail[i].Transaction_ID))
                        {
                            m_rep.Detail.RemoveAt(i);
                        }
                    }
                }

                foreach(BatchReportDetail detail in m_rep.Detail)
                {
                    // When User_ID is empty, User_Defined_1 stands in for it, because MatchPayment
                    // and MatchRefund read User_ID as the operator name. This assumes neither
                    // field is null, since Length is read directly on both.
                    if(detail.User_ID.Length == 0 && detail.User_Defined_1.Length > 0) { detail.User_ID = detail.User_Defined_1; }
                }

                // Setting DataSource to null first forces the grid to rebind and raise
                // InitializeLayout again. Without it, the added columns and value list might not
                // be reapplied to the new list.
                DataGrid.DataSource = null;
                DataGrid.DataSource = m_rep.Detail;
                // All pages are already merged, so TotalPages is rewritten to "1" and the page
                // size to the merged count. NextButton stays disabled whenever current_page is 1,
                // because 1 < 1 is false.
                m_rep.TotalPages = "1";
                m_rep.CurrentPageSize = m_rep.Detail.Count.ToString();
                // The panel is shown after the first successful bind and stays visible on later
                // runs.
                NavPanel.Visible = true;
                // For example, with 250 merged records and current_page 1 this reads "Page 1/1 250
                // records".
                NavLabel.Text = string.Format("Page {0}/{1} {2} records", current_page.ToString(), m_rep.TotalPages, m_rep.CurrentPageSize);
                PrevButton.Enabled = current_page > 1;
                NextButton.Enabled = current_page < Convert.ToInt32(m_rep.TotalPages);
                // The grid caption combines the company setting, the words "Batch Report," and the
                // date range from DateText.
                DataGrid.Text = Company + " Batch Report, " + DateText;

                // The four running totals are summed from the Amount strings with
                // Convert.ToDecimal under the current culture. A value that does not parse throws
                // into the catch below, which logs the error, so the labels and export state are
                // left as they were while the new rows stay bound.
                decimal sale = 0;
                decimal vo = 0;
                decimal refund = 0;
                decimal none = 0;
                // A type name is added once per record, so a name on three records appears three
                // times in the text passed to AddCommas.
                List<string> other_types = new List<string>();
                foreach(BatchReportDetail detail in m_rep.Detail)
                {
                    switch(detail.Transaction_Type)
                    {
                        case "CreditSaleTransaction":
                        case "DebitSaleTransaction":
                            sale += Convert.ToDecimal(detail.Amount);
                            break;
                        case "CreditVoidTransaction":
                        case "DebitVoidTransaction":
                            vo += Convert.ToDecimal(detail.Amount);
                            break;
                        case "CreditReturnTransaction":
                        case "DebitReturnTransaction":
                            refund += Convert.ToDecimal(detail.Amount);
                            break;
                        default:
                            other_types.Add(detail.Transaction_Type);
                            none += Convert.ToDecimal(detail.Amount);
                            break;
                    }
                }

                // The "c" format uses the current culture's currency symbol and decimals, and
                // ExportSpreadSheet copies these texts as they stand.
                TotalSaleLabel.Text = sale.ToString("c");
                TotalVoidLabel.Text = vo.ToString("c");
                TotalRefundLabel.Text = refund.ToString("c");
                // Net is sales minus refunds and voids, with every amount summed as a positive
                // figure. For example, sales 500.00, voids 50.00 and refunds 20.00 give a net of
                // 430.00. Types outside the six known names are left out of net and only reported
                // in OtherLabel.
                TotalNetLabel.Text = (sale - (refund + vo)).ToString("c");
                // Cleared first so text from an earlier run does not remain when this run has no
                // unknown types.
                OtherLabel.Text = "";
                if(other_types.Count > 0) { OtherLabel.Text = other_types.AddCommas(true) + " = " + none.ToString("c"); }

                // Exports are enabled only after the totals are written, because both exports read
                // those labels or the bound rows.
                ExportEnabled(true);
            }
            catch(Exception ex)
            {
                // Errors after the fetch are only logged, with no message shown. The status is
                // cleared below on both paths.
                Methods.LogError("OpenEdgeReportView.RunReport", ex);
            }

            // This has the same effect as SetStatus(""), reached whether or not the binding step
            // threw.
            TheUser.MainPresenter.SetStatus("");
        }

        /// <summary>
        /// Reads the bound grid rows, not m_rep, so it must run after RunReport has rebound the
        /// grid. Sale and refund processor IDs are collected, the matching saved payments and
        /// refunds are loaded, and each row's unbound columns are filled from its match. VOID rows
        /// and unknown types contribute no IDs, but every row is still compared against the lists
        /// that come back.
        /// </summary>
        private void RunRecon()
        {
            try
            {
                List<string> sale_ids = new List<string>();
                List<string> refund_ids = new List<string>();
                // Rows with an empty Transaction_ID are never collected, because no saved record
                // could be looked up by an empty ID.
                foreach(UltraGridRow dRow in DataGrid.Rows)
                {
                    if(GetTransactionType(dRow.GString("Transaction_Type")) == "SALE" && dRow.GString("Transaction_ID").Length > 0)
                    {
                        sale_ids.Add(dRow.GString("Transaction_ID"));
                    }
                    else if(GetTransactionType(dRow.GString("Transaction_Type")) == "REFUND" && dRow.GString("Transaction_ID").Length > 0)
                    {
                        refund_ids.Add(dRow.GString("Transaction_ID"));
                    }
                }

                // When there are no sale or refund IDs, the database is not queried and the grid
                // is left as bound.
                if(sale_ids.Count == 0 && refund_ids.Count == 0) { return; }

                // One PaymentBp serves both queries and is disposed after the grid columns are
                // resized.
                using(PaymentBp bp = new PaymentBp(TheUser.ConnectionString))
                {
                    List<PmtTran> refunds = new List<PmtTran>();
                    // The refund query is skipped when there are no refund IDs, leaving an empty
                    // list so the lookup below simply finds nothing.
                    if(refund_ids.Count > 0) { refunds = bp.GetRefundByTransactionID(refund_ids); }
                    List<PmtTran> payments = bp.GetPaymentByTransactionID(sale_ids);

                    //match payment
                    foreach(UltraGridRow dRow in DataGrid.Rows)
                    {
                        // Each grid row is looked up by Transaction_ID in the saved payments
                        // first, and only then in the saved refunds. A row with no match keeps
                        // empty PatientID and PmtID cells, and ShowTranFunc treats such a row as
                        // unmatched.
                        var pranc = from x in payments where x.TransactionID == dRow.GString("Transaction_ID") select x;
                        // When several saved payments carry the same TransactionID, the first one
                        // returned is used for every cell below.
                        if(pranc.Any())
                        {
                            dRow.Cells["PmtID"].Value = pranc.First().PmtID;
                            dRow.Cells["PatientID"].Value = pranc.First().PatientID;
                            dRow.Cells["PaymentDate"].Value = pranc.First().PaymentDate;
                            dRow.Cells["PatientName"].Value = pranc.First().PatientName;
                            dRow.Cells["AcctNo"].Value = pranc.First().AcctNo;
                            // The green check on the recon button and the patient-record image on
                            // AcctNo mark the row as matched on screen.
                            dRow.Cells["recon"].ButtonAppearance.Image = Methods.GetAppImage(Images.Img.CheckGreen);
                            dRow.Cells["AcctNo"].ButtonAppearance.Image = Methods.GetAppImage(Images.Img.PatientRecord);
                            // "R" is the reconciled marker shown in place of the button column
                            // during Excel export. It is hidden on screen; see PrepGrid and
                            // ResetGrid.
                            dRow.Cells["R"].Value = "R";
                        }
                        else
                        {
                            // Refunds are searched only for rows that matched no payment. A refund
                            // match fills RefundID and RefundDate but does not write PmtID.
                            var tranc = from x in refunds where x.TransactionID == dRow.GString("Transaction_ID") select x;
                            if(tranc.Any())
                            {
                                dRow.Cells["RefundID"].Value = tranc.First().RefundID;
                                dRow.Cells["PatientID"].Value = tranc.First().PatientID;
                                dRow.Cells["RefundDate"].Value = tranc.First().RefundDate;
                                dRow.Cells["PaymentDate"].Value = tranc.First().PaymentDate;
                                dRow.Cells["PatientName"].Value = tranc.First().PatientName;
                                dRow.Cells["AcctNo"].Value = tranc.First().AcctNo;
                                dRow.Cells["recon"].ButtonAppearance.Image = Methods.GetAppImage(Images.Img.CheckGreen);
                                dRow.Cells["AcctNo"].ButtonAppearance.Image = Methods.GetAppImage(Images.Img.PatientRecord);
                                dRow.Cells["R"].Value = "R";
                            }
                        }
                    }

                    // Commits the cell values written above to the bound records before the
                    // columns are sized.
                    DataGrid.UpdateData();
                    // Only the rows currently visible are measured, so widths fit what is on
                    // screen rather than every row.
                    DataGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
                    // Extra width is added after the auto-resize so the AcctNo cell button has
                    // room beside the text.
                    DataGrid.DisplayLayout.Bands[0].Columns["AcctNo"].Width += 25;
                }
            }
            catch(Exception ex)
            {
                Methods.DisplayEx("OpenEdgeReportView.RunRecon", ex.Message, false);
            }
        }

        /// <summary>
        /// The key is the column key of the clicked cell button. Only the recon and AcctNo columns
        /// are set up as button columns in DataGrid_InitializeLayout.
        /// </summary>
        private void HandleButtonClick(string key, CellEventArgs e)
        {
            switch(key)
            {
                case "recon":
                    // The ledger jump is offered only for rows matched to a payment. Rows matched
                    // only to a refund have PmtID 0 and do nothing here.
                    if(e.Cell.Row.GPmtID() > 0)
                    {
                        GoToPmtInLedger(e.Cell.Row.GPatientID(), e.Cell.Row.GPaymentDate(), e.Cell.Row.GPmtID());
                    }
                    break;
                case "AcctNo":
                    // The patient popup is offered only for rows that RunRecon matched to a
                    // patient, which is when PatientID is above 0.
                    if(e.Cell.Row.GPatientID() > 0)
                    {
                        TheUser.MainPresenter.LoadPatientPopupMenu(e.Cell.Row.GPatientID());
                    }
                    break;
            }
        }

        /// <summary>
        /// A null key is treated as an empty string, and any key other than the three listed does
        /// nothing.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch(key ?? "")
            {
                case "close":
                    // This closes the form that hosts the view, not just the view itself.
                    ParentForm.Close();
                    break;
                case "pdf":
                    ExportPdf();
                    break;
                case "xls":
                    ExportSpreadSheet();
                    break;
            }
        }

        /// <summary>
        /// Named arguments pass only the patient, payment date and payment ID. The ledger call's
        /// other optional parameters keep their defaults.
        /// </summary>
        private void GoToPmtInLedger(int PatientID, DateTime? PmtDate, int PmtID)
        {
            TheUser.MainPresenter.PfLedger(PatientID, PmtDate: PmtDate, PmtID: PmtID);
        }

        /// <summary>
        /// The refund counterpart of GoToPmtInLedger, passing the refund date and refund ID by
        /// name.
        /// </summary>
        private void GoToRefundInLedger(int PatientID, DateTime? RefundDate, int RefundID)
        {
            TheUser.MainPresenter.PfLedger(PatientID, RefundDate: RefundDate, RefundID: RefundID);
        }

        /// <summary>
        /// Builds a new context menu for the right-clicked row, copies every cell value into it,
        /// adds the actions that fit the row's match state and approval, and shows it. The menu's
        /// ToolClick goes to FuncHandler, which acts on DataGrid.ActiveRow, so the row has to be
        /// activated here first.
        /// </summary>
        private void ShowTranFunc(UltraGridRow dRow)
        {
            try
            {
                // A new menu is built on every right-click, and its ToolClick is wired to
                // PopupMenu_ToolClick just after.
                PopupMenu = new Common.PopupMenu();
                PopupMenu.Initialize("", Font);
                ((UltraToolbarsManager)PopupMenu).ToolClick += PopupMenu_ToolClick;

                // Activation is what ties the later menu choice to this row, because FuncHandler
                // reads ActiveRow rather than receiving the row.
                dRow.Activate();
                IPopupMenu pm = PopupMenu;
                foreach(UltraGridColumn col in dRow.Band.Columns)
                {
                    // Every column key is copied with its cell value, including the unbound
                    // columns filled by RunRecon.
                    pm.SetValue(col.Key, dRow.Cells[col.Key].Value);
                }

                pm.Caption = "Transaction Options";
                // Only approved rows get add, void or refund options. Approval is Response_Code
                // "000", the same test ExportPdf uses. Void and refund are shown only to system
                // users. A void row, or an unmatched row that was not approved, returns here
                // without showing any menu.
                if(dRow.GPatientID() == 0 && GetTransactionType(dRow.GString("Transaction_Type")) == "SALE" && dRow.GString("Response_Code") == "000")
                {
                    // add_pmt leads to MatchPayment through FuncHandler.
                    pm.AddButton("add_pmt", "Add/Match Missing Payment", Methods.GetAppImage(Images.Img.PaymentAdd));
                    if(TheUser.SysUser)
                    {
                        pm.AddButton("void", "Void Transaction", Methods.GetAppImage(Images.Img.Void));
                        pm.AddButton("refund", "Refund Transaction", Methods.GetAppImage(Images.Img.EftRefund));
                    }
                }
                else if(dRow.GPatientID() == 0 && GetTransactionType(dRow.GString("Transaction_Type")) == "REFUND" && dRow.GString("Response_Code") == "000")
                {
                    // add_ref leads to MatchRefund. Unmatched refunds get no void or refund
                    // option.
                    pm.AddButton("add_ref", "Add/Match Missing Refund", Methods.GetAppImage(Images.Img.PaymentAdd));
                }
                else if(dRow.GPatientID() > 0)
                {
                    // Matched rows offer a jump to the linked ledger entry. Void rows that are
                    // matched get no goto button, but can still reach the system-user block below.
                    if(GetTransactionType(dRow.GString("Transaction_Type")) == "SALE")
                    {
                        pm.AddButton("goto_pmt", "Go to Payment", Methods.GetAppImage(Images.Img.PaymentsLetter));
                    }
                    else if(GetTransactionType(dRow.GString("Transaction_Type")) == "REFUND")
                    {
                        pm.AddButton("goto_ref", "Go to Refund", Methods.GetAppImage(Images.Img.GoPmtDate));
                        // The refunded payment is offered only when the row's PmtID is above 0.
                        if(dRow.GPmtID() > 0) { pm.AddButton("goto_pmt", "Go to Refunded Payment", Methods.GetAppImage(Images.Img.GoPmtDate)); }
                    }

                    // Even matched sales still offer void and refund to system users, provided the
                    // sale was approved.
                    if(TheUser.SysUser)
                    {
                        if(GetTransactionType(dRow.GString("Transaction_Type")) == "SALE" && dRow.GString("Response_Code") == "000")
                        {
                            pm.AddButton("void", "Void Transaction", Methods.GetAppImage(Images.Img.Void));
                            pm.AddButton("refund", "Refund Transaction", Methods.GetAppImage(Images.Img.EftRefund));
                        }
                    }
                }
                else { return; }

                // The menu is shown on the grid control, after all buttons have been added.
                PopupMenu.ShowMenu(DataGrid);
            }
            catch(Exception ex)
            {
                // Failures while building the menu are written to the log only, and no menu
                // appears.
                Methods.WriteEx(ex, "OpenEdgeReportView.ShowTranFunc");
            }
        }

        /// <summary>
        /// Returns candidate payments for MatchPayment: payments on that single date whose amount
        /// equals the card amount exactly. For example, with payments of 40.00 unlinked, 40.00
        /// already linked and 25.00 unlinked, an amount of 40.00 yields one row. Null means no
        /// payments exist on that date at all.
        /// </summary>
        private DataTable? LookupPayments(int PatientID, DateTime PaymentDate, decimal Amount)
        {
            using(PaymentBp bp = new(TheUser.ConnectionString))
            {
                // Patient ID 0 is passed here when any patient's payment on that date may match.
                // The meaning of the literal page argument 1 is defined by PaymentBp. The final
                // count caps the list at 100.
                List<PmtLess> payments = bp.GetPaymentList(PatientID, PaymentDate, PaymentDate, (int)PmtSource.Patient, (int)PmtType.Payment, 1, 100, false);
                if(payments.Count == 0) { return null; }
                DataTable dt = new DataTable();
                dt.Columns.Add("PmtID", typeof(int));
                dt.Columns.Add("Patient");
                dt.Columns.Add("Method");
                dt.Columns.Add("Amount", typeof(decimal));

                // Only payments with no TransactionID and an exactly equal amount are offered, so
                // a payment already tied to another card transaction cannot be matched twice. An
                // empty table, rather than null, is returned when payments exist but none of them
                // qualify.
                List<PmtLess> recs = (from x in payments where x.TransactionID.Length == 0 && x.Amount == Amount select x).ToList();
                foreach (var rw in recs)
                {
                    // The column names Patient, Method and Amount are the ones the picker in
                    // MatchPayment displays, and PmtID is what RPmtID reads back from the chosen
                    // row.
                    dt.Rows.Add(new object[] { rw.PmtID, rw.PatLabel, rw.PmtCode, rw.Amount });
                }
                return dt;
            }
        }

        /// <summary>
        /// Lists a patient's payments over a date range for MatchRefund's choice of the refunded
        /// payment. Unlike the other overload it does not filter on amount or TransactionID, so
        /// already linked charges are included and their processor number is shown.
        /// </summary>
        private DataTable? LookupPayments(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            using(PaymentBp bp = new(TheUser.ConnectionString))
            {
                // The same paging arguments as the other overload are passed, so this list is also
                // capped at 100 payments.
                List<PmtLess> payments = bp.GetPaymentList(PatientID, DateFrom, DateTo, (int)PmtSource.Patient, (int)PmtType.Payment, 1, 100, false);
                if(payments.Count == 0) { return null; }
                DataTable dt = new DataTable();
                dt.Columns.Add("PmtID", typeof(int));
                dt.Columns.Add("PaymentDate", typeof(DateTime));
                dt.Columns.Add("Method");
                dt.Columns.Add("Amount", typeof(decimal));
                // TransactionID is read back with RString in MatchRefund and becomes the number
                // used to find the original charge's POS record.
                dt.AddStringColumn("TransactionID");

                // Newest payments come first, so a refund is most likely to be matched to the
                // recent charge.
                var recs = from x in payments orderby x.PaymentDate descending select x;
                foreach (var rw in recs.ToList())
                {
                    dt.Rows.Add(new object[] { rw.PmtID, rw.PaymentDate, rw.PmtCode, rw.Amount, rw.TransactionID });
                }
                return dt;
            }
        }

        /// <summary>
        /// Returns unlinked refunds on a single date whose amount equals the card amount exactly,
        /// or null when there are no refunds that day. MatchRefund reads the RefundID and PmtID
        /// columns from the chosen row.
        /// </summary>
        private DataTable? LookupRefunds(DateTime RefundDate, decimal Amount)
        {
            using(PaymentBp bp = new(TheUser.ConnectionString))
            {
                // Patient 0 is passed because the patient is not yet known at this point in
                // MatchRefund.
                List<Refund> refunds = bp.GetRefunds(0, RefundDate, RefundDate);
                if(refunds.Count == 0) { return null; }
                DataTable dt = new DataTable();
                dt.Columns.Add("RefundID", typeof(int));
                dt.Columns.Add("PmtID", typeof(int));
                dt.Columns.Add("Patient");
                dt.Columns.Add("Reason");
                dt.Columns.Add("Amount", typeof(decimal));

                // As with payments, only refunds with no TransactionID qualify, so a refund
                // already tied to a card transaction is not offered again.
                List<Refund> recs = (from x in refunds where x.TransactionID.Length == 0 && x.Amount == Amount select x).ToList();
                foreach (var rw in recs)
                {
                    dt.Rows.Add(new object[] { rw.RefundID, rw.PmtID, rw.PatLabel, rw.Reason, rw.Amount });
                }
                return dt;
            }
        }

        /// <summary>
        /// Looks for one payment of the chosen patient on the card date with the exact amount and
        /// no TransactionID, and returns its PmtID. MatchPayment treats 0 as not found.
        /// </summary>
        private int LookupPayment(int PatientID, DateTime PaymentDate, decimal Amount)
        {
            using(PaymentBp bp = new(TheUser.ConnectionString))
            {
                // Only the first 5 payments returned are checked. A matching payment beyond that
                // limit is not found, and 0 is returned.
                List<PmtLess> payments = bp.GetPaymentList(PatientID, PaymentDate, PaymentDate, (int)PmtSource.Patient, (int)PmtType.Payment, 1, 5, false);
                // The first qualifying payment in the order returned is used, even if several
                // qualify.
                foreach(PmtLess pmt in payments)
                {
                    if(pmt.Amount == Amount && pmt.TransactionID.Length == 0) { return pmt.PmtID; }
                }

            }
            return 0;
        }

        /// <summary>
        /// Like LookupPayment but for refunds, and with no count limit. It returns the first
        /// unlinked refund of that patient, date and amount, or 0.
        /// </summary>
        private int LookupRefund(int PatientID, DateTime RefundDate, decimal Amount)
        {
            using(PaymentBp bp = new(TheUser.ConnectionString))
            {
                List<Refund> refunds = bp.GetRefunds(PatientID, RefundDate, RefundDate);
                foreach(Refund refund in refunds)
                {
                    if(refund.Amount == Amount && refund.TransactionID.Length == 0) { return refund.RefundID; }
                }
            }
            return 0;
        }

        /// <summary>
        /// Picks the payment method for a new payment created from a card row. Only methods flagged
        /// as swipe are offered, and the result is a method ID.
        /// </summary>
        private int SelectPaymentMethod()
        {
            // The Where clause keeps only swipe methods, whatever the list call itself returns.
            List<PmtMethod> ways = TheUser.Location.GetPmtMethodList(PmtSource.PatHub, PmtType.StandardPayment, true, false).Where(x => x.Swipe).ToList();
            // With exactly one swipe method, that method is used without asking. With none, the
            // picker opens empty. The picker returns 0 on cancel, and callers treat 0 as abort.
            if(ways.Count == 1) { return ways[0].ID; }
            else
            {
                // The picker shows the Code and Description columns, and the ID column carries the
                // method ID.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Code");
                dt.Columns.Add("Description");
                foreach(PmtMethod pm in ways)
                {
                    dt.Rows.Add(new object[] { pm.ID, pm.Code, pm.Description });
                }

                using(Search.SearchPresenter sp = new("Select Payment Method", dt, "", null, new() { new Cf("Code"), new Cf("Description") }, true, false,
                                                      true, false, false, false, 0, "", null, true, false, false, false, true, 400, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                {
                    sp.Start("");
                    return sp.SelectedID;
                }
            }
        }

        /// <summary>
        /// Links an unmatched approved sale to a payment in up to three steps. First, any patient's
        /// unlinked payment on that date with the same amount can be picked. Next comes a patient
        /// search and that patient's first such payment, with a confirmation. Last, a new payment
        /// is created with a chosen swipe method. Every successful step reruns RunRecon so the row
        /// shows its match.
        /// </summary>
        private void MatchPayment(UltraGridRow dRow)
        {
            // PatID stays 0 when the patient search is cancelled, and the flow then goes on to
            // create a new payment under patient 0.
            int PatID = 0;
            int PmtID = 0;

            try
            {
                // The row date and amount come from the processor strings and are parsed with the
                // current culture. Bad text throws, and the throw is caught below.
                DateTime date = Convert.ToDateTime(dRow.GString("Date"));
                decimal amount = Convert.ToDecimal(dRow.GString("Amount"));
                // The card detail strings below are used only if a new POS record has to be
                // created further down.
                string trid = dRow.GString("Transaction_ID");
                string acct_no = dRow.GString("Account_Number");
                string card_brand = dRow.GString("Card_Brand");
                string exp_date = dRow.GString("Expiration_Date");
                string resp_code = dRow.GString("Response_Code");
                string resp_dec = dRow.GString("Response_Description");
                string app_code = dRow.GString("Approval_Code");
                string user = dRow.GString("User_ID");

                // Patient 0 widens the search to every patient's payments on that date.
                DataTable? dt = LookupPayments(0, date, amount);

                if(dt != null && dt.Rows.Count > 0)
                {
                    using(Search.SearchPresenter sp = new("Select Matching Payment", dt, "", null, new() { new Cf("Patient"), new Cf("Method"), new Cf("Amount", ColType.Money) }, true, false,
                                                          true, false, false, false, 0, "", null, false, false, false, false, true, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                    {
                        sp.Start("");
                        // Cancelling this picker leaves PmtID at 0, so the flow goes on to the
                        // patient search.
                        if(sp.SelectedRow != null) { PmtID = sp.SelectedRow.RPmtID(); }
                    }
                }

                // When an existing unlinked payment is chosen, only the POS transaction's
                // reference is pointed at it. The payment row itself is not changed.
                if(PmtID > 0)
                {
                    using(PaymentBp bp = new(TheUser.ConnectionString))
                    {
                        // The payment is loaded, and its PmtID is what the POS record's reference
                        // is pointed at.
                        Payment pmt = bp.GetPayment(PmtID, false, false);
                        using(PosBp pos_bp = new(TheUser.ConnectionString))
                        {
                            // When no POS record carries this processor ID, nothing is written,
                            // yet RunRecon still runs and the method returns.
                            PosTransaction? tran = pos_bp.GetPosTransactionByTransactionID(trid);
                            if(tran != null) { bp.UpdatePosTransactionRefID(tran.ID, pmt.PmtID); }
                        }
                        // Returning here skips both the patient search and the creation of a new
                        // payment.
                        RunRecon();
                        return;
                    }
                }
                else if(PmtID == 0)
                {
                    // This constructor takes only a title and opens a patient search, and
                    // SelectedID is the chosen patient.
                    using(Search.SearchPresenter sp = new("Patient Search"))
                    {
                        sp.Start("");
                        if(sp.SelectedID > 0)
                        {
                            PatID = sp.SelectedID;
                            // Only that patient's first five payments on the date are checked, as
                            // LookupPayment limits them.
                            PmtID = LookupPayment(PatID, date, amount);
                        }
                    }
                }

                if(PmtID > 0)
                {
                    using(PaymentBp bp = new(TheUser.ConnectionString))
                    {
                        Payment pmt = bp.GetPayment(PmtID, false, false);
                        // Answering No falls through to creating a new payment for the patient
                        // just chosen.
                        if(Methods.GetYesNo(string.Format("An existing {0} patient payment was found (#{1}).  Would you like to match this transaction to the payment?", pmt.PmtCode, pmt.PmtID), "Match Payment", false))
                        {
                            using(PosBp pos_bp = new(TheUser.ConnectionString))
                            {
                                PosTransaction? tran = pos_bp.GetPosTransactionByTransactionID(trid);
                                if(tran != null) { bp.UpdatePosTransactionRefID(tran.ID, pmt.PmtID); }
                            }
                            RunRecon();
                            return;
                        }
                    }
                }

                // The method choice comes before any insert, so cancelling it leaves the database
                // untouched.
                int way = SelectPaymentMethod();
                if(way == 0) { return; }
                using(PosBp pos_bp = new(TheUser.ConnectionString))
                {
                    int PosTranID = 0;
                    PosTransaction? tran = pos_bp.GetPosTransactionByTransactionID(trid);
                    // A POS transaction record is created only when none exists for this processor
                    // ID, so repeated matching does not duplicate it. When one does exist but
                    // User_ID is set, PosTranID stays 0.
                    if(tran == null)
                    {
                        // A new POS record is stored as a sale for the row's amount and patient,
                        // with "unknown" as its user when User_ID is empty. It is then marked
                        // successful with the processor's card and response details.
                        PosTranID = pos_bp.InsertPosTransaction(user.Length > 0 ? user : "unknown", PatID, 0, "", "", "sale", amount, "", "", "", "OE", "Batch", false);
                        pos_bp.UpdatePosTransactionSuccess(PosTranID, trid, card_brand, acct_no, exp_date, "", app_code, "", resp_code, resp_dec, "", "", "");
                    }
                    else if(user.Length == 0)
                    {
                        // An existing POS record is linked to the new payment only on this branch,
                        // and its stored user fills the empty User_ID.
                        PosTranID = tran.ID;
                        user = tran.User;
                    }

                    using(PaymentBp bp = new(TheUser.ConnectionString))
                    {
                        // InsertPayment returns the new payment ID, and 0 or less means nothing
                        // was saved, so the POS link and confirmation are skipped.
                        int same = bp.InsertPayment(user, PatID, date, way, amount, trid, "", 0, PosTranID);
                        if(same > 0)
                        {
                            // The POS record's reference is pointed at the new payment. When
                            // PosTranID stayed 0, the call is made with 0.
                            bp.UpdatePosTransactionRefID(PosTranID, same);
                            Methods.DisplayMsg(string.Format("Payment #{0} successfully entered.", same), "", false);
                            RunRecon();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any parse, lookup or insert failure ends the match with this message, and steps
                // already saved are kept.
                Methods.DisplayEx(ex, "OpenEdge.MatchPayment");
            }
        }

        /// <summary>
        /// Links an unmatched approved refund row to a refund record. An unlinked refund of the
        /// same date and amount can be picked from any patient. Otherwise a patient is searched for
        /// and that patient's unlinked refund is confirmed. If none is found or it is declined, a
        /// payment from the last 12 months is chosen and a new refund is inserted against it.
        /// </summary>
        private void MatchRefund(UltraGridRow dRow)
        {
            int PatID = 0;
            int RefID = 0;
            int PmtID = 0;

            try
            {
                // Date and amount are parsed from the row strings under the current culture, the
                // same way as in MatchPayment.
                DateTime date = Convert.ToDateTime(dRow.GString("Date"));
                decimal amount = Convert.ToDecimal(dRow.GString("Amount"));
                string trid = dRow.GString("Transaction_ID");
                string acct_no = dRow.GString("Account_Number");
                string card_brand = dRow.GString("Card_Brand");
                string exp_date = dRow.GString("Expiration_Date");
                string resp_code = dRow.GString("Response_Code");
                string resp_dec = dRow.GString("Response_Description");
                string app_code = dRow.GString("Approval_Code");
                string user = dRow.GString("User_ID");

                // The search is by date and exact amount only, across all patients.
                DataTable? dt = LookupRefunds(date, amount);

                if(dt != null && dt.Rows.Count > 0)
                {
                    using(Search.SearchPresenter sp = new("Select Matching Refund", dt, "", null, new() { new Cf("Patient"), new Cf("Reason"), new Cf("Amount", ColType.Money) }, true, false,
                                                          true, false, false, false, 0, "", null, false, false, false, false, true, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                    {
                        sp.Start("");
                        // Cancelling the refund picker aborts the whole match, unlike
                        // MatchPayment, which falls through to a patient search.
                        if(sp.SelectedRow == null) { return; }
                        // RInt reads the RefundID column that LookupRefunds put in the table.
                        RefID = sp.SelectedRow.RInt("RefundID");
                        // PmtID read from the chosen refund is not used later on the RefID > 0
                        // path.
                        PmtID = sp.SelectedRow.RInt("PmtID"); // currently originating pmt
                    }
                }

                // An existing refund was picked, so it is updated and linked rather than a new one
                // being inserted.
                if(RefID > 0)
                {
                    using(PaymentBp bp = new(TheUser.ConnectionString))
                    {
                        using(PosBp pos_bp = new(TheUser.ConnectionString))
                        {
                            PosTransaction? tran = pos_bp.GetPosTransactionByTransactionID(trid);
                            if(tran != null && user.Length == 0) { user = tran.User; }
                            int PosTranID = 0;
                            if(tran != null)
                            {
                                PosTranID = tran.ID;
                                // The POS record's reference is pointed at the refund, which is
                                // the record RunRecon then matches by processor ID.
                                bp.UpdatePosTransactionRefID(tran.ID, RefID);
                            }
                            // The refund receives the processor transaction ID and the card and
                            // response fields from the grid row, plus the POS record ID, or 0 when
                            // no POS record exists.
                            bp.UpdateRefundTransactionValues(RefID, PosTranID, trid, "", "", card_brand, resp_code, resp_dec, app_code, "", "", "refund", resp_dec);
                        }
                        RunRecon();
                        return;
                    }
                }
                else if(RefID == 0)
                {
                    using(Search.SearchPresenter sp = new("Patient Search"))
                    {
                        sp.Start("");
                        // Cancelling the patient search aborts the refund match with no changes.
                        if(sp.SelectedID == 0) { return; }
                        PatID = sp.SelectedID;
                        // LookupRefund has no count limit and returns the first unlinked refund of
                        // that patient, date and amount.
                        RefID = LookupRefund(PatID, date, amount);
                    }
                }

                if(RefID > 0)
                {
                    using(PaymentBp bp = new(TheUser.ConnectionString))
                    {
                        Refund refund = bp.GetRefund(RefID);
                        // Answering No falls through to choosing a payment and inserting a new
                        // refund.
                        if(Methods.GetYesNo(string.Format("An existing patient refund was found (#{0}).  Would you like to match this transaction to the refund?", refund.RefundID), "Match Refund", false))
                        {
                            using(PosBp pos_bp = new(TheUser.ConnectionString))
                            {
                                PosTransaction? tran = pos_bp.GetPosTransactionByTransactionID(trid);
                                if(tran != null && user.Length == 0) { user = tran.User; }
                                // Only the POS record is relinked on this path. The refund's own
                                // transaction fields are not updated, unlike on the picker path
                                // above.
                                if(tran != null) { bp.UpdatePosTransactionRefID(tran.ID, refund.RefundID); }
                            }
                            RunRecon();
                            return;
                        }
                    }
                }

                // The search for the refunded payment reaches back 12 months from the refund date,
                // because a refund can follow its charge by months.
                dt = LookupPayments(PatID, date.AddMonths(-12), date);
                // processor_no stays empty unless the chosen payment has a TransactionID, which
                // decides whether the original charge's POS record can be found below.
                string processor_no = "";
                if(dt != null && dt.Rows.Count > 0)
                {
                    using(Search.SearchPresenter sp = new("Select Payment Record", dt, "Select the payment record you would like to match this refund to",
                                             null, new() { new Cf("PaymentDate", ColType.Date), new Cf("Method"), new Cf("Amount", ColType.Money), new Cf("TransactionID", "Transaction #") }, true, false,
                                             true, false, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                    {
                        sp.Start("");
                        if(sp.SelectedRow == null) { return; }
                        // The chosen payment becomes the refund's originating payment in
                        // InsertRefund.
                        PmtID = sp.SelectedRow.RInt("PmtID");
                        processor_no = sp.SelectedRow.RString("TransactionID");
                    }
                }

                using(PosBp pos_bp = new(TheUser.ConnectionString))
                {
                    PosTransaction? tran = pos_bp.GetPosTransactionByTransactionID(trid);
                    // When no POS record carries this refund's processor ID, the POS record of the
                    // original charge is found by the payment's transaction number. That record is
                    // then overwritten with the refund's card details.
                    if(tran == null && processor_no.Length > 0)
                    {
                        tran = pos_bp.GetPosTransactionByRefTransactionID(processor_no);
                        if(tran != null) { pos_bp.UpdatePosTransactionSuccess(tran.ID, trid, card_brand, acct_no, exp_date, "", app_code, "", resp_code, resp_dec, "", "", ""); }
                    }
                    // The POS record's user is used only when the grid row has no User_ID, and it
                    // goes into InsertRefund below.
                    if(tran != null && user.Length == 0) { user = tran.User; }
                    using(PaymentBp bp = new(TheUser.ConnectionString))
                    {
                        // PmtID may still be 0 here when the patient had no payments in the last
                        // 12 months, so the refund is inserted without an originating payment.
                        RefID = bp.InsertRefund(PmtID, user, amount, "", date);
                        // InsertRefund returns the new refund ID. 0 or less means nothing was
                        // saved, so linking and the message are skipped.
                        if(RefID > 0)
                        {
                            int PosTranID = 0;
                            if(tran != null)
                            {
                                PosTranID = tran.ID;
                                bp.UpdatePosTransactionRefID(tran.ID, RefID);
                            }
                            bp.UpdateRefundTransactionValues(RefID, PosTranID, trid, "", "", card_brand, resp_code, resp_dec, app_code, "", "", "refund", resp_dec);
                            Methods.DisplayMsg(string.Format("Refund #{0} successfully entered.", RefID), "", false);
                            RunRecon();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Methods.DisplayEx(ex, "OpenEdge.Refund");
            }
        }

        /// <summary>
        /// Carries out the action chosen in the row menu built by ShowTranFunc, always on
        /// DataGrid.ActiveRow. Unknown keys do nothing, and exceptions are shown as a message.
        /// </summary>
        private void FuncHandler(string key)
        {
            try
            {
                // ShowTranFunc activated the right-clicked row before showing the menu, so this is
                // the row the action applies to.
                UltraGridRow dRow = DataGrid.ActiveRow;
                switch(key)
                {
                    case "add_pmt":
                        MatchPayment(dRow);
                        break;
                    case "add_ref":
                        MatchRefund(dRow);
                        break;
                    case "goto_pmt":
                        // The patient, payment date and payment ID come from the unbound columns
                        // filled by RunRecon.
                        GoToPmtInLedger(dRow.GPatientID(), dRow.GPaymentDate(), dRow.GPmtID());
                        break;
                    case "goto_ref":
                        // RefundDate and RefundID are read by column name from the values written
                        // by RunRecon's refund match.
                        GoToRefundInLedger(dRow.GPatientID(), dRow.GDateTime("RefundDate"), dRow.GInt("RefundID"));
                        break;
                    case "void":
                        // The patient for a void comes from the stored POS record because
                        // unmatched rows have no PatientID. The fallback is 0.
                        decimal amount = Convert.ToDecimal(dRow.GString("Amount"));
                        string trid = dRow.GString("Transaction_ID");
                        int pat_id = 0;
                        using(PosBp bp = new(TheUser.ConnectionString))
                        {
                            // A row with no POS record keeps pat_id at 0, and the void then goes
                            // to the processor under patient 0.
                            PosTransaction? tran = bp.GetPosTransactionByTransactionID(trid);
                            if(tran != null) { pat_id = tran.PatientID; }
                        }
                        if(Methods.GetYesNo(string.Format("Are you certain you would like to void Transaction #{0}?", trid), "Void Transaction", false))
                        {
                            // Initialize must succeed before Void is called. On failure its Reason
                            // is shown and the handler returns without touching the processor.
                            using(ProcessTransaction trin = new(pat_id, amount))
                            {
                                Success success = trin.Initialize();
                                if(!success.Value) { Methods.DisplayMsg(success.Reason, "", false); return; }
                                // The void is requested by the processor transaction ID of the
                                // row, and trin.Success reports the outcome afterwards.
                                trin.Void(trid);
                                if(trin.Success)
                                {
                                    // After a void or refund succeeds, the report is fetched again
                                    // so the new processor transaction shows, then reconciled.
                                    RunReport();
                                    RunRecon();
                                }
                                else { Methods.DisplayMsg(trin.ResponseDescription, "", false); }
                            }
                        }
                        break;
                    case "refund":
                        // The refund uses the row's full amount, so it always covers the whole
                        // transaction.
                        decimal rfamount = Convert.ToDecimal(dRow.GString("Amount"));
                        string rftrid = dRow.GString("Transaction_ID");
                        // PatientID is 0 for unmatched sale rows. The refund still goes through
                        // under patient 0.
                        int PatientID = dRow.GPatientID();
                        // pat id unknown if no pmt id
                        if(Methods.GetYesNo(string.Format("Are you certain you would like to refund Transaction #{0}?", rftrid), "Refund Transaction", false))
                        {
                            using(ProcessTransaction trin = new(PatientID, rfamount))
                            {
                                Success success = trin.Initialize();
                                if(!success.Value) { Methods.DisplayMsg(success.Reason, "", false); return; }
                                // ManualRefund is sent against the original sale's processor ID,
                                // and on success the report is fetched and reconciled again.
                                trin.ManualRefund(rftrid);
                                if(trin.Success)
                                {
                                    RunReport();
                                    RunRecon();
                                }
                                else { Methods.DisplayMsg(trin.ResponseDescription, "", false); }
                            }
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                Methods.DisplayEx("OpenEdgeReportView.FuncClick", ex.Message, false);
            }
        }

        /// <summary>
        /// Swaps the icon-only recon column for the text column R and turns off row selectors, so
        /// the exported sheet carries a readable reconciled marker. ResetGrid undoes exactly these
        /// three settings.
        /// </summary>
        private void PrepGrid()
        {
            UltraGridBand band = DataGrid.DisplayLayout.Bands[0];
            band.Columns["recon"].Hidden = true;
            band.Columns["R"].Hidden = false;
            band.Override.RowSelectors = DefaultableBoolean.False;
            DataGrid.Refresh();
        }

        /// <summary>
        /// Restores the on-screen layout. R is hidden again, matching how DataGrid_InitializeLayout
        /// first creates it.
        /// </summary>
        private void ResetGrid()
        {
            UltraGridBand band = DataGrid.DisplayLayout.Bands[0];
            band.Columns["recon"].Hidden = false;
            band.Columns["R"].Hidden = true;
            band.Override.RowSelectors = DefaultableBoolean.True;
            DataGrid.Refresh();
        }

        /// <summary>
        /// Writes the grid to an .xlsx file with a title and totals block above it. On a successful
        /// save it offers to open the file. Errors are shown as a message, and the grid layout is
        /// restored on every path.
        /// </summary>
        public void ExportSpreadSheet()
        {
            try
            {
                // The grid shows the plain "R" column while exporting so the sheet marks
                // reconciled rows. ResetGrid runs after the try block, so the layout is restored
                // even when the export fails; a cancelled save dialog restores it before returning.
                PrepGrid();
                // The dialog opens in the folder remembered in the BatchReportPath user setting
                // and suggests a file name built from the two dates.
                export_path = Methods.GetFilePath("Save File As", TheUser.GetUniversalUserSetting("BatchReportPath"),
                                                  string.Format("BatchReport {0} to {1}.xlsx", DateFromBox.DateTime.FileDate(), DateToBox.DateTime.FileDate()), Constants.ExcelFileFilter);
                if(export_path.Length == 0) { ResetGrid(); return; }
                // The chosen folder is saved as the new default before the file is written, so it
                // is remembered even if the export later fails.
                TheUser.UpdateUniversalUserSetting("BatchReportPath", Path.GetDirectoryName(export_path));
                // Any existing file is deleted before saving to the chosen path.
                if(File.Exists(export_path)) { File.Delete(export_path); }

                // The Excel2007 format matches the .xlsx extension in the suggested file name.
                Workbook workbook = new(WorkbookFormat.Excel2007);
                // The grid starts at row 5, leaving rows 0 to 4 free for the title and totals
                // block written below.
                excelExporter1.Export(DataGrid, workbook, 5, 0);
                Worksheet worksheet = workbook.Worksheets[0];
                // The title goes in row 0, column 1, leaving column 0 empty in the header block.
                worksheet.Rows[0].Cells[1].Value = string.Format("OpenEdge Batch Report {0} to {1}", DateFromBox.DateTime.NiceDate(), DateToBox.DateTime.NiceDate());
                worksheet.Rows[0].Cells[1].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                // Row 2 holds the headers in columns 1 to 5, and row 3 holds the values in columns
                // 2 to 5, below their headers.
                worksheet.Rows[2].Cells[1].Value = "Totals";
                worksheet.Rows[2].Cells[2].Value = "Sale";
                worksheet.Rows[2].Cells[3].Value = "Void";
                worksheet.Rows[2].Cells[4].Value = "Refund";
                worksheet.Rows[2].Cells[5].Value = "Net";
                for(int i = 1; i <= 5; i++)
                {
                    worksheet.Rows[2].Cells[i].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                    worksheet.Rows[2].Cells[i].CellFormat.Alignment = HorizontalCellAlignment.Center;
                }
                // Totals are copied from the label text as currency strings, not as numbers, so
                // they export exactly as shown on screen.
                worksheet.Rows[3].Cells[2].Value = TotalSaleLabel.Text;
                // The label texts are the formatted strings from RunReport, so the same currency
                // symbol appears in the sheet.
                worksheet.Rows[3].Cells[3].Value = TotalVoidLabel.Text;
                worksheet.Rows[3].Cells[4].Value = TotalRefundLabel.Text;
                worksheet.Rows[3].Cells[5].Value = TotalNetLabel.Text;
                for(int i = 2; i <= 5; i++) { worksheet.Rows[3].Cells[i].CellFormat.Alignment = HorizontalCellAlignment.Center; }

                // The workbook is saved only after the grid and the header block have been written
                // into it.
                workbook.Save(export_path);
                if(Methods.GetYesNo("Would you like to open the file?", "File Exported", false))
                {
                    Process.Start(export_path);
                }
            }
            catch(Exception ex) { Methods.DisplayMsg(ex.Message, "Export Spreadsheet", true); }
            // Runs after the try and catch, so a failed export still restores the on-screen grid
            // layout.
            ResetGrid();
        }

        /// <summary>
        /// Builds one model per top-level grid row and shows it in a report window. Approval means
        /// Response_Code "000", and the type goes through GetTransactionType. Date, Time and Amount
        /// are parsed from the row strings, so text that does not parse throws out of this method.
        /// </summary>
        private void ExportPdf()
        {
            List<BatchReportModel> models = new List<BatchReportModel>();
            foreach(UltraGridRow row in DataGrid.Rows)
            {
                // Amount has any "$" stripped before conversion, so "$12.50" becomes 12.50.
                models.Add(new BatchReportModel()
                {
                    Approved = row.GString("Response_Code") == "000" ? "APPROVED" : "NOT APPROVED",
                    TranType = GetTransactionType(row.GString("Transaction_Type")),
                    Date = Convert.ToDateTime(row.GString("Date")),
                    Time = Convert.ToDateTime(row.GString("Time")),
                    TransactionID = row.GString("Transaction_ID"),
                    AcctNo = row.GAcctNo(),
                    Name = row.GString("PatientName"),
                    Amount = Convert.ToDecimal(row.GString("Amount").Replace("$", "")),
                    Response = string.Format("{0} - {1}", row.GString("Response_Code"), row.GString("Response_Description")),
                });
            }
            // The report receives three named parameters and the model list as its data source.
            ZalmeTec.BatchReport rpt = new ZalmeTec.BatchReport();
            Methods.ApplyRptParam(rpt, "DateRange", string.Format("{0} to {1}", DateFromBox.DateTime.NiceDate(), DateToBox.DateTime.NiceDate()));
            Methods.ApplyRptParam(rpt, "Company", Company);
            Methods.ApplyRptParam(rpt, "ReportTitle", "OpenEdge Transaction Report");

            rpt.DataSource = models;
            // CreateDocument builds the document before the view is initialized with the report.
            rpt.CreateDocument();

            // The report view is hosted in a new ControlForm, which the user object then displays.
            ControlForm win = new ControlForm();
            IReportView view = TheUser.GetReportView();
            view.Initialize(rpt, 0, "OpenEdge Transaction Report", "");
            Methods.InitializeForm(win, (Control)view, "OpenEdge Transaction Report");
            TheUser.DisplayForm(win);
        }

        #region Events ctrl

        /// <summary>
        /// Fetches and then reconciles, in that order, because RunRecon reads the rows RunReport
        /// has just bound.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunReport();
            RunRecon();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Changing current_page affects only the NavLabel text and the button states, because
        /// RunReport always requests from page 1.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            current_page++;
            RunReport();
            RunRecon();
            this.ShowDefaultCursor();
        }

        private void PrevButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            current_page--;
            RunReport();
            RunRecon();
            this.ShowDefaultCursor();
        }

        private void DateDownButton_Click(object sender, EventArgs e)
        {
            // Moving by a day collapses the range to a single day. Because From is always set
            // before To, the ValueChanged handlers never find From later than To.
            DateFromBox.DateTime = DateFromBox.DateTime.AddDays(-1);
            DateToBox.DateTime = DateFromBox.DateTime;
        }

        /// <summary>
        /// Mirrors DateDownButton: To moves first and From follows it, so From never passes To. For
        /// example, a range of the 3rd to the 5th becomes the 6th to the 6th.
        /// </summary>
        private void DateUpButton_Click(object sender, EventArgs e)
        {
            DateToBox.DateTime = DateToBox.DateTime.AddDays(1);
            DateFromBox.DateTime = DateToBox.DateTime;
        }

        /// <summary>
        /// The terminal dropdown shows only the terminal ID and machine name, with readable
        /// headers, and is then sized to fit.
        /// </summary>
        private void TerminalCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new string[] { "TerminalID", "MachineName" });
            Ultra.SetColHeader(band.Columns["TerminalID"], "Terminal ID");
            Ultra.SetColHeader(band.Columns["MachineName"], "Name");
            Ultra.SizeCombo(TerminalCombo, true);
        }

        /// <summary>
        /// Both the recon and AcctNo buttons come here, and HandleButtonClick decides by column
        /// key.
        /// </summary>
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleButtonClick(e.Cell.Column.Key, e);
            this.ShowDefaultCursor();
        }

        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            Ultra.HideGridCols(band);
            // The first 16 bound columns, 0 through 15, are shown after hiding all columns. This
            // depends on the property order of the detail record.
            for(int i = 0; i <= 15; i++) { band.Columns[i].Hidden = false; }

            // InitializeLayout runs again on every rebind. The Exists checks keep the value list
            // and the added columns from being created twice.
            if(!layout.ValueLists.Exists("tt"))
            {
                layout.ValueLists.Add("tt");
                layout.ValueLists["tt"].ValueListItems.Add("CreditSaleTransaction", "SALE");
                layout.ValueLists["tt"].ValueListItems.Add("DebitSaleTransaction", "SALE");
                layout.ValueLists["tt"].ValueListItems.Add("CreditVoidTransaction", "VOID");
                layout.ValueLists["tt"].ValueListItems.Add("DebitVoidTransaction", "VOID");
                layout.ValueLists["tt"].ValueListItems.Add("CreditReturnTransaction", "REFUND");
                layout.ValueLists["tt"].ValueListItems.Add("DebitReturnTransaction", "REFUND");
            }

            // The value list maps the processor type names to SALE, VOID or REFUND for display
            // only. The cell value keeps the raw name, which the totals switch and
            // GetTransactionType rely on.
            band.Columns["Transaction_Type"].ValueList = layout.ValueLists["tt"];
            // Edit style with disabled activation shows the mapped SALE, VOID or REFUND text
            // without a dropdown and blocks any editing.
            band.Columns["Transaction_Type"].Style = ColumnStyle.Edit;
            band.Columns["Transaction_Type"].CellActivation = Activation.Disabled;

            foreach(UltraGridColumn col in band.Columns)
            {
                // Header captions swap underscores for spaces, so Transaction_ID shows as
                // "Transaction ID".
                Ultra.SetColHeader(col, col.Header.Caption.Replace("_", " "));
                if(col.Key == "Amount")
                {
                    Ultra.FormatCurrencyColumn(col, "", ColumnStyle.Currency, true);
                    // Amount is moved to visible position 2, so it appears near the front of the
                    // row.
                    col.Header.VisiblePosition = 2;
                }
            }

            if(!band.Columns.Exists("recon"))
            {
                band.Columns.Add("recon");
                // recon and R are both placed at position 0, and only one is visible at a time,
                // swapped by PrepGrid and ResetGrid.
                band.Columns["recon"].Header.VisiblePosition = 0;
                band.Columns["recon"].Header.Caption = "";
            }

            if(!band.Columns.Exists("R"))
            {
                band.Columns.Add("R");
                band.Columns["R"].Header.VisiblePosition = 0;
                band.Columns["R"].Header.Caption = "";
                band.Columns["R"].Hidden = true;
            }

            if(!band.Columns.Exists("PmtID"))
            {
                // The unbound ID and date columns are typed and hidden, and RunRecon fills them so
                // that the menus and ledger jumps can read them.
                band.Columns.Add("PmtID");
                band.Columns["PmtID"].DataType = typeof(int);
                band.Columns["PmtID"].Hidden = true;
            }
            if(!band.Columns.Exists("PaymentDate"))
            {
                band.Columns.Add("PaymentDate");
                band.Columns["PaymentDate"].DataType = typeof(DateTime);
                band.Columns["PaymentDate"].Hidden = true;
            }
            if(!band.Columns.Exists("RefundID"))
            {
                band.Columns.Add("RefundID");
                band.Columns["RefundID"].DataType = typeof(int);
                band.Columns["RefundID"].Hidden = true;
            }
            if(!band.Columns.Exists("RefundDate"))
            {
                band.Columns.Add("RefundDate");
                band.Columns["RefundDate"].DataType = typeof(DateTime);
                band.Columns["RefundDate"].Hidden = true;
            }
            if(!band.Columns.Exists("PatientID"))
            {
                band.Columns.Add("PatientID");
                band.Columns["PatientID"].DataType = typeof(int);
                band.Columns["PatientID"].Hidden = true;
            }
            if(!band.Columns.Exists("PatientName"))
            {
                band.Columns.Add("PatientName");
            }
            if(!band.Columns.Exists("AcctNo"))
            {
                band.Columns.Add("AcctNo");
            }

            // Patient Name and Acct No are placed right after Transaction ID, so each match shows
            // beside its processor ID.
            band.Columns["PatientName"].Header.VisiblePosition = band.Columns["Transaction_ID"].Header.VisiblePosition + 1;
            band.Columns["AcctNo"].Header.VisiblePosition = band.Columns["PatientName"].Header.VisiblePosition + 1;
            Ultra.SetColHeader(band.Columns["PatientName"], "Patient Name");
            Ultra.SetColHeader(band.Columns["AcctNo"], "Acct No");

            Ultra.SizeGrid(DataGrid, DefaultableBoolean.False, false, true, AutoFitStyle.None);
            // The whole grid is made read-only first, and Transaction_ID is then disabled on top
            // of that.
            Ultra.ReadOnlyGrid(DataGrid);
            band.Columns["Transaction_ID"].CellActivation = Activation.Disabled;

            // recon and AcctNo become the button columns HandleButtonClick handles. The AcctNo
            // button appears when the mouse enters the cell.
            Ultra.FormatFuncCol(band.Columns["recon"], null);
            Ultra.FormatFuncColumn(band.Columns["AcctNo"], null, "Acct No", ButtonDisplayStyle.OnMouseEnter, ColumnStyle.EditButton);
            // R takes the width of recon, so the export swap in PrepGrid keeps the column layout
            // steady.
            band.Columns["R"].Width = band.Columns["recon"].Width;
            layout.ScrollStyle = ScrollStyle.Immediate;
        }

        /// <summary>
        /// Sets each group row's text to its value, transaction count and amount total. For
        /// example, three SALE rows of $10.00, $5.50 and $4.50 give "SALE: 3 transactions, $20.00".
        /// </summary>
        private void DataGrid_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            // The count starts at the number of direct children, which already includes any nested
            // group rows themselves.
            int count = e.Row.Rows.Count;
            decimal amount;
            amount = 0;
            foreach(UltraGridRow row in e.Row.Rows)
            {
                if(row.IsGroupByRow)
                {
                    // Nested group rows add their child count, but their amounts are not added to
                    // this group's total.
                    count += ((UltraGridGroupByRow)row).Rows.Count;
                }
                else
                {
                    amount += Convert.ToDecimal(row.GString("Amount").Replace("$", ""));
                }
            }

            // The group's shown text uses the value list, so grouping by Transaction_Type shows
            // SALE rather than the raw processor name.
            e.Row.Description = string.Format("{0}: {1}, {2}", e.Row.ValueAsDisplayText, count.ToString() + " transaction" + (count == 1 ? "" : "s"), amount.ToString("c"));
        }

        /// <summary>
        /// Only a right-click that lands on a row opens the transaction menu. Other clicks and
        /// empty areas are ignored.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if(e.Button == MouseButtons.Right)
                {
                    // The element under the pointer is found by hit-testing the grid's UI element
                    // tree at the mouse location.
                    UIElement element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                    if(element == null) { return; }
                    // GetContext gives the row that owns the element, and headers or blank space
                    // give no row.
                    UltraGridRow dRow = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                    if(dRow == null) { return; }
                    ShowTranFunc(dRow);
                }
            }
            catch(Exception ex) { Methods.WriteEx(ex, "OpenEdgeReportView.MouseUp"); }
        }

        private void DateFromBox_ValueChanged(object sender, EventArgs e)
        {
            // m_load stops these handlers while Initialize sets both dates, so the range is not
            // adjusted against the designer's default dates.
            if(m_load) { return; }
            // Moving From past To pulls To along with it. For example, From set to the 10th while
            // To is the 8th makes To the 10th.
            if(DateFromBox.DateTime > DateToBox.DateTime) { DateToBox.DateTime = DateFromBox.DateTime; }
        }

        private void DateToBox_ValueChanged(object sender, EventArgs e)
        {
            if(m_load) { return; }
            // Moving To before From pulls From back with it, so the range never inverts.
            if(DateToBox.DateTime < DateFromBox.DateTime) { DateFromBox.DateTime = DateToBox.DateTime; }
        }

        /// <summary>
        /// Menu choices run under a wait cursor, and the tool key is passed to FuncHandler.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            FuncHandler(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The toolbar keys close, pdf and xls are routed through HandleToolClick under a wait
        /// cursor.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #endregion
    }
}
