/*
 * Wraps a service object built from the caller's UserAuth and exposes its encounter form queries
 * as blocking calls. Every public query runs the matching service call on the thread pool with
 * Task.Run and waits on Result, so callers get plain values and any service exception arrives
 * wrapped in an AggregateException. Most queries come in pairs, one scoped to an appointment date
 * and one also narrowed to a PatientCaseID. Only the two fee queries reshape results, sorting them
 * by category and then item code. Disposing this object disposes the service it owns.
 */
using Newtonsoft.Json;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace CydeVo
{
    #region Encounter Forms
    public class EncFormBp : IDisposable
    {
        /// <summary>
        /// Created once in the constructor and shared by every query; it is the only resource
        /// Dispose releases.
        /// </summary>
        readonly EncFormService svc;
        public EncFormBp(CydeVo.Model.UserAuth auth) { svc = new EncFormService(auth); }
        public List<CodeAndValue> GetEncounterFormSettings()
        {
            // The lambda runs on a thread-pool thread, so blocking on Result does not wait on the
            // caller's synchronization context.
            return Task.Run(() => { return svc.GetEncounterFormSettings(); }).Result;
        }
        public bool UpdateEncounterFormSetting(string settingName, string settingValue)
        {
            // Returns the service's bool as is; this layer adds no check on settingName or
            // settingValue.
            return Task.Run(() => { return svc.UpdateEncounterFormSetting(settingName, settingValue); }).Result;
        }
        public List<Model.Encounter1> GetEncData(string View, DateTime ApptDate, int PatientCaseID, int StartTime, int EndTime, bool ExcludeEncPrinted, bool OrderAlpha, bool CalcLastExam)
        {
            // All eight filter arguments pass through unchanged; this layer applies no ordering or
            // filtering to the returned list.
            return Task.Run(() => { return svc.GetEncData(View, ApptDate, PatientCaseID, StartTime, EndTime, ExcludeEncPrinted, OrderAlpha, CalcLastExam); }).Result;
        }
        public Model.EncFormVisits GetVisits(DateTime ApptDate, int Top, bool ShowDiagPointers, bool OnePer)
        {
            return Task.Run(() => { return svc.GetVisits(ApptDate, Top, ShowDiagPointers, OnePer); }).Result;
        }
        public Model.EncFormVisits GetVisitsForCase(DateTime ApptDate, int PatientCaseID, int Top, bool ShowDiagPointers, bool OnePer)
        {
            return Task.Run(() => { return svc.GetVisitsForCase(ApptDate, PatientCaseID, Top, ShowDiagPointers, OnePer); }).Result;
        }
        public List<Model.EncFormProduct> GetProducts(DateTime ApptDate, bool OnePer)
        {
            return Task.Run(() => { return svc.GetProducts(ApptDate, OnePer); }).Result;
        }
        public List<Model.EncFormProduct> GetProducts(DateTime ApptDate, int PatientCaseID, bool OnePer)
        {
            return Task.Run(() => { return svc.GetProducts(ApptDate, PatientCaseID, OnePer); }).Result;
        }
        public Model.EncFormFutureAppt GetEncFormFutureAppts(DateTime ApptDate, int Num)
        {
            return Task.Run(() => { return svc.GetEncFormFutureAppts(ApptDate, Num); }).Result;
        }
        public Model.EncFormFutureAppt GetEncFormFutureApptsForCase(DateTime ApptDate, int PatientCaseID, int Num)
        {
            return Task.Run(() => { return svc.GetEncFormFutureApptsForCase(ApptDate, PatientCaseID, Num); }).Result;
        }
        public List<CydeVo.Model.Encounter3> GetFees(DateTime ApptDate)
        {
            // The second OrderBy is a stable sort, so the list ends up grouped by Category with
            // ItemCode order kept inside each group; e.g. B/2, A/9, B/1 (Category/ItemCode) sorts
            // to B/1, B/2, A/9 and then to A/9, B/1, B/2.
            return Task.Run(() => { return svc.GetFees(ApptDate); }).Result
                    .OrderBy(x => x.ItemCode).OrderBy(o => o.Category).ToList();
        }
        public List<CydeVo.Model.Encounter3> GetFeesForCase(DateTime ApptDate, int PatientCaseID)
        {
            // Same two-step sort as GetFees, so date-wide and case-scoped fee lists come back in
            // the same order.
            return Task.Run(() => { return svc.GetFeesForCase(ApptDate, PatientCaseID); }).Result
                    .OrderBy(x => x.ItemCode).OrderBy(o => o.Category).ToList();
        }
        public List<Model.EncFormDiag> GetDiags(DateTime ApptDate)
        {
            return Task.Run(() => { return svc.GetDiags(ApptDate); }).Result;
        }
        public List<Model.EncFormDiag> GetDiagsForCase(DateTime ApptDate, int PatientCaseID)
        {
            return Task.Run(() => { return svc.GetDiagsForCase(ApptDate, PatientCaseID); }).Result;
        }
        public List<Model.EncFormNote> GetNotes(DateTime ApptDate, string NoteTypes)
        {
            // NoteTypes is handed to the service as one string; it is not split or checked here.
            return Task.Run(() => { return svc.GetNotes(ApptDate, NoteTypes); }).Result;
        }
        public List<Model.EncFormNote> GetNotesForCase(DateTime ApptDate, int PatientCaseID, string NoteTypes)
        {
            return Task.Run(() => { return svc.GetNotesForCase(ApptDate, PatientCaseID, NoteTypes); }).Result;
        }
        public List<Model.EncFormCountdown> GetCountdown(DateTime ApptDate, bool OnePer)
        {
            return Task.Run(() => { return svc.GetCountdown(ApptDate, OnePer); }).Result;
        }
        public List<Model.EncFormCountdown> GetCountdownForCase(DateTime ApptDate, int PatientCaseID, bool OnePer)
        {
            return Task.Run(() => { return svc.GetCountdownForCase(ApptDate, PatientCaseID, OnePer); }).Result;
        }
        public List<Model.EncFormAuth> GetAuth(DateTime ApptDate, bool OnePer)
        {
            return Task.Run(() => { return svc.GetAuth(ApptDate, OnePer); }).Result;
        }
        public List<Model.EncFormAuth> GetAuthForCase(DateTime ApptDate, int PatientCaseID, bool OnePer)
        {
            return Task.Run(() => { return svc.GetAuthForCase(ApptDate, PatientCaseID, OnePer); }).Result;
        }
        public Model.EncFormTherapy GetTherapy(DateTime ApptDate, bool OnePer)
        {
            return Task.Run(() => { return svc.GetTherapy(ApptDate, OnePer); }).Result;
        }
        /// <summary>
        /// GetTherapy, GetTpInfo and GetProducts mark their case-scoped version by an extra
        /// PatientCaseID parameter rather than a ForCase suffix.
        /// </summary>
        public Model.EncFormTherapy GetTherapy(DateTime ApptDate, int PatientCaseID, bool OnePer)
        {
            return Task.Run(() => { return svc.GetTherapy(ApptDate, PatientCaseID, OnePer); }).Result;
        }
        public Model.EncFormTpInfo GetTpInfo(DateTime ApptDate, bool OnePer)
        {
            return Task.Run(() => { return svc.GetTpInfo(ApptDate, OnePer); }).Result;
        }
        public Model.EncFormTpInfo GetTpInfo(DateTime ApptDate, int PatientCaseID, bool OnePer)
        {
            return Task.Run(() => { return svc.GetTpInfo(ApptDate, PatientCaseID, OnePer); }).Result;
        }
        public void Dispose()
        {
            // The class declares no finalizer, so SuppressFinalize only matters to a derived class
            // that adds one.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not consulted; svc is disposed on each call whenever it is
            // set.
            if (svc != null)
                svc.Dispose();
        }
    }
    #endregion
}
