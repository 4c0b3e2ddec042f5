namespace NorroTra.Modules.Utilities
{
    partial class EventAttendeeView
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.PlanEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ShirtSizeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.Label9 = new Infragistics.Win.Misc.UltraLabel();
            this.MobilePhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.MethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.MethodLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShirtSizeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(341, 262);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 9;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(422, 262);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 8;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // FirstNameEditor
            // 
            this.FirstNameEditor.Location = new System.Drawing.Point(124, 19);
            this.FirstNameEditor.MaxLength = 50;
            this.FirstNameEditor.Name = "FirstNameEditor";
            this.FirstNameEditor.Size = new System.Drawing.Size(152, 26);
            this.FirstNameEditor.TabIndex = 0;
            this.FirstNameEditor.Tag = "FirstName";
            // 
            // LastNameEditor
            // 
            this.LastNameEditor.Location = new System.Drawing.Point(282, 19);
            this.LastNameEditor.MaxLength = 50;
            this.LastNameEditor.Name = "LastNameEditor";
            this.LastNameEditor.Size = new System.Drawing.Size(214, 26);
            this.LastNameEditor.TabIndex = 1;
            this.LastNameEditor.Tag = "LastName";
            // 
            // Label5
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.Label5.Appearance = appearance1;
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(16, 23);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(47, 19);
            this.Label5.TabIndex = 145;
            this.Label5.Text = "Name";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(124, 51);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(372, 26);
            this.DescriptionEditor.TabIndex = 2;
            this.DescriptionEditor.Tag = "FirstName";
            // 
            // ultraLabel1
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 55);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 19);
            this.ultraLabel1.TabIndex = 147;
            this.ultraLabel1.Text = "Position";
            // 
            // ultraLabel2
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(17, 182);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(102, 19);
            this.ultraLabel2.TabIndex = 148;
            this.ultraLabel2.Text = "Payment Plan";
            // 
            // PlanEditor
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.PlanEditor.DisplayLayout.Appearance = appearance4;
            this.PlanEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PlanEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.PlanEditor.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PlanEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.PlanEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PlanEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.PlanEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.PlanEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PlanEditor.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.PlanEditor.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.PlanEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.PlanEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.PlanEditor.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.PlanEditor.DisplayLayout.Override.CellAppearance = appearance11;
            this.PlanEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.PlanEditor.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.PlanEditor.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.PlanEditor.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.PlanEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.PlanEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.PlanEditor.DisplayLayout.Override.RowAppearance = appearance14;
            this.PlanEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PlanEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.PlanEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.PlanEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PlanEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.PlanEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.PlanEditor.Location = new System.Drawing.Point(125, 178);
            this.PlanEditor.Name = "PlanEditor";
            this.PlanEditor.Size = new System.Drawing.Size(372, 27);
            this.PlanEditor.TabIndex = 6;
            this.PlanEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ComboEditor_InitializeLayout);
            // 
            // ShirtSizeEditor
            // 
            this.ShirtSizeEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "S";
            valueListItem2.DataValue = "M";
            valueListItem3.DataValue = "L";
            valueListItem4.DataValue = "XL";
            valueListItem5.DataValue = "XXL";
            valueListItem6.DataValue = "XXXL";
            this.ShirtSizeEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ShirtSizeEditor.LimitToList = true;
            this.ShirtSizeEditor.Location = new System.Drawing.Point(124, 146);
            this.ShirtSizeEditor.Name = "ShirtSizeEditor";
            this.ShirtSizeEditor.Size = new System.Drawing.Size(73, 26);
            this.ShirtSizeEditor.TabIndex = 5;
            this.ShirtSizeEditor.Tag = "Sex";
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(16, 150);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(72, 19);
            this.UltraLabel12.TabIndex = 151;
            this.UltraLabel12.Text = "Shirt Size";
            // 
            // EmailEditor
            // 
            this.EmailEditor.Location = new System.Drawing.Point(124, 83);
            this.EmailEditor.MaxLength = 75;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.Size = new System.Drawing.Size(372, 26);
            this.EmailEditor.TabIndex = 3;
            this.EmailEditor.Tag = "FirstName";
            // 
            // ultraLabel3
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance16;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 87);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(44, 19);
            this.ultraLabel3.TabIndex = 153;
            this.ultraLabel3.Text = "Email";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(16, 118);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(100, 19);
            this.Label9.TabIndex = 155;
            this.Label9.Text = "Mobile Phone";
            // 
            // MobilePhoneEditor
            // 
            this.MobilePhoneEditor.AutoSize = true;
            this.MobilePhoneEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MobilePhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MobilePhoneEditor.Location = new System.Drawing.Point(124, 115);
            this.MobilePhoneEditor.MaximumSize = new System.Drawing.Size(140, 26);
            this.MobilePhoneEditor.Name = "MobilePhoneEditor";
            this.MobilePhoneEditor.ReadOnly = false;
            this.MobilePhoneEditor.Size = new System.Drawing.Size(131, 25);
            this.MobilePhoneEditor.TabIndex = 4;
            this.MobilePhoneEditor.Tag = "CellPhone";
            // 
            // MethodEditor
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.MethodEditor.DisplayLayout.Appearance = appearance17;
            this.MethodEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MethodEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.MethodEditor.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MethodEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.MethodEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MethodEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.MethodEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.MethodEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MethodEditor.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MethodEditor.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.MethodEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MethodEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.MethodEditor.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.MethodEditor.DisplayLayout.Override.CellAppearance = appearance24;
            this.MethodEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.MethodEditor.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.MethodEditor.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.MethodEditor.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.MethodEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.MethodEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.MethodEditor.DisplayLayout.Override.RowAppearance = appearance27;
            this.MethodEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MethodEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.MethodEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.MethodEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.MethodEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.MethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.MethodEditor.Location = new System.Drawing.Point(124, 211);
            this.MethodEditor.Name = "MethodEditor";
            this.MethodEditor.Size = new System.Drawing.Size(372, 27);
            this.MethodEditor.TabIndex = 7;
            this.MethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ComboEditor_InitializeLayout);
            // 
            // MethodLabel
            // 
            appearance29.TextVAlignAsString = "Middle";
            this.MethodLabel.Appearance = appearance29;
            this.MethodLabel.AutoSize = true;
            this.MethodLabel.Location = new System.Drawing.Point(16, 215);
            this.MethodLabel.Name = "MethodLabel";
            this.MethodLabel.Size = new System.Drawing.Size(57, 19);
            this.MethodLabel.TabIndex = 157;
            this.MethodLabel.Text = "Method";
            // 
            // EventAttendeeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MethodEditor);
            this.Controls.Add(this.MethodLabel);
            this.Controls.Add(this.MobilePhoneEditor);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.EmailEditor);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ShirtSizeEditor);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.PlanEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.FirstNameEditor);
            this.Controls.Add(this.LastNameEditor);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EventAttendeeView";
            this.Size = new System.Drawing.Size(512, 308);
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShirtSizeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
        private Infragistics.Win.Misc.UltraLabel Label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo PlanEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ShirtSizeEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private NorroTra.Modules.Common.PhoneEditor MobilePhoneEditor;
        private Infragistics.Win.Misc.UltraLabel Label9;
        private Infragistics.Win.UltraWinGrid.UltraCombo MethodEditor;
        private Infragistics.Win.Misc.UltraLabel MethodLabel;
    }
}
