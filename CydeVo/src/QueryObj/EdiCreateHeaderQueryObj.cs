/*
 * Pairs an entity ID with an EDISetupID, both defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class EdiCreateHeaderQueryObj
    {
        public int EntityID { get; set; }
        public int EDISetupID { get; set; }
    }
}
