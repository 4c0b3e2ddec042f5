/*
 * Lets the user pick one pain-frequency option from a panel of buttons and reports the choice.
 * Initialize must run first: it stores the ID and current value, hooks each panel button to
 * Button_Click and highlights the button whose caption or tag matches. Clicks only change Value
 * and the highlighting, and nothing is reported until Save raises OnValueSelected with Value and
 * ID.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ZendeTor;
using CydeVo;

namespace NorroTra.Modules.Common
{
    public partial class PainFrequencyView : UserControl
    {
        #region events
        public event EventHandler OnClose;

        public event EventHandler<TextEventArgs> OnValueSelected;
        #endregion

        #region properties
        private int ID { get; set; }

        private string Value { get; set; }
        #endregion

        public PainFrequencyView()
        {
            InitializeComponent();
        }

        public void Initialize(int id, string current_value)
        {
            this.ID = id;
            this.Value = current_value;

            foreach (UltraButton b in this.ButtonPanel.Controls)
            {
                b.Click += new EventHandler(this.Button_Click);

                // A stored value may be a button's caption or its tag, such as "none" for "No
                // Pain", so both are checked.
                if (b.Text.IsEqual(this.Value) || (b.Tag != null && b.Tag.ToString().IsEqual(this.Value)))
                    b.StyleSetName = "Selected";
            }
        }

        #region helper methods
        private void Button_Click(object sender, EventArgs e)
        {
            UltraButton button = (UltraButton)sender;

            // The caption, not the tag, becomes the value, so Save reports the caption even when
            // Initialize matched by tag.
            this.Value = button.Text;

            foreach (UltraButton b in this.ButtonPanel.Controls)
            {
                if (b.Text == this.Value)
                    b.StyleSetName = "Selected";
                else
                    b.StyleSetName = "";
            }
        }
        #endregion

        #region event handlers
        private void CloseButton_Click(object sender, EventArgs e)
        {
            OnClose?.Invoke(this, EventArgs.Empty);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            OnValueSelected?.Invoke(this, new TextEventArgs(this.Value) { ID=this.ID });
        }
        #endregion
    }
}
