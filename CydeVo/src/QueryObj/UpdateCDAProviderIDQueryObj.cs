/*
 * Pairs a CDAID with a ProviderID that is typed here as string, while InsertCDAQueryObj types it
 * as int.
 */
namespace CydeVo.QueryObj {
    public class UpdateCDAProviderIDQueryObj {
        public int CDAID { get; set; }
        public string ProviderID { get; set; }
    }
}
