namespace NorroTra.Modules.Payments
{
    partial class TransferPmtView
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lblMaxAvail = new Infragistics.Win.Misc.UltraLabel();
            this.OkButton = new Infragistics.Win.Misc.UltraButton();
            this.txtReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.numAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lblDesc = new Infragistics.Win.Misc.UltraLabel();
            this.lblReason = new Infragistics.Win.Misc.UltraLabel();
            this.lblToPat = new Infragistics.Win.Misc.UltraLabel();
            this.lblAmount = new Infragistics.Win.Misc.UltraLabel();
            this.lblFromPmtID = new Infragistics.Win.Misc.UltraLabel();
            this.lblAvailAmt = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlPatSearch = new NorroTra.Modules.Common.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPatSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMaxAvail
            // 
            appearance4.FontData.BoldAsString = "True";
            this.lblMaxAvail.Appearance = appearance4;
            this.lblMaxAvail.AutoSize = true;
            this.lblMaxAvail.Location = new System.Drawing.Point(145, 44);
            this.lblMaxAvail.Margin = new System.Windows.Forms.Padding(4);
            this.lblMaxAvail.Name = "lblMaxAvail";
            this.lblMaxAvail.Size = new System.Drawing.Size(55, 19);
            this.lblMaxAvail.TabIndex = 18;
            this.lblMaxAvail.Text = "Avail $";
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(419, 229);
            this.OkButton.Margin = new System.Windows.Forms.Padding(4);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 29);
            this.OkButton.TabIndex = 24;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(145, 139);
            this.txtReason.Margin = new System.Windows.Forms.Padding(4);
            this.txtReason.MaxLength = 100;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(349, 56);
            this.txtReason.TabIndex = 23;
            // 
            // CancelButton
            // 
            appearance1.Image = 11;
            this.CancelButton.Appearance = appearance1;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(336, 229);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 25;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // numAmount
            // 
            this.numAmount.AlwaysInEditMode = true;
            this.numAmount.FormatString = "";
            this.numAmount.Location = new System.Drawing.Point(145, 105);
            this.numAmount.Margin = new System.Windows.Forms.Padding(4);
            this.numAmount.MaskInput = "n,nnn,nnn.nn";
            this.numAmount.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAmount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAmount.Name = "numAmount";
            this.numAmount.PromptChar = ' ';
            this.numAmount.Size = new System.Drawing.Size(109, 26);
            this.numAmount.TabIndex = 22;
            this.numAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // lblDesc
            // 
            appearance2.FontData.BoldAsString = "True";
            this.lblDesc.Appearance = appearance2;
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(18, 17);
            this.lblDesc.Margin = new System.Windows.Forms.Padding(4);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(119, 19);
            this.lblDesc.TabIndex = 26;
            this.lblDesc.Text = "Transfer Pmt #:";
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(18, 139);
            this.lblReason.Margin = new System.Windows.Forms.Padding(4);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(63, 19);
            this.lblReason.TabIndex = 28;
            this.lblReason.Text = "Reason:";
            // 
            // lblToPat
            // 
            this.lblToPat.AutoSize = true;
            this.lblToPat.Location = new System.Drawing.Point(18, 75);
            this.lblToPat.Margin = new System.Windows.Forms.Padding(4);
            this.lblToPat.Name = "lblToPat";
            this.lblToPat.Size = new System.Drawing.Size(90, 19);
            this.lblToPat.TabIndex = 19;
            this.lblToPat.Text = "Transfer To:";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(18, 109);
            this.lblAmount.Margin = new System.Windows.Forms.Padding(4);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(63, 19);
            this.lblAmount.TabIndex = 21;
            this.lblAmount.Text = "Amount:";
            // 
            // lblFromPmtID
            // 
            appearance5.FontData.BoldAsString = "True";
            this.lblFromPmtID.Appearance = appearance5;
            this.lblFromPmtID.AutoSize = true;
            this.lblFromPmtID.Location = new System.Drawing.Point(145, 17);
            this.lblFromPmtID.Margin = new System.Windows.Forms.Padding(4);
            this.lblFromPmtID.Name = "lblFromPmtID";
            this.lblFromPmtID.Size = new System.Drawing.Size(96, 19);
            this.lblFromPmtID.TabIndex = 17;
            this.lblFromPmtID.Text = "From Pmt #:";
            // 
            // lblAvailAmt
            // 
            appearance3.FontData.BoldAsString = "True";
            this.lblAvailAmt.Appearance = appearance3;
            this.lblAvailAmt.AutoSize = true;
            this.lblAvailAmt.Location = new System.Drawing.Point(18, 44);
            this.lblAvailAmt.Margin = new System.Windows.Forms.Padding(4);
            this.lblAvailAmt.Name = "lblAvailAmt";
            this.lblAvailAmt.Size = new System.Drawing.Size(78, 19);
            this.lblAvailAmt.TabIndex = 27;
            this.lblAvailAmt.Text = "Available: ";
            // 
            // ctrlPatSearch
            // 
            this.ctrlPatSearch.Location = new System.Drawing.Point(145, 71);
            this.ctrlPatSearch.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlPatSearch.Name = "ctrlPatSearch";
            this.ctrlPatSearch.Size = new System.Drawing.Size(349, 26);
            this.ctrlPatSearch.TabIndex = 20;
            this.ctrlPatSearch.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlPatSearch_OnSearch);
            // 
            // TransferPmtView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMaxAvail);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.ctrlPatSearch);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.numAmount);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.lblToPat);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblFromPmtID);
            this.Controls.Add(this.lblAvailAmt);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TransferPmtView";
            this.Size = new System.Drawing.Size(512, 275);
            ((System.ComponentModel.ISupportInitialize)(this.txtReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPatSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal Infragistics.Win.Misc.UltraLabel lblMaxAvail;
        internal Infragistics.Win.Misc.UltraButton OkButton;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtReason;
        internal Common.SearchBox ctrlPatSearch;
        internal Infragistics.Win.Misc.UltraButton CancelButton;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numAmount;
        internal Infragistics.Win.Misc.UltraLabel lblDesc;
        internal Infragistics.Win.Misc.UltraLabel lblReason;
        internal Infragistics.Win.Misc.UltraLabel lblToPat;
        internal Infragistics.Win.Misc.UltraLabel lblAmount;
        internal Infragistics.Win.Misc.UltraLabel lblFromPmtID;
        internal Infragistics.Win.Misc.UltraLabel lblAvailAmt;
    }
}
