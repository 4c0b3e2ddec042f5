namespace CydeVo.Model
{
    /// <summary>
    /// Data one user sent another (diagnosis favorites, for example), stored as a blob until the
    /// receiver imports it. FirstName and LastName are the sender's.
    /// </summary>
    public class UserDataExport
    {
        public int ID { get; set; }
        public string DataType { get; set; } = "";
        public int SourceUserID { get; set; }
        public int DestUserID { get; set; }
        public string BlobName { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public bool Processed { get; set; }
    }
}
