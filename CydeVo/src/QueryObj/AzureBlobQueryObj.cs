/*
 * Parameter bags keyed by an integer FacilityID plus a stored file name, with the upload variants
 * also carrying file content as a Base64 string. String properties default to empty strings, and
 * FacilityID is 0 when not set.
 */
namespace CydeVo.QueryObj
{
    public class UploadExerciseImageQueryObj
    {
        public int FacilityID { get; set; }
        public string ContainerName { get; set; } = "";
        public string StoredFileName { get; set; } = "";
        /// <summary>
        /// Plain string; nothing here checks that it is valid Base64 or limits its length.
        /// </summary>
        public string Base64 { get; set; } = "";
    }

    public class GetExerciseImageQueryObj
    {
        public int FacilityID { get; set; }
        public string ContainerName { get; set; } = "";
        public string StoredFileName { get; set; } = "";
    }

    public class UploadEmailExportQueryObj
    {
        public int FacilityID { get; set; }
        public string StoredFileName { get; set; } = "";
        public string Base64 { get; set; } = "";
    }

    public class UploadUserDataQueryObj
    {
        public int FacilityID { get; set; }
        public string StoredFileName { get; set; } = "";
        public string Base64 { get; set; } = "";
    }

    public class GetUserDataQueryObj
    {
        public int FacilityID { get; set; }
        public string StoredFileName { get; set; } = "";
    }
}
