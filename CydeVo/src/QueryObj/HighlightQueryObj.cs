/*
 * Parameter holders for highlights, addressed by ObjectKey, ObjectID and Context. Listing uses
 * only the key. Update adds user, note and HiColor. Delete uses the key, ID and context.
 */
namespace CydeVo.QueryObj
{
    public class GetHighlightListQueryObj
    {
        public string ObjectKey { get; set; }
    }

    public class UpdateHighlightQueryObj
    {
        public string User { get; set; }
        public string ObjectKey { get; set; }
        public string ObjectID { get; set; }
        public string Context { get; set; }
        public string Note { get; set; }
        public string HiColor { get; set; }
    }

    public class DeleteHighlightQueryObj
    {
        public string ObjectKey { get; set; }
        public string ObjectID { get; set; }
        public string Context { get; set; }
    }    
}
