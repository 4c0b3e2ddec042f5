namespace NorroTra.Modules.Document
{
    partial class DocumentAmendmentView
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.RequestedByEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDesc = new Infragistics.Win.Misc.UltraLabel();
            this.DecisionEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFileDate = new Infragistics.Win.Misc.UltraLabel();
            this.ReasonEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.RequestDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.SavePanel = new System.Windows.Forms.Panel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.MainPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.RequestedByEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecisionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestDateEditor)).BeginInit();
            this.SavePanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(11, 10);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(89, 19);
            this.UltraLabel1.StyleSetName = "LargeMenuHeader";
            this.UltraLabel1.TabIndex = 503;
            this.UltraLabel1.Text = "Amendment";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(11, 175);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(69, 19);
            this.Label1.TabIndex = 501;
            this.Label1.Text = "Decision:";
            // 
            // RequestedByEditor
            // 
            this.RequestedByEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.RequestedByEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.RequestedByEditor.Location = new System.Drawing.Point(390, 43);
            this.RequestedByEditor.MaxLength = 50;
            this.RequestedByEditor.Name = "RequestedByEditor";
            this.RequestedByEditor.Size = new System.Drawing.Size(255, 26);
            this.RequestedByEditor.TabIndex = 496;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(17, 78);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(63, 19);
            this.lblDesc.TabIndex = 500;
            this.lblDesc.Text = "Reason:";
            // 
            // DecisionEditor
            // 
            this.DecisionEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.DecisionEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.DecisionEditor.Location = new System.Drawing.Point(86, 171);
            this.DecisionEditor.MaxLength = 100;
            this.DecisionEditor.Name = "DecisionEditor";
            this.DecisionEditor.Size = new System.Drawing.Size(199, 26);
            this.DecisionEditor.TabIndex = 498;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(277, 46);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(107, 19);
            this.Label2.TabIndex = 502;
            this.Label2.Text = "Requested By:";
            // 
            // lblFileDate
            // 
            this.lblFileDate.AutoSize = true;
            this.lblFileDate.Location = new System.Drawing.Point(38, 46);
            this.lblFileDate.Name = "lblFileDate";
            this.lblFileDate.Size = new System.Drawing.Size(42, 19);
            this.lblFileDate.TabIndex = 499;
            this.lblFileDate.Text = "Date:";
            // 
            // ReasonEditor
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.edit;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            editorButton1.Appearance = appearance1;
            this.ReasonEditor.ButtonsRight.Add(editorButton1);
            this.ReasonEditor.Location = new System.Drawing.Point(86, 75);
            this.ReasonEditor.MaxLength = 500;
            this.ReasonEditor.Multiline = true;
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Size = new System.Drawing.Size(559, 90);
            this.ReasonEditor.TabIndex = 497;
            this.ReasonEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ReasonEditor_EditorButtonClick);
            // 
            // RequestDateEditor
            // 
            this.RequestDateEditor.DateTime = new System.DateTime(2023, 2, 2, 0, 0, 0, 0);
            this.RequestDateEditor.Location = new System.Drawing.Point(86, 42);
            this.RequestDateEditor.MaskInput = "{date} {time}";
            this.RequestDateEditor.Name = "RequestDateEditor";
            this.RequestDateEditor.Size = new System.Drawing.Size(179, 26);
            this.RequestDateEditor.TabIndex = 495;
            this.RequestDateEditor.Value = new System.DateTime(2023, 2, 2, 0, 0, 0, 0);
            // 
            // SavePanel
            // 
            this.SavePanel.Controls.Add(this.CancelButton);
            this.SavePanel.Controls.Add(this.SaveButton);
            this.SavePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SavePanel.Location = new System.Drawing.Point(0, 207);
            this.SavePanel.Name = "SavePanel";
            this.SavePanel.Size = new System.Drawing.Size(664, 40);
            this.SavePanel.TabIndex = 504;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(484, 3);
            this.CancelButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 33);
            this.CancelButton.TabIndex = 130;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(565, 3);
            this.SaveButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 33);
            this.SaveButton.TabIndex = 129;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.UltraLabel1);
            this.MainPanel.Controls.Add(this.RequestDateEditor);
            this.MainPanel.Controls.Add(this.ReasonEditor);
            this.MainPanel.Controls.Add(this.Label1);
            this.MainPanel.Controls.Add(this.lblFileDate);
            this.MainPanel.Controls.Add(this.RequestedByEditor);
            this.MainPanel.Controls.Add(this.Label2);
            this.MainPanel.Controls.Add(this.lblDesc);
            this.MainPanel.Controls.Add(this.DecisionEditor);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(664, 207);
            this.MainPanel.TabIndex = 505;
            // 
            // DocumentAmendmentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.SavePanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DocumentAmendmentView";
            this.Size = new System.Drawing.Size(664, 247);
            ((System.ComponentModel.ISupportInitialize)(this.RequestedByEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecisionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestDateEditor)).EndInit();
            this.SavePanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor RequestedByEditor;
        private Infragistics.Win.Misc.UltraLabel lblDesc;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor DecisionEditor;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.Misc.UltraLabel lblFileDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ReasonEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor RequestDateEditor;
        private System.Windows.Forms.Panel SavePanel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private System.Windows.Forms.Panel MainPanel;
    }
}
