/*
 * Holds a claim ID with NywcFile and FileType strings.
 */
namespace CydeVo.QueryObj
{
    public class InsertClaimNywcFileQueryObj
    {
        public int ClaimID { get; set; }
        public string NywcFile { get; set; }
        public string FileType { get; set; }
    }
}
