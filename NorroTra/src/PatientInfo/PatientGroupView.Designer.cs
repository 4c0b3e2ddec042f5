namespace NorroTra.Modules.PatientInfo
{
  partial class PatientGroupView
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      this.Label5 = new Infragistics.Win.Misc.UltraLabel();
      this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.Label15 = new Infragistics.Win.Misc.UltraLabel();
      this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
      this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
      this.SaveButton = new Infragistics.Win.Misc.UltraButton();
      this.AddButton = new Infragistics.Win.Misc.UltraButton();
      this.TypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).BeginInit();
      this.SuspendLayout();
      // 
      // Label5
      // 
      appearance1.TextVAlignAsString = "Middle";
      this.Label5.Appearance = appearance1;
      this.Label5.AutoSize = true;
      this.Label5.Location = new System.Drawing.Point(37, 87);
      this.Label5.Name = "Label5";
      this.Label5.Size = new System.Drawing.Size(87, 19);
      this.Label5.TabIndex = 159;
      this.Label5.Text = "Group Type";
      // 
      // DescriptionEditor
      // 
      this.DescriptionEditor.Location = new System.Drawing.Point(130, 115);
      this.DescriptionEditor.MaxLength = 50;
      this.DescriptionEditor.Name = "DescriptionEditor";
      this.DescriptionEditor.Size = new System.Drawing.Size(317, 26);
      this.DescriptionEditor.TabIndex = 0;
      this.DescriptionEditor.Tag = "";
      // 
      // Label15
      // 
      appearance2.TextVAlignAsString = "Middle";
      this.Label15.Appearance = appearance2;
      this.Label15.AutoSize = true;
      this.Label15.Location = new System.Drawing.Point(37, 119);
      this.Label15.Name = "Label15";
      this.Label15.Size = new System.Drawing.Size(83, 19);
      this.Label15.TabIndex = 160;
      this.Label15.Text = "Description";
      // 
      // PromptLabel
      // 
      appearance3.TextHAlignAsString = "Center";
      appearance3.TextVAlignAsString = "Middle";
      this.PromptLabel.Appearance = appearance3;
      this.PromptLabel.Location = new System.Drawing.Point(16, 13);
      this.PromptLabel.Name = "PromptLabel";
      this.PromptLabel.Size = new System.Drawing.Size(449, 64);
      this.PromptLabel.TabIndex = 161;
      this.PromptLabel.Text = "[Prompt]";
      // 
      // CancelledButton
      // 
      this.CancelledButton.Location = new System.Drawing.Point(291, 180);
      this.CancelledButton.Name = "CancelledButton";
      this.CancelledButton.Size = new System.Drawing.Size(75, 29);
      this.CancelledButton.TabIndex = 2;
      this.CancelledButton.Text = "Cancel";
      this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
      // 
      // SaveButton
      // 
      this.SaveButton.Location = new System.Drawing.Point(372, 180);
      this.SaveButton.Name = "SaveButton";
      this.SaveButton.Size = new System.Drawing.Size(75, 29);
      this.SaveButton.TabIndex = 1;
      this.SaveButton.Text = "Save";
      this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
      // 
      // AddButton
      // 
      appearance4.Image = global::NorroTra.Properties.Resources.plus;
      appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.AddButton.Appearance = appearance4;
      this.AddButton.Location = new System.Drawing.Point(422, 84);
      this.AddButton.Margin = new System.Windows.Forms.Padding(0);
      this.AddButton.MinimumSize = new System.Drawing.Size(25, 25);
      this.AddButton.Name = "AddButton";
      this.AddButton.ShowFocusRect = false;
      this.AddButton.Size = new System.Drawing.Size(25, 25);
      this.AddButton.StyleSetName = "ButtonLink";
      this.AddButton.TabIndex = 4;
      this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
      // 
      // TypeEditor
      // 
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.TypeEditor.DisplayLayout.Appearance = appearance5;
      this.TypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.TypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance6.BorderColor = System.Drawing.SystemColors.Window;
      this.TypeEditor.DisplayLayout.GroupByBox.Appearance = appearance6;
      appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
      this.TypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
      this.TypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance8.BackColor2 = System.Drawing.SystemColors.Control;
      appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
      this.TypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
      this.TypeEditor.DisplayLayout.MaxColScrollRegions = 1;
      this.TypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
      appearance9.BackColor = System.Drawing.SystemColors.Window;
      appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.TypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance9;
      appearance10.BackColor = System.Drawing.SystemColors.Highlight;
      appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.TypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance10;
      this.TypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.TypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      this.TypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance11;
      appearance12.BorderColor = System.Drawing.Color.Silver;
      appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.TypeEditor.DisplayLayout.Override.CellAppearance = appearance12;
      this.TypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.TypeEditor.DisplayLayout.Override.CellPadding = 0;
      appearance13.BackColor = System.Drawing.SystemColors.Control;
      appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance13.BorderColor = System.Drawing.SystemColors.Window;
      this.TypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance13;
      appearance14.TextHAlignAsString = "Left";
      this.TypeEditor.DisplayLayout.Override.HeaderAppearance = appearance14;
      this.TypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.TypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance15.BackColor = System.Drawing.SystemColors.Window;
      appearance15.BorderColor = System.Drawing.Color.Silver;
      this.TypeEditor.DisplayLayout.Override.RowAppearance = appearance15;
      this.TypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
      this.TypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
      this.TypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.TypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.TypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.TypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.TypeEditor.Location = new System.Drawing.Point(130, 82);
      this.TypeEditor.Name = "TypeEditor";
      this.TypeEditor.Size = new System.Drawing.Size(289, 27);
      this.TypeEditor.TabIndex = 162;
      this.TypeEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TypeEditor_InitializeLayout);
      this.TypeEditor.ValueChanged += new System.EventHandler(this.TypeEditor_ValueChanged);
      // 
      // PatientGroupView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.TypeEditor);
      this.Controls.Add(this.AddButton);
      this.Controls.Add(this.CancelledButton);
      this.Controls.Add(this.SaveButton);
      this.Controls.Add(this.PromptLabel);
      this.Controls.Add(this.Label5);
      this.Controls.Add(this.DescriptionEditor);
      this.Controls.Add(this.Label15);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "PatientGroupView";
      this.Size = new System.Drawing.Size(479, 224);
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private Infragistics.Win.Misc.UltraLabel Label5;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
    private Infragistics.Win.Misc.UltraLabel Label15;
    private Infragistics.Win.Misc.UltraLabel PromptLabel;
    private Infragistics.Win.Misc.UltraButton CancelledButton;
    private Infragistics.Win.Misc.UltraButton SaveButton;
    private Infragistics.Win.Misc.UltraButton AddButton;
    private Infragistics.Win.UltraWinGrid.UltraCombo TypeEditor;
  }
}
