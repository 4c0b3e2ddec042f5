using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using CydeVo.Service;
using CydeVo.Model;

namespace CydeVo
{
    /// <summary>
    /// Narrative data access layer for clinical documentation
    /// </summary>
    public class NarrativeBp : IDisposable
    {
        /// <summary>
        /// Created once per instance, bound to the caller's UserAuth, and released in Dispose.
        /// </summary>
        private readonly NarrativeService svc;

        public NarrativeBp(UserAuth auth)
        {
            svc = new NarrativeService(auth);
        }

        /// <summary>
        /// Get narrative list for a patient case
        /// </summary>
        public List<Narrative> GetNarrativeList(int PatientCaseID)
        {
            // Task.Run moves the service call off the caller's synchronization context, so
            // blocking on .Result does not deadlock a UI thread. The caller still waits until the
            // call finishes. Any service error arrives wrapped in an AggregateException.
            return Task.Run(() => svc.GetNarrativeList(PatientCaseID)).Result;
        }

        /// <summary>
        /// Get narrative list for a patient
        /// </summary>
        public List<Narrative> GetNarrativeListForPatient(int PatientID)
        {
            return Task.Run(() => svc.GetNarrativeListForPatient(PatientID)).Result;
        }

        /// <summary>
        /// Get a single narrative
        /// </summary>
        public Narrative GetNarrative(int ID)
        {
            return Task.Run(() => svc.GetNarrative(ID)).Result;
        }

        /// <summary>
        /// Get narrative values
        /// </summary>
        public List<CodeAndValue> GetNarrativeValueList(int NarrativeID)
        {
            return Task.Run(() => svc.GetNarrativeValueList(NarrativeID)).Result;
        }

        /// <summary>
        /// Insert a new narrative
        /// </summary>
        public int InsertNarrative(int PatientCaseID, DateTime ReportDate)
        {
            // The new narrative's int is returned exactly as the service produced it. Later
            // Update* and value calls on that narrative use it as ID or NarrativeID.
            return Task.Run(() => svc.InsertNarrative(PatientCaseID, ReportDate)).Result;
        }

        /// <summary>
        /// Update narrative report date
        /// </summary>
        public bool UpdateNarrativeReportDate(int ID, DateTime ReportDate)
        {
            return Task.Run(() => svc.UpdateNarrativeReportDate(ID, ReportDate)).Result;
        }

        /// <summary>
        /// Update narrative portal ID
        /// </summary>
        public bool UpdateNarrativePortalID(int ID, int PortalID)
        {
            return Task.Run(() => svc.UpdateNarrativePortalID(ID, PortalID)).Result;
        }

        /// <summary>
        /// Update narrative document ID
        /// </summary>
        public bool UpdateNarrativeDocumentID(int ID, int DocumentID)
        {
            return Task.Run(() => svc.UpdateNarrativeDocumentID(ID, DocumentID)).Result;
        }

        /// <summary>
        /// Update narrative patient case ID
        /// </summary>
        public bool UpdateNarrativePatientCaseID(int ID, int PatientCaseID)
        {
            return Task.Run(() => svc.UpdateNarrativePatientCaseID(ID, PatientCaseID)).Result;
        }

        /// <summary>
        /// Update narrative value
        /// </summary>
        public bool UpdateNarrativeValue(int NarrativeID, string Code, string Value)
        {
            return Task.Run(() => svc.UpdateNarrativeValue(NarrativeID, Code, Value)).Result;
        }

        /// <summary>
        /// Delete narrative
        /// </summary>
        public bool DeleteNarrative(int ID)
        {
            // DeleteNarrative and DestroyNarrative call different service operations. This wrapper
            // treats them alike and leaves the distinction to the service.
            return Task.Run(() => svc.DeleteNarrative(ID)).Result;
        }

        /// <summary>
        /// Destroy narrative
        /// </summary>
        public bool DestroyNarrative(int ID)
        {
            return Task.Run(() => svc.DestroyNarrative(ID)).Result;
        }

        /// <summary>
        /// Get first exam date
        /// </summary>
        public DateTime GetFirstExamDate(int PatientCaseID, DateTime DateFrom)
        {
            // The return type is a non-nullable DateTime, so a case with no exam cannot come back
            // as null through this method.
            return Task.Run(() => svc.GetFirstExamDate(PatientCaseID, DateFrom)).Result;
        }

        /// <summary>
        /// Get first exam ortho findings
        /// </summary>
        public List<ExamOrtho> GetFirstExamOrthoList(int PatientCaseID, DateTime DateFrom)
        {
            return Task.Run(() => svc.GetFirstExamOrthoList(PatientCaseID, DateFrom)).Result;
        }

        /// <summary>
        /// Get first exam diagnoses
        /// </summary>
        public List<VisitDiag> GetFirstExamDiagList(int PatientCaseID, DateTime DateFrom)
        {
            return Task.Run(() => svc.GetFirstExamDiagList(PatientCaseID, DateFrom)).Result;
        }

        /// <summary>
        /// Get first visit prognosis
        /// </summary>
        public string GetFirstVisitPrognosis(int PatientCaseID, DateTime DateFrom, DateTime DateTo)
        {
            // The first- and last-visit prognosis methods both take a DateFrom–DateTo window and
            // pass it unchanged to the service.
            return Task.Run(() => svc.GetFirstVisitPrognosis(PatientCaseID, DateFrom, DateTo)).Result;
        }

        /// <summary>
        /// Get last visit prognosis
        /// </summary>
        public string GetLastVisitPrognosis(int PatientCaseID, DateTime DateFrom, DateTime DateTo)
        {
            return Task.Run(() => svc.GetLastVisitPrognosis(PatientCaseID, DateFrom, DateTo)).Result;
        }

        #region IDisposable

        public void Dispose()
        {
            // This is the standard dispose pattern. With no finalizer shown here, SuppressFinalize
            // only takes effect if a subclass declares one.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The readonly field is set in the constructor. Repeated Dispose calls reach
            // svc.Dispose each time, because no disposed flag is kept.
            if (svc != null)
            {
                svc.Dispose();
            }
        }

        #endregion
    }
}
