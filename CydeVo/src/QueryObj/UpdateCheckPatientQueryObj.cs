/*
 * Holds check and patient IDs, a charge date, decimal Allowed, Amount and Adjust values and an int
 * Rank, all defaulting to zero or DateTime.MinValue.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdateCheckPatientQueryObj
    {
      
        public int CheckID { get; set; }
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
        public decimal Allowed { get; set; }
        public decimal Amount { get; set; }
        public decimal Adjust { get; set; }
        public int Rank { get; set; }
    }
}
