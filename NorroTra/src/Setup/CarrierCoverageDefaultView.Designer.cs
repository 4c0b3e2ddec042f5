using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using NorroTra.Modules.Common;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace NorroTra.Modules.Setup
{
    partial class CarrierCoverageDefaultView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                Methods.RemoveControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp);
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            var ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            var ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            var ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            var ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            var ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            var appearance4 = new Infragistics.Win.Appearance();
            var ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Display");
            var ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            var ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Code", 0);
            var ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            var ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierCoverageTypeID");
            var ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            var ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            var ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultValue");
            var ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Code");
            var ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            var ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CarrierCoverageTypeID");
            var ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            var ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            var ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            var ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DefaultValue");
            var ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            var ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            var ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.CodeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.GroupLabel = new Infragistics.Win.Misc.UltraLabel();
            this.TypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.TypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.searchBox1 = new NorroTra.Modules.Common.SearchBox();
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.DefaultEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeDataSource)).BeginInit();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBox1)).BeginInit();
            this.ControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultEditor)).BeginInit();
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
            this.ToolPanel.Size = new System.Drawing.Size(925, 23);
            this.ToolPanel.TabIndex = 0;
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
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.SettingsKey = "CarrierCoverageDefaultView.TbmMain";
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(925, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(925, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(925, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // CodeLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            this.CodeLabel.Appearance = appearance1;
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(29, 57);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(78, 19);
            this.CodeLabel.TabIndex = 2;
            this.CodeLabel.Text = "CPT Code";
            // 
            // CodeEditor
            // 
            this.CodeEditor.Location = new System.Drawing.Point(115, 52);
            this.CodeEditor.MaxLength = 10;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(133, 26);
            this.CodeEditor.TabIndex = 1;
            this.CodeEditor.Tag = "Code";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(115, 84);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescriptionEditor.Size = new System.Drawing.Size(321, 26);
            this.DescriptionEditor.TabIndex = 2;
            this.DescriptionEditor.Tag = "Description";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(24, 89);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Description";
            // 
            // GroupLabel
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.GroupLabel.Appearance = appearance3;
            this.GroupLabel.AutoSize = true;
            this.GroupLabel.Location = new System.Drawing.Point(50, 23);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new System.Drawing.Size(57, 19);
            this.GroupLabel.TabIndex = 171;
            this.GroupLabel.Text = "Section";
            // 
            // TypeEditor
            // 
            this.TypeEditor.DataSource = this.TypeDataSource;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.TypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.TypeEditor.DisplayMember = "Description";
            this.TypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.TypeEditor.DropDownWidth = 310;
            this.TypeEditor.Location = new System.Drawing.Point(115, 19);
            this.TypeEditor.Name = "TypeEditor";
            this.TypeEditor.Size = new System.Drawing.Size(321, 27);
            this.TypeEditor.TabIndex = 0;
            this.TypeEditor.Tag = "CarrierCoverageTypeID";
            this.TypeEditor.ValueMember = "ID";
            // 
            // TypeDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.TypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.ListGrid);
            this.LeftPanel.Controls.Add(this.searchBox1);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 23);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(438, 507);
            this.LeftPanel.TabIndex = 0;
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ListGrid.DataSource = this.GridDataSource;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            appearance4.FontData.BoldAsString = "True";
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.Header.Caption = "Section";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.MaxLength = 50;
            ultraGridColumn4.MinLength = 2;
            ultraGridColumn4.Width = 310;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand2.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance5;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn9.Header.Appearance = appearance6;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn9.Width = 60;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 110;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 200;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand3.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ListGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ListGrid.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
            this.ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ListGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ListGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F);
            this.ListGrid.Location = new System.Drawing.Point(3, 36);
            this.ListGrid.Margin = new System.Windows.Forms.Padding(4);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(431, 467);
            this.ListGrid.TabIndex = 6;
            this.ListGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            this.ListGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ListGrid_AfterRowUpdate);
            this.ListGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ListGrid_CellChange);
            this.ListGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ListGrid_SelectionDrag);
            this.ListGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ListGrid_DoubleClickRow);
            this.ListGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListGrid_DragDrop);
            this.ListGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ListGrid_DragOver);
            // 
            // GridDataSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            this.GridDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataColumn9.DataType = typeof(int);
            ultraDataColumn11.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
            // 
            // searchBox1
            // 
            this.searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox1.Location = new System.Drawing.Point(3, 3);
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.Size = new System.Drawing.Size(432, 26);
            this.searchBox1.TabIndex = 0;
            this.searchBox1.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.searchBox1_OnSearchTextChanged);
            this.searchBox1.OnClear += new System.EventHandler(this.searchBox1_OnClear);
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.DefaultEditor);
            this.ControlPanel.Controls.Add(this.TypeEditor);
            this.ControlPanel.Controls.Add(this.CodeLabel);
            this.ControlPanel.Controls.Add(this.CodeEditor);
            this.ControlPanel.Controls.Add(this.ultraLabel2);
            this.ControlPanel.Controls.Add(this.GroupLabel);
            this.ControlPanel.Controls.Add(this.DescriptionEditor);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Location = new System.Drawing.Point(438, 23);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(487, 507);
            this.ControlPanel.TabIndex = 1;
            // 
            // DefaultEditor
            // 
            this.DefaultEditor.AutoSize = true;
            this.DefaultEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DefaultEditor.Location = new System.Drawing.Point(115, 127);
            this.DefaultEditor.Name = "DefaultEditor";
            this.DefaultEditor.Size = new System.Drawing.Size(156, 22);
            this.DefaultEditor.TabIndex = 3;
            this.DefaultEditor.Text = "Selected by Default";
            // 
            // CarrierCoverageDefaultView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "CarrierCoverageDefaultView";
            this.Size = new System.Drawing.Size(925, 530);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeDataSource)).EndInit();
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBox1)).EndInit();
            this.ControlPanel.ResumeLayout(false);
            this.ControlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmMain;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraLabel CodeLabel;
        private UltraTextEditor CodeEditor;
        private UltraTextEditor DescriptionEditor;
        private UltraLabel ultraLabel2;
        private SearchBox searchBox1;
        private UltraLabel GroupLabel;
        private UltraCombo TypeEditor;
        private UltraDataSource TypeDataSource;
        private Panel LeftPanel;
        private Panel ControlPanel;
        private UltraDataSource GridDataSource;
        private UltraGrid ListGrid;
        private UltraCheckEditor DefaultEditor;
    }
}
