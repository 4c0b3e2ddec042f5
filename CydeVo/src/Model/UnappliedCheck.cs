/*
 * Check row with Amount, Adj, Posted, Applied and Unapplied figures, filled directly or converted
 * from an UnappliedGroupCheck.
 */
using System;

namespace CydeVo.Model
{
    public class UnappliedCheck
    {
        public UnappliedCheck()
        {
        }

        /// <summary>
        /// Sets CheckID, CarrierID, Adj and Applied to 0, since the group source has none of them.
        /// Unapplied is copied as given rather than recomputed from Amount, Posted or Applied.
        /// GroupCheckApplied on r is not carried over, and a null r throws NullReferenceException.
        /// </summary>
        public UnappliedCheck(UnappliedGroupCheck r)
        {
            CheckID = 0;
            GroupCheckID = r.GroupCheckID;
            CarrierGroupID = r.CarrierGroupID;
            CarrierID = 0;
            CheckDate = r.CheckDate;
            PmtMethodID = r.PmtMethodID;
            CheckNo = r.CheckNo;
            Amount = r.Amount;
            Adj = 0;
            Posted = r.Posted;
            Applied = 0;
            Unapplied = r.Unapplied;
            Notes = r.Notes;
            EntryDate = r.EntryDate;
        }

        public int CheckID { get; set; }
        public int GroupCheckID { get; set; }
        public int CarrierGroupID { get; set; }
        public int CarrierID { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public string CheckNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Adj { get; set; }
        public decimal Posted { get; set; }
        public decimal Applied { get; set; }
        public decimal Unapplied { get; set; }
        public string Notes { get; set; }
        public DateTime EntryDate { get; set; }
    }
}
