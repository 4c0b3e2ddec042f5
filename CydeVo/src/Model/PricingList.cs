/*
 * A fee-schedule price entry that holds either a second item ID and price in the Dmpo fields, or
 * an Allowed amount.
 */
namespace CydeVo.Model
{
    public class PricingList
    {
        public PricingList()
        {
        }

        /// <summary>
        /// Leaves Allowed at 0; the three-argument overload instead leaves both Dmpo fields at 0.
        /// </summary>
        public PricingList(int feeSchedItemId, int dmpoFeeSchedItemId, decimal amount, decimal dmpoAmount)
        {
            FeeSchedItemID = feeSchedItemId;
            DmpoFeeSchedItemID = dmpoFeeSchedItemId;
            Amount = amount;
            DmpoAmount = dmpoAmount;
        }

        public PricingList(int feeSchedItemId, decimal amount, decimal allowed)
        {
            FeeSchedItemID = feeSchedItemId;
            Amount = amount;
            Allowed = allowed;
        }

        public int FeeSchedItemID { get; set; }

        public int DmpoFeeSchedItemID { get; set; }

        public decimal Amount { get; set; }

        public decimal DmpoAmount { get; set; }

        public decimal Allowed { get; set; }
    }
}
