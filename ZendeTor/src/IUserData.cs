/*
 * Declares the data-access contract that visit, charge, therapy and scoreboard screens use through
 * one object, which has no shown implementation. Its get-only properties expose session identity,
 * lookup lists and the MessagingCenter. Its methods read and write appointments, cases, charges,
 * visit modalities and exercises, therapy logs, micro notes, scoreboard groups and settings. Most
 * take numeric record IDs or codes and return model objects or lists. The getters cannot be
 * reassigned by callers, but each list they return is a List<T>, which a caller can still add to
 * or remove from.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    /// <summary>
    /// Consumers depend on this interface rather than a concrete class, so any implementation has
    /// to supply every member below.
    /// </summary>
    public interface IUserData
    {
        Guid AppIdentity { get; }
        List<ApptStatus> ApptStatusList { get; }
        bool AutoDistCopayPct { get; }
        List<string> ObvetroList { get; }
        int CommsFacilityID { get; }
        int CommsUserID { get; }
        /// <summary>
        /// Despite its name, ConnectionString is typed UserAuth, not string, so callers get that
        /// object rather than a raw connection text.
        /// </summary>
        UserAuth ConnectionString { get; }
        string DbName { get; }
        int DesktopUserID { get; }
        List<DoctorViewModel> DoctorList { get; }
        int FacilityID { get; }
        bool Hsms2 { get; }
        int LocationID { get; }
        MessagingCenter MessagingCenter { get; }
        bool SysUser { get; }
        string UserLogin { get; }
        CydeVo.UserRole UserRole { get; }
        /// <summary>
        /// Pairs with GetVertebraeID and GetVertebralSynonym, which look up vertebrae by name.
        /// </summary>
        List<CydeVo.IdAndDesc> VertebraeList { get; }
        List<VisitCodeViewModel> VisitCodeList { get; }

        /// <summary>
        /// Returns an int, unlike DeleteScoreboardGroupStat, which identifies a group stat by
        /// group, stat and TimeRange and returns nothing.
        /// </summary>
        int ApplyScoreboardGroupStat(int ScoreboardGroupID, int UserID, int ApplyGroupID);
        int CheckMicroNoteExists(string Type, string Region, string Description);
        bool CheckSetting(string code);
        bool CheckSysParm(string code);
        bool CheckUserSetting(string code);
        void ClearVisitRx(int VisitID);
        bool CopayPerOnAllowed(List<CarrierCoverage> coverage);
        string DcOrPt(PatientAuth auth);
        void DeleteMicroNote(int ID);
        void DeleteScoreboardGroup(int ID);
        void DeleteScoreboardGroupStat(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange);
        void DeleteVisitModality(int ID);
        void DeleteVisitRx(int ID);
        /// <summary>
        /// Dispose is declared on this interface itself, and IUserData does not extend IDisposable.
        /// A using statement over an IUserData-typed variable therefore does not compile, and
        /// callers must call Dispose explicitly.
        /// </summary>
        void Dispose();
        /// <summary>
        /// These four lookups convert between appointment status IDs and codes in both directions.
        /// GetApptStatusDesc and GetApptStatusNoAppt hang off the code and the ID respectively.
        /// </summary>
        string GetApptStatusCode(int id);
        string GetApptStatusDesc(string code);
        bool GetApptStatusNoAppt(int id);
        int GetApptStatusID(string code);
        List<PatientAuth> GetAuthList(int PatientInsID, int PatientCaseID);
        CarrierCoverage GetCarrierCoverageFromList(List<CarrierCoverage> list, string code);
        decimal GetCarrierCptCodeAllowed(int CarrierID, string CptCode);
        List<CaseType> GetCaseTypeList();
        ChargeDiagnosis GetChargeDiagnosis(int ChargeID);
        List<ChargeBal> GetChargeListByDate(int PatientID, DateTime ChargeDate);
        int GetDefaultVisitCode();
        List<IdAndDesc> GetDiagnosisList(ChargeDiagnosis d);
        /// <summary>
        /// GetDoctorCode, GetDoctorID and GetDoctorName give the same ID-code round trip for
        /// doctors that the appointment status lookups give.
        /// </summary>
        string GetDoctorCode(int id);
        int GetDoctorID(string code);
        string GetDoctorName(int id);
        string GetExerciseImageContainer();
        Facility GetFacility(int ID);
        List<Facility> GetFacilityList();
        FeeSchedItem GetFeeSchedItem(int FeeSchedID, int ItemID);
        List<FeeSchedItem> GetFeeSchedItemList(int PatientFinCatID, int FeeSchedID);
        List<FinCat> GetFinCatList();
        /// <summary>
        /// StageOfCare and HasVisit are ref parameters, so an implementation can overwrite the
        /// caller's variables alongside the returned list. Callers must pass assignable variables
        /// that are already definitely assigned.
        /// </summary>
        List<Exercise> GetFindingExerciseList(int PatientCaseID, DateTime VisitDate, string System, ref string StageOfCare, ref bool HasVisit);
        Item GetItem(int ID);
        List<ItemTax> GetItemTaxList();
        PmtLess GetLastPatientPayment(int PatientID);
        MicroNote GetMicroNote(string Type, string Region, string Description);
        /// <summary>
        /// Two overloads: the second adds Region to narrow the same Type-based list.
        /// </summary>
        List<MicroNote> GetMicroNoteList(string Type);
        List<MicroNote> GetMicroNoteList(string Type, string Region);
        /// <summary>
        /// Callers that omit refresh pass false.
        /// </summary>
        List<Modality> GetModalityList(bool refresh = false);
        string GetModalityModType(int ID);
        List<Obs> GetObsList();
        List<PmtBal> GetOpenCredits(int PatientID);
        Patient GetPatient(int ID);
        List<Appointment> GetPatientAppointments(int PatientID, DateTime VisitDate);
        /// <summary>
        /// Callers that omit LoadFinancials pass false.
        /// </summary>
        PatientCase GetPatientCase(int ID, bool LoadFinancials = false);
        List<PatientCaseDiag> GetPatientCaseDiagList(int PatientCaseID, bool ActiveOnly);
        List<PatientCase> GetPatientCaseList(int PatientID);
        string GetPatientEmail(int ID);
        IPatientFinCatViewModel GetPatientFinCat(int ID);
        List<IPatientFinCatViewModel> GetPatientFinCatList(int PatientID);
        PatientIns GetPatientIns(int ID);
        string GetPatientLabel(int PatientID);
        PatientVisitStatus GetPatientVisitStatus(int PatientCaseID, DateTime VisitDate);
        PaymentProfile GetPaymentProfile(int ID);
        /// <summary>
        /// The parameterless overload takes no patient filter, while the second is scoped to one
        /// PatientID.
        /// </summary>
        List<PendingChargeGroup> GetPendingChargeGroupList();
        List<PendingChargeGroup> GetPendingChargeGroupList(int PatientID);
        List<ScoreboardGroup> GetScoreboardGroupList();
        /// <summary>
        /// Group stats can be fetched either by numeric group ID or by the group's Description
        /// string.
        /// </summary>
        List<ScoreboardGroupStat> GetScoreboardGroupStatList(int ScoreboardGroupID);
        List<ScoreboardGroupStat> GetScoreboardGroupStatList(string Description);
        List<ScoreboardStatGoal> GetScoreboardStatGoalList();
        List<ScoreboardStat> GetScoreboardStatList();
        List<ScoreboardStatValue> GetScoreboardStatValueList();
        string GetSetting(string code);
        List<StatCalc> GetStatCalcList();
        List<IdAndDesc> GetSubluxObsList();
        string GetSysParm(string code);
        TherapyLogData GetTherapyLogHeader(int PatientCaseID, DateTime VisitDate);
        /// <summary>
        /// Four time conversions are declared. This one goes from seconds to minutes. The
        /// GetTimeInSeconds overloads take a time string with sets as an int, a time string with
        /// sets as a string plus laterality and side, or a whole VisitRx.
        /// </summary>
        int GetTimeInMinutes(int seconds);
        int GetTimeInSeconds(string time, int sets);
        int GetTimeInSeconds(string time, string sets, bool laterality, string side);
        int GetTimeInSeconds(VisitRx value);
        Tp GetTp(int ID);
        List<ScoreboardGroupStat> GetUserScoreboardGroupStats(int UserID);
        string GetUserSetting(string code);
        int GetVertebraeID(string name);
        string GetVertebralSynonym(string vert);
        Visit GetVisit(int PatientCaseID, DateTime VisitDate);
        VisitCodeViewModel GetVisitCode(int id);
        int GetVisitCodeColor(int id);
        int GetVisitCodeID(string code);
        string GetVisitCodeText(int id);
        VisitModality GetVisitModality(int ID);
        VisitRx GetVisitRx(int ID);
        WellnessContract GetWellnessContract(int PatientID);
        int InsertAuditLog(int PatientID, int PatientCaseID, string Description, string Details, string RefTable, string RefID);
        int InsertMicroNote(MicroNote m);
        int InsertScoreboardGroup(string Description, int UserID);
        void InsertScoreboardGroupStat(int ScoreboardGroupID, int UserID, string Description, int ScoreboardStatID, string TimeRange);
        int InsertTherapyLog(int PatientCaseID, DateTime VisitDate, int AppointID);
        void InsertWellnessContractCharge(int PmtID, int ChargeID);
        bool IsSpecialTraction(int ModalityID);
        string PatientLabel(Patient patient);
        void PauseTherapyLog(int ID);
        bool QueuePatientStats(int PatientID);
        void ResetChargeGroup(int ChargeGroupID);
        void ResetTherapyLog(int TherapyLogID);
        void ResumeTherapyLog(int ID);
        int SelectTp(int PatientCaseID, DateTime VisitDate);
        void StartTherapyLog(int ID);
        void StopTherapyLog(int ID);
        /// <summary>
        /// Besides its bool result, the method hands back total_time, active_time, performed and
        /// time_alert through ref parameters. Every one must be an assignable, already-initialized
        /// variable at the call site.
        /// </summary>
        bool TherapyLogTimeCheck(TherapyLogData d, List<VisitModality> modalities, List<VisitRx> exercises, 
            ref int total_time, ref int active_time, ref bool performed, ref bool time_alert);
        void UpdateMicroNote(MicroNote m);
        void UpdateMicroNoteOrdinal(int ID, int Ordinal);
        /// <summary>
        /// This batch form takes IdAndInt pairs, while UpdateMicroNoteOrdinal above sets one ID to
        /// one ordinal.
        /// </summary>
        void UpdateMicroNoteOrdinals(List<IdAndInt> list);
        void UpdatePatientCaseDiagOrdinals(List<Diag> DiagList);
        /// <summary>
        /// OnsetDate is DateTime?, so null is an accepted argument here.
        /// </summary>
        void UpdatePatientCaseOnsetDate(int PatientCaseID, DateTime? OnsetDate);
        void UpdateScoreboardGroupStatColor(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange, string Color);
        void UpdateScoreboardGroupStatOrdinal(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange, int Ordinal);
        void UpdateScoreboardStatGoal(int ScoreboardStatID, string TimeRange, string Value);
        void UpdateTherapyLogNotes(int TherapyLogID, string Value);
        /// <summary>
        /// Two overloads: one takes a CodeAndValue object, the other the code and value as separate
        /// strings.
        /// </summary>
        void UpdateUserSetting(CodeAndValue setting);
        void UpdateUserSetting(string code, string value);
        void UpdateVisitDiagOrdinals(int VisitID, List<Diag> DiagList);
        void UpdateVisitModalityDoNotBill(int ID, bool Value);
        /// <summary>
        /// Field picks the field by name as a string, and Value is typed object. The compiler
        /// therefore checks neither the field name nor the value's type at the call site.
        /// UpdateVisitRxField follows the same pattern.
        /// </summary>
        void UpdateVisitModalityField(int ID, string Field, object Value);
        void UpdateVisitModalityPerformed(int ID, bool Value);
        /// <summary>
        /// The "All" variants take a VisitID instead of a modality or Rx ID, so they address every
        /// row of one visit rather than a single item.
        /// </summary>
        void UpdateVisitModalityPerformedAll(int VisitID, bool Value);
        void UpdateVisitRoom(int AppointID, string Room);
        void UpdateVisitRxField(int ID, string Field, object Value);
        void UpdateVisitRxPerformed(int ID, bool Value);
        void UpdateVisitRxPerformedAll(int VisitID, bool Value);
    }
}
