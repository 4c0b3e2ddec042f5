/*
 * Holds an ID, a user, a file name and a file number; the strings default to null.
 */
namespace CydeVo.QueryObj
{
    public class CopyBillMasterQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
        public string FileName { get; set; }
        public string FileNumber { get; set; }
    }
}
