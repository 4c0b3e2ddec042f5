/*
 * A WinForms user control that shows a caption and a pair of labelled numeric editors, and reads
 * and writes the pair as one "first|second" string. Callers construct it and then call Initialize,
 * which sets the identity properties, fills the caption and labels, and loads the numbers from the
 * saved value or the default. Leaving either editor raises OnValueChanged with
 * CarrierCoverageDefaultID and the freshly built Value string, so every listener gets both numbers
 * at once.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using ButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle;

namespace NorroTra.Modules.Insurance
{
  /// <summary>
  /// Two whole-number fields, each 0 to 999 and clearable, saved as "first|second".
  /// </summary>
  public class InsCovIntInt : UserControl, IInsCov
  {
    private System.ComponentModel.IContainer components;
    private UltraLabel lblCaption;
    private UltraLabel lblLabel1;
    private UltraNumericEditor numInt1;
    private UltraNumericEditor numInt2;
    private UltraLabel lblLabel2;

    public InsCovIntInt()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// A null description or labels throws at Replace or Contains, before any number is loaded.
    /// </summary>
    public void Initialize(string dataType, int id, int carrierCoverageDefaultId, string description,
      string labels, string defaultValue, string value)
    {
      this.DataType = dataType;
      this.ID = id;
      this.CarrierCoverageDefaultID = carrierCoverageDefaultId;
      this.DefaultValue = defaultValue;
      this.Description = description;
      // Doubling "&" shows it literally instead of marking an access key.
      this.lblCaption.Text = description.Replace("&", "&&");
      this.lblLabel1.Text = "";
      this.lblLabel2.Text = "";
      // Only the first two "|" parts are used; without "|" the second label stays blank.
      if (labels.Contains("|"))
      {
        this.lblLabel1.Text = labels.Split('|')[0];
        this.lblLabel2.Text = labels.Split('|')[1];
      }
      else
        this.lblLabel1.Text = labels;
      // An empty first label is hidden and its width is given to the caption.
      if (this.lblLabel1.Text.Length == 0)
      {
        this.lblLabel1.Visible = false;
        this.lblCaption.Width += this.lblLabel1.Width;
      }
      // Zeroing first means any part that is empty or that fails to parse shows 0.
      this.numInt1.Value = (object) 0;
      this.numInt2.Value = (object) 0;
      // A non-empty saved value wins over the default; both strings must be non-null.
      string str = defaultValue;
      if (value.Length > 0)
        str = value;
      try
      {
        if (str.Contains("|"))
        {
          // Empty parts keep the 0 set above, e.g. "|5" gives 0 and 5.
          if (str.Split('|')[0].Length > 0)
            this.numInt1.Value = (object) Convert.ToInt32(str.Split('|')[0]);
          // Returning here only skips the second field, because nothing follows the try block.
          if (str.Split('|')[1].Length <= 0)
            return;
          this.numInt2.Value = (object) Convert.ToInt32(str.Split('|')[1]);
        }
        else
        {
          if (str.Length <= 0)
            return;
          this.numInt1.Value = (object) Convert.ToInt32(str);
        }
      }
      catch (Exception ex)
      {
        // A non-numeric part throws FormatException at Convert.ToInt32, and it is logged here.
        // Fields that were set before the throw keep their values, so "7|ab" shows 7 and 0.
        Methods.WriteEx(ex, "InsCovIntInt.Initialize");
      }
    }

    public string DataType { get; set; }

    public int ID { get; set; }

    public int CarrierCoverageDefaultID { get; set; }

    public string DefaultValue { get; set; }

    /// <summary>
    /// A cleared field yields an empty part, e.g. "12|", which Initialize reads back as 12 and 0.
    /// </summary>
    public string Value => string.Format("{0}|{1}", this.numInt1.Value == null ? (object) "" : (object) this.numInt1.Value.ToString(), this.numInt2.Value == null ? (object) "" : (object) this.numInt2.Value.ToString());

    public event EventHandler<IdAndDescEventArgs> OnValueChanged;

    public string Description { get; private set; }

    private void ValueChanged()
    {
      // Copying the delegate to a local before the null check keeps the check and the call on the
      // same handler list.
      EventHandler<IdAndDescEventArgs> onValueChanged = this.OnValueChanged;
      if (onValueChanged == null)
        return;
      // Value is rebuilt on every call, so a handler sees the pair as it is at that moment, e.g.
      // "3|" when the second field is cleared.
      onValueChanged((object) this, new IdAndDescEventArgs(this.CarrierCoverageDefaultID, this.Value));
    }

    /// <summary>
    /// Leave fires on every exit from the field, edited or not.
    /// </summary>
    private void numInt1_Leave(object sender, EventArgs e) => this.ValueChanged();

    private void numInt2_Leave(object sender, EventArgs e) => this.ValueChanged();

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The caption sits at the left and stretches with the control, while both labels and both
    /// editors are right-anchored and stay against the right edge. The designer texts on the
    /// caption and labels are replaced by Initialize.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance captionAppearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance label1Appearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance label2Appearance = new Infragistics.Win.Appearance();
      this.lblCaption = new UltraLabel();
      this.lblLabel1 = new UltraLabel();
      this.numInt1 = new UltraNumericEditor();
      this.numInt2 = new UltraNumericEditor();
      this.lblLabel2 = new UltraLabel();
      ((System.ComponentModel.ISupportInitialize) this.numInt1).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.numInt2).BeginInit();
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
      this.numInt1.Anchor = AnchorStyles.Right;
      this.numInt1.Location = new System.Drawing.Point(287, 3);
      this.numInt1.MaskInput = "nnn";
      this.numInt1.MaxValue = (object) 999;
      this.numInt1.MinValue = (object) 0;
      this.numInt1.Name = "numInt1";
      this.numInt1.Nullable = true;
      this.numInt1.PromptChar = ' ';
      this.numInt1.Size = new System.Drawing.Size(80, 26);
      this.numInt1.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
      this.numInt1.SpinWrapBehavior = SpinWrapBehavior.SpinWithinBoundaries;
      this.numInt1.TabIndex = 22;
      this.numInt1.Tag = (object) "";
      this.numInt1.Leave += new EventHandler(this.numInt1_Leave);
      this.numInt2.Anchor = AnchorStyles.Right;
      this.numInt2.Location = new System.Drawing.Point(437, 3);
      this.numInt2.MaskInput = "nnn";
      this.numInt2.MaxValue = (object) 999;
      this.numInt2.MinValue = (object) 0;
      this.numInt2.Name = "numInt2";
      this.numInt2.Nullable = true;
      this.numInt2.PromptChar = ' ';
      this.numInt2.Size = new System.Drawing.Size(80, 26);
      this.numInt2.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
      this.numInt2.SpinWrapBehavior = SpinWrapBehavior.SpinWithinBoundaries;
      this.numInt2.TabIndex = 23;
      this.numInt2.Tag = (object) "";
      this.numInt2.Leave += new EventHandler(this.numInt2_Leave);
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
      this.Controls.Add(this.numInt1);
      this.Controls.Add(this.numInt2);
      this.Controls.Add(this.lblLabel2);
      this.Controls.Add(this.lblCaption);
      this.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.Name = "InsCovIntInt";
      this.Size = new System.Drawing.Size(520, 33);
      ((System.ComponentModel.ISupportInitialize) this.numInt1).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.numInt2).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
