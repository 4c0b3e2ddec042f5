/*
 * Carries the single day that a doctor daily summary report is built for.
 */
using System;

namespace CydeVo.QueryObj
{    
    public class GetDoctorDailySummaryReportQueryObj
    {
        public DateTime Day { get; set; }
    }    
}
