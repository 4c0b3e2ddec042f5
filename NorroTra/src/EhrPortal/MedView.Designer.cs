namespace NorroTra.Modules.EhrPortal
{
    partial class MedView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Label7 = new Infragistics.Win.Misc.UltraLabel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.RefillsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.QuantityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.InstructionsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.Label10 = new Infragistics.Win.Misc.UltraLabel();
            this.DateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.RxDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.RxDateEndEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.FormEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DosageEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label9 = new Infragistics.Win.Misc.UltraLabel();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.FrequencyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.NameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.RXCUIEditor = new NorroTra.Modules.Common.SearchBox();
            this.CVXEditor = new NorroTra.Modules.Common.SearchBox();
            this.RouteEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label11 = new Infragistics.Win.Misc.UltraLabel();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.Label18 = new Infragistics.Win.Misc.UltraLabel();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefillsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RxDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RxDateEndEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DosageEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RXCUIEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CVXEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RouteEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.ForeColor = System.Drawing.Color.Black;
            this.UltraLabel1.Location = new System.Drawing.Point(276, 48);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(18, 19);
            this.UltraLabel1.TabIndex = 464;
            this.UltraLabel1.Text = "to";
            // 
            // ActiveEditor
            // 
            this.ActiveEditor.AutoSize = true;
            this.ActiveEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ActiveEditor.Location = new System.Drawing.Point(161, 277);
            this.ActiveEditor.Name = "ActiveEditor";
            this.ActiveEditor.Size = new System.Drawing.Size(65, 22);
            this.ActiveEditor.TabIndex = 448;
            this.ActiveEditor.Text = "Active";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.ForeColor = System.Drawing.Color.Black;
            this.Label7.Location = new System.Drawing.Point(88, 240);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(67, 19);
            this.Label7.TabIndex = 459;
            this.Label7.Text = "Quantity:";
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(443, 335);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 449;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // RefillsEditor
            // 
            this.RefillsEditor.Location = new System.Drawing.Point(371, 236);
            this.RefillsEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.RefillsEditor.MaskInput = "nnnnnnnnn";
            this.RefillsEditor.MaxValue = 99;
            this.RefillsEditor.MinValue = 0;
            this.RefillsEditor.Name = "RefillsEditor";
            this.RefillsEditor.PromptChar = ' ';
            this.RefillsEditor.Size = new System.Drawing.Size(147, 26);
            this.RefillsEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.RefillsEditor.TabIndex = 447;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(8, 335);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 29);
            this.DeleteButton.TabIndex = 451;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(314, 240);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(52, 19);
            this.Label4.TabIndex = 455;
            this.Label4.Text = "Refills:";
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(362, 335);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 450;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // QuantityEditor
            // 
            this.QuantityEditor.Location = new System.Drawing.Point(161, 236);
            this.QuantityEditor.MaxLength = 10;
            this.QuantityEditor.Name = "QuantityEditor";
            this.QuantityEditor.Size = new System.Drawing.Size(147, 26);
            this.QuantityEditor.TabIndex = 446;
            // 
            // InstructionsEditor
            // 
            this.InstructionsEditor.Location = new System.Drawing.Point(161, 204);
            this.InstructionsEditor.MaxLength = 200;
            this.InstructionsEditor.Name = "InstructionsEditor";
            this.InstructionsEditor.Size = new System.Drawing.Size(357, 26);
            this.InstructionsEditor.TabIndex = 445;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.ForeColor = System.Drawing.Color.Black;
            this.Label6.Location = new System.Drawing.Point(66, 208);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(89, 19);
            this.Label6.TabIndex = 458;
            this.Label6.Text = "Instructions:";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.ForeColor = System.Drawing.Color.Black;
            this.Label10.Location = new System.Drawing.Point(72, 172);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(83, 19);
            this.Label10.TabIndex = 463;
            this.Label10.Text = "Frequency:";
            // 
            // DateEditor
            // 
            this.DateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.DateEditor.Location = new System.Drawing.Point(161, 12);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.Size = new System.Drawing.Size(109, 26);
            this.DateEditor.TabIndex = 435;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(113, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(42, 19);
            this.Label1.TabIndex = 453;
            this.Label1.Text = "Date:";
            // 
            // RxDateEditor
            // 
            this.RxDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.RxDateEditor.Location = new System.Drawing.Point(161, 44);
            this.RxDateEditor.Name = "RxDateEditor";
            this.RxDateEditor.Size = new System.Drawing.Size(109, 26);
            this.RxDateEditor.TabIndex = 436;
            // 
            // RxDateEndEditor
            // 
            this.RxDateEndEditor.Location = new System.Drawing.Point(300, 44);
            this.RxDateEndEditor.Name = "RxDateEndEditor";
            this.RxDateEndEditor.Size = new System.Drawing.Size(109, 26);
            this.RxDateEndEditor.TabIndex = 437;
            // 
            // FormEditor
            // 
            this.FormEditor.Location = new System.Drawing.Point(371, 172);
            this.FormEditor.MaxLength = 10;
            this.FormEditor.Name = "FormEditor";
            this.FormEditor.Size = new System.Drawing.Size(147, 26);
            this.FormEditor.TabIndex = 444;
            // 
            // DosageEditor
            // 
            this.DosageEditor.Location = new System.Drawing.Point(161, 140);
            this.DosageEditor.MaxLength = 10;
            this.DosageEditor.Name = "DosageEditor";
            this.DosageEditor.Size = new System.Drawing.Size(147, 26);
            this.DosageEditor.TabIndex = 441;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.ForeColor = System.Drawing.Color.Black;
            this.Label9.Location = new System.Drawing.Point(314, 175);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(46, 19);
            this.Label9.TabIndex = 461;
            this.Label9.Text = "Form:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(92, 144);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(63, 19);
            this.Label2.TabIndex = 457;
            this.Label2.Text = "Dosage:";
            // 
            // FrequencyEditor
            // 
            this.FrequencyEditor.Location = new System.Drawing.Point(161, 172);
            this.FrequencyEditor.MaxLength = 20;
            this.FrequencyEditor.Name = "FrequencyEditor";
            this.FrequencyEditor.Size = new System.Drawing.Size(147, 26);
            this.FrequencyEditor.TabIndex = 443;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(37, 48);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(118, 19);
            this.Label5.TabIndex = 456;
            this.Label5.Text = "RX Date Range:";
            // 
            // NameEditor
            // 
            this.NameEditor.Location = new System.Drawing.Point(161, 108);
            this.NameEditor.MaxLength = 100;
            this.NameEditor.Name = "NameEditor";
            this.NameEditor.Size = new System.Drawing.Size(357, 26);
            this.NameEditor.TabIndex = 440;
            // 
            // RXCUIEditor
            // 
            this.RXCUIEditor.Location = new System.Drawing.Point(161, 76);
            this.RXCUIEditor.Name = "RXCUIEditor";
            this.RXCUIEditor.Size = new System.Drawing.Size(145, 26);
            this.RXCUIEditor.TabIndex = 438;
            this.RXCUIEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.RXCUIEditor_OnSearch);
            // 
            // CVXEditor
            // 
            this.CVXEditor.Location = new System.Drawing.Point(380, 75);
            this.CVXEditor.Name = "CVXEditor";
            this.CVXEditor.Size = new System.Drawing.Size(138, 26);
            this.CVXEditor.TabIndex = 439;
            this.CVXEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CVXEditor_OnSearch);
            // 
            // RouteEditor
            // 
            this.RouteEditor.Location = new System.Drawing.Point(371, 140);
            this.RouteEditor.MaxLength = 10;
            this.RouteEditor.Name = "RouteEditor";
            this.RouteEditor.Size = new System.Drawing.Size(147, 26);
            this.RouteEditor.TabIndex = 442;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.ForeColor = System.Drawing.Color.Black;
            this.Label11.Location = new System.Drawing.Point(314, 79);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(60, 19);
            this.Label11.TabIndex = 462;
            this.Label11.Text = "or CVX:";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.ForeColor = System.Drawing.Color.Black;
            this.Label8.Location = new System.Drawing.Point(314, 144);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(51, 19);
            this.Label8.TabIndex = 460;
            this.Label8.Text = "Route:";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.ForeColor = System.Drawing.Color.Black;
            this.Label18.Location = new System.Drawing.Point(97, 80);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(58, 19);
            this.Label18.TabIndex = 452;
            this.Label18.Text = "RXCUI:";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(25, 112);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(130, 19);
            this.Label3.TabIndex = 454;
            this.Label3.Text = "Medication Name:";
            // 
            // MedView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.ActiveEditor);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.RefillsEditor);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.QuantityEditor);
            this.Controls.Add(this.InstructionsEditor);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.DateEditor);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.RxDateEditor);
            this.Controls.Add(this.RxDateEndEditor);
            this.Controls.Add(this.FormEditor);
            this.Controls.Add(this.DosageEditor);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.FrequencyEditor);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.NameEditor);
            this.Controls.Add(this.RXCUIEditor);
            this.Controls.Add(this.CVXEditor);
            this.Controls.Add(this.RouteEditor);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label3);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MedView";
            this.Size = new System.Drawing.Size(527, 377);
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefillsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RxDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RxDateEndEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DosageEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RXCUIEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CVXEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RouteEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ActiveEditor;
        private Infragistics.Win.Misc.UltraLabel Label7;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor RefillsEditor;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.Misc.UltraLabel Label4;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor QuantityEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InstructionsEditor;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.Misc.UltraLabel Label10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateEditor;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor RxDateEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor RxDateEndEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FormEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DosageEditor;
        private Infragistics.Win.Misc.UltraLabel Label9;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FrequencyEditor;
        private Infragistics.Win.Misc.UltraLabel Label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NameEditor;
        private Common.SearchBox RXCUIEditor;
        private Common.SearchBox CVXEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor RouteEditor;
        private Infragistics.Win.Misc.UltraLabel Label11;
        private Infragistics.Win.Misc.UltraLabel Label8;
        private Infragistics.Win.Misc.UltraLabel Label18;
        private Infragistics.Win.Misc.UltraLabel Label3;
    }
}
