// Stand-in for the control suite's toolbars library (Infragistics.Win.UltraWinToolbars), which no
// registry serves: the tools (button, state button, pop-up menu, combo, text box, label, control
// container, window list), each known by its key, with the shared and per-instance settings the
// project sets. UltraToolbarsManager turns them into real ToolStrips and menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }

    public enum ToolDisplayStyle
    {
        Default, DefaultForToolType, Image, ImageAndText, ImageAndTextAlways, ImageAndTextOnRight,
        ImageAndTextOnRightWhenSpecified, ImageOnlyOnLeft, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyOnRight
    }

    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, Office2010, Office2013, Office }

    public enum ToolOrientation { Default, Horizontal, Vertical }

    public enum GrabHandleStyle { Default, None, Office2000, OfficeXP, Office2003, VisualStudio2005 }

    public enum MdiWindowListCommandDisplayStyle { Hide, DisplayOnMenu, DisplayOnDialog, DisplayOnMenuAndDialog }

    /// <summary>An image and its pressed look, as a tool shows them at one size.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ToolAppearances
    {
        private readonly Action changed;
        private Infragistics.Win.Appearance appearance, pressedAppearance, hotTrackAppearance;

        internal ToolAppearances(Action changed) { this.changed = changed; }

        private Infragistics.Win.Appearance Watch(ref Infragistics.Win.Appearance field, Infragistics.Win.Appearance value)
        {
            if (field != null) field.SubObjectPropChanged -= OnChanged;
            field = value;
            if (field != null) field.SubObjectPropChanged += OnChanged;
            changed();
            return field;
        }

        private void OnChanged(object sender, EventArgs e) { changed(); }

        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance ?? Watch(ref appearance, new Infragistics.Win.Appearance()); }
            set { Watch(ref appearance, value); }
        }

        public Infragistics.Win.Appearance PressedAppearance
        {
            get { return pressedAppearance ?? Watch(ref pressedAppearance, new Infragistics.Win.Appearance()); }
            set { Watch(ref pressedAppearance, value); }
        }

        public Infragistics.Win.Appearance HotTrackAppearance
        {
            get { return hotTrackAppearance ?? Watch(ref hotTrackAppearance, new Infragistics.Win.Appearance()); }
            set { Watch(ref hotTrackAppearance, value); }
        }

        public void ResetAppearance() { Watch(ref appearance, null); }

        internal Image GetImage(bool pressed)
        {
            if (pressed && pressedAppearance?.Image is Image p) return p;
            return appearance?.Image as Image;
        }
    }

    /// <summary>The small badge some tools show beside their caption.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class NotificationBadgeSettings
    {
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance AppearanceSmall { get; set; } = new Infragistics.Win.Appearance();
    }

    /// <summary>Settings every instance of a tool shares.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SharedProps
    {
        private readonly ToolBase tool;
        private string caption = string.Empty, toolTipText = string.Empty, badge = string.Empty;
        private bool enabled = true, visible = true, spring;
        private ToolDisplayStyle displayStyle;
        private Shortcut shortcut = Shortcut.None;
        private int width;
        private ToolAppearances small, large;

        internal SharedProps(ToolBase tool) { this.tool = tool; }

        private void Changed() { tool.OnPropsChanged(); }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Changed(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value ?? string.Empty; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Spring { get { return spring; } set { spring = value; tool.OnStructureChanged(); } }
        public ToolDisplayStyle DisplayStyle { get { return displayStyle; } set { displayStyle = value; Changed(); } }
        public Shortcut Shortcut { get { return shortcut; } set { shortcut = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public string NotificationBadgeText { get { return badge; } set { badge = value ?? string.Empty; Changed(); } }
        public NotificationBadgeSettings NotificationBadgeSettings { get; } = new NotificationBadgeSettings();

        public ToolAppearances AppearancesSmall { get { return small ?? (small = new ToolAppearances(Changed)); } }
        public ToolAppearances AppearancesLarge { get { return large ?? (large = new ToolAppearances(Changed)); } }
        internal bool HasLarge { get { return large != null; } }

        /// <summary>Takes the settings a placement was given in the designer that this one lacks.</summary>
        internal void Take(SharedProps o)
        {
            if (caption.Length == 0) caption = o.caption;
            if (toolTipText.Length == 0) toolTipText = o.toolTipText;
            if (shortcut == Shortcut.None) shortcut = o.shortcut;
            if (displayStyle == default(ToolDisplayStyle)) displayStyle = o.displayStyle;
            if (width == 0) width = o.width;
        }
    }

    /// <summary>Settings of one placement of a tool on a toolbar or menu.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class InstanceProps
    {
        private readonly ToolBase tool;
        private int width;
        private ToolAppearances small;

        internal InstanceProps(ToolBase tool) { this.tool = tool; }

        public int Width { get { return width; } set { width = value; tool.OnPropsChanged(); } }
        public bool IsFirstInGroup { get; set; }
        public ToolAppearances AppearancesSmall { get { return small ?? (small = new ToolAppearances(tool.OnPropsChanged)); } }
    }

    /// <summary>
    /// A tool. The manager's Tools hold the definitions; toolbars and menus hold placements of
    /// them by key. A placement reads its shared settings (caption, image, state) from the
    /// definition with the same key.
    /// </summary>
    public abstract class ToolBase : Infragistics.Shared.KeyedSubObjectBase, IDisposable
    {
        /// <summary>Raised when this tool is clicked, before the manager's ToolClick.</summary>
        public event ToolClickEventHandler ToolClick;

        internal void OnToolClick(ToolClickEventArgs e) { ToolClick?.Invoke(this, e); }

        /// <summary>Takes the tool out of its manager.</summary>
        public void Dispose()
        {
            var m = ToolbarsManager;
            if (m != null && m.Tools.Contains(this)) m.Tools.Remove(this);
            ToolClick = null;
        }

        private readonly SharedProps sharedProps;
        private InstanceProps instanceProps;
        internal ToolsCollection ParentCollection;
        private UltraToolbarsManager manager;

        protected ToolBase(string key) : base(key) { sharedProps = new SharedProps(this); }

        /// <summary>The manager the tool belongs to, through its collection.</summary>
        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager ?? ParentCollection?.Manager; }
            internal set { manager = value; }
        }

        /// <summary>The definition of this tool in its manager; the tool itself if it is one.</summary>
        internal ToolBase Root
        {
            get
            {
                var m = ToolbarsManager;
                if (m == null) return this;
                return m.Tools.Find(Key) ?? this;
            }
        }

        public SharedProps SharedProps
        {
            get
            {
                var root = Root;
                return root == this ? sharedProps : root.SharedProps;
            }
        }

        /// <summary>This object's own shared settings, as the designer writes them.</summary>
        public SharedProps SharedPropsInternal { get { return sharedProps; } }

        public InstanceProps InstanceProps { get { return instanceProps ?? (instanceProps = new InstanceProps(this)); } }

        internal int InstanceWidth { get { return instanceProps?.Width ?? 0; } }

        public string Caption { get { return SharedProps.Caption; } set { SharedProps.Caption = value; } }

        public bool EnabledResolved { get { return SharedProps.Enabled && (ToolbarsManager?.Enabled ?? true); } }
        public bool VisibleResolved { get { return SharedProps.Visible; } }

        internal void OnPropsChanged() { ToolbarsManager?.RefreshTool(Root); }
        internal void OnStructureChanged() { ToolbarsManager?.Invalidate(); }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        private bool isChecked;

        public StateButtonTool(string key) : base(key) { }

        /// <summary>A state button in an option set is checked alone among the set's buttons.</summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }

        public string OptionSetKey { get; set; }

        public bool Checked
        {
            get { var r = Root as StateButtonTool; return r != null && r != this ? r.Checked : isChecked; }
            set
            {
                var r = Root as StateButtonTool;
                if (r != null && r != this) { r.Checked = value; return; }
                if (isChecked == value) return;
                isChecked = value;
                var m = ToolbarsManager;
                if (value && m != null && !string.IsNullOrEmpty(OptionSetKey))
                    foreach (var t in m.Tools)
                        if (t != this && t is StateButtonTool other && other.OptionSetKey == OptionSetKey) other.Checked = false;
                OnPropsChanged();
            }
        }

        public bool MenuDisplayStyleIsCheckBox { get; set; }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools;

        public PopupMenuTool(string key) : base(key) { tools = new ToolsCollection(this); }

        /// <summary>The tools of the menu (those of the definition when this is a placement).</summary>
        public ToolsCollection Tools
        {
            get
            {
                var r = Root as PopupMenuTool;
                return r != null && r != this ? r.Tools : tools;
            }
        }

        public bool DropDownArrowStyleSegmented { get; set; }

        /// <summary>Shows the menu at the mouse pointer.</summary>
        public void ShowPopup() { ShowPopup(Cursor.Position); }

        public void ShowPopup(Point screenLocation)
        {
            var m = ToolbarsManager;
            if (m == null) throw new InvalidOperationException("The menu belongs to no toolbars manager.");
            m.ShowPopup(Key, screenLocation);
        }

        public void ShowPopup(Control owner) { ShowPopup(Cursor.Position); }
    }

    /// <summary>A text box on a toolbar.</summary>
    public class TextBoxTool : ToolBase
    {
        private string text = string.Empty;

        public TextBoxTool(string key) : base(key) { }

        public string Text
        {
            get { var r = Root as TextBoxTool; return r != null && r != this ? r.Text : text; }
            set
            {
                var r = Root as TextBoxTool;
                if (r != null && r != this) { r.Text = value; return; }
                value = value ?? string.Empty;
                if (text == value) return;
                text = value;
                OnPropsChanged();
                ToolbarsManager?.OnToolValueChanged(this);
            }
        }
    }

    /// <summary>A drop-down list on a toolbar, filled from its value list.</summary>
    public class ComboBoxTool : ToolBase
    {
        private ValueList valueList;
        private int selectedIndex = -1;

        public ComboBoxTool(string key) : base(key) { }

        private ComboBoxTool RootCombo { get { var r = Root as ComboBoxTool; return r != null && r != this ? r : null; } }

        public ValueList ValueList
        {
            get { var r = RootCombo; if (r != null) return r.ValueList; if (valueList == null) Watch(new ValueList()); return valueList; }
            set { var r = RootCombo; if (r != null) r.ValueList = value; else { Watch(value); OnPropsChanged(); } }
        }

        private void Watch(ValueList list)
        {
            if (valueList != null) valueList.ValueListItems.ListChanged -= Items_ListChanged;
            valueList = list;
            if (valueList != null) valueList.ValueListItems.ListChanged += Items_ListChanged;
        }

        private void Items_ListChanged(object sender, EventArgs e) { OnPropsChanged(); }

        public int SelectedIndex
        {
            get { var r = RootCombo; return r != null ? r.SelectedIndex : selectedIndex; }
            set
            {
                var r = RootCombo;
                if (r != null) { r.SelectedIndex = value; return; }
                if (selectedIndex == value) return;
                selectedIndex = value;
                OnPropsChanged();
                ToolbarsManager?.OnToolValueChanged(this);
            }
        }

        internal List<ValueListItem> Items
        {
            get
            {
                var list = new List<ValueListItem>();
                foreach (ValueListItem item in ValueList.ValueListItems) list.Add(item);
                return list;
            }
        }

        /// <summary>The data value of the selected item; setting it selects the item holding it.</summary>
        public object Value
        {
            get
            {
                var items = Items;
                int i = SelectedIndex;
                return i >= 0 && i < items.Count ? items[i].DataValue : null;
            }
            set
            {
                var items = Items;
                SelectedIndex = items.FindIndex(x => Equals(x.DataValue, value) ||
                    (x.DataValue != null && value != null && x.DataValue.ToString() == value.ToString()));
            }
        }

        public string Text
        {
            get
            {
                var items = Items;
                int i = SelectedIndex;
                return i >= 0 && i < items.Count ? items[i].DisplayText : string.Empty;
            }
        }
    }

    /// <summary>Hosts a control of the form on a toolbar.</summary>
    public class ControlContainerTool : ToolBase
    {
        private Control control;

        public ControlContainerTool(string key) : base(key) { }

        public Control Control
        {
            get
            {
                var r = Root as ControlContainerTool;
                if (r != null && r != this) return r.Control;
                if (control == null && !string.IsNullOrEmpty(ControlName))
                {
                    var host = ToolbarsManager?.DockWithinContainer;
                    var form = host?.FindForm() ?? host;
                    if (form != null)
                    {
                        var found = form.Controls.Find(ControlName, true);
                        if (found.Length > 0) control = found[0];
                    }
                }
                return control;
            }
            set
            {
                var r = Root as ControlContainerTool;
                if (r != null && r != this) { r.Control = value; return; }
                control = value;
                OnStructureChanged();
            }
        }

        /// <summary>The name of the form's control to host, as the designer writes it.</summary>
        public string ControlName { get; set; }
    }

    /// <summary>In a menu, lists the open MDI child windows of the form; clicking one activates it.</summary>
    public class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key) { }

        public MdiWindowListCommandDisplayStyle DisplayArrangeIconsCommand { get; set; } = MdiWindowListCommandDisplayStyle.DisplayOnMenu;
        public MdiWindowListCommandDisplayStyle DisplayCascadeCommand { get; set; } = MdiWindowListCommandDisplayStyle.DisplayOnMenu;
        public MdiWindowListCommandDisplayStyle DisplayCloseWindowsCommand { get; set; } = MdiWindowListCommandDisplayStyle.DisplayOnMenu;
        public MdiWindowListCommandDisplayStyle DisplayMinimizeCommand { get; set; } = MdiWindowListCommandDisplayStyle.DisplayOnMenu;
        public MdiWindowListCommandDisplayStyle DisplayTileHorizontalCommand { get; set; } = MdiWindowListCommandDisplayStyle.DisplayOnMenu;
        public MdiWindowListCommandDisplayStyle DisplayTileVerticalCommand { get; set; } = MdiWindowListCommandDisplayStyle.DisplayOnMenu;
    }

    /// <summary>
    /// The tools of a manager (definitions), a toolbar or a pop-up menu (placements).
    /// </summary>
    public class ToolsCollection : IEnumerable<ToolBase>, IEnumerable
    {
        private readonly List<ToolBase> items = new List<ToolBase>();
        private readonly object owner;

        internal ToolsCollection(object owner) { this.owner = owner; }

        internal UltraToolbarsManager Manager
        {
            get
            {
                if (owner is UltraToolbarsManager m) return m;
                if (owner is UltraToolbar t) return t.ToolbarsManager;
                if (owner is PopupMenuTool p) return p.ToolbarsManager;
                return null;
            }
        }

        private bool IsDefinitions { get { return owner is UltraToolbarsManager; } }

        public int Count { get { return items.Count; } }

        public ToolBase this[int index] { get { return items[index]; } }

        public ToolBase this[string key]
        {
            get
            {
                var tool = Find(key);
                if (tool == null) throw new KeyNotFoundException("No tool with key " + key);
                return tool;
            }
        }

        internal ToolBase Find(string key)
        {
            foreach (var t in items)
                if (string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)) return t;
            return null;
        }

        public bool Exists(string key) { return Find(key) != null; }

        public bool Contains(ToolBase tool) { return items.Contains(tool); }

        public bool Contains(string key) { return Exists(key); }

        public int IndexOf(ToolBase tool) { return items.IndexOf(tool); }

        public void Add(ToolBase tool)
        {
            if (tool == null) throw new ArgumentNullException(nameof(tool));
            if (IsDefinitions && Exists(tool.Key)) throw new ArgumentException("Key already exists: " + tool.Key);
            items.Add(tool);
            if (IsDefinitions)
            {
                tool.ToolbarsManager = (UltraToolbarsManager)owner;
                // The designer writes a tool's shared settings on its placements, before the
                // definition they belong to is added.
                foreach (var bar in tool.ToolbarsManager.Toolbars)
                    foreach (var placed in bar.Tools.items)
                        if (placed != tool && string.Equals(placed.Key, tool.Key, StringComparison.OrdinalIgnoreCase)) tool.SharedPropsInternal.Take(placed.SharedPropsInternal);
            }
            else if (tool.ParentCollection == null) tool.ParentCollection = this;
            Manager?.Invalidate();
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (var t in tools) Add(t);
        }

        /// <summary>Places the manager's tool with this key here.</summary>
        public ToolBase AddTool(string key)
        {
            return InsertTool(items.Count, key);
        }

        public ToolBase InsertTool(int index, string key)
        {
            var m = Manager;
            var root = m?.Tools.Find(key);
            if (root == null) throw new ArgumentException("The manager has no tool with key " + key);
            // This stub inserts the manager's definition object itself. Every placement added by
            // key is therefore the same object as the definition and shares its InstanceProps.
            // Infragistics, by contrast, creates a separate tool instance for each placement, with
            // its own InstanceProps, and links it to the definition's SharedProps.
            items.Insert(Math.Max(0, Math.Min(index, items.Count)), root);
            m.Invalidate();
            return root;
        }

        public void AddTools(string[] keys)
        {
            foreach (var k in keys) AddTool(k);
        }

        public void Remove(ToolBase tool)
        {
            if (!items.Remove(tool)) return;
            var m = Manager;
            if (IsDefinitions && m != null) m.RemovePlacements(tool.Key);
            m?.Invalidate();
        }

        public void RemoveAt(int index) { Remove(items[index]); }

        public void Clear()
        {
            var m = Manager;
            if (IsDefinitions && m != null)
                foreach (var t in items.ToArray()) m.RemovePlacements(t.Key);
            items.Clear();
            m?.Invalidate();
        }

        internal void RemoveKey(string key)
        {
            items.RemoveAll(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<ToolBase> GetEnumerator() { return new List<ToolBase>(items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
