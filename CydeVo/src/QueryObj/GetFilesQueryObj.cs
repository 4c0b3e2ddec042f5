/*
 * Collects query filters: category, label, user, entity and tree IDs as ints, a string TypeID,
 * SearchText, and IsPrimary, Archived and Deleted flags that default to false.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class GetFilesQueryObj
    {
        public int CategoryID { get; set; }
        public int CategoryLabelID { get; set; }
        public int UserID { get; set; }
        public bool IsPrimary { get; set; }
        public int EntityID { get; set; }
        public int EntityTreeID { get; set; }
        /// <summary>
        /// TypeID is a string here, while the ID fields above it are ints.
        /// </summary>
        public string TypeID { get; set; }
        public bool Archived { get; set; }
        public bool Deleted { get; set; }
        public string SearchText { get; set; }
    }
}
