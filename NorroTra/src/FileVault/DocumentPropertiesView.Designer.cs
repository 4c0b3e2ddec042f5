namespace NorroTra.Modules.FileVault
{
    partial class DocumentPropertiesView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FileTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FileTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.FileNameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UploadButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.FileDateEditor = new NorroTra.Modules.Common.DateSingle();
            this.ShareEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FilePathEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShareEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilePathEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(59, 92);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Description";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(154, 88);
            this.DescriptionEditor.MaxLength = 200;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(366, 26);
            this.DescriptionEditor.TabIndex = 0;
            // 
            // FileTypeDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn2.DataType = typeof(int);
            this.FileTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // FileTypeEditor
            // 
            this.FileTypeEditor.CheckedListSettings.CheckStateMember = "Selected";
            this.FileTypeEditor.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.FileTypeEditor.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            this.FileTypeEditor.CheckedListSettings.ListSeparator = " / ";
            this.FileTypeEditor.DataSource = this.FileTypeDataSource;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.FileTypeEditor.DisplayLayout.Appearance = appearance2;
            this.FileTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Width = 50;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.FileTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.FileTypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FileTypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.FileTypeEditor.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FileTypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.FileTypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FileTypeEditor.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FileTypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.FileTypeEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.FileTypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FileTypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.FileTypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.FileTypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.FileTypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.FileTypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.FileTypeEditor.DisplayLayout.Override.CellAppearance = appearance9;
            this.FileTypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.FileTypeEditor.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.FileTypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.FileTypeEditor.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.FileTypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.FileTypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.FileTypeEditor.DisplayLayout.Override.RowAppearance = appearance12;
            this.FileTypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FileTypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.FileTypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.FileTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.FileTypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.FileTypeEditor.DisplayMember = "Description";
            this.FileTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.FileTypeEditor.DropDownWidth = 350;
            this.FileTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileTypeEditor.Location = new System.Drawing.Point(154, 172);
            this.FileTypeEditor.Name = "FileTypeEditor";
            this.FileTypeEditor.Size = new System.Drawing.Size(366, 27);
            this.FileTypeEditor.TabIndex = 2;
            this.FileTypeEditor.ValueMember = "ID";
            // 
            // ultraLabel2
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(75, 134);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(67, 19);
            this.ultraLabel2.TabIndex = 135;
            this.ultraLabel2.Text = "File Date";
            // 
            // ultraLabel3
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance15;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 176);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(133, 19);
            this.ultraLabel3.TabIndex = 136;
            this.ultraLabel3.Text = "Document Type(s)";
            // 
            // ultraLabel4
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance16;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(66, 52);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(76, 19);
            this.ultraLabel4.TabIndex = 137;
            this.ultraLabel4.Text = "File Name";
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.AutoSize = true;
            this.FileNameLabel.Location = new System.Drawing.Point(154, 52);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(84, 19);
            this.FileNameLabel.TabIndex = 138;
            this.FileNameLabel.Text = "[File Name]";
            // 
            // UploadButton
            // 
            this.UploadButton.Location = new System.Drawing.Point(445, 231);
            this.UploadButton.Name = "UploadButton";
            this.UploadButton.Size = new System.Drawing.Size(75, 29);
            this.UploadButton.TabIndex = 4;
            this.UploadButton.Text = "Upload";
            this.UploadButton.Click += new System.EventHandler(this.UploadButton_Click);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Location = new System.Drawing.Point(364, 231);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 5;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // ultraLabel6
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance17;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(105, 18);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(37, 19);
            this.ultraLabel6.TabIndex = 139;
            this.ultraLabel6.Text = "Path";
            // 
            // FileDateEditor
            // 
            this.FileDateEditor.AutoSize = true;
            this.FileDateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FileDateEditor.DateFrom = new System.DateTime(2022, 7, 3, 0, 0, 0, 0);
            this.FileDateEditor.DateNullable = true;
            this.FileDateEditor.DateSingleValue = CydeVo.DateSingleValue.Custom;
            this.FileDateEditor.DropDownVisible = true;
            this.FileDateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileDateEditor.Location = new System.Drawing.Point(154, 130);
            this.FileDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.FileDateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.FileDateEditor.Name = "FileDateEditor";
            this.FileDateEditor.RangeEditorVisible = true;
            this.FileDateEditor.Size = new System.Drawing.Size(255, 26);
            this.FileDateEditor.StyleSetName = "";
            this.FileDateEditor.TabIndex = 1;
            // 
            // ShareEditor
            // 
            this.ShareEditor.AutoSize = true;
            this.ShareEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ShareEditor.Location = new System.Drawing.Point(16, 212);
            this.ShareEditor.Name = "ShareEditor";
            this.ShareEditor.Size = new System.Drawing.Size(151, 22);
            this.ShareEditor.TabIndex = 3;
            this.ShareEditor.Text = "Share With Patient";
            this.ShareEditor.Visible = false;
            // 
            // FilePathEditor
            // 
            appearance18.Image = global::NorroTra.Properties.Resources.edit;
            editorButton1.Appearance = appearance18;
            this.FilePathEditor.ButtonsRight.Add(editorButton1);
            this.FilePathEditor.Location = new System.Drawing.Point(154, 14);
            this.FilePathEditor.MaxLength = 200;
            this.FilePathEditor.Name = "FilePathEditor";
            this.FilePathEditor.ReadOnly = true;
            this.FilePathEditor.Size = new System.Drawing.Size(366, 26);
            this.FilePathEditor.TabIndex = 140;
            this.FilePathEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.FilePathEditor_EditorButtonClick);
            // 
            // DocumentPropertiesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FilePathEditor);
            this.Controls.Add(this.ShareEditor);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.CancelledButton);
            this.Controls.Add(this.UploadButton);
            this.Controls.Add(this.FileNameLabel);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.FileTypeEditor);
            this.Controls.Add(this.FileDateEditor);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DocumentPropertiesView";
            this.Size = new System.Drawing.Size(537, 282);
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShareEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilePathEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private NorroTra.Modules.Common.DateSingle FileDateEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource FileTypeDataSource;
        private Infragistics.Win.UltraWinGrid.UltraCombo FileTypeEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel FileNameLabel;
        private Infragistics.Win.Misc.UltraButton UploadButton;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShareEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FilePathEditor;
    }
}
