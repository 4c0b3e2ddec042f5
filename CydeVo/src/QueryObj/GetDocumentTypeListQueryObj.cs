/*
 * Bundles six filter inputs: the CategoryID, TopLevelID, EntityID and UserID ints plus IsPrimary
 * and ShowDeleted flags. All are zero or false by default.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class GetDocumentTypeListQueryObj
    {
        public int CategoryID { get; set; }
        public int TopLevelID { get; set; }
        public int EntityID { get; set; }
        public int UserID { get; set; }
        public bool IsPrimary { get; set; }
        public bool ShowDeleted { get; set; }
    }
}
