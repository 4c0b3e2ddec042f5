/*
 * Pairs an ID with a Shin object in Shi, which is null by default.
 */
using Newtonsoft.Json;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class UpdateShinQueryObj
    {
        public int ID { get; set; }
        public Shin Shi { get; set; }
    }
}
