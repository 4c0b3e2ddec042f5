/*
 * Shows the location's patient-payment alert addresses in a grid and raises events for the host to
 * act on. Initialize stores the key and fills the grid. The add button raises an event carrying
 * AlertType.PPM, and a right-click on a row raises one carrying AlertType.PPM and that row's
 * address; after any change the host calls LoadEmail again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Patient payment setup: the addresses that get an e-mail alert for patient payments. Adding
    /// and the right-click menu are passed to the host, which then calls LoadEmail.
    /// </summary>
    public partial class PpmSetupView : UserControl, ISetupView
    {
        public event EventHandler<AlertEventArgs> OnShowEmailMenu;
        public event EventHandler<AlertEventArgs> OnAddEmail;

        public PpmSetupView()
        {
            InitializeComponent();
        }

        public string Key { get; private set; }
        private IUserInfo TheUser => Constants.TheUser;

        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            LoadEmail();
        }

        public void LoadEmail()
        {
            // Clearing first lets LoadEmail be called again after every change without doubling
            // rows; addresses are then added in ascending order.
            EmailGridDataSource.Rows.Clear();
            foreach (var alert in TheUser.Location.GetAutoPayEmailAlerts().OrderBy(x => x))
            {
                EmailGridDataSource.Rows.Add(new object[] { alert });
            }
        }

        private void AddEmailButton_Click(object sender, EventArgs e)
        {
            OnAddEmail?.Invoke(this, new AlertEventArgs(AlertType.PPM, "Patient Payment"));
        }

        private void EmailGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            // Hit-tests the pointer position, so a right-click on empty space or on anything
            // without a row context raises no menu event.
            var element = EmailGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            var row = element?.GetContext(typeof(UltraGridRow)) as UltraGridRow;
            if (row != null)
            {
                OnShowEmailMenu?.Invoke(this, new AlertEventArgs(AlertType.PPM, row.GString("Email")));
            }
        }
    }
}
