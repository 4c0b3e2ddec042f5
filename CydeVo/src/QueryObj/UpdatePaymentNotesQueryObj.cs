/*
 * Pairs a PmtID with a string Value, null when unset.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePaymentNotesQueryObj
    {
        public int PmtID { get; set; }
        public string Value { get; set; }
    }
}
