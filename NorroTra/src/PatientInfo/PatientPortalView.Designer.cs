namespace NorroTra.Modules.PatientInfo
{
    partial class PatientPortalView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (PopupMenu != null)
                    PopupMenu.Dispose();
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.EnteredLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.LastLoginLabel = new Infragistics.Win.Misc.UltraLabel();
            this.TaskGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ResetPwdButton = new Infragistics.Win.Misc.UltraButton();
            this.SendLinkButton = new Infragistics.Win.Misc.UltraButton();
            this.SendRaButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel10
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.UltraLabel10.Appearance = appearance1;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(37, 62);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(44, 19);
            this.UltraLabel10.TabIndex = 163;
            this.UltraLabel10.Text = "Email";
            // 
            // LastNameEditor
            // 
            appearance2.BackColorDisabled = System.Drawing.Color.White;
            this.LastNameEditor.Appearance = appearance2;
            this.LastNameEditor.Location = new System.Drawing.Point(137, 122);
            this.LastNameEditor.MaxLength = 50;
            this.LastNameEditor.Name = "LastNameEditor";
            this.LastNameEditor.ReadOnly = true;
            this.LastNameEditor.Size = new System.Drawing.Size(300, 26);
            this.LastNameEditor.TabIndex = 2;
            this.LastNameEditor.Tag = "LastName";
            // 
            // ultraLabel1
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(22, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(158, 19);
            this.ultraLabel1.StyleSetName = "LargeMenuHeader";
            this.ultraLabel1.TabIndex = 164;
            this.ultraLabel1.Text = "Patient Portal Account";
            // 
            // ultraLabel2
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(37, 94);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel2.TabIndex = 166;
            this.ultraLabel2.Text = "First Name";
            // 
            // EmailEditor
            // 
            appearance5.BackColorDisabled = System.Drawing.Color.White;
            this.EmailEditor.Appearance = appearance5;
            appearance6.Image = global::NorroTra.Properties.Resources.edit;
            editorButton1.Appearance = appearance6;
            editorButton1.Key = "edit";
            this.EmailEditor.ButtonsRight.Add(editorButton1);
            this.EmailEditor.Location = new System.Drawing.Point(137, 58);
            this.EmailEditor.MaxLength = 50;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.ReadOnly = true;
            this.EmailEditor.Size = new System.Drawing.Size(300, 26);
            this.EmailEditor.TabIndex = 0;
            this.EmailEditor.Tag = "LastName";
            this.EmailEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EmailEditor_EditorButtonClick);
            // 
            // FirstNameEditor
            // 
            appearance7.BackColorDisabled = System.Drawing.Color.White;
            this.FirstNameEditor.Appearance = appearance7;
            this.FirstNameEditor.Location = new System.Drawing.Point(137, 90);
            this.FirstNameEditor.MaxLength = 50;
            this.FirstNameEditor.Name = "FirstNameEditor";
            this.FirstNameEditor.ReadOnly = true;
            this.FirstNameEditor.Size = new System.Drawing.Size(300, 26);
            this.FirstNameEditor.TabIndex = 1;
            this.FirstNameEditor.Tag = "FirstName";
            // 
            // ultraLabel3
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(37, 126);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(80, 19);
            this.ultraLabel3.TabIndex = 168;
            this.ultraLabel3.Text = "Last Name";
            // 
            // ultraLabel4
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(38, 158);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(60, 19);
            this.ultraLabel4.TabIndex = 169;
            this.ultraLabel4.Text = "Entered";
            // 
            // EnteredLabel
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.EnteredLabel.Appearance = appearance10;
            this.EnteredLabel.AutoSize = true;
            this.EnteredLabel.Location = new System.Drawing.Point(137, 158);
            this.EnteredLabel.Name = "EnteredLabel";
            this.EnteredLabel.Size = new System.Drawing.Size(68, 19);
            this.EnteredLabel.TabIndex = 170;
            this.EnteredLabel.Text = "[Entered]";
            // 
            // ultraLabel6
            // 
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance11;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(38, 192);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(77, 19);
            this.ultraLabel6.TabIndex = 171;
            this.ultraLabel6.Text = "Last Login";
            // 
            // LastLoginLabel
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.LastLoginLabel.Appearance = appearance12;
            this.LastLoginLabel.AutoSize = true;
            this.LastLoginLabel.Location = new System.Drawing.Point(137, 192);
            this.LastLoginLabel.Name = "LastLoginLabel";
            this.LastLoginLabel.Size = new System.Drawing.Size(85, 19);
            this.LastLoginLabel.TabIndex = 172;
            this.LastLoginLabel.Text = "[Last Login]";
            // 
            // TaskGrid
            // 
            this.TaskGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TaskGrid.DisplayLayout.Appearance = appearance13;
            this.TaskGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TaskGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.TaskGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TaskGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.TaskGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TaskGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.TaskGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TaskGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TaskGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TaskGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.TaskGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TaskGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.TaskGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TaskGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.TaskGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TaskGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.TaskGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.TaskGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.TaskGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TaskGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.TaskGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.TaskGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TaskGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.TaskGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TaskGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TaskGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TaskGrid.Location = new System.Drawing.Point(22, 235);
            this.TaskGrid.Name = "TaskGrid";
            this.TaskGrid.Size = new System.Drawing.Size(690, 254);
            this.TaskGrid.TabIndex = 3;
            this.TaskGrid.Text = "ultraGrid1";
            this.TaskGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TaskGrid_InitializeLayout);
            this.TaskGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.TaskGrid_InitializeRow);
            this.TaskGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TaskGrid_MouseUp);
            // 
            // ResetPwdButton
            // 
            this.ResetPwdButton.Location = new System.Drawing.Point(501, 56);
            this.ResetPwdButton.Name = "ResetPwdButton";
            this.ResetPwdButton.Size = new System.Drawing.Size(211, 29);
            this.ResetPwdButton.TabIndex = 173;
            this.ResetPwdButton.Text = "Send Password Reset Email";
            this.ResetPwdButton.Click += new System.EventHandler(this.ResetPwdButton_Click);
            // 
            // SendLinkButton
            // 
            this.SendLinkButton.Location = new System.Drawing.Point(501, 91);
            this.SendLinkButton.Name = "SendLinkButton";
            this.SendLinkButton.Size = new System.Drawing.Size(211, 29);
            this.SendLinkButton.TabIndex = 174;
            this.SendLinkButton.Text = "Send Patient Portal Link";
            this.SendLinkButton.Click += new System.EventHandler(this.SendLinkButton_Click);
            // 
            // SendRaButton
            // 
            this.SendRaButton.Location = new System.Drawing.Point(501, 126);
            this.SendRaButton.Name = "SendRaButton";
            this.SendRaButton.Size = new System.Drawing.Size(211, 29);
            this.SendRaButton.TabIndex = 175;
            this.SendRaButton.Text = "Send Reactivation Link";
            this.SendRaButton.Click += new System.EventHandler(this.SendRaButton_Click);
            // 
            // PatientPortalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SendRaButton);
            this.Controls.Add(this.SendLinkButton);
            this.Controls.Add(this.ResetPwdButton);
            this.Controls.Add(this.TaskGrid);
            this.Controls.Add(this.LastLoginLabel);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.EnteredLabel);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.FirstNameEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.EmailEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.LastNameEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PatientPortalView";
            this.Size = new System.Drawing.Size(726, 504);
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel EnteredLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel LastLoginLabel;
        private Infragistics.Win.UltraWinGrid.UltraGrid TaskGrid;
        private Infragistics.Win.Misc.UltraButton ResetPwdButton;
        private Infragistics.Win.Misc.UltraButton SendLinkButton;
        private Infragistics.Win.Misc.UltraButton SendRaButton;
    }
}
