/*
 * Pairs CategoryID with CategoryLabelID, both ints that default to 0.
 */
namespace CydeVo.QueryObj
{
    public class GetEntityTreesQueryObj
    {
        public int CategoryID { get; set; }
        public int CategoryLabelID { get; set; }
    }
}
