// Stand-in for the control suite's toolbars manager (Infragistics.Win.UltraWinToolbars), which no
// registry serves. The manager keeps toolbars and tools by key and builds real ToolStrips from
// them in its dock areas (pop-up menus become drop-downs and context menus); a click raises
// ToolClick with the tool, a value change ToolValueChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Adding toolbars or tools, or changing their settings, calls Invalidate, which only marks the
    /// strips dirty; once a dock area or the container has a window handle, it posts a single
    /// BuildIfDirty through BeginInvoke. Build then recreates every strip's items from the placed
    /// tools and records each item under its tool, so RefreshTool can update them later. Toolbar
    /// and menu clicks, shortcut keys caught by the message filter, and context menus opened by a
    /// right-click all end in Click, which toggles a state button and then raises the tool's
    /// ToolClick and the manager's ToolClick.
    /// </summary>
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);
    public delegate void BeforeToolbarListDropdownEventHandler(object sender, BeforeToolbarListDropdownEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool) : base(tool) { }
    }

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class BeforeToolbarListDropdownEventArgs : CancelEventArgs { }

    /// <summary>Settings for all toolbars of a manager, or for one toolbar.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ToolbarSettings
    {
        private readonly Action changed;
        internal ToolbarSettings(Action changed) { this.changed = changed; }

        private ToolDisplayStyle toolDisplayStyle;
        private DefaultableBoolean fillEntireRow;
        private TextPlacement captionPlacement;
        private ToolOrientation toolOrientation;
        private int toolSpacing;

        /// <summary>
        /// The customizing, docking, floating and hiding flags and GrabHandleStyle are only stored
        /// here and nothing reads them. In the control suite, they decide what the user may
        /// customize, which sides a toolbar may dock to, whether it may float or be hidden, and how
        /// its grab handle is drawn.
        /// </summary>
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public GrabHandleStyle GrabHandleStyle { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public Infragistics.Win.Appearance DockedAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance ToolAppearance { get; set; } = new Infragistics.Win.Appearance();

        public ToolDisplayStyle ToolDisplayStyle { get { return toolDisplayStyle; } set { toolDisplayStyle = value; changed(); } }
        public DefaultableBoolean FillEntireRow { get { return fillEntireRow; } set { fillEntireRow = value; changed(); } }
        public TextPlacement CaptionPlacement { get { return captionPlacement; } set { captionPlacement = value; changed(); } }
        public ToolOrientation ToolOrientation { get { return toolOrientation; } set { toolOrientation = value; changed(); } }
        public int ToolSpacing { get { return toolSpacing; } set { toolSpacing = value; changed(); } }
    }

    /// <summary>A toolbar: a row of tool placements docked on one side.</summary>
    public class UltraToolbar : Infragistics.Shared.KeyedSubObjectBase
    {
        private DockedPosition dockedPosition = DockedPosition.Top;
        private bool visible = true;
        private string text = string.Empty;

        public UltraToolbar() : this(string.Empty) { }

        public UltraToolbar(string key) : base(key)
        {
            Tools = new ToolsCollection(this);
            Settings = new ToolbarSettings(() => ToolbarsManager?.Invalidate());
        }

        public UltraToolbarsManager ToolbarsManager { get; internal set; }

        public ToolsCollection Tools { get; }
        /// <summary>The designer's name for the toolbar's own tools.</summary>
        public ToolsCollection NonInheritedTools { get { return Tools; } }

        public ToolbarSettings Settings { get; }
        public string Text { get { return text; } set { text = value ?? string.Empty; ToolbarsManager?.Invalidate(); } }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get { return dockedPosition; } set { dockedPosition = value; ToolbarsManager?.Invalidate(); } }
        public Size FloatingSize { get; set; }
        public Point FloatingLocation { get; set; }
        public bool IsMainMenuBar { get; set; }
        public bool Visible { get { return visible; } set { visible = value; ToolbarsManager?.Invalidate(); } }
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>, IEnumerable
    {
        private readonly List<UltraToolbar> items = new List<UltraToolbar>();
        private readonly UltraToolbarsManager manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return items.Count; } }
        public UltraToolbar this[int index] { get { return items[index]; } }

        public UltraToolbar this[string key]
        {
            get
            {
                var t = items.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (t == null) throw new KeyNotFoundException("No toolbar with key " + key);
                return t;
            }
        }

        public bool Exists(string key) { return items.Exists(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }

        public int Add(UltraToolbar toolbar)
        {
            toolbar.ToolbarsManager = manager;
            items.Add(toolbar);
            manager.Invalidate();
            return items.Count - 1;
        }

        public void AddRange(UltraToolbar[] toolbars) { foreach (var t in toolbars) Add(t); }

        public UltraToolbar AddToolbar(string key)
        {
            if (Exists(key)) throw new ArgumentException("Key already exists: " + key);
            var t = new UltraToolbar(key);
            Add(t);
            return t;
        }

        public void Remove(UltraToolbar toolbar) { items.Remove(toolbar); manager.Invalidate(); }
        public void Clear() { items.Clear(); manager.Invalidate(); }

        public IEnumerator<UltraToolbar> GetEnumerator() { return new List<UltraToolbar>(items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>One side of the form where the manager docks its toolbars.</summary>
    [ToolboxItem(false)]
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition = DockedPosition.Top;
        private UltraToolbarsManager manager;

        public UltraToolbarsDockArea() { }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left
                    : value == DockedPosition.Right ? DockStyle.Right
                    : DockStyle.Top;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                manager?.DockAreas.Remove(this);
                manager = value;
                if (manager != null && !manager.DockAreas.Contains(this)) manager.DockAreas.Add(this);
                manager?.Invalidate();
            }
        }

        public string StyleSetName { get; set; }

        internal bool Vertical { get { return dockedPosition == DockedPosition.Left || dockedPosition == DockedPosition.Right; } }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            manager?.BuildIfDirty();
        }

        /// <summary>Sizes the area to the strips it holds.</summary>
        internal void FitToStrips()
        {
            int extent = 0;
            foreach (Control c in Controls)
            {
                if (!c.Visible && c is ToolStrip ts && ts.Items.Count == 0) continue;
                var pref = c.GetPreferredSize(Size.Empty);
                extent += Vertical ? pref.Width : pref.Height;
            }
            if (Vertical) Width = extent; else Height = extent;
        }
    }

    /// <summary>
    /// Keeps the toolbars and tools of a form and shows them: each toolbar becomes a ToolStrip in
    /// the dock area of its side, each pop-up menu a drop-down; ShowPopup opens a menu as a
    /// context menu.
    /// </summary>
    [ProvideProperty("ContextMenuUltra", typeof(Control))]
    public class UltraToolbarsManager : Component, ISupportInitialize, IExtenderProvider
    {
        private readonly Dictionary<ToolBase, List<ToolStripItem>> itemsByTool = new Dictionary<ToolBase, List<ToolStripItem>>();
        private readonly Dictionary<UltraToolbar, ToolStrip> strips = new Dictionary<UltraToolbar, ToolStrip>();
        private readonly Dictionary<ToolBase, ToolStripControlHost> hosts = new Dictionary<ToolBase, ToolStripControlHost>();
        private readonly Dictionary<Control, string> contextMenus = new Dictionary<Control, string>();
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        private Control dockWithin;
        private bool initializing, dirty = true, buildPending, enabled = true;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
            ToolbarSettings = new ToolbarSettings(Invalidate);
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;
        public event BeforeToolbarListDropdownEventHandler BeforeToolbarListDropdown;

        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public ToolbarSettings ToolbarSettings { get; }

        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public int DesignerFlags { get; set; }
        /// <summary>
        /// LockToolbars, Style and StyleSetName are only stored in this stub. In the suite,
        /// LockToolbars stops the user from moving toolbars, and Style and StyleSetName change how
        /// the toolbars and menus are drawn.
        /// </summary>
        public bool LockToolbars { get; set; }
        /// <summary>
        /// No MDI merging is done here, unlike the suite, where a mergeable MDI child's toolbars
        /// and tools are merged into those of its parent's manager.
        /// </summary>
        public bool MdiMergeable { get; set; } = true;
        public int ShowFullMenusDelay { get; set; }
        public string SettingsKey { get; set; }
        public ToolbarStyle Style { get; set; }
        public string StyleSetName { get; set; }
        public Size ImageSizeLarge { get; set; } = new Size(32, 32);
        public Size ImageSizeSmall { get; set; } = new Size(16, 16);
        public object ImageListSmall { get; set; }
        public object ImageListLarge { get; set; }

        private bool useLargeImagesOnToolbar;
        public bool UseLargeImagesOnToolbar { get { return useLargeImagesOnToolbar; } set { useLargeImagesOnToolbar = value; Invalidate(); } }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (var s in strips.Values) s.Enabled = value;
            }
        }

        /// <summary>The form or panel whose sides hold the toolbars.</summary>
        public Control DockWithinContainer
        {
            get { return dockWithin; }
            set
            {
                if (dockWithin != null) dockWithin.HandleCreated -= Container_HandleCreated;
                dockWithin = value;
                if (dockWithin != null) dockWithin.HandleCreated += Container_HandleCreated;
                if (dockWithin != null && shortcuts == null) Application.AddMessageFilter(shortcuts = new ShortcutFilter(this));
                Invalidate();
            }
        }

        private void Container_HandleCreated(object sender, EventArgs e) { BuildIfDirty(); }

        private ShortcutFilter shortcuts;

        /// <summary>
        /// A key pressed anywhere in the container's window (its MDI children too) that is a tool's
        /// Shortcut clicks that tool, whether it sits on a toolbar or in a menu.
        /// </summary>
        private sealed class ShortcutFilter : IMessageFilter
        {
            private readonly UltraToolbarsManager manager;
            public ShortcutFilter(UltraToolbarsManager manager) { this.manager = manager; }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x100 && m.Msg != 0x104) return false; // WM_KEYDOWN, WM_SYSKEYDOWN
                var keys = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                var form = (manager.dockWithin as Form) ?? manager.dockWithin?.FindForm();
                var target = Control.FromChildHandle(m.HWnd);
                var active = Form.ActiveForm;
                bool ours = target != null ? target.TopLevelControl == form : active != null && (active == form || active.MdiParent == form);
                if (form == null || !ours || !manager.enabled) return false;
                var tool = manager.Tools.FirstOrDefault(t => t.SharedProps.Shortcut != Shortcut.None && (Keys)t.SharedProps.Shortcut == keys && t.SharedProps.Visible && t.SharedProps.Enabled);
                if (tool == null) return false;
                manager.Click(tool);
                return true;
            }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Invalidate();
        }

        #region Context menus
        bool IExtenderProvider.CanExtend(object extendee) { return extendee is Control; }

        public string GetContextMenuUltra(Control control)
        {
            string key;
            return control != null && contextMenus.TryGetValue(control, out key) ? key : null;
        }

        /// <summary>Opens the pop-up menu with this key when the control is right-clicked.</summary>
        public void SetContextMenuUltra(Control control, string key)
        {
            if (control == null) return;
            if (!contextMenus.ContainsKey(control)) control.MouseUp += Context_MouseUp;
            if (string.IsNullOrEmpty(key))
            {
                contextMenus.Remove(control);
                control.MouseUp -= Context_MouseUp;
            }
            else contextMenus[control] = key;
        }

        private void Context_MouseUp(object sender, MouseEventArgs e)
        {
            string key;
            if (e.Button == MouseButtons.Right && contextMenus.TryGetValue((Control)sender, out key) && Tools.Exists(key))
                ShowPopup(key, (Control)sender);
        }
        #endregion

        #region Showing pop-up menus
        /// <summary>Shows the pop-up menu tool with this key at the mouse pointer.</summary>
        public void ShowPopup(string key) { ShowPopup(key, Cursor.Position); }

        public void ShowPopup(string key, Control owner) { ShowPopup(key, Cursor.Position); }

        public void ShowPopup(string key, Point screenLocation)
        {
            var menu = Tools[key] as PopupMenuTool;
            if (menu == null) throw new ArgumentException("Tool " + key + " is not a pop-up menu.");
            var args = new BeforeToolDropdownEventArgs(menu);
            BeforeToolDropdown?.Invoke(this, args);
            if (args.Cancel) return;
            var strip = new ContextMenuStrip();
            FillMenu(strip.Items, menu);
            strip.Closed += (s, e) => ((ContextMenuStrip)s).BeginInvokeDispose();
            strip.Show(screenLocation);
        }
        #endregion

        #region Events
        protected internal virtual void OnToolClick(ToolClickEventArgs e) { ToolClick?.Invoke(this, e); }

        internal void OnToolValueChanged(ToolBase tool) { ToolValueChanged?.Invoke(this, new ToolEventArgs(tool)); }

        private void Click(ToolBase tool)
        {
            var root = tool.Root;
            if (!root.SharedProps.Enabled || !enabled) return;
            if (root is StateButtonTool sb) sb.Checked = !string.IsNullOrEmpty(sb.OptionSetKey) || !sb.Checked;
            var args = new ToolClickEventArgs(root);
            root.OnToolClick(args);
            OnToolClick(args);
        }
        #endregion

        #region Building
        /// <summary>Marks the strips for rebuilding; they are rebuilt once the form is shown.</summary>
        internal void Invalidate()
        {
            dirty = true;
            if (initializing || buildPending) return;
            var host = Host();
            if (host != null && host.IsHandleCreated && !host.IsDisposed)
            {
                buildPending = true;
                try { host.BeginInvoke(new MethodInvoker(BuildIfDirty)); }
                catch (InvalidOperationException) { buildPending = false; }
            }
        }

        private Control Host()
        {
            foreach (var a in DockAreas) if (a.IsHandleCreated) return a;
            if (dockWithin != null && dockWithin.IsHandleCreated) return dockWithin;
            return null;
        }

        internal void BuildIfDirty()
        {
            buildPending = false;
            if (!dirty || initializing || IsDisposedManager) return;
            dirty = false;
            Build();
        }

        private bool IsDisposedManager { get; set; }

        /// <summary>Rebuilds every toolbar's strip in its dock area.</summary>
        internal void Build()
        {
            itemsByTool.Clear();
            var used = new HashSet<UltraToolbar>();
            var toolbars = new List<UltraToolbar>(Toolbars);
            toolbars.Sort((a, b) => a.DockedRow != b.DockedRow ? a.DockedRow.CompareTo(b.DockedRow) : a.DockedColumn.CompareTo(b.DockedColumn));
            var touched = new HashSet<UltraToolbarsDockArea>();
            foreach (var toolbar in toolbars)
            {
                var area = AreaFor(toolbar.DockedPosition);
                if (area == null) continue;
                used.Add(toolbar);
                ToolStrip strip;
                if (!strips.TryGetValue(toolbar, out strip))
                {
                    // Each strip gets no grip and cannot be dragged to another place or side,
                    // unlike the suite's toolbars, which the user can move by their grab handles.
                    strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Name = toolbar.Key, CanOverflow = true };
                    strip.SizeChanged += (s, e) => (((Control)s).Parent as UltraToolbarsDockArea)?.FitToStrips();
                    strips[toolbar] = strip;
                }
                if (strip.Parent != area)
                {
                    area.Controls.Add(strip);
                    strip.SendToBack();
                }
                strip.Dock = area.Vertical ? DockStyle.Left : DockStyle.Top;
                strip.LayoutStyle = area.Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
                strip.Text = toolbar.Text;
                strip.Enabled = enabled;
                strip.Visible = toolbar.Visible;
                if (!Appearance.BackColor.IsEmpty) strip.BackColor = Appearance.BackColor;
                strip.SuspendLayout();
                strip.Items.Clear();
                FillStrip(strip, toolbar, area.Vertical);
                strip.ResumeLayout(true);
                touched.Add(area);
            }
            foreach (var pair in new List<KeyValuePair<UltraToolbar, ToolStrip>>(strips))
            {
                if (used.Contains(pair.Key)) continue;
                pair.Value.Parent?.Controls.Remove(pair.Value);
                strips.Remove(pair.Key);
            }
            foreach (var a in DockAreas) a.FitToStrips();
        }

        private UltraToolbarsDockArea AreaFor(DockedPosition position)
        {
            // A floating toolbar is docked in the top area here, whereas the suite shows it in its
            // own floating window, using FloatingLocation and FloatingSize.
            if (position == DockedPosition.Floating) position = DockedPosition.Top;
            foreach (var a in DockAreas)
                if (a.DockedPosition == position && !a.IsDisposed) return a;
            if (dockWithin == null || dockWithin.IsDisposed) return null;
            var area = new UltraToolbarsDockArea { DockedPosition = position, Name = "_Toolbars_Dock_Area_" + position };
            area.ToolbarsManager = this;
            dockWithin.Controls.Add(area);
            return area;
        }

        /// <summary>Shows a container tool's control at its own size, not at the size its visible children take up now.</summary>
        private sealed class ContainerHost : ToolStripControlHost
        {
            public ContainerHost(Control control) : base(control) { }
            public override Size GetPreferredSize(Size constrainingSize) { return Control.Size; }
        }

        private void FillStrip(ToolStrip strip, UltraToolbar toolbar, bool vertical)
        {
            bool afterSpring = false;
            var right = new List<ToolStripItem>();
            foreach (var placed in toolbar.Tools)
            {
                var tool = placed.Root;
                var item = CreateItem(tool, placed, true, vertical);
                if (item == null) continue;
                if (ToolbarSettings.ToolSpacing > 0)
                    item.Margin = vertical ? new Padding(0, ToolbarSettings.ToolSpacing / 2, 0, ToolbarSettings.ToolSpacing / 2)
                                           : new Padding(ToolbarSettings.ToolSpacing / 2, 0, ToolbarSettings.ToolSpacing / 2, 0);
                if (afterSpring && !vertical) { item.Alignment = ToolStripItemAlignment.Right; right.Add(item); }
                else strip.Items.Add(item);
                if (tool.SharedProps.Spring) afterSpring = true;
            }
            // Right-aligned items are laid out from the right edge inwards.
            for (int i = right.Count - 1; i >= 0; i--) strip.Items.Add(right[i]);
        }

        private void FillMenu(ToolStripItemCollection items, PopupMenuTool menu)
        {
            foreach (var placed in menu.Tools)
            {
                var tool = placed.Root;
                if (tool is MdiWindowListTool)
                {
                    AddWindowList(items, tool);
                    continue;
                }
                var item = CreateItem(tool, placed, false, false);
                if (item != null) items.Add(item);
            }
        }

        private void AddWindowList(ToolStripItemCollection items, ToolBase tool)
        {
            var form = (dockWithin as Form) ?? dockWithin?.FindForm();
            if (form == null || !form.IsMdiContainer) return;
            var list = (MdiWindowListTool)tool;
            AddWindowCommand(items, tool, list.DisplayCascadeCommand, "Cascade", () => form.LayoutMdi(MdiLayout.Cascade));
            AddWindowCommand(items, tool, list.DisplayTileHorizontalCommand, "Tile Horizontal", () => form.LayoutMdi(MdiLayout.TileHorizontal));
            AddWindowCommand(items, tool, list.DisplayTileVerticalCommand, "Tile Vertical", () => form.LayoutMdi(MdiLayout.TileVertical));
            AddWindowCommand(items, tool, list.DisplayArrangeIconsCommand, "Arrange Icons", () => form.LayoutMdi(MdiLayout.ArrangeIcons));
            AddWindowCommand(items, tool, list.DisplayMinimizeCommand, "Minimize All", () => { foreach (var f in form.MdiChildren) f.WindowState = FormWindowState.Minimized; });
            AddWindowCommand(items, tool, list.DisplayCloseWindowsCommand, "Close All", () => { foreach (var f in form.MdiChildren) f.Close(); });
            if (items.Count > 0 && form.MdiChildren.Length > 0) items.Add(new ToolStripSeparator());
            foreach (var child in form.MdiChildren)
            {
                var f = child;
                var mi = new ToolStripMenuItem(f.Text) { Checked = f == form.ActiveMdiChild };
                mi.Click += (s, e) => { if (!f.IsDisposed) { f.Activate(); if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal; } };
                items.Add(mi);
                Track(tool, mi);
            }
        }

        private void AddWindowCommand(ToolStripItemCollection items, ToolBase tool, MdiWindowListCommandDisplayStyle style, string text, Action action)
        {
            if (style != MdiWindowListCommandDisplayStyle.DisplayOnMenu && style != MdiWindowListCommandDisplayStyle.DisplayOnMenuAndDialog) return;
            var mi = new ToolStripMenuItem(text);
            mi.Click += (s, e) => action();
            items.Add(mi);
            Track(tool, mi);
        }

        private bool InSomeMenu(ToolBase tool)
        {
            foreach (var t in Tools)
                if (t is PopupMenuTool menu && menu.Tools.Contains(tool)) return true;
            return false;
        }

        private ToolStripItem CreateItem(ToolBase tool, ToolBase placed, bool onToolbar, bool vertical)
        {
            // A window list placed both on a toolbar and in a menu is shown in the menu only.
            if (onToolbar && tool is MdiWindowListTool && InSomeMenu(tool)) return null;

            ToolStripItem item;
            if (tool is PopupMenuTool menu)
            {
                ToolStripDropDownItem dd = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
                FillMenu(dd.DropDownItems, menu);
                dd.DropDownOpening += (s, e) =>
                {
                    var args = new BeforeToolDropdownEventArgs(menu);
                    BeforeToolDropdown?.Invoke(this, args);
                    var d = (ToolStripDropDownItem)s;
                    d.DropDownItems.Clear();
                    if (!args.Cancel) FillMenu(d.DropDownItems, menu);
                };
                item = dd;
            }
            else if (tool is MdiWindowListTool)
            {
                var dd = new ToolStripDropDownButton();
                dd.DropDownOpening += (s, e) => { var d = (ToolStripDropDownItem)s; d.DropDownItems.Clear(); AddWindowList(d.DropDownItems, tool); };
                item = dd;
            }
            else if (tool is LabelTool)
            {
                item = new ToolStripLabel();
            }
            else if (tool is TextBoxTool tb)
            {
                var box = new ToolStripTextBox();
                box.TextChanged += (s, e) => tb.Text = ((ToolStripTextBox)s).Text;
                item = box;
            }
            else if (tool is ComboBoxTool cb)
            {
                var combo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                foreach (var v in cb.Items) combo.Items.Add(v.DisplayText);
                combo.SelectedIndexChanged += (s, e) => cb.SelectedIndex = ((ToolStripComboBox)s).SelectedIndex;
                item = combo;
            }
            else if (tool is ControlContainerTool cc)
            {
                var control = cc.Control;
                if (control == null) item = new ToolStripLabel();
                else
                {
                    ToolStripControlHost host;
                    if (!hosts.TryGetValue(tool, out host) || host.Control != control || host.IsDisposed)
                        hosts[tool] = host = new ContainerHost(control);
                    host.Owner?.Items.Remove(host);
                    item = host;
                }
            }
            else if (onToolbar)
            {
                item = new ToolStripButton();
                item.Click += (s, e) => Click(tool);
            }
            else
            {
                item = new ToolStripMenuItem();
                item.Click += (s, e) => Click(tool);
            }

            if (onToolbar && (tool is TextBoxTool || tool is ComboBoxTool))
            {
                int width = placed.InstanceWidth > 0 ? placed.InstanceWidth : tool.SharedProps.Width;
                if (width > 0) item.Size = new Size(width, item.Height);
            }
            item.Name = tool.Key;
            item.Tag = tool;
            Track(tool, item);
            Apply(tool, item);
            return item;
        }

        private void Track(ToolBase tool, ToolStripItem item)
        {
            List<ToolStripItem> list;
            if (!itemsByTool.TryGetValue(tool, out list)) itemsByTool[tool] = list = new List<ToolStripItem>();
            list.Add(item);
        }

        /// <summary>Shows a tool's current caption, image, state and visibility on its items.</summary>
        internal void RefreshTool(ToolBase tool)
        {
            List<ToolStripItem> list;
            if (!itemsByTool.TryGetValue(tool, out list)) return;
            foreach (var item in list) Apply(tool, item);
        }

        private void Apply(ToolBase tool, ToolStripItem item)
        {
            var props = tool.SharedProps;
            bool onToolbar = !(item.Owner is ToolStripDropDown) && !(item is ToolStripMenuItem);
            bool isChecked = (tool as StateButtonTool)?.Checked ?? false;
            if (tool is MdiWindowListTool && !(item is ToolStripDropDownButton)) return;

            string text = props.Caption;
            if (!string.IsNullOrEmpty(props.NotificationBadgeText)) text += " (" + props.NotificationBadgeText + ")";
            if (!(item is ToolStripControlHost)) item.Text = text;
            if (item is ToolStripTextBox tbox) tbox.Text = ((TextBoxTool)tool).Text;
            else if (item is ToolStripComboBox combo)
            {
                var cb = (ComboBoxTool)tool;
                if (combo.Items.Count != cb.Items.Count)
                {
                    combo.Items.Clear();
                    foreach (var v in cb.Items) combo.Items.Add(v.DisplayText);
                }
                if (combo.SelectedIndex != cb.SelectedIndex && cb.SelectedIndex < combo.Items.Count) combo.SelectedIndex = cb.SelectedIndex;
            }

            item.ToolTipText = string.IsNullOrEmpty(props.ToolTipText) ? null : props.ToolTipText;
            item.Visible = props.Visible;
            item.Available = props.Visible;
            item.Enabled = props.Enabled;

            Image image = null;
            if (onToolbar && useLargeImagesOnToolbar && props.HasLarge) image = props.AppearancesLarge.GetImage(isChecked);
            if (image == null) image = props.AppearancesSmall.GetImage(isChecked);
            if (image == null && props.HasLarge) image = props.AppearancesLarge.GetImage(isChecked);
            var style = props.DisplayStyle;
            if (style == ToolDisplayStyle.Default || style == ToolDisplayStyle.DefaultForToolType) style = ToolbarSettings.ToolDisplayStyle;
            // Images here are blank placeholders: a tool with no caption shows its key, and one shown
            // by its image alone on a toolbar its caption, so it can be seen and clicked.
            bool imageOnly = onToolbar && (style == ToolDisplayStyle.Image || style == ToolDisplayStyle.ImageOnlyOnToolbars || style == ToolDisplayStyle.ImageOnlyOnLeft);
            if (image != null && (string.IsNullOrEmpty(text) || imageOnly) && !(item is ToolStripControlHost) && IsBlank(image)) { image = null; if (string.IsNullOrEmpty(text)) item.Text = text = tool.Key; }
            if (!(item is ToolStripControlHost)) item.Image = image;

            if (item is ToolStripControlHost) { }
            else if (!onToolbar)
                item.DisplayStyle = style == ToolDisplayStyle.TextOnlyAlways || style == ToolDisplayStyle.TextOnlyOnRight || image == null
                    ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            else if (image == null || style == ToolDisplayStyle.TextOnlyAlways || style == ToolDisplayStyle.TextOnlyOnRight)
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (style == ToolDisplayStyle.Image || style == ToolDisplayStyle.ImageOnlyOnToolbars || style == ToolDisplayStyle.ImageOnlyOnLeft)
                item.DisplayStyle = string.IsNullOrEmpty(text) || image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            else
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            if (onToolbar && ToolbarSettings.CaptionPlacement == TextPlacement.BelowImage) item.TextImageRelation = TextImageRelation.ImageAboveText;
            if (onToolbar && useLargeImagesOnToolbar) item.ImageScaling = ToolStripItemImageScaling.None;

            if (item is ToolStripButton button) button.Checked = isChecked;
            if (item is ToolStripMenuItem mi)
            {
                if (tool is StateButtonTool) mi.Checked = isChecked;
                if (props.Shortcut != Shortcut.None)
                {
                    try { mi.ShortcutKeys = (Keys)props.Shortcut; } catch (InvalidEnumArgumentException) { }
                }
            }
            if (tool is LabelTool && props.AppearancesSmall.Appearance.HasFontData)
                item.Font = props.AppearancesSmall.Appearance.FontData.CreateFont(item.Font);
        }

        private static bool IsBlank(Image image)
        {
            var bmp = image as Bitmap;
            if (bmp == null) return false;
            var first = bmp.GetPixel(0, 0);
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    if (bmp.GetPixel(x, y) != first) return false;
            return true;
        }

        /// <summary>Drops the placements of a removed tool from every toolbar and menu.</summary>
        internal void RemovePlacements(string key)
        {
            foreach (var toolbar in Toolbars) toolbar.Tools.RemoveKey(key);
            foreach (var tool in Tools)
                if (tool is PopupMenuTool menu) menu.Tools.RemoveKey(key);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IsDisposedManager = true;
                if (shortcuts != null) Application.RemoveMessageFilter(shortcuts);
                if (dockWithin != null) dockWithin.HandleCreated -= Container_HandleCreated;
                foreach (var c in new List<Control>(contextMenus.Keys)) c.MouseUp -= Context_MouseUp;
                contextMenus.Clear();
            }
            base.Dispose(disposing);
        }
    }

    internal static class StripExtensions
    {
        /// <summary>Disposes a closed context menu once its click has been handled.</summary>
        public static void BeginInvokeDispose(this ContextMenuStrip strip)
        {
            try
            {
                if (strip.IsHandleCreated) strip.BeginInvoke(new MethodInvoker(strip.Dispose));
                else strip.Dispose();
            }
            catch (InvalidOperationException) { }
        }
    }
}
