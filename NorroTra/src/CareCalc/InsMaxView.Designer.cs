namespace NorroTra.Modules.CareCalc
{
    partial class InsMaxView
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ttmMain = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();
			this.numInsVisitsPT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this.numMaxInsPerVisitPT = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.numMaxInsPTTot = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.lblPlanStatus = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.numMaxInsPerYr = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.numAddlPatResp = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lblAddlPatResp = new Infragistics.Win.Misc.UltraLabel();
			this.numInsPayMax = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.numInsVisitsDC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.numMaxInsPerVisitDC = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.numMaxInsDCTot = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.numInsVisitsPT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsPerVisitPT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsPTTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsPerYr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAddlPatResp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numInsPayMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numInsVisitsDC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsPerVisitDC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsDCTot)).BeginInit();
			this.SuspendLayout();
			// 
			// ttmMain
			// 
			this.ttmMain.ContainingControl = this;
			// 
			// numInsVisitsPT
			// 
			this.numInsVisitsPT.FormatString = "###0";
			this.numInsVisitsPT.Location = new System.Drawing.Point(194, 81);
			this.numInsVisitsPT.MaxValue = 999;
			this.numInsVisitsPT.MinValue = 0;
			this.numInsVisitsPT.Name = "numInsVisitsPT";
			this.numInsVisitsPT.PromptChar = ' ';
			this.numInsVisitsPT.ReadOnly = true;
			this.numInsVisitsPT.Size = new System.Drawing.Size(33, 21);
			this.numInsVisitsPT.TabIndex = 145;
			this.numInsVisitsPT.TabStop = false;
			// 
			// UltraLabel28
			// 
			this.UltraLabel28.AutoSize = true;
			this.UltraLabel28.Location = new System.Drawing.Point(229, 86);
			this.UltraLabel28.Name = "UltraLabel28";
			this.UltraLabel28.Size = new System.Drawing.Size(11, 14);
			this.UltraLabel28.TabIndex = 143;
			this.UltraLabel28.Text = "=";
			// 
			// numMaxInsPerVisitPT
			// 
			this.numMaxInsPerVisitPT.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.numMaxInsPerVisitPT.Location = new System.Drawing.Point(111, 83);
			this.numMaxInsPerVisitPT.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.numMaxInsPerVisitPT.MaskInput = "{currency:-4.2}";
			this.numMaxInsPerVisitPT.Name = "numMaxInsPerVisitPT";
			this.numMaxInsPerVisitPT.PromptChar = ' ';
			this.numMaxInsPerVisitPT.ReadOnly = true;
			this.numMaxInsPerVisitPT.Size = new System.Drawing.Size(66, 17);
			this.numMaxInsPerVisitPT.TabIndex = 125;
			// 
			// numMaxInsPTTot
			// 
			this.numMaxInsPTTot.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.numMaxInsPTTot.Location = new System.Drawing.Point(240, 83);
			this.numMaxInsPTTot.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.numMaxInsPTTot.MaskInput = "{currency:-4.2}";
			this.numMaxInsPTTot.Name = "numMaxInsPTTot";
			this.numMaxInsPTTot.PromptChar = ' ';
			this.numMaxInsPTTot.ReadOnly = true;
			this.numMaxInsPTTot.Size = new System.Drawing.Size(74, 17);
			this.numMaxInsPTTot.TabIndex = 142;
			this.numMaxInsPTTot.TabStop = false;
			// 
			// UltraLabel29
			// 
			this.UltraLabel29.AutoSize = true;
			this.UltraLabel29.Location = new System.Drawing.Point(78, 86);
			this.UltraLabel29.Name = "UltraLabel29";
			this.UltraLabel29.Size = new System.Drawing.Size(19, 14);
			this.UltraLabel29.TabIndex = 141;
			this.UltraLabel29.Text = "PT";
			// 
			// UltraLabel30
			// 
			this.UltraLabel30.AutoSize = true;
			this.UltraLabel30.Location = new System.Drawing.Point(181, 86);
			this.UltraLabel30.Name = "UltraLabel30";
			this.UltraLabel30.Size = new System.Drawing.Size(10, 14);
			this.UltraLabel30.TabIndex = 144;
			this.UltraLabel30.Text = "x";
			// 
			// UltraLabel16
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			appearance1.FontData.BoldAsString = "True";
			appearance1.ForeColor = System.Drawing.Color.Black;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.UltraLabel16.Appearance = appearance1;
			this.UltraLabel16.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraLabel16.Location = new System.Drawing.Point(0, 0);
			this.UltraLabel16.Name = "UltraLabel16";
			this.UltraLabel16.Size = new System.Drawing.Size(346, 17);
			this.UltraLabel16.TabIndex = 140;
			this.UltraLabel16.Text = "USE ONLY IF THERE IS A $ MAXIMUM";
			// 
			// UltraLabel17
			// 
			this.UltraLabel17.Location = new System.Drawing.Point(10, 187);
			this.UltraLabel17.Name = "UltraLabel17";
			this.UltraLabel17.Size = new System.Drawing.Size(320, 44);
			this.UltraLabel17.TabIndex = 139;
			this.UltraLabel17.Text = "If OK, proceed. \r\nIf WRONG, reduce the # going to ins and increase the # to patien" +
    "t";
			// 
			// lblPlanStatus
			// 
			appearance2.FontData.BoldAsString = "True";
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblPlanStatus.Appearance = appearance2;
			this.lblPlanStatus.AutoSize = true;
			this.lblPlanStatus.Location = new System.Drawing.Point(167, 172);
			this.lblPlanStatus.Name = "lblPlanStatus";
			this.lblPlanStatus.Size = new System.Drawing.Size(50, 14);
			this.lblPlanStatus.TabIndex = 138;
			this.lblPlanStatus.Text = "WRONG";
			this.lblPlanStatus.UseAppStyling = false;
			// 
			// UltraLabel15
			// 
			this.UltraLabel15.AutoSize = true;
			this.UltraLabel15.Location = new System.Drawing.Point(9, 172);
			this.UltraLabel15.Name = "UltraLabel15";
			this.UltraLabel15.Size = new System.Drawing.Size(111, 14);
			this.UltraLabel15.TabIndex = 137;
			this.UltraLabel15.Text = "The plan as written is";
			// 
			// numMaxInsPerYr
			// 
			this.numMaxInsPerYr.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.numMaxInsPerYr.Location = new System.Drawing.Point(111, 144);
			this.numMaxInsPerYr.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.numMaxInsPerYr.Name = "numMaxInsPerYr";
			this.numMaxInsPerYr.PromptChar = ' ';
			this.numMaxInsPerYr.ReadOnly = true;
			this.numMaxInsPerYr.Size = new System.Drawing.Size(116, 17);
			this.numMaxInsPerYr.TabIndex = 126;
			// 
			// UltraLabel14
			// 
			this.UltraLabel14.AutoSize = true;
			this.UltraLabel14.Location = new System.Drawing.Point(9, 148);
			this.UltraLabel14.Name = "UltraLabel14";
			this.UltraLabel14.Size = new System.Drawing.Size(77, 14);
			this.UltraLabel14.TabIndex = 136;
			this.UltraLabel14.Text = "Max ins $ year";
			// 
			// numAddlPatResp
			// 
			this.numAddlPatResp.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.numAddlPatResp.Location = new System.Drawing.Point(240, 125);
			this.numAddlPatResp.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.numAddlPatResp.MaskInput = "{currency:-4.2}";
			this.numAddlPatResp.Name = "numAddlPatResp";
			this.numAddlPatResp.PromptChar = ' ';
			this.numAddlPatResp.ReadOnly = true;
			this.numAddlPatResp.Size = new System.Drawing.Size(74, 17);
			this.numAddlPatResp.TabIndex = 135;
			this.numAddlPatResp.TabStop = false;
			// 
			// lblAddlPatResp
			// 
			this.lblAddlPatResp.AutoSize = true;
			this.lblAddlPatResp.Location = new System.Drawing.Point(9, 128);
			this.lblAddlPatResp.Name = "lblAddlPatResp";
			this.lblAddlPatResp.Size = new System.Drawing.Size(125, 14);
			this.lblAddlPatResp.TabIndex = 134;
			this.lblAddlPatResp.Text = "Add\'l Pat. Responsibility";
			// 
			// numInsPayMax
			// 
			this.numInsPayMax.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.numInsPayMax.Location = new System.Drawing.Point(240, 106);
			this.numInsPayMax.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.numInsPayMax.MaskInput = "{currency:-4.2}";
			this.numInsPayMax.Name = "numInsPayMax";
			this.numInsPayMax.PromptChar = ' ';
			this.numInsPayMax.ReadOnly = true;
			this.numInsPayMax.Size = new System.Drawing.Size(74, 17);
			this.numInsPayMax.TabIndex = 133;
			this.numInsPayMax.TabStop = false;
			// 
			// UltraLabel12
			// 
			this.UltraLabel12.AutoSize = true;
			this.UltraLabel12.Location = new System.Drawing.Point(9, 109);
			this.UltraLabel12.Name = "UltraLabel12";
			this.UltraLabel12.Size = new System.Drawing.Size(134, 14);
			this.UltraLabel12.TabIndex = 132;
			this.UltraLabel12.Text = "Ins traditionally would pay";
			// 
			// numInsVisitsDC
			// 
			this.numInsVisitsDC.FormatString = "###0";
			this.numInsVisitsDC.Location = new System.Drawing.Point(194, 60);
			this.numInsVisitsDC.MaxValue = 999;
			this.numInsVisitsDC.MinValue = 0;
			this.numInsVisitsDC.Name = "numInsVisitsDC";
			this.numInsVisitsDC.PromptChar = ' ';
			this.numInsVisitsDC.ReadOnly = true;
			this.numInsVisitsDC.Size = new System.Drawing.Size(33, 21);
			this.numInsVisitsDC.TabIndex = 131;
			this.numInsVisitsDC.TabStop = false;
			// 
			// UltraLabel11
			// 
			this.UltraLabel11.AutoSize = true;
			this.UltraLabel11.Location = new System.Drawing.Point(229, 65);
			this.UltraLabel11.Name = "UltraLabel11";
			this.UltraLabel11.Size = new System.Drawing.Size(11, 14);
			this.UltraLabel11.TabIndex = 129;
			this.UltraLabel11.Text = "=";
			// 
			// numMaxInsPerVisitDC
			// 
			this.numMaxInsPerVisitDC.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.numMaxInsPerVisitDC.Location = new System.Drawing.Point(111, 62);
			this.numMaxInsPerVisitDC.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.numMaxInsPerVisitDC.MaskInput = "{currency:-4.2}";
			this.numMaxInsPerVisitDC.Name = "numMaxInsPerVisitDC";
			this.numMaxInsPerVisitDC.PromptChar = ' ';
			this.numMaxInsPerVisitDC.ReadOnly = true;
			this.numMaxInsPerVisitDC.Size = new System.Drawing.Size(66, 17);
			this.numMaxInsPerVisitDC.TabIndex = 124;
			// 
			// numMaxInsDCTot
			// 
			this.numMaxInsDCTot.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.numMaxInsDCTot.Location = new System.Drawing.Point(240, 62);
			this.numMaxInsDCTot.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.numMaxInsDCTot.MaskInput = "{currency:-4.2}";
			this.numMaxInsDCTot.Name = "numMaxInsDCTot";
			this.numMaxInsDCTot.PromptChar = ' ';
			this.numMaxInsDCTot.ReadOnly = true;
			this.numMaxInsDCTot.Size = new System.Drawing.Size(74, 17);
			this.numMaxInsDCTot.TabIndex = 128;
			this.numMaxInsDCTot.TabStop = false;
			// 
			// UltraLabel9
			// 
			this.UltraLabel9.AutoSize = true;
			this.UltraLabel9.Location = new System.Drawing.Point(9, 65);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new System.Drawing.Size(94, 14);
			this.UltraLabel9.TabIndex = 127;
			this.UltraLabel9.Text = "Max ins $ per visit";
			// 
			// UltraLabel10
			// 
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new System.Drawing.Point(181, 65);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(10, 14);
			this.UltraLabel10.TabIndex = 130;
			this.UltraLabel10.Text = "x";
			// 
			// InsMaxView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.numInsVisitsPT);
			this.Controls.Add(this.UltraLabel28);
			this.Controls.Add(this.numMaxInsPerVisitPT);
			this.Controls.Add(this.numMaxInsPTTot);
			this.Controls.Add(this.UltraLabel29);
			this.Controls.Add(this.UltraLabel30);
			this.Controls.Add(this.UltraLabel16);
			this.Controls.Add(this.UltraLabel17);
			this.Controls.Add(this.lblPlanStatus);
			this.Controls.Add(this.UltraLabel15);
			this.Controls.Add(this.numMaxInsPerYr);
			this.Controls.Add(this.UltraLabel14);
			this.Controls.Add(this.numAddlPatResp);
			this.Controls.Add(this.lblAddlPatResp);
			this.Controls.Add(this.numInsPayMax);
			this.Controls.Add(this.UltraLabel12);
			this.Controls.Add(this.numInsVisitsDC);
			this.Controls.Add(this.UltraLabel11);
			this.Controls.Add(this.numMaxInsPerVisitDC);
			this.Controls.Add(this.numMaxInsDCTot);
			this.Controls.Add(this.UltraLabel9);
			this.Controls.Add(this.UltraLabel10);
			this.Name = "InsMaxView";
			this.Size = new System.Drawing.Size(346, 265);
			((System.ComponentModel.ISupportInitialize)(this.numInsVisitsPT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsPerVisitPT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsPTTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsPerYr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAddlPatResp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numInsPayMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numInsVisitsDC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsPerVisitDC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxInsDCTot)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ttmMain;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numInsVisitsPT;
		private Infragistics.Win.Misc.UltraLabel UltraLabel28;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numMaxInsPerVisitPT;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numMaxInsPTTot;
		private Infragistics.Win.Misc.UltraLabel UltraLabel29;
		private Infragistics.Win.Misc.UltraLabel UltraLabel30;
		private Infragistics.Win.Misc.UltraLabel UltraLabel16;
		private Infragistics.Win.Misc.UltraLabel UltraLabel17;
		private Infragistics.Win.Misc.UltraLabel lblPlanStatus;
		private Infragistics.Win.Misc.UltraLabel UltraLabel15;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numMaxInsPerYr;
		private Infragistics.Win.Misc.UltraLabel UltraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numAddlPatResp;
		private Infragistics.Win.Misc.UltraLabel lblAddlPatResp;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numInsPayMax;
		private Infragistics.Win.Misc.UltraLabel UltraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numInsVisitsDC;
		private Infragistics.Win.Misc.UltraLabel UltraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numMaxInsPerVisitDC;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numMaxInsDCTot;
		private Infragistics.Win.Misc.UltraLabel UltraLabel9;
		private Infragistics.Win.Misc.UltraLabel UltraLabel10;
	}
}
