/*
 * Holds User and DocPath strings with FileID, CategoryID, EntityTreeID and DefaultEntityTreeID
 * ints. Each is 0 or null when left unset.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class SfFileQueryObj
    {
        public string User { get; set; }
        public int FileID { get; set; }
        public int CategoryID { get; set; }
        public int EntityTreeID { get; set; }
        public int DefaultEntityTreeID { get; set; }
        public string DocPath { get; set; }
    }
}
