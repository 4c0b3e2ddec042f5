namespace NorroTra.Modules.EhrVisit
{
	partial class NeuroOtherObsView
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lblCranial = new Infragistics.Win.Misc.UltraLabel();
            this.lblLung = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeart = new Infragistics.Win.Misc.UltraLabel();
            this.lblOther = new Infragistics.Win.Misc.UltraLabel();
            this.btnLung = new Infragistics.Win.Misc.UltraButton();
            this.btnHeart = new Infragistics.Win.Misc.UltraButton();
            this.txtLung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtHeart = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCranial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOther = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtLung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCranial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCranial
            // 
            this.lblCranial.AutoSize = true;
            this.lblCranial.Location = new System.Drawing.Point(16, 16);
            this.lblCranial.Name = "lblCranial";
            this.lblCranial.Size = new System.Drawing.Size(159, 19);
            this.lblCranial.TabIndex = 163;
            this.lblCranial.Text = "Cranial Nerves Tested";
            // 
            // lblLung
            // 
            this.lblLung.AutoSize = true;
            this.lblLung.Location = new System.Drawing.Point(16, 71);
            this.lblLung.Name = "lblLung";
            this.lblLung.Size = new System.Drawing.Size(128, 19);
            this.lblLung.TabIndex = 160;
            this.lblLung.Text = "Lung Auscultation";
            // 
            // lblHeart
            // 
            this.lblHeart.AutoSize = true;
            this.lblHeart.Location = new System.Drawing.Point(16, 117);
            this.lblHeart.Name = "lblHeart";
            this.lblHeart.Size = new System.Drawing.Size(132, 19);
            this.lblHeart.TabIndex = 161;
            this.lblHeart.Text = "Heart Auscultation";
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(16, 166);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(155, 19);
            this.lblOther.TabIndex = 162;
            this.lblOther.Text = "Other Visceral Exams";
            // 
            // btnLung
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnLung.Appearance = appearance1;
            this.btnLung.AutoSize = true;
            this.btnLung.Location = new System.Drawing.Point(181, 65);
            this.btnLung.Name = "btnLung";
            this.btnLung.Size = new System.Drawing.Size(65, 29);
            this.btnLung.TabIndex = 1;
            this.btnLung.Text = "Normal";
            this.btnLung.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnHeart
            // 
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnHeart.Appearance = appearance2;
            this.btnHeart.AutoSize = true;
            this.btnHeart.Location = new System.Drawing.Point(181, 114);
            this.btnHeart.Name = "btnHeart";
            this.btnHeart.Size = new System.Drawing.Size(65, 29);
            this.btnHeart.TabIndex = 3;
            this.btnHeart.Text = "Normal";
            this.btnHeart.Click += new System.EventHandler(this.Button_Click);
            // 
            // txtLung
            // 
            this.txtLung.AcceptsReturn = true;
            this.txtLung.Location = new System.Drawing.Point(252, 65);
            this.txtLung.MaxLength = 950;
            this.txtLung.Multiline = true;
            this.txtLung.Name = "txtLung";
            this.txtLung.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLung.ShowOverflowIndicator = true;
            this.txtLung.Size = new System.Drawing.Size(437, 43);
            this.txtLung.TabIndex = 2;
            this.txtLung.Leave += new System.EventHandler(this.TextEditor_Leave);
            // 
            // txtHeart
            // 
            this.txtHeart.AcceptsReturn = true;
            this.txtHeart.Location = new System.Drawing.Point(252, 114);
            this.txtHeart.MaxLength = 950;
            this.txtHeart.Multiline = true;
            this.txtHeart.Name = "txtHeart";
            this.txtHeart.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeart.ShowOverflowIndicator = true;
            this.txtHeart.Size = new System.Drawing.Size(437, 43);
            this.txtHeart.TabIndex = 4;
            this.txtHeart.Leave += new System.EventHandler(this.TextEditor_Leave);
            // 
            // txtCranial
            // 
            this.txtCranial.AcceptsReturn = true;
            this.txtCranial.Location = new System.Drawing.Point(181, 16);
            this.txtCranial.MaxLength = 950;
            this.txtCranial.Multiline = true;
            this.txtCranial.Name = "txtCranial";
            this.txtCranial.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCranial.ShowOverflowIndicator = true;
            this.txtCranial.Size = new System.Drawing.Size(508, 43);
            this.txtCranial.TabIndex = 0;
            this.txtCranial.Leave += new System.EventHandler(this.TextEditor_Leave);
            // 
            // txtOther
            // 
            this.txtOther.AcceptsReturn = true;
            this.txtOther.Location = new System.Drawing.Point(181, 163);
            this.txtOther.MaxLength = 950;
            this.txtOther.Multiline = true;
            this.txtOther.Name = "txtOther";
            this.txtOther.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOther.ShowOverflowIndicator = true;
            this.txtOther.Size = new System.Drawing.Size(508, 79);
            this.txtOther.TabIndex = 5;
            this.txtOther.Leave += new System.EventHandler(this.TextEditor_Leave);
            // 
            // SaveButton
            // 
            appearance3.BackColor = System.Drawing.Color.Gainsboro;
            this.SaveButton.Appearance = appearance3;
            this.SaveButton.AutoSize = true;
            this.SaveButton.Location = new System.Drawing.Point(615, 248);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(74, 29);
            this.SaveButton.TabIndex = 6;
            this.SaveButton.Text = "Finished";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // NeuroOtherObsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCranial);
            this.Controls.Add(this.lblLung);
            this.Controls.Add(this.lblHeart);
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.btnLung);
            this.Controls.Add(this.btnHeart);
            this.Controls.Add(this.txtLung);
            this.Controls.Add(this.txtHeart);
            this.Controls.Add(this.txtCranial);
            this.Controls.Add(this.txtOther);
            this.Controls.Add(this.SaveButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NeuroOtherObsView";
            this.Size = new System.Drawing.Size(704, 287);
            ((System.ComponentModel.ISupportInitialize)(this.txtLung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCranial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		private Infragistics.Win.Misc.UltraLabel lblCranial;
		private Infragistics.Win.Misc.UltraLabel lblLung;
		private Infragistics.Win.Misc.UltraLabel lblHeart;
		private Infragistics.Win.Misc.UltraLabel lblOther;
		private Infragistics.Win.Misc.UltraButton btnLung;
		private Infragistics.Win.Misc.UltraButton btnHeart;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLung;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHeart;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCranial;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOther;
		private Infragistics.Win.Misc.UltraButton SaveButton;
	}
}
