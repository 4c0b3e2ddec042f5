/*
 * Copies one patient from the current location into another facility's database. Initialize must
 * be called first: it stores the destination identifiers and runs LoadData, which signs in to the
 * destination, reads the source patient and the destination lookup lists, and fills a case grid
 * and an insurance grid with automatically matched destination IDs that the user can correct. The
 * Start button runs RunChecks, which validates the selected rows and may prompt the user to map
 * visit types and providers. RunExport then packs the selected rows and option boxes into
 * ExportData and starts the background worker. The worker stores ExportResult, which the completed
 * handler reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using System.Data;


namespace NorroTra.Modules.PatientInfo
{
    using Appointment = CydeVo.Model.Appointment;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    public partial class ExportPatientView : UserControl
    {
        /// <summary>
        /// Lets SetStatus queue itself onto the UI thread when it is called from another thread.
        /// </summary>
        private delegate void SetStatusDelegate(string msg);

        /// <summary>
        /// Only builds the controls; nothing is loaded until Initialize runs.
        /// </summary>
        public ExportPatientView()
        {
            InitializeComponent();
        }

       
        #region Initialize

        /// <summary>
        /// Sets every destination property before LoadData runs, because LoadData signs in with
        /// DestCode and DestToken and then queries the destination through DestAuth.
        /// </summary>
        public void Initialize(int patientId, int destFacilityId, string destFacilityKey, string destCode, string token)
        {
            SourcePatientID = patientId;
            DestFacilityID = destFacilityId;
            DestFacilityKey = destFacilityKey;
            DestCode = destCode;
            DestToken = token;
            LoadData();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The current user from Constants; MyLoc, ApiUrl and the source-side connection string all
        /// come from it.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        private int SourcePatientID { get; set; }
        private int DestFacilityID { get; set; }
        private string DestFacilityKey { get; set; }
        private string DestCode { get; set; }
        /// <summary>
        /// Created once in LoadData. Every destination-side business object (settings, inventory,
        /// carrier and schedule setup) is opened with it.
        /// </summary>
        private UserAuth DestAuth { get; set; }
        private string DestToken { get; set; }
        private string ApiUrl { get { return TheUser.ConnectionString.ApiUrl; } }
        private List<CaseType> DestCaseTypes { get; set; }
        private List<FinCat> DestFinCats { get; set; }
        private List<Carrier> DestCarriers { get; set; }
        private List<FeeSched> DestFeeScheds { get; set; }
        private List<Appointment> FutureAppts { get; set; }
        private List<FvFile> FvFiles { get; set; }
        private List<PatientNote> Notes { get; set; }
        /// <summary>
        /// Set only when the source account number already exists at the destination and the
        /// destination's next number was proposed instead. NextAcctNum keeps that number's ID so
        /// the completed handler can advance it after a successful export.
        /// </summary>
        private bool ToggleNextAcctNo { get; set; }
        private int NextAcctNum { get; set; }
        /// <summary>
        /// Both lists start out null and are filled on first use by GetDestVisitCodeId and
        /// GetDestDoctorId. RunChecks appends the user's picks to them.
        /// </summary>
        private List<VisitCode> DestVisitCodes { get; set; }
        private List<Doctor> DestDoctors { get; set; }
        /// <summary>
        /// Built on the UI thread by RunExport and only read by the worker. The worker writes
        /// ExportResult, and Bgw_RunWorkerCompleted reads it.
        /// </summary>
        private ExportPatientQueryObj ExportData { get; set; }
        private Success ExportResult { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Steps, in order: fill the labels and the source value lists, sign in to the destination,
        /// choose the account number, load the destination lists and their value lists, build the
        /// case and insurance rows, and set each option box from the count of matching source
        /// items.
        /// </summary>
        private void LoadData()
        {
            SourceLabel.Text = MyLoc.GetMyPatient(SourcePatientID).Identifier();
            DestLabel.Text = TheUser.GetDatabaseDescription(DestFacilityID);
            // The value lists are stored on CaseGrid's layout under string keys.
            // CaseGrid_InitializeLayout binds columns to them by the same keys, so the names must
            // stay in step.
            var valList = CaseGrid.DisplayLayout;
            valList.ValueLists.Add("sourcecasetype");

            foreach (var cc in MyLoc.GetCaseTypes(true))
                valList.ValueLists["sourcecasetype"].ValueListItems.Add(cc.ID, cc.Code);

            valList.ValueLists.Add("sourcefincat");

            foreach (var cc in MyLoc.GetFinCats(true))
                valList.ValueLists["sourcefincat"].ValueListItems.Add(cc.ID, cc.Code);

            // Every later destination call in this class uses this authorization.
            DestAuth = Connectivity.GetUserAuth(ApiUrl, DestCode, DestToken);

            using (var ro = new SettingsBp(DestAuth))
            {
                // A clash with an existing destination account number makes the form propose the
                // destination's next number instead. For example, if source account "1042" already
                // exists there, the editor shows the next number's description and keeps its ID
                // for later.
                if (ro.AcctNoExists(MyLoc.GetMyPatient(SourcePatientID).AcctNo))
                {
                    var src = ro.GetNextAcctNo();
                    AcctNoEditor.Text = src.Description;
                    NextAcctNum = src.ID;
                    ToggleNextAcctNo = true;
                }
                else
                    AcctNoEditor.Text = MyLoc.GetMyPatient(SourcePatientID).AcctNo;
            }

            List<Facility> facList;
            List<Doctor> docList;

            using (var ro = new SettingsBp(DestAuth))
            {
                DestCaseTypes = ro.GetCaseTypes();
                DestFinCats = ro.GetFinCatList();
                // Only active facilities and rendering doctors are offered as destination choices
                // for cases.
                facList = ro.GetFacilityList().Where(x => x.Active).ToList();
                docList = ro.GetDoctors().Where(x => x.IsRendering).ToList();
            }

            using (var ro = new InventoryBp(DestAuth))
                DestFeeScheds = ro.GetFeeScheds();

            using (var ro = new CarrierBp(DestAuth))
                DestCarriers = ro.GetCarriers().Where(x => x.Active).ToList();

            // Each destination list starts with item 0, shown as a blank. Zero stands for "not
            // mapped": RunChecks rejects it for case type, financial class, fee schedule and
            // facility, but allows it for the provider.
            valList.ValueLists.Add("destcasetype");
            valList.ValueLists["destcasetype"].ValueListItems.Add(0, " ");

            foreach (var cc in DestCaseTypes)
                valList.ValueLists["destcasetype"].ValueListItems.Add(cc.ID, cc.Code);

            valList.ValueLists.Add("destfincat");
            valList.ValueLists["destfincat"].ValueListItems.Add(0, " ");

            foreach (var cc in DestFinCats)
                valList.ValueLists["destfincat"].ValueListItems.Add(cc.ID, cc.Code);

            valList.ValueLists.Add("destfeesched");
            valList.ValueLists["destfeesched"].ValueListItems.Add(0, " ");

            foreach (var cc in DestFeeScheds)
                valList.ValueLists["destfeesched"].ValueListItems.Add(cc.ID, cc.Code);

            valList.ValueLists.Add("facility");
            valList.ValueLists["facility"].ValueListItems.Add(0, " ");

            foreach (var cc in facList)
                valList.ValueLists["facility"].ValueListItems.Add(cc.ID, cc.Name);

            valList.ValueLists.Add("doctor");
            valList.ValueLists["doctor"].ValueListItems.Add(0, " ");

            foreach (var cc in docList)
                valList.ValueLists["doctor"].ValueListItems.Add(cc.ID, cc.Name);


            // The column order must match the value order in the Rows.Add call below. The string
            // columns "select", "Default" and "Sync" only carry button images. Their states live
            // in the bool columns Selected, IsDefault and AllowSync.
            var caseDt = new DataTable();
            caseDt.Columns.Add("select");
            caseDt.Columns.Add("Selected", typeof (bool));
            caseDt.Columns.Add("ID", typeof (int));
            caseDt.Columns.Add("Description");
            caseDt.Columns.Add("IsDefault", typeof (bool));
            caseDt.Columns.Add("Default");
            caseDt.Columns.Add("AllowSync", typeof(bool));
            caseDt.Columns.Add("Sync");
            caseDt.Columns.Add("SourceCaseTypeID", typeof (int));
            caseDt.Columns.Add("DestCaseTypeID", typeof (int));
            caseDt.Columns.Add("SourceFinCatID", typeof (int));
            caseDt.Columns.Add("DestFinCatID", typeof (int));
            caseDt.Columns.Add("DestFeeSchedID", typeof (int));
            caseDt.Columns.Add("FacilityID", typeof (int));
            caseDt.Columns.Add("DoctorID", typeof (int));
            caseDt.Columns.Add("PatientFinCatID", typeof(int));

            foreach (var cs in MyLoc.GetMyPatient(SourcePatientID).GetCases())
            {
                var destCaseTypeID = 0;
                var destFinCatID = 0;
                var destFeeSchedID = 0;
                var destFacilityID = 0;
                var destDoctorID = 0;

                // Matching is by exact code, and the first hit wins. For example, a source case
                // type "PI" maps to the destination type coded "PI". If there is no such type, the
                // ID stays 0 (blank) and the user must pick one before RunChecks passes.
                var ct = DestCaseTypes.Where(x => x.Code == cs.CaseType);
                if (ct.Any())
                    destCaseTypeID = ct.First().ID;

                var fc = DestFinCats.Where(x => x.Code == cs.FinCat);
                if (fc.Any())
                    destFinCatID = fc.First().ID;

                var fs = DestFeeScheds.Where(x => x.Code == cs.FeeSched);
                if (fs.Any())
                    destFeeSchedID = fs.First().ID;

                // The facility is not matched. It defaults to the first active destination
                // facility, or 0 if there are none.
                if (facList.Count > 0)
                    destFacilityID = facList.First().ID;

                // The provider is matched by the source rendering provider's code among
                // destination rendering doctors. With no rendering provider or no match, it stays
                // blank.
                if (cs.RendProvID > 0)
                {
                    var rp = docList.Where(x => x.Code == MyLoc.GetDoctorCode(cs.RendProvID));
                    if (rp.Any())
                        destDoctorID = rp.First().ID;
                }

                // Every case starts out selected and with sync allowed.
                caseDt.Rows.Add("", true, cs.ID, cs.Display, cs.IsDefault, "",true,"", cs.CaseTypeID, destCaseTypeID, cs.FinCatID, destFinCatID, destFeeSchedID, destFacilityID, destDoctorID, cs.PatientFinCatID);
            }

            Ultra.SetGridDt(CaseGrid, caseDt);
            // These two boxes start checked. CaseGrid_ClickCellButton later hides them whenever no
            // case is selected.
            SyncEditor.Checked = true;
            SofEditor.Checked = true;
             
            var insDt = new DataTable();
            insDt.Columns.Add("select");
            insDt.Columns.Add("Selected", typeof (bool));
            insDt.Columns.Add("ID", typeof (int));
            insDt.Columns.Add("Description");
            insDt.Columns.Add("SourceCarrierID", typeof (int));
            insDt.Columns.Add("DestCarrierID", typeof (int));
            insDt.Columns.Add("DestCarrier");

            // Only active plans are listed.
            foreach (var i in MyLoc.GetMyPatient(SourcePatientID).GetInsAll().Where(x => x.Active))
            {
                var destCarrierID = 0;
                var destCarrier = "";

                // A destination carrier matches when any of these holds: its code equals the
                // source carrier code (ignoring case), its non-empty payer ID equals the source
                // payer ID (ignoring case), or its company name equals the source carrier
                // description (ignoring case). The first carrier in DestCarriers order that meets
                // any rule is used.
                var carrier = DestCarriers.Where(x => x.Code.ToLower() == i.CarrierCode.ToLower() || (x.PayerID.Length > 0 && x.PayerID.ToUpper() == i.PayerID.ToUpper()) || x.Company.ToUpper() == i.CarrierDesc.ToUpper());
                if (carrier.Any())
                {
                    destCarrierID = carrier.First().ID;
                    destCarrier = carrier.First().Code + " - " + carrier.First().Company;
                }

                // The description falls back to empty when the source carrier description is null.
                insDt.Rows.Add("", true, i.ID, i.CarrierDesc ?? "", i.CarrierID, destCarrierID, destCarrier);
            }

            Ultra.SetGridDt(InsGrid, insDt);
            // The insurance section is hidden entirely when the patient has no active plans.
            InsPanel.Visible = InsGrid.Rows.Count > 0;

            using (var bp = new ApptBp(TheUser.ConnectionString))
            {
                // Keeps appointments from tomorrow's date onward, excluding those flagged Noappt.
                // RunChecks needs this list to map visit types and providers.
                FutureAppts = bp.GetPatientAppointments(SourcePatientID, DateTime.Now.AddDays(1).ToShortDateString(), "").Where(x => !x.Noappt).ToList();
                // Each option box follows the same rule. With no items it is disabled. Otherwise
                // the count is appended and the box is checked, e.g. "Import Future Appointments
                // (3)".
                if (FutureAppts.Count == 0)
                    FutureApptsEditor.Enabled = false;
                else
                {
                    FutureApptsEditor.Text += string.Format(" ({0})", FutureAppts.Count);
                    FutureApptsEditor.Checked = true;
                }
            }

            using (var bp = new DocumentBp(TheUser.ConnectionString))
            {
                // Only the count is used here; the documents themselves are not kept.
                var documents = bp.GetDocumentsForPatient(SourcePatientID);
                if (documents.Count == 0)
                    DocumentationEditor.Enabled = false;
                else
                {
                    DocumentationEditor.Text += string.Format(" ({0})", documents.Count);
                    DocumentationEditor.Checked = true;
                }
            }

            using (var bp = new SfBp(TheUser.ConnectionString))
            {
                // Files whose DocPath is "Statements" are left out of both the count and the list.
                FvFiles = bp.GetFvFiles(MyLoc.GetPatientCategoryID(0, true), SourcePatientID).Where(x => x.DocPath != "Statements").ToList();
                if (FvFiles.Count == 0)
                    FileVaultEditor.Enabled = false;
                else
                {
                    FileVaultEditor.Text += string.Format(" ({0})", FvFiles.Count);
                    FileVaultEditor.Checked = true;
                }
            }

            using (var bp = new NoteBp(TheUser.ConnectionString))
            {
                Notes = bp.GetPatientNotes(SourcePatientID);
                if (Notes.Count == 0)
                    NoteEditor.Enabled = false;
                else
                {
                    NoteEditor.Text += string.Format(" ({0})", Notes.Count);
                    NoteEditor.Checked = true;
                }
            }
        }

        /// <summary>
        /// When called off the UI thread, this uses Invoke, which blocks until the UI thread has
        /// set the status text.
        /// </summary>
        private void SetStatus(string msg)
        {
            if(InvokeRequired)
                Invoke(new SetStatusDelegate(SetStatus), new object[] {msg});
            else
                StatusBar.Text = msg;
        }

        /// <summary>
        /// Turns all five panels on or off together. They stay disabled while the worker runs, so
        /// Start cannot be pressed again during an export.
        /// </summary>
        private void Enable(bool value)
        {
            SourcePanel.Enabled = CasePanel.Enabled = InsPanel.Enabled = OptionsPanel.Enabled = NavPanel.Enabled = value;
        }

        /// <summary>
        /// Returns false at the first problem, after showing a message, or when the user cancels a
        /// mapping prompt. The appointment loop runs over every loaded future appointment, whether
        /// or not the Import Future Appointments box is checked.
        /// </summary>
        private bool RunChecks()
        {
            foreach (var r in CaseGrid.Rows.Where(x => x.GSelected()))
            {
                // For each selected case, the fields are checked in this order: case type,
                // financial class, fee schedule, facility. The provider column is not required.
                if (r.GInt("DestCaseTypeID") == 0)
                {
                    Methods.DisplayMsg("Please ensure all selected cases have a destination case type", "Patient Export Problem");
                    return false;
                }

                if (r.GInt("DestFinCatID") == 0)
                {
                    Methods.DisplayMsg("Please ensure all selected cases have a destination financial class", "Patient Export Problem");
                    return false;
                }

                if (r.GInt("DestFeeSchedID") == 0)
                {
                    Methods.DisplayMsg("Please ensure all selected cases have a destination fee schedule", "Patient Export Problem");
                    return false;
                }

                if (r.GFacilityID() == 0)
                {
                    Methods.DisplayMsg("Please ensure all selected cases have a destination facility", "Patient Export Problem");
                    return false;
                }
            }

            foreach (var r in InsGrid.Rows.Where(x => x.GSelected()))
            {
                if (r.GInt("DestCarrierID") == 0)
                {
                    Methods.DisplayMsg("Please ensure all selected insurance plans have a destination carrier", "Patient Export Problem");
                    return false;
                }
            }

            foreach (var a in FutureAppts)
            {
                // GetDestVisitCodeId falls back to "OV". The user is therefore prompted only when
                // the destination has neither the appointment's visit code nor "OV".
                if (GetDestVisitCodeId(a.VisitCode) == 0)
                {
                    // Lists the destination visit codes. A SelectedID of 0, meaning nothing was
                    // picked, aborts the whole Start.
                    using (var bp = new SearchPresenter("Map Visit Type", Methods.ObjListToDt(DestVisitCodes, "", true), "Please select the appropriate visit type for future appointments with the current visit type \"" + a.VisitCode + " - " + MyLoc.GetVisitCodeDescription(a.VisitCodeID) + "\"", null, new List<Cf> {new Cf("Code"), new Cf("Description")}, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
                    {
                        bp.Start();
                        if (bp.SelectedID == 0)
                            return false;

                        DestVisitCodes.Add(new VisitCode { ID = bp.SelectedID, Code = bp.SelectedRow.RCode() });
                    }
                }

                // The first call here also loads DestDoctors, which holds all destination doctors,
                // not only the rendering ones offered in the case grid.
                if (GetDestDoctorId(a.Doctor) == 0)
                {
                    using (var bp = new SearchPresenter("Map Provider", Methods.ObjListToDt(DestDoctors, "", true), "Please select the appropriate provider for future appointments with the current provider \"" + a.Doctor + " - " + MyLoc.GetDoctorName(a.DoctorID) + "\"", null, new List<Cf> {new Cf("Code"), new Cf("Name")}, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
                    {
                        bp.Start();
                        if (bp.SelectedID == 0)
                            return false;

                        // The pick is stored under the source provider code. Later appointments
                        // with the same provider then resolve to the picked ID without another
                        // prompt.
                        DestDoctors.Add(new Doctor(bp.SelectedID, a.Doctor, "", ""));
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Must run on the UI thread because it reads the grids and check boxes. The worker sees
        /// only the finished ExportData. Each selected case row becomes one ExportPatientCase, and
        /// each selected insurance row becomes one ExportPatientIns.
        /// </summary>
        private void RunExport()
        {
            ExportData = new ExportPatientQueryObj { SourceFacilityID = MyLoc.ID, SourcePatientID = SourcePatientID, DestFacilityID = DestFacilityID,  AllowSync = SyncEditor.Checked, Username = TheUser.UserLogin, AcctNo = AcctNoEditor.Text, ResetSof = SofEditor.Checked, Documentation = DocumentationEditor.Checked, FutureAppts = FutureApptsEditor.Checked, FileVault = FileVaultEditor.Checked, Notes = NoteEditor.Checked };

            foreach (var r in CaseGrid.Rows.Where(x => x.GSelected()))
                ExportData.Cases.Add(new ExportPatientCase { PatientCaseID = r.GId(), DestCaseTypeID = r.GInt("DestCaseTypeID"), DestFinCatID = r.GInt("DestFinCatID"), DestFeeSchedID = r.GInt("DestFeeSchedID"), DestFacilityID = r.GFacilityID(), DestDoctorID = r.GDoctorID(), AllowSync = r.GBool("AllowSync") });

            foreach (var r in InsGrid.Rows.Where(x => x.GSelected()))
                ExportData.Ins.Add(new ExportPatientIns { PatientInsID = r.GId(), DestCarrierID = r.GInt("DestCarrierID") });

            // BackgroundWorker throws if it is already busy. Enable(false) in StartButton_Click
            // keeps a second start from reaching this line.
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Lookup order: a case-insensitive code match, then a destination code exactly "OV", then
        /// 0. For example, "np" finds "NP"; "XYZ" with no match returns OV's ID if OV exists,
        /// otherwise 0.
        /// </summary>
        private int GetDestVisitCodeId(string visitCode)
        {
            if (DestVisitCodes == null)
            {
                using (var bp = new SchedSetupBp(DestAuth))
                    DestVisitCodes = bp.GetVisitCodeList(true);
            }

            var vc = DestVisitCodes.Where(x => x.Code.ToLower() == visitCode.ToLower());
            if (vc.Any())
                return vc.First().ID;

            vc = DestVisitCodes.Where(x => x.Code == "OV");
            if (vc.Any())
                return vc.First().ID;

            return 0;
        }

        /// <summary>
        /// Case-insensitive match on the doctor code; returns 0 when nothing matches.
        /// </summary>
        private int GetDestDoctorId(string doctor)
        {
            if (DestDoctors == null)
            {
                using (var bp = new SettingsBp(DestAuth))
                    DestDoctors = bp.GetDoctors();
            }

            var dr = DestDoctors.Where(x => x.Code.ToLower() == doctor.ToLower());
            if (dr.Any())
                return dr.First().ID;

            return 0;
        }

        /// <summary>
        /// Arranges the case columns under group headers. The source and destination ID columns are
        /// bound to the value lists built in LoadData, so they display codes or names instead of
        /// numbers. The five destination columns are editable drop-down lists. The hidden columns
        /// still hold the bools and the ID that the row helpers read.
        /// </summary>
        private void CaseGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            Ultra.HideGridCol(band, "Selected", "ID", "IsDefault", "PatientFinCatID");

            band.Groups.Add("description");
            band.Groups["description"].Header.Caption = "";
            band.Groups["description"].Columns.Add(band.Columns["select"]);
            band.Groups["description"].Columns.Add(band.Columns["Description"]);
            band.Groups["description"].Columns.Add(band.Columns["Default"]);
            band.Groups["description"].Columns.Add(band.Columns["Sync"]);

            band.Groups.Add("casetype");
            band.Groups["casetype"].Header.Caption = "Case Type";
            band.Groups["casetype"].Columns.Add(band.Columns["SourceCaseTypeID"]);
            band.Groups["casetype"].Columns.Add(band.Columns["DestCaseTypeID"]);

            band.Groups.Add("fincat");
            band.Groups["fincat"].Header.Caption = "Financial Class";
            band.Groups["fincat"].Columns.Add(band.Columns["SourceFinCatID"]);
            band.Groups["fincat"].Columns.Add(band.Columns["DestFinCatID"]);
            band.Groups["fincat"].Columns.Add(band.Columns["DestFeeSchedID"]);

            band.Groups.Add("other");
            band.Groups["other"].Header.Caption = "";
            band.Groups["other"].Columns.Add(band.Columns["FacilityID"]);
            band.Groups["other"].Columns.Add(band.Columns["DoctorID"]);

            band.SetColValueList("SourceCaseTypeID", "sourcecasetype");
            band.SetColValueList("DestCaseTypeID", "destcasetype");

            band.SetColValueList("SourceFinCatID", "sourcefincat");
            band.SetColValueList("DestFinCatID", "destfincat");

            band.SetColValueList("DestFeeSchedID", "destfeesched");
            band.SetColValueList("FacilityID", "facility");
            band.SetColValueList("DoctorID", "doctor");

            band.SetColHeader("Description", "");
            band.SetColHeader("SourceCaseTypeID", "Source");
            band.SetColHeader("DestCaseTypeID", "Dest.");
            band.SetColHeader("SourceFinCatID", "Source");
            band.SetColHeader("DestFinCatID", "Dest.");
            band.SetColHeader("DestFeeSchedID", "Fee Sched.");
            band.SetColHeader("FacilityID", "Facility");
            band.SetColHeader("DoctorID", "Provider");

            band.SetColStyle("DestCaseTypeID", ColumnStyle.DropDownList);
            band.SetColStyle("DestFinCatID", ColumnStyle.DropDownList);
            band.SetColStyle("DestFeeSchedID", ColumnStyle.DropDownList);
            band.SetColStyle("FacilityID", ColumnStyle.DropDownList);
            band.SetColStyle("DoctorID", ColumnStyle.DropDownList);

            band.FormatFuncCol("Default", "Default", null, false);
            band.FormatFuncCol("Sync", "Sync", null, false);

            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.FormatFuncCol("select", "", null, true);
            band.SetCellActivation(Activation.AllowEdit, "DestCaseTypeID", "DestFinCatID", "DestFeeSchedID", "FacilityID", "DoctorID");
        }

        /// <summary>
        /// Runs as each row is set up or its values change, and draws the three toggle buttons from
        /// the hidden bool columns. The click handler only flips those bools and relies on this
        /// handler to repaint.
        /// </summary>
        private void CaseGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.SetCellButtonImage("select", e.Row.GSelected() ? Resources.check_square : Resources.square);
            e.Row.SetCellButtonImage("Default", e.Row.GBool("IsDefault") ? Resources.check_square : Resources.square);
            e.Row.SetCellButtonImage("Sync", e.Row.GBool("AllowSync") ? Resources.check_square : Resources.square);
        }

        /// <summary>
        /// "select" flips Selected. The Sync and Signature on File boxes stay visible only while at
        /// least one case is selected.
        /// </summary>
        private void CaseGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "select")
            {
                e.Cell.Row.SetGridRowValue("Selected", !e.Cell.Row.GSelected());
                SyncEditor.Visible = SofEditor.Visible = CaseGrid.Rows.Any(r => r.GSelected());
            }
            else if (e.Cell.Column.Key == "Default")
            {
                // This keeps at most one default case: turning a row on clears IsDefault on every
                // other row. Clicking the current default leaves no default at all.
                e.Cell.Row.SetGridRowValue("IsDefault", !e.Cell.Row.GBool("IsDefault"));
                foreach (var r in CaseGrid.Rows.Where(x => x.GId() != e.Cell.Row.GId()))
                    r.SetGridRowValue("IsDefault", false);
            }
            else if (e.Cell.Column.Key == "Sync")
            {
                e.Cell.Row.SetGridRowValue("AllowSync", !e.Cell.Row.GBool("AllowSync"));
            }
        }

        /// <summary>
        /// Hides the ID columns and shows DestCarrier as an edit button with a search image.
        /// Clicking it opens the carrier picker in InsGrid_ClickCellButton.
        /// </summary>
        private void InsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            Ultra.HideGridCol(band, "Selected", "ID", "SourceCarrierID", "DestCarrierID");

            band.SetColHeader("Description", "Source Carrier");

            band.FormatFuncColumn("DestCarrier", Resources.search, "Dest. Carrier", ButtonDisplayStyle.Always, ColumnStyle.EditButton, Infragistics.Win.HAlign.Left);

            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.FormatFuncCol("select", "", null, true);
            band.SetColMinWidth("DestCarrier", 200);
        }

        private void InsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.SetCellButtonImage("select", e.Row.GSelected() ? Resources.check_square : Resources.square);
        }

        /// <summary>
        /// Any button other than "select" (only DestCarrier has one) opens a search over
        /// DestCarriers. A pick writes the ID and "code - company" text, in the same format
        /// LoadData uses. Cancelling (ID 0) leaves the row unchanged.
        /// </summary>
        private void InsGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "select")
                e.Cell.Row.SetGridRowValue("Selected", !e.Cell.Row.GSelected());
            else
            {
                using (var bp = new SearchPresenter("Select Destination Carrier", Methods.ObjListToDt(DestCarriers,"",true), "", null, new List<Cf> {new Cf("Code"), new Cf("Company") , new Cf("PayerID", "Payer ID"), new Cf("Address"), new Cf("City"), new Cf("State"), new Cf("Zip") }, true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 0, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
                {
                    bp.Start();
                    if (bp.SelectedID > 0)
                    {
                        e.Cell.Row.SetGridRowValue("DestCarrierID", bp.SelectedID);
                        e.Cell.Row.SetGridRowValue("DestCarrier", bp.SelectedRow.RCode() + " - " + bp.SelectedRow.RString("Company"));
                    }
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The wait cursor is set first and restored here only when the checks fail. After a
        /// successful start, only the failure branch of Bgw_RunWorkerCompleted restores it.
        /// </summary>
        private void StartButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            if (!RunChecks())
            {
                this.ShowDefaultCursor();
                return;
            }

            StatusBar.Visible = true;
            Enable(false);
            RunExport();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Closes the hosting form, so this control must be placed on a form.
            ParentForm.Close();
        }

        /// <summary>
        /// Runs on the worker thread. Any exception becomes a failed Success carrying its message,
        /// so the completed handler always has a result to read.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (var bp = new ExportBp(TheUser.ConnectionString))
                    ExportResult = bp.ExportPatient(ExportData);
            }
            catch (Exception ex)
            {
                ExportResult = new Success(false, ex.Message);
            }
        }

        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success, the proposed account number is advanced only when one was proposed. A
            // failure at that step is just logged, and the export is still reported as completed.
            if (ExportResult.Value)
            {
                if (ToggleNextAcctNo && NextAcctNum > 0)
                {
                    try
                    {
                        using (var ro = new SettingsBp(DestAuth))
                            ro.UpdateNextAcctNo(NextAcctNum);
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("ExportPatientView.UpdateNextAcctNo", ex);
                    }
                }

                var s = "Patient export completed successfully!";

                // A non-empty Reason on success lists warnings. RemoveSemiColon splits it so each
                // warning appears on its own line after the success text.
                if (ExportResult.Reason.Length > 0)
                {
                    s += "\r\nHowever, there were some problems encountered:\r\n";
                    foreach (var x in ExportResult.Reason.RemoveSemiColon())
                        s += x + "\r\n";
                }

                Methods.DisplayMsg(s, "Patient Export");
                ParentForm.Close();
            }
            else
            {
                // On failure, an empty reason is replaced with a generic message. The panels are
                // then re-enabled so the user can adjust the mappings and start again.
                if (ExportResult.Reason.IsNullOrEmpty())
                    ExportResult.Reason = "An unknown problem occurred during the export process.";

                Methods.DisplayMsg(ExportResult.Reason, "Patient Export Problem");
                Enable(true);
                this.ShowDefaultCursor();
            }
        }

        #endregion

    }
}
