using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Payments;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Stats;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Typed input that reaches the screens through their controls (a typed date of birth, an amount typed in a grid cell), and what the controls do on their own once bound (the first charge active, the newest run picked).</summary>
    [Collection("TheUser")]
    public class ControlTests
    {
        private static T Field<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true).Single();

        private static T Find<T>(Control c) where T : Control => c as T ?? c.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(f => f != null);

        private static void Call(Control c, string method, EventArgs e) =>
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        /// <summary>The main window's presenter, which the test does not open: its calls (the status line) do nothing.</summary>
        private class NoMainWindow : RealProxy
        {
            public NoMainWindow() : base(typeof(ZendeTor.IMainPresenter)) { }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var type = ((MethodInfo)call.MethodBase).ReturnType;
                return new ReturnMessage(type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void TypedDateOfBirthIsSavedAndAnAmountTypedInTheApplyCellShowsTheNewBalance()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                user.MainPresenter = (ZendeTor.IMainPresenter)new NoMainWindow().GetTransparentProxy();
                using (var form = new Form())
                {
                    var view = new NewPatientView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    var presenter = new NewPatientPresenter(view);
                    string msg = "";
                    Assert.True(presenter.LoadData(0, null, ref msg), msg);
                    form.Show();
                    Field<Control>(view, "FirstNameEditor").Text = "Marisol";
                    Field<Control>(view, "LastNameEditor").Text = "Quintero";
                    foreach (var typed in new[] { "FirstNameEditor", "LastNameEditor" }) Call(Field<Control>(view, typed), "OnLeave", EventArgs.Empty);
                    ((UltraComboEditor)Field<Control>(view, "GenderEditor")).Value = "F";

                    // The date of birth as a clerk types it into the empty editor, then Tab.
                    var dob = Field<UltraDateTimeEditor>(Field<Control>(view, "DobEditor"), "DateFromEditor");
                    Assert.Null(dob.Value);
                    Call(dob, "OnEnter", EventArgs.Empty);
                    foreach (char ch in "3/15/88") Call(dob, "OnKeyPress", new KeyPressEventArgs(ch));
                    Call(dob, "OnLeave", EventArgs.Empty);
                    Assert.Equal(new DateTime(1988, 3, 15), ((DateTime)dob.Value).Date);
                    new[] { "CreateButton", "Create2Button" }.Select(n => Field<Control>(view, n)).Cast<Button>().Single(b => b.Visible).PerformClick();
                    Assert.False(form.Visible);
                }
                var patient = server.Records("patients").Single(p => (string)p["LastName"] == "Quintero");
                Assert.Equal(new DateTime(1988, 3, 15), (DateTime)patient["DOB"]);

                // Patient Payment for the seed patient with an open charge of $15.00: 40.00 tendered,
                // 15.00 typed into the charge's Apply cell.
                using (var form = new Form())
                {
                    // As the patient pop-up opens it: the register in its form, shown, then initialized.
                    var pmt = new PmtRegView { Dock = DockStyle.Fill };
                    form.Controls.Add(pmt);
                    form.Show();
                    pmt.Initialize(2, 0);
                    Application.DoEvents();
                    Field<UltraCurrencyEditor>(pmt, "AmountEditor").Value = 40m;
                    var grid = Find<OpenChargeGridView>(pmt).Grid;
                    var row = grid.Rows.Cast<UltraGridRow>().Single(r => NorroTra.Extensions.GChargeID(r) == 1);
                    var cells = grid.Controls.OfType<DataGridView>().Single();
                    cells.CurrentCell = cells.Rows[row.Index].Cells["Selected"];
                    Call(cells, "OnCellContentClick", new DataGridViewCellEventArgs(cells.CurrentCell.ColumnIndex, row.Index));
                    Assert.True(NorroTra.Extensions.GSelected(row));
                    cells.CurrentCell = cells.Rows[row.Index].Cells["Apply"];
                    cells.BeginEdit(true);
                    cells.EditingControl.Text = "15.00";
                    cells.EndEdit();

                    Assert.Equal(15m, Convert.ToDecimal(row.Cells["Apply"].Value));
                    Assert.Equal(0m, Convert.ToDecimal(row.Cells["NewBalance"].Value));
                    Assert.False(row.Band.Columns["NewBalance"].Hidden);
                    Assert.Equal(25m, Field<UltraCurrencyEditor>(pmt, "CreditEditor").Value);
                }
            }
        }

        [Fact]
        public void ChargeEntryShowsThePendingChargesAndQuickStatsPicksTheRunJustCompiled()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                user.MainPresenter = (ZendeTor.IMainPresenter)new NoMainWindow().GetTransparentProxy();
                // Charge entry for Garcia (1001), whose visit today has a pending charge, as the patient
                // pop-up opens it (MainPresenter.LoadChargeEntry): loaded in its form, then shown. The charge
                // panel shows once the first charge is active.
                user.GetDiagDescriptions();
                user.MessagingCenter = new MessagingCenter(null);
                var entry = new ChargeEntryPresenter();
                using (var form = new Form())
                {
                    var view = (Control)entry.View;
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    entry.SetPatientID(1);
                    entry.LoadData();
                    form.Show();
                    var panel = Field<Control>(view, "PatientPanel");
                    ViewParts.PumpUntil(() => panel.Visible);
                    Assert.True(panel.Visible);
                    var entryView = Find<PatientChargeEntryView>(view);
                    var charges = entryView.Controls.Find("DataGrid", true).Cast<UltraGrid>().Single(g => g.Parent.Parent == entryView);
                    Assert.Equal("97140", charges.ActiveRow.Cells["CptCode"].Value);
                }

                // QuickStats lists the runs and shows the newest; a run compiled while it is open is the one
                // picked when its worker ends (the list is reloaded into the same combo).
                using (var form = new Form())
                using (var tips = new UltraToolTipManager())
                {
                    var view = new QuickStatsView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    var presenter = new QuickStatsPresenter();
                    presenter.Initialize(view, tips);
                    presenter.LoadData();
                    var runs = Field<UltraCombo>(view, "PreviousDropDown");
                    Assert.Equal(1, runs.Value);

                    var location = new CommonBp(user.ConnectionString).GetFacility(user.LocationID);
                    Assert.True(user.QueueRunStatSet(location.ID, location.StatSetID, DateTime.Today, user.UserLogin).Value);
                    ViewParts.PumpUntil(() => server.Records("autostats").Count == 2);
                    view.GetType().GetMethod("Bgw_RunWorkerCompleted", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(view, new object[] { null, new System.ComponentModel.RunWorkerCompletedEventArgs(null, null, false) });
                    Assert.Equal(2, runs.Value);
                    Assert.Equal(DateTime.Today.ToLongDateString(), runs.Text);
                }
            }
        }
    }
}
