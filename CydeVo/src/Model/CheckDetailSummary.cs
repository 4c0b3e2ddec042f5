/*
 * Summary row holding a patient's ID, name, account number and charge date, a case type, money
 * totals and Rank.
 */
using System;

namespace CydeVo.Model
{
    public class CheckDetailSummary
    {
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string AcctNo { get; set; }
        public int CaseTypeID { get; set; }
        public decimal Total { get; set; }
        public decimal Allowed { get; set; }
        public decimal Amount { get; set; }
        public decimal Adjust { get; set; }
        public decimal WriteOff { get; set; }
        /// <summary>
        /// PrevPmt, PriPmt and SecPmt are stored beside Balance as separate values, and Balance is
        /// not derived from them here.
        /// </summary>
        public decimal PrevPmt { get; set; }
        public decimal PriPmt { get; set; }
        public decimal SecPmt { get; set; }
        public decimal Balance { get; set; }
        public int Rank { get; set; }

        public CheckDetailSummary()
        {
        }
    }
}
