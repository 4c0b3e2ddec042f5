/*
 * Wraps a list of check IDs; the list is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetCarrierRefundPmtsQueryObj
    {
        public List<int> CheckIDs { get; set; }
    }
}
