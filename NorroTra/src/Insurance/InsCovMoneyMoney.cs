/*
 * Shows one coverage row with two currency amounts, each limited to 0–99999.99, beside optional
 * labels, and stores both amounts as one pipe-separated string. Initialize splits the labels and
 * the stored value on '|' to fill the two labels and the two editors. Value joins the editors back
 * as "first|second", and leaving either editor raises OnValueChanged with CarrierCoverageDefaultID
 * and that joined string.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;

namespace NorroTra.Modules.Insurance
{
  public class InsCovMoneyMoney : UserControl, IInsCov
  {
    private System.ComponentModel.IContainer components;
    private UltraLabel lblCaption;
    private UltraLabel lblLabel1;
    private UltraCurrencyEditor numCur1;
    private UltraCurrencyEditor numCur2;
    private UltraLabel lblLabel2;

    public InsCovMoneyMoney()
    {
      this.InitializeComponent();
    }

    public void Initialize(string dataType, int id, int carrierCoverageDefaultId, string description,
      string labels, string defaultValue, string value)
    {
      this.DataType = dataType;
      this.ID = id;
      this.CarrierCoverageDefaultID = carrierCoverageDefaultId;
      this.DefaultValue = defaultValue;
      this.Description = description;
      this.lblCaption.Text = description.Replace("&", "&&");
      this.lblLabel1.Text = "";
      this.lblLabel2.Text = "";
      // With "A|B" the labels get A and B. Text without a pipe goes only to the first label, and
      // any parts after a second pipe are ignored.
      if (labels.Contains("|"))
      {
        this.lblLabel1.Text = labels.Split('|')[0];
        this.lblLabel2.Text = labels.Split('|')[1];
      }
      else
        this.lblLabel1.Text = labels;
      // When the first label is blank, the caption is widened by that label's width so its text
      // can use the empty space.
      if (this.lblLabel1.Text.Length == 0)
        this.lblCaption.Width += this.lblLabel1.Width;
      this.numCur1.Value = 0M;
      this.numCur2.Value = 0M;
      string str = defaultValue;
      if (value.Length > 0)
        str = value;
      // For example, "100|250" sets 100 and 250, "|250" leaves the first editor at 0, and "100"
      // with no pipe fills only the first editor. Empty parts keep the 0 set above, and
      // Convert.ToDecimal throws on text that is not a number.
      if (str.Contains("|"))
      {
        if (str.Split('|')[0].Length > 0)
          this.numCur1.Value = Convert.ToDecimal(str.Split('|')[0]);
        if (str.Split('|')[1].Length <= 0)
          return;
        this.numCur2.Value = Convert.ToDecimal(str.Split('|')[1]);
      }
      else
      {
        if (str.Length <= 0)
          return;
        this.numCur1.Value = Convert.ToDecimal(str);
      }
    }

    public string DataType { get; set; }

    public int ID { get; set; }

    public int CarrierCoverageDefaultID { get; set; }

    public string DefaultValue { get; set; }

    /// <summary>
    /// The result always contains a pipe, so untouched editors give "0|0" and Initialize can read
    /// it back.
    /// </summary>
    public string Value => string.Format("{0}|{1}", (object) this.numCur1.Value, (object) this.numCur2.Value);

    public event EventHandler<IdAndDescEventArgs> OnValueChanged;

    public string Description { get; private set; }

    private void ValueChanged()
    {
      EventHandler<IdAndDescEventArgs> onValueChanged = this.OnValueChanged;
      if (onValueChanged == null)
        return;
      onValueChanged((object) this, new IdAndDescEventArgs(this.CarrierCoverageDefaultID, this.Value));
    }

    private void numCur1_Leave(object sender, EventArgs e) => this.ValueChanged();

    private void numCur2_Leave(object sender, EventArgs e) => this.ValueChanged();

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance captionAppearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance label1Appearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance label2Appearance = new Infragistics.Win.Appearance();
      this.lblCaption = new UltraLabel();
      this.lblLabel1 = new UltraLabel();
      this.numCur1 = new UltraCurrencyEditor();
      this.numCur2 = new UltraCurrencyEditor();
      this.lblLabel2 = new UltraLabel();
      ((System.ComponentModel.ISupportInitialize) this.numCur1).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.numCur2).BeginInit();
      this.SuspendLayout();
      this.lblCaption.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      captionAppearance.TextVAlignAsString = "Middle";
      this.lblCaption.Appearance = captionAppearance;
      this.lblCaption.Location = new System.Drawing.Point(0, 7);
      this.lblCaption.Name = "lblCaption";
      this.lblCaption.Size = new System.Drawing.Size(218, 20);
      this.lblCaption.TabIndex = 11;
      this.lblCaption.Text = "Caption";
      this.lblLabel1.Anchor = AnchorStyles.Right;
      label1Appearance.TextHAlignAsString = "Right";
      label1Appearance.TextVAlignAsString = "Middle";
      this.lblLabel1.Appearance = label1Appearance;
      this.lblLabel1.Location = new System.Drawing.Point(224, 7);
      this.lblLabel1.Name = "lblLabel1";
      this.lblLabel1.Size = new System.Drawing.Size(59, 19);
      this.lblLabel1.TabIndex = 25;
      this.lblLabel1.Text = "In Net";
      this.numCur1.Anchor = AnchorStyles.Right;
      this.numCur1.Location = new System.Drawing.Point(287, 3);
      this.numCur1.MaskInput = "nn,nnn.nn";
      this.numCur1.MaxValue = 99999.99M;
      this.numCur1.MinValue = 0M;
      this.numCur1.Name = "numCur1";
      this.numCur1.PromptChar = ' ';
      this.numCur1.Size = new System.Drawing.Size(80, 26);
      this.numCur1.SpinWrapBehavior = SpinWrapBehavior.SpinWithinBoundaries;
      this.numCur1.TabIndex = 22;
      this.numCur1.Tag = (object) "";
      this.numCur1.Leave += new EventHandler(this.numCur1_Leave);
      this.numCur2.Anchor = AnchorStyles.Right;
      this.numCur2.Location = new System.Drawing.Point(437, 3);
      this.numCur2.MaskInput = "nn,nnn.nn";
      this.numCur2.MaxValue = 99999.99M;
      this.numCur2.MinValue = 0M;
      this.numCur2.Name = "numCur2";
      this.numCur2.PromptChar = ' ';
      this.numCur2.Size = new System.Drawing.Size(80, 26);
      this.numCur2.SpinWrapBehavior = SpinWrapBehavior.SpinWithinBoundaries;
      this.numCur2.TabIndex = 23;
      this.numCur2.Tag = (object) "";
      this.numCur2.Leave += new EventHandler(this.numCur2_Leave);
      this.lblLabel2.Anchor = AnchorStyles.Right;
      label2Appearance.TextHAlignAsString = "Right";
      label2Appearance.TextVAlignAsString = "Middle";
      this.lblLabel2.Appearance = label2Appearance;
      this.lblLabel2.Location = new System.Drawing.Point(371, 7);
      this.lblLabel2.Name = "lblLabel2";
      this.lblLabel2.Size = new System.Drawing.Size(59, 19);
      this.lblLabel2.TabIndex = 24;
      this.lblLabel2.Text = "Out Net";
      this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.lblLabel1);
      this.Controls.Add(this.numCur1);
      this.Controls.Add(this.numCur2);
      this.Controls.Add(this.lblLabel2);
      this.Controls.Add(this.lblCaption);
      this.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.Name = "InsCovMoneyMoney";
      this.Size = new System.Drawing.Size(520, 33);
      ((System.ComponentModel.ISupportInitialize) this.numCur1).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.numCur2).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
