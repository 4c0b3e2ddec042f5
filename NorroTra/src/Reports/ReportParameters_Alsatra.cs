/*
 * Holds report parameter types: ProductSaleYearly copies one result row of sales, patient and
 * average-age figures into typed properties, and RepBoolView and RepDecimalView are user controls
 * that each edit one report parameter through the IDataControl members. Each control keeps a
 * FieldName and DataType set by its caller, shows a caption, and turns its current input into
 * three forms: a text value from GetValue that SetValue can read back, a SQL condition from
 * GetSql, or a stored procedure argument list from GetSql(true). RepDecimalView also ties its
 * operator choice to its layout, showing a second amount only for a range.
 */
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using Infragistics.Win;
using Infragistics.Win.Layout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports
{
    public class ProductSaleYearly
    {
        public ProductSaleYearly()
        {
        }

        /// <summary>
        /// Text columns are read only when CheckCol finds them and otherwise become an empty
        /// string, while the numeric and percentage columns are read without that check. The
        /// percentage figures are kept as strings. None of the LastYear properties is set here, so
        /// they keep 0 or null until a caller assigns them.
        /// </summary>
        public ProductSaleYearly(DataRow r)
        {
            this.RDFBC = r.CheckCol("RDFBC") ? r.RString("RDFBC") : "";
            this.Location = r.CheckCol("Location") ? r.RString("Location") : "";
            this.Doctor = r.CheckCol("Doctor") ? r.RString("Doctor") : "";
            this.State = r.CheckCol("State") ? r.RString("State") : "";
            this.Item = r.CheckCol("Item") ? r.RString("Item") : "";
            this.SalesThisPeriod = r.RDec("SalesThisPeriod");
            this.SalesLastPeriod = r.RDec("SalesLastPeriod");
            this.SalesLastPeriodDiff = r.RDec("SalesLastPeriodDiff");
            this.SalesLastPeriodPerc = r.RString("SalesLastPeriodPerc");
            this.PatientsThisPeriod = r.RInt("PatientsThisPeriod");
            this.PatientsLastPeriod = r.RInt("PatientsLastPeriod");
            this.PatientsLastPeriodDiff = r.RInt("PatientsLastPeriodDiff");
            this.PatientsLastPeriodPerc = r.RString("PatientsLastPeriodPerc");
            this.AvgAgeThisPeriod = r.RInt("AvgAgeThisPeriod");
            this.AvgAgeLastPeriod = r.RInt("AvgAgeLastPeriod");
        }

        public string RDFBC { get; set; }
        public string Location { get; set; }
        public string Doctor { get; set; }
        public string State { get; set; }
        public string Item { get; set; }
        public decimal SalesThisPeriod { get; set; }
        public decimal SalesLastPeriod { get; set; }
        public decimal SalesLastPeriodDiff { get; set; }
        public string SalesLastPeriodPerc { get; set; }
        public decimal SalesThisPeriodLastYear { get; set; }
        public decimal SalesThisPeriodLastYearDiff { get; set; }
        public string SalesThisPeriodLastYearPerc { get; set; }
        public int PatientsThisPeriod { get; set; }
        public int PatientsLastPeriod { get; set; }
        public int PatientsLastPeriodDiff { get; set; }
        public string PatientsLastPeriodPerc { get; set; }
        public int PatientsThisPeriodLastYear { get; set; }
        public int PatientsThisPeriodLastYearDiff { get; set; }
        public string PatientsThisPeriodLastYearPerc { get; set; }
        public int AvgAgeThisPeriod { get; set; }
        public int AvgAgeLastPeriod { get; set; }
        public int AvgAgeThisPeriodLastYear { get; set; }
    }

    /// <summary>
    /// A single check box whose own text serves as the caption, with FlowLayout placing it at the
    /// left, centred vertically and without wrapping.
    /// </summary>
    public class RepBoolView : UserControl, IDataControl
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor BoolEditor;
        private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayout;


        #region constructor stuff

        public RepBoolView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FlowLayout = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.BoolEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoolEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // FlowLayout
            // 
            this.FlowLayout.ContainerControl = this;
            this.FlowLayout.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.FlowLayout.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.FlowLayout.VerticalGap = 0;
            this.FlowLayout.WrapItems = false;
            // 
            // BoolEditor
            // 
            this.BoolEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BoolEditor.Location = new System.Drawing.Point(5, 0);
            this.BoolEditor.Name = "BoolEditor";
            this.BoolEditor.Size = new System.Drawing.Size(90, 20);
            this.BoolEditor.TabIndex = 1;
            // 
            // RepBoolView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.BoolEditor);
            this.Name = "RepBoolView";
            this.Size = new System.Drawing.Size(98, 23);
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoolEditor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region IDataControl Members

        #region properties

        public string Caption
        {
            get { return BoolEditor.Text; }
            set { BoolEditor.Text = value; }
        }

        public string FieldName { get; set; }

        public string DataType { get; set; }

        #endregion // properties

        #region public methods

        /// <summary>
        /// The width is the measured text width or min_width, whichever is larger, plus 25 for the
        /// box: text 120 wide gives 145, while text 50 wide with the default 80 gives 105.
        /// </summary>
        public void SetCaption(string value, int min_width = 80)
        {
            this.Caption = value;

            int text_width = Formatting.GetTextSize(this.BoolEditor, value);
            if (text_width > min_width)
                BoolEditor.Width = text_width + 25;
            else
                BoolEditor.Width = min_width + 25; // account for check box
        }

        /// <summary>
        /// Returns the bool as text, "True" or "False", which SetValue reads back because it
        /// lowercases before comparing.
        /// </summary>
        public string GetValue()
        {
            return BoolEditor.Checked.ToString();
        }

        /// <summary>
        /// Only text equal to "true" in any letter case checks the box; an empty string or any
        /// other text clears it. value must not be null, since ToString is called on it.
        /// </summary>
        public void SetValue(object value)
        {
            if (value.ToString().Length > 0)
                this.BoolEditor.Checked = (value.ToString().ToLower() == "true");
            else
                this.BoolEditor.Checked = false;
        }

        public void SetWidth(int w)
        {
            this.Width = w;
        }

        #endregion

        public string GetSql(bool isSP = false)
        {

            if (isSP)
                return "@" + this.FieldName + " = " + (BoolEditor.Checked ? "1" : "0");
            else
            {
                return Formatting.Fsql(this.FieldName, "") + " = " + (BoolEditor.Checked ? "1" : "0");
            }
        }


        #endregion // IDataControl Members
    }

    /// <summary>
    /// A row of caption label, operator list, first amount, an "and" label and a second amount that
    /// is used only for the "between" operator.
    /// </summary>
    public class RepDecimalView : UserControl, IDataControl
    {
        #region designer stuff
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel CaptionLabel;
        private NorroTra.Modules.Common.RangeOperator NumCompEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor DecEditor1;
        private Infragistics.Win.Misc.UltraLabel AndLabel;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor DecEditor2;
        private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayout;
        #endregion //designer stuff

        #region constructor stuff

        public RepDecimalView()
        {
            InitializeComponent();

            // Each item's first argument is the operator token that GetValue, GetSql and the
            // ValueChanged handler compare against, and the second is the text shown to the user.
            this.NumCompEditor.Items.Add(new ValueListItem("=", "equals"));
            this.NumCompEditor.Items.Add(new ValueListItem("between", "between"));
            this.NumCompEditor.Items.Add(new ValueListItem(">", "greater than"));
            this.NumCompEditor.Items.Add(new ValueListItem("<", "less than"));
            this.NumCompEditor.Items.Add(new ValueListItem("<>", "does not equal"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.CaptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NumCompEditor = new NorroTra.Modules.Common.RangeOperator();
            this.DecEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AndLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DecEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.FlowLayout = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.NumCompEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayout)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionLabel
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.CaptionLabel.Appearance = appearance1;
            this.CaptionLabel.Location = new System.Drawing.Point(5, 0);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(80, 21);
            this.CaptionLabel.TabIndex = 5;
            this.CaptionLabel.Text = "Caption";
            // 
            // NumCompEditor
            // 
            this.NumCompEditor.CompareType = "number";
            this.NumCompEditor.Location = new System.Drawing.Point(90, 0);
            this.NumCompEditor.Name = "NumCompEditor";
            this.NumCompEditor.Size = new System.Drawing.Size(99, 21);
            this.NumCompEditor.TabIndex = 6;
            this.NumCompEditor.ValueChanged += new System.EventHandler(this.NumCompEditor_ValueChanged);
            // 
            // DecEditor1
            // 
            this.DecEditor1.AlwaysInEditMode = true;
            this.DecEditor1.FormatString = "";
            this.DecEditor1.Location = new System.Drawing.Point(194, 0);
            this.DecEditor1.MaskInput = "n,nnn,nnn,nnn.nn";
            this.DecEditor1.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.DecEditor1.MinValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.DecEditor1.Name = "DecEditor1";
            this.DecEditor1.PromptChar = ' ';
            this.DecEditor1.Size = new System.Drawing.Size(100, 21);
            this.DecEditor1.TabIndex = 7;
            this.DecEditor1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Regular;
            this.DecEditor1.Tag = "numDec1";
            // 
            // AndLabel
            // 
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.AndLabel.Appearance = appearance10;
            this.AndLabel.Location = new System.Drawing.Point(299, 0);
            this.AndLabel.Name = "AndLabel";
            this.AndLabel.Size = new System.Drawing.Size(23, 21);
            this.AndLabel.TabIndex = 8;
            this.AndLabel.Text = "and";
            // 
            // DecEditor2
            // 
            this.DecEditor2.AlwaysInEditMode = true;
            this.DecEditor2.FormatString = "";
            this.DecEditor2.Location = new System.Drawing.Point(327, 0);
            this.DecEditor2.MaskInput = "n,nnn,nnn,nnn.nn";
            this.DecEditor2.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.DecEditor2.MinValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.DecEditor2.Name = "DecEditor2";
            this.DecEditor2.PromptChar = ' ';
            this.DecEditor2.Size = new System.Drawing.Size(100, 21);
            this.DecEditor2.TabIndex = 9;
            this.DecEditor2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Regular;
            this.DecEditor2.Tag = "numDec2";
            // 
            // FlowLayout
            // 
            this.FlowLayout.ContainerControl = this;
            this.FlowLayout.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.FlowLayout.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.FlowLayout.VerticalGap = 0;
            this.FlowLayout.WrapItems = false;
            // 
            // RepDecimalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.CaptionLabel);
            this.Controls.Add(this.NumCompEditor);
            this.Controls.Add(this.DecEditor1);
            this.Controls.Add(this.AndLabel);
            this.Controls.Add(this.DecEditor2);
            this.Name = "RepDecimalView";
            this.Size = new System.Drawing.Size(430, 24);
            ((System.ComponentModel.ISupportInitialize)(this.NumCompEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region IDataControl Members

        #region properties

        public string Caption
        {
            get { return CaptionLabel.Text; }
            set { CaptionLabel.Text = value; }
        }

        public string FieldName { get; set; }

        public string DataType { get; set; }

        #endregion // properties

        #region public methods

        public void SetCaption(string value, int min_width = 80)
        {
            this.Caption = value;

            // The label is set to the measured text width plus 5 when the text is wider than
            // min_width, otherwise to min_width exactly; text 120 wide gives 125, text 50 wide
            // gives 80.
            int text_width = Formatting.GetTextSize(this.CaptionLabel, value);
            if (text_width > min_width)
                this.CaptionLabel.Width = text_width + 5;
            else
                this.CaptionLabel.Width = min_width;
        }

        /// <summary>
        /// Fields are joined with pipes, for example "between|10|20" for a range or "&gt;|100" for
        /// any other operator, where the second amount is left out.
        /// </summary>
        public string GetValue()
        {
            if (this.NumCompEditor.GetValue() == "between")
                return String.Format("{0}|{1}|{2}", this.NumCompEditor.GetValue(), DecEditor1.Value, DecEditor2.Value);
            else
                return String.Format("{0}|{1}", this.NumCompEditor.GetValue(), DecEditor1.Value);
        }

        /// <summary>
        /// The first part is taken as the operator and the second and third as amounts, each
        /// applied only when present and IsNumeric, so a missing amount leaves its editor
        /// unchanged. An empty value resets the operator to "=" but keeps both amounts. value must
        /// not be null.
        /// </summary>
        public void SetValue(object value)
        {
            if (value.ToString().Length > 0)
            {
                List<string> value_parts = value.ToString().RemovePipes();

                NumCompEditor.SetValue(value_parts[0]);
                if ((value_parts.Count > 1) && (value_parts[1].IsNumeric()))
                    this.DecEditor1.Value = Convert.ToDecimal(value_parts[1]);
                if ((value_parts.Count > 2) && (value_parts[2].IsNumeric()))
                    this.DecEditor2.Value = Convert.ToDecimal(value_parts[2]);
            }
            else
                NumCompEditor.SetValue("=");
        }

        public void SetWidth(int w)
        {
            this.Width = w;
        }

        public string GetSql(bool isSP = false)
        {

            // With FieldName "Amount" and amounts 10 and 20, the stored procedure form is
            // "@AmountFrom = 10, @AmountTo = 20", and the SQL form puts BETWEEN 10 AND 20 after
            // the Fsql-formatted field name.
            if (this.NumCompEditor.GetValue() == "between")
            {
                return (isSP)
                    ? string.Format("@{0}From = {1}, @{2}To = {3}",
                        this.FieldName, this.DecEditor1.Value, this.FieldName, this.DecEditor2.Value)
                    : string.Format("{0} BETWEEN {1} AND {2}", Formatting.Fsql(this.FieldName, ""), this.DecEditor1.Value, this.DecEditor2.Value);
            }
            else
            {
                if (isSP)
                {
                    switch (this.NumCompEditor.GetValue())
                    {
                        // Strict comparisons become a single inclusive bound moved by one cent: ">
                        // 100" sends "@AmountFrom = 100.01" and "< 100" sends "@AmountTo = 99.99".
                        case ">":
                            return string.Format("@{0}From = {1}", this.FieldName, this.DecEditor1.Value + .01M);
                        case "<":
                            return string.Format("@{0}To = {1}", this.FieldName, this.DecEditor1.Value - .01M);
                        case "<>":
                            // "Does not equal" is sent as a From one cent above the amount and a
                            // To one cent below it, so the From lies past the To.
                            return string.Format("@{0}From = {1}, @{2}To = {3}",
                                this.FieldName, this.DecEditor1.Value + .01M, this.FieldName, this.DecEditor1.Value - .01M);
                        // "Equals" and any unrecognised operator send both a From and a To bound
                        // at the amount itself.
                        default:
                            return string.Format("@{0}From = {1}, @{2}To = {3}",
                                this.FieldName, this.DecEditor1.Value, this.FieldName, this.DecEditor1.Value);
                    }
                }
                else
                {
                    // Outside stored procedure mode the operator token is written as it stands
                    // between the formatted field and the first amount, so only DecEditor1 is used
                    // here.
                    return string.Format("{0} {1} {2}", Formatting.Fsql(this.FieldName, ""), this.NumCompEditor.GetValue(), this.DecEditor1.Value);
                }
            }
         
        }


        #endregion
        #region event handlers

        /// <summary>
        /// The four single-amount operators hide the "and" label and the second amount, and
        /// "between" shows them. Any other value leaves their visibility as it was.
        /// </summary>
        private void NumCompEditor_ValueChanged(object sender, EventArgs e)
        {
            string comp_value = NumCompEditor.GetValue();
            switch (comp_value)
            {
                case "=":
                case ">":
                case "<":
                case "<>":
                    this.AndLabel.Visible = this.DecEditor2.Visible = false;
                    break;
                case "between":
                    this.AndLabel.Visible = this.DecEditor2.Visible = true;
                    break;
            }
        }

        #endregion // event handlers
        #endregion // IDataControl Members
    }
}
