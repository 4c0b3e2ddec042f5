/*
 * A reusable pick-from-a-list control. Initialize stores its many options in private properties,
 * sets up the prompt, search, location and button panels, and binds the DataTable to the grid
 * last, because binding fires the grid's InitializeLayout and InitializeRow handlers, which read
 * those options to shape columns and rows. A pick is made through the Select button, a
 * double-click, the Enter key or a cell button. In single-select mode SelectRow copies one row
 * into SelectedRows. In multi-select mode a hidden bool "Selected" column holds each row's state,
 * and HandleSelectButtonClick splits the rows into SelectedRows and UnselectedRows. UseEvents
 * decides whether a pick raises events and leaves the form open, or raises OnComplete and closes
 * ParentForm. Search either filters the grid locally or raises OnSearch so the host can rebind
 * data through SetGridDatasource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.Search
{
    public partial class SearchView : System.Windows.Forms.UserControl
    {
        #region constructors and destructors

        /// <summary>
        /// Only builds the designer controls; nothing is configured until Initialize is called.
        /// </summary>
        public SearchView()
        {
            InitializeComponent();
        }

        #endregion

        #region events

        /// <summary>
        /// Raised with the chosen row in single-select mode: when UseEvents is true for the Select
        /// button, a double-click or Enter, and also when a "Select" cell button toggles a row on.
        /// </summary>
        public event System.EventHandler<DataRowEventArgs> OnSelect;
        /// <summary>
        /// Raised only by the "Select" cell button in single-select mode, when the toggle leaves
        /// the row unselected.
        /// </summary>
        public event System.EventHandler<DataRowEventArgs> OnDeselect;
        /// <summary>
        /// Raised after a "Select" cell button toggles a row in multi-select mode; it carries the
        /// grid row, not a DataRow.
        /// </summary>
        public event System.EventHandler<GridRowEventArgs> OnMultiSelection;
        /// <summary>
        /// Carries the clicked button's current caption, so handlers tell the function buttons
        /// apart by text, not by position.
        /// </summary>
        public event System.EventHandler<TextEventArgs> OnFunction;
        /// <summary>
        /// Raised by the "delete" cell button after that row has been copied into SelectedRows; the
        /// row itself stays in the grid.
        /// </summary>
        public event System.EventHandler<DataRowEventArgs> OnDelete;
        /// <summary>
        /// Marks the view as finished: raised by Cancel, and by the Select button, double-click or
        /// Enter when the parent form is about to close. It is also raised by a SelectAndGo cell
        /// click when UseEvents is true.
        /// </summary>
        public event System.EventHandler OnComplete;
        /// <summary>
        /// Raised by Search only when UseSearchEvent is true; in that mode the view does no
        /// filtering of its own on an explicit search.
        /// </summary>
        public event System.EventHandler<TextEventArgs> OnSearch;

        #endregion

        #region properties

        /// <summary>
        /// Set to true only by the Cancel button and never set back to false in this class.
        /// </summary>
        public bool Cancelled { get; private set; }

        /// <summary>
        /// Same columns as the grid's table (built with Clone), holding copies of the picked rows;
        /// each pick replaces the whole table rather than adding to it.
        /// </summary>
        public DataTable SelectedRows { get; private set; }

        /// <summary>
        /// Filled only by the multi-select path of HandleSelectButtonClick, with every grid row
        /// that is not marked selected.
        /// </summary>
        public DataTable UnselectedRows { get; private set; }

        /// <summary>
        /// Null when nothing has been picked or the table is empty; after a multi-select pick it is
        /// only the first of possibly many rows.
        /// </summary>
        public DataRow SelectedRow
        {
            get
            {
                if ((SelectedRows != null) && (SelectedRows.Rows.Count > 0))
                {
                    return SelectedRows.Rows[0];
                }
                else
                {
                    return null;
                }
            }
        }

        public UltraGridRow ActiveRow
        {
            get { return DataGrid.ActiveRow; }
        }

        /// <summary>
        /// Initialize overwrites this and forces it to false unless the user has more than one
        /// database.
        /// </summary>
        public bool ShowLocation { get; set; }

        /// <summary>
        /// Returns -1 when the combo has no value; 0 is the "All Locations" row that Initialize
        /// adds. After Initialize, the setter changes the combo, which fires ValueChanged and runs
        /// Search again.
        /// </summary>
        public int DatabaseID
        {
            get
            {
                if (LocationEditor.Value != null)
                {
                    return (int)LocationEditor.Value;
                }
                else
                {
                    return -1;
                }
            }

            set
            {
                LocationEditor.Value = value;
            }
        }

        /// <summary>
        /// Set by Initialize and read on Load to left-align the prompt.
        /// </summary>
        public bool Maximized { get; private set; }

        public UltraGrid SearchGrid
        {
            get { return DataGrid; }
        }

        /// <summary>
        /// Supplies the database count, the database list, LocationID and MainPresenter used below.
        /// </summary>
        private ZendeTor.IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        /// <summary>
        /// Set to true only at the end of Initialize, so filling and setting the location combo
        /// during setup does not start a search.
        /// </summary>
        private bool Initialized { get; set; }

        /// <summary>
        /// Keys hidden in InitializeLayout and checked by CanShowCol.
        /// </summary>
        private List<string> HiddenCols { get; set; }

        /// <summary>
        /// When not empty, InitializeLayout shows only these keys, in list order; Phone-typed
        /// entries are reformatted per row in InitializeRow instead.
        /// </summary>
        private List<Model.Cf> VisibleCols { get; set; }

        /// <summary>
        /// InitializeLayout forces this to false when exactly one visible column is listed.
        /// </summary>
        private bool ShowColHeaders { get; set; }

        private bool ShowDelete { get; set; }

        private bool ShowSearch { get; set; }

        private bool MultiSelect { get; set; }

        private bool MultiLine { get; set; }

        private bool SelectAndGo { get; set; }

        /// <summary>
        /// The row whose GId equals this is activated after binding; 0 or less skips that lookup.
        /// </summary>
        private int SelectedId { get; set; }

        /// <summary>
        /// Used for preselection only when the ID lookup does not apply.
        /// </summary>
        private string SelectedValue { get; set; }

        private bool ExtendLastColumn { get; set; }

        /// <summary>
        /// True makes picks raise events and leave the form open; false makes most completion paths
        /// close ParentForm.
        /// </summary>
        private bool UseEvents { get; set; }

        private bool UseSearchEvent { get; set; }

        private bool ShowColor { get; set; }

        /// <summary>
        /// 0 keeps the grid's default row height.
        /// </summary>
        private int RowHeight { get; set; }

        /// <summary>
        /// Updated on every SetGridDatasource call; the Location column is shown only when this and
        /// ShowLocation are both true.
        /// </summary>
        private bool LocationFieldVisible { get; set; }

        private bool ShowInactive { get; set; }

        private bool HighlightRow { get; set; }

        #endregion

        #region methods

        /// <summary>
        /// Sets every option before the bind at the SetGridDatasource call, because the layout and
        /// row handlers read them during binding. The string arguments must not be null, since
        /// their Length is read. The view has three function buttons, so funcs entries past index 2
        /// find no button and are not shown.
        /// </summary>
        public void Initialize(DataTable DataDt, string prompt = "", List<string> hiddenCols = null, List<Model.Cf> visibleCols = null, bool showColHeader = true, bool showDelete = false, bool showSearch = true, bool multiSelect = false, bool multiLine = false, bool selectAndGo = false, int selectedId = 0, string selectedValue = "", List<string> funcs = null, bool extendLastColumn = false, bool useEvents = false, bool useSearchEvent = false, bool showColor = false, int rowHeight = 0, bool showLocation = false, bool showInactive = false, bool maximized = false, bool hideNavPanel = false, bool highlightRow = false, bool labelBold = false, int promptHeight = 0, string selectButtonDescription = "", UIElementBorderStyle borderStyle = UIElementBorderStyle.None, string buttonStyleSet = "", string functionButtonStyleSet = "")
        {
            // An empty prompt hides the whole prompt panel; promptHeight is applied only when it
            // is positive.
            PromptPanel.Visible = (prompt.Length > 0);

            if (promptHeight > 0)
            {
                PromptPanel.Height = promptHeight;
            }

            PromptLabel.Text = prompt;

            if (labelBold)
            {
                PromptLabel.StyleSetName = "LargeMenuHeader";
            }

            if (selectButtonDescription.Length > 0)
            {
                SelectButton.Text = selectButtonDescription;
            }

            MainPanel.BorderStyle = borderStyle;
            // The chained assignment gives both navigation buttons the same style set.
            SelectButton.StyleSetName = MyCancelButton.StyleSetName = buttonStyleSet;

            HiddenCols = hiddenCols;
            VisibleCols = visibleCols;
            ShowColHeaders = showColHeader;
            ShowDelete = showDelete;
            ShowSearch = showSearch;
            MultiSelect = multiSelect;
            MultiLine = multiLine;
            SelectAndGo = selectAndGo;
            SelectedId = selectedId;
            SelectedValue = selectedValue;
            ExtendLastColumn = extendLastColumn;
            UseEvents = useEvents;
            UseSearchEvent = useSearchEvent;
            ShowColor = showColor;
            RowHeight = rowHeight;
            ShowLocation = showLocation;
            ShowInactive = showInactive;
            Maximized = maximized;
            HighlightRow = highlightRow;

            // The Select All / Deselect All toolbar appears only in multi-select mode.
            ToolPanel.Visible = MultiSelect;

            if (MultiSelect)
            {
                TbmMain.FormatToolbarManager(0);
                TbmMain.Tools["select_all"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.check_square;
                TbmMain.Tools["deselect_all"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.square;

                // "Continue" replaces the caption only when the caller gave none.
                if (selectButtonDescription.Length == 0)
                {
                    SelectButton.Text = "Continue";
                }
            }

            // With search turned off, the search panel stays when the location picker will show
            // (the same test as below), and only the search box is hidden; otherwise the whole
            // panel goes.
            if (!ShowSearch)
            {
                if (ShowLocation && (TheUser.DatabaseCount > 1))
                {
                    SearchTool.Visible = false;
                }
                else
                {
                    SearchPanel.Visible = false;
                }
            }
            else
            {
                SearchTool.ShowSearchButton();
            }

            if (ShowLocation && (TheUser.DatabaseCount > 1))
            {
                LocationPanel.Visible = true;

                // The list begins with a row for ID 0, "All Locations", followed by one row per
                // user database; two databases give three entries. The user's LocationID is then
                // preselected.
                var locationDt = new DataTable();
                locationDt.Columns.Add("ID", typeof(int));
                locationDt.Columns.Add("Name");
                locationDt.Rows.Add(0, "All Locations");

                foreach (var d in TheUser.Databases)
                {
                    locationDt.Rows.Add(d.ID, d.Location);
                }

                LocationEditor.DataSource = locationDt;
                LocationEditor.ValueMember = "ID";
                LocationEditor.DisplayMember = "Name";
                LocationEditor.Value = TheUser.LocationID;
            }
            else
            {
                // Forcing ShowLocation to false also keeps InitializeLayout from showing a
                // Location column. The search box is widened to fill the panel, leaving 10 px on
                // each side of its x of 10.
                ShowLocation = false;
                LocationPanel.Visible = false;
                SearchTool.Width = SearchPanel.Width - 20;
            }

            if (SelectAndGo)
            {
                DataGrid.StyleSetName = "ButtonGrid";
            }

            // Passing false keeps the grid's Location column hidden, whatever ShowLocation is.
            SetGridDatasource(DataDt, false);

            // The ID lookup is used only when SelectedId is positive and the table has an ID
            // column; otherwise SelectedValue is compared with the text of every visible column.
            // Activating a row fires AfterRowActivate, which enables Select.
            if ((SelectedId > 0) && DataDt.CheckCol("ID"))
            {
                foreach (UltraGridRow dRow in DataGrid.Rows)
                {
                    if (dRow.GId() == selectedId)
                    {
                        dRow.Activate();
                        break;
                    }
                }
            }
            else if (SelectedValue.Length > 0)
            {
                // The inner break leaves only the column loop, so the scan goes on through later
                // rows, and the last matching row ends up active.
                foreach (UltraGridRow dRow in DataGrid.Rows)
                {
                    foreach (UltraGridColumn c in DataGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if ((!c.Hidden) && (dRow.GString(c.Key) == SelectedValue))
                        {
                            dRow.Activate();
                            break;
                        }
                    }
                }
            }

            // The function panel shows only when at least one caption was passed; SetFuncText then
            // shows one button per caption.
            FuncPanel.Visible = ((funcs != null) && (funcs.Count > 0));
            SetFuncText(funcs);

            // Every control in FuncPanel gets the function style set, including buttons that stay
            // hidden.
            foreach (System.Windows.Forms.Control c in FuncPanel.Controls)
            {
                if (c is Infragistics.Win.Misc.UltraButton funcButton)
                {
                    funcButton.StyleSetName = functionButtonStyleSet;
                }
            }

            // SelectAndGo with no function buttons, or hideNavPanel, hides the whole navigation
            // panel. SelectAndGo with function buttons keeps the panel but hides Cancel and
            // Select, because a cell click completes the pick in that mode.
            if ((SelectAndGo && ((funcs == null) || (funcs.Count == 0))) || hideNavPanel)
            {
                NavPanel.Visible = false;
            }
            else if (SelectAndGo)
            {
                MyCancelButton.Visible = false;
                SelectButton.Visible = false;
            }

            // The bottom strip collapses when neither of its two panels is shown.
            if (!FuncPanel.Visible && !NavPanel.Visible)
            {
                BottomPanel.Visible = false;
            }

            // Each call to Initialize adds another Click subscription to every FuncButton.
            foreach (System.Windows.Forms.Control c in FuncPanel.Controls)
            {
                if (c.Name.StartsWith("FuncButton"))
                {
                    c.Click += FuncButton_Click;
                }
            }

            Initialized = true;
        }

        /// <summary>
        /// Once the parent form is shown, the search box receives focus.
        /// </summary>
        public void AddParentFormHandlers(ZendeTor.ControlForm parentFrm)
        {
            parentFrm.Shown += this.ParentFrm_Shown;
        }

        private void ParentFrm_Shown(object sender, EventArgs e)
        {
            SearchTool.Focus();
        }

        /// <summary>
        /// locationFieldVisible - if there is a location field (set with database object)
        /// then show it.  It can be filled with all the locations but this is set false
        /// in all the searches.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="locationFieldVisible"></param>
        public void SetGridDatasource(DataTable dt, bool locationFieldVisible)
        {
            // Recorded before the bind, because assigning DataSource fires InitializeLayout, which
            // reads it.
            LocationFieldVisible = locationFieldVisible;

            // The table bound before is disposed here, so a caller must not keep using a table
            // after replacing it.
            if (DataGrid.DataSource != null)
            {
                ((DataTable)DataGrid.DataSource).Dispose();
                DataGrid.DataSource = null;
            }

            DataGrid.DataSource = dt;
        }

        /// <summary>
        /// Only non-empty text runs Search; an empty value just clears the box and leaves the
        /// current filter in place.
        /// </summary>
        public void SetSearchText(string value)
        {
            SearchTool.DisplayText = value;

            if (value.Length > 0)
            {
                Search(value);
            }
        }

        /// <summary>
        /// Returns 0 when nothing is picked or the picked row has no ID column.
        /// </summary>
        public int GetSelectedID()
        {
            if ((SelectedRow == null) || (!SelectedRow.CheckCol("ID")))
            {
                return 0;
            }
            else
            {
                return SelectedRow.RId();
            }
        }

        /// <summary>
        /// Returns 0 when nothing is picked or the row has no DatabaseID column.
        /// </summary>
        public int GetSelectedDatabaseID()
        {
            if ((SelectedRow == null) || (!SelectedRow.CheckCol("DatabaseID")))
            {
                return 0;
            }
            else
            {
                return SelectedRow.RInt("DatabaseID");
            }
        }

        /// <summary>
        /// Copies only the columns that r also has; the rest keep the new row's defaults.
        /// Afterwards it activates whichever row is last in the grid's Rows collection.
        /// </summary>
        public void AddRow(DataRow r)
        {
            var DataDt = (DataTable)DataGrid.DataSource;
            var newRow = DataDt.NewRow();

            foreach (DataColumn dc in DataDt.Columns)
            {
                if (r.CheckCol(dc.ColumnName))
                {
                    newRow[dc.ColumnName] = r[dc.ColumnName];
                }
            }

            DataDt.Rows.Add(newRow);

            // make it active
            DataGrid.Rows[DataGrid.Rows.Count - 1].Activate();
        }

        /// <summary>
        /// Removes only the first row whose GId matches. Delete(false) skips the grid's
        /// confirmation prompt.
        /// </summary>
        public void DeleteRow(int id)
        {
            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.GId() == id)
                {
                    dRow.Delete(false);
                    return;
                }
            }
        }

        /// <summary>
        /// Removes only the first row whose GString(key) equals value.
        /// </summary>
        public void DeleteRow(string key, string value)
        {
            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.GString(key) == value)
                {
                    dRow.Delete(false);
                    return;
                }
            }
        }

        /// <summary>
        /// Removes every row that matches on all keys. ToList takes a snapshot so rows can be
        /// deleted inside the loop. A key must exist in the grid row and its value must pass
        /// object.Equals, so a boxed int 1 and a long 1 do not match. With no keys, nothing is
        /// deleted.
        /// </summary>
        public void DeleteRow(DataRow row, params string[] keys)
        {
            var match = false;
            foreach (UltraGridRow dRow in DataGrid.Rows.ToList())
            {
                match = (keys.Length > 0);
                foreach (string key in keys)
                {
                    match = match && (dRow.CheckCol(key) && Equals(dRow.Cells[key].Value, row[key]));
                }
                if (match)
                {
                    dRow.Delete(false);
                }
            }
        }

        /// <summary>
        /// Builds a new table from every row GSelected reports true, including rows hidden by the
        /// filter; SelectedRows is left unchanged.
        /// </summary>
        public DataTable GetSelectedRows()
        {
            DataTable dt = ((DataTable)DataGrid.DataSource).Clone();

            foreach (UltraGridRow dRow in DataGrid.Rows.Where(x => x.GSelected()))
            {
                dt.AddRow(dRow);
            }

            return dt;
        }

        /// <summary>
        /// A null or empty list returns early and leaves the buttons as they were; otherwise all
        /// are hidden first. For example, ["Print", "Email"] shows FuncButton0 and FuncButton1 and
        /// hides FuncButton2.
        /// </summary>
        private void SetFuncText(List<string> list)
        {
            if ((list == null) || (list.Count == 0)) { return; }

            foreach (System.Windows.Forms.Control c in FuncPanel.Controls)
            {
                c.Visible = false;
            }

            for (int i = 0; i <= list.Count - 1; i++)
            {
                SetFuncText(i, list[i]);
            }
        }

        /// <summary>
        /// The button is found by the name "FuncButton" plus the index; an index with no such
        /// button changes nothing.
        /// </summary>
        private void SetFuncText(int i, string value)
        {
            foreach (System.Windows.Forms.Control c in FuncPanel.Controls)
            {
                if (c.Name == "FuncButton" + i.ToString())
                {
                    c.Visible = true;
                    c.Text = value;
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes the earlier result, then stores a one-row copy of dRow with the grid table's
        /// columns.
        /// </summary>
        private void SelectRow(UltraGridRow dRow)
        {
            if (SelectedRows != null)
            {
                SelectedRows.Dispose();
                SelectedRows = null;
            }

            SelectedRows = ((DataTable)DataGrid.DataSource).Clone();
            SelectedRows.AddRow(dRow);
        }

        /// <summary>
        /// Public so a host can trigger the same action as the Select button. In multi-select mode
        /// it rebuilds both result tables from the Selected state; in single-select mode it does
        /// nothing when no row is active.
        /// </summary>
        public void HandleSelectButtonClick()
        {
            if (MultiSelect)
            {
                // DataGrid.Rows also holds rows removed by the search filter, so those are sorted
                // by their Selected value too.
                SelectedRows = ((DataTable)DataGrid.DataSource).Clone();
                UnselectedRows = ((DataTable)DataGrid.DataSource).Clone();

                foreach (UltraGridRow dRow in DataGrid.Rows)
                {
                    if (dRow.GSelected())
                    {
                        SelectedRows.AddRow(dRow);
                    }
                    else
                    {
                        UnselectedRows.AddRow(dRow);
                    }
                }

                OnComplete?.Invoke(this, EventArgs.Empty);

                if (!UseEvents)
                {
                    ParentForm.Close();
                }
            }
            else
            {
                if (DataGrid.ActiveRow == null)
                {
                    return;
                }

                SelectRow(DataGrid.ActiveRow);

                if (UseEvents)
                {
                    OnSelect?.Invoke(this, new DataRowEventArgs(SelectedRow));
                }
                else
                {
                    OnComplete?.Invoke(this, EventArgs.Empty);

                    if (!UseEvents)
                    {
                        ParentForm.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a button click by the key of the clicked column.
        /// </summary>
        private void HandleCellButtonClick(UltraGridRow dRow, string key)
        {
            switch (key)
            {
                // The row is only reported to the host; it can be removed with DeleteRow.
                case "delete":
                    {
                        SelectRow(dRow);

                        OnDelete?.Invoke(this, new DataRowEventArgs(SelectedRow));

                        break;
                    }
                // InitializeLayout adds the Select column only in multi-select mode, so the
                // single-select branch runs only when the bound table brings its own Select
                // column. In that branch the Selected value of other rows is not cleared.
                case "Select":
                    {
                        if (MultiSelect)
                        {
                            // AfterCellUpdate sets the row color and the checkbox image from this
                            // value.
                            dRow.Cells["Selected"].Value = !dRow.GSelected();

                            OnMultiSelection?.Invoke(this, new GridRowEventArgs(dRow));
                        }
                        else
                        {
                            dRow.Cells["Selected"].Value = !(dRow.GSelected());

                            SelectRow(dRow);

                            if (dRow.GSelected())
                            {
                                OnSelect?.Invoke(this, new DataRowEventArgs(SelectedRow));
                            }
                            else
                            {
                                OnDeselect?.Invoke(this, new DataRowEventArgs(SelectedRow));
                            }
                        }

                        break;
                    }
                // Opens the patient popup by PatientID when the row has that column, and by the
                // account number text otherwise.
                case "AcctNo":
                    {
                        if (dRow.CheckCol("PatientID"))
                        {
                            TheUser.MainPresenter.LoadPatientPopupMenu(dRow.GPatientID(), null, false, ParentForm, null);
                        }
                        else
                        {
                            TheUser.MainPresenter.LoadPatientPopupMenu(dRow.GString("AcctNo"), ParentForm);
                        }

                        break;
                    }
                // Any other button column completes the pick only in SelectAndGo mode, where every
                // visible column is a button. With UseEvents it raises OnComplete, not OnSelect;
                // without UseEvents it closes the form without raising any event.
                default:
                    {
                        if (SelectAndGo)
                        {
                            SelectRow(dRow);

                            if (UseEvents)
                            {
                                OnComplete?.Invoke(this, EventArgs.Empty);
                            }
                            else
                            {
                                ParentForm.Close();
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// An empty argument falls back to the search box's current text, so OnClear searches
        /// whatever the box shows at that moment.
        /// </summary>
        private void Search(string searchText = "")
        {
            if (searchText.Length == 0)
            {
                searchText = SearchTool.DisplayText;
            }

            if (UseSearchEvent)
            {
                this.ShowWaitCursor();

                try
                {
                    OnSearch?.Invoke(this, new TextEventArgs(searchText));
                }
                catch (Exception ex)
                {
                    Methods.DisplayMsg(ex.Message, "Search Issue", false);
                }

                // This also runs after a caught exception, because the catch does not rethrow.
                this.ShowDefaultCursor();
            }
            else
            {
                DataGrid.FilterGrid(searchText);
            }
        }

        /// <summary>
        /// VisibleCols wins over HiddenCols: a key in both lists gives true, and with neither list
        /// every name gives true.
        /// </summary>
        private bool CanShowCol(string name)
        {
            if ((VisibleCols != null) && (VisibleCols.Count > 0) && VisibleCols.Where(x => x.Key == name).Any())
            {
                return true;
            }

            if ((HiddenCols != null) && (HiddenCols.Count > 0) && (HiddenCols.Contains(name)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Cancelled is set before OnComplete so handlers can read it; SelectedRows is left as it
        /// was.
        /// </summary>
        private void MyCancelButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            Cancelled = true;

            OnComplete?.Invoke(this, EventArgs.Empty);

            if (!UseEvents)
            {
                ParentForm.Close();
            }

            this.ShowDefaultCursor();
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            HandleSelectButtonClick();

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The caption can differ from row to row when the grid has a Funcs column, so the handler
        /// receives the text shown at click time.
        /// </summary>
        private void FuncButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            OnFunction?.Invoke(this, new TextEventArgs(((System.Windows.Forms.Control)sender).Text));

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Only changes to Selected matter: a selected row turns yellow and gets the checked image,
        /// any other row turns white and gets the empty one. Both Select and Selected columns must
        /// exist.
        /// </summary>
        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Selected")
            {
                return;
            }

            e.Cell.Row.CellAppearance.BackColor = (e.Cell.Row.GSelected() ? System.Drawing.Color.Yellow : System.Drawing.Color.White);
            e.Cell.Row.Cells["Select"].ButtonAppearance.Image = (e.Cell.Row.GSelected() ? Properties.Resources.check_square : Properties.Resources.square);
        }

        /// <summary>
        /// The designer starts the Select button disabled; activating any row enables it.
        /// </summary>
        private void DataGrid_AfterRowActivate(object sender, EventArgs e)
        {
            SelectButton.Enabled = true;

            // Highlighting resets the back color of every other row, including the yellow that
            // AfterCellUpdate gives multi-selected rows.
            if (HighlightRow)
            {
                DataGrid.ActiveRow.CellAppearance.BackColor = System.Drawing.Color.Yellow;

                foreach (UltraGridRow r in DataGrid.Rows)
                {
                    if (!r.Activated)
                    {
                        r.CellAppearance.ResetBackColor();
                    }
                }
            }

            // A Funcs column gives per-row buttons: the active row's text goes through
            // RemoveCommas to SetFuncText. An empty result hides the panel, and SetFuncText
            // returns early, leaving the old captions.
            if (DataGrid.CheckCol("Funcs"))
            {
                List<string> lst = DataGrid.ActiveRow.GString("Funcs").RemoveCommas(false);

                FuncPanel.Visible = ((lst != null) && (lst.Count > 0));

                SetFuncText(lst);
            }
        }

        /// <summary>
        /// Runs when data is bound, so every option is read here from the properties Initialize
        /// set. The steps run in order, and later ones override earlier ones: the visible list, the
        /// hidden list, the select columns, Location, AcctNo, SelectAndGo buttons, headers,
        /// resizing, the delete column, the last-column fit and the Select width.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout Layout = e.Layout;
            UltraGridBand Band = Layout.Bands[0];

            Layout.RemoveActiveAndSelectedAppearances();

            if (RowHeight > 0)
            {
                Layout.Override.DefaultRowHeight = RowHeight;
                Layout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            }

            // Every column is hidden, then each listed key is shown with VisiblePosition set to
            // its list index, so list order becomes column order. Keys missing from the band are
            // skipped after the show call.
            if ((VisibleCols != null) && (VisibleCols.Count > 0))
            {
                Band.HideGridCols();

                for (var i = 0; i <= VisibleCols.Count - 1; i++)
                {
                    Band.ShowGridCols(VisibleCols[i].Key);

                    if (Band.CheckCol(VisibleCols[i].Key))
                    {
                        Band.Columns[VisibleCols[i].Key].Header.VisiblePosition = i;

                        if (VisibleCols[i].ColType != ColType.Phone)
                        {
                            Band.Columns[VisibleCols[i].Key].FormatColumn(VisibleCols[i]);
                        }
                    }
                }

                // A single listed column hides the headers, whatever showColHeader was.
                if (VisibleCols.Count == 1)
                {
                    ShowColHeaders = false;
                }
            }

            // This runs after the visible list, so a key in both lists ends up hidden here, unlike
            // in CanShowCol.
            if ((HiddenCols != null) && (HiddenCols.Count > 0))
            {
                Band.HideGridCol(HiddenCols);
            }

            // Adds unbound columns when the table lacks them: a hidden bool Selected that holds
            // the state, and a Select button column at position 0 that shows the checkbox.
            if (MultiSelect)
            {
                //add the select col on top of the funcs by default
                if (!Band.CheckCol("Selected"))
                {
                    Band.Columns.Add("Selected");
                    Band.Columns["Selected"].DataType = typeof(bool);
                }

                if (!Band.CheckCol("Select"))
                {
                    Band.Columns.Add("Select");
                    Band.Columns["Select"].Header.VisiblePosition = 0;
                }

                Band.HideGridCol("Selected");
                Band.Columns["Select"].FormatFuncCol("", null);
                Band.Columns["Select"].CellButtonAppearance.Image = Properties.Resources.square;
                Band.Columns["Select"].CellButtonAppearance.ImageHAlign = HAlign.Center;
                Band.Columns["Select"].CellButtonAppearance.ImageVAlign = VAlign.Middle;
            }

            // Location goes right after the Select column in multi-select mode, otherwise first.
            if (ShowLocation && Band.CheckCol("Location") && LocationFieldVisible)
            {
                Band.Columns["Location"].Hidden = false;
                Band.Columns["Location"].Header.VisiblePosition = ((MultiSelect) ? 1 : 0);
            }

            // Format Mrn column to be a link that opens Patient window
            if (Band.CheckCol("AcctNo") && CanShowCol("AcctNo"))
            {
                Band.Columns["AcctNo"].FormatFuncColumn(Properties.Resources.magic, "Acct #", ButtonDisplayStyle.OnMouseEnter, ColumnStyle.EditButton);
            }

            // Every visible column becomes a button shown at all times, so a click on any cell
            // goes to ClickCellButton and the default branch of HandleCellButtonClick.
            if (SelectAndGo)
            {
                foreach (UltraGridColumn c in Band.Columns)
                {
                    if (!c.Hidden)
                    {
                        c.FormatButtonColumn("", ButtonDisplayStyle.Always);

                        //if on the critical call
                        if (c.Key.IsEqual("Positive"))
                        {
                            c.CellButtonAppearance.TextHAlign = HAlign.Center;
                            c.CellButtonAppearance.FontData.Bold = DefaultableBoolean.True;
                            c.CellButtonAppearance.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                }

                Layout.Override.CellPadding = 4;
            }

            // Row selectors are hidden in button and multi-select modes, which have their own pick
            // controls.
            Band.Override.RowSelectors = ((SelectAndGo || MultiSelect) ? DefaultableBoolean.False : DefaultableBoolean.True);

            if (MultiLine)
            {
                DataGrid.AllowGridMultiLine(3);
            }

            if (!ShowColHeaders)
            {
                Band.ColHeadersVisible = false;
            }

            // Finds the largest band Index among visible columns, not the largest VisiblePosition;
            // with visible indexes 0, 2 and 5, column 5 is the one not auto-resized.
            var MaxIndex = 0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in Band.Columns)
            {
                if (!c.Hidden)
                {
                    if (c.Index > MaxIndex)
                    {
                        MaxIndex = c.Index;
                    }
                }
            }

            foreach (UltraGridColumn c in Band.Columns)
            {
                c.CellActivation = Activation.NoEdit; //this makes cells clickable
                if (!c.Hidden)
                {
                    if (c.Index != MaxIndex)
                    {
                        c.PerformAutoResize(PerformAutoSizeType.VisibleRows);
                    }
                }
            }

            // The delete column is added after the resize loop, so it is not auto-resized;
            // FormatFuncCol gives it the trash image.
            if (ShowDelete)
            {
                if (!Band.CheckCol("delete"))
                {
                    Band.Columns.Add("delete");
                }

                Band.Columns["delete"].FormatFuncCol("", Properties.Resources.trash_alt);
            }

            // When delete is the band's last column, the nearest visible column before it is sized
            // with SizeCols (the loop counts down); otherwise the grid's ExtendLastColumn fit is
            // used.
            if (ExtendLastColumn)
            {
                if ((ShowDelete) && (Band.CheckCol("delete")) && (Band.Columns[(Band.Columns.Count - 1)].Key == "delete"))
                {
                    //if the last column is called delete skip that
                    for (int i = Band.Columns.Count - 2; i >= 0; i += -1)
                    {
                        if (!Band.Columns[i].Hidden)
                        {
                            DataGrid.SizeCols(Band.Columns[i].Key);
                            break;
                        }
                    }
                }
                else
                {
                    Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
                }
            }

            // Applied last so nothing above overrides the 25 px width.
            if (Band.CheckCol("Select"))
            {
                Band.Columns["Select"].Width = 25;
            }
        }

        /// <summary>
        /// Runs for each row as it is bound or refreshed and sets its look from the stored options.
        /// </summary>
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only the checked image is set here; unselected rows keep the column's default
            // empty-square image.
            if (MultiSelect)
            {
                if (e.Row.CheckCol("Selected") && (e.Row.GSelected()))
                {
                    e.Row.Cells["Select"].ButtonAppearance.Image = Properties.Resources.check_square;
                }
            }

            //show inactive as grayed
            if (ShowInactive && e.Row.CheckCol("Active") && !e.Row.GActive())
            {
                e.Row.CellAppearance.ForeColor = System.Drawing.Color.DarkGray;
            }

            //Pt sched needs this.
            if (ShowColor && e.Row.CheckCol("Color"))
            {
                Methods.FormatApptRow(e.Row, e.Row.GInt("Color"));
            }
            else if (ShowColor && e.Row.CheckCol("HexColor"))
            {
                Methods.FormatApptRow(e.Row, e.Row.GString("HexColor"));
            }

            // A false CanDelete disables that row's delete cell, so its button cannot be clicked.
            if (ShowDelete && e.Row.CheckCol("CanDelete"))
            {
                if (!e.Row.GBool("CanDelete"))
                {
                    e.Row.SetCellActivation(Activation.Disabled, "delete");
                }
            }

            // Each Phone-typed visible column gets FormatPhone(false) applied to its text, written
            // back through SetGridRowValue.
            if (VisibleCols != null)
            {
                foreach (var c in VisibleCols.Where(x => x.ColType == ColType.Phone))
                {
                    e.Row.SetGridRowValue(c.Key, e.Row.GString(c.Key).FormatPhone(false));
                }
            }
        }

        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();

            HandleCellButtonClick(e.Cell.Row, e.Cell.Column.Key);

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// In multi-select mode a double-click only toggles the row; otherwise it completes the
        /// pick as the Select button does, closing the form when UseEvents is false.
        /// </summary>
        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (MultiSelect)
            {
                e.Row.Cells["Selected"].Value = !e.Row.GSelected();
            }
            else
            {
                this.ShowWaitCursor();

                SelectRow(e.Row);

                if (UseEvents)
                {
                    OnSelect?.Invoke(this, new DataRowEventArgs(SelectedRow));
                }
                else
                {
                    OnComplete?.Invoke(this, EventArgs.Empty);
                    ParentForm.Close();
                }

                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Only Enter is handled, and only when a row is active. In multi-select mode plain Enter
        /// toggles the row, while Ctrl+Enter completes with the active row alone through SelectRow,
        /// not with all marked rows.
        /// </summary>
        private void DataGrid_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
            {
                return;
            }

            if (DataGrid.ActiveRow == null)
            {
                return;
			}

			if (MultiSelect && !e.Control)
			{
				DataGrid.ActiveRow.Cells["Selected"].Value = !DataGrid.ActiveRow.GSelected();
			}
			else
			{
                this.ShowWaitCursor();

				SelectRow(DataGrid.ActiveRow);

				if (UseEvents)
				{
					OnSelect?.Invoke(this, new DataRowEventArgs(SelectedRow));
				}
				else
				{
					OnComplete?.Invoke(this, EventArgs.Empty);
					ParentForm.Close();
				}

                this.ShowDefaultCursor();
			}
        }

        /// <summary>
        /// Search("") falls back to the box's DisplayText.
        /// </summary>
        private void SearchTool_OnClear(object sender, EventArgs e)
        {
            Search("");
        }

        private void SearchTool_OnSearch(object sender, TextEventArgs e)
        {
            Search(e.Value);
        }

        /// <summary>
        /// Each keystroke filters locally, even in UseSearchEvent mode; OnSearch is raised only on
        /// an explicit search.
        /// </summary>
        private void SearchTool_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            DataGrid.FilterGrid(e.Value);
        }

        /// <summary>
        /// Changing the location runs the search again with the box's text, but not during
        /// Initialize.
        /// </summary>
        private void LocationEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!Initialized) { return; }

            Search(SearchTool.Text);
        }

        /// <summary>
        /// Select All and Deselect All change only rows that are neither hidden nor filtered out,
        /// so they follow the current search; UpdateData commits the edits to the data source.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "select_all":
                    {
                        foreach (UltraGridRow dRow in DataGrid.Rows)
                        {
                            if ((!dRow.Hidden) && (!dRow.IsFilteredOut))
                            {
                                dRow.Cells["Selected"].Value = true;
                            }
                        }

                        DataGrid.UpdateData();
                        break;
                    }
                case "deselect_all":
                    {
                        foreach (UltraGridRow dRow in DataGrid.Rows)
                        {
                            if ((!dRow.Hidden) && (!dRow.IsFilteredOut))
                            {
                                dRow.Cells["Selected"].Value = false;
                            }
                        }

                        DataGrid.UpdateData();
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs on Load, after Initialize, so Maximized and the prompt text are already set.
        /// </summary>
        private void SearchView_Load(object sender, EventArgs e)
        {
            if (Maximized)
            {
                PromptLabel.Appearance.TextHAlign = HAlign.Left;
            }

            // Measures the prompt wrapped to the label's width.
            var Width = System.Windows.Forms.TextRenderer.MeasureText(PromptLabel.Text, this.Font, new System.Drawing.Size(PromptLabel.Width, int.MaxValue), System.Windows.Forms.TextFormatFlags.WordBreak).Width;
            //to cover more than 2 lines with the 300px, added rule (and a char under Width to help)
            if ((Width > 300) && (Width > PromptLabel.Width - 20))
            {
                // For example, with a measured width of 450 and a label 400 wide, 450 > 300 and
                // 450 > 380, so the panel grows by (450 - 300) / 15 * 2 = 20 px. With a label 800
                // wide, the test fails and nothing changes.
                PromptPanel.Height = PromptPanel.Height + (int)((Width - 300) / 15d * 2d);
            }
        }

        #endregion
    }
}
