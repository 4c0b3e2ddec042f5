/*
 * Shows a grid of listing buttons for one vertebra code. The Superior and Inferior buttons are
 * hidden unless the code is "pubis", compared case-insensitively. The button whose text equals the
 * preset value is styled "Selected", and any click reports the code with that button's text.
 */
using System;
using System.Windows.Forms;
using ZendeTor;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Sublux
{
    public partial class GonsteadOtherView : UserControl
    {
        public string Code { get; set; }

        /// <summary>
        /// Neither argument may be null, because both are dereferenced.
        /// </summary>
        public GonsteadOtherView(string vert = "", string value = "")
        {
            InitializeComponent();
            Code = vert;
            if (vert.ToLower() != "pubis")
            {
                btnSup.Visible = false;
                btnInf.Visible = false;
            }
            foreach (Control button in MainPanel.Controls)
            {
                button.Click += new EventHandler(Button_Click);
                // Matching is on Text, not Tag, so value "PLS" marks btnC3PLS. The cast relies on
                // every panel child being an UltraButton.
                if (value.Length > 0 && button.Text == value)
                {
                    ((UltraButton)button).StyleSetName = "Selected";
                }
            }
        }

        private void Button_Click(Object sender, EventArgs e)
        {
            if (OnValueSelected != null)
            {
                // The button's Text is sent, so the btnC3P button reports "Posterior" rather than
                // its Tag.
                OnValueSelected(this, new ValueEventArgs(Code, ((Control)sender).Text));
            }
        }

        public event EventHandler<ValueEventArgs> OnValueSelected;
    }
}
