using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NLog;
using NorroTra;
using NorroTra.Modules.Charges;
using ZendeTor;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Enterprise.Tests
{
    /// <summary>Ledger → Edit Charge, as MainPresenter.LoadInvForm opens it.</summary>
    [Collection("TheUser")]
    public class LedgerEditChargeTests
    {
        /// <summary>Runs an action that may show message boxes; each one shown is closed and its title kept.</summary>
        internal static List<string> ClosingDialogs(Action action)
        {
            var seen = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        seen.Add(form.Text + ": " + string.Join(" ", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        /// <summary>Runs a job in the program's main window (its presenter opens the screens), logged in as the seed user.</summary>
        internal static void InMainWindow(ApiServer.Server server, Action<IUserInfo> job)
        {
            var app = TestLogin.NewAppStart(server);
            app.GetUserName();
            Assert.True(app.CompleteLogin());
            var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
            if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
            Constants.UpdateMsg = "";
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var main = new MainView(app, new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())))
                {
                    main.Show();
                    job(app.TheUser);
                }
            }
            finally { SynchronizationContext.SetSynchronizationContext(context); }
        }

        /// <summary>Ledger → a charge's Edit Charge: the invoice's form, as the main presenter opens it.</summary>
        private static InvoiceView EditCharge(IUserInfo user, int chargeId)
        {
            user.MainPresenter.LoadInvForm(0, chargeId);
            return user.MainPresenter.GetControls<InvoiceView>().Single();
        }

        /// <summary>Edit Charge's Save, which closes the form once all is saved; no message may show.</summary>
        private static void Save(InvoiceView view)
        {
            var form = view.ParentForm;
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
            var save = ViewParts.Descendants(form).OfType<ToolStrip>().SelectMany(t => t.Items.Find("save", true)).First();
            Assert.Equal(new string[0], ClosingDialogs(() => save.PerformClick()));
            Assert.True(form.IsDisposed || !form.Visible);
        }

        /// <summary>
        /// Charge 2 (Schmidt's pre-bill 98940) given two diagnoses, the first pointed at, and her
        /// Medicare policy; on reopening the charge shows them, and a diagnosis deleted there
        /// leaves the other in the first slot.
        /// </summary>
        [Fact]
        public void DiagnosesAndPolicySavedInEditChargeShowWhenItIsOpenedAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            InMainWindow(server, user =>
            {
                {
                    var view = EditCharge(user, 2);
                    var diags = (DataTable)ViewParts.Part<UltraGrid>(view, "DiagGrid").DataSource;
                    diags.Rows[0]["Code"] = "M99.03";
                    diags.Rows[0]["Point"] = 2;
                    diags.Rows[1]["Code"] = "M54.2";
                    ViewParts.Part<UltraCombo>(view, "PriEditor").Value = 2;
                    Save(view);
                }
                var charge = server.Records("charges").Single(c => (int)c["ID"] == 2);
                Assert.Equal(new[] { "M99.03", "M54.2", "A", "2" }, new[] { "Diag1", "Diag2", "DiagPointer", "PriCarrID" }.Select(f => (string)charge[f]));

                {
                    var view = EditCharge(user, 2);
                    var grid = ViewParts.Part<UltraGrid>(view, "DiagGrid");
                    Assert.Equal(new[] { "M99.03", "M54.2", "" }, grid.Rows.Take(3).Select(r => (string)r.Cells["Code"].Value));
                    Assert.Equal(2, Convert.ToInt32(grid.Rows[0].Cells["Point"].Value));
                    Assert.Equal(2, ViewParts.Part<UltraCombo>(view, "PriEditor").Value);
                    typeof(InvoiceView).GetMethod("DiagGrid_ClickCellButton", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(view, new object[] { grid, new CellEventArgs(grid.Rows[0].Cells["delete"]) });
                    Save(view);
                }
                charge = server.Records("charges").Single(c => (int)c["ID"] == 2);
                Assert.Equal(new[] { "M54.2", "", "" }, new[] { "Diag1", "Diag2", "DiagPointer" }.Select(f => (string)charge[f]));
            });
        }
    }
}
