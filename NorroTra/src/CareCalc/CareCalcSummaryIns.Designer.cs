using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.CareCalc
{
	partial class CareCalcSummaryIns
	{
		private IContainer components;
		private UltraLabel InsDmpoLabel;
		private UltraLabel InsDmpoDescriptionLabel;
		private UltraLabel PatRespLabel;
		private UltraLabel RespDescriptionLabel;
		private UltraLabel CarrierLabel;
		private UltraLabel ultraLabel2;
		private UltraLabel ultraLabel4;
		private UltraLabel ultraLabel6;
		private UltraLabel ultraLabel7;
		private UltraLabel ultraLabel8;
		private UltraLabel ultraLabel9;
		private UltraLabel ultraLabel10;
		private UltraLabel ultraLabel11;
		private UltraLabel ultraLabel12;
		private UltraLabel AddExpLabel;
		private UltraLabel CoappLabel;
		private UltraLabel DedAppLabel;
		private UltraLabel PriPmtLabel;
		private UltraLabel MaxLabel;
		private UltraLabel CoinsLabel;
		private UltraLabel CopayLabel;
		private UltraLabel DedRemLabel;
		private UltraLabel DmpoOnlyLabel;
		private UltraLabel DmpoOnlyDescriptionLabel;
		private UltraLabel CashOnlyLabel;
		private UltraLabel CashOnlyDescriptionLabel;
		private UltraLabel TaxLabel;
		private UltraLabel ultraLabel3;
		private UltraButton MaximumButton;
		private UltraButton DmpoButton;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CareCalcSummaryIns));
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			this.InsDmpoLabel = new UltraLabel();
			this.InsDmpoDescriptionLabel = new UltraLabel();
			this.PatRespLabel = new UltraLabel();
			this.RespDescriptionLabel = new UltraLabel();
			this.CarrierLabel = new UltraLabel();
			this.ultraLabel2 = new UltraLabel();
			this.ultraLabel4 = new UltraLabel();
			this.ultraLabel6 = new UltraLabel();
			this.ultraLabel7 = new UltraLabel();
			this.ultraLabel8 = new UltraLabel();
			this.ultraLabel9 = new UltraLabel();
			this.ultraLabel10 = new UltraLabel();
			this.ultraLabel11 = new UltraLabel();
			this.ultraLabel12 = new UltraLabel();
			this.AddExpLabel = new UltraLabel();
			this.CoappLabel = new UltraLabel();
			this.DedAppLabel = new UltraLabel();
			this.PriPmtLabel = new UltraLabel();
			this.MaxLabel = new UltraLabel();
			this.CoinsLabel = new UltraLabel();
			this.CopayLabel = new UltraLabel();
			this.DedRemLabel = new UltraLabel();
			this.DmpoOnlyLabel = new UltraLabel();
			this.DmpoOnlyDescriptionLabel = new UltraLabel();
			this.CashOnlyLabel = new UltraLabel();
			this.CashOnlyDescriptionLabel = new UltraLabel();
			this.TaxLabel = new UltraLabel();
			this.ultraLabel3 = new UltraLabel();
			this.MaximumButton = new UltraButton();
			this.DmpoButton = new UltraButton();
			this.SuspendLayout();
			// 
			// InsDmpoLabel
			// 
			appearance1.TextHAlignAsString = "Left";
			appearance1.TextVAlignAsString = "Middle";
			this.InsDmpoLabel.Appearance = appearance1;
			this.InsDmpoLabel.Location = new Point(272, 408);
			this.InsDmpoLabel.Name = "InsDmpoLabel";
			this.InsDmpoLabel.Size = new Size(210, 22);
			this.InsDmpoLabel.StyleSetName = "MenuHeader";
			this.InsDmpoLabel.TabIndex = 8;
			this.InsDmpoLabel.Text = "$0.00";
			// 
			// InsDmpoDescriptionLabel
			// 
			appearance2.FontData.UnderlineAsString = "True";
			appearance2.TextHAlignAsString = "Left";
			appearance2.TextVAlignAsString = "Middle";
			this.InsDmpoDescriptionLabel.Appearance = appearance2;
			this.InsDmpoDescriptionLabel.Location = new Point(36, 406);
			this.InsDmpoDescriptionLabel.Name = "InsDmpoDescriptionLabel";
			this.InsDmpoDescriptionLabel.Size = new Size(230, 26);
			this.InsDmpoDescriptionLabel.StyleSetName = "LargeMenuHeader";
			this.InsDmpoDescriptionLabel.TabIndex = 7;
			this.InsDmpoDescriptionLabel.Text = "Insurance + DMPO";
			// 
			// PatRespLabel
			// 
			appearance3.TextHAlignAsString = "Left";
			appearance3.TextVAlignAsString = "Middle";
			this.PatRespLabel.Appearance = appearance3;
			this.PatRespLabel.Location = new Point(272, 330);
			this.PatRespLabel.Name = "PatRespLabel";
			this.PatRespLabel.Size = new Size(210, 22);
			this.PatRespLabel.StyleSetName = "MenuHeader";
			this.PatRespLabel.TabIndex = 6;
			this.PatRespLabel.Text = "$0.00";
			// 
			// RespDescriptionLabel
			// 
			appearance4.FontData.UnderlineAsString = "True";
			appearance4.TextHAlignAsString = "Left";
			appearance4.TextVAlignAsString = "Middle";
			this.RespDescriptionLabel.Appearance = appearance4;
			this.RespDescriptionLabel.Location = new Point(36, 328);
			this.RespDescriptionLabel.Name = "RespDescriptionLabel";
			this.RespDescriptionLabel.Size = new Size(230, 26);
			this.RespDescriptionLabel.StyleSetName = "LargeMenuHeader";
			this.RespDescriptionLabel.TabIndex = 5;
			this.RespDescriptionLabel.Text = "Patient Responsibility";
			// 
			// CarrierLabel
			// 
			this.CarrierLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			appearance5.TextHAlignAsString = "Left";
			appearance5.TextVAlignAsString = "Middle";
			this.CarrierLabel.Appearance = appearance5;
			this.CarrierLabel.Location = new Point(272, 14);
			this.CarrierLabel.Name = "CarrierLabel";
			this.CarrierLabel.Size = new Size(210, 22);
			this.CarrierLabel.StyleSetName = "MenuHeader";
			this.CarrierLabel.TabIndex = 10;
			this.CarrierLabel.Text = "[Carrier]";
			// 
			// ultraLabel2
			// 
			appearance6.TextHAlignAsString = "Left";
			appearance6.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance6;
			this.ultraLabel2.Location = new Point(36, 12);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new Size(230, 26);
			this.ultraLabel2.StyleSetName = "LargeMenuHeader";
			this.ultraLabel2.TabIndex = 9;
			this.ultraLabel2.Text = "Insurance Company";
			// 
			// ultraLabel4
			// 
			appearance7.TextHAlignAsString = "Left";
			appearance7.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance7;
			this.ultraLabel4.Location = new Point(36, 44);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new Size(230, 26);
			this.ultraLabel4.StyleSetName = "LargeMenuHeader";
			this.ultraLabel4.TabIndex = 11;
			this.ultraLabel4.Text = "Remaining Deductible";
			// 
			// ultraLabel6
			// 
			appearance8.TextHAlignAsString = "Left";
			appearance8.TextVAlignAsString = "Middle";
			this.ultraLabel6.Appearance = appearance8;
			this.ultraLabel6.Location = new Point(36, 76);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new Size(230, 26);
			this.ultraLabel6.StyleSetName = "LargeMenuHeader";
			this.ultraLabel6.TabIndex = 13;
			this.ultraLabel6.Text = "Co-Pay";
			// 
			// ultraLabel7
			// 
			appearance9.TextHAlignAsString = "Left";
			appearance9.TextVAlignAsString = "Middle";
			this.ultraLabel7.Appearance = appearance9;
			this.ultraLabel7.Location = new Point(36, 108);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new Size(230, 26);
			this.ultraLabel7.StyleSetName = "LargeMenuHeader";
			this.ultraLabel7.TabIndex = 15;
			this.ultraLabel7.Text = "Co-Insurance";
			// 
			// ultraLabel8
			// 
			appearance10.TextHAlignAsString = "Left";
			appearance10.TextVAlignAsString = "Middle";
			this.ultraLabel8.Appearance = appearance10;
			this.ultraLabel8.Location = new Point(36, 140);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new Size(230, 26);
			this.ultraLabel8.StyleSetName = "LargeMenuHeader";
			this.ultraLabel8.TabIndex = 16;
			this.ultraLabel8.Text = "Estimated Maximum";
			// 
			// ultraLabel9
			// 
			appearance11.TextHAlignAsString = "Left";
			appearance11.TextVAlignAsString = "Middle";
			this.ultraLabel9.Appearance = appearance11;
			this.ultraLabel9.Location = new Point(36, 172);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new Size(230, 26);
			this.ultraLabel9.StyleSetName = "LargeMenuHeader";
			this.ultraLabel9.TabIndex = 17;
			this.ultraLabel9.Text = "Insurance Covers";
			// 
			// ultraLabel10
			// 
			appearance12.TextHAlignAsString = "Left";
			appearance12.TextVAlignAsString = "Middle";
			this.ultraLabel10.Appearance = appearance12;
			this.ultraLabel10.Location = new Point(47, 204);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new Size(213, 26);
			this.ultraLabel10.StyleSetName = "LargeMenuHeader";
			this.ultraLabel10.TabIndex = 18;
			this.ultraLabel10.Text = "1.  Applied Toward Deductible";
			// 
			// ultraLabel11
			// 
			appearance13.TextHAlignAsString = "Left";
			appearance13.TextVAlignAsString = "Middle";
			this.ultraLabel11.Appearance = appearance13;
			this.ultraLabel11.Location = new Point(47, 236);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new Size(213, 26);
			this.ultraLabel11.StyleSetName = "LargeMenuHeader";
			this.ultraLabel11.TabIndex = 19;
			this.ultraLabel11.Text = "2.  Co-Pay/Co-Insurance";
			// 
			// ultraLabel12
			// 
			appearance14.TextHAlignAsString = "Left";
			appearance14.TextVAlignAsString = "Middle";
			this.ultraLabel12.Appearance = appearance14;
			this.ultraLabel12.Location = new Point(47, 268);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new Size(213, 26);
			this.ultraLabel12.StyleSetName = "LargeMenuHeader";
			this.ultraLabel12.TabIndex = 20;
			this.ultraLabel12.Text = "3.  Additional Visit Expenses";
			// 
			// AddExpLabel
			// 
			appearance15.TextHAlignAsString = "Left";
			appearance15.TextVAlignAsString = "Middle";
			this.AddExpLabel.Appearance = appearance15;
			this.AddExpLabel.Location = new Point(272, 270);
			this.AddExpLabel.Name = "AddExpLabel";
			this.AddExpLabel.Size = new Size(210, 22);
			this.AddExpLabel.StyleSetName = "MenuHeader";
			this.AddExpLabel.TabIndex = 23;
			this.AddExpLabel.Text = "$0.00";
			// 
			// CoappLabel
			// 
			appearance16.TextHAlignAsString = "Left";
			appearance16.TextVAlignAsString = "Middle";
			this.CoappLabel.Appearance = appearance16;
			this.CoappLabel.Location = new Point(272, 240);
			this.CoappLabel.Name = "CoappLabel";
			this.CoappLabel.Size = new Size(210, 22);
			this.CoappLabel.StyleSetName = "MenuHeader";
			this.CoappLabel.TabIndex = 24;
			this.CoappLabel.Text = "$0.00";
			// 
			// DedAppLabel
			// 
			appearance17.TextHAlignAsString = "Left";
			appearance17.TextVAlignAsString = "Middle";
			this.DedAppLabel.Appearance = appearance17;
			this.DedAppLabel.Location = new Point(272, 206);
			this.DedAppLabel.Name = "DedAppLabel";
			this.DedAppLabel.Size = new Size(210, 22);
			this.DedAppLabel.StyleSetName = "MenuHeader";
			this.DedAppLabel.TabIndex = 25;
			this.DedAppLabel.Text = "$0.00";
			// 
			// PriPmtLabel
			// 
			appearance18.TextHAlignAsString = "Left";
			appearance18.TextVAlignAsString = "Middle";
			this.PriPmtLabel.Appearance = appearance18;
			this.PriPmtLabel.Location = new Point(272, 174);
			this.PriPmtLabel.Name = "PriPmtLabel";
			this.PriPmtLabel.Size = new Size(210, 22);
			this.PriPmtLabel.StyleSetName = "MenuHeader";
			this.PriPmtLabel.TabIndex = 26;
			this.PriPmtLabel.Text = "$0.00";
			// 
			// MaxLabel
			// 
			appearance19.TextHAlignAsString = "Left";
			appearance19.TextVAlignAsString = "Middle";
			this.MaxLabel.Appearance = appearance19;
			this.MaxLabel.Location = new Point(272, 142);
			this.MaxLabel.Name = "MaxLabel";
			this.MaxLabel.Size = new Size(210, 22);
			this.MaxLabel.StyleSetName = "MenuHeader";
			this.MaxLabel.TabIndex = 27;
			this.MaxLabel.Text = "$0.00";
			// 
			// CoinsLabel
			// 
			appearance20.TextHAlignAsString = "Left";
			appearance20.TextVAlignAsString = "Middle";
			this.CoinsLabel.Appearance = appearance20;
			this.CoinsLabel.Location = new Point(272, 110);
			this.CoinsLabel.Name = "CoinsLabel";
			this.CoinsLabel.Size = new Size(210, 22);
			this.CoinsLabel.StyleSetName = "MenuHeader";
			this.CoinsLabel.TabIndex = 28;
			this.CoinsLabel.Text = "$0.00";
			// 
			// CopayLabel
			// 
			appearance21.TextHAlignAsString = "Left";
			appearance21.TextVAlignAsString = "Middle";
			this.CopayLabel.Appearance = appearance21;
			this.CopayLabel.Location = new Point(272, 78);
			this.CopayLabel.Name = "CopayLabel";
			this.CopayLabel.Size = new Size(210, 22);
			this.CopayLabel.StyleSetName = "MenuHeader";
			this.CopayLabel.TabIndex = 29;
			this.CopayLabel.Text = "$0.00";
			// 
			// DedRemLabel
			// 
			appearance22.TextHAlignAsString = "Left";
			appearance22.TextVAlignAsString = "Middle";
			this.DedRemLabel.Appearance = appearance22;
			this.DedRemLabel.Location = new Point(272, 46);
			this.DedRemLabel.Name = "DedRemLabel";
			this.DedRemLabel.Size = new Size(210, 22);
			this.DedRemLabel.StyleSetName = "MenuHeader";
			this.DedRemLabel.TabIndex = 30;
			this.DedRemLabel.Text = "$0.00";
			// 
			// DmpoOnlyLabel
			// 
			appearance23.TextHAlignAsString = "Left";
			appearance23.TextVAlignAsString = "Middle";
			this.DmpoOnlyLabel.Appearance = appearance23;
			this.DmpoOnlyLabel.Location = new Point(272, 440);
			this.DmpoOnlyLabel.Name = "DmpoOnlyLabel";
			this.DmpoOnlyLabel.Size = new Size(210, 22);
			this.DmpoOnlyLabel.StyleSetName = "MenuHeader";
			this.DmpoOnlyLabel.TabIndex = 34;
			this.DmpoOnlyLabel.Text = "$0.00";
			// 
			// DmpoOnlyDescriptionLabel
			// 
			appearance24.FontData.UnderlineAsString = "True";
			appearance24.TextHAlignAsString = "Left";
			appearance24.TextVAlignAsString = "Middle";
			this.DmpoOnlyDescriptionLabel.Appearance = appearance24;
			this.DmpoOnlyDescriptionLabel.Location = new Point(36, 438);
			this.DmpoOnlyDescriptionLabel.Name = "DmpoOnlyDescriptionLabel";
			this.DmpoOnlyDescriptionLabel.Size = new Size(230, 26);
			this.DmpoOnlyDescriptionLabel.StyleSetName = "LargeMenuHeader";
			this.DmpoOnlyDescriptionLabel.TabIndex = 33;
			this.DmpoOnlyDescriptionLabel.Text = "DMPO Only";
			// 
			// CashOnlyLabel
			// 
			appearance25.TextHAlignAsString = "Left";
			appearance25.TextVAlignAsString = "Middle";
			this.CashOnlyLabel.Appearance = appearance25;
			this.CashOnlyLabel.Location = new Point(272, 376);
			this.CashOnlyLabel.Name = "CashOnlyLabel";
			this.CashOnlyLabel.Size = new Size(210, 22);
			this.CashOnlyLabel.StyleSetName = "MenuHeader";
			this.CashOnlyLabel.TabIndex = 36;
			this.CashOnlyLabel.Text = "$0.00";
			// 
			// CashOnlyDescriptionLabel
			// 
			appearance26.FontData.UnderlineAsString = "True";
			appearance26.TextHAlignAsString = "Left";
			appearance26.TextVAlignAsString = "Middle";
			this.CashOnlyDescriptionLabel.Appearance = appearance26;
			this.CashOnlyDescriptionLabel.Location = new Point(36, 374);
			this.CashOnlyDescriptionLabel.Name = "CashOnlyDescriptionLabel";
			this.CashOnlyDescriptionLabel.Size = new Size(230, 26);
			this.CashOnlyDescriptionLabel.StyleSetName = "LargeMenuHeader";
			this.CashOnlyDescriptionLabel.TabIndex = 35;
			this.CashOnlyDescriptionLabel.Text = "Total Cost of Care (Cash)";
			// 
			// TaxLabel
			// 
			appearance27.TextHAlignAsString = "Left";
			appearance27.TextVAlignAsString = "Middle";
			this.TaxLabel.Appearance = appearance27;
			this.TaxLabel.Location = new Point(272, 302);
			this.TaxLabel.Name = "TaxLabel";
			this.TaxLabel.Size = new Size(210, 22);
			this.TaxLabel.StyleSetName = "MenuHeader";
			this.TaxLabel.TabIndex = 38;
			this.TaxLabel.Text = "$0.00";
			// 
			// ultraLabel3
			// 
			appearance28.TextHAlignAsString = "Left";
			appearance28.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance28;
			this.ultraLabel3.Location = new Point(36, 300);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new Size(230, 26);
			this.ultraLabel3.StyleSetName = "LargeMenuHeader";
			this.ultraLabel3.TabIndex = 37;
			this.ultraLabel3.Text = "Tax";
			// 
			// MaximumButton
			// 
			appearance29.Image = resources.GetObject("appearance29.Image");
			appearance29.ImageHAlign = HAlign.Center;
			appearance29.ImageVAlign = VAlign.Middle;
			this.MaximumButton.Appearance = appearance29;
			this.MaximumButton.Location = new Point(5, 141);
			this.MaximumButton.Name = "MaximumButton";
			this.MaximumButton.ShowFocusRect = false;
			this.MaximumButton.Size = new Size(25, 25);
			this.MaximumButton.StyleSetName = "ButtonLink";
			this.MaximumButton.TabIndex = 39;
			this.MaximumButton.Click += new System.EventHandler(this.MaximumButton_Click);
			// 
			// DmpoButton
			// 
			appearance30.Image = resources.GetObject("appearance30.Image");
			appearance30.ImageHAlign = HAlign.Center;
			appearance30.ImageVAlign = VAlign.Middle;
			this.DmpoButton.Appearance = appearance30;
			this.DmpoButton.Location = new Point(5, 439);
			this.DmpoButton.Name = "DmpoButton";
			this.DmpoButton.ShowFocusRect = false;
			this.DmpoButton.Size = new Size(25, 25);
			this.DmpoButton.StyleSetName = "ButtonLink";
			this.DmpoButton.TabIndex = 40;
			this.DmpoButton.Click += new System.EventHandler(this.DmpoButton_Click);
			// 
			// CareCalcSummaryIns
			// 
			this.AutoScaleDimensions = new SizeF(8F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = Color.White;
			this.Controls.Add(this.DmpoButton);
			this.Controls.Add(this.MaximumButton);
			this.Controls.Add(this.TaxLabel);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.CashOnlyLabel);
			this.Controls.Add(this.CashOnlyDescriptionLabel);
			this.Controls.Add(this.DmpoOnlyLabel);
			this.Controls.Add(this.DmpoOnlyDescriptionLabel);
			this.Controls.Add(this.DedRemLabel);
			this.Controls.Add(this.CopayLabel);
			this.Controls.Add(this.CoinsLabel);
			this.Controls.Add(this.MaxLabel);
			this.Controls.Add(this.PriPmtLabel);
			this.Controls.Add(this.DedAppLabel);
			this.Controls.Add(this.CoappLabel);
			this.Controls.Add(this.AddExpLabel);
			this.Controls.Add(this.ultraLabel12);
			this.Controls.Add(this.ultraLabel11);
			this.Controls.Add(this.ultraLabel10);
			this.Controls.Add(this.ultraLabel9);
			this.Controls.Add(this.ultraLabel8);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.CarrierLabel);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.InsDmpoLabel);
			this.Controls.Add(this.InsDmpoDescriptionLabel);
			this.Controls.Add(this.PatRespLabel);
			this.Controls.Add(this.RespDescriptionLabel);
			this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "CareCalcSummaryIns";
			this.Size = new Size(495, 517);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
