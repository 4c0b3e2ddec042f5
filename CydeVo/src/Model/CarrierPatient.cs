/*
 * A patient row tied to a carrier and a carrier group: account number, name, date of birth, group
 * number and ID number. DOB is nullable, so a missing birth date is kept as null rather than as a
 * default date.
 */
using System;

namespace CydeVo.Model
{
    public class CarrierPatient
    {
        public int CarrierGroupID { get; set; }
        public int CarrierID { get; set; }
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public DateTime? DOB { get; set; }
        public string GroupNo { get; set; }
        public string IDNum { get; set; }
    }
}
