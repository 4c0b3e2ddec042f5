/*
 * Pairs an EdiFileID with a Value string, which is null until set.
 */
namespace CydeVo.QueryObj
{
    public class InsertEdiFileDataQueryObj
    {
        public int EdiFileID { get; set; }
        public string Value { get; set; }
    }
}
