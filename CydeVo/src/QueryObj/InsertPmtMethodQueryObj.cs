/*
 * Holds Code and Description strings, SourceID and TypeID ints, and Locked and Swipe flags that
 * default to false.
 */
namespace CydeVo.QueryObj
{
    public class InsertPmtMethodQueryObj
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public bool Locked { get; set; }
        public bool Swipe { get; set; }
    }
}
