/*
 * Shows eleven number buttons labelled 0 to 10 as a single-choice picker for an integer tied to an
 * ID. Initialize stores the ID and starting value, wires the number buttons and highlights the
 * matching one. Each click moves the highlight. Save reports the ID and current value through
 * OnSave, and Close only raises OnClose.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CydeVo;
using ZendeTor;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;

namespace NorroTra.Modules.Common
{
    public partial class OneToTen : UserControl
    {
        #region Properties

        private int ID { get; set; }
        private int Value { get; set; }

        #endregion

        #region Events

        public event EventHandler<IdAndIntEventArgs> OnSave;
        public event EventHandler OnClose;

        #endregion

        #region Constructors

        public OneToTen()
        {
            InitializeComponent();
        }

        #endregion

        #region Method

        public void Initialize(int id, int value)
        {
            ID = id;
            Value = value;
            // The designer wires only Save and Close, so the number buttons respond only after
            // this runs; the "Button" prefix matches Button0 to Button10 but not SaveButton or
            // CloseButton.
            foreach (Control ctl in this.Controls)
            {
                if (ctl.Name.StartsWith("Button"))
                {
                    ((UltraButton)ctl).Click += Button_Click;
                }
            }
            SetValue();
        }

        private void SetValue()
        {
            foreach (Control ctl in this.Controls)
            {
                if (ctl.Name.StartsWith("Button"))
                {
                    // Buttons are matched by their label text, so a Value outside 0 to 10 leaves
                    // every button unhighlighted.
                    if (ctl.Text.ToString() == Value.ToString())
                    {
                        ((UltraButton)ctl).Appearance.BackColor = Color.Yellow;
                    }
                    else
                    {
                        ((UltraButton)ctl).Appearance.ResetBackColor();
                    }
                }
            }
        }

        #endregion

        #region Event Handler

        private void Button_Click(object sender, EventArgs e)
        {
            // The label is the value, e.g. a click on "7" sets Value to 7.
            Value = Convert.ToInt32(((UltraButton)sender).Text);
            SetValue();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            OnClose?.Invoke(this, EventArgs.Empty);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // OnSave handlers run synchronously, so the wait cursor stays up while they work.
            this.ShowWaitCursor();
            OnSave?.Invoke(this, new IdAndIntEventArgs(ID, Value));
            this.ShowDefaultCursor();
        }

        #endregion

    }
}
