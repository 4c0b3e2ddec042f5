/*
 * Pairs an ID with a Description, which are 0 and null by default.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UpdateScoreboardGroupDescriptionQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
