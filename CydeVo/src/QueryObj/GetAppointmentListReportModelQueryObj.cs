/*
 * Carries the filters for an appointment list report: a date range, one patient ID, the NoAppt
 * flag and a SortBy string.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetAppointmentListReportModelQueryObj
    {
        public DateTime DateFrom { get; set; }        
        public DateTime DateTo { get; set; }
        public int PatientID { get; set; }
        public bool NoAppt { get; set; }
        public string SortBy { get; set; }
    }
}
