/*
 * Holds the filter set for the charge review list. It has optional date ranges as nullable
 * DateTime, integer IDs and flags, a CPT code, a balance operator string, and lists for bill-to,
 * status, bill type and charge IDs. Unset dates stay null, integers zero and lists null.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetChargesForChargeReviewQueryObj
    {
        #region Properties

        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public int PatientID { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public int TreatProvID { get; set; }
        public string CptCode { get; set; }
        public List<int> BillTo { get; set; }
        public List<int> Status { get; set; }
        /// <summary>
        /// Hold, Billed and the HasPriPmt, HasSecPmt and HasPatPmt fields are typed int, not bool,
        /// so callers pass numeric values.
        /// </summary>
        public int Hold { get; set; }
        public List<int> BillType { get; set; }
        public int HasPriPmt { get; set; }
        public int HasSecPmt { get; set; }
        public int HasPatPmt { get; set; }
        public int Billed { get; set; }
        public DateTime? LastBilledFrom { get; set; }
        public DateTime? LastBilledTo { get; set; }
        public string BalanceOperator { get; set; }
        public int CarrierTypeID { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }
        public int PriCarrierGroupID { get; set; }
        public int SecCarrierGroupID { get; set; }
        /// <summary>
        /// IDs, like the other lists here, is null unless a caller assigns it.
        /// </summary>
        public List<int> IDs { get; set; }

        #endregion
    }
}
