/*
 * Holds an OldID and a NewID, plain ints with 0 defaults.
 */
namespace CydeVo.QueryObj
{
    public class ReplaceRefSourceQueryObj
    {
        public int OldID { get; set; }
        public int NewID { get; set; }
    }
}
