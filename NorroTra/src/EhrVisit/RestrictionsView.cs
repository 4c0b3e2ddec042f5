/*
 * Shows a vertical list of check boxes for a patient's restrictions and reports each tick or
 * untick as an event carrying the box's text. Initialize builds the boxes from the known
 * restrictions and the selected values. The add button only raises OnAdd, and AddValue puts a new
 * checked box on the panel. The view holds no list of its own: the check boxes on the panel are
 * the only state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorroTra.Properties;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Displays and manages patient restrictions
    /// </summary>
    public partial class RestrictionsView : System.Windows.Forms.UserControl
    {
        public RestrictionsView()
        {
            InitializeComponent();
        }

        public void Initialize(List<string> restrictions, List<string> selected)
        {
            AddButton.Appearance.Image = Methods.GetAppImage("add");

            foreach (string s in restrictions)
            {
                UltraCheckEditor c = new UltraCheckEditor
                {
                    Text = s,
                    AutoSize = true
                };
                // Checked is set before the handler is attached, so building the list raises no
                // OnChecked events.
                c.Checked = selected.Contains(s);
                c.CheckedChanged += CheckBox_CheckChanged;
                MainPanel.ClientArea.Controls.Add(c);
            }
            // Selected values that are not in the known list get their own boxes after the known
            // ones. A value listed twice in selected gets two boxes.
            var custom = selected.Where(x => !restrictions.Contains(x));
            foreach (string s in custom)
            {
                UltraCheckEditor c = new UltraCheckEditor
                {
                    Text = s,
                    AutoSize = true
                };
                // Every value here comes from selected, so these boxes always start checked.
                c.Checked = selected.Contains(s);
                c.CheckedChanged += CheckBox_CheckChanged;
                MainPanel.ClientArea.Controls.Add(c);
            }
        }

        public event EventHandler<TextEventArgs> OnChecked;

        public event EventHandler<TextEventArgs> OnUnchecked;

        public event EventHandler OnAdd;

        public void AddValue(string value)
        {
            UltraCheckEditor c = new UltraCheckEditor
            {
                Text = value,
                AutoSize = true
            };
            // The box is added checked without raising OnChecked, so the caller must record the
            // new value itself.
            c.Checked = true;
            c.CheckedChanged += CheckBox_CheckChanged;
            MainPanel.ClientArea.Controls.Add(c);
        }

        private void CheckBox_CheckChanged(object sender, EventArgs e)
        {
            UltraCheckEditor c = (UltraCheckEditor)sender;
            if (c.Checked)
            {
                OnChecked?.Invoke(this, new TextEventArgs(c.Text));
            }
            else
            {
                OnUnchecked?.Invoke(this, new TextEventArgs(c.Text));
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Raised with no value. The new box is added only through AddValue.
            OnAdd?.Invoke(this, EventArgs.Empty);
        }
    }
}
