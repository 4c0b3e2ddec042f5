/*
 * Shows a therapy visit's modalities in a two-level grid: each top-level row is one modality, and
 * its child History rows list past visits of that modality. In visit mode, Initialize(presenter,
 * ...) runs first, then LoadData fills rows from the presenter, then LoadHistory attaches past
 * visits to the rows just loaded. In template mode, the template Initialize fills rows directly,
 * and GetModalityTemplates reads them back. Edits are not saved here; they go out as events
 * (OnUpdateModality, OnUpdatePerformed, OnDelete, OnEdit, OnAdd) for a listener to act on. The
 * presenter's read-only and log-enabled flags decide which cells can be edited and whether the
 * Performed header shows a toggle image.
 */
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Therapy
{
    public class ModalityView : UserControl
    {
        public event EventHandler<DesktopPopupEventArgs> OnDesktopPopup;
        public event EventHandler OnAdd;
        public event EventHandler<IdEventArgs> OnDelete;
        public event EventHandler<IdEventArgs> OnEdit;
        /// <summary>
        /// Carries either one row's id and its new Performed value, after a single cell toggle, or
        /// a list of IdAndBool pairs, after a header toggle of all rows.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnUpdatePerformed;
        /// <summary>
        /// Raised from AfterCellUpdate for every column except Performed, with the row's id, the
        /// column key and the new value.
        /// </summary>
        public event EventHandler<DataValueEventArgs> OnUpdateModality;
        public event EventHandler<IntEventArgs> OnLoadDataComplete;

        /// <summary>
        /// Index of the top-level band. The History child band is band 1, which SizeCols and
        /// InitializeLayout use as a literal.
        /// </summary>
        private const int BandModality = 0;

        #region " Controls "

        #region " Control Declarations"

        /// <summary>
        /// Created on the first right-click in ShowPopupMenu and released in Dispose, so it stays
        /// null until a menu is first needed.
        /// </summary>
        private NorroTra.Modules.Common.PopupMenu PopupMenu;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ModalityDataSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraButton SetupButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        #endregion

        public ModalityView()
        {
            InitializeComponent();
        }

        #endregion

        #region " Local Variables"

        /// <summary>
        /// Set only by the presenter overload of Initialize. Template mode leaves it null, so
        /// members that read it, such as ModalityHistory, LogIsEnabled and ReadOnly, must not be
        /// reached there.
        /// </summary>
        private ITherapyDataPresenter Presenter { get; set; }
        /// <summary>
        /// Reads the current user's location on each access instead of keeping a copy.
        /// </summary>
        private ILocationData MyLoc => Constants.TheUser.Location;
        private bool AllowEdit { get; set; } = true;
        private List<VisitModality> ModalityHistory => Presenter.ModalityHistory;
        /// <summary>
        /// With no presenter yet, the view counts as enabled. The other presenter-backed properties
        /// still need a presenter.
        /// </summary>
        private bool IsEnabled => Presenter is null || Presenter.IsEnabled;
        private bool LogIsEnabled => Presenter.LogIsEnabled;
        private bool ReadOnly => Presenter.IsReadOnly;
        private bool PerformedAllMode { get; set; } = false;
        /// <summary>
        /// Created on the first header toggle and cleared, not replaced, on each later one. The
        /// same list instance goes out in every bulk OnUpdatePerformed event.
        /// </summary>
        private List<IdAndBool> PerformedList { get; set; }
        /// <summary>
        /// Set true only in template mode. It also switches DeleteModality from "confirm and raise
        /// OnDelete" to "remove matching rows directly".
        /// </summary>
        private bool AllowDelete { get; set; } = false;

        #endregion

        #region " Grid and Grid Data "

        /// <summary>
        /// Must run before LoadData, which reads Presenter. The Show flags only hide top-band
        /// columns; History columns are unaffected.
        /// </summary>
        public void Initialize(ITherapyDataPresenter presenter, bool ShowPerformed = true, bool ShowNotes = true,
            bool ShowDoNotBill = false, bool ShowCptCode = false)
        {
            Presenter = presenter;
            AddButton.Appearance.Image = Resources.plus;
            if (!ShowPerformed)
            {
                Ultra.HideGridCol(DataGrid.DisplayLayout.Bands[BandModality], "Performed");
                Ultra.HideGridCol(DataGrid.DisplayLayout.Bands[BandModality], "PerformedDisplay");
            }

            if (!ShowNotes)
            {
                var band = DataGrid.DisplayLayout.Bands[BandModality];
                Ultra.HideGridCol(band, "Notes");
                // With Notes hidden, auto-fit is turned off and widths are set explicitly so the
                // remaining columns don't stretch.
                DataGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
                // Same DoNotBill width that InitializeLayout sets, restated here because auto-fit
                // no longer sizes it.
                band.Columns["DoNotBill"].Width = 85;
                Ultra.SizeCols(DataGrid, "Locations", 20);
            }

            if (!ShowDoNotBill)
            {
                Ultra.HideGridCol(DataGrid.DisplayLayout.Bands[BandModality], "DoNotBill");
            }

            if (!ShowCptCode)
            {
                Ultra.HideGridCol(DataGrid.DisplayLayout.Bands[BandModality], "CptCode");
            }
        }

        /// <summary>
        /// Template-editing mode: rows are not tied to a visit, so ID is 0 and Performed and
        /// PerformedLast are false. Only delete is offered in the popup menu, because AllowEdit is
        /// false.
        /// </summary>
        public void Initialize(List<ModalityTemplate> modalities)
        {
            AllowEdit = false;
            AllowDelete = true;
            AddButton.Appearance.Image = Resources.plus;
            // Moving the grid from x 40 to x 4 and widening it by 36 keeps its right edge in place
            // (40 + 829 = 4 + 865).
            DataGrid.Location = new Point(4, 41);
            DataGrid.Width += 36;
            DataGrid.StyleSetName = "WhiteGrid";
            var layout = DataGrid.DisplayLayout;
            var band = layout.Bands[BandModality];
            // Template rows are not tied to a visit, so Details and the per-visit columns are
            // hidden. CptCode stays visible.
            Ultra.HideGridCol(band, "Performed", "PerformedDisplay", "LocationsDisplay", "Notes", "DoNotBill");
            foreach (var t in modalities.OrderBy(x => x.Name))
            {
                // Values follow the data source's column order: ID, ModalityID, Description,
                // CptCode, Locations, LocationsDisplay, Performed, Units, DoNotBill, Notes,
                // PerformedLast. The trailing delete column gets no value. With no presenter, the
                // view's own IsSpecialTraction, which reads the location's list, chooses the
                // Details format.
                ModalityDataSource.Rows.Add(0, t.ModalityID, t.Name, t.CptCode, t.Locations, 
                    IsSpecialTraction(t.ModalityID) ? Formatting.GetSpecialTractionText(t.Locations) : Formatting.ModalityLoc(t.Locations),
                    false, t.Units, t.DoNotBill, t.Notes, false);
            }

            // The grid is reloaded once after all rows are added, not after each row.
            DataGrid.Rows.Refresh(RefreshRow.ReloadData);
            // SizeCols locks the visible columns' widths before ExtendLastColumn is set, so the
            // leftover width goes to the last column instead of being spread over all of them.
            SizeCols();
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        public void LoadData()
        {
            try
            {
                // Clearing removes the previous rows along with their History children.
                // LoadHistory has to run again after each LoadData to show history.
                ModalityDataSource.Rows.Clear();
                // Sorting by ID second makes ID the primary order; because OrderBy is stable, Name
                // only breaks ties. Rows added this visit carry ID 0, so they come before saved
                // rows, alphabetically.
                foreach (var y in Presenter.ModalityList.OrderBy(x => x.Name).OrderBy(o => o.ID))
                {
                    // Same column order as the template rows, but here ID, Performed and
                    // PerformedLast come from the visit's saved data.
                    ModalityDataSource.Rows.Add(y.ID, y.ModalityID, y.Name, y.CptCode, y.Locations, Presenter.IsSpecialTraction(y.ModalityID) ? Presenter.GetSpecialTractionText(y.Locations) : Presenter.ModalityLoc(y.Locations),
                        y.Performed, y.Units, y.DoNotBill, y.Notes, y.PerformedLast);
                }

                // The grid may already be disposed if the view closed while data was loading; the
                // rows are still filled, but no layout work or completion event follows.
                if (!(DataGrid is null) && !DataGrid.IsDisposed)
                {
                    DataGrid.Text = Presenter.ModalityListTitle;
                    DataGrid.Rows.Refresh(RefreshRow.ReloadData);
                    SizeCols();
                    // Cleared first so that in read-only mode, where SetPerformedHeader is
                    // skipped, no stale image stays on the header.
                    DataGrid.DisplayLayout.Bands[BandModality].Columns["PerformedDisplay"].Header.Appearance.Image = null;
                    if (!ReadOnly) { SetPerformedHeader(); }

                    // Listeners receive the number of top-level modality rows.
                    OnLoadDataComplete?.Invoke(this, new IntEventArgs(DataGrid.Rows.Count));
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so a failed load can leave the grid partly
                // filled with no OnLoadDataComplete raised.
                Methods.LogError("ModalityView.LoadData", ex);
            }
        }

        public void LoadHistory()
        {
            try
            {
                if (ModalityHistory is null) { return; }
                if (DataGrid is null || DataGrid.IsDisposed) { return; }
                // Walks the data-source rows, not the grid rows, so each History child is added
                // straight to the data that the grid reloads below.
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow r in ModalityDataSource.Rows)
                {
                    // History rows are matched to a modality by display name, not by ID, and are
                    // listed newest visit first. If VisitDate is null, .Value throws, and the
                    // exception is logged by the handlers below.
                    foreach (var x in ModalityHistory.Where(x => x.Name == r.GetCellValue("Description").ToString()).OrderByDescending(o => o.VisitDate))
                    {
                        // Values follow the History band's column order: VisitDate, ID, Performed,
                        // Units, Locations, LocationsDisplay, Notes.
                        r.GetChildRows("History").Add(x.VisitDate.Value, x.ID, x.Performed, x.Units, x.Locations, Presenter.IsSpecialTraction(x.ModalityID) ? Presenter.GetSpecialTractionText(x.Locations) : Presenter.ModalityLoc(x.Locations), x.Notes);
                    }
                }

                DataGrid.Rows.Refresh(RefreshRow.ReloadData);
            }
            catch (NullReferenceException ex)
            {
                Methods.LogError("ModalityView.LoadHistory", ex);
            }
            catch (Exception ex)
            {
                Methods.LogError("ModalityView.LoadHistory", ex);
            }
        }

        public void DeleteVisible(bool value)
        {
            // The delete column starts hidden in InitializeComponent; this method is the only code
            // here that shows it.
            DataGrid.DisplayLayout.Bands[BandModality].Columns["delete"].Hidden = !value;
        }

        /// <summary>
        /// Read-only mode disables most columns, but Notes stays ActivateOnly so that notes can
        /// still be copied.
        /// </summary>
        public void IsReadOnly()
        {
            var value = this.ReadOnly;
            var band = DataGrid.DisplayLayout.Bands[BandModality];
            // When editable, Description stays ActivateOnly: its cell button can be clicked to
            // raise OnEdit, but its text cannot be typed over.
            band.Columns["Description"].CellActivation = value ? Activation.Disabled : Activation.ActivateOnly;
            band.Columns["PerformedDisplay"].CellActivation = value ? Activation.Disabled : Activation.AllowEdit;
            band.Columns["Units"].CellActivation = value ? Activation.Disabled : Activation.AllowEdit;
            band.Columns["CptCode"].CellActivation = value ? Activation.Disabled : Activation.AllowEdit;
            band.Columns["DoNotBill"].CellActivation = value ? Activation.Disabled : Activation.AllowEdit;
            band.Columns["Notes"].CellActivation = value ? Activation.ActivateOnly : Activation.AllowEdit;
            // Re-evaluates the header, which removes the image and narrows the column when
            // read-only.
            SetPerformedHeader();
        }

        public void LogEnabled()
        {
            // This may be called from a worker thread; it is re-invoked on the UI thread before
            // any controls are touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new LogEnabledDelegate(LogEnabled));
                return;
            }

            var value = this.LogIsEnabled;
            AddButton.Visible = value;
            var band = DataGrid.DisplayLayout.Bands[BandModality];
            // IsReadOnly also sets PerformedDisplay and Units activation, so whichever of the two
            // methods runs last decides those columns.
            band.Columns["PerformedDisplay"].CellActivation = value ? Activation.AllowEdit : Activation.Disabled;
            band.Columns["Units"].CellActivation = value ? Activation.AllowEdit : Activation.Disabled;
            SetPerformedHeader();
        }

        /// <summary>
        /// A performed value of -1 means "count the rows now". The header image shows an empty
        /// square for none, a check for all rows, and a gray check for some. In read-only mode, or
        /// when the log is disabled, the image is removed and the column narrows from 108 to 84.
        /// </summary>
        private void SetPerformedHeader(int performed = -1)
        {
            var col = DataGrid.DisplayLayout.Bands[BandModality].Columns["PerformedDisplay"];
            if (ReadOnly || !LogIsEnabled)
            {
                col.Header.Appearance.Image = null;
                col.MaxWidth = col.MinWidth = col.Width = 84;
                return;
            }

            col.MinWidth = col.MaxWidth = col.Width = 108;
            if (performed == -1)
            {
                performed = 0;
                // DataGrid.Rows holds only top-level rows, so History rows are never counted.
                foreach (var x in DataGrid.Rows)
                {
                    if (x.GBool("Performed")) { performed += 1; }
                }
            }

            // For example, with 3 rows: 0 performed shows the empty square, 3 shows the check, and
            // 1 or 2 shows the gray check.
            if (performed == 0)
            {
                col.Header.Appearance.Image = Resources.square;
            }
            else
            {
                col.Header.Appearance.Image = performed == DataGrid.Rows.Count ?
                    Resources.check_square :
                    Resources.check_square_gray;
            }
        }

        /// <summary>
        /// Looks only at top-level rows, so it returns false on an empty grid.
        /// </summary>
        public bool ModalityExists(int ModalityID) => DataGrid.Rows.Any(x => x.GInt("ModalityID") == ModalityID);

        /// <summary>
        /// A Units value of 0 means "use the modality's default units". The new row has ID 0 until
        /// it is saved elsewhere. Nothing happens if the location does not know the ModalityID.
        /// </summary>
        public void AddModality(int ModalityID, int Units = 0)
        {
            // The modality is looked up in the current location's list, not the presenter's list.
            var t = MyLoc.GetModality(ModalityID);
            if (t is null) { return; }
            if (Units == 0) { Units = t.Units; }
            // A new row starts with empty Locations, Details and Notes, and with Performed,
            // DoNotBill and PerformedLast all false.
            ModalityDataSource.Rows.Add(0, t.ID, t.Name, t.CptCode, "", "",
                false, Units, false, "", false);
            // The reload fires InitializeRow for the new row, which gives its PerformedDisplay
            // button the empty-square image.
            DataGrid.Rows.Refresh(RefreshRow.ReloadData);
        }

        public void RemoveModality(int ModalityID)
        {
            // Only the first row with this ModalityID is removed; any duplicates stay.
            var rows = DataGrid.Rows.Where(x => x.GInt("ModalityID") == ModalityID);
            // Delete(false) removes the row without the grid's own confirmation prompt.
            if (rows.Any()) { rows.First().Delete(false); }
        }

        public void SetUnitsHeader(string value, int width = 75)
        {
            // Every band gets the same Units caption and width, so the History band's Time column
            // follows the top band.
            foreach (var band in DataGrid.DisplayLayout.Bands)
            {
                band.SetColHeader("Units", value);
                band.SetColWidthAll("Units", width);
            }
        }

        /// <summary>
        /// This fixes the width of every visible column in both bands so that only the two display
        /// columns flex when AutoFit resizes the grid. Bands 0 and 1 must both exist.
        /// </summary>
        private void SizeCols()
        {
            // Only the first two bands, 0 and 1, are walked.
            for (int i = 0; i <= 1; i++)
            {
                foreach (var col in DataGrid.DisplayLayout.Bands[i].Columns)
                {
                    if (!col.Hidden && col.Key != "LocationsDisplay" && col.Key != "PerformedDisplay")
                    {
                        // Setting MinWidth and MaxWidth to the current width stops auto-fit from
                        // resizing that column.
                        col.MinWidth = col.MaxWidth = col.Width;
                    }
                }
            }
        }
        private void ShowPopupMenu(UltraGridRow row)
        {
            // When neither edit nor delete is allowed, no menu is shown. The menu is built once
            // and reused; its ID and Description are reset on each show.
            if (!AllowEdit && !AllowDelete) { return; }
            if (PopupMenu is null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", this.Font);
                PopupMenu.AddButton("edit", "Edit", Resources.edit);
                PopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
                PopupMenu.ToolClick += PopupMenu_ToolClick;
            }

            // The menu keeps the row's id and description because the later ToolClick event
            // carries no row of its own.
            PopupMenu.ID = row.GId();
            PopupMenu.Description = row.GDescription();
            PopupMenu.SetToolVisible("edit", AllowEdit);
            PopupMenu.SetToolVisible("delete", AllowDelete);
            PopupMenu.ShowMenu(row.Band.Layout.Grid);
        }

        /// <summary>
        /// In template mode (AllowDelete) rows are removed only from the grid, with no prompt, and
        /// every row with the same description is removed. Otherwise the user must confirm, and the
        /// actual removal is left to the OnDelete handler.
        /// </summary>
        private void DeleteModality(int ID, string Description)
        {
            // Template rows all carry ID 0, so the description is what tells them apart.
            if (AllowDelete)
            {
                foreach (var row in DataGrid.Rows)
                {
                    if (row.GDescription().IsEqual(Description))
                    {
                        row.Delete(false);
                    }
                }

                return;
            }

            // Answering no leaves the row in place and raises nothing.
            if (!Methods.GetYesNo($"Are you certain you want to remove '{Description}'", "Remove Modality", false)) { return; }
            OnDelete?.Invoke(this, new IdEventArgs(ID));
        }

        private void EditModality(int ID)
        {
            OnEdit?.Invoke(this, new IdEventArgs(ID));
        }

        private void HandleCellButtonClick(UltraGridCell cell)
        {
            if (cell.Column.Key == "Notes")
            {
                // The cell's activation decides the mode: when editable, the note opens in an
                // editor limited to 500 characters; when read-only, a non-empty note is copied to
                // the clipboard.
                if (cell.Column.CellActivation == Activation.AllowEdit)
                {
                    // The cell takes whatever EditNote returns. That change then fires
                    // AfterCellUpdate, which reports it through OnUpdateModality.
                    cell.Value = Presenter.EditNote(cell.Value.ToString(), 500, "TherapyLog", "ModalityNote", "Modality Notes", $"Enter notes regarding '{cell.Row.GDescription()}'");
                }
                else
                {
                    if (cell.Value.ToString().Length > 0)
                    {
                        Clipboard.SetText(cell.Value.ToString());
                        OnDesktopPopup?.Invoke(this, new DesktopPopupEventArgs("Note copied to clipboard", Resources.copy));
                    }
                }
                return;
            }
            else if (cell.Column.Key == "Description")
            {
                // Clicking the Description button raises the same OnEdit event as the menu's Edit
                // item.
                OnEdit?.Invoke(this, new IdEventArgs(cell.Row.GId()));
                return;
            }
            else if (cell.Column.Key == "delete")
            {
                DeleteModality(cell.Row.GId(), cell.Row.GDescription());
                return;
            }
            else if (cell.Column.Key == "PerformedDisplay")
            {
                // Performed is a hidden bool column; the visible PerformedDisplay button only
                // flips it. AfterCellUpdate ignores this change unless bulk mode is on, so the
                // event is raised here.
                cell.Row.Cells["Performed"].Value = !cell.Row.GBool("Performed");
                // The new value is read back after the flip, so the event reports the state the
                // row now has.
                OnUpdatePerformed?.Invoke(this, new BoolEventArgs(cell.Row.GBool("Performed"), cell.Row.GId()));
            }
        }
        #endregion

        #region " Methods "

        public List<Modality> GetModalityList(bool refresh = false)
        {
            // The list comes from the current user's location, not the presenter, so it also works
            // in template mode.
            return MyLoc.GetModalityList(refresh, true);
        }

        public List<ModalityTemplate> GetModalityTemplates()
        {
            // Copies the top-level rows in their current grid order. ID, Performed, PerformedLast
            // and LocationsDisplay are not carried into the templates.
            var Output = new List<ModalityTemplate>();
            foreach (var row in DataGrid.Rows)
            {
                Output.Add(new ModalityTemplate
                {
                    ModalityID = row.GInt("ModalityID"),
                    Name = row.GDescription(),
                    CptCode = row.GString("CptCode"),
                    Locations = row.GString("Locations"),
                    Units = row.GInt("Units"),
                    DoNotBill = row.GBool("DoNotBill"),
                    Notes = row.GString("Notes")
                });
            }
            return Output;
        }
        
        /// <summary>
        /// This returns an empty string when the ID is not in the location's list, so
        /// IsSpecialTraction is then false.
        /// </summary>
        public string GetModalityModType(int ID)
        {
            // Each lookup fetches the location's list again with refresh left false.
            var query = GetModalityList().Where(x => x.ID == ID);
            if(query.Any())
            {
                // When several entries share the ID, the first one's ModType is used.
                return query.First().ModType;
            }
            else
            {
                return "";
            }
        }

        public bool IsSpecialTraction(int ModalityID)
        {
            // A plain string equality test, so it is case-sensitive.
            return GetModalityModType(ModalityID) == "spec_traction";
        }

        #endregion

        #region " Event Handlers "

        private void AddButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The wait cursor stays on until all OnAdd handlers have returned.
            OnAdd?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Constants.TheUser.MainPresenter.LoadSetup("mod", 0);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Band 1 is the History child band. Its cells are ActivateOnly, so past visits can be
        /// viewed and copied but not edited.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Runs when the grid builds its layout and sets the widths and activation that
            // SizeCols and SetPerformedHeader later adjust.
            var layout = e.Layout;
            var band0 = layout.Bands[BandModality];
            var band1 = layout.Bands[1];
            layout.RemoveActiveAndSelectedAppearances();
            // Replaces the OutlookGroupBy style set in InitializeComponent, so parent and History
            // rows show as a plain hierarchy.
            layout.ViewStyleBand = ViewStyleBand.Vertical;
            layout.Override.AllowColSizing = AllowColSizing.Synchronized;
            layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            layout.RowConnectorStyle = RowConnectorStyle.None;

            band0.Columns["delete"].CellButtonAppearance.Image = Resources.trash_alt;
            band0.Columns["Description"].Width = 250;
            band0.Columns["Description"].CellActivation = Activation.ActivateOnly;
            // Without edit rights, the Description cell loses its button style so clicking it does
            // not start an edit.
            if (!AllowEdit) { band0.Columns["Description"].Style = ColumnStyle.Default; }
            band0.Columns["Units"].Width = 75;
            band0.Columns["CptCode"].Width = 90;
            band0.Columns["LocationsDisplay"].CellActivation = Activation.ActivateOnly;
            band0.Columns["DoNotBill"].Width = 85;
            Ultra.FormatNotesColumn(band0.Columns["Notes"]);
            band0.Columns["Notes"].Width = 200;
            // Every visible top-band column except Details gets its width locked, so
            // ResizeAllColumns can only stretch Details.
            foreach (var col in band0.Columns)
            {
                if (!col.Hidden && col.Key != "LocationsDisplay")
                {
                    col.MinWidth = col.MaxWidth = col.Width;
                }
            }

            band1.Columns["Performed"].Width = 84;
            band1.Columns["Units"].Width = 75;
            band1.Columns["LocationsDisplay"].Width = 200;
            Ultra.FormatNotesColumn(band1.Columns["Notes"]);
            band1.Columns["Notes"].Width = 200;
            // In InitializeComponent, VisitDate, Performed, Units and Notes are already
            // ActivateOnly; of these five, this loop newly affects only LocationsDisplay.
            var narrowCols = new[] { "VisitDate", "Performed", "Units", "LocationsDisplay", "Notes" };
            for (int i = 0; i <= narrowCols.Length - 1; i++)
            {
                var key = narrowCols[i];
                band1.Columns[key].CellActivation = Activation.ActivateOnly;
            }

            foreach (var col in band1.Columns)
            {
                if (!col.Hidden && col.Key != "LocationsDisplay")
                {
                    col.MinWidth = col.MaxWidth = col.Width;
                }
            }
        }

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // InitializeRow fires for History rows as well; only top-level rows get a Performed
            // image.
            if (e.Row.Band.Index == BandModality)
            {
                // A green empty square marks a modality performed last visit but not yet this
                // visit. Once it is performed, the normal check is shown.
                e.Row.Cells["PerformedDisplay"].ButtonAppearance.Image = e.Row.GBool("Performed") ? Resources.check_square : Resources.square;
                if (e.Row.GBool("PerformedLast"))
                {
                    e.Row.Cells["PerformedDisplay"].ToolTipText = "Performed last visit";
                    if (!e.Row.GBool("Performed"))
                    {
                        e.Row.Cells["PerformedDisplay"].ButtonAppearance.Image = Resources.square_empty_green;
                    }
                }
            }
        }

        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a row expands or collapses its history.
            if (e.Row.Expanded) { e.Row.CollapseAll(); } else { e.Row.ExpandAll(); }
        }

        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleCellButtonClick(e.Cell);
            this.ShowDefaultCursor();
        }

        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Performed changes never raise OnUpdateModality. Single toggles are reported from
            // HandleCellButtonClick, and bulk toggles through PerformedList.
            if (e.Cell.Column.Key == "Performed")
            {
                if (PerformedAllMode)
                {
                    PerformedList.Add(new IdAndBool(e.Cell.Row.GId(), e.Cell.Row.GBool("Performed")));
                }
            }
            else
            {
                var cellValue = e.Cell.Value;
                // A cleared note arrives as DBNull; it is sent as an empty string so listeners
                // receive text.
                if (e.Cell.Column.Key == "Notes" && cellValue == DBNull.Value)
                {
                    cellValue = "";
                }

                // The value is passed as the cell holds it; for example, Units arrives as an int
                // because its data column is typed int.
                OnUpdateModality?.Invoke(this, new DataValueEventArgs(e.Cell.Row.GId(), e.Cell.Column.Key, cellValue));
            }
        }

        private void DataGrid_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // With no presenter, IsEnabled is true, so mouse handling still runs in template mode.
            if (!IsEnabled) { return; }
            // Left clicks use the last element the pointer entered; right clicks below look up the
            // element under the pointer instead.
            var element = DataGrid.DisplayLayout.UIElement.LastElementEntered;
            if (element is null) { return; }
            if (e.Button == MouseButtons.Left)
            {
                // A click can land on a child element of the header, such as its text or image, so
                // the parent is checked too.
                var hui = element as HeaderUIElement;
                if (hui is null && !(element.Parent is null)) { hui = element.Parent as HeaderUIElement; }

                if (!(hui is null))
                {
                    var columnHeader = hui.Header.Column;
                    // Header.Column is null for headers that are not column headers, so those
                    // clicks are ignored.
                    if (!(columnHeader is null) && columnHeader.Key == "PerformedDisplay" && !ReadOnly && LogIsEnabled)
                    {
                        this.ShowWaitCursor();
                        int performed = 0;
                        foreach (var row in DataGrid.Rows)
                        {
                            if (row.GBool("Performed")) { performed += 1; }
                        }

                        // While this flag is set, AfterCellUpdate collects each Performed change
                        // into PerformedList instead of acting on it, so the whole toggle goes out
                        // as one OnUpdatePerformed event. It must be cleared after the event is
                        // raised, or later single-cell edits would keep filling the list.
                        PerformedAllMode = true;
                        if (PerformedList is null) { PerformedList = new List<IdAndBool>(); } else { PerformedList.Clear(); }
                        // The header toggles all rows together: if any row is performed, all are
                        // cleared; only when none are performed are all set. For example, 2 of 5
                        // checked gives 0 of 5, and a second click gives 5 of 5.
                        if (performed > 0)
                        {
                            performed = 0;
                            foreach (var row in DataGrid.Rows)
                            {
                                row.Cells["Performed"].Value = false;
                            }
                        }
                        else
                        {
                            // For example, with 0 of 5 performed, all 5 rows are set, and the
                            // header gets the full check without a recount.
                            performed = DataGrid.Rows.Count;
                            foreach (var row in DataGrid.Rows)
                            {
                                row.Cells["Performed"].Value = true;
                            }
                        }

                        // The new count is passed in so SetPerformedHeader can skip recounting the
                        // rows.
                        SetPerformedHeader(performed);
                        OnUpdatePerformed?.Invoke(this, new BoolEventArgs(PerformedList));
                        PerformedAllMode = false;
                        this.ShowDefaultCursor();
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (element is null) { return; }
                // Right-clicking shows the menu for the row under the pointer; clicks outside a
                // row are ignored.
                var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                // GetContext returns null when the element is not inside a row, for example on a
                // column header.
                if (row is null) { return; }
                ShowPopupMenu(row);
            }
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e);
            this.ShowDefaultCursor();
        }

        private void HandlePopupMenuToolClick(ToolClickEventArgs e)
        {
            // The keys match the two buttons added in ShowPopupMenu; any other key does nothing.
            var key = e.Tool.Key;
            switch (key)
            {
                case "delete":
                    {
                        DeleteModality(PopupMenu.ID, PopupMenu.Description);
                        break;
                    }

                case "edit":
                    {
                        EditModality(PopupMenu.ID);
                        break;
                    }
            }
        }

        #endregion

        #region " Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
                // The menu is unhooked before disposal so that no ToolClick reaches a disposed
                // view.
                if (PopupMenu is object)
                {
                    PopupMenu.ToolClick -= PopupMenu_ToolClick;
                    PopupMenu.Dispose();
                    PopupMenu = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid's two bands and the matching data-source bands. Grid column keys must
        /// match data-source keys, and the data-source column order is the order that every
        /// Rows.Add call in this class relies on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var Appearance1 = new Infragistics.Win.Appearance();
            var Appearance2 = new Infragistics.Win.Appearance();
            var UltraGridBand1 = new UltraGridBand("Band 0", -1);
            var UltraGridColumn1 = new UltraGridColumn("ID");
            var UltraGridColumn2 = new UltraGridColumn("ModalityID");
            var UltraGridColumn3 = new UltraGridColumn("Description");
            var Appearance3 = new Infragistics.Win.Appearance();
            var UltraGridColumn4 = new UltraGridColumn("CptCode");
            var UltraGridColumn5 = new UltraGridColumn("Locations");
            var UltraGridColumn6 = new UltraGridColumn("LocationsDisplay");
            var UltraGridColumn7 = new UltraGridColumn("Performed");
            var UltraGridColumn8 = new UltraGridColumn("Units");
            var UltraGridColumn9 = new UltraGridColumn("DoNotBill");
            var UltraGridColumn10 = new UltraGridColumn("Notes");
            var UltraGridColumn11 = new UltraGridColumn("PerformedLast");
            var UltraGridColumn12 = new UltraGridColumn("delete");
            var UltraGridColumn13 = new UltraGridColumn("History");
            var UltraGridColumn14 = new UltraGridColumn("PerformedDisplay", 0);
            var Appearance4 = new Infragistics.Win.Appearance();
            var UltraGridBand2 = new UltraGridBand("History", 0);
            var UltraGridColumn16 = new UltraGridColumn("VisitDate");
            var UltraGridColumn17 = new UltraGridColumn("ID");
            var UltraGridColumn18 = new UltraGridColumn("Performed");
            var UltraGridColumn19 = new UltraGridColumn("Units");
            var UltraGridColumn20 = new UltraGridColumn("Locations");
            var UltraGridColumn21 = new UltraGridColumn("LocationsDisplay");
            var UltraGridColumn22 = new UltraGridColumn("Notes");
            var Appearance5 = new Infragistics.Win.Appearance();
            var Appearance6 = new Infragistics.Win.Appearance();
            var Appearance7 = new Infragistics.Win.Appearance();
            var Appearance8 = new Infragistics.Win.Appearance();
            var Appearance9 = new Infragistics.Win.Appearance();
            var Appearance10 = new Infragistics.Win.Appearance();
            var Appearance11 = new Infragistics.Win.Appearance();
            var Appearance12 = new Infragistics.Win.Appearance();
            var Appearance13 = new Infragistics.Win.Appearance();
            var Appearance14 = new Infragistics.Win.Appearance();
            var Appearance15 = new Infragistics.Win.Appearance();
            var Appearance16 = new Infragistics.Win.Appearance();
            var UltraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("History");
            var UltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitDate");
            var UltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            var UltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Performed");
            var UltraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Units");
            var UltraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Locations");
            var UltraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LocationsDisplay");
            var UltraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Notes");
            var UltraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            var UltraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ModalityID");
            var UltraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            var UltraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CptCode");
            var UltraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Locations");
            var UltraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LocationsDisplay");
            var UltraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Performed");
            var UltraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Units");
            var UltraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DoNotBill");
            var UltraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Notes");
            var UltraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PerformedLast");
            var UltraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("delete");
            var Appearance17 = new Infragistics.Win.Appearance();
            var UltraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("System Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            AddButton = new Infragistics.Win.Misc.UltraButton();
            DataGrid = new UltraGrid();
            ModalityDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            SetupButton = new Infragistics.Win.Misc.UltraButton();
            ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            ((ISupportInitialize)DataGrid).BeginInit();
            ((ISupportInitialize)ModalityDataSource).BeginInit();
            SuspendLayout();
            // 
            // AddButton
            // 
            Appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            AddButton.Appearance = Appearance1;
            AddButton.Location = new Point(4, 4);
            AddButton.Name = "AddButton";
            AddButton.ShowFocusRect = false;
            AddButton.Size = new Size(30, 30);
            AddButton.StyleSetName = "ButtonLink";
            AddButton.TabIndex = 0;
            AddButton.Click += AddButton_Click;
            // 
            // DataGrid
            // 
            DataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataGrid.DataSource = ModalityDataSource;
            Appearance2.BackColor = SystemColors.Window;
            Appearance2.BorderColor = SystemColors.InactiveCaption;
            DataGrid.DisplayLayout.Appearance = Appearance2;
            UltraGridColumn1.Header.VisiblePosition = 1;
            UltraGridColumn1.Hidden = true;
            UltraGridColumn2.Header.VisiblePosition = 2;
            UltraGridColumn2.Hidden = true;
            UltraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            Appearance3.TextHAlignAsString = "Left";
            UltraGridColumn3.CellButtonAppearance = Appearance3;
            UltraGridColumn3.Header.VisiblePosition = 3;
            UltraGridColumn3.Style = ColumnStyle.Button;
            UltraGridColumn4.Header.Caption = "CPT Code";
            UltraGridColumn4.Header.VisiblePosition = 7;
            UltraGridColumn4.Width = 90;
            UltraGridColumn5.Header.VisiblePosition = 9;
            UltraGridColumn5.Hidden = true;
            UltraGridColumn6.Header.Caption = "Details";
            UltraGridColumn6.Header.VisiblePosition = 8;
            UltraGridColumn7.Header.VisiblePosition = 5;
            UltraGridColumn7.Hidden = true;
            UltraGridColumn8.Header.Caption = "Time";
            UltraGridColumn8.Header.VisiblePosition = 6;
            UltraGridColumn8.Style = ColumnStyle.IntegerPositiveWithSpin;
            UltraGridColumn9.Header.Caption = "Do Not Bill";
            UltraGridColumn9.Header.VisiblePosition = 10;
            UltraGridColumn9.Width = 85;
            UltraGridColumn10.Header.VisiblePosition = 11;
            UltraGridColumn10.Style = ColumnStyle.EditButton;
            UltraGridColumn11.Header.VisiblePosition = 12;
            UltraGridColumn11.Hidden = true;
            UltraGridColumn12.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            UltraGridColumn12.Header.Caption = "";
            UltraGridColumn12.Header.VisiblePosition = 0;
            UltraGridColumn12.Hidden = true;
            UltraGridColumn12.MaxWidth = 25;
            UltraGridColumn12.MinWidth = 25;
            UltraGridColumn12.Style = ColumnStyle.Button;
            UltraGridColumn12.Width = 25;
            UltraGridColumn13.Header.VisiblePosition = 13;
            UltraGridColumn14.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            Appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            Appearance4.TextHAlignAsString = "Center";
            UltraGridColumn14.Header.Appearance = Appearance4;
            UltraGridColumn14.Header.Caption = "Performed";
            UltraGridColumn14.Header.VisiblePosition = 4;
            UltraGridColumn14.Style = ColumnStyle.Button;
            UltraGridColumn14.Width = 108;
            UltraGridBand1.Columns.AddRange(new object[] { UltraGridColumn1, UltraGridColumn2, UltraGridColumn3, UltraGridColumn4, UltraGridColumn5, UltraGridColumn6, UltraGridColumn7, UltraGridColumn8, UltraGridColumn9, UltraGridColumn10, UltraGridColumn11, UltraGridColumn12, UltraGridColumn13, UltraGridColumn14 });
            UltraGridColumn16.CellActivation = Activation.ActivateOnly;
            UltraGridColumn16.Header.Caption = "Visit Date";
            UltraGridColumn16.Header.VisiblePosition = 0;
            UltraGridColumn16.Style = ColumnStyle.DateWithoutDropDown;
            UltraGridColumn17.Header.VisiblePosition = 1;
            UltraGridColumn17.Hidden = true;
            UltraGridColumn18.CellActivation = Activation.ActivateOnly;
            UltraGridColumn18.Header.VisiblePosition = 2;
            UltraGridColumn18.Width = 108;
            UltraGridColumn19.CellActivation = Activation.ActivateOnly;
            UltraGridColumn19.Header.Caption = "Time";
            UltraGridColumn19.Header.VisiblePosition = 3;
            UltraGridColumn19.Style = ColumnStyle.Integer;
            UltraGridColumn20.Header.VisiblePosition = 5;
            UltraGridColumn20.Hidden = true;
            UltraGridColumn21.Header.Caption = "Details";
            UltraGridColumn21.Header.VisiblePosition = 4;
            UltraGridColumn21.Width = 90;
            UltraGridColumn22.CellActivation = Activation.ActivateOnly;
            UltraGridColumn22.Header.VisiblePosition = 6;
            UltraGridColumn22.Style = ColumnStyle.EditButton;
            UltraGridColumn22.Width = 133;
            UltraGridBand2.Columns.AddRange(new object[] { UltraGridColumn16, UltraGridColumn17, UltraGridColumn18, UltraGridColumn19, UltraGridColumn20, UltraGridColumn21, UltraGridColumn22 });
            DataGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand1);
            DataGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand2);
            DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance5.TextHAlignAsString = "Left";
            DataGrid.DisplayLayout.CaptionAppearance = Appearance5;
            DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance6.BackColor = SystemColors.ActiveBorder;
            Appearance6.BackColor2 = SystemColors.ControlDark;
            Appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance6.BorderColor = SystemColors.Window;
            DataGrid.DisplayLayout.GroupByBox.Appearance = Appearance6;
            Appearance7.ForeColor = SystemColors.GrayText;
            DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance7;
            DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            Appearance8.BackColor = SystemColors.ControlLightLight;
            Appearance8.BackColor2 = SystemColors.Control;
            Appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            Appearance8.ForeColor = SystemColors.GrayText;
            DataGrid.DisplayLayout.GroupByBox.PromptAppearance = Appearance8;
            DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance9.BackColor = SystemColors.Window;
            Appearance9.ForeColor = SystemColors.ControlText;
            DataGrid.DisplayLayout.Override.ActiveCellAppearance = Appearance9;
            Appearance10.BackColor = SystemColors.Highlight;
            Appearance10.ForeColor = SystemColors.HighlightText;
            DataGrid.DisplayLayout.Override.ActiveRowAppearance = Appearance10;
            DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance11.BackColor = SystemColors.Window;
            DataGrid.DisplayLayout.Override.CardAreaAppearance = Appearance11;
            Appearance12.BorderColor = Color.Silver;
            Appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            DataGrid.DisplayLayout.Override.CellAppearance = Appearance12;
            DataGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            DataGrid.DisplayLayout.Override.CellPadding = 0;
            Appearance13.BackColor = SystemColors.Control;
            Appearance13.BackColor2 = SystemColors.ControlDark;
            Appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            Appearance13.BorderColor = SystemColors.Window;
            DataGrid.DisplayLayout.Override.GroupByRowAppearance = Appearance13;
            Appearance14.TextHAlignAsString = "Left";
            DataGrid.DisplayLayout.Override.HeaderAppearance = Appearance14;
            DataGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance15.BackColor = SystemColors.Window;
            Appearance15.BorderColor = Color.Silver;
            DataGrid.DisplayLayout.Override.RowAppearance = Appearance15;
            DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appearance16.BackColor = SystemColors.ControlLight;
            DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = Appearance16;
            DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            DataGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            DataGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            DataGrid.Font = new Font("Arial", 11.25f);
            DataGrid.Location = new Point(40, 41);
            DataGrid.Name = "DataGrid";
            DataGrid.Size = new Size(829, 431);
            DataGrid.StyleSetName = "GridLog";
            DataGrid.TabIndex = 1;
            DataGrid.Text = "Therapeutic Modalities";
            DataGrid.AfterCellUpdate += DataGrid_AfterCellUpdate;
            DataGrid.InitializeLayout += DataGrid_InitializeLayout;
            DataGrid.InitializeRow += DataGrid_InitializeRow;
            DataGrid.ClickCellButton += DataGrid_ClickCellButton;
            DataGrid.DoubleClickRow += DataGrid_DoubleClickRow;
            DataGrid.MouseDown += DataGrid_MouseDown;
            DataGrid.MouseUp += DataGrid_MouseUp;
            // 
            // ModalityDataSource
            // 
            UltraDataColumn1.DataType = typeof(DateTime);
            UltraDataColumn2.DataType = typeof(int);
            UltraDataColumn3.DataType = typeof(bool);
            UltraDataColumn4.DataType = typeof(int);
            UltraDataBand1.Columns.AddRange(new object[] { UltraDataColumn1, UltraDataColumn2, UltraDataColumn3, UltraDataColumn4, UltraDataColumn5, UltraDataColumn6, UltraDataColumn7 });
            ModalityDataSource.Band.ChildBands.AddRange(new object[] { UltraDataBand1 });
            UltraDataColumn8.DataType = typeof(int);
            UltraDataColumn9.DataType = typeof(int);
            UltraDataColumn14.DataType = typeof(bool);
            UltraDataColumn15.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
            UltraDataColumn15.DataType = typeof(int);
            UltraDataColumn15.DefaultValue = 0;
            UltraDataColumn16.DataType = typeof(bool);
            UltraDataColumn18.DataType = typeof(bool);
            ModalityDataSource.Band.Columns.AddRange(new object[] { UltraDataColumn8, UltraDataColumn9, UltraDataColumn10, UltraDataColumn11, UltraDataColumn12, UltraDataColumn13, UltraDataColumn14, UltraDataColumn15, UltraDataColumn16, UltraDataColumn17, UltraDataColumn18, UltraDataColumn19 });
            // 
            // ultraLabel7
            // 
            ultraLabel7.AutoSize = true;
            ultraLabel7.Location = new Point(40, 10);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new Size(161, 19);
            ultraLabel7.StyleSetName = "LargeMenuHeader";
            ultraLabel7.TabIndex = 35;
            ultraLabel7.Text = "Therapeutic Modalities";
            // 
            // SetupButton
            // 
            SetupButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Appearance17.Image = NorroTra.Properties.Resources.gear;
            SetupButton.Appearance = Appearance17;
            SetupButton.AutoSize = true;
            SetupButton.Location = new Point(847, 8);
            SetupButton.Name = "SetupButton";
            SetupButton.ShowFocusRect = false;
            SetupButton.Size = new Size(22, 22);
            SetupButton.StyleSetName = "ButtonLink";
            SetupButton.TabIndex = 2;
            UltraToolTipInfo1.ToolTipText = "System Setup";
            ToolTipManager.SetUltraToolTip(SetupButton, UltraToolTipInfo1);
            SetupButton.Click += SetupButton_Click;
            // 
            // ToolTipManager
            // 
            ToolTipManager.ContainingControl = this;
            // 
            // ModalityView
            // 
            AutoScaleDimensions = new SizeF(8f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(SetupButton);
            Controls.Add(ultraLabel7);
            Controls.Add(DataGrid);
            Controls.Add(AddButton);
            Font = new Font("Arial", 11.25f);
            Name = "ModalityView";
            Size = new Size(872, 476);
            ((ISupportInitialize)DataGrid).EndInit();
            ((ISupportInitialize)ModalityDataSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        /// <summary>
        /// Matches LogEnabled's signature so that Invoke can run it again on the UI thread.
        /// </summary>
        private delegate void LogEnabledDelegate();
    }
    #endregion
}
