/*
 * Gives synchronous access to the two stat-update inserts of StatProcessService, running each one
 * on the thread pool and blocking on Result. The service is created from UserAuth in the
 * constructor and released in Dispose.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    public class StatProcessBp : IDisposable
    {
        private readonly StatProcessService svc;

        public StatProcessBp(UserAuth auth)
        {
            svc = new StatProcessService(auth);
        }

        public bool InsertStatUpdate(string SqlDb, int PatientID)
        {
            return Task.Run(() => { return svc.InsertStatUpdate(SqlDb, PatientID); }).Result;
        }

        public bool InsertStatUpdateList(string SqlDb, List<int> PatientIDs)
        {
            return Task.Run(() => { return svc.InsertStatUpdateList(SqlDb, PatientIDs); }).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is ignored; the service is disposed on every call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            svc?.Dispose();
        }
    }
}
