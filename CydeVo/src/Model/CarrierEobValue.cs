/*
 * The allowed amount, amount and adjustment for one CPT code, with no carrier or ID.
 */
namespace CydeVo.Model
{
    public class CarrierEobValue
    {
        public string CPTCode { get; set; }
        public decimal Allowed { get; set; }
        public decimal Amount { get; set; }
        public decimal Adjust { get; set; }
    }
}
