/*
 * Shows every visit countdown across the patient's cases in one grid, and writes corrections to
 * the visits-used count straight to the database. Initialize adds the rows and tags each one with
 * its countdown's ID. The CellValueChanged handler reads that tag back for the update. The Loading
 * flag keeps the rows added during Initialize from being treated as edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio.Modules.PatientInfo
{
    /// <summary>
    /// The visit countdowns of all the patient's cases; the visits used can be corrected in place
    /// and are stored when the cell is left.
    /// </summary>
    public class VisitCountdownView : UserControl, ICtrlView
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

        private readonly DataGridView Grid = new DataGridView();
        private IEhrDataAccess Db { get; set; }
        /// <summary>
        /// Set while Initialize adds rows, because adding values can raise CellValueChanged.
        /// </summary>
        private bool Loading;

        public VisitCountdownView()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = Grid.AllowUserToDeleteRows = false;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Grid.Columns.Add("Case", "Case");
            Grid.Columns.Add("Description", "Description");
            Grid.Columns.Add("TotalVisits", "Total Visits");
            Grid.Columns.Add("VisitsUsed", "Visits Used");
            Grid.Columns.Add("ExpDate", "Expires");
            foreach (DataGridViewColumn col in Grid.Columns)
                col.ReadOnly = col.Name != "VisitsUsed";
            Grid.CellValueChanged += Grid_CellValueChanged;
            Controls.Add(Grid);
            AddCloseButton();
        }

        public void Initialize(IEhrDataAccess db, int patientId)
        {
            Loading = true;
            Db = db;
            // Walks each of the patient's cases, then each countdown of that case, so the rows of
            // all cases end up in one list.
            foreach (IPatientCaseViewModel pc in db.GetPatient(patientId).GetCases())
            {
                foreach (Countdown c in db.GetCountdownList(pc.ID))
                {
                    // A countdown with no expiry date shows an empty cell.
                    int idx = Grid.Rows.Add(c.Case, c.Description, c.TotalVisits, c.VisitsUsed, c.ExpDate?.ToShortDateString() ?? "");
                    // The countdown ID kept here is the key the change handler sends with the new
                    // count.
                    Grid.Rows[idx].Tag = c.ID;
                }
            }
            Loading = false;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips changes made during loading, header-row events (index -1) and any column other
            // than Visits Used.
            if (Loading || e.RowIndex < 0 || Grid.Columns[e.ColumnIndex].Name != "VisitsUsed") return;
            // Convert.ToString turns a null cell into an empty string. Text that is not a whole
            // number, such as "abc" or a blank, saves nothing, while "12" is saved as 12.
            if (int.TryParse(Convert.ToString(Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out int used))
                Db.UpdateCountdown((int)Grid.Rows[e.RowIndex].Tag, used);
        }
    }
}
