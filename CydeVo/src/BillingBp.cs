/*
 * Exposes bill-master reads, updates to the ready and processing flags, and EDI queueing as
 * blocking methods over a BillingService created from UserAuth. Each call runs through Task.Run
 * and waits on .Result. The caller's thread is held until the service answers, and failures come
 * back as an AggregateException.
 */
using CydeVo.Service;
using Newtonsoft.Json;
using NLog;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    public class BillingBp : IDisposable
    {
        private readonly BillingService svc;

        public BillingBp(UserAuth auth)
        {
            svc = new BillingService(auth);
        }

        public BillMaster GetBillMaster(int ID)
        {
            return Task.Run(() => { return svc.GetBillMaster(ID); }).Result;
        }
        public List<BillMaster> GetBillingToBill()
        {
            return Task.Run(() => { return svc.GetBillingToBill(); }).Result;
        }
        /// <summary>
        /// Both dates are nullable and passed through as they are, so how an open end of the range
        /// is handled is up to the service.
        /// </summary>
        public List<BillMaster> GetBillingHistory(DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => { return svc.GetBillingHistory(DateFrom, DateTo); }).Result;
        }
        public bool UpdateBillMasterReady(int BillMasterID, bool Ready)
        {
            return Task.Run(() => { return svc.UpdateBillMasterReady(BillMasterID, Ready); }).Result;
        }
        public bool UpdateBillMasterProcessing(int BillMasterID, bool Processing)
        {
            return Task.Run(() => { return svc.UpdateBillMasterProcessing(BillMasterID, Processing); }).Result;
        }
        public Success QueueEdiProcessing(int FacilityID, int BillMasterID)
        {
            return Task.Run(() => { return svc.QueueEdiProcessing(FacilityID, BillMasterID); }).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not consulted, so the service is disposed on every call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            svc?.Dispose();
        }
    }
}
