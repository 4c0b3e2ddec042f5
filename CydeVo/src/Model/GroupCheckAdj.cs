/*
 * Adjustment record on a group check, which CheckAdj's copy constructor reads.
 */
namespace CydeVo.Model
{
    public class GroupCheckAdj
    {
        public GroupCheckAdj()
        {
        }

        /// <summary>
        /// GroupCheckID is not an argument here and stays 0 until set; CheckAdj copies whatever it
        /// holds into its own CheckID.
        /// </summary>
        public GroupCheckAdj(int id, bool isCredit, string adjReasonCode, string adjRefNo, decimal amount, string notes)
        {
            ID = id;
            IsCredit = isCredit;
            AdjReasonCode = adjReasonCode;
            AdjRefNo = adjRefNo;
            Amount = amount;
            Notes = notes;
        }

        public int ID { get; set; }
        public int GroupCheckID { get; set; }
        public bool IsCredit { get; set; }
        public string AdjReasonCode { get; set; }
        public string AdjRefNo { get; set; }
        public decimal Amount { get; set; }
        public string Notes { get; set; }
    }
}
