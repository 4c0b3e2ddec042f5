/*
 * Shows a patient's past eligibility benefit inquiries and runs new ones. LoadData fills the left
 * grid from the stored inquiry list, newest first. Activating a row or switching tabs shows either
 * a DevExpress report built from the stored response (LoadReport) or the read-only criteria it was
 * sent with (LoadCriteria). Both views are swapped into the same shared tab page. NewInquiry
 * collects an insurance record, a provider and the criteria from the user, sends one Edi270
 * request per chosen service type, then reloads the grid and activates the first saved inquiry.
 * Initialize must be called with a patient ID before the grid has any rows.
 */
using ZendeTor;
using NorroTra;
using CydeVo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace CalroRio.Modules.Edi
{
    public partial class EbViewer : UserControl, IEbViewer
    {
        /// <summary>
        /// Created on the first report load and reused afterwards; the print tool sends its print
        /// command to this viewer.
        /// </summary>
        DocumentViewer DocViewer;
        /// <summary>
        /// Created once in LoadCriteria, set read-only, and cleared before each row's criteria are
        /// written into it.
        /// </summary>
        EbCriteriaView CriteriaViewer;

        /// <summary>
        /// Codes under which NewInquiry stores each criterion and on which LoadCriteria switches
        /// when reading them back, so changing a value makes criteria already saved under the old
        /// code stop showing.
        /// </summary>
        const string GediPayerID = "GediPayerID";
        const string ProviderFirstName = "ProviderFirstName";
        const string ProviderLastName = "ProviderLastName";
        const string NPI = "NPI";
        const string InsuredFirstName = "InsuredFirstName";
        const string InsuredLastName = "InsuredLastName";
        const string InsuranceNum = "InsuranceNum";
        const string InsuredDob = "InsuredDob";
        const string InsuredGender = "InsuredGender";
        const string DependentFirstName = "DependentFirstName";
        const string DependentLastName = "DependentLastName";
        const string DependentDob = "DependentDob";
        const string DependentGender = "DependentGender";


        /// <summary>
        /// Raised around the slow inquiry work so the hosting form can show and then restore a busy
        /// cursor.
        /// </summary>
        public event EventHandler OnShowWaitCursor;
        public event EventHandler OnShowDefaultCursor;

        #region Constructor
        // CONSTRUCTOR ************************************************************
        public EbViewer()
        {
            // The toolbar tools looked up below by the keys "close", "new" and "print" are created
            // here, so this call has to come first.
            InitializeComponent();

            NorroTra.Ultra.FormatToolbarManager(TbmMain);
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("sign_out_alt");
            TbmMain.Tools["new"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("plus");
            TbmMain.Tools["print"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("print");
            // Print stays hidden until LoadReport has put a report in the viewer, and LoadCriteria
            // hides it again.
            TbmMain.Tools["print"].SharedProps.Visible = false;
        }
        #endregion

        #region Public Methods
        // PUBLIC METHODS *********************************************************
        public bool Initialize(int patientID)
        {
            // PatientID has to be set before LoadData, NewInquiry and PatientData read it.
            PatientID = patientID;
            LoadData();

            // With no past inquiries, the user is offered a new one; declining or a failed inquiry
            // makes Initialize return false.
            if (ListGrid.Rows.Count == 0)
            {
                if (Methods.GetYesNo($"Would you like to run an eligibility benefit inquiry for {PatientData.Name}?", Title))
                {
                    OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

                    // NewInquiry raises both cursor events itself as well, so the host may receive
                    // the default-cursor event more than once.
                    if (!NewInquiry())
                    {
                        OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
                        return false;
                    }

                    OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
                }
                else return false;
            }

            // Also reached when the grid already had rows, in which case no prompt is shown.
            return true;
        }

        private void Edi_OnRecordSaved(object sender, IntEventArgs e)
        {
            // NewInquiry sets LastQueryID to 0 before sending, so only the first record saved
            // after that reset is kept. For example, with both service types chosen, the
            // chiropractic request saves first and its ID is the one later activated.
            if (LastQueryID == 0) LastQueryID = e.Value;
        }
        #endregion

        #region Properties
        //  PROPERTIES *************************************************************
        private string Title => NorroTra.Constants.EligibilityBenefitInquiry;

        public int PatientID { get; set; }

        private IUserInfo TheUser => NorroTra.Constants.TheUser;

        /// <summary>
        /// Row ID read through GId on the active row, or 0 when no row is active; LoadReport passes
        /// it to GetEbQueryData.
        /// </summary>
        private int ID => ListGrid.ActiveRow == null ? 0 : ListGrid.ActiveRow.GId();

        /// <summary>
        /// Service type code of the active row ("33" or "PT", matching the grid's value list), or
        /// an empty string when no row is active.
        /// </summary>
        private string ServiceType => ListGrid.ActiveRow == null ? "" : ListGrid.ActiveRow.GString("ServiceType");

        private CydeVo.Model.Patient PatientData => TheUser.Location.GetPatient(PatientID);

        /// <summary>
        /// Set by Edi_OnRecordSaved during NewInquiry and read afterwards to pick the row to
        /// activate.
        /// </summary>
        private int LastQueryID { get; set; }
        #endregion

        #region Helpers
        // HELPERS ****************************************************************
        private void LoadData(int id = 0)
        {
            // Rows are cleared first, so an exception from the query shows an error and leaves the
            // grid empty or partly filled.
            GridDataSource.Rows.Clear();

            try
            {
                using (var db = new CydeVo.CarrierBp(TheUser.ConnectionString))
                {
                    // Sorting by EntryDate descending puts the most recent inquiry at the top of
                    // the grid.
                    foreach (var x in db.GetEbQueryList(PatientID).OrderByDescending(x => x.EntryDate).ToList())
                    {
                        GridDataSource.Rows.Add(new object[]
                        {
                            x.ID,
                            x.PatientID,
                            x.EntryDate,
                            x.User,
                            x.Carrier,
                            x.Criteria,
                            x.ServiceType
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "EbViewer.LoadData");
            }

            // With an id, the matching row is activated once loading is done, which raises
            // ListGrid_AfterRowActivate and shows that inquiry in the current tab.
            if (id > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow x in ListGrid.Rows)
                {
                    if (x.GId() == id) x.Activate();
                }
            }
        }

        private string GetToolTip(string User, string Carrier, DateTime EntryDate)
        {
            // Produces two lines: the user, the date and the time of the query, then the carrier
            // name after a line break.
            return $"Queried by {User} on {EntryDate.NiceDate()} at {EntryDate.NiceTime()}"
                 + "\r\nCarrier: " + Carrier;
        }

        private void LoadReport()
        {
            string x;

            try
            {
                using (var db = new CydeVo.CarrierBp(TheUser.ConnectionString))
                {
                    // Reads the stored response text for the active row; with no active row, ID is
                    // 0.
                    x = db.GetEbQueryData(ID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "EbViewer.LoadReport.GetData");
                return;
            }

            // An empty response leaves the previous content of the tab page in place.
            if (x.Length == 0) return;

            CydeVo.Model.EligibilityResponse eb;

            using (var edi = new NorroTra.Modules.Edi.Edi271())
            {
                // The response is parsed with the row's service type, and the parsed result is
                // taken from edi.Eb before the parser is disposed.
                edi.Start(x, ServiceType);
                eb = edi.Eb;
            }

            if (eb == null) return;

            XtraReport report = new ZalmeTec.EligibilityBenefitReport()
            {
                DataSource = new List<CydeVo.Model.EligibilityResponse> { eb }
            };

            try
            {
                // For "PT", chiropractic and diagnosis sections are suppressed and the PT section
                // is shown; for "33" or an empty code, only the PT section is suppressed.
                report.Parameters["SuppressChiro"].Value = ServiceType == "PT";
                report.Parameters["SuppressDiag"].Value = ServiceType == "PT";
                report.Parameters["SuppressPt"].Value = ServiceType != "PT" || ServiceType == "";
                // The dependent section is both suppressed through its parameter and has its table
                // hidden when the response has no dependent name.
                report.Parameters["SuppressDependent"].Value = eb.DependentName.Length == 0;

                if (eb.DependentName.Length == 0)
                {
                    report.FindControl("DependentTable", true).Visible = false;
                }

                report.CreateDocument();

                // CreateDocument runs before the viewer is attached, so the pages are already
                // built when DocumentSource is assigned.
                if (DocViewer == null) DocViewer = new DocumentViewer();

                // The shared page holds one view at a time, so the criteria view is removed before
                // the report viewer is added.
                TabControlsPage.Controls.Clear();
                TabControlsPage.Controls.Add(DocViewer);
                DocViewer.Dock = System.Windows.Forms.DockStyle.Fill;
                DocViewer.DocumentSource = report;
                // Print is only shown once a report has been built and handed to DocViewer.
                TbmMain.Tools["print"].SharedProps.Visible = true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "EbViewer.LoadReport.Display");
                return;
            }
        }

        private void LoadCriteria()
        {
            // MakeReadOnly runs only once, when the view is created, because the same instance is
            // reused for every row.
            if (CriteriaViewer == null)
            {
                CriteriaViewer = new EbCriteriaView();
                CriteriaViewer.MakeReadOnly();
            }

            TabControlsPage.Controls.Clear();
            TabControlsPage.Controls.Add(CriteriaViewer);
            CriteriaViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            TbmMain.Tools["print"].SharedProps.Visible = false;

            // Clearing first keeps fields from the previously shown row from staying visible when
            // the new row lacks those codes.
            CriteriaViewer.ClearValues();

            try
            {
                // The Criteria column holds a JSON list of code/value pairs as written by
                // NewInquiry; codes not listed in the switch are ignored.
                foreach (var x in CydeVo.JsonHelpers.CreateFromJsonString<List<CydeVo.Data>>(ListGrid.ActiveRow.GString("Criteria")))
                {
                    switch (x.Code)
                    {
                        case GediPayerID: CriteriaViewer.GediPayerID = x.Value; break;
                        case ProviderFirstName: CriteriaViewer.ProviderFirstName = x.Value; break;
                        case ProviderLastName: CriteriaViewer.ProviderLastName = x.Value; break;
                        case NPI: CriteriaViewer.NPI = x.Value; break;
                        case InsuredFirstName: CriteriaViewer.InsuredFirstName = x.Value; break;
                        case InsuredLastName: CriteriaViewer.InsuredLastName = x.Value; break;
                        case InsuranceNum: CriteriaViewer.InsuranceNum = x.Value; break;
                        case InsuredDob: CriteriaViewer.InsuredDob = x.Value; break;
                        case InsuredGender: CriteriaViewer.InsuredGender = x.Value; break;
                        case DependentFirstName: CriteriaViewer.DependentFirstName = x.Value; break;
                        case DependentLastName: CriteriaViewer.DependentLastName = x.Value; break;
                        case DependentDob: CriteriaViewer.DependentDob = x.Value; break;
                        case DependentGender: CriteriaViewer.DependentGender = x.Value; break;
                    }
                }

                // Only the row's own service type box is ticked, since a grid row stands for one
                // service type even if the inquiry asked for both.
                switch (ListGrid.ActiveRow.GString("ServiceType"))
                {
                    case "33": CriteriaViewer.Chiropractic = true; break;
                    case "PT": CriteriaViewer.PT = true; break;
                }
            }
            catch { }
        }

        private bool NewInquiry()
        {
            // List patient insurance records
            List<CydeVo.Model.PatientIns> list;

            using (var db = new CydeVo.InsuranceBp(TheUser.ConnectionString))
            {
                // Inactive insurance records are dropped before counting, so a patient with only
                // inactive coverage gets the message below.
                list = db.GetPatientInsList(PatientID).Where(x => x.Active == true).ToList();
            }

            if (list.Count == 0)
            {
                Methods.DisplayMsg("There are no active insurance records for this patient.", Title);
                return false;
            }

            // If patient has more than one record, display list and let user select
            CydeVo.Model.PatientIns ins = null;

            // With exactly one active record it is used directly; with more, the user picks one
            // from a table whose hidden ID column supplies SelectedID.
            if (list.Count > 1)
            {
                var table = new DataTable();
                table.Columns.Add("ID", typeof(int));
                table.Columns.Add("Carrier");
                table.Columns.Add("Payer ID");
                table.Columns.Add("Last Name");
                table.Columns.Add("First Name");
                table.Columns.Add("DOB");

                foreach (var x in list)
                {
                    table.Rows.Add(new object[]
                    {
                        x.ID,
                        x.CarrierDesc,
                        x.PayerID,
                        x.LastName,
                        x.FirstName,
                        x.DOB == null ? "" : x.DOB.Value.NiceDate()
                    });
                }

                string title = "Select Insurance Record";
                string message = "Please select the insurance record you would like to query for eligibility benefits";
                List<string> removeColumns = new List<string>() { "ID" };

                using (var sp = new NorroTra.Modules.Search.SearchPresenter(title, table, message, removeColumns))
                {
                    sp.Start();
                    // A SelectedID of 0 means the picker was closed without a choice, so the
                    // inquiry stops.
                    if (sp.SelectedID == 0) return false;

                    using (var db = new CydeVo.InsuranceBp(TheUser.ConnectionString))
                    {
                        ins = db.GetPatientIns(sp.SelectedID);
                    }
                }
            }
            else ins = list[0];

            // The chosen record must have a payer ID of at least five characters ("1234" is
            // refused), an insured first and last name, an insured date of birth and an ID number,
            // or the user is told why and the inquiry stops.
            if (ins == null) return false;

            // Validate ins record
            if (ins.PayerID.Length < 5)
            {
                Methods.DisplayMsg("The selected record does not appear to have a valid Payer ID", Title);
                return false;
            }
            if (ins.FirstName.Length == 0 || ins.LastName.Length == 0)
            {
                Methods.DisplayMsg("The selected record does not have a valid insured first and last name", Title);
                return false;
            }
            if (ins.DOB == null)
            {
                Methods.DisplayMsg("The selected record does not have an insured date of birth", Title);
                return false;
            }
            if (ins.IDNum.Length == 0)
            {
                Methods.DisplayMsg("The selected record does not have a valid ID Number", Title);
                return false;
            }

            // Get patient data if dependent
            CydeVo.Model.Patient person = null;

            // Any RelID other than 1 makes the record's patient be loaded as the dependent, whose
            // name and date of birth are then required.
            if (ins.RelID != 1)
            {
                using (var db = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    person = db.GetPatient(ins.PatientID);
                }

                if (person.FirstName.Length == 0 || person.LastName.Length == 0)
                {
                    Methods.DisplayMsg("The selected record does not have a valid dependent first and last name", Title);
                    return false;
                }
                if (person.DOB == null)
                {
                    Methods.DisplayMsg("The selected record does not have an dependent date of birth", Title);
                    return false;
                }
            }

            // Select provider
            var provider = new DataTable();
            provider.Columns.Add("Name");
            provider.Columns.Add("FirstName");
            provider.Columns.Add("LastName");
            provider.Columns.Add("NPI");
            
            // Only rendering doctors with an NPI are offered, since the inquiry cannot be sent
            // without one.
            foreach (var x in TheUser.Location.GetDoctorRendering().Where(x => x.NPI.Length > 0))
            {
                provider.Rows.Add(new object[] { x.Name, x.FirstName, x.LastName, x.NPI });
            }

            string firstName = "";
            string lastName = "";
            string npi = "";

            // A single eligible provider is used without asking; with none or several, the picker
            // is shown and a closed picker ends the inquiry.
            if (provider.Rows.Count == 1)
            {
                firstName = provider.Rows[0].RString("FirstName");
                lastName = provider.Rows[0].RString("LastName");
                npi = provider.Rows[0].RString(NPI);
            }
            else
            {
                // Passed in the slot that the insurance picker fills with its removeColumns list;
                // the first and last name are still read from the selected row.
                var rList = new List<string>() { "FirstName", "LastName" };

                using (var sp = new NorroTra.Modules.Search.SearchPresenter("Select Provider", provider, "Select the rendering provider for which you are making this inquiry", rList))
                {
                    sp.Start();
                    if (sp.SelectedRow == null) return false;
                    firstName = sp.SelectedRow.RString("FirstName");
                    lastName = sp.SelectedRow.RString("LastName");
                    npi = sp.SelectedRow.RString(NPI);
                }
            }

            // Guards against a selected row with a blank last name or NPI.
            if (lastName.Length == 0 || npi.Length == 0) return false;

            // User selection, includes editing provider
            var serviceTypes = new List<CydeVo.CodeAndDescription>();
            List<CydeVo.Data> values;

            using (var cf = new ZendeTor.ControlForm())
            using (var cv = new EbCriteriaView())
            {
                // Both service types start ticked, and every field starts from the insurance,
                // dependent and provider data, so the user can review or edit them before sending.
                NorroTra.Methods.InitializeForm(cf, cv, "Eligibility Benefit Inquiry");
                cv.Chiropractic = true;
                cv.PT = true;
                cv.GediPayerID = ins.PayerID;
                cv.ProviderFirstName = firstName;
                cv.ProviderLastName = lastName;
                cv.NPI = npi;
                cv.InsuredFirstName = ins.FirstName;
                cv.InsuredLastName = ins.LastName;
                cv.InsuranceNum = ins.IDNum;
                cv.InsuredDob = ins.DOB.Value.ToShortDateString();
                cv.InsuredGender = ins.Sex;

                if (person != null)
                {
                    cv.DependentFirstName = person.FirstName;
                    cv.DependentLastName = person.LastName;
                    cv.DependentDob = person.DOB.Value.ToShortDateString();
                    cv.DependentGender = person.Sex;
                }

                // The dialog is shown again until it is submitted with at least one service type
                // ticked; cancelling at any point returns false.
                while (true)
                {
                    cf.ShowDialog();
                    if (!cv.Submitted) return false;

                    if (cv.Chiropractic || cv.PT) break;

                    Methods.DisplayMsg("Please select a Service Type", Title);
                }

                // The wait cursor is raised only after the dialog closes, so the user is not shown
                // a busy cursor while typing.
                OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

                // New query values
                values = new List<CydeVo.Data>();

                // Only non-empty fields are stored, so LoadCriteria leaves the missing ones blank.
                if (cv.GediPayerID.Length > 0) values.Add(new CydeVo.Data(GediPayerID, cv.GediPayerID));
                if (cv.ProviderFirstName.Length > 0) values.Add(new CydeVo.Data(ProviderFirstName, cv.ProviderFirstName));
                if (cv.ProviderLastName.Length > 0) values.Add(new CydeVo.Data(ProviderLastName, cv.ProviderLastName));
                if (cv.NPI.Length > 0) values.Add(new CydeVo.Data(NPI, cv.NPI));
                if (cv.InsuredFirstName.Length > 0) values.Add(new CydeVo.Data(InsuredFirstName, cv.InsuredFirstName));
                if (cv.InsuredLastName.Length > 0) values.Add(new CydeVo.Data(InsuredLastName, cv.InsuredLastName));
                if (cv.InsuranceNum.Length > 0) values.Add(new CydeVo.Data(InsuranceNum, cv.InsuranceNum));
                if (cv.InsuredDob.Length > 0) values.Add(new CydeVo.Data(InsuredDob, cv.InsuredDob));
                if (cv.InsuredGender.Length > 0) values.Add(new CydeVo.Data(InsuredGender, cv.InsuredGender));
                if (cv.DependentFirstName.Length > 0) values.Add(new CydeVo.Data(DependentFirstName, cv.DependentFirstName));
                if (cv.DependentLastName.Length > 0) values.Add(new CydeVo.Data(DependentLastName, cv.DependentLastName));
                if (cv.DependentDob.Length > 0) values.Add(new CydeVo.Data(DependentDob, cv.DependentDob));
                if (cv.DependentGender.Length > 0) values.Add(new CydeVo.Data(DependentGender, cv.DependentGender));

                // One request is sent for each ticked type: ticking both gives two Edi270 runs and
                // two saved inquiry rows.
                if (cv.Chiropractic) serviceTypes.Add(new CydeVo.CodeAndDescription("33", "Chiropractic"));
                if (cv.PT) serviceTypes.Add(new CydeVo.CodeAndDescription("PT", "Physical Therapy"));
            }

            try
            {
                // Reset so that Edi_OnRecordSaved keeps the first record saved by this batch
                // rather than one left from an earlier inquiry.
                LastQueryID = 0;

                foreach (var x in serviceTypes)
                {
                    using (var edi = new NorroTra.Modules.Edi.Edi270())
                    {
                        // Each request gets its own Edi270 instance with the same values, so the
                        // requests differ only in service type.
                        edi.Initialize(TheUser.Location.GetEdiSetupForEb(), PatientID, TheUser.UserLogin, ins.CarrierDesc, values);
                        // The handler is attached before Start, so the saved-record event raised
                        // during Start reaches Edi_OnRecordSaved.
                        edi.OnRecordSaved += Edi_OnRecordSaved;
                        edi.Start(x);
                    }
                }

                // The grid is reloaded only if a record was saved, and that record's row is
                // activated, which shows its report or criteria.
                if (LastQueryID > 0) LoadData(LastQueryID);

                OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
                // Success means the grid now has at least one inquiry, including ones loaded
                // before this call.
                return ListGrid.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "EbViewer.NewInquiry");
            }

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
            return false;
        }
        #endregion

        #region Handlers
        // EVENT HANDLERS *********************************************************
        private void HandleToolClick(string key)
        {
            // Keys match the toolbar tools set up in the constructor; any other key is ignored.
            switch (key)
            {
                case "close":
                    ParentForm.Close();
                    break;
                case "new":
                    NewInquiry();
                    break;
                case "print":
                    // The print tool is only shown after LoadReport has created DocViewer.
                    DocViewer.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.Print);
                    break;
            }
        }

        private void ListGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Runs for each row as it is added, so every inquiry has its user, time and carrier as
            // hover text.
            e.Row.ToolTipText = GetToolTip(
                e.Row.GString("User"),
                e.Row.GString("Carrier"),
                e.Row.GDateTime("EntryDate")
            );
        }

        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // The active tab decides which view is refreshed for the newly active row.
            if (TabMain.SelectedTab.Key == "report")
                LoadReport();
            else
                LoadCriteria();
        
            this.ShowDefaultCursor();
        }

        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            this.ShowWaitCursor();

            // The tab keys are "report" and "criteria"; each switch reloads that view for the
            // current active row.
            switch (e.Tab.Key)
            {
                case "report": LoadReport(); break;
                case "criteria": LoadCriteria(); break;
            }

            this.ShowDefaultCursor();
        }
        #endregion
    }
}
