/*
 * Carries a charge group ID and the acting user for a reset.
 */
namespace CydeVo.QueryObj
{
    public class ResetChargeGroupQueryObj
    {
        #region Properties
        public int ChargeGroupID { get; set; }
        public string User { get; set; }
        #endregion
    }
}
