/*
 * Holds group check and charge IDs plus Billed and Paid decimal amounts.
 */
namespace CydeVo.QueryObj
{
    public class GroupCheckQueryObj
    {
        public int GroupCheckID { get; set; }
        public int ChargeID { get; set; }
        public decimal Billed { get; set; }
        public decimal Paid { get; set; }
    }
}
