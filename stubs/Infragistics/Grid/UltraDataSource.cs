// Stand-in for the control suite's in-memory data source (Infragistics.Win.UltraWinDataSource),
// which no registry serves: bands of typed columns and rows (with child rows per child band) that
// a grid or combo binds to. It is a bindable list (IListSource / ITypedList / IBindingList), so
// the grid finds its columns by key and its child bands as chaptered columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinDataSource
{
    [DesignerCategory("Code")]
    public class UltraDataSource : Component, ISupportInitialize, IListSource
    {
        private UltraDataBand band;
        private UltraDataRowsCollection rows;

        public UltraDataSource() { ResetBand(); }
        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get { return band; } }
        public UltraDataRowsCollection Rows { get { return rows; } }
        public bool AllowAdd { get; set; } = true;
        public bool AllowDelete { get; set; } = true;
        public bool ReadOnly { get; set; }

        /// <summary>Drops all bands, columns and rows; the data source starts again with an empty "Band 0".</summary>
        public void ResetBand()
        {
            band = new UltraDataBand("Band 0") { Owner = this };
            rows = new UltraDataRowsCollection(band, null);
        }

        public UltraDataBand GetBandByKey(string key) { return Find(band, key); }

        private static UltraDataBand Find(UltraDataBand b, string key)
        {
            if (string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)) return b;
            foreach (var c in b.ChildBands) { var f = Find(c, key); if (f != null) return f; }
            return null;
        }

        public void BeginInit() { }
        public void EndInit() { rows.NotifyReset(); }

        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return rows; }
    }

    public class UltraDataBand : KeyedSubObjectBase
    {
        public UltraDataBand() : this("Band") { }
        public UltraDataBand(string key) : base(key)
        {
            Columns = new UltraDataColumnsCollection(this);
            ChildBands = new UltraDataBandsCollection(this);
        }
        internal UltraDataSource Owner;
        public UltraDataBand ParentBand { get; internal set; }
        public UltraDataColumnsCollection Columns { get; }
        public UltraDataBandsCollection ChildBands { get; }
        public int Index { get { return ParentBand == null ? 0 : ParentBand.ChildBands.IndexOf(this); } }

        internal PropertyDescriptorCollection Properties()
        {
            var list = new List<PropertyDescriptor>();
            foreach (var c in Columns) list.Add(new ColumnDescriptor(c));
            foreach (var b in ChildBands) list.Add(new ChildBandDescriptor(b));
            return new PropertyDescriptorCollection(list.ToArray());
        }
    }

    public class UltraDataBandsCollection : IEnumerable<UltraDataBand>, IEnumerable
    {
        private readonly List<UltraDataBand> items = new List<UltraDataBand>();
        private readonly UltraDataBand owner;
        internal UltraDataBandsCollection(UltraDataBand owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public UltraDataBand this[int index] { get { return items[index]; } }
        public UltraDataBand this[string key] { get { return items.First(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public bool Exists(string key) { return items.Any(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public int IndexOf(UltraDataBand b) { return items.IndexOf(b); }
        public UltraDataBand Add(string key) { var b = new UltraDataBand(key); Add(b); return b; }
        public void Add(UltraDataBand b) { b.ParentBand = owner; items.Add(b); }
        public void AddRange(object[] bands) { foreach (var o in bands.OfType<UltraDataBand>()) Add(o); }
        public void Clear() { items.Clear(); }
        public IEnumerator<UltraDataBand> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class UltraDataColumn : KeyedSubObjectBase
    {
        public UltraDataColumn() { }
        public UltraDataColumn(string key) : base(key) { }
        public Type DataType { get; set; } = typeof(string);
        public object DefaultValue { get; set; }
        public DefaultableBoolean AllowDBNull { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }
        public UltraDataBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>, IEnumerable
    {
        private readonly List<UltraDataColumn> items = new List<UltraDataColumn>();
        private readonly UltraDataBand band;
        internal UltraDataColumnsCollection(UltraDataBand band) { this.band = band; }
        public int Count { get { return items.Count; } }
        public UltraDataColumn this[int index] { get { return items[index]; } }
        public UltraDataColumn this[string key]
        {
            get
            {
                var c = Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, nameof(key));
                return c;
            }
        }
        internal UltraDataColumn Find(string key) { return items.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public bool Exists(string key) { return Find(key) != null; }
        public int IndexOf(UltraDataColumn c) { return items.IndexOf(c); }
        public int IndexOf(string key) { return items.IndexOf(Find(key)); }
        public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }
        public UltraDataColumn Add(string key, Type dataType)
        {
            var c = new UltraDataColumn(key) { DataType = dataType ?? typeof(string) };
            Add(c);
            return c;
        }
        public void Add(UltraDataColumn c) { c.Band = band; items.Add(c); }
        public void AddRange(object[] columns) { foreach (var c in columns.OfType<UltraDataColumn>()) Add(c); }
        public void Remove(string key) { var c = Find(key); if (c != null) items.Remove(c); }
        public void Clear() { items.Clear(); }
        public IEnumerator<UltraDataColumn> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A row of values by column, with child rows for each child band.</summary>
    public class UltraDataRow
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<UltraDataBand, UltraDataRowsCollection> children = new Dictionary<UltraDataBand, UltraDataRowsCollection>();

        public UltraDataRow() { }

        /// <summary>A row from pairs of column key and value.</summary>
        public UltraDataRow(object[] keysAndValues)
        {
            for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
                values[Convert.ToString(keysAndValues[i])] = keysAndValues[i + 1];
        }

        /// <summary>A row from pairs of column key and value, and pairs of child band key and child rows.</summary>
        public UltraDataRow(object[] keysAndValues, object[] childBandsAndRows) : this(keysAndValues)
        {
            for (int i = 0; childBandsAndRows != null && i + 1 < childBandsAndRows.Length; i += 2)
            {
                var rows = childBandsAndRows[i + 1] as UltraDataRowsCollection;
                if (rows != null) pendingChildren[Convert.ToString(childBandsAndRows[i])] = rows;
            }
        }

        private readonly Dictionary<string, UltraDataRowsCollection> pendingChildren = new Dictionary<string, UltraDataRowsCollection>(StringComparer.OrdinalIgnoreCase);

        internal UltraDataRowsCollection ParentCollection;
        public UltraDataBand Band { get { return ParentCollection?.Band; } }
        public UltraDataRow ParentRow { get { return ParentCollection?.ParentRow; } }
        public int Index { get { return ParentCollection == null ? -1 : ParentCollection.IndexOf(this); } }
        public object Tag { get; set; }

        public object this[string key]
        {
            get { return GetCellValue(key); }
            set { SetCellValue(key, value); }
        }

        public object this[int index]
        {
            get { return GetCellValue(Band.Columns[index].Key); }
            set { SetCellValue(Band.Columns[index].Key, value); }
        }

        public object this[UltraDataColumn column]
        {
            get { return GetCellValue(column.Key); }
            set { SetCellValue(column.Key, value); }
        }

        /// <summary>The cell's value; an empty cell reads as DBNull, as the grid's row readers (GInt, GDateTimeNull, …) test for.</summary>
        public object GetCellValue(string key)
        {
            object v;
            if (!values.TryGetValue(key, out v)) v = Band?.Columns.Find(key)?.DefaultValue;
            return v ?? DBNull.Value;
        }

        public object GetCellValue(UltraDataColumn column) { return GetCellValue(column.Key); }

        public void SetCellValue(string key, object value)
        {
            values[key] = value;
            ParentCollection?.NotifyChanged(this);
        }

        public void SetCellValue(UltraDataColumn column, object value) { SetCellValue(column.Key, value); }

        internal void SetQuiet(string key, object value) { values[key] = value; }

        public UltraDataRowsCollection GetChildRows(UltraDataBand band)
        {
            UltraDataRowsCollection rows;
            if (!children.TryGetValue(band, out rows))
            {
                rows = new UltraDataRowsCollection(band, this);
                UltraDataRowsCollection given;
                if (pendingChildren.TryGetValue(band.Key, out given)) rows.AddRange(given.Cast<object>().ToArray());
                children[band] = rows;
            }
            return rows;
        }

        public UltraDataRowsCollection GetChildRows(string bandKey) { return GetChildRows(Band.ChildBands[bandKey]); }
        public UltraDataRowsCollection GetChildRows(int bandIndex) { return GetChildRows(Band.ChildBands[bandIndex]); }
    }

    /// <summary>The rows of a band under one parent row (or the top rows), as a bindable list.</summary>
    public class UltraDataRowsCollection : IBindingList, ITypedList, IEnumerable<UltraDataRow>
    {
        private readonly List<UltraDataRow> items = new List<UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataBand band, UltraDataRow parent) { Band = band; ParentRow = parent; }

        /// <summary>Rows kept for a parent row that the designer writes before the row has its band.</summary>
        public UltraDataRowsCollection(UltraDataRow[] rows, UltraDataRow parent)
        {
            ParentRow = parent;
            foreach (var r in rows) { r.ParentCollection = this; items.Add(r); }
        }

        public UltraDataBand Band { get; }
        public UltraDataRow ParentRow { get; }
        public int Count { get { return items.Count; } }
        public UltraDataRow this[int index] { get { return items[index]; } }
        public int IndexOf(UltraDataRow row) { return items.IndexOf(row); }

        /// <summary>Adds a row whose values follow the band's column order.</summary>
        public UltraDataRow Add(params object[] values)
        {
            var row = new UltraDataRow { ParentCollection = this };
            if (values != null)
                for (int i = 0; i < values.Length && i < Band.Columns.Count; i++) row.SetQuiet(Band.Columns[i].Key, values[i]);
            items.Add(row);
            Notify(ListChangedType.ItemAdded, items.Count - 1);
            return row;
        }

        public UltraDataRow Add() { return Add(new object[0]); }

        public UltraDataRow Insert(int index, object[] values)
        {
            var row = new UltraDataRow { ParentCollection = this };
            for (int i = 0; values != null && i < values.Length && i < Band.Columns.Count; i++) row.SetQuiet(Band.Columns[i].Key, values[i]);
            items.Insert(index, row);
            Notify(ListChangedType.ItemAdded, index);
            return row;
        }

        public void AddRange(object[] rows)
        {
            foreach (var o in rows)
            {
                var r = o as UltraDataRow;
                if (r == null) continue;
                r.ParentCollection = this;
                items.Add(r);
            }
            NotifyReset();
        }

        public void SetCount(int count)
        {
            while (items.Count > count) items.RemoveAt(items.Count - 1);
            while (items.Count < count) items.Add(new UltraDataRow { ParentCollection = this });
            NotifyReset();
        }

        public void Remove(UltraDataRow row) { int i = items.IndexOf(row); if (i >= 0) { items.RemoveAt(i); Notify(ListChangedType.ItemDeleted, i); } }
        public void RemoveAt(int index) { items.RemoveAt(index); Notify(ListChangedType.ItemDeleted, index); }
        public void Clear() { items.Clear(); NotifyReset(); }

        internal void NotifyChanged(UltraDataRow row) { Notify(ListChangedType.ItemChanged, items.IndexOf(row)); }
        internal void NotifyReset() { Notify(ListChangedType.Reset, -1); }
        private void Notify(ListChangedType type, int index) { ListChanged?.Invoke(this, new ListChangedEventArgs(type, index)); }

        public event ListChangedEventHandler ListChanged;

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var band = Band;
            if (listAccessors != null)
                foreach (var a in listAccessors)
                {
                    var cb = a as ChildBandDescriptor;
                    if (cb != null) band = cb.Band;
                }
            return band.Properties();
        }

        public string GetListName(PropertyDescriptor[] listAccessors) { return Band.Key; }

        // IBindingList / IList
        object IList.this[int index] { get { return items[index]; } set { throw new NotSupportedException(); } }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        int IList.Add(object value) { var r = value as UltraDataRow; if (r == null) return -1; r.ParentCollection = this; items.Add(r); Notify(ListChangedType.ItemAdded, items.Count - 1); return items.Count - 1; }
        bool IList.Contains(object value) { return items.Contains(value as UltraDataRow); }
        int IList.IndexOf(object value) { return items.IndexOf(value as UltraDataRow); }
        void IList.Insert(int index, object value) { var r = (UltraDataRow)value; r.ParentCollection = this; items.Insert(index, r); Notify(ListChangedType.ItemAdded, index); }
        void IList.Remove(object value) { Remove(value as UltraDataRow); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        object IBindingList.AddNew() { return Add(); }
        private UltraDataSource Source { get { var b = Band; while (b != null && b.ParentBand != null) b = b.ParentBand; return b?.Owner; } }
        bool IBindingList.AllowNew { get { return Source == null || Source.AllowAdd; } }
        bool IBindingList.AllowEdit { get { return true; } }
        bool IBindingList.AllowRemove { get { return Source == null || Source.AllowDelete; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { return -1; }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }

        public IEnumerator<UltraDataRow> GetEnumerator() { return items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    internal sealed class ColumnDescriptor : PropertyDescriptor
    {
        private readonly UltraDataColumn column;
        public ColumnDescriptor(UltraDataColumn column) : base(column.Key, null) { this.column = column; }
        public override Type ComponentType { get { return typeof(UltraDataRow); } }
        public override bool IsReadOnly { get { return column.ReadOnly == DefaultableBoolean.True; } }
        public override Type PropertyType { get { return column.DataType ?? typeof(string); } }
        public override bool CanResetValue(object component) { return false; }
        public override object GetValue(object component) { return ((UltraDataRow)component).GetCellValue(column.Key); }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { ((UltraDataRow)component).SetCellValue(column.Key, value is DBNull ? null : value); }
        public override bool ShouldSerializeValue(object component) { return false; }
    }

    internal sealed class ChildBandDescriptor : PropertyDescriptor
    {
        public ChildBandDescriptor(UltraDataBand band) : base(band.Key, null) { Band = band; }
        public UltraDataBand Band { get; }
        public override Type ComponentType { get { return typeof(UltraDataRow); } }
        public override bool IsReadOnly { get { return true; } }
        public override Type PropertyType { get { return typeof(UltraDataRowsCollection); } }
        public override bool CanResetValue(object component) { return false; }
        public override object GetValue(object component) { return ((UltraDataRow)component).GetChildRows(Band); }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { }
        public override bool ShouldSerializeValue(object component) { return false; }
    }
}
