/*
 * Holds an appointment date range and a user name for listing doctors.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetDoctorListByApptDateQueryObj
    {
        public DateTime ApptDateFrom { get; set; }
        public DateTime ApptDateTo { get; set; }
        public string User { get; set; }
    }
}
