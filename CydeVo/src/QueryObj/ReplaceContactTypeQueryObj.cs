/*
 * Pairs an ID with a NewID, both ints that default to 0.
 */
namespace CydeVo.QueryObj
{
    public class ReplaceContactTypeQueryObj
    {
        public int ID { get; set; }
        public int NewID { get; set; }
    }
}
