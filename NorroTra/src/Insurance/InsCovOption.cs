/*
 * Shows one coverage row as a caption with a single-choice option set, implementing IInsCov.
 * Initialize replaces the options with one per pipe-separated label, keyed by its zero-based
 * index, then selects the saved or default index. Value is the selected key, and each ValueChanged
 * from the editor is passed on as OnValueChanged with CarrierCoverageDefaultID and that key when a
 * handler is attached.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Insurance
{
  public class InsCovOption : UserControl, IInsCov
  {
    private System.ComponentModel.IContainer components;
    private CheckBoxOptionSet OptionEditor;
    private UltraLabel lblCaption;
    private Panel Panel2;
    private Panel Panel1;

    public InsCovOption()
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
      // Labels "Yes|No" give option "0" for Yes and "1" for No. An empty labels string keeps
      // whatever options the editor already holds.
      if (!labels.IsNullOrEmpty())
      {
        this.OptionEditor.ClearOptions();
        for (int index = 0; index <= labels.Split('|').Length - 1; ++index)
          this.OptionEditor.AddOption(index.ToString(), labels.Split('|')[index]);
      }
      string str = this.DefaultValue;
      if (value.Length > 0)
        str = value;
      // An empty choice becomes -1, and any negative choice falls back to option "0". For example,
      // "" selects 0 and "2" selects 2. Convert.ToInt32 throws on text that is not an integer.
      if (str.Length == 0)
        str = "-1";
      if (Convert.ToInt32(str) > -1)
        this.OptionEditor.Value = str;
      else
        this.OptionEditor.Value = "0";
    }

    public string DataType { get; set; }

    public int ID { get; set; }

    public int CarrierCoverageDefaultID { get; set; }

    public string DefaultValue { get; set; }

    /// <summary>
    /// A null selection is reported as an empty string rather than null.
    /// </summary>
    public string Value => this.OptionEditor.Value != null ? this.OptionEditor.Value : "";

    public event EventHandler<IdAndDescEventArgs> OnValueChanged;

    public string Description { get; private set; }

    private void OptionEditor_ValueChanged(object sender, ValueEventArgs e)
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
      this.OptionEditor = new CheckBoxOptionSet();
      this.lblCaption = new UltraLabel();
      this.Panel2 = new Panel();
      this.Panel1 = new Panel();
      this.Panel2.SuspendLayout();
      this.Panel1.SuspendLayout();
      this.SuspendLayout();
      this.OptionEditor.AllowMultiSelect = false;
      this.OptionEditor.AutoSize = true;
      this.OptionEditor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.OptionEditor.Code = null;
      this.OptionEditor.Dock = DockStyle.Fill;
      this.OptionEditor.Location = new System.Drawing.Point(0, 0);
      this.OptionEditor.Margin = new Padding(4);
      this.OptionEditor.Name = "OptionEditor";
      this.OptionEditor.Size = new System.Drawing.Size(76, 33);
      this.OptionEditor.TabIndex = 11;
      this.OptionEditor.Value = "";
      this.OptionEditor.Vertical = false;
      this.OptionEditor.ValueChanged += new EventHandler<ValueEventArgs>(this.OptionEditor_ValueChanged);
      this.lblCaption.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      captionAppearance.TextVAlignAsString = "Middle";
      this.lblCaption.Appearance = captionAppearance;
      this.lblCaption.Location = new System.Drawing.Point(0, 6);
      this.lblCaption.Name = "lblCaption";
      this.lblCaption.Size = new System.Drawing.Size(438, 20);
      this.lblCaption.TabIndex = 10;
      this.lblCaption.Text = "Caption";
      this.Panel2.Controls.Add(this.lblCaption);
      this.Panel2.Dock = DockStyle.Fill;
      this.Panel2.Location = new System.Drawing.Point(0, 0);
      this.Panel2.Name = "Panel2";
      this.Panel2.Size = new System.Drawing.Size(444, 33);
      this.Panel2.TabIndex = 15;
      this.Panel1.AutoSize = true;
      this.Panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.Panel1.Controls.Add(this.OptionEditor);
      this.Panel1.Dock = DockStyle.Right;
      this.Panel1.Location = new System.Drawing.Point(444, 0);
      this.Panel1.Name = "Panel1";
      this.Panel1.Size = new System.Drawing.Size(76, 33);
      this.Panel1.TabIndex = 14;
      this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.Panel2);
      this.Controls.Add(this.Panel1);
      this.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.Name = "InsCovOption";
      this.Size = new System.Drawing.Size(520, 33);
      this.Panel2.ResumeLayout(false);
      this.Panel1.ResumeLayout(false);
      this.Panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
