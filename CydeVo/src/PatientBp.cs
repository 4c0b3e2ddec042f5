/*
 * Offers patient, case, financial category, care plan, contact preference, settings and group
 * operations as blocking calls over one PatientService, built from a UserAuth and kept for the
 * object's lifetime. Most public methods pass their arguments unchanged to the service method of
 * the same name and return its awaited result. A few add local logic: PatientSearch and
 * GetPatientFinCatList reorder lists, CreatePatient checks the birth year and turns exceptions
 * into a Success, and GetPatientCaseDefault picks from GetPatientCaseList. The insert overloads
 * fill in fields and then call one full-argument method. Calls need the authenticated constructor,
 * and Dispose releases the service.
 */
using CydeVo.Model;
using CydeVo.QueryObj;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CydeVo
{
    /// <summary>
    /// Synchronous facade over PatientService. Each call runs the asynchronous service method on
    /// the thread pool and blocks on its Result, so callers without async support can use it. One
    /// instance owns one service, which it disposes.
    /// </summary>
    public class PatientBp : IDisposable
    {
        #region Service Object(s)
        /// <summary>
        /// Stays null when the parameterless constructor is used. Any method that reaches the
        /// service then throws a NullReferenceException inside the task, which surfaces as an
        /// AggregateException from Result.
        /// </summary>
        private readonly PatientService svc;
        #endregion

        #region Class Constructors
        /// <summary>
        /// Leaves the service unset. Only Dispose tolerates this, through its null-conditional
        /// call.
        /// </summary>
        public PatientBp() { }

        /// <summary>
        /// The service is built from the given authentication, and every call made through this
        /// instance runs under it.
        /// </summary>
        public PatientBp(UserAuth auth)
        {
            // Created once per facade and released in Dispose, so the facade must be disposed to
            // free it.
            svc = new PatientService(auth);
        }
        #endregion

        #region Methods
        /// <summary>
        /// The login and patient ID are not validated here, so an empty login or a zero ID reaches
        /// the service as given. The bool is the service's own answer.
        /// </summary>
        public bool InsertUserPatientAccess(string UserLogin, int PatientID)
        {
            // Task.Run starts the call on the thread pool, so the awaited continuations inside the
            // service do not need the caller's synchronization context while Result blocks. Any
            // failure inside the service is rethrown here wrapped in an AggregateException rather
            // than as the original exception. Every other wrapper in this class follows the same
            // pattern.
            return Task.Run(() => svc.InsertUserPatientAccess(UserLogin, PatientID)).Result;
        }

        /// <summary>
        /// The ID list comes back in the service's order. Nothing here trims it, removes duplicates
        /// or checks it for null, so its length depends only on the service.
        /// </summary>
        public List<int> GetLast10PatientIDs(string UserLogin)
        {
            return Task.Run(() => svc.GetLast10PatientIDs(UserLogin)).Result;
        }

        /// <summary>
        /// PatientID defaults to 0, and the service receives that value as given.
        /// </summary>
        public List<PatientSearchValue> Last10Patients(string UserLogin, int PatientID = 0)
        {
            // Unlike PatientSearch below, the list is returned in the service's own order with no
            // local sort.
            return Task.Run(() => svc.Last10Patients(UserLogin, PatientID)).Result;
        }

        /// <summary>
        /// SearchText is forwarded without trimming or an empty check. The sort runs on the calling
        /// thread after Result returns, so a null list from the service makes OrderBy throw
        /// ArgumentNullException directly, not wrapped in an AggregateException. ToList gives the
        /// caller a new list rather than the service's instance.
        /// </summary>
        public List<PatientSearchValue> PatientSearch(string SearchText)
        {
            // The second OrderBy replaces the first as the primary key, but LINQ's OrderBy is a
            // stable sort. The result is therefore sorted by LastName, with FirstName order kept
            // among equal last names. For example, (Ann Smith, Bob Jones, Al Smith) becomes Bob
            // Jones, Al Smith, Ann Smith. Reversing the two calls would sort by first name
            // instead. Unlike the other searches, this one reorders whatever the service returns.
            return Task.Run(() => svc.PatientSearch(SearchText)).Result.OrderBy(x => x.FirstName).OrderBy(x => x.LastName).ToList();
        }

        /// <summary>
        /// The facility-scoped search is not sorted here. A caller that wants PatientSearch's
        /// LastName ordering has to apply it.
        /// </summary>
        public List<PatientSearchValue> PatientSearchInFacility(int FacilityID, string SearchText)
        {
            return Task.Run(() => svc.PatientSearchInFacility(FacilityID, SearchText)).Result;
        }

        /// <summary>
        /// The service receives the caller's list instance, not a copy. Because Result blocks until
        /// the task ends, the calling thread cannot change the list during the call.
        /// </summary>
        public List<PatientSearchValue> PatientList(List<int> patientIds)
        {
            return Task.Run(() => svc.PatientList(patientIds)).Result;
        }

        /// <summary>
        /// Takes no filter. The IDs are whatever the service returns for the UserAuth this instance
        /// was built with.
        /// </summary>
        public List<int> GetPatientIDs()
        {
            return Task.Run(() => svc.GetPatientIDs()).Result;
        }

        /// <summary>
        /// The IdAndDesc pairs are returned exactly as the service built them, with no sorting or
        /// indexing here.
        /// </summary>
        public List<IdAndDesc> GetPatientIDAndAcctNos()
        {
            return Task.Run(() => svc.GetPatientIDAndAcctNos()).Result;
        }

        /// <summary>
        /// Pairs come back unchanged. Because each item is an IdAndInt, the pairing of IDs is set
        /// by the service and not checked here.
        /// </summary>
        public List<IdAndInt> GetPatientCaseIDs()
        {
            return Task.Run(() => svc.GetPatientCaseIDs()).Result;
        }

        /// <summary>
        /// Returns the full Patient model, while GetPatientByAcctNo and GetPatientLess return
        /// PatientLess. A patient that is not found is reported however the service reports it,
        /// since nothing is checked here.
        /// </summary>
        public Patient GetPatient(int PatientID)
        {
            return Task.Run(() => svc.GetPatient(PatientID)).Result;
        }

        /// <summary>
        /// Looks up by the account number string and returns the same PatientLess type as
        /// GetPatientLess, so callers can handle either lookup the same way.
        /// </summary>
        public PatientLess GetPatientByAcctNo(string AcctNo)
        {
            return Task.Run(() => svc.GetPatientByAcctNo(AcctNo)).Result;
        }

        /// <summary>
        /// Same PatientLess result as GetPatientByAcctNo, but keyed by the int patient ID.
        /// </summary>
        public PatientLess GetPatientLess(int PatientID)
        {
            return Task.Run(() => svc.GetPatientLess(PatientID)).Result;
        }

        /// <summary>
        /// Takes no argument and returns PatientRaw items in the service's order.
        /// </summary>
        public List<PatientRaw> GetPatientList()
        {
            return Task.Run(() => svc.GetPatientList()).Result;
        }

        /// <summary>
        /// Maps a PatientCaseID to a patient ID. The int is returned with no check of its value, so
        /// any meaning of zero or a negative value comes from the service.
        /// </summary>
        public int GetPatientID(int PatientCaseID)
        {
            return Task.Run(() => svc.GetPatientID(PatientCaseID)).Result;
        }

        /// <summary>
        /// The int-only counterpart of GetPatientByAcctNo. It is a separate service call, so the
        /// two are not cross-checked.
        /// </summary>
        public int GetPatientIdFromAcctNo(string AcctNo)
        {
            return Task.Run(() => svc.GetPatientIdFromAcctNo(AcctNo)).Result;
        }

        /// <summary>
        /// Both arguments are ints, passed FacilityID first. Swapping them at a call site still
        /// compiles and sends the values to the wrong parameters.
        /// </summary>
        public int GetPatientIdFromFacility(int FacilityID, int PatientCaseID)
        {
            return Task.Run(() => svc.GetPatientIdFromFacility(FacilityID, PatientCaseID)).Result;
        }

        /// <summary>
        /// Returns one IdAndDesc for the case instead of the bare int that GetPatientID returns.
        /// </summary>
        public IdAndDesc GetPatientIDWithGender(int PatientCaseID)
        {
            return Task.Run(() => svc.GetPatientIDWithGender(PatientCaseID)).Result;
        }

        /// <summary>
        /// A null RefDate is forwarded as null. Any default reference date is chosen by the
        /// service.
        /// </summary>
        public int GetPatientAge(int PatientID, DateTime? RefDate)
        {
            return Task.Run(() => svc.GetPatientAge(PatientID, RefDate)).Result;
        }

        /// <summary>
        /// The caller's list instance is forwarded, and an empty list gets no special handling
        /// here.
        /// </summary>
        public List<PatientEmailExport> GetPatientEmailExportList(List<int> PatientIds)
        {
            return Task.Run(() => svc.GetPatientEmailExportList(PatientIds)).Result;
        }

        /// <summary>
        /// The SfFile is returned as the service built it. Nothing here reads, opens or disposes
        /// it.
        /// </summary>
        public SfFile GetPatientPhotoFile(int PatientID)
        {
            return Task.Run(() => svc.GetPatientPhotoFile(PatientID)).Result;
        }

        /// <summary>
        /// Only the ID and the new Title are sent, and the bool is the service's report.
        /// </summary>
        public bool UpdateTitle(int ID, string Title)
        {
            return Task.Run(() => svc.UpdateTitle(ID, Title)).Result;
        }

        /// <summary>
        /// Field is a plain string and Value an untyped object, so the compiler checks neither. A
        /// misspelled Field or a Value of the wrong type fails only at the service.
        /// UpdateNewPatientTempField, UpdatePatientCaseField and UpdatePatientFinCatField use the
        /// same string-and-object shape.
        /// </summary>
        public bool UpdatePatientField(int FacilityID, int ID, string Field, object Value)
        {
            return Task.Run(() => svc.UpdatePatientField(FacilityID, ID, Field, Value)).Result;
        }

        /// <summary>
        /// Takes the same two ints as UpdatePatientReferringPatID but returns a Model.Patient
        /// instead of a bool. The two methods call different service methods.
        /// </summary>
        public Model.Patient UpdateReferringPatID(int PatientID, int ReferringPatID)
        {
            return Task.Run(() => svc.UpdateReferringPatID(PatientID, ReferringPatID)).Result;
        }

        /// <summary>
        /// User is forwarded with the flag, and nothing in this layer records it.
        /// </summary>
        public bool UpdatePatientAutoPay(int PatientID, bool Value, string User)
        {
            return Task.Run(() => svc.UpdatePatientAutoPay(PatientID, Value, User)).Result;
        }

        /// <summary>
        /// Returns a single string for one ID. GetPatientEmailList below returns IdAndDesc pairs
        /// and takes no argument.
        /// </summary>
        public string GetPatientEmail(int ID)
        {
            return Task.Run(() => svc.GetPatientEmail(ID)).Result;
        }

        public List<IdAndDesc> GetPatientEmailList()
        {
            return Task.Run(() => svc.GetPatientEmailList()).Result;
        }

        /// <summary>
        /// Only the two IDs are sent. Unlike the auto-pay update, no acting user is passed.
        /// </summary>
        public bool UpdatePatientRefSource(int PatientID, int RefSourceID)
        {
            return Task.Run(() => svc.UpdatePatientRefSource(PatientID, RefSourceID)).Result;
        }

        /// <summary>
        /// The bool counterpart of UpdateReferringPatID, with the arguments in the same order.
        /// </summary>
        public bool UpdatePatientReferringPatID(int PatientID, int ReferringPatID)
        {
            return Task.Run(() => svc.UpdatePatientReferringPatID(PatientID, ReferringPatID)).Result;
        }

        /// <summary>
        /// DOB is a non-nullable DateTime and goes to the service without the 1900-to-current-year
        /// check that CreatePatient applies. A date in 1850 is therefore not rejected here, and
        /// this wrapper cannot clear the date.
        /// </summary>
        public bool UpdatePatientDOB(int PatientID, DateTime DOB)
        {
            return Task.Run(() => svc.UpdatePatientDOB(PatientID, DOB)).Result;
        }

        /// <summary>
        /// Active and PatientStatusID are sent together in one call. The facade does not tie one
        /// value to the other.
        /// </summary>
        public bool UpdatePatientActive(int PatientID, bool Active, int PatientStatusID)
        {
            return Task.Run(() => svc.UpdatePatientActive(PatientID, Active, PatientStatusID)).Result;
        }

        public bool UpdatePatientMemo(int PatientID, string Memo)
        {
            return Task.Run(() => svc.UpdatePatientMemo(PatientID, Memo)).Result;
        }

        /// <summary>
        /// Height and Weight are plain ints, passed in that order, with no unit conversion or range
        /// check here. Both are ints, so a swapped pair still compiles.
        /// </summary>
        public bool UpdatePatientHeightWeight(int PatientID, int Height, int Weight)
        {
            return Task.Run(() => svc.UpdatePatientHeightWeight(PatientID, Height, Weight)).Result;
        }

        /// <summary>
        /// The date is not nullable, unlike the onset updates for cases, so this wrapper can set
        /// the first visit date but never clear it.
        /// </summary>
        public bool UpdatePatientFirstVisitDate(int PatientID, DateTime date)
        {
            return Task.Run(() => svc.UpdatePatientFirstVisitDate(PatientID, date)).Result;
        }

        /// <summary>
        /// Same shape as the first visit update. The two dates are independent calls, and nothing
        /// here checks that first comes before last.
        /// </summary>
        public bool UpdatePatientLastVisitDate(int PatientID, DateTime date)
        {
            return Task.Run(() => svc.UpdatePatientLastVisitDate(PatientID, date)).Result;
        }

        /// <summary>
        /// Returns the service's Success unchanged. It does not call CheckDeletePatient first, so
        /// any pre-delete check is left to the caller.
        /// </summary>
        public Success DeletePatient(int ID)
        {
            return Task.Run(() => svc.DeletePatient(ID)).Result;
        }

        /// <summary>
        /// Returns the NewPatientTemp records for a SourceID. CreatePatient below takes one record
        /// of this type.
        /// </summary>
        public List<NewPatientTemp> GetNewPatientTemps(int SourceID)
        {
            return Task.Run(() => svc.GetNewPatientTemps(SourceID)).Result;
        }

        /// <summary>
        /// Fetches a single intake record by its own ID, not by SourceID.
        /// </summary>
        public NewPatientTemp GetNewPatientTemp(int ID)
        {
            return Task.Run(() => svc.GetNewPatientTemp(ID)).Result;
        }

        /// <summary>
        /// Returns the record's extra data as CodeAndValue pairs, separate from the typed fields of
        /// NewPatientTemp.
        /// </summary>
        public List<CodeAndValue> GetNewPatientTempData(int ID)
        {
            return Task.Run(() => svc.GetNewPatientTempData(ID)).Result;
        }

        /// <summary>
        /// Creates only an intake record from five values and returns the service's int. Unlike
        /// InsertPatient, it does not create a patient and has no birth date check.
        /// </summary>
        public int InsertNewPatientTemp(int SourceID, string User, int CaseTypeID, string AcctNo, string FirstName)
        {
            return Task.Run(() => svc.InsertNewPatientTemp(SourceID, User, CaseTypeID, AcctNo, FirstName)).Result;
        }

        /// <summary>
        /// Same string-and-object update shape as UpdatePatientField, applied to intake records.
        /// </summary>
        public bool UpdateNewPatientTempField(int ID, string Field, object Value)
        {
            return Task.Run(() => svc.UpdateNewPatientTempField(ID, Field, Value)).Result;
        }

        /// <summary>
        /// ApptDateTime may be null and is forwarded as null together with the two code strings.
        /// </summary>
        public bool UpdateNewPatientTempAppt(int ID, DateTime? ApptDateTime, string VisitCode, string DoctorCode)
        {
            return Task.Run(() => svc.UpdateNewPatientTempAppt(ID, ApptDateTime, VisitCode, DoctorCode)).Result;
        }

        /// <summary>
        /// Marks the record through the service with the acting User. CreatePatient does not call
        /// this, so a record used to create a patient stays unmarked unless the caller calls it.
        /// </summary>
        public bool UpdateNewPatientTempProcessed(int ID, string User)
        {
            return Task.Run(() => svc.UpdateNewPatientTempProcessed(ID, User)).Result;
        }

        /// <summary>
        /// Deleting also carries the acting User, which is forwarded unchanged.
        /// </summary>
        public bool DeleteNewPatientTemp(int ID, string User)
        {
            return Task.Run(() => svc.DeleteNewPatientTemp(ID, User)).Result;
        }

        /// <summary>
        /// Builds a patient from an intake record. The result's ID is set only from the service's
        /// return value, and Value is set to true only when that ID is positive. A failure either
        /// leaves Reason set or returns the "Invalid DOB" result, so callers should check Value
        /// before using ID.
        /// </summary>
        public Success CreatePatient(string User, NewPatientTemp np, int RefSourceID)
        {
            // A missing birth date is allowed and skips the range check entirely.
            if (np.DOB != null)
            {
                // Only the year is compared, and the bounds are inclusive. A birth year of 1899 is
                // rejected, while 1900 and any date in the current year are accepted. DateTime.Now
                // uses the local clock, so the upper bound moves at local New Year.
                if (np.DOB.Value.Year < 1900 || np.DOB.Value.Year > DateTime.Now.Year)
                {
                    // Returns before the service is called, so nothing is written when the date is
                    // out of range.
                    return new Success(false, "Invalid DOB");
                }
            }

            // The result starts from Success's parameterless constructor. Any field not set below
            // keeps the value that constructor gives it.
            var rtn = new Success();

            // Exceptions from the service are caught and turned into a failed result rather than
            // propagated. Because of Task.Run, the caught exception is an AggregateException, and
            // its own Message is the text stored in Reason.
            try
            {
                // If Result throws, the assignment never happens and ID keeps its initial value.
                // If the service returns a number, ID holds it even when that number is zero or
                // negative.
                rtn.ID = Task.Run(() => svc.CreatePatient(User, np, RefSourceID)).Result;
                // A returned ID of zero or less counts as a failure even if no exception was
                // thrown.
                if (rtn.ID > 0)
                {
                    // A returned ID of 57, for example, gives ID 57 with Value true. Reason is
                    // left as the constructor set it.
                    rtn.Value = true;
                }
                else
                {
                    // A returned ID of 0 or -1 stays in ID, but Value is not set and this fixed
                    // text goes into Reason.
                    rtn.Reason = "The patient record failed to be created";
                }
            }
            catch (Exception ex)
            {
                // Because the null np case throws earlier, at the DOB check outside this try, only
                // failures from the service call itself end up here.
                rtn.Reason = ex.Message;
            }

            // Apart from the early Invalid DOB return, every path reaches here with either Value
            // set to true or Reason filled.
            return rtn;
        }

        /// <summary>
        /// Convenience entry that packs separate fields into a NewPatientTemp and goes through
        /// CreatePatient. This applies the same birth date check and the same failure handling.
        /// MobilePhone is stored as CellPhone and ReferringPatID as ReferringPatientID. RefSourceID
        /// is both stored on the record and passed separately to CreatePatient.
        /// </summary>
        public Success InsertPatient(string User, int CaseTypeID, int FinCatID, string AcctNo, string FirstName, string MI, string LastName, string NickName, string Suffix, string Address, string Address2, string City, string State, string Zip, string HomePhone, string MobilePhone, string WorkPhone, string WorkExt, string Email, bool EmailRefused, DateTime? DOB, string Sex, int RefSourceID, int ReferringPatID, int EmployStatID, int MaritalStatID, string Note)
        {
            // Members of NewPatientTemp that are not named in this initializer keep their
            // defaults. Only the listed fields carry caller data into CreatePatient.
            var patNew = new NewPatientTemp()
            {
                User = User,
                CaseTypeID = CaseTypeID,
                FinCatID = FinCatID,
                AcctNo = AcctNo,
                FirstName = FirstName,
                MI = MI,
                LastName = LastName,
                NickName = NickName,
                Suffix = Suffix,
                Address = Address,
                Address2 = Address2,
                City = City,
                State = State,
                Zip = Zip,
                HomePhone = HomePhone,
                CellPhone = MobilePhone,
                WorkPhone = WorkPhone,
                WorkExt = WorkExt,
                Email = Email,
                EmailRefused = EmailRefused,
                DOB = DOB,
                Sex = Sex,
                RefSourceID = RefSourceID,
                ReferringPatientID = ReferringPatID,
                EmployStatID = EmployStatID,
                MaritalStatID = MaritalStatID,
                Note = Note
            };

            // User is passed both on the record and as the acting user argument.
            return CreatePatient(User, patNew, RefSourceID);
        }

        /// <summary>
        /// Takes no argument and returns the service's bool as is.
        /// </summary>
        public bool CheckCaseDefaults()
        {
            return Task.Run(() => svc.CheckCaseDefaults()).Result;
        }

        /// <summary>
        /// Loads every case for the patient and returns the first one flagged IsDefault, in the
        /// order the service lists them. Returns null when the patient has no cases or none is
        /// flagged. This is resolved locally from the full list, while GetDefaultPatientCaseID asks
        /// the service directly.
        /// </summary>
        public PatientCase GetPatientCaseDefault(int PatientID)
        {
            // This makes a full blocking call to GetPatientCaseList. If the service returns null,
            // the foreach throws NullReferenceException on the calling thread, not wrapped. For
            // cases A (not default), B (default) and C (default), B is returned and C is never
            // examined.
            foreach (var PatCase in GetPatientCaseList(PatientID))
                if (PatCase.IsDefault)
                    return PatCase;

            // Reached for an empty list and for a list with no default flag. Callers must handle
            // null.
            return null;
        }

        /// <summary>
        /// Asks the service for an int directly. It is not cross-checked against
        /// GetPatientCaseDefault, which decides locally from the full list.
        /// </summary>
        public int GetDefaultPatientCaseID(int PatientID)
        {
            return Task.Run(() => svc.GetDefaultPatientCaseID(PatientID)).Result;
        }

        /// <summary>
        /// The five lists are passed through unchanged to the service.
        /// </summary>
        public bool ChangePatientCase(int patientCaseID, List<int> portal, List<int> doc, List<int> xray, List<int> tp, List<int> visit)
        {
            // The five lists are forwarded as the caller's instances, in the order portal, doc,
            // xray, tp, visit. Because all five are List<int>, a swapped pair still compiles.
            return Task.Run(() => svc.ChangePatientCase(patientCaseID, portal, doc, xray, tp, visit)).Result;
        }

        public PatientCase GetPatientCase(int ID)
        {
            // Fetches by case ID only. The facility-scoped variant below adds FacilityID first.
            return Task.Run(() => svc.GetPatientCase(ID)).Result;
        }

        public PatientCase GetPatientCaseFromFacility(int FacilityID, int ID)
        {
            // FacilityID comes first and the case ID second. Both are ints, so a swap compiles.
            return Task.Run(() => svc.GetPatientCaseFromFacility(FacilityID, ID)).Result;
        }

        public List<PatientCase> GetPatientCaseList(int PatientID)
        {
            // GetPatientCaseDefault also goes through this method, so any change here also changes
            // how the default case is found.
            return Task.Run(() => svc.GetPatientCaseList(PatientID)).Result;
        }

        public List<PatientCase> GetPatientCaseListFromFacility(int FacilityID, int PatientID)
        {
            // Facility-scoped version of the case list, with the same argument order as
            // GetPatientCaseFromFacility.
            return Task.Run(() => svc.GetPatientCaseListFromFacility(FacilityID, PatientID)).Result;
        }

        public int GetPatientCaseCount(int PatientID, bool ActiveOnly)
        {
            // ActiveOnly is forwarded as is. Whether false means all cases or only inactive ones
            // is decided by the service.
            return Task.Run(() => svc.GetPatientCaseCount(PatientID, ActiveOnly)).Result;
        }

        public List<CaseListItem> GetCaseList(int PatientID, bool ActiveOnly)
        {
            // Returns CaseListItem summaries instead of full PatientCase objects, with the same
            // ActiveOnly flag as the count.
            return Task.Run(() => svc.GetCaseList(PatientID, ActiveOnly)).Result;
        }

        public List<CaseListItem> GetCaseListFromFacility(int FacilityID, int PatientID, bool ActiveOnly)
        {
            // Adds FacilityID before the arguments of GetCaseList.
            return Task.Run(() => svc.GetCaseListFromFacility(FacilityID, PatientID, ActiveOnly)).Result;
        }

        public bool UpdatePatientCaseOnsetDate(string User, int PatientCaseID, DateTime? OnsetDate)
        {
            // OnsetDate is nullable, so this wrapper can send null. UpdatePatientCaseOnset below
            // instead sets Onset and PrevOnset together.
            return Task.Run(() => svc.UpdatePatientCaseOnsetDate(User, PatientCaseID, OnsetDate)).Result;
        }

        public bool UpdatePatientCaseField(int ID, string Field, object Value)
        {
            // Same string-and-object field update shape, applied to cases.
            return Task.Run(() => svc.UpdatePatientCaseField(ID, Field, Value)).Result;
        }

        public bool InsertPatientCaseDefault(int PatientID, string User)
        {
            // Returns a bool, while the InsertPatientCase overloads return an int from the
            // service.
            return Task.Run(() => svc.InsertPatientCaseDefault(PatientID, User)).Result;
        }

        public int InsertPatientCase(int PatientID, int CaseTypeID, int RendProvID, int ReferProvID, int TreatProvID, int NOCID, int PatientFinCatID, int RefSourceID, int ReferringPatID, DateTime? Onset, DateTime? Initial, DateTime? ManifestDate, DateTime? LastXRayDate, DateTime? LastExamDate, DateTime? PrevOnset, Boolean Active, Boolean isDefault, Boolean NoReExamRequired, Boolean IsPregnant, string Description)
        {
            // All three InsertPatientCase overloads end here. The order is nine int IDs, then six
            // nullable dates (Onset, Initial, ManifestDate, LastXRayDate, LastExamDate,
            // PrevOnset), then four bools, then Description. Since neighbouring values share a
            // type, a misplaced argument compiles.
            return Task.Run(() => svc.InsertPatientCase(PatientID, CaseTypeID, RendProvID, ReferProvID, TreatProvID, NOCID, PatientFinCatID, RefSourceID, ReferringPatID, Onset, Initial, ManifestDate, LastXRayDate, LastExamDate, PrevOnset, Active, isDefault, NoReExamRequired, IsPregnant, Description)).Result;
        }

        /// <summary>
        /// Creates an active case from a case type's provider and NOC IDs. All six dates are left
        /// null, and NoReExamRequired and IsPregnant are false. Only IsDefault and the financial
        /// and referral IDs come from the caller.
        /// </summary>
        public int InsertPatientCase(int PatientID, CaseType ct, string Description, int PatientFinCatID, int RefSourceID, int ReferringPatID, bool IsDefault)
        {
            // For a CaseType with RendProvID 3 and NOCID 8, those values fill their positions. The
            // six nulls take the date slots, true fills Active, and the two false values fill
            // NoReExamRequired and IsPregnant.
            return InsertPatientCase(PatientID, ct.ID, ct.RendProvID, ct.ReferProvID, ct.TreatProvID, ct.NOCID, PatientFinCatID, RefSourceID, ReferringPatID, null, null, null, null, null, null, true, IsDefault, false, false, Description);
        }

        /// <summary>
        /// Copies every field of an existing case into a new insert. The case's own ID is not
        /// passed, so the service assigns a new one.
        /// </summary>
        public int InsertPatientCase(PatientCase pc)
        {
            // pc.LastXrayDate feeds the LastXRayDate parameter. The other properties map by
            // matching names in the full overload's order.
            return InsertPatientCase(pc.PatientID, pc.CaseTypeID, pc.RendProvID, pc.ReferProvID, pc.TreatProvID, pc.NOCID, pc.PatientFinCatID, pc.RefSourceID, pc.ReferringPatID, pc.Onset, pc.Initial, pc.ManifestDate, pc.LastXrayDate, pc.LastExamDate, pc.PrevOnset, pc.Active, pc.IsDefault, pc.NoReExamRequired, pc.IsPregnant, pc.Description);
        }

        public int InsertPatientCaseWithCaseType(int PatientID, CaseType ct)
        {
            // Hands the whole CaseType to the service. The CaseType overload of InsertPatientCase
            // instead unpacks it here and applies its own defaults.
            return Task.Run(() => svc.InsertPatientCaseWithCaseType(PatientID, ct)).Result;
        }

        public bool UpdatePatientCaseDefault(int PatientCaseID, string User)
        {
            // Takes a case ID and a User. It is a separate call from InsertPatientCaseDefault,
            // which takes a patient ID.
            return Task.Run(() => svc.UpdatePatientCaseDefault(PatientCaseID, User)).Result;
        }

        public bool UpdatePatientCase(int ID, string Description, int CaseTypeID, Boolean Active, Boolean isDefault, int RendProvID, int ReferProvID, int TreatProvID, DateTime? Onset, DateTime? Initial, DateTime? ManifestDate, DateTime? LastXRayDate, DateTime? LastExamDate, int NOCID, int PatientFinCatID, DateTime? PrevOnset, Boolean NoReExamRequired, Boolean IsPregnant, int RefSourceID, int ReferringPatID)
        {
            // The order differs from InsertPatientCase: Description comes second, Active and
            // isDefault come before the provider IDs, and NOCID, PatientFinCatID and PrevOnset
            // follow the other dates. Reusing an insert's argument order here would misplace
            // values, and some swaps would still compile.
            return Task.Run(() => svc.UpdatePatientCase(ID, Description, CaseTypeID, Active, isDefault, RendProvID, ReferProvID, TreatProvID, Onset, Initial, ManifestDate, LastXRayDate, LastExamDate, NOCID, PatientFinCatID, PrevOnset, NoReExamRequired, IsPregnant, RefSourceID, ReferringPatID)).Result;
        }

        public bool UpdatePatientCaseOnset(int ID, DateTime? Onset, DateTime? PrevOnset)
        {
            // Both dates are nullable and are forwarded as given, so either one can be cleared.
            return Task.Run(() => svc.UpdatePatientCaseOnset(ID, Onset, PrevOnset)).Result;
        }

        public int GetPatientCaseGuarantorID(int PatientCaseID)
        {
            // Returns the service's int for the case, with no check of its value here.
            return Task.Run(() => svc.GetPatientCaseGuarantorID(PatientCaseID)).Result;
        }

        public List<PatientCaseValue> GetPatientCaseValues(int PatientCaseID)
        {
            // Returns the full list of case values. GetPatientCaseValue below fetches a single
            // value by Code.
            return Task.Run(() => svc.GetPatientCaseValues(PatientCaseID)).Result;
        }

        public string GetPatientCaseValue(int PatientCaseID, string Code)
        {
            // The Code string is forwarded as is, with no case folding or trimming here.
            return Task.Run(() => svc.GetPatientCaseValue(PatientCaseID, Code)).Result;
        }

        public bool UpdatePatientCaseValue(int PatientCaseID, string Code, string Value)
        {
            // Value is a string, unlike the object-typed field updates.
            return Task.Run(() => svc.UpdatePatientCaseValue(PatientCaseID, Code, Value)).Result;
        }

        public bool UpdatePatientCasePatientFinCatID(int PatientCaseID, int PatientFinCatID)
        {
            // Only the financial category ID is changed through this call.
            return Task.Run(() => svc.UpdatePatientCasePatientFinCatID(PatientCaseID, PatientFinCatID)).Result;
        }

        public Carrier GetPatientCasePriCarrier(int PatientCaseID)
        {
            // Returns the Carrier model. GetPatientCasePriIns below returns PatientIns for the
            // same case ID.
            return Task.Run(() => svc.GetPatientCasePriCarrier(PatientCaseID)).Result;
        }

        public PatientIns GetPatientCasePriIns(int PatientCaseID)
        {
            // Separate service call from the carrier lookup, so the two results are not tied
            // together here.
            return Task.Run(() => svc.GetPatientCasePriIns(PatientCaseID)).Result;
        }

        public bool CopyCase(int FromID, int ToID)
        {
            // FromID comes before ToID, and both are ints, so reversed arguments compile.
            return Task.Run(() => svc.CopyCase(FromID, ToID)).Result;
        }

        public List<IdAndDate> GetCaseLastDOS(int PatientID)
        {
            // Returns IdAndDate pairs for all of the patient's cases, as the service lists them.
            return Task.Run(() => svc.GetCaseLastDOS(PatientID)).Result;
        }

        public List<PatientCaseRecordCount> GetPatientCaseRecordCount(int PatientCaseID)
        {
            // Returns PatientCaseRecordCount items for one case, unchanged.
            return Task.Run(() => svc.GetPatientCaseRecordCount(PatientCaseID)).Result;
        }

        public bool MovePatientCase(string User, int OldID, int NewID)
        {
            // User comes first, then OldID, then NewID. The two IDs are ints, so a swap compiles.
            return Task.Run(() => svc.MovePatientCase(User, OldID, NewID)).Result;
        }

        public List<IdAndDesc> GetCaseRecordsToDelete(int PatientCaseID)
        {
            // DeletePatientCase does not call this method. Any preview before a delete is up to
            // the caller.
            return Task.Run(() => svc.GetCaseRecordsToDelete(PatientCaseID)).Result;
        }

        public Success DeletePatientCase(string User, int ID)
        {
            // The service's Success is returned unchanged, and exceptions are not caught as they
            // are in CreatePatient.
            return Task.Run(() => svc.DeletePatientCase(User, ID)).Result;
        }

        public List<IdAndInt> GetPatientCaseListForChargeReview(List<int> PatientIDs)
        {
            // The patient ID list is forwarded as the caller's instance.
            return Task.Run(() => svc.GetPatientCaseListForChargeReview(PatientIDs)).Result;
        }

        public List<IdAndInt> GetPatientFinCatListForChargeReview(List<int> PatientIDs)
        {
            // Same input as the case list above, but a different service call.
            return Task.Run(() => svc.GetPatientFinCatListForChargeReview(PatientIDs)).Result;
        }

        public PatientFinCat GetPatientFinCat(int ID)
        {
            // Fetches one patient financial category by its own ID.
            return Task.Run(() => svc.GetPatientFinCat(ID)).Result;
        }

        /// <summary>
        /// Active financial categories come first. Within each group, entries are ordered newest
        /// EntryDate first. For example, active entries from two dates are listed before any
        /// inactive one, with the later date first.
        /// </summary>
        public List<PatientFinCat> GetPatientFinCatList(int PatientID)
        {
            // A null list from the service makes OrderByDescending throw ArgumentNullException
            // unwrapped. Since LINQ ordering is stable, entries with equal Active and EntryDate
            // keep the service's relative order.
            var rslt = Task.Run(() => svc.GetPatientFinCatList(PatientID)).Result;

            // OrderByDescending on a bool puts true before false.
            return rslt.OrderByDescending(x => x.Active).ThenByDescending(y => y.EntryDate).ToList();
        }

        /// <summary>
        /// Returns the service's int for the category ID. Its meaning is set by the service.
        /// </summary>
        public int CheckPatientFinCat(int ID)
        {
            return Task.Run(() => svc.CheckPatientFinCat(ID)).Result;
        }

        public int InsertPatientFinCat(int PatientID, int FeeSchedID, int FinCatID, int BillTypeID, int FacilityID, int GuarantorID, int SigSourceID, int AccTypeID, DateTime? SOFDate, bool EmployRelated, bool LegalRep, bool AutoForward, bool OverrideCarrierBillType, string Description, string AutoAccState, bool Dmpo, DateTime? DmpoStartDate, bool DmpoAutoRenew)
        {
            // All three InsertPatientFinCat overloads end here. The order is eight int IDs,
            // SOFDate, four bools, Description, AutoAccState, then the three Dmpo values.
            return Task.Run(() => svc.InsertPatientFinCat(PatientID, FeeSchedID, FinCatID, BillTypeID, FacilityID, GuarantorID, SigSourceID, AccTypeID, SOFDate, EmployRelated, LegalRep, AutoForward, OverrideCarrierBillType, Description, AutoAccState, Dmpo, DmpoStartDate, DmpoAutoRenew)).Result;
        }

        /// <summary>
        /// Copies all fields of an existing patient financial category into a new insert. Its ID is
        /// not passed.
        /// </summary>
        public int InsertPatientFinCat(PatientFinCat pfc)
        {
            // Property names line up with the full overload's parameters one to one.
            return InsertPatientFinCat(pfc.PatientID, pfc.FeeSchedID, pfc.FinCatID, pfc.BillTypeID, pfc.FacilityID, pfc.GuarantorID, pfc.SigSourceID, pfc.AccTypeID, pfc.SOFDate, pfc.EmployRelated, pfc.LegalRep, pfc.AutoForward, pfc.OverrideCarrierBillType, pfc.Description, pfc.AutoAccState, pfc.Dmpo, pfc.DmpoStartDate, pfc.DmpoAutoRenew);
        }

        /// <summary>
        /// Creates a patient financial category from a template FinCat, and the template's ID
        /// becomes FinCatID. GuarantorID is 0 and SOFDate is null. AutoForward,
        /// OverrideCarrierBillType and Dmpo are false, with no Dmpo start date and no auto renew.
        /// AutoAccState is an empty string.
        /// </summary>
        public int InsertPatientFinCat(int PatientID, FinCat fc)
        {
            // For a FinCat with ID 12, the new record gets FinCatID 12. EmployRelated, LegalRep
            // and Description are copied from the template.
            return InsertPatientFinCat(PatientID, fc.FeeSchedID, fc.ID, fc.BillTypeID, fc.FacilityID, 0, fc.SigSourceID, fc.AccTypeID, null, fc.EmployRelated, fc.LegalRep, false, false, fc.Description, "", false, null, false);
        }

        public bool UpdatePatientFinCat(int ID, string Description, int FeeSchedID, int FinCatID, int BillTypeID, int FacilityID, int GuarantorID, bool EmployRelated, int SigSourceID, DateTime? SOFDate, int AccTypeID, string AutoAccState, bool LegalRep, bool AutoForward, bool OverrideCarrierBillType)
        {
            // The order differs from the insert: EmployRelated follows GuarantorID, and SOFDate
            // comes after SigSourceID. No Dmpo values are taken here, and UpdatePatientFinCatDmpo
            // sets those.
            return Task.Run(() => svc.UpdatePatientFinCat(ID, Description, FeeSchedID, FinCatID, BillTypeID, FacilityID, GuarantorID, EmployRelated, SigSourceID, SOFDate, AccTypeID, AutoAccState, LegalRep, AutoForward, OverrideCarrierBillType)).Result;
        }

        public bool DeletePatientFinCat(int ID, int NewID)
        {
            // Takes the ID being removed and a NewID, both ints. DeletePatientGroupType uses the
            // same shape.
            return Task.Run(() => svc.DeletePatientFinCat(ID, NewID)).Result;
        }

        public bool UpdatePatientFinCatDmpo(int ID, DateTime? StartDate, bool AutoRenew)
        {
            // StartDate is nullable and is forwarded as given with the AutoRenew flag.
            return Task.Run(() => svc.UpdatePatientFinCatDmpo(ID, StartDate, AutoRenew)).Result;
        }

        public bool UpdatePatientFinCatField(int ID, string Field, object Value)
        {
            // Same string-and-object field update shape, applied to patient financial categories.
            return Task.Run(() => svc.UpdatePatientFinCatField(ID, Field, Value)).Result;
        }

        /// <summary>
        /// Recompile defaults to false, and the flag is passed to the service unchanged.
        /// </summary>
        public PatientStats GetPatientStats(int PatientID, bool Recompile = false)
        {
            // GetPatientStats with Recompile true and UpdatePatientStats are separate service
            // calls. This layer does not relate them.
            return Task.Run(() => svc.GetPatientStats(PatientID, Recompile)).Result;
        }

        public bool UpdatePatientStats(int PatientID)
        {
            // Takes only the patient ID and returns the service's bool.
            return Task.Run(() => svc.UpdatePatientStats(PatientID)).Result;
        }

        public bool UpdatePatientNEtoFA(int PatientID)
        {
            // Takes only the patient ID, and the name is used as it stands.
            return Task.Run(() => svc.UpdatePatientNEtoFA(PatientID)).Result;
        }

        public CarePlan GetPatCarePlan(int PatientFinCatID, int PatientInsID)
        {
            // The patient care plan is keyed by the pair PatientFinCatID and PatientInsID, both
            // ints, in that order.
            return Task.Run(() => svc.GetPatCarePlan(PatientFinCatID, PatientInsID)).Result;
        }

        public List<CarePlanSched> GetPatCarePlanSched(int PatientFinCatID, int PatientInsID)
        {
            // Same two keys as GetPatCarePlan, returning the schedule rows.
            return Task.Run(() => svc.GetPatCarePlanSched(PatientFinCatID, PatientInsID)).Result;
        }

        public CarePlan GetStdCarePlan()
        {
            // Takes no key, unlike the patient plan. The standard plan has its own insert, update
            // and delete calls below.
            return Task.Run(() => svc.GetStdCarePlan()).Result;
        }

        /// <summary>
        /// Keyed only by PatientInsID, unlike the two-key plan lookups.
        /// </summary>
        public List<string> GetPatCarePlanCptList(int PatientInsID)
        {
            return Task.Run(() => svc.GetPatCarePlanCptList(PatientInsID)).Result;
        }

        /// <summary>
        /// DiscPct is an int and CapRate a decimal. Both are forwarded without rounding or range
        /// checks, and the returned int is the new plan's ID.
        /// </summary>
        public int InsertPatCarePlan(int PatientFinCatID, int PatientInsID, string User, int DiscPct, decimal CapRate, Boolean VisitOverride, int Visits, int NumDCCopay, int NumPTCopay, int NumExamCopay, int MaxPerYear)
        {
            return Task.Run(() => svc.InsertPatCarePlan(PatientFinCatID, PatientInsID, User, DiscPct, CapRate, VisitOverride, Visits, NumDCCopay, NumPTCopay, NumExamCopay, MaxPerYear)).Result;
        }

        /// <summary>
        /// Takes the ID returned by InsertPatCarePlan, with the same values minus the two keys.
        /// </summary>
        public bool UpdatePatCarePlan(int ID, string User, int DiscPct, decimal CapRate, Boolean VisitOverride, int Visits, int NumDCCopay, int NumPTCopay, int NumExamCopay, int MaxPerYear)
        {
            return Task.Run(() => svc.UpdatePatCarePlan(ID, User, DiscPct, CapRate, VisitOverride, Visits, NumDCCopay, NumPTCopay, NumExamCopay, MaxPerYear)).Result;
        }

        /// <summary>
        /// Amount and Allowed are decimals forwarded unchanged. Ordinal is passed as given, so
        /// ordering is not renumbered here.
        /// </summary>
        public int InsertPatCarePlanInsCPT(int PatCarePlanID, int FeeSchedItemID, int Quantity, string Item, string CPTCode, string Description, decimal Amount, int Ordinal, decimal Allowed)
        {
            return Task.Run(() => svc.InsertPatCarePlanInsCPT(PatCarePlanID, FeeSchedItemID, Quantity, Item, CPTCode, Description, Amount, Ordinal, Allowed)).Result;
        }

        /// <summary>
        /// Mirrors the insert with the row ID in place of PatCarePlanID.
        /// </summary>
        public bool UpdatePatCarePlanInsCPT(int ID, int FeeSchedItemID, int Quantity, string Item, string CPTCode, string Description, decimal Amount, int Ordinal, decimal Allowed)
        {
            return Task.Run(() => svc.UpdatePatCarePlanInsCPT(ID, FeeSchedItemID, Quantity, Item, CPTCode, Description, Amount, Ordinal, Allowed)).Result;
        }

        /// <summary>
        /// The frequency and duration strings go through as given, with no parsing here.
        /// </summary>
        public int InsertPatCarePlanSched(int PatCarePlanID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            return Task.Run(() => svc.InsertPatCarePlanSched(PatCarePlanID, Ordinal, FreqNum, FreqTimeSpan, Interval, DurNum, DurTimeSpan)).Result;
        }

        /// <summary>
        /// Same schedule fields as the insert, keyed by the row ID.
        /// </summary>
        public bool UpdatePatCarePlanSched(int ID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            return Task.Run(() => svc.UpdatePatCarePlanSched(ID, Ordinal, FreqNum, FreqTimeSpan, Interval, DurNum, DurTimeSpan)).Result;
        }

        /// <summary>
        /// Unlike the insurance CPT rows, this row takes the CHUSA fields and no Allowed.
        /// </summary>
        public int InsertPatCarePlanStdCPT(int PatCarePlanID, int FeeSchedItemID, int CHUSAFeeSchedItemID, int Quantity, string Item, string CPTCode, string Description, decimal Amount, decimal CHUSAamount, Boolean CHUSAexc, int Ordinal)
        {
            return Task.Run(() => svc.InsertPatCarePlanStdCPT(PatCarePlanID, FeeSchedItemID, CHUSAFeeSchedItemID, Quantity, Item, CPTCode, Description, Amount, CHUSAamount, CHUSAexc, Ordinal)).Result;
        }

        /// <summary>
        /// Mirrors the standard CPT insert with the row ID in front.
        /// </summary>
        public bool UpdatePatCarePlanStdCPT(int ID, int FeeSchedItemID, int CHUSAFeeSchedItemID, int Quantity, string Item, string CPTCode, string Description, decimal Amount, decimal CHUSAamount, Boolean CHUSAexc, int Ordinal)
        {
            return Task.Run(() => svc.UpdatePatCarePlanStdCPT(ID, FeeSchedItemID, CHUSAFeeSchedItemID, Quantity, Item, CPTCode, Description, Amount, CHUSAamount, CHUSAexc, Ordinal)).Result;
        }

        /// <summary>
        /// Removes a patient plan by ID. Deleting its schedule and CPT rows uses the separate calls
        /// below.
        /// </summary>
        public bool DeletePatCarePlan(int ID)
        {
            return Task.Run(() => svc.DeletePatCarePlan(ID)).Result;
        }

        /// <summary>
        /// Removes a standard plan by ID. Its schedule and CPT deletes are also separate calls
        /// below.
        /// </summary>
        public bool DeleteStdCarePlan(int ID)
        {
            return Task.Run(() => svc.DeleteStdCarePlan(ID)).Result;
        }

        /// <summary>
        /// Deletes one schedule row by its ID.
        /// </summary>
        public bool DeletePatCarePlanSched(int ID)
        {
            return Task.Run(() => svc.DeletePatCarePlanSched(ID)).Result;
        }

        /// <summary>
        /// Deletes one insurance CPT row by its ID.
        /// </summary>
        public bool DeletePatCarePlanInsCPT(int ID)
        {
            return Task.Run(() => svc.DeletePatCarePlanInsCPT(ID)).Result;
        }

        /// <summary>
        /// Deletes one patient standard CPT row by its ID.
        /// </summary>
        public bool DeletePatCarePlanStdCPT(int ID)
        {
            return Task.Run(() => svc.DeletePatCarePlanStdCPT(ID)).Result;
        }

        /// <summary>
        /// Creates a standard plan from only User, DiscPct and CapRate, and returns the service's
        /// int.
        /// </summary>
        public int InsertStdCarePlan(string User, int DiscPct, decimal CapRate)
        {
            return Task.Run(() => svc.InsertStdCarePlan(User, DiscPct, CapRate)).Result;
        }

        /// <summary>
        /// Takes the ID from InsertStdCarePlan with the same three values.
        /// </summary>
        public bool UpdateStdCarePlan(int ID, string User, int DiscPct, decimal CapRate)
        {
            return Task.Run(() => svc.UpdateStdCarePlan(ID, User, DiscPct, CapRate)).Result;
        }

        /// <summary>
        /// Unlike InsertPatCarePlanStdCPT, there is no Quantity parameter here.
        /// </summary>
        public int InsertStdCarePlanCPT(int StdCarePlanID, int FeeSchedItemID, int CHUSAFeeSchedItemID, string Item, string CPTCode, string Description, decimal Amount, decimal CHUSAamount, Boolean CHUSAexc, int Ordinal)
        {
            return Task.Run(() => svc.InsertStdCarePlanCPT(StdCarePlanID, FeeSchedItemID, CHUSAFeeSchedItemID, Item, CPTCode, Description, Amount, CHUSAamount, CHUSAexc, Ordinal)).Result;
        }

        /// <summary>
        /// Mirrors the insert with the row ID in front.
        /// </summary>
        public bool UpdateStdCarePlanCPT(int ID, int FeeSchedItemID, int CHUSAFeeSchedItemID, string Item, string CPTCode, string Description, decimal Amount, decimal CHUSAamount, Boolean CHUSAexc, int Ordinal)
        {
            return Task.Run(() => svc.UpdateStdCarePlanCPT(ID, FeeSchedItemID, CHUSAFeeSchedItemID, Item, CPTCode, Description, Amount, CHUSAamount, CHUSAexc, Ordinal)).Result;
        }

        /// <summary>
        /// Same schedule shape as the patient plan, keyed by StdCarePlanID.
        /// </summary>
        public int InsertStdCarePlanSched(int StdCarePlanID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            return Task.Run(() => svc.InsertStdCarePlanSched(StdCarePlanID, Ordinal, FreqNum, FreqTimeSpan, Interval, DurNum, DurTimeSpan)).Result;
        }

        /// <summary>
        /// Updates a standard schedule row by its ID.
        /// </summary>
        public bool UpdateStdCarePlanSched(int ID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            return Task.Run(() => svc.UpdateStdCarePlanSched(ID, Ordinal, FreqNum, FreqTimeSpan, Interval, DurNum, DurTimeSpan)).Result;
        }

        /// <summary>
        /// Deletes one standard schedule row.
        /// </summary>
        public bool DeleteStdCarePlanSched(int ID)
        {
            return Task.Run(() => svc.DeleteStdCarePlanSched(ID)).Result;
        }

        /// <summary>
        /// Deletes one standard CPT row.
        /// </summary>
        public bool DeleteStdCarePlanCPT(int ID)
        {
            return Task.Run(() => svc.DeleteStdCarePlanCPT(ID)).Result;
        }

        /// <summary>
        /// AcceptsMailers is an int, not a bool, so the service sets its range. Both PatientID and
        /// AcctNo are sent.
        /// </summary>
        public bool SetPatientAcceptsMailers(int PatientID, string AcctNo, int AcceptsMailers, string User)
        {
            return Task.Run(() => svc.SetPatientAcceptsMailers(PatientID, AcctNo, AcceptsMailers, User)).Result;
        }

        /// <summary>
        /// User and Source are forwarded as plain strings with no check here.
        /// </summary>
        public bool StopPatientComms(int PatientID, string User, string Source)
        {
            return Task.Run(() => svc.StopPatientComms(PatientID, User, Source)).Result;
        }

        /// <summary>
        /// Returns the PatientCommsAuth model as the service built it.
        /// </summary>
        public PatientCommsAuth GetCommsAuth(int PatientID)
        {
            return Task.Run(() => svc.GetCommsAuth(PatientID)).Result;
        }

        /// <summary>
        /// Read counterpart of UpdateApptReminderPref below.
        /// </summary>
        public ApptReminderPref GetApptReminderPref(int PatientID)
        {
            return Task.Run(() => svc.GetApptReminderPref(PatientID)).Result;
        }

        /// <summary>
        /// SMS is an int while the other three channels are bools. The acting User and Source go
        /// last.
        /// </summary>
        public bool UpdateApptReminderPref(int PatientID, bool PhoneMobile, bool PhoneHome, int SMS, bool SendEmail, string User, string Source)
        {
            return Task.Run(() => svc.UpdateApptReminderPref(PatientID, PhoneMobile, PhoneHome, SMS, SendEmail, User, Source)).Result;
        }

        /// <summary>
        /// Takes the same User and Source pair as the other contact preference updates.
        /// </summary>
        public bool SetNewPatientCommsAuth(int PatientID, string User, string Source)
        {
            return Task.Run(() => svc.SetNewPatientCommsAuth(PatientID, User, Source)).Result;
        }

        /// <summary>
        /// Takes only the patient ID, with no User or Source.
        /// </summary>
        public bool UpdatePatientCommsAuthForApptRemSms(int PatientID)
        {
            return Task.Run(() => svc.UpdatePatientCommsAuthForApptRemSms(PatientID)).Result;
        }

        /// <summary>
        /// Sends the two opt-in flags as bools, SMS first.
        /// </summary>
        public bool UpdateCommsAuthFromApptRequest(int PatientID, bool SmsOptIn, bool EmailOptIn)
        {
            return Task.Run(() => svc.UpdateCommsAuthFromApptRequest(PatientID, SmsOptIn, EmailOptIn)).Result;
        }

        /// <summary>
        /// Forwards User and Source in the same order as StopPatientComms.
        /// </summary>
        public bool ClearCommAlert(int PatientID, string User, string Source)
        {
            return Task.Run(() => svc.ClearCommAlert(PatientID, User, Source)).Result;
        }

        /// <summary>
        /// Value is an int, not a bool, so it is not limited to two states here.
        /// </summary>
        public bool UpdateTwoWaySmsOptIn(int PatientID, int Value, string User, string Source)
        {
            return Task.Run(() => svc.UpdateTwoWaySmsOptIn(PatientID, Value, User, Source)).Result;
        }

        /// <summary>
        /// Same int-valued shape as UpdateTwoWaySmsOptIn.
        /// </summary>
        public bool UpdateOtherEmailOptIn(int PatientID, int Value, string User, string Source)
        {
            return Task.Run(() => svc.UpdateOtherEmailOptIn(PatientID, Value, User, Source)).Result;
        }

        /// <summary>
        /// Returns all marketing categories linked to the patient.
        /// </summary>
        public List<PatientMarketingCat> GetPatientMarketingCat(int PatientID)
        {
            return Task.Run(() => svc.GetPatientMarketingCat(PatientID)).Result;
        }

        /// <summary>
        /// No duplicate check is made here, so adding the same pair twice is left to the service.
        /// </summary>
        public bool InsertPatientMarketingCat(int PatientID, int MarketingCatID)
        {
            return Task.Run(() => svc.InsertPatientMarketingCat(PatientID, MarketingCatID)).Result;
        }

        /// <summary>
        /// Takes the same pair as the insert, so a link is removed by value, not by its own ID.
        /// </summary>
        public bool DeletePatientMarketingCat(int PatientID, int MarketingCatID)
        {
            return Task.Run(() => svc.DeletePatientMarketingCat(PatientID, MarketingCatID)).Result;
        }

        /// <summary>
        /// Keyed by PatientCaseID, unlike IsMedicarePatient, which takes a patient ID.
        /// </summary>
        public bool AlwaysIcd9(int PatientCaseID)
        {
            return Task.Run(() => svc.AlwaysIcd9(PatientCaseID)).Result;
        }

        /// <summary>
        /// Returns the service's bool for the patient.
        /// </summary>
        public bool IsMedicarePatient(int PatientID)
        {
            return Task.Run(() => svc.IsMedicarePatient(PatientID)).Result;
        }

        /// <summary>
        /// Returns a string, not a bool. DeletePatient does not read it.
        /// </summary>
        public string CheckDeletePatient(int PatientID)
        {
            return Task.Run(() => svc.CheckDeletePatient(PatientID)).Result;
        }

        /// <summary>
        /// FromPatientID comes before ToPatientID. Both are ints, so reversed arguments compile.
        /// </summary>
        public bool MergePatientAccounts(int FromPatientID, int ToPatientID, string User)
        {
            return Task.Run(() => svc.MergePatientAccounts(FromPatientID, ToPatientID, User)).Result;
        }

        /// <summary>
        /// Takes no argument and returns Data items.
        /// </summary>
        public List<Data> GetPatientAgeList()
        {
            return Task.Run(() => svc.GetPatientAgeList()).Result;
        }

        /// <summary>
        /// The service's Success is returned unchanged, and nothing here checks the format of
        /// NewAcctNo.
        /// </summary>
        public Success ChangeAcctNo(int PatientID, string NewAcctNo)
        {
            return Task.Run(() => svc.ChangeAcctNo(PatientID, NewAcctNo)).Result;
        }

        /// <summary>
        /// Nullable result, so a missing date comes back as null rather than a sentinel.
        /// </summary>
        public DateTime? GetSofDate(int PatientID)
        {
            return Task.Run(() => svc.GetSofDate(PatientID)).Result;
        }

        /// <summary>
        /// Keyed by PatientFinCatID and returns the service's plan model.
        /// </summary>
        public FinancialTreatmentPlan GetTreatmentPlan(int PatientFinCatID)
        {
            return Task.Run(() => svc.GetTreatmentPlan(PatientFinCatID)).Result;
        }

        /// <summary>
        /// Takes two parallel groups of seven values, Plan1 then Plan2. Because matching slots
        /// share types, moving a Plan1 value into a Plan2 slot compiles.
        /// </summary>
        public bool UpdateTreatmentPlan(int ID, int PatientFinCatID, DateTime? Plan1EffDate, Boolean Plan1PmtMethodCash, Boolean Plan1PmtMethodIns, decimal Plan1CashPmtAmt, decimal Plan1InsPmtAmt, int Plan1PmtFreq, string Plan1Other, DateTime? Plan2EffDate, Boolean Plan2PmtMethodCash, Boolean Plan2PmtMethodIns, decimal Plan2CashPmtAmt, decimal Plan2InsPmtAmt, int Plan2PmtFreq, string Plan2Other)
        {
            return Task.Run(() => svc.UpdateTreatmentPlan(ID, PatientFinCatID, Plan1EffDate, Plan1PmtMethodCash, Plan1PmtMethodIns, Plan1CashPmtAmt, Plan1InsPmtAmt, Plan1PmtFreq, Plan1Other, Plan2EffDate, Plan2PmtMethodCash, Plan2PmtMethodIns, Plan2CashPmtAmt, Plan2InsPmtAmt, Plan2PmtFreq, Plan2Other)).Result;
        }

        /// <summary>
        /// The two flags are forwarded independently, so either plan or both can be reset in one
        /// call.
        /// </summary>
        public bool ResetTreatmentPlan(int ID, bool ResetPlan1, bool ResetPlan2)
        {
            return Task.Run(() => svc.ResetTreatmentPlan(ID, ResetPlan1, ResetPlan2)).Result;
        }

        /// <summary>
        /// Top7 defaults to false and is forwarded as is.
        /// </summary>
        public List<WeightLog> GetWeightLog(int PatientID, bool Top7 = false)
        {
            return Task.Run(() => svc.GetWeightLog(PatientID, Top7)).Result;
        }

        /// <summary>
        /// The query object is passed through whole, with no field checks here.
        /// </summary>
        public bool UpdateWeightLog(UpdateWeightLogQueryObj m)
        {
            return Task.Run(() => svc.UpdateWeightLog(m)).Result;
        }

        /// <summary>
        /// Read counterpart of UpdateStmtMsg.
        /// </summary>
        public string GetStmtMsg(int PatientID)
        {
            return Task.Run(() => svc.GetStmtMsg(PatientID)).Result;
        }

        /// <summary>
        /// Value is forwarded as given, including an empty string.
        /// </summary>
        public bool UpdateStmtMsg(int PatientID, string Value)
        {
            return Task.Run(() => svc.UpdateStmtMsg(PatientID, Value)).Result;
        }

        /// <summary>
        /// Returns all of the patient's settings as CodeAndValue pairs.
        /// </summary>
        public List<CodeAndValue> GetPatientSettings(int PatientID)
        {
            return Task.Run(() => svc.GetPatientSettings(PatientID)).Result;
        }

        /// <summary>
        /// Fetches one setting by Code as a string.
        /// </summary>
        public string GetPatientSetting(int PatientID, string Code)
        {
            return Task.Run(() => svc.GetPatientSetting(PatientID, Code)).Result;
        }

        /// <summary>
        /// Both Code and Value are strings forwarded as given.
        /// </summary>
        public bool UpdatePatientSetting(int PatientID, string Code, string Value)
        {
            return Task.Run(() => svc.UpdatePatientSetting(PatientID, Code, Value)).Result;
        }

        /// <summary>
        /// Takes only a Code and returns PatientSetting rows, with no patient filter in this
        /// wrapper.
        /// </summary>
        public List<PatientSetting> GetPatientSettingList(string Code)
        {
            return Task.Run(() => svc.GetPatientSettingList(Code)).Result;
        }

        /// <summary>
        /// Takes no argument and returns every group type the service lists.
        /// </summary>
        public List<PatientGroupType> GetPatientGroupTypes()
        {
            return Task.Run(() => svc.GetPatientGroupTypes()).Result;
        }

        /// <summary>
        /// Returns a list even though it is looked up by one ID.
        /// </summary>
        public List<PatientGroupType> GetPatientGroupType(int ID)
        {
            return Task.Run(() => svc.GetPatientGroupType(ID)).Result;
        }

        /// <summary>
        /// The model is sent whole, and the service's int is returned.
        /// </summary>
        public int InsertPatientGroupType(PatientGroupType m)
        {
            return Task.Run(() => svc.InsertPatientGroupType(m)).Result;
        }

        /// <summary>
        /// Sends the whole model and returns the service's bool.
        /// </summary>
        public bool UpdatePatientGroupType(PatientGroupType m)
        {
            return Task.Run(() => svc.UpdatePatientGroupType(m)).Result;
        }

        /// <summary>
        /// Same ID-and-NewID shape as DeletePatientFinCat.
        /// </summary>
        public bool DeletePatientGroupType(int ID, int NewID)
        {
            return Task.Run(() => svc.DeletePatientGroupType(ID, NewID)).Result;
        }

        /// <summary>
        /// The parameterless overload. The one below filters by PatientID.
        /// </summary>
        public List<PatientGroup> GetPatientGroups()
        {
            return Task.Run(() => svc.GetPatientGroups()).Result;
        }

        /// <summary>
        /// Returns the groups for one patient.
        /// </summary>
        public List<PatientGroup> GetPatientGroups(int PatientID)
        {
            return Task.Run(() => svc.GetPatientGroups(PatientID)).Result;
        }

        /// <summary>
        /// Returns a list for a single ID, like GetPatientGroupType.
        /// </summary>
        public List<PatientGroup> GetPatientGroup(int ID)
        {
            return Task.Run(() => svc.GetPatientGroup(ID)).Result;
        }

        /// <summary>
        /// Returns an int from the service, unlike InsertPatientGroupPatient, which returns a bool.
        /// </summary>
        public int InsertPatientGroup(PatientGroup m)
        {
            return Task.Run(() => svc.InsertPatientGroup(m)).Result;
        }

        /// <summary>
        /// Sends the whole model.
        /// </summary>
        public bool UpdatePatientGroup(PatientGroup m)
        {
            return Task.Run(() => svc.UpdatePatientGroup(m)).Result;
        }

        /// <summary>
        /// Deletes by ID with no replacement ID, unlike DeletePatientGroupType.
        /// </summary>
        public bool DeletePatientGroup(int ID)
        {
            return Task.Run(() => svc.DeletePatientGroup(ID)).Result;
        }

        /// <summary>
        /// The ID here is the group's ID.
        /// </summary>
        public List<PatientGroupPatient> GetPatientGroupPatients(int ID)
        {
            return Task.Run(() => svc.GetPatientGroupPatients(ID)).Result;
        }

        /// <summary>
        /// Returns a bool rather than a new ID.
        /// </summary>
        public bool InsertPatientGroupPatient(PatientGroupPatient m)
        {
            return Task.Run(() => svc.InsertPatientGroupPatient(m)).Result;
        }

        /// <summary>
        /// Sends the whole membership model.
        /// </summary>
        public bool UpdatePatientGroupPatient(PatientGroupPatient m)
        {
            return Task.Run(() => svc.UpdatePatientGroupPatient(m)).Result;
        }

        /// <summary>
        /// Deletes by passing the whole model, not an ID.
        /// </summary>
        public bool DeletePatientGroupPatient(PatientGroupPatient m)
        {
            return Task.Run(() => svc.DeletePatientGroupPatient(m)).Result;
        }

        /// <summary>
        /// The service's Success is returned unchanged, and exceptions are not caught as they are
        /// in CreatePatient.
        /// </summary>
        public Success SendNewPatientEmail(SendNewPatientEmailQueryObj m)
        {
            return Task.Run(() => svc.SendNewPatientEmail(m)).Result;
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Standard dispose pattern. Finalization is suppressed because the work is already done,
        /// and this also applies to derived types that add a finalizer.
        /// </summary>
        public void Dispose()
        {
            // Passing true selects the managed cleanup path, although Dispose(bool) ignores the
            // flag.
            Dispose(true);
            // No disposed flag is kept, so calling Dispose twice reaches the service's Dispose
            // twice.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not consulted, so the service is released on both paths. The
        /// null-conditional call covers instances created without authentication.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // For an instance made with the parameterless constructor, svc is null and this line
            // does nothing.
            svc?.Dispose();
        }
        #endregion
    }
}
