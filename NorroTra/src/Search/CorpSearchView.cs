/*
 * Presents a picker in which the user ticks consultants and, optionally, locations in two
 * filterable grids, or ticks a single "all" button, and then continues or cancels. A caller
 * constructs the control, calls Initialize to build both grids from the supplied data and the
 * earlier choice, and after the hosting form closes reads All, SelectedConsultants,
 * SelectedLocations and Cancelled. Each grid row carries a hidden boolean "Selected" column whose
 * value drives the tick image in its "Select" button cell. The All property and these row flags
 * are shared state: every handler that changes them ends by calling HandleSelected so the Continue
 * button tracks them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using NorroTra.Properties;

namespace NorroTra.Modules.Search
{
    public partial class CorpSearchView : UserControl
    {
        #region -- Private Methods --
        /// <summary>
        /// Stores the value in the button's Tag and shows the ticked or unticked image; the
        /// handlers read the All property, not the Tag, as the authoritative state.
        /// </summary>
        private void SetChecked(Infragistics.Win.Misc.UltraButton btn, bool value)
        {
            btn.Tag = value;
            btn.Appearance.Image = (value) ? Resources.check_square : Resources.square;
        }

        /// <summary>
        /// Continue is enabled when All is set, or when at least one row in either grid is ticked;
        /// with All off and nothing ticked it stays disabled.
        /// </summary>
        private void HandleSelected()
        {
            var moved = (All) ? true : ((ConsultantGrid.Rows.Any(x => x.GSelected())) || (LocationGrid.Rows.Any(x => x.GSelected())));
            SelectButton.Enabled = moved;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The same text filters both grids with a contains match, so a term narrows consultants
        /// and locations together.
        /// </summary>
        private void FilterBox_OnSearchTextChanged(object sender, ZendeTor.TextEventArgs e)
        {
            Ultra.FilterGrid(ConsultantGrid, e.Value, FilterComparisionOperator.Contains, false);
            Ultra.FilterGrid(LocationGrid, e.Value, FilterComparisionOperator.Contains, false);
        }

        /// <summary>
        /// Filtering with an empty string restores the rows; each grid is then scrolled to its
        /// first row, and the count checks keep an empty grid from being indexed.
        /// </summary>
        private void FilterBox_OnClear(object sender, EventArgs e)
        {
            Ultra.FilterGrid(ConsultantGrid, "", FilterComparisionOperator.Contains, false);
            Ultra.FilterGrid(LocationGrid, "", FilterComparisionOperator.Contains, false);
            if (ConsultantGrid.Rows.Count > 0)
                ConsultantGrid.ActiveRowScrollRegion.ScrollRowIntoView(ConsultantGrid.Rows[0]);
            if (LocationGrid.Rows.Count > 0)
                LocationGrid.ActiveRowScrollRegion.ScrollRowIntoView(LocationGrid.Rows[0]);
        }

        /// <summary>
        /// The "Selected" flag stays hidden and is shown only through the "Select" button image,
        /// which starts as an empty square until InitializeRow sets it per row.
        /// </summary>
        private void ConsultantGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            Ultra.HideGridCol(band, "Selected");
            Ultra.FormatFuncCol(band.Columns["Select"], "", null);
            band.Columns["Select"].CellButtonAppearance.Image = Resources.square;
            band.Columns["Select"].CellButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["Select"].CellButtonAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            band.SetColHeader("Description", "Consultant");
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, false, false, true, false,
                false, false, AutoFitStyle.ExtendLastColumn, 1);
        }

        /// <summary>
        /// Unlike the consultant grid, this one also hides "ID", which is still read back on
        /// Continue.
        /// </summary>
        private void LocationGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            Ultra.HideGridCol(band, "Selected", "ID");
            Ultra.FormatFuncCol(band.Columns["Select"], "", null);
            band.Columns["Select"].CellButtonAppearance.Image = Resources.square;
            band.Columns["Select"].CellButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["Select"].CellButtonAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            band.SetColHeader("Name", "Location");
            // Sizing runs with no auto-fit, and the line after it switches to extending the last
            // column, so that setting is applied after the sizing call.
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, false, false, true, false,
                false, false, AutoFitStyle.None, 1);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Runs when rows are bound and whenever a row is refreshed with FireInitializeRow, which
        /// is how every handler below redraws a tick after changing the flag.
        /// </summary>
        private void Grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["Select"].ButtonAppearance.Image = (e.Row.GSelected()) ? Resources.check_square : Resources.square;
        }

        /// <summary>
        /// Toggles the clicked row's flag, redraws that row, then re-evaluates Continue.
        /// </summary>
        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            var selected = !e.Cell.Row.GSelected();
            e.Cell.Row.SetGridRowValue("Selected", selected);
            // Unticking any row clears All, as the per-list "deselect all" tools do.
            if (!selected && All)
            {
                SetChecked(AllButton, false);
                All = false;
            }
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
            HandleSelected();
        }

        /// <summary>
        /// Turning All on ticks every row in both grids; turning it off leaves each row's flag as
        /// it was.
        /// </summary>
        private void AllButton_Click(object sender, EventArgs e)
        {
            All = !All;
            SetChecked(AllButton, All);
            if (All)
            {
                foreach (var row in ConsultantGrid.Rows)
                    row.SetGridRowValue("Selected", true);
                foreach (var row in LocationGrid.Rows)
                    row.SetGridRowValue("Selected", true);
            }
            HandleSelected();
        }

        /// <summary>
        /// Only the "deselect_all" tool changes state, clearing this grid's rows and All while the
        /// location grid keeps its ticks; the refresh and Continue check run for any tool key.
        /// </summary>
        private void TbmConsultant_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "deselect_all")
            {
                foreach (var row in ConsultantGrid.Rows)
                    row.SetGridRowValue("Selected", false);
                SetChecked(AllButton, false);
                All = false;
            }
            ConsultantGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
            HandleSelected();
        }

        /// <summary>
        /// Mirrors the consultant handler for the location grid only.
        /// </summary>
        private void TbmLocation_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "deselect_all")
            {
                foreach (var row in LocationGrid.Rows)
                    row.SetGridRowValue("Selected", false);
                SetChecked(AllButton, false);
                All = false;
            }
            LocationGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
            HandleSelected();
        }

        /// <summary>
        /// Cancelled keeps the true set in the constructor, so the caller sees a cancel; the
        /// control must be hosted on a form for ParentForm to exist.
        /// </summary>
        private void MyCancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        /// <summary>
        /// With All set, the lists are left as they stand and All alone tells the caller everything
        /// was chosen. Otherwise consultant descriptions and location IDs of ticked rows are
        /// appended to the existing lists.
        /// </summary>
        private void SelectButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (!All)
            {
                foreach (var row in ConsultantGrid.Rows)
                    if (row.GSelected())
                        SelectedConsultants.Add(row.GDescription());
                foreach (var row in LocationGrid.Rows)
                    if (row.GSelected())
                        SelectedLocations.Add(row.GId());
            }
            Cancelled = false;
            ParentForm.Close();
        }
        #endregion

        #region -- Initialize and Properties --
        /// <summary>
        /// Cancelled starts true so that any close other than Continue, including the window's own
        /// close box, reports a cancel.
        /// </summary>
        public CorpSearchView()
        {
            InitializeComponent();
            SelectedConsultants = new List<string>();
            SelectedLocations = new List<int>();
            TbmConsultant.FormatToolbarManager(5);
            TbmLocation.FormatToolbarManager(5);
            Cancelled = true;
        }

        /// <summary>
        /// The prompt must not be null, as its Length is read; an empty prompt hides the label.
        /// With showLocations false the location grid is hidden and the consultant grid fills the
        /// space, so only consultants can be chosen.
        /// </summary>
        public void Initialize(string prompt, ConsultantsAndLocations locData, bool all, List<string> selectedConsultants, List<int> selectedLocations, bool showLocations)
        {
            PromptLabel.Visible = (prompt.Length > 0);
            PromptLabel.Text = prompt;
            if (!showLocations)
            {
                AllLabel.Text = "All Consultants";
                LocationPanel.Visible = false;
                ConsultantPanel.Dock = DockStyle.Fill;
            }

            All = all;
            SetChecked(AllButton, all);

            FilterBox.ShowSearchButton();

            // Column order matters: rows below are added as positional arrays matching these
            // columns.
            var conData = new DataTable();
            conData.Columns.Add("Selected", typeof(bool));
            conData.Columns.Add("Select");
            conData.Columns.Add("Description");
            var locData2 = new DataTable();
            locData2.Columns.Add("Selected", typeof(bool));
            locData2.Columns.Add("Select");
            locData2.Columns.Add("ID", typeof(int));
            locData2.Columns.Add("Name");
            locData2.Columns.Add("Consultant");
            locData2.Columns.Add("Owner");
            locData2.Columns.Add("State");

            // Earlier choices come first, sorted and ticked, then the remaining consultants sorted
            // and unticked. For chosen ["B"] and consultants A, B, C the rows are B (ticked), A,
            // C. A chosen name absent from locData still gets a ticked row.
            if ((selectedConsultants != null) && (selectedConsultants.Count > 0))
                foreach (var con in selectedConsultants.OrderBy(x => x))
                    conData.Rows.Add(new object[] { true, "", con });
            foreach (var con in locData.Consultants.OrderBy(x => x.Description))
            {
                if ((selectedConsultants == null) || (!selectedConsultants.Contains(con.Description)))
                    conData.Rows.Add(new object[] { false, "", con.Description });
            }

            if ((selectedLocations != null) && (selectedLocations.Count > 0))
            {
                var locs = new List<Database>();
                // Each chosen ID is looked up in locData.Locations; an ID with no match yields
                // null here, and the row building below skips it.
                foreach (var locId in selectedLocations)
                    locs.Add(locData.Locations.Where(x => x.ID == locId).FirstOrDefault());
                foreach (var loc in locs.Where(x => x != null).OrderBy(x => x.Location))
                    locData2.Rows.Add(new object[] { true, "", loc.ID, loc.Location, loc.Consultant, loc.Owner, loc.State });
            }
            // Locations already added as ticked rows are skipped here by ID, so each listed
            // location appears once among the unticked rows.
            foreach (var loc in locData.Locations.OrderBy(x => x.Location))
            {
                if ((selectedLocations == null) || (!selectedLocations.Contains(loc.ID)))
                    locData2.Rows.Add(new object[] { false, "", loc.ID, loc.Location, loc.Consultant, loc.Owner, loc.State });
            }

            Ultra.SetGridDt(ConsultantGrid, conData);
            Ultra.SetGridDt(LocationGrid, locData2);
            // All is applied after binding so every row of both grids starts ticked regardless of
            // the earlier per-row choice.
            if (All)
            {
                foreach (var row in ConsultantGrid.Rows)
                    row.SetGridRowValue("Selected", true);
                foreach (var row in LocationGrid.Rows)
                    row.SetGridRowValue("Selected", true);
            }

            HandleSelected();
        }

        /// <summary>
        /// Set by Initialize and the All button, and cleared by any untick or deselect.
        /// </summary>
        public bool All { get; private set; }
        /// <summary>
        /// Filled only by Continue when All is off.
        /// </summary>
        public List<string> SelectedConsultants { get; set; }
        public List<int> SelectedLocations { get; set; }
        public bool Cancelled { get; private set; }
        #endregion
    }
}
