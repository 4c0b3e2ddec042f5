/*
 * Pairs a patient ID with a visit date.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPortalByPatientIDQueryObj
    {
        public int PatientID { get; set; }
        public DateTime VisitDate { get; set; }
    }
}
