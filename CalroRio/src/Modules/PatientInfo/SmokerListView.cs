/*
 * Lists a patient's tobacco use records, newest first, in a read-only grid with a Close button
 * under it. Initialize does the single load, and the projected rows supply the grid's columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;

namespace CalroRio.Modules.PatientInfo
{
    /// <summary>
    /// The patient's recorded tobacco use statuses, latest first.
    /// </summary>
    public class SmokerListView : UserControl, ICtrlView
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

        /// <summary>
        /// Columns are generated from the anonymous row type: Date, Status, Cessation and Sentence.
        /// </summary>
        private readonly DataGridView Grid = new DataGridView();

        public SmokerListView()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(Grid);
            // Added after the grid, so the button is docked first at the bottom and the grid fills
            // the rest.
            AddCloseButton();
        }

        public void Initialize(IEhrDataAccess db, int patientId)
        {
            // ToList is needed because DataGridView binds to an IList, not to a lazy query. Dates
            // are shown as short-date text.
            Grid.DataSource = db.GetSmokingStatus(patientId).OrderByDescending(x => x.StatusDate)
                .Select(x => new { Date = x.StatusDate.ToShortDateString(), Status = x.SmokingOption, Cessation = x.SmokingCessation, x.Sentence }).ToList();
        }
    }
}
