/*
 * Shows a two-list product picker: products not yet chosen appear in the lower grid, filtered by a
 * category button and a search box, and chosen ones in the upper grid. Initialize must run first,
 * since it stores the data access object and builds both grids through LoadItems. Moving a row
 * between grids goes through SelectItem or DeselectItem, which keep SelectedItems in step with the
 * grid rows and raise the matching event. The toolbar raises OnComplete or clears every selection
 * and reports the cleared codes through OnClear.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class SelectProductView : System.Windows.Forms.UserControl, ICtrlView
    {
        public SelectProductView()
        {
            InitializeComponent();

            // The Finished button is added first and Clear All last, with a spring tool between
            // them pushing Clear All to the far end of the row.
            Extensions.FormatToolbarManager(Tbm, 5);
            Tbm.ToolbarSettings.FillEntireRow = DefaultableBoolean.True;

            Extensions.AddButtonTool(Tbm, "fin", "Finished");
            Extensions.AddSpringTool(Tbm);
            Extensions.AddButtonTool(Tbm, "clear", "Clear All");

            CanClose = true;
            // Starts empty so LoadItems can run before any caller assigns a list.
            SelectedItems = new List<CodeAndDesc>();
            CtrlSearch1.ShowSearchButton();
        }

        #region Properties
        public List<CodeAndDesc> SelectedItems { get; set; }
        public bool CanClose { get; set; }
        public string StyleSetName
        {
            // Only SelectedGrid is read; the setter writes the same value to both grids, so they
            // normally agree.
            get { return SelectedGrid.StyleSetName; }
            set { SelectedGrid.StyleSetName = UnselectedGrid.StyleSetName = value; }
        }

        private IEhrDataAccess Db { get; set; }
        /// <summary>
        /// Zero means all categories; this is the ID given to the first button Initialize adds.
        /// </summary>
        private int CategoryID { get; set; }
        /// <summary>
        /// Filled once on first load with every product, so changing category filters this cached
        /// list in memory and does not query again.
        /// </summary>
        private List<Item> ProductList { get; set; }

        #endregion Properties

        public event EventHandler OnComplete;
        public event EventHandler<CodeAndDescriptionEventArgs> OnItemSelected;
        public event EventHandler<TextEventArgs> OnItemDeselected;
        public event EventHandler<TextEventArgs> OnClear;

        public void Initialize(IEhrDataAccess db, bool minimal = false)
        {
            Db = db;

            // Removes the button placed in the designer, so every category button afterwards
            // carries an ID in its Tag for Button_Handler.
            CategoryPanel.Controls.Clear();
            AddCatButton(0, "All Categories");

            if (minimal)
            {
                // Minimal mode shows no category buttons or toolbar, so only the All Categories
                // filter and grid clicks remain available.
                CategoryPanel.Visible = ToolPanel.Visible = false;
                TitlePanel.Visible = true;
                SelectedGrid.StyleSetName = UnselectedGrid.StyleSetName = "WhiteGrid";
                SelectedGrid.Text = "";
            }
            else
            {
                foreach (IdAndDesc c in db.GetProductCategoryList()) AddCatButton(c.ID, c.Description);
            }

            LoadItems();
        }

        public void CloseControl() { }

        private void AddCatButton(int ID, string Description)
        {
            UltraButton b = new UltraButton();
            b.Tag = ID;
            b.Text = Description.TitleCase();
            // Yellow marks the current category; Button_Handler uses the Gainsboro colour to tell
            // that a button is not the current one.
            if (ID == CategoryID) b.SetBackColor(Color.Yellow);
            else b.SetBackColor(Color.Gainsboro);
            b.Size = new System.Drawing.Size(186, 35);
            CategoryPanel.Controls.Add(b);
            b.Anchor = Formatting.AnchorStyleLeftRightTop();
            b.Click += Button_Handler;
        }

        private void LoadItems()
        {
            // GetProductItemList is called with 0 here, and later category changes are handled by
            // the Where clause below.
            if (ProductList == null) ProductList = Db.GetProductItemList(0);

            SelectedDataSource.Rows.Clear();
            // The first value fills the select column with an empty string, matching the three
            // data columns set up in the designer.
            foreach (CodeAndDesc c in SelectedItems.OrderBy(x => x.Code))
            {
                SelectedDataSource.Rows.Add("", c.Code, c.Description);
            }

            UnselectedDataSource.Rows.Clear();
            foreach (Item c in ProductList.Where(x => CategoryID == 0 || x.CategoryID == CategoryID).OrderBy(x => x.Code))
            {
                // Case-insensitive match, so a product coded "ab1" is hidden when "AB1" is already
                // selected.
                if (!SelectedItems.Where(x => x.Code.ToLower() == c.Code.ToLower()).Any())
                {
                    UnselectedDataSource.Rows.Add("", c.Code, c.Description);
                }
            }

            SizeSelectedPanel();
        }

        /// <summary>
        /// Fixed 50 pixels plus 23 per selected row, e.g. 3 rows gives 50 + 69 = 119 pixels, and no
        /// rows gives 50.
        /// </summary>
        private void SizeSelectedPanel() { this.SelectedPanel.Height = 50 + 23 * (this.SelectedGrid.Rows.Count); }

        private void SelectItem(UltraGridRow dRow)
        {
            CodeAndDesc c = new CodeAndDesc(dRow.GCode(), dRow.GDescription());

            SelectedItems.Add(c);
            // Appended at the end rather than sorted by code; the next LoadItems restores code
            // order.
            SelectedDataSource.Rows.Add("", c.Code, c.Description);
            // Passing false deletes the row without a confirmation prompt.
            dRow.Delete(false);

            SizeSelectedPanel();

            OnItemSelected?.Invoke(this, new CodeAndDescriptionEventArgs(c.Code, c.Description));
        }

        private void DeselectItem(UltraGridRow dRow)
        {
            foreach (CodeAndDesc c in SelectedItems)
            {
                // Exact, case-sensitive comparison, unlike the one LoadItems uses.
                if (c.Code == dRow.GCode())
                {
                    SelectedItems.Remove(c);
                    // Leaving the loop straight after Remove is needed, because continuing to
                    // enumerate a List after changing it throws.
                    break;
                }
            }

            CodeAndDesc u = new CodeAndDesc(dRow.GCode(), dRow.GDescription());
            // The row goes back to the unselected grid whatever category is current; LoadItems
            // applies the category filter again later.
            UnselectedDataSource.Rows.Add("", u.Code, u.Description);
            dRow.Delete(false);

            SizeSelectedPanel();

            OnItemDeselected?.Invoke(this, new TextEventArgs(u.Code));
        }

        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            if (e.Tool.Key == "fin")
            {
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
            else if (e.Tool.Key == "clear")
            {
                List<string> Values = new List<string>();

                // Codes are copied before the list is cleared so OnClear can still report what was
                // removed.
                foreach (CodeAndDesc c in SelectedItems) Values.Add(c.Code);

                SelectedItems.Clear();
                // Rebuilding puts every cleared product back among the unselected rows of the
                // current category.
                LoadItems();

                OnClear?.Invoke(this, new TextEventArgs(Values));
            }

            this.ShowDefaultCursor();
        }

        private void Button_Handler(object sender, EventArgs e)
        {
            // Clicking the button that is already yellow does nothing, so the list is not reloaded
            // for the same category.
            if (((UltraButton)sender).GetBackColor() == Color.Gainsboro)
            {
                // The cast expects every control in the panel to be an UltraButton, which holds
                // once Initialize has rebuilt the panel.
                foreach (Control ctrl in CategoryPanel.Controls) ((UltraButton)ctrl).SetBackColor(Color.Gainsboro);

                CategoryID = Convert.ToInt32(((Control)sender).Tag);
                ((UltraButton)sender).SetBackColor(Color.Yellow);

                LoadItems();
            }           
        }

        private void SelectedGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            DeselectItem(e.Cell.Row);
            this.ShowDefaultCursor();
        }

        private void UnselectedGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            SelectItem(e.Cell.Row);
            this.ShowDefaultCursor();
        }

        private void SelectedGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            DeselectItem(e.Row);
            this.ShowDefaultCursor();
        }

        private void UnselectedGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            SelectItem(e.Row);
            this.ShowDefaultCursor();
        }

        private void SelectedGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            layout.CaptionAppearance.TextHAlign = HAlign.Left;

            band.ColHeadersVisible = false;

            // The selected grid's select column gets the delete image, and the unselected grid's
            // gets the add image.
            band.Columns["Select"].FormatFuncCol(Methods.GetAppImage(Images.Img.Delete16));
            band.Columns["Code"].Width = 120;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            
            // Code and Description cells cannot be activated, which leaves only the select column
            // for in-cell editing.
            band.Columns["Code"].CellActivation = Activation.Disabled;
            band.Columns["Description"].CellActivation = Activation.Disabled;            
        }

        private void UnselectedGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            layout.CaptionAppearance.TextHAlign = HAlign.Left;

            band.ColHeadersVisible = false;

            band.Columns["select"].FormatFuncCol(Methods.GetAppImage(Images.Img.Add16));
            band.Columns["Code"].Width = 120;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            band.Columns["Code"].CellActivation = Activation.Disabled;
            band.Columns["Description"].CellActivation = Activation.Disabled;            
        }

        /// <summary>
        /// Each keystroke filters the unselected grid to rows containing the text; the selected
        /// grid is never filtered.
        /// </summary>
        private void CtrlSearch1_SearchTextChange(object sender, TextEventArgs e) { Ultra.FilterGrid(UnselectedGrid, e.Value, Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains); }

        /// <summary>
        /// An explicit search narrows the match to rows starting with the text.
        /// </summary>
        private void CtrlSearch1_Search(object sender, TextEventArgs e) { Ultra.FilterGrid(UnselectedGrid, e.Value, Infragistics.Win.UltraWinGrid.FilterComparisionOperator.StartsWith); }
    }
}
