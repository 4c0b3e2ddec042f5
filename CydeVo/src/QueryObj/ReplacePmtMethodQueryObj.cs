/*
 * Pairs OldID and NewID ints; both read 0 if never set.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class ReplacePmtMethodQueryObj
    {
        public int OldID { get; set; }
        public int NewID { get; set; }
    }
}
