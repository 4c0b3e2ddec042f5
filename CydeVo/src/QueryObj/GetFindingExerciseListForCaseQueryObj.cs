/*
 * Holds a case ID, a DateTime visit date, and System and StageOfCare strings.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetFindingExerciseListForCaseQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        /// <summary>
        /// Inside this class the simple name System now resolves to this property, so any reference
        /// to the System namespace here needs global::System.
        /// </summary>
        public string System { get; set; }
        public string StageOfCare { get; set; }
    }
}
