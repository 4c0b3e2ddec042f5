/*
 * Groups copay and co-insurance amounts for three service kinds as decimals. The constructor sets
 * Description to empty so it is not null on a new instance.
 */
namespace CydeVo.Model
{
    public class CopayInfo
    {
        public CopayInfo()
        {
            Description = "";
        }

        public string Description { get; set; }

        public decimal CopayDC { get; set; }

        public decimal CoInsDC { get; set; }

        public decimal CopayPT { get; set; }

        public decimal CoInsPT { get; set; }

        public decimal CopayExam { get; set; }

        public decimal CoInsExam { get; set; }
    }
}
