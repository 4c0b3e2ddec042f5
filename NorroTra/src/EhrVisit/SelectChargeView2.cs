/*
 * A WinForms control for picking charge items from a fee schedule. A combo lists the fee
 * schedules, with an all-items entry of ID 0. LoadItems fills the available grid, and the search
 * box narrows it by prefix. Picks are passed to the host through OnChargeSelected, and the host
 * accepts one by setting args.Complete. Items already picked stay in the available grid but are
 * hidden through their Exclude flag, and deselecting shows them again. A Loading flag keeps
 * OnChangeFeeSched from firing while the control sets the combo value itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using CydeVo.Model;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.EhrVisit
    {
    public class SelectChargeView2 : UserControl, ICtrlView
        {
        #region Constructor

        public SelectChargeView2()
            {
            InitializeComponent();

            // defaults            
            this.CanClose = true;
            // Loading starts true so that binding the combo and setting its value in Initialize
            // does not raise OnChangeFeeSched. Initialize clears the flag when it finishes.
            this.Loading = true;
            this.Filter = new List<string>();
            }

        /// <summary>
        /// Builds an ID/Code/Description table and binds it to the combo, keyed by ID and showing
        /// Code. Row 0 is the "&lt;ALL ITEMS&gt;" entry, and one row follows for each fee schedule
        /// in list order. A null list throws in the foreach.
        /// </summary>
        public void Initialize(List<FeeSched> fee_sched_list)
            {
            var dt = new DataTable();
            var cols = dt.Columns;

            cols.Add("ID", typeof(int));
            cols.Add("Code", typeof(string));
            cols.Add("Description", typeof(string));

            dt.Rows.Add(new object[] { 0, "<ALL ITEMS>", "" });

            // build table
            foreach (FeeSched fee_sched in fee_sched_list)
                {
                dt.Rows.Add(new object[] {fee_sched.ID, fee_sched.Code, fee_sched.Description});
                }

            // initialize
            FeeSchedEditor.DataSource = dt;
            FeeSchedEditor.ValueMember = "ID";
            FeeSchedEditor.DisplayMember = "Code";
            // Selects the all-items row. ValueChanged is still suppressed at this point because
            // Loading is true.
            FeeSchedEditor.Value = 0;

            FilterEditor.ShowSearchButton();

            this.Loading = false;
            }

        #endregion Constructor

        #region Events

        public event EventHandler OnComplete;
        /// <summary>
        /// Handlers of OnChargeSelected decide the outcome: the control keeps the pick only if they
        /// set args.Complete.
        /// </summary>
        public event EventHandler<ChargeSelected2EventArgs> OnChargeSelected;
        public event EventHandler<ChargeSelected2EventArgs> OnChargeDeselected;
        /// <summary>
        /// Carries the newly chosen fee schedule ID together with the Filter list, so the host can
        /// reload items with the same prefixes.
        /// </summary>
        public event EventHandler<IdAndValueEventArgs> OnChangeFeeSched;

        #endregion Events

        #region Public Properties

        public bool CanClose { get; set; }

        /// <summary>
        /// When true, an accepted pick raises OnComplete instead of being added to the selected
        /// grid.
        /// </summary>
        public bool CloseOnSelect { get; set; }

        public string FilterDisplay
            {
            get { return this.FilterEditor.DisplayText; }
            set { this.FilterEditor.DisplayText = value; }
            }


        private bool Loading { get; set; }

        /// <summary>
        /// Code prefixes that LoadItems uses to decide which items get rows. An empty list means no
        /// restriction.
        /// </summary>
        private List<string> Filter { get; set; }

        #endregion Public Properties

        #region Public Methods


        /// <summary>
        /// Raises the same OnComplete that the Finished button raises.
        /// </summary>
        public void CloseControl()
            {
            this.OnComplete?.Invoke(this, EventArgs.Empty);
            }

        /// <summary>
        /// Has two effects. The stored prefix restricts rows on the next LoadItems call, while
        /// FilterGrid hides non-matching rows right away.
        /// </summary>
        public void SetFilter(string filterText)
            {
            this.Filter.Clear();
            this.Filter.Add(filterText);
            FilterGrid(filterText);
            }

        /// <summary>
        /// Rebuilds only the available grid; rows already in the selected grid stay. Loading is
        /// raised first so that setting the combo value does not raise OnChangeFeeSched. A null
        /// filter clears Filter, but a null fsi_list throws.
        /// </summary>
        public void LoadItems(int FeeSchedID, List<FeeSchedItem> fsi_list, List<string> filter)
            {
            this.Loading = true;

            this.FeeSchedEditor.Value = FeeSchedID;

            this.Filter.Clear();
            if (filter != null)
                {
                this.Filter.AddRange(filter);
                }

            this.UnselectedDataSource.Rows.Clear();

            // build table
            foreach (var fsi in fsi_list.OrderBy(x => x.Description))
                {
                // An item is added once for each prefix its code starts with. With prefixes "99"
                // and "992", code "99213" gets two rows.
                if (this.Filter.Count > 0) // apply filter
                    {
                    foreach (var f in this.Filter)
                        {
                        if (fsi.Code.StartsWith(f))
                            {                            
                            this.UnselectedDataSource.Rows.Add(new object[] {"", fsi.ItemID, fsi.Code, fsi.Description, fsi.DefUnits, fsi.UnitPrice});
                            }
                        }
                    }
                else // skip filter
                    {
                    this.UnselectedDataSource.Rows.Add(new object[] {"", fsi.ItemID, fsi.Code, fsi.Description, fsi.DefUnits, fsi.UnitPrice});
                    }
                }

            var band = this.UnselectedGrid.DisplayLayout.Bands[0];
            // Items are added in Description order, but this sort tells the grid to display them
            // by Code, ascending (the false argument is the descending flag).
            band.SortedColumns.Add("Code", false);

            SizeSelectedPanel();

            this.Loading = false;
            }


        /// <summary>
        /// Marks and hides every available row whose code equals Item. SelectItem does not hide the
        /// source row itself, so this is the call that takes a picked code out of view.
        /// </summary>
        public void ChargeSelected(string Item)
            {
            foreach (var row in this.UnselectedGrid.Rows)
                {
                if (row.GCode() == Item)
                    {
                    row.SetGridRowValue("Exclude", true);
                    row.Hidden = true;
                    }
                }
            }

        /// <summary>
        /// Clears all column filters. For non-blank text it adds a StartsWith condition to each
        /// visible column, joined with OR, so a row stays if any visible column starts with the
        /// text. For example, "99" keeps a row whose Code is "99213" even when its Description does
        /// not match. A null argument throws at Trim.
        /// </summary>
        public void FilterGrid(string filterText)
            {
            var band = this.UnselectedGrid.DisplayLayout.Bands[0];
            band.ColumnFilters.ClearAllFilters();
            if (filterText.Trim().Length > 0)
                {
                band.ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;

                foreach (var col in this.UnselectedGrid.DisplayLayout.Bands[0].Columns)
                    {
                    if (col.Hidden == false)
                        {
                        band.ColumnFilters[col.Key].FilterConditions.Add(FilterComparisionOperator.StartsWith, filterText);
                        }
                    }
                }

            // Hides excluded rows again after the filters change, so picked items stay out of view
            // whatever the filter text.
            foreach (var row in this.UnselectedGrid.Rows)
                {
                if (row.GBool("Exclude"))
                    {
                    row.Hidden = true;
                    }
                }
            }



        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Hides the selected panel when it is empty. Otherwise the height is 70 plus 25 per row,
        /// so 3 rows give 145.
        /// </summary>
        private void SizeSelectedPanel()
            {
            if (this.SelectedGrid.Rows.Count == 0)
                {
                this.SelectedPanel.Visible = false;
                }
            else
                {
                this.SelectedPanel.Visible = true;
                this.SelectedPanel.Height = 70 + 25 * this.SelectedGrid.Rows.Count;
                }
            }


        /// <summary>
        /// Copies the row's values into the args and raises OnChargeSelected. Nothing else happens
        /// unless a handler sets Complete.
        /// </summary>
        private void SelectItem(UltraGridRow dRow)
            {
            ChargeSelected2EventArgs args = new ChargeSelected2EventArgs(dRow.GItemID(),
                                                                         dRow.GCode(),
                                                                         dRow.GDescription(),
                                                                         dRow.GUnits(),
                                                                         dRow.GUnitPrice());

            this.OnChargeSelected?.Invoke(this, args);

            if (args.Complete)
                {
                if (this.CloseOnSelect)
                    {
                    this.OnComplete?.Invoke(this, EventArgs.Empty);
                    return;
                    }
                else
                    {
                    // The Select cell is left empty, and Exclude is not set on selected rows.
                    this.SelectedDataSource.Rows.Add(new object[] {"", dRow.GItemID(), dRow.GCode(), dRow.GDescription(), dRow.GUnits(), dRow.GUnitPrice()});
                    this.SizeSelectedGrid();
                    this.SizeSelectedPanel();
                    }
                }
            }

        /// <summary>
        /// Raises OnChargeDeselected with no check of Complete, so the removal always proceeds. It
        /// then shows every available row with the same code again before deleting the selected
        /// row.
        /// </summary>
        private void DeselectItem(UltraGridRow dRow)
            {
            ChargeSelected2EventArgs args = new ChargeSelected2EventArgs(dRow.GItemID(),
                                                                         dRow.GCode(),
                                                                         dRow.GDescription(),
                                                                         dRow.GUnits(),
                                                                         dRow.GUnitPrice());

            this.OnChargeDeselected?.Invoke(this, args);

            // show
            foreach (var row in this.UnselectedGrid.Rows)
                {
                if (row.GCode() == dRow.GCode())
                    {
                    row.SetGridRowValue("Exclude", false);
                    row.Hidden = false;
                    }
                }

            // Deletes without a confirmation prompt. This comes after the loop because the loop
            // reads dRow's code.
            dRow.Delete(false);

            SizeSelectedPanel();
            }

        /// <summary>
        /// Formats and autosizes the selected grid, with an X image in its Select column. It runs
        /// after each accepted pick, and also from the layout handler.
        /// </summary>
        private void SizeSelectedGrid()
            {
            var band = this.SelectedGrid.DisplayLayout.Bands[0];
            Ultra.FormatIntColumn(band.Columns["Units"], "Units", ColumnStyle.Integer, false, HAlign.Right);
            Ultra.FormatCurrencyColumn(band.Columns["UnitPrice"], "Unit Price", ColumnStyle.Currency, true);

            Ultra.SizeUltraGrid(SelectedGrid, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.FormatFuncCol("Select", "", Methods.GetAppImage(Images.Fa.SolidX), true);

            // Adds a few pixels to each column after autosizing.
            band.Columns["Code"].Width += 5;
            band.Columns["Description"].Width += 5;

            Ultra.SizeCols(this.UnselectedGrid, "Description", 0);
            }

        #endregion Private Methods

        #region Widget Events

        private void FilterEditor_Cleared(object sender, EventArgs e)
            {
            FilterGrid("");
            }

        private void FilterEditor_Search(object sender, TextEventArgs e)
            {
            FilterGrid(e.Value);
            }

        /// <summary>
        /// Refilters on every text change as well as on an explicit search.
        /// </summary>
        private void FilterEditor_SearchTextChange(object sender, TextEventArgs e)
            {
            FilterGrid(e.Value);
            }

        private void FeeSchedEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
            {
            Ultra.HideGridCol(e.Layout.Bands[0], new string[] { "ID" });
            Ultra.SizeCombo(this.FeeSchedEditor, false);
            }

        private void FeeSchedEditor_ValueChanged(object sender, EventArgs e)
            {
            if (this.Loading)
                {
                return;
                }

            // The value is the ID column, so 0 means the all-items row.
            this.OnChangeFeeSched?.Invoke(this, new IdAndValueEventArgs(Convert.ToInt32(this.FeeSchedEditor.Value), this.Filter));
            }

        /// <summary>
        /// Any cell button click in the selected grid deselects, with no column check.
        /// </summary>
        private void SelectedGrid_ClickCellButton(object sender, CellEventArgs e)
            {
            this.ShowWaitCursor();
            DeselectItem(e.Cell.Row);
            this.ShowDefaultCursor();
            }

        /// <summary>
        /// Only the button in the Select column picks an item; other cell buttons do nothing.
        /// </summary>
        private void UnselectedGrid_ClickCellButton(object sender, CellEventArgs e)
            {
            this.ShowWaitCursor();
            var key = e.Cell.Column.Key;
            if (key == "Select")
                {
                this.SelectItem(e.Cell.Row);
                }
            this.ShowDefaultCursor();
            }


        /// <summary>
        /// Double-clicking a row is a second way to pick it, and it follows the same path as the
        /// Select button.
        /// </summary>
        private void UnselectedGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
            {
            this.ShowWaitCursor();
            this.SelectItem(e.Row);
            this.ShowDefaultCursor();
            }

        private void SelectedGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
            {
            var layout = e.Layout;
            var band = layout.Bands[0];

            // Hides all columns, then shows only five, so ItemID and Exclude stay hidden. Because
            // of this, FilterGrid never filters on them.
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new string[] {"Select", "Code", "Description", "Units", "UnitPrice"});

            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            layout.CaptionAppearance.TextHAlign = HAlign.Left;
            layout.Appearance.TextVAlign = VAlign.Middle;

            // sizing columns
            Ultra.FormatIntColumn(band.Columns["Units"], "Units", ColumnStyle.Integer, false, HAlign.Right);
            Ultra.FormatCurrencyColumn(band.Columns["UnitPrice"], "Unit Price", ColumnStyle.Currency, true);

            SizeSelectedGrid();
            }

        private void UnselectedGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
            {
            var layout = e.Layout;
            var band = layout.Bands[0];

            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new string[] { "Select", "Code", "Description", "Units", "UnitPrice" });

            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            layout.CaptionAppearance.TextHAlign = HAlign.Left;
            layout.Appearance.TextVAlign = VAlign.Middle;

            // sizing columns
            Ultra.FormatIntColumn(band.Columns["Units"], "Units", ColumnStyle.Integer, false, HAlign.Right);
            Ultra.FormatCurrencyColumn(band.Columns["UnitPrice"], "Unit Price", ColumnStyle.Currency, true);

            Ultra.SizeUltraGrid(UnselectedGrid, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);

            // Gives the available grid a plus-image button in the Select column, 23 pixels wide.
            band.FormatFuncCol("Select", Methods.GetAppImage(Images.Fa.Plus), HAlign.Center, "", 23);

            band.Columns["Code"].Width += 5;
            band.Columns["Description"].Width += 5; 

            Ultra.SizeCols(this.UnselectedGrid, "Description", 0);
            }

        /// <summary>
        /// The Finished button only raises OnComplete; it does not check or report which items were
        /// selected.
        /// </summary>
        private void DoneButton_Click(object sender, EventArgs e)
            {
            this.OnComplete?.Invoke(this, EventArgs.Empty);
            }

        #endregion Widget Events

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.Misc.UltraButton DoneButton;
        private Infragistics.Win.Misc.UltraLabel lblFeeSched;
        private Infragistics.Win.UltraWinGrid.UltraCombo FeeSchedEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid UnselectedGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource UnselectedDataSource;
        private NorroTra.Modules.Common.SearchBox FilterEditor;
        private System.Windows.Forms.Panel SelectedPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid SelectedGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource SelectedDataSource;
        private System.Windows.Forms.Panel UnselectedPanel;
        private System.Windows.Forms.Panel SearchPanel;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Creates the child controls and wires their handlers. Both data sources get the same
        /// seven columns (Select, ItemID, Code, Description, Units, UnitPrice, Exclude), with typed
        /// ItemID, Units, UnitPrice and Exclude. The panels dock in stacking order: top bar,
        /// selected panel, search panel, then the available grid filling the rest.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Select");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Units");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Exclude");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Select");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ItemID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Units");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UnitPrice");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Exclude");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Select");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Units");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Exclude");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Select");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ItemID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Units");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UnitPrice");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Exclude");
            this.TopPanel = new System.Windows.Forms.Panel();
            this.DoneButton = new Infragistics.Win.Misc.UltraButton();
            this.lblFeeSched = new Infragistics.Win.Misc.UltraLabel();
            this.FeeSchedEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UnselectedGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UnselectedDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FilterEditor = new NorroTra.Modules.Common.SearchBox();
            this.SelectedPanel = new System.Windows.Forms.Panel();
            this.SelectedGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SelectedDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UnselectedPanel = new System.Windows.Forms.Panel();
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnselectedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnselectedDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterEditor)).BeginInit();
            this.SelectedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDataSource)).BeginInit();
            this.UnselectedPanel.SuspendLayout();
            this.SearchPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.DoneButton);
            this.TopPanel.Controls.Add(this.lblFeeSched);
            this.TopPanel.Controls.Add(this.FeeSchedEditor);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(750, 45);
            this.TopPanel.TabIndex = 72;
            // 
            // DoneButton
            // 
            this.DoneButton.Location = new System.Drawing.Point(6, 8);
            this.DoneButton.Name = "DoneButton";
            this.DoneButton.Size = new System.Drawing.Size(85, 29);
            this.DoneButton.TabIndex = 0;
            this.DoneButton.Text = "Finished";
            this.DoneButton.Click += new System.EventHandler(this.DoneButton_Click);
            // 
            // lblFeeSched
            // 
            this.lblFeeSched.AutoSize = true;
            this.lblFeeSched.Location = new System.Drawing.Point(107, 13);
            this.lblFeeSched.Name = "lblFeeSched";
            this.lblFeeSched.Size = new System.Drawing.Size(101, 19);
            this.lblFeeSched.TabIndex = 67;
            this.lblFeeSched.Text = "Fee Schedule";
            // 
            // FeeSchedEditor
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.FeeSchedEditor.DisplayLayout.Appearance = appearance1;
            this.FeeSchedEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FeeSchedEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.FeeSchedEditor.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FeeSchedEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.FeeSchedEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FeeSchedEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.FeeSchedEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.FeeSchedEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FeeSchedEditor.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.FeeSchedEditor.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.FeeSchedEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.FeeSchedEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.FeeSchedEditor.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.FeeSchedEditor.DisplayLayout.Override.CellAppearance = appearance8;
            this.FeeSchedEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.FeeSchedEditor.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.FeeSchedEditor.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.FeeSchedEditor.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.FeeSchedEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.FeeSchedEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.FeeSchedEditor.DisplayLayout.Override.RowAppearance = appearance11;
            this.FeeSchedEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FeeSchedEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.FeeSchedEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.FeeSchedEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.FeeSchedEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.FeeSchedEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.FeeSchedEditor.Location = new System.Drawing.Point(215, 9);
            this.FeeSchedEditor.Name = "FeeSchedEditor";
            this.FeeSchedEditor.Size = new System.Drawing.Size(164, 27);
            this.FeeSchedEditor.TabIndex = 1;
            this.FeeSchedEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.FeeSchedEditor_InitializeLayout);
            this.FeeSchedEditor.ValueChanged += new System.EventHandler(this.FeeSchedEditor_ValueChanged);
            // 
            // UnselectedGrid
            // 
            this.UnselectedGrid.DataSource = this.UnselectedDataSource;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.UnselectedGrid.DisplayLayout.Appearance = appearance13;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.UnselectedGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UnselectedGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UnselectedGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.UnselectedGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UnselectedGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.UnselectedGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UnselectedGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UnselectedGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.UnselectedGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.UnselectedGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UnselectedGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.UnselectedGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.UnselectedGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.UnselectedGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.UnselectedGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UnselectedGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.UnselectedGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UnselectedGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.UnselectedGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.UnselectedGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.UnselectedGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.UnselectedGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.UnselectedGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.UnselectedGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UnselectedGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.UnselectedGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UnselectedGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UnselectedGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UnselectedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnselectedGrid.Location = new System.Drawing.Point(0, 0);
            this.UnselectedGrid.Name = "UnselectedGrid";
            this.UnselectedGrid.Size = new System.Drawing.Size(750, 352);
            this.UnselectedGrid.TabIndex = 0;
            this.UnselectedGrid.Text = "Available Services";
            this.UnselectedGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UnselectedGrid_InitializeLayout);
            this.UnselectedGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UnselectedGrid_ClickCellButton);
            this.UnselectedGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UnselectedGrid_DoubleClickRow);
            // 
            // UnselectedDataSource
            // 
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(bool);
            this.UnselectedDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // FilterEditor
            // 
            this.FilterEditor.Location = new System.Drawing.Point(6, 6);
            this.FilterEditor.Name = "FilterEditor";
            this.FilterEditor.Size = new System.Drawing.Size(231, 26);
            this.FilterEditor.TabIndex = 0;
            this.FilterEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.FilterEditor_Search);
            this.FilterEditor.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.FilterEditor_SearchTextChange);
            this.FilterEditor.OnClear += new System.EventHandler(this.FilterEditor_Cleared);
            // 
            // SelectedPanel
            // 
            this.SelectedPanel.Controls.Add(this.SelectedGrid);
            this.SelectedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectedPanel.Location = new System.Drawing.Point(0, 45);
            this.SelectedPanel.Name = "SelectedPanel";
            this.SelectedPanel.Size = new System.Drawing.Size(750, 65);
            this.SelectedPanel.TabIndex = 73;
            // 
            // SelectedGrid
            // 
            this.SelectedGrid.DataSource = this.SelectedDataSource;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.SelectedGrid.DisplayLayout.Appearance = appearance25;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.SelectedGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.SelectedGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.SelectedGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SelectedGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.SelectedGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SelectedGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SelectedGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.SelectedGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.SelectedGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SelectedGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.SelectedGrid.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.SelectedGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.SelectedGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.SelectedGrid.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SelectedGrid.DisplayLayout.Override.CellAppearance = appearance32;
            this.SelectedGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.SelectedGrid.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.SelectedGrid.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.SelectedGrid.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.SelectedGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.SelectedGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.SelectedGrid.DisplayLayout.Override.RowAppearance = appearance35;
            this.SelectedGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SelectedGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.SelectedGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SelectedGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SelectedGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.SelectedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedGrid.Location = new System.Drawing.Point(0, 0);
            this.SelectedGrid.Name = "SelectedGrid";
            this.SelectedGrid.Size = new System.Drawing.Size(750, 65);
            this.SelectedGrid.TabIndex = 0;
            this.SelectedGrid.Text = "Selected Items";
            this.SelectedGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.SelectedGrid_InitializeLayout);
            this.SelectedGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.SelectedGrid_ClickCellButton);
            // 
            // SelectedDataSource
            // 
            ultraDataColumn9.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(int);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(bool);
            this.SelectedDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // UnselectedPanel
            // 
            this.UnselectedPanel.Controls.Add(this.UnselectedGrid);
            this.UnselectedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnselectedPanel.Location = new System.Drawing.Point(0, 148);
            this.UnselectedPanel.Name = "UnselectedPanel";
            this.UnselectedPanel.Size = new System.Drawing.Size(750, 352);
            this.UnselectedPanel.TabIndex = 74;
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.FilterEditor);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Location = new System.Drawing.Point(0, 110);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(750, 38);
            this.SearchPanel.TabIndex = 71;
            // 
            // SelectChargeView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UnselectedPanel);
            this.Controls.Add(this.SearchPanel);
            this.Controls.Add(this.SelectedPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SelectChargeView2";
            this.Size = new System.Drawing.Size(750, 500);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnselectedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnselectedDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterEditor)).EndInit();
            this.SelectedPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDataSource)).EndInit();
            this.UnselectedPanel.ResumeLayout(false);
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            this.ResumeLayout(false);
            }

        #endregion Component Designer generated code
        }
    }
