/*
 * Pairs an OldID with a NewID, both ints that default to 0.
 */
namespace CydeVo.QueryObj
{
    public class ReplaceCaseGroupQueryObj
    {
        public int OldID { get; set; }
        public int NewID { get; set; }
    }
}
