// Stand-in for the control suite's base library (Infragistics.Win), which no registry serves:
// value lists (pairs of stored value and shown text) that combo editors and grid columns pick
// from, and the keyed collection of them a grid layout holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win
{
    public class ValueListItem : KeyedSubObjectBase
    {
        private string displayText;
        private Appearance appearance;

        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; this.displayText = displayText; }

        public object DataValue { get; set; }

        /// <summary>The shown text; the data value's text when none is set.</summary>
        public string DisplayText
        {
            get { return displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
            set { displayText = value; }
        }

        public CheckState CheckState { get; set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        /// <summary>The collection the item stands in, if any.</summary>
        public ValueListItemsCollection ParentCollection { get; internal set; }

        public int Index { get { return ParentCollection == null ? -1 : ParentCollection.IndexOf(this); } }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>, IList
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        /// <summary>Raised after items are added, removed or cleared.</summary>
        public event EventHandler ListChanged;

        private void Changed() { ListChanged?.Invoke(this, EventArgs.Empty); }

        public int Count { get { return items.Count; } }

        public ValueListItem this[int index] { get { return items[index]; } }

        public ValueListItem Add(ValueListItem item)
        {
            item.ParentCollection = this;
            items.Add(item);
            Changed();
            return item;
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(new ValueListItem(dataValue));
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public void AddRange(ValueListItem[] newItems)
        {
            foreach (ValueListItem item in newItems) { item.ParentCollection = this; items.Add(item); }
            Changed();
        }

        public void Insert(int index, ValueListItem item)
        {
            item.ParentCollection = this;
            items.Insert(index, item);
            Changed();
        }

        public void Remove(ValueListItem item)
        {
            if (items.Remove(item)) Changed();
        }

        public void Remove(int index)
        {
            RemoveAt(index);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            Changed();
        }

        public void Clear()
        {
            items.Clear();
            Changed();
        }

        public bool Contains(ValueListItem item) { return items.Contains(item); }
        public int IndexOf(ValueListItem item) { return items.IndexOf(item); }

        public ValueListItem[] All { get { return items.ToArray(); } }

        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }

        // IList, so Windows Forms lists can show the items.
        object IList.this[int index] { get { return items[index]; } set { items[index] = (ValueListItem)value; Changed(); } }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        int IList.Add(object value) { Add(value as ValueListItem ?? new ValueListItem(value)); return items.Count - 1; }
        bool IList.Contains(object value) { return items.Contains(value as ValueListItem); }
        int IList.IndexOf(object value) { return items.IndexOf(value as ValueListItem); }
        void IList.Insert(int index, object value) { Insert(index, value as ValueListItem ?? new ValueListItem(value)); }
        void IList.Remove(object value) { Remove(value as ValueListItem); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
    }

    /// <summary>A list of items to pick from; a combo editor or grid column shows it.</summary>
    public class ValueList : KeyedSubObjectBase
    {
        private readonly ValueListItemsCollection valueListItems = new ValueListItemsCollection();
        private Appearance appearance;

        public ValueList() { }
        public ValueList(int contextID) { ContextID = contextID; }
        /// <summary>The id a designer's column names the list by.</summary>
        internal int ContextID;
        public ValueList(string key) : base(key) { }

        public ValueListItemsCollection ValueListItems { get { return valueListItems; } }

        public int ItemCount { get { return valueListItems.Count; } }

        public ValueListDisplayStyle DisplayStyle { get; set; }
        public ValueListSortStyle SortStyle { get; set; }
        public int MaxDropDownItems { get; set; } = 8;
        public int DropDownListWidth { get; set; }
        public ImageList ImageList { get; set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        /// <summary>The first item whose data value equals <paramref name="dataValue"/>.</summary>
        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in valueListItems)
                if (Equals(item.DataValue, dataValue) ||
                    (item.DataValue != null && dataValue != null && item.DataValue.ToString() == dataValue.ToString()))
                    return item;
            return null;
        }

        /// <summary>The first item whose shown text is <paramref name="text"/> (any case).</summary>
        public ValueListItem FindByDisplayText(string text)
        {
            foreach (ValueListItem item in valueListItems)
                if (string.Equals(item.DisplayText, text, StringComparison.CurrentCultureIgnoreCase)) return item;
            return null;
        }

        /// <summary>The shown text for <paramref name="dataValue"/>, or its own text when no item has it.</summary>
        public string GetText(object dataValue)
        {
            ValueListItem item = FindByDataValue(dataValue);
            return item != null ? item.DisplayText : dataValue?.ToString() ?? string.Empty;
        }
    }

    public class ValueListsCollection : IEnumerable<ValueList>
    {
        private readonly List<ValueList> items = new List<ValueList>();

        public int Count { get { return items.Count; } }

        public ValueList this[int index] { get { return items[index]; } }

        public ValueList this[string key]
        {
            get
            {
                ValueList found = Find(key);
                if (found == null) throw new ArgumentException("No value list with key " + key, nameof(key));
                return found;
            }
        }

        private ValueList Find(string key)
        {
            return items.Find(v => string.Equals(v.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public ValueList Add(string key)
        {
            if (Find(key) != null) throw new ArgumentException("Key already exists: " + key, nameof(key));
            var list = new ValueList(key);
            items.Add(list);
            return list;
        }

        public ValueList Add()
        {
            return Add(string.Empty);
        }

        public int Add(ValueList list)
        {
            items.Add(list);
            return items.Count - 1;
        }

        public void AddRange(ValueList[] lists) { items.AddRange(lists); }

        public bool Exists(string key) { return Find(key) != null; }

        public void Remove(ValueList list) { items.Remove(list); }

        public void Remove(string key)
        {
            ValueList found = Find(key);
            if (found != null) items.Remove(found);
        }

        public void Remove(int index) { items.RemoveAt(index); }

        public void Clear() { items.Clear(); }

        public IEnumerator<ValueList> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
