/*
 * Pairs a CDAID with a Purpose string.
 */
namespace CydeVo.QueryObj {
    public class UpdateCDAPurposeQueryObj {
        public int CDAID { get; set; }
        public string Purpose { get; set; }
    }
}
