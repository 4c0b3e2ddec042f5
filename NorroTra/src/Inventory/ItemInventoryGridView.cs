/*
 * Lists each product's stock figures in a read-only grid and lets the user ask for an item to be
 * received. Initialize sets whether inactive items are listed and whether receiving is allowed.
 * LoadData then binds the sorted list and keeps the user's place by item ID. Double-clicking a row
 * or pressing the button raises OnReceiveItem with the active row's ID. Nothing is received in
 * this view.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;

namespace NorroTra.Modules.Inventory
{
    /// <summary>
    /// Stock on hand of each product (received, adjusted, sold). Receiving is done on the receive
    /// tab: this view only asks for it through OnReceiveItem with the item's ID.
    /// </summary>
    public class ItemInventoryGridView : UserControl
    {
        public event EventHandler<IntEventArgs> OnReceiveItem;

        public ItemInventoryGridView()
        {
            this.InitializeComponent();
        }

        public bool ShowInactive { get; set; }
        private bool IsReadOnly { get; set; }
        /// <summary>
        /// Read from the current user on every access, so it always reflects the user's present
        /// inventory data.
        /// </summary>
        private IInventoryData InvData => Constants.TheUser.InventoryData;

        public void Initialize(bool showInactive, bool readOnly)
        {
            ShowInactive = showInactive;
            IsReadOnly = readOnly;
            // Read-only mode hides the button. Receive checks IsReadOnly as well, so a
            // double-click cannot raise the event either.
            ReceiveButton.Visible = !readOnly;
        }

        public void LoadData()
        {
            // The active row is found again by item ID after the list is replaced.
            int id = DataGrid.ActiveRow?.GId() ?? 0;
            // Inactive items are filtered out unless ShowInactive is set, and the list is ordered
            // by Code before it is bound.
            DataGrid.DataSource = InvData.GetItemInventoryList(!ShowInactive).OrderBy(x => x.Code).ToList();
            // Restores the row that was active before the rebind. If there was none, id is 0 and
            // the loop looks for a row with that ID.
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.GId() == id)
                {
                    row.Activate();
                    break;
                }
            }
        }

        private void Receive()
        {
            // Nothing is raised in read-only mode or when no row is active.
            if (IsReadOnly || DataGrid.ActiveRow == null) return;
            OnReceiveItem?.Invoke(this, new IntEventArgs(DataGrid.ActiveRow.GId()));
        }

        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.Columns["ID"].Hidden = true;
            band.Columns["OnHand"].Header.Caption = "On Hand";
            band.Columns["UnitsSold"].Header.Caption = "Sold";
            band.Columns["UnitsSoldYtd"].Header.Caption = "Sold YTD";
            // Turning off updates makes every cell read-only. The ID column is hidden, but the row
            // still holds the ID that GId reads.
            e.Layout.Override.AllowUpdate = DefaultableBoolean.False;
        }

        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) { Receive(); }
        private void ReceiveButton_Click(object sender, EventArgs e) { Receive(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private IContainer components;
        private FlowLayoutPanel TopPanel;
        private UltraButton ReceiveButton;
        private UltraGrid DataGrid;

        /// <summary>
        /// DataGrid is added before TopPanel, so the grid fills only the space left below the
        /// top-docked panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ReceiveButton = new Infragistics.Win.Misc.UltraButton();
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.ReceiveButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(640, 36);
            this.TopPanel.TabIndex = 0;
            // 
            // ReceiveButton
            // 
            this.ReceiveButton.Name = "ReceiveButton";
            this.ReceiveButton.Size = new System.Drawing.Size(120, 28);
            this.ReceiveButton.TabIndex = 0;
            this.ReceiveButton.Text = "Receive Item";
            this.ReceiveButton.Click += new System.EventHandler(this.ReceiveButton_Click);
            // 
            // DataGrid
            // 
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.TabIndex = 1;
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DataGrid_DoubleClickRow);
            // 
            // ItemInventoryGridView
            // 
            this.Controls.Add(this.DataGrid);
            this.Controls.Add(this.TopPanel);
            this.Name = "ItemInventoryGridView";
            this.Size = new System.Drawing.Size(640, 400);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
