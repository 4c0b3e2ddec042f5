/*
 * Exposes exercise operations as synchronous calls over one ExerciseService built from the
 * caller's UserAuth: protocols, exercises and their regions, images, protocol-to-exercise links,
 * finding-linked exercises and home exercise prescriptions. Every data method ends in a single
 * service call that runs on the thread pool through Task.Run, and the caller blocks on Result, so
 * callers receive plain values rather than tasks. The service instance is the only state; all
 * calls share it and Dispose releases it. Arguments pass through unchanged, except that
 * InsertProtocolExerciseList filters its list and two overloads unpack model objects.
 */
namespace CydeVo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using CydeVo.Model;
    using CydeVo.Service;

    public class ExerciseBp : IDisposable
    {
        /// <summary>
        /// Created in the constructor and owned by this object, so disposing this object disposes
        /// the service; calls made after Dispose still reach the disposed service.
        /// </summary>
        private readonly ExerciseService svc;

        /// <summary>
        /// The auth is handed straight to the service; nothing about it is checked here.
        /// </summary>
        public ExerciseBp(UserAuth auth)
        {
            svc = new ExerciseService(auth);
        }

        // Protocols

        public List<Protocol> GetProtocolList()
        {
            // Every method below uses this same pattern: Task.Run runs the service call on a
            // thread-pool thread and Result blocks the calling thread until it finishes, so the
            // caller never waits on a continuation that needs the caller's own synchronization
            // context; any exception from the service comes back wrapped in an AggregateException.
            return Task.Run(() => svc.GetProtocolList()).Result;
        }

        public int InsertProtocol(int RegionID, string Description, string User)
        {
            return Task.Run(() => svc.InsertProtocol(RegionID, Description, User)).Result;
        }

        public bool UpdateProtocol(int ID, int RegionID, string Description)
        {
            return Task.Run(() => svc.UpdateProtocol(ID, RegionID, Description)).Result;
        }

        public bool DeleteProtocol(int ID)
        {
            return Task.Run(() => svc.DeleteProtocol(ID)).Result;
        }

        // Exercises

        public List<Exercise> GetExerciseList()
        {
            return Task.Run(() => svc.GetExerciseList()).Result;
        }

        public Exercise GetExercise(int ID)
        {
            return Task.Run(() => svc.GetExercise(ID)).Result;
        }

        public int InsertExercise(string Description)
        {
            return Task.Run(() => svc.InsertExercise(Description)).Result;
        }

        public bool UpdateExerciseDescription(int ID, string Description)
        {
            return Task.Run(() => svc.UpdateExerciseDescription(ID, Description)).Result;
        }

        /// <summary>
        /// The six string values are forwarded in the order Reps, Weight, Rest, MinSet, Goal.
        /// Because they share one type, swapping two of them still compiles but sends each value to
        /// the wrong slot.
        /// </summary>
        public bool UpdateExerciseDetail(int ID, bool Laterality, int Sets, string Reps, string Weight, string Rest, string MinSet, string Goal)
        {
            return Task.Run(() => svc.UpdateExerciseDetail(ID, Laterality, Sets, Reps, Weight, Rest, MinSet, Goal)).Result;
        }

        public bool UpdateExerciseLaterality(int ID, bool Laterality)
        {
            return Task.Run(() => svc.UpdateExerciseLaterality(ID, Laterality)).Result;
        }

        public bool DeleteExercise(int ID)
        {
            return Task.Run(() => svc.DeleteExercise(ID)).Result;
        }

        public int InsertRegionForExercises(string Description)
        {
            return Task.Run(() => svc.InsertRegionForExercises(Description)).Result;
        }

        public bool UpdateRegionForExercises(int ID, string Description, int Ordinal)
        {
            return Task.Run(() => svc.UpdateRegionForExercises(ID, Description, Ordinal)).Result;
        }

        // Exercise Region

        public List<Region> GetRegionListForExercises()
        {
            return Task.Run(() => svc.GetRegionListForExercises()).Result;
        }

        public List<ExerciseRegion> GetExerciseRegionList()
        {
            return Task.Run(() => svc.GetExerciseRegionList()).Result;
        }

        /// <summary>
        /// An exercise-region link is addressed by the pair of ids, not by its own id; the same
        /// pair is passed to DeleteExerciseRegion to remove it.
        /// </summary>
        public bool InsertExerciseRegion(int ExerciseID, int RegionID)
        {
            return Task.Run(() => svc.InsertExerciseRegion(ExerciseID, RegionID)).Result;
        }

        public bool DeleteExerciseRegion(int ExerciseID, int RegionID)
        {
            return Task.Run(() => svc.DeleteExerciseRegion(ExerciseID, RegionID)).Result;
        }

        // Images

        public List<ExerciseImage> GetExerciseImages()
        {
            return Task.Run(() => svc.GetExerciseImages()).Result;
        }

        public List<ExerciseImage> GetExerciseImageList(int ExerciseID)
        {
            return Task.Run(() => svc.GetExerciseImageList(ExerciseID)).Result;
        }

        public int InsertExerciseImage(int ExerciseID, int Ordinal)
        {
            return Task.Run(() => svc.InsertExerciseImage(ExerciseID, Ordinal)).Result;
        }

        /// <summary>
        /// HasThumb is passed along with the Url in the same call, so both values reach the service
        /// together.
        /// </summary>
        public bool UpdateExerciseImageUrl(int ID, string Url, bool HasThumb)
        {
            return Task.Run(() => svc.UpdateExerciseImageUrl(ID, Url, HasThumb)).Result;
        }

        public bool UpdateExerciseImageDetail(int ID, int Ordinal, string Description, string Instructions)
        {
            return Task.Run(() => svc.UpdateExerciseImageDetail(ID, Ordinal, Description, Instructions)).Result;
        }

        public bool DeleteExerciseImage(int ID)
        {
            return Task.Run(() => svc.DeleteExerciseImage(ID)).Result;
        }

        // Protocol Exercise

        public List<ProtocolExercise> GetProtocolExerciseList()
        {
            return Task.Run(() => svc.GetProtocolExerciseList()).Result;
        }

        public ProtocolExercise GetProtocolExercise(int ProtocolID, int ExerciseID)
        {
            return Task.Run(() => svc.GetProtocolExercise(ProtocolID, ExerciseID)).Result;
        }

        public bool InsertProtocolExercise(int ProtocolID, int ExerciseID)
        {
            return Task.Run(() => svc.InsertProtocolExercise(ProtocolID, ExerciseID)).Result;
        }

        /// <summary>
        /// Takes bare exercise ids as given; unlike InsertProtocolExerciseList, no entries are
        /// filtered out here.
        /// </summary>
        public bool InsertProtocolExercises(int ProtocolID, List<int> ExerciseIDs)
        {
            return Task.Run(() => svc.InsertProtocolExercises(ProtocolID, ExerciseIDs)).Result;
        }

        public bool InsertProtocolExerciseList(int ProtocolID, List<ProtocolExercise> ExerciseList)
        {
            // Before the call, entries whose ExerciseID is zero or negative are dropped. For
            // example, ids 5, 0 and -2 send a one-item list holding 5. An all-invalid list still
            // sends an empty list. A null list makes Where throw inside the task, so the error
            // surfaces as an AggregateException.
            return Task.Run(() => svc.InsertProtocolExerciseList(ProtocolID, ExerciseList.Where(x => x.ExerciseID > 0).ToList())).Result;
        }

        public bool CopyProtocolExercise(int SourceProtocolID, int ProtocolID)
        {
            // The source protocol comes first and the target second; swapping them compiles but
            // copies in the opposite direction.
            return Task.Run(() => svc.CopyProtocolExercise(SourceProtocolID, ProtocolID)).Result;
        }

        public bool UpdateProtocolExercise(int ProtocolID, int ExerciseID, bool Laterality, int Sets, string Reps, string Weight, string Rest, string MinSet, string AddInstructions)
        {
            return Task.Run(() => svc.UpdateProtocolExercise(ProtocolID, ExerciseID, Laterality, Sets, Reps, Weight, Rest, MinSet, AddInstructions)).Result;
        }
        /// <summary>
        /// Unpacks value into the overload above; that overload's bool result is not returned from
        /// here. A null value throws NullReferenceException directly, before any task starts.
        /// </summary>
        public void UpdateProtocolExercise(ProtocolExercise value)
        {
            UpdateProtocolExercise(value.ProtocolID, value.ExerciseID, value.Laterality, value.Sets, value.Reps, value.Weight, value.Rest, value.MinSet, value.AddInstructions);
        }

        public bool DeleteProtocolExercise(int ProtocolID, int ExerciseID)
        {
            return Task.Run(() => svc.DeleteProtocolExercise(ProtocolID, ExerciseID)).Result;
        }

        public bool DeleteProtocolExercises(int ProtocolID, List<int> ExerciseIDs)
        {
            return Task.Run(() => svc.DeleteProtocolExercises(ProtocolID, ExerciseIDs)).Result;
        }

        public bool DeleteExerciseFromProtocols(List<int> ProtocolIDs, int ExerciseID)
        {
            return Task.Run(() => svc.DeleteExerciseFromProtocols(ProtocolIDs, ExerciseID)).Result;
        }

        public bool UpdateProtocolExerciseOrdinals(int ProtocolID, List<IdAndInt> Values)
        {
            // Each IdAndInt is passed along for the given protocol as received; its entries are
            // not checked or reordered here.
            return Task.Run(() => svc.UpdateProtocolExerciseOrdinals(ProtocolID, Values)).Result;
        }

        // Finding Exercise

        public int InsertFindingExercise(string System, string StageOfCare, string Test, string Finding, int Ordinal, bool Ipsilateral, int ExerciseID)
        {
            // Inside this method and in GetFindingExerciseListForCase, the name System refers to
            // the string parameter, so a namespace-qualified name such as System.String would not
            // resolve in the body.
            return Task.Run(() => svc.InsertFindingExercise(System, StageOfCare, Test, Finding, Ordinal, Ipsilateral, ExerciseID)).Result;
        }
        /// <summary>
        /// Forwards the fields of value, in declaration order, to the overload above and returns
        /// its int; a null value throws NullReferenceException before any task runs.
        /// </summary>
        public int InsertFindingExercise(FindingExercise value)
        {
            return InsertFindingExercise(value.System, value.StageOfCare, value.Test, value.Finding, value.Ordinal, value.Ipsilateral, value.ExerciseID);
        }

        // Prescription of Finding Exercises

        public FindingExerciseListForCase GetFindingExerciseListForCase(int PatientCaseID, DateTime VisitDate, string System, string StageOfCare)
        {
            return Task.Run(() => svc.GetFindingExerciseListForCase(PatientCaseID, VisitDate, System, StageOfCare)).Result;
        }

        public int GetHomeExerciseID(int PatientCaseID)
        {
            return Task.Run(() => svc.GetHomeExerciseID(PatientCaseID)).Result;
        }

        public HomeExercise GetHomeExercise(int ID)
        {
            return Task.Run(() => svc.GetHomeExercise(ID)).Result;
        }

        public List<HomeExercise> GetHomeExercises(int PatientCaseID)
        {
            return Task.Run(() => svc.GetHomeExercises(PatientCaseID)).Result;
        }

        public List<HomeExerciseDetail> GetHomeExerciseDetails(int HomeExerciseID)
        {
            return Task.Run(() => svc.GetHomeExerciseDetails(HomeExerciseID)).Result;
        }

        public HomeExerciseDetail GetHomeExerciseDetail(int ID)
        {
            return Task.Run(() => svc.GetHomeExerciseDetail(ID)).Result;
        }

        public int InsertHomeExercise(int PatientCaseID, DateTime RxDate, string Notes)
        {
            return Task.Run(() => svc.InsertHomeExercise(PatientCaseID, RxDate, Notes)).Result;
        }

        public int InsertHomeExerciseDetail(int HomeExerciseID, int Ordinal, int ExerciseID, string Description, int Sets, string Reps, string Weight, string Rest, bool Laterality, string Side, string MinSet, string Notes)
        {
            // Twelve positional arguments are forwarded in this exact order, with several adjacent
            // strings, such as Reps, Weight and Rest, sharing a type; reordering them compiles
            // silently, so any change must match the service signature one position at a time.
            return Task.Run(() => svc.InsertHomeExerciseDetail(HomeExerciseID, Ordinal, ExerciseID, Description, Sets, Reps, Weight, Rest, Laterality, Side, MinSet, Notes)).Result;
        }

        public bool UpdateHomeExerciseRxDate(int HomeExerciseID, DateTime RxDate)
        {
            return Task.Run(() => svc.UpdateHomeExerciseRxDate(HomeExerciseID, RxDate)).Result;
        }

        public bool UpdateHomeExerciseActive(int HomeExerciseID, bool Active)
        {
            return Task.Run(() => svc.UpdateHomeExerciseActive(HomeExerciseID, Active)).Result;
        }

        public bool UpdateHomeExerciseNotes(int HomeExerciseID, string Notes)
        {
            return Task.Run(() => svc.UpdateHomeExerciseNotes(HomeExerciseID, Notes)).Result;
        }

        public bool UpdateHomeExerciseDetailField(int ID, string Field, object Value)
        {
            // Field and Value are passed as given; neither the field name nor the runtime type of
            // Value is checked here.
            return Task.Run(() => svc.UpdateHomeExerciseDetailField(ID, Field, Value)).Result;
        }

        public bool UpdateHomeExerciseDetailOrdinals(List<IdAndInt> Values)
        {
            // Unlike UpdateProtocolExerciseOrdinals, no protocol id is passed here; the ordinal
            // pairs go to the service on their own.
            return Task.Run(() => svc.UpdateHomeExerciseDetailOrdinals(Values)).Result;
        }

        public bool DeleteHomeExercise(int ID)
        {
            return Task.Run(() => svc.DeleteHomeExercise(ID)).Result;
        }

        public bool DeleteHomeExerciseDetail(int ID)
        {
            return Task.Run(() => svc.DeleteHomeExerciseDetail(ID)).Result;
        }

        public bool ClearHomeExercises(int ID)
        {
            return Task.Run(() => svc.ClearHomeExercises(ID)).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to finalize this instance once the service has been released.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The service is disposed whatever value disposing has, and the null check covers a
            // constructor that threw before the field was assigned.
            svc?.Dispose();
        }
    }
}
