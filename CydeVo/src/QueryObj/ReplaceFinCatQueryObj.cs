/*
 * Pairs OldId and NewId ints, which are both 0 until assigned.
 */
namespace CydeVo.QueryObj
{
    public class ReplaceFinCatQueryObj
    {
        public int OldId { get; set; }
        public int NewId { get; set; }
    }
}
