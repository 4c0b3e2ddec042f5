/*
 * Exposes kiosk sessions, their problem values, their application to visits and kiosk types as
 * synchronous calls over a KioskService built from the caller's UserAuth. Each data method runs
 * one service call on the thread pool and blocks on Result, so exceptions arrive wrapped in
 * AggregateException.
 */
namespace CydeVo
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using CydeVo.Model;
    using CydeVo.Service;

    public class KioskBp : IDisposable
    {
        private readonly KioskService svc;

        public KioskBp(UserAuth auth)
        {
            svc = new KioskService(auth);
        }

        public Kiosk GetKioskSessionByVisitDate(int PatientCaseID, DateTime VisitDate)
        {
            // The session is looked up by the pair of patient case and visit date, rather than by
            // kiosk id as in GetKioskSession.
            return Task.Run(() => svc.GetKioskSessionByVisitDate(PatientCaseID, VisitDate)).Result;
        }

        public Kiosk GetKioskSession(int KioskID)
        {
            return Task.Run(() => svc.GetKioskSession(KioskID)).Result;
        }

        public List<KioskProblemValue> GetKioskProblemValues(int KioskID)
        {
            return Task.Run(() => svc.GetKioskProblemValues(KioskID)).Result;
        }

        public bool UpdateKioskNewProblem(int KioskID, bool Value)
        {
            return Task.Run(() => svc.UpdateKioskNewProblem(KioskID, Value)).Result;
        }

        public bool DeleteKiosk(int ID)
        {
            return Task.Run(() => svc.DeleteKiosk(ID)).Result;
        }

        /// <summary>
        /// Like DeleteKiosk, this takes only the kiosk id and returns the service's bool.
        /// </summary>
        public bool DestroyKiosk(int ID)
        {
            return Task.Run(() => svc.DestroyKiosk(ID)).Result;
        }

        public bool ApplyKioskToVisit(int VisitID, int KioskID)
        {
            // The visit id comes before the kiosk id; both are ints, so swapping them still
            // compiles.
            return Task.Run(() => svc.ApplyKioskToVisit(VisitID, KioskID)).Result;
        }

        public List<KioskType> GetKioskTypes()
        {
            return Task.Run(() => svc.GetKioskTypes()).Result;
        }

        public bool UpdateKioskType(KioskType m)
        {
            // The whole KioskType object is handed to the service as received.
            return Task.Run(() => svc.UpdateKioskType(m)).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            svc?.Dispose();
        }
    }
}
