/*
 * Wraps a StorageService built from the caller's UserAuth and offers two groups of blocking calls.
 * The first group gets a SasTokenResult for a FacilityKey. The second queues work by facility ID
 * and returns a Success. Every call runs the service method through Task.Run, waits on Result so
 * the caller's thread blocks, and returns the service's value unchanged. A service exception comes
 * out wrapped in an AggregateException. Dispose releases the service, so no call should follow it.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Threading.Tasks;

namespace CydeVo
{
    public class StorageBp : IDisposable
    {
        private readonly StorageService svc;

        // Constructor accepting UserAuth
        public StorageBp(UserAuth auth)
        {
            this.svc = new StorageService(auth);
        }

        /// <summary>
        /// FacilityKey is a string, while the queue methods below identify the facility by an int
        /// FacilityID.
        /// </summary>
        public SasTokenResult GetDictionarySasToken(string FacilityKey)
        {
            return Task.Run(() => {
                return svc.GetDictionarySasToken(FacilityKey);

            }).Result;
        }


        public SasTokenResult GetEmailExportSasToken(string FacilityKey)
        {
            return Task.Run(() => {
                return svc.GetEmailExportSasToken(FacilityKey);

            }).Result;
        }


        /// <summary>
        /// The only token getter that also takes a container name; both strings are forwarded
        /// unchanged.
        /// </summary>
        public SasTokenResult GetExerciseImageSasToken(string FacilityKey, string ContainerName)
        {
            return Task.Run(() => {
                return svc.GetExerciseImageSasToken(FacilityKey, ContainerName);

            }).Result;
        }


        public SasTokenResult GetFileVaultSasToken(string FacilityKey)
        {
            return Task.Run(() => {
                return svc.GetFileVaultSasToken(FacilityKey);

            }).Result;
        }    


        public SasTokenResult GetUserDataSasToken(string FacilityKey)
        {
            return Task.Run(() => {
                return svc.GetUserDataSasToken(FacilityKey);

            }).Result;
        }

        /// <summary>
        /// Returns once the service has answered about the request; this wrapper does not wait for
        /// the queued work itself.
        /// </summary>
        public Success QueueReviewRequest(int FacilityID, int ID)
        {
            return Task.Run(() => {
                return svc.QueueReviewRequest(FacilityID, ID);

            }).Result;
        }

        /// <summary>
        /// StatDate and Username are forwarded with the set ID; no value is checked here.
        /// </summary>
        public Success QueueRunStatSet(int FacilityID, int StatSetID, DateTime StatDate, string Username)
        {
            return Task.Run(() => {
                return svc.QueueRunStatSet(FacilityID, StatSetID, StatDate, Username);

            }).Result;
        }

        /// <summary>
        /// Like QueueRunStatSet but with no StatSetID argument.
        /// </summary>
        public Success QueueRunProvStatSet(int FacilityID, DateTime StatDate, string Username)
        {
            return Task.Run(() => {
                return svc.QueueRunProvStatSet(FacilityID, StatDate, Username);

            }).Result;
        }

        public Success QueuePatientStatsUpdate(int FacilityID, int PatientID)
        {
            return Task.Run(() => {
                return svc.QueuePatientStatsUpdate(FacilityID, PatientID);

            }).Result;
        }

        public Success QueueEdiTest(int FacilityID, int ID)
        {
            return Task.Run(() => {
                return svc.QueueEdiTest(FacilityID, ID);

            }).Result;
        }

        // IDisposable Implementation
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Disposes the service created in the constructor.
            svc?.Dispose();
        }
    }
}
