namespace CydeVo.Model
{
    /// <summary>
    /// What every service needs to reach the web API: the endpoint, the facility's database name,
    /// the shared HTTP client that already carries the bearer token, and the token itself.
    /// </summary>
    public class UserAuth
    {
        public UserAuth(string apiUrl, string dbName, IHttpClient client, string token)
        {
            ApiUrl = apiUrl;
            DbName = dbName;
            Client = client;
            Token = token;
        }

        /// <summary>
        /// For calls that are not tied to one facility's database; DbName stays "".
        /// </summary>
        public UserAuth(string apiUrl, IHttpClient client, string token) : this(apiUrl, "", client, token)
        {
        }

        public string ApiUrl { get; set; }
        public string DbName { get; set; }
        public IHttpClient Client { get; set; }
        public string Token { get; set; }
    }
}
