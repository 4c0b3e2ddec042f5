using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;
using NorroTra.Properties;

namespace NorroTra.Modules.Pos
{
	public class ManualEntryView : UserControl
	{
		private System.ComponentModel.IContainer components;
		private UltraTextEditor NameBox;
		private UltraLabel UltraLabel1;
		private UltraCheckEditor CreateAliasCheck;
		private UltraTextEditor txtCVV;
		private UltraTextEditor txtCCExp;
		private UltraTextEditor txtCCNum;
		private UltraLabel UltraLabel8;
		private UltraLabel UltraLabel7;
		private UltraLabel UltraLabel6;
		private UltraCheckEditor CardPresentCheck;
		private UltraCheckEditor CustomerPresentCheck;
		private UltraButton CopyButton;
		private UltraButton CancelledButton;
		private UltraButton SubmitButton;

		private int PatientID { get; set; }
		private bool CaptureOnly { get; set; }
		public bool Cancelled { get; private set; }

		public string NameOnCard
		{
			get
			{
				return NameBox.Text.Trim();
			}
			set
			{
				NameBox.Text = value;
			}
		}

		public string AcctNum
		{
			get
			{
				return txtCCNum.Text.Trim();
			}
		}

		public string ExpDate
		{
			get
			{
				return txtCCExp.Text.Trim();
			}
		}

		public string CardCode
		{
			get
			{
				return txtCVV.Text.Trim();
			}
		}

		public bool CustomerPresent
		{
			get
			{
				return CustomerPresentCheck.Checked;
			}
		}

		public bool CardPresent
		{
			get
			{
				return CardPresentCheck.Checked;
			}
		}

		public bool CreateAlias
		{
			get
			{
				return CreateAliasCheck.Checked;
			}
		}

        public ManualEntryView()
		{
			this.InitializeComponent();
		}

		public void Initialize(int patientID, bool captureOnly, bool saveAlias = false)
		{
			this.PatientID = patientID;
			this.CaptureOnly = captureOnly;
			CopyButton.Appearance.Image = Resources.copy;
			CreateAliasCheck.Checked = saveAlias;
			if (captureOnly)
			{
				CustomerPresentCheck.Visible = false;
				CardPresentCheck.Visible = false;
				CreateAliasCheck.Visible = false;
			}
		}

		private bool CheckFields()
		{
			if (this.txtCCExp.Text.Trim().Length < 4)
			{
				this.txtCCExp.Focus();
				return false;
			}
			if (this.txtCCNum.Text.Trim().Length < 15)
			{
				this.txtCCNum.Focus();
				return false;
			}
			return true;
		}

		public event EventHandler<IntEventArgs> OnGetName;

		private void CopyButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			this.OnGetName?.Invoke(this, new IntEventArgs(PatientID));
			this.ShowDefaultCursor();
		}

		private void SubmitButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			if (this.CheckFields())
			{
				this.ParentForm.Close();
			}
			else
			{
				this.ShowDefaultCursor();
			}
		}

		private void CancelledButton_Click(object sender, EventArgs e)
		{
			this.Cancelled = true;
			this.ParentForm.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance nameLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance createAliasAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance cvvLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance expLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance numLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance cardPresentAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance customerPresentAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance copyButtonAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance cancelButtonAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance submitButtonAppearance = new Infragistics.Win.Appearance();
			this.NameBox = new UltraTextEditor();
			this.UltraLabel1 = new UltraLabel();
			this.CreateAliasCheck = new UltraCheckEditor();
			this.txtCVV = new UltraTextEditor();
			this.txtCCExp = new UltraTextEditor();
			this.txtCCNum = new UltraTextEditor();
			this.UltraLabel8 = new UltraLabel();
			this.UltraLabel7 = new UltraLabel();
			this.UltraLabel6 = new UltraLabel();
			this.CardPresentCheck = new UltraCheckEditor();
			this.CustomerPresentCheck = new UltraCheckEditor();
			this.CopyButton = new UltraButton();
			this.CancelledButton = new UltraButton();
			this.SubmitButton = new UltraButton();
			((System.ComponentModel.ISupportInitialize)this.NameBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CreateAliasCheck).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtCVV).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtCCExp).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtCCNum).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CardPresentCheck).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CustomerPresentCheck).BeginInit();
			this.SuspendLayout();
			// 
			// NameBox
			// 
			this.NameBox.CharacterCasing = CharacterCasing.Upper;
			this.NameBox.Location = new Point(120, 38);
			this.NameBox.Margin = new Padding(3, 4, 3, 4);
			this.NameBox.MaxLength = 26;
			this.NameBox.Name = "NameBox";
			this.NameBox.Size = new Size(245, 25);
			this.NameBox.TabIndex = 0;
			// 
			// UltraLabel1
			// 
			nameLabelAppearance.FontData.BoldAsString = "True";
			this.UltraLabel1.Appearance = nameLabelAppearance;
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new Point(5, 41);
			this.UltraLabel1.Margin = new Padding(3, 4, 3, 4);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new Size(100, 18);
			this.UltraLabel1.TabIndex = 114;
			this.UltraLabel1.Text = "Name on Card";
			// 
			// CreateAliasCheck
			// 
			createAliasAppearance.FontData.BoldAsString = "True";
			this.CreateAliasCheck.Appearance = createAliasAppearance;
			this.CreateAliasCheck.CheckAlign = ContentAlignment.MiddleRight;
			this.CreateAliasCheck.Location = new Point(5, 230);
			this.CreateAliasCheck.Margin = new Padding(3, 5, 3, 3);
			this.CreateAliasCheck.Name = "CreateAliasCheck";
			this.CreateAliasCheck.Size = new Size(147, 37);
			this.CreateAliasCheck.TabIndex = 7;
			this.CreateAliasCheck.Text = "Store card for future use";
			this.CreateAliasCheck.Visible = false;
			// 
			// txtCVV
			// 
			this.txtCVV.CharacterCasing = CharacterCasing.Upper;
			this.txtCVV.Location = new Point(120, 140);
			this.txtCVV.Margin = new Padding(3, 4, 3, 4);
			this.txtCVV.MaxLength = 4;
			this.txtCVV.Name = "txtCVV";
			this.txtCVV.Size = new Size(64, 25);
			this.txtCVV.TabIndex = 4;
			// 
			// txtCCExp
			// 
			this.txtCCExp.CharacterCasing = CharacterCasing.Upper;
			this.txtCCExp.Location = new Point(120, 107);
			this.txtCCExp.Margin = new Padding(3, 4, 3, 4);
			this.txtCCExp.MaxLength = 4;
			this.txtCCExp.Name = "txtCCExp";
			this.txtCCExp.Size = new Size(64, 25);
			this.txtCCExp.TabIndex = 3;
			// 
			// txtCCNum
			// 
			this.txtCCNum.CharacterCasing = CharacterCasing.Upper;
			this.txtCCNum.Location = new Point(120, 74);
			this.txtCCNum.Margin = new Padding(3, 4, 3, 4);
			this.txtCCNum.MaxLength = 16;
			this.txtCCNum.Name = "txtCCNum";
			this.txtCCNum.Size = new Size(245, 25);
			this.txtCCNum.TabIndex = 2;
			// 
			// UltraLabel8
			// 
			cvvLabelAppearance.FontData.BoldAsString = "True";
			this.UltraLabel8.Appearance = cvvLabelAppearance;
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.Location = new Point(5, 143);
			this.UltraLabel8.Margin = new Padding(3, 4, 3, 4);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new Size(32, 18);
			this.UltraLabel8.TabIndex = 111;
			this.UltraLabel8.Text = "CVV";
			// 
			// UltraLabel7
			// 
			expLabelAppearance.FontData.BoldAsString = "True";
			this.UltraLabel7.Appearance = expLabelAppearance;
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.Location = new Point(5, 110);
			this.UltraLabel7.Margin = new Padding(3, 4, 3, 4);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new Size(109, 18);
			this.UltraLabel7.TabIndex = 112;
			this.UltraLabel7.Text = "CC Exp (MMYY)";
			// 
			// UltraLabel6
			// 
			numLabelAppearance.FontData.BoldAsString = "True";
			this.UltraLabel6.Appearance = numLabelAppearance;
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new Point(5, 77);
			this.UltraLabel6.Margin = new Padding(3, 4, 3, 4);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new Size(58, 18);
			this.UltraLabel6.TabIndex = 113;
			this.UltraLabel6.Text = "CC Num";
			// 
			// CardPresentCheck
			// 
			cardPresentAppearance.FontData.BoldAsString = "True";
			this.CardPresentCheck.Appearance = cardPresentAppearance;
			this.CardPresentCheck.CheckAlign = ContentAlignment.MiddleRight;
			this.CardPresentCheck.Location = new Point(5, 174);
			this.CardPresentCheck.Margin = new Padding(3, 5, 3, 3);
			this.CardPresentCheck.Name = "CardPresentCheck";
			this.CardPresentCheck.Size = new Size(147, 20);
			this.CardPresentCheck.TabIndex = 5;
			this.CardPresentCheck.Text = "Card Present";
			// 
			// CustomerPresentCheck
			// 
			customerPresentAppearance.FontData.BoldAsString = "True";
			this.CustomerPresentCheck.Appearance = customerPresentAppearance;
			this.CustomerPresentCheck.CheckAlign = ContentAlignment.MiddleRight;
			this.CustomerPresentCheck.Location = new Point(5, 202);
			this.CustomerPresentCheck.Margin = new Padding(3, 5, 3, 3);
			this.CustomerPresentCheck.Name = "CustomerPresentCheck";
			this.CustomerPresentCheck.Size = new Size(147, 20);
			this.CustomerPresentCheck.TabIndex = 6;
			this.CustomerPresentCheck.Text = "Customer Present";
			// 
			// CopyButton
			// 
			copyButtonAppearance.Cursor = Cursors.Hand;
			copyButtonAppearance.ImageHAlign = HAlign.Center;
			copyButtonAppearance.ImageVAlign = VAlign.Middle;
			this.CopyButton.Appearance = copyButtonAppearance;
			this.CopyButton.ButtonStyle = UIElementButtonStyle.FlatBorderless;
			this.CopyButton.Location = new Point(376, 34);
			this.CopyButton.Name = "CopyButton";
			this.CopyButton.Size = new Size(34, 33);
			this.CopyButton.TabIndex = 1;
			this.CopyButton.Click += new EventHandler(this.CopyButton_Click);
			// 
			// CancelledButton
			// 
			cancelButtonAppearance.BackColor = Color.FromArgb(154, 199, 104);
			cancelButtonAppearance.Cursor = Cursors.Hand;
			cancelButtonAppearance.ForeColor = Color.White;
			this.CancelledButton.Appearance = cancelButtonAppearance;
			this.CancelledButton.DialogResult = DialogResult.Cancel;
			this.CancelledButton.Location = new Point(231, 260);
			this.CancelledButton.Margin = new Padding(3, 4, 3, 10);
			this.CancelledButton.Name = "CancelledButton";
			this.CancelledButton.Size = new Size(84, 33);
			this.CancelledButton.TabIndex = 9;
			this.CancelledButton.Text = "&Cancel";
			this.CancelledButton.Click += new EventHandler(this.CancelledButton_Click);
			// 
			// SubmitButton
			// 
			submitButtonAppearance.BackColor = Color.FromArgb(154, 199, 104);
			submitButtonAppearance.Cursor = Cursors.Hand;
			submitButtonAppearance.ForeColor = Color.White;
			this.SubmitButton.Appearance = submitButtonAppearance;
			this.SubmitButton.Location = new Point(321, 260);
			this.SubmitButton.Margin = new Padding(3, 4, 10, 10);
			this.SubmitButton.Name = "SubmitButton";
			this.SubmitButton.Size = new Size(84, 33);
			this.SubmitButton.TabIndex = 8;
			this.SubmitButton.Text = "&OK";
			this.SubmitButton.Click += new EventHandler(this.SubmitButton_Click);
			// 
			// ManualEntryView
			// 
			this.AutoScaleDimensions = new SizeF(7f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.NameBox);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.CreateAliasCheck);
			this.Controls.Add(this.txtCVV);
			this.Controls.Add(this.txtCCExp);
			this.Controls.Add(this.txtCCNum);
			this.Controls.Add(this.UltraLabel8);
			this.Controls.Add(this.UltraLabel7);
			this.Controls.Add(this.UltraLabel6);
			this.Controls.Add(this.CardPresentCheck);
			this.Controls.Add(this.CustomerPresentCheck);
			this.Controls.Add(this.CopyButton);
			this.Controls.Add(this.CancelledButton);
			this.Controls.Add(this.SubmitButton);
			this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Margin = new Padding(3, 4, 3, 4);
			this.Name = "ManualEntryView";
			this.Size = new Size(415, 301);
			((System.ComponentModel.ISupportInitialize)this.NameBox).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CreateAliasCheck).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtCVV).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtCCExp).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtCCNum).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CardPresentCheck).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CustomerPresentCheck).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
