/*
 * Group-level check row with date, number, Amount, Posted and Unapplied figures and a
 * GroupCheckApplied flag; UnappliedCheck's converting constructor reads from it.
 */
using System;

namespace CydeVo.Model
{
    public class UnappliedGroupCheck
    {
        public int GroupCheckID { get; set; }
        public int CarrierGroupID { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public string CheckNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Posted { get; set; }
        public decimal Unapplied { get; set; }
        public string Notes { get; set; }
        public DateTime EntryDate { get; set; }
        /// <summary>
        /// The UnappliedCheck constructor does not copy this flag.
        /// </summary>
        public bool GroupCheckApplied { get; set; }

        public UnappliedGroupCheck()
        {
        }
    }
}
