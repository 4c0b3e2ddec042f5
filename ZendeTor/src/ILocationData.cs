/*
 * Declares the contract for one location's data: read-only configuration flags and labels, lookup
 * lists of reference records, and insert, update and delete calls keyed by integer IDs or string
 * codes. Callers see only these signatures, so any class that implements the interface must supply
 * every member. Many lists come as a Load method next to a Get method or a property, and several
 * getters take refresh or reload flags, but the contract states no call order between them.
 * Patient, inventory, scheduler and user details are reached through other interfaces returned by
 * its members.
 */
using System.Windows.Forms;
using System;
using CydeVo.Model;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using System.Data;
using CydeVo;

namespace ZendeTor
{
    #region Interface
    /// <summary>
    /// Consumers can hold any implementer through this type. Seven properties have setters:
    /// FacilityID, ERNChecks, PatientList, Info, Highlights, ApptRequests and CalendarDateFrom.
    /// Every other property is get-only, so callers change that state only through the Update,
    /// Insert, Delete and Load methods.
    /// </summary>
    public interface ILocationData
    {

        /// <summary>
        /// This is the only event in the contract. Handlers receive IdAndDecimalEventArgs, so each
        /// notice pairs one integer ID with one decimal amount. Through EventHandler&lt;T&gt; the
        /// sender arrives as object, and the implementer decides when the event is raised.
        /// </summary>
        event EventHandler<IdAndDecimalEventArgs> OnFeeSchedItemUpdated;

        int AllianceID { get; }
        string AllianceName { get; }
        Guid AppIdentity { get; }
        bool BalanceContractOn { get; }
        int CommsFacilityID { get; }
        /// <summary>
        /// Despite its name, this property is typed UserAuth rather than string, so callers cannot
        /// pass it where plain connection text is expected.
        /// </summary>
        UserAuth ConnectionString { get; }
        int CountryID { get; }
        string DbName { get; }
        int UtcOffset { get; }
        string ContainerName { get; }
        bool Demo { get; }
        /// <summary>
        /// Callers can test this flag before using an instance, because Dispose below is a plain
        /// method that the type system does not track.
        /// </summary>
        bool Disposed { get; }
        bool HasDmpo { get; }
        string DmpoLabel { get; }
        string EmailProvider { get; }
        /// <summary>
        /// FacilityID is settable and is also the key that GetEntityID and GetFacility take
        /// elsewhere, so an implementer may let other lookups depend on it.
        /// </summary>
        int FacilityID { get; set; }
        bool TwoWaySms { get; }
        bool ReviewRequest { get; }
        bool HasReviewUrl { get; }
        int ERNChecks { get; set; }
        /// <summary>
        /// PatientList holds PatientRaw records and can be replaced wholesale. Patients further
        /// down is a separate read-only list of IPatientData, so the two are not interchangeable.
        /// </summary>
        List<PatientRaw> PatientList { get; set; }
        int ID { get; }
        Database Info { get; set; }
        IInventoryData InventoryData { get; }
        List<Highlight> Highlights { get; set; }
        bool Shiitake { get; }
        string ProviderDesc { get; }
        string PatientDesc { get; }
        /// <summary>
        /// The cash overload takes pairs of ints in Tuple&lt;int, int&gt;, so callers read them as
        /// Item1 and Item2. The insurance overload takes one carrierId plus a flat list of ints, so
        /// the two calls are not shaped alike.
        /// </summary>
        List<PricingList> GetCashPricingListForFeeSched(List<Tuple<int, int>> fsiList);
        List<PricingList> GetInsPricingListForFeeSched(int carrierId, List<int> fsiList);
        /// <summary>
        /// Both care-plan item calls take an existing list of ints. The insurance one also needs a
        /// fee schedule ID and a carrier ID, while the cash one needs neither; CashFeeSchedID on
        /// the next line is exposed separately.
        /// </summary>
        List<CarePlanIns> GetInsItemListForCarePlan(int feeSchedId, int carrierId, List<int> existing);
        int CashFeeSchedID { get; }
        List<CarePlanStd> GetCashItemListForCarePlan(List<int> existing);
        bool Training { get; }
        bool Test { get; }
        bool IsRef { get; }
        string LocDbLabel { get; }
        string LocDocLabel { get; }
        MessagingCenter MessagingCenter { get; }
        string Name { get; }
        string Key { get; }
        bool MerchProcOn { get; }
        bool OpenEdgeOn { get; }
        bool OpenEdgeTestMode { get; }
        bool HasSoci { get; }
        /// <summary>
        /// The same int is reachable both as this property and through GetPatCcMethodId() further
        /// down. The contract does not say whether the two must agree.
        /// </summary>
        int PatCcMethodId { get; }
        List<IPatientData> Patients { get; }
        int PosStationCount { get; }
        bool PPM { get; }
        int ProductID { get; }
        int ConsultantID { get; }
        string Consultant { get; }
        int Consultants { get; }
        bool ReferralSourceRequired { get; }
        ISchedulerData SchedulerData { get; }
        string State { get; }
        int StatSetID { get; }
        /// <summary>
        /// GetStatSetDescription takes no argument, so its result can only rest on instance state
        /// such as StatSetID above.
        /// </summary>
        string GetStatSetDescription();
        DateTime SystemStartDate { get; }
        int TZ { get; }
        DateTime CurrentTime { get; }
        string Veruca { get; }
        bool PatientForms { get; }
        List<UnappliedCheckViewModel> UnappliedChecks { get; }
        IUserInfo UserInfo { get; }
        /// <summary>
        /// The setup field is named by a string and set to an untyped object, so a wrong field name
        /// or value type fails only inside the implementer at run time. GetAutopaySystemSetupValue
        /// likewise returns object, which callers must cast. GetAutoPaySystemSetup returns the
        /// whole record instead.
        /// </summary>
        void UpdateAutopaySystemSetupField(string field, object value);
        object GetAutopaySystemSetupValue(string field);
        decimal WellnessClubAmount { get; }
        decimal WellnessClubDiscount { get; }
        int WellnessClubUnits { get; }
        bool WellnessContractOn { get; }
        bool Memberships { get; }
        string MembershipLabel { get; }
        decimal MembershipFee { get; }
        bool FullNotesAccess { get; }
        bool ShowRoom { get; }
        bool IsGhl();
        void AddClaimAdjReasonCode(ClaimAdjReasonCode r);
        /// <summary>
        /// The facility settings family is keyed by the same string Code. CheckFacilitySetting and
        /// CheckFacilitySettingHot return bool, FacilitySettingExists tests presence,
        /// GetFacilitySetting returns text, and RefreshFacilitySetting and UpdateFacilitySetting
        /// act on one code.
        /// </summary>
        bool CheckFacilitySetting(string Code);
        bool CheckFacilitySettingHot(string Code);
        bool CheckPatient(int ID);
        bool CheckSysParm(string Code);
        void CheckApptRequests();
        int ApptRequests { get; set; }
        /// <summary>
        /// There are two overloads: Company() with no argument, and Company(int EntityID) for a
        /// given entity.
        /// </summary>
        string Company();
        string Company(int EntityID);
        void DeleteAutoPayEmailAlert(string value);
        void DeleteCarrier(int ID);
        void DeleteCarrierCoverageDefault(int ID);
        void DeleteCaseGroup(int ID);
        void DeleteCaseType(int ID);
        void DeleteClaimAdjReasonCode(int ID);
        /// <summary>
        /// DeleteContact and DeleteContactType take a User string before the ID, unlike the other
        /// single-ID deletes. InsertCaseType follows the same pattern.
        /// </summary>
        void DeleteContact(string User, int ID);
        void DeleteContactType(string User, int ID);
        void DeleteDoctor(int ID);
        void DeleteEdiSetup(int ID);
        void DeleteEntity(int ID);
        void DeleteFacility(int ID);
        void DeleteFinCat(int ID);
        void DeleteMarketingCat(int ID);
        void DeletePatientStatus(int ID);
        void DeletePmtMethod(int ID);
        void DeleteReferralSource(int id);
        /// <summary>
        /// Unlike the plain single-ID deletes, this one also takes a newId. DeletePmtReason,
        /// DeletePatientGroupType, ReplaceContactType and ReplaceFinCat take a second ID in the
        /// same way.
        /// </summary>
        void DeleteReferralSourceGroup(int id, int newId);
        void DeleteRoom(int ID);
        void DeleteWebSchedEmailAlert(string value);
        /// <summary>
        /// Dispose is declared as an ordinary method, and ILocationData does not extend
        /// IDisposable. For that reason a using statement over a variable of this interface type
        /// does not compile; callers must call Dispose themselves or cast to a type that implements
        /// IDisposable.
        /// </summary>
        void Dispose();
        /// <summary>
        /// The Control parameter is why System.Windows.Forms is imported, and it ties this call to
        /// a WinForms UI.
        /// </summary>
        bool DoctorSearch(ProvType provType, Control ctrl);
        List<DoctorSetting> GetDoctorSettings();
        List<DoctorSetting> GetDoctorSettings(string Code);
        string GetDoctorSetting(int DoctorID, string Code);
        bool CheckDoctorSetting(int DoctorID, string Code);
        void UpdateDoctorSetting(int DoctorID, string Code, string Value);
        void UpdateDoctorSettings(List<DoctorSetting> Values);
        bool FacilitySettingExists(string Code);
        bool ForceAdjReason { get; }
        bool ForceWoReason { get; }
        List<VisitCode> GetActiveVisitCodes();
        List<VisitCode> GetActiveVisitCodesForDoctor(int DoctorID, bool NP);
        string GetAddressFromStatementSettings();
        List<string> GetAutoPayEmailAlerts();
        AutoPaySystemSetup GetAutoPaySystemSetup();
        List<BalanceContract> GetBalanceContractForDisplay(int PatientID);
        ContractImage GetBalanceContractImage(int PatientID);
        void LoadMemberships();
        List<Membership> GetMemberships(bool ActiveOnly);
        List<Membership> GetMembership(int PatientID, bool ActiveOnly);
        ContractImage GetMembershipImage(int PatientID);
        string GetBillTypeDescription(int ID);
        void LoadBillTypes();
        List<BillType> GetBillTypes();
        int GetBillTypeID(BillingType billingType);
        bool IsBillingType(int billTypeId, BillingType billingType);
        BillingType GetBillingType(int BillTypeID);
        Carrier GetCarrier(int ID);
        Carrier GetCarrier(string code);
        string GetCarrierCode(int ID);
        List<CarrierCoverageDefault> GetCarrierCoverageDefaultCptList();
        List<CarrierCoverage> GetCarrierCoverages(int CarrierID);
        void LoadCarrierCoverageTypeCptList();
        List<CarrierCoverageType> GetCarrierCoverageTypeCptList();
        string GetCarrierDisplay(int ID);
        string GetCarrierLabel(int ID);
        CarrierGroup GetCarrierGroup(int ID);
        void LoadCarrierGroups();
        List<CarrierGroup> GetCarrierGroups();
        int GetCarrierGroupID(int CarrierID);
        int GetCarrierTypeID(int CarrierID);
        string GetCarrierName(int ID);
        string GetCarrierName(int CarrierGroupID, int CarrierID);
        /// <summary>
        /// Defaults differ across the list getters. GetCarriers() with no argument uses activeOnly
        /// = false, while GetCaseTypes() and GetFinCats() use ActiveOnly = true. A bare call
        /// therefore filters carriers differently from case types and fin cats.
        /// </summary>
        List<Carrier> GetCarriers(bool activeOnly = false);
        string GetCarrierTypeDescription(int CarrierTypeID);
        List<CarrierType> GetCarrierTypes();
        void LoadCarrierEobSettings(int carrierId);
        List<CodeAndValue> GetCarrierEobSettings(int carrierId);
        string GetCarrierEobSetting(int carrierId, string code);
        bool CheckCarrierEobSetting(int carrierId, string code);
        bool CarrierEobSettingExists(int carrierId, string code);
        void LoadCarrierSettings(int CarrierID);
        string GetCarrierSetting(int CarrierID, string Code);
        void UpdateCarrierSetting(int CarrierID, string Code, string Value);
        DocConfig GetDocConfig(int PatientCaseID, DateTime? ReportDate);
        string GetDocFooter(DocConfig docConfig);
        string GetDocFooter(int PatientCaseID, DateTime? ReportDate);
        string GetDocHeader(DocConfig docConfig);
        List<CaseGroup> GetCaseGroups();
        CaseType GetCaseType(int ID);
        string GetCaseTypeCode(int ID);
        int GetCaseTypeID(string Code);
        /// <summary>
        /// GetCaseTypes has a bool overload and an int overload. GetCaseTypes() binds to the bool
        /// one with ActiveOnly = true, and GetCaseTypes(5) binds to the int overload.
        /// GetFinCats(bool) and GetFinCats(int Include) split in the same way.
        /// </summary>
        List<CaseType> GetCaseTypes(bool ActiveOnly = true);
        List<CaseType> GetCaseTypes(int ID);
        List<Obvetro> GetObvetroList(bool DisplayOnly = true);
        List<string> GetObvetroListNames();
        /// <summary>
        /// Both parameters are optional bools, and refresh comes first. GetModalityList(true)
        /// therefore sets refresh and keeps DisplayOnly = true; hiding nothing takes
        /// GetModalityList(DisplayOnly: false).
        /// </summary>
        List<Modality> GetModalityList(bool refresh = false, bool DisplayOnly = true);
        Modality GetModality(int ID);
        int InsertModality(string name, string cptCode, int units, string unitType, string modType);
        void UpdateModality(int ID, string name, string cptCode, int units, string unitType, string modType);
        void UpdateModalityDisplay(int ID, bool Display);
        List<IdAndDesc> GetClaimAdjGroupCodes();
        /// <summary>
        /// The claim adjustment group and reason checks take raw input text and return a
        /// CodeAndDescription rather than a bool. GetReasonCodeDescription returns only the
        /// description for a code.
        /// </summary>
        CodeAndDescription CheckClaimAdjGroupCode(string input);
        List<ClaimAdjReasonCode> GetClaimAdjReasonCodes();
        CodeAndDescription CheckClaimAdjReasonCode(string input);
        string GetReasonCodeDescription(string code);
        List<CodeAndDescription> GetClaimFilingCodes();
        /// <summary>
        /// The reload flag defaults to false, so GetClinicData() and GetClinicData(false) are the
        /// same call.
        /// </summary>
        ClinicData GetClinicData(bool reload = false);
        int GetClusterBookDefaultVisitCodeId();
        List<ClusterBookSetting> GetClusterBookSettings();
        string GetContactDesc(Contact r);
        string GetContactDesc(int ID);
        List<Contact> GetContacts();
        string GetContactType(int ID);
        int GetContactTypeID(string Description);
        List<IdAndDesc> GetContactTypes();
        int GetDefaultEdiSetupID();
        Entity GetDefaultEntity();
        int GetDefaultFacilityID();
        Doctor GetDoctor(int ID);
        Doctor GetDoctor(string Code);
        string GetDoctorCode(int ID);
        int GetDoctorID(string Code);
        /// <summary>
        /// A call with one string, GetDoctorID("X"), binds to the Code overload above. Any call
        /// that starts with a ProvType binds here, with Code defaulting to an empty string and the
        /// two include flags defaulting to false.
        /// </summary>
        int GetDoctorID(ProvType type, string Code = "", bool IncludeStaff = false, bool IncludeAny = false, int FilterVcID = 0);
        List<Doctor> GetDoctorList();
        List<Doctor> GetDoctorList(ProvType provType);
        string GetDoctorName(int ID);
        string GetDoctorNiceName(int ID);
        List<string> GetDoctorNames(int firstDoctorId = 0);
        /// <summary>
        /// DoctorID defaults to -2 here, not 0, so omitting it is not the same as passing 0.
        /// FirstAvailable is the only flag that GetDoctorID lacks.
        /// </summary>
        Doctor GetDoc(ProvType type, int DoctorID = -2, string Code = "", bool IncludeStaff = false, bool IncludeAny = false, int FilterVcID = 0, bool FirstAvailable = false);
        List<Doctor> GetDoctorRendering();
        List<Doctor> GetDoctorsForSched(bool NP = false);
        List<DocumentType> GetDocumentTypes();
        string GetDocumentType(int ID);
        List<Doctor> GetReferringDoctors(bool IncludeAny = false, bool IncludeBlank = false);
        List<Doctor> GetRenderingDoctors(bool IncludeAny = false);
        List<Doctor> GetTreatingDoctors(bool IncludeAny = false, bool IncludeBlank = false);
        List<int> GetTreatingDoctorIDs();
        List<Doctor> GetSchedDoctors(bool IncludeStaff = false, bool IncludeAny = false, int FilterVcID = 0);
        List<EdiHouse> GetEdiHouseList();
        EdiSetup GetEdiSetupForEb();
        List<EdiSetup> GetEdiSetups();
        EdiSetup GetEdiSetup(int ID);
        EdiHouse GetEdiHouse(int EdiSetupID);
        List<Entity> GetEntities();
        string GetEntityDisplay(string FortisProductTransactionId);
        int GetEntityID(int FacilityID);
        List<Facility> GetFacilities();
        Facility GetFacility(int ID);
        string GetFacilitySetting(string Code);
        void RefreshFacilitySetting(string Code);
        bool StmtSummary { get; }
        FinCat GetFinCat(int ID);
        string GetFinCatCode(int ID);
        int GetFinCatID(string Code);
        List<FinCat> GetFinCats(bool ActiveOnly = true);
        List<FinCat> GetFinCats(int Include);
        List<IdAndDesc> GetIdTypes();
        void GetInfo();
        Location GetLocationInfoFromStatementSettings();
        List<IdAndDesc> GetInsuranceTypes();
        List<CodeAndDesc> GetLanguages();
        List<SfParentCategory> GetSfParentCategories();
        List<SfUserCategory> GetSfUserCategories();
        void InsertSfUserCategory(int UserID, int CategoryID);
        void DeleteSfUserCategory(int UserID, int CategoryID);
        int GetSfCategoryID(string description);
        List<IdAndDesc> GetListData(string code);
        /// <summary>
        /// The result is an unnamed Tuple&lt;string, string&gt;, so callers must read Item1 and
        /// Item2 and rely on the implementer's order.
        /// </summary>
        Tuple<string, string> GetLogoPath();
        List<IdAndDesc> GetMarketingCats();
        List<IdAndDesc> GetMedicareInsTypes();
        ICarrierViewModel GetMyCarrier(int ID);
        IPatientData GetMyPatient(int ID);
        void UpdatePatient(Patient pt);
        void UpdatePatientEmail(int patientId, string email);
        void UpdatePatientSetting(int patientId, string code, string value);
        string GetPatientSetting(int patientId, string code);
        IPatientData GetMyPatientByCase(int PatientCaseID);
        List<IdAndDesc> GetNocList();
        List<NoteType> GetNoteTypes(bool ActiveOnly = true);
        int GetNoteTypeID(string Description);
        string GetNoteType(int ID);
        OpenEdgeCredentials GetOpenEdgeCredentials();
        OpenEdgeCredentials GetOpenEdgeCredential();
        bool FortisOn { get; }
        bool FortisLive { get; }
        bool FortisTest { get; }
        string FortisDeveloperId { get; }
        string FortisUserId { get; }
        string FortisApiKey { get; }
        string FortisHashKey { get; }
        string FortisApiUrl { get; }
        string FortisApiAdminUrl { get; }
        string FortisProductTransactionId { get; }
        bool HasFortisProductTransactionId { get; }
        string GetFortisProductTransactionId(int PatientID);
        string FortisLocationId { get; }
        bool CommsActive { get; }
        void LoadCommsActive();
        /// <summary>
        /// Both overloads take one argument, so the argument type alone picks the meaning.
        /// GetPatientID("1001") searches by account number, while GetPatientID(1001) treats the
        /// value as a PatientCaseID.
        /// </summary>
        int GetPatientID(string AcctNo);
        int GetPatientID(int PatientCaseID);
        Patient GetPatient(int ID);
        string GetPatientEmail(int ID);
        List<IdAndDesc> GetPatientStatusList();
        string GetPatLabel(int PatientID);
        List<IdAndDesc> GetPlbAdjReasons();
        void LoadPmtMethodList();
        string GetPmtMethodCode(int ID);
        /// <summary>
        /// This returns the payment methods as a DataTable for the same source and type filter that
        /// GetPmtMethodList(source, type) returns as a list.
        /// </summary>
        DataTable GetPmtMethodDt(PmtSource source, PmtType type);
        int GetPmtMethodID(string Code);
        PmtMethod GetPmtMethod(int ID);
        List<PmtMethod> GetPmtMethodList(bool ActiveOnly);
        /// <summary>
        /// Of the five GetPmtMethodList overloads, a call with exactly (source, type) can only bind
        /// to this one, because the single-value four-parameter form requires ActiveOnly. The
        /// list-based forms default to ActiveOnly = true and IncludeNone = false.
        /// </summary>
        List<PmtMethod> GetPmtMethodList(PmtSource source, PmtType type);
        List<PmtMethod> GetPmtMethodList(List<PmtSource> source_list, List<PmtType> type_list, bool ActiveOnly = true, bool IncludeNone = false);
        List<PmtMethod> GetPmtMethodList(PmtSource source, PmtType type, bool ActiveOnly, bool IncludeNone = false);
        List<PmtMethod> GetPmtMethodList(List<PmtSource> source_list, PmtType type, bool ActiveOnly = true, bool IncludeNone = false);
        List<PmtMethod> GetPmtMethodListForPos();
        int GetPatCcMethodId();
        List<IdAndDesc> GetPosList();
        List<IdAndDescription> GetPmtReasonTypes();
        int GetPmtReasonTypeID(string description);
        string GetPmtReasonType(int id);
        /// <summary>
        /// These reason calls take PmtType first and PmtSource second, while GetPmtMethodList and
        /// GetPmtMethodDt take source first. Swapped arguments do not compile, because the two are
        /// different types.
        /// </summary>
        int GetPmtReasonTypeID(PmtType type, PmtSource source);
        void LoadPmtReasons();
        List<PmtReason> GetPmtReasons();
        string GetPmtReason(int ID);
        List<PmtReason> GetPmtReasons(PmtType type, PmtSource source);
        int GetPmtReasonID(PmtType type, PmtSource source, string description);
        /// <summary>
        /// The two CheckPmtReason overloads return different types: a PmtReason for a description
        /// and type ID, and an int for a single ID.
        /// </summary>
        PmtReason CheckPmtReason(string description, int typeId);
        int InsertPmtReason(string description, int typeId);
        void UpdatePmtReason(PmtReason pr);
        int CheckPmtReason(int ID);
        /// <summary>
        /// DeletePmtReason returns bool, while most delete calls here return void, so only this one
        /// reports an outcome to the caller.
        /// </summary>
        bool DeletePmtReason(int ID, int NewID);
        RefSource GetReferralSource(int ID);
        RefSource GetReferralSource(string Code);
        List<RefSourceGroup> GetReferralSourceGroups(bool refresh = false, bool include_none = false);
        int GetReferralSourceID(string Code);
        /// <summary>
        /// All three flags are optional. GetReferralSources() keeps active sources only and does
        /// not refresh or add a none entry. GetReferralSourceGroups() has no active filter at all.
        /// </summary>
        List<RefSource> GetReferralSources(bool ActiveOnly = true, bool refresh = false, bool include_none = false);
        List<Room> GetRooms();
        List<IdAndDesc> GetSignatureSources();
        /// <summary>
        /// DefaultValue is the text the caller receives for the code according to the implementer.
        /// CheckStatementSetting gives the bool form of the same code.
        /// </summary>
        string GetStatementSetting(string Code, string DefaultValue = "");
        FontResult GetStatementSettingMsgFont();
        string GetStatementSettingCityline();
        bool CheckStatementSetting(string Code);
        List<Data> GetStatementSettings();
        string GetSysParm(string Code);
        int GetUserRoleID(string Username);
        List<string> GetUsStateList();
        List<UsState> GetUsStates();
        string GetStateName(string code);
        List<CodeAndDescription> GetCaProvinces();
        List<string> GetCaProvinceList();
        VisitCode GetVisitCode(int ID);
        string GetVisitCodeCode(int ID);
        VisitCode GetVisitCode(string Code);
        /// <summary>
        /// Every parameter is optional, so GetVc() is a legal call. VisitCodeID, the code text and
        /// FilterVcID can be combined in any mix.
        /// </summary>
        VisitCode GetVc(int VisitCodeID = 0, string VisitCode = "", int FilterVcID = 0);
        /// <summary>
        /// Both overloads return the color as an int rather than a Color value.
        /// </summary>
        int GetVisitCodeColor(string Code);
        int GetVisitCodeColor(int ID);
        int GetVisitCodeID(string Code, bool ActiveOnly = false);
        int GetVisitCodeIdByType(string visitType);
        string GetVisitCodeDescription(int ID);
        string GetVisitCodeType(int ID);
        int GetFirstVisitCode();
        int GetVisitCodeMinutes(int ID);
        int GetVisitCodeMinutes(string Code);
        void LoadVisitCodes();
        /// <summary>
        /// The two visit code getters order their flags differently. GetVisitCodes(true) sets
        /// IncludeHidden, while GetVisitCodeList(true) sets the required ActiveOnly. Named
        /// arguments avoid the mix-up.
        /// </summary>
        List<VisitCode> GetVisitCodes(bool IncludeHidden = false, bool Refresh = false, bool ActiveOnly = true);
        DataTable GetVisitCodeList(bool ActiveOnly, bool Refresh = false, bool IncludeAll = false, int FilterDocID = 0, bool IncludeHidden = false);
        void UpdateVisitCodeField(int VisitCodeID, string Field, object Value);
        /// <summary>
        /// The UpdateFutureAppts flag lets the caller choose whether the new minute count reaches
        /// appointments already booked with this visit code.
        /// </summary>
        void UpdateVisitCodeMinutes(int VisitCodeID, int Value, bool UpdateFutureAppts);
        /// <summary>
        /// Ordinal updates take IdAndInt pairs, each an ID and its new position. UpdatePosOrdinals,
        /// UpdateRoomOrdinals, UpdateExerciseWeightOrdinals and UpdateMicroNoteOrdinals share this
        /// shape.
        /// </summary>
        void UpdateVisitCodeOrdinals(List<IdAndInt> list);
        List<VisitType> GetVisitTypes();
        bool VisitTypeExam(string code);
        bool VisitTypeTreating(string code);
        List<ApptStatus> GetApptStatusList();
        ApptStatus GetApptStatus(int ID);
        ApptStatus GetApptStatus(string Code);
        int GetApptStatusID(string Code);
        bool GetApptStatusNoAppt(string Code);
        List<string> GetWebSchedEmailAlerts();
        WellnessContract GetWellnessContractForDisplay(int PatientID);
        ContractImage GetWellnessContractImage(int PatientID);
        bool HasEb();
        void InsertAutoPayEmailAlert(string value);
        int InsertCarrier(Carrier carrier);
        int InsertCarrierGroup(string Code, string Description);
        int InsertCaseGroup(string Description, bool EHR);
        int InsertCaseType(string User, CaseType r);
        int InsertClaimAdjReasonCode(ClaimAdjReasonCode r);
        int InsertContact(Contact r);
        int InsertContactType(string Description);
        int InsertDoctor(Doctor r);
        int InsertEdiSetup(string Description, int EdiHouseID);
        int InsertEntity(Entity r);
        int InsertFacility(Facility r);
        int InsertFinCat(FinCat fc);
        int InsertMarketingCat(string Code, string Description);
        int InsertPatientStatus(string Code, string Description);
        int InsertPmtMethod(PmtMethod r);
        int InsertReferralSource(RefSource r);
        int InsertReferralSourceGroup(string description);
        int InsertRoom(Room r);
        void InsertWebSchedEmailAlert(string value);
        bool IsPosStation();
        void LoadCarriers();
        void LoadMarketingCats();
        void LoadReferralSourceGroups();
        string GetCarrierGroupName(int carrierGroupId, bool IncludeAsterisk = false);
        string GetCarrierGroupDescription(int id);
        void LoadUnappliedChecks();
        int PmtMethodInUse(int ID);
        bool ReferralSourceExists(string code);
        void RefreshBalanceContracts(int PatientID, List<BalanceContract> Contracts);
        void RefreshBalanceContract(int ID);
        void RefreshWellnessContracts(int PatientID, List<WellnessContract> Contracts);
        void RemovePatient(int ID);
        void ReplaceContactType(int ID, int NewID);
        void ReplaceFinCat(int ID, int NewID);
        void UpdateCarrierActive(int ID, bool Active);
        void UpdateCarrierBillType(int ID, int BillTypeID);
        void UpdateCarrierSecBillType(int ID, int BillTypeID);
        void UpdateCarrierCoverage(int CarrierID, int CarrierCoverageDefaultID, string Value);
        int UpdateCarrierCoverageDefaultCpt(CarrierCoverageDefault r);
        /// <summary>
        /// Like the other Update...Field calls, this names the column by string and passes an
        /// object value, so type checking happens only at run time inside the implementer.
        /// </summary>
        void UpdateCarrierCoverageDefaultField(int ID, string Field, object Value);
        void UpdateCarrierGroup(int ID, string Code, string Description);
        void UpdateCaseGroup(int ID, string Description, bool EHR, int StatSetID);
        void UpdateCaseTypeDefault(int ID);
        void UpdateCaseTypeField(int ID, string Field, object Value);
        void UpdateClaimAdjReasonCodeField(int ID, string Field, object Value);
        void UpdateClusterBookSettings(List<ClusterBookSetting> list);
        void UpdateContactField(int ID, string Field, object Value);
        void UpdateContactType(int ID, string Description);
        void UpdateDoctorField(int ID, string Field, object Value);
        void UpdateDoctorIsSched(int ID, bool Value);
        bool IsSchedulableDoctor(int ID);
        void UpdateEdiSetupField(int ID, string Field, object Value);
        void UpdateEntity(Entity r);
        void UpdateEntityField(int ID, string Field, object Value);
        void UpdateFacilityField(int ID, string Field, object Value);
        /// <summary>
        /// The nocheck flag is optional and defaults to false, so a plain two-argument call keeps
        /// whatever checking the implementer applies.
        /// </summary>
        void UpdateFacilitySetting(string Code, string Value, bool nocheck = false);
        void UpdateFinCatField(int ID, string Field, object Value);
        void UpdateMarketingCat(int ID, string Code, string Description);
        void UpdatePatientMemo(int PatientID, string Memo);
        void UpdatePatientCollections(int PatientID, bool Value);
        void RefreshPatientStats(int PatientID);
        void UpdatePatientStatus(int ID, string Code, string Description);
        void UpdatePmtMethodField(int ID, string Field, object Value);
        void UpdatePosOrdinals(List<IdAndInt> list);
        void UpdateReferralSourceField(int ID, string Field, object Value);
        void UpdateReferralSourceGroup(int id, string description);
        void UpdateReferralSourceGroupActive(int id, bool active);
        void UpdateRoom(Room rm);
        void UpdateRoomOrdinals(List<IdAndInt> list);
        void UpdateStatementSetting(string Code, string Value);
        void UpdateSysParm(string Code, string Value);
        bool VisitCodeExists(string Code);
        int GetPatientCategoryID(int UserID, bool IsPrimary);
        void LoadFileVaultShares();
        List<FileVaultShare> GetFileVaultShares();
        void CheckLoadEhrData();
        List<RomJoint> GetRomJointList();
        List<Region> GetRegionList();
        /// <summary>
        /// Exercise data is exposed as get-only list properties, each next to a parameterless Load
        /// method. Reading a property does not call its loader through this contract.
        /// </summary>
        List<Region> RegionListForExercises { get; }
        void LoadRegionListForExercises();
        void LoadRegionAreaList();
        List<BodyRegionArea> GetRegionAreaList();
        void LoadProtocolList();
        List<Protocol> GetProtocolList(bool IncludeFindingSystem, bool IsHsWorx);
        void AddProtocol(Protocol protocol);
        void UpdateProtocol(int ID, int RegionID, string Description);
        void DeleteProtocol(int ID);
        void LoadExerciseList();
        List<Exercise> ExerciseList { get; }
        void LoadExerciseRegionList();
        List<ExerciseRegion> ExerciseRegionList { get; }
        void LoadProtocolExerciseList();
        List<ProtocolExercise> ProtocolExerciseList { get; }
        void UpdateProtocolExercise(ProtocolExercise value);
        void AddProtocolExercise(int ProtocolID, int ExerciseID);
        List<ExerciseImage> ExerciseImageList { get; }
        void LoadExerciseImageList();
        List<IdAndValue> GetExerciseWeights();
        /// <summary>
        /// InsertExerciseWeight returns an IdAndInt, while most inserts return a bare int. The
        /// other exercise weight calls return bool.
        /// </summary>
        IdAndInt InsertExerciseWeight(string Value);
        bool UpdateExerciseWeight(int ID, string Value);
        bool DeleteExerciseWeight(int ID);
        bool UpdateExerciseWeightOrdinals(List<IdAndInt> values);
        List<Oat> GetOatList();
        string GetOatDescription(int id);
        int GetOatID(string description);
        /// <summary>
        /// The setter takes DateTime?, so null is a valid value here.
        /// </summary>
        DateTime? CalendarDateFrom { get; set; }
        void LoadCalendarEvents(string UserLogin);
        List<CalendarEvent> GetCalendarEvents(string UserLogin, bool refresh);
        IdAndDescription CheckCalendarEvents(string UserLogin, bool refresh);
        void DeleteCalendarEvent(int ID);
        void LoadPlaceholders();
        List<Placeholder> GetPlaceholders(bool refresh);
        Placeholder GetPlaceholder(int id);
        int InsertPlaceholder(Placeholder ph);
        bool UpdatePlaceholder(Placeholder ph);
        /// <summary>
        /// The two AddPlaceholder overloads differ only by the model type passed,
        /// MicroNotePlaceholder or NoteModulePlaceholder. InsertPlaceholder takes a generic
        /// Placeholder instead.
        /// </summary>
        int AddPlaceholder(MicroNotePlaceholder m);
        int AddPlaceholder(NoteModulePlaceholder m);
        void DeletePlaceholder(int id);
        PhType GetPlaceholderType(int id);
        List<CustomTextPlaceholderValue> GetPlaceholderValues(int placeholderId);
        string GetPlaceholderValuesString(int placeholderId);
        void LoadNoteModules();
        List<NoteModule> GetNoteModules();
        NoteModule GetNoteModule(int ID);
        string GetNoteModuleHtml(int ID);
        int InsertNoteModule(NoteModule m);
        bool UpdateNoteModule(NoteModule m);
        bool UpdateNoteModuleHtml(int ID, string Html);
        string GetNoteModuleDescription(int ID);
        bool GetNoteModuleCustom(int ID);
        bool DeleteNoteModule(int ID);
        void LoadNoteModuleRefs();
        List<NoteModuleRef> GetNoteModuleRefs();
        bool InsertNoteModuleRef(int parentId, int noteModuleId);
        bool DeleteNoteModuleRef(int parentId, int noteModuleId);
        List<NoteModuleChild> GetNoteModuleChildren(int noteModuleId);
        List<NoteModulePlaceholder> GetNoteModulePlaceholders(int NoteModuleID);
        NoteModulePlaceholder GetNoteModulePlaceholder(int ID);
        /// <summary>
        /// Both placeholder update calls return a placeholder object rather than a bool, so callers
        /// get that object back after the write.
        /// </summary>
        NoteModulePlaceholder UpdateNoteModulePlaceholder(NoteModulePlaceholder m);
        bool DeleteNoteModulePlaceholder(int ID);
        void LoadMicroNotes();
        /// <summary>
        /// CheckMicroNoteExists returns an int rather than a bool for a match on type, region and
        /// description.
        /// </summary>
        int CheckMicroNoteExists(string Type, string Region, string Description);
        MicroNote GetMicroNote(int ID);
        /// <summary>
        /// The first overload filters by note module ID. The string overloads narrow from type, to
        /// type plus region, to type, region and user.
        /// </summary>
        List<MicroNote> GetMicroNotes(int NoteModuleID);
        List<MicroNote> GetMicroNotes(string Type);
        List<MicroNote> GetMicroNotes(string Type, string Region);
        List<MicroNote> GetMicroNotes(string Type, string Region, string User);
        int InsertMicroNote(MicroNote m);
        bool UpdateMicroNote(MicroNote m);
        bool UpdateMicroNoteOrdinal(int ID, int Ordinal);
        bool UpdateMicroNoteOrdinals(List<IdAndInt> list);
        bool DeleteMicroNote(int ID);
        List<MicroNotePlaceholder> GetMicroNotePlaceholders(int MicroNoteID);
        MicroNotePlaceholder GetMicroNotePlaceholder(int ID);
        MicroNotePlaceholder UpdateMicroNotePlaceholder(MicroNotePlaceholder m);
        bool DeleteMicroNotePlaceholder(int ID);
        List<PatientGroupType> GetPatientGroupTypes(bool reload = false);
        string GetPatientGroupTypeDescription(int ID);
        int InsertPatientGroupType(string Description);
        void UpdatePatientGroupType(int ID, string Description);
        void DeletePatientGroupType(int ID, int NewID);
        void LoadFacilityForms();
        bool CheckFacilityForms();
        List<FacilityForm> GetFacilityForms();
        /// <summary>
        /// This overload takes a list of form IDs, while the parameterless GetFacilityForms returns
        /// the whole set.
        /// </summary>
        List<FacilityForm> GetFacilityForms(List<int> IDs);
        string GetFacilityFormDescription(int ID);
    }
    #endregion
}
