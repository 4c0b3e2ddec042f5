namespace CydeVo.Model
{
    /// <summary>
    /// A user's access to a facility, with the role the user has there.
    /// </summary>
    public class UserFacilityAccess
    {
        public string Username { get; set; } = "";
        public int UserRoleID { get; set; }
    }
}
