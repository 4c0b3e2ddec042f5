/*
 * Carries a bill type's Code and Description with its BillingTypeID, its current ID and a NewID.
 */
namespace CydeVo.QueryObj
{
    public class BillTypeQueryObj
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public int BillingTypeID { get; set; }
        public int ID { get; set; }
        public int NewID { get; set; }
    }
}
