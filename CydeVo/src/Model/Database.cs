namespace CydeVo.Model
{
    /// <summary>
    /// One facility (clinic database) as the user may open it: its names, its alliance and
    /// consultant, its time zone, its flags, the API endpoint that serves it and, in the user's
    /// own list, the user's role there. Key is the facility key used to sign in to it; DbName
    /// names its database on the API.
    /// </summary>
    public class Database
    {
        public Database() { }

        public Database(int id, string location)
        {
            ID = id;
            Location = location;
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Key { get; set; }
        public string DbName { get; set; }
        public string Location { get; set; }
        public string Owner { get; set; }
        public string State { get; set; }
        public int AllianceID { get; set; }
        public string Alliance { get; set; }
        public int ConsultantID { get; set; }
        public string Consultant { get; set; }
        public int Consultants { get; set; }
        public int TimeZone { get; set; }
        public string TimeZoneName { get; set; }
        public int ProductID { get; set; }
        public int StatSetID { get; set; }
        public int CommsFacilityID { get; set; }
        public string ApplicationTitle { get; set; }
        public string StyleSetName { get; set; } = "";
        public string EndpointUrl { get; set; }
        public bool IsDesktop { get; set; }
        public bool Training { get; set; }
        public bool Demo { get; set; }
        public bool Test { get; set; }
        public bool Ref { get; set; }
        public bool Corporate { get; set; }
        public bool HasReviewUrl { get; set; }
        public bool HasSmsNumber { get; set; }
        public int UserRoleID { get; set; }
        public bool FileVaultPrimary { get; set; }
        public bool IsDefault { get; set; }
        public bool IsConsultant { get; set; }
    }
}
