/*
 * Shows and edits the DMPO settings of the current user's location: an on/off flag, a label picked
 * from a list, a discount percentage and a per-visit cap. Initialize loads each value from
 * facility settings and only then attaches the value-change handlers, so the values it sets are
 * not written back through them. Every later edit saves its own setting at once, and flag or label
 * edits also raise OnDmpo with the flag's current value.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using CydeVo;
using ZendeTor;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using System.Web;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Inventory
{
    public partial class DmpoView : UserControl
    {
        public event EventHandler<BoolEventArgs> OnDmpo;

        ZendeTor.IUserInfo TheUser => Constants.TheUser;
        ZendeTor.ILocationData MyLoc => TheUser.Location;

        public DmpoView()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            DmpoEditor.SetValue(MyLoc.CheckFacilitySetting("Dmpo"));

            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            // The empty first row gives the list a blank choice ahead of the DmpoList entries.
            dt.Rows.Add("");
            foreach (string newLine in MyLoc.GetFacilitySetting("DmpoList").RemoveCommas(false))
            {
                dt.Rows.Add(newLine);
            }
            Ultra.SetGridDt(NameEditor, dt);

            NameEditor.Value = MyLoc.DmpoLabel;

            string setting = MyLoc.GetFacilitySetting("DmpoDiscPerc");
            // An empty or non-numeric setting leaves the editor at its default value.
            if (setting.IsNumeric())
            {
                DiscPctEditor.Value = setting;
            }

            setting = MyLoc.GetFacilitySetting("DmpoCapRate");
            if (setting.IsNumeric())
            {
                // The currency editor is given a decimal, while the percentage editor above takes
                // the setting string as is.
                CapRateEditor.Value = Convert.ToDecimal(setting);
            }

            DmpoEditor.ValueChanged += DmpoEditor_ValueChanged;
            DiscPctEditor.ValueChanged += DiscPctEditor_ValueChanged;
            CapRateEditor.ValueChanged += CapRateEditor_ValueChanged;
        }

        private void NameEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.SizeCombo((UltraCombo)sender, false);
        }

        private void DmpoEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            MyLoc.UpdateFacilitySetting("Dmpo", e.Value.ToString(), false);

            // Subscribers receive the new flag value; with no subscribers nothing is raised.
            OnDmpo?.Invoke(this, new BoolEventArgs(e.Value));
        }

        private void NameEditor_Leave(object sender, EventArgs e)
        {
            // The label is saved both here and after the drop-down closes, and either way OnDmpo
            // reports the flag, not the label.
            MyLoc.UpdateFacilitySetting("DmpoLabel", NameEditor.Value.ToString(), false);
            OnDmpo?.Invoke(this, new BoolEventArgs(DmpoEditor.Value));
        }

        private void NameEditor_AfterCloseUp(object sender, EventArgs e)
        {
            MyLoc.UpdateFacilitySetting("DmpoLabel", NameEditor.Value.ToString(), false);
            OnDmpo?.Invoke(this, new BoolEventArgs(DmpoEditor.Value));
        }

        private void DiscPctEditor_ValueChanged(object sender, EventArgs e)
        {
            // Unlike flag and label edits, this does not raise OnDmpo.
            MyLoc.UpdateFacilitySetting("DmpoDiscPerc", DiscPctEditor.Value.ToString(), false);
        }

        private void CapRateEditor_ValueChanged(object sender, EventArgs e)
        {
            MyLoc.UpdateFacilitySetting("DmpoCapRate", CapRateEditor.Value.ToString(), false);
        }
    }
}
