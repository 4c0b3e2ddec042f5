/*
 * Holds file and bill master IDs plus file name and file number strings.
 */
namespace CydeVo.QueryObj
{
    public class InsertEdiFileQueryObj
    {
        public int FileID { get; set; }
        public int BillMasterID { get; set; }
        public string FileName { get; set; }
        public string FileNumber { get; set; }
    }
}
