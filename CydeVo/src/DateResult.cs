/*
 * Reports a nullable Date with a Success flag; only the date constructor sets Success to true.
 */
namespace CydeVo
{
    public class DateResult
    {
        public DateResult()
        {
        }

        public DateResult(System.DateTime? date)
        {
            Success = true;
            Date = date;
        }

        public bool Success { get; set; }
        public System.DateTime? Date { get; set; }
    }
}
