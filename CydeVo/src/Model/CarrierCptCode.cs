/*
 * A carrier's amounts for one CPT code: allowed, amount, adjustment and payment percentage, keyed
 * by its own ID and by the carrier ID.
 */
namespace CydeVo.Model
{
    public class CarrierCptCode
    {
        public int ID { get; set; }
        public int CarrierID { get; set; }
        public string CPTCode { get; set; }
        public decimal Allowed { get; set; }
        public decimal Amount { get; set; }
        public decimal Adjust { get; set; }
        public decimal PmtPerc { get; set; }
    }
}
