/*
 * Mirrors UpdateCheckPatientQueryObj with GroupCheckID in place of CheckID: patient, charge date,
 * Allowed, Amount, Adjust and Rank.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdateGroupCheckPatientQueryObj
    {
        public int GroupCheckID { get; set; }
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
        public decimal Allowed { get; set; }
        public decimal Amount { get; set; }
        public decimal Adjust { get; set; }
        public int Rank { get; set; }
    }
}
