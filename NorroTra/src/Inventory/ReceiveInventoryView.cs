/*
 * Manages the pending list of items to receive, which is held through InventoryBp rather than in
 * the control. AddItem, Remove and Clear each open a new InventoryBp for one call, dispose it,
 * then reload the grid. Process posts the whole list under the user's login, refreshes the cached
 * inventory data, reloads the grid and raises OnInventoryAdded. Any exception from the data layer
 * is shown through Methods.DisplayEx and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Inventory
{
    /// <summary>
    /// Products waiting to be received: each added item is held in the pending list with its
    /// quantity and note until Process posts the whole list to stock and raises OnInventoryAdded.
    /// </summary>
    public class ReceiveInventoryView : UserControl
    {
        public event EventHandler OnInventoryAdded;

        public ReceiveInventoryView()
        {
            this.InitializeComponent();
        }

        private IUserInfo TheUser => Constants.TheUser;
        private const string Title = "Receive Inventory";

        public void Initialize()
        {
            // Fills the grid from the stored pending list, so entries added in an earlier session
            // show up again.
            LoadData();
        }

        private void LoadData()
        {
            try
            {
                using (var bp = new InventoryBp(TheUser.ConnectionString))
                {
                    // The list is ordered by Code. A failure here leaves the grid showing whatever
                    // it held before.
                    DataGrid.DataSource = bp.GetItemInventoryTemp().OrderBy(x => x.Code).ToList();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "ReceiveInventoryView.LoadData");
            }
        }

        /// <summary>
        /// Asks for the quantity and note of one item, then adds it to the pending list.
        /// </summary>
        public void AddItem(int itemId)
        {
            // Looks the ID up in the cached item list. An ID that is not found returns silently,
            // with no dialog and no reload.
            var item = TheUser.InventoryData.GetItemList().FirstOrDefault(x => x.ID == itemId);
            if (item == null) return;

            using (var frm = new ControlForm())
            using (var ctrl = new ItemInventoryView())
            {
                Methods.InitializeForm(frm, ctrl, Title);
                ctrl.Prompt = $"{item.Code} {item.Description}";
                ctrl.SaveButtonLabel = "Add";
                // The dialog opens with 1 and an empty string as its starting values. Qty and
                // Notes are read back only after a save.
                ctrl.Initialize(1, "");
                frm.ShowDialog();
                // A cancelled dialog returns inside the using blocks, so nothing is inserted and
                // the grid is not reloaded.
                if (!ctrl.Saved) return;

                try
                {
                    using (var bp = new InventoryBp(TheUser.ConnectionString))
                    {
                        bp.InsertItemInventoryTemp(itemId, ctrl.Qty, ctrl.Notes);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx(ex, "ReceiveInventoryView.AddItem");
                }
            }
            // Runs even when the insert failed, so the grid shows what the store actually holds.
            LoadData();
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            if (DataGrid.ActiveRow == null) return;
            try
            {
                using (var bp = new InventoryBp(TheUser.ConnectionString))
                {
                    // The pending entry is removed by the hidden ItemID column of the active row.
                    bp.DeleteItemInventoryTemp(DataGrid.ActiveRow.GInt("ItemID"));
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "ReceiveInventoryView.Remove");
            }
            LoadData();
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // An empty list, or a No answer, leaves the store untouched and skips the reload.
            if (DataGrid.Rows.Count == 0 || !Methods.GetYesNo("Remove every item from the list?", Title, false)) return;
            try
            {
                using (var bp = new InventoryBp(TheUser.ConnectionString))
                {
                    bp.ClearItemInventoryTemp();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "ReceiveInventoryView.Clear");
            }
            LoadData();
        }

        private void ProcessButton_Click(object sender, EventArgs e)
        {
            if (DataGrid.Rows.Count == 0 || !Methods.GetYesNo("Add these items to inventory?", Title, false)) return;
            try
            {
                using (var bp = new InventoryBp(TheUser.ConnectionString))
                {
                    // The whole pending list is posted under the current user's login.
                    bp.ProcessInventory(TheUser.UserLogin);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "ReceiveInventoryView.Process");
                // On failure, this return skips the cache refresh, the reload and
                // OnInventoryAdded, so listeners are told only about a successful post.
                return;
            }
            // The shared inventory data is refreshed first, so anything that reads it after
            // OnInventoryAdded sees the new stock.
            TheUser.InventoryData.Refresh();
            LoadData();
            OnInventoryAdded?.Invoke(this, EventArgs.Empty);
        }

        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // ItemID is hidden, but RemoveButton_Click still reads it from the active row.
            e.Layout.Bands[0].Columns["ItemID"].Hidden = true;
            e.Layout.Override.AllowUpdate = DefaultableBoolean.False;
        }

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
        private UltraButton ProcessButton;
        private UltraButton RemoveButton;
        private UltraButton ClearButton;
        private UltraGrid DataGrid;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ProcessButton = new Infragistics.Win.Misc.UltraButton();
            this.RemoveButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.ProcessButton);
            this.TopPanel.Controls.Add(this.RemoveButton);
            this.TopPanel.Controls.Add(this.ClearButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(640, 36);
            this.TopPanel.TabIndex = 0;
            // 
            // ProcessButton
            // 
            this.ProcessButton.Name = "ProcessButton";
            this.ProcessButton.Size = new System.Drawing.Size(120, 28);
            this.ProcessButton.TabIndex = 0;
            this.ProcessButton.Text = "Add to Inventory";
            this.ProcessButton.Click += new System.EventHandler(this.ProcessButton_Click);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.Size = new System.Drawing.Size(120, 28);
            this.RemoveButton.TabIndex = 1;
            this.RemoveButton.Text = "Remove Item";
            this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(120, 28);
            this.ClearButton.TabIndex = 2;
            this.ClearButton.Text = "Clear List";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // DataGrid
            // 
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.TabIndex = 1;
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            // 
            // ReceiveInventoryView
            // 
            this.Controls.Add(this.DataGrid);
            this.Controls.Add(this.TopPanel);
            this.Name = "ReceiveInventoryView";
            this.Size = new System.Drawing.Size(640, 400);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
