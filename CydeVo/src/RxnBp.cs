/*
 * Exposes two reason lookups from RxnService as blocking calls, each waiting on
 * Task.Run(...).Result. The service is created from the caller's UserAuth in the only constructor
 * and is released in Dispose.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    public class RxnBp : IDisposable
    {
        private readonly RxnService svc;

        public RxnBp(UserAuth auth)
        {
            this.svc = new RxnService(auth);
        }

        public List<NlmValueSearchResult> GetNoFluReasons()
        {
            // Blocks the caller until the service list is returned.
            return Task.Run(() => this.svc.GetNoFluReasons()).Result;
        }

        public List<CodeAndDescription> GetNegationIndReasonList()
        {
            return Task.Run(() => this.svc.GetNegationIndReasonList()).Result;
        }

        #region IDisposable Implementation

        /// <summary>
        /// Call Garbage Collector to dispose this object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose of this object's resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            this.svc?.Dispose();
        }

        #endregion IDisposable Implementation
    }
}
