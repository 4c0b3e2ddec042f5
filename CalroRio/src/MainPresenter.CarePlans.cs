/*
 * Opens patient windows from the main presenter: visit notes, case history and intake forms,
 * future appointment reports, ledgers, notes, weight measures, insurance coverage, care
 * calculators and care plans. Most entry points follow one pattern: they load data through a Bp
 * object built from the user's connection string and dispose it right away, build a view, wrap it
 * in a form titled through PatientFormTitle, and pass the form to SlickLoadForm. Several methods
 * first search the views GetControls returns and bring a matching one forward instead of opening a
 * duplicate. Every care calculator request passes through LoadPcpCareCalc first, which opens the
 * care plan summary instead when two facility settings are on. Most methods catch exceptions and
 * route them to LogError or DisplayEx.
 */
using DevExpress.XtraReports.UI;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Model;
using NorroTra.Modules.CareCalc;
using NorroTra.Modules.EhrPortal;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Html;
using NorroTra.Modules.Insurance;
using NorroTra.Modules.Notes;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Search;
using NorroTra.Modules.TpPcp;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static NorroTra.Methods;

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {
        /// <summary>
        /// Builds and shows the printable note for one visit. The chain is VisitBp for the visit
        /// ID, then VisitData.LoadData, then SoapHelpers.GetNoteHtml for the note body, then
        /// HtmlHelpers.GenerateReport to wrap it in the report layout, then a VisitHtmlViewer. It
        /// returns with no message when the case has no visit on VisitDate or the note comes back
        /// empty.
        /// </summary>
        public void PfDailyNote(int PatientCaseID, DateTime VisitDate)
        {
            // Get VisitID.
            int visitID;
            using (var bp = new VisitBp(TheUser.ConnectionString))
            {
                visitID = bp.GetVisitID(PatientCaseID, VisitDate);
            }
            // A visit ID of 0 means the case has no visit on that date, so nothing is loaded.
            if (visitID == 0) { return; }

            // Get VisitData.
            var data = new VisitData(GetEhrDataAccess(), visitID);
            // LoadData has to run before GetNoteHtml and before Exam, ProgressExam, VisitDate or
            // TreatProvID are read below.
            data.LoadData();

            // Get HTML.
            var isEmpty = false;
            // GetNoteHtml reports an empty note through the isEmpty ref flag rather than through
            // the returned string.
            var html = SoapHelpers.GetNoteHtml(data, ref isEmpty, false);
            if (isEmpty) { return; }

            // Get document title.
            var title = "Daily Encounter";
            // Exam is checked first, so a visit with both flags set is titled "Initial Exam". A
            // visit with neither flag keeps "Daily Encounter".
            if (data.Exam)
            {
                title = "Initial Exam";
            }
            else if (data.ProgressExam)
            {
                title = "Progress Exam";
            }

            // Transform HTML to match printable report format.
            html = HtmlHelpers.GenerateReport(
                MyLoc.GetDocConfig(PatientCaseID, VisitDate),
                MyLoc.GetMyPatientByCase(PatientCaseID).Patient,
                title, data.VisitDate, html, data.TreatProvID
            );

            // Display report.
            var view = new VisitHtmlViewer();
            // The form title pairs the document title with the patient ID, which is looked up from
            // the case ID.
            var form = Methods.InitializeForm(view, PatientFormTitle(title, MyLoc.GetPatientID(PatientCaseID)), true, true);
            // The case ID and visit date passed here are read back later by
            // VisitNote_OnDisplayReport as PatientCaseID and ReportDate.
            view.Initialize(html, PatientCaseID, VisitDate);
            // The handler is attached after Initialize, so the viewer raises OnDisplayReport only
            // after it has its content.
            view.OnDisplayReport += VisitNote_OnDisplayReport;
            SlickLoadForm(form);
        }

        /// <summary>
        /// Displays the visit report in a maximized report viewer dialog.
        /// </summary>
        private void VisitNote_OnDisplayReport(object sender, ReportEventArgs e)
        {
            // The handler depends on the sender being the VisitHtmlViewer. It reads that viewer's
            // parent form text for the dialog title and its case ID to look up the patient.
            var theReport = (VisitHtmlViewer)sender;

            using (var form = new ControlForm())
            {
                // ShowDialog blocks until the user closes the dialog, so both the form and the
                // report view can be disposed when the using blocks end.
                using (var v = TheUser.GetReportView())
                {
                    Methods.InitializeForm(form, (UserControl)v, theReport.ParentForm.Text);
                    v.Initialize(e.Report, MyLoc.GetPatientID(theReport.PatientCaseID), "Visit Documentation", "", "", true, theReport.ReportDate);
                    form.WindowState = FormWindowState.Maximized;
                    form.ShowDialog();
                }
            }
        }

        public void PfEdit(int PatientID, bool loadEhr = false) {
            // Only loadEhr is passed through. Every other LoadPatientForm option is fixed here.
            LoadPatientForm(PatientID, false, true, "", false, false, false, false, false, loadEhr);
        }

        public void PfEnc(int PatientID, DateTime? ApptDate = null) {
            ShowEncForm(PatientID, ApptDate);
            //reset the form date to null
            EncounterFormDate = null;
        }

        /// <summary>
        /// Shows a report of the patient's appointments from today on, sorted by ApptDateTime. With
        /// no appointments, a message is shown and the status line is cleared. The status line is
        /// also cleared at the end of the normal path and after an exception is displayed.
        /// </summary>
        public void PatientAppt(int PatientID) {
            try {
                SetStatus("Gathering future appointment data...");

                List<FutureAppt> futureAppts;
                using (var bp = new ApptBp(TheUser.ConnectionString)) {
                    // The cutoff is today's date at midnight, with the time of day removed.
                    futureAppts = bp.GetFutureApptsForReport(PatientID, DateTime.Now.Date).OrderBy(o => o.ApptDateTime).ToList();
                }

                if (futureAppts.Count == 0) {
                    Methods.DisplayMsg("There are no future appointments for the patient.", "");
                    SetStatus("");
                    return;
                }

                SetStatus("Displaying future appointments...");
                var drpt = new FutureApptReport {DataSource = futureAppts};
                // Address parameters and PatientName are set before CreateDocument, so the
                // generated pages include them.
                Methods.SetRptAddressParams(drpt);
                var name = GetPatientName(PatientID);
                ApplyRptParam(drpt, "PatientName", name);
                // CreateDocument builds the pages before the report is given to the viewer.
                drpt.CreateDocument();

                // Display the report.
                var v = TheUser.GetReportView();
                var form = Methods.InitializeForm((Control)v, PatientFormTitle("Future Appointments", PatientID), true, true);
                v.Initialize(drpt, PatientID, "Future Appointments", "Your report is attached", "", true, DateTime.Now.Date);
                SlickLoadForm(form);
            }
            catch (Exception ex) {
                // Only the exception message is shown. The status line is still cleared below.
                DisplayEx("PatientAppt", ex.Message);
            }
            SetStatus("");
        }

        public void PfFuture(int PatientID) {
            // Same as PatientAppt.
            PatientAppt(PatientID);
        }

        /// <summary>
        /// Builds a "Case History" or "New Complaint" report from the first portal entry found for
        /// the patient and visit date. Problems come from the visit when the portal entry was
        /// processed into a case, and from the portal otherwise. The report is an HtmlReport shown
        /// in the user's report view.
        /// </summary>
        public void PfHistory(int PatientID, DateTime VisitDate, bool Nph) {
            //this is a standard private function to show a patient's intake form
            int PortalID;
            int provider = 0;
            var NewComplaint = false;
            List<Complaint> caseHistory = null;

            try {
                List<Portal> portal;
                DateTime hDate;
                using (var bp = new PortalBp(TheUser.ConnectionString)) {
                    portal = bp.GetPortalByPatientID(PatientID, VisitDate);
                    // With no portal entry the method returns with no message. Returning inside
                    // the using block still disposes the PortalBp.
                    if (portal.Count == 0) { return; }

                    // Only the first portal entry is used, for its ID, its HistoryUpdate flag, its
                    // dates and its case.
                    PortalID = portal.First().ID;
                    NewComplaint = portal.First().HistoryUpdate;
                    // The report date is the portal's VisitDate when set, otherwise the date part
                    // of its EntryDate.
                    hDate = portal.First().VisitDate != null ? portal.First().VisitDate.Value : portal.First().EntryDate.Date;

                    // A processed entry with a case takes its problem list from that case's visit
                    // on VisitDate. Any other entry uses the portal's own problem list.
                    if (portal.First().Processed && portal.First().PatientCaseID > 0)
                    {
                        // This portal has been processed, so use the visit history.
                        using (var visitBp = new VisitBp(TheUser.ConnectionString))
                        {
                            var visit = visitBp.GetVisit(portal.First().PatientCaseID, VisitDate);
                            if (visit != null)
                            {
                                using (var probBp = new ProblemBp(TheUser.ConnectionString))
                                {
                                    caseHistory = probBp.GetVisitProblems(visit.ID);
                                }
                                provider = visit.TreatProvID;
                            }
                        }
                    }
                    else
                    {
                        using (var probBp = new ProblemBp(TheUser.ConnectionString))
                        {
                            caseHistory = probBp.GetPortalProblemList(PortalID);
                        }

                        // Translate the portal problem numbers to the right string.
                        using (var comBp = new CommonBp(TheUser.ConnectionString)) {
                            foreach (var complaint in caseHistory) {
                                // Location is replaced by the name PortalProblemName returns for
                                // the region and location pair. An empty name falls back to the
                                // region text, so Location is never left empty here.
                                complaint.Location = comBp.PortalProblemName(complaint.Region, complaint.Location);
                                if (complaint.Location.Length == 0) {
                                    // No problem item selected, so use the region description.
                                    complaint.Location = complaint.Region;
                                }
                            }
                        }
                    }

                    if (provider == 0) {
                        // Use the Treatment Provider of the case history.
                        if (portal.First().PatientCaseID > 0) {
                            using (var pbp = new PatientBp(TheUser.ConnectionString)) {
                                provider = pbp.GetPatientCase(portal.First().PatientCaseID).TreatProvID;
                            }
                        } else {
                            // The patient information may have been updated directly in CPS and not have a case history portal entry with a patient case ID.
                            using (var pbp = new PatientBp(TheUser.ConnectionString)) {
                                var defCase = pbp.GetPatientCaseDefault(PatientID);
                                if (defCase != null) {
                                    provider = defCase.TreatProvID;
                                }
                            }
                        }
                    }
                }

                var dataAccess = GetEhrDataAccess();
                List<DivFormat> divList;
                using (var report = new CaseHistoryReport(dataAccess)) {
                    // The report object turns the portal ID and the problem list into display divs
                    // and is disposed once they are built.
                    divList = report.CreateHtml(PortalID, caseHistory);
                }

                // The portal's HistoryUpdate flag chooses the report title.
                var title = NewComplaint ? "New Complaint" : "Case History";

                // Gather pat name and DOB for bottom of report.
                var age = "";
                // The variable age holds the formatted date of birth, or stays empty when DOB is
                // null. It is appended after the patient name in the footer.
                if (GetPatient(PatientID).DOB != null) {
                    age = GetPatient(PatientID).DOB.Value.NiceDate();
                }

                string html = HtmlHelpers.GenerateReport(
                    dataAccess.GetPatient(PatientID), title, hDate, HtmlHelpers.ListToDivs(divList), false
                );
                var printable = new HtmlReport();
                // The generated HTML, the formatted report date and the footer text go into the
                // HtmlReport's Body, Date and FooterInfo parameters by name.
                printable.Parameters["Body"].Value = html;
                printable.Parameters["Date"].Value = hDate.NiceDate();
                printable.Parameters["FooterInfo"].Value = GetPatient(PatientID).Name + " " + age;

                // Display the report.
                var form = new ControlForm();
                var view = TheUser.GetReportView();
                InitializeForm(form, (UserControl)view, PatientFormTitle("Case History", PatientID));
                view.Initialize(printable, PatientID);
                SlickLoadForm(form);
            }
            catch (Exception ex)
            {
                // Failures are logged only. The user sees no message.
                LogError("MainPresenter.PfHistory", ex);
            }
        }


        /// <summary>
        /// Opens the patient's most recent Intake Form file entered on or before the visit date.
        /// The file is downloaded from the file vault into the user's spool folder and then shown
        /// in a web form.
        /// </summary>
        public void ViewIntakeForm(int PatientID, DateTime VisitDate) {
            try {

                //get the intake form
                SfFile form;
                using (var bp = new SfBp(TheUser.ConnectionString)) {
                    int patCatID = MyLoc.GetSfCategoryID("Patient");
                    //we are only concerned with Intake Forms
                    int folder = 0;
                    var typeid = bp.GetTypeID(patCatID, "Intake Form");
                    // The search is limited to the Patient category, this patient, folder 0 and
                    // the Intake Form type ID.
                    var forms = bp.SearchFiles(0, true, patCatID, PatientID, folder, typeid.ToString(), false); 
                    if (forms.Count == 0) { return; }
                    // EntryDate is converted to local time before its date is compared with the
                    // visit date. The newest qualifying file comes first. For example, files
                    // entered on the 3rd and the 10th with a visit on the 5th select the file from
                    // the 3rd.
                    var result = forms.Where(x => x.EntryDate.ToLocalTime().Date <= VisitDate.Date).OrderByDescending(x => x.EntryDate);
                    if (!result.Any()) { return; }
                    form = result.First();
                }

                // The local copy's name is the spool path joined with the stored file name, so a
                // second download of the same file lands on the same path.
                var localcopy = new FileInfo(TheUser.SpoolPath + "\\" + form.StoredFileName);
                if (localcopy.Exists)
                {
                    try
                    {
                        // An old copy is deleted so the download writes a fresh file. If the
                        // delete fails, the file is taken to be still open, and the method shows a
                        // message and stops.
                        localcopy.Delete();
                    }
                    catch
                    {  //user tried to open a file while there is a copy still in the Vault
                        Methods.DisplayMsg("It appears there is already a copy of this file open.", "FileVault");
                        return;
                    }
                }
                var download = TheUser.DownloadFileVaultFile(form.StoredFileName, localcopy.DirectoryName);
                // A failed download shows its Reason only when the Reason is non-empty.
                if (!download.Value) {
                    if(download.Reason.Length > 0) {
                        Methods.DisplayMsg(download.Reason, "View File");
                    }
                    return;
                }
                // FileInfo caches Exists from before the download, so Refresh is needed before
                // checking for the new file.
                localcopy.Refresh();
                if (localcopy != null && localcopy.Exists)
                {
                    try
                    {
                        LoadWebForm(PatientFormTitle("Intake Form", PatientID), localcopy.FullName);
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx(ex, "ViewIntakeForm.ViewFile");
                    }
                }
            }
            catch (Exception ex) {
                LogError("ViewIntakeForm", ex);
            }
        }

        public void PfLedger(int PatientID, DateTime? ChargeDate = null, int ChargeID = 0, DateTime? PmtDate = null,
            int PmtID = 0, DateTime? RefundDate = null, int RefundID = 0, int ClaimID = 0, bool isVoid = false) {
            try {
                // All charge, payment, refund, claim and void filters are passed through
                // unchanged. Failures are logged.
                LoadLedgerForm(PatientID, ChargeDate, ChargeID, PmtDate, PmtID, RefundDate, RefundID, ClaimID, isVoid);
            }
            catch (Exception ex) {
                LogError("MainPresenter.pfLedger", ex);
            }
        }

        /// <summary>
        /// Opens a weight measurement view for the patient. With a Log given, an existing view for
        /// the same patient and measure date is brought forward instead. Without a Log, a new view
        /// is always opened. The new view is initialized with the Log after its form is loaded.
        /// </summary>
        public void PfMeasure(int PatientID, WeightLog Log = null)
        {
            try {
                if (Log != null) {
                    var pane = this.GetControls<WeightLossView>();
                    foreach (var item in pane) {
                        // A view is reused only when both the patient and the MeasureDate match
                        // the requested Log.
                        if (item.PatientID == PatientID && item.MeasureDate == Log.MeasureDate) {
                            SlickLoadForm(item.ParentForm);
                            return;
                        }
                    }
                }

                var theView = new WeightLossView(PatientID);
                var form = Methods.InitializeForm(theView, GetPatLabel(GetPatient(PatientID), false), true, true);
                SlickLoadForm(form);
                theView.Initialize(Log);
            }
            catch (Exception ex) {
                DisplayEx("pfMeasure", ex.Message);
            }
        }

        /// <summary>
        /// Marks the appointment as "NS" and sends an ApptUpdated message with the appointment ID
        /// and its JSON. The appointment is read back after the status change, so the payload
        /// carries the new status. An AppointID of 0 or less does nothing.
        /// </summary>
        public void PfNoShow(int AppointID, int PatientID) {
            try {
                if (AppointID > 0) {
                    MySched.SetApptStatus(AppointID, "NS");
                    var payload = new MessageEventArgs(AppIdentity, TheUser.LocationID, MessageType.ApptUpdated, PatientID) {
                        ID = AppointID,
                        Payload = MySched.GetAppointment(AppointID, false).ToJson()
                    };
                    MessagingCenter.HasMessage(payload);
                }
            }
            catch (Exception ex) {
                LogError("MainForm.pfNoShow", ex);
            }
        }

        public void PfNote(int PatientID) {
            try {
                var ctrl = new PatientNotesView();
                // The notes view is initialized with the patient after its form is loaded.
                var form = Methods.InitializeForm(ctrl, PatientFormTitle("Patient Notes", PatientID), true, true);
                SlickLoadForm(form);
                ctrl.Initialize(PatientID);
            }
            catch (Exception ex) {
                LogError("MainPresenter.pfNote", ex);
            }
        }

        /// <summary>
        /// Opens the insurance care calculator unless LoadPcpCareCalc has already opened the care
        /// plan summary. An existing CareCalcView is reused when its CaseInsID matches the pair of
        /// PatientInsID and PatientFinCatID. Otherwise a new view is built and initialized with 0
        /// as its first argument.
        /// </summary>
        private void LoadPatientInsCareCalc(int PatientID, int PatientInsID, int PatientFinCatID, int FeeSchedID) {
            try {
                if (LoadPcpCareCalc(PatientID)) { return; }

                var careCalcViews = this.GetControls<CareCalcView>();
                foreach (var pane in careCalcViews)
                {
                    if (IsCaseIns(pane.CaseInsID, new CaseInsID(PatientInsID, PatientFinCatID)))
                    {
                        SlickLoadForm(pane.ParentForm);
                        return;
                    }
                }

                var careCalcView = new CareCalcView();
                var theForm = Methods.InitializeForm(careCalcView, PatientFormTitle("Care Calculator", PatientID), true, false);
                careCalcView.Initialize(0, PatientID, PatientFinCatID, PatientInsID, FeeSchedID);
                SlickLoadForm(theForm);
            }
            catch (Exception ex) {
                DisplayEx("LoadPatientInsCareCalc", ex.Message);
            }
        }

        /// <summary>
        /// Opens the standard care calculator for a patient with no primary insurance, after the
        /// same LoadPcpCareCalc check. An existing view is matched by patient ID alone.
        /// </summary>
        private void LoadPatientStdCareCalc(int PatientID, int PatientFinCatID) {
            try {
                if (LoadPcpCareCalc(PatientID)) { return; }

                var pane = this.GetControls<StdCareCalcView>();
                foreach (var item in pane) {
                    if (item.PatientID == PatientID) {
                        SlickLoadForm(item.ParentForm);
                        return;
                    }
                }

                var theView = new StdCareCalcView();
                var theForm = Methods.InitializeForm(theView, PatientFormTitle("Care Calculator", PatientID), true, false);
                SlickLoadForm(theForm);
                theView.Initialize(PatientID, PatientFinCatID);
            }
            catch (Exception ex) {
                LogError("LoadPatientStdCareCalc", ex);
            }
        }

        /// <summary>
        /// Returns true when both the PcpCarePlan and PcpCarePlanIns facility settings are on. It
        /// returns true even if the summary view fails to initialize and no form is shown, so the
        /// caller still stops and opens no care calculator. It returns false when either setting is
        /// off, and the caller then opens the care calculator.
        /// </summary>
        private bool LoadPcpCareCalc(int PatientID) {
            // If we have an active Pcp, open the Pcp Summary View, not the Care Calculator.
            if (!TheUser.Location.CheckFacilitySetting("PcpCarePlan")) { return false; }
            if (!TheUser.Location.CheckFacilitySetting("PcpCarePlanIns")) { return false; }

            var view = new PcpCareCalcSummaryView();
            var form = Methods.InitializeForm(view, PatientFormTitle("Care Calculator", PatientID), true, true);
            if (view.Initialize(PatientID))
            {
                SlickLoadForm(form);
            }
            return true;
        }

        /// <summary>
        /// Opens the care plan summary for the given Pcp. It returns false only when the Pcp's case
        /// maps to no patient. Otherwise it returns true, whether or not the view initialized and
        /// was shown.
        /// </summary>
        public bool LoadPcpCareCalcFromPcp(Pcp pcp) {
            var patId = MyLoc.GetPatientID(pcp.PatientCaseID);
            if (patId == 0) { return false; }

            var view = new PcpCareCalcSummaryView();
            var form = Methods.InitializeForm(view, PatientFormTitle("Care Calculator", patId), true, true);
            if (view.Initialize(patId, pcp))
            {
                SlickLoadForm(form);
            }
            return true;
        }

        /// <summary>
        /// Starts a new care plan on one of the patient's active cases. Cases are listed default
        /// first, then by newest EntryDate. With no active case nothing happens. With one case it
        /// is used directly. With several, a search dialog asks which case to use. The plan view
        /// opens with an empty Pcp list and 0 for the third argument.
        /// </summary>
        public void NewCarePlan(int PatientID) {
            // If the patient only has one active case, don't ask which case they want the Pcp for.
            // But still list the Pxs sorted by default case first and the newest case date after that.
            var selectedCase = 0;
            var caseDt = new DataTable();
            caseDt.Columns.Add("ID", typeof(int));
            caseDt.Columns.Add("Description");
            // First fill with active cases.
            var cases = MyLoc.GetMyPatient(PatientID).GetCases().Where(x => x.Active).OrderByDescending(x => x.IsDefault).ThenByDescending(y => y.EntryDate);

            foreach (var model in cases)
            {
                // Each row holds the case ID and its display text, with " (Default)" added for the
                // default case.
                caseDt.Rows.Add(model.ID, $"{model.Display}{(model.IsDefault ? " (Default)" : "")}");
            }
            if (caseDt.Rows.Count == 0) return;
            if (caseDt.Rows.Count > 1)
            {
                // Multiple cases.  Ask which one the Pcp is for.
                using (var search = new SearchPresenter("Select Patient Case", caseDt, visibleCols: new List<Cf> {new Cf("Description")}))
                {
                    search.Start();
                    if (search.Cancelled) return;
                    // A selection that yields ID 0 is treated like a cancel by the check below.
                    selectedCase = search.SelectedID;
                }
            }
            else
            {
                selectedCase = caseDt.Rows[0].RId();
            }

            if (selectedCase == 0) return;

            var form = new ControlForm();
            var pcpView = new PcpSummaryView();
            InitializeForm(form, pcpView, PatientFormTitle("Care Plan", PatientID));
            pcpView.Initialize(selectedCase, new List<Pcp>(), 0, true);
            SlickLoadForm(form);
        }

        public void NewCarePlan(int PatientCaseID, int TpID) {
            var form = new ControlForm();
            var pcpView = new PcpSummaryView();
            var pid = MyLoc.GetPatientID(PatientCaseID);
            InitializeForm(form, pcpView, PatientFormTitle("Care Plan", pid));
            // The case and TpID are already known, so no case selection is shown.
            pcpView.Initialize(PatientCaseID, new List<Pcp>(), TpID, true);
            SlickLoadForm(form);
        }

        /// <summary>
        /// Creates a care plan from a template. The user picks the template first, then the case,
        /// using the same case list and selection rules as NewCarePlan. Returns the Pcp that
        /// InsertPcpFromTemplate returns, or null on cancel, when there is no active case, or when
        /// the insert throws, in which case the error is displayed.
        /// </summary>
        public Pcp NewCarePlanFromTemplate(int PatientID, List<CydeVo.Model.PcpTemplate> templates) {
            var template = NorroTra.Modules.Search.SearchHelpers.SelectPcpTemplate(templates, "Select Care Plan Template");
            // A template with ID 0 means nothing was selected.
            if (template.ID == 0) return null;
            var selectedCase = 0;
            var caseDt = new DataTable();
            caseDt.Columns.Add("ID", typeof(int));
            caseDt.Columns.Add("Description");
            // First fill with active cases.
            var cases = MyLoc.GetMyPatient(PatientID).GetCases().Where(x => x.Active).OrderByDescending(x => x.IsDefault).ThenByDescending(y => y.EntryDate);
            foreach (var model in cases)
            {
                caseDt.Rows.Add(model.ID, $"{model.Display}{(model.IsDefault ? " (Default)" : "")}");
            }
            if (caseDt.Rows.Count == 0) return null;
            if (caseDt.Rows.Count > 1)
            {
                // Multiple cases.  Ask which one the Pcp is for.
                using (var search = new SearchPresenter("Select Patient Case", caseDt, visibleCols: new List<Cf> { new Cf("Description") }))
                {
                    search.Start();
                    if (search.Cancelled) return null;
                    selectedCase = search.SelectedID;
                }
            }
            else
            {
                selectedCase = caseDt.Rows[0].RId();
            }

            if (selectedCase == 0) return null;
            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    return bp.InsertPcpFromTemplate(selectedCase, template.ID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "InsertPcpFromTemplate");
            }

            return null;
        }

        /// <summary>
        /// Builds a Pcp from a template for a known case and TpID through GetPcpFromTemplate, with
        /// no case selection. The templates come from the current user's login. When there are
        /// none, the user is offered the care plan setup screen, and null is returned either way.
        /// </summary>
        public Pcp NewCarePlanFromTemplate(int PatientCaseID, int TpID)
        {
            List<CydeVo.Model.PcpTemplate> templates;
            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                templates = bp.GetPcpTemplates(TheUser.UserLogin);
            }

            if (templates.Count == 0)
            {
                if (Methods.GetYesNo("No Care Plan Templates have been created.  Would you like to create one now?", "Care Plan Template"))
                {
                    TheUser.MainPresenter.LoadSetup("tp_setup");
                }
                return null;
            }

            var template = NorroTra.Modules.Search.SearchHelpers.SelectPcpTemplate(templates, "Select Care Plan Template");
            if (template.ID == 0) return null;
            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    return bp.GetPcpFromTemplate(template.ID, TpID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "GetPcpFromTemplate");
            }

            return null;
        }

        /// <summary>
        /// Opens the care calculator for the patient's first default case. The insurance calculator
        /// is used when that case's financial category has a primary patient insurance ID above 0,
        /// otherwise the standard one. With no default case nothing is opened.
        /// </summary>
        public void PfPatCareCalc(int PatientID) {
            try {
                if (LoadPcpCareCalc(PatientID)) { return; }

                var pat = TheUser.Location.GetMyPatient(PatientID);
                IPatientCaseViewModel currCase = null;
                foreach (var item in pat.GetCases())
                {
                    if (item.IsDefault)
                    {
                        currCase = item;
                        break;
                    }
                }

                if (currCase != null) {
                    // Load the care calculator.
                    if (currCase.PatientFinCat.GetPatientInsID((int)BillTo.Primary) > 0) {
                        LoadPatientInsCareCalc(PatientID, currCase.PatientFinCat.GetPatientInsID((int)BillTo.Primary), currCase.PatientFinCat.ID,
                            currCase.PatientFinCat.FeeSchedID);
                    }
                    else {
                        LoadPatientStdCareCalc(PatientID, currCase.PatientFinCat.ID);
                    }
                }
            }
            catch (Exception ex) {
                LogError("MainPresenter.pfPatCareCalc", ex);
            }
        }

        /// <summary>
        /// The insurance calculator is used for the given insurance, financial category and fee
        /// schedule, after the care plan summary check.
        /// </summary>
        public void PfPatCareCalc(int PatientID, int PatientInsID, int PatientFinCatID, int FeeSchedID) {
            try {
                if (LoadPcpCareCalc(PatientID)) { return; }
                LoadPatientInsCareCalc(PatientID, PatientInsID, PatientFinCatID, FeeSchedID);
            }
            catch (Exception ex) {
                LogError("MainPresenter.pfPatCareCalc", ex);
            }
        }

        /// <summary>
        /// The standard calculator is used for the given financial category, after the care plan
        /// summary check.
        /// </summary>
        public void PfPatCareCalc(int PatientID, int PatientFinCatID) {
            try {
                if (LoadPcpCareCalc(PatientID)) { return; }
                LoadPatientStdCareCalc(PatientID, PatientFinCatID);
            }
            catch (Exception ex) {
                LogError("MainPresenter.pfPatCareCalc", ex);
            }
        }

        /// <summary>
        /// Brings forward the patient's existing insurance coverage view, or opens a new one. A
        /// PatientInsID above 0 selects that coverage's tab. For an existing view, 0 leaves the
        /// current tab selected.
        /// </summary>
        public void PfPatCov(int PatientID, int PatientInsID) {
            try {
                var pane = this.GetControls<PatientInsCoverageView>();
                foreach (var item in pane) {
                    if (item.PatientID == PatientID) {
                        SlickLoadForm(item.ParentForm);
                        if (PatientInsID > 0) {
                            // Specific tab to open was requested.  Otherwise, we just leave the current tab selected.
                            item.SelectTab(PatientInsID);
                        }
                        return;
                    }
                }

                var theView = new PatientInsCoverageView();
                var form = Methods.InitializeForm(theView, PatientFormTitle("Insurance Coverage", PatientID), true, true);
                theView.Initialize(TheUser.Location.GetMyPatient(PatientID), PatientInsID);
                SlickLoadForm(form);
            }
            catch (Exception ex) {
                LogError("MainPresenter.pfPatCov", ex);
            }
        }

        public void PfTask(int PatientID) {
            // The task manager is loaded with true as its first argument and this patient's ID.
            LoadTaskManager(true, PatientID);
        }
    }
}
