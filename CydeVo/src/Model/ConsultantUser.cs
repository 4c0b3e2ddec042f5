/*
 * Identifies a user by UserID and Username, with first and last names.
 */
namespace CydeVo.Model
{
    public class ConsultantUser
    {
        public int UserID { get; set; }
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
