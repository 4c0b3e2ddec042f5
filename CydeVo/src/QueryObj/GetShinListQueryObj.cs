/*
 * Pairs a PatientCaseID with a DateTo; an unset DateTo equals DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;

namespace CydeVo.QueryObj
{
    public class GetShinListQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime DateTo { get; set; }
    }
}
