using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CydeVo.Model;
using ZendeTor;
using Infragistics.Win.UltraWinGrid;
using static NorroTra.Extensions;
using static NorroTra.Ultra;
using static NorroTra.Methods;
using ZendeTor.Images;

namespace NorroTra.Modules.EhrVisit
{
    public partial class SelectChargeView : UserControl, ICtrlView
    {
        // Events raised by this control
        public event EventHandler OnComplete;
        public event EventHandler<ChargeSelectedEventArgs> OnChargeSelected;
        public event EventHandler<ChargeSelectedEventArgs> OnChargeDeselected;
        public event EventHandler<IdAndValueEventArgs> OnChangeFeeSched;

        // Instance variables
        public bool CanClose { get; set; }
        public bool CloseOnSelect { get; set; }

        // Filter passed to the edit control that is used to search the grid
        public string FilterDisplay { get { return FilterEditor.DisplayText; } set { FilterEditor.DisplayText = value; } }
        
        // Loading flag - set the true at start of loading and false at the end.
        bool Loading { get; set; }

        // Filter used to restrict the items available displayed in the unselected grid.
        List<string> Filter { get; set; }

        public SelectChargeView()
        {
            InitializeComponent();
            CanClose = true;
            // The flag stays true until Initialize finishes, so the combo's first value change is
            // ignored.
            Loading = true;
            Filter = new List<string>{ };
        }

        // Initialize the control
        public void Initialize(List<FeeSched> fee_sched_list)
        {
            // Build the fee schedule list used by the dropdown with all fee schedules and <All Items>.
            var fs_list = new System.Data.DataTable();
            var cols = fs_list.Columns;
            cols.Add("ID", typeof(int));
            cols.Add("Code", typeof(string));
            cols.Add("Description", typeof(string));
            // ID zero is reserved for the "all items" row, so a real schedule ID of zero could not
            // be told apart from it.
            fs_list.Rows.Add(0, "<ALL ITEMS>", "");        // The first is the <All Items> and gets a value of zero (show all charges)
            foreach (var fee_sched in fee_sched_list)
                fs_list.Rows.Add(fee_sched.ID, fee_sched.Code, fee_sched.Description);

            FeeSchedEditor.DataSource = fs_list;
            FeeSchedEditor.ValueMember = "ID";
            FeeSchedEditor.DisplayMember = "Code";
            // This runs while Loading is still true, so no OnChangeFeeSched is raised for the
            // initial selection.
            FeeSchedEditor.Value = 0;                               // This causes <All Items> to be selected (and all will be listed on grid)

            FilterEditor.ShowSearchButton();
            
            Loading = false;
        }

        /// <summary>
        /// Close this control
        /// </summary>
        public void CloseControl()
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        // Set a filter to limit charge to just those starting with the filter
        // string - example <?24>.
        public void SetFilter(string filterText)
        {
            // The single prefix replaces any earlier filter. It is then applied at once as a text
            // search on the current grid, and it is used as a prefix on the next LoadItems reached
            // through OnChangeFeeSched.
            Filter.Clear();
            Filter.Add(filterText);
            FilterGrid(filterText);
        }

        public void LoadItems(int FeeSchedID, List<FeeSchedItem> fsi_list, List<string> filter)
        {
            Loading = true;

            // Select the fee schedule in the combo list
            FeeSchedEditor.Value = FeeSchedID;

            // Save the filter if provided
            Filter.Clear();
            // A null filter is the same as an empty one, and with no prefixes every item is
            // listed.
            if (filter != null) Filter.AddRange(filter);

            UnselectedDataSource.Rows.Clear();
            foreach (var item in fsi_list.OrderBy(x => x.Description))
            {
                // With prefixes, an item is listed only if its CptCode starts with one of them.
                // The match is case-sensitive and uses the current culture.
                if (Filter.Count > 0)
                {
                    foreach (var s in Filter)
                    {
                        if (item.CptCode.StartsWith(s))
                        {
                            UnselectedDataSource.Rows.Add(new object[] { "", item.Code, item.CptCode, item.Description, item.Mod1, item.Mod2, item.Mod3, item.Mod4 });
                        }
                    }
                }
                else
                {
                    UnselectedDataSource.Rows.Add(new object[] { "", item.Code, item.CptCode, item.Description, item.Mod1, item.Mod2, item.Mod3, item.Mod4 });
                }
            }

            // Sort by code
            UnselectedGrid.DisplayLayout.Bands[0].SortedColumns.Add("Code", false);
            UnselectedGrid.DisplayLayout.Bands[0].SortedColumns.Add("CptCode", false);

            SizeUnselectedGrid();
            SizeSelectedPanel();

            Loading = false;
        }

        // Named item has been selected on a display control
        public void ChargeSelected(string Item, string CptCode)
        {
            foreach(var row in UnselectedGrid.Rows)
            {
                // The CPT comparison is skipped for an empty code. Otherwise every row with a
                // blank CPT code would be hidden along with the picked one.
                if (row.GCode() == Item || (CptCode.Length>0 && row.GString("CPTCode") == CptCode))
                {
                    // Exclude is what keeps a picked row hidden. FilterGrid re-hides rows from
                    // this flag after every filter change, so Hidden alone would not be enough.
                    row.SetGridRowValue("Exclude", true);
                    row.Hidden = true;
                }
            }
        }

        /// <summary>
        /// Text entered so screen item list.
        /// </summary>
        /// <param name="filterText"></param>
        public void FilterGrid(string filterText)
        {
            UltraGridBand band1 = UnselectedGrid.DisplayLayout.Bands[0];
            band1.ColumnFilters.ClearAllFilters();
            
            // Add the filterText as a filter but only if not empty.
            if (filterText.Trim().Length>0)
            {
                // Or means a row stays visible if any visible column contains the text, not only
                // if all of them do.
                band1.ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;
                foreach (UltraGridColumn col in UnselectedGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (!col.Hidden)
                    {
                        // Only visible columns are searched, so text in hidden columns such as
                        // Exclude never matches.
                        band1.ColumnFilters[col.Key].FilterConditions.Add(FilterComparisionOperator.Contains, filterText);
                    }
                }
            }

            // Now go and hide the excluded rows
            foreach (UltraGridRow row in UnselectedGrid.Rows)
            {
                // This runs after the column filters are reset so that picked items stay out of
                // the available list whatever the search text is.
                if (row.GBool("Exclude")) row.Hidden = true;
            }
        }
        
        /// <summary>
        /// Size the selected panel to fix the number of charges selected
        /// </summary>
        private void SizeSelectedPanel()
        {
            if (SelectedGrid.Rows.Count == 0)
            { 
                // The panel is hidden when nothing is picked, which gives its space to the
                // available list.
                SelectedPanel.Visible = false;
                return;
            }

            SelectedPanel.Visible = true;
            // There are 70 pixels for the caption, header and borders, plus 25 per selected row.
            // For example, 3 rows give a height of 145.
            SelectedPanel.Height = 70 + (SelectedGrid.Rows.Count * 25);

        }

        private void SelectItem(UltraGridRow dRow)
        {
            ChargeSelectedEventArgs e = new ChargeSelectedEventArgs(dRow.GCode(), dRow.GCptCode(), dRow.GDescription(), dRow.GMod(1), dRow.GMod(2), dRow.GMod(3), dRow.GMod(4));
            OnChargeSelected?.Invoke(this, e);
            // The host sets Complete on the event args to accept the pick. If it does not, nothing
            // is added and the row is not hidden here.
            if (e.Complete)
            {
                // In this mode the pick is not copied to the selected grid, because the control is
                // expected to close.
                if (CloseOnSelect)                                  // Closes after the first successful selection
                {
                    OnComplete?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    // The Select column gets an empty value. Its button image comes from
                    // FormatFuncCol in SizeSelectedGrid.
                    SelectedDataSource.Rows.Add(new object[] { "", dRow.GCode(), dRow.GCptCode(), dRow.GDescription(), dRow.GMod(1), dRow.GMod(2), dRow.GMod(3), dRow.GMod(4) });
                    SizeSelectedPanel();
                    SizeSelectedGrid();
                }
            }
        }

        /// <summary>
        /// Deselect the item
        /// </summary>
        /// <param name="dRow"></param>
        private void DeselectItem(UltraGridRow dRow)
        {
            ChargeSelectedEventArgs e = new ChargeSelectedEventArgs(dRow.GCode(), dRow.GCptCode(), dRow.GDescription(), dRow.GMod(1), dRow.GMod(2), dRow.GMod(3), dRow.GMod(4));
            // The host is told before the row is removed, so the row's values are still readable
            // during the event.
            OnChargeDeselected?.Invoke(this, e);
            foreach (UltraGridRow row in UnselectedGrid.Rows)
            {
                // This uses the same match rules as ChargeSelected, so every row hidden for this
                // pick is shown again.
                if (row.GCode() == dRow.GCode() || (!string.IsNullOrEmpty(dRow.GCptCode()) && row.GCptCode() == dRow.GCptCode()))
                {
                    row.SetGridRowValue("Exclude", false);
                    row.Hidden = false;
                }
            }
            // The false argument deletes the row without a confirmation prompt. SizeSelectedPanel
            // must run afterwards so the panel shrinks or hides.
            dRow.Delete(false);
            SizeSelectedPanel();
        }

        // Size the selected charges grid
        private void SizeSelectedGrid()
        {
            UltraGridBand bndSelected = SelectedGrid.DisplayLayout.Bands[0];

            // Adjust grid column widths
            bndSelected.FormatFuncCol("Select", "", Methods.GetAppImage(Fa.RemoveFromList), true);

            // Call SizeUltraGrid to size the grid to match the columns - this does much more than just size the grid.
            // It sets the Appearance & Layout properties!
            Ultra.SizeUltraGrid(SelectedGrid, true, true, false, true,
                                false, false, true, false,
                                false, false,
                                AutoFitStyle.None, 1);      

            // The widths are adjusted after SizeUltraGrid, because that call recalculates the
            // column widths and would overwrite earlier changes.
            bndSelected.Columns["Code"].Width += 5;
            bndSelected.Columns["Description"].Width += 5;
            // Any further column adjustments.
        }

        // Size unselected grid.
        private void SizeUnselectedGrid()
        {
            UltraGridBand bndUnselected = UnselectedGrid.DisplayLayout.Bands[0];

            // Call SizeUltraGrid to size the grid to match the columns - this does much more than just size the grid.
            // It sets the Appearance & Layout properties!
            Ultra.SizeUltraGrid(UnselectedGrid, true, true, false, true,
                                false, false, true, false,
                                false, false, AutoFitStyle.None, 1);

            // This is set after SizeUltraGrid, which resets layout properties, so that the last
            // column fills the remaining width.
            bndUnselected.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            // Any further column adjustments.
            bndUnselected.Columns["Code"].Width += 5;
            bndUnselected.Columns["Description"].Width += 5;
        }

        private void FilterEditor_Cleared(object sender, EventArgs e)
        {
            FilterGrid("");
        }

        private void FilterEditor_Search(object sender, TextEventArgs e)
        {
            FilterGrid(e.Value);
        }

        private void FilterEditor_SearchTextChange(object sender, TextEventArgs e)
        {
            FilterGrid(e.Value);
        }

        private void FeeSchedEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.HideGridCol(e.Layout.Bands[0], "ID");
            FeeSchedEditor.SizeCombo();
        }

        private void FeeSchedEditor_ValueChanged(object sender, EventArgs e)
        {
            // LoadItems and Initialize set Loading while they assign FeeSchedEditor.Value. Without
            // this guard, that programmatic change would raise OnChangeFeeSched. The host would
            // then reload the items and call LoadItems again from inside itself.
            if (Loading) return;            // Don't fire this event if loading the combo initially otherwise it just refires this event!
            // The current prefix filter is passed with the new schedule ID so the host can call
            // LoadItems again with the same restriction.
            OnChangeFeeSched?.Invoke(this, new IdAndValueEventArgs(Convert.ToInt32(FeeSchedEditor.Value), Filter));
        }

        private void SelectedGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            ShowWaitCursor(this);
            DeselectItem(e.Cell.Row);
            ShowDefaultCursor(this);
        }

        private void UnselectedGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            ShowWaitCursor(this);

            // The grid may show other cell buttons, but only the Select column's button picks a
            // row.
            if (e.Cell.Column.Key == "Select") SelectItem(e.Cell.Row);
            ShowDefaultCursor(this);
        }

        private void UnselectedGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ShowWaitCursor(this);
            SelectItem(e.Row);
            ShowDefaultCursor(this);
        }

        private void SelectedGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout pLayout = e.Layout;
            UltraGridBand pBand = pLayout.Bands[0];
           
            // Hide BandZero columns
            Ultra.HideGridCols(pBand);

            // Show only the selected columns
            Ultra.ShowGridCols(pBand, "Select", "Code", "CPTCode", "Description", "Mod1", "Mod2", "Mod3", "Mod4");

            // Override properties
            pLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False; // Removes blue highlight that appears when moving mouse over the grids.
            pLayout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            pLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            pLayout.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;

            // Set the column headers
            pBand.SetColHeader("CptCode", "CPT Code");
            
            // Sizing happens here because the band and its columns exist only once the layout has
            // been initialized.
            SizeSelectedGrid();
        }
        
        // Initialize the grid
        private void UnselectedGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout pLayout = e.Layout;
            UltraGridBand pBand = pLayout.Bands[0];

            // Hide BandZero columns
            Ultra.HideGridCols(pBand);

            // Show only the selected columns
            Ultra.ShowGridCols(pBand, "Select", "Code", "CPTCode", "Description", "Mod1", "Mod2", "Mod3", "Mod4");

            // Override properties
            pLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False; // Removes blue highlight that appears when moving mouse over the grids.
            pLayout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            pLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            pLayout.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;

            // Set the column headers
            pBand.SetColHeader("CptCode", "CPT Code");
            // The Select column is fixed at 23 pixels to hold just the add-to-list icon.
            pBand.FormatFuncCol("Select", Methods.GetAppImage(Fa.AddToList), Infragistics.Win.HAlign.Center, "", 23);

            SizeUnselectedGrid();
        }

        private void DoneButton_Click(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
