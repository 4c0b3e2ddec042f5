/*
 * A WinForms user control for picking one or more fee schedule items for a patient. Initialize
 * fills the fee schedule combo, the category combo and the item grid, then filters the grid once.
 * After that, changing a combo or the search text runs the same filter chain again. Filtering
 * hides rows by category and fee schedule, then applies the grid's text filter, so a row is
 * visible only when it is neither Hidden nor IsFilteredOut. Ticked rows are tracked in a boolean
 * "Selected" column, which Accept reads before raising OnFeeSelected.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.ChargeEntry
{
    public class ItemListView : System.Windows.Forms.UserControl
    {
        #region Events
        /// <summary>
        /// Raised by Accept with PatientID and one ItemLess per ticked row. Each ItemLess carries
        /// the row's item ID, the row's fee schedule ID and Ordinal.
        /// </summary>
        public event EventHandler<ItemEventArgs> OnFeeSelected;
        public event EventHandler OnCancel;
        #endregion
        #region Properties
        public IUserInfo TheUser => Constants.TheUser;
        public ILocationData MyLoc => TheUser.Location;
        public IInventoryData InvData => MyLoc.InventoryData;
        /// <summary>
        /// True from construction until the end of Initialize. While it is true, the combo and
        /// search-text change handlers return at once, so binding data and setting values inside
        /// Initialize does not filter half-bound data.
        /// </summary>
        private bool Loading { get; set; }
        private int PatientID { get; set; }
        /// <summary>
        /// Passed through unchanged into every ItemLess that Accept builds.
        /// </summary>
        private int Ordinal { get; set; }
        #endregion

        #region Public Methods
        public ItemListView()
        {
            InitializeComponent();
            Loading = true;
        }

        /// <summary>
        /// Binds all data sources first, then sets the fee schedule and search text, and only then
        /// filters explicitly. The change handlers are muted by Loading at this point, so nothing
        /// else triggers that first filter. The feeSchedItems rows must provide the item ID, fee
        /// schedule ID and "CategoryID" values that the filters and Accept read.
        /// </summary>
        public void Initialize(int patientId, int feeSchedId, string searchText, int ordinal, List<FeeSchedItem> feeSchedItems)
        {
            PatientID = patientId;
            Ordinal = ordinal;
            FilterBox.ShowSearchButton();

            #region Fee Sched
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code");
            dt.Columns.Add("Description");
            // The ID -1 means "all", because FilterFeeSched filters only when the value is >= 0.
            // The ID 0 is a real match value, so choosing DEFAULT shows only rows whose fee
            // schedule ID is 0.
            dt.Rows.Add(-1, "ALL", "All Fee Schedules and Default Price");
            dt.Rows.Add(0, "DEFAULT", "Default Price");
            Methods.AddObjListToDt(dt, InvData.GetFeeSchedList());
            FeeSchedEditor.DataSource = dt;
            FeeSchedEditor.ValueMember = "ID";
            FeeSchedEditor.DisplayMember = "Code";
            #endregion
            #region Category
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("ID", typeof(int));
            dt1.Columns.Add("Code");
            dt1.Columns.Add("Description");
            // Here 0 means "all", because FilterCategory filters only when the value is > 0.
            dt1.Rows.Add(0, "ALL", "All Categories");
            Methods.AddObjListToDt(dt1, InvData.GetCategoryList());
            CategoryEditor.DataSource = dt1;
            CategoryEditor.ValueMember = "ID";
            CategoryEditor.DisplayMember = "Code";
            CategoryEditor.Value = 0;
            #endregion
            #region Item
            DataTable dt2 = Methods.ObjListToDt(feeSchedItems, "", true);
            // "select" only shows the clickable check image. The tick state itself lives in
            // "Selected".
            dt2.Columns.Add("select");
            dt2.Columns.Add("Selected", typeof(bool));
            ItemGrid.DataSource = dt2;
            #endregion
            FeeSchedEditor.Value = feeSchedId;
            FilterBox.DisplayText = searchText;
            ClearAndFilterAll();
            Loading = false;
        }
        #endregion
        #region Optimized Vars
        /// <summary>
        /// Counts rows that pass the hiding filters and the text filter. It walks every row on each
        /// read.
        /// </summary>
        private int VisibleRowCount => ItemGrid.Rows.Where(x => !x.Hidden && !x.IsFilteredOut).Count();
        #endregion
        #region Methods
        /// <summary>
        /// Closes the hosting form, if there is one. When the control sits on no form, it does
        /// nothing.
        /// </summary>
        public void Close()
        {
            if (ParentForm != null)
            {
                ParentForm.Close();
            }
        }

        /// <summary>
        /// Scans every row, including hidden or filtered-out ones, so an item ticked before a
        /// filter change is still submitted. With nothing ticked, it shows a message and returns
        /// without raising OnFeeSelected. Exceptions are shown to the user and not rethrown.
        /// </summary>
        private void Accept()
        {
            try
            {
                List<ItemLess> items = new List<ItemLess>();
                foreach (UltraGridRow row in ItemGrid.Rows)
                {
                    if (row.GBool("Selected"))
                    {
                        items.Add(new ItemLess(row.GItemID(), row.GFeeSchedID(), Ordinal));
                    }
                }
                if (items.Count == 0)
                {
                    "Please select an Item".DisplayMsg("Item List");
                    return;
                }
                OnFeeSelected?.Invoke(this, new ItemEventArgs(PatientID, items));
            }
            catch (Exception ex)
            {
                "ItemListView.Accept".DisplayEx(ex.Message);
            }
        }

        private void FilterFeeSched()
        {
            // Example: a value of 3 hides each row whose fee schedule ID is not 3, while -1 leaves
            // every row alone.
            if ((int)FeeSchedEditor.Value >= 0)
            {
                foreach (UltraGridRow row in ItemGrid.Rows)
                {
                    // This only ever hides rows, so ClearAllFilters must run first or hides from
                    // the earlier selection would remain.
                    if (row.GFeeSchedID() != (int)FeeSchedEditor.Value)
                    {
                        row.Hidden = true;
                    }
                }
            }
        }

        private void FilterCategory()
        {
            if ((int)CategoryEditor.Value > 0)
            {
                foreach (UltraGridRow row in ItemGrid.Rows)
                {
                    // Hides rows the same way as FilterFeeSched, so both filters together act as
                    // an AND.
                    if (row.GInt("CategoryID") != (int)CategoryEditor.Value)
                    {
                        row.Hidden = true;
                    }
                }
            }
        }

        /// <summary>
        /// Resets only Hidden. The text filter state is reapplied separately by ApplyFilter.
        /// </summary>
        private void ClearAllFilters()
        {
            foreach (UltraGridRow row in ItemGrid.Rows)
            {
                row.Hidden = false;
            }
        }

        /// <summary>
        /// Applies the search text as a Contains filter, then activates the first fully visible row
        /// so that Enter in the grid acts on it. If no row is visible, the active row is left as it
        /// was.
        /// </summary>
        public void ApplyFilter()
        {
            ItemGrid.FilterGrid(FilterBox.DisplayText, FilterComparisionOperator.Contains);
            foreach (UltraGridRow row in ItemGrid.Rows)
            {
                if (!row.Hidden && !row.IsFilteredOut)
                {
                    row.Activate();
                    return;
                }
            }
        }

        /// <summary>
        /// Clears first, then applies both hiding filters, then the text filter. Any other order
        /// would leave stale hidden rows.
        /// </summary>
        private void ClearAndFilterAll()
        {
            ClearAllFilters();
            FilterCategory();
            FilterFeeSched();
            ApplyFilter();
        }
        #endregion
        #region Control Event Handlers
        private void FilterBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            ClearAndFilterAll();
        }

        /// <summary>
        /// Restores the category and fee schedule hiding but does not call ApplyFilter.
        /// </summary>
        private void FilterBox_OnClear(object sender, EventArgs e)
        {
            ClearAllFilters();
            FilterFeeSched();
            FilterCategory();
        }

        /// <summary>
        /// Enter in the search box submits only when exactly one row is visible. That row is ticked
        /// alongside any rows already ticked, and Accept then sends them all.
        /// </summary>
        private void FilterBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (VisibleRowCount == 1)
                {
                    this.ShowWaitCursor();
                    var visibleRows = ItemGrid.Rows.Where(x => !x.Hidden && !x.IsFilteredOut);
                    if (visibleRows.Any())
                    {
                        visibleRows.First().SetGridRowValue("Selected", true);
                    }
                    Accept();
                    this.ShowDefaultCursor();
                }
            }
        }
        /// <summary>
        /// Shared by both combos. Hiding ID leaves Code and Description in the dropdown.
        /// </summary>
        private void Combo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].HideGridCol("ID");
            ((UltraCombo)sender).SizeCombo();
        }

        private void Combo_ValueChanged(object sender, EventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            ClearAndFilterAll();
        }
        
        private void ItemGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.HideGridCols();
            // When MyLoc.Shiitake is set, the grid shows a reduced column set without the fee
            // schedule, CPT, modifier and Ins columns.
            if (MyLoc.Shiitake)
            {
                band.ShowGridCols("select", "Category", "Code", "Description", "UnitPrice");
            }
            else
            {
                band.ShowGridCols("select", "Category", "Code", "Description", "FeeSched", "UnitPrice", "CPTCode", "Mod1", "Mod2", "Mod3", "Mod4","Ins");
            }
            band.FormatFuncCol("select", "", Methods.GetAppImage("square"));
            band.FormatCurrencyColumn("UnitPrice", "Unit Price", ColumnStyle.Currency, true);
            band.SetColHeader("CPTCode", "CPT Code");
            band.SetColHeader("Ins", "Ins.");
            band.SetColHeader("FeeSched", "Fee Sched.");
            band.SetVisiblePosition("CPTCode", band.GetVisiblePosition("Code") + 1);
            // Sets the final column order after the CPTCode position change.
            band.SetColOrder(new List<string>() {"select", "Category", "Code", "CPTCode", "Description", "FeeSched", "UnitPrice", "Mod1", "Mod2", "Mod3", "Mod4", "Ins" });
            ItemGrid.SizeUltraGrid(true, true, true, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
            band.CheckColWidth("Description", 270);
        }

        private void ItemGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Sets the check image from the row's Selected value each time the grid raises
            // InitializeRow for that row.
            e.Row.SetCellButtonImage("select", e.Row.GSelected() ? Resources.check_square : Resources.square);
        }

        private void ItemGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            e.Row.SetGridRowValue("Selected", true);
            Accept();
            this.ShowDefaultCursor();
        }

        private void ItemGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "select")
            {
                // Flips the tick for that row only. Nothing is submitted until Accept runs.
                e.Cell.Row.SetGridRowValue("Selected", !e.Cell.Row.GSelected());
            }
        }

        private void ItemGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter ticks the active row, which ApplyFilter may have chosen, and submits it with
            // any rows ticked earlier.
            if (e.KeyCode == Keys.Return)
            {
                if (ItemGrid.ActiveRow != null)
                {
                    ItemGrid.ActiveRow.SetGridRowValue("Selected", true);
                    Accept();
                }
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Accept();
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Only raises OnCancel. Closing the form is left to the subscriber, for example
            // through Close.
            OnCancel?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }
        #endregion
        #region Designer
        private System.ComponentModel.IContainer components;
        private UltraCombo FeeSchedEditor;
        private UltraLabel UltraLabel5;
        private UltraButton OkButton;
        private UltraCombo CategoryEditor;
        private UltraButton CancelButton;
        private UltraLabel UltraLabel1;
        private UltraGrid ItemGrid;
        private SearchBox FilterBox;

        /// <summary>
        /// Releases the designer components container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.FeeSchedEditor = new UltraCombo();
            this.UltraLabel5 = new UltraLabel();
            this.OkButton = new UltraButton();
            this.CategoryEditor = new UltraCombo();
            this.CancelButton = new UltraButton();
            this.UltraLabel1 = new UltraLabel();
            this.ItemGrid = new UltraGrid();
            this.FilterBox = new SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterBox)).BeginInit();
            this.SuspendLayout();
            // 
            // FeeSchedEditor
            // 
            this.FeeSchedEditor.DropDownStyle = UltraComboStyle.DropDownList;
            this.FeeSchedEditor.Location = new Point(539, 11);
            this.FeeSchedEditor.Name = "FeeSchedEditor";
            this.FeeSchedEditor.Size = new Size(128, 27);
            this.FeeSchedEditor.TabIndex = 108;
            this.FeeSchedEditor.Tag = "";
            this.FeeSchedEditor.InitializeLayout += new InitializeLayoutEventHandler(this.Combo_InitializeLayout);
            this.FeeSchedEditor.ValueChanged += new EventHandler(this.Combo_ValueChanged);
            // 
            // UltraLabel5
            // 
            appearance1.TextHAlignAsString = "Right";
            this.UltraLabel5.Appearance = appearance1;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new Point(432, 15);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new Size(101, 19);
            this.UltraLabel5.TabIndex = 109;
            this.UltraLabel5.Text = "Fee Schedule";
            // 
            // OkButton
            // 
            this.OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.OkButton.Location = new Point(91, 440);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new Size(75, 29);
            this.OkButton.TabIndex = 103;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new EventHandler(this.OkButton_Click);
            // 
            // CategoryEditor
            // 
            this.CategoryEditor.DropDownStyle = UltraComboStyle.DropDownList;
            this.CategoryEditor.Location = new Point(298, 11);
            this.CategoryEditor.Name = "CategoryEditor";
            this.CategoryEditor.Size = new Size(128, 27);
            this.CategoryEditor.TabIndex = 105;
            this.CategoryEditor.Tag = "";
            this.CategoryEditor.InitializeLayout += new InitializeLayoutEventHandler(this.Combo_InitializeLayout);
            this.CategoryEditor.ValueChanged += new EventHandler(this.Combo_ValueChanged);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            this.CancelButton.Location = new Point(10, 440);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new Size(75, 29);
            this.CancelButton.TabIndex = 106;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // UltraLabel1
            // 
            appearance2.TextHAlignAsString = "Right";
            this.UltraLabel1.Appearance = appearance2;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new Point(224, 15);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new Size(68, 19);
            this.UltraLabel1.TabIndex = 110;
            this.UltraLabel1.Text = "Category";
            // 
            // ItemGrid
            // 
            this.ItemGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance3.BackColor = Color.White;
            this.ItemGrid.DisplayLayout.Appearance = appearance3;
            this.ItemGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.ItemGrid.Location = new Point(3, 50);
            this.ItemGrid.Name = "ItemGrid";
            this.ItemGrid.Size = new Size(737, 384);
            this.ItemGrid.TabIndex = 107;
            this.ItemGrid.InitializeLayout += new InitializeLayoutEventHandler(this.ItemGrid_InitializeLayout);
            this.ItemGrid.InitializeRow += new InitializeRowEventHandler(this.ItemGrid_InitializeRow);
            this.ItemGrid.ClickCellButton += new CellEventHandler(this.ItemGrid_ClickCellButton);
            this.ItemGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.ItemGrid_DoubleClickRow);
            this.ItemGrid.KeyUp += new KeyEventHandler(this.ItemGrid_KeyUp);
            // 
            // FilterBox
            // 
            this.FilterBox.Location = new Point(10, 11);
            this.FilterBox.Name = "FilterBox";
            this.FilterBox.Size = new Size(208, 26);
            this.FilterBox.TabIndex = 104;
            this.FilterBox.OnSearchTextChanged += new EventHandler<TextEventArgs>(this.FilterBox_OnSearchTextChanged);
            this.FilterBox.OnClear += new EventHandler(this.FilterBox_OnClear);
            this.FilterBox.KeyUp += new KeyEventHandler(this.FilterBox_KeyUp);
            // 
            // ItemListView
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.FeeSchedEditor);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CategoryEditor);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.ItemGrid);
            this.Controls.Add(this.FilterBox);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ItemListView";
            this.Size = new Size(743, 480);
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
