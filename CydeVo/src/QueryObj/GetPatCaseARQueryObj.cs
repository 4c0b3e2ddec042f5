/*
 * Holds a UDate and a patient case ID, without validation.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPatCaseARQueryObj
    {
        public DateTime UDate { get; set; }
        public int PatientCaseID { get; set; }
    }
}
