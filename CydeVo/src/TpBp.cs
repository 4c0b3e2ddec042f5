/*
 * Exposes Tp records and their frequency, value, Obvetro, modality and Rx rows, along with Tp
 * text, patient case goals, Tp frequency setups, Tp and Pcp templates, Pcps and Pcp care plans, as
 * blocking calls over one TpService built from the caller's UserAuth. Nearly every public method
 * passes its arguments unchanged to the service method of the same name, runs it through Task.Run
 * and waits on Result, so the caller gets a plain value and its thread is held until the service
 * finishes. The exceptions are the InsertTpModality overload taking a Modality, GetPcpTemplates
 * (which filters in memory) and Dispose. The object owns the service, so disposing it disposes the
 * service, and it should be disposed after its last call.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog.LayoutRenderers;
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using static CydeVo.Model.Document;
using static CydeVo.Model.Modality;

namespace CydeVo
{
    /// <summary>
    /// Holds no state besides the service, so results, nulls and failures all come from TpService.
    /// Because each wrapper reads Result, an exception thrown by a service call reaches the caller
    /// wrapped in an AggregateException, not as its original type.
    /// </summary>
    public class TpBp : IDisposable
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every call on this instance goes
        /// through the same service and the same UserAuth until Dispose releases it.
        /// </summary>
        private readonly TpService svc;

        #region Constructor

        /// <summary>
        /// The auth is handed straight to the new service with no check here, so any rejection of a
        /// missing or invalid UserAuth comes from TpService.
        /// </summary>
        public TpBp(UserAuth auth)
        {
            svc = new TpService(auth);
        }

        #endregion


        #region Tp

        // returns Treatment Plan ID
        public int SelectTp(int PatientCaseID, DateTime VisitDate)
        {
            // Task.Run moves the service call onto a thread-pool thread, and Result blocks until
            // it completes. If the service method is asynchronous, its continuations do not need
            // the caller's synchronization context, so blocking from a UI thread cannot deadlock
            // on that context. Every wrapper below repeats this pattern.
            return Task.Run(() => svc.SelectTp(PatientCaseID, VisitDate)).Result;
        }

        // return Treatment Plan ID

        public int SelectVisitTp(int PatientCaseID, DateTime VisitDate, bool IsNP = false)
        {
            // IsNP defaults to false, so two-argument callers get the non-NP form; the flag is
            // forwarded unchanged and its effect is decided by the service.
            return Task.Run(() => svc.SelectVisitTp(PatientCaseID, VisitDate, IsNP)).Result;
        }

        // return Treatment Plan ID
        public int GetCurrentTreatmentPlan(int PatientCaseID)
        {
            return Task.Run(() => svc.GetCurrentTreatmentPlan(PatientCaseID)).Result;
        }

        /// <summary>
        /// Reaches a different service overload from the one-argument form. VisitDate is not
        /// trimmed here, so any time-of-day part is passed through as given.
        /// </summary>
        public int GetCurrentTreatmentPlan(int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => svc.GetCurrentTreatmentPlan(PatientCaseID, VisitDate)).Result;
        }

        public List<Tp> GetTpList(int PatientCaseID)
        {
            return Task.Run(() => svc.GetTpList(PatientCaseID)).Result;
        }

        /// <summary>
        /// Same shape as GetTpList, but narrowed by VisitDate in the service; whether no match
        /// yields an empty list or null is the service's decision.
        /// </summary>
        public List<Tp> GetTpListForVisit(int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => svc.GetTpListForVisit(PatientCaseID, VisitDate)).Result;
        }

        public Tp GetTpHeader(int ID)
        {
            return Task.Run(() => svc.GetTpHeader(ID)).Result;
        }

        /// <summary>
        /// Takes the same ID as GetTpHeader and returns the same type; how much of the Tp is filled
        /// depends on which service method is reached.
        /// </summary>
        public Tp GetTpAll(int ID)
        {
            return Task.Run(() => svc.GetTpAll(ID)).Result;
        }

        /// <summary>
        /// Takes the Tp object rather than its ID, so the caller decides which loaded state is sent
        /// for checking.
        /// </summary>
        public List<CodeAndDescription> GetTpWarnings(Tp tp)
        {
            return Task.Run(() => svc.GetTpWarnings(tp)).Result;
        }

        // returns the number of visits after ExcludeVisitID for TpID - other than the TP Table
        //  returns 0 if safe to update local Tp
        public int CheckTpVisits(int TpID, int ExcludeVisitID)
        {
            // ExcludeVisitID lets the visit currently being edited be left out of its own count;
            // both IDs are forwarded without change.
            return Task.Run(() => svc.CheckTpVisits(TpID, ExcludeVisitID)).Result;
        }

        // copies the tp with sub tables
        public int CopyTp(int ID, DateTime VisitDateEntered, DateTime StartDate)
        {
            // The two CopyTp overloads are told apart only by argument types: an ID plus two dates
            // lands here, three ints land on the other. A slip in one argument's type therefore
            // changes which copy runs.
            return Task.Run(() => svc.CopyTp(ID, VisitDateEntered, StartDate)).Result;
        }

        /// <summary>
        /// Keyed by facility and a previous and current visit ID instead of a Tp ID; the returned
        /// int comes from the service unchanged.
        /// </summary>
        public int CopyTp(int FacilityID, int PrevVisitID, int VisitID)
        {
            return Task.Run(() => svc.CopyTp(FacilityID, PrevVisitID, VisitID)).Result;
        }

        /// <summary>
        /// The only one of the four sub-table copies that takes a Category; CopyTpObvetro,
        /// CopyTpModalities and CopyTpRx carry no filter, so any narrowing for them happens in the
        /// service.
        /// </summary>
        public bool CopyTpValues(int SourceID, int TpID, string Category)
        {
            return Task.Run(() => svc.CopyTpValues(SourceID, TpID, Category)).Result;
        }

        public bool CopyTpObvetro(int SourceID, int TpID)
        {
            return Task.Run(() => svc.CopyTpObvetro(SourceID, TpID)).Result;
        }

        public bool CopyTpModalities(int SourceID, int TpID)
        {
            return Task.Run(() => svc.CopyTpModalities(SourceID, TpID)).Result;
        }

        public bool CopyTpRx(int SourceID, int TpID)
        {
            return Task.Run(() => svc.CopyTpRx(SourceID, TpID)).Result;
        }

        /// <summary>
        /// The three dates are nullable and reach the service as null when not given; all Tp header
        /// fields go in a single call, and the returned int is whatever the service yields for the
        /// insert.
        /// </summary>
        public int InsertTp(int PatientCaseID, int Visits, DateTime? VisitDateEntered, DateTime? StartDate, DateTime? ExpDate, bool NoReExam, string StageOfCare, string FreqDesc)
        {
            return Task.Run(() => svc.InsertTp(PatientCaseID, Visits, VisitDateEntered, StartDate, ExpDate, NoReExam, StageOfCare, FreqDesc)).Result;
        }

        /// <summary>
        /// Takes neither PatientCaseID nor VisitDateEntered. In this class the case changes only
        /// through UpdateTpPatientCaseID, and VisitDateEntered has no update method at all.
        /// </summary>
        public bool UpdateTp(int ID, int Visits, DateTime? StartDate, DateTime? ExpDate, bool NoReExam, string StageOfCare, string FreqDesc)
        {
            return Task.Run(() => svc.UpdateTp(ID, Visits, StartDate, ExpDate, NoReExam, StageOfCare, FreqDesc)).Result;
        }

        public bool UpdateTpStageOfCare(int ID, string StageOfCare, DateTime? ExpDate, bool NoReExam)
        {
            return Task.Run(() => svc.UpdateTpStageOfCare(ID, StageOfCare, ExpDate, NoReExam)).Result;
        }

        /// <summary>
        /// StartDate is non-nullable here and in UpdateTpDates, unlike in UpdateTp, so these two
        /// paths cannot send an empty start date.
        /// </summary>
        public bool UpdateTpStartDate(int ID, DateTime StartDate)
        {
            return Task.Run(() => svc.UpdateTpStartDate(ID, StartDate)).Result;
        }

        public bool UpdateTpDocumentID(int ID, int DocumentID)
        {
            return Task.Run(() => svc.UpdateTpDocumentID(ID, DocumentID)).Result;
        }

        public bool UpdateTpPatientCaseID(int ID, int PatientCaseID)
        {
            return Task.Run(() => svc.UpdateTpPatientCaseID(ID, PatientCaseID)).Result;
        }

        public bool UpdateTpNoReExam(int ID, bool NoReExam)
        {
            return Task.Run(() => svc.UpdateTpNoReExam(ID, NoReExam)).Result;
        }

        public bool UpdateTpDates(int ID, DateTime StartDate, DateTime? ExpDate)
        {
            return Task.Run(() => svc.UpdateTpDates(ID, StartDate, ExpDate)).Result;
        }

        public bool UpdateTpComplete(int ID, bool Complete)
        {
            return Task.Run(() => svc.UpdateTpComplete(ID, Complete)).Result;
        }

        public bool UpdateTpVisits(int ID, int Visits, string FreqDesc)
        {
            return Task.Run(() => svc.UpdateTpVisits(ID, Visits, FreqDesc)).Result;
        }

        /// <summary>
        /// ExpDate is nullable, so passing null is how an empty expiry is sent. UpdateTpStageOfCare
        /// and UpdateTpDates also carry ExpDate, each bundled with other fields.
        /// </summary>
        public bool UpdateTpExpDate(int ID, DateTime? ExpDate)
        {
            return Task.Run(() => svc.UpdateTpExpDate(ID, ExpDate)).Result;
        }

        public bool Undelete(int ID)
        {
            return Task.Run(() => svc.Undelete(ID)).Result;
        }

        /// <summary>
        /// Destroy is passed straight through with no guard here, so what each mode removes, and
        /// whether Undelete can still recover the Tp, is settled by the service.
        /// </summary>
        public bool DeleteTp(int ID, bool Destroy)
        {
            return Task.Run(() => svc.DeleteTp(ID, Destroy)).Result;
        }

        #endregion
        #region Tp Freq

        /// <summary>
        /// Clears by TpID, so a caller can replace a Tp's whole frequency list by deleting first
        /// and then inserting rows with InsertTpFreq.
        /// </summary>
        public bool DeleteTpFreq(int TpID)
        {
            return Task.Run(() => svc.DeleteTpFreq(TpID)).Result;
        }

        /// <summary>
        /// Keyed by TpID, not by a frequency row ID.
        /// </summary>
        public bool UpdateTpFreqDesc(int TpID, string Description)
        {
            return Task.Run(() => svc.UpdateTpFreqDesc(TpID, Description)).Result;
        }

        /// <summary>
        /// Ordinal is supplied by the caller, not computed, so a caller inserting several rows must
        /// number them itself, for example 1, 2 and 3 for three rows.
        /// </summary>
        public int InsertTpFreq(int TpID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            return Task.Run(() => svc.InsertTpFreq(TpID, Ordinal, FreqNum, FreqTimeSpan, Interval, DurNum, DurTimeSpan)).Result;
        }

        public List<TpFreq> GetTpFreq(int TpID)
        {
            return Task.Run(() => svc.GetTpFreq(TpID)).Result;
        }

        /// <summary>
        /// Sits in the frequency region but clears by TpID, like ClearTpObvetro, ClearTpModalities
        /// and ClearTpRx, each of which is a separate call.
        /// </summary>
        public bool ClearTpTherapies(int TpID)
        {
            return Task.Run(() => svc.ClearTpTherapies(TpID)).Result;
        }

        /// <summary>
        /// VisitDate is forwarded, so the countdown is worked out for the given date; this wrapper
        /// reads no clock itself.
        /// </summary>
        public VisitCountdown GetTpCountdown(int TpID, DateTime VisitDate)
        {
            return Task.Run(() => svc.GetTpCountdown(TpID, VisitDate)).Result;
        }

        public List<TpWeek> GetTpWeeks(int TpID)
        {
            return Task.Run(() => svc.GetTpWeeks(TpID)).Result;
        }

        #endregion
        #region TpValue

        /// <summary>
        /// UpdateTpValue and DeleteTpValueByID address a row by an int ID, while
        /// UpdateTpValueByTpID addresses it by TpID, Category and Code.
        /// </summary>
        public int InsertTpValue(int TpID, string Category, string Code, string Value)
        {
            return Task.Run(() => svc.InsertTpValue(TpID, Category, Code, Value)).Result;
        }

        public bool UpdateTpValue(int ID, string Value)
        {
            return Task.Run(() => svc.UpdateTpValue(ID, Value)).Result;
        }

        public bool UpdateTpValueByTpID(int TpID, string Category, string Code, string Value)
        {
            return Task.Run(() => svc.UpdateTpValueByTpID(TpID, Category, Code, Value)).Result;
        }

        public List<TpValue> GetTpValueList(int TpID)
        {
            return Task.Run(() => svc.GetTpValueList(TpID)).Result;
        }

        /// <summary>
        /// Takes the same arguments as DeleteTpValues below yet calls a separate service method, so
        /// which one to use is decided by the service's behaviour, not by anything in this class.
        /// </summary>
        public bool DeleteTpValueCategory(int TpID, string Category)
        {
            return Task.Run(() => svc.DeleteTpValueCategory(TpID, Category)).Result;
        }

        public bool DeleteTpValueByID(int ID)
        {
            return Task.Run(() => svc.DeleteTpValueByID(ID)).Result;
        }

        /// <summary>
        /// Matches by Value within a Category, not by Code.
        /// </summary>
        public bool DeleteTpValue(int TpID, string Category, string Value)
        {
            return Task.Run(() => svc.DeleteTpValue(TpID, Category, Value)).Result;
        }

        public bool DeleteTpValues(int TpID, string Category)
        {
            return Task.Run(() => svc.DeleteTpValues(TpID, Category)).Result;
        }

        #endregion
        #region TpText

        /// <summary>
        /// Takes no filter argument; any narrowing by Category is left to the service or the
        /// caller.
        /// </summary>
        public List<TpText> GetTpText()
        {
            return Task.Run(() => svc.GetTpText()).Result;
        }

        /// <summary>
        /// IsDefault and Category can be set only here, since UpdateTpText changes just Ordinal and
        /// Value.
        /// </summary>
        public int InsertTpText(string Category, int Ordinal, string Value, bool IsDefault)
        {
            return Task.Run(() => svc.InsertTpText(Category, Ordinal, Value, IsDefault)).Result;
        }

        public bool UpdateTpText(int ID, int Ordinal, string Value)
        {
            return Task.Run(() => svc.UpdateTpText(ID, Ordinal, Value)).Result;
        }

        public bool DeleteTpText(int ID)
        {
            return Task.Run(() => svc.DeleteTpText(ID)).Result;
        }

        #endregion
        #region PatientCaseGoal

        public int InsertPatientCaseGoal(PatientCaseGoal g)
        {
            return Task.Run(() => svc.InsertPatientCaseGoal(g)).Result;
        }

        public bool UpdatePatientCaseGoal(PatientCaseGoal g)
        {
            return Task.Run(() => svc.UpdatePatientCaseGoal(g)).Result;
        }

        public bool ResolvePatientCaseGoal(int ID, DateTime DateResolved)
        {
            return Task.Run(() => svc.ResolvePatientCaseGoal(ID, DateResolved)).Result;
        }

        /// <summary>
        /// The replacement goal travels in the same service call as the resolution, rather than
        /// through a separate InsertPatientCaseGoal from this class.
        /// </summary>
        public bool ResolvePatientCaseGoal(int ID, DateTime DateResolved, PatientCaseGoal NewGoal)
        {
            return Task.Run(() => svc.ResolvePatientCaseGoal(ID, DateResolved, NewGoal)).Result;
        }

        public bool ResolvePatientCaseGoals(int PatientCaseID, DateTime DateResolved)
        {
            return Task.Run(() => svc.ResolvePatientCaseGoals(PatientCaseID, DateResolved)).Result;
        }

        /// <summary>
        /// Ids is forwarded as given together with PatientCaseID, so an empty or null list reaches
        /// the service, and its meaning there is the service's.
        /// </summary>
        public bool ResolvePatientCaseGoals(int PatientCaseID, DateTime DateResolved, List<int> Ids)
        {
            return Task.Run(() => svc.ResolvePatientCaseGoals(PatientCaseID, DateResolved, Ids)).Result;
        }

        public bool UnresolvePatientCaseGoal(int ID)
        {
            return Task.Run(() => svc.UnresolvePatientCaseGoal(ID)).Result;
        }

        public bool DeletePatientCaseGoal(int ID)
        {
            return Task.Run(() => svc.DeletePatientCaseGoal(ID)).Result;
        }

        public bool UndeletePatientCaseGoal(int ID)
        {
            return Task.Run(() => svc.UndeletePatientCaseGoal(ID)).Result;
        }

        public bool ClearPatientCaseGoals(int PatientCaseID)
        {
            return Task.Run(() => svc.ClearPatientCaseGoals(PatientCaseID)).Result;
        }
        /// <summary>
        /// As with ResolvePatientCaseGoals, the Ids list is forwarded untouched, and the
        /// two-argument overload carries no list at all.
        /// </summary>
        public bool ClearPatientCaseGoals(int PatientCaseID, List<int> Ids)
        {
            return Task.Run(() => svc.ClearPatientCaseGoals(PatientCaseID, Ids)).Result;
        }

        public List<PatientCaseGoal> GetPatientCaseGoals(int PatientCaseID)
        {
            return Task.Run(() => svc.GetPatientCaseGoals(PatientCaseID)).Result;
        }

        public List<PatientCaseGoal> GetPatientCaseGoalsForProblems(int PatientCaseID)
        {
            return Task.Run(() => svc.GetPatientCaseGoalsForProblems(PatientCaseID)).Result;
        }

        /// <summary>
        /// Returns FindingGoal items, a different type from the stored PatientCaseGoal rows that
        /// GetPatientCaseGoals returns; DateTo and IncludeHsms are passed through.
        /// </summary>
        public List<FindingGoal> GetGoalsFromFindings(int PatientCaseID, DateTime DateTo, bool IncludeHsms)
        {
            return Task.Run(() => svc.GetGoalsFromFindings(PatientCaseID, DateTo, IncludeHsms)).Result;
        }

        #endregion
        #region TpObvetro

        public int InsertTpObvetro(int TpID, string Name, string Value, string Locations, string CPTCode, string Extremity, string Custom)
        {
            return Task.Run(() => svc.InsertTpObvetro(TpID, Name, Value, Locations, CPTCode, Extremity, Custom)).Result;
        }

        /// <summary>
        /// Rows are keyed per Tp but come back as VisitObvetro, so Tp and visit Obvetro rows share
        /// one type.
        /// </summary>
        public List<VisitObvetro> GetTpObvetroList(int TpID)
        {
            return Task.Run(() => svc.GetTpObvetroList(TpID)).Result;
        }

        public bool UpdateTpObvetro(int ID, string Name, string Value, string Locations, string CPTCode, string Extremity, string Custom)
        {
            return Task.Run(() => svc.UpdateTpObvetro(ID, Name, Value, Locations, CPTCode, Extremity, Custom)).Result;
        }

        /// <summary>
        /// Field is a free string and Value is boxed as object, and neither is checked here, so a
        /// misspelt Field or a wrongly typed Value only fails inside the service.
        /// </summary>
        public bool UpdateTpObveTroField(int ID, string Field, object Value)
        {
            return Task.Run(() => svc.UpdateTpObveTroField(ID, Field, Value)).Result;
        }

        public bool DeleteTpObvetro(int ID)
        {
            return Task.Run(() => svc.DeleteTpObvetro(ID)).Result;
        }

        public bool ClearTpObvetro(int TpID)
        {
            return Task.Run(() => svc.ClearTpObvetro(TpID)).Result;
        }

        #endregion
        #region TpModality

        public List<IdAndInt> GetTpModalityUnits()
        {
            return Task.Run(() => svc.GetTpModalityUnits()).Result;
        }

        public int InsertTpModality(int TpID, int ModalityID, int Units, string UnitType, string Value, string Locations, string CPTCode, string Goals, bool DoNotBill)
        {
            return Task.Run(() => svc.InsertTpModality(TpID, ModalityID, Units, UnitType, Value, Locations, CPTCode, Goals, DoNotBill)).Result;
        }

        /// <summary>
        /// Builds the call from a Modality: its ID, Units, UnitType and CptCode are used, while
        /// Value, Locations and Goals go in as empty strings and DoNotBill as false. For example, a
        /// Modality with ID 7 and Units 2 becomes InsertTpModality(TpID, 7, 2, its UnitType, "",
        /// "", its CptCode, "", false). Value is read directly, and the call blocks through the
        /// overload above.
        /// </summary>
        public int InsertTpModality(int TpID, Modality Value)
        {
            return InsertTpModality(TpID, Value.ID, Value.Units, Value.UnitType, "", "", Value.CptCode, "", false);
        }

        public List<VisitModality> GetTpModalityList(int TpID)
        {
            return Task.Run(() => svc.GetTpModalityList(TpID)).Result;
        }

        public VisitModality GetTpModality(int ID)
        {
            return Task.Run(() => svc.GetTpModality(ID)).Result;
        }

        /// <summary>
        /// Carries no ModalityID, unlike the insert, so the row keeps the modality it was inserted
        /// with unless changed some other way.
        /// </summary>
        public bool UpdateTpModality(int ID, int Units, string UnitType, string Value, string Locations, string CPTCode, string Goals, bool DoNotBill)
        {
            return Task.Run(() => svc.UpdateTpModality(ID, Units, UnitType, Value, Locations, CPTCode, Goals, DoNotBill)).Result;
        }

        public bool UpdateTpModalityCptCode(int ID, string CPTCode)
        {
            return Task.Run(() => svc.UpdateTpModalityCptCode(ID, CPTCode)).Result;
        }

        public bool UpdateTpModalityGoals(int ID, string Goals)
        {
            return Task.Run(() => svc.UpdateTpModalityGoals(ID, Goals)).Result;
        }

        public bool UpdateTpModalityDoNotBill(int ID, bool DoNotBill)
        {
            return Task.Run(() => svc.UpdateTpModalityDoNotBill(ID, DoNotBill)).Result;
        }

        /// <summary>
        /// Same string-named field update as UpdateTpObveTroField, with the same lack of checks on
        /// Field and Value.
        /// </summary>
        public bool UpdateTpModalityField(int ID, string Field, object Value)
        {
            return Task.Run(() => svc.UpdateTpModalityField(ID, Field, Value)).Result;
        }

        public bool DeleteTpModality(int ID)
        {
            return Task.Run(() => svc.DeleteTpModality(ID)).Result;
        }

        public bool ClearTpModalities(int TpID)
        {
            return Task.Run(() => svc.ClearTpModalities(TpID)).Result;
        }

        #endregion
        #region TpRx

        public int InsertTpRx(int TpID, int Ordinal, int RxProtocolID, int RxID, string Description, int Sets, string Reps, string Weight, string Rest, string Frequency, string Notes)
        {
            return Task.Run(() => svc.InsertTpRx(TpID, Ordinal, RxProtocolID, RxID, Description, Sets, Reps, Weight, Rest, Frequency, Notes)).Result;
        }

        /// <summary>
        /// Hands the whole ProtocolExercise to the service, so no field mapping happens in this
        /// class, unlike InsertTpModality(TpID, Modality).
        /// </summary>
        public int InsertTpRxFromExercise(int TpID, int Ordinal, ProtocolExercise value)
        {
            return Task.Run(() => svc.InsertTpRxFromExercise(TpID, Ordinal, value)).Result;
        }

        public List<VisitRx> GetTpRxList(int TpID)
        {
            return Task.Run(() => svc.GetTpRxList(TpID)).Result;
        }

        public VisitRx GetTpRx(int ID)
        {
            return Task.Run(() => svc.GetTpRx(ID)).Result;
        }

        public bool UpdateTpRx(int ID, int Ordinal, int RxProtocolID, int RxID, string Description, int Sets, string Reps, string Weight, string Rest, string Frequency, string Notes)
        {
            return Task.Run(() => svc.UpdateTpRx(ID, Ordinal, RxProtocolID, RxID, Description, Sets, Reps, Weight, Rest, Frequency, Notes)).Result;
        }

        public bool UpdateTpRxField(int ID, string Field, object Value)
        {
            return Task.Run(() => svc.UpdateTpRxField(ID, Field, Value)).Result;
        }

        public bool DeleteTpRx(int ID)
        {
            return Task.Run(() => svc.DeleteTpRx(ID)).Result;
        }

        /// <summary>
        /// The whole list goes to the service in one call instead of a DeleteTpRx per ID, so the
        /// single bool covers the batch and does not say which ID failed.
        /// </summary>
        public bool DeleteTpRxList(List<int> list)
        {
            return Task.Run(() => svc.DeleteTpRxList(list)).Result;
        }

        public bool ClearTpRx(int TpID)
        {
            return Task.Run(() => svc.ClearTpRx(TpID)).Result;
        }
        #endregion
        #region TpFreqSetup

        public List<TpFreqSetup> GetTpFreqSetupList()
        {
            return Task.Run(() => svc.GetTpFreqSetupList()).Result;
        }

        public TpFreqSetup GetTpFreqSetup(int ID)
        {
            return Task.Run(() => svc.GetTpFreqSetup(ID)).Result;
        }

        /// <summary>
        /// Unlike GetTpFreqSetupValues, takes no TpFreqSetupID, so nothing narrows it to one setup
        /// here.
        /// </summary>
        public List<TpFreqSetupValue> GetTpFreqSetupValue()
        {
            return Task.Run(() => svc.GetTpFreqSetupValue()).Result;
        }

        public List<TpFreqSetupValue> GetTpFreqSetupValues(int TpFreqSetupID)
        {
            return Task.Run(() => svc.GetTpFreqSetupValues(TpFreqSetupID)).Result;
        }

        public int InsertTpFreqSetup(int Ordinal, string Name, string Description, int Visits)
        {
            return Task.Run(() => svc.InsertTpFreqSetup(Ordinal, Name, Description, Visits)).Result;
        }

        public bool UpdateTpFreqSetup(int ID, int Ordinal, string Name, string Description, int Visits)
        {
            return Task.Run(() => svc.UpdateTpFreqSetup(ID, Ordinal, Name, Description, Visits)).Result;
        }

        /// <summary>
        /// Takes the same frequency fields as InsertTpFreq but attaches them to a TpFreqSetupID
        /// instead of a TpID.
        /// </summary>
        public int InsertTpFreqSetupValue(int TpFreqSetupID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            return Task.Run(() => svc.InsertTpFreqSetupValue(TpFreqSetupID, Ordinal, FreqNum, FreqTimeSpan, Interval, DurNum, DurTimeSpan)).Result;
        }

        public bool UpdateTpFreqSetupValue(int ID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            return Task.Run(() => svc.UpdateTpFreqSetupValue(ID, Ordinal, FreqNum, FreqTimeSpan, Interval, DurNum, DurTimeSpan)).Result;
        }

        public bool DeleteTpFreqSetup(int ID)
        {
            return Task.Run(() => svc.DeleteTpFreqSetup(ID)).Result;
        }

        public bool DeleteTpFreqSetupValue(int ID)
        {
            return Task.Run(() => svc.DeleteTpFreqSetupValue(ID)).Result;
        }

        #endregion
        #region TpTemplate

        public Success SaveAsTemplate(int TpID, string Username, string Description, bool Shared)
        {
            return Task.Run(() => svc.SaveAsTemplate(TpID, Username, Description, Shared)).Result;
        }

        /// <summary>
        /// The target TpID comes first and the TpTemplateID second; both are int, so swapping them
        /// still compiles.
        /// </summary>
        public Success LoadFromTemplate(int TpID, int TpTemplateID)
        {
            return Task.Run(() => svc.LoadFromTemplate(TpID, TpTemplateID)).Result;
        }

        /// <summary>
        /// Passes Username on to the service, whereas GetPcpTemplates drops it and filters locally.
        /// </summary>
        public List<TpTemplate> GetTpTemplates(string Username)
        {
            return Task.Run(() => svc.GetTpTemplates(Username)).Result;
        }

        public TpTemplate GetTpTemplate(int ID)
        {
            return Task.Run(() => svc.GetTpTemplate(ID)).Result;
        }

        /// <summary>
        /// Returns a Success object rather than a bool, like SaveAsTemplate and LoadFromTemplate,
        /// while DeleteTpTemplate returns a bool.
        /// </summary>
        public Success InsertUpdateTpTemplate(TpTemplate m)
        {
            return Task.Run(() => svc.InsertUpdateTpTemplate(m)).Result;
        }

        public Success UpdateTpTemplate(int ID, int TpID, string Description, bool Shared)
        {
            return Task.Run(() => svc.UpdateTpTemplate(ID, TpID, Description, Shared)).Result;
        }

        public bool DeleteTpTemplate(int ID)
        {
            return Task.Run(() => svc.DeleteTpTemplate(ID)).Result;
        }

        public PcpTemplate GetPcpTemplateFromTpTemplate(int TpTemplateID)
        {
            return Task.Run(() => svc.GetPcpTemplateFromTpTemplate(TpTemplateID)).Result;
        }

        public PcpTemplate GetPcpTemplateFromTpTemplate(TpTemplate m)
        {
            return Task.Run(() => svc.GetPcpTemplateFromTpTemplate(m)).Result;
        }

        #endregion
        #region PcpTemplate

        /// <summary>
        /// Fetches every Pcp template from the service without the username, then filters in
        /// memory. A template is kept when Shared is true; only otherwise is its Username compared
        /// with the argument through IsEqual. With A shared, B owned by u1 and C owned by u2, a
        /// call with u1 returns A and B. The full set comes back from the service on every call,
        /// however few are kept.
        /// </summary>
        public List<PcpTemplate> GetPcpTemplates(string Username)
        {
            return Task.Run(() => svc.GetPcpTemplates()).Result.Where(x => x.Shared || x.Username.IsEqual(Username)).ToList();
        }

        public PcpTemplate GetPcpTemplate(int ID)
        {
            return Task.Run(() => svc.GetPcpTemplate(ID)).Result;
        }

        /// <summary>
        /// Returns a PcpTemplate, unlike the Success that InsertUpdateTpTemplate returns.
        /// </summary>
        public PcpTemplate InsertUpdatePcpTemplate(PcpTemplate m)
        {
            return Task.Run(() => svc.InsertUpdatePcpTemplate(m)).Result;
        }

        public bool DeletePcpTemplate(int ID)
        {
            return Task.Run(() => svc.DeletePcpTemplate(ID)).Result;
        }

        public bool UpdatePcpTemplateFreq(int PcpTemplateID, List<Freq> Freqs)
        {
            return Task.Run(() => svc.UpdatePcpTemplateFreq(PcpTemplateID, Freqs)).Result;
        }

        public bool UpdatePcpTemplateVisits(int PcpTemplateID, List<PcpTemplateVisit> Visits)
        {
            return Task.Run(() => svc.UpdatePcpTemplateVisits(PcpTemplateID, Visits)).Result;
        }

        /// <summary>
        /// The wrapper does not touch either list, so whether the returned list is the same
        /// instance as Visits is up to the service; callers should use the return value.
        /// </summary>
        public List<PcpTemplateVisit> AddExamToPcpTemplate(List<PcpTemplateVisit> Visits, int ItemID, string CptCode, int VisitNo)
        {
            return Task.Run(() => svc.AddExamToPcpTemplate(Visits, ItemID, CptCode, VisitNo)).Result;
        }

        public List<PcpTemplateVisit> AddItemToPcpTemplate(List<PcpTemplateVisit> Visits, int ItemID, string CptCode, int Units, int Start, int ExUnits)
        {
            return Task.Run(() => svc.AddItemToPcpTemplate(Visits, ItemID, CptCode, Units, Start, ExUnits)).Result;
        }

        // used at Permanent Care Plan Lab and for returns in PCP Route
        public List<PcpTemplateVisit> ChangePcpTemplateTotalVisits(List<PcpTemplateVisit> Visits, int NewTotalVisits)
        {
            // NewTotalVisits is forwarded with no range check, so zero or a negative count reaches
            // the service as given.
            return Task.Run(() => svc.ChangePcpTemplateTotalVisits(Visits, NewTotalVisits)).Result;
        }

        #endregion
        #region Pcp

        // returns all for a patient
        public List<Pcp> GetPcpList(int PatientCaseID)
        {
            return Task.Run(() => svc.GetPcpList(PatientCaseID)).Result;
        }

        // from a pcp
        public List<Pcp> GetPcpListByPcp(int PcpID)
        {
            return Task.Run(() => svc.GetPcpListByPcp(PcpID)).Result;
        }

        public Pcp GetPcp(int ID)
        {
            return Task.Run(() => svc.GetPcp(ID)).Result;
        }

        /// <summary>
        /// The only Pcp lookup here that takes a VisitDate.
        /// </summary>
        public Pcp GetPcpForCase(int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => svc.GetPcpForCase(PatientCaseID, VisitDate)).Result;
        }

        public Pcp GetPcpFromTp(int TpID)
        {
            return Task.Run(() => svc.GetPcpFromTp(TpID)).Result;
        }

        public List<CodeAndInt> GetTpCptCodes(int TpID)
        {
            return Task.Run(() => svc.GetTpCptCodes(TpID)).Result;
        }

        /// <summary>
        /// TpID comes first and PcpID second; both are int, so swapped arguments still compile.
        /// </summary>
        public bool UpdateTpPcpID(int TpID, int PcpID)
        {
            return Task.Run(() => svc.UpdateTpPcpID(TpID, PcpID)).Result;
        }

        public Pcp InsertUpdatePcp(Pcp m)
        {
            return Task.Run(() => svc.InsertUpdatePcp(m)).Result;
        }

        public Pcp GetPcpFromTemplate(int PcpTemplateID, int TpID)
        {
            return Task.Run(() => svc.GetPcpFromTemplate(PcpTemplateID, TpID)).Result;
        }

        /// <summary>
        /// The Get and Insert forms differ in their second key: GetPcpFromTemplate takes a TpID,
        /// this one a PatientCaseID.
        /// </summary>
        public Pcp InsertPcpFromTemplate(int PatientCaseID, int PcpTemplateID)
        {
            return Task.Run(() => svc.InsertPcpFromTemplate(PatientCaseID, PcpTemplateID)).Result;
        }

        public bool DeletePcp(int ID)
        {
            return Task.Run(() => svc.DeletePcp(ID)).Result;
        }

        // used from Permanent Care Plan Lab only - not in use

        public List<PcpCase> GetPcpCases(int PatientID)
        {
            return Task.Run(() => svc.GetPcpCases(PatientID)).Result;
        }

        public bool CheckPcpCpt(int PcpID, string CptCode)
        {
            return Task.Run(() => svc.CheckPcpCpt(PcpID, CptCode)).Result;
        }

        /// <summary>
        /// Same signature as CheckPcpCpt but a different service method, so the two answer
        /// different questions with the same arguments.
        /// </summary>
        public bool CheckAddToPcp(int PcpID, string CptCode)
        {
            return Task.Run(() => svc.CheckAddToPcp(PcpID, CptCode)).Result;
        }

        public bool CheckPcpItem(int PcpID, string Item)
        {
            return Task.Run(() => svc.CheckPcpItem(PcpID, Item)).Result;
        }

        public bool RemovePcpItem(int PcpID, string Item)
        {
            return Task.Run(() => svc.RemovePcpItem(PcpID, Item)).Result;
        }

        public Pcp AddVisitsToPcp(Pcp m, int Visits)
        {
            return Task.Run(() => svc.AddVisitsToPcp(m, Visits)).Result;
        }

        public List<PcpVisit> AddExamToPcp(List<PcpVisit> Visits, Item Item, string CptCode, int VisitNo, bool Ins)
        {
            // Ins is a bool here but an int in AddProductToPcp and AddItemToPcp, so the same name
            // carries different types across these methods.
            return Task.Run(() => svc.AddExamToPcp(Visits, Item, CptCode, VisitNo, Ins)).Result;
        }

        // Get from form
        public List<PcpVisit> AddProductToPcp(List<PcpVisit> Visits, Item Item, int Units, int Start, int Interval, int Ins)
        {
            return Task.Run(() => svc.AddProductToPcp(Visits, Item, Units, Start, Interval, Ins)).Result;
        }

        public List<PcpTemplateVisit> AddProductToPcpTemplate(List<PcpTemplateVisit> Visits, Item Item, int Units, int Start, int Interval)
        {
            // Unlike AddProductToPcp, takes no Ins value.
            return Task.Run(() => svc.AddProductToPcpTemplate(Visits, Item, Units, Start, Interval)).Result;
        }

        public List<PcpVisit> AddItemToPcp(List<PcpVisit> Visits, Item Item, string CptCode, int Units, int Start, int ExUnits, int Ins)
        {
            return Task.Run(() => svc.AddItemToPcp(Visits, Item, CptCode, Units, Start, ExUnits, Ins)).Result;
        }

        // used at Care Plan Lab and for returns
        public List<PcpVisit> ChangePcpTotalVisits(List<PcpVisit> Visits, int NewTotalVisits)
        {
            return Task.Run(() => svc.ChangePcpTotalVisits(Visits, NewTotalVisits)).Result;
        }

        #endregion
        #region PcpCarePlan

        public List<PcpCarePlan> GetPcpCarePlans(int PatientID, bool ActiveOnly)
        {
            // ActiveOnly is forwarded as given, and the filter is applied in the service.
            return Task.Run(() => svc.GetPcpCarePlans(PatientID, ActiveOnly)).Result;
        }

        public PcpCarePlan GetPcpCarePlan(int ID)
        {
            return Task.Run(() => svc.GetPcpCarePlan(ID)).Result;
        }

        public PcpCarePlan InsertUpdatePcpCarePlan(PcpCarePlan m)
        {
            return Task.Run(() => svc.InsertUpdatePcpCarePlan(m)).Result;
        }

        public bool DeletePcpCarePlan(int ID)
        {
            return Task.Run(() => svc.DeletePcpCarePlan(ID)).Result;
        }

        public PcpCarePlan UpdatePcpCarePlanVisits(int PcpCarePlanID, List<PcpCarePlanVisit> Visits)
        {
            return Task.Run(() => svc.UpdatePcpCarePlanVisits(PcpCarePlanID, Visits)).Result;
        }

        // used at Permanent Care Plan Lab only - not in use
        public List<PatientCase> GetPcpCarePlanCases(int PatientID)
        {
            return Task.Run(() => svc.GetPcpCarePlanCases(PatientID)).Result;
        }

        public CarePlanModel GetCarePlanModel(int PcpID)
        {
            return Task.Run(() => svc.GetCarePlanModel(PcpID)).Result;
        }

        public CarePlanModel GetCarePlanModel(string facilityCode, Pcp pcp)
        {
            return Task.Run(() => svc.GetCarePlanModel(facilityCode, pcp)).Result;
        }

        /// <summary>
        /// Keyed by PcpCarePlanID, while GetCarePlanModel(int) is keyed by PcpID; both take one
        /// int, so the method name, not overload resolution, chooses the key.
        /// </summary>
        public CarePlanModel GetModelForCarePlan(int PcpCarePlanID)
        {
            return Task.Run(() => svc.GetModelForCarePlan(PcpCarePlanID)).Result;
        }

        public CarePlanModel RefreshCarePlanPricing(CarePlanModel cpm)
        {
            // Takes a model and returns one; the returned model should be used, since this class
            // does not show whether the argument is changed in place.
            return Task.Run(() => svc.RefreshCarePlanPricing(cpm)).Result;
        }

        public CarePlanModel SummarizeCarePlan(CarePlanModel cpm)
        {
            return Task.Run(() => svc.SummarizeCarePlan(cpm)).Result;
        }

        #endregion

        // kiosk only - check if the patient has a permanent care plan
        public bool CheckPcp(int PatientID)
        {
            // Keyed by PatientID rather than by a case, like GetPcpCases and GetPcpCarePlans.
            return Task.Run(() => svc.CheckPcp(PatientID)).Result;
        }

        #region IDispose

        public void Dispose()
        {
            // Dispose(true) does the release, and GC.SuppressFinalize then tells the runtime this
            // object needs no finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not read, so svc is disposed whichever value is passed; an
            // override in a derived class should call this base method to keep that release.
            svc?.Dispose();
        }

        #endregion

    }
}
