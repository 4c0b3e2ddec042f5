/*
 * Pairs a CategoryID int with a Description string.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class InsertDefaultEntityTreeQueryObj
    {
        public int CategoryID { get; set; }
        public string Description { get; set; }
    }
}
