/*
 * Pairs a FileID with a TypeID, both ints that default to 0.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class InsertTypeForFileQueryObj
    {
        public int FileID { get; set; }
        public int TypeID { get; set; }
    }
}
