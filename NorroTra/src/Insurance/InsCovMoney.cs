/*
 * Shows one coverage amount as a caption beside a currency editor limited to 0–99999, implementing
 * IInsCov. Call Initialize after construction to set the identifiers, the caption and the starting
 * amount. Value then reports the editor's decimal as a string, and leaving the editor raises
 * OnValueChanged with CarrierCoverageDefaultID and that string.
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
  public class InsCovMoney : UserControl, IInsCov
  {
    private System.ComponentModel.IContainer components;
    private UltraLabel lblCaption;
    private UltraCurrencyEditor numCur;

    public InsCovMoney()
    {
      this.InitializeComponent();
    }

    public void Initialize(string dataType, int id, int carrierCoverageDefaultId, string description,
      string defaultValue, string value)
    {
      this.DataType = dataType;
      this.ID = id;
      this.CarrierCoverageDefaultID = carrierCoverageDefaultId;
      this.DefaultValue = defaultValue;
      this.Description = description;
      // Ampersands are doubled so they show as text in the caption rather than being read as
      // mnemonic prefixes.
      this.lblCaption.Text = description.Replace("&", "&&");
      string str = defaultValue;
      // A non-empty saved value overrides the default: with default "500", value "" shows 500 and
      // value "750" shows 750.
      if (value.Length > 0)
        str = value;
      // The editor is reset first, so when both strings are empty it shows 0 instead of an earlier
      // amount.
      this.numCur.Value = 0M;
      if (str.Length <= 0)
        return;
      // Convert.ToDecimal uses the current culture and throws on text that is not a number.
      this.numCur.Value = Convert.ToDecimal(str);
    }

    public string DataType { get; set; }

    public int ID { get; set; }

    public int CarrierCoverageDefaultID { get; set; }

    public string DefaultValue { get; set; }

    public string Value => this.numCur.Value.ToString();

    public event EventHandler<IdAndDescEventArgs> OnValueChanged;

    public string Description { get; private set; }

    private void numCur_Leave(object sender, EventArgs e)
    {
      EventHandler<IdAndDescEventArgs> onValueChanged = this.OnValueChanged;
      if (onValueChanged == null)
        return;
      onValueChanged((object) this, new IdAndDescEventArgs(this.CarrierCoverageDefaultID, this.Value));
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance captionAppearance = new Infragistics.Win.Appearance();
      this.lblCaption = new UltraLabel();
      this.numCur = new UltraCurrencyEditor();
      ((System.ComponentModel.ISupportInitialize) this.numCur).BeginInit();
      this.SuspendLayout();
      this.lblCaption.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      captionAppearance.TextVAlignAsString = "Middle";
      this.lblCaption.Appearance = captionAppearance;
      this.lblCaption.Location = new System.Drawing.Point(0, 7);
      this.lblCaption.Name = "lblCaption";
      this.lblCaption.Size = new System.Drawing.Size(431, 20);
      this.lblCaption.TabIndex = 11;
      this.lblCaption.Text = "Caption";
      this.numCur.Anchor = AnchorStyles.Right;
      this.numCur.Location = new System.Drawing.Point(437, 3);
      this.numCur.MaskInput = "n,nnn,nnn.nn";
      this.numCur.MaxValue = 99999M;
      this.numCur.MinValue = 0M;
      this.numCur.Name = "numCur";
      this.numCur.PromptChar = ' ';
      this.numCur.Size = new System.Drawing.Size(80, 26);
      this.numCur.SpinWrapBehavior = SpinWrapBehavior.SpinWithinBoundaries;
      this.numCur.TabIndex = 21;
      this.numCur.Tag = (object) "";
      this.numCur.Leave += new EventHandler(this.numCur_Leave);
      this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.numCur);
      this.Controls.Add(this.lblCaption);
      this.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.Name = "InsCovMoney";
      this.Size = new System.Drawing.Size(520, 33);
      ((System.ComponentModel.ISupportInitialize) this.numCur).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
