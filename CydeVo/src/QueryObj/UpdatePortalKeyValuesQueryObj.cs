/*
 * Pairs an ID with KeyValues held as one string.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalKeyValuesQueryObj
    {
        public int ID { get; set; }
        public string KeyValues { get; set; }
    }
}
