/*
 * Runs a patient-statement workflow for a view handed to Initialize. It loads or builds the
 * statement settings, runs StatementData to gather statement rows, and moves the user through
 * summary, charge, hold, preview and processing views. It does this by giving each view callbacks
 * that call back into this class. Printing and portal delivery build DevExpress Statement reports
 * from filtered StatementDataModel subsets, record each result as statement batch report data
 * through ReportBp, and log patient-responsible charges through ChargeBp. The filter values
 * (dates, collections, charge flags, case types) live in the view and are read through
 * pass-through properties, so every data run uses what the view holds at that moment. Initialize
 * must run before any other member, because View is only assigned there.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZalmeTec;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports
{
    /// <summary>
    /// Holds the state shared across view callbacks: the batch id, the loaded statement data, the
    /// on-hold list, the charge ids being viewed and the print-queue counters. The instance is tied
    /// to one view and disposes that view when it is disposed.
    /// </summary>
    public class StatementsPresenter : IDisposable
    {
        /// <summary>
        /// Guards Dispose so the view's UserControl is disposed at most once.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Assigned only in Initialize. Every pass-through property below dereferences it, so any
        /// call before Initialize throws a NullReferenceException.
        /// </summary>
        private IStatementsView View;
        public StatementsPresenter()
        {
        }
        /// <summary>
        /// Wires the three view events, resolves the settings, initializes the view in batch or
        /// single-patient mode and, for an existing batch, runs the data and shows the summary
        /// right away. The order matters: settings must exist before View.Initialize, and the view
        /// must be initialized before GetStatementData reads its filter properties.
        /// </summary>
        public void Initialize(IStatementsView view, int statementBatchId, int patientId)
        {
            View = view;
            View.OnGetStatementData += StatementsView_OnGetStatementData;
            View.OnLoadSummary += StatementsView_OnLoadSummary;
            View.OnLoadHoldView += StatementsView_OnLoadHoldView;

            // Sets the view's collections filter before anything else. SaveStatementBatch adds a
            // description phrase only for 1 ("in collections") or 0 ("not in collections"), so -1
            // adds no collections phrase.
            Collections = -1;
            StatementBatchID = statementBatchId;
            StatementSettings settings = null;
            // A positive id reopens a saved batch. Zero or a negative id skips the lookup and
            // falls through to the location defaults below.
            if (statementBatchId > 0)
            {
                try
                {
                    // Each ReportBp is created per operation and disposed by the using block,
                    // which releases it before the view is touched.
                    using (var rbp = new ReportBp(TheUser.ConnectionString))
                    {
                        var statementBatch = rbp.GetStatementBatch(statementBatchId);
                        if (statementBatch != null)
                        {
                            // Saved batches that carry settings JSON are restored exactly as
                            // saved. With empty JSON, the settings are rebuilt from the batch row
                            // and the location settings.
                            if (statementBatch.Settings.Length > 0)
                            {
                                settings = JsonHelpers.CreateFromJsonString<StatementSettings>(statementBatch.Settings);
                            }
                            else
                            {
                                // The rebuilt range ends on the statement date and starts 30 days
                                // earlier, so a statement date D gives DateFrom D minus 30 days
                                // and DateTo D. Keys with the "1" suffix are the single-patient
                                // variants, chosen when PatientID is nonzero.
                                settings = new StatementSettings
                                {
                                    StatementDate = statementBatch.StatementDate,
                                    DateFrom = statementBatch.StatementDate.AddDays(-30),
                                    DateTo = statementBatch.StatementDate,
                                    AllChg = TheUser.Location.CheckStatementSetting(PatientID == 0 ? "AllChg" : "AllChg1"),
                                    NoChg = TheUser.Location.CheckStatementSetting(PatientID == 0 ? "NoChg" : "NoChg1"),
                                    ZeroChg = TheUser.Location.CheckStatementSetting(PatientID == 0 ? "ZeroChg" : "ZeroChg1"),
                                    PendIns = TheUser.Location.CheckStatementSetting(PatientID == 0 ? "PendIns" : "PendIns1"),
                                    StmtMsg = TheUser.Location.GetStatementSetting("StmtMsg", "")
                                };
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A lookup or JSON failure is only logged. settings stays null, so the
                    // defaults below apply and the view still opens.
                    Methods.LogError("StatementsPresenter.GetStatementBatch", ex);
                }
            }
            // Reached for new batches, for a batch row that was not found, or after a load
            // failure. No dates are set here, so the view's own date values stay in effect.
            if (settings == null)
            {
                settings = new StatementSettings
                {
                    AllChg = TheUser.Location.CheckStatementSetting(PatientID == 0 ? "AllChg" : "AllChg1"),
                    NoChg = TheUser.Location.CheckStatementSetting(PatientID == 0 ? "NoChg" : "NoChg1"),
                    ZeroChg = TheUser.Location.CheckStatementSetting(PatientID == 0 ? "ZeroChg" : "ZeroChg1"),
                    PendIns = TheUser.Location.CheckStatementSetting(PatientID == 0 ? "PendIns" : "PendIns1"),
                    StmtMsg = TheUser.Location.GetStatementSetting("StmtMsg", "")
                };
            }
            // The overload decides the mode. A patient id of zero opens batch mode, and any other
            // value opens the single-patient view for that patient.
            if (patientId == 0)
            {
                View.Initialize(settings);
            }
            else
            {
                View.Initialize(patientId, settings);
            }
            
            // A saved batch is run immediately so the summary can be shown without the user asking
            // for data first. The summary is loaded only when a StatementData instance exists.
            if (statementBatchId > 0)
            {
                // Status text is raised through OnSetStatus for the host, not set on the view. An
                // empty string clears it afterwards.
                OnSetStatus?.Invoke(this, new TextEventArgs("Loading statement data ..."));
                GetStatementData();
                if (StmtData != null)
                {
                    LoadSummaryView();
                }
                OnSetStatus?.Invoke(this, new TextEventArgs(""));
            }
        }
        public event EventHandler<TextEventArgs> OnSetStatus;
        /// <summary>
        /// Charge-grid popup events from the charge view are relayed unchanged through these two
        /// events, so the host supplies and handles the menu.
        /// </summary>
        public event EventHandler<GridMenuEventArgs> OnShowChargeGridPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnChargeGridPopupMenuToolClick;
        /// <summary>
        /// Read from Constants on every access, not cached in the presenter.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// Zero selects batch processing. A positive value switches the load-summary, print and
        /// portal handlers to the single-patient path (ProcessSingle).
        /// </summary>
        private int PatientID => View.PatientID;
        private int StatementBatchID { get; set; }
        /// <summary>
        /// Created on the first GetStatementData call and then reused. Each later run
        /// re-initializes the same instance with the current view filters.
        /// </summary>
        private StatementData StmtData { get;  set; }
        /// <summary>
        /// Created once, then cleared and refilled by GetOnHoldCharges. After the first call it is
        /// never null.
        /// </summary>
        private List<StatementCharge> OnHoldCharges { get; set; }
        /// <summary>
        /// These date properties read and write the view directly, so the presenter keeps no copy
        /// and a value is whatever the view holds at call time.
        /// </summary>
        private DateTime StatementDate
        {
            get => View.StatementDate;
            set => View.StatementDate = value;
        }
        private DateTime PmtDueDate
        {
            get => View.PmtDueDate;
            set => View.PmtDueDate = value;
        }
        private DateTime DateFrom
        {
            get => View.DateFrom;
            set => View.DateFrom = value;
        }
        private DateTime DateTo
        {
            get => View.DateTo;
            set => View.DateTo = value;
        }
        /// <summary>
        /// Built by SaveStatementBatch from the case-type and collections choices, then stored with
        /// the batch.
        /// </summary>
        private string Description { get; set; }
        private List<CaseTypeFinCat> CaseTypes => View.CaseTypes;
        /// <summary>
        /// Tri-state filter taken from the view. 1 and 0 get description phrases in
        /// SaveStatementBatch, and other values such as the -1 set in Initialize add none.
        /// </summary>
        private int Collections
        {
            get => View.Collections;
            set => View.Collections = value;
        }
        private bool AllChg
        {
            get => View.AllChg;
            set => View.AllChg = value;
        }
        private bool NoChg
        {
            get => View.NoChg;
            set => View.NoChg = value;
        }
        private bool ZeroChg
        {
            get => View.ZeroChg;
            set => View.ZeroChg = value;
        }
        private bool PendIns
        {
            get => View.PendIns;
            set => View.PendIns = value;
        }

        /// <summary>
        /// Charge ids currently shown in the charge view. They are kept so ChargeView_OnRefreshData
        /// reloads the same set without asking StmtData again.
        /// </summary>
        private List<int> ChargeViewIDs { get; set; }
        /// <summary>
        /// Patient ids of the current print chunk. It is created in SummaryView_OnNext, and
        /// ProcessingView_OnPrint clears it without creating it, so SummaryView_OnNext must run
        /// first.
        /// </summary>
        private List<int> PrintIDs { get; set; }
        /// <summary>
        /// Chunk size passed to View.GetPrintIds in the print loop. It is set by SummaryView_OnNext
        /// and by print-count changes from the summary view.
        /// </summary>
        private int PrintCount { get; set; }
        /// <summary>
        /// TotalToPrint is the size of the full print list taken in SummaryView_OnNext.
        /// TotalPrinted grows by each confirmed chunk. Both feed the "n/m printed" status text.
        /// </summary>
        private int TotalToPrint { get; set; }
        private int TotalPrinted { get; set; }
        /// <summary>
        /// Result of the last GetStatementData call: null on success, otherwise the caught
        /// exception or an exception built from the failure reason.
        /// </summary>
        private Exception RunEx { get; set; }
        /// <summary>
        /// Re-runs StatementData with the view's current filters; the two empty strings fill two
        /// fixed argument slots. Nothing escapes this method. An exception from Initialize or Run,
        /// or a false Result, ends up in RunEx, and callers check RunEx. For example, a Result of
        /// false with Reason "x" gives a RunEx whose message is "x", which OnGetStatementData
        /// passes back to the view.
        /// </summary>
        private void GetStatementData()
        {
            RunEx = null;
            try
            {
                if (StmtData == null)
                {
                    StmtData = new StatementData();
                }
                StmtData.Initialize(PatientID, StatementDate, DateFrom, DateTo, CaseTypes, Collections, "", "",
                    AllChg, NoChg, ZeroChg, PendIns);
                StmtData.Run();
            }
            catch (Exception ex)
            {
                RunEx = ex;
                return;
            }
            if (!StmtData.Result.Value)
            {
                RunEx = new Exception(StmtData.Result.Reason);
                return;
            }
        }
        /// <summary>
        /// Returns null for an unsaved batch (id 0) and when the load fails; the failure is logged.
        /// The summary view receives that null for new batches.
        /// </summary>
        private List<StatementBatchPatient> GetStatementBatchPatients()
        {
            if (StatementBatchID == 0) return null;

            try
            {
                using (var rbp = new ReportBp(TheUser.ConnectionString))
                {
                    return rbp.GetStatementBatchPatients(StatementBatchID);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StatementsPresenter.GetStatementBatchPatients", ex);
            }
            return null;
        }
        /// <summary>
        /// Refills OnHoldCharges in place. On a load failure the error is logged and the list stays
        /// empty, so StatementsView_OnLoadHoldView then shows its "no charges" message rather than
        /// an error.
        /// </summary>
        private void GetOnHoldCharges(DateTime? dateTo, DateTime? lastStatementDate, string fincats)
        {
            if (OnHoldCharges == null)
            {
                OnHoldCharges = new List<StatementCharge>();
            }
            else
            {
                OnHoldCharges.Clear();
            }
            try
            {
                using (var rbp = new ReportBp(TheUser.ConnectionString))
                {
                    OnHoldCharges.AddRange(rbp.GetStatementCharges(dateTo, lastStatementDate, fincats));
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StatementsPresenter.GetOnHoldCharges", ex);
            }
        }
        /// <summary>
        /// Combines the location's layout settings (company block, detail and aging switches, stub,
        /// payment due) with the view's current filters and message. The result is serialized into
        /// the batch by SaveStatementBatch and drives CreateStmtRpt, so the report layout and the
        /// saved batch come from the same snapshot. Some location keys differ from the property
        /// names, for example "RemAging" feeds RemoveAging and "ChgDetail" feeds ShowChargeDetail.
        /// </summary>
        private StatementSettings GetStatementSettings()
        {
            return new StatementSettings
            {
                Company = TheUser.Location.GetStatementSetting("Company", ""),
                Address1 = TheUser.Location.GetStatementSetting("Address1", ""),
                Address2 = TheUser.Location.GetStatementSetting("Address2", ""),
                Cityline = TheUser.Location.GetStatementSettingCityline(),
                Phone = TheUser.Location.GetStatementSetting("Phone", ""),
                PayableTo = TheUser.Location.GetStatementSetting("PayableTo", ""),
                DateRangeDetail = TheUser.Location.CheckStatementSetting("DateRangeDetail"),
                HideSummDetails = TheUser.Location.CheckStatementSetting("HideSummDetails"),
                RemoveAging = TheUser.Location.CheckStatementSetting("RemAging"),
                ShowChargeDetail = TheUser.Location.CheckStatementSetting("ChgDetail"),
                ShowCred = TheUser.Location.CheckStatementSetting("ShowCred"),
                ShowPmtDue = TheUser.Location.CheckStatementSetting("PmtDue"),
                ShowPmtStub = TheUser.Location.CheckStatementSetting("Stub"),
                PIWCDetail = TheUser.Location.CheckStatementSetting("PIWCDetail"),
                StatementDate = StatementDate,
                PmtDueDate = PmtDueDate,
                DateFrom = DateFrom,
                DateTo = DateTo,
                CaseTypes = CaseTypes,
                Collections = Collections,
                AllChg = AllChg,
                NoChg = NoChg,
                ZeroChg = ZeroChg,
                PendIns = PendIns,
                StmtMsg = View.StmtMsg
            };
        }
        /// <summary>
        /// Hands the summary view all eleven callbacks first, then shows it with the statement
        /// date, the summary rows and the batch's patient list (null for a batch not yet saved).
        /// </summary>
        private void LoadSummaryView()
        {
            View.LoadSummaryView(SummaryView_OnClose, SummaryView_OnNotesUpdated,
                SummaryView_OnRefresh, SummaryView_OnPrintCountChanged, SummaryView_OnNext,
                SummaryView_OnLoadCharges, SummaryView_OnPreviewStatement, SummaryView_OnSave,
                SummaryView_OnPrintReport, SummaryView_OnUpdateCollections, SummaryView_OnHold);
            View.ShowSummaryView(StatementDate, StmtData.GetSummary(), GetStatementBatchPatients());
        }
        /// <summary>
        /// Builds the batch description, then updates the existing batch or inserts a new one, then
        /// inserts the report rows in list. For example, no case types and Collections 1 give "All
        /// case types" and "in collections" joined by AddCommas. The insert assigns
        /// StatementBatchID, so later saves in the same session update that batch. Errors are shown
        /// to the user and not rethrown, so callers carry on, with StatementBatchID still 0 if the
        /// insert failed.
        /// </summary>
        private void SaveStatementBatch(List<StatementBatchReport> list)
        {
            try
            {
                List<string> descriptions = new List<string>();
                if (View.CaseTypes.Count == 0)
                {
                    descriptions.Add("All case types");
                }
                else
                {
                    descriptions.Add(View.CaseTypeDescription);
                }
                if (Collections == 1)
                {
                    descriptions.Add("in collections");
                }
                else if (Collections == 0)
                {
                    descriptions.Add("not in collections");
                }
                Description = descriptions.AddCommas();
                using (var rbp = new ReportBp(TheUser.ConnectionString))
                {
                    if (StatementBatchID > 0)
                    {
                        rbp.UpdateStatementBatch(StatementBatchID, StatementDate, DateFrom, DateTo, PmtDueDate,
                            Description, JsonHelpers.ToJson(GetStatementSettings()));
                    }
                    else
                    {
                        StatementBatchID = rbp.InsertStatementBatch(TheUser.UserLogin,
                            StatementDate, DateFrom, DateTo, PmtDueDate, Description,
                            JsonHelpers.ToJson(GetStatementSettings()));
                    }
                    // Report rows are inserted on both the insert and the update branch, under
                    // whichever batch id is current.
                    rbp.InsertStatementBatchReports(StatementBatchID, TheUser.UserLogin, PmtDueDate, list);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementsPresenter.SaveStatementBatch", ex.Message, false);
            }
        }
        /// <summary>
        /// Builds a Statement report whose document has already been generated, or returns null
        /// after showing the error if binding or generation fails, so every caller checks for null.
        /// The layout comes from settings, while the card-logo flags, the message font and the
        /// address positions are read from the location each call. ShowPatientPaymentDetail is
        /// fixed to true.
        /// </summary>
        public Statement CreateStmtRpt(StatementDataModel sDS, StatementSettings settings)
        {
            var sRpt = new Statement();
            Methods.ApplyRptParam(sRpt, "Company", settings.Company);
            Methods.ApplyRptParam(sRpt, "Address1", settings.Address1);
            Methods.ApplyRptParam(sRpt, "Address2", settings.Address2);
            Methods.ApplyRptParam(sRpt, "Cityline", settings.Cityline);
            Methods.ApplyRptParam(sRpt, "Phone", settings.Phone);
            Methods.ApplyRptParam(sRpt, "ShowPatientPaymentDetail", true);
            Methods.ApplyRptParam(sRpt, "ShowChargeDetail", settings.ShowChargeDetail);
            Methods.ApplyRptParam(sRpt, "Stub", settings.ShowPmtStub);
            Methods.ApplyRptParam(sRpt, "CC", TheUser.Location.CheckStatementSetting("CC"));
            Methods.ApplyRptParam(sRpt, "MC", TheUser.Location.CheckStatementSetting("MC"));
            Methods.ApplyRptParam(sRpt, "Discover", TheUser.Location.CheckStatementSetting("Discover"));
            Methods.ApplyRptParam(sRpt, "Amex", TheUser.Location.CheckStatementSetting("Amex"));
            Methods.ApplyRptParam(sRpt, "ShowCred", settings.ShowCred);
            Methods.ApplyRptParam(sRpt, "RemAging", settings.RemoveAging);
            Methods.ApplyRptParam(sRpt, "PmtDueDate", settings.PmtDueDate);
            Methods.ApplyRptParam(sRpt, "ShowPmtDue", settings.ShowPmtDue);
            Methods.ApplyRptParam(sRpt, "DateRangeDetail", settings.DateRangeDetail);
            Methods.ApplyRptParam(sRpt, "PIWCDetail", settings.PIWCDetail);
            Methods.ApplyRptParam(sRpt, "StmtDateFrom", settings.DateFrom);
            Methods.ApplyRptParam(sRpt, "StmtDateTo", settings.DateTo);
            Methods.ApplyRptParam(sRpt, "PayableTo", settings.PayableTo);
            Methods.ApplyRptParam(sRpt, "HideSummDetails", settings.HideSummDetails);
            // The custom message font is applied only when a font name is stored. Any failure
            // while applying it is written to the log, and the report keeps the label's designed
            // font.
            var msgFont = TheUser.Location.GetStatementSettingMsgFont();
            if (msgFont.Name.Length > 0)
            {
                try
                {
                    var label = (XRLabel)sRpt.FindControl("StmtMsgLabel", true);
                    // The size is read as points and may be fractional, as the font dialog allows.
                    if (msgFont.Name.Length > 0 && msgFont.Size.IsNumeric())
                    {
                        // The style is built from the three flags. For example, Bold plus
                        // Underline gives Bold|Underline, and Italic alone gives Italic. With no
                        // flag set, the two-argument Font constructor is used, which gives a
                        // regular style.
                        if (msgFont.Bold || msgFont.Italic || msgFont.Underline)
                        {
                            FontStyle fontStyle = FontStyle.Regular;
                            if (msgFont.Bold)
                            {
                                fontStyle = FontStyle.Bold;
                                if (msgFont.Italic)
                                {
                                    fontStyle |= FontStyle.Italic;
                                }
                                if (msgFont.Underline)
                                {
                                    fontStyle |= fontStyle | FontStyle.Underline;
                                }
                            }
                            else if (msgFont.Italic)
                            {
                                fontStyle = FontStyle.Italic;
                                if (msgFont.Underline)
                                {
                                    fontStyle |= FontStyle.Underline;
                                }
                            }
                            else if (msgFont.Underline)
                            {
                                fontStyle = FontStyle.Underline;
                            }
                            label.Font = new Font(msgFont.Name, Convert.ToSingle(msgFont.Size), fontStyle);
                        }
                        else
                        {
                            label.Font = new Font(msgFont.Name, Convert.ToSingle(msgFont.Size));
                        }
                    }
                    // The color is stored as a single integer ARGB value and converted with
                    // Color.FromArgb(int). A non-numeric value leaves the label color unchanged.
                    if (msgFont.Color.IsNumeric())
                    {
                        label.ForeColor = Color.FromArgb(Convert.ToInt32(msgFont.Color));
                    }
                }
                catch (Exception ex)
                {
                    Methods.WriteEx(ex, "StatementsPresenter.CreateStmtRpt.MsgFont");
                }
            }
            // Each address-position setting is applied only when it parses as a number. Otherwise
            // the report's own parameter defaults stay in effect.
            string temp = TheUser.Location.GetStatementSetting("FacAddrX", "");
            if (temp.Length > 0 && temp.IsNumeric())
            {
                Methods.ApplyRptParam(sRpt, "ReturnAddressX", Convert.ToInt32(temp));
            }
            temp = TheUser.Location.GetStatementSetting("PatMailToX", "");
            if (temp.IsNumeric())
            {
                Methods.ApplyRptParam(sRpt, "MailToAddressX", Convert.ToInt32(temp));
            }
            temp = TheUser.Location.GetStatementSetting("AddrSpace", "");
            if (temp.IsNumeric())
            {
                Methods.ApplyRptParam(sRpt, "SpaceBetween", Convert.ToInt32(temp));
            }
            try
            {
                // The main report binds to the statement rows. The payment subreport, when the
                // layout has one, binds separately to PaymentList.
                sRpt.DataSource = sDS.StatementDataList;
                var subReport = (XRSubreport)sRpt.FindControl("rptStatementPayment", true);
                if (subReport != null)
                {
                    subReport.ReportSource.DataSource = sDS.PaymentList;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementsPresenter.CreateStmtRpt.FindSubReport", ex.Message, false);
                return null;
            }

            try
            {
                // Generating the document here lets callers print, preview, send or hand the
                // report to the processing view without building it again.
                sRpt.CreateDocument();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementsPresenter.CreateStmtRpt.CreateDocument", ex.Message, false);
                return null;
            }
            return sRpt;
        }
        /// <summary>
        /// Builds the summary report from the same summary rows the summary view shows and opens it
        /// in a new form through the main presenter. ShowCred and PmtDue come from the location
        /// settings, not from the view.
        /// </summary>
        private void PrintSummaryReport()
        {
            var r = new StmtSummaryReport
            {
                DataSource = StmtData.GetSummary()
            };
            Methods.ApplyRptParam(r, "StmtDate", StatementDate.NiceDate());
            Methods.ApplyRptParam(r, "PmtDueDate", PmtDueDate.NiceDate());
            Methods.ApplyRptParam(r, "ChargeDateRange", string.Format("{0} to {1}", DateFrom.NiceDate(), DateTo.NiceDate()));
            Methods.ApplyRptParam(r, "ShowCred", TheUser.Location.CheckStatementSetting("ShowCred"));
            Methods.ApplyRptParam(r, "ShowPmtDue", TheUser.Location.CheckStatementSetting("PmtDue"));
            r.CreateDocument();

            var view = TheUser.GetReportView();
            var form = new ControlForm();
            Methods.InitializeForm(form, (Control)view, "Statement Summary");
            view.Initialize(r, 0, "Statement Summary", "Your report is attached", "", true, DateTime.Now.Date, "", null);
            TheUser.MainPresenter.SlickLoadForm(form);
        }

        /// <summary>
        /// Answers the view through the BoolEventArgs. It sets false with a message when the run
        /// failed or returned no rows, and true otherwise. The view decides what to do next from
        /// that value.
        /// </summary>
        private void StatementsView_OnGetStatementData(object sender, BoolEventArgs e)
        {
            GetStatementData();
            if (RunEx != null)
            {
                e.Value = false;
                e.Description = RunEx.Message;
                return;
            }
            // StmtData.StmtData is the StatementDataModel produced by the run. An empty row list
            // counts as a failure for the view.
            if (StmtData.StmtData.StatementDataList.Count == 0)
            {
                e.Value = false;
                e.Description = "There is no data meeting the statement criteria.";
                return;
            }
            e.Value = true;
            return;
        }

        /// <summary>
        /// In single-patient mode the summary is skipped. The one statement is built and opened
        /// directly in the processing view, along with a flag showing whether the patient's email
        /// passes EmailIsValid. Batch mode goes to the summary.
        /// </summary>
        private void StatementsView_OnLoadSummary(object sender, EventArgs e)
        {
            if (PatientID > 0)
            {
                // Each row's message is the view message, with the row notes appended after a line
                // feed when there are notes. For example, message "M" and notes "N" give "M", Lf,
                // "N". This overwrites any earlier StmtMsg, so repeated previews do not stack
                // notes.
                foreach (var row in StmtData.StmtData.StatementDataList)
                {
                    row.StmtMsg = View.StmtMsg;
                    if (row.StmtNotes.Length > 0)
                    {
                        row.StmtMsg += Formatting.Lf + row.StmtNotes;
                    }
                }
                try
                {
                    View.SetStatus("Preparing statement for viewing...");
                    var sRpt = CreateStmtRpt(StmtData.StmtData, GetStatementSettings());
                    // CreateStmtRpt has already shown its own error, so a null report only clears
                    // the status.
                    if (sRpt == null)
                    {
                        View.SetStatus("");
                        return;
                    }
                    View.SetStatus("Displaying Statement...");
                    View.LoadProcessingView(sRpt, Methods.EmailIsValid(TheUser.Location.GetPatientEmail(PatientID)),
                        ProcessingView_OnBack, ProcessingView_OnPrint, ProcessingView_OnPortal);
                    View.SetStatus("");
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("StatementsPresenter.StatementsView_OnLoadSummary", ex.Message, false);
                };

                return;
            }
            LoadSummaryView();
        }

        /// <summary>
        /// Loads charges for the hold criteria and opens the hold view only when some exist. The
        /// .Value calls require DateTo and LastStatementDate to be set on the event; a null there
        /// throws InvalidOperationException.
        /// </summary>
        private void StatementsView_OnLoadHoldView(object sender, StatementChargeEventArgs e)
        {
            GetOnHoldCharges(e.DateTo, e.LastStatementDate, e.Fincats);
            if (OnHoldCharges == null) return;
            if (OnHoldCharges.Count == 0)
            {
                View.DisplayMsg("There were no charges meeting the criteria.", "On Hold Charges");
                return;
            }
            View.LoadHoldView(e.DateTo.Value, e.LastStatementDate.Value,
                HoldView_OnBack, HoldView_OnRefresh, HoldView_OnHold);
            View.LoadOnHoldData(OnHoldCharges);
        }


        private void SummaryView_OnPrintReport(object sender, EventArgs e)
        {
            PrintSummaryReport();
        }

        /// <summary>
        /// Stores the patient's collections flag through the location, then mirrors it on the
        /// loaded rows. That way previews and prints made without re-running the data see the
        /// change.
        /// </summary>
        private void SummaryView_OnUpdateCollections(object sender, IdAndBoolEventArgs e)
        {
            TheUser.Location.UpdatePatientCollections(e.ID, e.Value);
            foreach (var row in StmtData.StmtData.StatementDataList.Where(x => x.PatientID == e.ID))
            {
                row.Collections = e.Value;
            }
        }
        /// <summary>
        /// Puts on hold the charge ids StmtData returns for the id sent by the summary, removes
        /// them from the loaded data and reloads the summary. The second reload argument is true
        /// only for a saved batch. An empty id list does nothing, and a failure is logged and
        /// leaves the data unchanged.
        /// </summary>
        private void SummaryView_OnHold(object sender, IntEventArgs e)
        {
            List<int> chgIds = StmtData.GetChargeIDs(e.Value);
            if (chgIds.Count == 0) return;
            try
            {
                using (var cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    cbp.UpdateChargeListHold(chgIds, true, TheUser.UserLogin, "Placed on hold in Statement Summary");
                }
                StmtData.RemoveCharges(e.Value);
                View.ReloadSummaryViewData(StmtData.GetSummary(), StatementBatchID > 0);
            }
            catch (Exception ex)
            {
                Methods.LogError("StatementsPresenter.UpdateChargeHold", ex);
            }
        }
        /// <summary>
        /// Saves the report rows the summary view supplies, through the same insert-or-update path
        /// used by processing.
        /// </summary>
        private void SummaryView_OnSave(object sender, StatementBatchReportEventArgs e)
        {
            SaveStatementBatch(e.Values);
        }
        /// <summary>
        /// Previews one statement filtered from the loaded data by the id the summary sends, with
        /// the message composed per row as elsewhere, in the report view.
        /// </summary>
        private void SummaryView_OnPreviewStatement(object sender, IntEventArgs e)
        {
            var sDS = StmtData.FilterData(e.Value);
            foreach (var row in sDS.StatementDataList)
            {
                row.StmtMsg = View.StmtMsg;
                if (row.StmtNotes.Length > 0)
                {
                    row.StmtMsg += Formatting.Lf + row.StmtNotes;
                }
            }
            try
            {
                View.SetStatus("Preparing Statement for viewing...");
                var sRpt = CreateStmtRpt(sDS, GetStatementSettings());
                if (sRpt == null)
                {
                    View.SetStatus("");
                    return;
                }
                View.SetStatus("Displaying Statement...");
                View.LoadReportView(sRpt, ReportView_OnBack);
                View.SetStatus("");
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementsPresenter.SummaryView_OnPreviewStatement", ex.Message, false);
            };
        }
        /// <summary>
        /// Rebuilds ChargeViewIDs from StmtData for the patient (e.Prev is passed through) and
        /// loads the ledger charges. A load failure is logged with the patient id, and an empty
        /// result leaves the charge view closed.
        /// </summary>
        private void SummaryView_OnLoadCharges(object sender, LoadStmtChargeEventArgs e)
        {
            if (ChargeViewIDs == null)
            {
                ChargeViewIDs = new List<int>();
            }
            else
            {
                ChargeViewIDs.Clear();
            }
            ChargeViewIDs.AddRange(StmtData.GetChargeIDs(e.PatientID, e.Prev));

            List<LedgerCharge> charges;
            try
            {
                using (var cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    charges = cbp.GetLedgerCharges(ChargeViewIDs);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StatementsPresenter.GetLedgerCharges", ex, String.Format("PatientID = {0}", e.PatientID));
                return;
            }
            if (charges.Count == 0) return;

            View.LoadChargeView(e.PatientID, e.Name, charges, ChargesGrid_OnShowPopupMenu,
                ChargesGrid_OnPopupMenuToolClick, ChargeView_OnRefreshData);
        }

        /// <summary>
        /// Prepares up to two reports for the processing view, one for the patients marked to print
        /// and one for those marked for the portal. Either report stays null when its set is empty.
        /// PrintCount and the print counters set here are used later by ProcessingView_OnPrint.
        /// </summary>
        private void SummaryView_OnNext(object sender, IntEventArgs e)
        {
            Statement sRpt = null;
            Statement fRpt = null;
            View.SetStatus("Preparing statements for viewing...");

            if (PrintIDs == null)
            {
                PrintIDs = new List<int>();
            }
            else
            {
                PrintIDs.Clear();
            }
            PrintCount = e.Value;
            // The list returned for argument 0 sets TotalToPrint. The print loop later asks for
            // chunks of PrintCount ids instead.
            PrintIDs.AddRange(View.GetPrintIds(0));
            TotalToPrint = PrintIDs.Count;
            StatementDataModel sDS;

            if (TotalToPrint > 0)
            {
                sDS = StmtData.FilterData(PrintIDs);
                foreach (var row in sDS.StatementDataList)
                {
                    row.StmtMsg = View.StmtMsg;
                    if (row.StmtNotes.Length > 0)
                    {
                        row.StmtMsg += Formatting.Lf + row.StmtNotes;
                    }
                }
                sRpt = CreateStmtRpt(sDS, GetStatementSettings());
                if (sRpt == null)
                {
                    View.SetStatus("");
                    return;
                }
            }

            // The portal set gets its own report so it can be shown apart from the printed set. A
            // null report from either build stops here after clearing the status.
            var portalIds = View.GetPortalIds();
            if (portalIds.Count > 0)
            {
                sDS = StmtData.FilterData(portalIds);
                foreach (var row in sDS.StatementDataList)
                {
                    row.StmtMsg = View.StmtMsg;
                    if (row.StmtNotes.Length > 0)
                    {
                        row.StmtMsg += Formatting.Lf + row.StmtNotes;
                    }
                }
                fRpt = CreateStmtRpt(sDS, GetStatementSettings());
                if (fRpt == null)
                {
                    View.SetStatus("");
                    return;
                }
            }
            try
            {
                View.SetStatus("Displaying Statements ...");
                View.LoadProcessingView(sRpt, fRpt, ProcessingView_OnBack, ProcessingView_OnPrint, ProcessingView_OnPortal);
                View.SetStatus("");
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementsPresenter.SummaryView_OnNext", ex.Message, false);
            };
        }
        /// <summary>
        /// The sender must be a StatementSummaryView, because of the cast. While it is displaying
        /// another view, only the charge view is refreshed. Otherwise the data is re-run and the
        /// summary reloaded with false as the second argument.
        /// </summary>
        private void SummaryView_OnRefresh(object sender, EventArgs e)
        {
            if (((StatementSummaryView)sender).DisplayingOther)
            {
                View.StartChargeViewRefresh();
                return;
            }
            GetStatementData();
            View.ReloadSummaryViewData(StmtData.GetSummary(), false);
        }
        /// <summary>
        /// Stores the chunk size both for this session and as a universal user setting.
        /// </summary>
        private void SummaryView_OnPrintCountChanged(object sender, IntEventArgs e)
        {
            PrintCount = e.Value;
            TheUser.UpdateUniversalUserSetting("StatementPrintCount", e.Value.ToString());
        }
        private void SummaryView_OnNotesUpdated(object sender, IdAndValueEventArgs e)
        {
            StmtData.UpdateNotes(e.ID, e.Value);
        }
        private void SummaryView_OnClose(object sender, EventArgs e)
        {
            View.HideSummaryView();
        }
        /// <summary>
        /// Relays the charge grid's popup request to the host through OnShowChargeGridPopupMenu.
        /// </summary>
        private void ChargesGrid_OnShowPopupMenu(object sender, GridMenuEventArgs e)
        {
            OnShowChargeGridPopupMenu?.Invoke(sender, e);
        }
        /// <summary>
        /// Relays a popup tool click to the host through OnChargeGridPopupMenuToolClick.
        /// </summary>
        private void ChargesGrid_OnPopupMenuToolClick(object sender, GridMenuToolClickEventArgs e)
        {
            OnChargeGridPopupMenuToolClick?.Invoke(sender, e);
        }
        /// <summary>
        /// Reloads ledger charges for the same ChargeViewIDs chosen in SummaryView_OnLoadCharges. A
        /// failure is logged, and an empty result leaves the grid as it was.
        /// </summary>
        private void ChargeView_OnRefreshData(object sender, EventArgs e)
        {
            List<LedgerCharge> charges;
            try
            {
                using (var cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    charges = cbp.GetLedgerCharges(ChargeViewIDs);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StatementsPresenter.Refresh.GetLedgerCharges", ex);
                return;
            }
            if (charges.Count == 0) return;
            View.RefreshChargeData(charges);
        }
        private void ReportView_OnBack(object sender, EventArgs e)
        {
            View.HideReportView();
        }
        private void ProcessingView_OnBack(object sender, EventArgs e)
        {
            View.HideProcessingView();
        }
        /// <summary>
        /// Updates hold and status for the charges only when the view's LogIt option is on and
        /// there are ids to update. Errors are shown here and not rethrown, so a caller's own catch
        /// block does not see them and processing continues.
        /// </summary>
        private void UpdateAndLogStatus(List<int> chgIds)
        {
            try
            {
                if (View.LogIt && chgIds.Count > 0)
                {
                    View.SetStatus("Logging ...");
                    using (var cbp = new ChargeBp(TheUser.ConnectionString))
                    {
                        cbp.UpdateChargeListHoldAndStatus(chgIds, true, 3, TheUser.UserLogin, 2, "Patient Statement");
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementsPresenter.UpdateAndLogStatus", ex.Message, false);
            };
        }
        /// <summary>
        /// Processes the one patient's statement. It optionally prints and confirms, saves the
        /// batch, optionally files and emails the statement, logs the patient-responsible charges,
        /// records the report data, marks the batch processed and closes the form. A "no" to the
        /// print check returns before anything is saved.
        /// </summary>
        private void ProcessSingle(bool print, bool sendToPortal)
        {
            var chgIds = new List<int>();
            var data = new List<StatementBatchReportData>();
            int fileId = 0;
            int taskId = 0;
            if (print)
            {
                View.PrintIt();
                if (!View.GetYesNo("Did the statement print correctly?", "Confirm Statement Print"))
                {
                    return;
                }
            }
            // The filtered copy gets the composed message. It is the data sent to the portal,
            // while the saved JSON below uses the full loaded model.
            var sDS = StmtData.FilterData(PatientID);
            foreach (var row in sDS.StatementDataList)
            {
                row.StmtMsg = View.StmtMsg;
                if (row.StmtNotes.Length > 0)
                {
                    row.StmtMsg += Formatting.Lf + row.StmtNotes;
                }
            }
            // Saves or creates the batch first, so StatementBatchID is set for the Stmt payload
            // and the report-data row below.
            SaveStatementBatch(StmtData.GetBatchReports(PmtDueDate, print, sendToPortal));
            if (sendToPortal)
            {
                // A category id of 0 means the Patient category is not set up. The method stops
                // here with the batch already saved and no charges logged.
                var sfEntityTypeId = TheUser.Location.GetSfCategoryID("Patient");
                if (sfEntityTypeId == 0)
                {
                    View.DisplayMsg("The FileVault Patient category is not configured.  Please contact support.", Constants.DisplayName);
                    return;
                }
                int cabinetId;
                using (var sbp = new SfBp(TheUser.ConnectionString))
                {
                    cabinetId = sbp.GetDefaultEntityTreeID(sfEntityTypeId, "Statements");
                }

                var sRpt = CreateStmtRpt(sDS, GetStatementSettings());
                if (sRpt == null) return;
                fileId = View.SendToFileVault(sRpt, sfEntityTypeId, PatientID, cabinetId, StatementDate);
                var pat = TheUser.Location.GetPatient(PatientID);
                // The single-patient payload carries contract id 0, because auto-pay contracts are
                // only created in the batch portal path.
                var stmt = new Stmt(StatementBatchID, StatementDate, fileId, sDS.TotalDue, PmtDueDate, 0);
                var result = TheUser.SendStatementEmail(PatientID, pat.Email, pat.FirstName.TitleCase(), 
                    JsonHelpers.ToJson(stmt));
                // An email failure is only reported. Processing continues, and the task id from
                // the result is still recorded.
                if (!result.Value)
                {
                    if (result.Reason.Length > 0)
                    {
                        View.DisplayMsg(result.Reason, "Send Statement Email");
                    }
                    else
                    {
                        View.DisplayMsg(string.Format("The notification email failed to send to {0}", pat.Email), "Email Failed");
                    }
                }
                taskId = result.ID;
            }

            try
            {
                // Charge ids come from all rows of the loaded model with the patient as
                // responsible party, not from the filtered copy.
                foreach (var row in StmtData.StmtData.StatementDataList.Where(x => x.RespParty == (int)BillTo.Patient))
                {
                    chgIds.Add(row.ChargeID);
                }
                // Printed and SentToPortal are stored as 1 or 0 here, while the batch paths use 1
                // or -1.
                data.Add(new StatementBatchReportData
                {
                    StatementBatchID = StatementBatchID,
                    PatientID = PatientID,
                    FileID = fileId,
                    TaskID = taskId,
                    Data = JsonHelpers.ToJson(StmtData.StmtData),
                    Printed = print ? 1 : 0,
                    SentToPortal = sendToPortal ? 1 : 0
                });
                UpdateAndLogStatus(chgIds);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementsPresenter.ProcessSingle.UpdateChargeListHoldAndStatus", ex.Message, false);
                return;
            }

            try
            {
                View.SetStatus("Saving statement ...");
                using (var rbp = new ReportBp(TheUser.ConnectionString))
                {
                    rbp.InsertStatementBatchReportData(data);
                    // The batch is marked processed only after its report data is inserted.
                    // Closing the form requires View to be a UserControl.
                    rbp.UpdateStatementBatchProcessed(StatementBatchID, true);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementsPresenter.ProcessSingle.InsertStatementBatchReportData", ex.Message, false);
                return;
            }
            ((UserControl)View).ParentForm.Close();
        }
        /// <summary>
        /// In single-patient mode e.Value becomes the send-to-portal choice. In batch mode it
        /// prints the print set in chunks of PrintCount, confirming and saving each chunk, then
        /// closes when there is no portal work or hands back to the view otherwise.
        /// </summary>
        private void ProcessingView_OnPrint(object sender, BoolEventArgs e)
        {
            if (PatientID > 0)
            {
                ProcessSingle(true, e.Value);
                return;
            }

            var chgIds = new List<int>();
            var cIds = new List<int>();
            var data = new List<StatementBatchReportData>();
            var chgs = new List<StatementBatchReportCharge>();
            var diaData = new List<StatementBatchReportData>();
            var diaChgs = new List<StatementBatchReportCharge>();
            int numInserted;
            var sentToPortal = View.GetSentToPortal();
            // A new batch is saved once before the loop, so every report row in this run gets a
            // real batch id.
            if (StatementBatchID == 0)
            {
                SaveStatementBatch(StmtData.GetBatchReports(PmtDueDate, View.GetPrintIds(0), View.GetPortalIds()));
            }
            // Each round gets the next ids from the view. The loop ends when GetPrintIds returns
            // an empty list, or on a cancelled print dialog, a "no" confirmation, a report build
            // failure or a save failure. Rounds confirmed before such an exit stay saved.
            while (true)
            {
                PrintIDs.Clear();
                data.Clear();
                chgs.Clear();
                chgIds.Clear();
                PrintIDs.AddRange(View.GetPrintIds(PrintCount));
                if (PrintIDs.Count == 0) break;

                // The status is shown before the chunk prints. For example, 10 ids after 20 of 50
                // printed give "Printing next 10 statements, 20/50 printed".
                if (PrintIDs.Count == 1)
                {
                    View.SetStatus(string.Format("Printing 1 statement, {0}/{1} printed", TotalPrinted, TotalToPrint));
                }
                else
                {
                    View.SetStatus(string.Format("Printing next {0} statements, {1}/{2} printed", PrintIDs.Count, TotalPrinted, TotalToPrint));
                }

                var sDS = StmtData.FilterData(PrintIDs);
                foreach (var row in sDS.StatementDataList)
                {
                    row.StmtMsg = View.StmtMsg;
                    if (row.StmtNotes.Length > 0)
                    {
                        row.StmtMsg += Formatting.Lf + row.StmtNotes;
                    }
                }

                var sRpt = CreateStmtRpt(sDS, GetStatementSettings());
                if (sRpt == null)
                {
                    View.SetStatus("");
                    return;
                }
                if (sRpt.PrintDialog() == DialogResult.Cancel) return;

                if (!View.GetYesNo("Did your statements print correctly?", "Confirm Statement Print"))
                {
                    return;
                }
                // Counts and marks the chunk as printed only after the user confirms it printed
                // correctly.
                TotalPrinted += PrintIDs.Count;
                View.UpdatePrinted(PrintIDs);

                // Builds one report-data row and one charge entry for each patient in the chunk.
                // Each patient's data is filtered separately, so its JSON holds only that
                // patient's statement.
                foreach (var id in PrintIDs)
                {
                    cIds.Clear();
                    var stmtSDS = StmtData.FilterData(id);
                    if (!sentToPortal.Contains(id)) // sent to the portal treat it as billed so no WB charges can be included
                    {
                        foreach (var row in stmtSDS.StatementDataList.Where(x => x.RespParty == (int)BillTo.Patient))
                        {
                            cIds.Add(row.ChargeID);
                        }
                    }
                    data.Add(new StatementBatchReportData
                    {
                        StatementBatchID = StatementBatchID,
                        PatientID = id,
                        Data = JsonHelpers.ToJson(stmtSDS),
                        Printed = 1,
                        SentToPortal = sentToPortal.Contains(id) ? 1 : -1
                    });
                    chgs.Add(new StatementBatchReportCharge
                    {
                        PatientID = id,
                        ChargeIDs = cIds
                    });
                    chgIds.AddRange(cIds);
                }
                // All charges for the chunk are logged in one call, before the report data is
                // saved.
                UpdateAndLogStatus(chgIds);
                try
                {
                    View.SetStatus("Saving statements ...");
                    diaData.Clear();
                    diaChgs.Clear();
                    numInserted = 0;
                    using (var rbp = new ReportBp(TheUser.ConnectionString))
                    {
                        // Rows are buffered and sent in groups: the buffer fills to 20, and the
                        // next row is added before sending, so each full call carries 21 rows. For
                        // 45 rows this gives calls of 21, 21 and then the remaining 3 after the
                        // loop.
                        for (int i = 0; i <= data.Count - 1; i++)
                        {
                            if (diaData.Count < 20)
                            {
                                diaData.Add(data[i]);
                            }
                            else
                            {
                                diaData.Add(data[i]);
                                // The percentage is shown before each call, with the denominator
                                // data.Count + chgs.Count, which is twice the chunk. For 45 rows
                                // the calls show 0%, then 21/90 rounded to 23%, then 42/90 rounded
                                // to 47%.
                                View.SetStatus(string.Format("Saving statement data: {0}%", Math.Round(100 * ((decimal)numInserted / (data.Count + chgs.Count)), 0)));
                                numInserted += diaData.Count;
                                rbp.InsertStatementBatchReportData(diaData);
                                diaData.Clear();
                            }
                        }
                        if (diaData.Count > 0)
                        {
                            View.SetStatus(string.Format("Saving statement data: {0}%", Math.Round(100 * ((decimal)numInserted / (data.Count + chgs.Count)), 0)));
                            numInserted += diaData.Count;
                            rbp.InsertStatementBatchReportData(diaData);
                        }
                        View.SetStatus("");
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("StatementsPresenter.InsertStatementBatchReportData", ex.Message, false);
                    return;
                }
            }
            // With no portal patients the batch is finished, so it is marked processed and the
            // form closes. Otherwise the view is told printing is done and stays open for the
            // portal step.
            if (View.GetPortalIds().Count == 0)
            {
                try
                {
                    using (var rbp = new ReportBp(TheUser.ConnectionString))
                    {
                        rbp.UpdateStatementBatchProcessed(StatementBatchID, true);
                    }
                    ((UserControl)View).ParentForm.Close();
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("StatementsPresenter.InsertStatementBatchReportData", ex.Message, false);
                }
            }
            else
            {
                View.StatementsPrinted();
                View.SetStatus("");
            }
        }
        /// <summary>
        /// Sends each portal patient's statement. For each patient it composes the message, may set
        /// up an auto-pay contract, builds and files the report, emails the patient, marks the
        /// patient as sent, logs charges and saves the report data. A failure for one patient is
        /// shown and the loop moves on, except that a null report or a failed insert ends the whole
        /// method.
        /// </summary>
        private void ProcessingView_OnPortal(object sender, EventArgs e)
        {
            if (PatientID > 0)
            {
                ProcessSingle(false, true);
                return;
            }
            // Checked once for the whole run. A category id of 0 stops before any batch save or
            // sending.
            var sfEntityTypeId = TheUser.Location.GetSfCategoryID("Patient");
            if (sfEntityTypeId == 0)
            {
                View.DisplayMsg("The FileVault Patient category is not configured.  Please contact support.", Constants.DisplayName);
                return;
            }
            int cabinetId;
            using (var sbp = new SfBp(TheUser.ConnectionString))
            {
                cabinetId = sbp.GetDefaultEntityTreeID(sfEntityTypeId, "Statements");
            }

            int fileId;
            var data = new List<StatementBatchReportData>();
            var chgIds = new List<int>();
            var printed = View.GetPrinted();
            var portalIds = View.GetPortalIds();
            int patientNum = 0;
            // As in the print path, a new batch is saved first so every row and Stmt payload
            // carries the batch id.
            if (StatementBatchID == 0)
            {
                SaveStatementBatch(StmtData.GetBatchReports(PmtDueDate, View.GetPrintIds(0), View.GetPortalIds()));
            }

            foreach (var id in portalIds)
            {
                patientNum++;
                // The progress shown is the share of patients started. With 4 patients it reads
                // 25, 50, 75 and then 100 percent.
                View.SetStatus(string.Format("Sending statements to patient portal: {0}%", Math.Round(100 * ((decimal)patientNum / portalIds.Count), 0)));

                try
                {
                    data.Clear();
                    chgIds.Clear();
                    var sDS = StmtData.FilterData(id);
                    foreach (var row in sDS.StatementDataList)
                    {
                        row.StmtMsg = View.StmtMsg;
                        if (row.StmtNotes.Length > 0)
                        {
                            row.StmtMsg += Formatting.Lf + row.StmtNotes;
                        }
                    }
                    int contractId = 0;
                    // Only auto-pay patients with a positive balance qualify, and only if they
                    // have a default, non-deleted payment profile; the first match is used. The
                    // auto-payment notice goes ahead of the existing message. The schedule is
                    // added only when the contract insert returns an id above 0. Any failure here
                    // is logged and the statement still goes out, with whatever contract id was
                    // obtained.
                    if (sDS.AutoPay && sDS.TotalDue > 0)
                    {
                        try
                        {
                            PaymentProfile pp = null;
                            using (var ppbp = new PaymentProfileBp(TheUser.ConnectionString))
                            {
                                var l = ppbp.GetPaymentProfileList(id).Where(x => x.IsDefault && !x.Deleted);
                                if (l.Any())
                                {
                                    pp = l.First();
                                }
                            }
                            if (pp != null)
                            {
                                foreach (var row in sDS.StatementDataList)
                                {
                                    row.StmtMsg = string.Format("An automatic payment of {0} will be processed on {1} using credit card ending in {2}.",
                                        sDS.TotalDue.ToString("c"), PmtDueDate.NiceDate(), pp.AccountNo.Right(4)) + Formatting.Lf + row.StmtMsg;
                                }
                                using (var cbp = new ContractBp(TheUser.ConnectionString))
                                {
                                    contractId = cbp.InsertBalanceContract(id, string.Format("{0} Statement Balance", StatementDate.NiceDate()), sDS.TotalDue, 0, PmtDueDate);
                                    if (contractId > 0)
                                    {
                                        cbp.InsertBalanceContractSchedule(contractId, pp.ID, PmtDueDate, sDS.TotalDue);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("StatementsPresenter.AutoPay", ex);
                        }
                    }
                    var sRpt = CreateStmtRpt(sDS, GetStatementSettings());
                    if (sRpt == null)
                    {
                        return;
                    }
                    // The filed report's file id goes into both the email payload and the saved
                    // row.
                    fileId = View.SendToFileVault(sRpt, sfEntityTypeId, id, cabinetId, StatementDate);
        
                    var pat = TheUser.Location.GetPatient(id);
                    var stmt = new Stmt(StatementBatchID, StatementDate, fileId, sDS.TotalDue, PmtDueDate, contractId);
                    var result = TheUser.SendStatementEmail(id, pat.Email, pat.FirstName.TitleCase(), 
                        JsonHelpers.ToJson(stmt));
                    // An email failure is only reported. The patient is still marked as sent and
                    // their data is saved.
                    if (!result.Value)
                    {
                        if (result.Reason.Length > 0)
                        {
                            View.DisplayMsg(result.Reason, "Send Statement Email");
                        }
                        else
                        {
                            View.DisplayMsg(string.Format("The notification email for {0} failed to send to {1}", pat.Identifier(), pat.Email), "Email Failed");
                        }
                    }
                    View.UpdateSentToPortal(new List<int>{ id });
                    // Charges are logged here only for patients not yet printed, and the print
                    // path skips patients already sent. As long as the view's printed and sent
                    // lists reflect UpdatePrinted and UpdateSentToPortal, each patient's charges
                    // are logged by whichever path handles the patient first.
                    if (!printed.Contains(id))
                    {
                        foreach (var row in sDS.StatementDataList.Where(x => x.RespParty == (int)BillTo.Patient))
                        {
                            chgIds.Add(row.ChargeID);
                        }
                    }
                    // Rows are saved one patient at a time, so patients processed before a later
                    // failure keep their records.
                    data.Add(new StatementBatchReportData
                    {
                        StatementBatchID = StatementBatchID,
                        PatientID = id,
                        FileID = fileId,
                        Data = JsonHelpers.ToJson(sDS),
                        Printed = printed.Contains(id) ? 1 : -1,
                        SentToPortal = 1,
                        BalanceContractID = contractId
                    });
                    UpdateAndLogStatus(chgIds);
                    try
                    {
                        using (var rbp = new ReportBp(TheUser.ConnectionString))
                        {
                            rbp.InsertStatementBatchReportData(data);
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("StatementsPresenter.InsertStatementBatchReportData", ex.Message, false);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("StatementsPresenter.ProcessingView_OnPortal", ex.Message, false);
                }
            }

            // With nothing left to print the batch is marked processed and the form closes.
            // Otherwise the view is told the portal step is done and stays open for printing.
            if (View.GetPrintIds(0).Count == 0)
            {
                try
                {
                    using (var rbp = new ReportBp(TheUser.ConnectionString))
                    {
                        rbp.UpdateStatementBatchProcessed(StatementBatchID, true);
                    }
                    ((UserControl)View).ParentForm.Close();
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("StatementsPresenter.UpdateStatementBatchProcessed", ex.Message, false);
                }
            }
            else
            {
                View.StatementsSentToPortal();
                View.SetStatus("");
            }
        }
        /// <summary>
        /// Closes the hold view and leaves the presenter's data unchanged.
        /// </summary>
        private void HoldView_OnBack(object sender, EventArgs e)
        {
            View.HideHoldView();
        }
        /// <summary>
        /// Re-queries the hold charges with the criteria on the event and reloads the grid, even
        /// when the result is empty.
        /// </summary>
        private void HoldView_OnRefresh(object sender, StatementChargeEventArgs e)
        {
            GetOnHoldCharges(e.DateTo, e.LastStatementDate, e.Fincats);
            if (OnHoldCharges == null) return;
            View.LoadOnHoldData(OnHoldCharges);
        }
        /// <summary>
        /// Takes the selected charges off hold (the false argument) and reloads the hold list with
        /// the same criteria. A failure is logged, and the grid keeps its current rows.
        /// </summary>
        private void HoldView_OnHold(object sender,StatementChargeEventArgs e)
        {
            try
            {
                using (var cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    cbp.UpdateChargeListHold(e.ChargeIDs, false, TheUser.UserLogin, "Taken off hold in Statements - Charges on Hold");
                }
                GetOnHoldCharges(e.DateTo, e.LastStatementDate, e.Fincats);
                if (OnHoldCharges == null) return;
                View.LoadOnHoldData(OnHoldCharges);
            }
            catch (Exception ex)
            {
                Methods.LogError("StatementsPresenter.HoldView_OnHold", ex);
            }
        }
        /// <summary>
        /// Standard dispose pattern with no finalizer, so disposing is true only when called from
        /// Dispose(). The view is disposed through its UserControl cast if it is not already
        /// disposed, and any error is written to the log rather than thrown.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    try
                    {
                        if (View != null && !((UserControl)View).IsDisposed)
                        {
                            ((UserControl)View).Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.WriteEx(ex, "StatementsPresenter.Dispose");
                    }
                }
                disposedValue = true;
            }
        }
        /// <summary>
        /// Public entry point that runs the managed cleanup path once.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
