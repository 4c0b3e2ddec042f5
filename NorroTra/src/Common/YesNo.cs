/*
 * Presents a Yes/No pair as a three-state value: 1 for yes, 0 for no and -1 for neither. The
 * chosen button is marked with the Selected style set. Clicking the marked button clears the
 * choice and clicking the other one selects it. Each click raises ValueChanged with the new value
 * and the control's name.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Common
{
    public partial class YesNo : UserControl
    {
        #region Properties

        int _Value { get; set; }

        public int Value
        {
            get => _Value;
            set
            {
                _Value = value;
                // Other values are stored but leave both buttons' styles unchanged.
                switch (_Value)
                {
                    case 0:
                        YesButton.StyleSetName = "";
                        NoButton.StyleSetName = "Selected";
                        break;
                    case 1:
                        YesButton.StyleSetName = "Selected";
                        NoButton.StyleSetName = "";
                        break;
                    case -1:
                        YesButton.StyleSetName = "";
                        NoButton.StyleSetName = "";
                        break;
                }

            }
        }
        #endregion

        #region Events

        public event EventHandler<IntEventArgs> ValueChanged;

        #endregion

        #region Constructor
        public YesNo()
        {
            InitializeComponent();
            // Sets the field directly, so no style is applied and both buttons keep their designer
            // look.
            _Value = -1;
        }

        #endregion

        #region Event Handlers
        private void YesButton_Click(object sender, EventArgs e)
        {
            // An empty style set name means Yes is unselected; e.g. with Value 1 a click here
            // gives -1, and with Value 0 it gives 1.
            if (YesButton.StyleSetName == "")
            {
                Value = 1;
            }
            else
            {
                Value = -1;
            }
            // Setting Value from code does not raise this event; only clicks do.
            ValueChanged?.Invoke(this, new IntEventArgs(Value, this.Name));
        }
        private void NoButton_Click(object sender, EventArgs e)
        {
            if (NoButton.StyleSetName == "")
            {
                Value = 0;
            }
            else
            {
                Value = -1;
            }
            ValueChanged?.Invoke(this, new IntEventArgs(Value, this.Name));
        }

        #endregion
    }
}
