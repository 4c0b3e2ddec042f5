/*
 * Monthly aggregate row: Year and Month with a Count and a Paid total.
 */
namespace CydeVo.Model
{
    public class ErnSummary
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Count { get; set; }
        public decimal Paid { get; set; }

        public ErnSummary()
        {
        }
    }
}
