/*
 * Holds a PatientFinCatID, an NYPIFieldID and a Data string.
 */
namespace CydeVo.QueryObj
{
    public class UpdateNYPIQueryObj
    {
        public int PatientFinCatID { get; set; }
        public int NYPIFieldID { get; set; }
        public string Data { get; set; }
    }
}
