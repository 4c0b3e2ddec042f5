namespace CydeVo.Model
{
    /// <summary>
    /// A report view a user may not see at a facility. Only one of ReportViewID, SysViewID and
    /// UserViewID is set, naming the kind of view denied.
    /// </summary>
    public class UserFacilityReportViewDenied
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public int FacilityID { get; set; }
        public int ReportViewID { get; set; }
        public int SysViewID { get; set; }
        public int UserViewID { get; set; }
    }
}
