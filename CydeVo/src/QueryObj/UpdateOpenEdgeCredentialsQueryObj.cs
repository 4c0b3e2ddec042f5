/*
 * Holds a StationID int with WebID, TerminalID, AuthKey, MachineName and SerialNo strings, which
 * are all null until set.
 */
namespace CydeVo.QueryObj
{
    public class UpdateOpenEdgeCredentialsQueryObj
    {
        public int StationID { get; set; }
        public string WebID { get; set; }
        public string TerminalID { get; set; }
        public string AuthKey { get; set; }
        public string MachineName { get; set; }
        public string SerialNo { get; set; }

    }
}
