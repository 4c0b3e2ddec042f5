/*
 * One test result for a claim on a server: success and completion flags, a message and data text.
 */
namespace CydeVo.Model
{

    public class EdiTestLog
    {
        public string Server { get; set; }
        public int ClaimID { get; set; }
        public bool Success { get; set; }
        public bool Complete { get; set; }
        public string Msg { get; set; }
        public string Data { get; set; }
    }
}
