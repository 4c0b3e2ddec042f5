/*
 * Runs three end-to-end checks against an in-process API server started on port 0 and logged into
 * through TestLogin. The first runs the account ledger through the report engine for two date
 * ranges. The second adds a room in the Rooms setup view, reorders it and reads it back. The third
 * stores a statement PDF in the file vault, lists it and downloads it again. Each test starts its
 * own server in a using block, so the server stops when the test ends. The file vault test first
 * starts a local Azurite blob emulator and hands its connection string to the server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using CydeVo;
using CydeVo.Model;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Sharing the TheUser collection with the other test classes stops xUnit from running these
    /// tests in parallel with theirs.
    /// </summary>
    [Collection("TheUser")]
    public class ReportSetupFileTests
    {
        /// <summary>The account ledger as RepOptView runs it: the view's SQL from its fields and criteria, then the report engine's tables.</summary>
        private static List<DataTable> RunLedger(UserAuth auth, DateTime from, DateTime to)
        {
            // All the data is read and parsed inside the using block, so the returned tables stay
            // usable after the engine is disposed.
            using (var rep = new ReportEngineBp(auth))
            {
                // Report 2 supplies the field list, data list and view settings that GetReportSql
                // takes below.
                var report = rep.GetReport(2, false);
                // The patient is fixed to "2". The ChargeDate criterion carries both bounds in its
                // fourth argument, as parameter assignments built from the from and to dates.
                var criteria = new List<ReportCriteria>
                {
                    new ReportCriteria("PatientID", "2", "", ""),
                    new ReportCriteria("ChargeDate", "", "", $"@ChargeDateFrom = '{from.GregorianDate()}', @ChargeDateTo = '{to.GregorianDate()}'"),
                };
                // An empty ReportLookup, the view's stored settings and today's date are passed
                // through unchanged.
                string sql = rep.GetReportSql(report.ViewFieldList, report.ViewDataList, new ReportLookup(), criteria, report.View.ViewName,
                    report.View.IsSP, report.View.IsPaper, report.View.PaperRpt, report.View.OrderBy, DateTime.Today);
                // GetReportData returns a JSON list of strings, each of them a serialised
                // DataTable. They are parsed in order, so the indexes the test uses follow the
                // engine's order of tables.
                return JsonHelpers.CreateFromJsonString<List<string>>(rep.GetReportData(sql)).Select(JsonHelpers.CreateFromJsonString<DataTable>).ToList();
            }
        }

        [Fact]
        public void AccountLedgerForADateRangeHoldsTheSeedChargesAndPaymentsOnly()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // The logged-in user's ConnectionString is what RunLedger takes as its UserAuth.
                var auth = TestLogin.LogIn(server).ConnectionString;

                var tables = RunLedger(auth, new DateTime(2025, 2, 1), new DateTime(2025, 3, 31));
                // Each row of the first table is wrapped in AccountLedger, which gives typed
                // access to the CPT code, date, total and last name.
                var lines = tables[0].Select().Select(r => new AccountLedger(r)).ToList();
                // Exactly one charge line falls in this range.
                Assert.Equal(new[] { "98940" }, lines.Select(l => l.CPTCode));
                Assert.Equal(new DateTime(2025, 2, 17), lines[0].ChargeDate);
                Assert.Equal(45m, lines[0].Total);
                Assert.Equal("Nguyen", lines[0].LastName);
                // Nguyen's payments are the carrier's: the third table (insurance payments), not the second (the patient's).
                Assert.Empty(tables[1].Rows);
                // Both insurance payments are returned in this order, 25 then 5, which covers 30
                // of the 45 charge.
                Assert.Equal(new[] { 25m, 5m }, tables[2].Select().Select(r => new LedgerPayment(r).Amount));

                // A range before the charge finds neither the charge nor its payments.
                var before = RunLedger(auth, new DateTime(2025, 1, 1), new DateTime(2025, 2, 16));
                // The range ends the day before the charge, so the charge table is empty.
                Assert.Empty(before[0].Rows);
                // The insurance payment table is empty too; the patient payment table is not
                // checked here.
                Assert.Empty(before[2].Rows);
            }
        }

        /// <summary>Setup's Rooms: Add Room, code and description typed and Therapy ticked, left; then the new row dragged above Room 1.</summary>
        [Fact]
        public void RoomAddedInSetupIsListedAgainWithItsNewOrder()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new System.Windows.Forms.Form())
            {
                TestLogin.LogIn(server);
                var view = new NorroTra.Modules.Setup.RoomSetupView();
                form.Controls.Add(view);
                view.Initialize("rooms", form);
                form.Show();
                // Runs a non-public instance method of the view by name, with the arguments the
                // toolbar or editor event would pass.
                void Call(string name, params object[] args) => view.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, args);
                Call("HandleToolClick", "add");
                ViewParts.Part<System.Windows.Forms.Control>(view, "CodeEditor").Text = "R2";
                ViewParts.Part<System.Windows.Forms.Control>(view, "DescriptionEditor").Text = "Adjusting room";
                ViewParts.Part<System.Windows.Forms.CheckBox>(view, "TherapyEditor").Checked = true;
                // The view itself is passed as sender, as if focus had left the editors. This is
                // the step the test relies on to save the typed room.
                Call("Editor_Leave", view, EventArgs.Empty);
                // The drop moves the row, then has the view save the order.
                var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "ListGrid");
                // Moving the R2 row to index 0 puts it above Room 1 in the grid.
                grid.Rows.Move(grid.Rows.Single(r => (string)r.Cells["Code"].Value == "R2"), 0);
                // The test then calls UpdateOrdinals so the saved ordinals match the grid. The
                // assertions below expect R2 to have ordinal 1 and Room 1 to have ordinal 2.
                Call("UpdateOrdinals");

                // The rooms are read back from the server, so the assertions check the saved
                // records rather than the grid.
                var rooms = server.Records("rooms");
                var added = rooms.Single(r => (string)r["Code"] == "R2");
                Assert.Equal(("Adjusting room", true, 1), ((string)added["Description"], (bool)added["Therapy"], (int)added["Ordinal"]));
                // Only the ordinal moved: the first room keeps its code and description.
                Assert.Equal(("Room 1", 2), rooms.Where(r => (int)r["ID"] == 1).Select(r => ((string)r["Description"], (int)r["Ordinal"])).Single());
            }
        }

        [Fact]
        public void StatementSentToFileVaultIsListedForThePatientAndReadBack()
        {
            // A fresh folder per run holds Azurite's data, the spool and the downloaded copy.
            string dir = Path.Combine(Path.GetTempPath(), "h25-filevault-" + Guid.NewGuid().ToString("N"));
            // Azurite starts first because the server needs its connection string; the usings
            // dispose the server before Azurite.
            using (var azurite = Azurite.Start(dir))
            using (var server = new ApiServer.Server { StorageConnectionString = azurite.ConnectionString }.Start(0))
            {
                var user = TestLogin.LogIn(server);
                user.SpoolPath = Path.Combine(dir, "spool");
                // The ID of the "Patient" file category is used both to store the file and to
                // search for it.
                int category = user.Location.GetSfCategoryID("Patient");

                int fileId;
                using (var report = new ZalmeTec.HtmlReport())
                using (var view = new CalroRio.Modules.Report.StatementReportView())
                {
                    report.Parameters["Body"].Value = "<p>Balance due: $15.00</p>";
                    report.CreateDocument();
                    // The arguments 2 and 0 match those given to SearchFiles below, so the search
                    // should find this file.
                    fileId = view.SendToFileVault(report, category, 2, 0, new DateTime(2025, 3, 31));
                }
                Assert.True(fileId > 0);

                List<SfFile> files;
                using (var bp = new SfBp(user.ConnectionString))
                    files = bp.SearchFiles(user.DesktopUserID, user.IsPrimary, category, 2, 0, "", false);
                var file = files.Single(f => f.ID == fileId);
                // The original name is "Statement ", then the date's FileDate text, then ".pdf".
                Assert.Equal($"Statement {new DateTime(2025, 3, 31).FileDate()}.pdf", file.OriginalFileName);

                var back = user.DownloadFileVaultFile(file.StoredFileName, Path.Combine(dir, "back"));
                // Reason is shown as the failure message when the download reports false.
                Assert.True(back.Value, back.Reason);
                var bytes = File.ReadAllBytes(Path.Combine(dir, "back", file.StoredFileName));
                // A PDF file starts with the ASCII header "%PDF".
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            }
        }

        /// <summary>Azurite's blob service on a free loopback port, with an account made for the test.</summary>
        private sealed class Azurite : IDisposable
        {
            private Process process;
            public string ConnectionString { get; private set; }

            public static Azurite Start(string dir)
            {
                Directory.CreateDirectory(dir);
                // Binding to port 0 makes the OS pick a free loopback port. The listener is
                // stopped so Azurite can take that port.
                var probe = new TcpListener(System.Net.IPAddress.Loopback, 0);
                probe.Start();
                int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                // The account key is the base64 text of 32 random bytes taken from two GUIDs.
                string key = Convert.ToBase64String(Guid.NewGuid().ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray());
                // azurite-blob is started without the shell. Its output is redirected so the
                // readiness line below can be read.
                var info = new ProcessStartInfo("azurite-blob", $"--blobHost 127.0.0.1 --blobPort {port} --location \"{dir}\" --skipApiVersionCheck --silent")
                { UseShellExecute = false, RedirectStandardOutput = true };
                // AZURITE_ACCOUNTS defines the account as "name:key". The connection string
                // repeats the same name and key, and puts the account name in the blob endpoint
                // path.
                info.EnvironmentVariables["AZURITE_ACCOUNTS"] = "clinic:" + key;
                var azurite = new Azurite
                {
                    process = Process.Start(info),
                    ConnectionString = $"DefaultEndpointsProtocol=http;AccountName=clinic;AccountKey={key};BlobEndpoint=http://127.0.0.1:{port}/clinic;"
                };
                // It is listening once it says so.
                var ready = azurite.process.StandardOutput.ReadLineAsync();
                // Lines are read until one contains "listens", the output ends, or no line arrives
                // within 15 seconds. In the last two cases Start returns without further checks.
                while (ready.Wait(15000) && ready.Result != null && !ready.Result.Contains("listens"))
                    ready = azurite.process.StandardOutput.ReadLineAsync();
                return azurite;
            }

            public void Dispose()
            {
                // Kill throws InvalidOperationException if the process has already exited.
                // Catching it lets Dispose still release the process handle.
                try { process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
                process.Dispose();
            }
        }
    }
}
