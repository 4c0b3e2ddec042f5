/*
 * Holds FacilityID, TypeID and PatientID with nullable Date and EntryDate, which default to 0 and
 * null.
 */
using System;

namespace CydeVo
{
    public class StatProcessQ
    {
        public int FacilityID { get; set; }
        public int TypeID { get; set; }
        public int PatientID { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? EntryDate { get; set; }

        public StatProcessQ() { }
    }
}
