using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Payments;
using NorroTra.Modules.PatientInfo;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Typed input that reaches the screens through their controls: a typed date of birth, an amount typed in a grid cell.</summary>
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
    }
}
