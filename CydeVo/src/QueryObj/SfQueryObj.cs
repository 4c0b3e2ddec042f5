/*
 * Acts as one broad parameter bag of 23 properties: user identity, category and tree IDs with New
 * counterparts, description, ordinal, path, search text and seven flags. Unset members stay 0,
 * null or false, so a 0 ID looks the same as one left out.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class SfQueryObj
    {
        public int UserID { get; set; }
        public string User { get; set; }
        public bool IsPrimary { get; set; }
        public int ParentID { get; set; }
        public string Category { get; set; }
        public int CategoryID { get; set; }
        /// <summary>
        /// NewCategoryID, NewEntityTreeID and NewDefaultEntityTreeID sit beside their current
        /// counterparts, so one object can carry both an existing and a replacement value.
        /// </summary>
        public int NewCategoryID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public int EntityID { get; set; }
        public int EntityTreeID { get; set; }
        public int DefaultEntityTreeID { get; set; }
        public int NewEntityTreeID { get; set; }
        public int NewDefaultEntityTreeID { get; set; }
        public string DocPath { get; set; }
        public int TopLevelID { get; set; }
        public bool Archived { get; set; }
        public bool Deleted { get; set; }
        public bool DeleteFiles { get; set; }
        public string SearchText { get; set; }
        public bool CheckCanAdd { get; set; }
        public bool IncludeArchived { get; set; }
        public bool AddToAll { get; set; }
    }
}
