namespace NorroTra.Modules.Setup {
    partial class VisitCodeNoteModuleSettingsView {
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
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CPTCode");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPTCode");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            InitialVisitEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            CodingDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            CodingGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            SaveButton = new Infragistics.Win.Misc.UltraButton();
            CancelButton = new Infragistics.Win.Misc.UltraButton();
            AddButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize) (InitialVisitEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (CodingDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (CodingGrid)).BeginInit();
            SuspendLayout();
            // 
            // InitialVisitEditor
            // 
            InitialVisitEditor.AutoSize = true;
            InitialVisitEditor.Location = new System.Drawing.Point(24, 19);
            InitialVisitEditor.Name = "InitialVisitEditor";
            InitialVisitEditor.Size = new System.Drawing.Size(92, 22);
            InitialVisitEditor.TabIndex = 0;
            InitialVisitEditor.Text = "Initial Visit";
            // 
            // CodingDataSource
            // 
            CodingDataSource.Band.Columns.AddRange(new object[] { ultraDataColumn1 });
            // 
            // CodingGrid
            // 
            CodingGrid.DataSource = CodingDataSource;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            CodingGrid.DisplayLayout.Appearance = appearance61;
            CodingGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaxLength = 5;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1 });
            CodingGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            CodingGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance62.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            CodingGrid.DisplayLayout.GroupByBox.Appearance = appearance62;
            appearance63.ForeColor = System.Drawing.SystemColors.GrayText;
            CodingGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance63;
            CodingGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            CodingGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance64.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance64.BackColor2 = System.Drawing.SystemColors.Control;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
            CodingGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance64;
            CodingGrid.DisplayLayout.MaxColScrollRegions = 1;
            CodingGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.ForeColor = System.Drawing.SystemColors.ControlText;
            CodingGrid.DisplayLayout.Override.ActiveCellAppearance = appearance65;
            appearance66.BackColor = System.Drawing.SystemColors.Highlight;
            appearance66.ForeColor = System.Drawing.SystemColors.HighlightText;
            CodingGrid.DisplayLayout.Override.ActiveRowAppearance = appearance66;
            CodingGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            CodingGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            CodingGrid.DisplayLayout.Override.CardAreaAppearance = appearance67;
            appearance68.BorderColor = System.Drawing.Color.Silver;
            appearance68.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            CodingGrid.DisplayLayout.Override.CellAppearance = appearance68;
            CodingGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            CodingGrid.DisplayLayout.Override.CellPadding = 0;
            appearance69.BackColor = System.Drawing.SystemColors.Control;
            appearance69.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.BorderColor = System.Drawing.SystemColors.Window;
            CodingGrid.DisplayLayout.Override.GroupByRowAppearance = appearance69;
            appearance70.TextHAlignAsString = "Left";
            CodingGrid.DisplayLayout.Override.HeaderAppearance = appearance70;
            CodingGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            CodingGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            appearance71.BorderColor = System.Drawing.Color.Silver;
            CodingGrid.DisplayLayout.Override.RowAppearance = appearance71;
            CodingGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance72.BackColor = System.Drawing.SystemColors.ControlLight;
            CodingGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance72;
            CodingGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            CodingGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            CodingGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            CodingGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            CodingGrid.Location = new System.Drawing.Point(148, 16);
            CodingGrid.Name = "CodingGrid";
            CodingGrid.Size = new System.Drawing.Size(133, 197);
            CodingGrid.TabIndex = 1;
            CodingGrid.Text = "Expected Coding";
            // 
            // SaveButton
            // 
            SaveButton.Location = new System.Drawing.Point(254, 308);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(75, 29);
            SaveButton.TabIndex = 2;
            SaveButton.Text = "Save";
            SaveButton.Click += SaveButton_Click;
            // 
            // CancelButton
            // 
            CancelButton.Location = new System.Drawing.Point(173, 308);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new System.Drawing.Size(75, 29);
            CancelButton.TabIndex = 3;
            CancelButton.Text = "Cancel";
            CancelButton.Click += CancelButton_Click;
            // 
            // AddButton
            // 
            appearance73.Image = NorroTra.Properties.Resources.plus;
            appearance73.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance73.ImageVAlign = Infragistics.Win.VAlign.Middle;
            AddButton.Appearance = appearance73;
            AddButton.Location = new System.Drawing.Point(146, 219);
            AddButton.Name = "AddButton";
            AddButton.ShowFocusRect = false;
            AddButton.Size = new System.Drawing.Size(135, 29);
            AddButton.TabIndex = 4;
            AddButton.Text = "Add CPT Code";
            AddButton.Click += AddButton_Click;
            // 
            // VisitCodeNoteModuleSettingsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(AddButton);
            Controls.Add(CancelButton);
            Controls.Add(SaveButton);
            Controls.Add(CodingGrid);
            Controls.Add(InitialVisitEditor);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "VisitCodeNoteModuleSettingsView";
            Size = new System.Drawing.Size(332, 340);
            ((System.ComponentModel.ISupportInitialize) (InitialVisitEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (CodingDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (CodingGrid)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor InitialVisitEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CodingDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid CodingGrid;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton AddButton;
    }
}
