/*
 * Initialize stores the user data and the patient and case IDs, and must run before the control
 * loads, because OnLoad calls LoadData, which reads them. LoadData builds a DataTable with fixed
 * columns, fills it visit date by visit date and binds it to the grid. The grid layout hides the
 * two ID columns and blocks edits. Copy, reached by double-click or the button, reads those hidden
 * columns from the active row and raises OnCopy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using NorroTra.Model;
using ZendeTor;

namespace NorroTra.Modules.ChargeEntry
{
    /// <summary>
    /// The charges of a patient's last visits, newest first. Copy hands the chosen visit's date,
    /// case and financial category to the charge entry through OnCopy; this view changes nothing.
    /// </summary>
    public class PreviousChargesView : UserControl
    {
        /// <summary>
        /// Not raised when no grid row is active.
        /// </summary>
        public event EventHandler<DateEventArgs> OnCopy;

        private UserData Data;
        /// <summary>
        /// A PatientCaseID of 0 lists the charges of every case.
        /// </summary>
        private int PatientID, PatientCaseID;

        public PreviousChargesView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// How many of the latest visits are listed; read when the view is first shown.
        /// </summary>
        public int NumVisits { get; set; } = 5;

        public void Initialize(UserData data, int patientId, int patientCaseId)
        {
            Data = data;
            PatientID = patientId;
            PatientCaseID = patientCaseId;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadData();
        }

        /// <summary>
        /// Visits without a date are dropped, and times are cut to the day before duplicates are
        /// removed. For example, 3 May 09:00, 3 May 14:00 and 1 May give 3 May then 1 May, and only
        /// the first NumVisits dates are kept.
        /// </summary>
        private void LoadData()
        {
            var dt = new DataTable();
            dt.Columns.Add("ChargeDate", typeof(DateTime));
            dt.Columns.Add("PatientCaseID", typeof(int));
            dt.Columns.Add("PatientFinCatID", typeof(int));
            dt.Columns.Add("CaseType", typeof(string));
            dt.Columns.Add("CPTCode", typeof(string));
            dt.Columns.Add("ChargeDesc", typeof(string));
            dt.Columns.Add("Units", typeof(int));
            try
            {
                using (var bp = new ChargeBp(Data.ConnectionString))
                {
                    var visits = bp.GetPatientVisits(PatientID, PatientCaseID, 0, null, null)
                        .Where(x => x.Date.HasValue)
                        .Select(x => x.Date.Value.Date)
                        .Distinct()
                        .OrderByDescending(x => x)
                        .Take(NumVisits);
                    foreach (var date in visits)
                    {
                        // Charges come per date and are kept only for the chosen case unless
                        // PatientCaseID is 0.
                        foreach (var c in Data.GetChargeListByDate(PatientID, date).Where(x => PatientCaseID == 0 || x.PatientCaseID == PatientCaseID))
                        {
                            dt.Rows.Add(c.ChargeDate, c.PatientCaseID, c.PatientFinCatID, c.CaseType, c.CPTCode, c.ChargeDesc, c.Units);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and the table is still bound below, with any rows added
                // before the failure.
                Methods.DisplayEx(ex, "PreviousChargesView.LoadData");
            }
            // Binding outside the try gives the grid its columns even on failure, which
            // InitializeLayout looks up by name.
            ChargeGrid.DataSource = dt;
        }

        private void Copy()
        {
            var row = ChargeGrid.ActiveRow;
            if (row == null) return;
            // The hidden ID columns are read from the row so the copied visit keeps its case and
            // financial category.
            OnCopy?.Invoke(this, new DateEventArgs((DateTime)row.Cells["ChargeDate"].Value, (int)row.Cells["PatientCaseID"].Value, (int)row.Cells["PatientFinCatID"].Value));
        }

        private void ChargeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Hidden, not removed, because Copy reads these cells.
            band.Columns["PatientCaseID"].Hidden = true;
            band.Columns["PatientFinCatID"].Hidden = true;
            band.Columns["ChargeDate"].Header.Caption = "Visit";
            band.Columns["CaseType"].Header.Caption = "Case";
            band.Columns["CPTCode"].Header.Caption = "CPT";
            band.Columns["ChargeDesc"].Header.Caption = "Description";
            // Blocks edits so the grid stays a read-only list.
            e.Layout.Override.AllowUpdate = DefaultableBoolean.False;
        }

        private void ChargeGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) { Copy(); }
        private void CopyButton_Click(object sender, EventArgs e) { Copy(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private IContainer components;
        private UltraGrid ChargeGrid;
        private FlowLayoutPanel ButtonPanel;
        private UltraButton CopyButton;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ChargeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CopyButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChargeGrid
            // 
            this.ChargeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChargeGrid.Name = "ChargeGrid";
            this.ChargeGrid.TabIndex = 0;
            this.ChargeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ChargeGrid_InitializeLayout);
            this.ChargeGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ChargeGrid_DoubleClickRow);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.CopyButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(560, 36);
            this.ButtonPanel.TabIndex = 1;
            // 
            // CopyButton
            // 
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(120, 28);
            this.CopyButton.TabIndex = 0;
            this.CopyButton.Text = "Copy Visit";
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // PreviousChargesView
            // 
            this.Controls.Add(this.ChargeGrid);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "PreviousChargesView";
            this.Size = new System.Drawing.Size(560, 320);
            ((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
