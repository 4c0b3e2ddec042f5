/*
 * Pairs a charge ID with a list of Model.ChargeDiag, which is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdateChargeDiagsQueryObj
    {
        public int ChargeID { get; set; }
        public List<Model.ChargeDiag> Diags { get; set; }
    }
}
