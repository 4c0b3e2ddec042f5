/*
 * Holds System, StageOfCare, Test and Finding strings, an ordinal, an Ipsilateral flag and an
 * ExerciseID.
 */
namespace CydeVo.QueryObj
{
    public class InsertFindingExerciseQueryObj
    {
        /// <summary>
        /// Inside this class the simple name System resolves to this property, so any code added
        /// here must reach the namespace through global::System.
        /// </summary>
        public string System { get; set; }
        public string StageOfCare { get; set; }
        public string Test { get; set; }
        public string Finding { get; set; }
        public int Ordinal { get; set; }
        public bool Ipsilateral { get; set; }
        public int ExerciseID { get; set; }
    }
}
