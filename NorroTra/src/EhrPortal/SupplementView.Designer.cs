namespace NorroTra.Modules.EhrPortal
{
    partial class SupplementView : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.DateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.Label9 = new Infragistics.Win.Misc.UltraLabel();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.NameEditor = new NorroTra.Modules.Common.SearchBox();
            this.ActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FormEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.DosageEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.FrequencyEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DosageEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.ForeColor = System.Drawing.Color.Black;
            this.Label6.Location = new System.Drawing.Point(109, 181);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(42, 19);
            this.Label6.TabIndex = 416;
            this.Label6.Text = "Note:";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(109, 21);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(42, 19);
            this.Label1.TabIndex = 413;
            this.Label1.Text = "Date:";
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(381, 277);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 410;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DateEditor
            // 
            this.DateEditor.Location = new System.Drawing.Point(157, 17);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.Size = new System.Drawing.Size(126, 26);
            this.DateEditor.TabIndex = 403;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(13, 49);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(138, 19);
            this.Label3.TabIndex = 414;
            this.Label3.Text = "Supplement Name:";
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(300, 277);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 411;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.ForeColor = System.Drawing.Color.Black;
            this.Label9.Location = new System.Drawing.Point(105, 85);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(46, 19);
            this.Label9.TabIndex = 417;
            this.Label9.Text = "Form:";
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(68, 277);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 29);
            this.DeleteButton.TabIndex = 412;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // NotesEditor
            // 
            this.NotesEditor.Location = new System.Drawing.Point(157, 177);
            this.NotesEditor.MaxLength = 100;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.Size = new System.Drawing.Size(299, 26);
            this.NotesEditor.TabIndex = 408;
            // 
            // NameEditor
            // 
            this.NameEditor.Location = new System.Drawing.Point(157, 49);
            this.NameEditor.MaxLength = 50;
            this.NameEditor.Name = "NameEditor";
            this.NameEditor.Size = new System.Drawing.Size(299, 26);
            this.NameEditor.TabIndex = 404;
            this.NameEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.NameEditor_OnSearch);
            // 
            // ActiveEditor
            // 
            this.ActiveEditor.AutoSize = true;
            this.ActiveEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ActiveEditor.Location = new System.Drawing.Point(157, 209);
            this.ActiveEditor.Name = "ActiveEditor";
            this.ActiveEditor.Size = new System.Drawing.Size(65, 22);
            this.ActiveEditor.TabIndex = 409;
            this.ActiveEditor.Text = "Active";
            // 
            // FormEditor
            // 
            this.FormEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.FormEditor.Location = new System.Drawing.Point(157, 81);
            this.FormEditor.MaxLength = 20;
            this.FormEditor.Name = "FormEditor";
            this.FormEditor.Size = new System.Drawing.Size(149, 26);
            this.FormEditor.TabIndex = 405;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(88, 117);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(63, 19);
            this.Label2.TabIndex = 415;
            this.Label2.Text = "Dosage:";
            // 
            // DosageEditor
            // 
            this.DosageEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.DosageEditor.Location = new System.Drawing.Point(157, 113);
            this.DosageEditor.MaxLength = 20;
            this.DosageEditor.Name = "DosageEditor";
            this.DosageEditor.Size = new System.Drawing.Size(149, 26);
            this.DosageEditor.TabIndex = 406;
            // 
            // FrequencyEditor
            // 
            this.FrequencyEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.FrequencyEditor.Location = new System.Drawing.Point(157, 145);
            this.FrequencyEditor.MaxLength = 20;
            this.FrequencyEditor.Name = "FrequencyEditor";
            this.FrequencyEditor.Size = new System.Drawing.Size(149, 26);
            this.FrequencyEditor.TabIndex = 407;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(68, 149);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(83, 19);
            this.Label4.TabIndex = 418;
            this.Label4.Text = "Frequency:";
            // 
            // SupplementView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.DateEditor);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.NotesEditor);
            this.Controls.Add(this.NameEditor);
            this.Controls.Add(this.ActiveEditor);
            this.Controls.Add(this.FormEditor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.DosageEditor);
            this.Controls.Add(this.FrequencyEditor);
            this.Controls.Add(this.Label4);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SupplementView";
            this.Size = new System.Drawing.Size(469, 323);
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DosageEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateEditor;
        private Infragistics.Win.Misc.UltraLabel Label3;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraLabel Label9;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesEditor;
        private Common.SearchBox NameEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ActiveEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor FormEditor;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor DosageEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor FrequencyEditor;
        private Infragistics.Win.Misc.UltraLabel Label4;
    }
}
