/*
 * Wraps the user-account API calls used by login and password reset. Each method builds a
 * Credentials object, posts it as JSON through the injected IHttpClient, blocks until the response
 * arrives and parses the body. ValidateLogin stores LoginResult and reports through OnLoginSuccess
 * or OnLoginFailed. The reset calls return a bool, and ValidateEmail and ValidatePwdResetCode also
 * raise OnLoginFailed on exceptions. The presenters create one instance per request inside a using
 * block.
 */
using CydeVo.Model;
using CydeVo;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;

namespace NorroTra.Modules.Login
{
    public class LoginHandler : IDisposable
    {
        private readonly IHttpClient _client;
        private bool disposedValue;

        public event EventHandler<LoginResultEventArgs> OnLoginSuccess;
        public event EventHandler<ZendeTor.TextEventArgs> OnLoginFailed;

        /// <summary>
        /// Set by ValidateLogin from the server reply, even when that reply is a failed login.
        /// </summary>
        public LoginResult LoginResult { get; private set; }

        public LoginHandler( IHttpClient client )
        {
            _client = client;
        }

        public bool ValidateLogin( string ApiUrl, string Username, string Password, string FacilityKey )
        {
            // FacilityKey is set from the argument; every other Credentials field stays an empty
            // string.
            Credentials cred = new Credentials( Username, Password ) { FacilityKey = FacilityKey };

            string url = $"{ApiUrl}/users/authenticate";
            var json = JsonHelpers.ToJson( cred );

            try
            {
                var result = Task.Run(() => _client.PostAsync(new Uri(url), new StringContent(json, Encoding.UTF8, "application/json"))).Result;
                // A non-success status throws here and lands in the catch, so the error text
                // reaches OnLoginFailed.
                result.EnsureSuccessStatusCode();

                Task<string> contentTask = Task.Run(() => result.Content.ReadAsStringAsync());

                this.LoginResult = JsonHelpers.CreateFromJsonString<LoginResult>( contentTask.Result );

                // A UserId of 0 in a successful reply means the server rejected the credentials.
                if ( this.LoginResult.UserId == 0 )
                {
                    this.OnLoginFailed?.Invoke( this, new ZendeTor.TextEventArgs( "Invalid user name or password" ) );
                    return false;
                }

                // The password as entered is kept on the result handed to OnLoginSuccess.
                this.LoginResult.Pwd = Password;

                // A facility assignment is dropped unless the account is marked IsDesktop. For
                // example, FacilityID 5 with IsDesktop false becomes 0 with an empty FacilityKey.
                if ( this.LoginResult.FacilityID > 0 && !this.LoginResult.IsDesktop )
                {
                    LoginResult.FacilityID = 0;
                    LoginResult.FacilityKey = "";
                }

                this.OnLoginSuccess?.Invoke( this, new LoginResultEventArgs( this.LoginResult ) );

                return true;
            }
            catch ( Exception ex )
            {
                this.OnLoginFailed?.Invoke( this, new ZendeTor.TextEventArgs( ex.Message ) );
                return false;
            }

        }

        public bool ValidateEmail( string ApiUrl, string Username, string Email, string AppTitle )
        {
            Credentials cred = new Credentials( Username, Email, AppTitle );

            string url = $"{ApiUrl}/users/validateemail";
            var json = JsonHelpers.ToJson( cred );

            try
            {
                var result = Task.Run(() => _client.PostAsync(new Uri(url), new StringContent(json, Encoding.UTF8, "application/json"))).Result;
                result.EnsureSuccessStatusCode();

                Task<string> contentTask = Task.Run(() => result.Content.ReadAsStringAsync());

                // The body is a JSON boolean. A false reply means the pair did not match, and no
                // event is raised for it.
                return JsonHelpers.CreateFromJsonString<bool>( contentTask.Result );
            }
            catch ( Exception ex )
            {
                this.OnLoginFailed?.Invoke( this, new ZendeTor.TextEventArgs( ex.Message ) );
                return false;
            }

        }

        public bool ValidatePwdResetCode( string ApiUrl, string Username, string Code )
        {
            Credentials cred = new Credentials()
            {
                 Username = Username
                ,Code = Code
            };

            string url = $"{ApiUrl}/users/validatepwdresetcode";

            try
            {
                var result = Task.Run(() => _client.PostAsync(new Uri(url), new StringContent(JsonHelpers.ToJson(cred), Encoding.UTF8, "application/json"))).Result;
                result.EnsureSuccessStatusCode();

                Task<string> contentTask = Task.Run(() => result.Content.ReadAsStringAsync());

                return JsonHelpers.CreateFromJsonString<bool>( contentTask.Result );

            }
            catch ( Exception ex )
            {
                this.OnLoginFailed?.Invoke( this, new ZendeTor.TextEventArgs( ex.Message ) );
                return false;
            }

        }

        public bool UpdatePassword( string ApiUrl, string Username, string Password, string Code )
        {
            Credentials cred = new Credentials()
            {
                  Username = Username
                , Password = Password
                , Code = Code
            };

            string url = $"{ApiUrl}/users/updatepwdwithcode";

            // Unlike the other calls, this one has no try block, so a failed request throws to the
            // caller. A non-success status returns false without reading the body.
            var result = Task.Run(() => _client.PostAsync(new Uri(url), new StringContent(JsonHelpers.ToJson(cred), Encoding.UTF8, "application/json"))).Result;
            Task<string> contentTask = Task.Run(() => result.Content.ReadAsStringAsync());
            return result.IsSuccessStatusCode && JsonHelpers.CreateFromJsonString<bool>( contentTask.Result );

        }

        /// <summary>
        /// Only records the flag; the injected client is not disposed here.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if ( !disposedValue )
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            this.Dispose( true );
        }

        /// <summary>
        /// Every property defaults to an empty string rather than null, and this one shape serves
        /// every endpoint.
        /// </summary>
        private class Credentials
        {
            public string Username { get; set; } = "";
            public string Password { get; set; } = "";
            public string AllianceKey { get; set; } = "";
            public string FacilityKey { get; set; } = "";
            public string Email { get; set; } = "";
            public string MobilePhone { get; set; } = "";
            public string Code { get; set; } = "";
            public string ApplicationTitle { get; set; } = "";

            public Credentials()
            {
            }

            public Credentials( string username, string password )
            {
                Username = username;
                Password = password;
            }

            public Credentials( string username, string email, string appTitle )
            {
                Username = username;
                Email = email;
                ApplicationTitle = appTitle;
            }

            public Credentials( string code )
            {
                Code = code;
            }
        }
    }

}
