/*
 * Holds invoice, ClmID, bill-to, bill type and bill master keys plus a user name, all as plain
 * settable properties.
 */
namespace CydeVo.QueryObj
{
    public class CreateClaimQueryObj
    {
        public int InvoiceID { get; set; }
        public int ClmID { get; set; }
        public int BillToID { get; set; }
        public int BillTypeID { get; set; }
        public int BillMasterID { get; set; }
        public string User { get; set; }
    }
}
