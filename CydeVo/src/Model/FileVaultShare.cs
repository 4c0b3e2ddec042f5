using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A file vault file shared by one user with another until Expires.
    /// </summary>
    public class FileVaultShare
    {
        public int ID { get; set; }
        public int FacilityID { get; set; }
        public int SharedBy { get; set; }
        public int SharedTo { get; set; }
        public int FileVaultServerID { get; set; }
        public string StoredFileName { get; set; }
        public string OriginalFileName { get; set; }
        public string Description { get; set; }
        public DateTime Expires { get; set; }
        public string Folder { get; set; }
    }
}
