namespace NorroTra.Modules.EhrExam
{
    partial class PalpView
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
            this.PalpGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.OtherGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.RenvatecEditor = new NorroTra.Modules.Common.RenvatecSelect2();
            this.AddOtherButton = new Infragistics.Win.Misc.UltraButton();
            this.AddPalpButton = new Infragistics.Win.Misc.UltraButton();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            ((System.ComponentModel.ISupportInitialize)(this.PalpGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherGrid)).BeginInit();
            this.TopPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PalpGrid
            // 
            this.PalpGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.PalpGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.PalpGrid.DisplayLayout.Override.GroupByColumnAppearance = appearance1;
            this.PalpGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.PalpGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.PalpGrid.Location = new System.Drawing.Point(0, 0);
            this.PalpGrid.Margin = new System.Windows.Forms.Padding(0);
            this.PalpGrid.Name = "PalpGrid";
            this.PalpGrid.Size = new System.Drawing.Size(1001, 361);
            this.PalpGrid.TabIndex = 145;
            this.PalpGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.PalpGrid_AfterCellUpdate);
            this.PalpGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PalpGrid_InitializeLayout);
            this.PalpGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.PalpGrid_InitializeRow);
            this.PalpGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.PalpGrid_ClickCellButton);
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(15, 16);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(15, 2, 2, 2);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(122, 19);
            this.UltraLabel2.StyleSetName = "MenuHeader";
            this.UltraLabel2.TabIndex = 141;
            this.UltraLabel2.Text = "Severity Selector";
            // 
            // OtherGrid
            // 
            this.OtherGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.OtherGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.OtherGrid.DisplayLayout.Override.GroupByColumnAppearance = appearance2;
            this.OtherGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.OtherGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OtherGrid.Location = new System.Drawing.Point(0, 367);
            this.OtherGrid.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.OtherGrid.Name = "OtherGrid";
            this.OtherGrid.Size = new System.Drawing.Size(1001, 142);
            this.OtherGrid.TabIndex = 146;
            this.OtherGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OtherGrid_AfterCellUpdate);
            this.OtherGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OtherGrid_InitializeLayout);
            this.OtherGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.OtherGrid_InitializeRow);
            this.OtherGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OtherGrid_ClickCellButton);
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.RenvatecEditor);
            this.TopPanel.Controls.Add(this.AddOtherButton);
            this.TopPanel.Controls.Add(this.AddPalpButton);
            this.TopPanel.Controls.Add(this.UltraLabel2);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1007, 45);
            this.TopPanel.TabIndex = 147;
            // 
            // RenvatecEditor
            // 
            this.RenvatecEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RenvatecEditor.Location = new System.Drawing.Point(142, 10);
            this.RenvatecEditor.Name = "RenvatecEditor";
            this.RenvatecEditor.Size = new System.Drawing.Size(573, 31);
            this.RenvatecEditor.TabIndex = 145;
            this.RenvatecEditor.ValueChanged += new System.EventHandler<RenvatecEventArgs>(this.RenvatecEditor_ValueChanged);
            // 
            // AddOtherButton
            // 
            this.AddOtherButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddOtherButton.AutoSize = true;
            this.AddOtherButton.Location = new System.Drawing.Point(894, 11);
            this.AddOtherButton.Name = "AddOtherButton";
            this.AddOtherButton.Size = new System.Drawing.Size(86, 29);
            this.AddOtherButton.StyleSetName = "ButtonLink";
            this.AddOtherButton.TabIndex = 144;
            this.AddOtherButton.Text = "Add Other";
            this.AddOtherButton.Click += new System.EventHandler(this.AddOtherButton_Click);
            // 
            // AddPalpButton
            // 
            this.AddPalpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddPalpButton.AutoSize = true;
            this.AddPalpButton.Location = new System.Drawing.Point(723, 11);
            this.AddPalpButton.Name = "AddPalpButton";
            this.AddPalpButton.Size = new System.Drawing.Size(165, 29);
            this.AddPalpButton.StyleSetName = "ButtonLink";
            this.AddPalpButton.TabIndex = 143;
            this.AddPalpButton.Text = "Add Muscle Palpation";
            this.AddPalpButton.Click += new System.EventHandler(this.AddPalpButton_Click);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BottomPanel.Controls.Add(this.OtherGrid);
            this.BottomPanel.Controls.Add(this.ultraSplitter1);
            this.BottomPanel.Controls.Add(this.PalpGrid);
            this.BottomPanel.Location = new System.Drawing.Point(3, 47);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(1001, 509);
            this.BottomPanel.TabIndex = 149;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 361);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 119;
            this.ultraSplitter1.Size = new System.Drawing.Size(1001, 6);
            this.ultraSplitter1.TabIndex = 146;
            // 
            // PalpView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PalpView";
            this.Size = new System.Drawing.Size(1007, 559);
            ((System.ComponentModel.ISupportInitialize)(this.PalpGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherGrid)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid PalpGrid;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid OtherGrid;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraButton AddOtherButton;
        private Infragistics.Win.Misc.UltraButton AddPalpButton;
        private NorroTra.Modules.Common.RenvatecSelect2 RenvatecEditor;
    }
}
