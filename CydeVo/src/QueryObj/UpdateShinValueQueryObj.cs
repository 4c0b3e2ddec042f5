/*
 * Holds a ShinID, a Field name string and an int Value.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UpdateShinValueQueryObj
    {
        public int ShinID { get; set; }
        public string Field { get; set; }
        public int Value { get; set; }
    }
}
