/*
 * Shows stage-of-care choices as a column of buttons that behaves as a single-select toggle.
 * SetValue highlights the button whose text matches the given value. A click reports that button's
 * text through OnValueSelected, or an empty string if the button is already highlighted, so
 * clicking the current choice clears it.
 */
using System;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.Misc;
using ZendeTor;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class StageOfCareView : UserControl
    {
        #region Public Methods
        #region Construction / Initialization

        public StageOfCareView()
        {
            InitializeComponent();
            // Every child control gets the handler, and both SetValue and Button_Click cast
            // children to UltraButton, so only UltraButtons may be added.
            foreach (Control c in this.Controls)
            {
                c.Click += Button_Click;
            }
        }

        #endregion

        public event EventHandler<TextEventArgs> OnValueSelected;

        public void SetValue(string value)
        {
            foreach (Control c in this.Controls)
            {
                if (c.Text.IsEqual(value))
                    ((UltraButton)c).SetBackColor(System.Drawing.Color.Yellow);
                else
                    ((UltraButton)c).SetBackColor(System.Drawing.Color.Gainsboro);
            }
        }

        void Button_Click(object sender, EventArgs e)
        {
            // Yellow is the selected marker that SetValue sets. The handler never recolors
            // anything, so the highlight changes only when the owner calls SetValue with the
            // reported value.
            if (((UltraButton)sender).GetBackColor() == System.Drawing.Color.Yellow)
                OnValueSelected?.Invoke(this, new TextEventArgs(""));
            else
                OnValueSelected?.Invoke(this, new TextEventArgs(((Control)sender).Text));
        }
        #endregion
    }
}
