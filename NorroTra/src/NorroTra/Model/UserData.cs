/*
 * Wraps the signed-in user from Constants.TheUser and that user's location behind one object, and
 * exposes lookups, settings and data access for patients, cases, visits, charges, therapy logs,
 * micro notes and scoreboards. Most data calls open a Bp or service object with the UserAuth held
 * in ConnectionString, make one call, and dispose it before returning. The constructor loads the
 * appointment status list once. Facility, case type and financial category lists are cached on
 * first use. Doctor and visit code lists are rebuilt on every access. Lookup helpers return a
 * fixed fallback ("", 0, -1, null or a new object) instead of throwing when nothing matches.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using CydeVo.Service;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace NorroTra.Model
{
    /// <summary>
    /// One instance keeps its UserAuth and its three cached lists for its whole lifetime. User
    /// identity, location settings and inventory are always read through Constants.TheUser at the
    /// moment of each call, so they follow whichever user is current there rather than the one
    /// present at construction.
    /// </summary>
    public class UserData : IDisposable, IUserData
    {
        /// <summary>
        /// Filled by GetFacilityList on its first call and then returned unchanged. It is never
        /// cleared, so later edits to facilities are not seen by this instance.
        /// </summary>
        private List<CydeVo.Model.Facility> facility_list;

        /// <summary>
        /// The constructor runs a data call, so it needs a working data connection. ApptStatusList
        /// is set before the constructor returns, which the appointment status lookups below depend
        /// on.
        /// </summary>
        public UserData(UserAuth userAuth)
        {
            // Every Bp and service object created later in this class is given this same UserAuth.
            ConnectionString = userAuth; 

            // Unlike the other data calls in this class, ApptBp is built here without the UserAuth
            // argument.
            using (var bp = new ApptBp())
            {
                ApptStatusList = bp.GetApptStatusList();
            }

        }

        /// <summary>
        /// Read on every access, not stored, so any user switch made in Constants takes effect here
        /// at once.
        /// </summary>
        private IUserInfo TheUser { get => Constants.TheUser; }
        private ILocationData MyLoc { get => TheUser.Location; }

        /// <summary>
        /// Each read asks the location for its doctors again and wraps each one in a new view
        /// model. A lookup method that reads this property once therefore builds exactly one fresh
        /// list per call.
        /// </summary>
        public List<DoctorViewModel> DoctorList => TheUser.Location.GetDoctorList().Select(r => new DoctorViewModel(r)).ToList();
        /// <summary>
        /// Rebuilt on every read, like DoctorList. The three flags passed to GetVisitCodes are
        /// fixed here, so every visit code lookup in this class filters the same way.
        /// </summary>
        public List<VisitCodeViewModel> VisitCodeList => TheUser.Location.GetVisitCodes(false, false, true).Select(r => new VisitCodeViewModel(r)).ToList();

        public Guid AppIdentity => TheUser.AppIdentity;

        public MessagingCenter MessagingCenter => TheUser.MessagingCenter;

        /// <summary>
        /// Set only in the constructor. Despite its name it holds the UserAuth object that the Bp
        /// constructors receive.
        /// </summary>
        public UserAuth ConnectionString { get; private set; }

        public int DesktopUserID => TheUser.DesktopUserID;

        public int CommsUserID => TheUser.CommsUserID;

        public string UserLogin => TheUser.UserLogin;

        public UserRole UserRole => TheUser.UserRole;

        public bool SysUser => TheUser.SysUser;

        public int LocationID => TheUser.LocationID;

        public int CommsFacilityID => TheUser.CommsFacilityID;

        /// <summary>
        /// Comes from the user's location, while CommsFacilityID comes from the user object. The
        /// two are read from different places and need not be equal.
        /// </summary>
        public int FacilityID => TheUser.Location.FacilityID;

        public string DbName => TheUser.DbName;

        /// <summary>
        /// Taken from Constants on each read. GetVertebraeID searches it by description.
        /// </summary>
        public List<IdAndDesc> VertebraeList => Constants.GetVertebraeList();

        /// <summary>
        /// Fetched from the location on each read, with no caching in this class.
        /// </summary>
        public List<string> ObvetroList => TheUser.Location.GetObvetroListNames();

        #region Queue

        /// <summary>
        /// Runs the queue call on the thread pool and blocks until it finishes. Because Result is
        /// read inside the using block, the service is disposed only after the call completes. An
        /// exception inside the task reaches the caller wrapped in an AggregateException.
        /// </summary>
        public bool QueuePatientStats(int PatientID)
        {
            using (var svc = new QueueService(ConnectionString))
            {
                var task = Task.Run(() => svc.QueuePatientStats(TheUser.Location.FacilityID, PatientID));
                return task.Result;
            }
        }

        #endregion

        #region Appointment Statuses

        /// <summary>
        /// Loaded once by the constructor and never refreshed. It holds the statuses present when
        /// this instance was created.
        /// </summary>
        public List<ApptStatus> ApptStatusList { get; private set; }

        /// <summary>
        /// The match ignores case because both sides are upper-cased, so "ns" and "NS" find the
        /// same status. Returns "" when nothing matches. A null code throws.
        /// </summary>
        public string GetApptStatusDesc(string code)
        {
            var query = ApptStatusList.Where(x => x.Code.ToUpper() == code.ToUpper());
            if (query.Any())
                return query.First().Description;
            return "";
        }

        /// <summary>
        /// Returns "" for an unknown ID, so callers cannot tell a missing status from one whose
        /// code is empty.
        /// </summary>
        public string GetApptStatusCode(int id)
        {
            var query = ApptStatusList.Where(x => x.ID == id);
            if (query.Any())
                return query.First().Code;
            return "";
        }

        /// <summary>
        /// Unlike GetApptStatusDesc, this match is case-sensitive, so a code differing only in case
        /// returns 0.
        /// </summary>
        public int GetApptStatusID(string code)
        {
            var query = ApptStatusList.Where(x => x.Code == code);
            if (query.Any())
                return query.First().ID;
            return 0;
        }

        /// <summary>
        /// Returns false when no status has this ID, and otherwise returns the Noappt flag of the
        /// first match.
        /// </summary>
        public bool GetApptStatusNoAppt(int id)
        {
            var query = ApptStatusList.Where(x => x.ID == id);
            return query.Count() > 0 && query.First().Noappt;
        }

        #endregion

        #region Doctors

        /// <summary>
        /// Reads DoctorList once, which rebuilds the doctor list. Returns "" when no doctor has the
        /// ID.
        /// </summary>
        public string GetDoctorCode(int id)
        {
            var query = DoctorList.Where(x => x.ID == id);
            if (query.Any())
                return query.First().Code;
            return "";
        }

        public string GetDoctorName(int id)
        {
            var query = DoctorList.Where(x => x.ID == id);
            if (query.Any())
                return query.First().Name;
            return "";
        }

        #endregion

        #region Visit Codes

        /// <summary>
        /// Returns the Code of the matching visit code, despite the method name. Returns "" when
        /// there is no match.
        /// </summary>
        public string GetVisitCodeText(int id)
        {
            var query = VisitCodeList.Where(x => x.ID == id);
            if (query.Any())
                return query.First().Code;
            return "";
        }

        /// <summary>
        /// Returns -1 rather than 0 when nothing matches, so a stored color value of 0 stays
        /// distinguishable from "not found".
        /// </summary>
        public int GetVisitCodeColor(int id)
        {
            var query = VisitCodeList.Where(x => x.ID == id);
            if (query.Any())
                return query.First().Color;
            return -1;
        }

        public ZendeTor.VisitCodeViewModel GetVisitCode(int id)
        {
            var query = VisitCodeList.Where(x => x.ID == id);
            if (query.Any())
                return query.First();
            return null;
        }

        /// <summary>
        /// Picks a default visit code in two passes and returns 0 when both fail.
        /// </summary>
        public int GetDefaultVisitCode()
        {
            // First pass: a visit code whose Code is exactly "OV" wins outright, whatever its
            // Active or Hidden flags.
            var query = VisitCodeList.Where(x => x.Code == "OV");
            if (query.Any())
                return query.First().ID;

            // Second pass: the lowest-ID code of visit type "OV" that is active and not hidden.
            // For example, with no code "OV" and visit codes of type "OV" with IDs 7 (hidden), 12
            // and 9, the result is 9.
            query = VisitCodeList.Where(x => x.VisitType == "OV" && x.Active && !x.Hidden).OrderBy(o => o.ID);
            if (query.Any())
                return query.First().ID;

            return 0;
        }

        #endregion

        #region Doctors

        /// <summary>
        /// Case-sensitive match on Code. Returns 0 when no doctor matches.
        /// </summary>
        public int GetDoctorID(string code)
        {
            var query = DoctorList.Where(x => x.Code == code);
            if (query.Any())
                return query.First().ID;
            return 0;
        }

        #endregion

        #region Visit Codes

        /// <summary>
        /// Case-sensitive match on Code over a freshly built VisitCodeList. Returns 0 when nothing
        /// matches.
        /// </summary>
        public int GetVisitCodeID(string code)
        {
            var query = VisitCodeList.Where(x => x.Code == code);
            if (query.Any())
                return query.First().ID;
            return 0;
        }

        #endregion

        #region Settings & Configuration

        public List<Facility> GetFacilityList()
        {
            // The list is fetched only while the cache is null. If SettingsBp returns null, the
            // next call fetches again.
            if (facility_list == null)
            {
                using (var bp = new SettingsBp(this.ConnectionString))
                {
                    facility_list = bp.GetFacilityList();
                }
            }
            return facility_list;
        }

        /// <summary>
        /// When no facility has the ID, this returns a new, empty Facility instead of null, so
        /// callers can read its members without a null check.
        /// </summary>
        public Facility GetFacility(int ID)
        {
            var query = GetFacilityList().Where(x => x.ID == ID);
            if (query.Any())
                return query.First();

            return new Facility();
        }

        /// <summary>
        /// Lazy cache for GetCaseTypeList, filled on first use and kept for the instance's
        /// lifetime. The false argument passed to SettingsBp is fixed.
        /// </summary>
        List<CaseType> CaseTypeList { get; set; }
        public List<CaseType> GetCaseTypeList()
        {
            if (CaseTypeList == null)
            {
                using (var bp = new SettingsBp(this.ConnectionString))
                {
                    CaseTypeList = bp.GetCaseTypeList(false);
                }
            }
            return CaseTypeList;
        }

        /// <summary>
        /// Lazy cache for GetFinCatList, with the same first-use rule as CaseTypeList.
        /// </summary>
        List<FinCat> FinCatList { get; set; }
        public List<FinCat> GetFinCatList()
        {
            if (FinCatList == null)
            {
                using (var bp = new SettingsBp(this.ConnectionString))
                {
                    FinCatList = bp.GetFinCatList();
                }
            }
            return FinCatList;
        }

        public string GetSysParm(string code)
        {
            return TheUser.Location.GetSysParm(code);
        }

        /// <summary>
        /// True only when the parameter's value is "true" in any letter case. "1", "yes" or an
        /// empty value all give false.
        /// </summary>
        public bool CheckSysParm(string code)
        {
            var setting = GetSysParm(code);
            return setting.ToLower() == "true";
        }

        /// <summary>
        /// Reads the system parameter named "HSMS2.0" on every access, with no caching.
        /// </summary>
        public bool Hsms2 => CheckSysParm("HSMS2.0");

        /// <summary>
        /// Passes "" as the fallback, so a setting that does not exist reads as "", and
        /// CheckUserSetting then reports false.
        /// </summary>
        public string GetUserSetting(string code)
        {
            return TheUser.GetUserSetting(code, "");
        }

        public void UpdateUserSetting(string code, string value)
        {
            TheUser.UpdateUserSetting(code, value);
        }

        /// <summary>
        /// Unpacks Code and Value and saves them exactly as the two-argument overload does.
        /// </summary>
        public void UpdateUserSetting(CodeAndValue setting)
        {
            TheUser.UpdateUserSetting(setting.Code, setting.Value);
        }

        /// <summary>
        /// Same rule as CheckSysParm, but it reads the per-user setting instead of the system
        /// parameter.
        /// </summary>
        public bool CheckUserSetting(string code)
        {
            var setting = GetUserSetting(code);
            return setting.ToLower() == "true";
        }

        /// <summary>
        /// Reads a facility-level setting through the location. It is separate from the system
        /// parameters used by CheckSysParm and from the per-user settings.
        /// </summary>
        public bool CheckSetting(string code)
        {
            return TheUser.Location.CheckFacilitySetting(code);
        }

        public string GetSetting(string code)
        {
            return TheUser.Location.GetFacilitySetting(code);
        }

        /// <summary>
        /// Uses the "ExerciseImageContainer" system parameter when it is non-empty. Otherwise it
        /// falls back to the database name in lower case; for example, a DbName of "ClinicA" gives
        /// "clinica".
        /// </summary>
        public string GetExerciseImageContainer()
        {
            var container = GetSysParm("ExerciseImageContainer");
            if (container.Length > 0)
            {
                return container;
            }
            return DbName.ToLower();
        }

        #endregion

        #region Patients

        public CydeVo.Model.Patient GetPatient(int ID)
        {
            return TheUser.Location.GetPatient(ID);
        }

        public string GetPatientEmail(int ID)
        {
            return TheUser.Location.GetPatientEmail(ID);
        }

        /// <summary>
        /// Builds "AcctNo: FirstName LastName (NickName)". With an empty nickname the format leaves
        /// a trailing space, which Trim removes. For example, AcctNo 1042 with first name X, last
        /// name Y and no nickname gives "1042: X Y". A null patient gives "".
        /// </summary>
        public string PatientLabel(CydeVo.Model.Patient patient)
        {
            if (patient != null)
            {
                return String.Format("{0}: {1} {2} {3}", patient.AcctNo, patient.FirstName, patient.LastName, patient.NickName.Length > 0 ? "(" + patient.NickName + ")" : "").Trim();
            }
            return "";
        }

        /// <summary>
        /// The patient is read through the location, then labelled. An unknown ID gives "" only if
        /// GetPatient returns null for it.
        /// </summary>
        public string GetPatientLabel(int PatientID)
        {
            return PatientLabel(GetPatient(PatientID));
        }


        #endregion

        #region Payment Profiles
        /// <summary>
        /// Opens a PaymentProfileBp with ConnectionString and returns that profile. The Bp is
        /// disposed before the result reaches the caller.
        /// </summary>
        public CydeVo.Model.PaymentProfile GetPaymentProfile(int ID)
        {
            using (var bp = new PaymentProfileBp(ConnectionString))
            {
                return bp.GetPaymentProfile(ID);
            }
        }

        #endregion

        #region Wellness Contract

        /// <summary>
        /// Returns the usable contract with the latest NextDraftDate.
        /// </summary>
        public CydeVo.Model.WellnessContract GetWellnessContract(int PatientID)
        {
            using (var bp = new ContractBp(ConnectionString))
            {
                var query =
                    from n in bp.GetWellnessContractsForPatient(PatientID)
                    orderby n.NextDraftDate descending
                    select n;
                // Contracts are visited latest draft date first. The first one that is active, not
                // void and not deleted is returned, even if a later-ordered one would also
                // qualify. Null means no contract passed all three checks.
                foreach(var contract in query)
                {
                    if (!contract.Void && !contract.Deleted && contract.Active)
                    {
                        return contract;
                    }
                }
                return null;
            }
        }

        #endregion

        #region Case Diagnosis
        public List<PatientCaseDiag> GetPatientCaseDiagList(int PatientCaseID, bool ActiveOnly)
        {
            using (var bp = new DiagBp(ConnectionString))
            {
                return bp.GetPatientCaseDiagList(PatientCaseID, ActiveOnly);
            }
        }

        #endregion

        #region Visit Diagnosis

        /// <summary>
        /// Passes the whole list to one DiagBp call, so the list order as given is what the Bp
        /// receives for the case diagnoses.
        /// </summary>
        public void UpdatePatientCaseDiagOrdinals(List<Diag> DiagList)
        {
            using (var bp = new DiagBp(ConnectionString))
            {
                bp.UpdatePatientCaseDiagOrdinals(DiagList);
            }
        }

        /// <summary>
        /// Same as the case-level version, but scoped to one visit by VisitID.
        /// </summary>
        public void UpdateVisitDiagOrdinals(int VisitID, List<Diag> DiagList)
        {
            using (var bp = new DiagBp(ConnectionString))
            {
                bp.UpdateVisitDiagOrdinals(VisitID, DiagList);
            }
        }

        #endregion

        #region Patient Cases

        public List<PatientCase> GetPatientCaseList(int PatientID)
        {
            using (var bp = new PatientBp(ConnectionString))
            {
                return bp.GetPatientCaseList(PatientID);
            }
        }

        /// <summary>
        /// Each returned item is cast to PatientFinCat and wrapped in a view model. An element of
        /// another type makes Cast throw InvalidCastException. An empty list from the Bp gives an
        /// empty result.
        /// </summary>
        public List<IPatientFinCatViewModel> GetPatientFinCatList(int PatientID)
        {
            var result = new List<IPatientFinCatViewModel>();

            using (var bp = new PatientBp(ConnectionString))
            {
                result.AddRange(bp.GetPatientFinCatList(PatientID).Cast<PatientFinCat>().Select(r => new PatientFinCatViewModel(r)).ToList());
            }

            return result;
        }

        /// <summary>
        /// Returns null when the case does not exist. Financial fields are filled only when
        /// LoadFinancials is true.
        /// </summary>
        public PatientCase GetPatientCase(int ID, bool LoadFinancials = false)
        {
            using (var bp = new PatientBp(ConnectionString))
            {
                var patient_case = bp.GetPatientCase(ID);
                if (patient_case != null)
                {
                    if (LoadFinancials)
                    {
                        using (var bpi = new CydeVo.InsuranceBp(ConnectionString))
                        {
                            // Keeps only rows of the case's financial category that bill to
                            // Primary. The first such row decides the primary insurance.
                            var list = from n in bpi.GetPatientFinCatInsList(patient_case.PatientFinCatID) where n.BillToID == (int)BillTo.Primary select n;
                            if (list.Count() > 0)
                            {
                                // When no primary row exists, PriPatientInsID and HasCarrier keep
                                // whatever values the case came back with.
                                patient_case.PriPatientInsID = list.First().PatientInsID;
                                var ins = bpi.GetPatientIns(list.First().PatientInsID);
                                if (ins != null)
                                {
                                    // HasCarrier is true only for a positive CarrierID. If the
                                    // insurance record itself is missing, the flag is left as it
                                    // was.
                                    patient_case.HasCarrier = ins.CarrierID > 0;
                                }
                            }
                        }
                    }
                    return patient_case;
                }
            }
            return null;
        }

        #endregion

        #region Financials

        public IPatientFinCatViewModel GetPatientFinCat(int ID)
        {
            using (var bp = new PatientBp(ConnectionString))
            {
                var patientFinCat = bp.GetPatientFinCat(ID);
                if (patientFinCat != null)
                {
                    return new PatientFinCatViewModel(patientFinCat);
                }
            }
            return null;
        }

        public PatientIns GetPatientIns(int ID)
        {
            using (var bp = new InsuranceBp(ConnectionString))
            {
                return bp.GetPatientIns(ID);
            }
        }

        #endregion

        #region Authorizations

        /// <summary>
        /// Combines insurance-level authorizations first and case-level ones second. An ID of zero
        /// or less skips that source, so two such IDs give an empty list. Entries from both sources
        /// are kept side by side without removing duplicates.
        /// </summary>
        public List<PatientAuth> GetAuthList(int PatientInsID, int PatientCaseID)
        {
            var auth_list = new List<PatientAuth>();
            if (PatientInsID > 0)
            {
                using (var bp = new InsuranceBp(ConnectionString))
                {
                    auth_list.AddRange(bp.GetPatientInsAuthList(PatientInsID));
                }
            }
            if (PatientCaseID > 0)
            {
                using (var bp = new InsuranceBp(ConnectionString))
                {
                    auth_list.AddRange(bp.GetPatientCaseAuthList(PatientCaseID));
                }
            }
            return auth_list;
        }

        /// <summary>
        /// Maps the DC and PT flags to a label: "DC/PT" when both are set, then "DC", then "PT",
        /// and "" when neither is set.
        /// </summary>
        public string DcOrPt(PatientAuth auth)
        {
            if (auth.DC && auth.PT)
                return "DC/PT";
            if (auth.DC)
                return "DC";
            if (auth.PT)
                return "PT";
            return "";
        }

        /// <summary>
        /// Matches Code ignoring case. Returns null when the list holds no such entry.
        /// </summary>
        public CarrierCoverage GetCarrierCoverageFromList(List<CarrierCoverage> list, string code)
        {
            var query = from n in list where n.Code.ToLower() == code.ToLower() select n;
            if (query.Count() > 0)
            {
                return query.First();
            }
            return null;
        }

        /// <summary>
        /// The coverage entry "CopayPerOnAllowed" counts as on when its value is "true" in any case
        /// or exactly "1". A missing entry or an empty value gives false.
        /// </summary>
        public bool CopayPerOnAllowed(List<CarrierCoverage> coverage)
        {
            var setting = GetCarrierCoverageFromList(coverage, "CopayPerOnAllowed");
            return setting != null && setting.Value.Length > 0 &&
                (setting.Value.ToLower() == "true" || setting.Value == "1");
        }

        /// <summary>
        /// Returns 0 when the carrier has no row for this CPT code, so an unknown code and a zero
        /// allowed amount look the same.
        /// </summary>
        public decimal GetCarrierCptCodeAllowed(int CarrierID, string CptCode)
        {
            using (var bp = new CarrierBp(ConnectionString))
            {
                var item = bp.GetCarrierCptCode(CarrierID, CptCode);
                if (item != null)
                {
                    return item.Allowed;
                }
            }
            return 0;
        }

        /// <summary>
        /// A facility setting read through CheckSetting on every access, not a system parameter.
        /// </summary>
        public bool AutoDistCopayPct => CheckSetting("AutoDistCopayPct");

        #endregion

        #region Payments & Credits

        /// <summary>
        /// Opens a PaymentBp with ConnectionString and returns the patient's open credits
        /// unchanged.
        /// </summary>
        public List<PmtBal> GetOpenCredits(int PatientID)
        {
            using (var bp = new PaymentBp(ConnectionString))
            {
                return bp.GetOpenCredits(PatientID);
            }
        }

        /// <summary>
        /// Returns the most recent patient payment or null.
        /// </summary>
        public PmtLess GetLastPatientPayment(int PatientID)
        {
            using (var bp = new PaymentBp(ConnectionString))
            {
                // The window starts one year before the current local time. Only payments with
                // patient source and payment type are requested, and the most recent by
                // PaymentDate is chosen from them.
                var pmts = bp.GetPaymentList(PatientID, DateTime.Now.AddYears(-1), null, (int)PmtSource.Patient, (int)PmtType.Payment, false);
                if (pmts.Count > 0)
                {
                    return pmts.OrderByDescending(x => x.PaymentDate).First();
                }
            }
            return null;
        }

        #endregion

        #region Misc

        /// <summary>
        /// The change is attributed to the current UserLogin.
        /// </summary>
        public void UpdatePatientCaseOnsetDate(int PatientCaseID, DateTime? OnsetDate)
        {
            using (var bp = new PatientBp(ConnectionString))
            {
                bp.UpdatePatientCaseOnsetDate(this.UserLogin, PatientCaseID, OnsetDate);
            }
        }

        /// <summary>
        /// The same date is passed as both bounds, so only appointments on that one day are asked
        /// for. Both bounds are formatted with ToShortDateString, which follows the current
        /// culture's short date format.
        /// </summary>
        public List<Appointment> GetPatientAppointments(int PatientID, DateTime VisitDate)
        {
            using (var bp = new ApptBp(ConnectionString))
            {
                return bp.GetPatientAppointments(PatientID, VisitDate.ToShortDateString(), VisitDate.ToShortDateString());
            }
        }

        #endregion

        #region Scoreboard

        /// <summary>
        /// Opens a CommonBp with ConnectionString and returns its stat calculation list unchanged.
        /// </summary>
        public List<StatCalc> GetStatCalcList()
        {
            using (var bp = new CommonBp(this.ConnectionString))
            {
                return bp.GetStatCalcList();
            }
        }

        public List<ScoreboardStat> GetScoreboardStatList()
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                return bp.GetScoreboardStatList();
            }
        }

        /// <summary>
        /// Returns the stored stat values straight from ScoreboardBp, with no filtering or sorting
        /// here.
        /// </summary>
        public List<ScoreboardStatValue> GetScoreboardStatValueList()
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                return bp.GetScoreboardStatValueList();
            }
        }

        public List<ScoreboardStatGoal> GetScoreboardStatGoalList()
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                return bp.GetScoreboardStatGoalList();
            }
        }

        /// <summary>
        /// Stores the goal Value for one stat and time range. Value is passed through as text.
        /// </summary>
        public void UpdateScoreboardStatGoal(int ScoreboardStatID, string TimeRange, string Value)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                bp.UpdateScoreboardStatGoal(ScoreboardStatID, TimeRange, Value);
            }
        }

        /// <summary>
        /// Groups are requested for the location's FacilityID, not CommsFacilityID.
        /// </summary>
        public List<ScoreboardGroup> GetScoreboardGroupList()
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                return bp.GetScoreboardGroupListForDb(FacilityID);
            }
        }

        /// <summary>
        /// Returns whatever the Bp returns for the new group, for callers that need the inserted
        /// group's identifier.
        /// </summary>
        public int InsertScoreboardGroup(string Description, int UserID)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                return bp.InsertScoreboardGroup(Description, UserID);
            }
        }

        public void DeleteScoreboardGroup(int ID)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                bp.DeleteScoreboardGroup(ID);
            }
        }

        public List<ScoreboardGroupStat> GetScoreboardGroupStatList(int ScoreboardGroupID)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                return bp.GetScoreboardGroupStatList(ScoreboardGroupID);
            }
        }

        /// <summary>
        /// The same group stat lookup as the overload above, but selected by group Description
        /// instead of group ID.
        /// </summary>
        public List<ScoreboardGroupStat> GetScoreboardGroupStatList(string Description)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                return bp.GetScoreboardGroupStatList(Description);
            }
        }

        /// <summary>
        /// Scoped by UserID rather than by group.
        /// </summary>
        public List<ScoreboardGroupStat> GetUserScoreboardGroupStats(int UserID)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                return bp.GetUserScoreboardGroupStats(UserID);
            }
        }

        /// <summary>
        /// The two trailing arguments are always passed as 0 and "", so callers of this method
        /// cannot set them.
        /// </summary>
        public void InsertScoreboardGroupStat(int ScoreboardGroupID, int UserID, string Description, int ScoreboardStatID, string TimeRange)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                bp.InsertScoreboardGroupStat(ScoreboardGroupID, UserID, Description, ScoreboardStatID, TimeRange, 0, "");
            }
        }

        /// <summary>
        /// Passes the source group, the user and the target ApplyGroupID to the Bp and returns its
        /// integer result.
        /// </summary>
        public int ApplyScoreboardGroupStat(int ScoreboardGroupID, int UserID, int ApplyGroupID)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                return bp.ApplyScoreboardGroupStat(ScoreboardGroupID, UserID, ApplyGroupID);
            }
        }

        /// <summary>
        /// A group stat is identified by group ID, stat ID and time range together. The delete,
        /// ordinal and color updates below all take the same three keys.
        /// </summary>
        public void DeleteScoreboardGroupStat(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                bp.DeleteScoreboardGroupStat(ScoreboardGroupID, ScoreboardStatID, TimeRange);
            }
        }

        public void UpdateScoreboardGroupStatOrdinal(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange, int Ordinal)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                bp.UpdateScoreboardGroupStatOrdinal(ScoreboardGroupID, ScoreboardStatID, TimeRange, Ordinal);
            }
        }

        public void UpdateScoreboardGroupStatColor(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange, string Color)
        {
            using (var bp = new ScoreboardBp(this.ConnectionString))
            {
                bp.UpdateScoreboardGroupStatColor(ScoreboardGroupID, ScoreboardStatID, TimeRange, Color);
            }
        }





        #endregion

        #region Charges

        public List<PendingChargeGroup> GetPendingChargeGroupList()
        {
            using (var bp = new ChargeBp(ConnectionString))
            {
                return bp.GetPendingChargeGroupList();
            }
        }

        /// <summary>
        /// Same as the overload above, but limited to one patient's pending charge groups.
        /// </summary>
        public List<PendingChargeGroup> GetPendingChargeGroupList(int PatientID)
        {
            using (var bp = new ChargeBp(ConnectionString))
            {
                return bp.GetPendingChargeGroupListForPatient(PatientID);
            }
        }

        /// <summary>
        /// The trailing true argument is fixed, so every caller gets the same filtering for the
        /// patient's fee schedule items.
        /// </summary>
        public List<FeeSchedItem> GetFeeSchedItemList(int PatientFinCatID, int FeeSchedID)
        {
            using (var bp = new InventoryBp(ConnectionString))
            {
                return bp.GetFeeSchedItemListForPatient(PatientFinCatID, FeeSchedID, true);
            }
        }

        /// <summary>
        /// Looks in the location's inventory fee schedule items first. When no entry matches both
        /// FeeSchedID and ItemID, a new FeeSchedItem is built from the item's own defaults.
        /// </summary>
        public FeeSchedItem GetFeeSchedItem(int FeeSchedID, int ItemID)
        {
            var query = this.TheUser.Location.InventoryData.GetFeeSchedItemList().Where(x => x.FeeSchedID == FeeSchedID && x.ItemID == ItemID);
            if (query.Any())
            {
                return query.First();
            }
  
            // Only the fields set below are copied from the item, including DefUnitPrice as
            // UnitPrice. FeeSchedID is not taken from the argument, so it stays at the
            // FeeSchedItem default.
            var fsi = new FeeSchedItem();
            var item = GetItem(ItemID); 
            fsi.ItemID = item.ID;
            fsi.ItemTypeID = item.ItemTypeID;
            fsi.CategoryID = item.CategoryID;
            fsi.Code = item.Code;
            fsi.Description = item.Description;
            fsi.CanEditDesc = item.CanEditDesc;
            fsi.CanEditPrice = item.CanEditPrice;
            fsi.DefUnits = item.DefUnits;
            fsi.UnitPrice = item.DefUnitPrice;
            return fsi;         
        }

        public CydeVo.Model.Item GetItem(int ID)
        {
            return this.TheUser.Location.InventoryData.GetItem(ID);
        }

        public List<CydeVo.Model.ItemTax> GetItemTaxList()
        {
            return this.TheUser.Location.InventoryData.GetItemTaxList();
        }

        public void ResetChargeGroup(int ChargeGroupID)
        {
            using (var bp = new ChargeBp(ConnectionString))
            {
                bp.ResetChargeGroup(ChargeGroupID, this.UserLogin);
            }
        }

        /// <summary>
        /// Results are ordered by Rank ascending before they are returned.
        /// </summary>
        public List<ChargeBal> GetChargeListByDate(int PatientID, DateTime ChargeDate)
        {
            using (var bp = new ChargeBp(ConnectionString))
            {
                var charge_list = bp.GetChargeBalByDate(PatientID, ChargeDate);
                return charge_list.OrderBy(x => x.Rank).ToList();
            }
        }

        public ChargeDiagnosis GetChargeDiagnosis(int ChargeID)
        {
            using (var bp = new ChargeBp(ConnectionString))
            {
                return bp.GetChargeDiagnosis(ChargeID);
            }
        }

        /// <summary>
        /// Each non-empty Diag slot becomes one entry whose ID is the slot number, so gaps are
        /// kept. For example, Diag1 "A", Diag2 "" and Diag3 "B" give entries with IDs 1 and 3.
        /// </summary>
        public List<IdAndDesc> GetDiagnosisList(CydeVo.Model.ChargeDiagnosis d)
        {
            List<IdAndDesc> list = new List<IdAndDesc>();
            if (d.Diag1.Length > 0) { list.Add(new IdAndDesc(1, d.Diag1, "")); }
            if (d.Diag2.Length > 0) { list.Add(new IdAndDesc(2, d.Diag2, "")); }
            if (d.Diag3.Length > 0) { list.Add(new IdAndDesc(3, d.Diag3, "")); }
            if (d.Diag4.Length > 0) { list.Add(new IdAndDesc(4, d.Diag4, "")); }
            if (d.Diag5.Length > 0) { list.Add(new IdAndDesc(5, d.Diag5, "")); }
            if (d.Diag6.Length > 0) { list.Add(new IdAndDesc(6, d.Diag6, "")); }
            if (d.Diag7.Length > 0) { list.Add(new IdAndDesc(7, d.Diag7, "")); }
            if (d.Diag8.Length > 0) { list.Add(new IdAndDesc(8, d.Diag8, "")); }
            if (d.Diag9.Length > 0) { list.Add(new IdAndDesc(9, d.Diag9, "")); }
            if (d.Diag10.Length > 0) { list.Add(new IdAndDesc(10, d.Diag10, "")); }
            if (d.Diag11.Length > 0) { list.Add(new IdAndDesc(11, d.Diag11, "")); }
            if (d.Diag12.Length > 0) { list.Add(new IdAndDesc(12, d.Diag12, "")); }
            return list;
        }

        /// <summary>
        /// Links the payment identified by PmtID to the charge through a ContractBp.
        /// </summary>
        public void InsertWellnessContractCharge(int PmtID, int ChargeID)
        {
            using (var bp = new ContractBp(ConnectionString))
            {
                bp.InsertWellnessContractCharge(PmtID, ChargeID);
            }
        }

        #endregion

        #region Ehr 

        /// <summary>
        /// All four time helpers forward to CydeVo.Extensions, so their rules live there.
        /// </summary>
        public int GetTimeInSeconds(string time, string sets, bool laterality, string side)
        {
            return CydeVo.Extensions.GetTimeInSeconds(time, sets, laterality, side);
        }

        public int GetTimeInSeconds(string time, int sets)
        {
            return CydeVo.Extensions.GetTimeInSeconds(time, sets);
        }

        public int GetTimeInSeconds(VisitRx value)
        {
            return CydeVo.Extensions.GetTimeInSeconds(value);
        }

        public int GetTimeInMinutes(int seconds)
        {
            return CydeVo.Extensions.GetTimeInMinutes(seconds);
        }


        /// <summary>
        /// The refresh flag is passed on and a fixed true is added. The lookups below call this
        /// with refresh false.
        /// </summary>
        public List<CydeVo.Model.Modality> GetModalityList(bool refresh = false)
        {
            return this.TheUser.Location.GetModalityList(refresh, true);
        }

        /// <summary>
        /// Returns "" for an unknown modality ID.
        /// </summary>
        public string GetModalityModType(int ID)
        {
            var query = GetModalityList().Where(x => x.ID == ID);
            if (query.Any())
                return query.First().ModType;
            return "";
        }

        /// <summary>
        /// Exact, case-sensitive comparison with "spec_traction". An unknown modality gives "" and
        /// therefore false.
        /// </summary>
        public bool IsSpecialTraction(int ModalityID)
        {
            return GetModalityModType(ModalityID) == "spec_traction";
        }

        /// <summary>
        /// StageOfCare goes in as a filter and comes back replaced by the returned value, and
        /// HasVisit is overwritten too. When the Bp returns null, both ref values are left as they
        /// were and the method returns null.
        /// </summary>
        public List<Exercise> GetFindingExerciseList(int PatientCaseID, DateTime VisitDate, string System, ref string StageOfCare, ref bool HasVisit)
        {
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                var list = bp.GetFindingExerciseListForCase(PatientCaseID, VisitDate, System, StageOfCare);
                if (list != null)
                {
                    StageOfCare = list.StageOfCare;
                    HasVisit = list.HasVisit;
                    return list.Exercises;
                }
            }
            return null;
        }
        /// <summary>
        /// Opens a TpBp with ConnectionString and returns GetTpAll's result for the ID.
        /// </summary>
        public Tp GetTp(int ID)
        {
            using (var bp = new TpBp(ConnectionString))
            {
                return bp.GetTpAll(ID);
            }
        }

        /// <summary>
        /// Returns TpBp's selection for the case and visit date unchanged.
        /// </summary>
        public int SelectTp(int PatientCaseID, DateTime VisitDate)
        {
            using (var bp = new TpBp(ConnectionString))
            {
                return bp.SelectTp(PatientCaseID, VisitDate);
            }
        }

       

        /// <summary>
        /// Logs the entry under the current UserLogin, so the caller cannot supply another user.
        /// </summary>
        public int InsertAuditLog(int PatientID, int PatientCaseID, string Description, string Details, string RefTable, string RefID)
        {
            using (var bp = new LogBp(ConnectionString))
            {
                return bp.InsertAuditLog(UserLogin, PatientID, PatientCaseID, Description, Details, RefTable, RefID);
            }
        }

        /// <summary>
        /// Returns the integer the TherapyLogBp produces for the new log.
        /// </summary>
        public int InsertTherapyLog(int PatientCaseID, DateTime VisitDate, int AppointID)
        {
            using (var bp = new TherapyLogBp(ConnectionString))
            {
                return bp.InsertTherapyLog(PatientCaseID, VisitDate, AppointID);
            }
        }

        public TherapyLogData GetTherapyLogHeader(int PatientCaseID, DateTime VisitDate)
        {
            using (var bp = new TherapyLogBp(ConnectionString))
            {
                return bp.GetTherapyLogHeaderForVisit(PatientCaseID, VisitDate);
            }
        }

        /// <summary>
        /// Does nothing when the log does not exist. The log is read before the reset because its
        /// PatientCaseID and VisitDate are needed afterwards to find the visit.
        /// </summary>
        public void ResetTherapyLog(int TherapyLogID)
        {
            using (var bp = new TherapyLogBp(ConnectionString))
            {
                var log = bp.GetTherapyLog(TherapyLogID);
                if (log == null) return;

                bp.ResetTherapyLog(TherapyLogID);

                using (var bpv = new VisitBp(ConnectionString))
                {
                    var visit = bpv.GetVisit(log.PatientCaseID, log.VisitDate);
                    if (visit == null) { return; }

                    // Only a hidden visit for that case and date is deleted. A visible visit is
                    // kept after the log reset.
                    if (visit.Hidden)
                    {
                        bpv.DeleteVisit(visit.ID, "", true);
                    }
                }
            }
        }

        /// <summary>
        /// Start, pause, resume and stop each pass only the log ID to TherapyLogBp.
        /// </summary>
        public void StartTherapyLog(int ID)
        {
            using (var bp = new TherapyLogBp(ConnectionString))
            {
                bp.StartTherapyLog(ID);
            }
        }

        public void PauseTherapyLog(int ID)
        {
            using (var bp = new TherapyLogBp(ConnectionString))
            {
                bp.PauseTherapyLog(ID);
            }
        }

        public void ResumeTherapyLog(int ID)
        {
            using (var bp = new TherapyLogBp(ConnectionString))
            {
                bp.ResumeTherapyLog(ID);
            }
        }

        public void StopTherapyLog(int ID)
        {
            using (var bp = new TherapyLogBp(ConnectionString))
            {
                bp.StopTherapyLog(ID);
            }
        }

        public void UpdateTherapyLogNotes(int TherapyLogID, string Value)
        {
            using (var bp = new TherapyLogBp(ConnectionString))
            {
                bp.UpdateTherapyLogNotes(TherapyLogID, Value);
            }
        }

        /// <summary>
        /// Fills four outputs and returns whether the log has a valid start and end. The return
        /// value does not depend on the exercise or modality checks.
        /// </summary>
        public bool TherapyLogTimeCheck(TherapyLogData d, List<VisitModality> modalities, List<VisitRx> exercises,
            ref int total_time, ref int active_time, ref bool performed, ref bool time_alert)
        {
            // All four outputs are reset first, so values passed in by the caller are ignored.
            total_time = 0;
            active_time = 0;
            performed = false;
            time_alert = false;

            var ok = false;
            // ok needs both stamps and a start that is earlier than the end as measured by Tcd.
            // When that check fails, active_time stays 0 and the lap totals below are used
            // instead.
            if (d.StartTimeStamp != null)
            {
                if (d.EndTimeStamp != null)
                {
                    if (CydeVo.Extensions.Tcd(d.VisitDate, (DateTime)d.StartTimeStamp) < CydeVo.Extensions.Tcd(d.VisitDate, (DateTime)d.EndTimeStamp))
                    {
                        ok = true;
                        active_time = Convert.ToInt32(((DateTime)d.EndTimeStamp).Subtract((DateTime)d.StartTimeStamp).TotalSeconds);
                    }
                }
            }

            // Only the first performed exercise matters. It sets total_time to ExTime times 60,
            // and the loop then stops.
            foreach (var ex in exercises)
            {
                if (ex.Performed)
                {
                    performed = true;
                    total_time = d.ExTime * 60;
                    break;
                };
            }

            // total_time goes through GetTimeInMinutes before modality units are added to it, so
            // those units are added in the unit GetTimeInMinutes returns.
            total_time = GetTimeInMinutes(total_time);

            foreach (var m in modalities)
            {
                if (m.Performed)
                {
                    performed = true;
                    // Only performed modalities whose UnitType is exactly "min" add their Units.
                    // Other performed modalities still set performed to true.
                    total_time += m.UnitType == "min" ? m.Units : 0;
                }
            }

            var lap_time = 0;
            // When the stamps gave no active time, the TimeList lap totals are summed instead.
            if (active_time == 0)
            {
                foreach (var l in d.TimeList) { lap_time += l.Total; }
            }
            else
            {
                lap_time = active_time;
            }

            if (lap_time > 0)
            {
                // Integer division turns seconds into whole minutes. For example, stamps 10:00:00
                // to 10:20:30 give 1230 seconds, which becomes active_time 20. If exercises plus
                // "min" modalities then total 23, time_alert is set. When lap_time is 0,
                // active_time stays 0 and no alert is raised.
                active_time = lap_time / 60;
                if (total_time > active_time)
                {
                    time_alert = true;
                }
            }

            return ok;
        }
        #endregion

        #region Visits

        /// <summary>
        /// Writes the room against the appointment ID, not the visit.
        /// </summary>
        public void UpdateVisitRoom(int AppointID, string Room)
        {
            using (var bp = new ApptBp(this.ConnectionString))
            {
                bp.UpdateAppointRoom(AppointID, Room);
            }
        }

        public Visit GetVisit(int PatientCaseID, DateTime VisitDate)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                return bp.GetVisit(PatientCaseID, VisitDate);
            }
        }

        public int GetVisitTpID(int PatientCaseID, DateTime VisitDate)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                return bp.GetVisitTpID(PatientCaseID, VisitDate);
            }
        }

        public PatientVisitStatus GetPatientVisitStatus(int PatientCaseID, DateTime VisitDate)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                return bp.GetPatientVisitStatus(PatientCaseID, VisitDate);
            }
        }

        public VisitModality GetVisitModality(int ID)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                return bp.GetVisitModality(ID);
            }
        }

        public VisitRx GetVisitRx(int ID)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                return bp.GetVisitRxByID(ID);
            }
        }

        public void UpdateVisitRxPerformed(int ID, bool Value)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                bp.UpdateVisitRxPerformed(ID, Value);
            }
        }

        public void UpdateVisitRxPerformedAll(int VisitID, bool Value)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                bp.UpdateVisitRxPerformedAll(VisitID, Value);
            }
        }

        /// <summary>
        /// Field names the single column to change and Value is passed untyped. Both go unchanged
        /// to VisitBp.
        /// </summary>
        public void UpdateVisitRxField(int ID, string Field, object Value)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                bp.UpdateVisitRxField(ID, Field, Value);
            }
        }

        public void UpdateVisitModalityPerformed(int ID, bool Value)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                bp.UpdateVisitModalityPerformed(ID, Value);
            }
        }

        public void UpdateVisitModalityDoNotBill(int ID, bool Value)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                bp.UpdateVisitModalityDoNotBill(ID, Value);
            }
        }

        public void UpdateVisitModalityPerformedAll(int VisitID, bool Value)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                bp.UpdateVisitModalityPerformedAll(VisitID, Value);
            }
        }

        public void UpdateVisitModalityField(int ID, string Field, object Value)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                bp.UpdateVisitModalityField(ID, Field, Value);
            }
        }

        public void DeleteVisitRx(int ID)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                bp.DeleteVisitRx(ID);
            }
        }

        /// <summary>
        /// Deletes every VisitRx row of the visit in one call, with the Bp flag record_last set to
        /// true.
        /// </summary>
        public void ClearVisitRx(int VisitID)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                var record_last = true;
                bp.DeleteVisitRxForVisit(VisitID, record_last);
            }
        }

        public void DeleteVisitModality(int ID)
        {
            using (var bp = new VisitBp(this.ConnectionString))
            {
                bp.DeleteVisitModalityByID(ID);
            }
        }

        #endregion

        #region Micro Notes

        public List<Obs> GetObsList()
        {
            using (var bp = new EhrBp(this.ConnectionString))
            {
                return bp.GetObsList();
            }
        }

        /// <summary>
        /// Keeps observations whose RegionID is 0, 1, 4 or 5 and whose Display flag is set, ordered
        /// by Ordinal.
        /// </summary>
        public List<IdAndDesc> GetSubluxObsList()
        {
            var regions = new int[] { 0, 1, 4, 5 };
            var query = (from n in GetObsList() where regions.Contains(n.RegionID) && n.Display
                         orderby n.Ordinal
                         select n).ToList();
            var list = new List<IdAndDesc>();
            foreach (var o in query)
            {
                // Each entry uses the observation's Ordinal as its ID, not the observation's own
                // ID.
                list.Add(new IdAndDesc(o.Ordinal, o.Name));
            }
            return list;
        }

        /// <summary>
        /// Micro note calls go through MyLoc, the current user's location, instead of opening a Bp
        /// here.
        /// </summary>
        public int CheckMicroNoteExists(string Type, string Region, string Description)
        {
            return MyLoc.CheckMicroNoteExists(Type, Region, Description);
        }

        public int InsertMicroNote(MicroNote m)
        {
            return MyLoc.InsertMicroNote(m);
        }

        public List<CydeVo.Model.MicroNote> GetMicroNoteList(string Type)
        {
            return MyLoc.GetMicroNotes(Type);
        }

        public List<CydeVo.Model.MicroNote> GetMicroNoteList(string Type, string Region)
        {
            return MyLoc.GetMicroNotes(Type, Region);
        }

        /// <summary>
        /// Fetches the notes for the type and region, then matches Description ignoring case.
        /// Returns null when none matches.
        /// </summary>
        public MicroNote GetMicroNote(string Type, string Region, string Description)
        {
            var query = MyLoc.GetMicroNotes(Type, Region).Where(x => x.Description.ToLower() == Description.ToLower());
            if (query.Any())
            {
                return query.First();
            }
            return null;
        }

        public void UpdateMicroNote(MicroNote m)
        {
            MyLoc.UpdateMicroNote(m);
        }

        public void UpdateMicroNoteOrdinal(int ID, int Ordinal)
        {
            MyLoc.UpdateMicroNoteOrdinal(ID, Ordinal);
        }

        public void UpdateMicroNoteOrdinals(List<IdAndInt> list)
        {
            MyLoc.UpdateMicroNoteOrdinals(list);
        }

        public void DeleteMicroNote(int ID)
        {
            MyLoc.DeleteMicroNote(ID);
        }

        /// <summary>
        /// Matches the vertebra description ignoring case. Returns 0 when nothing matches.
        /// </summary>
        public int GetVertebraeID(string name)
        {
            var query = VertebraeList.Where(x => x.Description.ToLower() == name.ToLower());
            if (query.Any())
            {
                return query.First().ID;
            }
            return 0;
        }

        /// <summary>
        /// Exact, case-sensitive matches only. "C0" gives "Occiput", "Sacral base" gives "Sacrum",
        /// and anything else gives "".
        /// </summary>
        public string GetVertebralSynonym(string vert)
        {
            if (vert == "C0")
            {
                return "Occiput";
            }
            else if (vert == "Sacral base")
            {
                return "Sacrum";
            }
            return "";
        }

        #endregion



        #region Helpers

        /// <summary>
        /// Becomes true on the first Dispose call and stays true.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Only the flag changes here. The data objects used by the methods above are disposed
        /// inside those methods, and calls after the first one do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }

        #endregion

    }
}
