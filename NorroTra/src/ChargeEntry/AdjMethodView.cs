/*
 * Shows one vertically stacked button per payment method and reports which one is clicked. The
 * click copies the method's ID from the button's Tag into Value and raises OnHasValue.
 */
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class AdjMethodView : UserControl
    {
        #region Constructor

        public AdjMethodView()
        {
            InitializeComponent();
        }

        #endregion

        #region Members

        public int Value { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Existing controls are kept, so a second call adds a second set of buttons. Each button
        /// is 490 wide inside the 500-wide control.
        /// </summary>
        public void AddOptions(List<PmtMethod> list)
        {
            foreach (PmtMethod pmt in list)
            {
                Infragistics.Win.Misc.UltraButton b = new Infragistics.Win.Misc.UltraButton
                {
                    Tag = pmt.ID,
                    Text = string.Format("{0} - {1}", pmt.Code, pmt.Description),
                    Width = 490,
                    Height = 29
                };
                b.Click += Button_Click;
                Controls.Add(b);
            }
        }

        #endregion

        #region Events

        private void Button_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The unboxing cast requires each Tag, set from pmt.ID, to hold an int; Value stays 0
            // until the first click.
            int x = (int)((Infragistics.Win.Misc.UltraButton)sender).Tag;
            Value = x;
            OnHasValue?.Invoke(this, new IntEventArgs(x));
            this.ShowDefaultCursor();

        }

        #endregion



        #region Methodview_OnHasValue

        public event EventHandler<IntEventArgs> OnHasValue;

        #endregion




    }
}
