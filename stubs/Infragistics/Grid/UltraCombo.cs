// Stand-in for the control suite's grid combo (Infragistics.Win.UltraWinGrid.UltraCombo), which no
// registry serves: a drop-down over a bound list. It binds like the grid (bands, columns, rows,
// InitializeLayout/InitializeRow), shows each row's DisplayMember text in a ComboBox, and gives
// Value (the selected row's ValueMember), SelectedRow, ValueChanged and RowSelected. With
// CheckedListSettings.CheckStateMember set, it shows a check list and its Value is the checked values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);

    public class UltraCombo : UltraGridBase
    {
        private readonly ComboBox box;
        private readonly CheckedListBox checks;
        private Form checkDrop;
        private UltraGridRow selectedRow;
        private object lastValue;
        private bool filling;
        private Appearance appearance;
        private List<UltraGridRow> itemRows = new List<UltraGridRow>();
        private UltraComboStyle dropDownStyle = UltraComboStyle.DropDown;

        private sealed class Item
        {
            public UltraGridRow Row; public string Text;
            public override string ToString() { return Text; }
        }

        // Left once until entered again, as the text editors are (TextEditorControlBase.OnLeave).
        private bool left;
        protected override void OnEnter(EventArgs e) { left = false; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { if (left) return; left = true; base.OnLeave(e); }

        public UltraCombo()
        {
            box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false, MaxDropDownItems = 12 };
            box.SelectedIndexChanged += Box_SelectedIndexChanged;
            box.TextChanged += (s, e) => { if (!filling) { OnTextChanged(e); if (dropDownStyle == UltraComboStyle.DropDown && box.SelectedIndex < 0) MatchText(); } };
            // BeforeDropDown gets a fresh CancelEventArgs whose Cancel is never read, so a handler
            // can't keep the list from opening in this stub, unlike the real combo, where setting
            // Cancel keeps it closed.
            box.DropDown += (s, e) => { BeforeDropDown?.Invoke(this, new CancelEventArgs()); AfterDropDown?.Invoke(this, EventArgs.Empty); };
            box.DropDownClosed += (s, e) => AfterCloseUp?.Invoke(this, EventArgs.Empty);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.Click += (s, e) => OnClick(e);
            checks = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
            checks.ItemCheck += Checks_ItemCheck;
            Controls.Add(box);
            Size = new Size(150, box.PreferredHeight);
        }

        public event EventHandler ValueChanged;
        public event RowSelectedEventHandler RowSelected;
        public event CancelEventHandler BeforeDropDown;
        public event EventHandler AfterDropDown;
        public event EventHandler AfterCloseUp;
        /// <summary>
        /// EditorButtonClick is never raised, and the buttons put in ButtonsRight and ButtonsLeft
        /// are never drawn in this stub; the real combo shows its editor buttons and raises this
        /// event when one is clicked.
        /// </summary>
        public event EditorButtonEventHandler EditorButtonClick;

        public string DisplayMember { get; set; } = string.Empty;
        public string ValueMember { get; set; } = string.Empty;
        public bool LimitToList { get; set; }
        public bool ReadOnly { get { return !box.Enabled; } set { box.Enabled = !value; } }
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public int DropDownWidth { get { return box.DropDownWidth; } set { if (value > 0) box.DropDownWidth = value; } }
        public int MaxDropDownItems { get { return box.MaxDropDownItems; } set { box.MaxDropDownItems = Math.Max(1, value); } }
        /// <summary>
        /// CharacterCasing is only stored here and typed text keeps its case, whereas the real
        /// combo converts the characters typed to the casing set.
        /// </summary>
        public CharacterCasing CharacterCasing { get; set; }
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public bool IsDroppedDown { get { return box.DroppedDown; } }
        public bool AlwaysInEditMode { get; set; }
        /// <summary>
        /// NullText is stored but never shown when Value is null, unlike the real combo, which
        /// displays that text in the empty edit portion.
        /// </summary>
        public string NullText { get; set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            // Only BackColor and ForeColor are copied, and only at the moment an Appearance is
            // assigned; later changes to the object, or its other settings, do nothing in this
            // stub, while the real combo keeps following its appearance.
            set { appearance = value; if (value != null) { if (!value.BackColor.IsEmpty) box.BackColor = value.BackColor; if (!value.ForeColor.IsEmpty) box.ForeColor = value.ForeColor; } }
        }

        public UltraComboStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        private bool IsCheckList { get { return !string.IsNullOrEmpty(CheckedListSettings.CheckStateMember); } }

        public override string Text
        {
            get { return box.Text; }
            set { if (value == null) value = ""; var row = FindRowByText(value); if (row != null) SelectedRow = row; else { SelectRowQuiet(null); box.Text = value; RaiseValueChangedIfNeeded(); } }
        }

        public string DisplayText { get { return box.Text; } }

        public bool IsItemInList() { return selectedRow != null || FindRowByText(box.Text) != null; }
        public bool IsItemInList(string text) { return FindRowByText(text) != null; }

        private UltraGridColumn Col(string key)
        {
            if (DisplayLayout.Bands.Count == 0) return null;
            var cols = DisplayLayout.Bands[0].Columns;
            if (!string.IsNullOrEmpty(key)) return cols.Find(key);
            return cols.FirstOrDefault(c => !c.IsChaptered);
        }

        private string DisplayOf(UltraGridRow row)
        {
            var c = Col(DisplayMember) ?? Col(ValueMember);
            return c == null ? row.ListObject?.ToString() ?? "" : row.Cells[c].Text;
        }

        private object ValueOf(UltraGridRow row)
        {
            var c = Col(ValueMember) ?? Col(DisplayMember);
            return c == null ? row.ListObject : row.Cells[c].Value;
        }

        private UltraGridRow FindRowByText(string text)
        {
            return itemRows.FirstOrDefault(r => string.Equals(DisplayOf(r), text, StringComparison.CurrentCultureIgnoreCase));
        }

        private UltraGridRow FindRowByValue(object value)
        {
            foreach (var r in itemRows)
            {
                var v = ValueOf(r);
                if (Equals(v, value) || (v != null && value != null && !(v is DBNull) && RowComparer.CompareValues(v, value) == 0 && v.ToString() == value.ToString()))
                    return r;
            }
            foreach (var r in itemRows) { var v = ValueOf(r); if (v != null && value != null && v.ToString() == value.ToString()) return r; }
            return null;
        }

        protected override void SyncView()
        {
            object keep = Value;
            filling = true;
            try
            {
                itemRows = Rows.GetFilteredInNonGroupByRows().Where(r => !r.Hidden).ToList();
                box.BeginUpdate();
                box.Items.Clear();
                foreach (var r in itemRows) box.Items.Add(new Item { Row = r, Text = DisplayOf(r) });
                box.EndUpdate();
                if (IsCheckList) FillChecks();
                if (selectedRow != null && itemRows.Contains(selectedRow)) box.SelectedIndex = itemRows.IndexOf(selectedRow);
                else if (keep != null && !(keep is DBNull) && !IsCheckList) { var r = FindRowByValue(keep); selectedRow = r; box.SelectedIndex = r == null ? -1 : itemRows.IndexOf(r); }
                else if (IsCheckList) box.Text = CheckedText();
            }
            finally { filling = false; }
        }

        /// <summary>Shows the rows as they are now, where a change to the list is not shown yet (the view follows it later).</summary>
        private void SyncIfStale()
        {
            if (!Rows.GetFilteredInNonGroupByRows().Where(r => !r.Hidden).SequenceEqual(itemRows)) SyncView();
        }

        protected override void OnDataBound()
        {
            selectedRow = null;
            base.OnDataBound();
            if (!IsHandleCreated) SyncView();
        }

        private void Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling) return;
            var item = box.SelectedItem as Item;
            SetSelectedRow(item?.Row);
        }

        private void MatchText()
        {
            var row = FindRowByText(box.Text);
            unmatched = null;
            if (row != selectedRow) { selectedRow = row; if (row != null) RowSelected?.Invoke(this, new RowSelectedEventArgs(row)); }
            RaiseValueChangedIfNeeded();
        }

        // A value set that no row holds: the combo keeps it (and shows no row) until another is chosen.
        private object unmatched;

        private void SelectRowQuiet(UltraGridRow row)
        {
            unmatched = null;
            filling = true;
            try { selectedRow = row; box.SelectedIndex = row == null ? -1 : itemRows.IndexOf(row); }
            finally { filling = false; }
        }

        private void SetSelectedRow(UltraGridRow row)
        {
            if (row == selectedRow && box.SelectedIndex == (row == null ? -1 : itemRows.IndexOf(row))) { return; }
            SelectRowQuiet(row);
            if (row != null) SetActiveRow(row, false);
            RowSelected?.Invoke(this, new RowSelectedEventArgs(row));
            RaiseValueChangedIfNeeded();
        }

        private void RaiseValueChangedIfNeeded()
        {
            var v = Value;
            bool same = Equals(v, lastValue) || (v is IList && lastValue is IList && ((IList)v).Cast<object>().SequenceEqual(((IList)lastValue).Cast<object>()));
            if (same) return;
            lastValue = v;
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }

        public UltraGridRow SelectedRow
        {
            get { return selectedRow; }
            set { if (value != null) SyncIfStale(); SetSelectedRow(value); }
        }

        /// <summary>The selected row's ValueMember value; the checked values in a check list; the text when no row matches.</summary>
        public object Value
        {
            get
            {
                if (IsCheckList) return CheckedValues();
                if (selectedRow != null) return ValueOf(selectedRow);
                if (unmatched != null) return unmatched;
                if (dropDownStyle == UltraComboStyle.DropDown && !string.IsNullOrEmpty(box.Text) && !LimitToList) return box.Text;
                return null;
            }
            set
            {
                SyncIfStale();
                if (IsCheckList) { SetChecked(value as IEnumerable); RaiseValueChangedIfNeeded(); return; }
                if (value == null || value is DBNull) { SelectRowQuiet(null); filling = true; box.Text = ""; filling = false; RaiseValueChangedIfNeeded(); return; }
                var row = FindRowByValue(value);
                if (row != null) { SetSelectedRow(row); return; }
                SelectRowQuiet(null);
                filling = true;
                try { box.Text = dropDownStyle == UltraComboStyle.DropDown ? value.ToString() : ""; }
                finally { filling = false; }
                unmatched = value;
                RaiseValueChangedIfNeeded();
            }
        }

        public void SetValue(object value) { Value = value; }

        // ---- check list ----

        private UltraGridColumn CheckCol { get { return Col(CheckedListSettings.CheckStateMember); } }

        private void FillChecks()
        {
            checks.Items.Clear();
            var cc = CheckCol;
            foreach (var r in itemRows) checks.Items.Add(new Item { Row = r, Text = DisplayOf(r) }, cc != null && UltraGridCell.ToBool(r.Cells[cc].Value));
            if (checkDrop == null)
            {
                // The list drops in a window of its own under the combo: Mono keeps a tool-strip drop-down within
                // the dialog that shows it, which cut the list off (a file's document types).
                checks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                checks.Dock = DockStyle.Fill;
                checkDrop = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, TopMost = true };
                checkDrop.Controls.Add(checks);
                checkDrop.Deactivate += (s, e) => CloseChecks();
                checks.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return) CloseChecks(); };
                box.DropDownStyle = ComboBoxStyle.DropDownList;
                box.DropDownHeight = 1;
                box.DropDown += (s, e) =>
                {
                    checks.Font = Font;
                    var size = new Size(Math.Max(Width, DropDownWidth), Math.Min(300, Math.Max(40, (itemRows.Count + 1) * checks.ItemHeight)));
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        box.DroppedDown = false;
                        checkDrop.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), size);
                        checkDrop.Show(FindForm());
                        checkDrop.Activate();
                        checks.Focus();
                    }));
                };
            }
        }

        private void CloseChecks()
        {
            if (!checkDrop.Visible) return;
            checkDrop.Hide();
            filling = true; box.Text = CheckedText(); filling = false;
            AfterCloseUp?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) checkDrop?.Dispose();
            base.Dispose(disposing);
        }

        private void Checks_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (filling) return;
            var item = checks.Items[e.Index] as Item;
            var cc = CheckCol;
            if (item == null || cc == null) return;
            item.Row.Cells[cc].Value = e.NewValue == CheckState.Checked;
            BeginInvoke(new MethodInvoker(() => { filling = true; box.Text = CheckedText(); filling = false; checks.Invalidate(); RaiseValueChangedIfNeeded(); }));
        }

        private List<object> CheckedValues()
        {
            var cc = CheckCol;
            return cc == null ? new List<object>() : Rows.GetAllNonGroupByRows().Where(r => UltraGridCell.ToBool(r.Cells[cc].Value)).Select(ValueOf).ToList();
        }

        private string CheckedText()
        {
            var cc = CheckCol;
            if (cc == null) return "";
            return string.Join(CheckedListSettings.ListSeparator ?? ", ", Rows.GetAllNonGroupByRows().Where(r => UltraGridCell.ToBool(r.Cells[cc].Value)).Select(DisplayOf));
        }

        private void SetChecked(IEnumerable values)
        {
            var cc = CheckCol;
            if (cc == null) return;
            var wanted = values == null ? new List<object>() : values.Cast<object>().ToList();
            foreach (var r in Rows.GetAllNonGroupByRows())
            {
                var v = ValueOf(r);
                bool on = wanted.Any(w => Equals(w, v) || (w != null && v != null && w.ToString() == v.ToString()));
                if (UltraGridCell.ToBool(r.Cells[cc].Value) != on) r.Cells[cc].Value = on;
            }
            SyncView();
        }

        public void PerformAction(UltraComboAction action)
        {
            // ToggleDropdown matches neither branch and does nothing in this stub; in the real
            // combo it opens a closed list or closes an open one.
            if (action == UltraComboAction.Dropdown) box.DroppedDown = true;
            else if (action == UltraComboAction.CloseDropdown) box.DroppedDown = false;
        }

        public void SelectAll() { box.SelectAll(); }

        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }

        public bool DroppedDown { get { return box.DroppedDown; } set { box.DroppedDown = value; } }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); box.Font = Font; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, box != null ? Math.Max(height, box.PreferredHeight) : height, specified);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); box.Enabled = Enabled; }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    public enum UltraComboAction { Dropdown, CloseDropdown, ToggleDropdown }

    /// <summary>A list a grid column picks its values from; like the combo, but shown only in a cell.</summary>
    public class UltraDropDown : UltraGridBase
    {
        public string DisplayMember { get; set; } = string.Empty;
        public string ValueMember { get; set; } = string.Empty;
        public UltraGridRow SelectedRow { get; set; }
        /// <summary>
        /// RowSelected is declared but never raised by this stub, whereas the real drop-down raises
        /// it when a row is selected.
        /// </summary>
        public event RowSelectedEventHandler RowSelected;
        public UltraDropDown() { Visible = false; }
    }
}
