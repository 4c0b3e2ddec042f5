/*
 * A check-box-like user control made of a button showing a checked or unchecked square image and a
 * text label beside it. Clicking either part flips Value and raises ValueChanged with the new
 * state. Initialize sets the ID, optional label text and starting state, while SetValue changes
 * state and image without raising the event.
 */
using System;
using System.Windows.Forms;
using ZendeTor;
using CydeVo;

namespace NorroTra.Modules.Common
{
    public partial class ObranexCheckBox : UserControl
    {
        public ObranexCheckBox()
        {
            InitializeComponent();
        }

        #region "Properties"

        public int ID { get; private set; }

        public string Description
        {
            get { return DescriptionLabel.Text; }
            set { DescriptionLabel.Text = value; }
        }

        public bool Value { get; private set; }

        #endregion

        #region "Event Handlers"

        public event EventHandler<BoolEventArgs> ValueChanged;

        #endregion

        #region "Methods"

        /// <summary>
        /// An empty description keeps the designer's label text, and the starting state goes
        /// through SetValue so the image matches Value from the start.
        /// </summary>
        public void Initialize(int id, string description, bool value = false)
        {
            this.ID = id;

            if (description.Length > 0)
            {
                this.DescriptionLabel.Text = description;
            }

            this.SetValue(value);
        }

        public void SetValue(bool value)
        {
            this.Value = value;
            this.CheckButton.Appearance.Image = (value) ? Properties.Resources.check_square : Properties.Resources.square;
        }

        #endregion

        #region "Event Handlers"

        /// <summary>
        /// The label handler below does the same, so the whole control toggles on click; the event
        /// carries the state after the flip, e.g. false becomes true and true is sent.
        /// </summary>
        private void CheckButton_Click(object sender, EventArgs e)
        {
            SetValue(!this.Value);
            ValueChanged?.Invoke(this, new BoolEventArgs(this.Value));
        }

        private void DescriptionLabel_Click(object sender, EventArgs e)
        {
            SetValue(!this.Value);
            ValueChanged?.Invoke(this, new BoolEventArgs(this.Value));
        }
        #endregion
    }
}
