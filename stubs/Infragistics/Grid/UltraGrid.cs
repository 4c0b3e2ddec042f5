// Stand-in for the control suite's grid (Infragistics.Win.UltraWinGrid), which no registry serves:
// the grid control. It shows the top band's rows in a DataGridView (virtual mode: cells read and
// write the grid's own cells), with an expanded row's child-band rows under it (each in its own
// band's columns and their kinds of cell, under the top band's column of the same key, else place by place, indented; a row
// with child bands shows its expansion indicator in the row header), applies the layout's captions, widths, order, styles and
// appearances that Windows Forms has, shows formatted-text cells as their plain text, and turns the
// view's clicks (a link's too), edits and moves into the grid events the screens handle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UltraGridBase
    {
        private readonly GridView view;
        private List<UltraGridRow> shownRows = new List<UltraGridRow>();
        private string colSignature;
        private bool syncing;
        private TextBox editBox;

        private sealed class GridView : DataGridView
        {
            public GridView() { DoubleBuffered = true; }
            /// <summary>While the handle is made: the view then moves to its first cell by itself.</summary>
            internal bool Creating { get; private set; }
            protected override void OnHandleCreated(EventArgs e) { Creating = true; try { base.OnHandleCreated(e); } finally { Creating = false; } }
            internal ScrollBar VScroll { get { return VerticalScrollBar; } }
            internal ScrollBar HScroll { get { return HorizontalScrollBar; } }
            /// <summary>While a right button press is handled: it moves to its cell but begins no edit.</summary>
            internal bool RightDown { get; private set; }
            protected override void OnMouseDown(MouseEventArgs e) { RightDown = e.Button == MouseButtons.Right; try { base.OnMouseDown(e); } finally { RightDown = false; } }
            // The grid's Enter ends the edit in its cell and stays on its row; the view would move a row down
            // (a setup list's new reason, saved on Enter, would be left for the row under it).
            protected override bool ProcessDialogKey(Keys keyData) => keyData == Keys.Enter ? EnterEndsEdit() : base.ProcessDialogKey(keyData);
            protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyData == Keys.Enter ? EnterEndsEdit() : base.ProcessDataGridViewKey(e);
            private bool EnterEndsEdit()
            {
                if (IsCurrentCellInEditMode) EndEdit();
                return true;
            }
        }

        /// <summary>The shown scrollbars' places in the grid's client coordinates (empty when hidden).</summary>
        internal Rectangle VScrollRect { get { var b = view.VScroll; return b != null && b.Visible ? Offset(b.Bounds) : Rectangle.Empty; } }
        internal Rectangle HScrollRect { get { var b = view.HScroll; return b != null && b.Visible ? Offset(b.Bounds) : Rectangle.Empty; } }

        public UltraGrid()
        {
            view = new GridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                EditMode = DataGridViewEditMode.EditOnEnter,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
            };
            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellFormatting += View_CellFormatting;
            view.CellPainting += View_CellPainting;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CellEndEdit += View_CellEndEdit;
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.SelectionChanged += View_SelectionChanged;
            view.CellDoubleClick += View_CellDoubleClick;
            view.CellClick += View_CellClick;
            view.CellContentClick += View_CellContentClick;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            view.EditingControlShowing += View_EditingControlShowing;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            view.DataError += (s, e) => { e.ThrowException = false; RaiseCellDataError(); };
            view.KeyDown += (s, e) => { pressed = MouseButtons.Left; OnKeyDown(e); };
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseDown += (s, e) => { pressed = e.Button; dragStart = e.Location; mouseAt = Shift(e).Location; OnMouseDown(Shift(e)); };
            view.MouseMove += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || SelectionDrag == null || (Selected.Rows.Count == 0 && Selected.Cells.Count == 0)) return;
                var size = SystemInformation.DragSize;
                if (Math.Abs(e.X - dragStart.X) < size.Width && Math.Abs(e.Y - dragStart.Y) < size.Height) return;
                dragStart = new Point(-10000, -10000);
                SelectionDrag(this, new CancelEventArgs());
            };
            view.MouseUp += (s, e) => { ClickFormattedLink(e); OnMouseUp(Shift(e)); };
            view.MouseClick += (s, e) => { ToggleExpansion(e.Location); OnMouseClick(Shift(e)); };
            view.MouseMove += (s, e) => { mouseAt = Shift(e).Location; OnMouseMove(Shift(e)); };
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Shift(e));
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.MouseEnter += (s, e) => OnMouseEnter(e);
            view.MouseLeave += (s, e) => { mouseAt = null; OnMouseLeave(e); };
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragEnter += (s, e) => OnDragEnter(e);
            Controls.Add(view);
            Size = new Size(300, 200);
        }

        private MouseEventArgs Shift(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + view.Left, e.Y + view.Top, e.Delta);
        }

        protected override bool SyncsActiveRow { get { return true; } }

        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; view.AllowDrop = value; } }

        public override ContextMenuStrip ContextMenuStrip { get { return base.ContextMenuStrip; } set { base.ContextMenuStrip = value; view.ContextMenuStrip = value; } }

        public UltraGridPrintDocument PrintDocument { get; set; }

        /// <summary>The code's draw filter; the view draws with Windows Forms, so it is kept only.</summary>
        public object DrawFilter { get; set; }
        public object CreationFilter { get; set; }
        public GridKeyActionMappings KeyActionMappings { get; } = new GridKeyActionMappings();
        public RowScrollRegion ActiveRowScrollRegion { get { return rowRegion ?? (rowRegion = new RowScrollRegion(this)); } }
        public ColScrollRegion ActiveColScrollRegion { get { return colRegion ?? (colRegion = new ColScrollRegion(this)); } }
        private RowScrollRegion rowRegion;
        private ColScrollRegion colRegion;
        public event CancelEventHandler SelectionDrag;

        internal DataGridView View { get { return view; } }
        internal int ShownIndexOf(UltraGridRow row) { return shownRows.IndexOf(row); }
        internal UltraGridRow ShownRow(int index) { return RowAt(index); }
        internal int ShownRowCount { get { return shownRows.Count; } }

        internal override Rectangle CellBounds(UltraGridCell cell)
        {
            int r = shownRows.IndexOf(cell.Row), c = ViewIndexOf(cell.Column);
            if (!IsHandleCreated || r < 0 || c < 0 || r >= view.RowCount || c >= view.ColumnCount) return new Rectangle(0, 0, cell.Column.Width, view.RowTemplate.Height);
            var rect = view.GetCellDisplayRectangle(c, r, false);
            if (rect.Width == 0) rect = new Rectangle(0, 0, view.Columns[c].Width, view.Rows[r].Height);
            return Offset(rect);
        }

        internal override void SelectAllInCell(UltraGridCell cell)
        {
            if (editBox != null && IsCellInEditMode(cell)) editBox.SelectAll();
        }

        private Point dragStart;
        // The button last pressed on the grid (a key counts as the left one): Mono raises CellClick for
        // any button, the grid's cell and button clicks follow the left one only.
        private MouseButtons pressed = MouseButtons.Left;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            var state = ActiveCell != null ? UltraGridState.Cell : UltraGridState.Row;
            if (IsInEditMode) state |= UltraGridState.InEdit;
            foreach (var m in KeyActionMappings)
            {
                if (m.KeyCode != e.KeyCode) continue;
                if ((m.StateDisallowed & state) != 0 || (m.StateRequired & state) != m.StateRequired) continue;
                PerformAction(m.ActionCode);
                e.Handled = true;
                break;
            }
            // Delete takes the selected rows (else the active one) out where the layout allows deleting, as the grid does by default.
            if (!e.Handled && e.KeyCode == Keys.Delete && !IsInEditMode && DisplayLayout.Override.AllowDelete == DefaultableBoolean.True)
            {
                if (Selected.Rows.Count > 0) DeleteSelectedRows();
                else if (ActiveRow != null) DeleteRows(new[] { ActiveRow }, true);
                e.Handled = true;
            }
        }

        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event ClickCellEventHandler ClickCell;
        public event CellEventHandler ClickCellButton;
        public event CancelableCellEventHandler BeforeCellListDropDown;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event EventHandler AfterExitEditMode;
        public event AfterColPosChangedEventHandler AfterColPosChanged;
        public event InitializePrintEventHandler InitializePrint;
        public event InitializePrintEventHandler InitializePrintPreview;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;
        public event EventHandler AfterCellListCloseUp;
        public event CellEventHandler CellListSelect;

        internal void RaiseInitializePrint(CancelablePrintEventArgs e) { InitializePrint?.Invoke(this, e); InitializePrintPreview?.Invoke(this, e); }

        // ---- showing the model ----

        private IEnumerable<UltraGridRow> Flatten(RowsCollection rows)
        {
            foreach (UltraGridRow r in rows)
            {
                if (r.IsFilteredOut || r.Hidden) continue;
                yield return r;
                if (r.IsGroupByRow && r.Expanded)
                    foreach (var c in Flatten(((UltraGridGroupByRow)r).Rows)) yield return c;
                else if (r.Expanded && DisplayLayout.ViewStyle != ViewStyle.SingleBand)
                    foreach (var cb in r.ChildBands)
                        if (!cb.Band.Hidden) foreach (var c in Flatten(cb.Rows)) yield return c;
            }
        }

        private readonly Dictionary<UltraGridBand, List<UltraGridColumn>> bandCols = new Dictionary<UltraGridBand, List<UltraGridColumn>>();

        /// <summary>A band's shown columns in order (a child band's rows show them in the view's columns as Places says).</summary>
        private List<UltraGridColumn> ShownColumns(UltraGridBand band)
        {
            List<UltraGridColumn> cols;
            if (!bandCols.TryGetValue(band, out cols))
                bandCols[band] = cols = band.Columns.Where(c => !c.Hidden && !c.IsChaptered).OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();
            return cols;
        }

        /// <summary>
        /// A band's shown columns by the view's columns: a child band's column shows under the top band's
        /// column of the same key, its others take the places left, in order (null where none shows).
        /// </summary>
        private List<UltraGridColumn> Places(UltraGridBand band)
        {
            var own = ShownColumns(band);
            var top = ShownColumns(DisplayLayout.Bands[0]);
            if (band == DisplayLayout.Bands[0]) return own;
            var places = top.Select(t => own.FirstOrDefault(c => c.Key == t.Key)).ToList();
            var rest = new Queue<UltraGridColumn>(own.Where(c => !places.Contains(c)));
            for (int i = 0; i < places.Count && rest.Count > 0; i++) if (places[i] == null) places[i] = rest.Dequeue();
            places.AddRange(rest);
            return places;
        }

        /// <summary>The view column a cell shows in (-1 when none).</summary>
        private int ViewIndexOf(UltraGridColumn col)
        {
            int i = col == null ? -1 : Places(col.Band).IndexOf(col);
            return i < view.ColumnCount ? i : -1;
        }

        /// <summary>Pixels a band's rows are indented: the bands' indentations from the top band down.</summary>
        private int IndentOf(UltraGridBand band)
        {
            int px = 0;
            for (var b = band; b != null && b.ParentBand != null; b = b.ParentBand) px += b.Indentation >= 0 ? b.Indentation : 16;
            return px;
        }

        protected override void SyncView()
        {
            if (syncing || DisplayLayout.Bands.Count == 0) return;
            syncing = true;
            try
            {
                var band = DisplayLayout.Bands[0];
                bandCols.Clear();
                var cols = ShownColumns(band);
                // The columns' look, then after the last '#' their widths.
                string shape = string.Join("|", cols.Select(c => c.Key + ":" + c.Header.Caption + ":" + c.Style + ":" + (c.ValueList != null) + ":" + c.Editable + ":" + c.DataType.Name + ":" + c.SortIndicator))
                    + string.Concat(DisplayLayout.Bands.Where(b => b != band).SelectMany(b => ShownColumns(b)).Select(c => c.Editable ? "1" : "0"))
                    + DisplayLayout.AutoFitStyle + band.ColHeadersVisible;
                string sig = shape + "#" + string.Join(",", cols.Select(c => c.Width));
                // Widths alone changed (a handler that sizes its columns again mid-edit): the view's
                // columns take them in place, as the view is still moving through them.
                if (sig != colSignature && colSignature != null && view.Columns.Count == cols.Count && colSignature.Substring(0, colSignature.LastIndexOf('#')) == shape)
                {
                    colSignature = sig;
                    // The last column that extends keeps the width it had as its minimum (below): a smaller one is refused by the view.
                    for (int i = 0; i < cols.Count; i++) view.Columns[i].Width = Math.Max(Math.Max(cols[i].Width, 5), view.Columns[i].MinimumWidth);
                }
                if (sig != colSignature)
                {
                    colSignature = sig;
                    // An edit in progress is ended before its column goes (Mono's view fails mid-edit).
                    if (view.CurrentCell != null) { view.EndEdit(); view.CurrentCell = null; }
                    view.Columns.Clear();
                    foreach (var c in cols) view.Columns.Add(MakeColumn(c));
                    // a child band with more places than the top band's columns shows the rest in places of their own after them
                    foreach (var extra in DisplayLayout.Bands.Where(x => x != band).Select(Places).OrderByDescending(x => x.Count).FirstOrDefault()?.Skip(view.Columns.Count) ?? new UltraGridColumn[0])
                        view.Columns.Add(MakeColumn(extra));
                    // child-band rows show in these columns (Places): a place any band edits is not read-only
                    foreach (var b in DisplayLayout.Bands.Where(x => x != band))
                    {
                        var shown = Places(b);
                        for (int i = 0; i < Math.Min(shown.Count, view.Columns.Count); i++) if (shown[i] != null && shown[i].Editable) view.Columns[i].ReadOnly = false;
                    }
                    // Headers of more than one line (a group's caption above the column's) get their height, which Mono's sizing leaves at one line.
                    // (A line wider than its column wraps onto more.)
                    var headerFont = view.ColumnHeadersDefaultCellStyle.Font ?? view.Font;
                    if (view.Columns.Cast<DataGridViewColumn>().Any(dc => dc.HeaderText.Contains("\n")))
                    {
                        int lines = view.Columns.Cast<DataGridViewColumn>().Select(dc => dc.HeaderText.Split('\n')
                            .Sum(l => Math.Max(1, (int)Math.Ceiling(TextRenderer.MeasureText(l.Trim(), headerFont).Width / (double)Math.Max(1, dc.Width - 8))))).Max();
                        view.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        view.ColumnHeadersHeight = lines * headerFont.Height + 8;
                    }
                    // Each column's share is its width before the fill mode resizes it.
                    if (DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns)
                        foreach (DataGridViewColumn dc in view.Columns) { dc.FillWeight = Math.Max(1, dc.Width); dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; }
                    else if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && view.Columns.Count > 0)
                    {
                        // The last column takes the room left, and keeps its own width where none is left (e.g. the day list's memo).
                        var last = view.Columns[view.Columns.Count - 1];
                        last.MinimumWidth = Math.Max(last.MinimumWidth, last.Width);
                        last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                }
                // The same look from new column objects (a layout handler's, added again on a new binding): the view reads the new ones.
                else for (int i = 0; i < Math.Min(cols.Count, view.Columns.Count); i++) view.Columns[i].Tag = cols[i];
                ApplyLayoutAppearance(band);
                shownRows = Flatten(Rows).ToList();
                if (view.RowCount != shownRows.Count)
                {
                    view.RowCount = 0;
                    view.RowCount = shownRows.Count;
                }
                ShowCellKinds();
                ShowSelection();
                ShowActiveRow();
                view.Invalidate();
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        /// <summary>No shown row holds cells of another band's kinds (ShowCellKinds has nothing to undo).</summary>
        private bool ownKinds = true;
        /// <summary>The place a child row has no cell for.</summary>
        private static readonly object NoCell = new object();

        /// <summary>
        /// A child-band row's cells are of its own columns' kinds (a button, a check box, a list, text) and
        /// styles, not those of the top band's columns they show under; a place where it has no cell is
        /// empty text. A view cell's Tag names the column it was made for (none: the view column's own).
        /// </summary>
        private void ShowCellKinds()
        {
            if (ownKinds && shownRows.All(r => r.IsGroupByRow || r.Band == DisplayLayout.Bands[0])) return;
            ownKinds = true;
            for (int i = 0; i < shownRows.Count; i++)
            {
                var row = shownRows[i];
                var places = row.IsGroupByRow || row.Band == DisplayLayout.Bands[0] ? null : Places(row.Band);
                ownKinds &= places == null;
                for (int c = 0; c < view.ColumnCount; c++)
                {
                    object want = places == null ? null : c < places.Count && places[c] != null ? places[c] : NoCell;
                    var shown = view[c, i];
                    if (shown.Tag == want) continue;
                    if (view.CurrentCell == shown) { if (view.IsCurrentCellInEditMode) continue; view.CurrentCell = null; }
                    DataGridViewCell cell;
                    if (want == null) cell = (DataGridViewCell)view.Columns[c].CellTemplate.Clone();
                    else if (want == NoCell) cell = new DataGridViewTextBoxCell();
                    else
                    {
                        var dc = MakeColumn((UltraGridColumn)want);
                        cell = (DataGridViewCell)dc.CellTemplate.Clone();
                        cell.Style = dc.DefaultCellStyle;
                        if (cell is DataGridViewComboBoxCell combo) { combo.DisplayStyle = ((DataGridViewComboBoxColumn)dc).DisplayStyle; combo.FlatStyle = ((DataGridViewComboBoxColumn)dc).FlatStyle; }
                    }
                    cell.Tag = want;
                    view.Rows[i].Cells[c] = cell;
                }
            }
        }

        private DataGridViewColumn MakeColumn(UltraGridColumn c)
        {
            DataGridViewColumn dc;
            var type = System.Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
            // An edit-button column whose cells take edits is a text column with its button at the cell's right end.
            if (c.Style == ColumnStyle.Button || c.Style == ColumnStyle.EditButton && !c.Editable)
                dc = new DataGridViewButtonColumn { FlatStyle = FlatStyle.Popup };
            else if (c.Style == ColumnStyle.CheckBox || c.Style == ColumnStyle.TriStateCheckBox || (type == typeof(bool) && c.Style == ColumnStyle.Default && c.ValueList == null))
                dc = new DataGridViewCheckBoxColumn { ThreeState = c.Style == ColumnStyle.TriStateCheckBox };
            else if (c.ValueList != null && c.Editable)
            {
                var combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                foreach (ValueListItem item in c.ValueList.ValueListItems) if (!combo.Items.Contains(item.DisplayText ?? "")) combo.Items.Add(item.DisplayText ?? "");
                dc = combo;
            }
            else if (type == typeof(Image) || type == typeof(Bitmap) || type == typeof(byte[]))
                dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
            else dc = new DataGridViewTextBoxColumn();
            dc.Name = c.Key;
            dc.HeaderText = c.Header.Caption ?? c.Key;
            // A column of a captioned group (e.g. a stat's period over each provider's column) shows the group's caption above its own.
            if (!string.IsNullOrEmpty(c.Group?.Header.Caption)) dc.HeaderText = c.Group.Header.Caption + Environment.NewLine + dc.HeaderText;
            dc.Width = Math.Max(c.Width, 5);
            if (c.MinWidth > 2) dc.MinimumWidth = c.MinWidth;
            dc.ReadOnly = !c.Editable;
            dc.Tag = c;
            dc.SortMode = DataGridViewColumnSortMode.Programmatic;
            if (c.SortIndicator == SortIndicator.Ascending) dc.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            else if (c.SortIndicator == SortIndicator.Descending) dc.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            if (c.HasCellAppearance) ApplyStyle(dc.DefaultCellStyle, c.CellAppearance);
            if (c.Header.HasAppearance) ApplyStyle(dc.HeaderCell.Style, c.Header.Appearance);
            if (c.Header.Fixed) dc.Frozen = true;
            return dc;
        }

        private static DataGridViewContentAlignment Align(HAlign h, DataGridViewContentAlignment fallback)
        {
            switch (h)
            {
                case HAlign.Left: return DataGridViewContentAlignment.MiddleLeft;
                case HAlign.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HAlign.Right: return DataGridViewContentAlignment.MiddleRight;
            }
            return fallback;
        }

        private void ApplyStyle(DataGridViewCellStyle style, Appearance a)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.TextHAlign != HAlign.Default) style.Alignment = Align(a.TextHAlign, style.Alignment);
            if (a.HasFontData) style.Font = a.FontData.CreateFont(style.Font ?? Font);
        }

        private void ApplyLayoutAppearance(UltraGridBand band)
        {
            var o = DisplayLayout.Override;
            if (DisplayLayout.HasAppearance && !DisplayLayout.Appearance.BackColor.IsEmpty) view.BackgroundColor = DisplayLayout.Appearance.BackColor;
            if (o.HasRowAppearance) ApplyStyle(view.RowsDefaultCellStyle, o.RowAppearance);
            if (o.HasCellAppearance) ApplyStyle(view.DefaultCellStyle, o.CellAppearance);
            if (o.HasRowAlternateAppearance) ApplyStyle(view.AlternatingRowsDefaultCellStyle, o.RowAlternateAppearance);
            if (o.HasHeaderAppearance)
            {
                view.EnableHeadersVisualStyles = false;
                ApplyStyle(view.ColumnHeadersDefaultCellStyle, o.HeaderAppearance);
            }
            var sel = o.HasSelectedRowAppearance ? o.SelectedRowAppearance : o.HasActiveRowAppearance ? o.ActiveRowAppearance : null;
            if (o.SelectedAppearancesEnabled == DefaultableBoolean.False && o.ActiveAppearancesEnabled == DefaultableBoolean.False)
            {
                view.DefaultCellStyle.SelectionBackColor = view.DefaultCellStyle.BackColor.IsEmpty ? SystemColors.Window : view.DefaultCellStyle.BackColor;
                view.DefaultCellStyle.SelectionForeColor = view.DefaultCellStyle.ForeColor.IsEmpty ? SystemColors.WindowText : view.DefaultCellStyle.ForeColor;
            }
            else if (sel != null)
            {
                if (!sel.BackColor.IsEmpty) view.DefaultCellStyle.SelectionBackColor = sel.BackColor;
                if (!sel.ForeColor.IsEmpty) view.DefaultCellStyle.SelectionForeColor = sel.ForeColor;
            }
            var rs = band.OverrideOrNull != null && band.Override.RowSelectors != DefaultableBoolean.Default ? band.Override.RowSelectors : o.RowSelectors;
            // A row with child bands shows its expansion indicator in the row header, row selectors or not.
            view.RowHeadersVisible = rs != DefaultableBoolean.False || DisplayLayout.ViewStyle != ViewStyle.SingleBand
                && o.ExpansionIndicator != ShowExpansionIndicator.Never && DisplayLayout.Bands.Cast<UltraGridBand>().Any(b => b.ParentBand == band);
            view.ColumnHeadersVisible = band.ColHeadersVisible;
            int h = band.OverrideOrNull != null && band.Override.DefaultRowHeight > 0 ? band.Override.DefaultRowHeight : o.DefaultRowHeight;
            if (h > 0) view.RowTemplate.Height = h;
            var click = band.CellClickAction;
            view.SelectionMode = click == CellClickAction.CellSelect || click == CellClickAction.Edit || click == CellClickAction.EditAndSelectText
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            if (click == CellClickAction.RowSelect) view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            var st = band.SelectTypeRow;
            view.MultiSelect = st == SelectType.Extended || st == SelectType.ExtendedAutoDrag;
            view.AllowUserToResizeColumns = o.AllowColSizing != AllowColSizing.None;
            view.ScrollBars = DisplayLayout.Scrollbars == Scrollbars.None ? System.Windows.Forms.ScrollBars.None
                : DisplayLayout.Scrollbars == Scrollbars.Vertical ? System.Windows.Forms.ScrollBars.Vertical
                : DisplayLayout.Scrollbars == Scrollbars.Horizontal ? System.Windows.Forms.ScrollBars.Horizontal : System.Windows.Forms.ScrollBars.Both;
        }

        private UltraGridRow RowAt(int index) { return index >= 0 && index < shownRows.Count ? shownRows[index] : null; }
        private UltraGridColumn ColAt(int index) { return index >= 0 && index < view.Columns.Count ? view.Columns[index].Tag as UltraGridColumn : null; }
        private UltraGridCell CellAt(int r, int c)
        {
            var row = RowAt(r); var col = ColAt(c);
            if (row == null || col == null || row.IsGroupByRow) return null;
            if (row.Band != col.Band) { var own = Places(row.Band); if (c >= own.Count || own[c] == null) return null; col = own[c]; }
            return row.Cells[col];
        }

        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var row = RowAt(e.RowIndex);
            if (row == null) return;
            if (row.IsGroupByRow) { e.Value = e.ColumnIndex == 0 ? (row.Expanded ? "- " : "+ ") + row.Description : null; return; }
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            var dc = view[e.ColumnIndex, e.RowIndex];
            if (dc is DataGridViewCheckBoxCell) e.Value = UltraGridCell.ToBool(cell.Value);
            else if (dc is DataGridViewImageCell)
            {
                var v = cell.Value;
                if (v is byte[]) { try { using (var ms = new System.IO.MemoryStream((byte[])v)) e.Value = Image.FromStream(ms); } catch (Exception) { e.Value = null; } }
                else e.Value = v as Image;
            }
            else e.Value = IsFormatted(cell) ? FormattedLinkLabel.FormattedText.Parse(cell.Text, null) : cell.Text;
        }

        /// <summary>A formatted-text cell shows its markup's plain text.</summary>
        private static bool IsFormatted(UltraGridCell cell)
        {
            var style = cell.Style != ColumnStyle.Default ? cell.Style : cell.Column.Style;
            var editor = cell.EditorComponent ?? cell.Column.EditorComponent;
            return style == ColumnStyle.FormattedText || style == ColumnStyle.HTML
                || editor is FormattedLinkLabel.UltraFormattedLinkLabel || editor is FormattedLinkLabel.UltraFormattedTextEditor;
        }

        /// <summary>A click on a link's text in a formatted cell raises its link label's LinkClicked, before the grid's MouseUp.</summary>
        private void ClickFormattedLink(MouseEventArgs e)
        {
            var hit = view.HitTest(e.X, e.Y);
            var cell = hit.Type == DataGridViewHitTestType.Cell ? CellAt(hit.RowIndex, hit.ColumnIndex) : null;
            var label = cell == null ? null : (cell.EditorComponent ?? cell.Column.EditorComponent) as FormattedLinkLabel.UltraFormattedLinkLabel;
            if (label == null) return;
            var links = new List<Tuple<int, int, string>>();
            string text = FormattedLinkLabel.FormattedText.Parse(cell.Text, links);
            var style = view.Rows[hit.RowIndex].Cells[hit.ColumnIndex].InheritedStyle;
            var rect = view.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false);
            var flags = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
            int free = rect.Width - style.Padding.Horizontal - TextRenderer.MeasureText(text, style.Font, Size.Empty, flags).Width;
            int left = rect.X + style.Padding.Left + 2 + (style.Alignment.ToString().EndsWith("Right") ? free : style.Alignment.ToString().EndsWith("Center") ? free / 2 : 0);
            foreach (var l in links)
            {
                int start = left + TextRenderer.MeasureText(text.Substring(0, l.Item1), style.Font, Size.Empty, flags).Width;
                int end = start + TextRenderer.MeasureText(text.Substring(l.Item1, l.Item2), style.Font, Size.Empty, flags).Width;
                if (l.Item2 == 0 || e.X < start || e.X > end) continue;
                label.RaiseLinkClicked(new FormattedLinkLabel.LinkClickedEventArgs(l.Item3, text.Substring(l.Item1, l.Item2), e.Button));
                return;
            }
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            // An edit's value is its own cell's, though a delete or reload has moved other rows or
            // columns to its place in the view; once its row is gone the edit is dropped.
            if (editCell != null && cell != editCell) { if (editCell.Row.Disposed) return; cell = editCell; }
            if (cell == null) return;
            object v = e.Value;
            // The view hands back what it was shown whenever an edit ends, changed or not: that is no update;
            // nor is the value the editor took when its edit began, where code has set the cell since; nor
            // is nothing picked where the cell shows a blank (Mono's list may open with its blank item unchosen).
            object shown = Shown(cell, e.ColumnIndex, e.RowIndex);
            if (Equals(v, shown) || (v == null || Equals(v, "")) && shown is string blank && blank.Trim().Length == 0 || cell == editCell && Equals(v, editStart)) return;
            var vl = cell.ValueList ?? cell.Column.ValueList;
            // A child row's cell shown in its parent band's column (maybe a number's) takes what was typed
            // as text, typed after the blank item's space too.
            if (vl != null && (v is string || v != null && ColAt(e.ColumnIndex)?.Band != cell.Band))
            {
                var item = vl.FindByDisplayText(Convert.ToString(v)) ?? vl.FindByDisplayText(Convert.ToString(v).Trim());
                if (item != null) v = item.DataValue;
            }
            try { cell.Value = v; if (cell == editCell) editStart = Shown(cell, e.ColumnIndex, e.RowIndex); }
            catch (Exception) { RaiseCellDataError(); }
        }

        private UltraGridCell editCell;
        private object editStart;

        /// <summary>Code that sets the cell being edited sets its editor too (a search's pick written
        /// from the edit's own update handler), so the edit's commit keeps that value.</summary>
        internal override void OnCellValueChanged(UltraGridCell cell)
        {
            if (cell == editCell && editBox != null && editBox.Text != cell.StoredText)
            {
                editBox.TextChanged -= EditBox_TextChanged;
                try { editBox.Text = cell.StoredText; editStart = cell.StoredText; }
                finally { editBox.TextChanged += EditBox_TextChanged; }
            }
            base.OnCellValueChanged(cell);
        }

        private object Shown(UltraGridCell cell, int column, int row)
        {
            return view[column, row] is DataGridViewCheckBoxCell ? (object)UltraGridCell.ToBool(cell.Value) : cell.StoredText;
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var row = RowAt(e.RowIndex);
            if (row == null) return;
            if (row.IsGroupByRow)
            {
                var ga = DisplayLayout.Override.GroupByRowAppearance;
                if (!ga.BackColor.IsEmpty) e.CellStyle.BackColor = ga.BackColor;
                e.CellStyle.Font = new Font(e.CellStyle.Font ?? Font, FontStyle.Bold);
                return;
            }
            if (row.HasAppearance) ApplyStyle(e.CellStyle, row.Appearance);
            if (row.HasCellAppearance) ApplyStyle(e.CellStyle, row.CellAppearance);
            if (e.ColumnIndex == 0 && row.Band != DisplayLayout.Bands[0]) e.CellStyle.Padding = new Padding(IndentOf(row.Band), 0, 0, 0);
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (cell.HasAppearance) ApplyStyle(e.CellStyle, cell.Appearance);
            if (cell.Activation == Activation.Disabled)
            {
                var fd = cell.HasAppearance ? cell.Appearance.ForeColorDisabled : Color.Empty;
                if (fd.IsEmpty && cell.Column.HasCellAppearance) fd = cell.Column.CellAppearance.ForeColorDisabled;
                e.CellStyle.ForeColor = fd.IsEmpty ? SystemColors.GrayText : fd;
            }
            if (!string.IsNullOrEmpty(cell.ToolTipText)) view.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = cell.ToolTipText;
        }

        /// <summary>Mono's grid cells draw a struck-out font without its line: the cell is painted and the line drawn through its text.</summary>
        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (PaintButtonAppearance(e) || PaintShortRowText(e)) { PaintEditButton(e); return; }
            if (e.ColumnIndex < 0 && e.RowIndex >= 0 && Expandable(RowAt(e.RowIndex)))
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                TextRenderer.DrawText(e.Graphics, RowAt(e.RowIndex).Expanded ? "-" : "+", view.Font, e.CellBounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Handled = true;
                return;
            }
            if (PaintEditButton(e)) return;
            var text = e.FormattedValue as string;
            if (e.RowIndex < 0 || e.CellStyle?.Font == null || !e.CellStyle.Font.Strikeout || string.IsNullOrEmpty(text)) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            var r = e.CellBounds;
            int w = Math.Min(TextRenderer.MeasureText(e.Graphics, text, e.CellStyle.Font, Size.Empty, TextFormatFlags.NoPadding).Width, r.Width - 4);
            var align = e.CellStyle.Alignment.ToString();
            int x = align.EndsWith("Right") ? r.Right - 2 - w : align.EndsWith("Center") ? r.Left + (r.Width - w) / 2 : r.Left + 2;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var pen = new Pen(selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor))
                e.Graphics.DrawLine(pen, x, r.Top + r.Height / 2, x + w, r.Top + r.Height / 2);
            e.Handled = true;
        }

        /// <summary>A data row whose band has child bands, shown with an expansion indicator (its children are looked for once it is expanded).</summary>
        private bool Expandable(UltraGridRow row) => row != null && !row.IsGroupByRow && DisplayLayout.ViewStyle != ViewStyle.SingleBand
            && DisplayLayout.Override.ExpansionIndicator != ShowExpansionIndicator.Never && row.ChildBands.Count > 0;

        /// <summary>A click on a row's expansion indicator (its row header) expands or collapses it.</summary>
        private void ToggleExpansion(Point at)
        {
            var hit = view.HitTest(at.X, at.Y);
            var row = hit.Type == DataGridViewHitTestType.RowHeader ? RowAt(hit.RowIndex) : null;
            if (Expandable(row)) row.Expanded = !row.Expanded;
        }

        private const int EditButtonWidth = 18;

        /// <summary>An edit-button cell that takes edits (its text and, at its right end, its button).</summary>
        private static bool IsEditButton(UltraGridCell cell) => (cell.Style == ColumnStyle.EditButton || cell.Style == ColumnStyle.Default && cell.Column.Style == ColumnStyle.EditButton) && cell.Column.Editable;

        private Rectangle EditButtonBounds(int column, int row) => EditButtonBounds(view.GetCellDisplayRectangle(column, row, false));

        /// <summary>The button's place at the right end of a cell's bounds.</summary>
        private static Rectangle EditButtonBounds(Rectangle cell) => new Rectangle(cell.Right - EditButtonWidth - 1, cell.Top + 1, EditButtonWidth, cell.Height - 3);

        /// <summary>Draws an edit-button cell's button (its CellButtonAppearance image) over the cell's right end.</summary>
        private bool PaintEditButton(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || view[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell) return false;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || !IsEditButton(cell)) return false;
            if (!e.Handled) e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            var r = EditButtonBounds(e.CellBounds);
            ButtonRenderer.DrawButton(e.Graphics, r, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
            if ((cell.ButtonAppearanceOrNull?.Image ?? cell.Column.CellButtonAppearance.Image) is Image img)
                e.Graphics.DrawImage(img, new Rectangle(r.Left + (r.Width - Math.Min(img.Width, 16)) / 2, r.Top + (r.Height - Math.Min(img.Height, 16)) / 2, Math.Min(img.Width, 16), Math.Min(img.Height, 16)));
            else TextRenderer.DrawText(e.Graphics, "...", e.CellStyle.Font ?? view.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Handled = true;
            return true;
        }

        /// <summary>A button cell's own appearance (ButtonAppearance: back colour, image) is drawn on its
        /// button face, under its text.</summary>
        private bool PaintButtonAppearance(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(view[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell)) return false;
            var a = CellAt(e.RowIndex, e.ColumnIndex)?.ButtonAppearanceOrNull;
            var img = a?.Image as Image;
            if (a == null || img == null && a.BackColor.IsEmpty) return false;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            var r = e.CellBounds;
            r.Inflate(-2, -2);
            if (!a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, r);
            if (img != null)
            {
                var clip = e.Graphics.Clip;
                e.Graphics.SetClip(Rectangle.Inflate(e.CellBounds, -1, -1), System.Drawing.Drawing2D.CombineMode.Intersect);
                e.Graphics.DrawImage(img, new Rectangle(r.Left + (r.Width - img.Width) / 2, r.Top + (r.Height - img.Height) / 2, img.Width, img.Height));
                e.Graphics.Clip = clip;
            }
            e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
            return true;
        }

        /// <summary>Mono's text cells draw no text where the row is lower than the font's line (a grid of
        /// 16-pixel rows): the text is drawn here, clipped to the cell.</summary>
        private bool PaintShortRowText(DataGridViewCellPaintingEventArgs e)
        {
            var text = e.FormattedValue as string;
            if (e.RowIndex < 0 || string.IsNullOrEmpty(text) || e.CellStyle?.Font == null || !(view[e.ColumnIndex, e.RowIndex] is DataGridViewTextBoxCell)
                || e.CellBounds.Height >= e.CellStyle.Font.Height + 5 || view.IsCurrentCellInEditMode && view.CurrentCell.RowIndex == e.RowIndex && view.CurrentCell.ColumnIndex == e.ColumnIndex) return false;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var align = e.CellStyle.Alignment.ToString();
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding
                | (align.EndsWith("Right") ? TextFormatFlags.Right : align.EndsWith("Center") ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            var r = e.CellBounds;
            r.Inflate(-2, 0);
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, r, selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, flags);
            e.Handled = true;
            return true;
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || cell.Activation != Activation.AllowEdit || !cell.Column.Editable && !cell.HasOwnActivation) { e.Cancel = true; return; }
            // The cell a click or key moves to is active before its edit begins; a row the grid
            // shows or code activates has no cell in edit mode (EnterEditMode puts the active cell in it).
            if (cell != ActiveCell && !syncing) SetActiveCell(cell, false);
            if (cell != ActiveCell || view.RightDown) { e.Cancel = true; return; }
            var ce = new CancelEventArgs();
            BeforeEnterEditMode?.Invoke(this, ce);
            if (ce.Cancel) { e.Cancel = true; return; }
            IsInEditMode = true;
            editCell = cell;
            editStart = Shown(cell, e.ColumnIndex, e.RowIndex);
            AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }

        private void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            editCell = null;
            if (editBox != null) { editBox.TextChanged -= EditBox_TextChanged; editBox = null; }
            BeforeExitEditMode?.Invoke(this, new BeforeExitEditModeEventArgs(false, false));
            IsInEditMode = false;
            AfterExitEditMode?.Invoke(this, EventArgs.Empty);
        }

        internal override bool IsCellInEditMode(UltraGridCell cell)
        {
            return IsInEditMode && view.CurrentCell != null && CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex) == cell;
        }

        /// <summary>The text box editor's text while it edits <paramref name="cell"/>, else null.</summary>
        internal override string EditingText(UltraGridCell cell) { return editBox != null && IsCellInEditMode(cell) ? editBox.Text : null; }

        private void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (editBox != null) editBox.TextChanged -= EditBox_TextChanged;
            editBox = e.Control as TextBox;
            var col = view.CurrentCell != null ? CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex)?.Column : null;
            if (editBox != null)
            {
                editBox.TextChanged += EditBox_TextChanged;
                editBox.MaxLength = col != null && col.MaxLength > 0 ? col.MaxLength : 32767;
                editBox.CharacterCasing = col != null ? col.CharacterCasing : CharacterCasing.Normal;
            }
            var combo = e.Control as ComboBox;
            if (combo != null)
            {
                combo.SelectionChangeCommitted -= View_CurrentCellDirtyStateChanged;
                combo.SelectionChangeCommitted += View_CurrentCellDirtyStateChanged;
                var cell = view.CurrentCell != null ? CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex) : null;
                if (cell != null)
                {
                    var ce = new CancelableCellEventArgs(cell);
                    BeforeCellListDropDown?.Invoke(this, ce);
                }
            }
        }

        private void EditBox_TextChanged(object sender, EventArgs e)
        {
            var cell = view.CurrentCell != null ? CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex) : null;
            if (cell != null) RaiseCellChange(cell);
        }

        // Mono's view never marks its cell dirty (NotifyCurrentCellDirty only repaints), so a pick from a
        // combo editor's list (its SelectionChangeCommitted) is taken here as the cell made dirty.
        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!(view.IsCurrentCellDirty || sender is ComboBox) || !(view.CurrentCell is DataGridViewCheckBoxCell || view.CurrentCell is DataGridViewComboBoxCell)) return;
            var cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (cell != null) RaiseCellChange(cell);
            if (view.CurrentCell is DataGridViewComboBoxCell) { CellListSelect?.Invoke(this, new CellEventArgs(cell)); AfterCellListCloseUp?.Invoke(this, EventArgs.Empty); }
        }

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            // The cell is read once: the row's activation may move or clear the grid's current cell.
            var current = view.CurrentCell;
            if (syncing || current == null) return;
            // Handled once the handle is made: its handlers may change the rows the view is moving through.
            if (view.Creating) { BeginInvoke(new MethodInvoker(() => View_CurrentCellChanged(sender, e))); return; }
            var row = RowAt(current.RowIndex);
            if (row == null) return;
            SetActiveRow(row, false);
            var cell = CellAt(current.RowIndex, current.ColumnIndex);
            if (cell != null) SetActiveCell(cell, false);
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            var rows = new List<UltraGridRow>();
            if (view.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                foreach (DataGridViewRow r in view.SelectedRows) { var row = RowAt(r.Index); if (row != null) rows.Add(row); }
            else
            {
                var cells = new List<UltraGridCell>();
                foreach (DataGridViewCell c in view.SelectedCells) { var cell = CellAt(c.RowIndex, c.ColumnIndex); if (cell != null) cells.Add(cell); }
                Selected.Cells.SetQuiet(cells);
            }
            rows.Sort((a, b) => shownRows.IndexOf(a).CompareTo(shownRows.IndexOf(b)));
            Selected.Rows.SetQuiet(rows);
            RaiseAfterSelectChange(view.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? typeof(UltraGridRow) : typeof(UltraGridCell));
        }

        internal override void OnSelectionChangedByCode(Type type)
        {
            if (!syncing) ShowSelection();
            base.OnSelectionChangedByCode(type);
        }

        private void ShowSelection()
        {
            bool was = syncing;
            syncing = true;
            try
            {
                view.ClearSelection();
                foreach (var r in Selected.Rows)
                {
                    int i = shownRows.IndexOf(r);
                    if (i >= 0 && i < view.RowCount) view.Rows[i].Selected = true;
                }
            }
            finally { syncing = was; }
        }

        protected override void ShowActiveRow()
        {
            if (!IsHandleCreated) return;
            bool was = syncing;
            syncing = true;
            try
            {
                var row = ActiveRow;
                int i = row == null ? -1 : shownRows.IndexOf(row);
                // An active row that a filter hides shows no current row, so a click on a shown row activates that row.
                if (i < 0 || i >= view.RowCount || view.Columns.Count == 0) { if (row == null || i < 0) view.CurrentCell = null; return; }
                int c = 0;
                if (ActiveCell != null) { int ci = ViewIndexOf(ActiveCell.Column); if (ci >= 0) c = ci; }
                else if (view.CurrentCell != null && view.CurrentCell.ColumnIndex >= 0) c = view.CurrentCell.ColumnIndex;
                if (view.CurrentCell == null || view.CurrentCell.RowIndex != i || view.CurrentCell.ColumnIndex != c)
                    view.CurrentCell = view.Rows[i].Cells[Math.Min(c, view.Columns.Count - 1)];
            }
            catch (InvalidOperationException) { }
            finally { syncing = was; }
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var row = RowAt(e.RowIndex);
            if (row == null) return;
            if (row.IsGroupByRow) { row.Expanded = !row.Expanded; return; }
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(cell));
            DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row, e.ColumnIndex < 0 ? RowArea.RowSelectors : RowArea.Cells));
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (pressed != MouseButtons.Left) return;
            var row = RowAt(e.RowIndex);
            if (row != null && row.IsGroupByRow && e.ColumnIndex <= 0) { row.Expanded = !row.Expanded; return; }
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) ClickCell?.Invoke(this, new ClickCellEventArgs(cell));
            // A cell the code styles as a button in a column that is not one takes its click as the button's.
            if (cell != null && (cell.Style == ColumnStyle.Button || cell.Style == ColumnStyle.EditButton || IsEditButton(cell)) && !(view[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell)
                && (!IsEditButton(cell) || view.PointToClient(Control.MousePosition).X >= EditButtonBounds(e.ColumnIndex, e.RowIndex).Left))
            {
                // The click on the button began no edit: one left open would be committed to the row
                // that takes this one's place if the button deletes it.
                if (IsEditButton(cell) && view.IsCurrentCellInEditMode) view.CancelEdit();
                ClickCellButton?.Invoke(this, new CellEventArgs(cell));
            }
        }

        private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (pressed != MouseButtons.Left) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            // Mono's check box cell toggles without marking the cell dirty: the toggle is committed here.
            var box = view.CurrentCell as DataGridViewCheckBoxCell;
            if (cell != null && box != null && box.ColumnIndex == e.ColumnIndex && box.RowIndex == e.RowIndex &&
                UltraGridCell.ToBool(box.EditedFormattedValue) != UltraGridCell.ToBool(cell.Value))
            {
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                RaiseCellChange(cell);
                return;
            }
            if (cell == null || !(view[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell)) return;
            // A disabled cell takes no click, but a button its column always shows still does
            // (a panel of buttons in a grid no one edits).
            if (cell.Activation == Activation.Disabled && cell.Column.ButtonDisplayStyle != ButtonDisplayStyle.Always) return;
            if (ActiveRow != cell.Row) SetActiveRow(cell.Row, false);
            ClickCellButton?.Invoke(this, new CellEventArgs(cell));
        }

        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var col = ColAt(e.ColumnIndex);
            if (col == null || e.Button != MouseButtons.Left) return;
            var action = col.Band.HeaderClickAction;
            if (action != HeaderClickAction.SortSingle && action != HeaderClickAction.SortMulti) return;
            if (!RaiseBeforeSortChange(col.Band)) return;
            var next = col.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            if (action == HeaderClickAction.SortSingle || (ModifierKeys & Keys.Control) == 0)
                foreach (var other in col.Band.SortedColumns.ToList()) if (other != col && !other.IsGroupByColumn) { col.Band.SortedColumns.RemoveCol(other); other.SetSortIndicatorOnly(SortIndicator.None); }
            col.SortIndicator = next;
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing) return;
            var col = e.Column.Tag as UltraGridColumn;
            if (col != null && e.Column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) { syncing = true; try { col.Width = e.Column.Width; colSignature = null; } finally { syncing = false; } }
        }

        protected override void BeginEdit()
        {
            if (ActiveCell != null) { ShowActiveRow(); view.BeginEdit(true); }
        }

        protected override void EndEdit()
        {
            if (view.IsCurrentCellInEditMode) view.EndEdit();
        }

        protected override void CommitEdit()
        {
            // A text box editor tells the view of its change only after its TextChanged (CellChange) handlers ran.
            if (!view.IsCurrentCellInEditMode) return;
            view.NotifyCurrentCellDirty(true);
            view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (view.IsCurrentCellInEditMode) view.EndEdit();
            base.OnLeave(e);
        }

        // ---- elements under the mouse ----

        /// <summary>Where the mouse last was over the grid (client coordinates); null once it left.</summary>
        private Point? mouseAt;

        internal override UIElement GetMainElement()
        {
            var main = (UltraGridUIElement)BuildElements();
            if (mouseAt.HasValue) main.SetLastElementEntered(main.ElementFromPoint(mouseAt.Value));
            return main;
        }

        private UIElement BuildElements()
        {
            var main = new UltraGridUIElement(this) { Rect = ClientRectangle };
            main.ChildElements.Add(new RowColRegionIntersectionUIElement(main, Offset(view.DisplayRectangle)));
            if (VScrollRect.Width > 0) main.ChildElements.Add(new RowScrollbarUIElement(main, VScrollRect));
            if (HScrollRect.Height > 0) main.ChildElements.Add(new ColScrollbarUIElement(main, HScrollRect));
            if (!IsHandleCreated || view.RowCount == 0 && view.ColumnCount == 0) return main;
            int first = view.FirstDisplayedScrollingRowIndex;
            if (view.ColumnHeadersVisible)
                for (int c = 0; c < view.ColumnCount; c++)
                {
                    var rect = view.GetCellDisplayRectangle(c, -1, false);
                    if (rect.Width > 0) main.ChildElements.Add(new HeaderUIElement(main, ColAt(c)?.Header, Offset(rect)));
                }
            if (first < 0) return main;
            for (int r = first; r < view.RowCount; r++)
            {
                var rowRect = view.GetRowDisplayRectangle(r, false);
                if (rowRect.Height == 0) break;
                var row = RowAt(r);
                var rowEl = new RowUIElement(main, row, Offset(rowRect));
                main.ChildElements.Add(rowEl);
                if (row == null || row.IsGroupByRow) continue;
                for (int c = 0; c < view.ColumnCount; c++)
                {
                    var rect = view.GetCellDisplayRectangle(c, r, false);
                    var cell = CellAt(r, c);
                    if (rect.Width == 0 || cell == null) continue;
                    var cellEl = new CellUIElement(rowEl, cell, Offset(rect));
                    rowEl.ChildElements.Add(cellEl);
                    if (view[c, r] is DataGridViewButtonCell) cellEl.ChildElements.Add(new CellButtonUIElement(cellEl, cell, Offset(rect)));
                }
            }
            return main;
        }

        private Rectangle Offset(Rectangle r) { r.Offset(view.Left, view.Top); return r; }

        /// <summary>Prints the grid's rows (see UltraGridPrintDocument).</summary>
        public void Print() { Print(DisplayLayout); }
        public void Print(UltraGridLayout layout) { Print(layout, new System.Drawing.Printing.PrintDocument()); }
        public void Print(UltraGridLayout layout, System.Drawing.Printing.PrintDocument document)
        {
            var doc = new UltraGridPrintDocument { Grid = this };
            if (!RaiseBeforePrint(doc)) return;
            doc.PrinterSettings = document.PrinterSettings;
            doc.Print();
        }

        public void PrintPreview() { PrintPreview(DisplayLayout, null); }
        public void PrintPreview(UltraGridLayout layout, System.Drawing.Printing.PrintDocument document)
        {
            var doc = new UltraGridPrintDocument { Grid = this };
            if (!RaiseBeforePrint(doc)) return;
            using (var dlg = new PrintPreviewDialog { Document = doc }) dlg.ShowDialog(FindForm());
        }

        private bool RaiseBeforePrint(UltraGridPrintDocument doc)
        {
            var e = new CancelablePrintEventArgs(DisplayLayout);
            RaiseInitializePrint(e);
            doc.Title = e.DefaultLogicalPageLayoutInfo.PageHeader;
            return !e.Cancel;
        }
    }

    public class BeforeExitEditModeEventArgs : CancelEventArgs
    {
        public BeforeExitEditModeEventArgs(bool forceExit, bool cancellingEditOperation) { ForceExit = forceExit; CancellingEditOperation = cancellingEditOperation; }
        public bool ForceExit { get; }
        public bool CancellingEditOperation { get; }
    }
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);

    /// <summary>The grid's top element; its children are the shown headers, rows and cells.</summary>
    public class UltraGridUIElement : ControlUIElementBase
    {
        public UltraGridUIElement(UltraGridBase grid) : base(grid, grid) { }
    }

    /// <summary>The area where a row scroll region and a column scroll region meet: the rows' area.</summary>
    public class RowColRegionIntersectionUIElement : UIElement
    {
        public RowColRegionIntersectionUIElement(UIElement parent, Rectangle rect) : base(parent, null, rect) { }
    }

    public class RowScrollbarUIElement : UIElement
    {
        public RowScrollbarUIElement(UIElement parent, Rectangle rect) : base(parent, null, rect) { }
    }

    public class ColScrollbarUIElement : UIElement
    {
        public ColScrollbarUIElement(UIElement parent, Rectangle rect) : base(parent, null, rect) { }
    }

    public class RowUIElement : UIElement
    {
        public RowUIElement(UIElement parent, UltraGridRow row, Rectangle rect) : base(parent, row, rect) { }
        public UltraGridRow Row { get { return (UltraGridRow)Context; } }
    }

    public class CellUIElement : UIElement
    {
        public CellUIElement(UIElement parent, UltraGridCell cell, Rectangle rect) : base(parent, cell, rect) { }
        public UltraGridCell Cell { get { return (UltraGridCell)Context; } }

        protected override object GetOwnContext(Type type)
        {
            var cell = Cell;
            if (cell == null) return null;
            if (type == null || type.IsInstanceOfType(cell)) return cell;
            if (type.IsInstanceOfType(cell.Column)) return cell.Column;
            return null;
        }
    }

    public class CellButtonUIElement : UIElement
    {
        public CellButtonUIElement(UIElement parent, UltraGridCell cell, Rectangle rect) : base(parent, cell, rect) { }
    }

    public class HeaderUIElement : UIElement
    {
        public HeaderUIElement(UIElement parent, HeaderBase header, Rectangle rect) : base(parent, header, rect) { }
        public HeaderBase Header { get { return (HeaderBase)Context; } }
        protected override object GetOwnContext(Type type)
        {
            var h = Context as ColumnHeader;
            if (h != null && type != null && type.IsInstanceOfType(h.Column)) return h.Column;
            return base.GetOwnContext(type);
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A key that performs a grid action in the grid states it names.</summary>
    public class GridKeyActionMapping
    {
        public GridKeyActionMapping(Keys keyCode, UltraGridAction actionCode, UltraGridState stateDisallowed, UltraGridState stateRequired,
            Infragistics.Win.SpecialKeys specialKeysDisallowed, Infragistics.Win.SpecialKeys specialKeysRequired)
        {
            KeyCode = keyCode; ActionCode = actionCode; StateDisallowed = stateDisallowed; StateRequired = stateRequired;
            SpecialKeysDisallowed = specialKeysDisallowed; SpecialKeysRequired = specialKeysRequired;
        }
        public Keys KeyCode { get; set; }
        public UltraGridAction ActionCode { get; set; }
        public UltraGridState StateDisallowed { get; set; }
        public UltraGridState StateRequired { get; set; }
        public Infragistics.Win.SpecialKeys SpecialKeysDisallowed { get; set; }
        public Infragistics.Win.SpecialKeys SpecialKeysRequired { get; set; }
    }

    public class GridKeyActionMappings : IEnumerable<GridKeyActionMapping>
    {
        private readonly List<GridKeyActionMapping> items = new List<GridKeyActionMapping>();
        public int Count { get { return items.Count; } }
        public GridKeyActionMapping this[int index] { get { return items[index]; } }
        public int Add(GridKeyActionMapping mapping) { items.Insert(0, mapping); return 0; }
        public void Remove(GridKeyActionMapping mapping) { items.Remove(mapping); }
        public void Remove(int index) { items.RemoveAt(index); }
        public void Clear() { items.Clear(); }
        public IEnumerator<GridKeyActionMapping> GetEnumerator() { return items.ToList().GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The grid's vertical scrolling: the first shown row, moved by line, page or to a row.</summary>
    public class RowScrollRegion
    {
        private readonly UltraGrid grid;
        internal RowScrollRegion(UltraGrid grid) { this.grid = grid; }

        public int ScrollPosition
        {
            get { return Math.Max(0, grid.View.FirstDisplayedScrollingRowIndex); }
            set { if (grid.View.RowCount > 0) grid.View.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(value, grid.View.RowCount - 1)); }
        }

        public UltraGridRow FirstRow
        {
            get { return grid.ShownRow(grid.View.FirstDisplayedScrollingRowIndex); }
            set { int i = grid.ShownIndexOf(value); if (i >= 0) ScrollPosition = i; }
        }

        public void Scroll(RowScrollAction action)
        {
            int page = Math.Max(1, grid.View.DisplayedRowCount(false));
            switch (action)
            {
                case RowScrollAction.LineUp: ScrollPosition = ScrollPosition - 1; break;
                case RowScrollAction.LineDown: ScrollPosition = ScrollPosition + 1; break;
                case RowScrollAction.PageUp: ScrollPosition = ScrollPosition - page; break;
                case RowScrollAction.PageDown: ScrollPosition = ScrollPosition + page; break;
                case RowScrollAction.Top: case RowScrollAction.First: case RowScrollAction.FirstRow: ScrollPosition = 0; break;
                case RowScrollAction.Bottom: case RowScrollAction.Last: case RowScrollAction.LastRow: ScrollPosition = grid.ShownRowCount - 1; break;
            }
        }

        public void ScrollRowIntoView(UltraGridRow row)
        {
            int i = grid.ShownIndexOf(row);
            if (i < 0 || i >= grid.View.RowCount) return;
            int first = grid.View.FirstDisplayedScrollingRowIndex, shown = grid.View.DisplayedRowCount(false);
            if (i < first || i >= first + shown) ScrollPosition = i;
        }
    }

    public class ColScrollRegion
    {
        private readonly UltraGrid grid;
        internal ColScrollRegion(UltraGrid grid) { this.grid = grid; }
        public int Position
        {
            get { return grid.View.HorizontalScrollingOffset; }
            set { grid.View.HorizontalScrollingOffset = Math.Max(0, value); }
        }
        /// <summary>The element where this region meets <paramref name="rowRegion"/>; its parent holds the scrollbars.</summary>
        public RowColRegionIntersectionUIElement GetUIElement(RowScrollRegion rowRegion)
        {
            return (RowColRegionIntersectionUIElement)grid.GetMainElement().GetDescendant(typeof(RowColRegionIntersectionUIElement));
        }
        public void ScrollColIntoView(UltraGridColumn column)
        {
            var dc = grid.View.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (dc != null && dc.Visible && !dc.Frozen) grid.View.FirstDisplayedScrollingColumnIndex = dc.Index;
        }
    }
}
