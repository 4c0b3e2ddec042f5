/*
 * Holds PatientCaseID, TreatProvID and Def ints with a VisitDate, which is DateTime.MinValue if
 * unset.
 */
using Newtonsoft.Json;
using System;

namespace CydeVo.QueryObj
{
    public class InsertShinQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        public int TreatProvID { get; set; }
        public int Def { get; set; }
    }
}
