/*
 * Pairs a PatientCaseID with a VisitDate; an unset date equals DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;

namespace CydeVo.QueryObj
{
    public class GetShinForVisitQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
    }
}
