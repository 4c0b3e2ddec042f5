/*
 * Shows a coverage caption with two currency editors, labelled In Net and Out Net. Initialize must
 * run first: it stores the identifiers, takes the saved value or else the default, and splits an
 * "in|out" string into the two amounts. When either editor loses focus, the pair is rebuilt in
 * that pipe format and raised through OnValueChanged with the coverage default id. Apart from the
 * editor type, mask and limits, the logic matches the coinsurance row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ZendeTor;

namespace NorroTra.Modules.Insurance
{
    public class InsCovCopay : System.Windows.Forms.UserControl, IInsCov
    {
        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblCaption;

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curOut;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curIn;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;

        public InsCovCopay()
        {
            InitializeComponent();
        }

        public void Initialize(string dataType, int id, int carrierCoverageDefaultId, string description, string defaultValue, string value)
        {
            this.DataType = dataType;
            this.ID = id;
            this.CarrierCoverageDefaultID = carrierCoverageDefaultId;
            this.DefaultValue = defaultValue;
            this.Description = description;
            // Doubling each ampersand makes it show literally in the caption instead of being read
            // as a mnemonic marker.
            lblCaption.Text = description.Replace("&", "&&");

            // A non-empty value overrides the default. Value must not be null because its Length
            // is read.
            string cValue = this.DefaultValue;
            if (value.Length > 0)
            {
                cValue = value;
            }
            // Zeroing first means an empty part keeps 0. For example, "15|" sets curIn to 15 and
            // leaves curOut at 0.
            curIn.Value = 0;
            curOut.Value = 0;
            // Text after a second pipe is ignored.
            if (cValue.Contains("|"))
            {
                if (cValue.Split('|')[0].Length > 0)
                {
                    curIn.Value = Convert.ToDecimal(cValue.Split('|')[0]);
                }
                if (cValue.Split('|')[1].Length > 0)
                {
                    curOut.Value = Convert.ToDecimal(cValue.Split('|')[1]);
                }
            }
            else if (cValue.Length > 0)
            {
                // A string without a pipe fills only curIn. Text that is not a number makes
                // Convert.ToDecimal throw.
                curIn.Value = Convert.ToDecimal(cValue);
            }
        }

        #region IInsCov Members
        public event EventHandler<IdAndDescEventArgs> OnValueChanged;
        public string DataType { get; set; }
        public int ID { get; set; }
        public int CarrierCoverageDefaultID { get; set; }
        public string DefaultValue { get; set; }
        public string Value 
        { 
            get  
            {
                // Produces the same "in|out" form that Initialize reads back.
                return string.Format("{0}|{1}", curIn.Value, curOut.Value);
            } 
        }
        public string Description { get; private set; }

        private void ValueChanged()
        {
            if (OnValueChanged != null)
            {
                // Raised only from the Leave handlers, so typing alone does not notify listeners.
                OnValueChanged(this, new IdAndDescEventArgs(this.CarrierCoverageDefaultID, this.Value));
            }
        }
        #endregion

        #region Event Handling

        private void curIn_Leave(object sender, System.EventArgs e)
        {
            ValueChanged();
        }

        private void curOut_Leave(object sender, System.EventArgs e)
        {
            ValueChanged();
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing in InitializeComponent assigns components, so the null check keeps disposal
            // from throwing.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The MaxValue decimal bits 9999999 with scale 2 give 99999.99, which matches the "$
        /// nn,nnn.nn" mask.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lblCaption = new Infragistics.Win.Misc.UltraLabel();
            this.curOut = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.curIn = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.curOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curIn)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextVAlignAsString = "Middle";
            this.lblCaption.Appearance = appearance1;
            this.lblCaption.Location = new System.Drawing.Point(0, 7);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(215, 20);
            this.lblCaption.TabIndex = 11;
            this.lblCaption.Text = "Caption";
            // 
            // curOut
            // 
            this.curOut.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.curOut.Location = new System.Drawing.Point(437, 3);
            this.curOut.MaskInput = "$ nn,nnn.nn";
            this.curOut.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.curOut.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curOut.Name = "curOut";
            this.curOut.PromptChar = ' ';
            this.curOut.Size = new System.Drawing.Size(80, 26);
            this.curOut.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.InsertionPointToEditRegion;
            this.curOut.TabIndex = 28;
            this.curOut.Tag = "";
            this.curOut.Leave += new System.EventHandler(this.curOut_Leave);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.UltraLabel1.Appearance = appearance2;
            this.UltraLabel1.Location = new System.Drawing.Point(224, 8);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel1.TabIndex = 29;
            this.UltraLabel1.Text = "In Net";
            // 
            // curIn
            // 
            this.curIn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.curIn.Location = new System.Drawing.Point(287, 3);
            this.curIn.MaskInput = "$ nn,nnn.nn";
            this.curIn.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.curIn.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curIn.Name = "curIn";
            this.curIn.PromptChar = ' ';
            this.curIn.Size = new System.Drawing.Size(80, 26);
            this.curIn.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.InsertionPointToEditRegion;
            this.curIn.TabIndex = 27;
            this.curIn.Tag = "";
            this.curIn.Leave += new System.EventHandler(this.curIn_Leave);
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.UltraLabel2.Appearance = appearance3;
            this.UltraLabel2.Location = new System.Drawing.Point(371, 7);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel2.TabIndex = 30;
            this.UltraLabel2.Text = "Out Net";
            // 
            // InsCovCopay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.curOut);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.curIn);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InsCovCopay";
            this.Size = new System.Drawing.Size(520, 33);
            ((System.ComponentModel.ISupportInitialize)(this.curOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curIn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
