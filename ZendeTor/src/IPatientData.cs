/*
 * Describes one patient record. It has read-only demographic, contact, statement and status
 * properties and a few settable balances and identifiers. Its methods load, query and update
 * cases, financial categories, insurance, marketing categories, contracts, payment profiles,
 * groups, vitals and settings. Related data is split into Load methods and Get methods, and
 * several Get methods take a reload flag that defaults to false. The highlight and unhighlight
 * events pass a text payload to their handlers.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZendeTor
{
    /// <summary>
    /// Dispose is declared here, but the interface does not extend IDisposable, so a variable typed
    /// as IPatientData cannot go in a using statement and callers must call Dispose themselves;
    /// IsDisposed lets them check afterwards.
    /// </summary>
    public interface IPatientData
    {
        event EventHandler<TextEventArgs> OnHighlightElement;
        event EventHandler<TextEventArgs> OnUnhighlightElement;

        /// <summary>
        /// AcctNo has a setter, and ChangeAcctNo takes a new number too but returns a Success
        /// value, while the setter reports nothing.
        /// </summary>
        string AcctNo { get; set; }
        bool Active { get; }
        string Address { get; }
        string Address2 { get; }
        string Attorney { get; }
        string CellPhone { get; }
        string City { get; }
        string Cityline { get; }
        bool Collections { get; }
        DateTime? CollectionsDate { get; }
        /// <summary>
        /// Credit, CurrentBal and CurrentPatBal are settable decimals, unlike nearly every other
        /// property here, so callers can assign these balances directly.
        /// </summary>
        decimal Credit { get; set; }
        decimal CurrentBal { get; set; }
        decimal CurrentPatBal { get; set; }
        int DefCaseID { get; }
        DateTime? DOB { get; }
        string Email { get; }
        bool EmailRefused { get; }
        DateTime? EmailRefusedDate { get; }
        string EmailRefusedUser { get; }
        string EmerContact { get; }
        string EmerPhone { get; }
        string EmerRelation { get; }
        int EmployStatID { get; }
        DateTime EntryDate { get; }
        string FamilyDr { get; }
        string FirstName { get; }
        DateTime? FirstVisitDate { get; }
        bool HasIns { get; }
        bool HasCaseIns { get; }
        int Height_inches { get; }
        string HomePhone { get; }
        int ID { get; }
        DateTime? InactiveDate { get; } 
        int InsCount { get; }
        bool IsDisposed { get; }
        int LanguageID { get; }
        DateTime? LastLoad { get; set; }
        string LastName { get; }
        DateTime? LastVisitDate { get; }
        int MaritalStatID { get; }
        string MBI { get; }
        bool Medicaid { get; }
        bool Medicare { get; }
        string Memo { get; }
        string MI { get; }
        string MiddleName { get; }
        string Name { get; }
        string NiceName { get; }
        string NickName { get; }
        bool NPforced { get; }
        /// <summary>
        /// The Patient property is settable, and GetPatient returns the same Patient type, giving
        /// two ways to read it.
        /// </summary>
        Patient Patient { get; set; }
        int PatientID { get; }
        int PatientStatusID { get; }
        int PaymentProfileCount { get; }
        string PIN { get; }
        int ReferringPatID { get; }
        int RefSourceID { get; } 
        bool SendStmt { get; }
        bool AutoPay { get; }
        bool PaperStmt { get; }
        bool EStmt { get; }
        string StmtMsg { get; set; }
        string Sex { get; }
        string SSN { get; }
        string State { get; }
        string Suffix { get; }
        string Title { get; }
        string TitleLast { get; }
        string himher { get; }
        string hisher { get; }
        string heshe { get; }
        string CapHeShe { get; }
        int TreatingProvID { get; }
        int Weight_lbs { get; }
        string WorkExt { get; }
        string WorkPhone { get; }
        string Zip { get; }
        bool TwoWaySms { get; }
        bool HasChecklist { get; }

        void Activate();
        bool ActiveWellness();
        bool AllWellnessExpired();
        Success ChangeAcctNo(string NewAcctNo);
        void ChangeOnsetDate(int PatientCaseID, DateTime? Onset, DateTime? Prev, string Description);
        bool CheckPatientFinCat(int ID);
        PatientIns CopyPatientIns(int ID, DateTime EffDate, string UserLogin);
        IPatientCaseViewModel CreatePatientCase(int CaseTypeID, string Description, bool IsDefault, int PatientFinCatID, int RefSourceID, int ReferringPatID);
        int CreatePatientFinCat(int FinCatID);
        PatientIns CreatePatientIns(int CarrierID, string UserLogin);
        void DeleteIns(int ID);
        void DeleteMarketingCat(int ID);
        Success DeletePatientCase(string UserLogin, int ID);
        bool DeletePatientFinCat(int ID, int NewID);
        void Dispose();
        string FormatText(string input);
        /// <summary>
        /// start is optional and defaults to 0; unlike FormatText, which returns a string, this
        /// returns a Saved value.
        /// </summary>
        Saved FormatHtml(string input, bool showPrompts, int patientCaseId, int start = 0);
        WellnessContract GetActiveWellnessContract();
        BalanceContract GetBalanceContract(int ID);
        List<BalanceContract> GetBalanceContractList(bool reload = false);

        IPatientCaseViewModel GetCase(int ID);
        /// <summary>
        /// Overloaded: this form returns a List of IdAndDate, while the int form takes a
        /// PatientCaseID and returns a single nullable date.
        /// </summary>
        List<IdAndDate> GetCaseLastDos(bool reload = false);
        DateTime? GetCaseLastDos(int PatientCaseID);
        /// <summary>
        /// A read-only flag beside LoadCases; GetCases itself takes no reload argument.
        /// </summary>
        bool CasesLoaded { get; }
        List<IPatientCaseViewModel> GetCases();

        IPatientCaseViewModel GetDefaultCase();
        void SetDefaultCase(int id);
        int GetRendProvID();
        string GetCaseDescriptions(List<int> ids);
        List<PaymentMethod> GetContractPaymentMethodListActive(int PatCcMethodID, List<PmtMethod> PmtMethodListForPos);
        List<PaymentMethod> GetContractPaymentMethodListAll(int PatCcMethodID, List<PmtMethod> PmtMethodListForPos);

        IPatientFinCatViewModel GetFinCat(int ID);
        /// <summary>
        /// Overload choice matters here: GetFinCats() and GetFinCats(false) bind to this bool
        /// version, with ActiveOnly true by default, while GetFinCats(12) binds to the int
        /// IncludedID version below.
        /// </summary>
        List<IPatientFinCatViewModel> GetFinCats(bool ActiveOnly = true);
        List<IPatientFinCatViewModel> GetFinCats(int IncludedID);
        List<IPatientFinCatViewModel> GetFinCatsByFinCatID(int FinCatID);

        IPatientInsViewModel GetIns(int ID);
        List<IPatientInsViewModel> GetInsAll();
        List<PatientInsTemp> GetInsTemps();

        List<PatientMarketingCat> GetMarketingCats();

        DataTable GetOC();

        Patient GetPatient();
        PatientStats GetPatientStats(bool recompile = false);
        List<PaymentProfile> GetPaymentProfiles(bool IncludeDeleted);

        WellnessContract GetWellnessContract(int ID);
        List<WellnessContract> GetWellnessContractList(bool reload = false);

        bool HasAppt(DateTime date);
        bool HasBalanceContract();
        bool HasCase();
        bool HasWellnessContract();

        Membership GetMembership(bool reload = false);
        bool HasMembership();

        void InsertMarketingCat(int ID);
        int InsertPatientCase(IPatientCaseViewModel c);
        int InsertPatientFinCat(IPatientFinCatViewModel pfc);
        /// <summary>
        /// Takes a PosTransaction and returns an int.
        /// </summary>
        int InsertPaymentProfile(PosTransaction t);

        void LoadCases();
        void LoadFinCats();
        void LoadIns();
        void LoadMarketingCats();
        void LoadOC();
        List<PmtBal> GetOpenCredits();
        void LoadPatient();
        void LoadPatient(int ID);
        void LoadPatientStats(bool recompile = false);
        void LoadPaymentProfiles();

        /// <summary>
        /// Returns Success, like ChangeAcctNo and DeletePatientCase, while most other update
        /// methods here return void or bool.
        /// </summary>
        Success MovePatientCase(string UserLogin, int OldId, int NewId);

        void UpdateCase(IPatientCaseViewModel pcase);
        bool UpdateCasePatientFinCatID(int PatientCaseID, int PatientFinCatID);
        /// <summary>
        /// Fields are addressed by a string code; UpdateDateField returns nothing, whereas
        /// UpdateField reports a bool.
        /// </summary>
        void UpdateDateField(string code, DateTime? value);
        void UpdateDefaultCase(int ID);
        void UpdateDob(DateTime value);
        bool UpdateField(string code, object value);
        bool UpdateAutoPay(bool value);
        void UpdateHeightWeight(int Height, int Weight);
        void UpdatePatientCase(IPatientCaseViewModel c);
        void UpdatePatientFinCat(IPatientFinCatViewModel pfc);
        void UpdatePatientFinCatIns(int PatientFinCatID, List<PatientFinCatIns> list);
        void UpdatePatientInsCarrierID(int PatientInsID, int CarrierID);
        Vital GetLastVital();

        List<VisitAll> GetVisits();
        void UpdateStats();

        string GetSetting(string code);
        void UpdateSetting(string code, string value);

        /// <summary>
        /// GetPatientGroups() binds to this bool reload overload; an int argument selects the
        /// patientGroupTypeId overload instead.
        /// </summary>
        List<PatientGroup> GetPatientGroups(bool reload = false);
        List<PatientGroup> GetPatientGroups(int patientGroupTypeId);
        /// <summary>
        /// Overloaded: one group ID with a description, or a list of group IDs with no description.
        /// </summary>
        void InsertPatientGroupPatient(int PatientGroupID, string Description);
        void InsertPatientGroupPatient(List<int> PatientGroupIDs);
        void UpdatePatientGroupPatient(int PatientGroupID, string Description);
        void DeletePatientGroupPatient(int PatientGroupID);

    }
}
