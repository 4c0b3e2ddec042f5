using System;
using System.Linq;
using System.Windows.Forms;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.EhrPortal;

namespace CalroRio.Modules.PatientInfo
{
    /// <summary>
    /// The auto accident answers of the patient's latest intake that has them, in the portal's
    /// editable grid, which stores each change itself.
    /// </summary>
    public class AutoAccidentView : UserControl, ICtrlView
    {
        public event EventHandler OnComplete;

        public bool CanClose => true;

        public void CloseControl() { }

        /// <summary>
        /// DoctorView closes the view, and shows its overview again, on OnComplete.
        /// </summary>
        private void AddCloseButton()
        {
            var close = new Button { Text = "Close", Dock = DockStyle.Bottom };
            close.Click += (s, e) => OnComplete?.Invoke(this, EventArgs.Empty);
            Controls.Add(close);
        }

        public void Initialize(IEhrDataAccess db, int patientId)
        {
            AddCloseButton();
            foreach (Portal portal in db.GetPortalByPatientID(patientId, System.DateTime.Now.Date).OrderByDescending(x => x.EntryDate))
            {
                var values = db.GetPortalAA(portal.ID);
                if (values.Count == 0) continue;
                var grid = new AutoAccidentGridView { Dock = DockStyle.Fill };
                grid.Initialize(db, portal.ID, false);
                Controls.Add(grid);
                grid.BringToFront(); // docked after the Close button, in the room it leaves
                grid.LoadData(values);
                return;
            }
            Controls.Add(new Label { Text = "No auto accident information on file.", Dock = DockStyle.Top });
        }
    }
}
