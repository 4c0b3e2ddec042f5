/*
 * Builds one label and spinner per code in Constants.AdjCodes, keyed by code in Counts, and moves
 * visit counts in and out of them as code/value pairs. Initialize must run before LoadValues or
 * GetValues, since both only walk Counts; calling it again clears and rebuilds every control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeVo;

namespace NorroTra.Modules.Common
{
    /// <summary>
    /// The chiropractic adjustment codes of a plan template, each with its number of visits. A
    /// code with no visits is left out of the values.
    /// </summary>
    public class ChiroCodeView : UserControl
    {
        private readonly Dictionary<string, NumericUpDown> Counts = new Dictionary<string, NumericUpDown>();

        public void Initialize()
        {
            SuspendLayout();
            Controls.Clear();
            Counts.Clear();
            int x = 0;
            foreach (var code in Constants.AdjCodes)
            {
                var label = new Label { Text = code, Location = new Point(x, 4), Size = new Size(52, 24), TextAlign = ContentAlignment.MiddleLeft };
                var count = new NumericUpDown { Location = new Point(x + 54, 2), Size = new Size(60, 26), Minimum = 0, Maximum = 999 };
                Controls.Add(label);
                Controls.Add(count);
                Counts[code] = count;
                x += 130;
            }
            // Each code takes 130 pixels, so three codes give a control 390 wide.
            Size = new Size(x, 32);
            ResumeLayout(false);
        }

        public void LoadValues(List<CodeAndValue> values)
        {
            foreach (var c in Counts)
            {
                // If a code appears twice in values, only the first entry is used.
                var v = values.FirstOrDefault(x => x.Code == c.Key);
                // Text that parses is clamped to the spinner's 0–999 range: "1500" shows 999 and
                // "-2" shows 0, while "abc" or a missing code shows 0.
                c.Value.Value = v != null && int.TryParse(v.Value, out int n) ? Math.Min(Math.Max(n, 0), 999) : 0;
            }
        }

        public List<CodeAndValue> GetValues()
        {
            // Counts are written back as whole-number strings, in the same order as the codes.
            return Counts.Where(c => c.Value.Value > 0).Select(c => new CodeAndValue(c.Key, ((int)c.Value.Value).ToString())).ToList();
        }
    }
}
