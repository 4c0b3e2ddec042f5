// Stand-in for the control suite's grid (Infragistics.Win.UltraWinGrid), which no registry serves:
// the part the grid and its combo share. It binds a data source (a list of objects, DataTable,
// DataSet, BindingSource, UltraDataSource), builds bands and columns by field name and rows over
// the items, follows the list's changes, keeps the active row and selection, and raises the grid
// events (InitializeLayout, InitializeRow, AfterRowActivate, ...) when its own state changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Binds a list-like source to band 0, builds child bands from its list-valued properties, then
    /// loads the rows and raises InitializeLayout and InitializeRow. If the control is bound before
    /// it is created, those events wait for OnHandleCreated. Within a BeginInit/EndInit pair,
    /// binding waits until the outermost EndInit. The bound IBindingList's ListChanged reloads the
    /// rows, rebinds on a schema change or re-initializes a changed row. View refreshes and
    /// first-row activation are posted through BeginInvoke, so the code that binds finishes first.
    /// Row and cell activation and row deletion raise a cancelable Before event, then an After
    /// event.
    /// </summary>
    [DesignerCategory("Code")]
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private object dataSource;
        private string dataMember = string.Empty;
        private int initCount;
        private bool bindPending;
        private bool layoutPending;
        private IBindingList watched;
        private RowsCollection rows;
        private UltraGridRow activeRow;
        private UltraGridCell activeCell;
        private bool syncPending;
        private bool rowSyncPending;
        internal bool Binding;

        protected UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected(this);
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public Selected Selected { get; }
        public string StyleSetName { get; set; }
        public string StyleLibraryName { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UpdateModeIsImmediate { get { return true; } }
        public UpdateMode UpdateMode { get; set; }
        public Infragistics.Win.EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public bool SyncWithCurrencyManager { get; set; } = true;
        public bool IsInEditMode { get; protected set; }
        public object Tag2 { get; set; }

        public RowsCollection Rows
        {
            get
            {
                if (rows == null) rows = new RowsCollection(EnsureBand0(), null);
                return rows;
            }
        }

        private UltraGridBand EnsureBand0()
        {
            if (DisplayLayout.Bands.Count == 0) DisplayLayout.Bands.Add(new UltraGridBand("Band 0", -1));
            return DisplayLayout.Bands[0];
        }

        public object DataSource
        {
            get { return dataSource; }
            set { SetDataBinding(value, dataMember); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { SetDataBinding(dataSource, value); }
        }

        public void SetDataBinding(object dataSource, string dataMember) { SetDataBinding(dataSource, dataMember, false); }

        public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns) { SetDataBinding(dataSource, dataMember, hideNewColumns, false); }

        public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns, bool hideNewBands)
        {
            // Another source lays the bands out anew: the rows' filters (e.g. a search's typed text) go with the old one.
            if (!ReferenceEquals(dataSource, this.dataSource)) foreach (var band in DisplayLayout.Bands.Where(b => b.ColumnFilters.Any(f => f.FilterConditions.Count > 0))) band.ColumnFilters.ClearAllFilters();
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? string.Empty;
            hideNew = hideNewColumns;
            if (initCount > 0) { bindPending = true; return; }
            // A grid not yet placed in a form has no binding context: its rows are read now, and laid
            // out (InitializeLayout, InitializeRow) once it is created, with the handlers attached by then.
            layoutPending = Parent == null && !IsHandleCreated;
            Bind(!layoutPending);
        }

        private bool hideNew;

        /// <summary>Builds the bands and rows again from the data source (as a new binding does).</summary>
        public void DataBind() { Bind(true); }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            // A source set in the designer binds now; its InitializeLayout waits until the grid is
            // created, after the form's constructor has loaded what the handler reads.
            if (initCount == 0 && bindPending) { bindPending = false; layoutPending = !IsHandleCreated; Bind(!layoutPending); }
            OnLayoutChanged();
        }

        public void ResetDisplayLayout()
        {
            var old = DisplayLayout;
            DisplayLayout = new UltraGridLayout(this);
            rows = null;
            Bind(true);
        }

        internal IList ResolveList()
        {
            object ds = dataSource;
            if (ds == null) return null;
            var set = ds as DataSet;
            if (set != null && string.IsNullOrEmpty(dataMember))
                return set.Tables.Count == 0 ? null : ListBindingHelper.GetList(set, set.Tables[0].TableName) as IList;
            try { return ListBindingHelper.GetList(ds, dataMember) as IList; }
            catch (Exception) { return ListBindingHelper.GetList(ds) as IList; }
        }

        private static bool IsChapter(PropertyDescriptor pd)
        {
            var t = pd.PropertyType;
            // A table's bands are its relations (their rows come as a bindable list); a column is a column, whatever it holds.
            if (typeof(DataRowView).IsAssignableFrom(pd.ComponentType)) return typeof(IBindingList).IsAssignableFrom(t);
            return IsList(t);
        }

        private static bool IsList(Type t)
        {
            if (t == typeof(string) || t == typeof(byte[]) || t.IsArray && t.GetElementType().IsPrimitive) return false;
            return typeof(IList).IsAssignableFrom(t) || typeof(IListSource).IsAssignableFrom(t)
                || (t.IsGenericType && typeof(IEnumerable).IsAssignableFrom(t) && t.GetGenericArguments().Length == 1 && !t.IsArray && t.GetGenericTypeDefinition() != typeof(Nullable<>) && (t.GetInterface("ICollection`1") != null || t.Name.StartsWith("IList") || t.Name.StartsWith("ICollection") || t.Name.StartsWith("IEnumerable")));
        }

        private void BuildBand(UltraGridBand band, IList list, PropertyDescriptor[] accessors, int depth)
        {
            PropertyDescriptorCollection props;
            try { props = ListBindingHelper.GetListItemProperties(list, accessors); }
            catch (Exception) { props = new PropertyDescriptorCollection(null); }
            var seen = new HashSet<UltraGridColumn>();
            foreach (PropertyDescriptor pd in props)
            {
                var col = band.Columns.Find(pd.Name);
                bool isNew = col == null;
                if (isNew) col = new UltraGridColumn(pd.Name);
                col.Descriptor = pd;
                col.dataType = System.Nullable.GetUnderlyingType(pd.PropertyType) != null && !typeof(DataRowView).IsAssignableFrom(pd.ComponentType) ? pd.PropertyType : pd.PropertyType;
                col.isChaptered = IsChapter(pd);
                // A table's column that holds a list (a record's child list copied into the table) has no value to show: its rows are the relation's band.
                if (isNew) { col.FromData = true; band.Columns.Insert(col); if (hideNew || !col.isChaptered && IsList(pd.PropertyType)) col.Hidden = true; }
                seen.Add(col);
                if (col.isChaptered && depth < 6)
                {
                    UltraGridBand child = DisplayLayout.Bands.FirstOrDefault(b => b.ParentColumn == col)
                        ?? DisplayLayout.Bands.FirstOrDefault(b => b.ParentColumn == null && b != band && b.Key == pd.Name && b.ParentBandIndex == band.Index);
                    if (child == null) { child = new UltraGridBand(pd.Name, band.Index); DisplayLayout.Bands.Add(child); }
                    child.ParentBand = band;
                    child.ParentColumn = col;
                    BuildBand(child, list, (accessors ?? new PropertyDescriptor[0]).Concat(new[] { pd }).ToArray(), depth + 1);
                }
            }
            // Columns an earlier binding brought (its data's, its layout handler's) go with it; designer and other code columns stay, unbound.
            foreach (var col in band.Columns.ToList())
                if (!seen.Contains(col))
                {
                    if (col.FromData) band.Columns.RemoveQuiet(col);
                    else { col.Descriptor = null; col.isChaptered = false; }
                }
        }

        private void Bind(bool raiseLayout)
        {
            if (raiseLayout) layoutPending = false;
            // Rows bound before the grid is created are initialized with its layout, once the
            // constructor that reads them has run (OnHandleCreated).
            bool deferRows = layoutPending;
            if (watched != null) { watched.ListChanged -= OnListChanged; watched = null; }
            var list = ResolveList();
            var band0 = EnsureBand0();
            // Band 0 takes its list's name (a table's, an UltraDataSource band's), as the child bands do.
            var named = list as ITypedList;
            if (band0.Key == "Band 0" && named != null && !string.IsNullOrEmpty(named.GetListName(null))) band0.Key = named.GetListName(null);
            // Bands of an earlier binding that nothing names any more go; designer bands stay.
            foreach (var b in DisplayLayout.Bands.ToList()) if (b != band0 && b.ParentColumn != null) { b.ParentColumn = null; }
            if (list != null) BuildBand(band0, list, null, 0);
            foreach (var b in DisplayLayout.Bands.ToList()) if (b != band0 && b.ParentColumn == null && b.ParentBand != null) DisplayLayout.Bands.Remove(b);
            activeRow = null; activeCell = null;
            Selected.Rows.SetQuiet(new UltraGridRow[0]);
            Selected.Cells.SetQuiet(new UltraGridCell[0]);
            rows = new RowsCollection(band0, null);
            Binding = true;
            try
            {
                // the rows are there when InitializeLayout comes (a handler may read them)
                var fresh = rows.Load(list);
                var before = new HashSet<UltraGridColumn>(DisplayLayout.Bands.SelectMany(b => b.Columns.All));
                if (raiseLayout && list != null) OnInitializeLayout(new InitializeLayoutEventArgs(DisplayLayout));
                // Columns the layout handler adds go with this binding, as the data's do: a later binding lays them out anew.
                foreach (var col in DisplayLayout.Bands.SelectMany(b => b.Columns.All)) if (!before.Contains(col)) col.FromData = true;
                rows.Arrange();
                if (!deferRows) foreach (var r in fresh) RaiseInitializeRow(r, false);
                OnInitializeRowsCollection(new InitializeRowsCollectionEventArgs(rows));
            }
            finally { Binding = false; }
            watched = list as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            // The list's current item (its first) becomes the active row, unless code activates a
            // row (or none) before the activation comes.
            rowSyncPending = SyncsActiveRow && SyncWithCurrencyManager && rows.DataRowsInListOrder.Count > 0;
            OnDataBound();
            if (rowSyncPending) PostRowSync();
        }

        /// <summary>The activation waits for the message loop (through the grid or the window it sits in, once one is created), so the code that binds finishes first.</summary>
        private void PostRowSync()
        {
            Control c = this;
            for (; ; c = c.Parent)
            {
                if (c.IsHandleCreated) { c.BeginInvoke(new MethodInvoker(SyncActiveRow)); return; }
                if (c.Parent == null) break;
            }
            EventHandler created = null;
            created = (s, e) => { ((Control)s).HandleCreated -= created; if (rowSyncPending) PostRowSync(); };
            c.HandleCreated += created;
        }

        /// <summary>Whether the control keeps an active row in step with its list's current item (the grid does; a combo's value does not follow it).</summary>
        protected virtual bool SyncsActiveRow { get { return false; } }

        private void SyncActiveRow()
        {
            if (!rowSyncPending || IsDisposed || activeRow != null) { rowSyncPending = false; return; }
            var first = rows.DataRowsInListOrder.FirstOrDefault();
            if (first != null) SetActiveRow(first, true);
            rowSyncPending = false;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new ListChangedEventHandler(OnListChanged), sender, e); return; }
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && e.NewIndex < rows.List.Count)
                    {
                        var key = UltraGridRow.KeyOf(rows.List[e.NewIndex]);
                        var row = rows.AllDataRows().FirstOrDefault(r => r.IdentityKey != null && r.IdentityKey.Equals(key));
                        if (row != null && !Binding) { RaiseInitializeRow(row, true); }
                    }
                    OnRowsChanged();
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    Bind(false);
                    break;
                default:
                    ReloadRows(rows);
                    // A row added to a list that had none (e.g. User Manager's one location) is the list's
                    // current item, so it becomes the active row as after a binding.
                    if (e.ListChangedType == ListChangedType.ItemAdded && activeRow == null && !rowSyncPending && SyncsActiveRow && SyncWithCurrencyManager && rows.DataRowsInListOrder.Count == 1)
                    {
                        rowSyncPending = true;
                        PostRowSync();
                    }
                    break;
            }
        }

        /// <summary>Reads the rows of <paramref name="collection"/> again from its list.</summary>
        internal void ReloadRows(RowsCollection collection)
        {
            if (collection == null) return;
            var top = collection.ParentRow == null ? rows : collection;
            var list = top == rows ? ResolveList() : top.List;
            var fresh = top.Load(list);
            // Rows added before the grid is created wait for its layout, as bound rows do (OnHandleCreated).
            if (!layoutPending) foreach (var r in fresh) RaiseInitializeRow(r, false);
            if (activeRow != null && !RowStillThere(activeRow)) { activeRow = null; activeCell = null; }
            Selected.Rows.RemoveQuiet(r => !RowStillThere(r));
            OnRowsChanged();
        }

        private bool RowStillThere(UltraGridRow r)
        {
            var coll = r.ParentCollection;
            return coll.DataRowsInListOrder.Contains(r) && (coll != rows || true);
        }

        /// <summary>The data rows of <paramref name="band"/> that exist so far.</summary>
        internal IEnumerable<UltraGridRow> RowsOfBand(UltraGridBand band)
        {
            return AllRows(Rows).Where(r => r.Band == band && r.IsDataRow);
        }

        private IEnumerable<UltraGridRow> AllRows(RowsCollection coll)
        {
            foreach (var r in coll)
            {
                yield return r;
                if (r.IsGroupByRow) foreach (var c in AllRows(((UltraGridGroupByRow)r).Rows)) yield return c;
            }
        }

        internal void ResortRows(UltraGridBand band)
        {
            if (Binding || rows == null) return;
            if (band == null || band.Index == 0) rows.Arrange();
            OnAfterSortChange(new BandEventArgs(band));
            OnRowsChanged();
        }

        internal void RefilterRows(UltraGridBand band)
        {
            if (rows == null) return;
            rows.Arrange();
            OnAfterRowFilterChanged(EventArgs.Empty);
            OnRowsChanged();
        }

        /// <summary>Adds a new item to the bound list (or an unbound row) and makes it active.</summary>
        internal UltraGridRow AddNewRow(RowsCollection coll)
        {
            var list = coll.List as IBindingList;
            UltraGridRow row;
            if (list != null && list.AllowNew)
            {
                object item = list.AddNew();
                var eo = item as IEditableObject;
                if (eo != null) eo.EndEdit();
                if (coll != rows || watched != list) ReloadRows(coll);
                row = coll.DataRowsInListOrder.FirstOrDefault(r => r.ListObject == item || Equals(r.IdentityKey, UltraGridRow.KeyOf(item)));
            }
            else if (coll.List != null && !coll.List.IsFixedSize && coll.List.GetType().IsGenericType)
            {
                var t = coll.List.GetType().GetGenericArguments()[0];
                coll.List.Add(Activator.CreateInstance(t));
                ReloadRows(coll);
                row = coll.DataRowsInListOrder.LastOrDefault();
            }
            else row = coll.AddUnbound();
            if (row != null)
            {
                RaiseInitializeRow(row, false);
                OnAfterRowInsert(new RowEventArgs(row));
                OnRowsChanged();
                ActiveRow = row;
            }
            return row;
        }

        /// <summary>Deletes rows' items from their list after BeforeRowsDeleted lets it.</summary>
        internal bool DeleteRows(UltraGridRow[] toDelete, bool displayPrompt)
        {
            var e = new BeforeRowsDeletedEventArgs(toDelete, displayPrompt);
            OnBeforeRowsDeleted(e);
            if (e.Cancel) return false;
            if (e.DisplayPromptMsg && MessageBox.Show("Delete " + toDelete.Length + " row(s)?", "Delete Rows", MessageBoxButtons.YesNo) != DialogResult.Yes) return false;
            foreach (var r in toDelete)
            {
                var list = r.ParentCollection.List;
                if (r.ListObject is DataRowView) ((DataRowView)r.ListObject).Delete();
                else if (list != null && r.ListObject != null && !list.IsFixedSize) list.Remove(r.ListObject);
                r.ParentCollection.RemoveRow(r);
                Selected.Rows.RemoveQuiet(x => x == r);
                if (activeRow == r) { activeRow = null; activeCell = null; }
            }
            OnAfterRowsDeleted(EventArgs.Empty);
            OnRowsChanged();
            return true;
        }

        public void DeleteSelectedRows() { DeleteSelectedRows(true); }
        public void DeleteSelectedRows(bool displayPrompt) { if (Selected.Rows.Count > 0) DeleteRows(Selected.Rows.All, displayPrompt); }

        public UltraGridRow ActiveRow
        {
            get { return activeRow; }
            set { SetActiveRow(value, true); }
        }

        internal void SetActiveRow(UltraGridRow row, bool fromCode)
        {
            rowSyncPending = false;
            if (row == activeRow) return;
            var before = new CancelableRowEventArgs(row);
            if (row != null) OnBeforeRowActivate(before);
            if (before.Cancel) return;
            if (activeRow != null)
            {
                var ce = new CancelEventArgs();
                BeforeRowDeactivate?.Invoke(this, ce);
                if (ce.Cancel) { if (!fromCode) ShowActiveRow(); return; }
            }
            if (activeRow != null && activeRow.DataChanged) activeRow.Update();
            activeRow = row;
            if (activeCell != null && activeCell.Row != row) { activeCell = null; }
            if (fromCode) ShowActiveRow();
            if (row != null) OnAfterRowActivate(EventArgs.Empty);
            Invalidate();
        }

        public UltraGridCell ActiveCell
        {
            get { return activeCell; }
            set { SetActiveCell(value, true); }
        }

        internal void SetActiveCell(UltraGridCell cell, bool fromCode)
        {
            if (cell == activeCell) return;
            if (cell != null)
            {
                var e = new CancelableCellEventArgs(cell);
                OnBeforeCellActivate(e);
                if (e.Cancel) return;
                if (cell.Row != activeRow) SetActiveRow(cell.Row, false);
            }
            activeCell = cell;
            if (fromCode) ShowActiveRow();
            if (cell != null) OnAfterCellActivate(EventArgs.Empty);
        }

        internal virtual bool IsCellInEditMode(UltraGridCell cell) { return false; }
        internal virtual string EditingText(UltraGridCell cell) { return null; }

        /// <summary>Moves the shown current row to ActiveRow; the grid view overrides it.</summary>
        protected virtual void ShowActiveRow() { }

        /// <summary>Shows the rows again; the view overrides it.</summary>
        protected virtual void SyncView() { }

        protected virtual void OnDataBound() { OnRowsChanged(); }

        internal void OnLayoutChanged() { OnRowsChanged(); }

        internal void OnRowsChanged()
        {
            if (Binding || initCount > 0) return;
            if (!IsHandleCreated) return;
            if (syncPending) return;
            syncPending = true;
            BeginInvoke(new MethodInvoker(() => { syncPending = false; SyncView(); }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (layoutPending)
            {
                layoutPending = false;
                Binding = true;
                try
                {
                    OnInitializeLayout(new InitializeLayoutEventArgs(DisplayLayout));
                    if (rows != null) foreach (var r in rows.AllDataRows().ToList()) RaiseInitializeRow(r, false);
                }
                finally { Binding = false; }
            }
            // A column sized to its rows before the grid was created (in InitializeLayout, before the
            // rows were loaded) is sized again to the rows it shows, as a grid binds once it is created.
            foreach (var col in DisplayLayout.Bands.SelectMany(b => b.Columns).Where(c => c.pendingAutoSize != null).ToList()) col.PerformAutoResize(col.pendingAutoSize.Value);
            SyncView();
            if (rowSyncPending) PostRowSync();
        }

        internal virtual void OnCellValueChanged(UltraGridCell cell) { OnRowsChanged(); }

        internal virtual UIElement GetMainElement() { return new UltraGridUIElement(this) { Rect = ClientRectangle }; }
        internal virtual Rectangle CellBounds(UltraGridCell cell) { return Rectangle.Empty; }
        internal virtual void SelectAllInCell(UltraGridCell cell) { }
        public bool IsUpdating { get { return updating > 0; } }
        private int updating;
        /// <summary>
        /// BeginUpdate only keeps a count here, and OnRowsChanged ignores it, so posted view
        /// refreshes and painting go on between BeginUpdate and EndUpdate. In Infragistics,
        /// BeginUpdate stops the grid from painting until EndUpdate.
        /// </summary>
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; if (updating == 0) OnRowsChanged(); }
        public DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }

        public override void Refresh()
        {
            SyncView();
            base.Refresh();
        }

        /// <summary>
        /// UpdateData commits the open edit and then only the changed rows of band 0, whereas
        /// Infragistics UpdateData writes pending changes from the whole grid, child bands
        /// included.
        /// </summary>
        public void UpdateData()
        {
            CommitEdit();
            foreach (var r in RowsOfBand(DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null).ToList()) if (r.DataChanged) r.Update();
        }

        public bool PerformAction(UltraGridAction action) { return PerformAction(action, false, false); }

        /// <summary>
        /// Only the listed actions do anything here; every other UltraGridAction is ignored. The
        /// result is true in every case, whereas Infragistics returns whether the action was
        /// performed.
        /// </summary>
        public virtual bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            var data = Rows.GetFilteredInNonGroupByRows().Where(r => !r.Hidden).ToList();
            switch (action)
            {
                case UltraGridAction.FirstRowInBand:
                case UltraGridAction.FirstRowInGrid: if (data.Count > 0) ActiveRow = data[0]; break;
                case UltraGridAction.LastRowInGrid: if (data.Count > 0) ActiveRow = data[data.Count - 1]; break;
                case UltraGridAction.NextRow: { int i = data.IndexOf(activeRow); if (i + 1 < data.Count) ActiveRow = data[i + 1]; break; }
                case UltraGridAction.PrevRow: { int i = data.IndexOf(activeRow); if (i > 0) ActiveRow = data[i - 1]; break; }
                case UltraGridAction.CommitRow: UpdateData(); break;
                case UltraGridAction.ExitEditMode: EndEdit(); break;
                case UltraGridAction.EnterEditMode: BeginEdit(); break;
                case UltraGridAction.DeleteRows: DeleteSelectedRows(); break;
                case UltraGridAction.NextCellByTab:
                case UltraGridAction.NextCellInRow:
                case UltraGridAction.PrevCellInRow:
                    MoveCell(action == UltraGridAction.PrevCellInRow ? -1 : 1); break;
            }
            OnAfterPerformAction(new AfterUltraGridPerformActionEventArgs(action));
            return true;
        }

        private void MoveCell(int step)
        {
            if (activeRow == null) return;
            var cols = activeRow.Band.Columns.Where(c => !c.Hidden && !c.IsChaptered).OrderBy(c => c.Header.VisiblePosition).ToList();
            int i = activeCell == null ? -1 : cols.IndexOf(activeCell.Column);
            int n = i + step;
            if (n >= 0 && n < cols.Count) ActiveCell = activeRow.Cells[cols[n]];
        }

        protected virtual void EndEdit() { }
        /// <summary>Takes the text being edited into its cell, the edit going on (UpdateData commits it).</summary>
        protected virtual void CommitEdit() { }
        /// <summary>A row's Update takes in the edit open in one of its cells.</summary>
        internal void CommitEditOf(UltraGridRow row) { if (activeCell != null && activeCell.Row == row && IsInEditMode) CommitEdit(); }
        protected virtual void BeginEdit() { }

        // ---- events ----
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event InitializeRowsCollectionEventHandler InitializeRowsCollection;
        public event EventHandler AfterRowActivate;
        public event CancelableRowEventHandler BeforeRowActivate;
        public event CancelEventHandler BeforeRowDeactivate;
        public event EventHandler AfterCellActivate;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event BeforeSelectChangeEventHandler BeforeSelectChange;
        public event CellEventHandler AfterCellUpdate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler CellChange;
        public event RowEventHandler AfterRowUpdate;
        public event RowEventHandler AfterRowInsert;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event CancelableRowEventHandler BeforeRowExpanded;
        public event RowEventHandler AfterRowExpanded;
        public event RowEventHandler AfterRowCollapsed;
        public event BandEventHandler AfterSortChange;
        public event BeforeSortChangeEventHandler BeforeSortChange;
        public event EventHandler AfterRowFilterChanged;
        public event AfterUltraGridPerformActionEventHandler AfterPerformAction;
        public event AfterHeaderCheckStateChangedEventHandler AfterHeaderCheckStateChanged;
        public event BeforeHeaderCheckStateChangedEventHandler BeforeHeaderCheckStateChanged;
        public event InitializeGroupByRowEventHandler InitializeGroupByRow;
        public event SummaryValueChangedEventHandler SummaryValueChanged;
        public event CellDataErrorEventHandler CellDataError;
        public event EventHandler Error;

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { InitializeLayout?.Invoke(this, e); }
        protected virtual void OnInitializeRowsCollection(InitializeRowsCollectionEventArgs e) { InitializeRowsCollection?.Invoke(this, e); }

        private readonly HashSet<UltraGridRow> initializingRows = new HashSet<UltraGridRow>();

        internal void RaiseInitializeRow(UltraGridRow row, bool reInitialize)
        {
            if (row.IsGroupByRow) { InitializeGroupByRow?.Invoke(this, new InitializeGroupByRowEventArgs((UltraGridGroupByRow)row, reInitialize)); return; }
            // A handler that sets the row's own cells does not raise InitializeRow for that row again.
            if (!initializingRows.Add(row)) return;
            try { InitializeRow?.Invoke(this, new InitializeRowEventArgs(row, reInitialize)); }
            finally { initializingRows.Remove(row); }
        }

        protected virtual void OnAfterRowActivate(EventArgs e) { AfterRowActivate?.Invoke(this, e); }
        protected virtual void OnBeforeRowActivate(CancelableRowEventArgs e) { BeforeRowActivate?.Invoke(this, e); }
        protected virtual void OnAfterCellActivate(EventArgs e) { AfterCellActivate?.Invoke(this, e); }
        protected virtual void OnBeforeCellActivate(CancelableCellEventArgs e) { BeforeCellActivate?.Invoke(this, e); }
        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e) { AfterSelectChange?.Invoke(this, e); }
        internal bool RaiseBeforeSelectChange(Type type) { var e = new BeforeSelectChangeEventArgs(type, Selected); BeforeSelectChange?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseAfterSelectChange(Type type) { OnAfterSelectChange(new AfterSelectChangeEventArgs(type)); }
        internal virtual void OnSelectionChangedByCode(Type type) { RaiseAfterSelectChange(type); }

        internal bool RaiseBeforeCellUpdate(UltraGridCell cell, object newValue)
        {
            if (BeforeCellUpdate == null) return true;
            var e = new BeforeCellUpdateEventArgs(cell, newValue);
            BeforeCellUpdate(this, e);
            return !e.Cancel;
        }
        internal void RaiseAfterCellUpdate(UltraGridCell cell) { if (!Binding) AfterCellUpdate?.Invoke(this, new CellEventArgs(cell)); }
        protected internal void RaiseCellChange(UltraGridCell cell) { CellChange?.Invoke(this, new CellEventArgs(cell)); }
        private UltraGridRow updatingRow;

        /// <summary>Raises AfterRowUpdate, but not again for a row whose AfterRowUpdate is being handled.</summary>
        internal void RaiseAfterRowUpdate(UltraGridRow row)
        {
            if (row == updatingRow) return;
            var outer = updatingRow;
            updatingRow = row;
            try { AfterRowUpdate?.Invoke(this, new RowEventArgs(row)); }
            finally { updatingRow = outer; }
        }
        internal bool RaiseBeforeRowUpdate(UltraGridRow row) { var e = new CancelableRowEventArgs(row); BeforeRowUpdate?.Invoke(this, e); return !e.Cancel; }
        protected virtual void OnAfterRowInsert(RowEventArgs e) { AfterRowInsert?.Invoke(this, e); }
        protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { BeforeRowsDeleted?.Invoke(this, e); }
        protected virtual void OnAfterRowsDeleted(EventArgs e) { AfterRowsDeleted?.Invoke(this, e); }
        internal bool RaiseBeforeRowExpanded(UltraGridRow row) { var e = new CancelableRowEventArgs(row); BeforeRowExpanded?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseAfterRowExpanded(UltraGridRow row) { AfterRowExpanded?.Invoke(this, new RowEventArgs(row)); }
        internal void RaiseAfterRowCollapsed(UltraGridRow row) { AfterRowCollapsed?.Invoke(this, new RowEventArgs(row)); }
        protected virtual void OnAfterSortChange(BandEventArgs e) { AfterSortChange?.Invoke(this, e); }
        internal bool RaiseBeforeSortChange(UltraGridBand band) { var e = new BeforeSortChangeEventArgs(band, band.SortedColumns); BeforeSortChange?.Invoke(this, e); return !e.Cancel; }
        protected virtual void OnAfterRowFilterChanged(EventArgs e) { AfterRowFilterChanged?.Invoke(this, e); }
        protected virtual void OnAfterPerformAction(AfterUltraGridPerformActionEventArgs e) { AfterPerformAction?.Invoke(this, e); }
        internal void RaiseAfterHeaderCheckStateChanged(UltraGridColumn col, RowsCollection rows)
        {
            // A screen that sets the header's state from its rows turns the event off for that time (EventManager).
            if (EventManager.IsEnabled(GridEventIds.AfterHeaderCheckStateChanged)) AfterHeaderCheckStateChanged?.Invoke(this, new AfterHeaderCheckStateChangedEventArgs(col, rows));
        }
        internal bool RaiseBeforeHeaderCheckStateChanged(UltraGridColumn col, RowsCollection rows, CheckState newState, CheckState current)
        {
            var e = new BeforeHeaderCheckStateChangedEventArgs(col, rows, newState, current);
            BeforeHeaderCheckStateChanged?.Invoke(this, e);
            return !e.Cancel;
        }
        internal void RaiseSummaryValueChanged(SummaryValue v) { SummaryValueChanged?.Invoke(this, new SummaryValueChangedEventArgs(v)); }
        internal bool RaiseCellDataError() { var e = new CellDataErrorEventArgs(false); CellDataError?.Invoke(this, e); return e.RaiseErrorEvent; }

        /// <summary>Settings can be switched off per event; the grid keeps a count of them.</summary>
        public GridEventManager EventManager { get { return eventManager ?? (eventManager = new GridEventManager()); } }
        private GridEventManager eventManager;
    }

    /// <summary>
    /// SetEnabled here only affects AfterHeaderCheckStateChanged, the one event raised through
    /// IsEnabled; every other event fires whatever its setting. In Infragistics, any event turned
    /// off with SetEnabled is suppressed.
    /// </summary>
    public class GridEventManager
    {
        private readonly HashSet<GridEventIds> disabled = new HashSet<GridEventIds>();
        public void SetEnabled(GridEventIds id, bool enabled) { if (enabled) disabled.Remove(id); else disabled.Add(id); }
        public bool IsEnabled(GridEventIds id) { return !disabled.Contains(id); }
        /// <summary>
        /// AllEventsEnabled is a method here, and false changes nothing. In Infragistics it is a
        /// property, and setting it to false turns off every event.
        /// </summary>
        public void AllEventsEnabled(bool enabled) { if (enabled) disabled.Clear(); }
        /// <summary>
        /// InProgress returns false for every event here, whereas Infragistics reports true while
        /// that event is being raised.
        /// </summary>
        public bool InProgress(GridEventIds id) { return false; }
    }
}
