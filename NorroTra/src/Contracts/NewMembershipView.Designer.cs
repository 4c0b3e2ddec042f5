namespace NorroTra.Modules.Contracts
{
  partial class NewMembershipView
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
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.StartDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.AmountEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.AmountLabel = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.NextBillDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.AddPaymentMethodButton = new Infragistics.Win.Misc.UltraButton();
      this.PaymentMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.DontSaveButton = new Infragistics.Win.Misc.UltraButton();
      this.SaveButton = new Infragistics.Win.Misc.UltraButton();
      ((System.ComponentModel.ISupportInitialize)(this.StartDateEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NextBillDateEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PaymentMethodEditor)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.AutoSize = true;
      this.ultraLabel3.Location = new System.Drawing.Point(43, 40);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(75, 19);
      this.ultraLabel3.StyleSetName = "LargeMenuHeader";
      this.ultraLabel3.TabIndex = 8;
      this.ultraLabel3.Text = "Start Date";
      // 
      // StartDateEditor
      // 
      this.StartDateEditor.DateTime = new System.DateTime(2019, 2, 25, 0, 0, 0, 0);
      this.StartDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
      this.StartDateEditor.Location = new System.Drawing.Point(183, 36);
      this.StartDateEditor.Margin = new System.Windows.Forms.Padding(7);
      this.StartDateEditor.Name = "StartDateEditor";
      this.StartDateEditor.Size = new System.Drawing.Size(100, 26);
      this.StartDateEditor.TabIndex = 0;
      this.StartDateEditor.Value = new System.DateTime(2019, 2, 25, 0, 0, 0, 0);
      // 
      // AmountEditor
      // 
      appearance1.BackColorDisabled = System.Drawing.Color.White;
      appearance1.ForeColorDisabled = System.Drawing.Color.Black;
      this.AmountEditor.Appearance = appearance1;
      this.AmountEditor.Location = new System.Drawing.Point(183, 76);
      this.AmountEditor.Margin = new System.Windows.Forms.Padding(7);
      this.AmountEditor.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
      this.AmountEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.AmountEditor.Name = "AmountEditor";
      this.AmountEditor.PromptChar = ' ';
      this.AmountEditor.Size = new System.Drawing.Size(100, 26);
      this.AmountEditor.TabIndex = 1;
      this.AmountEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      // 
      // AmountLabel
      // 
      this.AmountLabel.AutoSize = true;
      this.AmountLabel.Location = new System.Drawing.Point(43, 80);
      this.AmountLabel.Name = "AmountLabel";
      this.AmountLabel.Size = new System.Drawing.Size(115, 19);
      this.AmountLabel.StyleSetName = "LargeMenuHeader";
      this.AmountLabel.TabIndex = 12;
      this.AmountLabel.Text = "Monthly Charge";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.Location = new System.Drawing.Point(43, 120);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(99, 19);
      this.ultraLabel1.StyleSetName = "LargeMenuHeader";
      this.ultraLabel1.TabIndex = 14;
      this.ultraLabel1.Text = "Next Bill Date";
      // 
      // NextBillDateEditor
      // 
      this.NextBillDateEditor.DateTime = new System.DateTime(2019, 2, 25, 0, 0, 0, 0);
      this.NextBillDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
      this.NextBillDateEditor.Location = new System.Drawing.Point(183, 116);
      this.NextBillDateEditor.Margin = new System.Windows.Forms.Padding(7);
      this.NextBillDateEditor.Name = "NextBillDateEditor";
      this.NextBillDateEditor.Size = new System.Drawing.Size(100, 26);
      this.NextBillDateEditor.TabIndex = 2;
      this.NextBillDateEditor.Value = new System.DateTime(2019, 2, 25, 0, 0, 0, 0);
      // 
      // AddPaymentMethodButton
      // 
      appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance2.Image = global::NorroTra.Properties.Resources.plus;
      this.AddPaymentMethodButton.Appearance = appearance2;
      this.AddPaymentMethodButton.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
      this.AddPaymentMethodButton.HotTrackAppearance = appearance3;
      this.AddPaymentMethodButton.Location = new System.Drawing.Point(291, 157);
      this.AddPaymentMethodButton.Name = "AddPaymentMethodButton";
      this.AddPaymentMethodButton.Size = new System.Drawing.Size(25, 25);
      this.AddPaymentMethodButton.StyleSetName = "ButtonLink";
      this.AddPaymentMethodButton.TabIndex = 4;
      this.AddPaymentMethodButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.AddPaymentMethodButton.Click += new System.EventHandler(this.AddPaymentMethodButton_Click);
      // 
      // PaymentMethodEditor
      // 
      this.PaymentMethodEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      this.PaymentMethodEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.PaymentMethodEditor.DisplayMember = "Description";
      this.PaymentMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.PaymentMethodEditor.Location = new System.Drawing.Point(183, 156);
      this.PaymentMethodEditor.Margin = new System.Windows.Forms.Padding(7);
      this.PaymentMethodEditor.Name = "PaymentMethodEditor";
      this.PaymentMethodEditor.Size = new System.Drawing.Size(100, 27);
      this.PaymentMethodEditor.TabIndex = 3;
      this.PaymentMethodEditor.ValueMember = "ID";
      this.PaymentMethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PaymentMethodEditor_InitializeLayout);
      // 
      // ultraLabel7
      // 
      this.ultraLabel7.AutoSize = true;
      this.ultraLabel7.Location = new System.Drawing.Point(43, 160);
      this.ultraLabel7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(122, 19);
      this.ultraLabel7.StyleSetName = "LargeMenuHeader";
      this.ultraLabel7.TabIndex = 27;
      this.ultraLabel7.Text = "Payment Method";
      // 
      // DontSaveButton
      // 
      this.DontSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.DontSaveButton.Appearance = appearance4;
      this.DontSaveButton.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
      this.DontSaveButton.HotTrackAppearance = appearance5;
      this.DontSaveButton.Location = new System.Drawing.Point(160, 300);
      this.DontSaveButton.Name = "DontSaveButton";
      this.DontSaveButton.Size = new System.Drawing.Size(75, 29);
      this.DontSaveButton.TabIndex = 6;
      this.DontSaveButton.Text = "Cancel";
      this.DontSaveButton.Click += new System.EventHandler(this.DontSaveButton_Click);
      // 
      // SaveButton
      // 
      this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.SaveButton.Appearance = appearance6;
      appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
      this.SaveButton.HotTrackAppearance = appearance7;
      this.SaveButton.Location = new System.Drawing.Point(241, 300);
      this.SaveButton.Name = "SaveButton";
      this.SaveButton.Size = new System.Drawing.Size(75, 29);
      this.SaveButton.TabIndex = 5;
      this.SaveButton.Text = "Save";
      this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
      // 
      // NewMembershipView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.DontSaveButton);
      this.Controls.Add(this.SaveButton);
      this.Controls.Add(this.AddPaymentMethodButton);
      this.Controls.Add(this.PaymentMethodEditor);
      this.Controls.Add(this.ultraLabel7);
      this.Controls.Add(this.ultraLabel1);
      this.Controls.Add(this.NextBillDateEditor);
      this.Controls.Add(this.AmountEditor);
      this.Controls.Add(this.AmountLabel);
      this.Controls.Add(this.ultraLabel3);
      this.Controls.Add(this.StartDateEditor);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "NewMembershipView";
      this.Size = new System.Drawing.Size(333, 348);
      ((System.ComponentModel.ISupportInitialize)(this.StartDateEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NextBillDateEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PaymentMethodEditor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor StartDateEditor;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AmountEditor;
    private Infragistics.Win.Misc.UltraLabel AmountLabel;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor NextBillDateEditor;
    private Infragistics.Win.Misc.UltraButton AddPaymentMethodButton;
    private Infragistics.Win.UltraWinGrid.UltraCombo PaymentMethodEditor;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Infragistics.Win.Misc.UltraButton DontSaveButton;
    private Infragistics.Win.Misc.UltraButton SaveButton;
  }
}
