/*
 * Shows one grid that a host fills either with wizard choices or with grouped favourite diagnoses,
 * and reports the user's picks back through events; the control never fetches data itself. Buttons
 * and pressing Enter in the search box only raise events, and the host answers by calling one of
 * the LoadData overloads. The overload called last sets WizardMode, which decides how a
 * double-clicked row is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Diagnosis
{
    /// <summary>
    /// Picks diagnosis codes to add: from the user's favourites (grouped), through the diagnosis
    /// wizard (one list of choices a step, with Prev), or by a search. A favourite is added at
    /// once (OnAdd); a wizard choice is handed back (OnValueSelected) for the next step.
    /// </summary>
    public partial class AddDiagView : UserControl
    {
        /// <summary>
        /// False until a LoadData overload sets it; it must match the grid's current columns, or
        /// the double-click reads a cell that does not exist.
        /// </summary>
        private bool WizardMode;

        public AddDiagView()
        {
            InitializeComponent();
        }

        public event EventHandler<DiagEventArgs> OnAdd;
        public event EventHandler<ValueEventArgs> OnValueSelected;
        public event EventHandler<TextEventArgs> OnSearch;
        public event EventHandler OnFavorites;
        public event EventHandler OnWizard;
        public event EventHandler OnPrev;
        public event EventHandler OnClose;
        public event EventHandler OnSetupFavorites;

        public bool CloseVisible
        {
            get { return CloseButton.Visible; }
            set { CloseButton.Visible = value; }
        }

        /// <summary>Whether the user can switch between favourites and the wizard.</summary>
        public bool SourceEnabled
        {
            get { return FavoritesButton.Visible; }
            set { FavoritesButton.Visible = value; WizardButton.Visible = value; }
        }

        /// <summary>With loadFavorites, the favourites are asked for at once.</summary>
        public void Initialize(bool loadFavorites)
        {
            // Nothing is shown unless a handler for OnFavorites answers by calling LoadData.
            if (loadFavorites)
                OnFavorites?.Invoke(this, EventArgs.Empty);
        }

        public void LoadWizard()
        {
            OnWizard?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>One step of the wizard: the choices at this level.</summary>
        public void LoadData(List<string> values)
        {
            WizardMode = true;
            PrevButton.Visible = true;
            // Each string is wrapped in an object with a single Value property, giving the one
            // column that the double-click handler reads in wizard mode.
            ListGrid.DataSource = values.Select(x => new { Value = x }).ToList();
        }

        public void LoadData(List<string> groups, List<Diag> favorites)
        {
            WizardMode = false;
            PrevButton.Visible = false;
            // Favourites follow the position of their group in groups, and groups missing from
            // that list sort last, then by Ordinal. With groups ["Spine", "Knee"], a "Hip"
            // favourite gets int.MaxValue and follows every Knee one.
            ListGrid.DataSource = favorites
                .OrderBy(x => groups.IndexOf(x.Group) < 0 ? int.MaxValue : groups.IndexOf(x.Group)).ThenBy(x => x.Ordinal)
                .Select(x => new { x.Group, x.Code, x.Description, x.SnomedCode, x.SnomedDescription }).ToList();
            // The SNOMED columns stay in the data for the double-click handler but are hidden; the
            // Exists check skips hiding when the grid has built no such column.
            if (ListGrid.DisplayLayout.Bands[0].Columns.Exists("SnomedCode"))
            {
                ListGrid.DisplayLayout.Bands[0].Columns["SnomedCode"].Hidden = true;
                ListGrid.DisplayLayout.Bands[0].Columns["SnomedDescription"].Hidden = true;
            }
        }

        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            var r = e.Row;
            // Convert.ToString turns a null cell value into an empty string rather than throwing.
            if (WizardMode)
                OnValueSelected?.Invoke(this, new ValueEventArgs(Convert.ToString(r.Cells["Value"].Value)));
            else
                OnAdd?.Invoke(this, new DiagEventArgs(new Diag(Convert.ToString(r.Cells["Code"].Value), Convert.ToString(r.Cells["Description"].Value),
                    Convert.ToString(r.Cells["SnomedCode"].Value), Convert.ToString(r.Cells["SnomedDescription"].Value))));
        }

        private void SearchEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Blank or whitespace-only text raises nothing, and the text sent is trimmed.
            if (e.KeyCode == Keys.Enter && SearchEditor.Text.Trim().Length > 0)
                OnSearch?.Invoke(this, new TextEventArgs(SearchEditor.Text.Trim()));
        }

        /// <summary>
        /// These handlers only forward the click, so the host decides what each button does.
        /// </summary>
        private void FavoritesButton_Click(object sender, EventArgs e) => OnFavorites?.Invoke(this, EventArgs.Empty);
        private void WizardButton_Click(object sender, EventArgs e) => OnWizard?.Invoke(this, EventArgs.Empty);
        private void PrevButton_Click(object sender, EventArgs e) => OnPrev?.Invoke(this, EventArgs.Empty);
        private void SetupButton_Click(object sender, EventArgs e) => OnSetupFavorites?.Invoke(this, EventArgs.Empty);
        private void CloseButton_Click(object sender, EventArgs e) => OnClose?.Invoke(this, EventArgs.Empty);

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

        /// <summary>
        /// Gives all five buttons the same size and wires each button's click handler when it is
        /// created.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton NewButton(string name, string text, EventHandler click)
        {
            var b = new Infragistics.Win.Misc.UltraButton { Name = name, Text = text, Size = new System.Drawing.Size(90, 28) };
            b.Click += click;
            return b;
        }

        /// <summary>
        /// Controls are added in reverse order of their docking: the Fill grid first, then the Top
        /// search box and panel. WinForms docks the last-added control first, so the panel sits at
        /// the top, the search box below it, and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FavoritesButton = NewButton("FavoritesButton", "Favorites", this.FavoritesButton_Click);
            this.WizardButton = NewButton("WizardButton", "Wizard", this.WizardButton_Click);
            this.PrevButton = NewButton("PrevButton", "Prev", this.PrevButton_Click);
            this.SetupButton = NewButton("SetupButton", "Setup", this.SetupButton_Click);
            this.CloseButton = NewButton("CloseButton", "Close", this.CloseButton_Click);
            this.SearchEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.FavoritesButton, this.WizardButton, this.PrevButton, this.SetupButton, this.CloseButton });
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ButtonPanel.Height = 36;
            // Close shows only where a host handles OnClose and asks for it (CloseVisible).
            this.CloseButton.Visible = false;
            this.ButtonPanel.Name = "ButtonPanel";
            // 
            // SearchEditor
            // 
            this.SearchEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.NullText = "Search";
            this.SearchEditor.TabIndex = 0;
            this.SearchEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchEditor_KeyDown);
            // 
            // ListGrid
            // 
            this.ListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.TabIndex = 1;
            this.ListGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ListGrid_DoubleClickRow);
            // 
            // AddDiagView
            // 
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.SearchEditor);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "AddDiagView";
            this.Size = new System.Drawing.Size(500, 500);
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton FavoritesButton;
        private Infragistics.Win.Misc.UltraButton WizardButton;
        private Infragistics.Win.Misc.UltraButton PrevButton;
        private Infragistics.Win.Misc.UltraButton SetupButton;
        private Infragistics.Win.Misc.UltraButton CloseButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SearchEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;

        #endregion
    }
}
