/*
 * Carries a user's name, id and flags as a plain model. Username starts empty rather than null,
 * and IsDesktop starts true.
 */
namespace CydeVo.Model
{
    public class AuthUserLess
    {
        public AuthUserLess()
        {
            Username = "";
        }
        public string Username { get; set; }
        public int UserId { get; set; }
        public bool SysUser { get; set; }
        public bool Corporate { get; set; }
        public bool IsDesktop { get; set; } = true;
    }
}
