/*
 * Holds a UDate, a patient ID and a FinCatID; an unset UDate equals DateTime.MinValue.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPatARQueryObj
    {
        public DateTime UDate { get; set; }
        public int PatientID { get; set; }
        public int FinCatID { get; set; }
    }
}
