namespace NorroTra.Modules.Reports
{
    partial class SaveRepView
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
            NavPanel = new System.Windows.Forms.TableLayoutPanel();
            CancelButton = new Infragistics.Win.Misc.UltraButton();
            NoteEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            SaveButton = new Infragistics.Win.Misc.UltraButton();
            CategoryEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            PublishOption = new Common.CheckBoxOptionSet();
            DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)NoteEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CategoryEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DescriptionEditor).BeginInit();
            SuspendLayout();
            // 
            // NavPanel
            // 
            NavPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            NavPanel.AutoSize = true;
            NavPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            NavPanel.ColumnCount = 2;
            NavPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            NavPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            NavPanel.Location = new System.Drawing.Point(483, 487);
            NavPanel.Margin = new System.Windows.Forms.Padding(4);
            NavPanel.Name = "NavPanel";
            NavPanel.RowCount = 1;
            NavPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            NavPanel.Size = new System.Drawing.Size(0, 0);
            NavPanel.TabIndex = 14;
            // 
            // CancelButton
            // 
            CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CancelButton.AutoSize = true;
            CancelButton.Location = new System.Drawing.Point(498, 445);
            CancelButton.Margin = new System.Windows.Forms.Padding(4);
            CancelButton.MinimumSize = new System.Drawing.Size(67, 33);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new System.Drawing.Size(67, 33);
            CancelButton.TabIndex = 16;
            CancelButton.Text = "Cancel";
            CancelButton.Click += CancelButton_Click;
            // 
            // NoteEditor
            // 
            NoteEditor.Location = new System.Drawing.Point(113, 95);
            NoteEditor.Margin = new System.Windows.Forms.Padding(4);
            NoteEditor.MaxLength = 200;
            NoteEditor.Multiline = true;
            NoteEditor.Name = "NoteEditor";
            NoteEditor.Size = new System.Drawing.Size(452, 64);
            NoteEditor.TabIndex = 22;
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new System.Drawing.Point(24, 97);
            UltraLabel3.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(38, 19);
            UltraLabel3.TabIndex = 21;
            UltraLabel3.Text = "Note";
            // 
            // SaveButton
            // 
            SaveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            SaveButton.AutoSize = true;
            SaveButton.Location = new System.Drawing.Point(573, 445);
            SaveButton.Margin = new System.Windows.Forms.Padding(4);
            SaveButton.MinimumSize = new System.Drawing.Size(67, 33);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(67, 33);
            SaveButton.TabIndex = 15;
            SaveButton.Text = "Save";
            SaveButton.Click += SaveButton_Click;
            // 
            // CategoryEditor
            // 
            CategoryEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            CategoryEditor.Location = new System.Drawing.Point(113, 58);
            CategoryEditor.Margin = new System.Windows.Forms.Padding(4);
            CategoryEditor.Name = "CategoryEditor";
            CategoryEditor.Size = new System.Drawing.Size(267, 27);
            CategoryEditor.TabIndex = 20;
            CategoryEditor.InitializeLayout += CategoryEditor_InitializeLayout;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(24, 27);
            UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(83, 19);
            UltraLabel1.TabIndex = 17;
            UltraLabel1.Text = "Description";
            // 
            // PublishOption
            // 
            PublishOption.AllowMultiSelect = false;
            PublishOption.AutoSize = true;
            PublishOption.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            PublishOption.Code = null;
            PublishOption.Location = new System.Drawing.Point(120, 170);
            PublishOption.Margin = new System.Windows.Forms.Padding(7);
            PublishOption.Name = "PublishOption";
            PublishOption.Size = new System.Drawing.Size(76, 30);
            PublishOption.TabIndex = 23;
            PublishOption.Value = "";
            PublishOption.Vertical = true;
            // 
            // DescriptionEditor
            // 
            DescriptionEditor.Location = new System.Drawing.Point(113, 23);
            DescriptionEditor.Margin = new System.Windows.Forms.Padding(4);
            DescriptionEditor.MaxLength = 50;
            DescriptionEditor.Name = "DescriptionEditor";
            DescriptionEditor.Size = new System.Drawing.Size(452, 26);
            DescriptionEditor.TabIndex = 18;
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(24, 63);
            UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(44, 19);
            UltraLabel2.TabIndex = 19;
            UltraLabel2.Text = "Menu";
            // 
            // SaveRepView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(NavPanel);
            Controls.Add(CancelButton);
            Controls.Add(NoteEditor);
            Controls.Add(UltraLabel3);
            Controls.Add(SaveButton);
            Controls.Add(CategoryEditor);
            Controls.Add(UltraLabel1);
            Controls.Add(PublishOption);
            Controls.Add(DescriptionEditor);
            Controls.Add(UltraLabel2);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "SaveRepView";
            Size = new System.Drawing.Size(660, 493);
            ((System.ComponentModel.ISupportInitialize)NoteEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)CategoryEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DescriptionEditor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.TableLayoutPanel NavPanel;
        internal Infragistics.Win.Misc.UltraButton CancelButton;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor NoteEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraButton SaveButton;
        internal Infragistics.Win.UltraWinGrid.UltraCombo CategoryEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Common.CheckBoxOptionSet PublishOption;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
    }
}
