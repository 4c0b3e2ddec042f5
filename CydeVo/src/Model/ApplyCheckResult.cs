/*
 * Result holder whose filled constructors set the state: an error text gives Status 1, while the
 * three IDs give Status 0 with an empty ErrDesc.
 */
namespace CydeVo.Model
{
    public class ApplyCheckResult
    {
        /// <summary>
        /// Leaves Status 0 but ErrDesc null, so Status 0 alone does not mean ErrDesc is empty.
        /// </summary>
        public ApplyCheckResult()
        {
        }

        /// <summary>
        /// PmtID, AdjID and InterestChargeID stay 0 on this path.
        /// </summary>
        public ApplyCheckResult(string ErrDesc)
        {
            this.ErrDesc = ErrDesc;
            this.Status = 1;
        }

        public ApplyCheckResult(int PmtID, int AdjID, int InterestChargeID)
        {
            this.Status = 0;
            this.ErrDesc = "";
            this.PmtID = PmtID;
            this.AdjID = AdjID;
            this.InterestChargeID = InterestChargeID;
        }

        public int Status { get; set; }
        public string ErrDesc { get; set; }
        public int PmtID { get; set; }
        public int AdjID { get; set; }
        public int InterestChargeID { get; set; }
    }
}
