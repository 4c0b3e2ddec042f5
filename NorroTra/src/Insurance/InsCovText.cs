/*
 * Shows one coverage caption beside a free-text editor and reports its text. Initialize stores the
 * coverage's identifying fields, sets the caption and fills the editor with the saved value, or
 * with the default when the saved value is empty. Leaving the editor raises OnValueChanged with
 * CarrierCoverageDefaultID and the editor's text.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.Insurance {
    /// <summary>
    /// A coverage line that holds free text. The value is reported on leaving the editor.
    /// </summary>
    public partial class InsCovText : UserControl, IInsCov {

        public InsCovText() {
            InitializeComponent();
        }

        /// <summary>
        /// Raised from the editor's Leave handler on every exit from the editor, whether or not the
        /// text was edited.
        /// </summary>
        public event EventHandler<IdAndDescEventArgs> OnValueChanged;

        public void Initialize(string dataType, int id, int carrierCoverageDefaultId, string description, string defaultValue, string value) {
            DataType = dataType;
            ID = id;
            CarrierCoverageDefaultID = carrierCoverageDefaultId;
            DefaultValue = defaultValue;
            Description = description;
            // Ampersands are doubled so the caption shows them literally instead of as mnemonic
            // markers.
            lblCaption.Text = description.Replace("&", "&&");

            // A non-empty saved value overrides the default.
            string valueOrDefault = defaultValue;
            // value must not be null. Unlike the integer line, any text is accepted here, so no
            // parsing can fail.
            if (value.Length > 0) valueOrDefault = value;
            this.txtValue.Text = valueOrDefault;
        }

        public string DataType { get; set; }
        public int ID { get; set; }
        public int CarrierCoverageDefaultID { get; set; }
        public string DefaultValue { get; set; }

        public string Value {
            get {
                // Returns whatever the editor holds at the time it is read, including text that
                // has not yet been reported through OnValueChanged.
                return this.txtValue.Text;
            }
        }

        public string Description { get; private set; }

        private void txtValue_Leave(object sender, EventArgs e) {
            OnValueChanged?.Invoke(this, new IdAndDescEventArgs(CarrierCoverageDefaultID, Value));
        }
    }
}
