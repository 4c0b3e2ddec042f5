namespace CydeVo.Model
{
    /// <summary>
    /// One desktop user account as the user manager lists and edits it. The text fields start
    /// empty rather than null, since screens test their Length directly.
    /// </summary>
    public class User
    {
        public int ID { get; set; }
        public string Username { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string Email { get; set; } = "";
        public string MobilePhone { get; set; } = "";
        public int OwnerID { get; set; }
        public string Owner { get; set; } = "";
        public bool Active { get; set; }
    }
}
