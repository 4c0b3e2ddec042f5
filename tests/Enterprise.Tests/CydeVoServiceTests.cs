/*
 * Tests the HTTP client side of patient search and a Care Calc save. OneShotServer reserves a
 * loopback port, listens on it and serves exactly one request on a background task, keeping that
 * request's path, method, Authorization header and body for the test to check. Disposing the
 * server waits for that task, so a test disposes it before it reads those fields. The search tests
 * point a user auth at that listener. The cap-rate test drives the main window over an
 * ApiServer.Server and reads the saved plan back after each save.
 */
using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using CydeVo;
using CydeVo.Service;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Search;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// A one-shot HTTP listener on a free loopback port that records what the service sends and
    /// answers with the given status and body.
    /// </summary>
    internal sealed class OneShotServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Task _serve;
        public string BaseUrl { get; }
        /// <summary>
        /// These are set by the serving task from the single request, so read them only after
        /// Dispose has waited for that task.
        /// </summary>
        public string Path, Body, Authorization, Method;

        public OneShotServer(int status, string reply)
        {
            // A TcpListener on port 0 is given a free port by the operating system; it is stopped
            // at once so the HttpListener can bind the same port number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = $"http://127.0.0.1:{port}";
            // HttpListener prefixes must end with a slash, so the slash is added here and not to
            // BaseUrl.
            _listener.Prefixes.Add(BaseUrl + "/");
            _listener.Start();
            _serve = Task.Run(async () =>
            {
                // GetContextAsync completes on the first request, and nothing accepts another one,
                // so the server answers once.
                var ctx = await _listener.GetContextAsync();
                Path = ctx.Request.Url.AbsolutePath;
                Method = ctx.Request.HttpMethod;
                Authorization = ctx.Request.Headers["Authorization"];
                // The whole request body is read before the reply, so Body holds the complete JSON
                // the client posted.
                using (var sr = new StreamReader(ctx.Request.InputStream)) Body = sr.ReadToEnd();
                ctx.Response.StatusCode = status;
                var bytes = System.Text.Encoding.UTF8.GetBytes(reply);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            });
        }

        public void Dispose()
        {
            // A second Dispose, such as the using block's after a test's own call, returns here
            // because Close has already stopped the listener.
            if (!_listener.IsListening) return;
            // Waits at most five seconds for the request; if none arrives, Close still stops the
            // listener.
            _serve.Wait(TimeSpan.FromSeconds(5));
            _listener.Close();
        }
    }

    public class CydeVoServiceTests
    {
        [Fact]
        public void PatientSearchPostsQueryWithTokenAndReturnsListSortedByLastName()
        {
            // The reply lists the patients out of last-name order, so the grid's order shows that
            // the client sorts them.
            string reply = "[{\"PatientID\":7,\"FirstName\":\"Ann\",\"LastName\":\"Smith\"},{\"PatientID\":3,\"FirstName\":\"Bob\",\"LastName\":\"Jones\"}]";
            using (var server = new OneShotServer(200, reply))
            {
                // The database name and token given here must show up in the request path and the
                // Bearer header.
                var auth = Connectivity.GetUserAuth(server.BaseUrl, "clinic1", "tok-123");
                // The Patient Search dialog opened with "sm" typed, as the search box opens it.
                using (var search = new SearchPresenter("Patient Search", "", "sm", auth: auth))
                {
                    // Disposed before the assertions so the serving task has finished and the
                    // recorded request is complete.
                    server.Dispose();

                    Assert.Equal("POST", server.Method);
                    Assert.Equal("/patient/clinic1/patientsearch", server.Path);
                    Assert.Equal("sm", (string)JObject.Parse(server.Body)["SearchText"]);
                    Assert.Equal("Bearer tok-123", server.Authorization);
                    var rows = search.SearchGrid.Rows.Cast<UltraGridRow>().ToList();
                    Assert.Equal(new[] { "Jones", "Smith" }, rows.Select(r => (string)r.Cells["LastName"].Value));
                    // After the sort the entry with ID 7 is second, which shows each row keeps its
                    // own ID.
                    Assert.Equal(7, Convert.ToInt32(rows[1].Cells["PatientID"].Value));
                }
            }
        }

        [Fact]
        public async Task NonSuccessStatusReachesCallerAsPlainException()
        {
            using (var server = new OneShotServer(500, "{}"))
            {
                var auth = Connectivity.GetUserAuth(server.BaseUrl, "clinic1", "tok-123");
                // ThrowsAsync matches the exact type, so a 500 must arrive as a base Exception and
                // not a subclass, with the status code in its message.
                var ex = await Assert.ThrowsAsync<Exception>(() => new PatientService(auth).PatientSearch("x"));
                Assert.Contains("500", ex.Message);
            }
        }

        /// <summary>
        /// Care Calc for Nguyen: cap rate 45.50 saved (the plan inserted), then 46.25 saved (the
        /// plan updated): each is read back with its cents.
        /// </summary>
        [Fact]
        public void CareCalcCapRateIsSavedAndUpdatedWithItsCents()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    user.MainPresenter.PfPatCareCalc(2);
                    var calc = user.MainPresenter.GetControls<NorroTra.Modules.CareCalc.CareCalcView>().Single();
                    var save = ViewParts.Descendants(calc).OfType<System.Windows.Forms.ToolStrip>().SelectMany(t => t.Items.Find("save", true)).Single();
                    foreach (var rate in new[] { 45.50m, 46.25m })
                    {
                        var dmpo = ViewParts.Descendants(calc).OfType<NorroTra.Modules.CareCalc.DmpoCalcView>().Single();
                        ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraCurrencyEditor>(dmpo, "CapRateEditor").Value = rate;
                        // The save must finish without ClosingDialogs reporting any dialog.
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => save.PerformClick()));
                        // Both rates have cents, so a stored value that lost them would fail here;
                        // the first pass inserts the plan and the second updates it on the same
                        // server.
                        Assert.Equal(rate, NorroTra.Modules.CareCalc.Helpers.GetPatCarePlan(2, 1).CapRate);
                    }
                });
        }
    }
}
