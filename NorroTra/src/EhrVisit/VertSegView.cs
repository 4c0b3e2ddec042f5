/*
 * Treats the grid buttons as a multi-select list whose only selection state is each button's
 * StyleSetName. An empty name means unselected, and any other name means selected. Clicks flip
 * that state and raise OnAddItem or OnRemoveItem with the button's text. SelectItem and
 * DeselectItem set the state by a case-insensitive text match without raising events, and ClearAll
 * and DeselectAll reset every button.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VertSegView : UserControl
    {
        public VertSegView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this once per instance. Each call attaches another click handler to every button,
        /// so after two calls one click would toggle a button twice and raise both events.
        /// </summary>
        public void Initialize(List<string> current, bool vertLevelOnly)
        {
            foreach (Control ctl in pnl.Controls)
            {
                ctl.Click += new EventHandler(this.Button_Click);
            }
        }

        public event EventHandler<TextEventArgs> OnAddItem;

        public event EventHandler<TextEventArgs> OnRemoveItem;

        public void ClearAll()
        {
            foreach (Control ctl in pnl.Controls)
            {
                UltraButton ctlButton = (UltraButton)ctl;
                ctlButton.StyleSetName = "";
            }
        }

        public void SelectItem(string value)
        {
            ControlCollection controlCollection = pnl.Controls;
            // Stops at the first button whose text matches. A null value throws at ToLower.
            for (int i = 0; i < controlCollection.Count; i++)
            {
                Control ctl = controlCollection[i];
                if ((ctl.Text.ToLower() == value.ToLower()))
                {
                    UltraButton ctlButton = (UltraButton)ctl;
                    // No event is raised here, so the caller's list and the buttons stay in step
                    // only if the caller updates its own list.
                    ctlButton.StyleSetName = "Selected";
                    return;
                }
            }
        }

        public void DeselectItem(string value)
        {
            ControlCollection controlCollection = pnl.Controls;
            for (int i = 0; i < controlCollection.Count; i++)
            {
                Control ctl = controlCollection[i];
                if ((ctl.Text.ToLower() == value.ToLower()))
                {
                    UltraButton ctlButton = (UltraButton)ctl;
                    ctlButton.StyleSetName = "";
                    return;
                }
            }
        }

        public void DeselectAll()
        {
            foreach (Control ctl in pnl.Controls)
            {
                UltraButton ctlButton = (UltraButton)ctl;
                ctlButton.StyleSetName = "";
            }
        }
        private void Button_Click(object sender, System.EventArgs e)
        {
            Control ctl = (Control)sender;
            string value = ctl.Text;
            UltraButton ctlButton = (UltraButton)sender;
            // Only an empty style name counts as unselected, so a button styled with any other
            // name is deselected on its next click.
            if ((ctlButton.StyleSetName == ""))
            {
                ctlButton.StyleSetName = "Selected";
                OnAddItem?.Invoke(this, new TextEventArgs(value));
            }
            else
            {
                ctlButton.StyleSetName = "";
                OnRemoveItem?.Invoke(this, new TextEventArgs(value));
            }
        }
    }
}
