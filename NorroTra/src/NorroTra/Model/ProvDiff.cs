/*
 * Pairs a ProvType with a case provider ID and a charge provider ID; the constructor parameters
 * share the property names, so this. selects the properties.
 */
using CydeVo;

namespace NorroTra.Model
{
    public class ProvDiff
    {
        #region Init
        public ProvDiff() { }
        public ProvDiff(ProvType ProvType, int CaseProvID, int ChargeProvID)
        {
            this.ProvType = ProvType;
            this.CaseProvID = CaseProvID;
            this.ChargeProvID = ChargeProvID;
        }
        #endregion

        #region Properties
        public ProvType ProvType { get; set; }
        public int CaseProvID { get; set; }
        public int ChargeProvID { get; set; }
        #endregion
    }
}
