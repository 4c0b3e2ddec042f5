// Stand-in for the control suite's grid (Infragistics.Win.UltraWinGrid), which no registry serves:
// rows, cells, child bands, group-by rows and the selection, kept over the bound list's items so
// that a cell's Value reads and writes the item's property (or the DataRow's field).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Orders rows by a band's sorted columns; compares values of any type.</summary>
    internal class RowComparer : IComparer<UltraGridRow>
    {
        private readonly List<UltraGridColumn> cols;
        public RowComparer(IEnumerable<UltraGridColumn> cols) { this.cols = cols.ToList(); }

        public static readonly IComparer<object> ValueComparer = Comparer<object>.Create(CompareValues);

        public static int CompareValues(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an == bn ? 0 : an ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable)
                return a is string ? string.Compare((string)a, (string)b, StringComparison.CurrentCultureIgnoreCase) : ((IComparable)a).CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (b is string && a is IConvertible)
            {
                try { return ((IComparable)a).CompareTo(Convert.ChangeType(b, a.GetType(), CultureInfo.CurrentCulture)); }
                catch (Exception) { }
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is decimal || o is double || o is float || o is byte;
        }

        public int Compare(UltraGridRow x, UltraGridRow y)
        {
            foreach (var c in cols)
            {
                int r = CompareValues(x.Cells[c].Value, y.Cells[c].Value);
                if (r != 0) return c.SortIndicator == SortIndicator.Descending ? -r : r;
            }
            return x.ListIndex.CompareTo(y.ListIndex);
        }
    }

    /// <summary>The rows of one band under one parent (or at the top), in shown order.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private List<UltraGridRow> dataRows = new List<UltraGridRow>();
        private List<UltraGridRow> shown = new List<UltraGridRow>();
        internal IList List;

        internal RowsCollection(UltraGridBand band, UltraGridRow parentRow)
        {
            Band = band;
            ParentRow = parentRow;
            SummaryValues = new SummaryValuesCollection(this);
        }

        public UltraGridBand Band { get; }
        public UltraGridRow ParentRow { get; }
        internal UltraGridBase Grid { get { return Band?.Layout?.Grid; } }
        public SummaryValuesCollection SummaryValues { get; }
        public bool IsGroupByRows { get { return shown.Count > 0 && shown[0].IsGroupByRow; } }
        public int Count { get { return shown.Count; } }
        public UltraGridRow this[int index] { get { return shown[index]; } }
        public int IndexOf(UltraGridRow row) { return shown.IndexOf(row); }
        public bool Contains(UltraGridRow row) { return shown.Contains(row); }
        public int FilteredInRowCount { get { return shown.Count(r => !r.IsFilteredOut); } }
        public int FilteredInNonGroupByRowCount { get { return AllDataRows().Count(r => !r.IsFilteredOut); } }
        public int VisibleRowCount { get { return shown.Count(r => !r.IsFilteredOut && !r.Hidden); } }
        public UltraGridRow[] All { get { return shown.ToArray(); } }

        internal IEnumerable<UltraGridRow> AllDataRows()
        {
            foreach (var r in shown)
            {
                if (r.IsGroupByRow) { foreach (var c in ((UltraGridGroupByRow)r).Rows.AllDataRows()) yield return c; }
                else yield return r;
            }
        }

        internal List<UltraGridRow> DataRowsInListOrder { get { return dataRows; } }

        public UltraGridRow[] GetAllNonGroupByRows() { return AllDataRows().ToArray(); }
        public UltraGridRow[] GetFilteredInNonGroupByRows() { return AllDataRows().Where(r => !r.IsFilteredOut).ToArray(); }
        public UltraGridRow[] GetFilteredOutNonGroupByRows() { return AllDataRows().Where(r => r.IsFilteredOut).ToArray(); }
        public UltraGridRow GetRowWithListIndex(int listIndex) { return dataRows.FirstOrDefault(r => r.ListIndex == listIndex); }
        public UltraGridRow GetRowAtVisibleIndex(int index) { return shown.Where(r => !r.IsFilteredOut && !r.Hidden).ElementAtOrDefault(index); }
        /// <summary>
        /// In this stub the row types and both bands are ignored, and the walk covers only this
        /// collection's data rows, reached through any group-by rows. The library's enumerator
        /// walks the requested kinds of rows through the bands from the given band down to the
        /// lowest band.
        /// </summary>
        public RowEnumerator GetRowEnumerator(GridRowType rowTypes, UltraGridBand band, UltraGridBand lowestBand)
        {
            return new RowEnumerator(AllDataRows().ToList());
        }

        /// <summary>Loads the rows for the items of <paramref name="list"/>, keeping the row objects of items already shown.</summary>
        internal List<UltraGridRow> Load(IList list)
        {
            List = list;
            var old = new Dictionary<object, UltraGridRow>();
            foreach (var r in dataRows) { var k = r.IdentityKey; if (k != null && !old.ContainsKey(k)) old[k] = r; }
            var fresh = new List<UltraGridRow>();
            var rows = new List<UltraGridRow>();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    object item = list[i];
                    if (item is DataRowView && ((DataRowView)item).IsNew) continue;
                    var key = UltraGridRow.KeyOf(item);
                    UltraGridRow row;
                    if (key != null && old.TryGetValue(key, out row)) { old.Remove(key); row.ListObjectSet(item); }
                    else { row = new UltraGridRow(this, item); fresh.Add(row); }
                    row.ListIndex = i;
                    rows.Add(row);
                }
            }
            dataRows = rows;
            Arrange();
            return fresh;
        }

        /// <summary>Adds an unbound row (a grid with no list keeps its own rows).</summary>
        internal UltraGridRow AddUnbound()
        {
            var row = new UltraGridRow(this, null) { ListIndex = dataRows.Count };
            dataRows.Add(row);
            Arrange();
            return row;
        }

        internal void RemoveRow(UltraGridRow row)
        {
            dataRows.Remove(row);
            Arrange();
        }

        /// <summary>Sorts, groups and filters the rows again by the band's settings.</summary>
        internal void Arrange()
        {
            var sortCols = Band == null ? new List<UltraGridColumn>() : Band.SortedColumns.ToList();
            var ordered = dataRows.ToList();
            if (sortCols.Count > 0) ordered.Sort(new RowComparer(sortCols));
            foreach (var r in ordered) r.FilteredOut = Band != null && !Band.ColumnFilters.Passes(r);
            var groupCols = sortCols.Where(c => c.IsGroupByColumn).ToList();
            shown = groupCols.Count > 0 && ParentRow == null || (groupCols.Count > 0 && !(ParentRow is UltraGridGroupByRow))
                ? Group(ordered, groupCols, 0, ParentRow)
                : ordered;
        }

        private List<UltraGridRow> Group(List<UltraGridRow> rows, List<UltraGridColumn> cols, int level, UltraGridRow parent)
        {
            if (level >= cols.Count) return rows;
            var col = cols[level];
            var result = new List<UltraGridRow>();
            foreach (var g in rows.GroupBy(r => r.Cells[col].Text))
            {
                var gr = new UltraGridGroupByRow(this, col, g.First().Cells[col].Value, parent);
                gr.Rows.SetShown(Group(g.ToList(), cols, level + 1, gr));
                result.Add(gr);
            }
            return result;
        }

        internal void SetShown(List<UltraGridRow> rows) { shown = rows; dataRows = rows.Where(r => !r.IsGroupByRow).ToList(); }

        public void Refresh(RefreshRow action) { Refresh(action, false); }

        /// <summary>
        /// In this stub the recursive flag is ignored and only this collection is refreshed. In the
        /// library, true also refreshes the descendant rows.
        /// </summary>
        public void Refresh(RefreshRow action, bool recursive)
        {
            var grid = Grid;
            if (grid == null) return;
            if (action == RefreshRow.ReloadData) grid.ReloadRows(this);
            else if (action == RefreshRow.FireInitializeRow)
                foreach (var r in AllDataRows().ToList()) grid.RaiseInitializeRow(r, true);
            grid.OnRowsChanged();
        }

        public void ExpandAll(bool recursive) { foreach (var r in shown) { r.Expanded = true; if (recursive && r.IsGroupByRow) ((UltraGridGroupByRow)r).Rows.ExpandAll(true); } }
        public void CollapseAll(bool recursive) { foreach (var r in shown) { r.Expanded = false; if (recursive && r.IsGroupByRow) ((UltraGridGroupByRow)r).Rows.CollapseAll(true); } }

        /// <summary>Adds a row to the bound list (or an unbound row) and returns it.</summary>
        public UltraGridRow Add()
        {
            var grid = Grid;
            return grid != null ? grid.AddNewRow(this) : AddUnbound();
        }

        /// <summary>Moves <paramref name="row"/> to <paramref name="index"/> in the shown order.</summary>
        public void Move(UltraGridRow row, int index)
        {
            if (!shown.Remove(row)) return;
            index = Math.Max(0, Math.Min(index, shown.Count));
            shown.Insert(index, row);
            if (!row.IsGroupByRow) { dataRows.Remove(row); dataRows.Insert(Math.Min(index, dataRows.Count), row); }
            Grid?.OnRowsChanged();
        }

        /// <summary>
        /// In this stub scrollIntoView is ignored. The library scrolls the moved row into view when
        /// it is true.
        /// </summary>
        public void Move(UltraGridRow row, int index, bool scrollIntoView) { Move(row, index); }

        public void Refilter() { Grid?.RefilterRows(Band); }

        public RowEnumerator GetEnumerator() { return new RowEnumerator(shown.ToList()); }
        IEnumerator<UltraGridRow> IEnumerable<UltraGridRow>.GetEnumerator() { return GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    [Flags] public enum GridRowType { DataRow = 1, GroupByRow = 2 }

    /// <summary>Walks a list of rows (a snapshot, so the rows may change while it walks).</summary>
    public class RowEnumerator : IEnumerator<UltraGridRow>, IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> rows;
        private int pos = -1;
        internal RowEnumerator(List<UltraGridRow> rows) { this.rows = rows; }
        public UltraGridRow Current { get { return rows[pos]; } }
        object IEnumerator.Current { get { return Current; } }
        public bool MoveNext() { return ++pos < rows.Count; }
        public void Reset() { pos = -1; }
        public void Dispose() { }
        public IEnumerator<UltraGridRow> GetEnumerator() { return new RowEnumerator(rows); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ColumnEnumerator : IEnumerator<UltraGridColumn>, IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> cols;
        private int pos = -1;
        internal ColumnEnumerator(IEnumerable<UltraGridColumn> cols) { this.cols = cols.ToList(); }
        public UltraGridColumn Current { get { return cols[pos]; } }
        object IEnumerator.Current { get { return Current; } }
        public bool MoveNext() { return ++pos < cols.Count; }
        public void Reset() { pos = -1; }
        public void Dispose() { }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return new ColumnEnumerator(cols); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridChildBand
    {
        private RowsCollection rows;
        internal UltraGridChildBand(UltraGridRow parent, UltraGridBand band) { ParentRow = parent; Band = band; }
        public UltraGridRow ParentRow { get; }
        public UltraGridBand Band { get; }
        public string Key { get { return Band.Key; } }
        public RowsCollection Rows
        {
            get
            {
                if (rows == null)
                {
                    rows = new RowsCollection(Band, ParentRow);
                    var fresh = rows.Load(ParentRow.ChildList(Band));
                    var grid = Band.Layout?.Grid;
                    if (grid != null) foreach (var r in fresh) grid.RaiseInitializeRow(r, false);
                    // the rows follow their list: a row added to or taken from it later shows
                    watched = rows.List as IBindingList;
                    if (watched != null) watched.ListChanged += OnListChanged;
                }
                return rows;
            }
        }

        private IBindingList watched;

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || rows == null) return;
            Band.Layout?.Grid?.ReloadRows(rows);
        }

        internal void Reset()
        {
            if (watched != null) { watched.ListChanged -= OnListChanged; watched = null; }
            rows = null;
        }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>, IEnumerable
    {
        private readonly UltraGridRow row;
        private List<UltraGridChildBand> items;
        internal ChildBandsCollection(UltraGridRow row) { this.row = row; }
        private List<UltraGridChildBand> Items
        {
            get
            {
                if (items == null)
                {
                    items = new List<UltraGridChildBand>();
                    var layout = row.Band?.Layout;
                    if (layout != null)
                        foreach (UltraGridBand b in layout.Bands)
                            if (b.ParentBand == row.Band) items.Add(new UltraGridChildBand(row, b));
                }
                return items;
            }
        }
        internal void Reset() { if (items != null) foreach (var i in items) i.Reset(); }
        public int Count { get { return Items.Count; } }
        public UltraGridChildBand this[int index] { get { return Items[index]; } }
        public UltraGridChildBand this[string key] { get { return Items.First(c => c.Band.Key == key); } }
        public UltraGridChildBand this[UltraGridBand band] { get { return Items.First(c => c.Band == band); } }
        public bool Exists(string key) { return Items.Any(c => c.Band.Key == key); }
        public UltraGridChildBand FirstRow { get { return Items.FirstOrDefault(); } }
        public IEnumerator<UltraGridChildBand> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
    }

    public enum ChildRow { First, Last }

    /// <summary>A row of the grid over one item of the bound list.</summary>
    public class UltraGridRow
    {
        private Appearance appearance, cellAppearance, rowSelectorAppearance;
        private bool hidden, expanded;
        internal bool FilteredOut;
        private object listObject;

        internal UltraGridRow(RowsCollection parent, object listObject)
        {
            ParentCollection = parent;
            this.listObject = listObject;
            Cells = new CellsCollection(this);
            ChildBands = new ChildBandsCollection(this);
        }

        internal static object KeyOf(object item)
        {
            var drv = item as DataRowView;
            if (drv != null) return drv.Row;
            if (item == null || item.GetType().IsValueType || item is string) return null;
            return item;
        }
        internal object IdentityKey { get { return KeyOf(listObject); } }
        internal void ListObjectSet(object item) { listObject = item; }

        public RowsCollection ParentCollection { get; }
        public virtual UltraGridBand Band { get { return ParentCollection.Band; } }
        public UltraGridRow ParentRow
        {
            get
            {
                var p = ParentCollection.ParentRow;
                while (p != null && p.IsGroupByRow) p = p.ParentRow;
                return p;
            }
        }
        public object ListObject { get { return listObject; } }
        public int ListIndex { get; internal set; } = -1;
        public int Index { get { return ParentCollection.IndexOf(this); } }
        public int VisibleIndex { get { return ParentCollection.All.Where(r => !r.IsFilteredOut && !r.Hidden).ToList().IndexOf(this); } }
        public CellsCollection Cells { get; }
        public ChildBandsCollection ChildBands { get; }
        public virtual bool IsDataRow { get { return true; } }
        public virtual bool IsGroupByRow { get { return false; } }
        /// <summary>
        /// This flag and the three after it are always false in this stub, which keeps no add row,
        /// template add row, filter row or summary row. In the library they are true for rows of
        /// those kinds.
        /// </summary>
        public bool IsAddRow { get { return false; } }
        public bool IsTemplateAddRow { get { return false; } }
        public bool IsFilterRow { get { return false; } }
        public bool IsSummaryRow { get { return false; } }
        public bool IsFilteredOut { get { return FilteredOut; } }
        public bool IsActiveRow { get { return Grid != null && Grid.ActiveRow == this; } }
        public bool IsUnmodifiedTemplateAddRow { get { return false; } }
        public bool DataChanged { get; internal set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public string Description { get; set; }
        public int Height { get; set; }
        public bool Fixed { get; set; }
        public int RowSpacingAfter { get; set; }
        public int RowSpacingBefore { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        /// <summary>True once the row has left its grid (its item was removed or the grid rebound).</summary>
        public bool Disposed { get { return !ParentCollection.DataRowsInListOrder.Contains(this) && !IsGroupByRow || Grid == null; } }
        public object GetCellValue(UltraGridColumn column) { return Cells[column].Value; }
        public object GetCellValue(string key) { return Cells[key].Value; }
        public string GetCellText(UltraGridColumn column) { return Cells[column].Text; }
        public void RefreshFilters() { ParentCollection.Refilter(); }
        public bool Hidden { get { return hidden; } set { if (hidden == value) return; hidden = value; Grid?.OnRowsChanged(); } }
        public bool HiddenResolved { get { return hidden || FilteredOut; } }
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                var grid = Grid;
                if (value && grid != null && !grid.RaiseBeforeRowExpanded(this)) return;
                expanded = value;
                if (grid != null) { if (value) grid.RaiseAfterRowExpanded(this); else grid.RaiseAfterRowCollapsed(this); grid.OnRowsChanged(); }
            }
        }
        public bool IsExpanded { get { return expanded; } }
        public void ExpandAll() { Expanded = true; foreach (var cb in ChildBands) foreach (UltraGridRow r in cb.Rows) r.ExpandAll(); if (IsGroupByRow) ((UltraGridGroupByRow)this).Rows.ExpandAll(true); }
        public void CollapseAll() { Expanded = false; foreach (var cb in ChildBands) foreach (UltraGridRow r in cb.Rows) r.CollapseAll(); if (IsGroupByRow) ((UltraGridGroupByRow)this).Rows.CollapseAll(true); }

        internal UltraGridBase Grid { get { return Band?.Layout?.Grid; } }

        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; Grid?.OnRowsChanged(); } }
        public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } set { cellAppearance = value; } }
        public Appearance RowSelectorAppearance { get { return rowSelectorAppearance ?? (rowSelectorAppearance = new Appearance()); } set { rowSelectorAppearance = value; } }
        internal bool HasAppearance { get { return appearance != null; } }
        internal bool HasCellAppearance { get { return cellAppearance != null; } }

        public bool Selected
        {
            get { return Grid != null && Grid.Selected.Rows.Contains(this); }
            set
            {
                var grid = Grid;
                if (grid == null) return;
                if (value) grid.Selected.Rows.Add(this); else grid.Selected.Rows.Remove(this);
            }
        }

        /// <summary>True for the grid's active row; set to true it activates this row, to false it leaves the grid with none.</summary>
        public bool Activated
        {
            get { return IsActiveRow; }
            set { if (Grid == null) return; if (value) Grid.ActiveRow = this; else if (IsActiveRow) Grid.ActiveRow = null; }
        }

        /// <summary>Makes this the grid's active row (raising its activate events).</summary>
        public bool Activate()
        {
            var grid = Grid;
            if (grid == null) return false;
            grid.ActiveRow = this;
            return grid.ActiveRow == this;
        }

        public bool HasChild() { return HasChild(null); }
        public bool HasChild(UltraGridBand band)
        {
            if (IsGroupByRow) return ((UltraGridGroupByRow)this).Rows.Count > 0;
            foreach (var cb in ChildBands) if ((band == null || cb.Band == band) && cb.Rows.Count > 0) return true;
            return false;
        }
        /// <summary>
        /// In this stub includeHidden is ignored, so hidden child rows are treated as they are by
        /// HasChild(null). In the library the flag decides whether hidden child rows count.
        /// </summary>
        public bool HasChild(bool includeHidden) { return HasChild(null); }

        public UltraGridRow GetChild(ChildRow which)
        {
            if (IsGroupByRow) { var rs = ((UltraGridGroupByRow)this).Rows; return rs.Count == 0 ? null : which == ChildRow.First ? rs[0] : rs[rs.Count - 1]; }
            foreach (var cb in ChildBands) if (cb.Rows.Count > 0) return which == ChildRow.First ? cb.Rows[0] : cb.Rows[cb.Rows.Count - 1];
            return null;
        }

        public UltraGridRow GetSibling(SiblingRow which)
        {
            var all = ParentCollection.All;
            int i = Array.IndexOf(all, this);
            switch (which)
            {
                case SiblingRow.First: return all.FirstOrDefault();
                case SiblingRow.Last: return all.LastOrDefault();
                case SiblingRow.Next: return i + 1 < all.Length ? all[i + 1] : null;
                default: return i > 0 ? all[i - 1] : null;
            }
        }

        /// <summary>The list of a child band's items under this row (the chaptered column's value).</summary>
        internal IList ChildList(UltraGridBand band)
        {
            var col = band.ParentColumn;
            if (col?.Descriptor == null || listObject == null) return null;
            object value = col.Descriptor.GetValue(listObject);
            return value == null ? null : ListBindingHelper.GetList(value) as IList;
        }

        /// <summary>Commits the row's pending edits to its list item.</summary>
        public bool Update()
        {
            Grid?.CommitEditOf(this);
            var eo = listObject as IEditableObject;
            if (eo != null) eo.EndEdit();
            if (DataChanged) { DataChanged = false; Grid?.RaiseAfterRowUpdate(this); }
            return true;
        }

        public void CancelUpdate()
        {
            var eo = listObject as IEditableObject;
            if (eo != null) eo.CancelEdit();
            DataChanged = false;
            Grid?.OnRowsChanged();
        }

        /// <summary>Removes this row's item from its list (asking BeforeRowsDeleted first).</summary>
        public bool Delete() { return Delete(true); }

        public bool Delete(bool displayPrompt)
        {
            var grid = Grid;
            if (grid != null) return grid.DeleteRows(new[] { this }, displayPrompt);
            ParentCollection.RemoveRow(this);
            return true;
        }

        public void Refresh() { Refresh(RefreshRow.RefreshDisplay); }

        public void Refresh(RefreshRow action)
        {
            var grid = Grid;
            if (grid == null) return;
            if (action == RefreshRow.FireInitializeRow || action == RefreshRow.ReloadData) { ChildBands.Reset(); grid.RaiseInitializeRow(this, true); }
            grid.OnRowsChanged();
        }

        /// <summary>
        /// In this stub the recursive flag is ignored and only this row is refreshed. In the
        /// library, true also refreshes its descendant rows.
        /// </summary>
        public void Refresh(RefreshRow action, bool recursive) { Refresh(action); }

        public override string ToString() { return IsGroupByRow ? Description : base.ToString(); }
    }

    public enum SiblingRow { First, Last, Next, Previous }

    /// <summary>A row that stands for the rows sharing one value of a group-by column.</summary>
    public class UltraGridGroupByRow : UltraGridRow
    {
        private readonly RowsCollection owner;
        internal UltraGridGroupByRow(RowsCollection owner, UltraGridColumn column, object value, UltraGridRow parent)
            : base(owner, null)
        {
            this.owner = owner;
            Column = column;
            Value = value;
            Rows = new RowsCollection(owner.Band, this);
            string text = value == null || value is DBNull ? "" : (column.ValueList != null ? column.ValueList.GetText(value) : value.ToString());
            Description = column.Header.Caption + " : " + text;
        }
        public UltraGridColumn Column { get; }
        public object Value { get; }
        public RowsCollection Rows { get; }
        public string ValueAsDisplayText { get { return Column.ValueList != null ? Column.ValueList.GetText(Value) : Value?.ToString() ?? ""; } }
        public override bool IsDataRow { get { return false; } }
        public override bool IsGroupByRow { get { return true; } }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public int Count { get { return row.Band == null ? 0 : row.Band.Columns.Count; } }
        public UltraGridCell this[UltraGridColumn col]
        {
            get
            {
                if (col == null) throw new ArgumentNullException(nameof(col));
                UltraGridCell c;
                if (!cells.TryGetValue(col, out c)) cells[col] = c = new UltraGridCell(row, col);
                return c;
            }
        }
        public UltraGridCell this[string key]
        {
            get
            {
                var col = row.Band.Columns.Find(key);
                if (col == null) throw new ArgumentException("Key not found: " + key, nameof(key));
                return this[col];
            }
        }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
        public bool Exists(string key) { return row.Band.Columns.Exists(key); }
        public IEnumerator<UltraGridCell> GetEnumerator() { return row.Band.Columns.Select(c => this[c]).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>One value of a row: the bound item's property, or the cell's own value when unbound.</summary>
    public class UltraGridCell
    {
        private object ownValue;
        private Appearance appearance, buttonAppearance, selectedAppearance, activeAppearance;
        private Activation? activation;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band { get { return Row.Band; } }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public bool Hidden { get; set; }
        public ValueList ValueList { get; set; }
        public object EditorComponent { get; set; }
        public EmbeddableEditorBase Editor { get; set; }
        public EmbeddableEditorBase EditorResolved { get { return Editor ?? Column.Editor; } }
        public ColumnStyle Style { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public object OriginalValue { get; private set; }
        public bool DataChanged { get; internal set; }
        public bool IsInEditMode { get { return Row.Grid != null && Row.Grid.IsCellInEditMode(this); } }
        public bool IsActiveCell { get { return Row.Grid != null && Row.Grid.ActiveCell == this; } }
        public bool Activated { get { return IsActiveCell; } }

        public Activation Activation
        {
            get { return activation ?? Column.CellActivation; }
            set { activation = value; Row.Grid?.OnRowsChanged(); }
        }
        internal bool HasOwnActivation { get { return activation.HasValue; } }

        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; Row.Grid?.OnRowsChanged(); } }
        public Appearance ButtonAppearance { get { return buttonAppearance ?? (ButtonAppearance = new Appearance()); } set { buttonAppearance = value; if (value != null) value.SubObjectPropChanged += (s, e) => Row.Grid?.Invalidate(true); } }
        internal Appearance ButtonAppearanceOrNull { get { return buttonAppearance; } }
        public Appearance SelectedAppearance { get { return selectedAppearance ?? (selectedAppearance = new Appearance()); } set { selectedAppearance = value; } }
        public Appearance ActiveAppearance { get { return activeAppearance ?? (activeAppearance = new Appearance()); } set { activeAppearance = value; } }
        internal bool HasAppearance { get { return appearance != null; } }

        public bool Selected
        {
            get { return Row.Grid != null && Row.Grid.Selected.Cells.Contains(this); }
            set { var g = Row.Grid; if (g == null) return; if (value) g.Selected.Cells.Add(this); else g.Selected.Cells.Remove(this); }
        }

        public void Activate() { var g = Row.Grid; if (g != null) g.ActiveCell = this; }

        internal object RawValue
        {
            get
            {
                var item = Row.ListObject;
                if (Column.Descriptor != null && item != null)
                {
                    try { return Column.Descriptor.GetValue(item); }
                    catch (Exception) { return null; }
                }
                return ownValue;
            }
        }

        /// <summary>The cell's value; a bound nullable field with none reads as DBNull, as the grid's row readers (GDateTimeNull, GInt, …) test for.</summary>
        public object Value
        {
            get { var v = RawValue; return v == null && Column.Descriptor != null && System.Nullable.GetUnderlyingType(Column.Descriptor.PropertyType) != null ? DBNull.Value : v; }
            set { SetValue(value, true); }
        }

        /// <summary>
        /// Writes <paramref name="value"/> to the item (converted to the field's type) and raises the
        /// update events. A value equal to the one the cell holds changes nothing and raises nothing,
        /// so a handler that writes a cell of its own grid from AfterCellUpdate comes to rest.
        /// </summary>
        public void SetValue(object value, bool storeInUndo)
        {
            var grid = Row.Grid;
            var item = Row.ListObject;
            bool bound = Column.Descriptor != null && item != null;
            object v = bound ? Convert(value, Column.Descriptor.PropertyType, item is DataRowView || item is Infragistics.Win.UltraWinDataSource.UltraDataRow) : value;
            if (Equals(v, RawValue)) return;
            if (grid != null && !grid.RaiseBeforeCellUpdate(this, value)) return;
            OriginalValue = RawValue;
            if (bound)
            {
                Column.Descriptor.SetValue(item, v);
                var eo = item as IEditableObject;
                if (eo != null && item is DataRowView) eo.EndEdit();
            }
            else ownValue = value;
            DataChanged = true;
            Row.DataChanged = true;
            if (grid != null) { grid.RaiseAfterCellUpdate(this); grid.OnCellValueChanged(this); }
        }

        internal static object Convert(object value, Type type, bool dbNull)
        {
            var under = System.Nullable.GetUnderlyingType(type);
            if (value == null || value is DBNull || (value is string && (string)value == "" && type != typeof(string)))
                return dbNull ? DBNull.Value : (under != null || !type.IsValueType ? null : Activator.CreateInstance(type));
            var target = under ?? type;
            if (target.IsInstanceOfType(value) || target == typeof(object)) return value;
            if (target.IsEnum) return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value);
            if (target == typeof(string)) return value.ToString();
            try { return System.Convert.ChangeType(value, target, CultureInfo.CurrentCulture); }
            catch (Exception)
            {
                var tc = TypeDescriptor.GetConverter(target);
                return tc.CanConvertFrom(value.GetType()) ? tc.ConvertFrom(value) : value;
            }
        }

        internal static bool ToBool(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool) return (bool)v;
            if (v is CheckState) return (CheckState)v == CheckState.Checked;
            bool b;
            if (bool.TryParse(v.ToString(), out b)) return b;
            decimal d;
            return decimal.TryParse(v.ToString(), out d) && d != 0;
        }

        /// <summary>The value as the grid shows it; while the cell is edited, the text typed so far (a CellChange handler reads it).</summary>
        public string Text { get { return Row.Grid?.EditingText(this) ?? StoredText; } }

        /// <summary>The stored value as the grid shows it: value-list text, the column's format, or NullText.</summary>
        internal string StoredText
        {
            get
            {
                var v = RawValue;
                if (v == null || v is DBNull) return Column.NullText ?? "";
                var vl = ValueList ?? Column.ValueList;
                if (vl != null) return vl.GetText(v);
                var fmt = Column.Format;
                if (!string.IsNullOrEmpty(fmt) && v is IFormattable) return ((IFormattable)v).ToString(fmt, Column.FormatInfo ?? CultureInfo.CurrentCulture);
                if (v is DateTime)
                {
                    var d = (DateTime)v;
                    // a date editor on the cell or its column shows the value through its mask ("{LOC}hh:mm tt" gives 10:30 AM)
                    var de = (EditorComponent ?? Column.EditorComponent) as Infragistics.Win.UltraWinEditors.UltraDateTimeEditor;
                    if (!string.IsNullOrEmpty(de?.MaskInput)) return d.ToString(Infragistics.Win.UltraWinEditors.EditorValues.DateFormat(de.MaskInput), CultureInfo.CurrentCulture);
                    switch (Column.Style)
                    {
                        case ColumnStyle.Date: case ColumnStyle.DateWithoutDropDown: case ColumnStyle.DateWithSpin: case ColumnStyle.DateWithoutTime: return d.ToShortDateString();
                        case ColumnStyle.Time: case ColumnStyle.TimeWithSpin: case ColumnStyle.TimeWithSpinButtons: return d.ToShortTimeString();
                    }
                    return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
                }
                // an amount in a currency column (a $ mask's too, the value a number or a number's text) shows as currency
                decimal amount;
                if ((Column.Style == ColumnStyle.Currency || Column.Style == ColumnStyle.CurrencyNonNegative || (Column.MaskInput ?? "").Contains("$"))
                    && (v is decimal || v is string && decimal.TryParse((string)v, NumberStyles.Number, CultureInfo.CurrentCulture, out amount))) return System.Convert.ToDecimal(v, CultureInfo.CurrentCulture).ToString("C");
                if (v is Image || v is byte[]) return "";
                return v.ToString();
            }
        }

        /// <summary>
        /// In this stub the mask mode is ignored and Text comes back unchanged. The library builds
        /// the text by the given mode, for example the raw value or the value with the mask's
        /// literals.
        /// </summary>
        public string GetText(Infragistics.Win.UltraWinMaskedEdit.MaskMode mode) { return Text; }

        public void CancelUpdate() { if (DataChanged) { SetValue(OriginalValue, false); DataChanged = false; } }

        public DefaultableBoolean TabStop { get; set; }
        public int Width { get { return Row.Grid?.CellBounds(this).Width ?? Column.Width; } }
        public int Height { get { var h = Row.Grid?.CellBounds(this).Height ?? 0; return h > 0 ? h : 20; } }
        public void SelectAll() { Row.Grid?.SelectAllInCell(this); }

        /// <summary>The element the cell is shown in (its place in the grid).</summary>
        public CellUIElement GetUIElement() { return GetUIElement(true); }
        /// <summary>
        /// In this stub verifyElements is ignored, and each call builds a new element from the
        /// cell's current bounds.
        /// </summary>
        public CellUIElement GetUIElement(bool verifyElements)
        {
            var grid = Row.Grid;
            var rect = grid != null ? grid.CellBounds(this) : Rectangle.Empty;
            return new CellUIElement(grid?.GetMainElement(), this, rect);
        }

        /// <summary>
        /// In this stub these three are plain stored values that nothing reads. In the library they
        /// read and set the selection in the cell's editor while the cell is in edit mode.
        /// </summary>
        public int SelStart { get; set; }
        public int SelLength { get; set; }
        public string SelText { get; set; }
    }

    /// <summary>What the user (or code) has selected in a grid.</summary>
    public class Selected
    {
        internal Selected(UltraGridBase grid)
        {
            Rows = new SelectedRowsCollection(grid);
            Cells = new SelectedCellsCollection(grid);
            Columns = new SelectedColsCollection();
        }
        public SelectedRowsCollection Rows { get; }
        public SelectedCellsCollection Cells { get; }
        public SelectedColsCollection Columns { get; }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly List<UltraGridRow> items = new List<UltraGridRow>();
        private readonly UltraGridBase grid;
        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }
        public int Count { get { return items.Count; } }
        public UltraGridRow this[int index] { get { return items[index]; } }
        public bool Contains(UltraGridRow row) { return items.Contains(row); }
        public int IndexOf(UltraGridRow row) { return items.IndexOf(row); }
        public void Add(UltraGridRow row) { if (row == null || items.Contains(row)) return; items.Add(row); Changed(); }
        public void AddRange(UltraGridRow[] rows) { AddRange(rows, true); }
        /// <summary>
        /// In this stub ensureOrdered is ignored, and new rows are appended in the order given. In
        /// the library, true puts the selected rows in the order the grid shows them.
        /// </summary>
        public void AddRange(UltraGridRow[] rows, bool ensureOrdered)
        {
            foreach (var r in rows) if (!items.Contains(r)) items.Add(r);
            Changed();
        }
        public void Remove(UltraGridRow row) { if (items.Remove(row)) Changed(); }
        public void Clear() { if (items.Count == 0) return; items.Clear(); Changed(); }
        internal void SetQuiet(IEnumerable<UltraGridRow> rows) { items.Clear(); items.AddRange(rows); }
        internal void RemoveQuiet(Func<UltraGridRow, bool> which) { items.RemoveAll(r => which(r)); }
        private void Changed() { grid?.OnSelectionChangedByCode(typeof(UltraGridRow)); }
        public UltraGridRow[] All { get { return items.ToArray(); } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedCellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        private readonly List<UltraGridCell> items = new List<UltraGridCell>();
        private readonly UltraGridBase grid;
        internal SelectedCellsCollection(UltraGridBase grid) { this.grid = grid; }
        public int Count { get { return items.Count; } }
        public UltraGridCell this[int index] { get { return items[index]; } }
        public bool Contains(UltraGridCell cell) { return items.Contains(cell); }
        public void Add(UltraGridCell cell) { if (!items.Contains(cell)) { items.Add(cell); grid?.OnSelectionChangedByCode(typeof(UltraGridCell)); } }
        public void Remove(UltraGridCell cell) { if (items.Remove(cell)) grid?.OnSelectionChangedByCode(typeof(UltraGridCell)); }
        public void Clear() { if (items.Count == 0) return; items.Clear(); grid?.OnSelectionChangedByCode(typeof(UltraGridCell)); }
        internal void SetQuiet(IEnumerable<UltraGridCell> cells) { items.Clear(); items.AddRange(cells); }
        public IEnumerator<UltraGridCell> GetEnumerator() { return items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedColsCollection : IEnumerable<ColumnHeader>, IEnumerable
    {
        private readonly List<ColumnHeader> items = new List<ColumnHeader>();
        public int Count { get { return items.Count; } }
        public ColumnHeader this[int index] { get { return items[index]; } }
        public void Add(ColumnHeader h) { if (!items.Contains(h)) items.Add(h); }
        public void Clear() { items.Clear(); }
        public IEnumerator<ColumnHeader> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
