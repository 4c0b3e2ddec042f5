/*
 * Gathers encounter-form data for one report date, optionally narrowed to one patient case, and
 * turns it into a printable DevExpress report. The view's run, setting-change and patient-search
 * events are wired to handlers in the constructor. LoadData must run first, because it fills
 * Settings from the saved codes and from the facility's layout choice. RunReport then fills
 * EncData through a chain of EncFormBp queries chosen by those settings. CreateReport writes
 * patient and contract fields onto the rows, then either binds the classic report's subreports or
 * builds per-encounter HTML for the V2 layout. Progress text and the finished report reach
 * listeners through DisplayStatus and the OnDisplayReport event.
 */
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Html;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace NorroTra.Modules.Reports
{
    /// <summary>
    /// Keeps the view, the settings, the report date and case, and the loaded EncData between
    /// calls. RunReport and CreateReport must therefore be called on the same instance, in that
    /// order, because CreateReport reads only what RunReport left in EncData.
    /// </summary>
    public class EncounterFormPresenter : IDisposable
    {
        #region properties

        /// <summary>
        /// View is null when the two-argument constructor is used. The time, flag and status
        /// members below then fall back to defaults instead of reading it.
        /// </summary>
        public EncounterFormView View { get; set; }
        public EncounterFormSetting Settings { get; set; }
        /// <summary>
        /// A value above zero switches every loader to its ForCase query. Zero or a negative value
        /// loads all patients for ApptDate.
        /// </summary>
        public int PatientCaseID { get; set; }
        /// <summary>
        /// LoadData resets this to today's date, and the dated overloads overwrite it after that.
        /// Every query, the header text and the past-visit filters compare against it.
        /// </summary>
        public DateTime ApptDate { get; set; }
        /// <summary>
        /// Passed to GetEncData together with EndTime. Both are 0 when there is no view.
        /// </summary>
        public int StartTime
        {
            get
            {
                if (View != null) return View.StartTime;
                else return 0;
            }
        }
        public int EndTime
        {
            get
            {
                if (View != null) return View.EndTime;
                else return 0;
            }
        }
        /// <summary>
        /// Both flags are false without a view. They are passed straight to GetEncData and are not
        /// used anywhere else here.
        /// </summary>
        public bool ExcludeEncPrinted { get { return ((View != null) && View.ExcludeEncPrinted); } }
        public bool OrderAlpha { get { return ((View != null) && View.OrderAlpha); } }
        /// <summary>
        /// Read from the current user on each access, not cached.
        /// </summary>
        public int LocationID { get { return TheUser.LocationID; } }
        public EncounterReportData EncData { get; set; }

        #region private

        /// <summary>
        /// Fetched from the shared Constants holder on every access. Connection strings and the
        /// location therefore follow whichever user is current at the time of the call.
        /// </summary>
        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// The current user's location supplies facility settings, note-type IDs, the modality list
        /// and the location's own DmpoLabel.
        /// </summary>
        private ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }

        /// <summary>
        /// Passed unchanged as the first argument of GetEncData.
        /// </summary>
        private string EncounterView { get; set; }

        /// <summary>
        /// Sent to the classic report as its DmpoLabel parameter. Its length also decides the
        /// ShowDmpo parameter.
        /// </summary>
        private string DmpoLabel { get; set; }

        /// <summary>
        /// Cached code/value pairs from GetEncounterFormSettings. They are loaded once, then edited
        /// in place by View_OnUpdateSetting and reapplied through LoadSettings.
        /// </summary>
        private List<CodeAndValue> SettingValues { get; set; }

        #endregion

        /// <summary>
        /// True only after a load that produced at least one encounter row. It is false before the
        /// first RunReport and after Dispose, which sets EncData to null.
        /// </summary>
        public bool HasData { get { return ((EncData != null) && (EncData.Encounter1Data != null) && (EncData.Encounter1Data.Count > 0)); } }
        #endregion

        #region constructors

        /// <summary>
        /// Constructor without a view. No events are wired, so the caller drives RunReport and
        /// CreateReport directly and receives progress and results only through OnDisplayStatus and
        /// OnDisplayReport.
        /// </summary>
        public EncounterFormPresenter(string EncounterView, string DmpoLabel)
        {
            this.EncounterView = EncounterView;
            this.DmpoLabel = DmpoLabel;
        }

        /// <summary>
        /// Stores the view and subscribes to four of its events. The view's Disposed event disposes
        /// this presenter as well.
        /// </summary>
        public EncounterFormPresenter(EncounterFormView view, string EncounterView, string DmpoLabel)
        {
            this.View = view;
            this.EncounterView = EncounterView;
            this.DmpoLabel = DmpoLabel;
            this.View.Disposed += View_Disposed;
            this.View.OnPatientSearch += View_OnPatientSearch;
            this.View.OnUpdateSetting += View_OnUpdateSetting;
            this.View.OnRun += View_OnRun;
        }

        /// <summary>
        /// Removes this handler before disposing, so a repeated Disposed notification from the same
        /// view does not call Dispose again.
        /// </summary>
        private void View_Disposed(object sender, EventArgs e)
        {
            this.View.Disposed -= View_Disposed;
            Dispose();
        }

        #endregion

        #region events

        /// <summary>
        /// Raised once per CreateReport with the finished report. Count is the number of encounter
        /// rows for the classic layout and the number of EncFormV2 records for V2, which is the
        /// same figure because V2 builds one record per row.
        /// </summary>
        public event EventHandler<ReportEventArgs> OnDisplayReport;

        /// <summary>
        /// Receives every status message that also goes to the view, including the empty string
        /// that clears it.
        /// </summary>
        public event EventHandler<TextEventArgs> OnDisplayStatus;

        #endregion

        #region public methods

        /// <summary>
        /// Settings are filled before View.Initialize receives this presenter. ApptDate is reset to
        /// today only after that call returns.
        /// </summary>
        public void LoadData()
        {
            LoadSettings();

            View?.Initialize(this);
            ApptDate = DateTime.Now.Date;

        }

        /// <summary>
        /// Calls the base LoadData, which sets today's date, and then replaces that date with the
        /// one given.
        /// </summary>
        public void LoadData(DateTime apptDate)
        {
            LoadData();
            ApptDate = apptDate;
        }

        /// <summary>
        /// PatientCaseID is never reset by the base LoadData, so a case set by an earlier call
        /// stays in effect unless an overload that takes a case replaces it.
        /// </summary>
        public void LoadData(int patientCaseId)
        {
            LoadData();

            PatientCaseID = patientCaseId;

        }
        public void LoadData(DateTime apptDate, int patientCaseId)
        {
            LoadData();
            ApptDate = apptDate;
            PatientCaseID = patientCaseId;
        }

        /// <summary>
        /// Queries the patient's case list, keeps only the active cases and passes them, with the
        /// description, to the view. This is called from View_OnPatientSearch after a patient is
        /// chosen.
        /// </summary>
        public void LoadPatient(int PatientID, string Description)
        {
            using (var bp = new PatientBp(TheUser.ConnectionString))
            {
                View.LoadPatient(PatientID, Description, bp.GetPatientCaseList(PatientID).Where(x => x.Active).ToList());
            }
        }

        /// <summary>
        /// LoadEncData has to come first, because it replaces EncData and the later loaders either
        /// attach their results to it or match them against Encounter1Data by patient or
        /// appointment. Each later load is gated by the settings that use its data, and each one
        /// reports its progress through DisplayStatus before it runs.
        /// </summary>
        public void RunReport()
        {
            DisplayStatus("Gathering patient data ...");
            // Creates a new EncData and discards anything that an earlier run had loaded.
            LoadEncData();

            // EncData is always a new object after LoadEncData, even when the query failed and was
            // only logged. An error therefore shows up as "no encounter forms".
            if (EncData.Encounter1Data.Count == 0)
            {
                // Clears the status before the message box, so no "Gathering" text stays visible
                // while the message is shown.
                DisplayStatus("");
                Methods.DisplayMsg("There were no encounter forms to display.", "Encounter Forms", false);
                return;
            }

            // The treatment-plan layout reads both future appointments and the visit history, so
            // TreatmentPlan forces both loads even when those sections are hidden.
            if (Settings.ShowFutureAppts || Settings.TreatmentPlan)
            {
                DisplayStatus("Gathering future appointment data ...");
                LoadFutureAppts();
            }

            if (Settings.ShowPastVisits || Settings.TreatmentPlan)
            {
                DisplayStatus("Gathering previous visit data ...");
                LoadPrevVisits();
            }

            // Diagnoses are needed for the first-page list and also for the second diagnosis
            // block, which is shown only alongside CPT codes.
            if (Settings.ShowDiag1 || (Settings.ShowCPT && Settings.ShowDiag2))
            {
                DisplayStatus("Gathering diagnosis data ...");
                LoadDiags();
            }

            // ClinicalNotes is passed as includeClinical so that LoadNotes can add the clinical
            // note type to the query even when NoteTypes does not contain it.
            if (Settings.ViewMemo || Settings.ClinicalNotes)
            {
                DisplayStatus("Gathering notes ...");
                LoadNotes(Settings.ClinicalNotes);
            }

            // Countdowns are always loaded, because the InsAuth patient field reads AuthCountdown.
            DisplayStatus("Gathering countdowns ...");
            LoadCountdowns();

            // Encounter3Data is read only by the CptCodes subreports, and both layouts bind those
            // only when ShowCPT is set.
            if (Settings.ShowCPT)
            {
                DisplayStatus("Gathering fees ...");
                LoadFees();
            }

            // ProductData is read only by the V2 product-history section.
            if (Settings.ProductHistory)
            {
                DisplayStatus("Gathering product data ...");
                LoadProducts();
            }

            // TherapyData is read only by the V2 therapy section.
            if (Settings.TherapyDetail)
            {
                DisplayStatus("Gathering therapy data ...");
                LoadTherapy();
            }

            // TpData is read only by the V2 treatment-plan section and by GetTpWeeks.
            if (Settings.TreatmentPlan)
            {
                DisplayStatus("Gathering treatment plan data ...");
                LoadTpInfo();
            }

            // RunReport only gathers data. CreateReport builds and raises the report.
            DisplayStatus("Displaying report ...");

        }

        #endregion

        #region private methods

        /// <summary>
        /// Sends the message to the view when there is one and to OnDisplayStatus subscribers in
        /// every case, so callers without a view still see progress.
        /// </summary>
        private void DisplayStatus(string msg)
        {
            View?.DisplayStatus(msg);
            OnDisplayStatus?.Invoke(this, new TextEventArgs(msg));
        }

        /// <summary>
        /// Queries the stored encounter-form settings with the current user's connection string and
        /// places them into the cached list.
        /// </summary>
        private void LoadSettingValues()
        {
            // The list is reused and cleared rather than replaced, so anything holding the same
            // reference sees the reload.
            if (SettingValues == null) SettingValues = new List<CodeAndValue>();
            else SettingValues.Clear();

            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                SettingValues.AddRange(bp.GetEncounterFormSettings());
            }
        }
        /// <summary>
        /// Applies the cached values onto Settings. An existing Settings object is kept, so any
        /// property whose code is absent from the cache keeps its previous value. The database is
        /// queried only when the cache has never been created.
        /// </summary>
        private void LoadSettings()
        {
            if (Settings == null)
            {
                // UseV2 is set only when Settings is first created, and it comes from the facility
                // setting. The saved form settings below never set it.
                Settings = new EncounterFormSetting
                {         // Load this from Location, and not saved encounter form setting
                    UseV2 = MyLoc.CheckFacilitySetting("UseEncFormV2")
                };
            }
            // Only a null cache triggers the query. A list that exists but is empty is not
            // reloaded.
            if (SettingValues == null)
            {
                LoadSettingValues();
            }

            // Codes are matched with exact case, and unknown codes are ignored. A value that does
            // not parse makes Convert throw and stops the settings load.
            foreach (var setting in SettingValues)
            {
                switch (setting.Code)
                {
                    case "EncAlpha":
                        Settings.EncAlpha = Convert.ToBoolean(setting.Value);
                        break;
                    case "OnePerAppt":
                        Settings.OnePerAppt = Convert.ToBoolean(setting.Value);
                        break;
                    case "ShowFin":
                        Settings.ShowFin = Convert.ToBoolean(setting.Value);
                        break;
                    case "ShowFutureAppts":
                        Settings.ShowFutureAppts = Convert.ToBoolean(setting.Value);
                        break;
                    // NumFutureAppts and NumPastVisits are the only numeric codes, NoteTypes is
                    // the only one kept as raw text, and every other code is parsed as a boolean.
                    case "NumFutureAppts":
                        Settings.NumFutureAppts = Convert.ToInt32(setting.Value);
                        break;
                    case "ShowPastVisits":
                        Settings.ShowPastVisits = Convert.ToBoolean(setting.Value);
                        break;
                    case "NumPastVisits":
                        Settings.NumPastVisits = Convert.ToInt32(setting.Value);
                        break;
                    case "ShowDiagPointers":
                        Settings.ShowDiagPointers = Convert.ToBoolean(setting.Value);
                        break;
                    case "ShowDiag1":
                        Settings.ShowDiag1 = Convert.ToBoolean(setting.Value);
                        break;
                    case "ViewMemo":
                        Settings.ViewMemo = Convert.ToBoolean(setting.Value);
                        break;
                    // Kept as text. LoadNotes and NoteTypesIncludeClinical read it as a
                    // comma-separated list of note-type IDs.
                    case "NoteTypes":
                        Settings.NoteTypes = setting.Value;
                        break;
                    case "ShowCPT":
                        Settings.ShowCPT = Convert.ToBoolean(setting.Value);
                        break;
                    case "ShowDiag2":
                        Settings.ShowDiag2 = Convert.ToBoolean(setting.Value);
                        break;
                    case "ShowPrice":
                        Settings.ShowPrice = Convert.ToBoolean(setting.Value);
                        break;
                    case "ShowSig":
                        Settings.ShowSig = Convert.ToBoolean(setting.Value);
                        break;
                    case "CalcLastExam":
                        Settings.CalcLastExam = Convert.ToBoolean(setting.Value);
                        break;
                    case "PPM":
                        Settings.PPM = Convert.ToBoolean(setting.Value);
                        break;
                    case "Wellness":
                        Settings.Wellness = Convert.ToBoolean(setting.Value);
                        break;
                    case "PaymentPlan":
                        Settings.PaymentPlan = Convert.ToBoolean(setting.Value);
                        break;
                    case "ProductHistory":
                        Settings.ProductHistory = Convert.ToBoolean(setting.Value);
                        break;
                    case "TreatmentPlan":
                        Settings.TreatmentPlan = Convert.ToBoolean(setting.Value);
                        break;
                    case "TherapyDetail":
                        Settings.TherapyDetail = Convert.ToBoolean(setting.Value);
                        break;
                    case "ClinicalNotes":
                        Settings.ClinicalNotes = Convert.ToBoolean(setting.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Fetches the day's encounter rows, fills in missing appointment dates, then either merges
        /// the rows per patient or formats one VisitCode per appointment, and finally builds every
        /// Header. A query error is logged and swallowed, which leaves the list empty.
        /// </summary>
        private void LoadEncData()
        {
            EncData = new EncounterReportData();

            try
            {
                using (var bp = new EncFormBp(TheUser.ConnectionString))
                {
                    EncData.Encounter1Data.AddRange(bp.GetEncData(EncounterView, ApptDate, PatientCaseID, StartTime, EndTime, ExcludeEncPrinted, OrderAlpha, Settings.CalcLastExam));
                }
            }
            catch (Exception ex)
            {
                // The log entry is tagged with the name of the query method, and execution
                // continues with whatever the list holds.
                Methods.LogError("EncounterFormPresenter.GetEncData", ex);
            }

            // With no encounters the grouping below is skipped. RunReport then stops on the empty
            // list before any other loads.
            if (EncData.Encounter1Data.Count() == 0) return;

            foreach (var e in EncData.Encounter1Data)
            {
                // Rows without an appointment date take the report date and the current rounded
                // time, so the Header and VisitCode formatting below can read .Value without
                // failing.
                if (!e.ApptDate.HasValue)
                {
                    e.ApptDate = ApptDate;
                    e.ApptDateTime = ApptDate.Tcd(DateTime.Now.Round());
                }
            }

            // Without OnePerAppt, a patient's appointments that day are merged into one form. The
            // row with the earliest start time is kept, and its VisitCode lists every appointment.
            if (!Settings.OnePerAppt)
            {
                // First pass: one PatEnc per patient, holding the earliest StartTime and the
                // distinct case types.
                var PatBalArray = new List<PatEnc>();

                // Worked case: rows for one patient at 900 with case A, at 1000 with case B, and
                // at 900 with case B give one PatEnc with StartTime 900 and Cases A and B.
                foreach (var r in EncData.Encounter1Data)
                {
                    // Where is lazy, so data re-filters PatBalArray on each Any and First call.
                    // First returns the same PatEnc object each time, so updates made through it
                    // persist in the list.
                    var data = PatBalArray.Where(x => x.PatientID == r.PatientID);

                    if (!data.Any())
                    {
                        PatBalArray.Add(new PatEnc(r.PatientID, r.CaseType)
                        {
                            StartTime = r.StartTime
                        });
                    }
                    else
                    {
                        if (data.First().StartTime > r.StartTime)
                        {
                            data.First().StartTime = r.StartTime;
                        }

                        if (!data.First().Cases.Contains(r.CaseType))
                        {

                            data.First().Cases.Add(r.CaseType);
                        }
                    }
                }

                // Second pass: gather each patient's distinct appointments in start order. When
                // the same appointment shows up for several cases, the case is added to that
                // appointment rather than duplicated.
                foreach (var r in PatBalArray)
                {
                    // Rows are taken in StartTime order, so each patient's Appts list is built in
                    // start order.
                    foreach (var enc in EncData.Encounter1Data.Where(x => x.PatientID == r.PatientID).OrderBy(x => x.StartTime))
                    {
                        var data = r.Appts.Where(x => x.AppointID == enc.AppointID);

                        if (!data.Any())
                        {
                            // The first row seen for an appointment supplies its StartTime,
                            // VisitCode and Doctor. Later rows for the same AppointID add only
                            // their case type.
                            r.Appts.Add(new EncAppt(enc.AppointID, enc.StartTime, enc.CaseType, enc.VisitCode, enc.Doctor));
                        }
                        else
                        {
                            if (!data.First().Cases.Contains(enc.CaseType))
                            {
                                data.First().Cases.Add(enc.CaseType);
                            }
                        }
                    }
                }

                foreach (var r in PatBalArray)
                {
                    // First() takes the earliest-starting row for the patient, and that row is
                    // marked Keep. If several rows share that start time, only the first is kept.
                    var enc = EncData.Encounter1Data.Where(
                                            x => x.PatientID == r.PatientID
                                            && x.StartTime == r.StartTime).First();

                    // VisitCode is cleared before the loop, so the kept row's own visit code
                    // survives only through its copy in Appts, which was taken before this point.
                    enc.VisitCode = "";
                    enc.Keep = true;

                    // Each entry has the form "<time> - <visit> - <doctor>", entries are joined by
                    // ", ", and with more than one case a space and the appointment's Cases passed
                    // through AddSlash are appended to each entry.
                    foreach (var appt in r.Appts.OrderBy(x => x.StartTime))
                    {
                        // Case types are added to each time/visit/doctor entry only when the
                        // patient has more than one case. Otherwise they would be redundant.
                        enc.VisitCode += (enc.VisitCode.Length > 0 ? ", " : "")
                                        + string.Format("{0} - {1} - {2}{3}",
                                            appt.StartTime.FromSaTime().NiceTime(), appt.VisitCode,
                                            appt.Doctor, r.Cases.Count == 1 ? "" : " " + appt.Cases.AddSlash());
                    }
                }

                // A list with only the kept rows replaces the old contents, so rows that were
                // merged into another drop out of every later step.
                var newData = new List<Encounter1>();
                newData.AddRange(EncData.Encounter1Data.Where(x => x.Keep));
                // Clear and AddRange keep the same list instance rather than assigning a new one.
                EncData.Encounter1Data.Clear();
                EncData.Encounter1Data.AddRange(newData);
            }
            else
            {
                foreach (var e in EncData.Encounter1Data)
                {
                    // One form per appointment: each VisitCode becomes "time - visit - doctor -
                    // case". ApptDateTime is present here, since it was filled in above when
                    // missing.
                    e.VisitCode = string.Format("{0} - {1} - {2} - {3}",
                                        e.ApptDateTime.Value.NiceTime(),
                                        e.VisitCode, e.Doctor, e.CaseType);
                }
            }

            // The header depends on the final VisitCode, so it has to come after both grouping
            // branches.
            foreach (var e in EncData.Encounter1Data)
            {
                // The result has the form "<weekday> - <date> - <VisitCode>", where the weekday is
                // the DayOfWeek enum name, such as "Monday".
                e.Header = string.Format("{0} - {1} - {2}",
                   e.ApptDate.Value.DayOfWeek.ToString(),
                   e.ApptDate.Value.NiceDate(),
                   e.VisitCode);
            }
        }

        /// <summary>
        /// Replaces Encounter2Data. Its TopVisits list feeds the past-visit sections, and its
        /// AllVisits list feeds the onset, last-exam and treatment-plan visit counts.
        /// </summary>
        private void LoadPrevVisits()
        {
            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                if (PatientCaseID > 0)
                {
                    EncData.Encounter2Data = bp.GetVisitsForCase(ApptDate, PatientCaseID, Settings.NumPastVisits, Settings.ShowDiagPointers, Settings.OnePerAppt);
                }
                else
                {
                    // In V2 the count is 0, while the case path always passes NumPastVisits. V2
                    // trims past visits itself when it builds the layout.
                    EncData.Encounter2Data = bp.GetVisits(ApptDate, Settings.UseV2 ? 0 : Settings.NumPastVisits, Settings.ShowDiagPointers, Settings.OnePerAppt);
                }
            }
        }

        /// <summary>
        /// Appends to ProductData instead of assigning a new object, unlike the therapy and
        /// treatment-plan loaders.
        /// </summary>
        private void LoadProducts()
        {
            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                if (PatientCaseID > 0)
                {
                    EncData.ProductData.AddRange(bp.GetProducts(ApptDate, PatientCaseID, Settings.OnePerAppt));
                }
                else
                {
                    EncData.ProductData.AddRange(bp.GetProducts(ApptDate, Settings.OnePerAppt));
                }
            }
        }

        /// <summary>
        /// Replaces TherapyData. CreateReportV2 filters its Modalities and Exercises lists per
        /// appointment.
        /// </summary>
        private void LoadTherapy()
        {
            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                if (PatientCaseID > 0)
                {
                    EncData.TherapyData = bp.GetTherapy(ApptDate, PatientCaseID, Settings.OnePerAppt);
                }
                else
                {
                    EncData.TherapyData = bp.GetTherapy(ApptDate, Settings.OnePerAppt);
                }
            }
        }

        /// <summary>
        /// Replaces TpData. Its TpInfo list selects each appointment's plan, and its Frequencies
        /// list drives GetTpWeeks.
        /// </summary>
        private void LoadTpInfo()
        {
            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                if (PatientCaseID > 0)
                {
                    EncData.TpData = bp.GetTpInfo(ApptDate, PatientCaseID, Settings.OnePerAppt);
                }
                else
                {
                    EncData.TpData = bp.GetTpInfo(ApptDate, Settings.OnePerAppt);
                }
            }
        }

        /// <summary>
        /// Both queries return the future-appointment list and the per-patient counts in one
        /// result. The list replaces FutureApptData, and the counts are copied onto the encounter
        /// rows.
        /// </summary>
        private void LoadFutureAppts()
        {
            EncFormFutureAppt results;

            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                if (PatientCaseID > 0)
                {
                    results = bp.GetEncFormFutureApptsForCase(ApptDate, PatientCaseID, Settings.NumFutureAppts);
                }
                else
                {
                    results = bp.GetEncFormFutureAppts(ApptDate, Settings.NumFutureAppts);
                }
            }

            EncData.FutureApptData = results.FutureAppts;

            foreach (var r in EncData.Encounter1Data)
            {
                // The future-appointment count is matched per patient, not per appointment.
                // Patients with no match keep their earlier value.
                var data = results.NumFutureAppts.Where(x => x.ID == r.PatientID);

                if (data.Any())
                {
                    // When several counts share a patient ID, the first one returned is used.
                    r.FutureAppts = data.First().Value;
                }
            }
        }

        /// <summary>
        /// Fees take no OnePerAppt argument, unlike most of the other loaders. The case path adds
        /// only the case ID.
        /// </summary>
        private void LoadFees()
        {
            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                if (PatientCaseID > 0)
                {
                    EncData.Encounter3Data = bp.GetFeesForCase(ApptDate, PatientCaseID);
                }
                else
                {
                    EncData.Encounter3Data = bp.GetFees(ApptDate);
                }
            }
        }

        /// <summary>
        /// Encounter4Data feeds the classic first-page diagnosis list, the second diagnosis block
        /// in both layouts and the V2 A-to-L grid for each appointment.
        /// </summary>
        private void LoadDiags()
        {
            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                if (PatientCaseID > 0)
                {
                    EncData.Encounter4Data = bp.GetDiagsForCase(ApptDate, PatientCaseID);
                }
                else
                {
                    EncData.Encounter4Data = bp.GetDiags(ApptDate);
                }
            }
        }

        /// <summary>
        /// This is a substring test on the settings text with commas removed. For example, with a
        /// clinical ID of 3, "13,4" becomes "134" and matches.
        /// </summary>
        private bool NoteTypesIncludeClinical()
        {
            return Settings.NoteTypes.RemoveCommas().Contains(MyLoc.GetNoteTypeID("Clinical").ToString());
        }

        /// <summary>
        /// Builds the note-type list for the query without changing Settings.NoteTypes. Example:
        /// NoteTypes "1,2" with clinical ID 5 and includeClinical set sends "1,2,5", and an empty
        /// NoteTypes sends "5".
        /// </summary>
        private void LoadNotes(bool includeClinical)
        {
            string noteTypes = Settings.NoteTypes;

            // Clinical notes are added to the query when the separate ClinicalNotes section is on,
            // even if NoteTypes leaves them out.
            if (includeClinical && !NoteTypesIncludeClinical())
            {
                noteTypes = noteTypes + (noteTypes.Length > 0 ? "," : "") + MyLoc.GetNoteTypeID("Clinical").ToString();
            }

            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                if (PatientCaseID > 0)
                {
                    EncData.NoteData = bp.GetNotesForCase(ApptDate.Date, PatientCaseID, noteTypes);    // time is being passed in, so take date to avoid no data
                }
                else
                {
                    // The all-patients path passes ApptDate as it is.
                    EncData.NoteData = bp.GetNotes(ApptDate, noteTypes);
                }
            }
        }

        /// <summary>
        /// Runs two queries, one for visit countdowns and one for authorizations, then sets
        /// VisitCountdown and extends AuthCountdown on each encounter row. Rows with no matching
        /// countdown keep their earlier VisitCountdown.
        /// </summary>
        private void LoadCountdowns()
        {
            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                var cdData = PatientCaseID > 0
                    ? bp.GetCountdownForCase(ApptDate, PatientCaseID, Settings.OnePerAppt)
                    : bp.GetCountdown(ApptDate, Settings.OnePerAppt);

                var authData = PatientCaseID > 0
                    ? bp.GetAuthForCase(ApptDate, PatientCaseID, Settings.OnePerAppt)
                    : bp.GetAuth(ApptDate, Settings.OnePerAppt);

                foreach (var r in EncData.Encounter1Data)
                {
                    // When several treatment plans match, the highest TpID is used. Visits is
                    // counted before today's visit, so 4 prior visits of 12 show "5 of 12".
                    var data = cdData.Where(x => x.AppointID == r.AppointID).OrderByDescending(o => o.TpID);

                    if (data.Any())
                    {
                        r.VisitCountdown = string.Format("{0} of {1}", data.First().Visits + 1, data.First().Total);
                    }

                    // With a single case every authorization applies to the row. Otherwise only
                    // those on the same appointment apply. Expired and inactive authorizations are
                    // skipped.
                    foreach (var auth in authData.Where(x => (PatientCaseID > 0 || x.AppointID == r.AppointID)
                                                                && (x.Active || (x.ExpDate > DateTime.Now.Date))))
                    {
                        // An authorization with zero units shows only its description. An
                        // authorization with units shows "used of units", for example "3 of 10
                        // PT".
                        if (auth.Units == 0 && auth.Description.Length > 0)
                        {
                            // Entries are appended, separated by ", ", to whatever the row already
                            // holds, so the first entry follows any text from the encounter query.
                            r.AuthCountdown += (r.AuthCountdown.Length > 0 ? ", " : "")
                                            + string.Format("{0}", auth.Description);
                        }
                        else if (auth.Units > 0)
                        {
                            r.AuthCountdown += (r.AuthCountdown.Length > 0 ? ", " : "")
                            + string.Format("{0} of {1}", auth.Used, auth.Units) + (auth.Description.Length > 0 ? " " + auth.Description : "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filled on first use with every balance contract and never refreshed while the presenter
        /// lives, so repeated CreateReport calls reuse it.
        /// </summary>
        List<BalanceContract> BalanceContractList;
        /// <summary>
        /// The full contract list is fetched once per presenter and filtered per patient after
        /// that. The lowest ID that is not void is shown.
        /// </summary>
        private List<BalanceContract> GetBalanceContractList(int PatientID)
        {
            if (BalanceContractList == null)
            {
                using (var bp = new ContractBp(TheUser.ConnectionString))
                {
                    BalanceContractList = bp.GetBalanceContractListForDisplay().ToList();
                }
            }

            return BalanceContractList.Where(x => x.PatientID == PatientID && !x.Void).OrderBy(o => o.ID).ToList();
        }

        /// <summary>
        /// Filled on first use with every wellness contract and never refreshed while the presenter
        /// lives.
        /// </summary>
        List<WellnessContract> WellnessContractList;
        /// <summary>
        /// Uses the same caching and filtering as GetBalanceContractList: the patient's contracts
        /// that are not void are returned with the lowest ID first.
        /// </summary>
        private List<WellnessContract> GetWellnessContractList(int PatientID)
        {
            if (WellnessContractList == null)
            {
                using (var bp = new ContractBp(TheUser.ConnectionString))
                {
                    WellnessContractList = bp.GetWellnessContractListForDisplay().ToList();
                }
            }

            return WellnessContractList.Where(x => x.PatientID == PatientID && !x.Void).OrderBy(o => o.ID).ToList();   
        }

        /// <summary>
        /// Requires EncData from RunReport. Patient name and contract fields are written onto each
        /// encounter row first because the classic layout binds to those rows, then the method
        /// branches to V2 or builds the classic report.
        /// </summary>
        public void CreateReport()
        {
            foreach (var r in EncData.Encounter1Data)
            {
                // The classic layout uses Formatting.PatientName. V2 builds its own Name with
                // Methods.FormatPatientName.
                r.PatientName = Formatting.PatientName(r.FirstName, r.LastName, r.NickName);

                var contractData = GetBalanceContractList(r.PatientID);
                // Patients without a contract get "N/A" in every field, so the layouts never show
                // a blank.
                if (contractData != null && contractData.Count > 0)
                {
                    // Only the first contract, the non-void one with the lowest ID, is shown.
                    // Example: PaidCount 3 and NumberOfPayments 12 give "3/12". Amounts use the
                    // "c" currency format of the current culture.
                    r.PpmStatus = string.Format("{0}/{1}", contractData[0].PaidCount, contractData[0].NumberOfPayments);
                    r.PpmAmount = contractData[0].NextAmount.HasValue ? contractData[0].NextAmount.Value.ToString("c") : "";
                    r.PpmBalance = contractData[0].Balance.ToString("c");
                    r.PpmNextDraft = contractData[0].NextDraftDate.HasValue ? contractData[0].NextDraftDate.Value.NiceDate() : "";
                }
                else
                {
                    r.PpmStatus = "N/A";
                    r.PpmAmount = "N/A";
                    r.PpmBalance = "N/A";
                    r.PpmNextDraft = "N/A";
                }

                var wellnessContractData = GetWellnessContractList(r.PatientID);
                if (wellnessContractData != null && wellnessContractData.Count > 0)
                {
                    // Example: Payments 4 and MonthsRemain 8 give "4/8". MonthlyTotal uses the "N"
                    // number format, with no currency symbol.
                    r.WellStatus = string.Format("{0}/{1}", wellnessContractData[0].Payments, wellnessContractData[0].MonthsRemain);
                    r.WellAmount = wellnessContractData[0].MonthlyTotal.ToString("N");
                    r.WellNextDraft = wellnessContractData[0].NextDraftDate.HasValue ? wellnessContractData[0].NextDraftDate.Value.NiceDate() : "";
                }
                else
                {
                    r.WellStatus = "N/A";
                    r.WellAmount = "N/A";
                    r.WellNextDraft = "N/A";
                }
            }

            // V2 reuses the patient fields filled above, but it builds its own report and raises
            // the display event itself.
            if (Settings.UseV2)
            {
                CreateReportV2();

                return;
            }

            // The encounter rows are the main data source of the classic report.
            ZalmeTec.EncounterForm report = new ZalmeTec.EncounterForm();
            report.DataSource = EncData.Encounter1Data;

            XtraReport rpt = report;

            XRSubreport subreport;

            if (Settings.ShowFutureAppts)
            {
                // Subreports are searched by name through the whole report tree. A missing control
                // is skipped and that subreport keeps its own data source.
                subreport = (XRSubreport)rpt.FindControl("FutureAppts", true);

                if (subreport != null)
                {
                    subreport.ReportSource.DataSource = EncData.FutureApptData;
                }
            }
            if (Settings.ShowPastVisits)
            {
                subreport = (XRSubreport)rpt.FindControl("PreviousVisits", true);

                if (subreport != null)
                {
                    // Only visits strictly before the report date are listed on the classic form.
                    subreport.ReportSource.DataSource = EncData.Encounter2Data.TopVisits.Where(x => x.VisitDate < ApptDate).ToList();
                }
            }

            if (Settings.ShowDiag1)
            {
                subreport = (XRSubreport)rpt.FindControl("PatientDiag1", true);

                if (subreport != null)
                {
                    subreport.ReportSource.DataSource = EncData.Encounter4Data;
                }
            }

            // The classic report needs plain text. V2 keeps the markup and turns line breaks into
            // HTML breaks.
            foreach (var note in EncData.NoteData)
            {
                // The stripped text replaces each note's Note in EncData itself.
                note.Note = HtmlHelpers.StripHtml(note.Note);
            }

            if (Settings.ViewMemo)
            {
                subreport = (XRSubreport)rpt.FindControl("Notes", true);

                if (subreport != null)
                {
                    // Notes are bound newest first by EntryDate.
                    subreport.ReportSource.DataSource = EncData.NoteData.OrderByDescending(x => x.EntryDate);
                }
            }

            if (Settings.ShowCPT)
            {
                subreport = (XRSubreport)rpt.FindControl("CptCodes", true);

                if (subreport != null)
                {
                    subreport.ReportSource.DataSource = EncData.Encounter3Data;
                }

                if (Settings.ShowDiag2)
                {
                    subreport = (XRSubreport)rpt.FindControl("PatientDiag2", true);

                    if (subreport != null)
                    {
                        subreport.ReportSource.DataSource = EncData.Encounter4Data;
                    }
                }
            }

            // Section visibility goes through report parameters, set after binding. ShowNotes
            // follows ViewMemo.
            Extensions.ApplyRptParam(rpt, "ShowFutureAppts", Settings.ShowFutureAppts);
            Extensions.ApplyRptParam(rpt, "ShowPastVisits", Settings.ShowPastVisits);
            Extensions.ApplyRptParam(rpt, "ShowDiag1", Settings.ShowDiag1);
            Extensions.ApplyRptParam(rpt, "ShowDiag2", Settings.ShowDiag2);
            Extensions.ApplyRptParam(rpt, "ShowCPT", Settings.ShowCPT);
            Extensions.ApplyRptParam(rpt, "ShowPrice", Settings.ShowPrice);
            Extensions.ApplyRptParam(rpt, "ShowNotes", Settings.ViewMemo);
            Extensions.ApplyRptParam(rpt, "DmpoLabel", DmpoLabel);
            // The Dmpo section is shown only when a label was passed in. A null label would throw
            // here.
            Extensions.ApplyRptParam(rpt, "ShowDmpo", DmpoLabel.Length > 0);
            Extensions.ApplyRptParam(rpt, "ShowSig", Settings.ShowSig);
            Extensions.ApplyRptParam(rpt, "ShowFin", Settings.ShowFin);

            // Company parameters are applied before CreateDocument, so the generated pages include
            // them.
            Methods.ApplyRptCompanyParams(rpt);
            rpt.CreateDocument();

            // The status is cleared after listeners have received the report.
            OnDisplayReport?.Invoke(this, new ReportEventArgs(rpt) { Count = EncData.Encounter1Data.Count });
            DisplayStatus("");
        }

        /// <summary>
        /// Returns every field that is not in the saved selection, in enum order. Example: a saved
        /// "[0,3]" leaves every field except HomePhone and InsAuth.
        /// </summary>
        public List<IdAndDescription> GetAvailablePatientInfoFields()
        {
            var list = new List<IdAndDescription>();

            // Field IDs are the enum's ordinal values, and the facility setting stores them as a
            // JSON list. Reordering or inserting enum members changes what saved selections mean.
            for (int i = 0; i <= Enum.GetNames(typeof(PatientInfo)).Count() - 1; i++)
            {
                list.Add(new IdAndDescription(i, GetLabel((PatientInfo)i)));
            }

            string data = MyLoc.GetFacilitySetting("EncFormPatientInfo");

            List<int> selected;

            if (data.Length > 0)
            {
                selected = JsonHelpers.CreateFromJsonString<List<int>>(data);
            }
            else
            {
                // No saved selection means none is chosen here, while GetPatientInfoFields treats
                // the same empty setting as "show all".
                return list;
            }

            // Walks backward so that RemoveAt does not shift indexes the loop has yet to visit.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (selected.Contains(list[i].ID)) list.RemoveAt(i);
            }

            return list;
        }

        /// <summary>
        /// Returns the saved fields in enum order, not in saved order, unlike GetPatientInfoFields.
        /// Saved IDs outside the enum never appear, because the list is built from the enum.
        /// </summary>
        public List<IdAndDescription> GetSelectedPatientInfoFields()
        {
            var list = new List<IdAndDescription>();

            for (int i = 0; i <= Enum.GetNames(typeof(PatientInfo)).Count() - 1; i++)
            {
                list.Add(new IdAndDescription(i, GetLabel((PatientInfo)i)));
            }

            string data = MyLoc.GetFacilitySetting("EncFormPatientInfo");

            List<int> selected;

            if (data.Length > 0)
            {
                selected = JsonHelpers.CreateFromJsonString<List<int>>(data);
            }
            else
            {
                return new List<IdAndDescription>();
            }

            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (!selected.Contains(list[i].ID)) list.RemoveAt(i);
            }

            return list;
        }

        /// <summary>
        /// Stores the IDs as JSON in the facility setting, in the order given. GetPatientInfoFields
        /// returns that order, so it becomes the order of the V2 grid.
        /// </summary>
        public void UpdatePatientInfo(List<int> list)
        {
            MyLoc.UpdateFacilitySetting("EncFormPatientInfo", list.ToJson(), false);
        }



        /// <summary>
        /// With no saved setting, every field is returned in enum order.
        /// </summary>
        private List<PatientInfo> GetPatientInfoFields()
        {
            List<PatientInfo> result = new List<PatientInfo>();

            string data = MyLoc.GetFacilitySetting("EncFormPatientInfo");

            if (data.Length > 0)
            {
                List<int> selected = JsonHelpers.CreateFromJsonString<List<int>>(data);

                // Saved order is kept, and IDs are cast without a range check. Saved duplicates
                // repeat the field.
                foreach (int s in selected)
                {
                    result.Add((PatientInfo)s);
                }
            }
            else
            {
                for (int i = 0; i <= Enum.GetNames(typeof(PatientInfo)).Count() - 1; i++)
                {
                    result.Add((PatientInfo)i);
                }
            }

            return result;
        }

        /// <summary>
        /// Labels are matched by name, not by enum order. DmpoStart uses the location's DmpoLabel,
        /// not the one passed to the constructor. Values without a case give an empty label.
        /// </summary>
        private string GetLabel(PatientInfo input)
        {
            switch (input)
            {
                case PatientInfo.HomePhone:
                    return "Home Phone";
                case PatientInfo.Address:
                    return "Address";
                case PatientInfo.Memo:
                    return "Memo";
                case PatientInfo.InsAuth:
                    return "Insurance Auth";
                case PatientInfo.Copay:
                    return "Copay";
                case PatientInfo.Deductible:
                    return "Deductible";
                case PatientInfo.PriIns:
                    return "Pri. Insurance";
                case PatientInfo.PriPolicyGroup:
                    return "Policy/Group No.";
                case PatientInfo.SecIns:
                    return "Sec. Insurance";
                case PatientInfo.SecPolicyGroup:
                    return "Sec Policy/Group No.";
                case PatientInfo.Email:
                    return "Email";
                case PatientInfo.RendProv:
                    return "Rendering Prov.";
                case PatientInfo.RefSource:
                    return "Referral Source";
                case PatientInfo.NextVisit:
                    return "Next Visit";
                case PatientInfo.FirstVisit:
                    return "First Visit";
                case PatientInfo.LastVisit:
                    return "Last Visit";
                case PatientInfo.OnsetDate:
                    return "Onset Date";
                case PatientInfo.LastExam:
                    return "Last Exam";
                case PatientInfo.LastXray:
                    return "Last X-ray";
                case PatientInfo.DmpoStart:
                    return MyLoc.DmpoLabel + " Start";
                case PatientInfo.YtdVisits:
                    return "YTD Visits";
                case PatientInfo.TotalVisits:
                    return "Total Visits";
                case PatientInfo.SSN:
                    return "SSN";
                case PatientInfo.Last4:
                    return "CC on File";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns one display string from an encounter row, with empty text for unset dates.
        /// InsAuth, OnsetDate and LastExam return text built earlier by LoadCountdowns,
        /// UpdateOnsetVisits and UpdateLastExamVisits.
        /// </summary>
        private string GetData(PatientInfo pi, Encounter1 enc)
        {
            switch (pi)
            {
                case PatientInfo.HomePhone:
                    return enc.HomePhone;
                case PatientInfo.Address:
                    return enc.Address;
                case PatientInfo.Memo:
                    return enc.MemoMain;
                case PatientInfo.InsAuth:
                    return enc.AuthCountdown;
                case PatientInfo.Copay:
                    return enc.Copay;
                case PatientInfo.Deductible:
                    return enc.Deductible;
                case PatientInfo.PriIns:
                    return enc.PriCarrier;
                case PatientInfo.PriPolicyGroup:
                    return enc.PriPolGrp;
                case PatientInfo.SecIns:
                    return enc.SecCarrier;
                case PatientInfo.SecPolicyGroup:
                    return enc.SecPolGrp;
                case PatientInfo.Email:
                    return enc.Email;
                case PatientInfo.RendProv:
                    return enc.RendProvName;
                case PatientInfo.RefSource:
                    return enc.RefSource;
                case PatientInfo.NextVisit:
                    // Future appointments are matched by appointment and ordered by time. The
                    // earliest one is shown with its visit code.
                    var data = EncData.FutureApptData.Where(x => x.AppointID == enc.AppointID).OrderBy(x => x.ApptDateTime).ToList();
                    // Gives "<date and time> (<visit code>)" for the earliest match, or empty text
                    // when there is none.
                    return data.Any() ? (data.First().ApptDateTime.ShortNiceDateTime() + " (" + data.First().VisitCode + ")") : "";
                case PatientInfo.FirstVisit:
                    if (!enc.FirstVisitDate.HasValue) return "";
                    return enc.FirstVisitDate.Value.NiceDate();
                case PatientInfo.LastVisit:
                    if (!enc.LastVisitDate.HasValue) return "";
                    return enc.LastVisitDate.Value.NiceDate();
                case PatientInfo.OnsetDate:
                    // An OnsetDate already formatted with its visit count wins over the raw Onset
                    // date.
                    if (!enc.OnsetDate.IsNullOrEmpty()) return enc.OnsetDate;
                    if (!enc.Onset.HasValue) return "";
                    return enc.Onset.Value.NiceDate();
                case PatientInfo.LastExam:
                    return enc.LastExamDate;
                case PatientInfo.LastXray:
                    if (!enc.LastXrayDate.HasValue) return "";
                    return enc.LastXrayDate.Value.NiceDate();
                case PatientInfo.DmpoStart:
                    if (!enc.DmpoStartDate.HasValue) return "";
                    // The " (Auto)" suffix is added only when DmpoAutoRenew is exactly "Y".
                    return enc.DmpoStartDate.Value.NiceDate() + (enc.DmpoAutoRenew == "Y" ? " (Auto)" : "");
                case PatientInfo.YtdVisits:
                    return enc.YtdVisits.ToString();
                case PatientInfo.TotalVisits:
                    return enc.TotalVisits.ToString();
                case PatientInfo.Last4:
                    return enc.Last4;
                case PatientInfo.SSN:
                    return enc.SSN;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Example: Th("Past Visits", 1, true, 2, 80) gives a header cell styled text-align left,
        /// padding 2px and width 80px, with no colspan attribute, because colspan is written only
        /// for values above 1.
        /// </summary>
        private string Th(string input, int colSpan = 1, bool alignLeft = false, int padding = 2, int width = 0)
        {
            return "<th style=\"text-align: " + (alignLeft ? "left" : "center") + ";"
                        + (padding == 0 ? "" : string.Format(" padding: {0}px;", padding))
                        + (width == 0 ? "" : string.Format(" width: {0}px;", width)) + "\""
                            + (colSpan > 1 ? string.Format(" colspan=\"{0}\"", colSpan) : "") + ">" + input + "</th>";
        }

        /// <summary>
        /// Left-aligned, padded, with no width, and spanning colSpan columns when that is above 0.
        /// </summary>
        private string TdBold(string input, int colSpan = 0)
        {
            return Td(input.Bold(), "left", true, 0, colSpan);
        }

        /// <summary>
        /// Borders are off by default, which writes border-style none. Example: with only
        /// rightBorder set, the cell gets a solid 1px border with its top, left and bottom widths
        /// set to 0px.
        /// </summary>
        private string Td(string input, string align = "left", bool padding = true,
                            int width = 0, int colSpan = 0, int rowSpan = 0,
                            bool topBorder = false, bool leftBorder = false, bool rightBorder = false, bool bottomBorder = false)
        {
            // A null cell drops the whole <td>, which shifts the later cells in that row.
            if (input == null) return "";

            bool hasAnyBorder = (topBorder || leftBorder || rightBorder || bottomBorder);

            string border;

            if (hasAnyBorder)
            {
                border = " border-style: solid; border-width: 1px;";
            }
            else
            {
                border = " border-style: none;";
            }

            // When only some sides have borders, the full border is set and then the unwanted
            // sides are zeroed.
            if (hasAnyBorder && !topBorder) border += " border-top: 0px;";
            if (hasAnyBorder && !leftBorder) border += " border-left: 0px;";
            if (hasAnyBorder && !rightBorder) border += " border-right: 0px;";
            if (hasAnyBorder && !bottomBorder) border += " border-bottom: 0px;";

            // colspan and rowspan are written with no separating space before "style". The
            // attributes run together when a span is set.
            return "<td "
                   + (colSpan > 0 ? string.Format("colspan=\"{0}\"", colSpan) : "")
                   + (rowSpan > 0 ? string.Format("rowspan=\"{0}\"", rowSpan) : "")
                   + "style=\"" + (padding ? "padding-left: 5px; " : "") + "text-align: " + align + ";"
                        + (width > 0 ? string.Format(" width: {0}px;", width) : "")
                        + " vertical-align: top;" + border
                        + "\">" + input + "</td>";
        }

        /// <summary>
        /// Forwards to the string extension of the same name.
        /// </summary>
        private string Td2(string input, string align = "left")
        {
            return input.Td2(align);
        }

        /// <summary>
        /// Forwards to the string extension of the same name.
        /// </summary>
        private string Tr(string input)
        {
            return input.Tr();
        }

        /// <summary>
        /// The defaults draw a full 1px border at 767px with cellpadding 3. Example: Table(x, 0,
        /// false) keeps the left, right and bottom borders and sets the top to 0px.
        /// </summary>
        private string Table(string input, int cellpadding = 3, bool topBorder = true, bool leftBorder = true,
                                bool rightBorder = true, bool bottomBorder = true, int width = 767)
        {
            bool hasAnyBorder = (topBorder || leftBorder || rightBorder || bottomBorder);

            string border;

            if (hasAnyBorder)
            {
                border = " border-style: solid; border-width: 1px;";
            }
            else
            {
                border = " border-style: none;";
            }

            if (hasAnyBorder && !topBorder) border += " border-top: 0px;";
            if (hasAnyBorder && !leftBorder) border += " border-left: 0px;";
            if (hasAnyBorder && !rightBorder) border += " border-right: 0px;";
            if (hasAnyBorder && !bottomBorder) border += " border-bottom: 0px;";

            return string.Format("<table cellpadding=\"{0}\" cellspacing=\"0\" width=\"{1}\" ", cellpadding, width)
                   + "style=\"font-family: Arial, Helvetica, sans-serif; font-size: 9pt;" + border + "\">" + input + "</table>";
        }

        /// <summary>
        /// The top and bottom borders are always 0px, and cellpadding is fixed at 4.
        /// </summary>
        private string FinTable(string input, bool leftBorder, int width = 191)
        {
            // When leftBorder is false, "border-left: 0px" has no semicolon and runs into
            // border-right.
            string border = " border-style: solid; border-width: 1px; border-top: 0px; border-bottom: 0px; "
                                + (leftBorder ? "" : "border-left: 0px") + "border-right: 0px;";
            return string.Format("<table cellpadding=\"4\" cellspacing=\"0\" width=\"{0}\" ", width)
                   + "style=\"font-family: Arial, Helvetica, sans-serif; font-size: 9pt;" + border + "\">" + input + "</table>";
        }

        /// <summary>
        /// Forwards to the int extension of the same name.
        /// </summary>
        private string Nbsp(int count)
        {
            return count.Nbsp();
        }

        /// <summary>
        /// Rewrites OnsetDate on the first encounter row with this AppointID. When the appointment
        /// has no row or no Onset value, OnsetDate is left as it is.
        /// </summary>
        private void UpdateOnsetVisits(int AppointID)
        {
            var data = EncData.Encounter1Data.Where(x => x.AppointID == AppointID);

            if (!data.Any()) return;

            if (!data.First().Onset.HasValue) return;

            // Visits on ApptDate are left out because the current visit is added back as +1 below.
            int numVisits = EncData.Encounter2Data.AllVisits.Where(x => x.AppointID == AppointID
                                                                    && (x.VisitDate >= data.First().Onset.Value)
                                                                    && x.VisitDate != ApptDate).Count();

            // This overwrites OnsetDate, and GetData prefers OnsetDate over Onset. Example: two
            // earlier visits on or after onset give "<date> (3 visits)".
            data.First().OnsetDate = string.Format("{0} ({1} visit{2})", data.First().Onset.Value.NiceDate(),
                                                numVisits + 1, (numVisits + 1 == 1 ? "" : "s"));
        }

        /// <summary>
        /// The exam date is the later of LastReExamDate and LastNPExamDate, and a tie picks
        /// LastNPExamDate. The method returns early when neither date is set.
        /// </summary>
        private void UpdateLastExamVisits(int AppointID)
        {
            var data = EncData.Encounter1Data.Where(x => x.AppointID == AppointID);

            if (!data.Any()) return;

            if (!data.First().LastReExamDate.HasValue
                && !data.First().LastNPExamDate.HasValue) return;

            DateTime lastExam;

            if (data.First().LastReExamDate.HasValue)
            {
                if (data.First().LastNPExamDate.HasValue)
                {
                    lastExam = data.First().LastReExamDate.Value > data.First().LastNPExamDate.Value ? data.First().LastReExamDate.Value
                                                                                                        : data.First().LastNPExamDate.Value;
                }
                else
                {
                    lastExam = data.First().LastReExamDate.Value;
                }
            }
            else
            {
                lastExam = data.First().LastNPExamDate.Value;
            }

            // Counts visits for this appointment on or after the exam date, leaving out visits on
            // ApptDate.
            int numVisits = EncData.Encounter2Data.AllVisits.Where(x => x.AppointID == AppointID
                                                                                && x.VisitDate >= lastExam
                                                                                && x.VisitDate != ApptDate).Count();


            // This appends, so calling it twice for one appointment would add a second "(n
            // visits)" suffix. The appointment's own visit is counted through the +1: two earlier
            // visits since the exam give " (3 visits)".
            data.First().LastExamDate += string.Format(" ({0} visit{1})", numVisits + 1, (numVisits + 1 == 1 ? "" : "s"));
        }

        /// <summary>
        /// Looks up the modality by description in the location's list. A "spec_traction" type gets
        /// the special traction text, and any other or unmatched modality goes through ModalityLoc.
        /// </summary>
        private string GetModalityLocations(EncFormModality m)
        {
            var mod = MyLoc.GetModalityList(false, true).Where(x => x.Name == m.Description);

            if (mod.Any() && mod.First().ModType == "spec_traction")
            {
                return Formatting.GetSpecialTractionText(m.Locations);
            }
            return m.Locations.ModalityLoc();
        }

        /// <summary>
        /// Builds one EncFormV2 record per encounter row. Each record's HTML is made from a
        /// patient-info grid, an optional financial strip, an optional future-appointment line and
        /// a two-column area of sections, joined with AddLineFeed. The records then feed
        /// EncounterForm2, which binds only the CPT and second-diagnosis subreports.
        /// </summary>
        private void CreateReportV2()
        {
            var data = new List<EncFormV2>();
            EncFormV2 rec;

            string d, data3;
            List<string> Table1 = new List<string>();
            List<string> finData = new List<string>();
            List<string> futureAppt = new List<string>();


            // Read once for all encounters, so every form has the same grid shape.
            var selectedFields = GetPatientInfoFields();

            int row = 0;
            // Fields are laid out two per row: the first half fills the left column and the second
            // half the right. With 7 fields, cols = 3, so rows pair indexes 0/3, 1/4, 2/5, 3/6. An
            // odd count therefore repeats one field, and a single field gives cols = 0, which
            // pairs index 0 with itself.
            int cols = selectedFields.Count / 2;
            int col = 0;

            // The line-break replacement changes NoteData itself.
            foreach (var e in EncData.NoteData)
            {
                e.Note = e.Note.Replace("\r\n", Formatting.Br);
            }

            foreach (var r in EncData.Encounter1Data)
            {
                // Table1 and finData are shared across encounters and cleared at the top of each
                // pass, so no tables from an earlier form carry over.
                Table1.Clear();

                string prevVisits = "";
                string encounterDiags = "";
                string encounterNotes = "";
                string productHistory = "";
                string therapyData = "";
                string tpData = "";
                string clinicalNotes = "";

                finData.Clear();

                // The record is added to the list now, and its HTML is filled in at the end of
                // this pass on the same object.
                rec = new EncFormV2
                {
                    AppointID = r.AppointID,
                    ApptDate = r.ApptDate.Value.NiceDate(),
                    FeeSched = r.FeeSched,
                    Header = r.Header,
                    Name = NorroTra.Methods.FormatPatientName(r.FirstName, r.LastName, r.NickName),
                    MobilePhone = r.CellPhone,
                    DOB = r.DOB == null ? "" : r.DOB.Value.NiceDate(),
                    Age = r.Age > 0 ? r.Age.ToString() : "",
                    AcctNo = r.AcctNo,
                };
                data.Add(rec);

                data3 = "";

                // With no fields selected, data3 stays empty and an empty table is still added to
                // Table1.
                if (selectedFields.Count > 0)
                {
                    // col restarts at row for every encounter. row is never changed here, so the
                    // left column always starts at index 0.
                    col = row;

                    // i walks the right-hand half while col walks the left-hand half. The loop
                    // runs Count - cols times, and that count sets the number of table rows.
                    for (int i = cols; i <= selectedFields.Count - 1; i++)
                    {
                        // The onset and last-exam texts are rebuilt just before they are read. The
                        // visit count comes from the prior-visit list, so LoadPrevVisits must
                        // already have run.
                        if (selectedFields[col] == PatientInfo.OnsetDate || selectedFields[i] == PatientInfo.OnsetDate)
                        {
                            UpdateOnsetVisits(r.AppointID);
                        }
                        if (selectedFields[col] == PatientInfo.LastExam || selectedFields[i] == PatientInfo.LastExam)
                        {
                            UpdateLastExamVisits(r.AppointID);
                        }

                        // Each row holds four cells: left label, left value, right label and right
                        // value.
                        data3 += Tr(TdBold(GetLabel(selectedFields[col]))
                                    + Td(GetData(selectedFields[col], r))
                                    + TdBold(GetLabel(selectedFields[i]))
                                    + Td(GetData(selectedFields[i], r)));

                        col++;
                    }
                }

                Table1.Add(Table(data3));

                // Each enabled block becomes one entry in finData, in the fixed order Financial,
                // PPM, Wellness, Payment Plan, and that order sets which block gets the 194px
                // width.
                if (Settings.ShowFin)
                {
                    data3 = Tr(Th("Financial", 2, true));
                    // Amounts use the "N" number format.
                    data3 += Tr(Td("CB:") + Td(r.CurrentBal.ToString("N")));
                    data3 += Tr(Td("CPB:") + Td(r.CurrentPatBal.ToString("N")));
                    data3 += Tr(Td("CRED:") + Td(r.Credit.ToString("N")));
                    data3 += Tr(Td("LPP:") + Td(r.LastPatPmt));
                    finData.Add(data3);
                }

                if (Settings.PPM)
                {
                    data3 = Tr(Th("PPM", 2, true));
                    data3 += Tr(Td("Payments:") + Td(r.PpmStatus));
                    data3 += Tr(Td("Balance:") + Td(r.PpmBalance));
                    data3 += Tr(Td("Next Payment:") + Td(r.PpmAmount));
                    data3 += Tr(Td("Draft Date:") + Td(r.PpmNextDraft));
                    finData.Add(data3);
                }

                if (Settings.Wellness)
                {
                    data3 = Tr(Th("Wellness", 2, true));
                    data3 += Tr(Td("Payments:") + Td(r.WellStatus));
                    data3 += Tr(Td("Next Payment:") + Td(r.WellAmount));
                    data3 += Tr(Td("Draft Date:") + Td(r.WellNextDraft));
                    // The empty Td2 row gives Wellness four rows under its header, the same as the
                    // other blocks.
                    data3 += Tr(Td2(""));
                    finData.Add(data3);
                }
                
                if (Settings.PaymentPlan)
                {
                    data3 = Tr(Th("Payment Plan", 2, true));
                    data3 += Tr(Td("Effective Date:") + Td(r.Plan1EffDate.HasValue ? r.Plan1EffDate.Value.NiceDate() : "N/A"));
                    data3 += Tr(Td("Frequency:") + Td(r.Plan1PmtFreq));
                    // With both methods set this reads "Cash: <amount> / Insurance: <amount>", and
                    // with one method only that part is shown. A missing amount leaves the text
                    // after the label empty.
                    data3 += Tr(Td2((r.Plan1PmtMethodCash ? "Cash: " + (r.Plan1CashPmtAmt.HasValue ? r.Plan1CashPmtAmt.Value.ToString("N") : "") : "")
                                    + (r.Plan1PmtMethodCash && r.Plan1PmtMethodIns ? " / " : "")
                                    + (r.Plan1PmtMethodIns ? "Insurance: " + (r.Plan1InsPmtAmt.HasValue ? r.Plan1InsPmtAmt.Value.ToString("N") : "") : ""), "left"));
                    data3 += Tr(Td("Note:") + Td(r.Plan1Notes));
                    finData.Add(data3);
                }

                // This condition holds exactly when finData has at least one block.
                if (Settings.ShowFin || Settings.PPM || Settings.Wellness || Settings.PaymentPlan)
                {
                    data3 = "";
                    for (int i = 0; i <= finData.Count - 1; i++)
                    {
                        // Each of up to four financial blocks is 191px wide, and the fourth is
                        // 194. Together that is about 767, the outer table width.
                        data3 += Td(FinTable(finData[i], false, i == 3 ? 194 : 191), "left", false);
                    }
                    // Fewer than four blocks leave a filler cell for the remaining width. For
                    // example, two blocks leave 767 - 382 = 385px.
                    if (finData.Count < 4)
                    {
                        data3 += Td(FinTable(Nbsp(1), false, 767 - (191 * finData.Count)), "left", false, 0, 0, 0, false, false, true);
                    }

                    // The strip gets cellpadding 0 and no top border, so it sits directly under
                    // the info grid's border.
                    Table1.Add(Table(Tr(data3), 0, false));
                }

                // Future appointments are matched by AppointID here, not by patient. Examples:
                // "Future Appts (2): " followed by the descriptions in time order, or "Future
                // Appts: NONE".
                if (Settings.ShowFutureAppts)
                {
                    var futureApptList = EncData.FutureApptData.Where(x => x.AppointID == r.AppointID);
                    int numFutureAppts = futureApptList.Count();

                    // The label cell is fixed at 120px.
                    data3 = Td((string.Format("Future Appts{0}: ", (numFutureAppts > 0 ? string.Format(" ({0})", numFutureAppts ) : ""))
                                + (numFutureAppts == 0 ? "NONE" : "")).Bold(), "left", true, 120, 0, 0, false, false, false, false);

                    futureAppt.Clear();

                    foreach (var fa in EncData.FutureApptData.Where(x => x.AppointID == r.AppointID).OrderBy(x => x.ApptDateTime))
                    {
                        futureAppt.Add(fa.Description);
                    }

                    if (futureAppt.Count > 0)
                    {
                        data3 += Td(futureAppt.AddCommas());
                    }
                    // The descriptions are joined with AddCommas into a single cell.
                    Table1.Add(Table(Tr(data3), 3, false));
                }

                // The section is built only when at least one top visit belongs to the
                // appointment. Otherwise prevVisits stays empty and the section is not placed.
                if (Settings.ShowPastVisits && EncData.Encounter2Data.TopVisits.Where(x => x.AppointID == r.AppointID).Count() > 0)
                {
                    data3 = Th("Past Visits", 1, true, 2, 80) + Th(Nbsp(1), 1, true, 2);
                    int n = 0;

                    // Visits are listed in Ordinal order.
                    foreach (var PrevVisit in EncData.Encounter2Data.TopVisits.Where(x => x.AppointID == r.AppointID).OrderBy(x => x.Ordinal))
                    {
                        // n starts at 0 and the check is <=, so NumPastVisits + 1 rows can be
                        // listed. Visits on the report date are skipped.
                        if (n <= Settings.NumPastVisits && PrevVisit.VisitDate != ApptDate)
                        {
                            n++;
                            data3 += Tr(Td(PrevVisit.VisitDate.NiceDate())
                                        + Td(PrevVisit.Description));
                        }
                    }

                    prevVisits = data3;
                }

                if (Settings.ShowDiag1)
                {
                    // The header spans the four columns of the grid.
                    data3 = Th("Diagnosis Codes", 4, true);

                    EncFormDiag diag = null;

                    var diagList = EncData.Encounter4Data.Where(x => x.AppointID == r.AppointID);
                    if (diagList.Any())
                    {
                        diag = diagList.First();
                    }
                    else
                    {
                        diag = new EncFormDiag();
                    }

                    // Twelve diagnosis slots are shown lettered A to L, four per row. A missing
                    // record prints empty slots.
                    data3 += Tr(
                                Td("A" + Nbsp(3) + diag.Diag1)
                                + Td("B" + Nbsp(3) + diag.Diag2)
                                + Td("C" + Nbsp(3) + diag.Diag3)
                                + Td("D" + Nbsp(3) + diag.Diag4)
                            );
                    data3 += Tr(
                                Td("E" + Nbsp(3) + diag.Diag5)
                                + Td("F" + Nbsp(3) + diag.Diag6)
                                + Td("G" + Nbsp(3) + diag.Diag7)
                                + Td("H" + Nbsp(3) + diag.Diag8)
                            );
                    data3 += Tr(
                                Td("I" + Nbsp(3) + diag.Diag9)
                                + Td("J" + Nbsp(3) + diag.Diag10)
                                + Td("K" + Nbsp(3) + diag.Diag11)
                                + Td("L" + Nbsp(3) + diag.Diag12)
                            );
                    encounterDiags = data3;
                }

                if (Settings.ViewMemo)
                {
                    var notes = new List<EncFormNote>();

                    // When NoteTypes already covers the clinical type, clinical notes appear here
                    // too. Otherwise any clinical notes loaded for the ClinicalNotes section are
                    // kept out of this one.
                    if (NoteTypesIncludeClinical())
                    {
                        notes.AddRange(EncData.NoteData.Where(x => x.AppointID == r.AppointID));
                    }
                    else
                    {
                        notes.AddRange(EncData.NoteData.Where(x => x.AppointID == r.AppointID
                                                                        && x.NoteTypeID != MyLoc.GetNoteTypeID("Clinical")));
                    }

                    if (notes.Count > 0)
                    {
                        data3 = Th("Notes", 3, true);

                        // Top-level notes only, with popup-flagged notes first. Flag value 2 marks
                        // the date with asterisks.
                        foreach (var n in notes.Where(x => x.ParentID == 0).OrderByDescending(x => x.SchedPopup + x.BillingPopup)
                                                                            .ThenByDescending(x => x.EntryDate))
                        {
                            data3 += Tr(Td((n.SchedPopup == 2 || n.BillingPopup == 2 ? "**" : "") + n.EntryDate.NiceDate()
                                           + (n.SchedPopup == 2 || n.BillingPopup == 2 ? "**" : ""))
                                        + Td(n.Note));
                            // Child notes come from each note's ChildNotes list, and both of their
                            // cells are prefixed with Nbsp(3).
                            foreach (var cn in n.ChildNotes)
                            {
                                data3 += Tr(Td(Nbsp(3) + cn.EntryDate.NiceDate())
                                             + Td(Nbsp(3) + cn.Note));
                            }
                        }

                        encounterNotes = data3;
                    }
                }

                if (Settings.ProductHistory)
                {
                    var productHistoryList = new List<EncFormProduct>();
                    productHistoryList.AddRange(EncData.ProductData.Where(x => x.AppointID == r.AppointID));

                    // No date filter is applied here, so every product row returned for the
                    // appointment is listed.
                    data3 = Th("Products (last 6 months)", 2, true);

                    List<DateAndText> pl = new List<DateAndText>();

                    DateTime? prevDate = null;

                    // Products from the same charge date are joined into one line. Units are shown
                    // only when they differ from 1, for example "Brace, Gel (2)".
                    foreach (var ph in productHistoryList.OrderByDescending(x => x.ChargeDate))
                    {
                        DateTime chargeDate = ph.ChargeDate;

                        // Rows come newest first, so equal dates arrive together and join the
                        // previous line.
                        if (prevDate == null || chargeDate != prevDate)
                        {
                            pl.Add(new DateAndText(chargeDate, ph.Item + (ph.Units == 1 ? "" : string.Format(" ({0})", ph.Units))));
                            prevDate = chargeDate;
                        }
                        else
                        {
                            pl[pl.Count - 1].Text += ", " + ph.Item + (ph.Units == 1 ? "" : string.Format(" ({0})", ph.Units));
                        }
                    }

                    foreach (var s in pl)
                    {
                        // The date cell is 50px wide.
                        data3 += Tr(
                                    Td(s.Date.ShortDate(), "left", true, 50)
                                    + Td(s.Text)
                                );
                    }

                    productHistory = data3;
                }

                if (Settings.TherapyDetail)
                {
                    var modalityList = new List<EncFormModality>();
                    modalityList.AddRange(EncData.TherapyData.Modalities.Where(x => x.AppointID == r.AppointID));

                    var exerciseList = new List<EncFormExercise>();
                    exerciseList.AddRange(EncData.TherapyData.Exercises.Where(x => x.AppointID == r.AppointID));

                    if (modalityList.Count > 0 || exerciseList.Count > 0)
                    {
                        data3 = "";
                        if (modalityList.Count > 0)
                        {
                            data3 += Tr(TdBold("Modalities", 2));
                            foreach (var m in modalityList)
                            {
                                // Example: locations present, Units 2 and UnitType "min" give
                                // "<locations> - 2 min". Without locations the leading part and
                                // the dash are dropped.
                                data3 = data3 + Tr(
                                            Td(m.Description)
                                                + Td((m.Locations.Length > 0 ? GetModalityLocations(m) + " - " : "")
                                                        + (m.Units > 0 ? m.Units.ToString() : "")
                                                        + (m.UnitType.Length > 0 ? " " + m.UnitType : ""))
                                            );
                            }
                        }

                        if (exerciseList.Count > 0)
                        {
                            data3 += Tr(TdBold("Exercises", 2));
                            foreach (var e in exerciseList.OrderBy(x => x.Ordinal))
                            {
                                // Example: 3 sets, Reps "10", MinSet "2", Weight "5 lb" and no
                                // notes give "3 sets - 10 - 2/set - 5 lb".
                                d = "";
                                if (e.Sets > 0) d = string.Format("{0} sets", e.Sets);
                                if (e.Reps.Length > 0) d = d + (d.Length > 0 ? " - " : "") + e.Reps;
                                if (e.MinSet.Length > 0) d = d + (d.Length > 0 ? " - " : "") + e.MinSet + "/set";
                                if (e.Weight.Length > 0) d = d + (d.Length > 0 ? " - " : "") + e.Weight;
                                if (e.Notes.Length > 0) d = d + (d.Length > 0 ? " - " : "") + e.Notes;
                                data3 += Tr(Td(e.Description) + Td(d));
                            }
                        }

                        therapyData = data3;
                    }
                }

                if (Settings.TreatmentPlan)
                {
                    // When several plans match the appointment, the one with the highest TpID is
                    // used.
                    var tps = EncData.TpData.TpInfo.Where(x => x.AppointID == r.AppointID).OrderByDescending(x => x.TpID);

                    if (tps.Any())
                    {
                        var tp = tps.First();

                        // Without a start date only the planned visit count is shown. A dated plan
                        // shows "Visit n of total" and a weekly grid.
                        d = "Treatment Plan" + (tp.StageOfCare.Length == 0 ? "" : " - " + tp.StageOfCare);

                        // A plan with Visits of 0 or less keeps only its title, as plain text
                        // outside any header cell.
                        if (tp.Visits > 0)
                        {
                            if (tp.StartDate == null)
                            {
                                d += string.Format(" - {0} Visit{1}", tp.Visits, tp.Visits == 1 ? "" : "s");
                                d = Th(d, 1, true);
                            }
                            else
                            {
                                var tpEncs = EncData.Encounter2Data.AllVisits.Where(x => x.AppointID == r.AppointID && x.VisitDate >= tp.StartDate.Value);

                                // Total counts visits before this one, so 7 earlier visits in a
                                // plan of 20 read "Visit 8 of 20".
                                d += string.Format(" - Visit {0} of {1}", tp.Total + 1, tp.Visits);

                                // The header spans the three columns of the week rows.
                                d = Th(d, 3, true);

                                if (tp.FreqDesc.Length > 0)
                                {
                                    d += Tr(Td(tp.FreqDesc, "left", true, 0, 3, 0, false, false, false, false));
                                }

                                var tpWeeks = new List<TpWeek>();
                                tpWeeks.AddRange(GetTpWeeks(tp));

                                // Only weeks with planned visits are shown, from the week before
                                // the appointment through two weeks after. The week starting a
                                // week before the appointment is labelled "Last Week".
                                foreach (var w in tpWeeks.Where(x => x.Visits > 0
                                                                    && (x.DateFrom >= r.ApptDate.Value.AddDays(-7).FirstDayOfWeek(DayOfWeek.Sunday)
                                                                        && x.DateTo <= r.ApptDate.Value.AddDays(14).LastDayOfWeek(DayOfWeek.Sunday))).OrderBy(x => x.Num))
                                {
                                    // thisWeek marks the week starting a week before the
                                    // appointment, and nextWeek marks the appointment's own week,
                                    // which is labelled "This Week".
                                    bool thisWeek = (w.DateFrom == r.ApptDate.Value.AddDays(-7).FirstDayOfWeek(DayOfWeek.Sunday));
                                    bool nextWeek = (w.DateFrom == r.ApptDate.Value.FirstDayOfWeek(DayOfWeek.Sunday));

                                    // tpEncs is reassigned for each week to the completed visits
                                    // between DateFrom and DateTo.
                                    tpEncs = EncData.Encounter2Data.AllVisits.Where(x => x.AppointID == r.AppointID
                                                                                    && x.VisitDate >= w.DateFrom
                                                                                    && x.VisitDate <= w.DateTo);

                                    // Future appointments are compared by calendar date, so their
                                    // time of day does not push them out of the week.
                                    var futureAppts = EncData.FutureApptData.Where(x => x.AppointID == r.AppointID
                                                                                            && (x.ApptDateTime.Date >= w.DateFrom)
                                                                                                && x.ApptDateTime.Date <= w.DateTo);

                                    var dates = "";

                                    // Each week lists completed visits and then scheduled future
                                    // ones, as short weekday and time, for example "Mo 9:00am, We
                                    // 9:00am".
                                    foreach (var visit in tpEncs.OrderBy(x => x.VisitDate))
                                    {
                                        // The weekday abbreviation comes from VisitDate, while the
                                        // time shown comes from ApptDateTime.
                                        if (visit.VisitDate.DayOfWeek == DayOfWeek.Sunday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Su " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.VisitDate.DayOfWeek == DayOfWeek.Monday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Mo " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.VisitDate.DayOfWeek == DayOfWeek.Tuesday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Tu " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.VisitDate.DayOfWeek == DayOfWeek.Wednesday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "We " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.VisitDate.DayOfWeek == DayOfWeek.Thursday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Th " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.VisitDate.DayOfWeek == DayOfWeek.Friday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Fr " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.VisitDate.DayOfWeek == DayOfWeek.Saturday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Sa " + visit.ApptDateTime.NiceTime();
                                        }
                                    }

                                    // For future appointments, ApptDateTime supplies both the
                                    // weekday and the time.
                                    foreach (var visit in futureAppts.OrderBy(x => x.ApptDateTime))
                                    {
                                        if (visit.ApptDateTime.DayOfWeek == DayOfWeek.Sunday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Su " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.ApptDateTime.DayOfWeek == DayOfWeek.Monday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Mo " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.ApptDateTime.DayOfWeek == DayOfWeek.Tuesday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Tu " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.ApptDateTime.DayOfWeek == DayOfWeek.Wednesday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "We " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.ApptDateTime.DayOfWeek == DayOfWeek.Thursday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Th " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.ApptDateTime.DayOfWeek == DayOfWeek.Friday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Fr " + visit.ApptDateTime.NiceTime();
                                        }
                                        if (visit.ApptDateTime.DayOfWeek == DayOfWeek.Saturday)
                                        {
                                            dates += (dates.Length > 0 ? ", " : "") + "Sa " + visit.ApptDateTime.NiceTime();
                                        }
                                    }

                                    // "done/planned" counts only completed visits in that week.
                                    d += Tr(Td(thisWeek ? "Last Week" : (nextWeek ? "This Week" : string.Format("Week {0}", w.Num)) ?? "", "left", true, 80)
                                              + Td(string.Format("{0}/{1}", tpEncs.Count(), w.Visits)) + Td(dates));
                                }
                            }
                        }
                        // When no plan matches the appointment, tpData stays empty and the section
                        // is not placed.
                        tpData = d;
                    }
                }

                // Only notes of the location's clinical type appear here. Their children are found
                // by ParentID within this filtered list, unlike the Notes section, which reads
                // ChildNotes.
                if (Settings.ClinicalNotes)
                {
                    var notes = new List<EncFormNote>();
                    notes.AddRange(EncData.NoteData.Where(x => x.AppointID == r.AppointID
                                                                && x.NoteTypeID == MyLoc.GetNoteTypeID("Clinical")));

                    if (notes.Count > 0)
                    {
                        data3 = Th("Clinical Notes", 3, true);

                        // Notes are sorted by VisitSummary plus TherapyLog in descending order,
                        // then newest first.
                        foreach (var n in notes.Where(x => x.ParentID == 0).OrderByDescending(x => (x.VisitSummary + x.TherapyLog))
                                                                            .ThenByDescending(x => x.EntryDate))
                        {
                            data3 += Tr(Td(n.EntryDate.NiceDate()) + Td2(n.Note));
                            foreach (var cn in notes.Where(x => x.ParentID == n.ID).OrderBy(x => x.EntryDate))
                            {
                                // Child rows leave the first cell empty, which shifts the date and
                                // text one column to the right.
                                data3 += Tr(Td("") + Td(cn.EntryDate.NiceDate()) + Td(cn.Note));
                            }
                        }

                        clinicalNotes = data3;
                    }
                }


                // Each section is placed only when its HTML is non-empty. The left column is past
                // visits, diagnoses and notes, and the right is therapy, products, treatment plan
                // and clinical notes.
                int hasEncounterNotes = prevVisits.Length;
                int diagnosis = encounterDiags.Length;
                int notetype = encounterNotes.Length;
                int products = productHistory.Length;
                int therapy = therapyData.Length;
                int treatment = tpData.Length;
                int clinicalnotes = clinicalNotes.Length;

                var showPrevVisits = hasEncounterNotes > 0;
                var showDiagnoses = diagnosis > 0;
                var showNotes = notetype > 0;
                var showProducts = products > 0;
                var showTreatment = treatment > 0;
                var showTherapy = therapy > 0;
                var showClinicalNotes = clinicalnotes > 0;

                d = "";
                data3 = "";

                // The past-visit and diagnosis tables keep a bottom border as a divider, and the
                // notes table, the last slot, has none.
                if (showPrevVisits)
                {
                    data3 += Tr(Td(Table(prevVisits, 3, false, false, false, true, 383), "left", false, 0, 0, 0, false, false, false, false));
                }

                if (showDiagnoses)
                {
                    data3 += Tr(Td(Table(encounterDiags, 3, false, false, false, true, 383), "left", false, 0, 0, 0, false, false, false, false));
                }

                if (showNotes)
                {
                    data3 += Tr(Td(Table(encounterNotes, 3, false, false, false, false, 383), "left", false, 0, 0, 0, false, false, false, false));
                }

                // The left column is wrapped at 383px and the right at 384px. Together they make
                // 767, the default Table width.
                data3 = Table(data3, 0, false, false, false, false, 383);

                if (showTherapy)
                {
                    // Right-column tables get a top border only after the first, so neighbouring
                    // sections show a single divider.
                    d += Tr(Td(Table(therapyData, 3, (d.Length > 0), false, false, false, 384), "left", false, 0, 0, 0, false, false, false, false));
                }

                if (showProducts)
                {
                    d += Tr(Td(Table(productHistory, 3, (d.Length > 0), false, false, false, 384), "left", false, 0, 0, 0, false, false, false, false));
                }

                if (showTreatment)
                {
                    d += Tr(Td(Table(tpData, 3, (d.Length > 0), false, false, false, 384), "left", false, 0, 0, 0, false, false, false, false));
                }

                if (showClinicalNotes)
                {
                    d += Tr(Td(Table(clinicalNotes, 3, (d.Length > 0), false, false, false, 384), "left", false, 0, 0, 0, false, false, false, false));
                }

                d = Table(d, 0, false, false, false, false, 384);

                // The right-hand cell has a left border, which draws the line between the two
                // columns.
                Table1.Add(
                    Table(
                        Tr(
                            Td(data3, "left", false)
                                + Td(d, "left", false, 0, 0, 0, false, true, false, false)
                            ), 0, false)
                );

                // All tables for this encounter are joined with AddLineFeed into the record's
                // HTML.
                rec.HTML = Table1.AddLineFeed();
            }

            // EncounterForm2 takes the V2 records as its data source.
            ZalmeTec.EncounterForm2 report = new ZalmeTec.EncounterForm2();

            report.DataSource = data;

            XtraReport rpt = report;

            XRSubreport subreport;
            if (Settings.ShowCPT)
            {
                subreport = (XRSubreport)rpt.FindControl("CptCodes", true);

                if (subreport != null)
                {
                    subreport.ReportSource.DataSource = EncData.Encounter3Data;
                }

                if (Settings.ShowDiag2)
                {
                    subreport = (XRSubreport)rpt.FindControl("PatientDiag2", true);

                    if (subreport != null)
                    {
                        subreport.ReportSource.DataSource = EncData.Encounter4Data;
                    }
                }
            }

            Extensions.ApplyRptParam(rpt, "ShowSig", Settings.ShowSig);
            // ShowPage2 follows ShowCPT and ShowDiag follows ShowDiag2. The classic-only
            // parameters and the company parameters are not applied in this layout.
            Extensions.ApplyRptParam(rpt, "ShowPage2", Settings.ShowCPT);
            Extensions.ApplyRptParam(rpt, "ShowDiag", Settings.ShowDiag2);

            rpt.CreateDocument();

            OnDisplayReport?.Invoke(this, new ReportEventArgs(rpt) { Count = data.Count });
            DisplayStatus("");
        }

        /// <summary>
        /// Returns numbered weeks from the plan's start through just past its expiry, each carrying
        /// its planned visit count from the weekly frequencies. Weeks beyond the frequency list get
        /// no Visits value from this method. A missing start or expiry date is derived first and
        /// written back onto the plan.
        /// </summary>
        private List<TpWeek> GetTpWeeks(EncFormTp tp)
        {
            var results = new List<TpWeek>();

            // A plan with neither date has no weeks.
            if (tp.StartDate == null && tp.ExpDate == null) return results;

            // Frequencies are matched by the plan's AppointID alone, so every frequency row for
            // that appointment counts.
            var freqList = EncData.TpData.Frequencies.Where(x => x.AppointID == tp.AppointID);

            // A missing start is worked out backward from expiry using the total weekly duration,
            // or one week if that total is 0. For example, 4+2 weeks puts the start 42 days
            // earlier.
            if (tp.StartDate == null)
            {
                int shft = 0;
                foreach (var f in freqList)
                {
                    // Only durations measured in "week" are summed, and every other span is
                    // ignored.
                    if (f.DurTimeSpan == "week")
                    {
                        shft += f.DurNum;
                    }
                }
                if (shft == 0) shft = 1;
                // This writes into the plan object itself, so later reads see the derived dates.
                tp.StartDate = tp.ExpDate.Value.AddDays(shft * -7).GetFirstDayOfWeek();
            }

            if (tp.ExpDate == null)
            {
                int shft = 0;
                foreach (var f in freqList)
                {
                    if (f.DurTimeSpan == "week")
                    {
                        shft += f.DurNum;
                    }
                }
                if (shft == 0) shft = 1;

                // A missing expiry is derived forward in the same way. Example: a single 3-week
                // frequency puts it 21 days after the start, moved with GetLastDayOfWeek.
                tp.ExpDate = tp.StartDate.Value.AddDays(shft * 7).GetLastDayOfWeek();
            }

            DateTime lastDate = tp.StartDate.Value.GetLastDayOfWeek();

            var weekNum = 1;

            // Week 1 covers the week that holds the start date.
            results.Add(new TpWeek(weekNum, tp.StartDate.Value.GetFirstDayOfWeek(), tp.StartDate.Value.GetLastDayOfWeek()));

            // Weeks are added until past expiry, so the list always has at least two weeks and
            // ends with the week after the one holding ExpDate.
            do
            {
                lastDate = lastDate.AddDays(7);
                weekNum++;

                results.Add(new TpWeek(weekNum, lastDate.GetFirstDayOfWeek(), lastDate));

            }
            while (lastDate <= tp.ExpDate.Value);

            List<int> visitList = new List<int>();

            // Planned visits per week come from weekly frequencies in order. For example, 3x/week
            // for 2 weeks then 2x/week for 4 weeks gives 3,3,2,2,2,2.
            foreach (var f in freqList)
            {
                // Only frequencies counted per week over weekly durations add entries. Any other
                // FreqTimeSpan or DurTimeSpan adds nothing.
                if (f.DurTimeSpan == "week" && f.FreqTimeSpan == "week")
                {
                    for (int i = 1; i <= f.DurNum; i++)
                    {
                        visitList.Add(f.FreqNum);
                    }
                }
            }

            foreach (var w in results)
            {
                // Week 1 takes visitList[0]. Weeks past the end of visitList are left unchanged.
                if (visitList.Count >= w.Num)
                {
                    w.Visits = visitList[w.Num - 1];
                }
            }

            return results;
        }

        /// <summary>
        /// Routes the view's run request to RunReport.
        /// </summary>
        private void View_OnRun(object sender, EventArgs e)
        {
            RunReport();
        }

        /// <summary>
        /// Stores one setting change and reapplies it to Settings. Example: Code "ShowCPT" with the
        /// value true updates the stored row, sets the cached value to "True", and LoadSettings
        /// turns that back into Settings.ShowCPT = true.
        /// </summary>
        private void View_OnUpdateSetting(object sender, CodeAndValueEventArgs e)
        {
            // The layout choice is a facility setting and is applied directly. It is not stored
            // with the form settings.
            if (e.Code == "UseEncFormV2")
            {
                MyLoc.UpdateFacilitySetting(e.Code, e.Value.ToString(), false);
                // Only Settings.UseV2 changes. The cached form-setting values are not touched.
                Settings.UseV2 = Convert.ToBoolean(e.Value);
                return;
            }

            using (var bp = new EncFormBp(TheUser.ConnectionString))
            {
                // The database is written before the cache is updated.
                bp.UpdateEncounterFormSetting(e.Code, e.Value.ToString());

                // The cached value is updated and then LoadSettings is called again without a
                // database reload, so the change applies at once.
                var data = SettingValues.Where(x => x.Code.ToLower() == e.Code.ToLower());

                // The cache lookup ignores case, while the switch in LoadSettings matches exact
                // case. A new entry keeps the code exactly as the view sent it.
                if (data.Any())
                {
                    data.First().Value = e.Value.ToString();
                }
                else
                {
                    SettingValues.Add(new CodeAndValue(e.Code, e.Value.ToString()));
                }

                // LoadSettings only sets codes that are present, so a code missing from the cache
                // keeps its earlier value.
                LoadSettings();
            }
        }

        /// <summary>
        /// Opens a patient search seeded with the text from the view. When the search ends with a
        /// selection above zero, that patient's active cases are loaded into the view.
        /// </summary>
        private void View_OnPatientSearch(object sender, ZendeTor.TextEventArgs e)
        {
            using (var p = new SearchPresenter("Patient Search", "", e.Value, false, null, null, null))
            {
                p.Start("");

                if (p.SelectedID > 0)
                {
                    LoadPatient(p.SelectedID, Methods.PatientIdentifier(p.SelectedRow));
                }
            }
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Guards Dispose so that its body runs at most once.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Disposal only drops the gathered data. Event handlers on the view are left attached.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Second and later calls do nothing, and the disposing flag is not read.
            if (!disposedValue)
            {
                EncData = null;
                disposedValue = true;
            }
        }


        /// <summary>
        /// Called directly or from the view's Disposed handler.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

        /// <summary>
        /// One appointment of a patient during merging, with every case type seen on it. The
        /// StartTime, VisitCode and Doctor come from the first row read for it.
        /// </summary>
        private class EncAppt
        {
            public EncAppt(int appointId, int startTime, string caseType, string visitCode, string doctor)
            {
                AppointID = appointId;
                StartTime = startTime;
                Cases = new List<string>() { caseType };
                VisitCode = visitCode;
                Doctor = doctor;
            }
            public int AppointID { get; set; }

            public int StartTime { get; set; }

            public List<string> Cases { get; set; }

            public string VisitCode { get; set; }

            public string Doctor { get; set; }
        }

        /// <summary>
        /// Merge state for one patient: the earliest StartTime, the distinct case types across the
        /// day and the distinct appointments.
        /// </summary>
        private class PatEnc
        {
            public PatEnc(int patientID, string caseType)
            {
                PatientID = patientID;
                Cases = new List<string>() { caseType };

                Appts = new List<EncAppt>();
            }
            public int PatientID { get; set; }

            /// <summary>
            /// Set from the patient's first row, then lowered to the earliest start seen.
            /// </summary>
            public int StartTime { get; set; }

            public List<string> Cases { get; set; }

            public List<EncAppt> Appts { get; set; }
        }

        /// <summary>
        /// The order sets the stored IDs. New members must be added at the end.
        /// </summary>
        private enum PatientInfo
        {
            /// <summary>
            /// HomePhone is ID 0, and each later member takes the next ID in this order.
            /// </summary>
            HomePhone,
            Address,
            Memo,
            InsAuth,
            Copay,
            Deductible,
            PriIns,
            PriPolicyGroup,
            Email,
            RendProv,
            RefSource,
            NextVisit,
            FirstVisit,
            LastVisit,
            OnsetDate,
            LastExam,
            LastXray,
            DmpoStart,
            YtdVisits,
            TotalVisits,
            SSN,
            Last4,
            /// <summary>
            /// SecIns and SecPolicyGroup hold IDs 22 and 23, at the end of the list, although
            /// GetLabel and GetData handle them next to the primary insurance fields.
            /// </summary>
            SecIns,
            SecPolicyGroup
        }
    }
}
