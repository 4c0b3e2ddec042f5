/*
 * Holds a User string, CategoryID and CategoryLabelID, StoredFileName and OriginalFileName
 * strings, and a FileSize.
 */
namespace CydeVo.QueryObj
{
    public class InsertPhotoFileQueryObj
    {
        public string User { get; set; }
        public int CategoryID { get; set; }
        public int CategoryLabelID { get; set; }
        public string StoredFileName { get; set; }
        public string OriginalFileName { get; set; }
        /// <summary>
        /// As an int, FileSize can hold at most int.MaxValue.
        /// </summary>
        public int FileSize { get; set; }
    }
}
