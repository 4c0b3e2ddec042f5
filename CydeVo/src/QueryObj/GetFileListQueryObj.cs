/*
 * Bundles filters for a file list: Category and TypeID as strings, EntityID, EntityTreeID and
 * UserID as ints, a SearchText string and an IsPrimary flag.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class GetFileListQueryObj
    {
        public string Category { get; set; }
        public int EntityID { get; set; }
        public int EntityTreeID { get; set; }
        public string TypeID { get; set; }
        public string SearchText { get; set; }
        public int UserID { get; set; }
        public bool IsPrimary { get; set; }
    }
}
