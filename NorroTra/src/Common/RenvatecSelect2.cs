/*
 * Shows a row of severity buttons whose numeric Tag strings map to RenvatecState values, with one
 * highlighted at a time. A click parses the clicked button's Tag and passes it to SetValue, which
 * stores Value and recolours every button, then raises ValueChanged. Calling SetValue directly
 * updates the display without raising the event.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CydeVo;

namespace NorroTra.Modules.Common
{
    public partial class RenvatecSelect2 : UserControl
    {
        public event EventHandler<RenvatecEventArgs> ValueChanged;

        public RenvatecState Value { get; private set; } = RenvatecState.None;

        //=====================================================================
        // Constructor
        //=====================================================================
        #region Constructor

        public RenvatecSelect2()
        {
            InitializeComponent();

            // Every child is taken to be an UltraButton sharing one click handler, because the
            // cast on the next line relies on it.
            foreach (Control c in Controls)
            {
                c.Click += Button_Click;
                (c as UltraButton).ShowFocusRect = false;
            }
        }

        #endregion
        //=====================================================================
        // Interface
        //=====================================================================
        #region SetValue

        public void SetValue(RenvatecState renvatec)
        {
            Value = renvatec;
            // Only the button whose Tag equals the new value gets a severity colour and the rest
            // get the None colour, so SetValue with 3 lights only the button tagged "3".
            foreach (Control c in Controls)
            {
                var b = c as UltraButton;
                // Tags are strings like "-1" or "5" and must match RenvatecState values; a Tag that is
                // not a number makes Convert.ToInt32 throw.
                if (Convert.ToInt32(c.Tag) == (int)renvatec)
                    b.SetRenvatecBackColor(renvatec);
                else b.SetRenvatecBackColor(RenvatecState.None);
            }
        }

        #endregion
        //=====================================================================
        // Event Handlers
        //=====================================================================
        #region Button_Click

        private void Button_Click(object sender, EventArgs e)
        {
            var value = Convert.ToInt32((sender as Control).Tag);
            SetValue((RenvatecState)value);
            // The event fires on every click, even when the already selected button is clicked
            // again.
            ValueChanged?.Invoke(this, new RenvatecEventArgs((RenvatecState)value));
        }

        #endregion
    }
}
