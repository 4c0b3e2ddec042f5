/*
 * Gives synchronous access to exam setup and per-visit data exposed by ExamService: the extremity
 * list with its column and ordinal layout, and muscle tests by region and by visit. Every method
 * passes its arguments unchanged to the service method of the same name, runs it with Task.Run and
 * blocks on Result. Dispose disposes the one service instance built from the caller's UserAuth.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using drec = CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class ExamBp : IDisposable
    {
        readonly ExamService svc;

        public ExamBp(drec.UserAuth auth)
        {
            svc = new ExamService(auth);
        }

        public List<drec.Extremity> GetExtremityList()
        {
            return Task.Run(async () => { return await svc.GetExtremityList(); }).Result;
        }

        public int InsertExtremity(string Name, string Choices, int Column, int Ordinal)
        {
            return Task.Run(async () => { return await svc.InsertExtremity(Name, Choices, Column, Ordinal); }).Result;
        }

        public bool UpdateExtremity(int ID, string Name, string Choices, int Column, int Ordinal)
        {
            return Task.Run(async () => { return await svc.UpdateExtremity(ID, Name, Choices, Column, Ordinal); }).Result;
        }

        /// <summary>
        /// Sends the whole list of ID and int pairs in one call, unlike UpdateExtremity, which
        /// carries an Ordinal for a single row.
        /// </summary>
        public bool UpdateExtremityOrdinals(List<IdAndInt> list)
        {
            return Task.Run(async () => { return await svc.UpdateExtremityOrdinals(list); }).Result;
        }

        public bool DeleteExtremity(int ID)
        {
            return Task.Run(async () => { return await svc.DeleteExtremity(ID); }).Result;
        }

        public List<drec.MuscleTest> GetMuscleTestList(int RegionID)
        {
            return Task.Run(async () => { return await svc.GetMuscleTestList(RegionID); }).Result;
        }

        public List<drec.ExamMuscleTest> GetVisitMuscleTestList(int VisitID)
        {
            return Task.Run(async () => { return await svc.GetVisitMuscleTestList(VisitID); }).Result;
        }

        /// <summary>
        /// RegionID and LeftRight are given only on insert, since UpdateVisitMuscleTest does not
        /// take them.
        /// </summary>
        public int InsertVisitMuscleTest(int VisitID, string Name, string Value, string Parms, string Notes, int RegionID, bool LeftRight)
        {
            return Task.Run(async () => { return await svc.InsertVisitMuscleTest(VisitID, Name, Value, Parms, Notes, RegionID, LeftRight); }).Result;
        }

        public bool UpdateVisitMuscleTest(int ID, string Name, string Value, string Parms, string Notes)
        {
            return Task.Run(async () => { return await svc.UpdateVisitMuscleTest(ID, Name, Value, Parms, Notes); }).Result;
        }

        public bool DeleteVisitMuscleTest(int ID)
        {
            return Task.Run(async () => { return await svc.DeleteVisitMuscleTest(ID); }).Result;
        }

        /// <summary>
        /// Scoped by VisitID, RegionID and LeftRight together, the same three values that
        /// InsertVisitMuscleTest receives.
        /// </summary>
        public bool ClearVisitMuscleTest(int VisitID, int RegionID, bool LeftRight)
        {
            return Task.Run(async () => { return await svc.ClearVisitMuscleTest(VisitID, RegionID, LeftRight); }).Result;
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Calls svc.Dispose every time this runs, with no flag to skip repeat calls, and
            // disposing is not read.
            svc?.Dispose();
        }
    }
}
