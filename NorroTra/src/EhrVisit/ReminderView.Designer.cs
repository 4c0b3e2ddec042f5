namespace NorroTra.Modules.EhrVisit
{
    partial class ReminderView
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
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.Label10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.datDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDateSent = new Infragistics.Win.Misc.UltraLabel();
            this.datSent = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtMethod = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMethod)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(14, 375);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 29);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(449, 375);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 29);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(368, 375);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 29);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Label10
            // 
            this.Label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label10.AutoSize = true;
            this.Label10.ForeColor = System.Drawing.Color.Black;
            this.Label10.Location = new System.Drawing.Point(14, 240);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(42, 19);
            this.Label10.TabIndex = 418;
            this.Label10.Text = "Sent:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDescription.Location = new System.Drawing.Point(112, 53);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(2);
            this.txtDescription.MaxLength = 500;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(412, 178);
            this.txtDescription.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(14, 27);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(42, 19);
            this.Label1.TabIndex = 416;
            this.Label1.Text = "Date:";
            // 
            // datDate
            // 
            this.datDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.datDate.Location = new System.Drawing.Point(112, 22);
            this.datDate.Name = "datDate";
            this.datDate.Size = new System.Drawing.Size(101, 26);
            this.datDate.TabIndex = 0;
            // 
            // Label3
            // 
            this.Label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(14, 56);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(87, 19);
            this.Label3.TabIndex = 417;
            this.Label3.Text = "Description:";
            // 
            // chkSent
            // 
            this.chkSent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSent.AutoSize = true;
            this.chkSent.Location = new System.Drawing.Point(112, 243);
            this.chkSent.Margin = new System.Windows.Forms.Padding(2);
            this.chkSent.Name = "chkSent";
            this.chkSent.Size = new System.Drawing.Size(14, 13);
            this.chkSent.TabIndex = 2;
            this.chkSent.CheckedChanged += new System.EventHandler(this.chkSent_CheckedChanged);
            // 
            // lblDateSent
            // 
            this.lblDateSent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDateSent.AutoSize = true;
            this.lblDateSent.ForeColor = System.Drawing.Color.Black;
            this.lblDateSent.Location = new System.Drawing.Point(14, 274);
            this.lblDateSent.Name = "lblDateSent";
            this.lblDateSent.Size = new System.Drawing.Size(78, 19);
            this.lblDateSent.TabIndex = 419;
            this.lblDateSent.Text = "Date Sent:";
            // 
            // datSent
            // 
            this.datSent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.datSent.Location = new System.Drawing.Point(112, 270);
            this.datSent.MaskInput = "{date} {time}";
            this.datSent.Name = "datSent";
            this.datSent.Size = new System.Drawing.Size(128, 26);
            this.datSent.TabIndex = 3;
            // 
            // txtMethod
            // 
            this.txtMethod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMethod.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.txtMethod.Location = new System.Drawing.Point(112, 302);
            this.txtMethod.Name = "txtMethod";
            this.txtMethod.Size = new System.Drawing.Size(128, 26);
            this.txtMethod.TabIndex = 4;
            // 
            // Label2
            // 
            this.Label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(14, 306);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(61, 19);
            this.Label2.TabIndex = 420;
            this.Label2.Text = "Method:";
            // 
            // ReminderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.datDate);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.chkSent);
            this.Controls.Add(this.lblDateSent);
            this.Controls.Add(this.datSent);
            this.Controls.Add(this.txtMethod);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ReminderView";
            this.Size = new System.Drawing.Size(546, 419);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMethod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnDelete;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel Label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datDate;
        private Infragistics.Win.Misc.UltraLabel Label3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSent;
        private Infragistics.Win.Misc.UltraLabel lblDateSent;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datSent;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor txtMethod;
        private Infragistics.Win.Misc.UltraLabel Label2;
    }
}
