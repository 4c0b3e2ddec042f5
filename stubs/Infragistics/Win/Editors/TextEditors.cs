// Stand-in for the control suite's editor controls (Infragistics.Win.UltraWinEditors), which no
// registry serves: the text, numeric and currency editors, built on TextBox so they take input
// and raise the events the screens handle. Numbers are parsed and shown through the editor's
// mask and format; the value is clamped to MinValue/MaxValue and spins with the arrow keys.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>What the TextBox-based editors share: appearance, buttons and settings.</summary>
    public abstract class TextEditorControlBase : TextBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private readonly EditorButtonsHost buttons;
        private UIElementBorderStyle borderStyle;
        private Appearance nullTextAppearance;

        protected TextEditorControlBase()
        {
            appearance = new AppearanceHolder(this, ApplyAppearance);
            buttons = new EditorButtonsHost(this, b => OnEditorButtonClick(new EditorButtonEventArgs(b, this)));
        }

        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler ValueChanged;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;
        public event CancelEventHandler BeforeEnterEditMode;
        public event CancelEventHandler BeforeExitEditMode;

        private void ApplyAppearance(Appearance a)
        {
            a.ApplyTo(this);
            TextAlign = a.TextHAlign == HAlign.Right ? HorizontalAlignment.Right : a.TextHAlign == HAlign.Center ? HorizontalAlignment.Center : TextAlignDefault;
        }

        protected virtual HorizontalAlignment TextAlignDefault { get { return HorizontalAlignment.Left; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public Appearance NullTextAppearance { get { return nullTextAppearance ?? (nullTextAppearance = new Appearance()); } set { nullTextAppearance = value; } }

        public EditorButtonsCollection ButtonsLeft { get { return buttons.ButtonsLeft; } }
        public EditorButtonsCollection ButtonsRight { get { return buttons.ButtonsRight; } }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = StyleSupport.ToBorderStyle(value); }
        }

        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public bool Nullable { get; set; } = true;
        public string NullText { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            EditorButtonClick?.Invoke(this, e);
        }

        protected void RaiseValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnEnter(EventArgs e)
        {
            left = false;
            var cancel = new CancelEventArgs();
            BeforeEnterEditMode?.Invoke(this, cancel);
            base.OnEnter(e);
            AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Under Mono a Leave handler that shows a message leaves the focus half moved: each time the
        /// message closes, the field clicked gets the focus again and this editor is left again (the
        /// message comes back for ever). An editor is left once until it is entered again.
        /// </summary>
        private bool left;

        protected override void OnLeave(EventArgs e)
        {
            if (left) return;
            left = true;
            BeforeExitEditMode?.Invoke(this, new CancelEventArgs());
            base.OnLeave(e);
            AfterExitEditMode?.Invoke(this, EventArgs.Empty);
        }
    }

    public class UltraTextEditor : TextEditorControlBase
    {
        /// <summary>The text as a value: the text itself.</summary>
        [Bindable(true)]
        public object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? string.Empty : value.ToString(); }
        }

        public bool ShowOverflowIndicator { get; set; }

        public ScrollBars Scrollbars
        {
            get { return ScrollBars; }
            set { ScrollBars = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RaiseValueChanged();
        }
    }

    /// <summary>An editor that keeps a number; shown through its mask when it is not being edited.</summary>
    public abstract class NumericEditorBase : TextEditorControlBase
    {
        private decimal? value;
        private bool settingText;
        private string maskInput;

        protected NumericEditorBase()
        {
            // a number editor holds 0 until it is set, unless it is made nullable
            Nullable = false;
            Text = Display();
        }

        protected override HorizontalAlignment TextAlignDefault { get { return HorizontalAlignment.Right; } }

        public string MaskInput { get { return maskInput; } set { maskInput = value; ShowValue(); } }

        /// <summary>Shows the value through the format, mask and null settings the designer set last.</summary>
        public override void EndInit() { ShowValue(); }
        public string FormatString { get; set; }
        public char PromptChar { get; set; } = '_';
        public MaskMode MaskDisplayMode { get; set; }
        public MaskMode MaskClipMode { get; set; }
        public MaskedEditTabNavigation TabNavigation { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; } = ButtonDisplayStyle.Never;
        public SpinWrapBehavior SpinWrapBehavior { get; set; }
        public object SpinIncrement { get; set; } = 1;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }

        /// <summary>The value in the editor's own type (integer, double or decimal).</summary>
        protected abstract object Box(decimal d);

        protected abstract decimal? DefaultValue { get; }

        [Bindable(true)]
        public object Value
        {
            get
            {
                decimal? v = value ?? (Nullable ? null : DefaultValue);
                if (v == null) return DBNull.Value;
                return Box(v.Value);
            }
            set { StoreValue(EditorValues.ToDecimal(value), true); }
        }

        private void StoreValue(decimal? v, bool show)
        {
            if (v != null)
            {
                decimal? min = EditorValues.ToDecimal(MinValue), max = EditorValues.ToDecimal(MaxValue);
                if (min != null && v < min) v = min;
                if (max != null && v > max) v = max;
            }
            bool changed = v != value;
            value = v;
            if (show) ShowValue();
            if (changed) RaiseValueChanged();
        }

        private string Display()
        {
            decimal? v = value ?? (Nullable ? null : DefaultValue);
            if (v == null) return NullText ?? string.Empty;
            if (!string.IsNullOrEmpty(FormatString)) return v.Value.ToString(FormatString, CultureInfo.CurrentCulture);
            bool currency; int decimals;
            string format = EditorValues.NumericFormat(MaskInput, out currency, out decimals);
            return format == null ? v.Value.ToString(CultureInfo.CurrentCulture) : v.Value.ToString(format, CultureInfo.CurrentCulture);
        }

        private void ShowValue()
        {
            settingText = true;
            try { Text = Focused ? (value == null ? string.Empty : Box(value.Value).ToString()) : Display(); }
            finally { settingText = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingText && Focused) StoreValue(EditorValues.ToDecimal(Text), false);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            ShowValue();
        }

        protected override void OnLeave(EventArgs e)
        {
            StoreValue(EditorValues.ToDecimal(Text), true);
            base.OnLeave(e);
            ShowValue();
        }

        /// <summary>Mono still counts the editor focused while it raises Leave: the value is shown through the mask once the focus is gone.</summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            ShowValue();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && c != '.' && c != '-' && c != ',') e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
            decimal step = EditorValues.ToDecimal(SpinIncrement) ?? 1m;
            decimal current = value ?? 0m;
            StoreValue(current + (e.KeyCode == Keys.Up ? step : -step), true);
            e.Handled = true;
        }
    }

    public class UltraNumericEditor : NumericEditorBase
    {
        public NumericType NumericType { get; set; } = NumericType.Integer;

        protected override decimal? DefaultValue { get { return 0m; } }

        protected override object Box(decimal d)
        {
            switch (NumericType)
            {
                case NumericType.Double: return (double)d;
                case NumericType.Decimal: return d;
                default: return (int)Math.Round(d);
            }
        }
    }

    public class UltraCurrencyEditor : NumericEditorBase
    {
        protected override decimal? DefaultValue { get { return 0m; } }

        protected override object Box(decimal d) { return d; }

        /// <summary>The amount, as a decimal (0 when the editor is empty).</summary>
        [Bindable(true)]
        public new decimal Value
        {
            get { object v = base.Value; return v is decimal ? (decimal)v : 0m; }
            set { base.Value = value; }
        }
    }
}
