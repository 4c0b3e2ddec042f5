namespace CydeVo.QueryObj
{
    /// <summary>
    /// Carries one Username string that starts empty rather than null.
    /// </summary>
    public class UsernameQueryObj
    {
        public string Username { get; set; } = "";
    }
}
