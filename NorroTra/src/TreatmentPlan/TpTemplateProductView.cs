/*
 * A WinForms control that lists recommended products as code/description pairs in a grid. It lets
 * the user add products from inventory through a search dialog and remove them from a right-click
 * menu. Initialize stores the caller's list by reference in SelectedItems and fills the grid.
 * Adding and deleting change that same list, so the caller sees every change, and then raise
 * OnItemSelected or OnItemDeselected. LoadData rebuilds the grid's table from SelectedItems,
 * sorted by description.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.TreatmentPlan
{
    public class TpTemplateProductView : UserControl
    {
        #region Private Variables

        /// <summary>
        /// Created on the first right-click and reused afterwards; its Code holds the code of the
        /// row that was clicked.
        /// </summary>
        private PopupMenu PopupMenu;

        #endregion

        #region Constructor and Destructor

        public TpTemplateProductView()
        {
            InitializeComponent();
            AddButton.Appearance.Image = Resources.plus;
            ProductGrid.StyleSetName = "WhiteGrid";
        }

        #endregion

        #region Public Methods and Properties

        /// <summary>
        /// products must not be null, because LoadData enumerates SelectedItems straight away.
        /// </summary>
        public void Initialize(List<CodeAndDesc> products)
        {
            SelectedItems = products;
            LoadData();
        }

        public List<CodeAndDesc> SelectedItems { get; private set; }

        public event EventHandler OnItemSelected;
        public event EventHandler OnItemDeselected;

        #endregion

        #region Private Properties

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        /// <summary>
        /// Built once with Code and Description columns; later reloads only clear its rows.
        /// </summary>
        private DataTable ProductDt { get; set; }

        #endregion

        #region Helper Methpds

        /// <summary>
        /// code names a row to activate after the reload; with the default empty string no row is
        /// activated.
        /// </summary>
        private void LoadData(string code = "")
        {
            if (ProductDt == null)
            {
                ProductDt = new DataTable();
                ProductDt.AddStringColumn("Code");
                ProductDt.AddStringColumn("Description");
            }
            else
            {
                ProductDt.Rows.Clear();
            }

            foreach (var item in SelectedItems.OrderBy(x => x.Description))
            {
                ProductDt.Rows.Add(item.Code, item.Description);
            }

            Ultra.SetGridDt(ProductGrid, ProductDt);

            if (code.Length > 0)
            {
                // For example, LoadData("A1") after A1 is added activates the first grid row whose
                // code matches A1, if there is one.
                var dRows = ProductGrid.Rows.Where(x => x.GCode().IsEqual(code));

                if (dRows.Any())
                    dRows.First().Activate();
            }
        }

        private void AddProduct()
        {
            try
            {
                // Candidates are inventory items whose code is not already in SelectedItems, so
                // the dialog never offers a duplicate.
                var itemList = new List<Item>();
                List<Item> inventoryItems;

                using (var inventoryBp = new InventoryBp(TheUser.ConnectionString))
                {
                    inventoryItems = inventoryBp.GetItems(1, 0).OrderBy(x => x.Description).ToList();
                }

                foreach (var item in inventoryItems)
                {
                    // This comparison uses ==, while the delete path matches codes with IsEqual.
                    if (!SelectedItems.Any(x => x.Code == item.Code))
                    {
                        itemList.Add(item);
                    }
                }

                var dt = new DataTable();
                dt.AddStringColumn("Code");
                dt.AddStringColumn("Description");

                foreach (var item in itemList)
                {
                    dt.Rows.Add(item.Code, item.Description);
                }

                // Holds only the last added code, so when several rows are picked, only the last
                // one is activated.
                var tmpCodeAdded = "";

                using (var searchPresenter = new SearchPresenter("Add Recommended Product", dt))
                {
                    searchPresenter.Start();

                    // Cancelling or returning no selection exits before the reload, so no event is
                    // raised.
                    if (searchPresenter.Cancelled) return;
                    if (searchPresenter.SelectedRows == null) return;

                    foreach (DataRow dr in searchPresenter.SelectedRows.Rows)
                    {
                        tmpCodeAdded = dr.RCode();
                        SelectedItems.Add(new CodeAndDesc(dr.RCode(), dr.RDescription()));
                    }
                }

                // Also runs when the selection has zero rows; in that case the empty code
                // activates nothing.
                LoadData(tmpCodeAdded);

                // Raised once per add, however many products were picked.
                OnItemSelected?.Invoke(this, null);
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and not rethrown, so OnItemSelected is not
                // raised.
                ex.DisplayEx("TpTemplateProductView.AddProduct");
            }
        }

        private void ShowMenu(UltraGridRow dRow)
        {
            if (PopupMenu == null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", Font);
                PopupMenu.ToolClick += PopupMenu_ToolClick;
                PopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
            }

            // ToolClick later reads this code to find both the list item and the grid row to
            // delete.
            PopupMenu.Code = dRow.GCode();
            PopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        #endregion

        #region Control Event Handlers

        private void ProductGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;

            layout.RemoveActiveAndSelectedAppearances();

            Ultra.SizeUltraGrid((UltraGrid)sender);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void ProductGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var grid = (UltraGrid)sender;
            // Hit-tests the mouse point to find the row under it; a click on a header or on empty
            // space gives null, and no menu opens.
            var dRow = grid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow)) as UltraGridRow;
            if (dRow != null)
            {
                dRow.Activate();
                ShowMenu(dRow);
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // AddProduct catches its own exceptions, so the default cursor is always restored.
            this.ShowWaitCursor();
            AddProduct();
            this.ShowDefaultCursor();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "delete")
            {
                // Only the first matching item is removed from the list.
                var selectedItems = SelectedItems.Where(x => x.Code.IsEqual(PopupMenu.Code));
                if (selectedItems.Any())
                {
                    SelectedItems.Remove(selectedItems.First());
                }

                // The row is deleted from the grid directly, without a confirmation prompt,
                // instead of reloading the whole table.
                var dRows = ProductGrid.Rows.Where(x => x.GCode().IsEqual(PopupMenu.Code));
                if (dRows.Any())
                {
                    dRows.First().Delete(false);
                }

                // Raised even when no item or row matched the code.
                OnItemDeselected?.Invoke(this, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                PopupMenu?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.ProductGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)this.ProductGrid).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(40, 10);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(176, 19);
            this.ultraLabel7.StyleSetName = "LargeMenuHeader";
            this.ultraLabel7.TabIndex = 37;
            this.ultraLabel7.Text = "Recommended Products";
            // 
            // AddButton
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AddButton.Appearance = appearance1;
            this.AddButton.Location = new System.Drawing.Point(4, 4);
            this.AddButton.Name = "AddButton";
            this.AddButton.ShowFocusRect = false;
            this.AddButton.Size = new System.Drawing.Size(30, 30);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 36;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // ProductGrid
            // 
            this.ProductGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.ProductGrid.Location = new System.Drawing.Point(9, 44);
            this.ProductGrid.Name = "ProductGrid";
            this.ProductGrid.Size = new System.Drawing.Size(553, 386);
            this.ProductGrid.TabIndex = 38;
            this.ProductGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ProductGrid_InitializeLayout);
            this.ProductGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ProductGrid_MouseUp);
            // 
            // TpTemplateProductView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProductGrid);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.AddButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TpTemplateProductView";
            this.Size = new System.Drawing.Size(571, 443);
            ((System.ComponentModel.ISupportInitialize)(this.ProductGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid ProductGrid;
        private System.ComponentModel.IContainer components;
    }
}
