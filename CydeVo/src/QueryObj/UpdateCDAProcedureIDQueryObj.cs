/*
 * Pairs a CDAID with an integer ProcedureID.
 */
namespace CydeVo.QueryObj {
    public class UpdateCDAProcedureIDQueryObj {
        public int CDAID { get; set; }
        public int ProcedureID { get; set; }
    }
}
