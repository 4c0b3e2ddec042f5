/*
 * Holds three parameter bags of strings; every property starts as an empty string rather than
 * null, so an unset field reads as "".
 */
namespace CydeVo.QueryObj
{
    public class GetExerciseImageSasTokenQueryObj
    {
        public string FacilityKey { get; set; } = "";
        public string ContainerName { get; set; } = "";
    }

    public class UploadDictionaryQueryObj
    {
        public string StoredFileName { get; set; } = "";
        public string Base64 { get; set; } = "";
    }
    public class GetDictionaryQueryObj
    {
        public string StoredFileName { get; set; } = "";
    }
}
