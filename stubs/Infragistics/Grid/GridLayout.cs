// Stand-in for the control suite's grid (Infragistics.Win.UltraWinGrid), which no registry serves:
// the layout object model (layout, override, bands, columns, headers, groups, sorting, filters,
// summaries) that screens set up in InitializeLayout. The grid control reads it to show its rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Settings a layout, band or group applies to its rows, cells and headers.</summary>
    public class UltraGridOverride
    {
        private Appearance cellAppearance, headerAppearance, rowAppearance, rowAlternateAppearance, activeRowAppearance,
            activeCellAppearance, selectedRowAppearance, selectedCellAppearance, groupByRowAppearance, templateAddRowAppearance,
            cardAreaAppearance, cellButtonAppearance, summaryFooterAppearance, groupByColumnAppearance, summaryValueAppearance,
            rowSelectorAppearance, summaryFooterCaptionAppearance, groupBySummaryValueAppearance, fixedHeaderAppearance,
            hotTrackCellAppearance, hotTrackRowAppearance, filterRowAppearance;
        internal UltraGridLayout Layout;

        private static Appearance Get(ref Appearance a) { return a ?? (a = new Appearance()); }

        public Appearance CellAppearance { get { return Get(ref cellAppearance); } set { cellAppearance = value; } }
        public Appearance HeaderAppearance { get { return Get(ref headerAppearance); } set { headerAppearance = value; } }
        public Appearance RowAppearance { get { return Get(ref rowAppearance); } set { rowAppearance = value; } }
        public Appearance RowAlternateAppearance { get { return Get(ref rowAlternateAppearance); } set { rowAlternateAppearance = value; } }
        public Appearance ActiveRowAppearance { get { return Get(ref activeRowAppearance); } set { activeRowAppearance = value; } }
        public Appearance ActiveCellAppearance { get { return Get(ref activeCellAppearance); } set { activeCellAppearance = value; } }
        public Appearance SelectedRowAppearance { get { return Get(ref selectedRowAppearance); } set { selectedRowAppearance = value; } }
        public Appearance SelectedCellAppearance { get { return Get(ref selectedCellAppearance); } set { selectedCellAppearance = value; } }
        public Appearance GroupByRowAppearance { get { return Get(ref groupByRowAppearance); } set { groupByRowAppearance = value; } }
        public Appearance TemplateAddRowAppearance { get { return Get(ref templateAddRowAppearance); } set { templateAddRowAppearance = value; } }
        public Appearance CardAreaAppearance { get { return Get(ref cardAreaAppearance); } set { cardAreaAppearance = value; } }
        public Appearance CellButtonAppearance { get { return Get(ref cellButtonAppearance); } set { cellButtonAppearance = value; } }
        public Appearance SummaryFooterAppearance { get { return Get(ref summaryFooterAppearance); } set { summaryFooterAppearance = value; } }
        public Appearance SummaryFooterCaptionAppearance { get { return Get(ref summaryFooterCaptionAppearance); } set { summaryFooterCaptionAppearance = value; } }
        public Appearance SummaryValueAppearance { get { return Get(ref summaryValueAppearance); } set { summaryValueAppearance = value; } }
        public Appearance GroupByColumnAppearance { get { return Get(ref groupByColumnAppearance); } set { groupByColumnAppearance = value; } }
        public Appearance GroupBySummaryValueAppearance { get { return Get(ref groupBySummaryValueAppearance); } set { groupBySummaryValueAppearance = value; } }
        public Appearance RowSelectorAppearance { get { return Get(ref rowSelectorAppearance); } set { rowSelectorAppearance = value; } }
        public Appearance FixedHeaderAppearance { get { return Get(ref fixedHeaderAppearance); } set { fixedHeaderAppearance = value; } }
        public Appearance HotTrackCellAppearance { get { return Get(ref hotTrackCellAppearance); } set { hotTrackCellAppearance = value; } }
        public Appearance HotTrackRowAppearance { get { return Get(ref hotTrackRowAppearance); } set { hotTrackRowAppearance = value; } }
        public Appearance FilterRowAppearance { get { return Get(ref filterRowAppearance); } set { filterRowAppearance = value; } }

        internal bool HasCellAppearance { get { return cellAppearance != null; } }
        internal bool HasRowAppearance { get { return rowAppearance != null; } }
        internal bool HasRowAlternateAppearance { get { return rowAlternateAppearance != null; } }
        internal bool HasHeaderAppearance { get { return headerAppearance != null; } }
        internal bool HasActiveRowAppearance { get { return activeRowAppearance != null; } }
        internal bool HasSelectedRowAppearance { get { return selectedRowAppearance != null; } }

        public void ResetActiveRowAppearance() { activeRowAppearance = null; }
        public void ResetActiveCellAppearance() { activeCellAppearance = null; }
        public void ResetSelectedRowAppearance() { selectedRowAppearance = null; }
        public void ResetSelectedCellAppearance() { selectedCellAppearance = null; }

        public DefaultableBoolean RowSelectors { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public DefaultableBoolean ActiveAppearancesEnabled { get; set; }
        public DefaultableBoolean SelectedAppearancesEnabled { get; set; }
        public int CellPadding { get; set; }
        public int CellSpacing { get; set; }
        public int DefaultRowHeight { get; set; }
        public int MinRowHeight { get; set; }
        public int RowSpacingAfter { get; set; }
        public int RowSpacingBefore { get; set; }
        public int RowSizingAutoMaxLines { get; set; }
        public int MaxSelectedRows { get; set; }
        public int SummaryFooterSpacingBefore { get; set; }
        public int SummaryFooterSpacingAfter { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementBorderStyle BorderStyleSummaryValue { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeGroupByRow { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get { return ExpansionIndicator; } set { ExpansionIndicator = value; } }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public RowSizing RowSizing { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; } = SummaryDisplayAreas.Default;
        public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
        public string GroupByRowDescriptionMask { get; set; }
        public AutoResizeColumnWidthOptions AutoResizeColumnWidthOptions { get; set; }
    }

    public enum RowSizingArea { Default, RowSelectorsOnly, RowBordersOnly, EntireRow }
    public enum GroupBySummaryDisplayStyle { Default, Text, SummaryCells, SummaryCellsAlwaysBelowDescription }
    [Flags] public enum AutoResizeColumnWidthOptions { Default = 0, IncludeCells = 1, IncludeHeader = 2, IncludeSummaryRows = 4, All = 7, IncludeMemberSpacing = 8 }

    public class GroupByBox
    {
        private Appearance appearance, promptAppearance, bandLabelAppearance;
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
        public GroupByBoxStyle Style { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public Appearance PromptAppearance { get { return promptAppearance ?? (promptAppearance = new Appearance()); } set { promptAppearance = value; } }
        public Appearance BandLabelAppearance { get { return bandLabelAppearance ?? (bandLabelAppearance = new Appearance()); } set { bandLabelAppearance = value; } }
    }

    /// <summary>A count-only collection of scroll regions; the grid shows one of each.</summary>
    /// <summary>The grid's row scroll regions: one, the grid's own scrolling (none on a drop-down).</summary>
    public class RowScrollRegionsCollection
    {
        private readonly UltraGridLayout layout;
        internal RowScrollRegionsCollection(UltraGridLayout layout) { this.layout = layout; }
        /// <summary>
        /// Count is 1 on an UltraGrid and 0 otherwise, and any index below Count gives the active
        /// region. The real grid can be split into several row scroll regions, up to
        /// MaxRowScrollRegions, each its own entry.
        /// </summary>
        public int Count { get { return layout.Grid is UltraGrid ? 1 : 0; } }
        public RowScrollRegion this[int index] { get { if (index >= Count) throw new ArgumentOutOfRangeException(nameof(index)); return ((UltraGrid)layout.Grid).ActiveRowScrollRegion; } }
    }

    public class ColScrollRegionsCollection
    {
        private readonly UltraGridLayout layout;
        internal ColScrollRegionsCollection(UltraGridLayout layout) { this.layout = layout; }
        /// <summary>
        /// Count is 1 on an UltraGrid and 0 otherwise, and any index below Count gives the active
        /// region. The real grid can be split into several column scroll regions, up to
        /// MaxColScrollRegions, each its own entry.
        /// </summary>
        public int Count { get { return layout.Grid is UltraGrid ? 1 : 0; } }
        public ColScrollRegion this[int index] { get { if (index >= Count) throw new ArgumentOutOfRangeException(nameof(index)); return ((UltraGrid)layout.Grid).ActiveColScrollRegion; } }
    }

    /// <summary>The grid's whole setup: bands, shared override, appearances and scrolling.</summary>
    public class UltraGridLayout
    {
        private Appearance appearance, captionAppearance;
        private AutoFitStyle autoFitStyle;
        private readonly BandsCollection bands;
        private readonly BandsCollection bandsSerializer;

        public UltraGridLayout() : this(null) { }

        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            bands = new BandsCollection(this);
            bandsSerializer = bands;
            Override = new UltraGridOverride { Layout = this };
        }

        public UltraGridBase Grid { get; internal set; }
        public UltraGridOverride Override { get; set; }
        public DefaultableBoolean LoadStyle { get; set; }
        public BandsCollection Bands { get { return bands; } }
        /// <summary>Bands the designer set up before any data is bound; they are the layout's bands.</summary>
        public BandsCollection BandsSerializer { get { return bandsSerializer; } }
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public AppearancesCollection Appearances { get; } = new AppearancesCollection();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public RowScrollRegionsCollection RowScrollRegions { get { return rowScrollRegions ?? (rowScrollRegions = new RowScrollRegionsCollection(this)); } }
        public ColScrollRegionsCollection ColScrollRegions { get { return colScrollRegions ?? (colScrollRegions = new ColScrollRegionsCollection(this)); } }
        private RowScrollRegionsCollection rowScrollRegions;
        private ColScrollRegionsCollection colScrollRegions;

        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; Changed(); } }
        public Appearance CaptionAppearance { get { return captionAppearance ?? (captionAppearance = new Appearance()); } set { captionAppearance = value; } }
        internal bool HasAppearance { get { return appearance != null; } }

        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; Changed(); } }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public Scrollbars Scrollbars { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public ViewStyle ViewStyle { get; set; } = ViewStyle.MultiBand;
        public UIElementBorderStyle BorderStyle { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public int InterBandSpacing { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public bool UseFixedHeaders { get; set; }
        public Color DefaultSelectedBackColor { get; set; } = SystemColors.Highlight;
        public Color DefaultSelectedForeColor { get; set; } = SystemColors.HighlightText;

        /// <summary>The grid's top element: finds the row, cell or header under a point.</summary>
        public UIElement UIElement { get { return Grid != null ? Grid.GetMainElement() : null; } }

        public RowsCollection Rows { get { return Grid != null ? Grid.Rows : null; } }

        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType)
        {
            foreach (UltraGridBand band in bands)
                foreach (UltraGridColumn col in band.Columns)
                    if (sizeHiddenColumns || !col.Hidden) col.PerformAutoResize(autoSizeType);
        }

        /// <summary>
        /// The options argument is ignored here, so header and cells are measured just as in the
        /// two-argument overload; the real grid uses these flags to choose what the width takes in,
        /// such as cells, header or summary rows.
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, AutoResizeColumnWidthOptions options)
        {
            PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType);
        }

        /// <summary>
        /// includeHeader is ignored here, so the caption is always measured; the real grid leaves
        /// the header out of the width when it is false.
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType);
        }

        internal void Changed() { if (Grid != null) Grid.OnLayoutChanged(); }

        /// <summary>A copy of this layout's band and column settings for a print.</summary>
        internal UltraGridLayout Clone()
        {
            // Only the fit style is copied. The bands are the same objects, so a change to a band
            // or column through the copy also shows in this layout, and the copy's Override and
            // appearances start as new defaults. The real layout's clone copies its settings.
            var copy = new UltraGridLayout(Grid) { autoFitStyle = autoFitStyle };
            foreach (var b in bands) copy.bands.AddShared(b);
            return copy;
        }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>, IEnumerable
    {
        private readonly List<UltraGridBand> items = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
        public int Count { get { return items.Count; } }
        /// <summary>A layout always has its first band, bound or not (code formats it before any data comes).</summary>
        public UltraGridBand this[int index] { get { if (index == 0 && items.Count == 0) Add(new UltraGridBand("Band 0", -1)); return items[index]; } }
        public UltraGridBand this[string key]
        {
            get
            {
                var band = items.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
                if (band == null) throw new ArgumentException("No band with key " + key, nameof(key));
                return band;
            }
        }
        public bool Exists(string key) { return items.Any(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public void Add(UltraGridBand band) { band.Layout = Layout; items.Add(band); }
        public void Add(object band) { Add((UltraGridBand)band); }
        public void AddRange(UltraGridBand[] bands) { foreach (var b in bands) Add(b); }
        internal void AddShared(UltraGridBand band) { items.Add(band); }
        internal void Clear() { items.Clear(); }
        internal void Remove(UltraGridBand band) { items.Remove(band); }
        public int IndexOf(UltraGridBand band) { return items.IndexOf(band); }
        public IEnumerator<UltraGridBand> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>One level of rows: the columns of a list's items, its sort, filters and summaries.</summary>
    public class UltraGridBand : KeyedSubObjectBase
    {
        private UltraGridOverride ovr;
        private bool hidden;

        public UltraGridBand() : this("Band 0", -1) { }

        public UltraGridBand(string key, int parentBandIndex) : base(key)
        {
            ParentBandIndex = parentBandIndex;
            Columns = new ColumnsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
            Summaries = new SummarySettingsCollection(this);
            Groups = new GroupsCollection(this);
        }

        public UltraGridLayout Layout { get; internal set; }
        internal int ParentBandIndex;
        internal UltraGridColumn ParentColumn;
        public UltraGridBand ParentBand { get; internal set; }
        public UltraGridColumn ParentColumnOfBand { get { return ParentColumn; } }
        public int Index { get { return Layout != null ? Layout.Bands.IndexOf(this) : 0; } }
        public ColumnsCollection Columns { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public ColumnFiltersCollection ColumnFilters { get; }
        public SummarySettingsCollection Summaries { get; }
        public GroupsCollection Groups { get; }
        public UltraGridOverride Override { get { return ovr ?? (ovr = new UltraGridOverride { Layout = Layout }); } set { ovr = value; } }
        internal UltraGridOverride OverrideOrNull { get { return ovr; } }
        public bool Hidden { get { return hidden; } set { hidden = value; Layout?.Changed(); } }
        public bool ColHeadersVisible { get; set; } = true;
        public bool GroupHeadersVisible { get; set; } = true;
        public int ColHeaderLines { get; set; } = 1;
        public int Indentation { get; set; } = -1;
        public string AddButtonCaption { get; set; }
        public BandHeader Header { get; } = new BandHeader();
        public bool HasSortedColumns { get { return SortedColumns.Count > 0; } }
        public int RowSelectorWidthResolved
        {
            get
            {
                var rs = Resolve(o => o.RowSelectors, DefaultableBoolean.True, v => v != DefaultableBoolean.Default);
                return rs == DefaultableBoolean.False ? 0 : 24;
            }
        }

        /// <summary>Adds a new row at the end of this band's top rows and makes it active.</summary>
        public UltraGridRow AddNew()
        {
            var grid = Layout?.Grid;
            return grid == null ? null : grid.Rows.Add();
        }

        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType)
        {
            foreach (var col in Columns) if (sizeHiddenColumns || !col.Hidden) col.PerformAutoResize(autoSizeType);
        }
        /// <summary>
        /// includeHeader is ignored here, so the caption is always measured; the real band leaves
        /// the header out of the width when it is false.
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType);
        }
        /// <summary>
        /// The options argument is ignored here, so header and cells are measured as in the
        /// two-argument overload; the real band uses these flags to choose what each width takes
        /// in.
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, AutoResizeColumnWidthOptions options)
        {
            PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType);
        }
        public string SummaryFooterCaption { get; set; }
        public bool CardView { get; set; }
        public bool HeaderVisible { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public bool UseRowLayout { get; set; }
        public int IndentationDefault { get; set; }
        public string ColumnsKeyList() { return string.Join(",", Columns.Select(c => c.Key)); }

        /// <summary>Sorts the band's rows again by its sorted columns.</summary>
        public void SortAgain() { Layout?.Grid?.ResortRows(this); }

        public void ClearGroupByColumns()
        {
            foreach (var c in SortedColumns.ToList()) if (c.IsGroupByColumn) c.IsGroupByColumnSet(false);
            Layout?.Grid?.ResortRows(this);
        }

        /// <summary>Adds an unbound column in this band.</summary>
        public UltraGridColumn AddUnboundColumn(string key) { return Columns.Add(key); }

        internal UltraGridOverride EffectiveOverride { get { return ovr; } }
        internal T Resolve<T>(Func<UltraGridOverride, T> get, T dflt, Func<T, bool> isSet)
        {
            if (ovr != null && isSet(get(ovr))) return get(ovr);
            if (Layout != null && Layout.Override != null && isSet(get(Layout.Override))) return get(Layout.Override);
            return dflt;
        }
        internal bool AllowsUpdate
        {
            get { return Resolve(o => o.AllowUpdate, DefaultableBoolean.True, v => v != DefaultableBoolean.Default) != DefaultableBoolean.False; }
        }
        internal CellClickAction CellClickAction { get { return Resolve(o => o.CellClickAction, CellClickAction.Edit, v => v != CellClickAction.Default); } }
        internal HeaderClickAction HeaderClickAction { get { return Resolve(o => o.HeaderClickAction, HeaderClickAction.SortSingle, v => v != HeaderClickAction.Default); } }
        internal SelectType SelectTypeRow { get { return Resolve(o => o.SelectTypeRow, SelectType.Extended, v => v != SelectType.Default); } }
    }

    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }

    public class BandHeader : HeaderBase { }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly List<UltraGridColumn> items = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public int Count { get { return items.Count; } }
        public UltraGridColumn this[int index] { get { return items[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                var col = Find(key);
                if (col == null) throw new ArgumentException("Key not found: " + key, nameof(key));
                return col;
            }
        }
        internal UltraGridColumn Find(string key)
        {
            foreach (var c in items) if (string.Equals(c.Key, key, StringComparison.Ordinal)) return c;
            foreach (var c in items) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public bool Exists(string key) { return Find(key) != null; }
        public int IndexOf(UltraGridColumn col) { return items.IndexOf(col); }
        public int IndexOf(string key) { return items.IndexOf(Find(key)); }

        /// <summary>Adds an unbound column; its cells keep their own values.</summary>
        public UltraGridColumn Add(string key)
        {
            return Add(key, key);
        }

        public UltraGridColumn Add(string key, string caption)
        {
            if (Exists(key)) throw new ArgumentException("Key already exists: " + key, nameof(key));
            var col = new UltraGridColumn(key);
            col.Header.Caption = caption;
            Insert(col);
            return col;
        }

        public UltraGridColumn Add() { return Add("Column " + items.Count); }

        internal void Insert(UltraGridColumn col)
        {
            col.Band = Band;
            if (col.Header.VisiblePositionValue < 0) col.Header.VisiblePositionValue = items.Count == 0 ? 0 : items.Max(c => c.Header.VisiblePositionValue) + 1;
            items.Add(col);
            if (col.sortIndicator_ == SortIndicator.Ascending || col.sortIndicator_ == SortIndicator.Descending)
            { var si = col.sortIndicator_; col.sortIndicator_ = SortIndicator.None; Band?.SortedColumns.Add(col, si == SortIndicator.Descending); }
            Band?.Layout?.Changed();
        }

        public void AddRange(object[] columns)
        {
            foreach (var o in columns)
            {
                var col = o as UltraGridColumn;
                if (col == null) continue;
                var existing = Find(col.Key);
                if (existing != null) items.Remove(existing);
                Insert(col);
            }
        }

        /// <summary>
        /// A column given a position moves there and the band's others shift after it, so the
        /// positions stay one order of all its columns (e.g. a Select column put at 0 comes before
        /// a Description put at 0 earlier).
        /// </summary>
        internal bool MoveTo(UltraGridColumn col, int position)
        {
            if (!items.Contains(col)) return false;
            var order = items.Where(c => c != col).OrderBy(c => c.Header.VisiblePositionValue).ThenBy(c => items.IndexOf(c)).ToList();
            order.Insert(Math.Max(0, Math.Min(position, order.Count)), col);
            for (int i = 0; i < order.Count; i++) order[i].Header.VisiblePositionValue = i;
            return true;
        }

        public void Remove(UltraGridColumn col) { items.Remove(col); Band?.Layout?.Changed(); }
        public void Remove(string key) { var c = Find(key); if (c != null) Remove(c); }
        public void Remove(int index) { Remove(items[index]); }
        internal void Clear() { items.Clear(); }
        internal void RemoveQuiet(UltraGridColumn col) { items.Remove(col); Band?.SortedColumns.RemoveCol(col); }
        public void ClearUnbound() { items.RemoveAll(c => !c.IsBound); Band?.Layout?.Changed(); }
        public ColumnEnumerator GetEnumerator() { return new ColumnEnumerator(items); }
        IEnumerator<UltraGridColumn> IEnumerable<UltraGridColumn>.GetEnumerator() { return GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        public UltraGridColumn[] All { get { return items.ToArray(); } }
    }

    /// <summary>The header of a column or group: caption, order, fixed state, check box.</summary>
    public class HeaderBase
    {
        private string caption;
        private int visiblePosition = -1;
        private Appearance appearance;
        internal Action OnChange;

        public string Caption { get { return caption; } set { caption = value; OnChange?.Invoke(); } }
        public int VisiblePosition
        {
            get { return visiblePosition < 0 ? 0 : visiblePosition; }
            set { if (Column?.Band == null || !Column.Band.Columns.MoveTo(Column, value)) visiblePosition = value; OnChange?.Invoke(); }
        }
        internal int VisiblePositionValue { get { return visiblePosition; } set { visiblePosition = value; } }
        public void SetVisiblePosition(int position, bool ignoreFixed) { VisiblePosition = position; }
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        internal bool HasAppearance { get { return appearance != null; } }
        public bool Fixed { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public string ToolTipText { get; set; }
        public TextOrientationInfo TextOrientation { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Selected { get; set; }
        public EmbeddableEditorBase Editor { get; set; }
        public virtual UltraGridColumn Column { get { return null; } }
    }

    public class ColumnHeader : HeaderBase
    {
        internal ColumnHeader(UltraGridColumn column) { column_ = column; }
        private readonly UltraGridColumn column_;
        public override UltraGridColumn Column { get { return column_; } }
        public HeaderCheckBoxVisibility CheckBoxVisibility { get; set; }
        public HeaderCheckBoxSynchronization CheckBoxSynchronization { get; set; }
        public UltraGridBand Band { get { return Column.Band; } }
    }

    public class GroupHeader : HeaderBase
    {
        internal GroupHeader(UltraGridGroup group) { Group = group; }
        public UltraGridGroup Group { get; }
    }

    /// <summary>A field of a band's rows: bound to a property of the list's items, or unbound.</summary>
    public class UltraGridColumn : KeyedSubObjectBase
    {
        private bool hidden;
        private int width;
        private Appearance cellAppearance, cellButtonAppearance;
        private SortIndicator sortIndicator;
        private string format;
        private Activation activation;
        private ColumnStyle style;
        private ValueList valueList;
        internal PropertyDescriptor Descriptor;
        internal Type dataType;
        internal bool isChaptered;

        public UltraGridColumn(string key) : base(key)
        {
            Header = new ColumnHeader(this);
            Header.OnChange = Changed;
            Header.Caption = key;
            Header.VisiblePositionValue = -1;
        }

        public UltraGridColumn(string key, int visiblePosition, object valueList, int groupId, int a, int b) : this(key)
        {
            Header.VisiblePositionValue = visiblePosition;
            GroupId = groupId;
        }

        public UltraGridColumn(string key, int visiblePosition) : this(key) { Header.VisiblePositionValue = visiblePosition; }

        /// <summary>A designer's column whose id names the value list of its layout (the one made with that id) whose texts its cells show.</summary>
        public UltraGridColumn(string key, int visiblePosition, int id) : this(key) { Header.VisiblePositionValue = visiblePosition; valueListId = id; }
        private readonly int valueListId;

        public UltraGridColumn(string key, int visiblePosition, object valueList) : this(key) { Header.VisiblePositionValue = visiblePosition; }

        public UltraGridColumn(string key, int visiblePosition, object valueList, int groupId, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            Header.VisiblePositionValue = visiblePosition;
            GroupId = groupId;
            sortIndicator_ = sortIndicator;
            this.hidden = hidden;
        }
        internal SortIndicator sortIndicator_;

        public UltraGridColumn(string key, int visiblePosition, bool sortIndicator, string format) : this(key) { Header.VisiblePositionValue = visiblePosition; }

        internal int GroupId;
        internal bool FromData;
        private void Changed() { Band?.Layout?.Changed(); }

        public UltraGridBand Band { get; internal set; }
        public UltraGridLayout Layout { get { return Band?.Layout; } }
        public ColumnHeader Header { get; }
        public int Index { get { return Band != null ? Band.Columns.IndexOf(this) : -1; } }
        public bool IsBound { get { return Descriptor != null; } }
        public bool IsChaptered { get { return isChaptered; } }
        public Type DataType { get { return isChaptered ? typeof(ChapteredColumnType) : (dataType ?? typeof(string)); } set { dataType = value; } }
        public bool Hidden { get { return hidden; } set { if (hidden == value) return; hidden = value; Changed(); } }
        public int Width { get { return width > 0 ? width : 100; } set { width = value; pendingAutoSize = null; Changed(); } }
        internal bool HasWidth { get { return width > 0; } }
        /// <summary>An auto size taken before the grid was created, taken again once it is (with the rows loaded since).</summary>
        internal PerformAutoSizeType? pendingAutoSize;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int MaxLength { get; set; }
        public int MinLength { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public object DefaultCellValue { get; set; }
        public string Format { get { return format; } set { format = value; Changed(); } }
        public IFormatProvider FormatInfo { get; set; }
        public string NullText { get; set; }
        public Nullable Nullable { get; set; }
        public string MaskInput { get; set; }
        public char PromptChar { get; set; } = '_';
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDataMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool TabStop { get; set; } = true;
        public bool LockedWidth { get; set; }
        public bool AutoSizeEdit { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        /// <summary>When the cell buttons show; Always only where a screen sets it.</summary>
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; } = ButtonDisplayStyle.OnMouseEnter;
        public CellClickAction CellClickAction { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public Activation CellActivation { get { return activation; } set { activation = value; Changed(); } }
        public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
        public ValueList ValueList { get { return valueList ?? (valueListId != 0 ? Layout?.ValueLists.FirstOrDefault(v => v.ContextID == valueListId) : null); } set { valueList = value; Changed(); } }
        public object EditorComponent { get; set; }
        /// <summary>The editor the cells edit with; where none is set, the one the column's values call for
        /// (a masked editor for numbers, else a text editor).</summary>
        public EmbeddableEditorBase Editor
        {
            // Only the numeric type codes SByte through Decimal get a masked editor, and every
            // other type gets a text editor, so bool and DateTime columns edit as text here. The
            // real grid gives them a check editor and a date-time editor.
            get { var code = Type.GetTypeCode(DataType); return editor ?? (editor = code >= TypeCode.SByte && code <= TypeCode.Decimal ? new EditorWithMask() : new EditorWithText()); }
            set { editor = value; }
        }
        private EmbeddableEditorBase editor;
        public object Tag2 { get; set; }
        public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } set { cellAppearance = value; Changed(); } }
        internal bool HasCellAppearance { get { return cellAppearance != null; } }
        public Appearance CellButtonAppearance { get { return cellButtonAppearance ?? (cellButtonAppearance = new Appearance()); } set { cellButtonAppearance = value; } }
        public UltraGridGroup Group { get; set; }
        public bool IsGroupByColumn { get; private set; }
        internal void IsGroupByColumnSet(bool value) { IsGroupByColumn = value; if (!value) Band?.SortedColumns.RemoveCol(this); }
        public object Tag_ { get { return Tag; } }

        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                if (sortIndicator == value) return;
                sortIndicator = value;
                if (Band == null) return;
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending) Band.SortedColumns.AddCol(this);
                else Band.SortedColumns.RemoveCol(this);
                Band.Layout?.Grid?.ResortRows(Band);
            }
        }
        internal void SetSortIndicatorOnly(SortIndicator value) { sortIndicator = value; }

        /// <summary>Sizes the column to the widest text of its header and the rows it has.</summary>
        public void PerformAutoResize(PerformAutoSizeType type)
        {
            var grid = Layout?.Grid;
            Font font = grid != null ? grid.Font : Control.DefaultFont;
            int w = TextRenderer.MeasureText(Header.Caption ?? Key, font).Width + 12;
            if (grid != null && type != PerformAutoSizeType.None)
                foreach (UltraGridRow row in grid.RowsOfBand(Band))
                    w = Math.Max(w, TextRenderer.MeasureText(row.Cells[this].Text, font).Width + 8);
            if (MaxWidth > 0) w = Math.Min(w, MaxWidth);
            Width = Math.Max(w, MinWidth);
            if (grid != null && !grid.IsHandleCreated) pendingAutoSize = type;
        }

        public void PerformAutoResize() { PerformAutoResize(PerformAutoSizeType.VisibleRows); }
        /// <summary>
        /// The options argument is ignored here, and the width is measured as the one-argument
        /// overload does; the real column uses these flags to choose what the width takes in.
        /// </summary>
        public void PerformAutoResize(PerformAutoSizeType type, AutoResizeColumnWidthOptions options) { PerformAutoResize(type); }
        /// <summary>
        /// includeHeader is ignored here, so the caption is always measured; the real column leaves
        /// the header out when it is false.
        /// </summary>
        public void PerformAutoResize(PerformAutoSizeType type, bool includeHeader) { PerformAutoResize(type); }
        /// <summary>
        /// The width comes from a full resize through the Width setter, which raises the layout's
        /// change and resets pendingAutoSize, and the old field value is then put back. The real
        /// method only measures and leaves the column as it was. includeHeader is ignored here too.
        /// </summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType type, bool includeHeader) { int old = width; PerformAutoResize(type); int w = width; width = old; return w; }

        /// <summary>The state of the header check box: checked when all the rows' cells are true.</summary>
        public CheckState GetHeaderCheckedState(RowsCollection rows)
        {
            bool any = false, all = true;
            foreach (UltraGridRow r in rows)
            {
                if (!r.IsDataRow) continue;
                bool v = UltraGridCell.ToBool(r.Cells[this].Value);
                any |= v; all &= v;
            }
            return all && any ? CheckState.Checked : any ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        /// <summary>Indeterminate is the header's look of rows that differ: their cells keep their values.</summary>
        public void SetHeaderCheckedState(RowsCollection rows, CheckState state)
        {
            if (state == CheckState.Indeterminate) Layout?.Grid?.RaiseAfterHeaderCheckStateChanged(this, rows);
            else SetHeaderCheckedState(rows, state == CheckState.Checked);
        }

        public void SetHeaderCheckedState(RowsCollection rows, bool check)
        {
            foreach (UltraGridRow r in rows)
                if (r.IsDataRow && !r.IsFilteredOut) r.Cells[this].Value = check;
            var grid = Layout?.Grid;
            grid?.RaiseAfterHeaderCheckStateChanged(this, rows);
        }

        public bool IsReadOnly
        {
            get { return Descriptor != null && Descriptor.IsReadOnly; }
        }

        internal bool Editable
        {
            get
            {
                if (CellActivation != Activation.AllowEdit) return false;
                if (Band != null && !Band.AllowsUpdate) return false;
                return !isChaptered && !(Descriptor != null && Descriptor.IsReadOnly) && Style != ColumnStyle.Button;
            }
        }
    }

    public class UltraGridGroup : KeyedSubObjectBase
    {
        public UltraGridGroup() { Header = new GroupHeader(this); Columns = new GroupColumnsCollection(this); }
        public UltraGridGroup(string key, int id) : base(key) { Header = new GroupHeader(this) { Caption = key }; Id = id; Columns = new GroupColumnsCollection(this); }
        public UltraGridGroup(int id) : this(string.Empty, id) { }
        internal int Id;
        public GroupHeader Header { get; }
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Groups.IndexOf(this); } }
        public DefaultableBoolean AllowGroupCollapsing { get; set; }
        public bool Collapsed { get; set; }
        public int Width { get; set; }
        public bool Hidden { get; set; }
        public RowLayoutGroupInfo RowLayoutGroupInfo { get; } = new RowLayoutGroupInfo();
        public GroupColumnsCollection Columns { get; }
    }

    /// <summary>The columns shown under a group header: the band's columns whose Group is this group.</summary>
    public class GroupColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly UltraGridGroup group;
        internal GroupColumnsCollection(UltraGridGroup group) { this.group = group; }
        private IEnumerable<UltraGridColumn> Items { get { return group.Band == null ? Enumerable.Empty<UltraGridColumn>() : group.Band.Columns.Where(c => c.Group == group); } }
        public int Count { get { return Items.Count(); } }
        public UltraGridColumn this[int index] { get { return Items.ElementAt(index); } }
        public UltraGridColumn this[string key] { get { return Items.First(c => c.Key == key); } }
        public bool Exists(string key) { return Items.Any(c => c.Key == key); }
        /// <summary>Puts <paramref name="column"/> under this group.</summary>
        public void Add(UltraGridColumn column) { if (column != null) column.Group = group; }
        public void Remove(UltraGridColumn column) { if (column != null && column.Group == group) column.Group = null; }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return Items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RowLayoutGroupInfo
    {
        public int LabelSpan { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
    }

    public class GroupsCollection : IEnumerable<UltraGridGroup>, IEnumerable
    {
        private readonly List<UltraGridGroup> items = new List<UltraGridGroup>();
        internal GroupsCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public int Count { get { return items.Count; } }
        public UltraGridGroup this[int index] { get { return items[index]; } }
        // A group's key is found whatever its case, as a column's is (e.g. "SalesYtd" finds "SalesYTD").
        public UltraGridGroup this[string key] { get { return items.First(g => string.Equals(g.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public bool Exists(string key) { return items.Any(g => string.Equals(g.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public UltraGridGroup Add(string key, string caption)
        {
            var g = new UltraGridGroup(key, items.Count) { Band = Band };
            g.Header.Caption = caption;
            items.Add(g);
            return g;
        }
        public UltraGridGroup Add(string key) { return Add(key, key); }
        public void AddRange(UltraGridGroup[] groups)
        {
            foreach (var g in groups)
            {
                g.Band = Band;
                items.Add(g);
                foreach (var c in Band.Columns) if (c.GroupId == g.Id && c.GroupId != 0) c.Group = g;
            }
        }
        public void Clear() { items.Clear(); }
        public int IndexOf(UltraGridGroup g) { return items.IndexOf(g); }
        public void Remove(UltraGridGroup g) { items.Remove(g); }
        public IEnumerator<UltraGridGroup> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>The columns a band's rows are sorted (and grouped) by, in order.</summary>
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly List<UltraGridColumn> items = new List<UltraGridColumn>();
        internal SortedColumnsCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public int Count { get { return items.Count; } }
        public UltraGridColumn this[int index] { get { return items[index]; } }
        public UltraGridColumn this[string key] { get { return items.First(c => c.Key == key); } }
        public bool Exists(string key) { return items.Any(c => c.Key == key); }

        internal void AddCol(UltraGridColumn col) { if (!items.Contains(col)) items.Add(col); }
        internal void RemoveCol(UltraGridColumn col) { items.Remove(col); }

        public int Add(UltraGridColumn col, bool descending) { return Add(col, descending, false); }

        public int Add(UltraGridColumn col, bool descending, bool groupBy)
        {
            AddCol(col);
            col.SetSortIndicatorOnly(descending ? SortIndicator.Descending : SortIndicator.Ascending);
            if (groupBy) col.IsGroupByColumnSet(true);
            if (groupBy) { items.Remove(col); items.Insert(items.Count(c => c.IsGroupByColumn && c != col), col); }
            Band.Layout?.Grid?.ResortRows(Band);
            return items.IndexOf(col);
        }

        public int Add(string key, bool descending) { return Add(Band.Columns[key], descending); }
        public int Add(string key, bool descending, bool groupBy) { return Add(Band.Columns[key], descending, groupBy); }

        public void Remove(UltraGridColumn col)
        {
            items.Remove(col);
            col.SetSortIndicatorOnly(SortIndicator.None);
            Band.Layout?.Grid?.ResortRows(Band);
        }

        public void Remove(string key) { var c = items.FirstOrDefault(x => x.Key == key); if (c != null) Remove(c); }

        public void Clear()
        {
            foreach (var c in items) { c.SetSortIndicatorOnly(SortIndicator.None); }
            foreach (var c in items.ToList()) if (c.IsGroupByColumn) c.IsGroupByColumnSet(false);
            items.Clear();
            Band.Layout?.Grid?.ResortRows(Band);
        }

        /// <summary>
        /// regroup is ignored here, and rows are re-sorted either way; the real grid also regroups
        /// the rows only when it is true.
        /// </summary>
        public void RefreshSort(bool regroup) { Band.Layout?.Grid?.ResortRows(Band); }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class FilterCondition
    {
        public FilterCondition() { }
        public FilterCondition(FilterComparisionOperator op, object value) { ComparisionOperator = op; CompareValue = value; }
        public FilterCondition(UltraGridColumn column, FilterComparisionOperator op, object value) : this(op, value) { Column = column; }
        public UltraGridColumn Column { get; internal set; }
        public FilterComparisionOperator ComparisionOperator { get; set; }
        public object CompareValue { get; set; }

        /// <summary>Whether <paramref name="row"/> passes this condition.</summary>
        public bool MeetsCriteria(UltraGridRow row)
        {
            object v = row.Cells[Column].Value;
            string text = v == null || v is DBNull ? "" : (Column.ValueList != null ? row.Cells[Column].Text : v.ToString());
            string cmp = CompareValue == null || CompareValue is DBNull ? "" : CompareValue.ToString();
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Contains: return text.IndexOf(cmp, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterComparisionOperator.DoesNotContain: return text.IndexOf(cmp, StringComparison.CurrentCultureIgnoreCase) < 0;
                case FilterComparisionOperator.StartsWith: return text.StartsWith(cmp, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.DoesNotStartWith: return !text.StartsWith(cmp, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.EndsWith: return text.EndsWith(cmp, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.DoesNotEndWith: return !text.EndsWith(cmp, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.Like: return System.Text.RegularExpressions.Regex.IsMatch(text, "^" + System.Text.RegularExpressions.Regex.Escape(cmp).Replace("\\*", ".*").Replace("\\?", ".") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                case FilterComparisionOperator.NotLike: return !System.Text.RegularExpressions.Regex.IsMatch(text, "^" + System.Text.RegularExpressions.Regex.Escape(cmp).Replace("\\*", ".*").Replace("\\?", ".") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                case FilterComparisionOperator.Match: return System.Text.RegularExpressions.Regex.IsMatch(text, cmp);
                case FilterComparisionOperator.DoesNotMatch: return !System.Text.RegularExpressions.Regex.IsMatch(text, cmp);
            }
            int c = RowComparer.CompareValues(v, CompareValue);
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return c == 0;
                case FilterComparisionOperator.NotEquals: return c != 0;
                case FilterComparisionOperator.LessThan: return c < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return c <= 0;
                case FilterComparisionOperator.GreaterThan: return c > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return c >= 0;
            }
            return true;
        }
    }

    public class FilterConditionsCollection : IEnumerable<FilterCondition>, IEnumerable
    {
        private readonly List<FilterCondition> items = new List<FilterCondition>();
        internal FilterConditionsCollection(ColumnFilter filter) { Filter = filter; }
        internal ColumnFilter Filter;
        public int Count { get { return items.Count; } }
        public FilterCondition this[int index] { get { return items[index]; } }
        public FilterCondition Add(FilterComparisionOperator op, object value)
        {
            var c = new FilterCondition(Filter.Column, op, value);
            items.Add(c);
            Filter.Changed();
            return c;
        }
        public int Add(FilterCondition condition) { condition.Column = Filter.Column; items.Add(condition); Filter.Changed(); return items.Count - 1; }
        public void Clear() { items.Clear(); Filter.Changed(); }
        public IEnumerator<FilterCondition> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridColumn column) { Column = column; FilterConditions = new FilterConditionsCollection(this); }
        public UltraGridColumn Column { get; }
        public FilterConditionsCollection FilterConditions { get; }
        private FilterLogicalOperator logicalOperator;
        public FilterLogicalOperator LogicalOperator { get { return logicalOperator; } set { logicalOperator = value; Changed(); } }
        public void ClearFilterConditions() { FilterConditions.Clear(); }
        internal void Changed() { Column.Band?.Layout?.Grid?.RefilterRows(Column.Band); }

        internal bool Passes(UltraGridRow row)
        {
            if (FilterConditions.Count == 0) return true;
            return LogicalOperator == FilterLogicalOperator.Or
                ? FilterConditions.Any(c => c.MeetsCriteria(row))
                : FilterConditions.All(c => c.MeetsCriteria(row));
        }
    }

    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>, IEnumerable
    {
        private readonly Dictionary<UltraGridColumn, ColumnFilter> items = new Dictionary<UltraGridColumn, ColumnFilter>();
        internal ColumnFiltersCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public FilterLogicalOperator LogicalOperator { get; set; }
        public ColumnFilter this[UltraGridColumn col]
        {
            get
            {
                ColumnFilter f;
                if (!items.TryGetValue(col, out f)) items[col] = f = new ColumnFilter(col);
                return f;
            }
        }
        public ColumnFilter this[string key] { get { return this[Band.Columns[key]]; } }
        public ColumnFilter this[int index] { get { return this[Band.Columns[index]]; } }
        public int Count { get { return items.Count; } }
        public void ClearAllFilters()
        {
            foreach (var f in items.Values) f.FilterConditions.Clear();
        }
        internal bool Passes(UltraGridRow row)
        {
            var active = items.Values.Where(f => f.FilterConditions.Count > 0).ToList();
            if (active.Count == 0) return true;
            return LogicalOperator == FilterLogicalOperator.Or ? active.Any(f => f.Passes(row)) : active.All(f => f.Passes(row));
        }
        public IEnumerator<ColumnFilter> GetEnumerator() { return items.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A summary a band computes over its rows (sum, count, ...) of one column.</summary>
    public class SummarySettings : KeyedSubObjectBase
    {
        private Appearance appearance;
        internal SummarySettings(string key, SummaryType type, UltraGridColumn source, SummaryPosition position) : base(key)
        {
            SummaryType = type; SourceColumn = source; SummaryPosition = position;
        }
        public SummaryType SummaryType { get; set; }
        public UltraGridColumn SourceColumn { get; set; }
        public UltraGridColumn SummaryPositionColumn { get; set; }
        public SummaryPosition SummaryPosition { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; } = SummaryDisplayAreas.Default;
        public string DisplayFormat { get; set; } = "{0}";
        public string Formula { get; set; }
        public bool Hidden { get; set; }
        public int Lines { get; set; }
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public UltraGridBand Band { get; internal set; }

        /// <summary>Computes this summary over <paramref name="rows"/> that are not filtered out.</summary>
        internal object Compute(RowsCollection rows)
        {
            var values = new List<object>();
            foreach (UltraGridRow r in rows.AllDataRows())
                if (!r.IsFilteredOut) values.Add(r.Cells[SourceColumn].Value);
            switch (SummaryType)
            {
                case SummaryType.Count: return values.Count;
                case SummaryType.Sum: return values.Where(v => v != null && !(v is DBNull)).Sum(v => Convert.ToDecimal(v));
                case SummaryType.Average:
                    var nums = values.Where(v => v != null && !(v is DBNull)).Select(v => Convert.ToDecimal(v)).ToList();
                    return nums.Count == 0 ? (object)0m : nums.Average();
                case SummaryType.Maximum: return values.Where(v => v != null && !(v is DBNull)).OrderByDescending(v => v, RowComparer.ValueComparer).FirstOrDefault();
                case SummaryType.Minimum: return values.Where(v => v != null && !(v is DBNull)).OrderBy(v => v, RowComparer.ValueComparer).FirstOrDefault();
            }
            // Any summary type other than count, sum, average, maximum and minimum gives null
            // here, and Formula is stored but never evaluated. The real grid also computes formula
            // and custom summaries.
            return null;
        }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>, IEnumerable
    {
        private readonly List<SummarySettings> items = new List<SummarySettings>();
        internal SummarySettingsCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public int Count { get { return items.Count; } }
        public SummarySettings this[int index] { get { return items[index]; } }
        public SummarySettings this[string key] { get { return items.First(s => s.Key == key); } }
        public bool Exists(string key) { return items.Any(s => s.Key == key); }

        public SummarySettings Add(string key, SummaryType type, UltraGridColumn source, SummaryPosition position)
        {
            var s = new SummarySettings(key, type, source, position) { Band = Band };
            items.Add(s);
            Band.Layout?.Changed();
            return s;
        }
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn source) { return Add(key, type, source, SummaryPosition.UseSummaryPositionColumn); }
        public SummarySettings Add(SummaryType type, UltraGridColumn source) { return Add(source.Key, type, source, SummaryPosition.UseSummaryPositionColumn); }
        public SummarySettings Add(SummaryType type, UltraGridColumn source, SummaryPosition position) { return Add(source.Key, type, source, position); }
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn source, SummaryPosition position, UltraGridColumn positionColumn)
        {
            var s = Add(key, type, source, position);
            s.SummaryPositionColumn = positionColumn;
            return s;
        }
        public void Remove(SummarySettings s) { items.Remove(s); }
        public void Remove(string key) { items.RemoveAll(s => s.Key == key); }
        public void Clear() { items.Clear(); }
        public IEnumerator<SummarySettings> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>The value of one summary over one rows collection.</summary>
    public class SummaryValue
    {
        private Appearance appearance;
        internal SummaryValue(SummarySettings settings, RowsCollection rows) { SummarySettings = settings; ParentRows = rows; }
        public SummarySettings SummarySettings { get; }
        public RowsCollection ParentRows { get; }
        public object Value { get { return SummarySettings.Compute(ParentRows); } }
        public string SummaryText { get { return string.Format(SummarySettings.DisplayFormat ?? "{0}", Value); } }
        public string Key { get { return SummarySettings.Key; } }
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
    }

    public class SummaryValuesCollection : IEnumerable<SummaryValue>, IEnumerable
    {
        private readonly RowsCollection rows;
        internal SummaryValuesCollection(RowsCollection rows) { this.rows = rows; }
        private IEnumerable<SummaryValue> Values { get { return rows.Band == null ? Enumerable.Empty<SummaryValue>() : rows.Band.Summaries.Select(s => new SummaryValue(s, rows)); } }
        public int Count { get { return rows.Band == null ? 0 : rows.Band.Summaries.Count; } }
        public SummaryValue this[int index] { get { return new SummaryValue(rows.Band.Summaries[index], rows); } }
        public SummaryValue this[string key] { get { return new SummaryValue(rows.Band.Summaries[key], rows); } }
        public SummaryValue this[SummarySettings s] { get { return new SummaryValue(s, rows); } }
        public IEnumerator<SummaryValue> GetEnumerator() { return Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
