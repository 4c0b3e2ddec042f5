/*
 * Wraps a StatLocalService built from the caller's UserAuth and turns each of its statistics
 * queries into a blocking call. Each call runs the service method on the thread pool through
 * Task.Run, waits on Result, and returns the value unchanged. Dispose releases the service.
 */
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using CydeVo.Model;

namespace CydeVo
{
    public class StatLocalBp : IDisposable
    {
        private readonly StatLocalService svc;

        // Constructor accepting UserAuth
        public StatLocalBp(UserAuth auth)
        {
            this.svc = new StatLocalService(auth);
        }

        public ValueAndTotal GetOverdueVisits()
        {
            // Blocks until the service returns; a service exception arrives wrapped in an
            // AggregateException, and the other getters behave the same way.
            return Task.Run(() => {
                return svc.GetOverdueVisits();

            }).Result;
        }

        public int GetUnprocessedERNs()
        {
            return Task.Run(() => {
                return svc.GetUnprocessedERNs();

            }).Result;
        }

        public int GetUnappliedChecks()
        {
            return Task.Run(() => {
                return svc.GetUnappliedChecks();

            }).Result;
        }

        public int GetStatementStat()
        {
            return Task.Run(() => {
                return svc.GetStatementStat();

            }).Result;
        }

        /// <summary>
        /// codes goes to the service as a single string, without being split or checked here.
        /// </summary>
        public List<ARbyFinCat> GetARbyFinCat(string codes)
        {
            return Task.Run(() => {
                return svc.GetARbyFinCat(codes);

            }).Result;
        }

        /// <summary>
        /// Tier and Top are forwarded unchanged; no range is enforced here.
        /// </summary>
        public List<ARbyCarrier> GetARbyCarrier(int Tier, int Top)
        {
            return Task.Run(() => {
                return svc.GetARbyCarrier(Tier, Top);

            }).Result;
        }

        /// <summary>
        /// IncludePI is forwarded as given along with Top.
        /// </summary>
        public List<ARbyPatient> GetARbyPatient(int Top, bool IncludePI)
        {
            return Task.Run(() => {
                return svc.GetARbyPatient(Top, IncludePI);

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
