/*
 * Shows a yes/no choice next to a number box that accepts 0 to 999 and may be left empty. Both
 * values are stored as one "choice|number" text. Initialize fills the controls from the stored
 * value, or from the default when the stored value is empty. Changes are reported through
 * OnValueChanged, using the coverage default ID.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using ZendeTor;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.Insurance
{
    public partial class InsCovBoolInt : UserControl, IInsCov
    {
        public InsCovBoolInt()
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
                // Either side may be empty. Yes with 30 gives "True|30", and no choice with an
                // empty box gives "|".
                return string.Format("{0}|{1}", this.optYesNo.Value == null ? "" : this.optYesNo.Value.ToString(), this.numInt.Value == null ? "" : this.numInt.Value.ToString());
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

            this.lblCaption.Text = description.Replace("&", "&&");


            // A non-empty stored value wins over the default. A null value would throw here.
            String dataValue = DefaultValue;
            if (value.Length > 0) dataValue = value;

            if (dataValue.Length > 0)
            {
                // "True|30" sets both controls. "|30" sets only the number and leaves the choice
                // as it is. Text without a pipe is read whole as a boolean, so only "True"/"False"
                // forms parse. Something like "1" makes Convert.ToBoolean throw.
                if (dataValue.Contains("|"))
                {
                    if (dataValue.Split('|')[0].Length > 0)
                    {
                        this.optYesNo.Value = Convert.ToBoolean(dataValue.Split('|')[0]);
                    }
                    if (dataValue.Split('|')[1].Length > 0)
                    {
                        this.numInt.Value = Convert.ToInt32(dataValue.Split('|')[1]);
                    }
                }
                else
                {
                    this.optYesNo.Value = Convert.ToBoolean(dataValue);
                }
            }
        }

        public event EventHandler<IdAndDescEventArgs> OnValueChanged;

        private void ValueChanged()
        {
            if (this.OnValueChanged != null)
                this.OnValueChanged(this,
                                    new IdAndDescEventArgs(this.CarrierCoverageDefaultID,
                                                           this.Value));
        }

        private void optYesNo_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged();
        }

        /// <summary>
        /// The number is reported when focus leaves the box, not on each edit, while the choice is
        /// reported as soon as it changes.
        /// </summary>
        private void numInt_Leave(object sender, EventArgs e)
        {
            ValueChanged();
        }
    }
}
