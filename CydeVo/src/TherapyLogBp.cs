/*
 * Exposes therapy log operations as blocking calls over a TherapyLogService that is built from the
 * caller's UserAuth and owned by this object. Every public method passes its arguments to the
 * matching service method inside Task.Run and waits on Result. Callers therefore get a plain
 * value, and any service exception surfaces wrapped in an AggregateException. Methods that take
 * start or end times convert them to UTC first and pass an extra true argument, while visit dates
 * go through unconverted. Disposing this object disposes the service it owns.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo {
    public class TherapyLogBp : IDisposable {
        /// <summary>
        /// Created once per instance and shared by every call, so concurrent calls on one instance
        /// all reach this same service object.
        /// </summary>
        private readonly TherapyLogService svc;

        /// <summary>
        /// The auth is handed straight to the service constructor; this class keeps no other
        /// reference to it.
        /// </summary>
        public TherapyLogBp(UserAuth auth) {
            this.svc = new TherapyLogService(auth);
        }

        public int InsertTherapyLog(int PatientCaseID, DateTime VisitDate, int AppointID) {
            // Task.Run moves the service call onto a thread-pool thread before Result blocks. If
            // the service method is asynchronous, its continuations then don't need the caller's
            // synchronization context, which blocking on the call directly could deadlock. The
            // same pattern repeats in every method below.
            return Task.Run(() => this.svc.InsertTherapyLog(PatientCaseID, VisitDate, AppointID)).Result;
        }

        public int InsertTherapyLogWithTime(int PatientCaseID, DateTime VisitDate, int AppointID, DateTime? StartTime, DateTime? EndTime) {
            // Null times stay null and pass through as is. A value of Local or Unspecified kind is
            // treated as local time and shifted: for example, 10:00 in a UTC+2 zone becomes 08:00
            // UTC. A value already of Utc kind is left unchanged.
            if (StartTime.HasValue) StartTime = StartTime.Value.ToUniversalTime();
            if (EndTime.HasValue) EndTime = EndTime.Value.ToUniversalTime();
            // VisitDate reaches the service unconverted, unlike the start and end times.
            return Task.Run(() => this.svc.InsertTherapyLogWithTime(PatientCaseID, VisitDate, AppointID, StartTime, EndTime, true)).Result;
        }

        public TherapyLog GetTherapyLogForVisit(int PatientCaseID, DateTime VisitDate) {
            return Task.Run(() => this.svc.GetTherapyLogForVisit(PatientCaseID, VisitDate)).Result;
        }

        public TherapyLog GetTherapyLog(int TherapyLogID) {
            return Task.Run(() => this.svc.GetTherapyLog(TherapyLogID)).Result;
        }

        public bool DeleteTherapyLog(int ID) {
            return Task.Run(() => this.svc.DeleteTherapyLog(ID)).Result;
        }

        public TherapyLogData GetTherapyLogHeaderByID(int TherapyLogID) {
            return Task.Run(() => this.svc.GetTherapyLogHeaderByID(TherapyLogID)).Result;
        }

        public TherapyLogData GetTherapyLogHeaderForVisit(int PatientCaseID, DateTime VisitDate) {
            return Task.Run(() => this.svc.GetTherapyLogHeaderForVisit(PatientCaseID, VisitDate)).Result;
        }

        public TherapyLogData GetTherapyLogHeader(int TherapyLogID, int PatientCaseID, DateTime VisitDate) {
            return Task.Run(() => this.svc.GetTherapyLogHeader(TherapyLogID, PatientCaseID, VisitDate)).Result;
        }

        public TherapyLogData GetTherapyLogDisplay(int TherapyLogID, int PatientCaseID, DateTime VisitDate) {
            return Task.Run(() => this.svc.GetTherapyLogDisplay(TherapyLogID, PatientCaseID, VisitDate)).Result;
        }

        public List<TherapyLog> GetTherapyLogList(int PatientCaseID) {
            return Task.Run(() => this.svc.GetTherapyLogList(PatientCaseID)).Result;
        }

        /// <summary>
        /// CheckedInOnly goes straight to the service; this layer applies no filtering of its own.
        /// </summary>
        public List<TherapyLogList> GetTherapyLogListForDisplay(DateTime VisitDate, bool CheckedInOnly) {
            return Task.Run(() => this.svc.GetTherapyLogListForDisplay(VisitDate, CheckedInOnly)).Result;
        }

        public List<TherapyLogList> GetTherapyLogForDisplay(int TherapyLogID) {
            return Task.Run(() => this.svc.GetTherapyLogForDisplay(TherapyLogID)).Result;
        }

        public List<TherapyLogTime> GetTherapyLogTime(int TherapyLogID) {
            return Task.Run(() => this.svc.GetTherapyLogTime(TherapyLogID)).Result;
        }

        public int InsertTherapyLogHiddenWithDate(int PatientCaseID, int AppointID, int TherapyLogID, DateTime VisitDate, string User) {
            return Task.Run(() => this.svc.InsertTherapyLogHiddenWithDate(PatientCaseID, AppointID, TherapyLogID, VisitDate, User)).Result;
        }

        public int InsertTherapyLogHidden(int PatientCaseID, string User) {
            return Task.Run(() => this.svc.InsertTherapyLogHidden(PatientCaseID, User)).Result;
        }

        /// <summary>
        /// Overloaded on the argument type: a PatientCaseID returns IdAndDate items, while the
        /// DateTime overload below returns TherapyLogHidden rows for a visit date.
        /// </summary>
        public List<IdAndDate> GetTherapyLogHidden(int PatientCaseID) {
            return Task.Run(() => this.svc.GetTherapyLogHidden(PatientCaseID)).Result;
        }

        public List<TherapyLogHidden> GetTherapyLogHidden(DateTime VisitDate) {
            return Task.Run(() => this.svc.GetTherapyLogHidden(VisitDate)).Result;
        }

        public bool DeleteTherapyLogHidden(int ID) {
            return Task.Run(() => this.svc.DeleteTherapyLogHidden(ID)).Result;
        }

        public bool ResetTherapyLog(int ID) {
            return Task.Run(() => this.svc.ResetTherapyLog(ID)).Result;
        }

        public bool DeleteTherapyLogTime(int ID) {
            return Task.Run(() => this.svc.DeleteTherapyLogTime(ID)).Result;
        }

        public bool ClearTherapyLogTime(int TherapyLogID) {
            return Task.Run(() => this.svc.ClearTherapyLogTime(TherapyLogID)).Result;
        }

        public List<string> GetTherapyLogWeights() {
            return Task.Run(() => this.svc.GetTherapyLogWeights()).Result;
        }

        public List<IdAndValue> GetExerciseWeights() {
            return Task.Run(() => this.svc.GetExerciseWeights()).Result;
        }

        public IdAndInt InsertExerciseWeight(string Value) {
            return Task.Run(() => this.svc.InsertExerciseWeight(Value)).Result;
        }

        public bool UpdateExerciseWeight(int ID, string Value) {
            return Task.Run(() => this.svc.UpdateExerciseWeight(ID, Value)).Result;
        }

        public bool DeleteExerciseWeight(int ID) {
            return Task.Run(() => this.svc.DeleteExerciseWeight(ID)).Result;
        }

        /// <summary>
        /// The list is passed on exactly as given; no sorting or duplicate check happens here.
        /// </summary>
        public bool UpdateExerciseWeightOrdinals(List<IdAndInt> values) {
            return Task.Run(() => this.svc.UpdateExerciseWeightOrdinals(values)).Result;
        }

        public bool UpdateTherapyLogSelectedKey(int TherapyLogID, string SelectedKey) {
            return Task.Run(() => this.svc.UpdateTherapyLogSelectedKey(TherapyLogID, SelectedKey)).Result;
        }

        public bool PauseTherapyLog(int TherapyLogID) {
            return Task.Run(() => this.svc.PauseTherapyLog(TherapyLogID)).Result;
        }

        public bool ResumeTherapyLog(int TherapyLogID) {
            return Task.Run(() => this.svc.ResumeTherapyLog(TherapyLogID)).Result;
        }

        public bool StartTherapyLog(int TherapyLogID) {
            return Task.Run(() => this.svc.StartTherapyLog(TherapyLogID)).Result;
        }

        public bool StopTherapyLog(int TherapyLogID) {
            return Task.Run(() => this.svc.StopTherapyLog(TherapyLogID)).Result;
        }

        public bool UpdateTherapyLogStartAndEnd(int TherapyLogID, DateTime StartTime, DateTime EndTime) {
            // Both times are required here and are always converted, following the same kind rules
            // as in InsertTherapyLogWithTime.
            StartTime = StartTime.ToUniversalTime();
            EndTime = EndTime.ToUniversalTime();
            return Task.Run(() => this.svc.UpdateTherapyLogStartAndEnd(TherapyLogID, StartTime, EndTime, true)).Result;
        }

        public bool UpdateTherapyLogTimes(int TherapyLogID, List<IdAndDateRange> Times) {
            // Converts each range in place, so the caller's IdAndDateRange objects hold UTC values
            // after the call returns. Assigning properties through the foreach variable only
            // compiles for a class type, so these are shared references. A null Times list throws
            // before the service is reached. Converting the same objects twice is harmless,
            // because ToUniversalTime leaves Utc-kind values unchanged.
            foreach (var d in Times) {
                if(d.DateFrom.HasValue) d.DateFrom = d.DateFrom.Value.ToUniversalTime();
                if(d.DateTo.HasValue) d.DateTo = d.DateTo.Value.ToUniversalTime();
            }
            return Task.Run(() => this.svc.UpdateTherapyLogTimes(TherapyLogID, Times, true)).Result;
        }

        public bool UpdateTherapyLogTime(int TherapyLogID, DateTime? StartTime, DateTime? EndTime) {
            if (StartTime.HasValue) StartTime = StartTime.Value.ToUniversalTime();
            if (EndTime.HasValue) EndTime = EndTime.Value.ToUniversalTime();
            return Task.Run(() => this.svc.UpdateTherapyLogTime(TherapyLogID, StartTime, EndTime, true)).Result;
        }

        public bool UpdateTherapyLogEndTime(int TherapyLogID, DateTime EndTime) {
            EndTime = EndTime.ToUniversalTime();
            return Task.Run(() => this.svc.UpdateTherapyLogEndTime(TherapyLogID, EndTime, true)).Result;
        }

        public bool UpdateTherapyLogStartTime(int TherapyLogID, DateTime StartTime) {
            StartTime = StartTime.ToUniversalTime();
            return Task.Run(() => this.svc.UpdateTherapyLogStartTime(TherapyLogID, StartTime, true)).Result;
        }

        /// <summary>
        /// Only the two times are converted; the user, sign text and visit id pass through
        /// untouched.
        /// </summary>
        public bool UpdateTherapyLogTimeAndSign(string User, int TherapyLogID, DateTime StartTime, DateTime EndTime, string SignText, int VisitID) {
            StartTime = StartTime.ToUniversalTime();
            EndTime = EndTime.ToUniversalTime();
            return Task.Run(() => this.svc.UpdateTherapyLogTimeAndSign(User, TherapyLogID, StartTime, EndTime, SignText, VisitID, true)).Result;
        }

        public bool UpdateTherapyLogNotes(int TherapyLogID, string Value) {
            return Task.Run(() => this.svc.UpdateTherapyLogNotes(TherapyLogID, Value)).Result;
        }

        public bool UpdateTherapyLogExTime(int TherapyLogID, int ExTime) {
            return Task.Run(() => this.svc.UpdateTherapyLogExTime(TherapyLogID, ExTime)).Result;
        }

        public bool UpdateTherapyLogGroupEx(int TherapyLogID, bool GroupEx) {
            return Task.Run(() => this.svc.UpdateTherapyLogGroupEx(TherapyLogID, GroupEx)).Result;
        }

        public bool UpdateTherapyLogExNotes(int TherapyLogID, string Notes) {
            return Task.Run(() => this.svc.UpdateTherapyLogExNotes(TherapyLogID, Notes)).Result;
        }

        public bool UpdateTherapyLogVisitDate(int TherapyLogID, DateTime VisitDate) {
            // The new visit date reaches the service unconverted, unlike the start and end times
            // handled above.
            return Task.Run(() => this.svc.UpdateTherapyLogVisitDate(TherapyLogID, VisitDate)).Result;
        }

        public bool SignTherapyLog(int TherapyLogID, string SignText, string User, int VisitID) {
            return Task.Run(() => this.svc.SignTherapyLog(TherapyLogID, SignText, User, VisitID)).Result;
        }

        public bool UnsignTherapyLog(int TherapyLogID, string User, int VisitID) {
            return Task.Run(() => this.svc.UnsignTherapyLog(TherapyLogID, User, VisitID)).Result;
        }

        /// <summary>
        /// Calls the virtual overload so a subclass can add its own cleanup. SuppressFinalize keeps
        /// any finalizer a subclass declares from running after explicit disposal.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Disposes the owned service whatever the disposing flag says.
            this.svc?.Dispose();
        }
    }
}
