/*
 * Exposes patient link operations as blocking calls. Each method hands FacilityKey and its other
 * arguments to PatientLinkService on a thread-pool task, blocks on Result, and returns the
 * service's list, bool or new record ID unchanged. The service is created by the UserAuth
 * constructor and released by Dispose.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class PatientLinkBp : System.IDisposable
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used. Dispose checks for null, so
        /// disposing such an instance does nothing.
        /// </summary>
        private readonly PatientLinkService svc;
        public PatientLinkBp()
        {

        }
        public PatientLinkBp(UserAuth auth)
        {
            svc = new PatientLinkService(auth);
        }
        public List<PatientLink> CheckPatientLinks(string FacilityKey, int PatientID)
        {
            return Task.Run(() =>
            {
                return svc.CheckPatientLinks(FacilityKey, PatientID);
            }).Result;
        }
        public List<PatientLink> GetPatientLinks(string FacilityKey, int PatientID)
        {
            return Task.Run(() =>
            {
                return svc.GetPatientLinks(FacilityKey, PatientID);
            }).Result;
        }
        public List<PatientLinkExpanded> GetPatientLinksExpanded(string FacilityKey, int PatientID)
        {
            return Task.Run(() =>
            {
                return svc.GetPatientLinksExpanded(FacilityKey, PatientID);
            }).Result;
        }
        /// <summary>
        /// The IdAndBool is passed through whole. This call targets a link, while
        /// UpdatePatientLinkRecordAllowSync sends the same shape for a link record.
        /// </summary>
        public bool UpdatePatientLinkAllowSync(string FacilityKey, IdAndBool m)
        {
            return Task.Run(() =>
            {
                return svc.UpdatePatientLinkAllowSync(FacilityKey, m);
            }).Result;
        }
        public bool UpdatePatientLinkRecordAllowSync(string FacilityKey, IdAndBool m)
        {
            return Task.Run(() =>
            {
                return svc.UpdatePatientLinkRecordAllowSync(FacilityKey, m);
            }).Result;
        }
        public bool DeletePatientLink(string FacilityKey, int ID)
        {
            return Task.Run(() =>
            {
                return svc.DeletePatientLink(FacilityKey, ID);
            }).Result;
        }
        /// <summary>
        /// Returns the service's int for the inserted record directly. As with the other methods, a
        /// service exception reaches the caller wrapped in an AggregateException.
        /// </summary>
        public int InsertPatientLinkRecord(string FacilityKey, PatientLinkRecord m)
        {
            return Task.Run(() =>
            {
                return svc.InsertPatientLinkRecord(FacilityKey, m);
            }).Result;
        }
        public bool DeletePatientLinkRecord(string FacilityKey, int ID)
        {
            return Task.Run(() =>
            {
                return svc.DeletePatientLinkRecord(FacilityKey, ID);
            }).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (this.svc != null)
            {
                svc.Dispose();
            }
        }
    }
}
