namespace NorroTra.Modules.EhrPortal
{
    partial class MedAllergyView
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
            this.ActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Label10 = new Infragistics.Win.Misc.UltraLabel();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.SymptomsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.Label18 = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.NameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.UNIIEditor = new NorroTra.Modules.Common.SearchBox();
            this.DateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.RXCUIEditor = new NorroTra.Modules.Common.SearchBox();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SymptomsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNIIEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RXCUIEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ActiveEditor
            // 
            this.ActiveEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ActiveEditor.Location = new System.Drawing.Point(103, 320);
            this.ActiveEditor.Name = "chkActive";
            this.ActiveEditor.Size = new System.Drawing.Size(40, 16);
            this.ActiveEditor.TabIndex = 5;
            // 
            // Label10
            // 
            appearance1.TextHAlignAsString = "Right";
            this.Label10.Appearance = appearance1;
            this.Label10.AutoSize = true;
            this.Label10.ForeColor = System.Drawing.Color.Black;
            this.Label10.Location = new System.Drawing.Point(40, 319);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(52, 19);
            this.Label10.TabIndex = 423;
            this.Label10.Text = "Active:";
            // 
            // Label4
            // 
            appearance2.TextHAlignAsString = "Right";
            this.Label4.Appearance = appearance2;
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(9, 146);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(83, 19);
            this.Label4.TabIndex = 420;
            this.Label4.Text = "Symptoms:";
            // 
            // SymptomsEditor
            // 
            this.SymptomsEditor.Location = new System.Drawing.Point(103, 143);
            this.SymptomsEditor.MaxLength = 200;
            this.SymptomsEditor.Multiline = true;
            this.SymptomsEditor.Name = "txtSymptoms";
            this.SymptomsEditor.Size = new System.Drawing.Size(309, 171);
            this.SymptomsEditor.TabIndex = 4;
            // 
            // Label5
            // 
            appearance3.TextHAlignAsString = "Right";
            this.Label5.Appearance = appearance3;
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(34, 51);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(58, 19);
            this.Label5.TabIndex = 421;
            this.Label5.Text = "RXCUI:";
            // 
            // Label18
            // 
            appearance4.TextHAlignAsString = "Right";
            this.Label18.Appearance = appearance4;
            this.Label18.AutoSize = true;
            this.Label18.ForeColor = System.Drawing.Color.Black;
            this.Label18.Location = new System.Drawing.Point(41, 115);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(51, 19);
            this.Label18.TabIndex = 418;
            this.Label18.Text = "Name:";
            // 
            // Label1
            // 
            appearance5.TextHAlignAsString = "Right";
            this.Label1.Appearance = appearance5;
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(50, 19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(42, 19);
            this.Label1.TabIndex = 419;
            this.Label1.Text = "Date:";
            // 
            // NameEditor
            // 
            this.NameEditor.Location = new System.Drawing.Point(103, 111);
            this.NameEditor.MaxLength = 200;
            this.NameEditor.Name = "txtName";
            this.NameEditor.Size = new System.Drawing.Size(309, 26);
            this.NameEditor.TabIndex = 3;
            // 
            // Label2
            // 
            appearance6.TextHAlignAsString = "Right";
            this.Label2.Appearance = appearance6;
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(51, 83);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(41, 19);
            this.Label2.TabIndex = 422;
            this.Label2.Text = "UNII:";
            // 
            // UNIIEditor
            // 
            this.UNIIEditor.Location = new System.Drawing.Point(103, 79);
            this.UNIIEditor.Name = "txtUNII";
            this.UNIIEditor.Size = new System.Drawing.Size(309, 26);
            this.UNIIEditor.TabIndex = 2;
            this.UNIIEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.UNIIEditor_OnSearch);
            // 
            // DateEditor
            // 
            this.DateEditor.Location = new System.Drawing.Point(103, 15);
            this.DateEditor.Name = "datDate";
            this.DateEditor.Size = new System.Drawing.Size(132, 26);
            this.DateEditor.TabIndex = 0;
            // 
            // RXCUIEditor
            // 
            this.RXCUIEditor.Location = new System.Drawing.Point(103, 47);
            this.RXCUIEditor.Name = "txtRXCUI";
            this.RXCUIEditor.Size = new System.Drawing.Size(309, 26);
            this.RXCUIEditor.TabIndex = 1;
            this.RXCUIEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.RXCUIEditor_OnSearch);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(337, 386);
            this.SaveButton.Name = "btnSave";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 6;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(38, 386);
            this.DeleteButton.Name = "btnDelete";
            this.DeleteButton.Size = new System.Drawing.Size(75, 29);
            this.DeleteButton.TabIndex = 8;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(256, 386);
            this.CancelButton.Name = "btnCancel";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 7;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // MedAllergyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActiveEditor);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.SymptomsEditor);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.NameEditor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.UNIIEditor);
            this.Controls.Add(this.DateEditor);
            this.Controls.Add(this.RXCUIEditor);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.CancelButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MedAllergyView";
            this.Size = new System.Drawing.Size(435, 426);
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SymptomsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNIIEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RXCUIEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ActiveEditor;
        private Infragistics.Win.Misc.UltraLabel Label10;
        private Infragistics.Win.Misc.UltraLabel Label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SymptomsEditor;
        private Infragistics.Win.Misc.UltraLabel Label5;
        private Infragistics.Win.Misc.UltraLabel Label18;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NameEditor;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private NorroTra.Modules.Common.SearchBox UNIIEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateEditor;
        private NorroTra.Modules.Common.SearchBox RXCUIEditor;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
    }
}
