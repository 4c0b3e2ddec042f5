/*
 * Pairs a User string with an int FileID, null and 0 by default.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class FileOpQueryObj
    {
        public string User { get; set; }
        public int FileID { get; set; }
    }
}
