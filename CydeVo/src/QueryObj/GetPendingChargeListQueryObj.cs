/*
 * Carries a patient case, a visit DateTime and a CompleteOnly flag for pending charges.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPendingChargeListQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        public bool CompleteOnly { get; set; }
    }
}
