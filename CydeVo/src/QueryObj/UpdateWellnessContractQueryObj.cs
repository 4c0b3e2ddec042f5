/*
 * Holds a wellness contract ID, a unit count, three decimal money fields, and a start date kept as
 * text.
 */
namespace CydeVo.QueryObj
{
    public class UpdateWellnessContractQueryObj
    {
        public int ID { get; set; }										
        public int Units { get; set; }
        public decimal Amount { get; set; }
        public decimal AdjFee { get; set; }
        public decimal Discount { get; set; }
		public string StartDate { get; set; }
    }
}
