/*
 * Pairs OldId and NewId ints, which are both 0 until set.
 */
namespace CydeVo.QueryObj
{
    public class ReplaceCaseTypeQueryObj
    {
        public int OldId { get; set; }
        public int NewId { get; set; }
    }
}
