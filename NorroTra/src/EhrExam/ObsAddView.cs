/*
 * Shows a list of observations in a grid and lets the user pick one or type a new one. The host
 * calls Initialize to fill the grid. A cell click raises ObsSelected. Add raises OnNewObs with a
 * new Obs, and Cancel raises OnComplete. The host reads Save to decide whether the new observation
 * is kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CydeVo.Model;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;

namespace NorroTra.Modules.EhrExam
{
    /// <summary>
    /// Picks an observation of the region that is not on the exam yet (a click on its row), or
    /// names a new one, which is kept in the region's list when Save is checked.
    /// </summary>
    public class ObsAddView : UserControl, ICtrlView
    {
        private System.ComponentModel.IContainer components = null;
        private UltraGrid ObsGrid;
        private UltraPanel BottomPanel;
        private UltraLabel NameLabel;
        private UltraTextEditor NameEditor;
        private UltraCheckEditor SaveCheck;
        private UltraButton AddButton;
        private UltraButton CancelButton;

        public ObsAddView()
        {
            InitializeComponent();
        }

        public event EventHandler<CellEventArgs> ObsSelected;
        public event EventHandler<ZendeTor.ObsEventArgs> OnNewObs;
        public event EventHandler OnComplete;

        public bool CanClose { get; set; } = true;

        /// <summary>
        /// True when the new observation is to be stored in the region's list.
        /// </summary>
        public bool Save => SaveCheck.Checked;

        /// <summary>
        /// Each call builds a new DataTable and replaces the grid's source. A null ModType or Name
        /// is stored as "".
        /// </summary>
        public void Initialize(List<Obs> list)
        {
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("ModType", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            foreach (var o in list)
            {
                dt.Rows.Add(o.ID, o.ModType ?? "", o.Name ?? "");
            }
            ObsGrid.DataSource = dt;
            // The bands exist only after the grid is bound, so the column lookups are guarded by
            // the band count.
            if (ObsGrid.DisplayLayout.Bands.Count > 0)
            {
                // ID and ModType are hidden but stay in each row, so an ObsSelected handler can
                // still read them from the clicked cell's row.
                ObsGrid.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
                ObsGrid.DisplayLayout.Bands[0].Columns["ModType"].Hidden = true;
            }
        }

        public void CloseControl()
        {
        }

        private void ObsGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            ObsSelected?.Invoke(this, new CellEventArgs(e.Cell));
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Input made only of spaces trims to empty, so it shows the message instead of raising
            // OnNewObs.
            var name = NameEditor.Text.Trim();
            if (name.Length == 0)
            {
                Methods.DisplayMsg("Please enter the observation.");
                return;
            }
            // Raising the event neither clears the editor nor closes the view. The host decides
            // what happens next.
            OnNewObs?.Invoke(this, new ZendeTor.ObsEventArgs(new Obs { Name = name, ModType = "", Display = true }));
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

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
            this.ObsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.BottomPanel = new Infragistics.Win.Misc.UltraPanel();
            this.NameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SaveCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ObsGrid)).BeginInit();
            this.BottomPanel.ClientArea.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ObsGrid
            // 
            this.ObsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ObsGrid.Location = new System.Drawing.Point(0, 0);
            this.ObsGrid.Name = "ObsGrid";
            this.ObsGrid.Size = new System.Drawing.Size(500, 380);
            this.ObsGrid.TabIndex = 0;
            this.ObsGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ObsGrid_ClickCell);
            // 
            // BottomPanel
            // 
            this.BottomPanel.ClientArea.Controls.Add(this.NameLabel);
            this.BottomPanel.ClientArea.Controls.Add(this.NameEditor);
            this.BottomPanel.ClientArea.Controls.Add(this.SaveCheck);
            this.BottomPanel.ClientArea.Controls.Add(this.AddButton);
            this.BottomPanel.ClientArea.Controls.Add(this.CancelButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 380);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(500, 80);
            this.BottomPanel.TabIndex = 1;
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(8, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(120, 22);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "New Observation";
            // 
            // NameEditor
            // 
            this.NameEditor.Location = new System.Drawing.Point(135, 7);
            this.NameEditor.MaxLength = 100;
            this.NameEditor.Name = "NameEditor";
            this.NameEditor.Size = new System.Drawing.Size(355, 26);
            this.NameEditor.TabIndex = 1;
            // 
            // SaveCheck
            // 
            this.SaveCheck.Location = new System.Drawing.Point(135, 42);
            this.SaveCheck.Name = "SaveCheck";
            this.SaveCheck.Size = new System.Drawing.Size(130, 26);
            this.SaveCheck.TabIndex = 2;
            this.SaveCheck.Text = "Save to list";
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(290, 40);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(95, 30);
            this.AddButton.TabIndex = 3;
            this.AddButton.Text = "Add";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(395, 40);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(95, 30);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ObsAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ObsGrid);
            this.Controls.Add(this.BottomPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ObsAddView";
            this.Size = new System.Drawing.Size(500, 460);
            ((System.ComponentModel.ISupportInitialize)(this.ObsGrid)).EndInit();
            this.BottomPanel.ClientArea.ResumeLayout(false);
            this.BottomPanel.ClientArea.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
