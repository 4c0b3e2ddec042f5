/*
 * Has the same three fields as UpdateNYWCQueryObj: PatientFinCatID, NYWCFieldID and Data.
 */
namespace CydeVo.QueryObj
{
    public class UpdateNYWC2QueryObj
    {
        public int PatientFinCatID { get; set; }
        public int NYWCFieldID { get; set; }
        public string Data { get; set; }
    }
}
