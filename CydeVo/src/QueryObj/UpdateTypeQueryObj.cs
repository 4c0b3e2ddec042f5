/*
 * Holds an int ID together with a Description string.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UpdateTypeQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
