/*
 * Lists the current user's location's placeholders, sorted by description, in a grid filtered by a
 * search box. Search changes and clears filter the grid first and are then passed on to listeners.
 * A double-click on a row raises OnInsertPlaceholder with that row's ID, type, description and
 * prompt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Common;
using ZendeTor;

namespace NorroTra.Modules.Notes
{
    /// <summary>
    /// The facility's placeholders with a search box. A double-click asks for the placeholder to
    /// be inserted into the note.
    /// </summary>
    public partial class PlaceholderGrid : UserControl
    {
        public PlaceholderGrid()
        {
            InitializeComponent();
            Search.OnSearchTextChanged += Search_OnSearchTextChanged;
            Search.OnClear += Search_OnClear;
            Grid.DoubleClickRow += Grid_DoubleClickRow;
        }

        public event EventHandler<PhEventArgs> OnInsertPlaceholder;
        public event EventHandler<TextEventArgs> OnSearchTextChanged;
        public event EventHandler OnSearchCleared;

        /// <summary>
        /// Read on each access, so it follows the user's location at the time of the call.
        /// </summary>
        private ILocationData MyLoc => Constants.TheUser.Location;

        public void LoadPlaceholders(bool refresh)
        {
            // The refresh flag is passed on to GetPlaceholders; rows are ordered by Description
            // before binding.
            Grid.DataSource = MyLoc.GetPlaceholders(refresh).OrderBy(x => x.Description).ToList();
            // Rebinding can rebuild the columns, so they are hidden again on every load, and only
            // those that exist are touched.
            foreach (var col in new[] { "ID", "PlaceholderTypeID", "Values" })
                if (Grid.DisplayLayout.Bands[0].Columns.Exists(col))
                    Grid.DisplayLayout.Bands[0].Columns[col].Hidden = true;
            // Reapplies the current search text so a reload keeps the filter.
            Grid.FilterGrid(Search.Text);
        }

        private void Search_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // The grid is filtered before listeners are told.
            Grid.FilterGrid(e.Value);
            OnSearchTextChanged?.Invoke(this, e);
        }

        private void Search_OnClear(object sender, EventArgs e)
        {
            Grid.FilterGrid("");
            OnSearchCleared?.Invoke(this, EventArgs.Empty);
        }

        private void Grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            var r = e.Row;
            // Hidden columns are still read from the row by name; all four values go to the
            // four-argument PhEventArgs.
            OnInsertPlaceholder?.Invoke(this, new PhEventArgs(Convert.ToInt32(r.Cells["ID"].Value), Convert.ToInt32(r.Cells["PlaceholderTypeID"].Value),
                Convert.ToString(r.Cells["Description"].Value), Convert.ToString(r.Cells["Prompt"].Value)));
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

        /// <summary>
        /// Grid is added before Search, so the top-docked search box is placed first and the
        /// filling grid takes the rest of the space.
        /// </summary>
        private void InitializeComponent()
        {
            this.Search = new NorroTra.Modules.Common.SearchBox();
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Search
            // 
            this.Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.Search.Name = "Search";
            this.Search.TabIndex = 0;
            // 
            // Grid
            // 
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Name = "Grid";
            this.Grid.TabIndex = 1;
            // 
            // PlaceholderGrid
            // 
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.Search);
            this.Name = "PlaceholderGrid";
            this.Size = new System.Drawing.Size(260, 400);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
        }

        private NorroTra.Modules.Common.SearchBox Search;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;

        #endregion
    }
}
