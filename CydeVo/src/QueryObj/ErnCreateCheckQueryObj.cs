/*
 * Holds an ERNCheckID, carrier group ID, payment and adjustment method IDs, an ExtBilling flag and
 * a user.
 */
namespace CydeVo.QueryObj
{
    public class ErnCreateCheckQueryObj
    {
        public int ERNCheckID { get; set; }
        public int CarrierGroupID { get; set; }
        public int PmtMethodID { get; set; }
        public int AdjMethodID { get; set; }
        public bool ExtBilling { get; set; }
        public string User { get; set; }
    }
}
