namespace NorroTra.Modules.Messages {
    partial class ChatView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance gppearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.MsgGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.MsgGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // MsgGrid
            // 
            this.MsgGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            this.MsgGrid.DisplayLayout.Appearance = appearance5;
            this.MsgGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.MsgGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.MsgGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.MsgGrid.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MsgGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.MsgGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MsgGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MsgGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
            this.MsgGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.MsgGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.MsgGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.MsgGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.MsgGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            gppearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            gppearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            gppearance2.TextHAlignAsString = "Left";
            gppearance2.TextVAlignAsString = "Middle";
            this.MsgGrid.DisplayLayout.Override.CellAppearance = gppearance2;
            this.MsgGrid.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.MsgGrid.DisplayLayout.Override.CellPadding = 5;
            this.MsgGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.MsgGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MsgGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance3;
            this.MsgGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.MsgGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.MsgGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.MsgGrid.Font = new System.Drawing.Font("Arial", 11.25F);
            this.MsgGrid.Location = new System.Drawing.Point(0, 0);
            this.MsgGrid.Name = "MsgGrid";
            this.MsgGrid.Size = new System.Drawing.Size(600, 520);
            this.MsgGrid.TabIndex = 0;
            this.MsgGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.MsgGrid.UseAppStyling = false;
            this.MsgGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.MsgGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MsgGrid_InitializeLayout);
            this.MsgGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.MsgGrid_InitializeRow);
            // 
            // ChatView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MsgGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ChatView";
            this.Size = new System.Drawing.Size(600, 520);
            ((System.ComponentModel.ISupportInitialize)(this.MsgGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid MsgGrid;
    }
}
