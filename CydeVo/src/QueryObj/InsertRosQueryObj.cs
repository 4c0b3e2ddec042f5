/*
 * Pairs a patient case ID with a visit date.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertRosQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
    }
}
