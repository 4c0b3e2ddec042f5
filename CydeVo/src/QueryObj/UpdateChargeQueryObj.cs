/*
 * Wraps a ChargeViewFull for a charge update.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class UpdateChargeQueryObj
    {
        #region Properties
        public ChargeViewFull Chg { get; set; }
        #endregion
    }
}
