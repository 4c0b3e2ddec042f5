namespace NorroTra.Modules.FileVault
{
    partial class DocumentShareView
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FileTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FileNameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ShareButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UserSearchBox = new NorroTra.Modules.Common.SearchBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ExpiresEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.SharedByEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ShareEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ContinueButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserSearchBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiresEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedByEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShareEditor)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(29, 124);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Description";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(154, 120);
            this.DescriptionEditor.MaxLength = 200;
            this.DescriptionEditor.Multiline = true;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(366, 114);
            this.DescriptionEditor.TabIndex = 2;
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
            // FileNameLabel
            // 
            this.FileNameLabel.AutoSize = true;
            this.FileNameLabel.Location = new System.Drawing.Point(29, 22);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(76, 19);
            this.FileNameLabel.TabIndex = 137;
            this.FileNameLabel.Text = "File Name";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(154, 22);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(84, 19);
            this.NameLabel.TabIndex = 138;
            this.NameLabel.Text = "[File Name]";
            // 
            // ShareButton
            // 
            this.ShareButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ShareButton.Location = new System.Drawing.Point(231, 3);
            this.ShareButton.Name = "ShareButton";
            this.ShareButton.Size = new System.Drawing.Size(90, 29);
            this.ShareButton.TabIndex = 5;
            this.ShareButton.Text = "&Share";
            this.ShareButton.Click += new System.EventHandler(this.ShareButton_Click);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CancelledButton.Location = new System.Drawing.Point(26, 3);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(90, 29);
            this.CancelledButton.TabIndex = 6;
            this.CancelledButton.Text = "&Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(29, 60);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(82, 19);
            this.ultraLabel6.TabIndex = 139;
            this.ultraLabel6.Text = "Share With";
            // 
            // UserSearchBox
            // 
            this.UserSearchBox.Location = new System.Drawing.Point(154, 56);
            this.UserSearchBox.Name = "UserSearchBox";
            this.UserSearchBox.Size = new System.Drawing.Size(366, 26);
            this.UserSearchBox.TabIndex = 0;
            this.UserSearchBox.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.UserSearchBox_OnSearch);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(29, 245);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(57, 19);
            this.ultraLabel2.TabIndex = 142;
            this.ultraLabel2.Text = "Expires";
            // 
            // ExpiresEditor
            // 
            this.ExpiresEditor.Location = new System.Drawing.Point(154, 240);
            this.ExpiresEditor.Margin = new System.Windows.Forms.Padding(0);
            this.ExpiresEditor.Name = "ExpiresEditor";
            this.ExpiresEditor.Size = new System.Drawing.Size(107, 26);
            this.ExpiresEditor.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(29, 92);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel3.TabIndex = 144;
            this.ultraLabel3.Text = "Shared By";
            // 
            // SharedByEditor
            // 
            this.SharedByEditor.Location = new System.Drawing.Point(154, 88);
            this.SharedByEditor.MaxLength = 200;
            this.SharedByEditor.Name = "SharedByEditor";
            this.SharedByEditor.Size = new System.Drawing.Size(366, 26);
            this.SharedByEditor.TabIndex = 1;
            // 
            // ShareEditor
            // 
            this.ShareEditor.AutoSize = true;
            this.ShareEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ShareEditor.Location = new System.Drawing.Point(29, 281);
            this.ShareEditor.Name = "ShareEditor";
            this.ShareEditor.Size = new System.Drawing.Size(151, 22);
            this.ShareEditor.TabIndex = 4;
            this.ShareEditor.Text = "Share With Patient";
            this.ShareEditor.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ShareButton);
            this.flowLayoutPanel1.Controls.Add(this.ContinueButton);
            this.flowLayoutPanel1.Controls.Add(this.CancelledButton);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(199, 290);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(324, 42);
            this.flowLayoutPanel1.TabIndex = 145;
            // 
            // ContinueButton
            // 
            this.ContinueButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ContinueButton.Location = new System.Drawing.Point(122, 3);
            this.ContinueButton.Name = "ContinueButton";
            this.ContinueButton.Size = new System.Drawing.Size(103, 29);
            this.ContinueButton.TabIndex = 7;
            this.ContinueButton.Text = "&Don't Share";
            this.ContinueButton.Visible = false;
            this.ContinueButton.Click += new System.EventHandler(this.ContinueButton_Click);
            // 
            // DocumentShareView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.ShareEditor);
            this.Controls.Add(this.SharedByEditor);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ExpiresEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.UserSearchBox);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.FileNameLabel);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DocumentShareView";
            this.Size = new System.Drawing.Size(537, 346);
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserSearchBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiresEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedByEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShareEditor)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource FileTypeDataSource;
        private Infragistics.Win.Misc.UltraLabel FileNameLabel;
        private Infragistics.Win.Misc.UltraLabel NameLabel;
        private Infragistics.Win.Misc.UltraButton ShareButton;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private NorroTra.Modules.Common.SearchBox UserSearchBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ExpiresEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SharedByEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShareEditor;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ContinueButton;
    }
}
