/*
 * Exposes OrthoService's ortho test, region, position, finding and condition-link operations as
 * synchronous methods. It uses the same Task.Run-then-Result pattern, so callers block until the
 * service replies and see failures as an AggregateException. One OrthoService, built from the
 * caller's UserAuth, serves every call and is released by Dispose, so the instance should not be
 * used after disposal.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class OrthoBp : IDisposable
    {
        /// <summary>
        /// Created once per instance, shared by every wrapper below, and disposed together with
        /// this object.
        /// </summary>
        private readonly OrthoService svc;
        public OrthoBp(UserAuth auth)
        {
            this.svc = new OrthoService(auth);
        }
        // orthos
        public List<OrthoRegion> GetOrthoTestRegions() => Task.Run(() => svc.GetOrthoTestRegions()).Result;
        /// <summary>
        /// Region-based and condition-based lookups return the same OrthoTest type; which tests
        /// belong to a region or condition is decided by the service.
        /// </summary>
        public List<OrthoTest> GetOrthoTestsByRegion(int OrthoRegionID) => Task.Run(() => svc.GetOrthoTestsByRegion(OrthoRegionID)).Result;
        public List<OrthoTest> GetOrthoTestsByCondition(int ConditionID) => Task.Run(() => svc.GetOrthoTestsByCondition(ConditionID)).Result;
        public List<OrthoTest> GetOrthoList(bool DisplayOnly) => Task.Run(() => svc.GetOrthoList(DisplayOnly)).Result;
        public List<OrthoTest> GetOrthoListForRegion(int OrthoRegionID, bool DisplayOnly) => Task.Run(() => svc.GetOrthoListForRegion(OrthoRegionID, DisplayOnly)).Result;
        public List<OrthoTest> GetOrthoTests() => Task.Run(() => svc.GetOrthoTests()).Result;
        public OrthoTest GetOrthoTest(int ID) => Task.Run(() => svc.GetOrthoTest(ID)).Result;

        public List<OrthoRegion> GetOrthoRegionList() => Task.Run(() => svc.GetOrthoRegionList()).Result;
        public List<IdAndDesc> GetOrthoPositionList() => Task.Run(() => svc.GetOrthoPositionList()).Result;
        public int InsertOrtho(string Name, int OrthoRegionID, int OrthoPositionID, bool Display, int Ordinal, string Category) => Task.Run(() => svc.InsertOrtho(Name, OrthoRegionID, OrthoPositionID, Display, Ordinal, Category)).Result;
        public bool UpdateOrtho(int ID, string Name, int OrthoRegionID, int OrthoPositionID, bool Display, int Ordinal, string Category) => Task.Run(() => svc.UpdateOrtho(ID, Name, OrthoRegionID, OrthoPositionID, Display, Ordinal, Category)).Result;
        public bool UpdateOrthoTest(int ID, string Name, bool Bilateral) => Task.Run(() => svc.UpdateOrthoTest(ID, Name, Bilateral)).Result;
        public bool UpdateOrthoDisplay(int ID, bool Display) => Task.Run(() => svc.UpdateOrthoDisplay(ID, Display)).Result;
        /// <summary>
        /// The whole list of ID and integer pairs goes to the service in a single call, and the
        /// service's boolean comes back unchanged.
        /// </summary>
        public bool UpdateOrthoOrdinals(List<IdAndInt> list) => Task.Run(() => svc.UpdateOrthoOrdinals(list)).Result;

        public List<OrthoFinding> GetOrthoFindings(int OrthoID) => Task.Run(() => svc.GetOrthoFindings(OrthoID)).Result;
        /// <summary>
        /// This overload selects findings by region and name instead of by a single ortho ID; the
        /// matching itself happens in the service.
        /// </summary>
        public List<OrthoFinding> GetOrthoFindings(int RegionID, string Name) => Task.Run(() => svc.GetOrthoFindings(RegionID, Name)).Result;
        public int InsertOrthoFinding(int OrthoID, int Ordinal, string Finding, bool Positive) => Task.Run(() => svc.InsertOrthoFinding(OrthoID, Ordinal, Finding, Positive)).Result;
        public bool UpdateOrthoFinding(int ID, int Ordinal, string Finding, bool Positive) => Task.Run(() => svc.UpdateOrthoFinding(ID, Ordinal, Finding, Positive)).Result;
        public bool DeleteOrthoFinding(int ID) => Task.Run(() => svc.DeleteOrthoFinding(ID)).Result;
        public bool DeleteOrtho(int ID) => Task.Run(() => svc.DeleteOrtho(ID)).Result;
        public List<IdAndDescription> GetConditions() => Task.Run(() => svc.GetConditions()).Result;
        public List<ConditionOrthoTest> GetConditionOrthoTests() => Task.Run(() => svc.GetConditionOrthoTests()).Result;
        public bool InsertConditionOrthoTest(int ConditionID, int OrthoID, int Ordinal) => Task.Run(() => svc.InsertConditionOrthoTest(ConditionID, OrthoID, Ordinal)).Result;
        public bool DeleteConditionOrthoTest(int ConditionID, int OrthoID) => Task.Run(() => svc.DeleteConditionOrthoTest(ConditionID, OrthoID)).Result;
        /// <summary>
        /// Like UpdateOrthoOrdinals, it passes the entire list in one call rather than updating one
        /// link at a time.
        /// </summary>
        public bool UpdateConditionOrthoOrdinals(List<ConditionOrthoTest> m) => Task.Run(() => svc.UpdateConditionOrthoOrdinals(m)).Result;


        /// <summary>
        /// Puts the release in Dispose(bool); GC.SuppressFinalize stops the finalizer of any
        /// derived class that declares one.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Ignores the disposing flag and keeps no disposed state, so each call to Dispose releases
        /// the service again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.svc != null)
            {
                this.svc.Dispose();
            }
        }
    }
}
