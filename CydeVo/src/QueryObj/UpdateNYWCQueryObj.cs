/*
 * Holds a PatientFinCatID, an NYWCFieldID and a Data string.
 */
namespace CydeVo.QueryObj
{
    public class UpdateNYWCQueryObj
    {
        public int PatientFinCatID { get; set; }
        public int NYWCFieldID { get; set; }
        public string Data { get; set; }
    }
}
