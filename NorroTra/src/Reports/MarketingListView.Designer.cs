namespace NorroTra.Modules.Reports {
    partial class MarketingListView {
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool exit = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool labels = new Infragistics.Win.UltraWinToolbars.ButtonTool("labels");
            Infragistics.Win.UltraWinToolbars.ButtonTool email = new Infragistics.Win.UltraWinToolbars.ButtonTool("email");
            Infragistics.Win.UltraWinToolbars.ButtonTool export = new Infragistics.Win.UltraWinToolbars.ButtonTool("export");
            Infragistics.Win.UltraWinToolbars.ButtonTool exit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool labels1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("labels");
            Infragistics.Win.UltraWinToolbars.ButtonTool email1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("email");
            Infragistics.Win.UltraWinToolbars.ButtonTool export1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export");
            this.MyGrid = new NorroTra.Modules.Common.TotalGrid();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyGrid
            // 
            this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MyGrid.Location = new System.Drawing.Point(0, 25);
            this.MyGrid.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(632, 421);
            this.MyGrid.TabIndex = 10;
            this.MyGrid.OnDataLayout += new System.EventHandler<Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs>(this.MyGrid_OnDataLayout);
            this.MyGrid.OnTotalsLayout += new System.EventHandler<Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs>(this.MyGrid_OnTotalsLayout);
            // 
            // Tbm
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Tbm.Appearance = appearance1;
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            this.Tbm.LockToolbars = true;
            this.Tbm.MdiMergeable = false;
            this.Tbm.ShowFullMenusDelay = 500;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            exit,
            labels,
            email,
            export});
            tbrMain.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.Tbm.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.Tbm.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            exit1.SharedPropsInternal.Caption = "Close";
            labels1.SharedPropsInternal.Caption = "Print Mailing Labels";
            email1.SharedPropsInternal.Caption = "Email Data File";
            export1.SharedPropsInternal.Caption = "Export Data";
            this.Tbm.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            exit1,
            labels1,
            email1,
            export1});
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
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
            this.ToolPanel.Size = new System.Drawing.Size(632, 25);
            this.ToolPanel.TabIndex = 11;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(632, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(632, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // MarketingListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MarketingListView";
            this.Size = new System.Drawing.Size(632, 446);
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Common.TotalGrid MyGrid;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ExcelExporter;
    }
}
