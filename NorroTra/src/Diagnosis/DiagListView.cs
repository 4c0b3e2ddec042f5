/*
 * Shows a list of diagnosis rows in a grid, together with a case picker, a toolbar and a side
 * panel for adding diagnoses. Most user actions are not handled here: they are turned into public
 * events for a presenter, which then calls the Load methods to fill the grid and the lists in the
 * add panel. The grid can be reordered by dragging rows, and after each reorder or delete both
 * Ordinal and Num are renumbered from the grid's display order. ShowHistory switches between two
 * column layouts, and Loading stops changes to the case combo from raising a refresh. The
 * constructor must run before either Initialize overload, because it caches the toolbar tools that
 * those overloads use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Diagnosis
{
    public partial class DiagListView : UserControl, ICtrlView, ISetupView
    {

        //diag list view supports the Diagnosis and Diag Done modules
        //see Diag presenter and DiagDone presenter

        #region initialize

        public DiagListView()
        {
            // The tool lookups below rely on the toolbar tools that InitializeComponent registers,
            // so this call has to come first.
            InitializeComponent();

            TbmMain.FormatToolbarManager(5);

            TbmMain.SetToolImage("clear");
            TbmMain.SetToolImage("fin");

            // The button tools are looked up once by key and cached in the private properties.
            // Each key has to match a tool registered with TbmMain for the cast to succeed.
            AddButton = (ButtonTool)TbmMain.Tools["add"];
            RefreshButton = (ButtonTool)TbmMain.Tools["refresh"];
            ClearButton = (ButtonTool)TbmMain.Tools["clear"];
            NoneButton = (ButtonTool)TbmMain.Tools["none"];
            FinButton = (ButtonTool)TbmMain.Tools["fin"];
            CancelButton = (ButtonTool)TbmMain.Tools["cancel"];
            HistoryButton = (ButtonTool)TbmMain.Tools["history"];

        }

        /// <summary>
        /// These events are raised only by the grid, toolbar and add-panel handlers further down.
        /// The view holds no diagnosis data itself and leaves every change to whoever subscribes.
        /// </summary>
        public event EventHandler OnComplete;
        public event EventHandler OnCancel;
        public event EventHandler OnLoadHistory;
        public event EventHandler OnRefresh;
        public event EventHandler OnNone;
        public event EventHandler OnClear;
        public event EventHandler<ValueEventArgs> OnEdit;
        public event EventHandler<ValueEventArgs> OnDelete;
        public event EventHandler OnOrdinalsUpdated;
        public event EventHandler<BoolEventArgs> OnPointUpdated;
        public event EventHandler<DiagEventArgs> OnAdd;
        public event EventHandler<ValueEventArgs> OnValueSelected;
        public event EventHandler OnLoadFavorites;
        public event EventHandler OnLoadWizard;
        public event EventHandler OnPrev;
        public event EventHandler<TextEventArgs> OnSearch;
        public event EventHandler OnSetupFavorites;

        public void CloseControl() { }
        public bool CanClose { get; set; }
        /// <summary>
        /// Returns 0 when no case is selected. Otherwise it casts the combo value to int, which
        /// relies on LoadCaseList having set ValueMember to ID.
        /// </summary>
        public int PatientCaseID { get => CaseEditor.Value == null ? 0 : (int)CaseEditor.Value; set => CaseEditor.Value = value; }

        public bool RefreshVisible { get => RefreshButton.SharedProps.Visible; set => RefreshButton.SharedProps.Visible = value; }

        public string Key { get; private set; }

        /// <summary>
        /// Only the history tool flips this flag. SizeGridCols reads it to choose between the
        /// normal layout and the history layout.
        /// </summary>
        public bool ShowHistory { get; private set; }

        public bool AddVisible => AddPanel.Visible;

        /// <summary>
        /// Callers set this while loading data, so that CaseEditor_ValueChanged does not raise
        /// OnRefresh in the middle of a load.
        /// </summary>
        public bool Loading { get; set; } = false;

        public void Initialize(string key, Form parentForm)
        {
            Key = key;
        }

        /// <summary>
        /// Sets which toolbar tools and whether the case panel are visible for the module using the
        /// view. It ends with ShowAdd(false), so the add panel and the splitter start hidden and
        /// the Add tool starts visible.
        /// </summary>
        public void Initialize(bool CaseVisible,
            bool NoCurrentProblemsVisible,
            bool ReturnVisible,
            bool FinishedVisible,
            bool CancelVisible,
            bool RefreshVisible,
            bool HistoryVisible)
        {
            Initialize();
            CasePanel.Visible = CaseVisible;
            RefreshButton.SharedProps.Visible = RefreshVisible;
            NoneButton.SharedProps.Visible = NoCurrentProblemsVisible;
            TbmMain.Tools["return"].SharedProps.Visible = ReturnVisible;
            FinButton.SharedProps.Visible = FinishedVisible;
            CancelButton.SharedProps.Visible = CancelVisible;
            HistoryButton.SharedProps.Visible = HistoryVisible;
            ShowAdd(false);
        }

        private void Initialize()
        {
            AddDiagEditor.Initialize(false);
        }

        #endregion

        #region tools

        private ButtonTool AddButton { get; set; }
        private ButtonTool RefreshButton { get; set; }
        private ButtonTool ClearButton { get; set; }
        private ButtonTool NoneButton { get; set; }
        private ButtonTool FinButton { get; set; }
        private ButtonTool CancelButton { get; set; }
        private ButtonTool HistoryButton { get; set; }
        #endregion

        #region case

        /// <summary>
        /// Keeps the selected case across reloads. For example, if case 12 is selected, the new
        /// list is bound and the value is set back to 12. On the first load (no DataSource yet) or
        /// with no selection, ind stays 0 and nothing is restored. Restoring the value can raise
        /// ValueChanged unless Loading is set.
        /// </summary>
        public void LoadCaseList(List<IPatientCaseViewModel> list)
        {
            int ind = 0;
            if (CaseEditor.DataSource != null && CaseEditor.Value != null) { ind = (int)CaseEditor.Value; }
            CaseEditor.DataSource = list;
            CaseEditor.ValueMember = "ID";
            CaseEditor.DisplayMember = "Display";
            if (ind > 0)
            {
                CaseEditor.Value = ind;
            }
        }

        #endregion

        #region favorites

        public void LoadFavorites()
        {
            OnLoadFavorites?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region show/hide add

        /// <summary>
        /// The add panel and the Add tool are never shown together: opening the panel hides the
        /// tool and shows the splitter, and closing it does the reverse.
        /// </summary>
        public void ShowAdd(bool visible)
        {
            AddPanel.Visible = visible;
            AddButton.SharedProps.Visible = !visible;
            Splitter.Visible = visible;
        }

        #endregion

        #region control panel

        /// <summary>
        /// Hides the grid while another control takes its place in ControlPanel. DisplayGrid undoes
        /// this and has to be given the same control so that it is removed.
        /// </summary>
        public void DisplayControl(Control ctrl)
        {
            DataGrid.Visible = false;
            ControlPanel.Controls.Add(ctrl);
        }

        public void DisplayGrid(Control remove)
        {
            ControlPanel.Controls.Remove(remove);
            DataGrid.Visible = true;
        }

        #endregion

        #region load diags

        /// <summary>
        /// Empties the data source, then refreshes the grid rows so their InitializeRow handling
        /// runs again.
        /// </summary>
        public void ClearDiags()
        {
            GridDataSource.Rows.Clear();
            DataGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        public void ShowPoint()
        {
            DataGrid.DisplayLayout.Bands[0].Columns["Point"].Hidden = false;
        }

        /// <summary>
        /// When visible is true, the Add tool still follows the add panel's state, as ShowAdd does,
        /// and is shown only while the panel is closed.
        /// </summary>
        private void AddClearButtonsVisible(bool visible)
        {
            if (visible)
            {
                AddButton.SharedProps.Visible = !AddPanel.Visible;
            } else
            {
                AddButton.SharedProps.Visible = false;
            }

            ClearButton.SharedProps.Visible = visible;
            ShowClearButton();
        }

        private void ShowClearButton()
        {
            // Clear is enabled only while the grid has at least one row.
            ClearButton.SharedProps.Enabled = DataGrid.Rows.Count > 0;
        }

        /// <summary>
        /// Num is the 1-based position in the list as given, while Ordinal is copied from each Diag
        /// unchanged. Three diags get Num 1, 2 and 3 whatever their ordinals are.
        /// </summary>
        public void LoadDiags(List<Diag> list)
        {
            ClearDiags();
            int num = 0;
            foreach (Diag r in list)
            {
                num++;
                GridDataSource.Rows.Add(new object[]
                {
                    r.ID,
                    r.Ordinal,
                    num,
                    r.Code,
                    r.Point,
                    r.Description
                });
            }
            ShowClearButton();
            SizeGridCols();
        }

        //used in the diag done module
        public void LoadDiagHistory(List<PatientCaseDiag> list)
        {
            // History rows get 0 for both Ordinal and Num, because the history layout hides Num.
            // These rows also fill InactiveDate, and the Add and Clear tools are hidden while they
            // are shown.
            ClearDiags();
            foreach (PatientCaseDiag r in list)
            {
                GridDataSource.Rows.Add(new object[]
                {
                    r.ID,
                    0, //ordinal
                    0, //num
                    r.Code, //Code:
                    r.Point, //Point:
                    r.Description, //Description
                    r.InactiveDate
                });
            }
            SizeGridCols();
            AddClearButtonsVisible(false);
        }

        /// <summary>
        /// Appends one row. Num continues from the current row count, so a grid with 2 rows gives
        /// the new row Num 3.
        /// </summary>
        public void LoadDiag(Diag r)
        {
            GridDataSource.Rows.Add(
                    new object[]
                    {
                        r.ID,
                        r.Ordinal,
                        DataGrid.Rows.Count + 1,
                        r.Code,
                        r.Point,
                        r.Description
                    });
            ShowClearButton();
            SizeGridCols();
        }
        #endregion

        #region add panel

        public void LoadFavoritesList(List<string> groups, List<Diag> list)
        {
            AddDiagEditor.LoadData(groups, list);
        }

        public void LoadAddDiagList(List<string> list)
        {
            AddDiagEditor.LoadData(list);
        }

        #endregion

        #region get

        /// <summary>
        /// Scans the grid rows in order and returns the ordinal of the first row whose Code
        /// matches. Returns 0 when no row matches.
        /// </summary>
        public int GetOrdinal(string Code)
        {
            foreach (UltraGridRow r in DataGrid.Rows)
            {
                if (r.GString("Code") == Code)
                {
                    return r.GOrdinal();
                }
            }
            return 0;
        }

        #endregion

        #region sizing

        /// <summary>
        /// Auto-sizes Description to the visible rows, then applies one of two layouts. The normal
        /// layout has no headers, shows the edit and delete buttons, and hides the inactive date.
        /// </summary>
        private void SizeGridCols()
        {
            DataGrid.DisplayLayout.Bands[0].Columns["Description"].PerformAutoResize(PerformAutoSizeType.VisibleRows);
            UltraGridBand band = DataGrid.DisplayLayout.Bands[0];
            if (!ShowHistory)
            {
                band.HideGridCol(new string[] { "InactiveDate" });
                band.ShowGridCols(new string[] { "edit", "delete" });
                band.ColHeadersVisible = false;
                return;
            }
            // The history layout shows InactiveDate as the first column, with a header. It hides
            // Num and the edit and delete buttons, because history rows are not edited here.
            band.ShowGridCols(new string[] { "InactiveDate" });
            band.HideGridCol(new string[] { "Num", "edit", "delete" });
            band.FormatDateColumn("InactiveDate", "Inactive Date", ColumnStyle.Date, false, true, "");
            band.SetVisiblePosition("InactiveDate", 0);
            band.ColHeadersVisible = true;

        }

        #endregion

        #region ordinal

        /// <summary>
        /// Writes 1..n into both Ordinal and Num, following the rows' current display order.
        /// Subscribers are then told, so they can store the new ordinals.
        /// </summary>
        private void UpdateOrdinals()
        {
            int ind = 0;
            foreach (UltraGridRow r in DataGrid.Rows)
            {
                ind++;
                r.Cells["Ordinal"].Value = ind;
                r.Cells["Num"].Value = ind;
            }
            OnOrdinalsUpdated?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region datagrid events

        //point
        private void DataGrid_CellChange(object sender, CellEventArgs e)
        {
            // Reacts only to the Point column. It reads the cell's edit text and calls Row.Update
            // afterwards, because the grid's UpdateMode is OnUpdate and the edit is only committed
            // to the data source when Update is called.
            if (e.Cell.Column.Key != "Point") { return; }
            OnPointUpdated?.Invoke(this, new BoolEventArgs(Convert.ToBoolean(e.Cell.Text), e.Cell.Row.GOrdinal()));
            e.Cell.Row.Update();
        }

        //edit and delete buttons
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Cell.Column.Key)
            {
                case "edit":
                    // Both buttons pass the row's code, not its ID. After a delete, renumbering
                    // runs as soon as the handlers return, on whatever rows the grid holds at that
                    // moment.
                    OnEdit?.Invoke(this, new ValueEventArgs(e.Cell.Row.GCode()));
                    break;
                case "delete":
                    OnDelete?.Invoke(this, new ValueEventArgs(e.Cell.Row.GCode()));
                    UpdateOrdinals();
                    break;
            }
            this.ShowDefaultCursor();
        }

        //init layout
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            // Extended auto-drag selection of rows and cells is what lets a drag raise
            // SelectionDrag, which starts the drag-and-drop reordering.
            layout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            layout.Override.SelectTypeCol = SelectType.None;
            layout.Override.SelectTypeGroupByRow = SelectType.None;
            layout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            band.Columns["Code"].CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            band.Columns["edit"].CellButtonAppearance.Image = Properties.Resources.edit;
            band.Columns["delete"].CellButtonAppearance.Image = Properties.Resources.trash_alt;
        }

        //DRAG AND DROP ROWS

        private void DataGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The drag data is the SelectedRowsCollection itself, and DataGrid_DragDrop reads it
            // back by that type.
            DataGrid.DoDragDrop(DataGrid.Selected.Rows, DragDropEffects.Move);
        }

        private void DataGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            UltraGrid grid = sender as UltraGrid;
            System.Drawing.Point pt = grid.PointToClient(new System.Drawing.Point(e.X, e.Y));
            // While dragging inside 20 pixels of the top or bottom edge, each DragOver scrolls the
            // grid by one line.
            if (pt.Y < 20)
            {
                //The mouse is close to the top so we want to scroll down to see
                //previous rows in the gird if they exist.
                DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (pt.Y > grid.Height - 20)
            {
                DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);

                //The mouse is close to the bottom so we want to scroll down to see
                //next rows in the gird if they exist.
            }
        }

        private void DataGrid_DragDrop(object sender, DragEventArgs e)
        {
            //get ordinal
            int ordinal = -1;
            // The drop target is the row under the pointer, or failing that the row of the cell
            // under the pointer. A drop on neither is ignored. The target row's Index becomes the
            // destination index.
            Infragistics.Win.UIElement element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(DataGrid.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            var row = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (row != null)
            {
                ordinal = row.Index;
            }
            else
            {
                var cell = element.GetContext(typeof(UltraGridCell), true) as UltraGridCell;

                if (cell != null)
                {
                    ordinal = cell.Row.Index;
                }
                else
                {
                    return;
                }
            }

            // Rows moved upward advance the target index, so the dragged block keeps its order.
            SelectedRowsCollection rows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));
            // For example, with rows 3 and 4 dropped on row 1, row 3 moves to index 1 and the
            // target becomes 2, so row 4 lands right after it. With rows 0 and 1 dropped on row 4,
            // the target stays at 4 for both: after the first move the second row has shifted to
            // index 0, and it is then moved in behind the first.
            if (rows.Count > 0)
            {
                foreach (UltraGridRow r in rows)
                {
                    bool movingUp = r.Index >= ordinal;
                    DataGrid.Rows.Move(r, ordinal);
                    if (movingUp) ordinal++;
                }

            }
            else
            {
                // If nothing is selected, only the active row is moved. If there is no active row
                // either, the drop does nothing and no renumbering takes place.
                if (DataGrid.ActiveRow != null)
                {
                    DataGrid.Rows.Move(DataGrid.ActiveRow, ordinal);
                }
                else { return; }
            }
            // Renumbers only after a move has actually happened, so the stored ordinals follow the
            // new order.
            this.ShowWaitCursor();
            UpdateOrdinals();
            this.ShowDefaultCursor();
        }
        #endregion

        #region add events

        /// <summary>
        /// Forwards the add editor's events. The forwarded sender is the add editor here, but in
        /// the wizard and favorites handlers it is this view.
        /// </summary>
        private void AddDiagEditor_OnAdd(object sender, DiagEventArgs e)
        {
            OnAdd?.Invoke(sender, e);
        }

        //favorite or search
        private void AddDiagEditor_OnValueSelected(object sender, ValueEventArgs e)
        {
            OnValueSelected?.Invoke(sender, e);
        }

        //close
        private void AddDiagEditor_OnClose(object sender, EventArgs e)
        {
            // Closing the editor only hides the panel and brings back the Add tool; nothing is
            // raised to subscribers.
            ShowAdd(false);
        }

        //favorites
        private void AddDiagEditor_OnFavorites(object sender, EventArgs e)
        {
            LoadFavorites();
        }

        //search
        private void AddDiagEditor_OnSearch(object sender, TextEventArgs e)
        {
            OnSearch?.Invoke(sender, e);
        }

        //wizard
        private void AddDiagEditor_OnWizard(object sender, EventArgs e)
        {
            OnLoadWizard?.Invoke(this, EventArgs.Empty);
        }

        //previous
        private void AddDiagEditor_OnPrev(object sender, EventArgs e)
        {
            OnPrev?.Invoke(sender, e);
        }

        //setup
        private void AddDiagEditor_OnSetupFavorites(object sender, EventArgs e)
        {
            OnSetupFavorites?.Invoke(sender, e);
        }
        #endregion

        #region tools

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                //diag done, no current problems, or plan in follow up
                case "return":
                    // Both the return tool and the fin tool raise OnComplete, so subscribers
                    // cannot tell which of the two was clicked.
                    OnComplete?.Invoke(this, EventArgs.Empty); //diagnosis, followup
                    break;
                //diag done only (perhaps)
                case "refresh":
                    OnRefresh?.Invoke(this, EventArgs.Empty);
                    break;
                //follow up and all diag done modules
                case "none": //no current problems
                    OnNone?.Invoke(this, EventArgs.Empty);
                    break;
                //diagnosis and follow up
                case "add":
                    ShowAdd(true);
                    break;
                //diagnosis and follow up
                case "clear":
                    OnClear?.Invoke(this, EventArgs.Empty);
                    break;
                //diag done, no current problems, or plan in follow up
                case "cancel":
                    OnCancel?.Invoke(this, EventArgs.Empty); //diagnosis, followupx
                    break;
                //diag done only
                case "history":
                    // Showing history swaps the tool's image and caption and asks for history,
                    // which is loaded through LoadDiagHistory. Hiding it asks for a refresh and
                    // shows the Add and Clear tools again.
                    ShowHistory = !ShowHistory;
                    TbmMain.SetToolImage("history", ShowHistory ? Properties.Resources.arrow_alt_left : Properties.Resources.history);
                    TbmMain.SetToolCaption("history", ShowHistory ? "Hide History" : "Show History");
                    if (ShowHistory)
                    {
                        OnLoadHistory?.Invoke(this, EventArgs.Empty);
                    } else
                    {
                        OnRefresh?.Invoke(this, EventArgs.Empty);
                        AddClearButtonsVisible(true);
                    }
                    break;
                //followup finished
                case "fin":
                    OnComplete?.Invoke(this, EventArgs.Empty);
                    break;
            }
            this.ShowDefaultCursor();

        }
        #endregion

        #region case

        //init layout
        private void CaseEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Shows only the Display and isDefault columns of the case list items and then sizes
            // the drop-down to fit.
            band.HideGridCols();
            band.ShowGridCols(new string[] { "Display", "isDefault" });
            Ultra.SetColHeader(band.Columns["Display"], "");
            Ultra.SetColHeader(band.Columns["isDefault"], "Default");
            e.Layout.Grid.SizeCombo(true);
        }

        private void CaseEditor_ValueChanged(object sender, EventArgs e)
        {
            // Each user change of case raises OnRefresh. While Loading is true, the change is
            // ignored.
            if (Loading) { return; }
            this.ShowWaitCursor();
            OnRefresh?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }


        #endregion

    }
}
