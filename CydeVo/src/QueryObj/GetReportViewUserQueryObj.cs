/*
 * Parameter holders for saving and fetching user report views. Insert carries Author but no row
 * ID. Update is keyed by ID and carries no Author. The last-view update is keyed by user and view
 * only. Criteria and OrderBy are strings that travel with an IsJson flag.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class GetUserViewsQueryObj
    {
        public string Author { get; set; }
        /// <summary>
        /// Author, ViewID and Description are the only lookup values; none is nullable except the
        /// strings.
        /// </summary>
        public int ViewID { get; set; }
        public string Description { get; set; }
    }

    public class InsertUserViewQueryObj
    {                
        /// <summary>
        /// Both User and Author are stored, so the saving user and the view's author are separate
        /// values.
        /// </summary>
        public string User { get; set; }
        public string Author { get; set; }
        public int ViewID { get; set; }
        public int ReportCategoryID { get; set; }
        public string Description { get; set; }
        public string OrderBy { get; set; }
        public string Criteria { get; set; }        
        public string Note { get; set; }
        public bool IsJson { get; set; }
    }

    public class UpdateUserViewQueryObj
    {
        /// <summary>
        /// ID names the saved row to change; User is sent alongside it.
        /// </summary>
        public int ID { get; set; }
        public string User { get; set; }        
        public int ViewID { get; set; }
        public int ReportCategoryID { get; set; }
        public string Description { get; set; }
        public string OrderBy { get; set; }
        public string Criteria { get; set; }        
        public string Note { get; set; }
        public bool IsJson { get; set; }
    }

    public class UpdateUserViewLastQueryObj
    {        
        /// <summary>
        /// No ID or Description here: this holder is keyed by user and view alone.
        /// </summary>
        public string User { get; set; }
        public int ViewID { get; set; }
        public string OrderBy { get; set; }
        public string Criteria { get; set; }
        public bool IsJson { get; set; }
    }
}
