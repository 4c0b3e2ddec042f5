/*
 * Shows one coverage row with a caption, a Yes/No option set and an optional allowed amount, and
 * reports edits to its owner through two events. Initialize loads the stored values. After that,
 * option changes raise OnValueChanged keyed by CarrierCoverageDefaultID, and leaving the amount
 * editor raises OnAllowedChanged keyed by Description.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Insurance {
    public partial class InsCovCpt : UserControl, IInsCov {

        #region Events, etc

        public InsCovCpt() {
            InitializeComponent();
        }

        public event EventHandler<IdAndDescEventArgs> OnValueChanged;
        
        public event EventHandler<NullableDecimalEventArgs> OnAllowedChanged;

        public void Initialize(string dataType, int id, int carrierCoverageDefaultId, string cptCode, string defaultValue, string value, decimal? allowed) {
            DataType = dataType;
            ID = id;
            CarrierCoverageDefaultID = carrierCoverageDefaultId;
            DefaultValue = defaultValue;
            Description = cptCode;
            lblCaption.Text = cptCode.Replace("&", "&&");
            AllowedEditor.Value = allowed;
            string valueOrDefault = defaultValue;
            // A non-empty value takes priority over the default. The option is Yes when the chosen
            // text is exactly "1" or the value parses as true. For example, value "" with default
            // "1" gives Yes, value "True" gives Yes, value "0" with default "1" gives No, and a
            // default of "true" with an empty value gives No.
            if (value.Length > 0) valueOrDefault = value;
            bool parsed;
            optYesNo.Value = (valueOrDefault == "1" || (value.Length > 0 && bool.TryParse(value, out parsed) && parsed));
        }

        public string DataType { get; set; }
        public int ID { get; set; }
        public int CarrierCoverageDefaultID { get; set; }
        public string DefaultValue { get; set; }

        public string Value {
            get {
                // Returns the bool's text, "True" or "False", not "1" or "0".
                return optYesNo.Value.ToString();
            }
        }

       public string Description { get; private set; }

        /// <summary>
        /// Holds the last amount reported through OnAllowedChanged. It starts null because
        /// Initialize fills only the editor.
        /// </summary>
        private decimal? Allowed { get; set; }
        #endregion

        private void YesNoEditor_ValueChanged(object sender, EventArgs e) {
            if (OnValueChanged != null) OnValueChanged(this, new IdAndDescEventArgs(CarrierCoverageDefaultID, Value));
        }

        private void AllowedEditor_Leave(object sender, EventArgs e) {
            // Leaving with the same amount as the last one reported raises nothing. The field is
            // updated after the event, so handlers receive the new amount only through the event
            // args.
            if ((decimal?)AllowedEditor.Value == Allowed) return;
            if (OnAllowedChanged != null) OnAllowedChanged(this, new NullableDecimalEventArgs(Description, (decimal?)AllowedEditor.Value));
            Allowed = (decimal?)AllowedEditor.Value;
        }
    }
}
