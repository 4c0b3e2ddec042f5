// Stand-in for the control suite's masked editor (Infragistics.Win.UltraWinMaskedEdit), which no
// registry serves. Built on MaskedTextBox: the suite's mask characters are turned into the
// Windows Forms ones, and Value gives the text with or without literals as DataMode says.
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
    public enum EditAsType { UseSpecifiedMask, String, FormattedText, Integer, Double, Currency, Date, Time }
    public enum MaskedEditTabNavigation { NextControl, NextSection, Field, Control, Regular, NextControlOnLastSection }

    public class UltraMaskedEdit : MaskedTextBox
    {
        private readonly AppearanceHolder appearance;
        private readonly EditorButtonsHost buttons;
        private string inputMask;
        private MaskMode dataMode = MaskMode.Raw;

        public UltraMaskedEdit()
        {
            appearance = new AppearanceHolder(this);
            buttons = new EditorButtonsHost(this, b => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b, this)));
            TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
        }

        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler ValueChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public EditorButtonsCollection ButtonsLeft { get { return buttons.ButtonsLeft; } }
        public EditorButtonsCollection ButtonsRight { get { return buttons.ButtonsRight; } }

        /// <summary>The mask in the suite's characters (#, 9, A, a, &amp;, C, &gt;, &lt;).</summary>
        public string InputMask
        {
            get { return inputMask; }
            set { inputMask = value; Mask = ToWinFormsMask(value); }
        }

        public EditAsType EditAs { get; set; }
        public MaskMode DisplayMode { get; set; }
        public MaskedEditTabNavigation TabNavigation { get; set; }
        public int NonAutoSizeHeight { get; set; }
        public string NullText { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }

        public MaskMode DataMode
        {
            get { return dataMode; }
            set
            {
                dataMode = value;
                TextMaskFormat = value == MaskMode.Raw ? MaskFormat.ExcludePromptAndLiterals
                    : value == MaskMode.IncludeLiterals || value == MaskMode.IncludeLiteralsWithPadding ? MaskFormat.IncludeLiterals
                    : value == MaskMode.IncludePromptChars ? MaskFormat.IncludePrompt
                    : MaskFormat.IncludePromptAndLiterals;
            }
        }

        /// <summary>The entered text, with or without literals as DataMode says.</summary>
        [Bindable(true)]
        public object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? string.Empty : value.ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A click past the entered text puts the caret right after it, so what is typed next fills the mask in order.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int end = (MaskedTextProvider?.LastAssignedPosition ?? -1) + 1;
            if (SelectionLength == 0 && SelectionStart > end) SelectionStart = end;
        }

        private static string ToWinFormsMask(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return string.Empty;
            var sb = new StringBuilder();
            foreach (char c in mask)
            {
                switch (c)
                {
                    case '#': sb.Append('9'); break;      // digit
                    case '9': sb.Append('9'); break;      // digit or space
                    case 'A': sb.Append('a'); break;      // letter or digit
                    case 'a': sb.Append('a'); break;
                    case '&': sb.Append('C'); break;      // any character
                    case 'C': sb.Append('C'); break;
                    case '>': case '<': sb.Append(c); break;
                    case '0': case 'L': case '?': case '$': case '.': case ',': case ':': case '/':
                        sb.Append('\\').Append(c); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
    }
}
