/*
 * Holds the inputs for saving a charge from charge review: a ChargeRaw, a nullable charge date, an
 * integer Hold and an Onset string.
 */
using CydeVo.Model;
using System;

namespace CydeVo.QueryObj
{
    public class UpdateChargeForChargeReviewQueryObj
    {
        #region Properties

        public ChargeRaw Chg { get; set; }
        public DateTime? ChargeDate { get; set; }
        public int Hold { get; set; }
        public string Onset { get; set; }

        #endregion
    }
}
