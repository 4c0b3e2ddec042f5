/*
 * Holds an int FileID, a bool PortalShare and an int Shared.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class FileShareQueryObj
    {
        public int FileID { get; set; }
        public bool PortalShare { get; set; }
        public int Shared { get; set; }
    }
}
