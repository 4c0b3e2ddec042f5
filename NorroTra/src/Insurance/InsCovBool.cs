using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using ZendeTor;

namespace NorroTra.Modules.Insurance
{
    public partial class InsCovBool : UserControl, IInsCov
    {
        public InsCovBool()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public string DataType { get; set; }
        public int ID { get; set; }
        public int CarrierCoverageDefaultID { get; set; }
        public string DefaultValue { get; set; }
        public string Value
        {
            get
            {
                return this.optYesNo.Value.ToString();
            }
        }

        public string Description { get; private set; }

        public void Initialize(string dataType, int id, int carrierCoverageDefaultId, string description, string defaultValue, string value)
        {
            this.DataType = dataType;
            this.ID = id;
            this.CarrierCoverageDefaultID = carrierCoverageDefaultId;
            this.DefaultValue = defaultValue;
            this.Description = description;

            // A single ampersand would be taken as a mnemonic marker and vanish from the label, so
            // each one is doubled.
            this.lblCaption.Text = description.Replace("&", "&&");

            string dataValue = defaultValue;
            // A stored value overrides the default; an empty stored value falls back to the
            // default.
            if (value.Length > 0) dataValue = value;

            // Yes when the chosen text is "1", or when a stored value parses as a boolean true; a
            // stored "0" reads as no, and any other non-boolean stored value besides "1" makes
            // Convert.ToBoolean throw.
            this.optYesNo.Value = dataValue == "1" || 
                (value.Length > 0 && value != "0" && Convert.ToBoolean(value));
        }

        public event EventHandler<IdAndDescEventArgs> OnValueChanged;

        private void YesNoEditor_ValueChanged(object sender, EventArgs e)
        {
            if (this.OnValueChanged != null)
                this.OnValueChanged(this,
                                    new IdAndDescEventArgs(this.CarrierCoverageDefaultID,
                                                           this.Value));
        }
    }
}
