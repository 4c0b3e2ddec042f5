/*
 * Edits a city, province and postal code line and reports each edit through OnUpdate as a code and
 * value, where the code is the editor's Tag (City, State or Zip). Initialize must run first,
 * because it fills the province list and wires the handlers. LoadData fills the editors from code
 * and value pairs while Loading is set, so the province combo's ValueChanged does not send the
 * loaded value back out as an update.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Common
{
  public class CaCityline : UserControl, ICityline
  {
    private System.ComponentModel.IContainer components;
    private UltraMaskedEdit ZipEditor;
    private UltraComboEditor StateEditor;
    private UltraTextEditor CityEditor;

    public CaCityline()
    {
      InitializeComponent();
    }

    private IUserInfo TheUser => Constants.TheUser;
    private bool Loading { get; set; }

    #region Public Methods
    public void Initialize()
    {
      StateEditor.DataSource = TheUser.Location.GetCaProvinceList();

      CityEditor.Leave += TextEditor_Leave;
      StateEditor.AfterCloseUp += ComboEditor_AfterCloseUp;
      StateEditor.ValueChanged += ComboEditor_ValueChanged;
      ZipEditor.Leave += MaskedEditor_Leave;

    }
    #endregion

    #region Public Events
    public event EventHandler<CodeAndValueEventArgs> OnUpdate;
    #endregion

    #region Public Methods
    /// <summary>
    /// Codes match without regard to case. Unknown codes are ignored, and a repeated code
    /// overwrites the earlier one, so for city=A followed by CITY=B the editor shows B.
    /// </summary>
    public void LoadData(List<CodeAndValue> values)
    {
      this.Loading = true;

      foreach (CodeAndValue value in values)
      {
        switch (value.Code.ToLower())
        {
          case "city":
            CityEditor.Text = value.Value;
            break;

          case "state":
            StateEditor.Text = value.Value;
            break;

          case "zip":
            ZipEditor.Value = value.Value;
            break;
        }
      }

      this.Loading = false;
    }
    #endregion

    #region Events
    #region TextEditor_Leave
    /// <summary>
    /// City text is trimmed before it is reported, while the masked and close-up handlers below
    /// send Text untrimmed.
    /// </summary>
    private void TextEditor_Leave(object sender, EventArgs e)
    {
      OnUpdate?.Invoke(this, new CodeAndValueEventArgs(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim()));
    }

    private void MaskedEditor_Leave(object sender, EventArgs e)
    {
      OnUpdate?.Invoke(this, new CodeAndValueEventArgs(((Control)sender).Tag.ToString(), ((UltraMaskedEdit)sender).Text));
    }

    private void ComboEditor_ValueChanged(object sender, EventArgs e)
    {
      if (this.Loading)
      {
        return;
      }

      OnUpdate?.Invoke(this, new CodeAndValueEventArgs(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim()));
    }

    /// <summary>
    /// Unlike ValueChanged, this handler does not check Loading, so choosing from the list can
    /// report the province here and again through ValueChanged when the value changes.
    /// </summary>
    private void ComboEditor_AfterCloseUp(object sender, EventArgs e)
    {
      OnUpdate?.Invoke(this, new CodeAndValueEventArgs(((Control)sender).Tag.ToString(), ((UltraComboEditor)sender).Text));
    }
    #endregion
    #endregion

    private void CityEditor_ValueChanged(object sender, EventArgs e)
    {

    }

    private void StateEditor_ValueChanged(object sender, EventArgs e)
    {

    }

    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.ZipEditor = new UltraMaskedEdit();
      this.StateEditor = new UltraComboEditor();
      this.CityEditor = new UltraTextEditor();
      ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).BeginInit();
      this.SuspendLayout();
      // 
      // ZipEditor
      // 
      this.ZipEditor.DisplayMode = MaskMode.IncludePromptChars;
      this.ZipEditor.EditAs = EditAsType.String;
      this.ZipEditor.InputMask = "AAA AAA";
      this.ZipEditor.Location = new System.Drawing.Point(325, 1);
      this.ZipEditor.Margin = new Padding(0);
      this.ZipEditor.Name = "ZipEditor";
      this.ZipEditor.NonAutoSizeHeight = 20;
      this.ZipEditor.PromptChar = ' ';
      this.ZipEditor.Size = new System.Drawing.Size(91, 25);
      this.ZipEditor.TabIndex = 2;
      this.ZipEditor.TabNavigation = MaskedEditTabNavigation.NextControl;
      this.ZipEditor.Tag = "Zip";
      this.ZipEditor.Text = "-";
      // 
      // StateEditor
      // 
      this.StateEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.StateEditor.LimitToList = true;
      this.StateEditor.Location = new System.Drawing.Point(264, 0);
      this.StateEditor.Margin = new Padding(0);
      this.StateEditor.Name = "StateEditor";
      this.StateEditor.Size = new System.Drawing.Size(55, 26);
      this.StateEditor.TabIndex = 1;
      this.StateEditor.Tag = "State";
      this.StateEditor.ValueChanged += new EventHandler(this.StateEditor_ValueChanged);
      // 
      // CityEditor
      // 
      this.CityEditor.CharacterCasing = CharacterCasing.Upper;
      this.CityEditor.Location = new System.Drawing.Point(0, 0);
      this.CityEditor.Margin = new Padding(0);
      this.CityEditor.MaxLength = 25;
      this.CityEditor.Name = "CityEditor";
      this.CityEditor.Size = new System.Drawing.Size(253, 26);
      this.CityEditor.TabIndex = 0;
      this.CityEditor.Tag = "City";
      this.CityEditor.ValueChanged += new EventHandler(this.CityEditor_ValueChanged);
      // 
      // CaCityline
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.ZipEditor);
      this.Controls.Add(this.StateEditor);
      this.Controls.Add(this.CityEditor);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "CaCityline";
      this.Size = new System.Drawing.Size(416, 26);
      ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
