namespace NorroTra.Modules.Search
{
    partial class SearchMedView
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

        private void InitializeComponent()
        {
            this.lblPrompt = new Infragistics.Win.Misc.UltraLabel();
            this.SearchPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSearch1 = new Infragistics.Win.Misc.UltraLabel();
            this.CtrlSearch1 = new NorroTra.Modules.Common.SearchBox();
            this.lblSearch2 = new Infragistics.Win.Misc.UltraLabel();
            this.CtrlSearch2 = new NorroTra.Modules.Common.SearchBox();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.SelectButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(700, 35);
            this.lblPrompt.Text = "[prompt]";
            // 
            // SearchPanel: the name search, then the RxNorm code search
            // 
            this.SearchPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSearch1, this.CtrlSearch1, this.lblSearch2, this.CtrlSearch2 });
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(700, 35);
            this.lblSearch1.Name = "lblSearch1";
            this.lblSearch1.Size = new System.Drawing.Size(60, 26);
            this.lblSearch1.Text = "Name";
            this.CtrlSearch1.Name = "CtrlSearch1";
            this.CtrlSearch1.Size = new System.Drawing.Size(220, 26);
            this.CtrlSearch1.TabIndex = 0;
            this.CtrlSearch1.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch1_Search);
            this.lblSearch2.Name = "lblSearch2";
            this.lblSearch2.Size = new System.Drawing.Size(110, 26);
            this.lblSearch2.Text = "RxNorm code";
            this.CtrlSearch2.Name = "CtrlSearch2";
            this.CtrlSearch2.Size = new System.Drawing.Size(160, 26);
            this.CtrlSearch2.TabIndex = 1;
            this.CtrlSearch2.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch2_Search);
            // 
            // ListGrid
            // 
            this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.TabIndex = 2;
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            this.ListGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ListGrid_DoubleClickRow);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.SelectButton);
            this.BottomPanel.Controls.Add(this.CancelledButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(700, 45);
            this.SelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectButton.Location = new System.Drawing.Point(612, 8);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(75, 29);
            this.SelectButton.TabIndex = 3;
            this.SelectButton.Text = "Select";
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelledButton.Location = new System.Drawing.Point(531, 8);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 4;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // SearchMedView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.SearchPanel);
            this.Controls.Add(this.lblPrompt);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SearchMedView";
            this.Size = new System.Drawing.Size(700, 480);
            this.Load += new System.EventHandler(this.SearchMedView_Load);
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        internal Infragistics.Win.Misc.UltraLabel lblPrompt;
        internal System.Windows.Forms.FlowLayoutPanel SearchPanel;
        internal Infragistics.Win.Misc.UltraLabel lblSearch1;
        internal Common.SearchBox CtrlSearch1;
        internal Infragistics.Win.Misc.UltraLabel lblSearch2;
        internal Common.SearchBox CtrlSearch2;
        internal Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        internal System.Windows.Forms.Panel BottomPanel;
        internal Infragistics.Win.Misc.UltraButton SelectButton;
        internal Infragistics.Win.Misc.UltraButton CancelledButton;
    }
}
