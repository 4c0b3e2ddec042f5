using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using CydeVo.Model;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Shows the audit log for a date range, newest first: for the whole location from setup, or
    /// for one patient from the patient's screens.
    /// </summary>
    public partial class AuditLogView : UserControl, ICtrlView, ISetupView
    {
        public AuditLogView()
        {
            InitializeComponent();
        }

        public event EventHandler OnComplete;

        /// <summary>
        /// The log is read-only, so there is never anything to save before closing.
        /// </summary>
        public bool CanClose => true;

        public void CloseControl()
        {
        }

        public string Key { get; private set; }

        private IEhrDataAccess Db { get; set; }
        private int PatientID { get; set; }
        private string Description { get; set; }
        private string RefTable { get; set; }
        private bool PatientOnly { get; set; }

        public void Initialize(string key, Form parentForm)
        {
            Key = key;
        }

        /// <param name="db">The data access the log is read through.</param>
        /// <param name="userFilter">Shows the user editor so the log can be narrowed to one user.</param>
        /// <param name="user">The user to start with; empty for all users.</param>
        /// <param name="patientOnly">The log of one patient: the patient column is hidden.</param>
        /// <param name="description">Narrows the log to entries with this description; empty for all.</param>
        /// <param name="patientId">The patient whose log is shown; 0 for all patients.</param>
        /// <param name="refTable">Narrows the log to one referenced table; empty for all.</param>
        public void Initialize(IEhrDataAccess db, bool userFilter, string user, bool patientOnly, string description, int patientId = 0, string refTable = "")
        {
            Db = db;
            PatientID = patientId;
            Description = description;
            RefTable = refTable;
            PatientOnly = patientOnly;
            UserLabel.Visible = UserEditor.Visible = userFilter;
            // A patient's log opens in the patient's screens, which close it on OnComplete.
            CloseButton.Visible = patientOnly;
            UserEditor.Text = user;
            DateFromEditor.Value = DateTime.Today.AddDays(-30);
            DateToEditor.Value = DateTime.Today;
            LoadData();
        }

        /// <summary>
        /// The end date is moved forward one day so the whole last day is included.
        /// </summary>
        private void LoadData()
        {
            try
            {
                DateTime? from = DateFromEditor.Value as DateTime?;
                DateTime? to = DateToEditor.Value as DateTime?;
                if (to.HasValue) to = to.Value.Date.AddDays(1);

                LogGrid.DataSource = Db.AuditLog(from, to, UserEditor.Text.Trim(), PatientID, 0, Description, RefTable)
                    .OrderByDescending(x => x.EntryDate).ToList();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "AuditLogView.LoadData");
            }
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void LogGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.Columns["EntryDate"].Header.Caption = "Date";
            band.Columns["EntryDate"].Format = "g";
            band.Columns["RefTable"].Hidden = true;
            band.Columns["RefID"].Hidden = true;
            band.Columns["Patient"].Hidden = PatientOnly;
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
            e.Layout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
        }
    }
}
