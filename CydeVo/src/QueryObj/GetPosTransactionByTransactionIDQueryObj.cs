/*
 * Looks up POS transactions by one string identifier or by a list of identifiers.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetPosTransactionByTransactionIDQueryObj
    {
        public string TransactionID { get; set; }
        public List<string> TransactionIDs { get; set; }
    }
}
