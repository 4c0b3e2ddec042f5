/*
 * Names a patient, a patient case and a FinCatID, with a date range whose ends may each be null.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPatientVisitsQueryObj
    {
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int FinCatID { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
