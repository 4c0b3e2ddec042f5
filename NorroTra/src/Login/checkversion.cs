/*
 * Asks the API whether a client version needs updating. Start posts the version string as JSON to
 * users/checkversion and turns the reply into a VersionUpdate, or returns null. Dispose only sets
 * a flag, because the class holds no other state between calls.
 */
using CydeVo;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace NorroTra.Modules.Login
{
    public class CheckVersion : IDisposable
    {
        private bool disposedValue;

        public VersionUpdate Start( string ApiUrl, string Version )
        {
            VersionUpdate vu = null;

            try
            {
                HttpClient client = new HttpClient();
                string url = $"{ApiUrl}/users/checkversion";
                // The post runs on the thread pool and Result blocks until it finishes, so Start
                // stays synchronous for its caller.
                Task<HttpResponseMessage> messageTask = Task.Run(async () => await client.PostAsync(url, new StringContent( JsonHelpers.ToJson( Version ), Encoding.UTF8, "application/json" ) ));
                HttpResponseMessage response = messageTask.Result;

                Task<string> contentTask = Task.Run(() => response.Content.ReadAsStringAsync());

                // A non-success status, or any exception thrown in the try block, leaves vu null,
                // so a null return covers every failure.
                if ( response.IsSuccessStatusCode )
                {
                    vu = JsonHelpers.CreateFromJsonString<VersionUpdate>( contentTask.Result );
                }

            }
            catch
            {
            }

            return vu;

        }

        protected virtual void Dispose( bool disposing )
        {
            if ( !disposedValue )
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            this.Dispose( disposing: true );
            GC.SuppressFinalize( this );
        }

    }

    public class VersionUpdate
    {
        public string Current { get; set; }
        public bool Update { get; set; }
    }

}
