/*
 * Shows one coverage row holding a date and an optional time of day in two editors, loaded from
 * one stored or default text and reported back as one text. Initialize splits the text across the
 * two editors. After that, closing either dropdown or leaving either editor raises OnValueChanged
 * with CarrierCoverageDefaultID and the combined text from GetValue.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;

namespace NorroTra.Modules.Insurance {
    public partial class InsCovDateTime : UserControl, IInsCov {

        #region Events, etc

        public InsCovDateTime() {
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
            // Both editors are cleared first, so an empty value and default leave them blank and
            // no time carries over from an earlier load.
            datDate.Value = DBNull.Value;
            datTime.Value = DBNull.Value;
            if(valueOrDefault.Length > 0) {
                // valueOrDefault must be text Convert.ToDateTime accepts; a parse failure propagates to the
                // caller.
                datDate.DateTime = Convert.ToDateTime(valueOrDefault);
                // The time editor is filled only when the time is not midnight to the minute. For
                // example, 14:30 or 00:15 fills it, while 00:00, or 00:00:30 since seconds are
                // ignored, leaves it blank, and the value is treated as a date only.
                if (Convert.ToDateTime(valueOrDefault).Hour > 0 || (Convert.ToDateTime(valueOrDefault).Hour == 0 && Convert.ToDateTime(valueOrDefault).Minute > 0)) datTime.DateTime = Convert.ToDateTime(valueOrDefault);
            }
        }

        public string DataType { get; set; }
        public int ID { get; set; }
        public int CarrierCoverageDefaultID { get; set; }
        public string DefaultValue { get; set; }

        public string Value {
            get {
                return GetValue();
            }
        }

        public string Description { get; private set; }
        #endregion

        private string GetValue() {
            string dateText = "";

            if (datDate.Value == null) return "";
            // Both parts use the current culture's short formats. With a time, the result is the
            // date, one space and the time; with no date, the time is dropped.
            if (datTime.Value == null) dateText = datDate.DateTime.ToShortDateString();
            else dateText = datDate.DateTime.ToShortDateString() + " " + datTime.DateTime.ToShortTimeString();
            return dateText;
        }

        private void ValueChanged() {
            // Each of the four handlers below calls this, so it runs whether or not anything
            // changed.
            if (OnValueChanged != null) OnValueChanged(this, new IdAndDescEventArgs(CarrierCoverageDefaultID, Value));
        }

        private void datDate_AfterCloseUp(object sender, EventArgs e) {
            ValueChanged();
        }

        private void datDate_Leave(object sender, EventArgs e) {
            ValueChanged();
        }

        private void datTime_AfterCloseUp(object sender, EventArgs e) {
            ValueChanged();
        }

        private void datTime_Leave(object sender, EventArgs e) {
            ValueChanged();
        }
    }
}
