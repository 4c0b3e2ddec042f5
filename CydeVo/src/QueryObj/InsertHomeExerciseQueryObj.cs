/*
 * Holds a case ID, a DateTime RxDate and a Notes string.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertHomeExerciseQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime RxDate { get; set; }
        public string Notes { get; set; }
    }
}
