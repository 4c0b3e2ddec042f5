/*
 * Declares everything the visit screens read or change about one patient visit: identity and
 * status values, exam and treatment lists, free text with merge-field formatting, goals, problems,
 * therapy log, palpations and note modules. Most members fall into Load, Get, Update, Insert,
 * Clear and Delete families for each exam area. Region-based members for muscle tests, ortho,
 * observations and Rom take a RegionID together with a LeftRight flag. IVisitPlanView,
 * IVisitProblemListView, IVisitRomView, IVisitSubluxView and both summary views take an IVisitData
 * in Initialize, so they work against this contract rather than a concrete class. Get-only
 * properties give callers no setter, and callers affect them only through the methods.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using CydeVo;
using CydeVo.Model;

namespace ZendeTor
{
    public interface IVisitData
    {
        /// <summary>
        /// Events are part of the contract, so a view holding only an IVisitData can subscribe to
        /// highlight, unhighlight and html-update notifications without knowing the implementing
        /// class.
        /// </summary>
        event EventHandler<TextEventArgs> OnHighlightElement;
        event EventHandler<TextEventArgs> OnUnhighlightElement;
        event EventHandler<TextEventArgs> OnHtmlUpdated;
        string AftTreatIncident { get; set; }
        bool AllTherapiesPerformed { get; }
        bool AlwaysSendToTherapy { get; }
        int AppointID { get; }
        string Assessment { get; set; }
        string AssessmentSummary { get; set; }
        bool AssessmentCleared { get; set; }
        bool AutoAccident { get; }

        bool VisitStatusShouldRefresh { get; set; }

        bool ByPassTherapyLog { get; }

        /// <summary>
        /// indicates if the visit has completed its history update (patient addendum or odi)
        /// </summary>
        bool CaseHistoryProcessed { get; }

        /// <summary>
        /// If true indicates that the visit is an addendum visit (aka a Patient History Update visit).
        /// </summary>
        bool CaseHistoryUpdate { get; }
        bool Complete { get; set; }
        /// <summary>
        /// Nullable, so callers must handle a visit with no completion date. The Complete flag
        /// above is a separate settable bool, and CompleteVisit is a third member tied to
        /// completion.
        /// </summary>
        DateTime? DateCompleted { get; }
        IEhrDataAccess Db { get; }
        /// <summary>
        /// List properties with setters, such as DiagList, ExList and ModalityList, let a caller
        /// replace the whole list object. GetDiagList and the other Get methods are separate
        /// members that also return lists.
        /// </summary>
        List<VisitDiag> DiagList { get; set; }
        string Dob { get; }
        /// <summary>
        /// express.Document.F_DocumentId
        /// </summary>
        int DocumentID { get; }
        bool DocumentSigned { get; set; }
        bool Exam { get; }
        List<VisitEx> ExList { get; set; }
        string ExNotes { get; set; }
        bool ExPerformed { get; }
        int ExTime { get; set; }
        string FirstName { get; }
        string Gender { get; }
        bool GroupEx { get; set; }
        /// <summary>
        /// Get-only list paired with LoadGoals, ResolveGoals and ClearGoals. Resolve and clear each
        /// have a parameterless form and a List&lt;int&gt; form, and passing null picks the list
        /// form because the other takes no argument.
        /// </summary>
        List<PatientCaseGoal> Goals { get; }
        void LoadGoals();
        void ResolveGoals();
        void ResolveGoals(List<int> Ids);
        void ClearGoals();
        void ClearGoals(List<int> Ids);
        bool HasCaseHistory { get; }
        bool HasExercises { get; }
        bool HasTimedModalities { get; }
        string HisHer { get; }
        /// <summary>
        /// Unlike the nullable dates around it, this and VisitDate are plain DateTime and never
        /// return null; an unassigned DateTime would read as DateTime.MinValue.
        /// </summary>
        DateTime HsmsVisitDate { get; }
        bool IsNP { get; }
        bool IsRA { get; }
        bool IsNPorRA { get; }
        string KeyValues { get; set; }
        int KioskID { get; set; }
        int KioskTypeID { get; }
        DateTime? LastChargeDate { get; }
        string LastName { get; }
        int LastPortalID { get; }
        DateTime? LastVisitDate { get; }
        int LastVisitID { get; }
        string Listings { get; set; }
        List<VisitModality> ModalityList { get; set; }
        List<ExamMuscleTest> MuscleTestList { get; set; }
        List<CodeAndDesc> NeuroObsList { get; set; }
        int NewProblemCount { get; }
        DateTime? NextAppt { get; }
        bool NoCurrentProblems { get; set; }
        bool NoLog { get; set; }
        string NonVisitType { get; set; }
        bool NoVisit { get; }
        bool HasNoteModules { get; }

        System.DateTime? OnsetDate { get; set; }
        List<ExamOrtho> OrthoList { get; }
        bool PaperLog { get; set; }
        int PatientCaseID { get; }
        int PatientID { get; }
        int CaseGroupID { get; } // the patient case group id
        string PatientIdentifier { get; }
        string PatientName { get; }
        string PatientNameForForm { get; }
        int PortalID { get; }
        Portal PortalRec { get; }
        List<ExamPostureMeasure> PostureMeasure { get; set; }
        int PrimaryID { get; }
        Complaint PrimaryComplaint { get; }
        int ProblemCount { get; }
        List<Complaint> ProblemList { get; set; }
        bool ProgressExam { get; set; }
        List<string> Restrictions { get; }
        bool SendToTherapy { get; set; }
        Shin SHI { get; }
        int ShinID { get; }
        bool Shiitake { get; }
        TherapyLogData TherapyLog { get; }
        int TherapyLogID { get; }
        /// <summary>
        /// There is no setter; SignTherapyLog(initials) is the related member. DocumentSigned, by
        /// contrast, has its own setter.
        /// </summary>
        bool TherapyLogSigned { get; }
        DateTime? TherapyLogStartTime { get; }
        string Title { get; }
        bool TpComplete { get; }
        /// <summary>
        /// Settable here, and UpdateTpID also takes an int, so two write paths exist side by side,
        /// as with the TpRec setter and UpdateTpRec(Tp).
        /// </summary>
        int TpID { get; set; }
        bool TpIsToday { get; }
        Tp TpRec { get; set; }
        bool Treating { get; }
        bool TreatmentsPerformed { get; }
        int TreatProvID { get; set; }
        string TrtWoIncident { get; set; }
        bool UseNewProblemList { get; }
        List<ExamVertebrae> VertebraeList { get; set; }
        string VisitCode { get; }
        int VisitCodeID { get; }
        DateTime VisitDate { get; set; }
        bool VisitHidden { get; set; }
        int VisitID { get; }
        List<VisitRx> VisitRxList { get; set; }
        string VisitType { get; }
        bool Wellness { get; }
        int XrayID { get; }
        bool XrayReportCompleted { get; }
        void AddRestriction(string value);
        void AddVisitObvetroListing(string Name, string Listing);

        void ChargeGroupComplete();
        void ChargeGroupIncomplete();
        void CheckShin();
        /// <summary>
        /// The optional flag defaults to false, so existing callers clear the full obvetro view
        /// rather than the palpation view.
        /// </summary>
        void ClearObveTro(bool IsPalpView = false);
        void ClearHsms();
        bool HasHsms();
        void ClearModalities();
        void ClearMyoDermoReflex();
        void ClearNeuro();
        void ClearNeuroObservations();
        void ClearObs();
        void ClearOrtho();
        void ClearOrtho(List<int> IDs);
        void ClearPosture();
        void ClearProblemList();
        void ClearRoms();
        void ClearShin();
        void ClearSublux(string section);
        void ClearVisitMuscleTest(int RegionID, bool LeftRight);
        void ClearVisitOrtho(int RegionID, bool LeftRight);
        void ClearVisitRx();
        void CommitHsms();
        void CopyTp();
        void CopyVisitText(int SourceFacilityID, int SourceVisitID, string Code);
        void DeleteObvetro(string name);
        int ExCount { get; }
        void DeleteEx(int ID);
        void DeleteModality(int ModalityID);
        void DeleteMuscleTestByRegion(int RegionID, bool LeftRight);
        void DeleteObsByRegion(int RegionID, bool LeftRight);
        void DeleteOrthoByRegion(int RegionID, bool LeftRight);
        void DeleteProblem(int id);
        void DeleteRomByRegion(int RegionID, bool LeftRight);
        /// <summary>
        /// Displays messages for user confirmation
        /// </summary>
        void DeleteTherapyLog();
        void DeleteVisitMuscleTest(int ID);
        void DeleteVisitObs(int ID);
        void DeleteVisitObs(string Name);
        void DeleteVisitOrtho(int ID);
        /// <summary>
        /// Declared as an ordinary method: IVisitData does not extend IDisposable, so a using
        /// statement over an IVisitData-typed variable does not compile and callers must call
        /// Dispose directly.
        /// </summary>
        void Dispose();
        /// <summary>
        /// A call through an IVisitData reference gets this default of 0, so GetTherapyLog() passes
        /// 0. A default declared on the implementing class applies only to calls made through that
        /// class type.
        /// </summary>
        void GetTherapyLog(int ID = 0);
        /// <summary>
        /// Both flags are positional bools, so a call reads like InsertPortal(true, false). Naming
        /// the arguments at the call site keeps HistoryUpdate and Reactivation from being swapped.
        /// </summary>
        void InsertPortal(bool HistoryUpdate, bool Reactivation);
        void InsertTherapyLog();
        void LoadObveTro();
        void LoadData();
        void LoadDiagList();
        void LoadDiagList(List<Diag> list);
        void LoadNewProblemList(List<Complaint> complaints);
        void LoadProblemList(List<Complaint> problemList);
        /// <summary>
        /// LoadProblemList() with no arguments resolves to this overload with refresh false,
        /// because the other overload requires a List&lt;Complaint&gt;.
        /// </summary>
        void LoadProblemList(bool refresh = false);
        void LoadRestrictions();
        void LoadRom();
        /// <summary>
        /// LoadShin() passes runUpdate true; a caller must pass false explicitly to get the other
        /// behaviour.
        /// </summary>
        void LoadShin(bool runUpdate = true);
        void LoadText();
        void LoadTherapyLog();
        void LoadTp();
        void LoadTpFreq();
        void LoadVisit();
        void LoadVisitStatus();
        void LoadXray();
        void NewTp(int prevTpId = 0);
        void PauseLog();
        void PortalDeleted(int ID);
        void RefreshHsms();
        void RefreshPortal();
        void RefreshVisitStatus();
        void RemoveRestriction(string value);
        void RemoveVisitObvetroListing(string Name, string Listing);
        void ResolveVisitProblem(int ID);
        void ResumeLog();
        void SaveMyoDermo(string Vertebrae, MyoDermo NeuroType, int ID, string Left, string Right, string Notes);
        /// <summary>
        /// Reflex sides and Wnl are ints while SaveMyoDermo takes its sides as strings, so values
        /// cannot move between the two without conversion.
        /// </summary>
        void SaveReflex(string Vertebrae, string ReflexName, int Wnl, int Left, int Right, string Notes);
        void SelectTp();
        /// <summary>
        /// Assessment also has its own setter, so the assessment string has two write paths, and
        /// AssessmentCleared is a separate settable flag.
        /// </summary>
        void SetAssessmentHtml(string value);
        void SetNoVisit(bool value);
        void SetPrimaryProblem(int ID);
        void SetProblemValue(int ID, string field, string value);
        /// <summary>
        /// Omitting textType passes the string "text". GetText and GetVisitText read by code alone,
        /// with no text type argument.
        /// </summary>
        void SetText(string code, string value, string textType = "text");
        void SetVisitValue(string Code, string Value);
        /// <summary>
        /// Codes and values arrive as two separate lists here, while GetVisitValues returns them
        /// paired in CodeAndValue items.
        /// </summary>
        void SetVisitValues(List<string> Codes, List<string> Values);
        void CopyVisitValue(int SourceFacilityID, int SourceVisitID, string Code);
        /// <summary>
        /// Code is a params array, so CopyVisitValues(f, v, "a", "b") takes several codes in one
        /// call and CopyVisitValues(f, v) passes an empty array. CopyVisitValue is the single-code
        /// form.
        /// </summary>
        void CopyVisitValues(int SourceFacilityID, int SourceVisitID, params string[] Code);
        void SignTherapyLog(string initials);
        void StartLog();
        void StopLog();
        void UnresolveVisitProblem(int ID);
        /// <summary>
        /// Four overloads: a whole list, a name with locations, a name with locations, extremity
        /// and custom text, and a single VisitObvetro. The string forms differ in arity, so no call
        /// is ambiguous between them.
        /// </summary>
        void UpdateObvetro(List<VisitObvetro> list);
        void UpdateObvetro(string Name, string Locations);
        void UpdateObvetro(string Name, string Locations, string Extremity, string Custom);
        void UpdateObvetro(VisitObvetro vct);

        void UpdateObvetroCptCode(string name, string value);
        /// <summary>
        /// update and reload the express.Document.F_DocumentId field
        /// </summary>
        /// <param name="id"></param>
        void UpdateDocumentID(int id);
        string GetDocumentDescription();
        void UpdateHsms(List<ExamHsms> values);
        void UpdateHsmsNotes(string Test, string Observation, string Notes);
        void UpdateHsmsShin();
        void UpdateLogNotes(string value);
        /// <summary>
        /// Both parameters are nullable, so a call can pass a start time with null for the end.
        /// TherapyLogStartTime is likewise nullable.
        /// </summary>
        void UpdateLogTimes(DateTime? start_time, DateTime? end_time);
        void UpdateModalitiesFromTp(List<VisitModality> list);
        /// <summary>
        /// Takes no UnitType, CptCode or Notes parameters, unlike InsertModality. Its Units,
        /// Locations, Value, Goals and DoNotBill match the get-only properties of
        /// IVisitModalityEditorView.
        /// </summary>
        void UpdateModality(int ID, int Units, string Locations, string Value, string Goals, bool DoNotBill);
        void UpdateModalityPerformed(int ID, bool Performed);
        void UpdateNeuroObservation(string Code, string Description);
        void UpdateNeuroShin();
        void UpdateOatShin();
        void UpdateObsNotes(string Name, string Notes);
        /// <summary>
        /// OnsetDate also has a setter of the same nullable type, so null can be passed through
        /// either path.
        /// </summary>
        void UpdateOnsetDate(DateTime? value);
        void UpdateOrthoShin();
        void UpdatePainShin();
        void UpdatePortalProcessed(bool Processed);
        void UpdatePostureMeasurements(List<ExamPostureMeasure> list);
        /// <summary>
        /// Value is typed object, so ints, strings, dates or null all compile here and any
        /// conversion is left to the implementation. Both an ID and a ProblemID are required.
        /// </summary>
        void UpdateProblemField(int ID, string Field, object Value, int ProblemID);
        void UpdateProblemOat(int ProblemID, int OatID, int Score);
        void UpdateProblemOatScore(int ID, int Score);
        void UpdateProblemProblemID(int ID, int ProblemID);
        void UpdateRom(ExamRom rom);
        void UpdateRomShin();
        void UpdateShin();
        void UpdateShinTotal();
        void UpdateShinValues(List<string> Field, List<int> Value);
        void UpdateSublux(ExamSublux value);
        void UpdateSublux(string vert, string field, string value);
        void UpdateSubluxShin();
        void UpdateTpID(int tpId);
        /// <summary>
        /// Starts and Expires are nullable here, while UpdateTpStartDate takes a non-nullable
        /// DateTime. The next overload passes a whole Tp record instead of separate fields.
        /// </summary>
        void UpdateTpRec(DateTime? Starts, DateTime? Expires, string stageOfCare, string freq, int Visits, bool NoReExam);
        void UpdateTpRec(Tp value);
        void UpdateTpStartDate(DateTime Value);
        /// <summary>
        /// Its four arguments match the VisitCode, VisitType, Exam and Treating properties, which
        /// have no setters of their own.
        /// </summary>
        void UpdateVisit(string VisitCode, string VisitType, bool Exam, bool Treating);
        void UpdateVisitEx(int ID, string Description);
        void UpdateVisitMuscleTest(int ID, string Name, string Value, string Parms, string Notes);
        void UpdateVisitObs(int ID, string Name, string Value, string Locations, string Notes);
        void UpdateVisitObs(string Name, string Value, string Locations, string Notes);
        void UpdateVisitOrtho(ExamOrtho t);
        void UpdateVisitRx(List<VisitRx> list);

        #region public functions

        bool CheckPerformed();
        SendToBillingResp CheckSendToBilling();
        bool CheckVisitValue(string code);
        bool CheckXrayCpt(string code);
        /// <summary>
        /// Returns a bool that callers can test. LogIt has no default, so every call states it.
        /// </summary>
        bool CompleteVisit(bool LogIt);
        bool DiagChanged();
        bool ExercisesDiffer(List<VisitRx> list);
        List<VisitObvetro> GetObvetroList();
        List<VisitDiag> GetDiagList();
        VisitEx GetEx(int ID);
        VisitEx GetEx(string Description);
        List<TpViewModel> GetExerciseGoalList();
        List<ExamHsms> GetHsmsList();
        List<VisitCharge> GetLastChargeList();
        VisitModality GetModalityByModalityID(int ModalityID);
        List<ExamMuscleTest> GetMuscleTestByRegion(int RegionID, bool LeftRight);
        List<Complaint> GetNewProblemList(bool refresh = false);
        List<OatProgress> GetOatProgress();
        string GetOatProgressText(int ProblemID, int OatID);
        List<ExamObs> GetObsByRegion(int RegionID, bool LeftRight);
        List<ExamObs> GetObsList();
        List<ExamOrtho> GetOrthoByRegion(int RegionID, bool LeftRight);
        List<ExamOrtho> GetOrthoList();
        IPatientData GetPatient();
        List<PortalProblemOat> GetPortalProblemOatList(int PortalProblemID, int OatID);
        List<PortalProblemOat> GetPortalProblemOats();
        int GetProblemCount(bool IncludeResolved);
        /// <summary>
        /// Both flags default, so GetProblemList() passes refresh false and include_resolved true.
        /// GetProblemCount has no default for IncludeResolved, so every count call must choose.
        /// </summary>
        List<Complaint> GetProblemList(bool refresh = false, bool include_resolved = true);
        List<ProblemOat> GetProblemOats();
        List<ExamRom> GetRomByJoint(string joint);
        List<ExamRom> GetRomByRegion(int RegionID, bool LeftRight);
        List<ExamRom> GetRomList(bool all = false);
        List<ExamSublux> GetSubluxList();
        List<ExamSublux> GetLastSubluxList();
        string GetText(string code);
        VisitText GetVisitText(string code);
        Tp GetTp(bool reload = false);
        List<VisitRx> GetVisitRxList();
        PatientVisitStatus GetVisitStatus(bool refresh = false);
        string GetVisitValue(string code);
        List<CodeAndValue> GetVisitValues(List<string> Codes);
        Xray GetXray();
        bool Has_Diagnosis { get; }
        int InsertModality(int ModalityID, int Units, string UnitType, string Locations, string Value,
            string CptCode, string Notes, string Goals, bool DoNotBill);
        int InsertVisitEx(int RegionID, bool LeftRight, string Description);
        int InsertVisitMuscleTest(string Name, string Value, string Parms, string Notes, int RegionID, bool LeftRight);
        int InsertVisitObs(string Name, string Value, string Locations, string Notes, int RegionID, bool LeftRight);
        int InsertVisitOrtho(ExamOrtho t);
        bool ModalitiesDiffer(List<VisitModality> list);
        /// <summary>
        /// Single-field form of UpdateShinValues; unlike that void method, it returns a bool.
        /// </summary>
        bool UpdateShinValue(string Field, int Value);

        /// <summary>
        /// Takes the Patient model type while GetPatient returns IPatientData, so the two are not
        /// interchangeable through this interface.
        /// </summary>
        void UpdatePatient(Patient pt);

        #region VisitNoteModule Mgmt

        /// <summary>
        /// Every note module member takes a noteModuleId with a description, except the
        /// description-only GetNoteModule overload. Insert returns an int, Update a bool, and
        /// Delete nothing.
        /// </summary>
        List<VisitNoteModule> GetNoteModules();
        VisitNoteModule GetNoteModule(int noteModuleId, string description);
        VisitNoteModule GetNoteModule(string description);
        void DeleteNoteModule(int noteModuleId, string description);
        int InsertVisitNoteModule(int noteModuleId, string description, string summary, string html);
        bool UpdateVisitNoteModule(int noteModuleId, string description, string summary, string html);
        string GetVisitNoteModuleSummary(int noteModuleId, string description);
        string SaveNoteModule(INoteModuleHtmlView ctrl);

        #endregion

        #region html generation

        /// <summary>
        /// uses this.VisitDate as the field sources date
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        string FormatText(string input);

        /// <summary>
        /// The three FormatHtml overloads differ in their first argument: a PhType, a MergeField or
        /// a string. FormatHtml("x", true) therefore reaches the string form with showPrompts true.
        /// </summary>
        string FormatHtml(PhType phType, string value, string currentValue);
        string FormatHtml(MergeField m, string currentValue);
        
        /// <summary>
        /// Given an input value containing one or more MergeFields with syntax {FieldName}, this function
        /// will translate all fields and return a new value.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="returnHtml"></param>
        /// <param name="showPrompts">When true, will return additional html if user input is not given.</param>
        /// <returns></returns>
        string FormatHtml(string value, bool returnHtml, bool showPrompts = true);

        /// <summary>
        /// showPrompts defaults to false here but to true in FormatHtml(string, bool, bool), so
        /// leaving it out gives opposite settings in the two methods. start and viewIdx default to
        /// 0.
        /// </summary>
        Saved FormatHtmlForSummary(string input, bool showPrompts = false, int start = 0, int viewIdx = 0);

        #endregion

        #region palp/other mgmt

        /// <summary>
        /// GetPalpList() passes reload false. GetLastPalpList takes no flag, like
        /// GetLastSubluxList.
        /// </summary>
        List<VisitPalp> GetPalpList(bool reload = false);
        List<VisitPalp> GetLastPalpList();

        List<VisitExPalps> GetExPalps();
        void LoadExPalps();
        VisitExPalps GetExPalp(int OrthoRegionID, bool LeftRight);
        void ExPalpUpdate(ExPalpEventArgs e);
        /// <summary>
        /// Updates a spinal palpation if a value is specified, but deletes the the palp if not.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Field"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        bool UpdateSpinalPalp(string Name, string Field, string Value);
        /// <summary>
        /// The left, right and notes updaters return void, while UpdateSpinalPalp, which takes a
        /// field name, returns a bool.
        /// </summary>
        void UpdateSpinalPalpLeft(string Name, string Value);
        void UpdateSpinalPalpRight(string Name, string Value);
        void UpdateSpinalPalpNotes(string Name, string Notes);
        void ClearSpinalPalps();
        void UpdateVisitExPalp(int OrthoRegionID, bool LeftRight, string Name, string Field, string Value);
        /// <summary>
        /// Takes an extra int ID that UpdateVisitExPalp lacks. Ex and other palps are addressed by
        /// OrthoRegionID with LeftRight rather than RegionID.
        /// </summary>
        void UpdateVisitOtherPalp(int OrthoRegionID, bool LeftRight, int ID, string Name, string Field, string Value);
        void ClearExPalps(int OrthoRegionID, bool LeftRight);

        #endregion


        #endregion

    }
}
