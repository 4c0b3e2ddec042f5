/*
 * Filters for the audit log and for a patient log, carried as settable properties.
 */
using System;

namespace CydeVo.QueryObj
{
    public class AuditLogQueryObj
    {
        public int FacilityID { get; set; }
        public string User { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string RefTable { get; set; }
        public string RefID { get; set; }
        /// <summary>
        /// Both date bounds are nullable, while GetPatientLogQueryObj takes its DateFrom as an
        /// unparsed string.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }

    public class GetPatientLogQueryObj
    {
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public string DateFrom { get; set; }
    }
}
