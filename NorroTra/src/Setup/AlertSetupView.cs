/*
 * Shows two email alert lists, for patient payments and for online scheduling, plus one facility
 * checkbox, all read from and written to the current user's location. Each list is loaded sorted
 * into its grid's data source. Add and remove calls write to the location first and then update
 * the grid. The buttons and grid right-clicks change nothing themselves; they raise OnAddEmail or
 * OnShowEmailMenu with an AlertType, and a listener can then call back into AddPpmEmail,
 * RemoveWebSchedEmail and the like. Initialize must run before use, since it sets Key, fills the
 * grids and clears Loading.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup
{
    public partial class AlertSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Raised only when a right-click lands on a grid row; the args carry that list's AlertType
        /// and the row's Email value.
        /// </summary>
        public event EventHandler<AlertEventArgs> OnShowEmailMenu;
        public event EventHandler<AlertEventArgs> OnAddEmail;

        public AlertSetupView()
        {
            InitializeComponent();

            // Stays true until the end of Initialize, so filling in the checkbox there is not
            // saved back as a setting change.
            this.Loading = true;
        }

        public void Initialize(string key, Form parentForm)
        {
            this.Key = key;

            // Do not allow users with role USER to change the NP STAFF setting
            this.NpStaffEditor.Enabled = this.TheUser.SysUser || this.TheUser.UserRole > UserRole.User;
            // Setting Checked fires NpStaffEditor_CheckedChanged, which returns early because
            // Loading is still true.
            this.NpStaffEditor.Checked = this.TheUser.Location.CheckFacilitySetting("OnlineNpStaff");

            this.LoadData();
            this.Loading = false;
        }

        public string Key { get; private set; }
        private IUserInfo TheUser => Constants.TheUser;

        private bool Loading { get; set; }

        /// <summary>
        /// None reloads both grids, PPM or WebSched reloads only that grid, and any other value
        /// reloads neither.
        /// </summary>
        public void LoadData(AlertType alertType = AlertType.None)
        {
            if (alertType == AlertType.None || alertType == AlertType.PPM)
            {
                this.LoadPpmData();
            }

            if (alertType == AlertType.None || alertType == AlertType.WebSched)
            {
                this.LoadWebSchedData();
            }
        }

        #region Ppm Alerts

        public void AddPpmEmail(string value)
        {
            // The location is written before the grid, so if the insert throws, the grid stays as
            // it was. No duplicate check is made here.
            this.TheUser.Location.InsertAutoPayEmailAlert(value);
            this.PpmGridDataSource.Rows.Add(new object[] { value });
        }

        public void RemovePpmEmail(string value)
        {
            this.TheUser.Location.DeleteAutoPayEmailAlert(value);

            foreach (UltraGridRow row in this.PpmGrid.Rows.Cast<UltraGridRow>().ToList())
            {
                if (row.GString("Email").ToLower() == value.ToLower())
                {
                    row.Delete(false);
                }
            }
        }
        #endregion

        #region WebSched Alerts

        public void AddWebSchedEmail(string value)
        {
            this.TheUser.Location.InsertWebSchedEmailAlert(value);
            this.WebSchedGridDataSource.Rows.Add(new object[] { value });
        }

        public void RemoveWebSchedEmail(string value)
        {
            this.TheUser.Location.DeleteWebSchedEmailAlert(value);

            foreach (UltraGridRow row in this.WebSchedGrid.Rows.Cast<UltraGridRow>().ToList())
            {
                if (row.GString("Email").ToLower() == value.ToLower())
                {
                    row.Delete(false);
                }
            }
        }
        #endregion

        #region Private Methods

        private void LoadPpmData()
        {
            // Clearing first makes a reload replace the rows rather than add to them.
            this.PpmGridDataSource.Rows.Clear();

            var alerts = this.TheUser.Location.GetAutoPayEmailAlerts().OrderBy(x => x);

            foreach (var alert in alerts)
            {
                this.PpmGridDataSource.Rows.Add(new object[] { alert });
            }
        }

        private void LoadWebSchedData()
        {
            this.WebSchedGridDataSource.Rows.Clear();

            var alerts = this.TheUser.Location.GetWebSchedEmailAlerts().OrderBy(x => x);

            foreach (var alert in alerts)
            {
                this.WebSchedGridDataSource.Rows.Add(new object[] { alert });
            }
        }
        #endregion

        #region Control Events

        private void AddPpmEmailButton_Click(object sender, EventArgs e)
        {
            // The second argument is a display label, not an email address.
            this.OnAddEmail?.Invoke(this, new AlertEventArgs(AlertType.PPM, "Patient Payment"));
        }

        private void AddWebSchedEmailButton_Click(object sender, EventArgs e)
        {
            this.OnAddEmail?.Invoke(this, new AlertEventArgs(AlertType.WebSched, "Web Scheduling"));
        }

        private void NpStaffEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Loading)
            {
                return;
            }

            // The flag is stored as the text of bool.ToString, so "True" or "False".
            this.TheUser.Location.UpdateFacilitySetting("OnlineNpStaff", this.NpStaffEditor.Checked.ToString(), false);
        }

        private void PpmGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the click point. A click on empty grid space yields no row context, so
                // no event is raised.
                var element = this.PpmGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

                if (row != null)
                {
                    this.OnShowEmailMenu?.Invoke(this, new AlertEventArgs(AlertType.PPM, row.GString("Email")));
                }
            }
        }

        private void WebSchedGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var element = this.WebSchedGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

                if (row != null)
                {
                    this.OnShowEmailMenu?.Invoke(this, new AlertEventArgs(AlertType.WebSched, row.GString("Email")));
                }
            }
        }
        #endregion
    }
}
