/*
 * Stacks the same severity choices vertically as tagged buttons, with one highlighted at a time.
 * Clicking a button turns its Tag into a RenvatecState, applies it through SetValue and then
 * notifies ValueChanged subscribers with that value. Value starts as RenvatecState.None and
 * changes only through SetValue.
 */
using CydeVo;
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Common
{
    public partial class RenvatecVertical2 : UserControl
    {
        public event EventHandler<RenvatecEventArgs> ValueChanged;

        public RenvatecState Value { get; private set; } = RenvatecState.None;

        //=====================================================================
        // Constructor
        //=====================================================================
        #region Constructor

        public RenvatecVertical2()
        {
            InitializeComponent();

            // Every child must be a Control with a numeric Tag that matches an RenvatecState value;
            // ShowFocusRect is set in the designer here.
            foreach (var c in Controls)
            {
                (c as Control).Click += Button_Click;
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
            // Each call repaints all six buttons, so a value whose number matches no Tag leaves
            // every button in the None colour.
            foreach (Control c in Controls)
            {
                var b = c as UltraButton;

                // For example, when renvatec casts to -1, only the button tagged "-1" matches and
                // keeps the highlight colour.
                if (Convert.ToInt32(c.Tag) == (int)renvatec)
                    b.SetRenvatecBackColor(renvatec);
                else
                    b.SetRenvatecBackColor(RenvatecState.None);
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

            // SetValue runs before the event is raised, so handlers that read Value already see
            // the new choice.
            SetValue((RenvatecState)value);
            ValueChanged?.Invoke(this, new RenvatecEventArgs((RenvatecState)value));
        }

        #endregion
    }
}
