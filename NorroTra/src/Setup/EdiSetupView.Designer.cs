namespace NorroTra.Modules.Setup
{
    partial class EdiSetupView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                Methods.AddControlEvents(this, this.TextEditor_Leave, this.Combo_Leave, this.Combo_AfterCloseUp, null, null, null, this.CheckEditor_CheckedChanged);
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.LoginEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.EdiHouseEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.EdiHouseDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PwdEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UploadEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.SecQualEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.AuthQualEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.SecInfoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.AuthInfoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.DefaultEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SenderQualEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.SenderIDEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ReceiverIDEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ReceiverQualEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ControlNumberEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.AckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.OmitPrvEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ReceiverNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.TaxonomyEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ErnButton = new Infragistics.Win.Misc.UltraButton();
            this.ErnPriorityButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiHouseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiHouseDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PwdEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UploadEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecQualEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthQualEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecInfoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthInfoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderQualEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderIDEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiverIDEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiverQualEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlNumberEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OmitPrvEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiverNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxonomyEditor)).BeginInit();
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
            this.ToolPanel.Margin = new System.Windows.Forms.Padding(4);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(765, 23);
            this.ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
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
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(765, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4);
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
            this._ClientArea_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(765, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(765, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ListGrid.DataSource = this.GridDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = appearance1;
            this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListGrid.Location = new System.Drawing.Point(4, 30);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(225, 630);
            this.ListGrid.TabIndex = 0;
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            // 
            // GridDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // LoginEditor
            // 
            this.LoginEditor.Location = new System.Drawing.Point(383, 158);
            this.LoginEditor.MaxLength = 20;
            this.LoginEditor.Name = "LoginEditor";
            this.LoginEditor.Size = new System.Drawing.Size(177, 26);
            this.LoginEditor.TabIndex = 4;
            this.LoginEditor.Tag = "FTPlogin";
            // 
            // ultraLabel1
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(284, 162);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(93, 19);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Server Login";
            // 
            // EdiHouseEditor
            // 
            this.EdiHouseEditor.DataSource = this.EdiHouseDataSource;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.EdiHouseEditor.DisplayLayout.Appearance = appearance14;
            this.EdiHouseEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.EdiHouseEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.EdiHouseEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.EdiHouseEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.EdiHouseEditor.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.EdiHouseEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.EdiHouseEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.EdiHouseEditor.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.EdiHouseEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.EdiHouseEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.EdiHouseEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EdiHouseEditor.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.EdiHouseEditor.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.EdiHouseEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.EdiHouseEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.EdiHouseEditor.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.EdiHouseEditor.DisplayLayout.Override.CellAppearance = appearance21;
            this.EdiHouseEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.EdiHouseEditor.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.EdiHouseEditor.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.EdiHouseEditor.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.EdiHouseEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.EdiHouseEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.EdiHouseEditor.DisplayLayout.Override.RowAppearance = appearance24;
            this.EdiHouseEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.EdiHouseEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.EdiHouseEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.EdiHouseEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.EdiHouseEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.EdiHouseEditor.DisplayMember = "Description";
            this.EdiHouseEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.EdiHouseEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdiHouseEditor.Location = new System.Drawing.Point(383, 84);
            this.EdiHouseEditor.Name = "EdiHouseEditor";
            this.EdiHouseEditor.Size = new System.Drawing.Size(233, 27);
            this.EdiHouseEditor.TabIndex = 2;
            this.EdiHouseEditor.Tag = "EDIhouseID";
            this.EdiHouseEditor.ValueMember = "ID";
            // 
            // EdiHouseDataSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            this.EdiHouseDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // ultraLabel2
            // 
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance26;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(297, 88);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 19);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "EDI House";
            // 
            // ultraLabel3
            // 
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance27;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(294, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Description";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(383, 52);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(346, 26);
            this.DescriptionEditor.TabIndex = 1;
            this.DescriptionEditor.Tag = "Description";
            // 
            // PwdEditor
            // 
            this.PwdEditor.Location = new System.Drawing.Point(383, 193);
            this.PwdEditor.MaxLength = 20;
            this.PwdEditor.Name = "PwdEditor";
            this.PwdEditor.Size = new System.Drawing.Size(177, 26);
            this.PwdEditor.TabIndex = 5;
            this.PwdEditor.Tag = "FTPpwd";
            // 
            // UploadEditor
            // 
            this.UploadEditor.Location = new System.Drawing.Point(383, 225);
            this.UploadEditor.MaxLength = 50;
            this.UploadEditor.Name = "UploadEditor";
            this.UploadEditor.Size = new System.Drawing.Size(258, 26);
            this.UploadEditor.TabIndex = 6;
            this.UploadEditor.Tag = "FTPdir";
            // 
            // ultraLabel5
            // 
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance28;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(254, 197);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(123, 19);
            this.ultraLabel5.TabIndex = 23;
            this.ultraLabel5.Text = "Server Password";
            // 
            // ultraLabel6
            // 
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance29;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(256, 229);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(121, 19);
            this.ultraLabel6.TabIndex = 24;
            this.ultraLabel6.Text = "Upload Directory";
            // 
            // SecQualEditor
            // 
            this.SecQualEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SecQualEditor.Location = new System.Drawing.Point(383, 310);
            this.SecQualEditor.MaxLength = 2;
            this.SecQualEditor.Name = "SecQualEditor";
            this.SecQualEditor.Size = new System.Drawing.Size(54, 26);
            this.SecQualEditor.TabIndex = 9;
            this.SecQualEditor.Tag = "SecInfoQual";
            // 
            // ultraLabel12
            // 
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance30;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(278, 314);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(99, 19);
            this.ultraLabel12.TabIndex = 34;
            this.ultraLabel12.Text = "Sec Info Qual";
            // 
            // AuthQualEditor
            // 
            this.AuthQualEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AuthQualEditor.Location = new System.Drawing.Point(383, 278);
            this.AuthQualEditor.MaxLength = 2;
            this.AuthQualEditor.Name = "AuthQualEditor";
            this.AuthQualEditor.Size = new System.Drawing.Size(53, 26);
            this.AuthQualEditor.TabIndex = 7;
            this.AuthQualEditor.Tag = "AuthInfoQual";
            // 
            // ultraLabel13
            // 
            appearance31.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance31;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(273, 282);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 19);
            this.ultraLabel13.TabIndex = 36;
            this.ultraLabel13.Text = "Auth Info Qual";
            // 
            // SecInfoEditor
            // 
            this.SecInfoEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SecInfoEditor.Location = new System.Drawing.Point(552, 310);
            this.SecInfoEditor.MaxLength = 10;
            this.SecInfoEditor.Name = "SecInfoEditor";
            this.SecInfoEditor.Size = new System.Drawing.Size(144, 26);
            this.SecInfoEditor.TabIndex = 10;
            this.SecInfoEditor.Tag = "SecInfo";
            // 
            // ultraLabel14
            // 
            appearance32.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance32;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(484, 314);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(62, 19);
            this.ultraLabel14.TabIndex = 38;
            this.ultraLabel14.Text = "Sec Info";
            // 
            // AuthInfoEditor
            // 
            this.AuthInfoEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AuthInfoEditor.Location = new System.Drawing.Point(552, 278);
            this.AuthInfoEditor.MaxLength = 10;
            this.AuthInfoEditor.Name = "AuthInfoEditor";
            this.AuthInfoEditor.Size = new System.Drawing.Size(144, 26);
            this.AuthInfoEditor.TabIndex = 8;
            this.AuthInfoEditor.Tag = "AuthInfo";
            // 
            // ultraLabel15
            // 
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance33;
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Location = new System.Drawing.Point(479, 282);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(67, 19);
            this.ultraLabel15.TabIndex = 40;
            this.ultraLabel15.Text = "Auth Info";
            // 
            // DefaultEditor
            // 
            this.DefaultEditor.AutoSize = true;
            this.DefaultEditor.Location = new System.Drawing.Point(393, 117);
            this.DefaultEditor.Name = "DefaultEditor";
            this.DefaultEditor.Size = new System.Drawing.Size(71, 22);
            this.DefaultEditor.TabIndex = 3;
            this.DefaultEditor.Tag = "isDefault";
            this.DefaultEditor.Text = "Default";
            // 
            // SenderQualEditor
            // 
            this.SenderQualEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SenderQualEditor.Location = new System.Drawing.Point(383, 359);
            this.SenderQualEditor.MaxLength = 2;
            this.SenderQualEditor.Name = "SenderQualEditor";
            this.SenderQualEditor.Size = new System.Drawing.Size(53, 26);
            this.SenderQualEditor.TabIndex = 11;
            this.SenderQualEditor.Tag = "SenderQual";
            // 
            // ultraLabel4
            // 
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance34;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(285, 363);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel4.TabIndex = 43;
            this.ultraLabel4.Text = "Sender Qual";
            // 
            // SenderIDEditor
            // 
            this.SenderIDEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SenderIDEditor.Location = new System.Drawing.Point(552, 359);
            this.SenderIDEditor.MaxLength = 15;
            this.SenderIDEditor.Name = "SenderIDEditor";
            this.SenderIDEditor.Size = new System.Drawing.Size(177, 26);
            this.SenderIDEditor.TabIndex = 12;
            this.SenderIDEditor.Tag = "SenderID";
            // 
            // ultraLabel8
            // 
            appearance35.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance35;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(471, 363);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel8.TabIndex = 45;
            this.ultraLabel8.Text = "Sender ID";
            // 
            // ReceiverIDEditor
            // 
            this.ReceiverIDEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ReceiverIDEditor.Location = new System.Drawing.Point(552, 391);
            this.ReceiverIDEditor.MaxLength = 15;
            this.ReceiverIDEditor.Name = "ReceiverIDEditor";
            this.ReceiverIDEditor.Size = new System.Drawing.Size(177, 26);
            this.ReceiverIDEditor.TabIndex = 14;
            this.ReceiverIDEditor.Tag = "ReceiverID";
            // 
            // ultraLabel9
            // 
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance36;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(460, 395);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel9.TabIndex = 49;
            this.ultraLabel9.Text = "Receiver ID";
            // 
            // ReceiverQualEditor
            // 
            this.ReceiverQualEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ReceiverQualEditor.Location = new System.Drawing.Point(383, 391);
            this.ReceiverQualEditor.MaxLength = 2;
            this.ReceiverQualEditor.Name = "ReceiverQualEditor";
            this.ReceiverQualEditor.Size = new System.Drawing.Size(54, 26);
            this.ReceiverQualEditor.TabIndex = 13;
            this.ReceiverQualEditor.Tag = "ReceiverQual";
            // 
            // ultraLabel10
            // 
            appearance37.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance37;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(274, 395);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel10.TabIndex = 47;
            this.ultraLabel10.Text = "Receiver Qual";
            // 
            // ultraLabel11
            // 
            appearance38.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance38;
            this.ultraLabel11.Location = new System.Drawing.Point(256, 478);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(121, 41);
            this.ultraLabel11.TabIndex = 50;
            this.ultraLabel11.Text = "Interchange Control Number";
            // 
            // ControlNumberEditor
            // 
            this.ControlNumberEditor.Location = new System.Drawing.Point(383, 485);
            this.ControlNumberEditor.MaskInput = "nnnnnnnnn";
            this.ControlNumberEditor.MaxValue = 999999999;
            this.ControlNumberEditor.MinValue = 0;
            this.ControlNumberEditor.Name = "ControlNumberEditor";
            this.ControlNumberEditor.PromptChar = ' ';
            this.ControlNumberEditor.Size = new System.Drawing.Size(85, 26);
            this.ControlNumberEditor.TabIndex = 16;
            this.ControlNumberEditor.Tag = "IntchgCtlNbr";
            // 
            // AckEditor
            // 
            this.AckEditor.AutoSize = true;
            this.AckEditor.Location = new System.Drawing.Point(508, 487);
            this.AckEditor.Name = "AckEditor";
            this.AckEditor.Size = new System.Drawing.Size(132, 22);
            this.AckEditor.TabIndex = 17;
            this.AckEditor.Tag = "AckRequested";
            this.AckEditor.Text = "Ack. Requested";
            // 
            // OmitPrvEditor
            // 
            this.OmitPrvEditor.AutoSize = true;
            this.OmitPrvEditor.Location = new System.Drawing.Point(508, 515);
            this.OmitPrvEditor.Name = "OmitPrvEditor";
            this.OmitPrvEditor.Size = new System.Drawing.Size(156, 22);
            this.OmitPrvEditor.TabIndex = 18;
            this.OmitPrvEditor.Tag = "OmitPRV2000A";
            this.OmitPrvEditor.Text = "Omit PRV in 2000A";
            // 
            // ReceiverNameEditor
            // 
            this.ReceiverNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ReceiverNameEditor.Location = new System.Drawing.Point(383, 423);
            this.ReceiverNameEditor.MaxLength = 50;
            this.ReceiverNameEditor.Name = "ReceiverNameEditor";
            this.ReceiverNameEditor.Size = new System.Drawing.Size(346, 26);
            this.ReceiverNameEditor.TabIndex = 15;
            this.ReceiverNameEditor.Tag = "ReceiverName";
            // 
            // ultraLabel16
            // 
            appearance39.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance39;
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.Location = new System.Drawing.Point(265, 427);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(112, 19);
            this.ultraLabel16.TabIndex = 55;
            this.ultraLabel16.Text = "Receiver Name";
            // 
            // TaxonomyEditor
            // 
            this.TaxonomyEditor.AutoSize = true;
            this.TaxonomyEditor.Location = new System.Drawing.Point(508, 543);
            this.TaxonomyEditor.Name = "TaxonomyEditor";
            this.TaxonomyEditor.Size = new System.Drawing.Size(251, 22);
            this.TaxonomyEditor.TabIndex = 56;
            this.TaxonomyEditor.Tag = "Include2000ATaxonomy";
            this.TaxonomyEditor.Text = "IncludeTaxonomy Code in 2000A";
            // 
            // ErnButton
            // 
            this.ErnButton.Location = new System.Drawing.Point(383, 585);
            this.ErnButton.Name = "ErnButton";
            this.ErnButton.Size = new System.Drawing.Size(216, 29);
            this.ErnButton.TabIndex = 57;
            this.ErnButton.Text = "Activate ERN Download";
            this.ErnButton.Visible = false;
            this.ErnButton.Click += new System.EventHandler(this.ErnButton_Click);
            // 
            // ErnPriorityButton
            // 
            appearance40.Image = global::NorroTra.Properties.Resources.arrow_up;
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ErnPriorityButton.Appearance = appearance40;
            this.ErnPriorityButton.Location = new System.Drawing.Point(605, 587);
            this.ErnPriorityButton.Name = "ErnPriorityButton";
            this.ErnPriorityButton.ShowFocusRect = false;
            this.ErnPriorityButton.Size = new System.Drawing.Size(25, 25);
            this.ErnPriorityButton.StyleSetName = "ButtonLink";
            this.ErnPriorityButton.TabIndex = 58;
            this.ErnPriorityButton.Visible = false;
            this.ErnPriorityButton.Click += new System.EventHandler(this.ErnPriorityButton_Click);
            // 
            // EdiSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ErnPriorityButton);
            this.Controls.Add(this.ErnButton);
            this.Controls.Add(this.TaxonomyEditor);
            this.Controls.Add(this.ReceiverNameEditor);
            this.Controls.Add(this.ultraLabel16);
            this.Controls.Add(this.OmitPrvEditor);
            this.Controls.Add(this.AckEditor);
            this.Controls.Add(this.ControlNumberEditor);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.ReceiverIDEditor);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ReceiverQualEditor);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.SenderIDEditor);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.SenderQualEditor);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.DefaultEditor);
            this.Controls.Add(this.AuthInfoEditor);
            this.Controls.Add(this.ultraLabel15);
            this.Controls.Add(this.SecInfoEditor);
            this.Controls.Add(this.ultraLabel14);
            this.Controls.Add(this.AuthQualEditor);
            this.Controls.Add(this.ultraLabel13);
            this.Controls.Add(this.SecQualEditor);
            this.Controls.Add(this.ultraLabel12);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.UploadEditor);
            this.Controls.Add(this.PwdEditor);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.EdiHouseEditor);
            this.Controls.Add(this.LoginEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EdiSetupView";
            this.Size = new System.Drawing.Size(765, 664);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiHouseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiHouseDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PwdEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UploadEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecQualEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthQualEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecInfoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthInfoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderQualEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderIDEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiverIDEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiverQualEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlNumberEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OmitPrvEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiverNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxonomyEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LoginEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo EdiHouseEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PwdEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UploadEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SecQualEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AuthQualEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SecInfoEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AuthInfoEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EdiHouseDataSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DefaultEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SenderQualEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SenderIDEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ReceiverIDEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ReceiverQualEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ControlNumberEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AckEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OmitPrvEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ReceiverNameEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor TaxonomyEditor;
        private Infragistics.Win.Misc.UltraButton ErnButton;
        private Infragistics.Win.Misc.UltraButton ErnPriorityButton;
    }
}
