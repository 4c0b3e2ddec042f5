// Stand-in for the control suite's tab controls (Infragistics.Win.UltraWinTabControl and
// Infragistics.Win.UltraWinTabs), which no registry serves. Built on TabControl: each tab gets a
// Windows Forms tab page that holds the tab's own page control and, while the tab is selected,
// the shared controls page. Hidden tabs leave the strip; selecting raises the changing/changed
// events with the tab.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
    public enum RelativePosition { Before, After, BeforeTab, AfterTab, First, Last }
    public enum TabLayoutStyle { Default, SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, SingleRowTabsPerRow, MultiRowAutoSize, MultiRowFixed, MultiRowSizeToFit, MultiRowTabsPerRow }
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
    public enum TextOrientation { Default, Horizontal, VerticalLeftFacing, VerticalRightFacing }
    public enum TabCloseButtonVisibility { Default, Never, Always, WhenSelected, WhenSelectedOrHotTracked, OnActiveTabAlways }
    public enum TabCloseButtonLocation { Default, None, Tab, HeaderArea }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Flat, PropertyPage, Wizard, Excel, VisualStudio, LimitRectangle, Office2007Ribbon, Office2003, StateButtons, Office2010Ribbon, NotePage }

    /// <summary>The page of one tab; its controls show while the tab is selected.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTabPageControl() { Dock = DockStyle.Fill; }

        /// <summary>The tab this page belongs to.</summary>
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Controls that show on every tab.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
        public UltraTabSharedControlsPage() { Dock = DockStyle.Fill; }

        /// <summary>The page shows the one control it is given, in place of the one it showed (as a tab page does).</summary>
        public void AddControlToPanel(Control control)
        {
            Controls.Clear();
            Controls.Add(control);
        }
    }

    public class UltraTab : KeyedSubObjectBase
    {
        private string text = string.Empty;
        private bool visible = true, enabled = true;
        private UltraTabPageControl tabPage;
        private bool madePage;
        private Appearance appearance;

        public UltraTab() { }

        /// <summary>A page of its own for a tab made at run time on a tab control; it goes when replaced.</summary>
        internal void MakePage()
        {
            TabPage = new UltraTabPageControl();
            madePage = true;
        }
        public UltraTab(bool fromDesigner) { }
        public UltraTab(string key) : base(key) { }
        public UltraTab(string key, string text) : base(key) { this.text = text ?? string.Empty; }

        internal UltraTabControlBase Owner { get; set; }
        internal TabPage Page { get; set; }

        public string Text { get { return text; } set { text = value ?? string.Empty; if (Page != null) Page.Text = text; } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.SyncPages(); } }
        /// <summary>
        /// A disabled tab only refuses selection here, through OnSelecting; its header is drawn
        /// like any other, where the library shows it greyed.
        /// </summary>
        public bool Enabled { get { return enabled; } set { enabled = value; } }
        public string ToolTipText { get { return Page?.ToolTipText; } set { if (Page != null) Page.ToolTipText = value; } }
        /// <summary>
        /// FixedWidth is stored but no tab takes it here, unlike the library, which sizes the tab
        /// by it.
        /// </summary>
        public int FixedWidth { get; set; }
        public TabCloseButtonVisibility CloseButtonVisibility { get; set; }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                // the page replaced leaves the tab (and goes, where the tab control made it)
                if (tabPage != null && tabPage != value && Page != null && tabPage.Parent == Page)
                {
                    Page.Controls.Remove(tabPage);
                    if (madePage) tabPage.Dispose();
                }
                madePage = false;
                tabPage = value;
                if (value != null) value.Tab = this;
                Owner?.AttachPage(this);
            }
        }

        /// <summary>
        /// Kept but never drawn: tab headers take no appearance here, unlike the library, which
        /// paints each tab with its own appearance.
        /// </summary>
        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        public int Index { get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); } }
        public int VisibleIndex { get { return Owner == null ? -1 : Owner.Tabs.Where(t => t.Visible).ToList().IndexOf(this); } }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }

        public bool Active { get { return Selected; } set { Selected = value; } }

        /// <summary>Moves the tab before or after <paramref name="tab"/> (or first/last).</summary>
        public void Reposition(UltraTab tab, RelativePosition position)
        {
            Owner?.Tabs.Move(this, tab, position);
        }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly UltraTabControlBase owner;
        private readonly List<UltraTab> items = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControlBase owner) { this.owner = owner; }

        public int Count { get { return items.Count; } }
        public UltraTab this[int index] { get { return items[index]; } }

        public UltraTab this[string key]
        {
            get
            {
                UltraTab t = Find(key);
                if (t == null) throw new ArgumentException("No tab with key " + key, nameof(key));
                return t;
            }
        }

        private UltraTab Find(string key)
        {
            return items.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public bool Exists(string key) { return Find(key) != null; }
        public int IndexOf(UltraTab tab) { return items.IndexOf(tab); }

        public UltraTab Add() { return Add(string.Empty, string.Empty); }
        public UltraTab Add(string key) { return Add(key, key); }

        public UltraTab Add(string key, string text)
        {
            if (!string.IsNullOrEmpty(key) && Exists(key)) throw new ArgumentException("Key already exists: " + key, nameof(key));
            var tab = new UltraTab(key, text);
            // a tab made at run time on a tab control gets a page of its own for its controls
            if (owner is UltraTabControl) tab.MakePage();
            Add(tab);
            return tab;
        }

        public int Add(UltraTab tab)
        {
            items.Add(tab);
            owner.OnTabAdded(tab);
            return items.Count - 1;
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab t in tabs) Add(t);
        }

        public UltraTab Insert(int index, string key, string text)
        {
            var tab = new UltraTab(key, text);
            if (owner is UltraTabControl) tab.MakePage();
            items.Insert(Math.Max(0, Math.Min(index, items.Count)), tab);
            owner.OnTabAdded(tab);
            return tab;
        }

        public void Remove(UltraTab tab)
        {
            if (items.Remove(tab)) owner.OnTabRemoved(tab);
        }

        public void RemoveAt(int index) { Remove(items[index]); }

        public void Clear()
        {
            foreach (UltraTab t in items.ToList()) Remove(t);
        }

        internal void Move(UltraTab tab, UltraTab relative, RelativePosition position)
        {
            if (!items.Remove(tab)) return;
            int at;
            if (position == RelativePosition.First) at = 0;
            else if (relative == null || !items.Contains(relative)) at = position == RelativePosition.Before || position == RelativePosition.BeforeTab ? 0 : items.Count;
            else at = items.IndexOf(relative) + (position == RelativePosition.After || position == RelativePosition.AfterTab ? 1 : 0);
            if (position == RelativePosition.Last) at = items.Count;
            items.Insert(at, tab);
            owner.SyncPages();
        }

        public IEnumerator<UltraTab> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; }
        public UltraTab Tab { get; }
    }

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab previousActiveTab, UltraTab tab) { PreviousActiveTab = previousActiveTab; Tab = tab; }
        public UltraTab PreviousActiveTab { get; }
        public UltraTab Tab { get; }
    }

    public class ActiveTabChangingEventArgs : CancelEventArgs
    {
        public ActiveTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public class TabClosingEventArgs : CancelEventArgs
    {
        public TabClosingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
    public delegate void ActiveTabChangingEventHandler(object sender, ActiveTabChangingEventArgs e);
    public delegate void TabClosingEventHandler(object sender, TabClosingEventArgs e);

    /// <summary>What the tab control and the tab strip share.</summary>
    public abstract class UltraTabControlBase : TabControl, ISupportInitialize
    {
        private readonly UltraTabsCollection tabs;
        private readonly AppearanceHolder appearance;
        private UltraTabSharedControlsPage sharedControlsPage;
        private UltraTab selectedTab;
        private bool syncing;
        // The tab a selection asks for while the changing handlers run: Mono holds it as selected
        // already, though it isn't shown unless they let it be.
        private UltraTab asking;
        // Tabs laid down in InitializeComponent before its handlers are attached select the first
        // one unheard; the control announces that tab once it is created.
        private bool announced;

        protected UltraTabControlBase()
        {
            tabs = new UltraTabsCollection(this);
            appearance = new AppearanceHolder(this);
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event ActiveTabChangedEventHandler ActiveTabChanged;
        public event ActiveTabChangingEventHandler ActiveTabChanging;
        public event TabClosingEventHandler TabClosing;

        public void BeginInit() { }
        public void EndInit() { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraTabsCollection Tabs { get { return tabs; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get
            {
                if (sharedControlsPage == null) SharedControlsPage = new UltraTabSharedControlsPage();
                return sharedControlsPage;
            }
            set
            {
                sharedControlsPage = value;
                if (value != null) { value.Dock = DockStyle.Fill; value.Location = Point.Empty; }
                PlaceSharedPage();
            }
        }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == null || value == selectedTab || value.Page == null) return;
                if (!value.Visible) return;
                base.SelectedTab = value.Page;
                // Mono's TabControl raises no SelectedIndexChanged before it is created
                SyncPages();
            }
        }

        public UltraTab ActiveTab { get { return SelectedTab; } set { SelectedTab = value; } }

        /// <summary>
        /// The value set doesn't read back: the getter gives only SingleRowFixed for fixed sizing
        /// and SingleRowAutoSize otherwise, so MultiRowAutoSize reads as SingleRowAutoSize, where
        /// the library returns the style that was set; TabsPerRow styles lay out with Normal
        /// sizing.
        /// </summary>
        public TabLayoutStyle TabLayoutStyle
        {
            get { return SizeMode == TabSizeMode.Fixed ? TabLayoutStyle.SingleRowFixed : TabLayoutStyle.SingleRowAutoSize; }
            set { SizeMode = value == TabLayoutStyle.SingleRowFixed || value == TabLayoutStyle.MultiRowFixed ? TabSizeMode.Fixed : value == TabLayoutStyle.SingleRowSizeToFit ? TabSizeMode.FillToRight : TabSizeMode.Normal; Multiline = value.ToString().StartsWith("MultiRow"); }
        }

        /// <summary>
        /// Only TopLeft, BottomLeft, LeftTop and RightTop read back; TopRight sets the top side and
        /// reads back as TopLeft, and so on, where the library returns the orientation set and
        /// aligns the tabs to its end.
        /// </summary>
        public TabOrientation TabOrientation
        {
            get { return Alignment == TabAlignment.Bottom ? TabOrientation.BottomLeft : Alignment == TabAlignment.Left ? TabOrientation.LeftTop : Alignment == TabAlignment.Right ? TabOrientation.RightTop : TabOrientation.TopLeft; }
            set { Alignment = value.ToString().StartsWith("Bottom") ? TabAlignment.Bottom : value.ToString().StartsWith("Left") ? TabAlignment.Left : value.ToString().StartsWith("Right") ? TabAlignment.Right : TabAlignment.Top; }
        }

        /// <summary>
        /// These settings are stored but change nothing here, except that TabCloseButtonVisibility
        /// gates the middle click below, unlike the library, which draws the tabs, their text and
        /// close buttons by them.
        /// </summary>
        public TextOrientation TextOrientation { get; set; }
        public TabCloseButtonVisibility TabCloseButtonVisibility { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public Size TabPadding { get { return new Size(Padding.X, Padding.Y); } set { Padding = new Point(value.Width, value.Height); } }
        public Size TabSize { get { return ItemSize; } set { if (value.Width > 0 && value.Height > 0) ItemSize = value; } }
        public UltraTabControlStyle Style { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public Color BackColorInternal { get; set; }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new TabControlCollection(this);
        }

        /// <summary>Takes the suite's page controls aside; real tab pages go to the base.</summary>
        private sealed class TabControlCollection : TabControl.ControlCollection
        {
            private readonly UltraTabControlBase owner;

            public TabControlCollection(UltraTabControlBase owner) : base(owner) { this.owner = owner; }

            public override void Add(Control value)
            {
                if (value is TabPage) { base.Add(value); return; }
                if (value is UltraTabSharedControlsPage shared) { owner.SharedControlsPage = shared; return; }
                if (value is UltraTabPageControl page) { page.Dock = DockStyle.Fill; if (page.Tab != null) owner.AttachPage(page.Tab); }
            }
        }

        internal void OnTabAdded(UltraTab tab)
        {
            tab.Owner = this;
            tab.Page = new TabPage(tab.Text) { Tag = tab, UseVisualStyleBackColor = true };
            AttachPage(tab);
            SyncPages();
        }

        internal void OnTabRemoved(UltraTab tab)
        {
            if (tab.Page != null)
            {
                if (TabPages.Contains(tab.Page))
                {
                    // Mono fails when the selected page goes while it is the last one, or the only one
                    // with the focus in it: the one before it (or none) is shown first.
                    int at = TabPages.IndexOf(tab.Page);
                    if (base.SelectedIndex == at) base.SelectedIndex = TabPages.Count == 1 ? -1 : at == 0 ? 1 : at - 1;
                    TabPages.Remove(tab.Page);
                }
                // the shared page belongs to the control, not to the tab it was last shown in
                if (sharedControlsPage != null && sharedControlsPage.Parent == tab.Page) tab.Page.Controls.Remove(sharedControlsPage);
                tab.Page.Dispose();
            }
            tab.Owner = null;
            tab.Page = null;
            if (selectedTab == tab) selectedTab = null;
            SyncPages();
        }

        internal void AttachPage(UltraTab tab)
        {
            if (tab.Page == null || tab.TabPage == null) return;
            if (tab.TabPage.Parent != tab.Page)
            {
                tab.TabPage.Dock = DockStyle.Fill;
                tab.Page.Controls.Add(tab.TabPage);
            }
        }

        /// <summary>Shows the visible tabs in their order.</summary>
        internal void SyncPages()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                List<TabPage> wanted = tabs.Where(t => t.Visible && t.Page != null).Select(t => t.Page).ToList();
                if (!TabPages.Cast<TabPage>().SequenceEqual(wanted))
                {
                    // The pages that are already in place stay (Mono moves the focus out of a
                    // page that goes, and fails when no page is left): only the rest is laid again.
                    SuspendLayout();
                    int same = 0;
                    while (same < TabPages.Count && same < wanted.Count && TabPages[same] == wanted[same]) same++;
                    // A selected page that goes hands the selection first to the last page that
                    // stays, or to none where none stays (Mono keeps the old index and fails to
                    // paint it, and fails when the focus leaves the last page while it goes).
                    if (SelectedIndex >= same) SelectedIndex = same - 1;
                    while (TabPages.Count > same) TabPages.RemoveAt(TabPages.Count - 1);
                    foreach (TabPage p in wanted.Skip(same)) TabPages.Add(p);
                    ResumeLayout();
                }
                if (selectedTab != null && !selectedTab.Visible) selectedTab = null;
                UltraTab shown = base.SelectedTab?.Tag as UltraTab;
                if (asking != null && shown == asking) shown = selectedTab;
                if (shown != selectedTab)
                {
                    UltraTab previous = selectedTab;
                    selectedTab = shown;
                    PlaceSharedPage();
                    if (shown != null)
                    {
                        announced = SelectedTabChanged != null;
                        SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, shown));
                        ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(previous, shown));
                    }
                }
            }
            finally { syncing = false; }
        }

        private void PlaceSharedPage()
        {
            if (sharedControlsPage == null) return;
            TabPage target = selectedTab?.Page;
            if (target == null) return;
            if (sharedControlsPage.Parent != target)
            {
                target.Controls.Add(sharedControlsPage);
                sharedControlsPage.SendToBack();
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            UltraTab tab = e.TabPage?.Tag as UltraTab;
            if (tab == null) return;
            if (!tab.Enabled) { e.Cancel = true; return; }
            UltraTab before = selectedTab, outer = asking;
            asking = tab;
            try
            {
                var changing = new SelectedTabChangingEventArgs(tab);
                SelectedTabChanging?.Invoke(this, changing);
                var active = new ActiveTabChangingEventArgs(tab);
                if (!changing.Cancel) ActiveTabChanging?.Invoke(this, active);
                // A handler that cancels and selects another tab itself (a "+" tab adding one) keeps that tab.
                e.Cancel = (changing.Cancel || active.Cancel) && selectedTab == before;
            }
            finally { asking = outer; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (announced || selectedTab == null || SelectedTabChanged == null) return;
            announced = true;
            SelectedTabChanged(this, new SelectedTabChangedEventArgs(null, selectedTab));
            ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(null, selectedTab));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SyncPages();
        }

        /// <summary>Asks the handlers, then removes the tab.</summary>
        public void CloseTab(UltraTab tab)
        {
            var closing = new TabClosingEventArgs(tab);
            TabClosing?.Invoke(this, closing);
            if (!closing.Cancel) tab.Visible = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // No close buttons are drawn here, unlike the library, which shows them as
            // TabCloseButtonVisibility says; instead a middle click on a tab header closes that
            // tab whenever the setting is neither Never nor Default.
            if (e.Button != MouseButtons.Middle || TabCloseButtonVisibility == TabCloseButtonVisibility.Never || TabCloseButtonVisibility == TabCloseButtonVisibility.Default) return;
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(e.Location) && TabPages[i].Tag is UltraTab tab) { CloseTab(tab); break; }
        }
    }

    public class UltraTabControl : UltraTabControlBase
    {
    }

    /// <summary>A strip of tabs above one shared page.</summary>
    public class UltraTabStripControl : UltraTabControlBase
    {
    }
}
