/*
 * Holds a CategoryID int alongside a Description string.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class InsertTypeQueryObj
    {
        public int CategoryID { get; set; }
        public string Description { get; set; }
    }
}
