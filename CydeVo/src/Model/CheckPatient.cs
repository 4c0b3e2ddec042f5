/*
 * Patient row on a check with GroupCheckID, CheckID, a charge date, Allowed, Amount and Adjust
 * totals, Rank and a Distrib flag, and no logic.
 */
using System;

namespace CydeVo.Model
{
    public class CheckPatient
    {
        public int GroupCheckID { get; set; }
        public int CheckID { get; set; }
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
        public decimal Allowed { get; set; }
        public decimal Amount { get; set; }
        public decimal Adjust { get; set; }
        public int Rank { get; set; }
        public bool Distrib { get; set; }

        public CheckPatient()
        {
        }
    }
}
