namespace NorroTra.Modules.FileVault
{
    partial class ShareUserView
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
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MobilePhoneEditor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.CreateButton = new Infragistics.Win.Misc.UltraButton();
            this.LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(227, 213);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(117, 29);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // EmailEditor
            // 
            this.EmailEditor.Location = new System.Drawing.Point(134, 101);
            this.EmailEditor.MaxLength = 50;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.ShowOverflowIndicator = true;
            this.EmailEditor.Size = new System.Drawing.Size(333, 26);
            this.EmailEditor.TabIndex = 2;
            this.EmailEditor.Tag = "Email";
            // 
            // MobilePhoneEditor
            // 
            this.MobilePhoneEditor.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.MobilePhoneEditor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.MobilePhoneEditor.InputMask = "(###)###-####";
            this.MobilePhoneEditor.Location = new System.Drawing.Point(134, 134);
            this.MobilePhoneEditor.Margin = new System.Windows.Forms.Padding(0);
            this.MobilePhoneEditor.Name = "MobilePhoneEditor";
            this.MobilePhoneEditor.NonAutoSizeHeight = 20;
            this.MobilePhoneEditor.Size = new System.Drawing.Size(134, 25);
            this.MobilePhoneEditor.TabIndex = 3;
            this.MobilePhoneEditor.Tag = "";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(28, 137);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel4.TabIndex = 190;
            this.ultraLabel4.Text = "Mobile Phone";
            // 
            // CreateButton
            // 
            this.CreateButton.Location = new System.Drawing.Point(350, 213);
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(117, 29);
            this.CreateButton.TabIndex = 4;
            this.CreateButton.Text = "Create User";
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // LastNameEditor
            // 
            this.LastNameEditor.Location = new System.Drawing.Point(134, 69);
            this.LastNameEditor.MaxLength = 50;
            this.LastNameEditor.Name = "LastNameEditor";
            this.LastNameEditor.Size = new System.Drawing.Size(333, 26);
            this.LastNameEditor.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(28, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel2.TabIndex = 189;
            this.ultraLabel2.Text = "First Name";
            // 
            // FirstNameEditor
            // 
            this.FirstNameEditor.Location = new System.Drawing.Point(134, 37);
            this.FirstNameEditor.MaxLength = 50;
            this.FirstNameEditor.Name = "FirstNameEditor";
            this.FirstNameEditor.Size = new System.Drawing.Size(333, 26);
            this.FirstNameEditor.TabIndex = 0;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(28, 104);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(44, 19);
            this.UltraLabel5.TabIndex = 188;
            this.UltraLabel5.Text = "Email";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(28, 73);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 19);
            this.ultraLabel1.TabIndex = 192;
            this.ultraLabel1.Text = "Last Name";
            // 
            // ShareUserView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.EmailEditor);
            this.Controls.Add(this.MobilePhoneEditor);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.CreateButton);
            this.Controls.Add(this.LastNameEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.FirstNameEditor);
            this.Controls.Add(this.UltraLabel5);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ShareUserView";
            this.Size = new System.Drawing.Size(495, 255);
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton CancelButton;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit MobilePhoneEditor;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton CreateButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
