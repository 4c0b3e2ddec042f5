using Infragistics.Win.Misc;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    /// <summary>
    /// Lists strings as toggle buttons in a scrolling panel, with one button per value. A button's
    /// StyleSetName "Selected" is the only record of selection, and SelectedValues reads it back.
    /// Clicks toggle that style and raise OnValueSelected or OnValueDeselected. SelectValue and
    /// DeselectAll change the style without raising either event.
    /// </summary>
    public class MultiChoicePanel : UltraPanel
    {
        private UltraFlowLayoutManager FlowLayoutManager;

        /// <summary>
        /// Makes the given flow layout manager lay out whatever is in ClientArea, and turns on
        /// scrolling for when the buttons overflow.
        /// </summary>
        public void Initialize(UltraFlowLayoutManager mgr)
        {
            FlowLayoutManager = mgr;
            FlowLayoutManager.ContainerControl = this.ClientArea;
            AutoScroll = true;
        }

        public event EventHandler<TextEventArgs> OnValueSelected;
        public event EventHandler<TextEventArgs> OnValueDeselected;

        /// <summary>
        /// Marks a button as selected only when selected_values has an exact, case-sensitive match
        /// for its text. Names run btn0, btn1 and so on, in the order of values.
        /// </summary>
        public void AddValues(List<string> values, List<string> selected_values, int button_width = 400, int button_height = 45)
        {
            int i = 0;

            foreach (string value in values)
            {
                var btn = new UltraButton
                {
                    Name = "btn" + i,
                    Size = new Size(button_width, button_height),
                    ShowFocusRect = false,
                    StyleSetName = "WhiteButton",
                    UseFlatMode = Infragistics.Win.DefaultableBoolean.True,
                    UseOsThemes = Infragistics.Win.DefaultableBoolean.False,
                    Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                    Text = value
                };

                btn.Appearance.Cursor = Cursors.Hand;
                i++;

                this.ClientArea.Controls.Add(btn);
                btn.Click += new EventHandler(Button_Click);
                if (selected_values.Contains(value))
                {
                    btn.StyleSetName = "Selected";
                }
            }
        }

        public void DeselectAll()
        {
            // Assumes every child of ClientArea is an UltraButton, as do the other loops here.
            foreach (UltraButton button in this.ClientArea.Controls)
            {
                button.StyleSetName = "";
            }
        }

        /// <summary>
        /// Compares case-insensitively and selects only the first match. For example, "yes" matches
        /// a button labelled "Yes". It returns false when no button matches, and leaves the others
        /// unchanged.
        /// </summary>
        public bool SelectValue(string value)
        {
            foreach (UltraButton button in this.ClientArea.Controls)
            {
                if (button.Text.ToLower() == value.ToLower())
                {
                    button.StyleSetName = "Selected";
                    return true;
                }
            }

            return false;
        }

        public List<string> SelectedValues()
        {
            var ret = new List<string>();

            foreach (UltraButton button in this.ClientArea.Controls)
            {
                if (button.StyleSetName == "Selected")
                {
                    ret.Add(button.Text);
                }
            }

            return ret;
        }

        /// <summary>
        /// Any style other than "Selected", including an empty one, counts as unselected, so a
        /// click selects it.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            UltraButton btn = (UltraButton)sender;

            if (btn.StyleSetName == "Selected")
            {
                btn.StyleSetName = "";
                OnValueDeselected?.Invoke(this, new TextEventArgs(btn.Text));
            }
            else
            {
                btn.StyleSetName = "Selected";
                OnValueSelected?.Invoke(this, new TextEventArgs(btn.Text));
            }
        }
    }
}
