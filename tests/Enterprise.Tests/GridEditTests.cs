/*
 * Drives three screens in a shown form against a local API server and checks how they take input.
 * In a taxes grid, a right-click must not begin an edit, and an edit open across a reload must not
 * land on another row. In a multiple-choice picker, each button must have its own place. In a
 * super bill, units typed into a charge must reach the billing charge list. Private helpers find
 * controls by name, call non-public handlers by reflection, and pump the message loop so queued
 * work runs before each assertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Inventory;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Edits open in a grid cell when the grid is clicked or its rows reloaded, driven through the screens that showed them.</summary>
    [Collection("TheUser")]
    public class GridEditTests
    {
        /// <summary>
        /// Searches the whole control tree; Single throws if the name is missing or appears more
        /// than once.
        /// </summary>
        private static T Field<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true).Single();

        /// <summary>
        /// Picks the overload whose parameter types match the arguments' runtime types exactly, so
        /// a null argument throws at GetType and a base-typed parameter is not matched.
        /// </summary>
        private static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);

        private static void Pump()
        {
            // About 200 ms of message processing, so BeginInvoke-posted work and layout can run
            // before the assertions read the controls.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        [Fact]
        public void RightClickBeginsNoEditAndAnEditOpenWhenTheTaxesReloadIsNotSavedOntoAnotherTax()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                // Products & Services → Taxes, as InventoryView opens it; CT's Rate clicked into, then the
                // list reloaded as Refresh and Delete Tax reload it (CT is listed first, ST takes its place).
                using (var form = new Form { Size = new System.Drawing.Size(900, 600) })
                {
                    var view = new TaxGridView { Dock = DockStyle.Fill };
                    view.Initialize(false, false);
                    form.Controls.Add(view);
                    form.Show();
                    view.LoadData();
                    Pump();
                    var grid = Field<UltraGrid>(view, "DataGrid");
                    // The UltraGrid shows its cells through a hosted DataGridView, whose columns
                    // carry their UltraGridColumn in Tag; that is how the test finds the display
                    // index of a column key.
                    var cells = grid.Controls.OfType<DataGridView>().Single();
                    var st = grid.Rows.Single(r => (string)r.Cells["Code"].Value == "ST");
                    var rate = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "Rate").Index;
                    var r = cells.GetCellDisplayRectangle(rate, st.Index, false);
                    // The mouse point is the centre of ST's Rate cell, so the right-click lands on
                    // an editable cell.
                    var at = new MouseEventArgs(MouseButtons.Right, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
                    Call(cells, "OnMouseDown", at);
                    // A right-click on an editable cell must leave the grid out of edit mode.
                    Assert.False(grid.IsInEditMode);

                    var ct = grid.Rows.Single(x => (string)x.Cells["Code"].Value == "CT");
                    cells.CurrentCell = cells.Rows[ct.Index].Cells[rate];
                    cells.BeginEdit(true);
                    Assert.True(grid.IsInEditMode);
                    // Reloading with CT's edit still open shifts the rows: after Refresh or Delete
                    // Tax, ST can sit at the index that CT had.
                    view.LoadData();
                    Pump();
                    // Ending the edit after the reload is the step that could write the pending
                    // value onto whichever row now holds that index.
                    cells.EndEdit();
                    Pump();

                    var taxes = server.Records("taxes");
                    Assert.Equal(6.25m, Convert.ToDecimal(taxes.Single(t => (string)t["Code"] == "ST")["Rate"]));
                    // ST keeps 6.25 both in the server's taxes records and in the reloaded grid,
                    // so the edit was not saved onto it.
                    Assert.Equal(6.25m, Convert.ToDecimal(grid.Rows.Single(x => (string)x.Cells["Code"].Value == "ST").Cells["Rate"].Value));
                }
            }
        }
            [Fact]
        public void EachQualityChoiceHasItsOwnPlaceInThePicker()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // As ProblemView.MultiChoice opens the Qualities picker: the stand-in's qualities and Other.
                var qualities = new List<string>();
                // The picker's choices are the server's qualities list in its own order, with
                // "Other" appended as the last choice.
                using (var bp = new CydeVo.EhrBp(user.ConnectionString)) qualities.AddRange(bp.QualitiesList());
                qualities.Add("Other");
                // More than two choices ensures that the layout checks below compare several
                // buttons, not one or two.
                Assert.True(qualities.Count > 2);
                using (var f = new ZendeTor.ControlForm())
                using (var vw = new NorroTra.Modules.Common.MultiChoiceView())
                {
                    NorroTra.Methods.InitializeForm(f, vw, "Pain Qualities");
                    vw.Initialize("What qualities describe the pain?", qualities.Select(x => new CydeVo.CodeAndValue(x, x)).ToList(), "", "Save", "");
                    f.Show();
                    Pump();
                    var panel = Field<Control>(vw, "ButtonPanel");
                    var buttons = panel.Controls.Cast<Control>().ToList();
                    // One button per choice, in the order given, with the choice as its text.
                    Assert.Equal(qualities, buttons.Select(b => b.Text).ToList());
                    foreach (var b in buttons)
                    {
                        Assert.True(panel.ClientRectangle.Contains(b.Bounds), b.Text + " " + b.Bounds);
                        // Each button must lie inside the panel's client area and must not overlap
                        // any other button, so no choice is hidden or covered.
                        Assert.DoesNotContain(buttons, o => o != b && o.Bounds.IntersectsWith(b.Bounds));
                    }
                }
            }
        }
    
        [Fact]
        public void UnitsTypedIntoASuperBillChargeAreTakenByItsCharge()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var vd = new NorroTra.Modules.EhrVisit.VisitData(db, 2);
                vd.LoadData();
                // The visit's Super Bill as VisitView opens it; 2 typed into the charge's Units cell.
                using (var form = new Form { Size = new System.Drawing.Size(1400, 900) })
                {
                    var view = new NorroTra.Modules.EhrVisit.SuperBillView { Dock = DockStyle.Fill };
                    view.Initialize(vd);
                    form.Controls.Add(view);
                    form.Show();
                    // The charge grid is only filled after ContinueLoading, so the grid lookup
                    // below must come after this call and the pump.
                    view.ContinueLoading();
                    Pump();
                    var grid = Field<UltraGrid>(view, "ChargeGrid");
                    var cells = grid.Controls.OfType<DataGridView>().Single();
                    var row = grid.Rows.Single(r => (string)r.Cells["CPTCode"].Value == "97140");
                    var units = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "Units").Index;
                    cells.CurrentCell = cells.Rows[row.Index].Cells[units];
                    cells.BeginEdit(true);
                    // Typing into the editing control, not setting the cell value, goes through
                    // the same path as keyboard entry.
                    cells.EditingControl.Text = "2";
                    Pump();
                    // Committing the edit is what should pass the units from the cell to the
                    // charge.
                    cells.EndEdit();
                    Pump();
                    // Pvb is non-public, so reflection reads the billing object that the view
                    // saves from.
                    var pvb = (NorroTra.Modules.EhrVisit.PatientVisitBilling)view.GetType().GetProperty("Pvb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                    Assert.Equal(2, Convert.ToInt32(row.Cells["Units"].Value));
                    // Both the grid cell and the billing charge list must hold 2; the second check
                    // shows that the edit reached the charge itself.
                    Assert.Equal(2, pvb.ChargeList.Single(c => c.CptCode == "97140").Units);
                }
            }
        }
    }
}
