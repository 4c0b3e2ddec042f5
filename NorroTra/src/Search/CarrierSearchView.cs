/*
 * Shows the current user's location carriers in a grid and lets the user filter them, open one,
 * add one or pick one. The constructor only builds the controls, so rows appear only after
 * Initialize or LoadData runs. Initialize chooses one of two modes: search-only (Select/Cancel
 * panel, edit column hidden) or full (toolbar). LoadData rebuilds the grid's data source,
 * reapplies the search filter and reactivates a remembered row. In search-only mode a pick stores
 * SelectedID and closes the parent form. Otherwise the OnSelect, OnLoadCarrier and
 * OnLoadCarrierGroups events pass an ID to the host, and RefreshCarrier and CarrierDeleted patch
 * single rows in place.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Search
{
    public partial class CarrierSearchView : UserControl
    {
        public CarrierSearchView()
        {
            InitializeComponent();
        }

        public void Initialize(bool activeOnly, bool searchOnly, string searchText = "", bool showUnknown = false)
        {
            SearchOnly = searchOnly;
            UnknownButton.Visible = showUnknown;
            if (searchOnly)
            {
                ToolPanel.Visible = false;
                SearchPanel.Visible = true;
                DataGrid.DisplayLayout.Bands[0].Columns["edit"].Hidden = true;
            }
            else
            {
                ToolPanel.Visible = true;
                SearchPanel.Visible = false;
                Ultra.FormatToolbarManager(TbmMain, 0);
                TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.sign_out_alt;
                TbmMain.Tools["refresh"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.sync_alt;
                TbmMain.Tools["add"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.plus;
                TbmMain.Tools["master"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.users_class;
            }
            ShowInactiveEditor.Checked = !activeOnly;
            SearchCtrl.ShowSearchButton();
            // A non-empty preset text is applied by LoadData below, which filters whenever
            // DisplayText is non-empty.
            if (searchText.Length > 0) SearchCtrl.DisplayText = searchText;
            LoadData();
            // Leaves no row active, so nothing is preselected; the Select button stays disabled
            // until AfterRowActivate fires.
            DataGrid.ActiveRow = null;
        }

        private IUserInfo TheUser => Constants.TheUser;

        private bool SearchOnly { get; set; }
        /// <summary>
        /// Holds 0 until a pick, the row's ID after a selection, or -1 after the Unknown Carrier
        /// button; in search-only mode the host reads it after the parent form closes.
        /// </summary>
        public int SelectedID { get; private set; }

        #region Public

        public event EventHandler<IntEventArgs> OnLoadCarrierGroups;
        public event EventHandler<IntEventArgs> OnLoadCarrier;
        public event EventHandler<IntEventArgs> OnSelect;

        /// <summary>
        /// Without an explicit id, the active row's ID is remembered before the rows are cleared.
        /// For example, if row 42 is active, refreshing rebuilds the rows and activates 42 again if
        /// it is still listed.
        /// </summary>
        public void LoadData(bool refresh = false, int id = 0)
        {
            if (id == 0 && DataGrid.ActiveRow != null) id = DataGrid.ActiveRow.GId();
            // Clearing happens before the try block, so if loading fails the grid is left empty.
            GridDataSource.Rows.Clear();
            try
            {
                if (refresh) TheUser.Location.LoadCarriers();
                // The argument is true while the checkbox is unchecked, which limits the list to
                // active carriers.
                List<Carrier> carriers = TheUser.Location.GetCarriers(!ShowInactiveEditor.Checked);
                foreach (CydeVo.Model.Carrier carrier in carriers)
                {
                    // The value order must match the GridDataSource columns; the empty string
                    // fills the edit button column. With Address "12 Main St" and Address2 "Suite
                    // 4" the cell reads "12 Main St, Suite 4", and an empty Address2 leaves
                    // Address alone.
                    GridDataSource.Rows.Add(new object[]{
                        carrier.ID, carrier.CarrierGroupID, "", carrier.Group, carrier.Code, carrier.Type, carrier.Company,
                        carrier.Address + (carrier.Address2.Length > 0 ? ", " + carrier.Address2 : ""),
                        carrier.Cityline, Formatting.DisplayPhone(carrier.Phone), carrier.Contact, carrier.Active});
                }
                Ultra.SizeGrid(DataGrid, DefaultableBoolean.True, false, true, AutoFitStyle.ExtendLastColumn);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, nameof(CarrierSearchView) + "." + nameof(LoadData));
            }
            // The rows were replaced, so the filter is applied again; this also runs after a
            // caught exception.
            if (SearchCtrl.DisplayText.Length > 0) FilterGrid();
            if (id > 0)
            {
                foreach (UltraGridRow ultraRow in DataGrid.Rows)
                {
                    if (ultraRow.GId() == id) ultraRow.Activate();
                }
            }
        }

        private delegate void RefreshCarrierDelegate(Carrier carrier);

        /// <summary>
        /// Called from another thread, it re-enters itself on the grid's UI thread through Invoke,
        /// and that call takes the else branch. Only the first row with the carrier's ID is
        /// updated; if no row matches, nothing is added.
        /// </summary>
        public void RefreshCarrier(Carrier carrier)
        {
            if (DataGrid.InvokeRequired)
            {
                DataGrid.Invoke(new RefreshCarrierDelegate(RefreshCarrier), carrier);
            }
            else
            {
                foreach (UltraGridRow ultraRow in DataGrid.Rows)
                {
                    if (ultraRow.GId() == carrier.ID)
                    {
                        ultraRow.Cells["CarrierGroupID"].Value = carrier.CarrierGroupID;
                        ultraRow.Cells["Master"].Value = carrier.Group;
                        ultraRow.Cells["Code"].Value = carrier.Code;
                        ultraRow.Cells["Type"].Value = carrier.Type;
                        ultraRow.Cells["Company"].Value = carrier.Company;
                        ultraRow.Cells["Address"].Value = carrier.Address + (carrier.Address2.Length > 0 ? ", " + carrier.Address2 : "");
                        ultraRow.Cells["City"].Value = carrier.Cityline;
                        ultraRow.Cells["Phone"].Value = Formatting.DisplayPhone(carrier.Phone);
                        ultraRow.Cells["Contact"].Value = carrier.Contact;
                        ultraRow.Cells["Active"].Value = carrier.Active;
                        // Commits the cell changes to the bound data source row.
                        ultraRow.Update();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// There is no Invoke here, so callers must be on the UI thread; false deletes the row
        /// without a confirmation prompt.
        /// </summary>
        public void CarrierDeleted(int ID)
        {
            foreach (UltraGridRow ultraRow in DataGrid.Rows)
            {
                if (ultraRow.GId() == ID)
                {
                    ultraRow.Delete(false);
                    break;
                }
            }
        }

        #endregion

        #region Private

        private void FilterGrid()
        {
            Ultra.FilterGrid(DataGrid, SearchCtrl.DisplayText, FilterComparisionOperator.Contains, false);
        }

        private void LoadCarrier(int ID)
        {
            OnLoadCarrier?.Invoke(this, new IntEventArgs(ID));
        }

        /// <summary>
        /// Does nothing without an active row; search-only mode closes the form so the host can
        /// read SelectedID.
        /// </summary>
        private void SelectRecord()
        {
            if (DataGrid.ActiveRow == null) return;
            SelectedID = DataGrid.ActiveRow.GId();
            if (SearchOnly) ParentForm.Close();
            else OnSelect?.Invoke(this, new IntEventArgs(DataGrid.ActiveRow.GId()));
        }

        public void AddCarrier()
        {
            try
            {
                // An ID of 0 or less means no carrier was added, and the grid is left as it is.
                int id = CarrierInfo.CarrierHelpers.AddCarrier();
                if (id > 0)
                {
                    OnLoadCarrier?.Invoke(this, new IntEventArgs(id));
                    // Reloads the rows and passes the new ID, so the new carrier becomes the
                    // active row.
                    LoadData(false, id);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, nameof(CarrierSearchView) + "." + nameof(AddCarrier));
            }
        }

        #endregion

        #region Events

        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand b0 = e.Layout.Bands[0];
            Ultra.SizeGrid(DataGrid, DefaultableBoolean.True, false, true, AutoFitStyle.ExtendLastColumn);
            // Turns the edit column into a button column with the edit image; clicking a button
            // raises ClickCellButton.
            Ultra.FormatFuncCol(b0.Columns["edit"], Properties.Resources.edit);
        }

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Inactive carriers are shaded grey, which shows only when Show Inactive is checked.
            if (!e.Row.GActive()) e.Row.CellAppearance.BackColor = Color.LightGray;
        }

        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Cell.Column.Key == "edit") LoadCarrier(e.Cell.Row.GId());
            this.ShowDefaultCursor();
        }

        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            // Double-click picks the row in search-only mode and opens it in full mode.
            if (SearchOnly) SelectRecord();
            else LoadCarrier(e.Row.GId());
            this.ShowDefaultCursor();
        }

        private void DataGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Once a row is active the button stays enabled; this code never disables it again.
            SelectButton.Enabled = true;
        }

        private void SearchCtrl_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(DataGrid, e.Value, FilterComparisionOperator.Contains, false);
        }

        private void SearchCtrl_OnClear(object sender, EventArgs e)
        {
            // An empty filter text shows all rows again.
            Ultra.FilterGrid(DataGrid, "", FilterComparisionOperator.StartsWith, false);
        }

        private void ShowInactiveEditor_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                case "close":
                    ParentForm.Close();
                    break;
                case "refresh":
                    LoadData(true);
                    break;
                case "add":
                    AddCarrier();
                    break;
                case "master":
                    // Passes the active row's CarrierGroupID, or 0 when no row is active.
                    OnLoadCarrierGroups?.Invoke(this, new IntEventArgs(DataGrid.ActiveRow == null ? 0 : DataGrid.ActiveRow.GInt("CarrierGroupID")));
                    break;
            }
            this.ShowDefaultCursor();
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SelectRecord();
            this.ShowDefaultCursor();
        }

        private void MyCancelButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            ParentForm.Close();
            this.ShowDefaultCursor();
        }

        private void UnknownButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // -1 marks an unknown carrier, which keeps it apart from the default 0 meaning no
            // pick.
            SelectedID = -1;
            if (SearchOnly) ParentForm.Close();
            else OnSelect?.Invoke(this, new IntEventArgs(-1));
            this.ShowDefaultCursor();
        }

        #endregion
    }
}
