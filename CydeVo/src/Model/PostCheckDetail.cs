/*
 * Flat input row that gathers patient, case and PatientFinCatID IDs, the check date and number,
 * and the Amount, Adj, WriteOff, Deductible and Interest figures. It also holds their method IDs
 * and notes, status fields and result IDs, and has no logic.
 */
using System;

namespace CydeVo.Model
{
    public class PostCheckDetail
    {
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public int AdjMethodID { get; set; }
        public int WOMethodID { get; set; }
        public decimal Amount { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public string Notes { get; set; }
        public string AdjNotes { get; set; }
        public string WoNotes { get; set; }
        public string CheckNo { get; set; }
        public decimal Deductible { get; set; }
        public int BillToID { get; set; }
        public bool Hold { get; set; }
        public int StatusID { get; set; }
        public bool Forwarded { get; set; }
        public decimal Interest { get; set; }
        public int InterestChargeID { get; set; }
        public string IntDesc { get; set; }
        public int InvoiceID { get; set; }
        public int FacilityID { get; set; }
        public int BillTypeID { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// ChgStatusID, ChgBillToID and ChgHold are stored beside StatusID, BillToID and Hold as
        /// separate values, and nothing here copies one set into the other.
        /// </summary>
        public int ChgStatusID { get; set; }
        public int ChgBillToID { get; set; }
        public bool ChgHold { get; set; }
        /// <summary>
        /// PmtID, AdjID and WriteOffID start at 0 with the default constructor.
        /// </summary>
        public int PmtID { get; set; }
        public int AdjID { get; set; }
        public int WriteOffID { get; set; }
        public PostCheckDetail()
        {
        }
    }
}
