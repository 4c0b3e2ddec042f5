/*
 * Gives screens one object for the current user, location settings, doctors, patients, visits and
 * lookup lists. Most members read through Constants.TheUser (TheUser) and its location (MyLoc).
 * Others open a short-lived business object such as EhrBp, PatientBp, VisitBp or SettingsBp with
 * the connection given to the constructor, and dispose of it before returning. Several lookup
 * lists and settings are loaded on first read, kept in private properties for the life of the
 * instance, and never cleared here, so later database changes to them are not seen. The audit
 * methods catch failures of their inserts and send them to Methods.LogError instead of throwing.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrData
{
    public partial class EhrDataAccess : IDisposable, IEhrDataAccess
    {
        private bool disposedValue;

        /// <summary>
        /// Only stores the connection details; nothing is loaded until a member is first read.
        /// </summary>
        public EhrDataAccess(UserAuth userAuth)
        {
            // Every business object created in this class with DbConnStr gets this same instance.
            DbConnStr = userAuth;
        }

        public IUserData UserData { get; set; }

        /// <summary>
        /// Each of these read-through properties goes to TheUser or MyLoc on every access, so they
        /// show whatever the shared user object currently holds.
        /// </summary>
        public string Username => TheUser.UserLogin;
        public ILocationData MyLoc => TheUser.Location;
        public UserAuth DbConnStr { get; private set; }
        public bool SystemUser => TheUser.SysUser;
        public int DatabaseCount => TheUser.DatabaseCount;
        public List<Database> Databases => TheUser.Databases;
        /// <summary>
        /// MyLoc is itself read from TheUser each time, so these location values follow a change of
        /// the user's location with no reset here.
        /// </summary>
        public int FacilityID => MyLoc.FacilityID;
        public bool DemoSys => MyLoc.Demo;
        public int CommsFacilityID => MyLoc.CommsFacilityID;
        public int AllianceID => MyLoc.AllianceID;
        public string DbName => MyLoc.DbName;
        public Guid AppIdentity => TheUser.AppIdentity;
        public int LocationID => TheUser.LocationID;
        public IInventoryData InventoryData => TheUser.InventoryData;
        public DateTime? LastTimelineDateFrom { get; set; }
        /// <summary>
        /// Adds a trailing backslash to SpoolPath, so callers can append a file name directly.
        /// </summary>
        public string LocationDir { get => TheUser.SpoolPath + @"\"; }
        public string SpoolPath => TheUser.SpoolPath;
        public DateTime SystemStartDate => MyLoc.SystemStartDate;

        public string FileVaultDownloadHandlerUrl => TheUser.FileVaultDownloadHandlerUrl;
        /// <summary>
        /// Calls GetTimeSlotSettings on every read rather than caching the result.
        /// </summary>
        public IdAndInt TimeSlotSettings => TheUser.GetTimeSlotSettings();

        /// <summary>
        /// Lazily caches the facility setting. A null result is not stored in a usable way, so the
        /// setting is read again on the next get until a non-null value comes back.
        /// </summary>
        public string MdmUrl
        {
            get
            {
                if (TheMdmUrl == null)
                {
                    TheMdmUrl = MyLoc.GetFacilitySetting("MdmUrl");
                }
                return TheMdmUrl;
            }
        }

        public string AppImageUrl
        {
            get
            { return TheUser.AppImageUrl; }
        }

        public string ExamImageUrl => TheUser.ExamImageUrl;
        public string BodyImageUrl => TheUser.BodyImageUrl;

        /// <summary>
        /// Parses the facility setting once and caches it. An empty setting falls back to a fixed
        /// date instead of leaving the value null, so after the first read this property is never
        /// null.
        /// </summary>
        public DateTime? MdmStartDate
        {
            get
            {
                if (TheMdmStartDate == null)
                {
                    string mdmStart = MyLoc.GetFacilitySetting("MdmStartDate");
                    if (mdmStart.Length > 0)
                    {
                        // Convert.ToDateTime parses using the current culture, so the stored text
                        // must match that culture's date format.
                        TheMdmStartDate = Convert.ToDateTime(mdmStart);
                    }
                    else
                    {
                        TheMdmStartDate = Convert.ToDateTime($"1/1/2021");
                    }
                }
                return TheMdmStartDate;
            }
        }

        public bool IsHsworx => TheUser.IsHsWorx;
        public bool IsZendadex => TheUser.IsZendaDex;
        /// <summary>
        /// True when the facility setting "HSMS" is on or the user is flagged IsHsWorx; see
        /// CheckFeature.
        /// </summary>
        public bool Hsms => CheckFeature("HSMS");
        /// <summary>
        /// Looks up the user's doctor on every read and takes its ID.
        /// </summary>
        public int DoctorID => TheUser.GetUserDoctor().ID;
        public List<VisitType> VisitTypeList => TheUser.GetVisitTypes();
        public bool ByPassTherapyLog => CheckSysParm("EhrByPassTherapyLog");
        public bool ByPassIncludesExerciseDetail => CheckSysParm("ByPassIncludesExerciseDetail");
        public bool AlwaysSendToTherapy => CheckSysParm("AlwaysSendToTherapy");

        /// <summary>
        /// Reads the system parameter as an integer enum value. Example: "2" casts to the member
        /// with value 2. An empty or non-numeric setting returns ChartReview. A number with no
        /// matching member is still cast without a check.
        /// </summary>
        public PaperLogOption PaperLogSetting
        {
            get
            {
                string ppl = GetSysParm("PaperLogSetting");
                if (ppl.Length > 0 && ppl.IsNumeric())
                {
                    return (PaperLogOption)Convert.ToInt32(ppl);
                }
                return PaperLogOption.ChartReview;
            }
        }

        /// <summary>
        /// Loaded once through VisitBp and then served from HsmsExList. Callers receive the cached
        /// list itself, so changes they make to it are seen by later callers.
        /// </summary>
        public List<CodeAndDesc> HsmsExplained
        {
            get
            {
                if (HsmsExList == null)
                {
                    using (VisitBp vs = new VisitBp(DbConnStr))
                    {
                        HsmsExList = vs.GetHsmsExplained();
                    }
                }
                return HsmsExList;
            }
        }

        public bool NoReExam => CheckSysParm("EhrNoReExam");


        #region TheUser Properties

        /// <summary>
        /// All user and location state comes from this static reference, so every instance of this
        /// class reads the same user.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;

        #endregion

        #region Private Variables

        private string TheMdmUrl { get; set; }

        private string TheAppImageUrl { get; set; }

        private DateTime? TheMdmStartDate { get; set; }

        #endregion

        #region EhrData private properties - hold data in between visits because it can't change

        /// <summary>
        /// Each list below stays null until its getter first loads it, and the null check is the
        /// only sign of whether it has been loaded.
        /// </summary>
        private List<CodeAndDesc> HsmsExList { get; set; }
        private List<Obs> ObsList { get; set; }
        private List<string> SuppForms { get; set; }
        private List<string> SuppDosages { get; set; }
        private List<string> SuppFrequencies { get; set; }
        private List<HealthHistoryType> HealthHistoryTypeList { get; set; }
        private List<string> UnitList { get; set; }
        private List<CodeAndDescription> OiList { get; set; }
        private List<IdAndInt> TpModalityUnits { get; set; }
        private List<Vaccine> Vaccines { get; set; }
        private List<CodeAndDesc> EthList { get; set; }
        private List<CodeAndDesc> RaceList { get; set; }
        private List<CodeAndDesc> LangList { get; set; }
        private List<OrthoRegion> OrthoRegionList { get; set; }
        private List<IdAndDesc> OrthoPositionList { get; set; }
        private List<OrthoTestDescribed> OrthoTests { get; set; }
        private List<OrthoPicture> OrthoPictures { get; set; }
        private List<IdName> PalpList { get; set; }
        private List<RomTest> JointTestList { get; set; }
        private List<IdAndDesc> RegionTypeList { get; set; }
        /// <summary>
        /// Records (patient ID, details) pairs already written by LogQuery, so each query is
        /// audited once per instance.
        /// </summary>
        private List<IdAndDesc> LoggedQueries { get; set; }
        private List<IdAndDesc> AggsList { get; set; }
        private List<IdAndDesc> ReliefList { get; set; }
        private List<IdAndDesc> QualitiesList { get; set; }
        private List<IdAndDesc> AdlList { get; set; }
        private List<IdAndDesc> WorkList { get; set; }
        private List<IdAndDesc> ActivityList { get; set; }
        private List<Obvetro> ObveTroList { get; set; }
        private List<IdAndDesc> ContactTypeList { get; set; }
        private List<IdAndDesc> DiagFlagList { get; set; }
        private List<Protocol> RxProtocolList { get; set; }
        #endregion

        #region LogActions and Audit

        /// <summary>
        /// Writes one audit entry. When only a case ID is given, it first resolves the patient from
        /// the case, using the same facility the entry will go to. That lookup sits outside the
        /// try, so its failures reach the caller.
        /// </summary>
        public void LogAction(int PatientID, int PatientCaseID, string Description, string Details,
            string refTable, string refID, int OtherFacilityID = 0)
        {
            if (PatientCaseID > 0 && PatientID == 0)
            {
                PatientID = GetPatientID(PatientCaseID, OtherFacilityID);
            }
            try
            {
                using (LogBp log = new LogBp(DbConnStr))
                {
                    // A positive OtherFacilityID sends the entry to that facility's log. Zero or a
                    // negative value writes to the current one.
                    if (OtherFacilityID > 0)
                    {
                        log.InsertAuditLogToFacility(OtherFacilityID, Username, PatientID, PatientCaseID,
                            Description, Details, refTable, refID);
                    }
                    else
                    {
                        log.InsertAuditLog(Username, PatientID, PatientCaseID,
                            Description, Details, refTable, refID);
                    }
                }
            }
            catch (Exception ex)
            {
                // Insert failures are logged and swallowed, so callers cannot tell whether the
                // audit entry was written.
                Methods.LogError("LogAction", ex.Message);
            }
        }

        /// <summary>
        /// Passes all filters straight to GetAuditLogByDate. The empty-string and zero defaults are
        /// handed on unchanged, and how they filter is decided there.
        /// </summary>
        public List<AuditLog> AuditLog(DateTime? minDate, DateTime? maxDate, string User = "",
            int PatientID = 0, int PatientCaseID = 0, string Description = "",
            string refTable = "", string refID = "")
        {
            using (LogBp log = new LogBp(DbConnStr))
            {
                return log.GetAuditLogByDate(User, PatientID, PatientCaseID, Description, refTable, refID, minDate, maxDate);
            }
        }

        /// <summary>
        /// Audits a patient query only the first time this instance sees the same patient ID and
        /// details. Example: two calls with (12, "Ledger") write one entry, and a later (12,
        /// "Chart") writes a second.
        /// </summary>
        public void LogQuery(int PatientID, string Details)
        {
            try
            {
                if (LoggedQueries == null)
                {
                    LoggedQueries = new List<IdAndDesc>();
                }
                if (LoggedQueries.Where(c => c.ID == PatientID && c.Description == Details).Count() == 0)
                {
                    using (LogBp log = new LogBp(DbConnStr))
                    {
                        log.InsertAuditLog(Username, PatientID, 0,
                        "Query", Details, "", "");
                    }
                    // The pair is added only after the insert succeeds, so a failed insert is
                    // tried again on the next identical call.
                    LoggedQueries.Add(new IdAndDesc(PatientID, Details));
                }
            }
            catch (Exception ex)
            {
                // Failures are reported under the name "LogAction", not LogQuery.
                Methods.LogError("LogAction", ex.Message);
            }
        }

        #endregion

        #region Settings


        public string GetFacilitySetting(string code)
        {
            return MyLoc.GetFacilitySetting(code);
        }

        public bool CheckFacilitySetting(string code)
        {
            return MyLoc.CheckFacilitySetting(code);
        }

        public string GetUserFacilitySetting(string code)
        {
            return TheUser.GetUserFacilitySetting(code);
        }

        public string GetDoctorSetting(int DoctorID, string Code)
        {
            return MyLoc.GetDoctorSetting(DoctorID, Code);
        }

        public Tuple<string, string> GetLogoPath()
        {
            return MyLoc.GetLogoPath();
        }

        public string GetSysParm(string Code)
        {
            return MyLoc.GetSysParm(Code);
        }

        public bool CheckSysParm(string Code)
        {
            return MyLoc.CheckSysParm(Code);
        }

        /// <summary>
        /// Unlike the one-argument overload, this reads the parameter through a new SettingsBp with
        /// a caller-supplied default instead of going through MyLoc.
        /// </summary>
        public bool CheckSysParm(string Code, bool DefaultValue)
        {
            using (SettingsBp sbp = new SettingsBp(DbConnStr))
            {
                return sbp.CheckSysParm(Code, DefaultValue);
            }
        }

        public void SetSysParm(string code, string value)
        {
            MyLoc.UpdateSysParm(code, value);
        }

        public string GetUserSetting(string Code, string DefaultValue = "")
        {
            return TheUser.GetUserSetting(Code, DefaultValue);
        }

        public bool CheckUserSetting(string Code, bool DefaultValue = false)
        {
            return TheUser.CheckUserSetting(Code, DefaultValue);
        }

        public void UpdateUserSetting(string Code, string Value)
        {
            TheUser.UpdateUserSetting(Code, Value);
        }

        public void UpdateUniversalUserSetting(string Code, string Value)
        {
            TheUser.UpdateUniversalUserSetting(Code, Value);
        }

        public bool CheckUniversalUserSetting(string Code)
        {
            return TheUser.CheckUniversalUserSetting(Code);
        }

        /// <summary>
        /// Chooses a signature in three steps. First the given doctor's own signature, if that
        /// doctor is a rendering provider. Then the signature of the visit's rendering provider for
        /// that case and date. Last the user's "Signature" setting. The boolean is true only when a
        /// doctor signature was found.
        /// </summary>
        public Signature GetSignature(int DoctorID, int PatientCaseID, DateTime VisitDate)
        {
            string sig = "";
            Doctor rend = GetDoctor(DoctorID);
            if (rend != null && rend.IsRendering)
            {
                sig = GetDoctorSignature(DoctorID);
            }
            if (sig.Length == 0)
            {
                int pc = 0;
                // This lookup uses TheUser.ConnectionString, not DbConnStr like the rest of the
                // class.
                using (VisitBp vbp = new VisitBp(TheUser.ConnectionString))
                {
                    pc = vbp.GetVisitRendProv(PatientCaseID, VisitDate);
                }
                // A zero result means no rendering provider was found for the visit, so the step
                // is skipped.
                if (pc > 0)
                {
                    sig = GetDoctorSignature(pc);
                }
            }
            if (sig.Length > 0)
            {
                return new Signature(sig, true);
            }
            else
            {
                return new Signature(GetUserSetting("Signature", ""), false);
            }
        }

        #endregion

        #region User Actions

        public IReportView GetReportView()
        {
            return TheUser.GetReportView();
        }

        public void DisplayStatus(string message)
        {
            TheUser.DisplayStatus(message);
        }

        public void ShowPeekPopup(Control ctrl)
        {
            // Goes through the main presenter's form, so it needs TheUser.MainPresenter and its
            // MyMain to be set.
            TheUser.MainPresenter.MyMain.ShowPeekPopup(ctrl);
        }

        public void ClosePeekPopup()
        {
            TheUser.MainPresenter.MyMain.ClosePeekPopup();
        }

        public void DisplayForm(Control ctrl, string title)
        {
            TheUser.DisplayForm(ctrl, title);
        }
        #endregion

        #region Features 

        /// <summary>
        /// Only "HSMS" and "SHI" are known codes. Each is on when its facility setting is on or the
        /// user is flagged IsHsWorx. Any other code, including a misspelled one, returns false.
        /// </summary>
        public bool CheckFeature(string code)
        {
            switch (code)
            {
                case "HSMS":
                    if (MyLoc.CheckFacilitySetting("HSMS"))
                    {
                        return true;
                    }
                    return IsHsworx;
                case "SHI":
                    return MyLoc.CheckFacilitySetting("SHI") || IsHsworx;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Fetches the next account number from SettingsBp. The number goes to the ref parameter
        /// and the formatted text is returned. When nothing comes back, NextAcctNo keeps its
        /// incoming value and an empty string is returned.
        /// </summary>
        public string GetNextAcctNo(ref int NextAcctNo)
        {
            using (SettingsBp sbp = new SettingsBp(DbConnStr))
            {
                IdAndDesc acct = sbp.GetNextAcctNo();
                if (acct != null)
                {
                    NextAcctNo = acct.ID;
                    return acct.Description;
                }
            }
            return "";
        }

        #endregion

        #region EHR SupportList Items - Locations, Protocols, Nucci Protocols, Frequency, Observations

        /// <summary>
        /// Loaded once and then served from the cache. GetRegionTypeID depends on it.
        /// </summary>
        public List<IdAndDesc> GetRegionTypes()
        {
            if (RegionTypeList == null)
            {
                using (EhrBp ehrbp = new EhrBp(DbConnStr))
                {
                    RegionTypeList = ehrbp.GetRegionTypeList();
                }
            }
            return RegionTypeList;
        }

        /// <summary>
        /// Maps the enum to a database ID by matching each row's Description against a fixed text.
        /// Example: RegionType.TTFs returns the ID of the row described as "TTFs". If no row has
        /// that exact, case-sensitive text, or the enum value has no case here, the result is 0.
        /// </summary>
        public int GetRegionTypeID(RegionType rt)
        {
            foreach (IdAndDesc r in GetRegionTypes())
            {
                switch (rt)
                {
                    case RegionType.Modalities:
                        if (r.Description == "Modalities")
                        {
                            return r.ID;
                        }
                        break;
                    case RegionType.TreatmentPlans:
                        if (r.Description == "Treatment Plan")
                        {
                            return r.ID;
                        }
                        break;
                    case RegionType.ExamPalpation:
                        if (r.Description == "Exam Palpations")
                        {
                            return r.ID;
                        }
                        break;
                    case RegionType.VisitPalpation:
                        if (r.Description == "Regular Visit Palpations")
                        {
                            return r.ID;
                        }
                        break;
                    case RegionType.TTFs:
                        if (r.Description == "TTFs")
                        {
                            return r.ID;
                        }
                        break;
                    case RegionType.Problems:
                        if (r.Description == "Problems")
                        {
                            return r.ID;
                        }
                        break;
                    case RegionType.Extremities:
                        if (r.Description == "Extremities")
                        {
                            return r.ID;
                        }
                        break;
                }
            }
            return 0;
        }

        /// <summary>
        /// Not cached; each call queries EhrBp again.
        /// </summary>
        public List<string> GetBodyRegionList(int RegionTypeID, int RegionAreaID)
        {
            using (EhrBp ehrbp = new EhrBp(DbConnStr))
            {
                return ehrbp.GetBodyRegionList(RegionTypeID, RegionAreaID);
            }
        }

        public int FindRegionValue(int RegionTypeID, string Value)
        {
            using (EhrBp ehrbp = new EhrBp(DbConnStr))
            {
                return ehrbp.FindRegionValue(RegionTypeID, Value);
            }
        }

        public List<Extremity> GetExtremityList()
        {
            using (ExamBp exam = new ExamBp(DbConnStr))
            {
                return exam.GetExtremityList();
            }
        }

        /// <summary>
        /// Returns the ID that ExamBp.InsertExtremity produces for the new row.
        /// </summary>
        public int InsertExtremity(string Name, string Choices,
            int Column, int Ordinal)
        {
            using (ExamBp exam = new ExamBp(DbConnStr))
            {
                return exam.InsertExtremity(Name, Choices, Column, Ordinal);
            }
        }

        public void UpdateExtremity(int ID, string Name, string Choices,
            int Column, int Ordinal)
        {
            using (ExamBp exam = new ExamBp(DbConnStr))
            {
                exam.UpdateExtremity(ID, Name, Choices, Column, Ordinal);
            }
        }

        /// <summary>
        /// Each IdAndInt pairs an extremity with its new ordinal. The whole list goes to ExamBp in
        /// one call.
        /// </summary>
        public void UpdateExtremityOrdinals(
            List<IdAndInt> list)
        {
            using (ExamBp exam = new ExamBp(DbConnStr))
            {
                exam.UpdateExtremityOrdinals(list);
            }
        }

        public void DeleteExtremity(int ID)
        {
            using (ExamBp exam = new ExamBp(DbConnStr))
            {
                exam.DeleteExtremity(ID);
            }
        }

        public bool IncludeTreatmentPlanTimes()
        {
            return CheckSysParm("ehrIncludeTreatmentPlanTimes");
        }

        /// <summary>
        /// Stored as bool.ToString(), that is "True" or "False". The text is written through MyLoc
        /// and read back by IncludeTreatmentPlanTimes via CheckSysParm.
        /// </summary>
        public void SetIncludeTreatmentPlanTimes(bool val)
        {
            SetSysParm("ehrIncludeTreatmentPlanTimes", val.ToString());
        }

        public List<Room> GetRoomList()
        {
            using (SchedSetupBp ssb = new SchedSetupBp(DbConnStr))
            {
                return ssb.GetRoomList();
            }

        }

        public List<CaseType> GetCaseTypeList()
        {
            // Passes true to GetCaseTypes. Its meaning is defined by MyLoc.
            return MyLoc.GetCaseTypes(true);
        }


        /// <summary>
        /// Looks for a template in up to three places. First the local DocumentBp store, only when
        /// "UseLocalHtmlTemplate" is on. Then CommonBp. Last DocumentBp again, whose result is
        /// returned even if empty. A non-empty result at any step ends the search.
        /// </summary>
        public string GetHtmlTemplate(string Code)
        {
            string TemplateText = "";
            if (CheckSysParm("UseLocalHtmlTemplate"))
            {
                using (DocumentBp docb = new DocumentBp(DbConnStr))
                {
                    TemplateText = docb.GetHtmlTemplate(Code);
                    if (TemplateText.Length > 0)
                    {
                        return TemplateText;
                    }
                }
            }
            using (CommonBp com = new CommonBp(DbConnStr))
            {
                TemplateText = com.GetHtmlTemplate(Code);
                if (TemplateText.Length > 0)
                {
                    return TemplateText;
                }
            }
            using (DocumentBp docb = new DocumentBp(DbConnStr))
            {
                return docb.GetHtmlTemplate(Code);
            }
        }

        public List<string> GetRandomText(string Code)
        {
            using (CommonBp com = new CommonBp(DbConnStr))
            {
                return com.GetRandomText(Code);
            }
        }

        #endregion

        #region PryzmDirectory Items - Doctors, Patients

        public void ResetDoctor()
        {
            TheUser.ResetDoctor();
        }

        public Doctor GetUserDoctor()
        {
            return TheUser.GetUserDoctor();
        }

        private List<Doctor> GetDoctorList()
        {
            return MyLoc.GetDoctorList();
        }

        public List<Doctor> GetDoctorListEhrOnly()
        {
            // Keeps only doctors that are both EHRactive and IsTreating.
            return GetDoctorList().Where(x => x.EHRactive && x.IsTreating).ToList();
        }

        public List<Doctor> GetDoctorListForSched()
        {
            return GetDoctorList().Where(x => x.IsSched).ToList();
        }

        /// <summary>
        /// Searches MyLoc's doctor list. An ID not in the list yields a new, empty Doctor rather
        /// than null.
        /// </summary>
        public Doctor GetDoctor(int ID)
        {
            foreach (Doctor doc in GetDoctorList())
            {
                if (doc.ID == ID)
                {
                    return doc;
                }
            }
            return new Doctor();
        }

        public string GetDoctorName(int DoctorID)
        {
            Doctor doc = GetDoctor(DoctorID);
            if (doc != null)
            {
                return doc.NiceName;
            }
            return "";
        }

        /// <summary>
        /// With a positive FirstDoctorID, that doctor's name comes first whether or not they are
        /// EHR-active, followed by the other EHR-only doctors. Example: FirstDoctorID 5 with EHR
        /// doctors 3, 5 and 7 gives names for 5, 3, 7.
        /// </summary>
        public List<string> GetDoctorNames(int FirstDoctorID = 0)
        {
            List<string> docs = new List<string>();
            if (FirstDoctorID > 0)
            {
                docs.Add(GetDoctorName(FirstDoctorID));
                foreach (Doctor doc in GetDoctorListEhrOnly().Where(x => x.ID != FirstDoctorID))
                {
                    docs.Add(doc.NiceName);
                }
                return docs;
            }
            foreach (Doctor doc in GetDoctorListEhrOnly())
            {
                docs.Add(doc.NiceName);
            }
            return docs;
        }

        public string GetDoctorCode(int DoctorID)
        {
            Doctor doc = GetDoctor(DoctorID);
            if (doc != null)
            {
                return doc.Code;
            }
            return "";
        }

        public string GetDoctorSignature(int DoctorID)
        {
            Doctor doc = GetDoctor(DoctorID);
            if (doc != null && doc.Signature != null)
            {
                return doc.Signature;
            }
            return "";
        }

        /// <summary>
        /// Reads a Doctor property by name through reflection, ignoring case. Example: Perm
        /// "issched" matches IsSched and returns "True" or "False". It reads a fresh doctor list
        /// from SettingsBp, not MyLoc's list. An unknown doctor or property gives an empty string.
        /// </summary>
        public string CheckDoctorSetting(int DoctorID, string Perm)
        {
            try
            {
                using (SettingsBp sbp = new SettingsBp(DbConnStr))
                {
                    foreach (Doctor doc in sbp.GetDoctors())
                    {
                        if (doc.ID == DoctorID)
                        {
                            foreach (System.Reflection.PropertyInfo pi in doc.GetType().GetProperties())
                            {
                                if (pi.Name.ToLower() == Perm.ToLower())
                                {
                                    // A property whose value is null throws here. The catch logs
                                    // it and the method returns an empty string.
                                    return pi.GetValue(doc).ToString();
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError($"CheckDoctorSetting.{Perm}", ex);
            }
            return "";
        }

        public DirectCredentials GetDirectCredentials(int DoctorID)
        {
            using (EhrBp ebp = new EhrBp(DbConnStr))
            {
                return ebp.GetDirectCredentials(DoctorID);
            }
        }

        /// <summary>
        /// Shared loader for the lists below; each passes its own list code to CommonBp.GetEhrList.
        /// </summary>
        private List<IdAndDesc> GetList(string code)
        {
            using (CommonBp com = new CommonBp(DbConnStr))
            {
                return com.GetEhrList(code);
            }
        }

        /// <summary>
        /// This getter and the five after it follow the same pattern: load by code on first call,
        /// then return the cached list.
        /// </summary>
        public List<IdAndDesc> GetAggList()
        {
            if (AggsList == null)
            {
                AggsList = GetList("Aggs");
            }
            return AggsList;
        }

        public List<IdAndDesc> GetReliefList()
        {
            if (ReliefList == null)
            {
                ReliefList = GetList("Relief");
            }
            return ReliefList;
        }

        public List<IdAndDesc> GetQualitiesList()
        {
            if (QualitiesList == null)
            {
                QualitiesList = GetList("Qualities");
            }
            return QualitiesList;
        }

        public List<IdAndDesc> GetADLList()
        {
            if (AdlList == null)
            {
                AdlList = GetList("ADL");
            }
            return AdlList;
        }

        public List<IdAndDesc> GetWorkList()
        {
            if (WorkList == null)
            {
                WorkList = GetList("Work");
            }
            return WorkList;
        }

        public List<IdAndDesc> GetActivityList()
        {
            if (ActivityList == null)
            {
                ActivityList = GetList("Activity");
            }
            return ActivityList;
        }

        /// <summary>
        /// Builds a new list on each call, so callers may change it without affecting others.
        /// </summary>
        public List<string> GetOtherList()
        {
            return new List<string>()
            {
                "Participating in individual activities",
                "Participating in group activities",
                "Social life",
                "Sporting events",
                "Hobbies",
                "Other"
            };
        }


        public IPatientData GetPatient(int ID)
        {
            return MyLoc.GetMyPatient(ID);
        }

        public void UpdatePatient(Patient pt)
        {
            MyLoc.UpdatePatient(pt);
        }


        /// <summary>
        /// A zero case ID returns 0 without a query. The PatientBp gets a new UserAuth built from
        /// DbConnStr's ApiUrl and Token, but with the current location's DbName and
        /// TheUser.MyClient. This targets the location's database rather than whatever DbConnStr
        /// names.
        /// </summary>
        public int GetPatientID(int PatientCaseID, int OtherFacilityID = 0)
        {
            if (PatientCaseID == 0)
            {
                return 0;
            }
            using (PatientBp pbp = new PatientBp(new UserAuth(DbConnStr.ApiUrl, DbName, TheUser.MyClient, DbConnStr.Token)))
            {
                // A positive OtherFacilityID looks the case up in that facility instead.
                if (OtherFacilityID > 0)
                {
                    return pbp.GetPatientIdFromFacility(OtherFacilityID, PatientCaseID);
                }
                else
                {
                    return pbp.GetPatientID(PatientCaseID);
                }
            }
        }

        /// <summary>
        /// Uses the patient's default case. Zero is returned when PatientBp finds none.
        /// </summary>
        public int GetPatientCaseID(int PatientID)
        {
            using (PatientBp ptb = new PatientBp(DbConnStr))
            {
                PatientCase cs = ptb.GetPatientCaseDefault(PatientID);
                if (cs != null)
                {
                    return cs.ID;
                }
            }
            return 0;
        }

        /// <summary>
        /// Gender is set only when a match is found. Otherwise it keeps its incoming value and 0 is
        /// returned.
        /// </summary>
        public int GetPatientIDWithGender(int PatientCaseID, ref string Gender)
        {
            using (PatientBp pb = new PatientBp(DbConnStr))
            {
                IdAndDesc id = pb.GetPatientIDWithGender(PatientCaseID);
                if (id != null)
                {
                    Gender = id.Description;
                    return id.ID;
                }
            }
            return 0;
        }

        public int GetPatientAge(int PatientID, DateTime? RefDate = null)
        {
            using (PatientBp p = new PatientBp(DbConnStr))
            {
                return p.GetPatientAge(PatientID, RefDate);
            }
        }

        /// <summary>
        /// Reads the case record fresh from PatientBp on each call, not from MyLoc's cached
        /// patient.
        /// </summary>
        public string GetPatientGender(int PatientCaseID)
        {
            return GetPatientCaseRec(PatientCaseID).Sex;
        }

        public PatientCase GetPatientCaseRec(int ID)
        {
            using (PatientBp p = new PatientBp(DbConnStr))
            {
                return p.GetPatientCase(ID);
            }
        }

        public List<PatientCase> GetPatientCaseList(int PatientID)
        {
            using (PatientBp pb = new PatientBp(DbConnStr))
            {
                return pb.GetPatientCaseList(PatientID);
            }
        }


        public DateTime? GetOnsetDate(int PatientCaseID)
        {
            PatientCase patientCase = GetPatientCaseRec(PatientCaseID);
            if (patientCase != null)
            {
                return patientCase.Onset;
            }
            return null;
        }

        /// <summary>
        /// Writes the new onset to the database under the user's login, then updates MyLoc's
        /// in-memory case so later reads through MyLoc match. GetOnsetDate reads from the database,
        /// not from this copy.
        /// </summary>
        public void UpdatePatientCaseOnsetDate(int PatientCaseID, DateTime? OnsetDate)
        {
            using (PatientBp pb = new PatientBp(DbConnStr))
            {
                pb.UpdatePatientCaseOnsetDate(TheUser.UserLogin, PatientCaseID, OnsetDate);
            }
            MyLoc.GetMyPatientByCase(PatientCaseID).GetCase(PatientCaseID).Onset = OnsetDate;
        }

        /// <summary>
        /// Resolves the patient from the case when needed. The access is recorded only for a
        /// positive patient ID, so a call with both IDs zero does nothing.
        /// </summary>
        public void UserPatientAccess(int PatientID, int PatientCaseID = 0)
        {
            if (PatientID == 0 && PatientCaseID > 0)
            {
                PatientID = GetPatientID(PatientCaseID);
            }
            if (PatientID > 0)
            {
                TheUser.InsertUserPatientAccess(PatientID);
            }
        }

        /// <summary>
        /// Returns the earliest appointment date, from the day after RefDate, that is not flagged
        /// Noappt. When "ehrApptCodes" yields any codes, only appointments whose VisitCode is in
        /// that list count. Example: codes "A,B" skip an earlier appointment with code C and return
        /// the next A or B. Null means none qualified.
        /// </summary>
        public DateTime? GetNextAppt(int PatientID, DateTime RefDate)
        {
            List<string> codes = GetSysParm("ehrApptCodes").RemoveCommas(false);
            using (ApptBp ab = new ApptBp(DbConnStr))
            {
                foreach (CydeVo.Model.Appointment appt in ab.GetPatientAppointments(PatientID, RefDate.AddDays(1).ToShortDateString(), "").Where(x => !x.Noappt).OrderBy(o => o.ApptDate))
                {
                    if (codes.Count > 0)
                    {
                        if (!codes.Contains(appt.VisitCode))
                        {
                            continue;
                        }
                        return appt.ApptDate;
                    }
                    // With no configured codes, the first appointment in date order is returned.
                    return appt.ApptDate;
                }
            }
            return null;
        }
        
        /// <summary>
        /// This overload passes DateTo so VisitBp limits visits up to that date. The two-argument
        /// overload below has no date limit.
        /// </summary>
        public List<VisitAll> GetVisitList(int PatientCaseID, int Complete, DateTime DateTo)
        {
            using (VisitBp v = new VisitBp(DbConnStr))
            {
                return v.GetVisitListUntil(PatientCaseID, Complete, DateTo);
            }
        }

        public List<VisitAll> GetVisitList(int PatientCaseID, int Complete)
        {
            using (VisitBp v = new VisitBp(DbConnStr))
            {
                return v.GetVisitList(PatientCaseID, Complete);
            }
        }

        /// <summary>
        /// Returns the same Identifier() text as GetPatientIdentifier.
        /// </summary>
        public string GetPatientNameForForm(int PatientCaseID)
        {
            return MyLoc.GetMyPatientByCase(PatientCaseID).Identifier();
        }

        public string GetPatientIdentifier(int PatientCaseID)
        {
            return MyLoc.GetMyPatientByCase(PatientCaseID).Identifier();
        }

        public string GetPatientName(int PatientCaseID)
        {
            return MyLoc.GetMyPatientByCase(PatientCaseID).Name;
        }
        public string GetCaseName(int PatientCaseID)
        {
            return MyLoc.GetMyPatientByCase(PatientCaseID).GetCase(PatientCaseID).Display;
        }

        public string GetPatientEmail(int PatientID)
        {
            return GetPatient(PatientID).Email;
        }

        public DateTime? GetPatientDOB(int PatientCaseID)
        {
            return MyLoc.GetMyPatientByCase(PatientCaseID).DOB;
        }

        public string PatientName(int PatientID)
        {
            return GetPatient(PatientID).Name;
        }

        #endregion
    }
}
