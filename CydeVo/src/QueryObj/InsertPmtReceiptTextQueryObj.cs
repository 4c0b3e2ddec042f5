/*
 * Pairs a payment ID with the receipt text to store for it.
 */
namespace CydeVo.QueryObj
{
    public class InsertPmtReceiptTextQueryObj
    {
        public int PmtID { get; set; }
        public string Value { get; set; }
    }
}
