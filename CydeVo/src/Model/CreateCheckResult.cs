/*
 * Return row carrying a new CheckID with its Amount and Total.
 */
namespace CydeVo.Model
{
    public class CreateCheckResult
    {
        public int CheckID { get; set; }
        public decimal Amount { get; set; }
        public decimal Total { get; set; }

        public CreateCheckResult()
        {
        }
    }
}
