/*
 * A multi-select picker for pain descriptions in which each button in ButtonPanel is a toggle
 * whose Text is the stored value. Initialize keeps the id, turns current_values into the Values
 * list via RemoveCommas, wires every button's Click and styles matching buttons "Selected". Each
 * click adds or removes that text and restyles the panel. Save sends Values joined by AddCommas
 * plus the id through OnValueSelected, and Close only raises OnClose.
 */
using System;
using System.Windows.Forms;
using ZendeTor;
using System.Collections.Generic;
using CydeVo;
using System.Linq;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Common
{
    public partial class PainQualitiesView : UserControl
    {
        public PainQualitiesView()
        {
            InitializeComponent();
        }

        private int ID { get; set; }

        /// <summary>
        /// The selected texts, read and changed by InValues, Button_Click and SaveButton_Click; set
        /// by Initialize.
        /// </summary>
        private List<string> Values { get; set; }

        public event EventHandler OnClose;

        public event EventHandler<TextEventArgs> OnValueSelected;

        #region "Methods"

        public void Initialize(int id, string current_values)
        {
            this.ID = id;
            this.Values = current_values.RemoveCommas(false);

            // Add Event Handlers
            // Highlight preselected buttons
            foreach (Control control in ButtonPanel.Controls)
            {
                control.Click += Button_Click;

                if (InValues(control.Text))
                {
                    ((UltraButton)control).StyleSetName = "Selected";
                }
            }
        }

        #endregion

        #region "Event Handlers"

        /// <summary>
        /// Matching uses IsEqual, and serves both the first highlight and every toggle.
        /// </summary>
        private bool InValues(string input)
        {
            return this.Values.Any(x => x.IsEqual(input));
        }

        private void Button_Click(Object sender, EventArgs e)
        {
            var button = (UltraButton)sender;

            // Add or Remove from current values, then highlight
            if (InValues(button.Text))
            {
                this.Values.Remove(button.Text);
            }
            else
            {
                this.Values.Add(button.Text);
            }

            // Update visual state of buttons
            foreach (var control in ButtonPanel.Controls)
            {
                var b = ((UltraButton)control);
                // All buttons are restyled, not only the clicked one, so the highlight follows
                // Values; unselected ones get an empty style set name.
                b.StyleSetName = (InValues(b.Text)) ? "Selected" : "";
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            OnClose?.Invoke(this, EventArgs.Empty);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The id given to Initialize is returned in the event args alongside the joined text.
            OnValueSelected?.Invoke(this, new TextEventArgs(Values.AddCommas(true, 0)) { ID = this.ID });
        }

        #endregion
    }
}
