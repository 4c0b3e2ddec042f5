namespace NorroTra.Modules.Scheduler {
    partial class SchedAvailView {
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ApptID = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ApptID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ApptDate = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ApptDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn DOW = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOW");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ApptTime = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ApptTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ApptTimeStr = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ApptTimeStr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Doctor = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Doctor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn DocCount = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DocCount");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn MaxBook = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MaxBook");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn LinkedApptTime = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LinkedApptTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn LinkedApptTimeStr = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LinkedApptTimeStr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn LinkedDoctor = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LinkedDoctor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn LinkedDocCount = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LinkedDocCount");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn LinkedMaxBook = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LinkedMaxBook");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn DoctorID = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DoctorID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn LinkedDoctorID = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LinkedDoctorID");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApptID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApptDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApptTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApptTimeStr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Doctor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedApptTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedApptTimeStr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedDoctor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedDocCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedMaxBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DoctorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedDoctorID");
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.AvailGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.FinButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(399, 23);
            this.ToolPanel.TabIndex = 0;
            // 
            // Tbm
            // 
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(399, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(399, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(399, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // GridDataSource
            // 
            ApptID.DataType = typeof(int);
            ApptDate.DataType = typeof(System.DateTime);
            ApptTime.DataType = typeof(System.DateTime);
            DocCount.DataType = typeof(int);
            MaxBook.DataType = typeof(int);
            LinkedApptTime.DataType = typeof(System.DateTime);
            LinkedDocCount.DataType = typeof(int);
            LinkedMaxBook.DataType = typeof(int);
            DoctorID.DataType = typeof(int);
            LinkedDoctorID.DataType = typeof(int);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ApptID,
            ApptDate,
            DOW,
            ApptTime,
            ApptTimeStr,
            Doctor,
            DocCount,
            MaxBook,
            LinkedApptTime,
            LinkedApptTimeStr,
            LinkedDoctor,
            LinkedDocCount,
            LinkedMaxBook,
            DoctorID,
            LinkedDoctorID});
            // 
            // AvailGrid
            // 
            this.AvailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AvailGrid.DataSource = this.GridDataSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridColumn25.Header.VisiblePosition = 14;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.AvailGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.AvailGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.AvailGrid.DisplayLayout.MaxRowScrollRegions = 2;
            this.AvailGrid.Location = new System.Drawing.Point(7, 40);
            this.AvailGrid.Name = "AvailGrid";
            this.AvailGrid.Size = new System.Drawing.Size(385, 417);
            this.AvailGrid.TabIndex = 79;
            this.AvailGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.AvailGrid_ClickCellButton);
            // 
            // FinButton
            // 
            this.FinButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FinButton.Location = new System.Drawing.Point(292, 463);
            this.FinButton.Name = "FinButton";
            this.FinButton.Size = new System.Drawing.Size(100, 29);
            this.FinButton.TabIndex = 80;
            this.FinButton.Text = "Finished";
            this.FinButton.Click += new System.EventHandler(this.FinButton_Click);
            // 
            // SchedAvailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FinButton);
            this.Controls.Add(this.AvailGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SchedAvailView";
            this.Size = new System.Drawing.Size(399, 497);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool ConflictsTool;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool FirstTool;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool TopTool;
        internal Infragistics.Win.Misc.UltraButton FinButton;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool BottomTool;
        private Infragistics.Win.UltraWinToolbars.LabelTool CountLabel;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        internal Infragistics.Win.UltraWinGrid.UltraGrid AvailGrid;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatTime;


    }
}
