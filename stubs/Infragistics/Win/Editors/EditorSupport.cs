// Stand-in for the control suite's editor controls (Infragistics.Win.UltraWinEditors), which no
// registry serves: the pieces the editors share. Editor buttons become small Windows Forms
// buttons docked inside the editor that raise EditorButtonClick with their key.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Default, Integer, Double, Decimal }
    public enum InvalidTextBehavior { Default, RevertValue, RetainValue, RevertAndSelect, DisplayErrorMessage }
    public enum DefaultableCheckState { Default, Checked, Unchecked, Indeterminate }

    /// <summary>Shows the editor buttons of one editor control inside it.</summary>
    internal sealed class EditorButtonsHost
    {
        private readonly Control owner;
        private readonly Action<EditorButtonBase> click;
        private readonly List<Button> shown = new List<Button>();

        public EditorButtonsHost(Control owner, Action<EditorButtonBase> click)
        {
            this.owner = owner;
            this.click = click;
            ButtonsLeft.Owner = owner;
            ButtonsRight.Owner = owner;
            ButtonsLeft.CollectionChanged += (s, e) => Rebuild();
            ButtonsRight.CollectionChanged += (s, e) => Rebuild();
        }

        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();

        /// <summary>
        /// Each editor button becomes a flat Windows Forms Button docked at the editor's side, and
        /// all of them are rebuilt whenever either collection changes. ButtonStyle is not used. The
        /// suite draws its editor buttons as elements inside the editor itself.
        /// </summary>
        private void Rebuild()
        {
            foreach (Button b in shown) { owner.Controls.Remove(b); b.Dispose(); }
            shown.Clear();
            Add(ButtonsRight, DockStyle.Right);
            Add(ButtonsLeft, DockStyle.Left);
        }

        private void Add(EditorButtonsCollection buttons, DockStyle dock)
        {
            foreach (EditorButtonBase eb in buttons)
            {
                if (!eb.Visible) continue;
                var text = (eb as EditorButton)?.Text;
                var b = new Button
                {
                    Dock = dock,
                    Width = eb.Width > 0 ? eb.Width : 20,
                    FlatStyle = FlatStyle.Flat,
                    Text = text ?? string.Empty,
                    Image = eb.Appearance.GetImage(null),
                    Enabled = eb.Enabled,
                    TabStop = false,
                    Cursor = Cursors.Default,
                    Tag = eb
                };
                b.FlatAppearance.BorderSize = 0;
                if (!eb.Appearance.BackColor.IsEmpty) b.BackColor = eb.Appearance.BackColor;
                if (!eb.Appearance.ForeColor.IsEmpty) b.ForeColor = eb.Appearance.ForeColor;
                EditorButtonBase captured = eb;
                b.Click += (s, e) => click(captured);
                owner.Controls.Add(b);
                shown.Add(b);
            }
        }
    }

    internal static class EditorValues
    {
        /// <summary>The .NET format of a mask such as "n,nnn.nn", "{currency:-4.2}" or "{date}".</summary>
        public static string NumericFormat(string mask, out bool currency, out int decimals)
        {
            currency = false;
            decimals = 0;
            if (string.IsNullOrEmpty(mask)) return null;
            string m = mask.Replace("{LOC}", string.Empty);
            if (m.StartsWith("{currency", StringComparison.OrdinalIgnoreCase))
            {
                currency = true;
                int dot = m.LastIndexOf('.');
                int end = m.IndexOf('}');
                if (dot > 0 && end > dot) int.TryParse(m.Substring(dot + 1, end - dot - 1), out decimals);
                else decimals = 2;
                return "C" + decimals;
            }
            if (m.Contains("$")) currency = true;
            int point = m.IndexOf('.');
            if (point >= 0) for (int i = point + 1; i < m.Length && (m[i] == 'n' || m[i] == '#'); i++) decimals++;
            string format = (m.Contains(",") ? "#,##0" : "0") + (decimals > 0 ? "." + new string('0', decimals) : string.Empty);
            if (currency) format = "$" + format;
            // the mask's % is a literal; a bare % in a .NET format multiplies by 100
            if (m.Contains("%")) format += @" \%";
            return format;
        }

        /// <summary>The .NET date format of a mask such as "{date}", "{time}", "{LOC}hh:mm tt".</summary>
        public static string DateFormat(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string m = mask.Replace("{LOC}", string.Empty);
            var dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            m = m.Replace("{date}", dtf.ShortDatePattern).Replace("{time}", dtf.ShortTimePattern)
                 .Replace("{longtime}", dtf.LongTimePattern).Replace("{LOC}", string.Empty);
            // the mask's month is "mm" before a date separator ("mm/dd/yyyy hh:mm tt"); .NET's is "MM"
            return System.Text.RegularExpressions.Regex.Replace(m, "mm(?=/)", "MM");
        }

        public static decimal? ToDecimal(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is string s)
            {
                s = s.Replace("$", string.Empty).Replace("%", string.Empty).Replace(",", string.Empty).Trim();
                if (s.Length == 0 || s == "-" || s == ".") return null;
                decimal d;
                return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : (decimal?)null;
            }
            try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (FormatException) { return null; }
            catch (InvalidCastException) { return null; }
            catch (OverflowException) { return null; }
        }
    }
}
