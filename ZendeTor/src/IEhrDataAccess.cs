/*
 * Declares one broad contract through which callers read session and configuration values and
 * read, insert, update, clear and delete clinical, scheduling and billing records. Rows are
 * addressed by an int ID, by a patient case ID paired with a visit date, or by a visit ID, and
 * many operations exist in more than one of these forms as overloads. Most Insert members return
 * an int, while the matching Update, Get and Delete members take an int ID. A few members take or
 * show Windows Forms controls or open search dialogs that return a DataRow. The only members with
 * setters are LastTimelineDateFrom and UserData, so those are the only values callers can change
 * directly.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

using CydeVo;
using CydeVo.Model;

using DevExpress.XtraReports.UI;

namespace ZendeTor
{
    /// <summary>
    /// Every member here is declared without a body, so an implementing class must supply all of
    /// them. Adding a member therefore breaks each existing implementer until it defines that
    /// member too.
    /// </summary>
    public interface IEhrDataAccess
    {
        /// <summary>
        /// Returns the IReportView abstraction rather than a concrete report class, so callers
        /// compile against that interface alone.
        /// </summary>
        IReportView GetReportView();

        /// <summary>
        /// The properties from here through TimeSlotSettings are get-only through this interface,
        /// so callers cannot assign them here; any change has to come from the implementation.
        /// </summary>
        int AllianceID { get; }
        bool AlwaysSendToTherapy { get; }
        Guid AppIdentity { get; }
        string AppImageUrl { get; }
        string BodyImageUrl { get; }
        bool ByPassIncludesExerciseDetail { get; }
        bool ByPassTherapyLog { get; }
        int CommsFacilityID { get; }
        /// <summary>
        /// The contract declares DatabaseCount separately from Databases and does not tie it to
        /// Databases.Count. Callers should not assume the two agree unless the implementation is
        /// known to derive one from the other.
        /// </summary>
        int DatabaseCount { get; }
        /// <summary>
        /// The declared type is a mutable List rather than a read-only view, so nothing in the
        /// contract stops a caller from adding or removing entries on the returned object.
        /// </summary>
        List<Database> Databases { get; }
        UserAuth DbConnStr { get; }
        string DbName { get; }
        bool DemoSys { get; }
        int DoctorID { get; }
        string ExamImageUrl { get; }
        int FacilityID { get; }
        /// <summary>
        /// Declared as a method taking a patient ID rather than as a property, so each call can
        /// yield a different string for a different patient.
        /// </summary>
        string Hisher(int patientId);
        bool IsHsworx { get; }
        bool IsZendadex { get; }
        bool Hsms { get; }
        List<CodeAndDesc> HsmsExplained { get; }
        /// <summary>
        /// A nullable DateTime with a public setter. Any holder of the instance can change it for
        /// every other reader of the same instance, and readers must handle the null state.
        /// </summary>
        DateTime? LastTimelineDateFrom { get; set; }
        ILocationData MyLoc { get; }
        string LocationDir { get; }
        string SpoolPath { get; }
        int LocationID { get; }
        IInventoryData InventoryData { get; }
        /// <summary>
        /// Nullable, unlike SystemStartDate below, so a reader must check HasValue before using
        /// .Value; reading .Value when it is null throws InvalidOperationException.
        /// </summary>
        DateTime? MdmStartDate { get; }
        string MdmUrl { get; }
        PaperLogOption PaperLogSetting { get; }
        string FileVaultDownloadHandlerUrl { get; }
        DateTime SystemStartDate { get; }
        bool SystemUser { get; }
        IdAndInt TimeSlotSettings { get; }

        /// <summary>
        /// ShowPeekPopup takes the Control to show, while ClosePeekPopup takes no argument. The
        /// close call therefore names no particular popup, and the implementation decides which one
        /// it closes.
        /// </summary>
        void ShowPeekPopup(Control ctrl);
        void ClosePeekPopup();
        /// <summary>
        /// Takes any Control plus a title string. This puts UI hosting inside the data-access
        /// contract, so implementations depend on System.Windows.Forms.
        /// </summary>
        void DisplayForm(Control ctrl, string title);
        string TitleLast(int patientId);

        /// <summary>
        /// One of the two settable members. Replacing the IUserData here changes what every other
        /// caller reading UserData through the same instance sees afterwards.
        /// </summary>
        IUserData UserData { get; set; }

        string Username { get; }
        List<VisitType> VisitTypeList { get; }

        void DisplayStatus(string message);
        void ActivateCase(int PatientCaseID);
        void ActivatePatientCaseDiag(int ID);
        void ChargeGroupIncomplete(int ID);
        /// <summary>
        /// Both ref arguments must be definitely assigned variables before the call, and the callee
        /// may overwrite them. For example, a caller declares bool has = false and string last =
        /// null, makes the call, and then reads both variables for the results.
        /// </summary>
        void CheckVitals(int PatientID, DateTime VisitDate, ref bool HasVitals, ref string LastVitalStr);
        void ClearTpObvetro(int TpID);
        void ClearTpTherapies(int TpID);
        void ClearVisitObvetro(int VisitID);
        void ClearVisitDiag(int VisitID);
        void ClearVisitHsms(int VisitID);
        /// <summary>
        /// ClearVisitObs has two overloads: one takes only a VisitID, and one adds RegionID and a
        /// LeftRight flag. A three-argument call binds to the narrower form.
        /// </summary>
        void ClearVisitMuscleTest(int VisitID, int RegionID, bool LeftRight);
        void ClearVisitObs(int VisitID);
        void ClearVisitObs(int VisitID, int RegionID, bool LeftRight);
        void ClearVisitObservation(int VisitID);
        void ClearVisitOrtho(int VisitID, int RegionID, bool LeftRight);
        void ClearVisitPostureMeasure(int VisitID);
        void ClearVisitProblemList(int VisitID);
        /// <summary>
        /// Joint is a string, so a misspelled joint name still compiles. Compare GetVisitRomList,
        /// which takes the same string as an optional filter.
        /// </summary>
        void ClearVisitRom(int VisitID, string Joint);
        void ClearVisitSublux(int VisitID);
        void CopyCase(int FromID, int ToID);
        void CopyVisitObveTro(int PrevVisitID, int VisitID);
        /// <summary>
        /// Fourteen positional bool flags select which parts to copy, and Story is optional,
        /// defaulting to false. Because the flags share one type, swapping two adjacent arguments
        /// still compiles, so named arguments such as Rom: true are the way to keep calls readable.
        /// A call that stops after Ex passes Story = false.
        /// </summary>
        void CopyVisitData(int SourceFacilityID, int PrevVisitID, int VisitID,
            bool SubluxPalpsObs, bool Rom, bool Ortho, bool Posture, bool Hsms,
            bool Neuro, bool Exams, bool AddInfo, bool ObveTro, bool Modalities, bool Ex, bool Story = false);
        /// <summary>
        /// Takes both the full RomList and one ExamRom, so the caller has to supply the list the
        /// single entry is drawn from or compared with.
        /// </summary>
        void CopyVisitRom(int VisitID, List<ExamRom> RomList, ExamRom rom);
        void CopyVisitText(int SourceFacilityID, int SourceVisitID, int DestVisitID, string Code);
        /// <summary>
        /// The three-argument overload has no SourceFacilityID, while the four-argument form below
        /// adds it in front. CopyVisitValue(1, 2, "X") binds here, and CopyVisitValue(9, 1, 2, "X")
        /// binds to the facility form.
        /// </summary>
        void CopyVisitValue(int SourceVisitID, int DestVisitID, string Code);
        void CopyVisitValue(int SourceFacilityID, int SourceVisitID, int DestVisitID, string Code);
        /// <summary>
        /// Code is a params array. CopyVisitValues(f, s, d, "A", "B") arrives as a two-element
        /// array, a call with no codes arrives as an empty array, and an existing string[] can be
        /// passed directly.
        /// </summary>
        void CopyVisitValues(int SourceFacilityID, int SourceVisitID, int DestVisitID, params string[] Code);
        void DeactivatePatientCaseDiag(int ID);
        void DeactivatePatientMed(int ID);
        void DeactivatePatientMedAllergy(int ID);
        void DeleteCDA(int CDAID, int PatientID, string Purpose);
        void DeleteCharge(int ID);
        void DeleteChargeGroup(int ID);
        void DeleteCountdown(int ID);
        void DeleteMicroNote(int ID);
        void DeleteDocument(int ID);
        void DeleteExtremity(int ID);
        void DeleteFamilyHealthHistory(int ID);
        void DeleteKioskRecord(int ID);
        void DeleteObs(int ID);
        void DeleteOrtho(int ID);
        void DeleteOrthoFinding(int ID);
        void DeletePatientCaseDiag(int ID);
        void DeletePatientLab(int ID);
        void DeletePatientMed(int ID);
        void DeletePatientMedAllergy(int ID);
        void DeletePatientSupplement(int ID);
        void DeletePatientSurgery(int ID);
        void DeletePortal(int ID);
        void DeletePortalFamilyHealthHistory(int ID);
        void DeleteProblem(int ID);
        void DeleteReminder(int ID);
        void DeleteRosValue(int ID);
        void DeleteShin(int ID);
        void DeleteTherapyLogHidden(int ID);
        void DeleteTherapyLogTime(int ID);
        /// <summary>
        /// Destroy is optional, defaulting to false, so DeleteTp(id) is compiled as DeleteTp(id,
        /// false). As with every optional parameter, the default is taken from the static type the
        /// call goes through, so the same call made through an implementing class could pick up a
        /// different default declared there.
        /// </summary>
        void DeleteTp(int ID, bool Destroy = false);
        void DeleteTpObvetro(int ID);
        void DeleteTpObvetroAll(int TpID);
        void DeleteTpFreq(int TpID);
        void DeleteTpModalities(int TpID);
        void DeleteTpText(int ID);
        void DeleteTpValue(int ID);
        /// <summary>
        /// Three DeleteTpValue overloads narrow by argument count: by row ID, by TpID plus
        /// Category, or by TpID plus Category plus Value. DeleteTpValueCategory below takes the
        /// same (int, string) arguments as the middle overload and differs only in name.
        /// </summary>
        void DeleteTpValue(int TpID, string Category);
        void DeleteTpValue(int TpID, string Category, string Value);
        void DeleteTpValueCategory(int TpID, string Category);
        /// <summary>
        /// The params overload binds when the caller passes loose strings or a string[]. Passing a
        /// List&lt;string&gt; binds to the next overload instead, because a List does not convert
        /// to string[].
        /// </summary>
        void DeleteVisitCharge(int PatientCaseID, DateTime VisitDate, params string[] CptCode);
        void DeleteVisitCharge(int PatientCaseID, DateTime VisitDate, List<string> CptCode);
        void DeleteVisitObveTro(int ID);
        void DeleteVisitHidden(int PatientCaseID, DateTime VisitDate);
        /// <summary>
        /// UnperformedOnly defaults to false here, while the similar flag on DeleteVisitRxForVisit
        /// defaults to true. A bare call to each therefore passes opposite flag values.
        /// </summary>
        void DeleteVisitModality(int VisitID, int ModalityID, bool UnperformedOnly = false);
        void DeleteVisitMuscleTest(int ID);
        void DeleteVisitMyoDermo(int ID);
        void DeleteVisitObs(int ID);
        /// <summary>
        /// List&lt;int&gt; overloads exist alongside the single-ID forms for DeleteVisitObs,
        /// DeleteVisitOrtho and DeleteVisitRom, so a batch of IDs can be passed in one call.
        /// </summary>
        void DeleteVisitObs(List<int> IDs);
        void DeleteVisitObservation(int VisitID, string Name);
        void DeleteVisitOrtho(int ID);
        void DeleteVisitOrtho(List<int> IDs);
        void DeleteVisitProblem(int ID);
        void DeleteVisitReflex(int VisitID, string ReflexName);
        void DeleteVisitRom(int ID);
        void DeleteVisitRom(List<int> IDs);
        void DeleteVisitRx(int ID);
        /// <summary>
        /// NotPerformed_Only defaults to true, so DeleteVisitRxForVisit(visitId) passes true. A
        /// caller wanting the flag off must pass false explicitly.
        /// </summary>
        void DeleteVisitRxForVisit(int VisitID, bool NotPerformed_Only = true);
        void DeleteXray(int ID);
        void DeleteXraySeries(int ID);
        void DeleteXraySeriesSetup(int ID);
        /// <summary>
        /// The interface declares Dispose itself rather than extending IDisposable. A variable
        /// typed as IEhrDataAccess therefore cannot be the subject of a using statement, and
        /// callers holding it through this type must call Dispose explicitly.
        /// </summary>
        void Dispose();
        /// <summary>
        /// Every output besides the source Vital is a ref, so each argument must be an assigned
        /// variable. Weight, BMI and Temperature come back as decimal, while LogVitals and
        /// UpdateVitals take int Weight, string BMI and double Temperature. An explicit (int) cast
        /// truncates toward zero, so a Weight of 180.7m becomes 180 before it can be logged.
        /// </summary>
        void GetVitalsFromRow(Vital v, ref DateTime MeasureDate, ref decimal Weight,
                              ref int Height_ft, ref int Height_in, ref decimal BMI, ref string BMIFollowUp, ref string BP,
                              ref int Pulse, ref decimal Temperature, ref string CorF, ref int Respirations);
        void InsertCDALog(int CDAID, string Value);
        void InsertFluDenied(int PatientID, string SNOMED_CID, string Description, int DoctorID);
        /// <summary>
        /// Two InsertTpFreqRows overloads take different element types: an IList of
        /// TpFreqSetupValue, or a List of TpFreq plus a FreqDesc string. The argument's static type
        /// picks the overload.
        /// </summary>
        void InsertTpFreqRows(int TpID, IList<TpFreqSetupValue> dt);
        void InsertTpFreqRows(int TpID, List<TpFreq> freq_list, string FreqDesc);
        void InsertVisitDiagsFromCase(int VisitID);
        void InsertVisitHidden(int PatientCaseID, DateTime VisitDate);
        /// <summary>
        /// The overload below adds a leading ProblemID int. A four-argument call binds here and a
        /// five-argument call binds there, so passing an extra leading int silently changes which
        /// overload runs.
        /// </summary>
        void InsertVisitProblemsFromCase(int VisitID, bool InitialVisit, bool IncludeComplaintDetails, bool IncludeComplaintStory);
        void InsertVisitProblemsFromCase(int ProblemID, int VisitID, bool InitialVisit, bool IncludeComplaintDetails, bool IncludeComplaintStory);
        void InsertVisitProblemsFromPortal(int VisitID, int PortalID);
        void InsertVisitRxFromTpRx(int VisitID, int TpID);
        void LoadObsList();
        /// <summary>
        /// refID is a string even though most IDs in this contract are ints, so an int key must be
        /// converted, for example with ToString(). OtherFacilityID defaults to 0.
        /// </summary>
        void LogAction(int PatientID, int PatientCaseID, string Description, string Details, string refTable, string refID, int OtherFacilityID = 0);
        void LogQuery(int PatientID, string Details);
        /// <summary>
        /// Takes int Weight, string BMI and double Temperature, which differ from the decimal
        /// outputs of GetVitalsFromRow and GetLastVital. Values read from one must be converted
        /// before they are passed here.
        /// </summary>
        void LogVitals(int PatientID, DateTime MeasureDate, int Weight, int Height_ft, int Height_in,
                       string BMI, string BMIFollowUp, string BP, int Pulse, double Temperature, string CorF, int Respirations);
        void PatientMedAllergyConfirmed(int ID, DateTime ReportDate, int ProviderID);
        void PatientMedConfirmed(int ID, DateTime ReportDate, int ProviderID);
        void PauseTherapyLog(int ID);
        void PortalDelete(int portalID);
        /// <summary>
        /// DOB is a string rather than a DateTime, so the caller chooses its format and the
        /// compiler checks none of it.
        /// </summary>
        void PortalUpdate(int ID, string Title, string FirstName, string LastName, string MiddleName, string NickName, string Gender, string DOB);
        void ProcessPortal(int PortalID);
        void ReminderNotSent(int ID);
        /// <summary>
        /// DateSent is nullable, so null is a legal argument; ReminderNotSent above takes only the
        /// ID.
        /// </summary>
        void ReminderSent(int ID, DateTime? DateSent, string Method);
        void ReRankProblem(int PatientCaseID, int ProblemID, int Rank);
        void ResetDoctor();
        void ResetTherapyLog(int ID);
        void ResolveVisitProblem(int ID, DateTime DateResolved);
        void ResumeTherapyLog(int ID);
        void RollbackCaseHistory(int VisitID, int PortalID);
        /// <summary>
        /// A setter method paired with the IncludeTreatmentPlanTimes() getter method further down
        /// rather than a property. Code that reads the value should call the getter method after
        /// any set.
        /// </summary>
        void SetIncludeTreatmentPlanTimes(bool val);
        void SetNoVisit(int VisitID, bool Value);
        /// <summary>
        /// SetSysParm writes a string value for a string code. GetSysParm and CheckSysParm read by
        /// the same code, so a misspelled code compiles but names a different entry.
        /// </summary>
        void SetSysParm(string code, string value);
        void SetVisitComplete(int VisitID);
        void SetVisitDiags(int VisitID, List<VisitDiag> diags);
        void SetVisitIncomplete(int VisitID);
        void SetVisitText(int visitID, string code, string textType, string value);
        void SetVisitValue(int VisitID, string Code, string Value);
        /// <summary>
        /// Codes and Values are separate lists, and nothing in the signature makes their Counts
        /// equal. A caller pairing them by index must keep them aligned; GetVisitValues returns
        /// CodeAndValue pairs instead.
        /// </summary>
        void SetVisitValues(int VisitID, List<string> Codes, List<string> Values);
        void SignPatientImage(int ID, string SignText);
        void SignPatientLab(int ID, string SignText);
        /// <summary>
        /// Both SignTherapyLog and UnsignTherapyLog take a VisitID alongside the log ID, so the
        /// caller must know which visit the log belongs to when changing its signature.
        /// </summary>
        void SignTherapyLog(int ID, string SignText, int VisitID);
        void StartTherapyLog(int ID);
        void StopTherapyLog(int ID);
        void TpComplete(int ID, bool Complete);
        void TpDocumentID(int ID, int DocumentID);
        /// <summary>
        /// ResolveProblem and both UnresolveProblem overloads return bool, while
        /// ResolveVisitProblem and UnresolveVisitProblem return void. Only the former give the
        /// caller a result to check.
        /// </summary>
        bool ResolveProblem(int PatientID, int PatientCaseID, int ProblemID, DateTime DateResolved);
        bool UnresolveProblem(int PatientID, int PatientCaseID, string Name);
        bool UnresolveProblem(int PatientID, int PatientCaseID, int ProblemID);
        void UnresolveVisitProblem(int ID);
        void UnsignTherapyLog(int ID, int VisitID);
        /// <summary>
        /// Both parameters are Appt and positional, so swapping them compiles. Callers should pass
        /// them in the declared order a, then appt.
        /// </summary>
        void UpdateAppointment(Appt a, Appt appt);
        void UpdateAppointmentDoctorID(int AppointID, int DoctorID);
        void UpdateAppointmentPatientCase(int AppointID, int PatientCaseID);
        void UpdateAppointmentVisitCode(int AppointID, string VisitCode);
        void UpdateCdaProcedureId(int CDAID, int ProcedureID);
        void UpdateChargeGroupTreatProvID(int ID, int TreatProvID);
        void UpdateChargeUnitsAndModifiers(int ID, int Units, string Mod1, string Mod2, string Mod3, string Mod4);
        void UpdateObveTroRegion(int ID, int Ordinal, string Name);
        void UpdateCommPref(int PatientID, string CommPref, string Value);
        /// <summary>
        /// comp is passed by ref, so the callee can replace the caller's variable with a different
        /// Complaint object, not just modify the one passed. A ref argument must be a variable; a
        /// property cannot be passed by ref.
        /// </summary>
        void UpdateComplaint(ref Complaint comp, Complaint u_comp);
        void UpdateCountdown(int ID, int VisitsUsed);
        void UpdateMicroNote(int ID, string Description, bool IsHtml, string Value);
        void UpdateDemographics(int PatientID, string Ethnicity, string Races, string Languages,
                                bool DeclineEthnicity, bool DeclineRace, bool DeclineLanguage);
        void UpdateDocumentDescription(int ID, string Description);
        void UpdateDocumentFileDate(int ID, DateTime FileDate);
        void UpdateDocumentSigned(int ID, bool Signed, string Signature = "");
        void UpdateExtremity(int ID, string Name, string Choices, int Column, int Ordinal);
        /// <summary>
        /// UpdateExtremityOrdinals and UpdateOrthoOrdinals each take a List&lt;IdAndInt&gt;, so a
        /// batch of ID and int pairs goes in one call.
        /// </summary>
        void UpdateExtremityOrdinals(List<IdAndInt> list);
        void UpdateFamilyHealthHistory(int ID, string Description, string Relation, bool Present, bool NotPresent, bool Past, bool Unknown);
        void UpdateKioskNewProblem(int KioskID, bool Value);
        void UpdateModality(int ID, string Name, string CptCode, int Units, string UnitType, string ModType);
        void UpdateModalityDisplay(int ID, bool Display);
        void UpdateObs(int ID, string Name, bool Display, int Ordinal, int RegionID);
        void UpdateOrthoFinding(int ID, int Ordinal, string Finding, bool Positive);
        void UpdateOrthoOrdinals(List<IdAndInt> list);
        void UpdatePatientCaseDefault(int PatientCaseID);
        /// <summary>
        /// This overload takes a Control, so calling it needs a UI object even though it updates
        /// data. The overload of the same name further down takes codes and dates and returns bool
        /// instead.
        /// </summary>
        void UpdatePatientCaseDiag(int ID, bool current_active, Control frm);
        void UpdatePatientCaseOnsetDate(int PatientCaseID, DateTime? OnsetDate);
        /// <summary>
        /// Names the column to change with a string. A misspelled field compiles, and the value is
        /// always passed as a string whatever the target's type; UpdatePortalProblemField,
        /// UpdateProblemField, UpdateVisitProblemField and UpdateVisitProblemValue share this
        /// shape.
        /// </summary>
        void UpdatePatientCaseRec(int PatientCaseID, string field, string value);
        void UpdatePatientEncounter(int ID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPT, string SNOMED_CID, string Description, string Status);
        void UpdatePatientFuncStatus(int ID, DateTime ReportDate, int FuncStatusTypeID, string SNOMED_CID, string SNOMED_FSN, string LOINC_num, string Name, string Status);
        void UpdatePatientImage(int PatientID, int ID, DateTime OrderDate, string LOINC, string SNOMED_CID, string CPTCode,
                                string Name, string Instructions, string Status, int ContactID, bool CPOE, int ProviderID, bool ResetSigned);
        void UpdatePatientImageDate(int ID, DateTime ImageDate);
        void UpdatePatientImageFinding(int PatientID, int ID, DateTime ReportDate, bool Normal, string SNOMED_CID, string SNOMED_FSN, string Description);
        void UpdatePatientImageUrlFileID(int ID, int FileID);
        void UpdatePatientImmunization(int ID, DateTime OrderDate, string CVXcode, string ImmunizationName, string DosageAmount,
                                       string DosageUnits, string VaccineLot, string ManufacturerName, string ManufacturerCode, bool Administered);
        void UpdatePatientLab(int ID, DateTime OrderDate, string LOINC, string SNOMED_CID, string Name,
                              string Instructions, string Status, bool NegationInd, string NegationReason, bool CPOE, int ProviderID, bool ResetSigned);
        /// <summary>
        /// DoNotLog is optional, defaulting to false, so a call that omits it passes false.
        /// RangeLow and RangeHigh are strings, so numeric ranges must be formatted by the caller.
        /// </summary>
        void UpdatePatientLabResult(int PatientID, int ID, DateTime ResultDate, string LOINC, string Name, string Value, string ResultUnits,
                                    string Interpretation, string RangeLow, string RangeHigh, string Notes, bool DoNotLog=false);
        /// <summary>
        /// RxDate and RxDateEnd are nullable, while ReportDate is not. InsertPatientMed takes the
        /// same fields plus a PatientID and an Active flag.
        /// </summary>
        void UpdatePatientMed(int ID, DateTime ReportDate, string RXCUI, string CVXcode, string Name, DateTime? RxDate, DateTime? RxDateEnd,
                              string Form, string Quantity, string Dosage, string Frequency, string Route, int Refills, string Instructions);
        void UpdatePatientMedAllergy(int ID, DateTime ReportDate, string RXCUI, string Unii, string Name, string Symptoms);
        void UpdatePatientProcedure(int ID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPT, string SNOMED_CID, string Description,
                                    string Status, int ContactID, bool NegationInd, string NegationReason);
        void UpdatePatientSupplement(int ID, DateTime ReportDate, string Name, string Notes, bool Active, string Form, string Dosage, string Frequency);
        void UpdatePatientSurgery(int ID, string Name, string Value);
        /// <summary>
        /// Note the casing: UpdatePortalAa here and GetPortalAA further down. C# identifiers are
        /// case-sensitive, so each must be spelled exactly as declared.
        /// </summary>
        void UpdatePortalAa(int PortalID, string Code, string Value);
        /// <summary>
        /// Takes the same List&lt;CodeAndValue&gt; shape that GetPortalActivities returns, so a
        /// list read from one can be passed to the other.
        /// </summary>
        void UpdatePortalActivities(int PortalID, List<CodeAndValue> list);
        void UpdatePortalComplete(int PortalID, bool Complete);
        void UpdatePortalCondition(int PortalID, string Description, bool Present, bool Past);
        void UpdatePortalDemographics(int PortalID, string Ethnicity, string Races, string Languages,
                                      bool DeclineEthnicity, bool DeclineRace, bool DeclineLanguage);
        void UpdatePortalDocumentID(int PortalID, int DocumentID);
        void UpdatePortalFamilyHealthHistory(int PortalID, int ID, string Description, string Relation, bool Present, bool NotPresent, bool Past, bool Unknown);
        void UpdatePortalHistoryUpdate(int PortalID, bool HistoryUpdate);
        void UpdatePortalIDs(int ID, int PatientID, int PatientCaseID);
        void UpdatePortalPatientCaseID(int PortalID, int PatientCaseID);
        void UpdatePortalProblemField(int ID, string field, string value);
        void UpdatePortalProcessed(int PortalID, bool Processed);
        void UpdatePortalQuestion(int PortalID, string Description, string Answer);
        void UpdatePortalValue(int PortalID, string Code, string Value);
        void UpdatePortalVisitDate(int ID, DateTime VisitDate, int PatientCaseID);
        void UpdateProblem(int ID, Complaint Complaint, bool OverrideHistory);
        void UpdateProblemField(int ID, string field, string value);
        void UpdateProblemListFromVisitProblemList(int VisitID, int PatientCaseID, DateTime VisitDate, List<Complaint> VisitComplaints);
        /// <summary>
        /// Unlike the void method above it, this one takes a FacilityID and a VisitID and returns a
        /// Success object the caller can inspect.
        /// </summary>
        Success UpdateProblemListFromVisit(int FacilityID, int VisitID);
        /// <summary>
        /// OldVisitDate and NewVisitDate are both DateTime and positional, so swapping them
        /// compiles; pass the old date first.
        /// </summary>
        void UpdateProblemOatVisitDate(int PatientCaseID, DateTime OldVisitDate, DateTime NewVisitDate);
        void UpdateReminder(int ID, string Description, DateTime? ReminderDate);
        void UpdateRosValue(int ID, bool Yes, string Detail);
        /// <summary>
        /// Takes every part as decimal plus a Total that the caller passes in; nothing in the
        /// signature derives Total from the other four.
        /// </summary>
        void UpdateShinTotal(int ShinID, decimal Mobility, decimal Alignment, decimal Pain, decimal Stability, decimal Total);
        void UpdateShinValue(int ShinID, string Field, int Value);
        /// <summary>
        /// Fields and Values are parallel arrays whose lengths the signature does not tie together.
        /// UpdateShinValue above takes one field and value at a time.
        /// </summary>
        void UpdateShinValues(int ShinID, string[] Fields, int[] Values);
        void UpdateShinVisitDate(int ShinID, DateTime VisitDate);
        void UpdateShinXray(int ShinID, bool Xray);
        void UpdateSmokingStatus(int PatientID, DateTime StatusDate, int SmokingOptionID, int SmokingCessationID, string Sentence);
        void UpdateTherapyLogExNotes(int ID, string Notes);
        void UpdateTherapyLogExTime(int TherapyLogID, int ExTime);
        void UpdateTherapyLogGroupEx(int TherapyLogID, bool GroupEx);
        void UpdateTherapyLogNotes(int ID, string Notes);
        void UpdateTherapyLogSelectedKey(int ID, string SelectedKey);
        void UpdateTherapyLogTime(int ID, DateTime StartTime, DateTime EndTime);
        /// <summary>
        /// Combines UpdateTherapyLogTime with SignTherapyLog's SignText and VisitID in a single
        /// call.
        /// </summary>
        void UpdateTherapyLogTimeAndSign(int ID, DateTime StartTime, DateTime EndTime, string SignText, int VisitID);
        void UpdateTherapyLogVisitDate(int ID, DateTime VisitDate);
        void UpdateTp(int ID, DateTime? StartDate, DateTime? ExpDate, string StageOfCare, string FreqDesc, int Visits, bool NoReExam);
        /// <summary>
        /// The UpdateTp overloads take either loose fields matching InsertTp's or a whole Tp
        /// record; the record form needs no separate ID argument.
        /// </summary>
        void UpdateTp(Tp TpRec);
        void UpdateTpObvetro(int ID, string Name, string Value, string Locations, string CptCode, string Extremity, string Custom);
        void UpdateTpObvetroCptCode(int ID, string CptCode);
        /// <summary>
        /// Casing varies across these names: UpdateTpObvetroCptCode versus UpdateTpObveTroCustom,
        /// and InsertObvetro versus InsertObveTroRegion. C# is case-sensitive, so each must be
        /// spelled exactly as declared.
        /// </summary>
        void UpdateTpObveTroCustom(int ID, string Custom);
        void UpdateTpObveTroExtremity(int ID, string Extremity);
        void UpdateTpObveTroLocations(int ID, string Locations);
        /// <summary>
        /// StartDate is required and non-nullable, while ExpDate is nullable here, in
        /// UpdateTpExpDate and in UpdateTpStageOfCare. ExpDate may be null, but StartDate cannot
        /// be.
        /// </summary>
        void UpdateTpDates(int TpID, DateTime StartDate, DateTime? ExpDate);
        void UpdateTpExpDate(int ID, DateTime? ExpDate);
        void UpdateTpNoReExam(int TpID, bool NoReExam);
        /// <summary>
        /// Trailing parameters default to ExpDate = null and NoReExam = false. A two-argument call
        /// sends exactly those values, so the implementation cannot tell an omitted ExpDate from an
        /// explicit null.
        /// </summary>
        void UpdateTpStageOfCare(int TpID, string StageOfCare, DateTime? ExpDate = null, bool NoReExam = false);
        void UpdateTpStartDate(int TpID, DateTime StartDate);
        void UpdateTpText(int ID, int Ordinal, string Value);
        void UpdateTpValue(int ID, string Value);
        void UpdateUserSetting(string Code, string Value);
        void UpdateUniversalUserSetting(string Code, string Value);
        /// <summary>
        /// Returns bool for a universal setting. CheckUserSetting further down also returns bool
        /// but takes an optional DefaultValue, which this one does not.
        /// </summary>
        bool CheckUniversalUserSetting(string Code);
        /// <summary>
        /// Exam and Treating match the flags InsertVisit takes, so a visit's two flags can be
        /// rewritten after creation.
        /// </summary>
        void UpdateVisit(int VisitID, bool Exam, bool Treating);
        void UpdateVisitChargeDiags(int VisitID);
        void UpdateVisitChargeUnits(int ID, int Units);
        void UpdateVisitObveTro(int ID, string Value, string Locations, string CPTCode, string Extremity, string Custom);
        void UpdateVisitObveTroCptCode(int ID, string CptCode);
        /// <summary>
        /// Two overloads: one addresses the row by its own ID, and one addresses it by VisitID plus
        /// Name. Both end with the CPT code string.
        /// </summary>
        void UpdateVisitObveTroCptCode(int VisitID, string Name, string CPTCode);
        void UpdateVisitObveTroCustom(int ID, string Custom);
        void UpdateVisitObveTroExtremity(int ID, string Extremity);
        void UpdateVisitObveTroLocations(int ID, string Locations);
        void UpdateVisitObveTroValue(int ID, string Value);
        void UpdateVisitDocumentID(int VisitID, int DocumentID);
        void UpdateVisitEx(int ID, string Description);
        void UpdateVisitHsms(int VisitID, ExamHsms Obs);
        /// <summary>
        /// UpdateVisitHsms accepts a single ExamHsms or a List of them for the same VisitID.
        /// </summary>
        void UpdateVisitHsms(int VisitID, List<ExamHsms> ObsList);
        void UpdateVisitHsmsNotes(int VisitID, string Test, string Observation, string Notes);
        void UpdateVisitModality(int ID, int Units, string Locations, string Value, string Goals, bool DoNotBill);
        /// <summary>
        /// UpdateVisitModality has three overloads: by row ID with six arguments, a batch List, and
        /// an int-returning form further down. Check which overload a call binds to before changing
        /// its arguments.
        /// </summary>
        void UpdateVisitModality(List<VisitModality> list);
        void UpdateVisitModalityCptCode(int VisitID, int ModalityID, string CPTCode);
        void UpdateVisitModalityDoNotBill(int ID, bool DoNotBill);
        void UpdateVisitModalityGoals(int ID, string Goals);
        void UpdateVisitModalityNotes(int ID, string Notes);
        void UpdateVisitModalityPerformed(int ID, int Units, bool Performed, string Notes);
        void UpdateVisitMuscleTest(int ID, string Name, string Value, string Parms, string Notes);
        void UpdateVisitMyoDermo(int ID, string Vertebrae, string Left, string Right, string Notes);
        void UpdateVisitObs(int ID, string Name, string Value, string Locations, string Notes);
        void UpdateVisitObservation(int VisitID, string Name, string Value);
        void UpdateVisitObsNotes(int ID, string Notes);
        /// <summary>
        /// Takes only the ExamOrtho, with no VisitID, while InsertVisitOrtho takes a VisitID plus
        /// the same type. Any row identity here has to come from inside the object.
        /// </summary>
        void UpdateVisitOrtho(ExamOrtho test);
        void UpdateVisitPostureMeasure(int VisitID, int RegionID, string Name, string Side, string Value);
        void UpdateVisitProblemField(int ID, string field, string value);
        void UpdateVisitProblemValue(int ID, string field, string value);
        void UpdateVisitRecordHidden(int VisitID, bool Hidden);
        /// <summary>
        /// Wnl, Left and Right are ints, not bools, so callers pass numeric values. The signature
        /// does not say which values are meaningful.
        /// </summary>
        void UpdateVisitReflex(int VisitID, string Name, int Wnl, int Left, int Right, string Notes);
        void UpdateVisitRom(int ID, string Result, string Pain, string Weakness, int Degree, string Notes);
        /// <summary>
        /// Keyed by AppointID rather than VisitID, unlike most visit updates. GetPatientVisitRoom
        /// reads a room and hands back an AppointID by ref.
        /// </summary>
        void UpdateVisitRoom(int AppointID, string Room);
        void UpdateVisitRx(List<VisitRx> list);
        void UpdateVisitRxNotes(int ID, string Notes);
        void UpdateVisitSublux(int VisitID, ExamSublux value);
        void UpdateVisitTpID(int VisitID, int TpID);
        void UpdateVisitTreatProvID(int VisitID, int TreatProvID);
        /// <summary>
        /// Same measurement parameters and types as LogVitals, but starting with a row ID instead
        /// of a PatientID. Conversion from the decimal reads applies here too.
        /// </summary>
        void UpdateVitals(int ID, DateTime MeasureDate, int Weight, int Height_ft, int Height_in, string BMI, string BMIFollowUp, string BP, int Pulse, double Temperature, string CorF, int Respirations);
        /// <summary>
        /// Dates are strings in both UpdateXray and InsertXray. The order also differs: InsertXray
        /// takes ContactID before XrayDate and UpdateXray after. ContactID is int and the dates are
        /// strings, so putting them in the wrong order fails to compile.
        /// </summary>
        void UpdateXray(int ID, string OrderDate, string XrayDate, int ContactID);
        void UpdateXrayComplete(int ID, int DocumentID);
        void UpdateXraySeries(int ID, string Description, string CptCode, string MedicalNecessity);
        void UpdateXraySeriesFinding(XraySeriesFinding r);
        void UpdateXraySeriesSetup(int ID, string Description, string CptCode, string Views);
        void UpdateXraySeriesViewDescription(int ID, string Description, bool Taken);
        /// <summary>
        /// PatientCaseID is optional, defaulting to 0, so a one-argument call sends 0 for it.
        /// </summary>
        void UserPatientAccess(int PatientID, int PatientCaseID = 0);

        List<VisitCharge> ApplyDiagListToChargeList(List<VisitCharge> ChargeList, List<VisitDiag> DiagList);
        /// <summary>
        /// The two nullable dates are required positionally and can be null, while every other
        /// filter is optional. Named arguments such as PatientID: 5 skip the string filters before
        /// it.
        /// </summary>
        List<AuditLog> AuditLog(DateTime? minDate, DateTime? maxDate, string User = "", int PatientID = 0, int PatientCaseID = 0, string Description = "", string refTable = "", string refID = "");
        List<CDAtype> CDAtypeList();
        bool ChangeVisitCase(int VisitID, int PatientCaseID);
        /// <summary>
        /// Despite the Check prefix this returns a string, unlike CheckSysParm, CheckFeature and
        /// CheckUserSetting, which return bool.
        /// </summary>
        string CheckDoctorSetting(int DoctorID, string Perm);
        bool CheckFeature(string code);
        bool CheckPatientEncounter(int PatientID, DateTime DateFrom, string CPT, string SNOMED_CID);
        CDA CheckSummaryOfCareReceived(int ProcedureID);
        bool CheckSysParm(string Code);
        /// <summary>
        /// In this overload DefaultValue is required, whereas in CheckUserSetting it is optional.
        /// CheckSysParm(code) binds to the one-argument overload above.
        /// </summary>
        bool CheckSysParm(string Code, bool DefaultValue);
        bool CheckUserSetting(string Code, bool DefaultValue = false);
        bool CopyComplaintDetails(int TreatProvID);
        bool CopyComplaintAddInfo(int TreatProvID);
        /// <summary>
        /// ExcludeVisitID lets the caller name one visit to leave out; the result is an int.
        /// </summary>
        int CheckTpVisits(int TpID, int ExcludeVisitID);
        /// <summary>
        /// Both CopyTp overloads take three arguments and are told apart by type: (int, DateTime,
        /// DateTime?) versus (int, int, int). Passing a DateTime second selects this one.
        /// </summary>
        int CopyTp(int ID, DateTime VisitDateEntered, DateTime? StartDate);
        int CopyTp(int FacilityID, int PrevVisitID, int VisitID);
        /// <summary>
        /// Returns bool, while the other Delete members return void. Only here does the caller get
        /// a result to check.
        /// </summary>
        bool DeleteVisit(int VisitID);
        List<CodeAndDesc> GetEthnicityList();
        int FindRegionValue(int RegionTypeID, string Value);
        string FormatSentence(string value, IPatientData pt);
        List<IdAndDesc> FuncStatusTypes();
        List<IdAndDesc> GetActivityList();
        List<IdAndDesc> GetADLList();
        List<IdAndDesc> GetAggList();
        Appointment GetAppointment(int ID);
        Appt GetAppt(int ID);
        /// <summary>
        /// GetAppt(int) returns Appt, while this overload returns CydeVo.Model.Appointment.
        /// Overloads of one name here yield different types, so a caller switching between them
        /// must change the variable's type.
        /// </summary>
        CydeVo.Model.Appointment GetAppt(int PatientID, DateTime ApptDate);
        List<Appt> GetApptListByDate(DateTime VisitDate);
        bool GetAutoFilterFeeSched();
        List<string> GetBodyRegionList(int RegionTypeID, int RegionAreaID = 0);
        List<CalendarEvent> GetCalendarEvents(string User, DateTime VisitDate);
        List<PatientCarePlan> GetCarePlanList(int PatientID, bool ActiveOnly = true);
        /// <summary>
        /// Defaults are EHR_only false, Active_only true and OtherFacilityID 0. GetCaseList(id) is
        /// compiled as GetCaseList(id, false, true, 0).
        /// </summary>
        List<CaseListItem> GetCaseList(int PatientID, bool EHR_only = false, bool Active_only = true, int OtherFacilityID = 0);
        string GetCaseName(int PatientCaseID);
        List<CaseType> GetCaseTypeList();
        List<CDA> GetCDAlist(int PatientID, DateTime ReportDate, string Purpose);
        List<NewCheckinInfo> GetCheckinInfo(int PatientID, int AppointID);
        /// <summary>
        /// Both GetCheckinInfo overloads take a PatientID first; the second argument's type picks
        /// the form, an int AppointID above or a DateTime here.
        /// </summary>
        List<NewCheckinInfo> GetCheckinInfo(int PatientID, DateTime ApptDate);

        string GetObveTroCptCode(string name);
        /// <summary>
        /// ObvetroList is a property returning plain strings, while GetObveTroList returns Obvetro
        /// objects and takes refresh and filter flags.
        /// </summary>
        List<string> ObvetroList { get; }
        List<Obvetro> GetObveTroList(bool refresh = false, bool DisplayOnly = true);
        List<IdAndName> GetObveTroRegions();

        PatientCommPref GetCommPref(int PatientID);

        Contact GetContact(int ID);
        List<Contact> GetContactList(int ContactTypeID = 0);

        int GetContactTypeID(string Code);
        List<IdAndDesc> GetContactTypeList();

        List<Countdown> GetCountdownList(int PatientCaseID);
        int GetCurrentTreatmentPlan(int PatientCaseID, DateTime VisitDate);

        List<MicroNote> GetMicroNotes(string textType);
        /// <summary>
        /// GetMicroNotes returns a List when given only textType and a single MicroNote when
        /// Description is added.
        /// </summary>
        MicroNote GetMicroNotes(string textType, string Description);

        int GetDefaultCaseID(int PatientID);
        PatientDemographic GetDemographics(int PatientID);
        int GetDiagCount(int PatientCaseID);
        string GetDiagFlag(int ID);
        DirectCredentials GetDirectCredentials(int DoctorID);
        Doctor GetDoctor(int ID);
        string GetDoctorCode(int DoctorID);
        int GetDoctorIDForDocument(int DocumentID);
        List<Doctor> GetDoctorListEhrOnly();
        List<Doctor> GetDoctorListForSched();
        string GetDoctorName(int DoctorID);
        List<string> GetDoctorNames(int FirstDoctorID = 0);
        string GetDoctorSignature(int DoctorID);

        Document GetDocument(int ID);
        Document GetDocument(int ID, int DocumentValueID);
        /// <summary>
        /// GetDocument has three overloads: by ID, by ID plus DocumentValueID, and by case, date
        /// and document type. The two-int form and the three-argument form differ in arity, so
        /// argument count decides.
        /// </summary>
        Document GetDocument(int PatientCaseID, DateTime VisitDate, int DocumentTypeID);
        List<DocumentAmendment> GetDocumentAmendments(int DocumentID);
        List<Document> GetDocumentList(DateTime DateFrom);
        List<Document> GetDocuments(int PatientID);
        List<Document> GetDocuments(int PatientCaseID, DateTime VisitDate, int DocumentTypeID);
        string GetDocumentText(int DocumentID);
        string GetDocumentText(int DocumentID, ref bool Signed);
        /// <summary>
        /// GetDocumentText grows ref bool outputs overload by overload. Each ref argument must be
        /// an assigned variable, and the callee may overwrite it.
        /// </summary>
        string GetDocumentText(int DocumentID, ref bool Signed, ref bool Amended);
        string GetDocumentType(int ID);
        int GetDocumentTypeID(string Description);
        List<DocumentType> GetDocumentTypes();
        int GetDocumentVisitID(int DocumentID);

        List<CodeAndDesc> GetEncounterCptList();
        List<Diagnosis> GetEncounterDiagnosis(int ID);
        List<Encounter> GetEncounterList(int PatientID);
        List<Encounter> GetEncounterList(int PatientID, DateTime DateFrom);

        string GetEthnicityDescription(string Code);

        List<Extremity> GetExtremityList();

        string GetFacilitySetting(string code);
        /// <summary>
        /// Facility settings come as a string through GetFacilitySetting, as a bool through
        /// CheckFacilitySetting, or per user through GetUserFacilitySetting, all keyed by the same
        /// kind of code string.
        /// </summary>
        bool CheckFacilitySetting(string code);
        string GetUserFacilitySetting(string code);

        List<FamilyHealthHistory> GetFamilyHealthHistory(int PatientID);

        List<FeeSchedItem> GetFeeSchedItemList(int FeeSchedID);
        List<FeeSchedItem> GetFeeSchedItemList(string Code);
        List<FeeSched> GetFeeSchedList();

        List<PatientFuncStatus> GetFuncStatusList(int PatientID, bool ActiveOnly = true);

        List<HealthHistoryType> GetHealthHistoryTypeList();

        List<VisitHidden> GetHiddenVisitList(DateTime VisitDate);

        string GetHtmlTemplate(string Code);

        InformedConsent GetInformedConsent(int PatientID, DateTime VisitDate);

        int GetKioskIDByDate(int PatientCaseID, DateTime VisitDate);
        List<KioskProblemValue> GetKioskProblemValues(int KioskID);

        string GetLanguageDescription(string Code);

        /// <summary>
        /// GetLastVisitID has three overloads: with a ref DateTime? output, with a reference
        /// VisitDate and the output, and with only the date. A DateTime? variable set to null is a
        /// valid ref argument.
        /// </summary>
        int GetLastVisitID(int PatientCaseID, ref DateTime? LastVisitDate);
        int GetLastVisitID(int PatientCaseID, DateTime VisitDate, ref DateTime? LastVisitDate);
        int GetLastVisitID(int PatientCaseID, DateTime VisitDate);
        VisitAll GetLastVisitTreatingOnly(int VisitID);
        /// <summary>
        /// Both this and GetLastVisitTreatingOnly take a VisitID, not a case ID, and return
        /// VisitAll.
        /// </summary>
        VisitAll GetLastVisit(int VisitID);

        Vital GetLastVital(int PatientID);
        Vital GetLastVital(int PatientID, ref decimal Weight, ref int Height_ft, ref int Height_in);
        /// <summary>
        /// Fourteen ref outputs after an optional-style nullable RefDate; all must be assigned
        /// variables. lastHeight_ft and lastHeight_in are separate outputs from Height_ft and
        /// Height_in, so callers must read the pair they need.
        /// </summary>
        Vital GetLastVital(int PatientID, DateTime? RefDate, ref DateTime MeasureDate,
            ref decimal Weight, ref int Height_ft, ref int Height_in, ref decimal BMI,
            ref string BMIFollowUp, ref string BP, ref int Pulse, ref decimal Temperature,
            ref string CorF, ref int Respirations, ref int lastHeight_ft, ref int lastHeight_in);
        /// <summary>
        /// Similar to CheckVitals, but takes a nullable RefDate, returns the string directly and
        /// leaves only HasVitals as a ref output.
        /// </summary>
        string GetLastVitalStr(int PatientID, DateTime? RefDate, ref bool HasVitals);
        
        Xray GetLastXray(int PatientCaseID, DateTime RefDate);

        string GetListings(int VisitID);

        /// <summary>
        /// Returns a Tuple with unnamed Item1 and Item2, so callers depend on position.
        /// </summary>
        Tuple<string, string> GetLogoPath();

        Modality GetModality(int ID);

        /// <summary>
        /// These defaults match GetObveTroList: refresh false, DisplayOnly true.
        /// </summary>
        List<Modality> GetModalityList(bool refresh = false, bool DisplayOnly = true);
        string GetModalityModType(int ID);
        string GetModalityName(int ID);

        List<MuscleTest> GetMuscleTestList(int RegionID);

        Narrative GetNarrative(int ID);

        List<Narrative> GetNarrativeListForPatient(int PatientID);
        List<CodeAndValue> GetNarrativeValueList(int ID);

        /// <summary>
        /// Returns a string and also writes an int through the ref parameter, so the caller gets
        /// two forms of the result from one call.
        /// </summary>
        string GetNextAcctNo(ref int NextAcctNo);

        DateTime? GetNextAppt(int PatientID, DateTime RefDate);

        string GetOatDescription(int OatID);
        int GetOatID(string Description);
        List<Oat> GetOatList();
        int GetOatScore(string OatDesc, List<PortalProblemOat> OatList);

        /// <summary>
        /// Both arguments are optional here (OrthoRegionID 0, DisplayOnly true), while
        /// GetObsListNotDisplayed below requires OrthoRegionID.
        /// </summary>
        List<Obs> GetObsList(int OrthoRegionID = 0, bool DisplayOnly = true);
        List<IdAndDesc> GetSubluxObsList();
        List<Obs> GetObsListNotDisplayed(int OrthoRegionID);
        string GetObsModType(string Name);

        DateTime? GetOnsetDate(int PatientCaseID);

        List<OrthoFinding> GetOrthoFindingList(int OrthoID);
        List<OrthoFinding> GetOrthoFindings(int RegionID, string Name);
        int GetOrthoID(string Name, int RegionID);

        /// <summary>
        /// DisplayOnly defaults to false here but to true in GetObsList and GetModalityList, so
        /// bare calls filter differently. GetOrthoListForRegion below makes the flag required.
        /// </summary>
        List<OrthoTest> GetOrthoList(bool DisplayOnly = false);
        List<OrthoTest> GetOrthoListForRegion(int OrthoRegionID, bool DisplayOnly);

        List<OrthoPicture> GetOrthoPictures(string Name);

        string GetOrthoPositionDesc(int ID);
        List<IdAndDesc> GetOrthoPositionList();

        /// <summary>
        /// reload defaults to false, as refresh does in UnitDt and reload does in
        /// GetRxProtocolList. Passing true is the only visible way to ask for a reload.
        /// </summary>
        List<OrthoRegion> GetOrthoRegionList(bool reload = false);


        List<OrthoRegionPalp> GetOrthoRegionPalps();
        string GetPalpName(int ID);
        List<IdName> GetPalps();
        List<string> GetPalpNames();
        int GetPalpID(string name);
        /// <summary>
        /// Returns an int, the same type GetPalpID returns for a name, and UpdateOrthoRegionPalp
        /// and DeleteOrthoRegionPalp take that int as PalpID.
        /// </summary>
        int InsertPalp(string name);
        bool UpdateOrthoRegionPalp(int OrthoRegionID, int PalpID, bool Other, int Ordinal);
        bool DeleteOrthoRegionPalp(int OrthoRegionID, int PalpID);
        List<VisitPalp> GetVisitSpinalPalps(int VisitID);
        VisitExPalps GetVisitExPalps(int VisitID, int OrthoRegionID, bool LeftRight);
        VisitExPalps GetVisitExPalpsAll(int VisitID);
        /// <summary>
        /// The palp update members return bool and the matching palp delete members return void.
        /// Field and Value are strings, so field names are not checked at compile time.
        /// </summary>
        bool UpdateVisitPalp(int VisitID, string Name, string Field, string Value);
        bool UpdateVisitExPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name, string Field, string Value);
        /// <summary>
        /// Adds an int ID before Name compared with UpdateVisitExPalp, so argument positions shift
        /// by one between the two.
        /// </summary>
        bool UpdateVisitOtherPalp(int VisitID, int OrthoRegionID, bool LeftRight, int ID, string Name, string Field, string Value);
        void DeleteVisitPalp(int VisitID, string Name);
        void DeleteVisitExPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name);
        void DeleteVisitOtherPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name);
        void ClearSpinalPalps(int VisitID);
        void ClearExPalps(int VisitID, int OrthoRegionID, bool LeftRight);

        string GetOrthoRegionName(int RegionID);

        CodeAndDesc GetOrthoTestDescription(string Name);
        void LoadOrthoTests();
        List<OrthoTestDescribed> GetOrthoTests();
        List<OrthoTest> GetOrthoTestsForExam();

        List<string> GetOtherList();

        IPatientData GetPatient(int ID);
        /// <summary>
        /// GetPatient returns the IPatientData interface, while UpdatePatient takes the concrete
        /// Patient class. An object obtained from GetPatient must be a Patient, or be converted to
        /// one, before it can be passed back.
        /// </summary>
        void UpdatePatient(Patient pt);

        /// <summary>
        /// RefDate is optional and nullable, defaulting to null; the date used when it is null is
        /// left to the implementation.
        /// </summary>
        int GetPatientAge(int PatientID, DateTime? RefDate = null);

        int GetPatientCaseCount(int PatientID, bool Active_Only = true);

        List<PatientCaseDiag> GetPatientCaseDiags(int PatientCaseID, bool Active_Only = true);
        int GetPatientCaseID(int PatientID);

        PatientCase GetPatientCaseRec(int ID);

        List<PatientCase> GetPatientCaseList(int PatientID);

        List<PatientCaseDiag> GetPatientDiags(int PatientID, bool Active_Only = true);
        DateTime? GetPatientDOB(int PatientCaseID);
        string GetPatientGender(int PatientCaseID);
        string GetPatientEmail(int PatientID);
        /// <summary>
        /// OtherFacilityID defaults to 0 here as in GetCaseList, LogAction and InsertDocument, so a
        /// bare call sends 0.
        /// </summary>
        int GetPatientID(int PatientCaseID, int OtherFacilityID = 0);
        string GetPatientIdentifier(int PatientCaseID);
        /// <summary>
        /// Returns the patient ID and writes the gender into the ref string, which must be an
        /// assigned variable before the call.
        /// </summary>
        int GetPatientIDWithGender(int PatientCaseID, ref string Gender);

        /// <summary>
        /// Active is an int rather than a bool, as in GetPatientLabs, and XrayID defaults to -1,
        /// while NoXray defaults to false.
        /// </summary>
        List<EhrPatientImage> GetPatientImages(int PatientID, int Active, bool NoXray = false, int XrayID = -1);
        List<PatientImmunization> GetPatientImmunizations(int PatientID);

        PatientLab GetPatientLab(int ID);
        List<Concept> GetPatientLabConceptList();
        List<PatientLabResult> GetPatientLabResultList(int PatientLabID);
        List<PatientLabResult> GetPatientLabResults(int PatientID);
        List<PatientLab> GetPatientLabs(int PatientID, int Active);
        /// <summary>
        /// DateFrom is a string, not a DateTime, while PatientCaseID defaults to 0.
        /// </summary>
        List<PatientLog> GetPatientLog(int PatientID, int PatientCaseID = 0, string DateFrom = "");
        List<PatientMedAllergy> GetPatientMedAllergy(int PatientID, bool ActiveOnly = false, bool IncludeNone = true);
        /// <summary>
        /// Defaults are ActiveOnly false and IncludeNone true, the same as GetPatientMedAllergy, so
        /// bare calls to either pass both values unchanged.
        /// </summary>
        List<PatientMed> GetPatientMeds(int PatientID, bool ActiveOnly = false, bool IncludeNone = true);
        string GetPatientName(int PatientCaseID);
        string GetPatientNameForForm(int PatientCaseID);
        List<CydeVo.Model.SfFile> GetPatientPictureList(int PatientID);
        List<PatientSupplement> GetPatientSupplements(int PatientID, bool ActiveOnly = false);
        List<PatientSurgery> GetPatientSurgery(int PatientID);
        /// <summary>
        /// Returns the surgery data as a DataTable, while GetPatientSurgery above returns a typed
        /// List for the same PatientID.
        /// </summary>
        DataTable GetPatientSurgeryDt(int PatientID);
        int GetAppointIdForVisit(int PatientCaseID, DateTime VisitDate);
        PatientVisit GetPatientVisit(int PatientCaseID, DateTime VisitDate);
        List<PatientVisit> GetPatientVisitList(DateTime VisitDate, int DoctorID, bool CheckedInOnly);
        List<PatientVisit> GetPatientVisitListForPatient(int PatientID, DateTime VisitDate);
        List<PatientVisit> GetPatientVisitListIncomplete(int PatientCaseID);
        List<PatientVisit> GetPatientVisitListIncomplete(int DoctorID, DateTime VisitDateFrom, DateTime VisitDateTo, bool SignedInOnly);
        /// <summary>
        /// Returns a string and writes AppointID through ref, so the caller receives both in one
        /// call.
        /// </summary>
        string GetPatientVisitRoom(int PatientID, DateTime ApptDate, ref int AppointID);
        PatientVisitStatus GetPatientVisitStatus(int PatientCaseID, DateTime VisitDate);
        /// <summary>
        /// GetPatientVisitStatus accepts either a case and date pair or a single VisitID.
        /// </summary>
        PatientVisitStatus GetPatientVisitStatus(int VisitID);

        Portal GetPortal(int ID);
        Portal GetPortal(int PatientCaseID, DateTime VisitDate);
        List<CodeAndValue> GetPortalAA(int PortalID);
        List<CodeAndValue> GetPortalActivities(int PortalID);
        List<Portal> GetPortalByPatientID(int PatientID, DateTime VisitDate);
        List<PortalCondition> GetPortalCondition(int PortalID);
        PortalDemographic GetPortalDemographics(int PortalID);
        List<FamilyHealthHistory> GetPortalFamilyHealthHistory(int PortalID);
        Portal GetPortalFirst(int PatientCaseID);
        List<Complaint> GetPortalProblemList(int PortalID);
        DataTable GetPortalQuestion(int PortalID);
        /// <summary>
        /// The one-argument GetPortalQuestion returns a DataTable, while this two-argument form
        /// returns one PortalQuestion; argument count changes the result type.
        /// </summary>
        PortalQuestion GetPortalQuestion(int PortalID, string Description);
        List<PortalQuestion> GetPortalQuestionList(int PortalID);
        List<CodeAndValue> GetPortalValues(int PortalID);
        DateTime? GetPortalVisitDate(int ID);

        List<ExamTest> GetPreviousTestList(int PatientCaseID, DateTime RefDate, string Test);
        List<VisitLess> GetPreviousVisits(int PatientID, int PatientCaseID, DateTime VisitDate);

        int GetProblemCount(int PatientCaseID);
        /// <summary>
        /// IncludeResolved defaults to false, so GetProblemList(caseId) passes false.
        /// </summary>
        List<Complaint> GetProblemList(int PatientCaseID, bool IncludeResolved = false);

        List<CodeAndDesc> GetProcedureCptList(string Category);
        /// <summary>
        /// Defaults are ActiveOnly true and ExcludeReportReferral false.
        /// </summary>
        List<PatientProcedure> GetProcedureList(int PatientID, bool ActiveOnly = true, bool ExcludeReportReferral = false);

        List<IdAndDesc> GetProductCategoryList();
        List<Item> GetProductItemList(int CategoryID);

        bool IsProduct(string Code);

        List<IdAndDesc> GetQualitiesList();

        string GetRaceDescription(string Code);
        List<CodeAndDesc> GetRaceList();

        /// <summary>
        /// Returns a List of strings for a code; the signature does not say how many entries come
        /// back.
        /// </summary>
        List<string> GetRandomText(string Code);

        List<RecentPatientMed> GetRecentMeds();

        int GetRegionID(string Description);
        int GetRegionIDForJointID(int JointID);
        int GetRegionIDForJointName(string JointName);
        int GetRegionTypeID(RegionType rt);
        List<IdAndDesc> GetRegionTypes();
        List<IdAndDesc> GetReliefList();

        List<Reminder> GetReminders(int patientID);

        List<ReviewOfSystems> GetReviewOfSystems();
        List<RomJoint> GetRomJointList();

        List<RomTest> GetRomTestList();
        List<RomTest> GetRomTestList(int RegionID);

        List<Room> GetRoomList();

        int GetRosID(int PatientCaseID, DateTime VisitDate);
        List<RosValue> GetRosValueList(int RosID);

        string GetRxProtocolDescription(int ID);
        List<Protocol> GetRxProtocolList(bool reload = false);

        List<Region> RegionList();

        Shin GetShin(int ID);
        Shin GetShin(int PatientCaseID, DateTime VisitDate);
        List<Shin> GetShinList(int PatientCaseID, DateTime DateTo);
        /// <summary>
        /// Takes an already loaded Shin object rather than an ID, so a GetShin overload has to be
        /// called first.
        /// </summary>
        ShinScore GetShinScores(Shin shi);

        Signature GetSignature(int DoctorID, int PatientCaseID, DateTime VisitDate);

        List<IdCodeDesc> GetSmokingCessationList();
        List<SmokingOption> GetSmokingOptionList(bool ActiveOnly = true);
        List<PatientSmokingStatus> GetSmokingStatus(int PatientID);

        List<CodeAndDesc> GetSnomedConcept(string SearchText);

        List<string> GetSupplementDosages();
        List<string> GetSupplementForms();
        List<string> GetSupplementFrequencies();

        string GetSysParm(string code);
        /// <summary>
        /// GetDoctorSetting takes a DoctorID and a Code and returns a string, alongside GetSysParm
        /// for system codes.
        /// </summary>
        string GetDoctorSetting(int DoctorID, string Code);

        TherapyLog GetTherapyLog(int PatientCaseID, DateTime VisitDate);
        string GetTherapyLogExNotes(int TherapyLogID);
        TherapyLogData GetTherapyLogHeader(int TherapyLogID);
        /// <summary>
        /// The overload adds PatientCaseID and VisitDate to the log ID; both forms return
        /// TherapyLogData.
        /// </summary>
        TherapyLogData GetTherapyLogHeader(int TherapyLogID, int PatientCaseID, DateTime VisitDate);
        List<IdAndDate> GetTherapyLogHidden(int PatientCaseID);
        int GetTherapyLogID(int PatientCaseID, DateTime VisitDate);
        List<TherapyLogList> GetTherapyLogList(DateTime VisitDate, bool CheckedInOnly);
        List<TherapyLogList> GetTherapyLogList(int TherapyLogID);
        TherapyLog GetTherapyLogRecord(int TherapyLogID);
        List<TherapyLogTime> GetTherapyLogTime(int TherapyLogID);
        /// <summary>
        /// Takes a time string and a sets count and returns an int, the same type as the
        /// TimeInSeconds parameter of the longer InsertVisitRx and UpdateVisitRx.
        /// </summary>
        int GetTimeInSeconds(string time, int sets);

        VisitCountdown GetTpCountdown(int TpID, DateTime VisitDate);

        Tp GetTpAll(int ID);
        List<VisitObvetro> GetTpObveTro(int TpID);
        List<TpFreq> GetTpFreq(int TpID);
        /// <summary>
        /// GetTpAll and GetTpHeader both take the Tp ID and return Tp; only the names distinguish
        /// the two calls.
        /// </summary>
        Tp GetTpHeader(int ID);
        List<Tp> GetTpList(int PatientCaseID);
        /// <summary>
        /// The second GetTpList overload adds a VisitDate to the case ID.
        /// </summary>
        List<Tp> GetTpList(int PatientCaseID, DateTime VisitDate);
        List<VisitModality> GetTpModalities(int TpID);
        List<string> GetTpModalityUnits(int ModalityID);
        List<VisitRx> GetTpRxList(int TpID);
        List<TpText> GetTpText();
        List<TpText> GetTpText(string Category);
        List<TpValue> GetTpValues(int TpID);
        List<TpValue> GetTpValues(int TpID, string Category);


        Doctor GetUserDoctor();
        /// <summary>
        /// DefaultValue is optional, so a caller that omits it gets the declared default.
        /// </summary>
        string GetUserSetting(string Code, string DefaultValue = "");

        DataTable GetVaccineDt();
        string GetVaccineName(string CVXcode);
        List<Vaccine> GetVaccines();

        List<IdAndDesc> GetVertebraeList();

        VisitLess GetVisitLess(int PatientCaseID, DateTime VisitDate);
        /// <summary>
        /// GetVisitLess addresses a visit by case and date, GetVisitLessById by its own ID, and
        /// both return VisitLess.
        /// </summary>
        VisitLess GetVisitLessById(int ID);
        List<VisitLess> GetVisitsForPatient(int PatientID, DateTime VisitDate);

        List<CodeAndValue> GetVisitStatsForPatient(int PatientID);

        VisitAll GetVisitAll(int VisitID);
        List<VisitObvetro> GetVisitObvetroList(int VisitID);

        int GetVisitCodeID(string Code);
        List<VisitCode> GetVisitCodeList();
        int GetVisitCodeMinutes(string Code);

        List<VisitDiag> GetVisitDiagList(int VisitID);

        List<ExamHsms> GetVisitHsmsList(int VisitID);

        /// <summary>
        /// Takes a case and date pair and returns an int, which can then be passed to the many
        /// members that take a VisitID.
        /// </summary>
        int GetVisitID(int PatientCaseID, DateTime VisitDate);
        /// <summary>
        /// Complete is an int defaulting to -1, and the overload below makes it required while
        /// adding DateTo. GetVisitList(caseId) sends -1.
        /// </summary>
        List<VisitAll> GetVisitList(int PatientCaseID, int Complete = -1);
        List<VisitAll> GetVisitList(int PatientCaseID, int Complete, DateTime DateTo);

        VisitModality GetVisitModality(int ID);
        List<VisitModality> GetVisitModalityList(int VisitID);
        List<ExamObs> GetVisitObs(int VisitID);
        List<CodeAndDesc> GetVisitObservations(int VisitID);

        List<ExamOrtho> GetVisitOrthoList(int VisitID);

        List<ExamPostureMeasure> GetVisitPostureMeasure(int VisitID);

        Complaint GetVisitProblem(int ID);
        List<Complaint> GetVisitProblemList(int VisitID);
        /// <summary>
        /// GetVisitProblemList has a VisitID overload and a case plus date overload; argument count
        /// selects between them.
        /// </summary>
        List<Complaint> GetVisitProblemList(int PatientCaseID, DateTime VisitDate);

        List<ExamRom> GetVisitRomList(int VisitID, string Joint = "");

        VisitRx GetVisitRx(int ID);
        VisitRx GetVisitRx(int VisitID, int RxProtocolID, string Description);
        List<VisitRx> GetVisitRxList(int VisitID);

        List<DateAndText> GetVisitStories(int PatientCaseID);

        List<ExamSublux> GetVisitSublux(int VisitID);

        /// <summary>
        /// textType is a ref string that the callee may overwrite, and the argument order matches
        /// CopyVisitText above, with the source facility first.
        /// </summary>
        string GetVisitText(int SourceFacilityID, int SourceVisitID, string Code, ref string textType);
        List<VisitText> GetVisitTextList(int VisitID);

        string GetVisitValue(int VisitID, string Code);
        /// <summary>
        /// GetVisitValue(10, "X") binds to the two-argument overload above, while GetVisitValue(3,
        /// 10, "X") binds here with a facility ID first.
        /// </summary>
        string GetVisitValue(int FacilityID, int VisitID, string Code);
        
        List<CodeAndValue> GetVisitValueList(int VisitID);
        /// <summary>
        /// Takes a List of codes and returns CodeAndValue pairs, so each result carries its own
        /// code.
        /// </summary>
        List<CodeAndValue> GetVisitValues(int VisitID, List<string> Codes);
        
        List<ExamVertebrae> GetVisitVertebraeList(int VisitID);

        int GetVertebraeID(string name);

        string GetVertebralSynonym(string vert);

        Vital GetVital(int PatientID, DateTime MeasureDate);
        /// <summary>
        /// Like GetLastVital's long form but for one MeasureDate, with ten ref outputs that must
        /// all be assigned variables.
        /// </summary>
        Vital GetVital(int PatientID, DateTime MeasureDate, ref decimal Weight, ref int Height_ft, ref int Height_in,
             ref decimal BMI, ref string BMIFollowUp, ref string BP, ref int Pulse, ref decimal Temperature, ref string CorF, ref int Respirations);
        List<Vital> GetVitalLog(int PatientID);
        List<Vital> GetVitalLog(int PatientID, DateTime MeasureDate);
        Vital GetVitalRec(int ID);
        /// <summary>
        /// Builds a string from a Vital the caller already holds, with no ID lookup in the
        /// signature.
        /// </summary>
        string GetVitalStr(Vital v);

        List<IdAndDesc> GetWorkList();

        Xray GetXray(int ID);
        Xray GetXray(int PatientCaseID, DateTime OrderDate);
        List<Xray> GetXrayList(int PatientCaseID);

        XraySeries GetXraySeries(int ID);
        List<XraySeriesFinding> GetXraySeriesFindingList(int XraySeriesID);
        List<XraySeries> GetXraySeriesList(int XrayID);

        List<XraySeriesSetup> GetXraySeriesSetupList();
        List<XraySeriesView> GetXraySeriesViewList(int XraySeriesID);

        bool IncludeTreatmentPlanTimes();

        /// <summary>
        /// The four trailing IDs are optional and default to 0, so InsertCDA(p, d, t, pur, v)
        /// passes 0 for ProviderID, DirectInboxID, ProcedureID and ContactID.
        /// </summary>
        int InsertCDA(int PatientID, DateTime ReportDate, string CdaType, string Purpose, string Value,
            int ProviderID = 0, int DirectInboxID = 0, int ProcedureID = 0, int ContactID = 0);

        int InsertObvetro(string Name, bool Display, string ModType, string CptCode, string Description);
        int InsertObveTroRegion(int Ordinal, string Name);

        int InsertCountdown(int PatientCaseID, int TotalVisits);
        int InsertMicroNote(string textType, string Description, bool IsHtml, string Value);
        /// <summary>
        /// FileDate is nullable, and OtherFacilityID defaults to 0. The int result is the same type
        /// InsertDocumentValue takes as DocumentID.
        /// </summary>
        int InsertDocument(int PatientCaseID, int DocumentTypeID, string TextType, DateTime? FileDate,
                                    string Description, bool Signed, string Signature, int OtherFacilityID = 0);
        int InsertDocumentAmendment(DocumentAmendment da);
        int InsertDocumentValue(int DocumentID, string Value, int OtherFacilityID = 0);
        int InsertExtremity(string Name, string Choices, int Column, int Ordinal);

        int InsertFamilyHealthHistory(int PatientID, FamilyHealthHistory h);
        /// <summary>
        /// InsertFamilyHealthHistory has an overload taking a whole FamilyHealthHistory and one
        /// taking its fields; InsertPortalFamilyHealthHistory mirrors both forms.
        /// </summary>
        int InsertFamilyHealthHistory(int PatientID, string Description, string Relation, bool Present,
                                       bool NotPresent, bool Past, bool Unknown);
        int InsertModality(string Name, string CptCode, int Units, string UnitType, string ModType);

        int InsertNoActiveMeds(int PatientID, DateTime ReportDate);
        int InsertNoMedAllergy(int PatientID, DateTime ReportDate);

        int InsertObs(int RegionID, Obs r);
        int InsertObs(int RegionID, string Name, bool Display, int Ordinal, string ModType);
        int InsertOrthoFinding(int OrthoID, int Ordinal, string Finding, bool Positive);

        int InsertPatientCaseDefault(int PatientID);

        /// <summary>
        /// Three InsertPatientCaseDiag overloads with different results: this field form returns
        /// IdAndInt, the (PatientCaseID, pcd) form returns int, and the pcd-only form returns
        /// IdAndInt. None defaults to false.
        /// </summary>
        IdAndInt InsertPatientCaseDiag(int PatientCaseID, int Rank, string Code, string Description, bool Icd10, DateTime? DiagDate, string SNOMED_CID, string SNOMED_FSN, bool None = false);
        int InsertPatientCaseDiag(int PatientCaseID, PatientCaseDiag pcd);
        IdAndInt InsertPatientCaseDiag(PatientCaseDiag pcd);
        int InsertPatientEncounter(int PatientID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPT, string SNOMED_CID, string Description, string Status, int VisitID = 0);
        int InsertPatientFuncStatus(int PatientID, DateTime ReportDate, int FuncStatusTypeID, string SNOMED_CID, string SNOMED_FSN, string LOINC_num, string Name, string Status);

        int InsertPatientImage(int PatientID, DateTime OrderDate, string LOINC, string SNOMED_CID, string CPTCode,
                                string Name, string Instructions, string Status, int ContactID, bool CPOE, int ProviderID);
        int InsertPatientImageFinding(int PatientID, int PatientImageID, DateTime ReportDate, bool Normal, string SNOMED_CID, string SNOMED_FSN, string Description);
        int InsertPatientImageURL(int PatientID, int PatientImageID, string Description, int FileID);

        int InsertPatientImmunization(int PatientID, DateTime OrderDate, string CVXcode, string ImmunizationName, string DosageAmount,
                                      string DosageUnits, string VaccineLot, string ManufacturerName, string ManufacturerCode, bool Administered, bool Reminder);
        /// <summary>
        /// Overwrite and DoNotLog both default to false, as in InsertPatientLabResult below, so a
        /// bare call passes false for each.
        /// </summary>
        int InsertPatientLab(int PatientID, DateTime OrderDate, string LOINC, string SNOMED_CID, string Name,
                              string Instructions, string Status, bool NegationInd, string NegationReason,
                              int LabID, bool CPOE, int ProviderID, bool Overwrite = false, bool DoNotLog = false);
        int InsertPatientLabResult(int PatientID, int PatientLabID, DateTime ResultDate, string LOINC, string Name, string Value, string ResultUnits,
                                    string Interpretation, string RangeLow, string RangeHigh, string Notes, bool Overwrite = false, bool DoNotLog = false);

        int InsertPatientMed(int PatientID, DateTime ReportDate, string RXCUI, string CVXcode, string Name, DateTime? RxDate, DateTime? RxDateEnd, bool Active,
                              string Form, string Quantity, string Dosage, string Frequency, string Route, int Refills, string Instructions);
        int InsertPatientMedAllergy(int PatientID, DateTime ReportDate, string RXCUI, string Unii, string Name, string Symptoms);

        /// <summary>
        /// VisitID, ContactID and ParentID default to 0 and Received to false. The three shorter
        /// overloads below take a SNOMED code but no CPT.
        /// </summary>
        int InsertPatientProcedure(int PatientID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPT, string SNOMED_CID,
                                    string Description, string Status, bool NegationInd, string NegationReason,
                                    int VisitID=0, int ContactID=0, int ParentID=0, bool Received=false);
        int InsertPatientProcedure(int PatientID, DateTime DateFrom, int ProviderID, string SNOMED_CID, string Description);
        int InsertPatientProcedureWithContact(int PatientID, DateTime DateFrom, int ProviderID, string SNOMED_CID, string Description, int ContactID, bool Received);
        int InsertPatientProcedureWithParent(int PatientID, DateTime DateFrom, int ProviderID, string SNOMED_CID, string Description, int ParentID, int ContactID, bool Received);

        int InsertPatientSupplement(int PatientID, DateTime ReportDate, string Name, string Notes, bool Active,
                                     string Form, string Dosage, string Frequency);
        int InsertPatientSurgery(int PatientID, PatientSurgery value);

        int InsertPortalFamilyHealthHistory(int PortalID, FamilyHealthHistory h);
        int InsertPortalFamilyHealthHistory(int PortalID, string Description, string Relation, bool Present, bool NotPresent, bool Past, bool Unknown);
        /// <summary>
        /// PortalProblemID is optional, defaulting to 0.
        /// </summary>
        int InsertProblem(int PatientCaseID, int Rank, string Region, string Name, int PortalProblemID = 0);

        int InsertReminder(int patientID, string Description, DateTime? ReminderDate);

        int InsertRos(int PatientCaseID, DateTime VisitDate);
        /// <summary>
        /// RosID is an int of the same type InsertRos returns and GetRosID looks up by case and
        /// date.
        /// </summary>
        int InsertRosValue(int RosID, string SystemName, string Question, bool Yes, string Detail);
        int InsertShin(int PatientCaseID, DateTime VisitDate, int TreatProvID);
        int InsertTherapyLog(int PatientCaseID, DateTime VisitDate, int AppointID = 0);
        /// <summary>
        /// Unlike the overload above, AppointID is required here, and both times are nullable.
        /// </summary>
        int InsertTherapyLog(int PatientCaseID, DateTime VisitDate, int AppointID,
            DateTime? StartTime, DateTime? EndTime);
        int InsertTherapyLogHidden(DateTime VisitDate, int PatientCaseID, int AppointID, int TherapyLogID);
        /// <summary>
        /// InsertTherapyLogHidden has a full overload with date, appointment and log IDs, and this
        /// one with only the case ID.
        /// </summary>
        int InsertTherapyLogHidden(int PatientCaseID);
        int InsertTp(int PatientCaseID, DateTime? VisitDateEntered, DateTime? StartDate, DateTime? ExpDate, string StageOfCare, string FreqDesc, int Visits, bool NoReExam);
        int InsertTpObvetro(int TpID, string Name, string Value, string Locations,
            string CptCode, string Extremity, string Custom);
        int InsertTpModality(int TpID, int ModalityID, int Units, string UnitType, string Value,
            string Locations, string CPTCode, string Goals, bool DoNotBill);
        int InsertTpRx(int TpID, int Ordinal, int RxProtocolID, int RxID, string Description, int Sets, string Reps,
            string Weight, string Rest, string Frequency, string Notes);
        int InsertTpText(string Category, int Ordinal, string Value, bool isDefault = false);
        int InsertTpValue(int TpID, string Category, string Code, string Value);

        /// <summary>
        /// NoVisit is optional, defaulting to false; SetNoVisit can change the flag later by
        /// VisitID.
        /// </summary>
        int InsertVisit(int PatientCaseID, DateTime VisitDate, int TreatProvID, bool Hidden, bool Exam, bool Treating, bool NoVisit = false);
        /// <summary>
        /// Keyed by case and date, like DeleteVisitCharge, rather than by VisitID.
        /// </summary>
        int InsertVisitCharge(int PatientCaseID, DateTime VisitDate, VisitCharge chg);
        int InsertVisitObveTro(int VisitID, string Name, string Value, string Locations, string CPTCode, string Extremity, string Custom);
        /// <summary>
        /// LeftRight is an int here but a bool in InsertVisitMuscleTest, InsertVisitObs and the
        /// palp members, so a bool argument does not compile.
        /// </summary>
        int InsertVisitEx(int VisitID, int RegionID, int LeftRight, string Description);
        int InsertVisitModality(int VisitID, int ModalityID, int Units, string UnitType,
            string Value, string Locations, string CPTCode, string Notes, string Goals, bool DoNotBill);
        int InsertVisitMuscleTest(int VisitID, string Name, string Value, string Parms, string Notes, int RegionID, bool LeftRight);
        /// <summary>
        /// Takes a Dermo flag that UpdateVisitMyoDermo does not, so it can be set only on insert.
        /// </summary>
        int InsertVisitMyoDermo(int VisitID, string Vertebrae, bool Dermo, string Left, string Right, string Notes);
        int InsertVisitObs(int VisitID, string Name, string Value, string Locations, string Notes, int RegionID, bool LeftRight);
        int InsertVisitOrtho(int VisitID, ExamOrtho test);
        int InsertVisitProblem(int VisitID, Complaint comp, bool from_portal);
        /// <summary>
        /// InsertVisitProblem has an overload taking a whole Complaint plus a from_portal flag and
        /// this one taking separate fields.
        /// </summary>
        int InsertVisitProblem(int VisitID, int ProblemID, int Rank, string Region, string Name);
        int InsertVisitRom(int VisitID, string Joint, string Test, string Rotation, string Result,
            string Pain, string Weakness, int Degree, bool JointPlay, string Notes);
        int InsertVisitRx(int VisitID, int RxProtocolID, int RxID, string Description, int Sets, string Reps,
            string Weight, string Rest);
        /// <summary>
        /// The longer InsertVisitRx adds MinSet, Laterality, Side and TimeInSeconds to the
        /// eight-argument form above.
        /// </summary>
        int InsertVisitRx(int VisitID, int RxProtocolID, int RxID, string Description, int Sets, string Reps,
            string Weight, string Rest, string MinSet, bool Laterality, string Side, int TimeInSeconds);
        
        int InsertXray(int PatientCaseID, string OrderDate, int ContactID, string XrayDate);
        /// <summary>
        /// MedicalNecessity is optional; InsertXraySeriesView likewise makes ImageUrl optional.
        /// </summary>
        int InsertXraySeries(int XrayID, string Description, string CptCode, string MedicalNecessity = "");
        int InsertXraySeriesSetup(string Description, string CptCode, string Views);
        int InsertXraySeriesView(int XraySeriesID, string Description, bool Taken, string ImageUrl = "");

        bool IsJointExtremity(string JointName);
        bool IsMechanicalTraction(string Name, int ModalityID);
        bool IsRegionExtremity(int ID);
        bool IsSpecialTraction(int ModalityID);
        bool IsUserAdmin();

        List<CodeAndDesc> GetLanguageList();

        int MedicationsDocumented(int PatientID, DateTime DateFrom, int ProviderID);

        List<CodeAndDescription> NegationIndReasonList();

        bool NoReExam { get; }
        bool NoReExamForCase(int PatientCaseID, DateTime VisitDate);

        List<CodeAndDescription> OiDt();

        /// <summary>
        /// Returns an int from a caller-supplied list and code, while VisitDiagExists returns bool
        /// for a list of VisitDiag.
        /// </summary>
        int PatientCaseDiagExists(List<PatientCaseDiag> DiagList, string Code);

        PatientCaseDiag GetPatientCaseDiag(List<PatientCaseDiag> DiagList, string Code);

        string PatientIdentifier(List<ObjAndCode> Values);
        /// <summary>
        /// Separator is optional and defaults to ":", so PatientIdentifier(a, l, f) passes ":".
        /// </summary>
        string PatientIdentifier(string AcctNo, string LastName, string FirstName, string Separator = ":");
        string PatientName(int PatientID);
        string PatientNameForForm(int PatientID);
        string PortalProblemName(string Region, string Name);
        DataRow SearchLOINC(string title = "LOINC Search", string prompt = "", string SearchText = "");
        /// <summary>
        /// Each Search method returns one DataRow and takes optional title, prompt and search text;
        /// SearchMed also takes a DataTable defaulting to null.
        /// </summary>
        DataRow SearchMed(string title = "Medication Search", string prompt = "", string SearchText = "", DataTable preDt = null);
        DataRow SearchSupplement(string title = "Supplement Search", string prompt = "", string SearchText = "");
        DataRow SearchUnii(string SearchText = "");
        DataRow SearchVaccine();

        int SelectVisitTp(int PatientCaseID, DateTime VisitDate, bool IsNp);
        bool SetPatientCaseDiags(int PatientCaseID, List<VisitDiag> DiagList);

        /// <summary>
        /// refresh defaults to false, so UnitDt() passes false.
        /// </summary>
        List<string> UnitDt(bool refresh = false);

        bool UpdateDocumentValue(int DocumentID, string Value);
        void UpdateDocumentAllowRegen(int DocumentID, bool Value);
        bool UpdatePatientCaseDiag(int ID, string Code, string Description, DateTime? DiagDate, string SNOMED_CID, string SNOMED_FSN);

        string UpdateTpFreq(int TpID, int TpFreqSetupID);
        
        /// <summary>
        /// Its parameter list matches InsertVisitModality's exactly, and it also returns int. The
        /// two are told apart only by name, and this overload only by its int leading pair.
        /// </summary>
        int UpdateVisitModality(int VisitID, int ModalityID, int Units, string UnitType,
            string Value, string Locations, string CPTCode, string Notes, string Goals, bool DoNotBill);
        bool UpdateVisitRx(int ID, bool Performed, int TimeInSeconds, int Sets, string Reps, string Weight, string Rest, string Notes);
        /// <summary>
        /// UpdateVisitRx has three overloads: a void List form, this bool form taking a VisitRx,
        /// and a bool form taking loose fields.
        /// </summary>
        bool UpdateVisitRx(VisitRx rx);

        bool VisitCodeHasExam(string code);
        bool VisitDiagExists(List<VisitDiag> DiagList, string Code);
        List<NoteModuleChild> GetNoteModuleChildren(int NoteModuleID);
        /// <summary>
        /// Takes a case and a reference date and returns a list of OatProgress;
        /// GetProblemOatsForCase below takes only the case ID.
        /// </summary>
        List<OatProgress> GetOatProgressAll(int PatientCaseID, DateTime VisitDate);
        List<VisitNoteModule> GetVisitNoteModules(int VisitID);
        List<ProblemOat> GetProblemOatsForCase(int PatientCaseID);
    }
}
