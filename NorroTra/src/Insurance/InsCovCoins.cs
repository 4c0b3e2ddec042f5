/*
 * Shows a coverage caption with two percentage editors, labelled In Net and Out Net. Initialize
 * must run first: it stores the identifiers, takes the saved value or else the default, and splits
 * an "in|out" string into the two editors. When either editor loses focus, the pair is joined back
 * into that pipe format and raised through OnValueChanged with the coverage default id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ZendeTor;

namespace NorroTra.Modules.Insurance
{
    public class InsCovCoins : System.Windows.Forms.UserControl, IInsCov
    {
        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblCaption;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor curIn;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor curOut;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;

        public InsCovCoins()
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
            // Doubling each ampersand makes it show as a literal character instead of a mnemonic
            // marker.
            lblCaption.Text = description.Replace("&", "&&");

            // A non-empty value wins over the default. Value must not be null because its Length
            // is read. For example, value "" with default "20|40" loads 20 and 40.
            string cValue = this.DefaultValue;
            if (value.Length > 0)
            {
                cValue = value;
            }

            // Both editors are reset first so a missing part shows 0. For example, "|30" leaves
            // curIn at 0 and sets curOut to 30.
            curIn.Value = 0;
            curOut.Value = 0;
            if (cValue.Contains("|"))
            {
                // Only the first two pipe-separated parts are read.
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
                // With no pipe, the whole string is the in-network figure and curOut stays 0.
                // Non-numeric text makes Convert.ToDecimal throw.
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
                // Uses the same "in|out" layout that Initialize parses, so the result can be
                // passed back into it.
                return string.Format("{0}|{1}", curIn.Value, curOut.Value);
            }
        }
        public string Description { get; private set; }

        private void ValueChanged()
        {
            if (OnValueChanged != null)
            {
                // Raised only from the Leave handlers, and it passes CarrierCoverageDefaultID
                // rather than ID.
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
        /// Both editors accept 0 to 100 under the mask "nnn %".
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lblCaption = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.curIn = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curOut = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.curIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curOut)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextVAlignAsString = "Middle";
            this.lblCaption.Appearance = appearance1;
            this.lblCaption.Location = new System.Drawing.Point(0, 7);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(214, 20);
            this.lblCaption.TabIndex = 11;
            this.lblCaption.Text = "Caption";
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
            this.curIn.MaskInput = "nnn %";
            this.curIn.MaxValue = 100;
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
            // curOut
            // 
            this.curOut.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.curOut.Location = new System.Drawing.Point(437, 3);
            this.curOut.MaskInput = "nnn %";
            this.curOut.MaxValue = 100;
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
            // InsCovCoins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.curIn);
            this.Controls.Add(this.curOut);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InsCovCoins";
            this.Size = new System.Drawing.Size(520, 33);
            ((System.ComponentModel.ISupportInitialize)(this.curIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curOut)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
