/*
 * Holds an ID and a NewId, both ints that default to 0.
 */
namespace CydeVo.QueryObj
{
    public class DeleteReferralSourceGroupQueryObj
    {
        public int ID { get; set; }
        public int NewId { get; set; }
    }
}
