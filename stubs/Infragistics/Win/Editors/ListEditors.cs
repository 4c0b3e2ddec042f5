// Stand-in for the control suite's editor controls (Infragistics.Win.UltraWinEditors), which no
// registry serves: the combo editor (on ComboBox), the check editor (on CheckBox), the option
// set (radio buttons built from its items), the date-time editor (on DateTimePicker), and the
// picture box, colour picker and track bar. Values, items and events work as the screens use
// them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public class CheckedListSettings
    {
        public ItemCheckArea ItemCheckArea { get; set; }
        public string CheckStateMember { get; set; }
        public string ListSeparator { get; set; } = ", ";
        public EditorWithComboValueSource EditorValueSource { get; set; }
        public CheckBoxStyle CheckBoxStyle { get; set; }
    }

    public enum CheckBoxStyle { None, CheckBox }

    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private readonly EditorButtonsHost buttons;
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private DropDownStyle dropDownStyle = DropDownStyle.Default;
        private AutoCompleteMode autoCompleteMode;
        private Appearance nullTextAppearance;
        private object lastValue;

        public UltraComboEditor()
        {
            appearance = new AppearanceHolder(this);
            buttons = new EditorButtonsHost(this, b => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b, this)));
            items.ListChanged += (s, e) => RefreshItems();
        }

        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler AfterCloseUp;
        public event CancelEventHandler BeforeDropDown;
        public event EventHandler AfterDropDown;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Appearance NullTextAppearance { get { return nullTextAppearance ?? (nullTextAppearance = new Appearance()); } set { nullTextAppearance = value; } }

        public EditorButtonsCollection ButtonsLeft { get { return buttons.ButtonsLeft; } }
        public EditorButtonsCollection ButtonsRight { get { return buttons.ButtonsRight; } }

        /// <summary>The items to pick from.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new ValueListItemsCollection Items { get { return items; } }

        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();

        /// <summary>The checked items, when the list shows check boxes.</summary>
        public IList<ValueListItem> CheckedItems
        {
            get { return items.Where(i => i.CheckState == CheckState.Checked).ToList(); }
        }

        public new DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new AutoCompleteMode AutoCompleteMode
        {
            get { return autoCompleteMode; }
            set
            {
                autoCompleteMode = value;
                base.AutoCompleteMode = value == AutoCompleteMode.Append ? System.Windows.Forms.AutoCompleteMode.Append
                    : value == AutoCompleteMode.Suggest ? System.Windows.Forms.AutoCompleteMode.Suggest
                    : value == AutoCompleteMode.SuggestAppend ? System.Windows.Forms.AutoCompleteMode.SuggestAppend
                    : System.Windows.Forms.AutoCompleteMode.None;
                if (value != AutoCompleteMode.None && value != AutoCompleteMode.Default) AutoCompleteSource = AutoCompleteSource.ListItems;
            }
        }

        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public bool LimitToList { get; set; }
        /// <summary>
        /// NullText is only stored and never shown; the Infragistics editor displays it while the
        /// value is null.
        /// </summary>
        public string NullText { get; set; }
        /// <summary>
        /// StyleSetName and UseAppStyling are only stored here; in Infragistics they choose the
        /// style set, from the loaded application style library, that the control is drawn with.
        /// </summary>
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public bool ReadOnly { get; set; }
        public bool AlwaysInEditMode { get; set; }
        /// <summary>
        /// SortStyle is only stored and the items keep the order they were added in, whereas in
        /// Infragistics an ascending or descending sort style orders the list by display text.
        /// </summary>
        public ValueListSortStyle SortStyle { get; set; }
        /// <summary>
        /// CharacterCasing and MaxLength are only stored here, so typed text is neither
        /// case-converted nor limited in length, unlike the Infragistics editor, which applies both
        /// to input.
        /// </summary>
        public System.Windows.Forms.CharacterCasing CharacterCasing { get; set; }
        public int MaxLength { get; set; }

        public int DropDownListWidth
        {
            get { return DropDownWidth; }
            set { if (value > 0) DropDownWidth = value; }
        }

        public new ValueListItem SelectedItem
        {
            get { return DataSource == null ? base.SelectedItem as ValueListItem : null; }
            set { base.SelectedItem = value; }
        }

        /// <summary>The picked item's data value, the bound value, or the typed text.</summary>
        [Bindable(true)]
        public object Value
        {
            get
            {
                if (DataSource != null) return SelectedIndex >= 0 ? SelectedValue : (LimitToList || Text.Length == 0 ? null : Text);
                if (base.SelectedItem is ValueListItem item) return item.DataValue;
                if (CheckedListSettings.EditorValueSource == EditorWithComboValueSource.CheckedItems)
                    return CheckedItems.Select(i => i.DataValue).ToList();
                return Text.Length == 0 ? null : Text;
            }
            set
            {
                if (DataSource != null)
                {
                    if (value == null || value is DBNull) SelectedIndex = -1;
                    // A list bound with no value field (e.g. plain strings) holds the values themselves.
                    else if (string.IsNullOrEmpty(ValueMember)) base.SelectedItem = value;
                    else SelectedValue = value;
                }
                else
                {
                    ValueListItem found = value == null ? null : items.FirstOrDefault(i => Equals(i.DataValue, value) ||
                        (i.DataValue != null && i.DataValue.ToString() == value.ToString()));
                    if (found != null) base.SelectedItem = found;
                    else
                    {
                        SelectedIndex = -1;
                        if (base.DropDownStyle != ComboBoxStyle.DropDownList) Text = value == null || value is DBNull ? string.Empty : value.ToString();
                    }
                }
                RaiseValueChanged();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private bool listChanging, binding;
        private int keepIndex;
        private string keepText;

        /// <summary>The bound list. Items added to or removed from it are no pick: they raise no SelectionChanged, and leave an empty selection and its text as they were.</summary>
        [AttributeProvider(typeof(IListSource))]
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                var list = value as IBindingList;
                if (list != null) list.ListChanged += (s, e) => { if (base.DataSource == list) { listChanging = true; keepIndex = SelectedIndex; keepText = Text; } };
                // Binding is no pick either: an editor with nothing chosen keeps nothing chosen and no text, and
                // raises no ValueChanged (a bound ComboBox takes the first item).
                binding = SelectedIndex < 0;
                try
                {
                    base.DataSource = value;
                    if (binding && SelectedIndex >= 0) { SelectedIndex = -1; Text = ""; }
                }
                finally { binding = false; }
                if (list != null) list.ListChanged += (s, e) => { if (listChanging && keepIndex < 0 && SelectedIndex >= 0) { SelectedIndex = -1; Text = keepText; } listChanging = false; };
            }
        }

        private void RaiseValueChanged()
        {
            if (binding) return;
            object v = Value;
            if (Equals(v, lastValue)) return;
            lastValue = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void RefreshItems()
        {
            if (DataSource != null) return;
            object keep = base.SelectedItem;
            BeginUpdate();
            try
            {
                base.Items.Clear();
                foreach (ValueListItem i in items) base.Items.Add(i);
                if (keep != null && items.Contains(keep as ValueListItem)) base.SelectedItem = keep;
            }
            finally { EndUpdate(); }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (listChanging) return;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            RaiseValueChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RaiseValueChanged();
        }

        protected override void OnDropDown(EventArgs e)
        {
            // A handler that sets Cancel does not stop the list from dropping down here; in
            // Infragistics a cancelled BeforeDropDown keeps the list closed.
            BeforeDropDown?.Invoke(this, new CancelEventArgs());
            base.OnDropDown(e);
            AfterDropDown?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            AfterCloseUp?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (LimitToList && DataSource == null && SelectedIndex < 0 && Text.Length > 0)
            {
                ValueListItem match = items.FirstOrDefault(i => string.Equals(i.DisplayText, Text, StringComparison.CurrentCultureIgnoreCase));
                if (match != null) base.SelectedItem = match;
                else Text = string.Empty;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only typed characters are blocked, so picking from the dropped-down list still
            // changes the value, whereas a read-only Infragistics editor keeps its value.
            if (ReadOnly) { e.Handled = true; return; }
            base.OnKeyPress(e);
        }
    }


    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;

        public UltraCheckEditor()
        {
            appearance = new AppearanceHolder(this, ApplyAppearance);
        }

        private void ApplyAppearance(Appearance a)
        {
            a.ApplyTo(this);
            Image img = a.GetImage(null);
            if (img != null) Image = img;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Auto-sized, the box, a gap and the text as it is drawn: Mono adds the text's padding and
        /// more room besides, so a row laid out for the editor's size wraps (the Attachments window's Delete).
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            if (!AutoSize || Text.Length == 0 || Image != null) return size;
            int width = 13 + 3 + TextRenderer.MeasureText(Text, Font, Size.Empty, TextFormatFlags.NoPadding).Width + 4 + Padding.Horizontal;
            return new Size(Math.Min(size.Width, width), size.Height);
        }

        public event ToggleEditorBase.BeforeCheckStateChangedHandler BeforeCheckStateChanged;
        public event ToggleEditorBase.AfterCheckStateChangedHandler AfterCheckStateChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        /// <summary>The check state as a value (true/false, or null when indeterminate).</summary>
        [Bindable(true)]
        public object Value
        {
            get { return CheckState == CheckState.Indeterminate ? null : (object)Checked; }
            set { if (value == null || value is DBNull) CheckState = CheckState.Indeterminate; else Checked = Convert.ToBoolean(value); }
        }

        protected override void OnClick(EventArgs e)
        {
            var cancel = new CancelEventArgs();
            BeforeCheckStateChanged?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            base.OnClick(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            AfterCheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A set of radio buttons made from its items; Value is the checked item's data value.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private readonly List<RadioButton> radios = new List<RadioButton>();
        private int checkedIndex = -1;
        private UIElementBorderStyle borderStyle;
        private Point itemOrigin;
        private bool initializing;

        public UltraOptionSet()
        {
            appearance = new AppearanceHolder(this);
            items.ListChanged += (s, e) => Rebuild();
        }

        public event EventHandler ValueChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>
        /// ItemAppearance is only stored and never applied to the radio buttons; in Infragistics it
        /// sets how each item is drawn.
        /// </summary>
        public Appearance ItemAppearance { get; set; } = new Appearance();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValueListItemsCollection Items { get { return items; } }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = StyleSupport.ToBorderStyle(value); }
        }

        public Point ItemOrigin { get { return itemOrigin; } set { itemOrigin = value; Rebuild(); } }
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value < -1 || value >= items.Count) value = -1;
                if (checkedIndex == value) return;
                checkedIndex = value;
                for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem
        {
            get { return checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex] : null; }
            set { CheckedIndex = value == null ? -1 : items.IndexOf(value); }
        }

        [Bindable(true)]
        public object Value
        {
            get { return CheckedItem?.DataValue; }
            set
            {
                int index = -1;
                for (int i = 0; i < items.Count; i++)
                    if (Equals(items[i].DataValue, value) || (value != null && items[i].DataValue != null && items[i].DataValue.ToString() == value.ToString())) { index = i; break; }
                CheckedIndex = index;
            }
        }

        public override string Text
        {
            get { return CheckedItem?.DisplayText ?? string.Empty; }
            set { }
        }

        /// <summary>The buttons are made once, at EndInit, from the items and size the designer set.</summary>
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }

        private void Rebuild()
        {
            if (initializing) return;
            SuspendLayout();
            foreach (RadioButton r in radios) { Controls.Remove(r); r.Dispose(); }
            radios.Clear();
            int x = itemOrigin.X, y = itemOrigin.Y;
            int lineHeight = Font.Height + 6;
            bool horizontal = Height < 2 * lineHeight + itemOrigin.Y;
            for (int i = 0; i < items.Count; i++)
            {
                // sized to its text: Mono gives an AutoSize radio not yet shown its default width, which covers the next one
                int width = TextRenderer.MeasureText(items[i].DisplayText ?? string.Empty, Font).Width + 24;
                var r = new RadioButton { Text = items[i].DisplayText, Size = new Size(width, lineHeight), Checked = i == checkedIndex, Tag = i, Location = new Point(x, y) };
                int index = i;
                r.CheckedChanged += (s, e) => { if (r.Checked) CheckedIndex = index; };
                Controls.Add(r);
                radios.Add(r);
                if (horizontal) x += width + ItemSpacingHorizontal + 4;
                else
                {
                    y += lineHeight + ItemSpacingVertical;
                    if (y + lineHeight > Height && Height > lineHeight) { y = itemOrigin.Y; x += 120 + ItemSpacingHorizontal; }
                }
            }
            ResumeLayout();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (radios.Count > 0) Rebuild();
        }
    }

    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private bool isNull;
        private string maskInput;
        private Appearance nullTextAppearance;
        private ButtonDisplayStyle spinButtonDisplayStyle = ButtonDisplayStyle.Never;

        private bool droppedDown, settingValue;
        private string typed;

        public UltraDateTimeEditor()
        {
            appearance = new AppearanceHolder(this);
            Format = DateTimePickerFormat.Custom;
            ApplyFormat();
            // Mono raises DropDown without OnDropDown and never raises CloseUp: the calendar hands
            // the focus back when it closes, so that is taken as the close-up (OnGotFocus).
            base.DropDown += (s, e) => { droppedDown = true; BeforeDropDown?.Invoke(this, new CancelEventArgs()); };
        }

        public event CancelEventHandler BeforeEnterEditMode;
        public event CancelEventHandler BeforeDropDown;
        public event EventHandler AfterCloseUp;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Appearance NullTextAppearance { get { return nullTextAppearance ?? (nullTextAppearance = new Appearance()); } set { nullTextAppearance = value; } }

        public string MaskInput { get { return maskInput; } set { maskInput = value; ApplyFormat(); } }
        /// <summary>
        /// FormatString is only stored: the date is always shown through the format derived from
        /// MaskInput, whereas the Infragistics editor uses FormatString to display the value while
        /// not in edit mode.
        /// </summary>
        public string FormatString { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

        public ButtonDisplayStyle SpinButtonDisplayStyle
        {
            get { return spinButtonDisplayStyle; }
            set { spinButtonDisplayStyle = value; ShowUpDown = value != ButtonDisplayStyle.Never && DropDownButtonDisplayStyle == ButtonDisplayStyle.Never; }
        }

        public DateTimeIncrement SpinIncrement { get; set; }
        public SpinWrapBehavior SpinWrapBehavior { get; set; }
        public bool Nullable { get; set; } = true;
        public string NullText { get; set; }
        public bool ReadOnly { get; set; }
        public MaskedEditTabNavigation TabNavigation { get; set; }
        public InvalidTextBehavior InvalidTextBehavior { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>The date shown (today's when the editor is empty).</summary>
        public DateTime DateTime
        {
            get { return isNull ? DateTime.Today : base.Value; }
            set { Value = value; }
        }

        /// <summary>The date, or null when the editor is empty.</summary>
        [Bindable(true)]
        public new object Value
        {
            get { return isNull ? null : (object)base.Value; }
            set
            {
                bool wasNull = isNull;
                if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0))
                {
                    isNull = true;
                    ApplyFormat();
                    if (!wasNull) OnValueChanged(EventArgs.Empty);
                    return;
                }
                DateTime d = value is DateTime dt ? dt : Convert.ToDateTime(value);
                if (d < MinDate) d = MinDate;
                if (d > MaxDate) d = MaxDate;
                isNull = false;
                ApplyFormat();
                if (base.Value == d) { if (wasNull) OnValueChanged(EventArgs.Empty); return; }
                settingValue = true;
                try { base.Value = d; }
                finally { settingValue = false; }
            }
        }

        public void BeginInit() { }

        /// <summary>Shows the date (or the null text) through the mask the designer set.</summary>
        public void EndInit() { ApplyFormat(); }

        private void ApplyFormat()
        {
            ShowFormat(isNull ? (string.IsNullOrEmpty(NullText) ? " " : "'" + NullText.Replace("'", "''") + "'") : EditorValues.DateFormat(maskInput));
        }

        /// <summary>Mono's picker redraws nothing when its format changes, so the new text is painted here.</summary>
        private void ShowFormat(string format)
        {
            CustomFormat = format;
            Invalidate();
        }

        /// <summary>A date the user typed, spun or picked in the calendar ends the empty state.</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (isNull && !settingValue && (Focused || droppedDown)) { isNull = false; ApplyFormat(); }
            base.OnValueChanged(eventargs);
        }

        /// <summary>
        /// Typing fills the date's mask from its first part, as in a masked editor: digits go into
        /// the parts in turn, a separator closes a part early ("3/15/1988" and "03151988" give the
        /// same date), and the date is set once the last part is full or the editor is left.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var fields = MaskFields();
            bool digit = char.IsDigit(e.KeyChar), sep = e.KeyChar == '/' || e.KeyChar == '-' || e.KeyChar == '.';
            if (ReadOnly || fields == null || !digit && !sep) { base.OnKeyPress(e); return; }
            e.Handled = true;
            string t = typed ?? "";
            int start = 0, i = 0;
            while (i < fields.Count && t.Length >= start + fields[i].Item2) start += fields[i++].Item2;
            if (i == fields.Count) return;
            if (digit) t += e.KeyChar;
            else if (t.Length > start) t = t.Substring(0, start) + t.Substring(start).PadLeft(fields[i].Item2, '0');
            typed = t;
            if (t.Length == fields.Sum(f => f.Item2)) EndTyping();
            else ShowFormat("'" + MaskText(fields, t) + "'");
        }

        protected override void OnLeave(EventArgs e)
        {
            if (typed != null) EndTyping();
            base.OnLeave(e);
        }

        /// <summary>The date's numeric parts (letter and width) in order, or null when the format has a named part.</summary>
        private List<Tuple<char, int>> MaskFields()
        {
            var fmt = EditorValues.DateFormat(maskInput);
            var fields = new List<Tuple<char, int>>();
            for (int i = 0; i < fmt.Length; i++)
            {
                char c = fmt[i];
                if (!char.IsLetter(c)) continue;
                int n = 1;
                while (i + 1 < fmt.Length && fmt[i + 1] == c) { n++; i++; }
                if ("yMdHhms".IndexOf(c) < 0 || c == 'M' && n > 2) return null;
                fields.Add(Tuple.Create(c, c == 'y' && n > 2 ? 4 : 2));
            }
            return fields.Count > 0 ? fields : null;
        }

        private string MaskText(List<Tuple<char, int>> fields, string t)
        {
            var fmt = EditorValues.DateFormat(maskInput);
            var sb = new System.Text.StringBuilder();
            int f = -1, pos = 0;
            for (int i = 0; i < fmt.Length; i++)
            {
                if (!char.IsLetter(fmt[i])) { sb.Append(fmt[i] == '\'' ? ' ' : fmt[i]); continue; }
                if (i > 0 && fmt[i - 1] == fmt[i]) continue;
                f++;
                for (int k = 0; k < fields[f].Item2; k++, pos++) sb.Append(pos < t.Length ? t[pos] : '_');
            }
            return sb.ToString();
        }

        /// <summary>Sets the typed date (a two-digit year is read as the culture reads it); an unfinished or impossible one, or one outside MinDate..MaxDate, is dropped.</summary>
        private void EndTyping()
        {
            var fields = MaskFields();
            string t = typed;
            typed = null;
            if (fields != null)
            {
                string fmt = "";
                int pos = 0;
                foreach (var f in fields)
                {
                    int n = Math.Min(f.Item2, t.Length - pos);
                    if (n <= 0) break;
                    fmt += new string(f.Item1 == 'h' ? 'H' : f.Item1, f.Item1 == 'y' && n < 4 ? 2 : f.Item2);
                    pos += n;
                    if (n < f.Item2 && !(f.Item1 == 'y' && n == 2)) { fmt = null; break; }
                }
                DateTime d;
                if (fmt != null && pos == t.Length && fmt.Length >= fields.Count &&
                    DateTime.TryParseExact(t, fmt, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out d) &&
                    d.Date >= MinDate.Date && d.Date <= MaxDate.Date)
                {
                    if (!fmt.Contains('H')) d = d.Add(base.Value.TimeOfDay);
                    Value = d;
                    return;
                }
            }
            ApplyFormat();
        }

        /// <summary>Puts the focus on the editor's first date part, ready to type over.</summary>
        public void SelectAll()
        {
            Focus();
        }

        protected override void OnEnter(EventArgs e)
        {
            // Cancel is ignored here and the editor is entered anyway; in Infragistics cancelling
            // BeforeEnterEditMode keeps the editor out of edit mode.
            BeforeEnterEditMode?.Invoke(this, new CancelEventArgs());
            base.OnEnter(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (droppedDown) OnCloseUp(EventArgs.Empty);
        }

        private static readonly System.Reflection.MethodInfo PlatformFocus = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")?
            .GetMethod("SetFocus", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// Under Mono a message box that closes leaves the platform's focus on the editor last
        /// focused, while the editor no longer counts as focused: a click on it then gives it no focus
        /// and its keys go nowhere (the date range's boxes took no digits after its message). An
        /// editor that the click left unfocused is handed the keyboard focus anew.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused && PlatformFocus != null && FindForm() is Form form)
            {
                PlatformFocus.Invoke(null, new object[] { form.Handle });
                PlatformFocus.Invoke(null, new object[] { Handle });
            }
            base.OnMouseDown(e);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            droppedDown = false;
            base.OnCloseUp(eventargs);
            if (isNull) { isNull = false; ApplyFormat(); OnValueChanged(EventArgs.Empty); }
            AfterCloseUp?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ReadOnly) { e.Handled = true; e.SuppressKeyPress = true; return; }
            if (typed != null && e.KeyCode == Keys.Back)
            {
                typed = typed.Substring(0, Math.Max(0, typed.Length - 1));
                ShowFormat("'" + MaskText(MaskFields(), typed) + "'");
                e.Handled = true;
                return;
            }
            if (Nullable && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) { typed = null; Value = null; e.Handled = true; return; }
            if (SpinIncrement != null && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && ShowUpDown)
            {
                Value = SpinIncrement.AddTo(base.Value, e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    public class UltraPictureBox : PictureBox
    {
        private UIElementBorderStyle borderStyle;
        private object image;

        /// <summary>An Image (other values show nothing).</summary>
        public new object Image
        {
            get { return image; }
            set { image = value; base.Image = value as Image; }
        }

        /// <summary>
        /// Every style other than Never maps to Zoom, which also enlarges images smaller than the
        /// box, whereas Infragistics OnlyWhenNeeded scales down only images that do not fit and
        /// leaves small ones at their size.
        /// </summary>
        public ScaleImage ScaleImage
        {
            get { return SizeMode == PictureBoxSizeMode.Zoom ? ScaleImage.OnlyWhenNeeded : ScaleImage.Never; }
            set { SizeMode = value == ScaleImage.Never ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Zoom; }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = StyleSupport.ToBorderStyle(value); }
        }

        public Color BorderShadowColor { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
    }

    /// <summary>Shows a colour; its button opens the colour dialog.</summary>
    public class UltraColorPicker : TextBox, ISupportInitialize
    {
        private Color color = Color.Black;

        public UltraColorPicker()
        {
            ReadOnly = true;
            var pick = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat, TabStop = false, Cursor = Cursors.Default };
            pick.Click += (s, e) =>
            {
                using (var dialog = new ColorDialog { Color = color, FullOpen = true })
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Color = dialog.Color;
            };
            Controls.Add(pick);
            ShowColor();
        }

        public event EventHandler ColorChanged;

        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value) return;
                color = value;
                ShowColor();
                ColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [Bindable(true)]
        public object Value
        {
            get { return color; }
            set { Color = value is Color c ? c : value == null ? Color.Empty : Color.FromName(value.ToString()); }
        }

        public string StyleSetName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        private void ShowColor()
        {
            base.Text = color.IsEmpty ? string.Empty : color.IsNamedColor ? color.Name : ColorTranslator.ToHtml(color);
            if (!color.IsEmpty && color.A == 255) { BackColor = color; ForeColor = color.GetBrightness() < 0.5f ? Color.White : Color.Black; }
        }
    }

    public class TickmarkSettings
    {
        private readonly TrackBar owner;
        internal TickmarkSettings(TrackBar owner) { this.owner = owner; }

        public int Frequency { get { return owner.TickFrequency; } set { owner.TickFrequency = value; } }
    }

    public class UltraTrackBar : TrackBar
    {
        public UltraTrackBar()
        {
            // Both settings objects wrap the same TickFrequency, so setting the minor frequency
            // overwrites the major one and the reverse, unlike Infragistics, which keeps separate
            // minor and major tick marks.
            TickmarkSettingsMinor = new TickmarkSettings(this);
            TickmarkSettingsMajor = new TickmarkSettings(this);
        }

        public int MaxValue { get { return Maximum; } set { Maximum = value; } }
        public int MinValue { get { return Minimum; } set { Minimum = value; } }
        public TickmarkSettings TickmarkSettingsMinor { get; }
        public TickmarkSettings TickmarkSettingsMajor { get; }
        public string StyleSetName { get; set; }
    }
}
