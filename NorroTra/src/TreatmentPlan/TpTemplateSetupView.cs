/*
 * Lists the current user's treatment plan templates in a grid and drives the single TpTemplateView
 * editor beside it. Double-clicking a row opens that template by its ID, while Initialize and the
 * New button pass 0 instead. The grid is requeried from TpBp on Initialize, on Refresh and each
 * time the editor raises OnSaved, so a saved template shows in the list without a manual refresh.
 * The constructor wires the save handler, and Initialize must then be called to fill the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.TreatmentPlan
{
    /// <summary>
    /// Treatment plan template setup: the user's templates on the left, the chosen one (or a new
    /// one) open in the template editor on the right.
    /// </summary>
    public partial class TpTemplateSetupView : UserControl
    {
        private IUserInfo TheUser => Constants.TheUser;

        public TpTemplateSetupView()
        {
            InitializeComponent();
            // Subscribed once here, so every later Initialize call on the editor keeps the reload
            // on save.
            Editor.OnSaved += Editor_OnSaved;
        }

        public void Initialize()
        {
            LoadTemplates();
            // Same call as the New button, so the editor opens empty.
            Editor.Initialize(0);
        }

        /// <summary>The care plan items changed elsewhere; the open template shows them anew.</summary>
        public void PcpItemsChanged()
        {
            Editor.PcpItemsChanged();
        }

        private void LoadTemplates()
        {
            // The business object is disposed right after the query, and the grid is bound to a
            // detached, description-sorted list of rows.
            using (var bp = new TpBp(TheUser.ConnectionString))
                TemplateGrid.DataSource = bp.GetTpTemplates(TheUser.UserLogin).OrderBy(x => x.Description)
                    .Select(x => new { x.ID, x.Description, x.Shared }).ToList();
            // The ID column is only hidden, not removed, because the double-click handler still
            // reads it.
            if (TemplateGrid.DisplayLayout.Bands[0].Columns.Exists("ID"))
                TemplateGrid.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
        }

        private void TemplateGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Reads the hidden ID cell of the clicked row to open that template.
            Editor.Initialize(Convert.ToInt32(e.Row.Cells["ID"].Value));
        }

        private void Editor_OnSaved(object sender, IdEventArgs e)
        {
            // Reloads the whole list so new or renamed templates appear with their sort order
            // updated.
            LoadTemplates();
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            Editor.Initialize(0);
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            LoadTemplates();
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
            this.Split = new System.Windows.Forms.SplitContainer();
            this.TemplateGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NewButton = new Infragistics.Win.Misc.UltraButton();
            this.RefreshButton = new Infragistics.Win.Misc.UltraButton();
            this.Editor = new NorroTra.Modules.TreatmentPlan.TpTemplateView();
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.Panel1.SuspendLayout();
            this.Split.Panel2.SuspendLayout();
            this.Split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemplateGrid)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Split
            // 
            this.Split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Split.Name = "Split";
            this.Split.Panel1.Controls.Add(this.TemplateGrid);
            this.Split.Panel1.Controls.Add(this.ButtonPanel);
            this.Split.Panel2.Controls.Add(this.Editor);
            // The list keeps its width as the setup page grows; the editor takes the rest.
            this.Split.Size = new System.Drawing.Size(1200, 700);
            this.Split.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Split.SplitterDistance = 280;
            // 
            // TemplateGrid
            // 
            this.TemplateGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemplateGrid.Name = "TemplateGrid";
            this.TemplateGrid.TabIndex = 0;
            this.TemplateGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.TemplateGrid_DoubleClickRow);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.NewButton);
            this.ButtonPanel.Controls.Add(this.RefreshButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Height = 36;
            this.ButtonPanel.Name = "ButtonPanel";
            // 
            // NewButton
            // 
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(90, 28);
            this.NewButton.Text = "New";
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(90, 28);
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // Editor
            // 
            this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Editor.Name = "Editor";
            // 
            // TpTemplateSetupView
            // 
            this.Controls.Add(this.Split);
            this.Name = "TpTemplateSetupView";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Split.Panel1.ResumeLayout(false);
            this.Split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TemplateGrid)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer Split;
        private Infragistics.Win.UltraWinGrid.UltraGrid TemplateGrid;
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton NewButton;
        private Infragistics.Win.Misc.UltraButton RefreshButton;
        private NorroTra.Modules.TreatmentPlan.TpTemplateView Editor;

        #endregion
    }
}
