/*
 * Wraps one VisitService in blocking methods so synchronous callers can read and change visits and
 * the records attached to them: visit values and texts, modalities, Rx, Ex and Obvetro entries,
 * exam entries, charges, countdowns and note modules. Nearly every public member passes its
 * arguments unchanged to the service method of the same name and waits for the result. The few
 * members with logic of their own either build a VisitRx or a default-filled modality before
 * calling through, or rewrite the Diag slots of charges without touching the service. The service
 * field is the only state: the UserAuth constructor sets it once, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using CydeVo.Model;
using CydeVo.Service;
using NLog;
using Newtonsoft.Json;
using System.Dynamic;

namespace CydeVo
{
    /// <summary>
    /// Synchronous front for VisitService. Every member blocks the caller until the service call
    /// finishes. Dispose the instance so the service instance it created is disposed too.
    /// </summary>
    public class VisitBp : IDisposable
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used. Dispose checks for that.
        /// </summary>
        readonly VisitService svc;

        /// <summary>
        /// Leaves svc null. NumToAlpha, ApplyDiagListToChargeList and Dispose are the only public
        /// members that do not reach the service, so they are the only ones usable from an instance
        /// built this way. Any other call fails when its task reads svc, and the
        /// NullReferenceException reaches the caller wrapped in an AggregateException.
        /// </summary>
        public VisitBp() { }

        /// <summary>
        /// The service is created here and owned by this instance. auth goes straight to the
        /// service constructor and is not kept anywhere in this class.
        /// </summary>
        public VisitBp(UserAuth auth) { svc = new VisitService(auth); }

        /// <summary>
        /// The service call runs on a thread-pool thread, and .Result blocks until it is done.
        /// Starting it through Task.Run means the wait does not depend on the caller's
        /// synchronization context. A failure inside the service surfaces here as an
        /// AggregateException wrapping the original exception. Every one-line member below follows
        /// this same pattern.
        /// </summary>
        public List<VisitType> GetVisitTypes() { return Task.Run(() => svc.GetVisitTypes()).Result; }

        /// <summary>
        /// Bool-returning members hand back the service's answer unchanged. Nothing here turns
        /// false into an exception, so a caller that ignores the result cannot tell from this class
        /// whether the service reported success.
        /// </summary>
        public bool UpdateVisitType(string Code, bool Exam, bool Treating) { return Task.Run(() => svc.UpdateVisitType(Code, Exam, Treating)).Result; }

        /// <summary>
        /// For int-returning lookups such as this one, the service decides which value means that
        /// nothing was found. This wrapper adds no default or sentinel of its own.
        /// </summary>
        public int GetAppointIdForVisit(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetAppointIdForVisit(PatientCaseID, VisitDate)).Result; }

        /// <summary>
        /// VisitDate is forwarded as a full DateTime, time of day included. No trimming to the date
        /// happens here, so any such normalisation has to come from the caller or the service.
        /// </summary>
        public List<PatientVisit> GetPatientVisitList(int PatientCaseID, DateTime VisitDate, int DoctorID, bool CheckedInOnly) { return Task.Run(() => svc.GetPatientVisitList(PatientCaseID, VisitDate, DoctorID, CheckedInOnly)).Result; }

        /// <summary>
        /// The from/to pair reaches the service as given. Nothing here checks that VisitDateFrom
        /// comes before VisitDateTo, so the service is left to handle a reversed range.
        /// </summary>
        public List<PatientVisit> GetPatientVisitListIncomplete(int DoctorID, DateTime VisitDateFrom, DateTime VisitDateTo, bool SignedInOnly) { return Task.Run(() => svc.GetPatientVisitListIncomplete(DoctorID, VisitDateFrom, VisitDateTo, SignedInOnly)).Result; }

        /// <summary>
        /// Each call occupies both the caller's thread and a pool thread until the service
        /// finishes. Many simultaneous blocking callers therefore tie up pool threads in
        /// proportion.
        /// </summary>
        public List<PatientVisit> GetPatientVisitListIncompleteForCase(int PatientCaseID) { return Task.Run(() => svc.GetPatientVisitListIncompleteForCase(PatientCaseID)).Result; }

        public List<PatientVisit> GetPatientVisitListForPatient(int PatientID, DateTime VisitDate) { return Task.Run(() => svc.GetPatientVisitListForPatient(PatientID, VisitDate)).Result; }

        /// <summary>
        /// A null DateFrom is forwarded as null, and this class substitutes no default date. The
        /// other DateTime? parameters, such as DateTo in GetVisitChargeListForPatientCase and
        /// ExpDate in UpdateCountdown, behave the same way.
        /// </summary>
        public List<Timeline> GetTimeline(int PatientCaseID, DateTime? DateFrom) { return Task.Run(() => svc.GetTimeline(PatientCaseID, DateFrom)).Result; }

        /// <summary>
        /// Complete is an int here, not a bool, and it reaches the service unchanged. The service,
        /// not this class, defines which values it accepts.
        /// </summary>
        public List<VisitAll> GetVisitListUntil(int PatientCaseID, int Complete, DateTime DateTo) { return Task.Run(() => svc.GetVisitListUntil(PatientCaseID, Complete, DateTo)).Result; }

        /// <summary>
        /// All five parameters are ints, so the compiler cannot catch a caller that swaps, for
        /// example, PatientID and PatientCaseID. Named arguments at call sites avoid that.
        /// </summary>
        public List<VisitLess> GetPreviousVisits(int FacilityID, int PatientID, int PatientCaseID, int Complete, DateTime DateTo) { return Task.Run(() => svc.GetPreviousVisits(FacilityID, PatientID, PatientCaseID, Complete, DateTo)).Result; }

        public List<VisitAll> GetVisitList(int PatientCaseID, int Complete) { return Task.Run(() => svc.GetVisitList(PatientCaseID, Complete)).Result; }

        public List<PatientVisitObject> GetPatientVisitObjects(int PatientID, DateTime DateFrom) { return Task.Run(() => svc.GetPatientVisitObjects(PatientID, DateFrom)).Result; }

        public int GetVisitID(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetVisitID(PatientCaseID, VisitDate)).Result; }

        public VisitLess GetVisitLess(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetVisitLess(PatientCaseID, VisitDate)).Result; }

        public VisitLess GetVisitLessById(int ID) { return Task.Run(() => svc.GetVisitLessById(ID)).Result; }

        public List<VisitLess> GetVisitsForPatient(int PatientID, DateTime VisitDate) { return Task.Run(() => svc.GetVisitsForPatient(PatientID, VisitDate)).Result; }

        /// <summary>
        /// This overload and the two-argument one above go to different service overloads. The
        /// one-argument form passes no date at all.
        /// </summary>
        public List<VisitLess> GetVisitsForPatient(int PatientID) { return Task.Run(() => svc.GetVisitsForPatient(PatientID)).Result; }

        public List<CodeAndValue> GetVisitStatsForPatient(int PatientID) { return Task.Run(() => svc.GetVisitStatsForPatient(PatientID)).Result; }

        /// <summary>
        /// GetVisit has two overloads, chosen by the arguments: case plus date, or a bare ID. Each
        /// goes to the matching service overload, and neither calls the other.
        /// </summary>
        public Visit GetVisit(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetVisit(PatientCaseID, VisitDate)).Result; }

        public Visit GetVisit(int ID) { return Task.Run(() => svc.GetVisit(ID)).Result; }

        public VisitAll GetVisitAll(int VisitID) { return Task.Run(() => svc.GetVisitAll(VisitID)).Result; }

        public int GetVisitTpID(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetVisitTpID(PatientCaseID, VisitDate)).Result; }

        public List<ExamData> GetVisitData(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetVisitData(PatientCaseID, VisitDate)).Result; }

        /// <summary>
        /// The IdAndDate comes straight from the service. This case-and-date lookup and the
        /// case-only GetLastVisitIdByCase below are separate service calls.
        /// </summary>
        public IdAndDate GetLastVisitID(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetLastVisitID(PatientCaseID, VisitDate)).Result; }

        public VisitAll GetLastVisitTreatingOnly(int VisitID) { return Task.Run(() => svc.GetLastVisitTreatingOnly(VisitID)).Result; }

        public VisitAll GetLastVisit(int VisitID) { return Task.Run(() => svc.GetLastVisit(VisitID)).Result; }

        public IdAndDate GetLastVisitIdByCase(int PatientCaseID) { return Task.Run(() => svc.GetLastVisitIdByCase(PatientCaseID)).Result; }

        /// <summary>
        /// Four bool flags follow the date in the order Hidden, Exam, Treating, NoVisit. Because
        /// they share a type, a call that lists them in another order still compiles and passes the
        /// wrong flags. The int result is the service's, returned unchanged.
        /// </summary>
        public int InsertVisit(string User, int PatientCaseID, int TreatProvID, DateTime VisitDate, bool Hidden, bool Exam, bool Treating, bool NoVisit)
        { return Task.Run(() => svc.InsertVisit(User, PatientCaseID, TreatProvID, VisitDate, Hidden, Exam, Treating, NoVisit)).Result; }

        public bool UpdateVisitNoteModuleGroup(int VisitID) { return Task.Run(() => svc.UpdateVisitNoteModuleGroup(VisitID)).Result; }

        public bool UpdateVisit(int ID, VisitAll visit) { return Task.Run(() => svc.UpdateVisit(ID, visit)).Result; }

        public bool UpdateVisitExamTreating(int ID, bool Exam, bool Treating) { return Task.Run(() => svc.UpdateVisitExamTreating(ID, Exam, Treating)).Result; }

        /// <summary>
        /// Field is a name passed as a string and Value is an untyped object. This class checks
        /// neither that the name exists nor that the value fits it. The Obvetro, modality and Rx
        /// field updaters further down work the same way.
        /// </summary>
        public bool UpdateVisitField(int ID, string Field, object Value) { return Task.Run(() => svc.UpdateVisitField(ID, Field, Value)).Result; }

        public bool UpdateVisitComplete(int ID, bool Complete) { return Task.Run(() => svc.UpdateVisitComplete(ID, Complete)).Result; }

        /// <summary>
        /// DeleteVisit, DestroyVisit and Undelete are three separate service calls. Only
        /// DeleteVisit carries the user name and the DeleteDocument flag, and this class neither
        /// chains them nor chooses between them.
        /// </summary>
        public bool DeleteVisit(int VisitID, string User, bool DeleteDocument) { return Task.Run(() => svc.DeleteVisit(VisitID, User, DeleteDocument)).Result; }

        public bool DestroyVisit(int ID) { return Task.Run(() => svc.DestroyVisit(ID)).Result; }

        public bool Undelete(int ID) { return Task.Run(() => svc.Undelete(ID)).Result; }

        public bool UpdateVisitRecordHidden(int ID, bool Hidden) { return Task.Run(() => svc.UpdateVisitRecordHidden(ID, Hidden)).Result; }

        public List<VisitHidden> GetVisitHiddenByDate(DateTime VisitDate) { return Task.Run(() => svc.GetVisitHiddenByDate(VisitDate)).Result; }

        public bool InsertVisitHidden(int PatientCaseID, DateTime VisitDate, string User) { return Task.Run(() => svc.InsertVisitHidden(PatientCaseID, VisitDate, User)).Result; }

        public bool DeleteVisitHidden(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.DeleteVisitHidden(PatientCaseID, VisitDate)).Result; }

        public bool UpdateVisitTpID(int VisitID, int TpID) { return Task.Run(() => svc.UpdateVisitTpID(VisitID, TpID)).Result; }

        /// <summary>
        /// Seventeen arguments go through in declared order, fourteen of them bools, so the
        /// compiler cannot catch a misordered flag at the call site or here. Any change to this
        /// signature needs the same change in the service call on the next line, position for
        /// position.
        /// </summary>
        public bool CopyVisitData(int SourceFacilityID, int SourceVisitID, int DestVisitID, bool SubluxPalpsObs, bool Rom, bool Ortho, bool Posture, bool Hsms, bool Neuro, bool Exams, bool AddInfo, bool ObveTro, bool Modalities, bool Ex, bool Story, bool IncludeShi, bool IncludeObvetroOverrides)
        {
            return Task.Run(() => svc.CopyVisitData(SourceFacilityID, SourceVisitID, DestVisitID, SubluxPalpsObs, Rom, Ortho, Posture, Hsms, Neuro, Exams, AddInfo, ObveTro, Modalities, Ex, Story, IncludeShi, IncludeObvetroOverrides)).Result;
        }

        /// <summary>
        /// Unlike CopyVisitData, the section selectors here are ints, and the list has no Hsms,
        /// AddInfo, IncludeShi or IncludeObvetroOverrides. They are forwarded untouched, and the
        /// service defines what each int value selects.
        /// </summary>
        public bool CopyDataToVisit(int VisitID, int SubluxPalpsObs, int Rom, int Ortho, int Posture, int Neuro, int Exams, int ObveTro, int Modalities, int Ex, int Story) { return Task.Run(() => svc.CopyDataToVisit(VisitID, SubluxPalpsObs, Rom, Ortho, Posture, Neuro, Exams, ObveTro, Modalities, Ex, Story)).Result; }

        /// <summary>
        /// The two GetPatientVisitStatus overloads look a visit up either by case and date or by
        /// visit ID. Both return the service's PatientVisitStatus unchanged.
        /// </summary>
        public PatientVisitStatus GetPatientVisitStatus(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetPatientVisitStatus(PatientCaseID, VisitDate)).Result; }

        public PatientVisitStatus GetPatientVisitStatus(int VisitID) { return Task.Run(() => svc.GetPatientVisitStatus(VisitID)).Result; }

        public bool UpdateVisitTreatProvID(int VisitID, int TreatProvID) { return Task.Run(() => svc.UpdateVisitTreatProvID(VisitID, TreatProvID)).Result; }

        public bool ChangeVisitCase(int VisitID, int PatientCaseID) { return Task.Run(() => svc.ChangeVisitCase(VisitID, PatientCaseID)).Result; }

        public int GetVisitRendProv(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetVisitRendProv(PatientCaseID, VisitDate)).Result; }

        public bool UpdatePortalPatientCaseID(int PortalID, int PatientCaseID) { return Task.Run(() => svc.UpdatePortalPatientCaseID(PortalID, PatientCaseID)).Result; }

        public bool UpdateKioskPatientCaseID(int KioskID, int PatientCaseID) { return Task.Run(() => svc.UpdateKioskPatientCaseID(KioskID, PatientCaseID)).Result; }

        public List<CodeAndValue> GetVisitValueList(int VisitID) { return Task.Run(() => svc.GetVisitValueList(VisitID)).Result; }

        /// <summary>
        /// Passes FacilityID 0 into the three-argument overload.
        /// </summary>
        public CodeAndDesc GetVisitValue(int VisitID, string Code) { return GetVisitValue(0, VisitID, Code); }

        public CodeAndDesc GetVisitValue(int FacilityID, int VisitID, string Code) { return Task.Run(() => svc.GetVisitValue(FacilityID, VisitID, Code)).Result; }

        /// <summary>
        /// The Code list is handed to the service as given, so the service handles a null or empty
        /// list. The list returned here is always a new List&lt;CodeAndValue&gt;, whatever the
        /// service sends back.
        /// </summary>
        public List<CodeAndValue> GetVisitValues(int VisitID, List<string> Code)
        {
            // The service returns code/description pairs. They are copied into new CodeAndValue
            // objects, with the description becoming the value, so callers get a list they own. A
            // null result from the service would throw in the loop.
            var x = Task.Run(() => svc.GetVisitValues(VisitID, Code)).Result;
            // Starts empty, so when the service returns no pairs the caller gets an empty list
            // rather than null.
            var retVal = new List<CodeAndValue>();
            // Order and count are kept: the n-th pair from the service becomes the n-th entry
            // here, and duplicates are not merged.
            foreach (var item in x) { retVal.Add(new CodeAndValue(item.Code, item.Description)); }
            return retVal;
        }

        public bool SetVisitValue(int VisitID, string Code, string Value) { return Task.Run(() => svc.SetVisitValue(VisitID, Code, Value)).Result; }

        /// <summary>
        /// Codes and Values are parallel lists forwarded as two separate arguments. Nothing here
        /// checks that they have the same length.
        /// </summary>
        public bool SetVisitValues(int VisitID, List<string> Codes, List<string> Values) { return Task.Run(() => svc.SetVisitValues(VisitID, Codes, Values)).Result; }

        public bool SetNoVisit(int VisitID, bool Value) { return Task.Run(() => svc.SetNoVisit(VisitID, Value)).Result; }   

        public List<VisitText> GetVisitTextList(int VisitID) { return Task.Run(() => svc.GetVisitTextList(VisitID)).Result; }

        public VisitText GetVisitText(int FacilityID, int VisitID, string Code) { return Task.Run(() => svc.GetVisitText(FacilityID, VisitID, Code)).Result; }

        /// <summary>
        /// Code, TextType and Value are three strings in a row, so the compiler does not check
        /// their order at a call site.
        /// </summary>
        public bool SetVisitText(int VisitID, string Code, string TextType, string Value) { return Task.Run(() => svc.SetVisitText(VisitID, Code, TextType, Value)).Result; }

        public List<VisitObvetro> GetVisitObvetroList(int VisitID) { return Task.Run(() => svc.GetVisitObvetroList(VisitID)).Result; }

        public bool DeleteVisitObvetro(int ID) { return Task.Run(() => svc.DeleteVisitObvetro(ID)).Result; }

        public bool ClearVisitObvetro(int VisitID) { return Task.Run(() => svc.ClearVisitObvetro(VisitID)).Result; }

        /// <summary>
        /// Six strings follow VisitID, in the order shown. The int returned is whatever the service
        /// gives back for the insert.
        /// </summary>
        public int InsertVisitObvetro(int VisitID, string Name, string Value, string Locations, string CptCode, string Extremity, string Custom)
        { return Task.Run(() => svc.InsertVisitObvetro(VisitID, Name, Value, Locations, CptCode, Extremity, Custom)).Result; }

        /// <summary>
        /// Member names in this area mix "Obvetro" and "ObveTro" casing. C# is case-sensitive, so
        /// each must be called exactly as declared. This update is keyed by row ID, while
        /// UpdateVisitObveTroCptCode below is keyed by VisitID and Name.
        /// </summary>
        public bool UpdateVisitObveTro(int ID, string Value, string Locations, string CPTCode, string Extremity, string Custom)
        { return Task.Run(() => svc.UpdateVisitObveTro(ID, Value, Locations, CPTCode, Extremity, Custom)).Result; }

        public bool UpdateVisitObveTroField(int ID, string Field, object Value)
        { return Task.Run(() => svc.UpdateVisitObveTroField(ID, Field, Value)).Result; }

        public bool UpdateVisitObveTroCptCode(int VisitID, string Name, string CptCode) { return Task.Run(() => svc.UpdateVisitObveTroCptCode(VisitID, Name, CptCode)).Result; }

        public List<VisitModality> GetVisitModalityList(int VisitID) { return Task.Run(() => svc.GetVisitModalityList(VisitID)).Result; }

        /// <summary>
        /// History is looked up by case and date, not by visit ID as in GetVisitModalityList above.
        /// </summary>
        public List<VisitModality> GetVisitModalityHistory(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetVisitModalityHistory(PatientCaseID, VisitDate)).Result; }

        public VisitModality GetVisitModality(int ID) { return Task.Run(() => svc.GetVisitModality(ID)).Result; }

        /// <summary>
        /// The whole list goes to the service in one call. This class does not loop over it or look
        /// at its items.
        /// </summary>
        public bool UpdateVisitModalityList(List<VisitModality> list) { return Task.Run(() => svc.UpdateVisitModalityList(list)).Result; }

        /// <summary>
        /// Also the target of the UpdateVisitModality(VisitID, Modality) overload below, which
        /// fills most string arguments with "". That overload passes this method's int result back
        /// unchanged.
        /// </summary>
        public int SetVisitModality(int VisitID, int ModalityID, int Units, string UnitType, string Value, string Locations, string CptCode, string Notes, string Goals, bool DoNotBill) 
        {
            return Task.Run(() => svc.SetVisitModality(VisitID, ModalityID, Units, UnitType, Value, Locations, CptCode, Notes, Goals, DoNotBill)).Result; 
        }

        /// <summary>
        /// Shares its name with the UpdateVisitModality(VisitID, Modality) overload further down.
        /// This one is keyed by a modality row ID and returns bool; that one takes a VisitID and
        /// returns the int from SetVisitModality. Overload resolution picks between them from the
        /// arguments given.
        /// </summary>
        public bool UpdateVisitModality(int ID, int Units, string Locations, string Value, string Goals, bool DoNotBill) { return Task.Run(() => svc.UpdateVisitModality(ID, Units, Locations, Value, Goals, DoNotBill)).Result; }

        /// <summary>
        /// Also carries UnitType and Performed, which the shorter update above does not. Both go
        /// straight to their own service methods.
        /// </summary>
        public bool UpdateVisitModalityWithPerformed(int ID, int Units, string UnitType, string Locations, string Value, string Goals, bool DoNotBill, bool Performed) { return Task.Run(() => svc.UpdateVisitModalityWithPerformed(ID, Units, UnitType, Locations, Value, Goals, DoNotBill, Performed)).Result; }

        /// <summary>
        /// Only the modality's ID, units, unit type and CPT code are taken from value. Value,
        /// locations, notes and goals go in as empty strings, and DoNotBill is false. The result is
        /// whatever SetVisitModality returns.
        /// </summary>
        public int UpdateVisitModality(int VisitID, Modality value) { return SetVisitModality(VisitID, value.ID, value.Units, value.UnitType, "", "", value.CptCode, "", "", false); }

        /// <summary>
        /// Keyed by the VisitID and ModalityID pair rather than by a row ID.
        /// </summary>
        public bool UpdateVisitModalityCptCode(int VisitID, int ModalityID, string CptCode) { return Task.Run(() => svc.UpdateVisitModalityCptCode(VisitID, ModalityID, CptCode)).Result; }

        public bool UpdateVisitModalityGoals(int ID, string Goals) { return Task.Run(() => svc.UpdateVisitModalityGoals(ID, Goals)).Result; }

        public bool UpdateVisitModalityPerformedWithNotes(int ID, int Units, bool Performed, string Notes) { return Task.Run(() => svc.UpdateVisitModalityPerformedWithNotes(ID, Units, Performed, Notes)).Result; }

        /// <summary>
        /// Takes a single row ID. The All variant below takes a VisitID instead, and it is also
        /// forwarded as given.
        /// </summary>
        public bool UpdateVisitModalityPerformed(int ID, bool Performed) { return Task.Run(() => svc.UpdateVisitModalityPerformed(ID, Performed)).Result; }

        public bool UpdateVisitModalityPerformedAll(int VisitID, bool Performed) { return Task.Run(() => svc.UpdateVisitModalityPerformedAll(VisitID, Performed)).Result; }

        public bool UpdateVisitModalityField(int ID, string Field, object Value) { return Task.Run(() => svc.UpdateVisitModalityField(ID, Field, Value)).Result; }

        public bool UpdateVisitModalityDoNotBill(int ID, bool DoNotBill) { return Task.Run(() => svc.UpdateVisitModalityDoNotBill(ID, DoNotBill)).Result; }

        public bool DeleteVisitModalityByID(int ID) { return Task.Run(() => svc.DeleteVisitModalityByID(ID)).Result; }

        /// <summary>
        /// DeleteVisitModalityByID above removes by row ID. This one takes VisitID, ModalityID and
        /// UnperformedOnly, all forwarded as given, and any filtering by UnperformedOnly happens in
        /// the service.
        /// </summary>
        public bool DeleteVisitModality(int VisitID, int ModalityID, bool UnperformedOnly) { return Task.Run(() => svc.DeleteVisitModality(VisitID, ModalityID, UnperformedOnly)).Result; }

        public bool UpdateVisitModalityNotes(int ID, string Notes) { return Task.Run(() => svc.UpdateVisitModalityNotes(ID, Notes)).Result; }

        /// <summary>
        /// The other two InsertVisitRx overloads build a VisitRx and end here. This is therefore
        /// the only InsertVisitRx that reaches the service, and the only source of the id they
        /// return.
        /// </summary>
        public int InsertVisitRx(int VisitID, VisitRx value) { return Task.Run(() => svc.InsertVisitRx(VisitID, value)).Result; }

        /// <summary>
        /// This overload has no Notes parameter, so Notes on the new VisitRx stays at whatever
        /// default VisitRx gives it. The ProtocolExercise overload below does copy Notes.
        /// </summary>
        public int InsertVisitRx(int VisitID, int Ordinal, int RxProtocolID, int RxID, string Description, int Sets, string Reps, string Weight, string Rest, string MinSet, bool Laterality, string Side, int TimeInSeconds)
        {
            // TimeInSeconds is passed through GetTimeInMinutes before it is stored on the VisitRx.
            // Every other field is copied unchanged.
            var visitRx = new VisitRx { Ordinal = Ordinal, RxProtocolID = RxProtocolID, RxID = RxID, Description = Description, Sets = Sets, Reps = Reps, Weight = Weight, Rest = Rest, MinSet = MinSet, Laterality = Laterality, Side = Side, TimeInSeconds = TimeInSeconds.GetTimeInMinutes() };
            // Building the VisitRx happens on the caller's thread. Only the service call inside
            // the VisitRx overload goes through Task.Run.
            return InsertVisitRx(VisitID, visitRx);
        }

        /// <summary>
        /// value must not be null. Its properties are read on the caller's thread while the VisitRx
        /// is built, so a null throws NullReferenceException directly, before any service task
        /// starts and without AggregateException wrapping. The Modality overload of
        /// UpdateVisitModality behaves the same way for its value.
        /// </summary>
        public int InsertVisitRx(int VisitID, int Ordinal, ProtocolExercise value) 
        {
            // Builds the visit exercise from the protocol exercise. ProtocolID becomes
            // RxProtocolID and ExerciseID becomes RxID, and the time goes through GetTimeInMinutes
            // the same way as in the overload above.
            var visitRx = new VisitRx { Ordinal = Ordinal, RxProtocolID = value.ProtocolID, RxID = value.ExerciseID, Description = value.Description, Sets = value.Sets, Reps = value.Reps, Weight = value.Weight, Rest = value.Rest, MinSet = value.MinSet, Laterality = value.Laterality, Side = value.Side, TimeInSeconds = value.TimeInSeconds.GetTimeInMinutes(), Notes = value.Notes };
            // The int returned is the one the VisitRx overload got from the service.
            return InsertVisitRx(VisitID, visitRx);
        }

        public List<VisitRx> GetVisitRxList(int VisitID) { return Task.Run(() => svc.GetVisitRxList(VisitID)).Result; }

        public List<VisitRx> GetVisitRxHistory(int PatientCaseID, DateTime VisitDate) { return Task.Run(() => svc.GetVisitRxHistory(PatientCaseID, VisitDate)).Result; }

        public VisitRx GetVisitRxByID(int ID) { return Task.Run(() => svc.GetVisitRxByID(ID)).Result; }

        /// <summary>
        /// The lookup uses VisitID, RxProtocolID and Description together. Description is passed
        /// exactly as given, so any matching on case or spacing is up to the service.
        /// </summary>
        public VisitRx GetVisitRx(int VisitID, int RxProtocolID, string Description) { return Task.Run(() => svc.GetVisitRx(VisitID, RxProtocolID, Description)).Result; }

        public bool UpdateVisitRxList(List<VisitRx> list) { return Task.Run(() => svc.UpdateVisitRxList(list)).Result; }

        /// <summary>
        /// GetTimeInMinutes is applied to the nullable TimeInSeconds on the caller's thread before
        /// the task starts. The service receives its result, not TimeInSeconds itself, and that
        /// extension method decides what a null becomes.
        /// </summary>
        public bool UpdateVisitRx(int ID, int Ordinal, int RxProtocolID, int RxID, string Description, bool Performed, int Sets, string Reps, string Weight, string Rest, string Frequency, string Notes, int? TimeInSeconds) 
        { return Task.Run(() => svc.UpdateVisitRx(ID, Ordinal, RxProtocolID, RxID, Description, Performed, Sets, Reps, Weight, Rest, Frequency, Notes, TimeInSeconds.GetTimeInMinutes())).Result; }

        public bool UpdateVisitRxNotes(int ID, string Notes) { return Task.Run(() => svc.UpdateVisitRxNotes(ID, Notes)).Result; }

        public bool UpdateVisitRxField(int ID, string Field, object Value) { return Task.Run(() => svc.UpdateVisitRxField(ID, Field, Value)).Result; }

        /// <summary>
        /// The whole list of ID/int pairs goes in one service call. Nothing is reordered,
        /// deduplicated or checked here.
        /// </summary>
        public bool UpdateVisitRxOrdinals(List<IdAndInt> Values) { return Task.Run(() => svc.UpdateVisitRxOrdinals(Values)).Result; }

        public bool DeleteVisitRx(int ID) { return Task.Run(() => svc.DeleteVisitRx(ID)).Result; }

        /// <summary>
        /// NotPerformed_Only is forwarded unchanged. As with UnperformedOnly for modalities, its
        /// filtering happens in the service.
        /// </summary>
        public bool DeleteVisitRxForVisit(int VisitID, bool NotPerformed_Only) { return Task.Run(() => svc.DeleteVisitRxForVisit(VisitID, NotPerformed_Only)).Result; }

        public bool UpdateVisitRxPerformed(int VisitRxID, bool Performed) { return Task.Run(() => svc.UpdateVisitRxPerformed(VisitRxID, Performed)).Result; }

        public bool UpdateVisitRxPerformedAll(int VisitID, bool Performed) { return Task.Run(() => svc.UpdateVisitRxPerformedAll(VisitID, Performed)).Result; }

        /// <summary>
        /// LeftRight is an int here, while CopyVisitEx below takes LeftRight as a bool. A caller
        /// that has one form must convert it to the other itself.
        /// </summary>
        public int InsertVisitEx(int VisitID, int RegionID, int LeftRight, string Description) { return Task.Run(() => svc.InsertVisitEx(VisitID, RegionID, LeftRight, Description)).Result; }

        public List<VisitEx> GetVisitExList(int VisitID) { return Task.Run(() => svc.GetVisitExList(VisitID)).Result; }

        public bool UpdateVisitEx(int ID, string Description) { return Task.Run(() => svc.UpdateVisitEx(ID, Description)).Result; }

        public bool DeleteVisitEx(int ID) { return Task.Run(() => svc.DeleteVisitEx(ID)).Result; }

        /// <summary>
        /// PrevVisitID comes first and VisitID second. Both are ints, so a call that swaps them
        /// still compiles.
        /// </summary>
        public bool CopyVisitEx(int PrevVisitID, int VisitID, int RegionID, bool LeftRight) { return Task.Run(() => svc.CopyVisitEx(PrevVisitID, VisitID, RegionID, LeftRight)).Result; }

        public List<CodeAndDesc> GetVisitObservationList(int VisitID) { return Task.Run(() => svc.GetVisitObservationList(VisitID)).Result; }

        public bool UpdateVisitObservation(int VisitID, string Name, string Value) { return Task.Run(() => svc.UpdateVisitObservation(VisitID, Name, Value)).Result; }

        public bool DeleteVisitObservation(int VisitID, string Name) { return Task.Run(() => svc.DeleteVisitObservation(VisitID, Name)).Result; }

        public bool ClearVisitObservation(int VisitID) { return Task.Run(() => svc.ClearVisitObservation(VisitID)).Result; }   

        /// <summary>
        /// Exams
        /// </summary>
        public List<ExamTest> GetPreviousTestList(int PatientCaseID, DateTime RefDate, string Test) { return Task.Run(() => svc.GetPreviousTestList(PatientCaseID, RefDate, Test)).Result; }

        /// <summary>
        /// The single and list deletes are separate service calls. The list form is not built here
        /// from repeated single deletes.
        /// </summary>
        public bool DeleteVisitOrtho(int ID) { return Task.Run(() => svc.DeleteVisitOrtho(ID)).Result; }

        public bool DeleteVisitOrthoList(List<int> IDs) { return Task.Run(() => svc.DeleteVisitOrthoList(IDs)).Result; }

        public List<ExamOrtho> GetVisitOrthoList(int VisitID) { return Task.Run(() => svc.GetVisitOrthoList(VisitID)).Result; }

        /// <summary>
        /// LeftRight is a bool, WNL is an int, and Left, Bilateral and Right are three strings in a
        /// row. All twelve arguments go through in declared order.
        /// </summary>
        public int InsertVisitOrtho(int VisitID, int RegionID, bool LeftRight, bool IsBilateral, string Category, string Name, int PositionID, int WNL, string Left, string Bilateral, string Right, string Notes)
        {
            return Task.Run(() => svc.InsertVisitOrtho(VisitID, RegionID, LeftRight, IsBilateral, Category, Name, PositionID, WNL, Left, Bilateral, Right, Notes)).Result;
        }

        /// <summary>
        /// The update has no LeftRight, IsBilateral or Category parameter, so those values cannot
        /// be changed through this class after insert.
        /// </summary>
        public bool UpdateVisitOrtho(int ID, int RegionID, string Name, int PositionID, int WNL, string Left, string Bilateral, string Right, string Notes)
        {
            return Task.Run(() => svc.UpdateVisitOrtho(ID, RegionID, Name, PositionID, WNL, Left, Bilateral, Right, Notes)).Result;
        }

        /// <summary>
        /// The region and side are forwarded together with the visit. The service decides which
        /// entries match them.
        /// </summary>
        public bool ClearVisitOrtho(int VisitID, int RegionID, bool LeftRight) { return Task.Run(() => svc.ClearVisitOrtho(VisitID, RegionID, LeftRight)).Result; }
        
        public List<ExamVertebrae> GetVisitVertebrae(int VisitID) { return Task.Run(() => svc.GetVisitVertebrae(VisitID)).Result; }

        /// <summary>
        /// Dermo is set only on insert. UpdateVisitMyoDermo has no such parameter, so that flag
        /// cannot be changed through this class.
        /// </summary>
        public int InsertVisitMyoDermo(int VisitID, string Name, bool Dermo, string Left, string Right, string Notes) { return Task.Run(() => svc.InsertVisitMyoDermo(VisitID, Name, Dermo, Left, Right, Notes)).Result; }

        public bool UpdateVisitMyoDermo(int ID, string Name, string Left, string Right, string Notes) { return Task.Run(() => svc.UpdateVisitMyoDermo(ID, Name, Left, Right, Notes)).Result; }

        public bool DeleteVisitMyoDermo(int ID) { return Task.Run(() => svc.DeleteVisitMyoDermo(ID)).Result; }

        public bool ClearVisitMyoDermo(int VisitID) { return Task.Run(() => svc.ClearVisitMyoDermo(VisitID)).Result; }   

        /// <summary>
        /// Reflex entries are addressed by VisitID and Name rather than by a row ID, for update and
        /// delete alike, while MyoDermo entries above use row IDs. WNL, Left and Right are ints
        /// here.
        /// </summary>
        public bool UpdateVisitReflex(int VisitID, string Name, int WNL, int Left, int Right, string Notes) { return Task.Run(() => svc.UpdateVisitReflex(VisitID, Name, WNL, Left, Right, Notes)).Result; }

        public bool DeleteVisitReflex(int VisitID, string Name) { return Task.Run(() => svc.DeleteVisitReflex(VisitID, Name)).Result; }

        public bool ClearVisitReflex(int VisitID) { return Task.Run(() => svc.ClearVisitReflex(VisitID)).Result; }   

        public List<ExamSublux> GetVisitSubluxList(int VisitID) { return Task.Run(() => svc.GetVisitSubluxList(VisitID)).Result; }  

        /// <summary>
        /// Returns the service's string as is. This class neither builds nor checks the HTML.
        /// </summary>
        public string GetQuickNoteHtml(int UserID, int VisitID) { return Task.Run(() => svc.GetQuickNoteHtml(UserID, VisitID)).Result; }

        /// <summary>
        /// There are two UpdateVisitSublux overloads. This one passes a whole ExamSublux; the next
        /// passes a vertebra name, a field name and a value as strings, where Field is a name in a
        /// string as with the other field updaters.
        /// </summary>
        public bool UpdateVisitSublux(int VisitID, ExamSublux exs) { return Task.Run(() => svc.UpdateVisitSublux(VisitID, exs)).Result; }

        public bool UpdateVisitSublux(int VisitID, string Vert, string Field, string Value) { return Task.Run(() => svc.UpdateVisitSublux(VisitID, Vert, Field, Value)).Result; }

        public bool DeleteVisitSublux(int VisitID, string Name) { return Task.Run(() => svc.DeleteVisitSublux(VisitID, Name)).Result; }

        public bool ClearVisitSublux(int VisitID) { return Task.Run(() => svc.ClearVisitSublux(VisitID)).Result; }   

        /// <summary>
        /// RegionID and LeftRight come last here, after the strings, while ClearVisitObsByRegion
        /// takes them right after VisitID.
        /// </summary>
        public int InsertVisitObs(int VisitID, string Name, string Value, string Locations, string Notes, int RegionID, bool LeftRight) { return Task.Run(() => svc.InsertVisitObs(VisitID, Name, Value, Locations, Notes, RegionID, LeftRight)).Result; }

        public List<ExamObs> GetVisitObsList(int VisitID) { return Task.Run(() => svc.GetVisitObsList(VisitID)).Result; }

        public bool UpdateVisitObs(int ID, string Name, string Value, string Locations, string Notes) 
        { return Task.Run(() => svc.UpdateVisitObs(ID, Name, Value, Locations, Notes)).Result; }

        public bool UpdateVisitObsNotes(int ID, string Notes) { return Task.Run(() => svc.UpdateVisitObsNotes(ID, Notes)).Result; }

        public bool DeleteVisitObsList(List<int> IDs) { return Task.Run(() => svc.DeleteVisitObsList(IDs)).Result; }

        public bool DeleteVisitObs(int ID) { return Task.Run(() => svc.DeleteVisitObs(ID)).Result; }

        public bool ClearVisitObs(int VisitID) { return Task.Run(() => svc.ClearVisitObs(VisitID)).Result; }

        public bool ClearVisitObsByRegion(int VisitID, int RegionID, bool LeftRight) { return Task.Run(() => svc.ClearVisitObsByRegion(VisitID, RegionID, LeftRight)).Result; }

        public List<ExamPostureMeasure> GetVisitPostureMeasure(int VisitID) { return Task.Run(() => svc.GetVisitPostureMeasure(VisitID)).Result; }

        public bool UpdateVisitPostureMeasure(int VisitID, int RegionID, string Name, string Side, string Value) { return Task.Run(() => svc.UpdateVisitPostureMeasure(VisitID, RegionID, Name, Side, Value)).Result; }

        public bool ClearVisitPostureMeasure(int VisitID) { return Task.Run(() => svc.ClearVisitPostureMeasure(VisitID)).Result; }  

        public bool DeleteVisitRom(int ID) { return Task.Run(() => svc.DeleteVisitRom(ID)).Result; }

        public bool DeleteVisitRomList(List<int> IDs) { return Task.Run(() => svc.DeleteVisitRomList(IDs)).Result; }

        public bool DeleteVisitRomByJoint(int VisitID, string Joint) { return Task.Run(() => svc.DeleteVisitRomByJoint(VisitID, Joint)).Result; }

        /// <summary>
        /// Degree is an int and JointPlay a bool among seven strings, all forwarded in declared
        /// order. The insert returns the service's int.
        /// </summary>
        public int InsertVisitRom(int VisitID, string Joint, string Test, string Rotation, string Result, string Pain, string Weakness, int Degree, bool JointPlay, string Notes)
        {
            return Task.Run(() => svc.InsertVisitRom(VisitID, Joint, Test, Rotation, Result, Pain, Weakness, Degree, JointPlay, Notes)).Result;
        }

        public List<ExamRom> GetVisitRomList(int VisitID) { return Task.Run(() => svc.GetVisitRomList(VisitID)).Result; }

        public List<ExamRom> GetVisitRomListByJoint(int VisitID, string Joint) { return Task.Run(() => svc.GetVisitRomListByJoint(VisitID, Joint)).Result; }

        public ExamRom GetVisitRom(int ID) { return Task.Run(() => svc.GetVisitRom(ID)).Result; }

        /// <summary>
        /// Joint, Test, Rotation and JointPlay are not among this update's parameters, so they
        /// cannot be changed through this class once inserted.
        /// </summary>
        public bool UpdateVisitRom(int ID, string Result, string Pain, string Weakness, int Degree, string Notes) { return Task.Run(() => svc.UpdateVisitRom(ID, Result, Pain, Weakness, Degree, Notes)).Result; }

        public List<CodeAndDesc> GetHsmsExplained() { return Task.Run(() => svc.GetHsmsExplained()).Result; }

        public List<ExamHsms> GetVisitHsmsList(int VisitID) { return Task.Run(() => svc.GetVisitHsmsList(VisitID)).Result; }

        public bool UpdateVisitHsms(int VisitID, ExamHsms Obs) { return Task.Run(() => svc.UpdateVisitHsms(VisitID, Obs)).Result; }

        /// <summary>
        /// The list form is a single service call with the whole list, not a loop over
        /// UpdateVisitHsms here.
        /// </summary>
        public bool UpdateVisitHsmsList(int VisitID, List<ExamHsms> Obs) { return Task.Run(() => svc.UpdateVisitHsmsList(VisitID, Obs)).Result; }

        /// <summary>
        /// Notes are addressed by VisitID and the Test and Observation strings, not by a row ID.
        /// </summary>
        public bool UpdateVisitHsmsNotes(int VisitID, string Test, string Observation, string Notes) { return Task.Run(() => svc.UpdateVisitHsmsNotes(VisitID, Test, Observation, Notes)).Result; }

        public bool ClearVisitHsms(int VisitID) { return Task.Run(() => svc.ClearVisitHsms(VisitID)).Result; }   

        /// <summary>
        /// Like GetLastVisitID, this is keyed by case and a reference date and returns the
        /// service's IdAndDate unchanged.
        /// </summary>
        public IdAndDate GetLastHsmsVisit(int PatientCaseID, DateTime RefDate) { return Task.Run(() => svc.GetLastHsmsVisit(PatientCaseID, RefDate)).Result; }
      
        /// <summary>
        /// Charges
        /// </summary>
        public ChargeGroup GetChargeGroup(int PatientCaseID, DateTime ChargeDate) { return Task.Run(() => svc.GetChargeGroup(PatientCaseID, ChargeDate)).Result; }

        public List<VisitCharge> GetChargeList(int ChargeGroupID) { return Task.Run(() => svc.GetChargeList(ChargeGroupID)).Result; }

        public List<VisitCharge> GetVisitChargeListForPatientCase(int PatientCaseID, DateTime? DateTo) { return Task.Run(() => svc.GetVisitChargeListForPatientCase(PatientCaseID, DateTo)).Result; }   

        public int InsertChargeGroup(int PatientCaseID, int TreatProvID, DateTime ChargeDate) { return Task.Run(() => svc.InsertChargeGroup(PatientCaseID, TreatProvID, ChargeDate)).Result; }

        /// <summary>
        /// Sets TreatProvID and Complete together. UpdateChargeGroupTreatProvID below changes the
        /// provider alone, and ChargeGroupComplete and ChargeGroupIncomplete are separate calls
        /// with their own arguments.
        /// </summary>
        public bool UpdateChargeGroup(int ID, int TreatProvID, bool Complete) { return Task.Run(() => svc.UpdateChargeGroup(ID, TreatProvID, Complete)).Result; }

        public bool UpdateChargeGroupTreatProvID(int ID, int TreatProvID) { return Task.Run(() => svc.UpdateChargeGroupTreatProvID(ID, TreatProvID)).Result; }

        /// <summary>
        /// DeleteChargeGroup carries the user name and DestroyChargeGroup only the ID, the same
        /// split as DeleteVisit and DestroyVisit.
        /// </summary>
        public bool DeleteChargeGroup(int ID, string User) { return Task.Run(() => svc.DeleteChargeGroup(ID, User)).Result; }

        public bool DestroyChargeGroup(int ID) { return Task.Run(() => svc.DestroyChargeGroup(ID)).Result; }

        public int InsertVisitCharge(int ChargeGroupID, VisitCharge chg) { return Task.Run(() => svc.InsertVisitCharge(ChargeGroupID, chg)).Result; }

        public bool UpdateVisitCharge(VisitCharge chg) { return Task.Run(() => svc.UpdateVisitCharge(chg)).Result; }

        /// <summary>
        /// Returns whatever list the service gives back for the charge group, provider and charges
        /// passed in.
        /// </summary>
        public List<VisitCharge> UpdateVisitCharges(int ChargeGroupID, int TreatProvID, List<VisitCharge> Charges)
        { return Task.Run(() => svc.UpdateVisitCharges(ChargeGroupID, TreatProvID, Charges)).Result; }

        public bool UpdateChargeUnits(int ID, int Units) { return Task.Run(() => svc.UpdateChargeUnits(ID, Units)).Result; }

        /// <summary>
        /// The modifiers go in order Mod1 to Mod4. UpdateChargeUnitsAndModifiers below sets units
        /// and modifiers in one service call instead of calling this method and UpdateChargeUnits.
        /// </summary>
        public bool UpdateChargeModifiers(int ID, string Mod1, string Mod2, string Mod3, string Mod4) { return Task.Run(() => svc.UpdateChargeModifiers(ID, Mod1, Mod2, Mod3, Mod4)).Result; }

        public bool UpdateChargeUnitsAndModifiers(int ID, int Units, string Mod1, string Mod2, string Mod3, string Mod4)
        { return Task.Run(() => svc.UpdateChargeUnitsAndModifiers(ID, Units, Mod1, Mod2, Mod3, Mod4)).Result; }

        public bool DeleteCharge(int ID) { return Task.Run(() => svc.DeleteCharge(ID)).Result; }

        /// <summary>
        /// enc and proc are forwarded as given, together with the user name. This class does not
        /// inspect them.
        /// </summary>
        public bool ChargeGroupComplete(int ChargeGroupID, string User, List<string> enc, List<string> proc) { return Task.Run(() => svc.ChargeGroupComplete(ChargeGroupID, User, enc, proc)).Result; }

        public bool ChargeGroupIncomplete(int ChargeGroupID) { return Task.Run(() => svc.ChargeGroupIncomplete(ChargeGroupID)).Result; }

        /// <summary>
        /// Takes only a VisitID and goes to the service. ApplyDiagListToChargeList does not call
        /// it.
        /// </summary>
        public bool UpdateVisitChargeDiags(int VisitID) { return Task.Run(() => svc.UpdateVisitChargeDiags(VisitID)).Result; }

        /// <summary>
        /// Maps a 1-based position to its capital letter: 1 gives "A", 3 gives "C", 26 gives "Z".
        /// Zero, negative numbers and anything above 26 give an empty string rather than an error.
        /// </summary>
        public string NumToAlpha(int num)
        {
            // The empty default is returned whenever no index matches num - 1.
            var retVal = "";
            var chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();
            // i runs from 0 to 25, one pass per letter, and only the index equal to num - 1 is
            // taken.
            for (var i = 0; i <= chars.Length-1; i++)
            {
                // For num = 3 the test matches at i = 2, and chars[2] is 'C'. For num = 0 the
                // target index is -1, which i never reaches. For num = 27 the target is 26, one
                // past the last index.
                if (i == num - 1)
                {
                    retVal = chars[i].ToString();
                    // Stops at the match; since each index occurs once, no later pass could match
                    // anyway.
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// True only for names that are "Diag" followed by text IsNumeric accepts, such as "Diag3".
        /// This keeps "Diags" and "DiagPointer" out, because what is left after removing "Diag" is
        /// not numeric.
        /// </summary>
        bool IsDiag(string name) { return ((name.StartsWith("Diag")) && (name.Replace("Diag", "").IsNumeric())); }

        /// <summary>
        /// Only meaningful for names that passed IsDiag: "Diag12" gives 12. Any other name makes
        /// Convert.ToInt32 throw.
        /// </summary>
        int DiagNum(string name) { return Convert.ToInt32(name.Replace("Diag", "")); }       

        /// <summary>
        /// Rewrites each charge's Diag1, Diag2… properties so they follow DiagList in Rank order,
        /// then rebuilds DiagPointer so each code keeps its pointer under its new letter. The
        /// charges are changed in place, and the same list object is returned.
        /// </summary>
        public List<VisitCharge> ApplyDiagListToChargeList(List<VisitCharge> ChargeList, List<VisitDiag> DiagList)
        {
            // Each charge is handled on its own: its own old Diag values and its own old
            // DiagPointer decide its new pointer. The reflection steps need every property whose
            // name passes IsDiag to be readable and writable and to accept a string, because "" is
            // written into each one and values are read back with ToString.
            foreach (var chg in ChargeList)
            {
                //get diag strings into their corresponding codes for temp storage
                var olddiags = new List<CodeAndValue>();
                // Captures each non-empty DiagN value before the slots are cleared, keeping three
                // things: the code, its old letter (Diag2 gives "B"), and whether the old
                // DiagPointer contained that letter. That flag is stored as the string "True" or
                // "False" and parsed back further down. A DiagN value that is null would throw on
                // ToString here.
                foreach (var prop in chg.GetType().GetProperties())
                {
                    // Example: with DiagPointer "AC", Diag1 gives letter "A", which the pointer
                    // contains, so its flag is "True". Diag2 gives "B", which it does not contain,
                    // so its flag is "False". Contains is called on chg.DiagPointer for every
                    // non-empty slot, so that property must not be null here.
                    if ((IsDiag(prop.Name)) && (prop.GetValue(chg).ToString().Length > 0))
                    {
                        // DiagNum and NumToAlpha are each called twice on the same name; for
                        // example, Diag10 gives 10 and then "J".
                        olddiags.Add(new CodeAndValue(prop.GetValue(chg).ToString(), NumToAlpha(DiagNum(prop.Name)), chg.DiagPointer.Contains(NumToAlpha(DiagNum(prop.Name))).ToString()));
                    }
                }

                //clear diags
                foreach (var prop in chg.GetType().GetProperties())
                {
                    // Every Diag slot is emptied first, so slots beyond the new list's length end
                    // up "" rather than keeping old codes. Using "" instead of null also lets the
                    // pointer loop call ToString on every slot.
                    if (IsDiag(prop.Name)) { prop.SetValue(chg, ""); }
                }

                //assign diags to their own properties in charges
                DiagList = DiagList.OrderBy(x => x.Rank).ToList();
                // Position i in the rank-sorted list goes into property "Diag" + i, so the lowest
                // Rank lands in Diag1. If the list is longer than the number of Diag properties
                // the charge has, the extra codes are silently dropped, because no property name
                // matches. The list is re-sorted for each charge, which gives the same result
                // every time: OrderBy is stable, so equal ranks keep their input order.
                for (var i = 1; i <= DiagList.Count; i++)
                {
                    // For each position i, every property of the charge is scanned for the one
                    // named "Diag" + i, so the work grows with both the list length and the
                    // property count. DiagList is by now the sorted copy made on the line above,
                    // so the caller's list object keeps its original order.
                    foreach (var prop in chg.GetType().GetProperties())
                    {
                        // Exact equality, so "Diag1" matches only Diag1 and not Diag10 or Diag11.
                        if (prop.Name == "Diag" + i.ToString())
                        {
                            // i is 1-based and the list is 0-based, hence i - 1. Example: ranks 2,
                            // 1, 3 for codes P, Q, R sort to Q, P, R, giving Diag1 = Q, Diag2 = P
                            // and Diag3 = R.
                            prop.SetValue(chg, DiagList[i - 1].Code);
                        }
                    }
                }

                //build the pointer string
                var DiagPointer = "";
                // Slots 1 to 12 are scanned in order, so letters come out alphabetical. A new slot
                // gets its letter only when its code was present before and was pointed to before.
                // Codes that are new to this charge, and codes that were present but not pointed,
                // get no letter. For example, suppose the old slots were Diag1=X (pointed, "A")
                // and Diag2=Y (not pointed), and the new ranks put Y first and X second. Then
                // Diag1=Y and Diag2=X, and the pointer becomes "B".
                for (var dc = 1; dc <= 12; dc++)
                {
                    // Same property scan as above, now driven by slot number dc, so the result can
                    // hold at most twelve letters, A to L.
                    foreach (var prop in chg.GetType().GetProperties())
                    {
                        // A charge with fewer than twelve Diag properties simply finds no match
                        // for the higher dc values. Diag properties numbered above 12, if present,
                        // are never scanned here, so they never get a letter.
                        if (prop.Name == "Diag" + dc.ToString())
                        {
                            // If the same code appeared in more than one old slot, only its first
                            // captured entry decides whether it is pointed.
                            var d = olddiags.Where(a => a.Code == prop.GetValue(chg).ToString());
                            // An empty slot holds "", and the captured list never contains ""
                            // because only non-empty values were taken. So empty slots never add a
                            // letter.
                            if ((d.Count() > 0) && (Convert.ToBoolean(d.First().Value))) { DiagPointer += NumToAlpha(dc); }
                        }
                    }
                }
                // The old pointer is replaced completely. Letters for codes that left the charge
                // or were never pointed are not carried over, and with an empty DiagList every
                // slot is "" by now, so the pointer ends up empty. Diags is rebuilt only after
                // this, so GetDiagsField reads the slots after they have been rewritten.
                chg.DiagPointer = DiagPointer;

                //after all the diags have been assigned, build the Diags field
                chg.Diags = chg.GetDiagsField();
            }

            // The same list instance the caller passed in, with its charges already modified, so
            // either reference can be used afterwards. An empty ChargeList comes back untouched.
            return ChargeList;
        }

        /// <summary>
        /// Countdowns
        /// </summary>
        public int InsertCountdown(int PatientCaseID, int TotalVisits, DateTime CurrentDate)
        {
            // Forwarded as given, and the int result is the service's.
            return Task.Run(() => svc.InsertCountdown(PatientCaseID, TotalVisits, CurrentDate)).Result;
        }

        public bool UpdateCountdownVisitsUsed(int ID, int VisitsUsed) { return Task.Run(() => svc.UpdateCountdownVisitsUsed(ID, VisitsUsed)).Result; }

        /// <summary>
        /// UpdateCountdownVisitsUsed above changes only the used count. This one sends description,
        /// total, used count and expiry together in one call.
        /// </summary>
        public bool UpdateCountdown(int ID, string Description, int TotalVisits, int VisitsUsed, DateTime? ExpDate) { return Task.Run(() => svc.UpdateCountdown(ID, Description, TotalVisits, VisitsUsed, ExpDate)).Result; }

        public List<Countdown> GetCountdownList(int PatientCaseID) { return Task.Run(() => svc.GetCountdownList(PatientCaseID)).Result; }

        public bool DeleteCountdown(int ID) { return Task.Run(() => svc.DeleteCountdown(ID)).Result; }  

        /// <summary>
        /// Misc
        /// </summary>
        public bool MoveVisitData(int CurrentPatientCaseID, int NewPatientCaseID, int NewPatientID)
        { return Task.Run(() => svc.MoveVisitData(CurrentPatientCaseID, NewPatientCaseID, NewPatientID)).Result; }

        /// <summary>
        /// Note modules are read per visit, inserted and updated as whole VisitNoteModule objects,
        /// and deleted by row ID. UpdateVisitNoteModuleGroup near the top is a separate call keyed
        /// by VisitID.
        /// </summary>
        public List<VisitNoteModule> GetVisitNoteModules(int VisitID) { return Task.Run(() => svc.GetVisitNoteModules(VisitID)).Result; }

        public int InsertVisitNoteModule(VisitNoteModule m) { return Task.Run(() => svc.InsertVisitNoteModule(m)).Result; }

        public bool UpdateVisitNoteModule(VisitNoteModule m) { return Task.Run(() => svc.UpdateVisitNoteModule(m)).Result; }

        public bool DeleteVisitNoteModule(int ID) { return Task.Run(() => svc.DeleteVisitNoteModule(ID)).Result; }

        public List<AssessmentGoal> GetAssessmentGoals(int VisitID) { return Task.Run(() => svc.GetAssessmentGoals(VisitID)).Result; }

        /// <summary>
        /// Goal history can be fetched per visit here or per case below. Both return the service's
        /// AssessmentGoalHistory unchanged.
        /// </summary>
        public AssessmentGoalHistory GetAssessmentGoalHistory(int VisitID) { return Task.Run(() => svc.GetAssessmentGoalHistory(VisitID)).Result; }

        public AssessmentGoalHistory GetAssessmentGoalHistoryForCase(int PatientCaseID) { return Task.Run(() => svc.GetAssessmentGoalHistoryForCase(PatientCaseID)).Result; }

        /// <summary>
        /// Standard dispose pattern. SuppressFinalize is called because there is nothing left for a
        /// finalizer to do once Dispose has run.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) is where the service is released. This class declares no finalizer of
            // its own.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not consulted: svc is disposed whether the call passes true or
        /// false. Because this method is protected virtual, a subclass can override it to release
        /// its own resources, and it should call the base method so svc is still released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Disposes the service this instance created. Calling Dispose more than once calls
            // svc.Dispose again each time.
            if (svc != null) { svc.Dispose(); }
        }
    }
}
