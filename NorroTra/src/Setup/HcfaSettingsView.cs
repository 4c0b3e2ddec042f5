/*
 * Lets the user adjust HCFA printing: Initialize fills a grid of HCFA fields with the user's saved
 * x/y offsets from CommonBp, and loads the order, horizontal and vertical shift and Box 33 option
 * into controls, each keyed by its Tag. Change handlers then save each edit at once: a facility
 * setting if one exists under that Tag name, otherwise the user's own setting, and a system
 * parameter for the check box. The Loading flag keeps the handlers from saving values that
 * Initialize itself assigns. Grid edits are saved one row at a time through AfterRowUpdate.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using static NorroTra.Ultra;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Setup
{
    public partial class HcfaSettingsView : UserControl, ISetupView
    {
        public HcfaSettingsView()
        {
            InitializeComponent();
            // Loading stays true until Initialize finishes, so events raised while the controls
            // and grid are being filled save nothing.
            Loading = true;
        }

        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            try
            {
                using (var Bp = new CommonBp(TheUser.ConnectionString))
                {
                    ListGrid.SetGridDt(Bp.GetHcfaFieldList().ObjListToDt());

                    var HcfaSettings = Bp.GetUserHcfaSettingList(TheUser.DesktopUserID);

                    // Each row takes the first saved setting whose Field matches the row's code; a
                    // field with no saved setting shows 0 for both x and y.
                    foreach (var dRow in ListGrid.Rows)
                    {
                        var rows = HcfaSettings.Where(x => x.Field == dRow.GCode());
                        if (rows.Any())
                        {
                            dRow.SetGridRowValue("x", rows.First().X);
                            dRow.SetGridRowValue("y", rows.First().Y);
                        }
                        else
                        {
                            dRow.SetGridRowValue("x", 0);
                            dRow.SetGridRowValue("y", 0);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Methods.DisplayEx("HcfaSettingsView.Initialize", Ex.Message);
            }


            // Each control loads in its own try with an empty catch, so a failure on one leaves
            // that control at its designer default while the others still load.
            try
            {
                optHCFAorder.Value = GetSetting(optHCFAorder.Tag.ToString());
            }
            catch
            {
            }


            try
            {
                numHCFAx.Value = GetSetting(numHCFAx.Tag.ToString());
            }
            catch
            {

            }
            try
            {
                numHCFAy.Value = GetSetting(numHCFAy.Tag.ToString());
            }
            catch
            {

            }

            // The check box reads a system parameter rather than the facility or user setting that
            // GetSetting uses.
            try
            {
                chkHCFAusePayToBox33.Checked = MyLoc.CheckSysParm(chkHCFAusePayToBox33.Tag.ToString());
            }
            catch
            {


            }

            Loading = false;
        }

        public string Key { get; set; }

        IUserInfo TheUser => Constants.TheUser;

        ILocationData MyLoc => TheUser.Location;

        bool Loading { get; set; }

        private bool IsSys(string SettingName)
        {
            return MyLoc.FacilitySettingExists(SettingName);
        }

        /// <summary>
        /// A facility-level setting with this name takes precedence; the user's own setting is read
        /// only when no facility setting exists.
        /// </summary>
        private string GetSetting(string SettingName)
        {
            if (IsSys(SettingName))
                return MyLoc.GetFacilitySetting(SettingName);
            return TheUser.GetUserFacilitySetting(SettingName);
        }

        /// <summary>
        /// Uses the same IsSys test as GetSetting, so the value is saved to the same store it is
        /// read from.
        /// </summary>
        private void optHCFAorder_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            if (IsSys(optHCFAorder.Tag.ToString()))
                MyLoc.UpdateFacilitySetting(optHCFAorder.Tag.ToString(), optHCFAorder.Value.ToString(), false);
            else
                TheUser.UpdateUserFacilitySetting(optHCFAorder.Tag.ToString(), optHCFAorder.Value.ToString());

        }

        private void numHCFAx_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            if (IsSys(numHCFAx.Tag.ToString()))
                MyLoc.UpdateFacilitySetting(numHCFAx.Tag.ToString(), numHCFAx.Value.ToString(), false);
            else
                TheUser.UpdateUserFacilitySetting(numHCFAx.Tag.ToString(), numHCFAx.Value.ToString());

        }

        private void numHCFAy_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            if (IsSys(numHCFAy.Tag.ToString()))
                MyLoc.UpdateFacilitySetting(numHCFAy.Tag.ToString(), numHCFAy.Value.ToString(), false);
            else
                TheUser.UpdateUserFacilitySetting(numHCFAy.Tag.ToString(), numHCFAy.Value.ToString());

        }


        /// <summary>
        /// Saves the checked state as a string to the system parameter that Initialize reads with
        /// CheckSysParm.
        /// </summary>
        private void chkHCFAusePayToBox33_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            MyLoc.UpdateSysParm(chkHCFAusePayToBox33.Tag.ToString(), chkHCFAusePayToBox33.Checked.ToString());

        }

        /// <summary>
        /// Hides the ID and Code columns, adds integer x and y columns if the field list lacks
        /// them, and makes x and y editable.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;

            UltraGridBand band = layout.Bands[0];
            band.HideGridCol("ID", "Code");

            layout.RemoveActiveAndSelectedAppearances();

            if (!band.Columns.Exists("x"))
            {
                band.Columns.Add("x");
                band.Columns["x"].DataType = typeof(int);
            }

            if (!band.Columns.Exists("y"))
            {
                band.Columns.Add("y");
                band.Columns["y"].DataType = typeof(int);
            }

            band.FormatIntColumn("x", "X", ColumnStyle.Integer, false, HAlign.Right);
            band.FormatIntColumn("y", "Y", ColumnStyle.Integer, false, HAlign.Right);

            band.SetColHeader("Description", "Field");

            ((UltraGrid)sender).SizeUltraGrid(true, true, true, true, false, false, true);

            band.SetCellActivation(Activation.AllowEdit, "x", "y");

        }

        /// <summary>
        /// With UpdateMode OnCellChange, a row is committed as soon as a cell changes, so each edit
        /// saves that row's x and y for the desktop user under the row's code; errors are shown to
        /// the user, not thrown.
        /// </summary>
        private void ListGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (Loading)
                return;
            try
            {
                using (var Bp = new CommonBp(TheUser.ConnectionString))
                {
                    Bp.UpdateUserHcfaSetting(TheUser.DesktopUserID, e.Row.GCode(), e.Row.GInt("x"), e.Row.GInt("y"));
                }
            }
            catch (Exception Ex)
            {
                Methods.DisplayEx("HcfaSettingsView.Update", Ex.Message);
            }
        }
    }
}
