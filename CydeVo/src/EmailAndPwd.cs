/*
 * Pairs Email and Pwd strings; the parameterless constructor leaves both null.
 */
namespace CydeVo
{
    public class EmailAndPwd
    {
        public EmailAndPwd()
        {
        }

        public EmailAndPwd(string email, string pwd)
        {
            Email = email;
            Pwd = pwd;
        }

        public string Email { get; set; }
        public string Pwd { get; set; }
    }
}
