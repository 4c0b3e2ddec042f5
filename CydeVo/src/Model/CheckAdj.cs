/*
 * Adjustment record for a check, built either from raw values or by copying a GroupCheckAdj.
 */
namespace CydeVo.Model
{
    public class CheckAdj
    {
        public CheckAdj()
        {
        }

        /// <summary>
        /// CheckID and GroupCheckAdjID are not arguments here and stay 0 until set.
        /// </summary>
        public CheckAdj(int id, bool isCredit, string adjReasonCode, string adjRefNo, decimal amount, string notes)
        {
            ID = id;
            IsCredit = isCredit;
            AdjReasonCode = adjReasonCode;
            AdjRefNo = adjRefNo;
            Amount = amount;
            Notes = notes;
        }

        /// <summary>
        /// Copies the source's GroupCheckID into CheckID. GroupCheckAdjID is left at 0, so the
        /// source's own ID reaches this object only through ID. A null r throws
        /// NullReferenceException.
        /// </summary>
        public CheckAdj(GroupCheckAdj r)
        {
            ID = r.ID;
            CheckID = r.GroupCheckID;
            IsCredit = r.IsCredit;
            AdjReasonCode = r.AdjReasonCode;
            AdjRefNo = r.AdjRefNo;
            Amount = r.Amount;
            Notes = r.Notes;
        }

        public int ID { get; set; }
        public int CheckID { get; set; }
        public bool IsCredit { get; set; }
        public string AdjReasonCode { get; set; }
        public string AdjRefNo { get; set; }
        public decimal Amount { get; set; }
        public string Notes { get; set; }
        public int GroupCheckAdjID { get; set; }
    }
}
