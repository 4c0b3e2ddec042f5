/*
 * Holds a FacilityID, a StoredFileName, a Base64 string and a ReplaceIfExists flag that defaults
 * to false.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UploadFileVaultFileQueryObj
    {
        public int FacilityID { get; set; }
        public string StoredFileName { get; set; }
        public string Base64 { get; set; }
        public bool ReplaceIfExists { get; set; }
    }
}
