/*
 * Holds copay totals and the filter settings for a charge review, with no logic beyond the
 * defaults set in the constructor.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class CopayTotals
    {
        public decimal Dc { get; set; }
        public decimal Pt { get; set; }
        public decimal Exam { get; set; }
    }

    public class ChargeReviewCriteria
    {
        /// <summary>
        /// Sets both date-range selectors to -2, and Hold, the three payment flags and Billed to
        /// -1, instead of the int default 0, so code that reads them must treat these as their
        /// starting values. The three lists and the two strings start empty rather than null, so
        /// callers can add to or compare them without a null check.
        /// </summary>
        public ChargeReviewCriteria()
        {
            DateRangeValue = -2;
            LastBilledDateRangeValue = -2;
            CptCode = "";
            BillTo = new List<int>();
            Status = new List<int>();
            Hold = -1;
            BillType = new List<int>();
            HasPriPmt = -1;
            HasSecPmt = -1;
            HasPatPmt = -1;
            Billed = -1;
            BalanceOperator = "";
        }

        /// <summary>
        /// DateFrom, DateTo and DateRangeValue are set independently, and no member here keeps them
        /// consistent; the same holds for the LastBilled trio.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public int DateRangeValue { get; set; }

        public int PatientID { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public int TreatProvID { get; set; }
        public string CptCode { get; set; }
        public List<int> BillTo { get; set; }
        public List<int> Status { get; set; }
        public int Hold { get; set; }
        public List<int> BillType { get; set; }
        public int HasPriPmt { get; set; }
        public int HasSecPmt { get; set; }
        public int HasPatPmt { get; set; }
        public int Billed { get; set; }
        public DateTime? LastBilledFrom { get; set; }
        public DateTime? LastBilledTo { get; set; }
        public int LastBilledDateRangeValue { get; set; }
        public string BalanceOperator { get; set; }
        public int CarrierTypeID { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }
        public int PriCarrierGroupID { get; set; }
        public int SecCarrierGroupID { get; set; }
    }
}
