/*
 * Holds a list of transaction ID strings, null until one is assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetPaymentByTransactionIDQueryObj
    {
        public List<string> TransactionIDs { get; set; }
    }
}
