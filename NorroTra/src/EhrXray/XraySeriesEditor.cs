/*
 * Keeps one x-ray series and its views in step with three text editors and a two-column grid.
 * Initialize must run first: it stores the series and view list, fills the editors and builds the
 * table the grid binds to, with grid row i standing for Views[i]. Leaving an editor copies all
 * three fields into the series and raises OnValueChanged. Committing a grid row copies that row
 * into its view and raises OnViewChanged. The Loading flag silences both paths while the control
 * fills or adds rows itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;

namespace NorroTra.Modules.EhrXray
{
    /// <summary>
    /// Edits one series of an x-ray: its description, CPT code and medical necessity, and which of
    /// its views were taken. Each change is raised at once; the host stores it and writes a new
    /// record's ID back into the event value.
    /// </summary>
    public class XraySeriesEditor : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private UltraLabel DescriptionLabel;
        private UltraTextEditor DescriptionEditor;
        private UltraLabel CptLabel;
        private UltraTextEditor CptEditor;
        private UltraLabel NecessityLabel;
        private UltraTextEditor NecessityEditor;
        private UltraGrid ViewGrid;
        private UltraButton AddViewButton;
        private UltraButton DoneButton;

        public XraySeriesEditor()
        {
            InitializeComponent();
            // Stays set until Initialize runs, so grid edits made before a series is loaded are
            // not reported.
            Loading = true;
        }

        public event EventHandler<XraySeriesEventArgs> OnValueChanged;
        public event EventHandler<XraySeriesViewEventArgs> OnViewChanged;
        public event EventHandler OnComplete;

        private bool Loading { get; set; }
        private XraySeries Series { get; set; }
        private List<XraySeriesView> Views { get; set; }
        /// <summary>
        /// Its rows stay in the same order as Views, because the grid row index is used to find the
        /// view.
        /// </summary>
        private DataTable ViewTable { get; set; }

        public void Initialize(XraySeries series, List<XraySeriesView> views)
        {
            Loading = true;
            Series = series;
            Views = views ?? new List<XraySeriesView>();

            DescriptionEditor.Text = series.Description ?? "";
            CptEditor.Text = series.CptCode ?? "";
            NecessityEditor.Text = NecessityText(series.MedicalNecessity);

            ViewTable = new DataTable();
            ViewTable.Columns.Add("Taken", typeof(bool));
            ViewTable.Columns.Add("Description", typeof(string));
            foreach (var v in Views)
            {
                ViewTable.Rows.Add(v.Taken, v.Description ?? "");
            }
            // Binding happens while Loading is still set, so any row events raised as the grid
            // fills are ignored.
            ViewGrid.DataSource = ViewTable;

            Loading = false;
        }

        private void UpdateSeries()
        {
            if (Loading) return;

            Series.Description = DescriptionEditor.Text;
            Series.CptCode = CptEditor.Text;
            Series.MedicalNecessity = NecessityJson(NecessityEditor.Text);
            OnValueChanged?.Invoke(this, new XraySeriesEventArgs(Series));
        }

        /// <summary>
        /// A series keeps its medical necessity as a JSON list of lines, as the report reads it
        /// (Helpers.XrayReportViews); the editor shows one line each.
        /// </summary>
        private static string NecessityText(string stored)
        {
            return string.IsNullOrEmpty(stored) ? "" : string.Join(Environment.NewLine, JsonHelpers.CreateFromJsonString<List<string>>(stored));
        }

        private static string NecessityJson(string text)
        {
            // Example: editor text "Pain\r\n\r\n  Swelling " becomes the list "Pain", "Swelling".
            // Text with no non-blank line is stored as an empty string, not as an empty JSON list.
            var lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            return lines.Count == 0 ? "" : JsonHelpers.ToJson(lines);
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            if (Series == null) return;
            // Nothing is raised when all three fields match the series. Necessity is compared in
            // its displayed form, so added blank lines or spaces count as a change; the save then
            // trims them away.
            if (DescriptionEditor.Text == (Series.Description ?? "") && CptEditor.Text == (Series.CptCode ?? "") && NecessityEditor.Text == NecessityText(Series.MedicalNecessity))
                return;
            UpdateSeries();
        }

        private void ViewGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (Loading) return;

            var index = e.Row.Index;
            if (index < 0 || index >= Views.Count) return;

            var view = Views[index];
            // An empty Taken cell reads as DBNull and counts as not taken.
            view.Taken = Convert.ToBoolean(e.Row.Cells["Taken"].Value is DBNull ? false : e.Row.Cells["Taken"].Value);
            view.Description = Convert.ToString(e.Row.Cells["Description"].Value);
            OnViewChanged?.Invoke(this, new XraySeriesViewEventArgs(view));
        }

        private void AddViewButton_Click(object sender, EventArgs e)
        {
            if (Series == null) return;

            // The view goes into the list and the table together so the row-to-view index still
            // matches. No event is raised here; the view is reported once its row is edited and
            // committed.
            var view = new XraySeriesView("") { XraySeriesID = Series.ID };
            Views.Add(view);
            Loading = true;
            ViewTable.Rows.Add(false, "");
            Loading = false;
        }

        private void DoneButton_Click(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so only the base disposal does any
            // work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CptEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.NecessityLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NecessityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ViewGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AddViewButton = new Infragistics.Win.Misc.UltraButton();
            this.DoneButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NecessityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Location = new System.Drawing.Point(12, 15);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(140, 22);
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "Description";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(160, 12);
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(400, 26);
            this.DescriptionEditor.TabIndex = 1;
            this.DescriptionEditor.Leave += new System.EventHandler(this.Editor_Leave);
            // 
            // CptLabel
            // 
            this.CptLabel.Location = new System.Drawing.Point(12, 49);
            this.CptLabel.Name = "CptLabel";
            this.CptLabel.Size = new System.Drawing.Size(140, 22);
            this.CptLabel.TabIndex = 2;
            this.CptLabel.Text = "CPT Code";
            // 
            // CptEditor
            // 
            this.CptEditor.Location = new System.Drawing.Point(160, 46);
            this.CptEditor.Name = "CptEditor";
            this.CptEditor.Size = new System.Drawing.Size(120, 26);
            this.CptEditor.TabIndex = 3;
            this.CptEditor.Leave += new System.EventHandler(this.Editor_Leave);
            // 
            // NecessityLabel
            // 
            this.NecessityLabel.Location = new System.Drawing.Point(12, 83);
            this.NecessityLabel.Name = "NecessityLabel";
            this.NecessityLabel.Size = new System.Drawing.Size(140, 22);
            this.NecessityLabel.TabIndex = 4;
            this.NecessityLabel.Text = "Medical Necessity";
            // 
            // NecessityEditor
            // 
            this.NecessityEditor.Location = new System.Drawing.Point(160, 80);
            this.NecessityEditor.Multiline = true;
            this.NecessityEditor.Name = "NecessityEditor";
            this.NecessityEditor.Size = new System.Drawing.Size(400, 60);
            this.NecessityEditor.TabIndex = 5;
            this.NecessityEditor.Leave += new System.EventHandler(this.Editor_Leave);
            // 
            // ViewGrid
            // 
            this.ViewGrid.Location = new System.Drawing.Point(12, 150);
            this.ViewGrid.Name = "ViewGrid";
            this.ViewGrid.Size = new System.Drawing.Size(548, 300);
            this.ViewGrid.TabIndex = 6;
            this.ViewGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ViewGrid_AfterRowUpdate);
            // 
            // AddViewButton
            // 
            this.AddViewButton.Location = new System.Drawing.Point(12, 460);
            this.AddViewButton.Name = "AddViewButton";
            this.AddViewButton.Size = new System.Drawing.Size(120, 30);
            this.AddViewButton.TabIndex = 7;
            this.AddViewButton.Text = "Add View";
            this.AddViewButton.Click += new System.EventHandler(this.AddViewButton_Click);
            // 
            // DoneButton
            // 
            this.DoneButton.Location = new System.Drawing.Point(440, 460);
            this.DoneButton.Name = "DoneButton";
            this.DoneButton.Size = new System.Drawing.Size(120, 30);
            this.DoneButton.TabIndex = 8;
            this.DoneButton.Text = "Done";
            this.DoneButton.Click += new System.EventHandler(this.DoneButton_Click);
            // 
            // XraySeriesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.CptLabel);
            this.Controls.Add(this.CptEditor);
            this.Controls.Add(this.NecessityLabel);
            this.Controls.Add(this.NecessityEditor);
            this.Controls.Add(this.ViewGrid);
            this.Controls.Add(this.AddViewButton);
            this.Controls.Add(this.DoneButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "XraySeriesEditor";
            this.Size = new System.Drawing.Size(580, 500);
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NecessityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
