/*
 * Fills a docked grid with the given charges, sorted by Ordinal, for display. Initialize must be
 * called after construction, because the constructor only builds the empty grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo.Model;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// The charges of the patient's last billed visit, read-only.
    /// </summary>
    public partial class PrevChargesView : UserControl
    {
        public PrevChargesView()
        {
            InitializeComponent();
        }

        public void Initialize(List<VisitCharge> charges)
        {
            // The anonymous projection limits the grid to these eight columns in this order.
            // ToList gives the grid a concrete list to bind. A null list throws here.
            ChargeGrid.DataSource = charges.OrderBy(x => x.Ordinal)
                .Select(x => new { x.CptCode, x.Item, x.Description, x.Units, x.Mod1, x.Mod2, x.DiagPointer, x.Locations }).ToList();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ChargeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ChargeGrid
            // 
            this.ChargeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChargeGrid.Name = "ChargeGrid";
            this.ChargeGrid.TabIndex = 0;
            // 
            // PrevChargesView
            // 
            this.Controls.Add(this.ChargeGrid);
            this.Name = "PrevChargesView";
            this.Size = new System.Drawing.Size(700, 300);
            ((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ChargeGrid;

        #endregion
    }
}
