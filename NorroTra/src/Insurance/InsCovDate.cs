/*
 * Shows one coverage row whose value is a single date, loaded from a stored or default text and
 * reported back as text. Initialize fills the editor and asks the user for a replacement when the
 * text cannot be converted. After that, closing the dropdown or leaving the editor raises
 * OnValueChanged with CarrierCoverageDefaultID and the text from Value.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;

namespace NorroTra.Modules.Insurance {
    public partial class InsCovDate : UserControl, IInsCov {

        #region Events, etc

        public InsCovDate() {
            InitializeComponent();
        }

        public event EventHandler<IdAndDescEventArgs> OnValueChanged;

        public void Initialize(string dataType, int id, int carrierCoverageDefaultId, string description, string defaultValue, string value) {
            DataType = dataType;
            ID = id;
            CarrierCoverageDefaultID = carrierCoverageDefaultId;
            DefaultValue = defaultValue;
            Description = description;
            lblCaption.Text = description.Replace("&", "&&");

            string valueOrDefault = defaultValue;
            if (value.Length > 0) valueOrDefault = value;
            // If the chosen text is empty or fails IsDate, the editor is left blank instead of
            // throwing.
            if(valueOrDefault.Length > 0 && CydeVo.Extensions.IsDate(valueOrDefault)) {
                try {
                    this.datDate.DateTime = Convert.ToDateTime(valueOrDefault);
                } catch {
                    string errorTitle = "Date Issue";
                    string errorMessage = "The date value " + valueOrDefault + " was not recognized as a valid date for " + description + ".  Please re-enter.";
                    // When conversion throws, the user is prompted with today as the suggested
                    // date, and a cancelled prompt leaves the editor unchanged. A chosen date is
                    // reported at once, but only handlers attached before Initialize was called
                    // receive it.
                    DateResult result = Methods.GetDate(errorTitle, errorMessage, null, DateTime.Now.Date, null);
                    if(result.Success) {
                        this.datDate.DateTime = (DateTime)result.Date;
                        ValueChanged();
                    }
                }
            } else {
                this.datDate.Value = DBNull.Value;
            }        
        }

        public string DataType { get; set; }
        public int ID { get; set; }
        public int CarrierCoverageDefaultID { get; set; }
        public string DefaultValue { get; set; }

        public string Value {
            get {
                if (this.datDate.Value != null) return this.datDate.DateTime.QueryDate();
                return "";
            }
        }

        public string Description { get; private set; }
        #endregion

        private void ValueChanged() {
            // Runs on every close-up and every leave, whether or not the date changed, so a single
            // edit can be reported twice.
            if (OnValueChanged != null) OnValueChanged(this, new IdAndDescEventArgs(CarrierCoverageDefaultID, Value));
        }

        private void datDate_AfterCloseUp(object sender, EventArgs e) {
            ValueChanged();
        }

        private void datDate_Leave(object sender, EventArgs e) {
            ValueChanged();
        }
    }
}
