namespace NorroTra.Modules.Payments
{
    partial class RefundPmtView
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
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Check Refund boxes to include Amount applied in the Total Refund Amount.  Additionally, click Write-Off to automatically create a Write-Off for the amount applied to the charge", Infragistics.Win.ToolTipImage.Default, "Refund / Write-Off Amounts", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("If you have already returned monies to the patient, choose Manual Refund to avoid sending a refund transaction to the credit card processor.", Infragistics.Win.ToolTipImage.Default, "Manual Refund", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Specify the portion of available credit you would like to refund to the patient", Infragistics.Win.ToolTipImage.Default, "Refund Available Credit", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.TotalLabel = new Infragistics.Win.Misc.UltraLabel();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.dgAppliedChg = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.PatientLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ReasonPanel = new System.Windows.Forms.Panel();
            this.ReasonEditor = new NorroTra.Modules.Common.ReasonEditor();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReason = new Infragistics.Win.Misc.UltraLabel();
            this.MaxCreditLabel = new Infragistics.Win.Misc.UltraLabel();
            this.MaxLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ManualPanel = new System.Windows.Forms.Panel();
            this.ManualEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CreditPanel = new System.Windows.Forms.Panel();
            this.CreditLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CreditEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAppliedChg)).BeginInit();
            this.ReasonPanel.SuspendLayout();
            this.ManualPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ManualEditor)).BeginInit();
            this.CreditPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreditEditor)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TotalLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            this.TotalLabel.Appearance = appearance1;
            this.TotalLabel.Location = new System.Drawing.Point(174, 26);
            this.TotalLabel.Margin = new System.Windows.Forms.Padding(4);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(117, 19);
            this.TotalLabel.TabIndex = 119;
            this.TotalLabel.Text = "$0.00";
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.dgAppliedChg);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 140);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(689, 159);
            this.GridPanel.TabIndex = 81;
            // 
            // dgAppliedChg
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgAppliedChg.DisplayLayout.Appearance = appearance2;
            this.dgAppliedChg.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgAppliedChg.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.dgAppliedChg.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgAppliedChg.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.dgAppliedChg.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgAppliedChg.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgAppliedChg.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.dgAppliedChg.DisplayLayout.MaxColScrollRegions = 1;
            this.dgAppliedChg.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgAppliedChg.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgAppliedChg.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.dgAppliedChg.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgAppliedChg.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.dgAppliedChg.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgAppliedChg.DisplayLayout.Override.CellAppearance = appearance9;
            this.dgAppliedChg.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgAppliedChg.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.dgAppliedChg.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.dgAppliedChg.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.dgAppliedChg.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgAppliedChg.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.dgAppliedChg.DisplayLayout.Override.RowAppearance = appearance12;
            this.dgAppliedChg.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgAppliedChg.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.dgAppliedChg.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgAppliedChg.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgAppliedChg.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgAppliedChg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAppliedChg.Location = new System.Drawing.Point(0, 0);
            this.dgAppliedChg.Margin = new System.Windows.Forms.Padding(4);
            this.dgAppliedChg.Name = "dgAppliedChg";
            this.dgAppliedChg.Size = new System.Drawing.Size(689, 159);
            this.dgAppliedChg.TabIndex = 71;
            this.dgAppliedChg.Text = "UltraGrid1";
            ultraToolTipInfo1.ToolTipText = "Check Refund boxes to include Amount applied in the Total Refund Amount.  Additionally, click Write-Off to automatically create a Write-Off for the amount applied to the charge";
            ultraToolTipInfo1.ToolTipTitle = "Refund / Write-Off Amounts";
            this.UltraToolTipManager1.SetUltraToolTip(this.dgAppliedChg, ultraToolTipInfo1);
            this.dgAppliedChg.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.dgAppliedChg.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgAppliedChg_InitializeLayout);
            this.dgAppliedChg.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgAppliedChg_ClickCellButton);
            // 
            // PatientLabel
            // 
            appearance14.FontData.BoldAsString = "True";
            appearance14.TextVAlignAsString = "Middle";
            this.PatientLabel.Appearance = appearance14;
            this.PatientLabel.Location = new System.Drawing.Point(124, 6);
            this.PatientLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(535, 23);
            this.PatientLabel.TabIndex = 121;
            // 
            // ReasonPanel
            // 
            this.ReasonPanel.Controls.Add(this.ReasonEditor);
            this.ReasonPanel.Controls.Add(this.UltraLabel20);
            this.ReasonPanel.Controls.Add(this.PatientLabel);
            this.ReasonPanel.Controls.Add(this.lblReason);
            this.ReasonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReasonPanel.Location = new System.Drawing.Point(0, 0);
            this.ReasonPanel.Name = "ReasonPanel";
            this.ReasonPanel.Size = new System.Drawing.Size(689, 67);
            this.ReasonPanel.TabIndex = 122;
            // 
            // ReasonEditor
            // 
            this.ReasonEditor.AddVisible = true;
            this.ReasonEditor.EditVisible = true;
            this.ReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReasonEditor.Location = new System.Drawing.Point(84, 36);
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Size = new System.Drawing.Size(545, 26);
            this.ReasonEditor.StyleSetName = "";
            this.ReasonEditor.TabIndex = 122;
            this.ReasonEditor.TextValue = "";
            this.ReasonEditor.OnTextValueChanged += new System.EventHandler(this.ReasonEditor_OnTextValueChanged);
            // 
            // UltraLabel20
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.UltraLabel20.Appearance = appearance15;
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(4, 8);
            this.UltraLabel20.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(54, 19);
            this.UltraLabel20.TabIndex = 64;
            this.UltraLabel20.Text = "Patient";
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(4, 40);
            this.lblReason.Margin = new System.Windows.Forms.Padding(4);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(59, 19);
            this.lblReason.TabIndex = 44;
            this.lblReason.Text = "Reason";
            // 
            // MaxCreditLabel
            // 
            appearance16.TextHAlignAsString = "Right";
            this.MaxCreditLabel.Appearance = appearance16;
            this.MaxCreditLabel.Location = new System.Drawing.Point(250, 10);
            this.MaxCreditLabel.Margin = new System.Windows.Forms.Padding(4);
            this.MaxCreditLabel.Name = "MaxCreditLabel";
            this.MaxCreditLabel.Size = new System.Drawing.Size(99, 19);
            this.MaxCreditLabel.TabIndex = 120;
            this.MaxCreditLabel.Text = "$0.00";
            // 
            // MaxLabel
            // 
            appearance17.TextHAlignAsString = "Right";
            this.MaxLabel.Appearance = appearance17;
            this.MaxLabel.AutoSize = true;
            this.MaxLabel.Location = new System.Drawing.Point(209, 10);
            this.MaxLabel.Margin = new System.Windows.Forms.Padding(4);
            this.MaxLabel.Name = "MaxLabel";
            this.MaxLabel.Size = new System.Drawing.Size(35, 19);
            this.MaxLabel.TabIndex = 117;
            this.MaxLabel.Text = "Max";
            // 
            // ManualPanel
            // 
            this.ManualPanel.Controls.Add(this.ManualEditor);
            this.ManualPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ManualPanel.Location = new System.Drawing.Point(0, 105);
            this.ManualPanel.Name = "ManualPanel";
            this.ManualPanel.Size = new System.Drawing.Size(689, 35);
            this.ManualPanel.TabIndex = 124;
            // 
            // ManualEditor
            // 
            this.ManualEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ManualEditor.Location = new System.Drawing.Point(4, 5);
            this.ManualEditor.Margin = new System.Windows.Forms.Padding(4);
            this.ManualEditor.Name = "ManualEditor";
            this.ManualEditor.Size = new System.Drawing.Size(140, 26);
            this.ManualEditor.TabIndex = 116;
            this.ManualEditor.Text = "Manual Refund";
            ultraToolTipInfo2.ToolTipText = "If you have already returned monies to the patient, choose Manual Refund to avoid sending a refund transaction to the credit card processor.";
            ultraToolTipInfo2.ToolTipTitle = "Manual Refund";
            this.UltraToolTipManager1.SetUltraToolTip(this.ManualEditor, ultraToolTipInfo2);
            // 
            // CreditPanel
            // 
            this.CreditPanel.Controls.Add(this.CreditLabel);
            this.CreditPanel.Controls.Add(this.CreditEditor);
            this.CreditPanel.Controls.Add(this.MaxCreditLabel);
            this.CreditPanel.Controls.Add(this.MaxLabel);
            this.CreditPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CreditPanel.Location = new System.Drawing.Point(0, 67);
            this.CreditPanel.Name = "CreditPanel";
            this.CreditPanel.Size = new System.Drawing.Size(689, 38);
            this.CreditPanel.TabIndex = 123;
            // 
            // CreditLabel
            // 
            this.CreditLabel.AutoSize = true;
            this.CreditLabel.Location = new System.Drawing.Point(4, 10);
            this.CreditLabel.Margin = new System.Windows.Forms.Padding(4);
            this.CreditLabel.Name = "CreditLabel";
            this.CreditLabel.Size = new System.Drawing.Size(47, 19);
            this.CreditLabel.TabIndex = 64;
            this.CreditLabel.Text = "Credit";
            // 
            // CreditEditor
            // 
            this.CreditEditor.AlwaysInEditMode = true;
            this.CreditEditor.FormatString = "";
            this.CreditEditor.Location = new System.Drawing.Point(84, 6);
            this.CreditEditor.Margin = new System.Windows.Forms.Padding(4);
            this.CreditEditor.MaskInput = "n,nnn,nnn.nn";
            this.CreditEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.CreditEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CreditEditor.Name = "CreditEditor";
            this.CreditEditor.PromptChar = ' ';
            this.CreditEditor.Size = new System.Drawing.Size(117, 26);
            this.CreditEditor.TabIndex = 65;
            this.CreditEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            ultraToolTipInfo3.ToolTipText = "Specify the portion of available credit you would like to refund to the patient";
            ultraToolTipInfo3.ToolTipTitle = "Refund Available Credit";
            this.UltraToolTipManager1.SetUltraToolTip(this.CreditEditor, ultraToolTipInfo3);
            this.CreditEditor.ValueChanged += new System.EventHandler(this.CreditEditor_ValueChanged);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.TotalLabel);
            this.BottomPanel.Controls.Add(this.SaveButton);
            this.BottomPanel.Controls.Add(this.UltraLabel1);
            this.BottomPanel.Controls.Add(this.CancelledButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 299);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(689, 64);
            this.BottomPanel.TabIndex = 82;
            // 
            // SaveButton
            // 
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.SaveButton.Appearance = appearance18;
            this.SaveButton.Location = new System.Drawing.Point(594, 21);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "Finished";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(14, 26);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(151, 19);
            this.UltraLabel1.TabIndex = 118;
            this.UltraLabel1.Text = "Total Refund Amount";
            // 
            // CancelledButton
            // 
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.CancelledButton.Appearance = appearance19;
            this.CancelledButton.Location = new System.Drawing.Point(511, 21);
            this.CancelledButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 3;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // TopPanel
            // 
            this.TopPanel.AutoSize = true;
            this.TopPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TopPanel.Controls.Add(this.ManualPanel);
            this.TopPanel.Controls.Add(this.CreditPanel);
            this.TopPanel.Controls.Add(this.ReasonPanel);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(689, 140);
            this.TopPanel.TabIndex = 80;
            // 
            // UltraToolTipManager1
            // 
            this.UltraToolTipManager1.ContainingControl = this;
            // 
            // RefundPmtView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RefundPmtView";
            this.Size = new System.Drawing.Size(689, 363);
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAppliedChg)).EndInit();
            this.ReasonPanel.ResumeLayout(false);
            this.ReasonPanel.PerformLayout();
            this.ManualPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ManualEditor)).EndInit();
            this.CreditPanel.ResumeLayout(false);
            this.CreditPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreditEditor)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.Misc.UltraLabel TotalLabel;
        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgAppliedChg;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;
        private System.Windows.Forms.Panel BottomPanel;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel ManualPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ManualEditor;
        private System.Windows.Forms.Panel CreditPanel;
        private Infragistics.Win.Misc.UltraLabel CreditLabel;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CreditEditor;
        private Infragistics.Win.Misc.UltraLabel MaxCreditLabel;
        private Infragistics.Win.Misc.UltraLabel MaxLabel;
        private System.Windows.Forms.Panel ReasonPanel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel20;
        private Infragistics.Win.Misc.UltraLabel PatientLabel;
        private Infragistics.Win.Misc.UltraLabel lblReason;
        private NorroTra.Modules.Common.ReasonEditor ReasonEditor;
    }
}
