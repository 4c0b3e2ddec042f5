/*
 * Holds a patient ID, a nullable date range and a list of IDs, and that list stays null until a
 * caller sets it.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetChargesQueryObj
    {
        public int PatientID { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public List<int> IDs { get; set; }
    }
}
