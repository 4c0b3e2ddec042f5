/*
 * Holds a claim ID with Code and RefNo strings.
 */
namespace CydeVo.QueryObj
{
    public class UpdateBox22QueryObj
    {
        public int ClaimID { get; set; }
        public string Code { get; set; }
        public string RefNo { get; set; }
    }
}
