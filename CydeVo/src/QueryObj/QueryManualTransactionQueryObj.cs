/*
 * Looks up manual transactions by a single Alias string.
 */
namespace CydeVo.QueryObj
{
    public class QueryManualTransactionQueryObj
    {
        public string Alias { get; set; }
    }
}
