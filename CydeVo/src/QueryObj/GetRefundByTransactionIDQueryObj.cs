/*
 * Holds a list of transaction ID strings, null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetRefundByTransactionIDQueryObj
    {
        public List<string> TransactionIDs { get; set; }
    }
}
