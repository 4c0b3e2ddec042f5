using Infragistics.Win;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.PatientInfo
{
    partial class PatientStatusView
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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.SendStmtEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.UpdatePinButton = new Infragistics.Win.Misc.UltraButton();
            this.PatientStatusEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CollectionsEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PatientPinEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CollectionsDateEditor = new NorroTra.Modules.Common.DateSingle();
            this.StmtMsgButton = new Infragistics.Win.Misc.UltraButton();
            this.AutoPayEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PaperStmtEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.EStmtEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.StatementPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.SendStmtEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientStatusEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectionsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientPinEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPayEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaperStmtEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EStmtEditor)).BeginInit();
            this.StatementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SendStmtEditor
            // 
            this.SendStmtEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SendStmtEditor.Location = new System.Drawing.Point(4, 66);
            this.SendStmtEditor.Name = "SendStmtEditor";
            this.SendStmtEditor.Size = new System.Drawing.Size(145, 26);
            this.SendStmtEditor.TabIndex = 6;
            this.SendStmtEditor.Tag = "SendStmt";
            this.SendStmtEditor.Text = "Run in Batch";
            this.SendStmtEditor.CheckedChanged += new System.EventHandler(this.SendStmtEditor_CheckedChanged);
            // 
            // ActiveEditor
            // 
            this.ActiveEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ActiveEditor.Location = new System.Drawing.Point(4, 4);
            this.ActiveEditor.Name = "ActiveEditor";
            this.ActiveEditor.Size = new System.Drawing.Size(136, 26);
            this.ActiveEditor.TabIndex = 0;
            this.ActiveEditor.Tag = "Active";
            this.ActiveEditor.Text = "Active";
            this.ActiveEditor.CheckedChanged += new System.EventHandler(this.ActiveEditor_CheckedChanged);
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(4, 8);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(84, 19);
            this.UltraLabel15.TabIndex = 25;
            this.UltraLabel15.Text = "Patient PIN";
            // 
            // UpdatePinButton
            // 
            appearance9.Image = global::NorroTra.Properties.Resources.edit;
            this.UpdatePinButton.Appearance = appearance9;
            this.UpdatePinButton.AutoSize = true;
            this.UpdatePinButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UpdatePinButton.Location = new System.Drawing.Point(332, 7);
            this.UpdatePinButton.Name = "UpdatePinButton";
            this.UpdatePinButton.ShowFocusRect = false;
            this.UpdatePinButton.Size = new System.Drawing.Size(22, 22);
            this.UpdatePinButton.StyleSetName = "ButtonLink";
            this.UpdatePinButton.TabIndex = 5;
            this.UpdatePinButton.Click += new System.EventHandler(this.UpdatePinButton_Click);
            // 
            // PatientStatusEditor
            // 
            this.PatientStatusEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.PatientStatusEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.PatientStatusEditor.Location = new System.Drawing.Point(148, 4);
            this.PatientStatusEditor.Name = "PatientStatusEditor";
            this.PatientStatusEditor.Size = new System.Drawing.Size(233, 27);
            this.PatientStatusEditor.TabIndex = 1;
            this.PatientStatusEditor.Tag = "PatientStatusID";
            this.PatientStatusEditor.AfterCloseUp += new System.EventHandler(this.PatientStatusEditor_AfterCloseUp);
            this.PatientStatusEditor.Leave += new System.EventHandler(this.PatientStatusEditor_Leave);
            // 
            // CollectionsEditor
            // 
            this.CollectionsEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CollectionsEditor.Location = new System.Drawing.Point(4, 39);
            this.CollectionsEditor.Name = "CollectionsEditor";
            this.CollectionsEditor.Size = new System.Drawing.Size(136, 26);
            this.CollectionsEditor.TabIndex = 2;
            this.CollectionsEditor.Tag = "Collections";
            this.CollectionsEditor.Text = "In Collections";
            this.CollectionsEditor.CheckedChanged += new System.EventHandler(this.CollectionsEditor_CheckedChanged);
            // 
            // PatientPinEditor
            // 
            this.PatientPinEditor.Enabled = false;
            this.PatientPinEditor.Location = new System.Drawing.Point(148, 4);
            this.PatientPinEditor.MaxLength = 15;
            this.PatientPinEditor.Name = "PatientPinEditor";
            this.PatientPinEditor.Size = new System.Drawing.Size(176, 26);
            this.PatientPinEditor.TabIndex = 4;
            this.PatientPinEditor.Tag = "PIN";
            // 
            // CollectionsDateEditor
            // 
            this.CollectionsDateEditor.AutoSize = true;
            this.CollectionsDateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CollectionsDateEditor.DateFrom = new System.DateTime(2023, 7, 2, 0, 0, 0, 0);
            this.CollectionsDateEditor.DateNullable = true;
            this.CollectionsDateEditor.DateSingleValue = CydeVo.DateSingleValue.None;
            this.CollectionsDateEditor.DropDownVisible = false;
            this.CollectionsDateEditor.Font = new System.Drawing.Font("Arial", 11.25F);
            this.CollectionsDateEditor.Location = new System.Drawing.Point(148, 39);
            this.CollectionsDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.CollectionsDateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.CollectionsDateEditor.Name = "CollectionsDateEditor";
            this.CollectionsDateEditor.RangeEditorVisible = false;
            this.CollectionsDateEditor.Size = new System.Drawing.Size(107, 26);
            this.CollectionsDateEditor.StyleSetName = "";
            this.CollectionsDateEditor.TabIndex = 3;
            this.CollectionsDateEditor.DateChanged += new System.EventHandler(this.CollectionsDateEditor_DateChanged);
            // 
            // StmtMsgButton
            // 
            appearance10.Image = global::NorroTra.Properties.Resources.sticky_note_yellow;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.StmtMsgButton.Appearance = appearance10;
            this.StmtMsgButton.Location = new System.Drawing.Point(2, 126);
            this.StmtMsgButton.Name = "StmtMsgButton";
            this.StmtMsgButton.Size = new System.Drawing.Size(233, 29);
            this.StmtMsgButton.TabIndex = 26;
            this.StmtMsgButton.Text = "Edit Statement Message";
            this.StmtMsgButton.Click += new System.EventHandler(this.StmtMsgButton_Click);
            // 
            // AutoPayEditor
            // 
            this.AutoPayEditor.AutoSize = true;
            this.AutoPayEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AutoPayEditor.Location = new System.Drawing.Point(4, 98);
            this.AutoPayEditor.Name = "AutoPayEditor";
            this.AutoPayEditor.Size = new System.Drawing.Size(145, 22);
            this.AutoPayEditor.TabIndex = 27;
            this.AutoPayEditor.Tag = "AutoPay";
            this.AutoPayEditor.Text = "Auto Pay Balance";
            this.AutoPayEditor.CheckedChanged += new System.EventHandler(this.AutoPayEditor_CheckedChanged);
            // 
            // PaperStmtEditor
            // 
            this.PaperStmtEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PaperStmtEditor.Location = new System.Drawing.Point(176, 66);
            this.PaperStmtEditor.Name = "PaperStmtEditor";
            this.PaperStmtEditor.Size = new System.Drawing.Size(173, 26);
            this.PaperStmtEditor.TabIndex = 28;
            this.PaperStmtEditor.Tag = "PaperStmt";
            this.PaperStmtEditor.Text = "Print on Paper";
            this.PaperStmtEditor.CheckedChanged += new System.EventHandler(this.PaperStmtEditor_CheckedChanged);
            // 
            // EStmtEditor
            // 
            this.EStmtEditor.AutoSize = true;
            this.EStmtEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EStmtEditor.Location = new System.Drawing.Point(176, 98);
            this.EStmtEditor.Name = "EStmtEditor";
            this.EStmtEditor.Size = new System.Drawing.Size(173, 22);
            this.EStmtEditor.TabIndex = 29;
            this.EStmtEditor.Tag = "EStmt";
            this.EStmtEditor.Text = "Send to Patient Portal";
            this.EStmtEditor.CheckedChanged += new System.EventHandler(this.EStmtEditor_CheckedChanged);
            // 
            // UltraLabel1
            // 
            appearance22.FontData.BoldAsString = "True";
            appearance22.TextVAlignAsString = "Middle";
            this.UltraLabel1.Appearance = appearance22;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(3, 41);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(89, 19);
            this.UltraLabel1.TabIndex = 108;
            this.UltraLabel1.Text = "Statements";
            // 
            // StatementPanel
            // 
            this.StatementPanel.Controls.Add(this.UltraLabel1);
            this.StatementPanel.Controls.Add(this.SendStmtEditor);
            this.StatementPanel.Controls.Add(this.EStmtEditor);
            this.StatementPanel.Controls.Add(this.UltraLabel15);
            this.StatementPanel.Controls.Add(this.StmtMsgButton);
            this.StatementPanel.Controls.Add(this.UpdatePinButton);
            this.StatementPanel.Controls.Add(this.PaperStmtEditor);
            this.StatementPanel.Controls.Add(this.AutoPayEditor);
            this.StatementPanel.Controls.Add(this.PatientPinEditor);
            this.StatementPanel.Location = new System.Drawing.Point(0, 68);
            this.StatementPanel.Name = "StatementPanel";
            this.StatementPanel.Size = new System.Drawing.Size(384, 157);
            this.StatementPanel.TabIndex = 109;
            // 
            // PatientStatusView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StatementPanel);
            this.Controls.Add(this.CollectionsDateEditor);
            this.Controls.Add(this.ActiveEditor);
            this.Controls.Add(this.PatientStatusEditor);
            this.Controls.Add(this.CollectionsEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "PatientStatusView";
            this.Size = new System.Drawing.Size(384, 225);
            ((System.ComponentModel.ISupportInitialize)(this.SendStmtEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientStatusEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectionsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientPinEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPayEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaperStmtEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EStmtEditor)).EndInit();
            this.StatementPanel.ResumeLayout(false);
            this.StatementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SendStmtEditor;
        private UltraLabel UltraLabel15;
        private UltraButton UpdatePinButton;
        private Infragistics.Win.UltraWinGrid.UltraCombo PatientStatusEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CollectionsEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PatientPinEditor;
        private Common.DateSingle CollectionsDateEditor;
        private UltraButton StmtMsgButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoPayEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PaperStmtEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor EStmtEditor;
        private System.Windows.Forms.Panel StatementPanel;
        private UltraLabel UltraLabel1;
			private Infragistics.Win.UltraWinEditors.UltraCheckEditor ActiveEditor;
    }
}
