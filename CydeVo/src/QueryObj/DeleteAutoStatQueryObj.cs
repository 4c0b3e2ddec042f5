/*
 * Pairs a FacilityID with an ID; both are plain ints that default to 0.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class DeleteAutoStatQueryObj
    {
        public int FacilityID { get; set; }
        public int ID { get; set; }
    }
}
