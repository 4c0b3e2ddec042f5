/*
 * Wraps a TrainingService built from the caller's UserAuth, exposes its transcript lookup as a
 * blocking call, and disposes the service along with itself.
 */
using System;
using System.Threading.Tasks;
using CydeVo;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo.BusinessProcess
{
    public class TrainingBp : IDisposable
    {
        private readonly TrainingService svc;

        public TrainingBp(UserAuth auth)
        {
            svc = new TrainingService(auth);
        }

        public UserTranscript GetUserTranscript(int UserID)
        {
            // Blocks the caller until the thread-pool call returns; a failure comes out wrapped in
            // an AggregateException.
            return Task.Run(() => svc.GetUserTranscript(UserID)).Result;
        }

        #region Cleanup
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            svc?.Dispose();
        }
        #endregion
    }
}
