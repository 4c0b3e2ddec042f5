/*
 * Wraps a NavService built from the caller's UserAuth and exposes its location lookup as a
 * blocking call. Disposing the wrapper disposes the service.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;
using CydeVo;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo.BusinessProcess
{
    public class NavBp : IDisposable
    {
        private readonly NavService svc;

        /// <summary>
        /// Leaves svc null, so Dispose does nothing for an instance made this way.
        /// </summary>
        public NavBp() { }
        public NavBp(UserAuth auth)
        {
            svc = new NavService(auth);
        }
        public LocationSearch GetLocations(AuthUserLess m)
        {
            // Runs the service call on the thread pool and blocks until it ends; a failure comes
            // out of Result wrapped in an AggregateException.
            return Task.Run(() => svc.GetLocations(m)).Result;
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
