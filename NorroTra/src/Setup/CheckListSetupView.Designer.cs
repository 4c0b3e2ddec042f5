namespace NorroTra.Modules.Setup
{
    public partial class CheckListSetupView : System.Windows.Forms.UserControl, ZendeTor.ISetupView
    {
        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();

                if (ListPopupMenu is object)
                    ListPopupMenu.Dispose();

                if (ItemPopupMenu is object)
                    ItemPopupMenu.Dispose();
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmList;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ListDataSource;
        private System.Windows.Forms.Panel ItemPanel;
        private Infragistics.Win.Misc.UltraSplitter SplitterBar;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ItemDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ItemGrid;
        private System.Windows.Forms.Panel ListPanel;
        private Infragistics.Win.Misc.UltraPanel ItemToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmItem;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Top;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            var Appearance4 = new Infragistics.Win.Appearance();
            var Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ID_ColumnListGrid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            var Description_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            var Active_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            var Appearance3 = new Infragistics.Win.Appearance();
            var Appearance7 = new Infragistics.Win.Appearance();
            var Appearance5 = new Infragistics.Win.Appearance();
            var Appearance = new Infragistics.Win.Appearance();
            var Appearance2 = new Infragistics.Win.Appearance();
            var Appearance20 = new Infragistics.Win.Appearance();
            var Appearance1 = new Infragistics.Win.Appearance();
            var Appearance15 = new Infragistics.Win.Appearance();
            var Appearance11 = new Infragistics.Win.Appearance();
            var Appearance16 = new Infragistics.Win.Appearance();
            var Appearance12 = new Infragistics.Win.Appearance();
            var ID_Column = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            var Description_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            var Active_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            var Appearance6 = new Infragistics.Win.Appearance();
            var Band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ID_Column1ItemGrid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            var Description_Column2ItemGrid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            var Data_ColumnItemGrid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
            var Appearance21 = new Infragistics.Win.Appearance();
            var Appearance17 = new Infragistics.Win.Appearance();
            var Appearance13 = new Infragistics.Win.Appearance();
            var Appearance18 = new Infragistics.Win.Appearance();
            var Appearance8 = new Infragistics.Win.Appearance();
            var Appearance14 = new Infragistics.Win.Appearance();
            var Appearance10 = new Infragistics.Win.Appearance();
            var Appearance9 = new Infragistics.Win.Appearance();
            var Appearance23 = new Infragistics.Win.Appearance();
            var Appearance25 = new Infragistics.Win.Appearance();
            var Appearance22 = new Infragistics.Win.Appearance();
            var ID_Column3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            var Description_Column4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            var Data_Column = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Data");
            var tbrMain1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            TbmList = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ListDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ItemPanel = new System.Windows.Forms.Panel();
            ItemGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ItemDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ItemToolPanel = new Infragistics.Win.Misc.UltraPanel();
            _ClientArea_Toolbars_Dock_Area_1_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            TbmItem = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_1_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_1_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_1_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            SplitterBar = new Infragistics.Win.Misc.UltraSplitter();
            ListPanel = new System.Windows.Forms.Panel();
            ((System.Windows.Forms.Control)ToolPanel.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)ToolPanel).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbmList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListDataSource).BeginInit();
            ItemPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ItemGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemDataSource).BeginInit();
            ((System.Windows.Forms.Control)ItemToolPanel.ClientArea).SuspendLayout();
            ((System.Windows.Forms.Control)ItemToolPanel).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbmItem).BeginInit();
            ListPanel.SuspendLayout();
            SuspendLayout();

            // 
            // ToolPanel
            // 
            ((System.Windows.Forms.Control)ToolPanel).AutoSize = true;
            ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            ((System.Windows.Forms.Control)ToolPanel.ClientArea).Controls.Add((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Left);
            ((System.Windows.Forms.Control)ToolPanel.ClientArea).Controls.Add((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Right);
            ((System.Windows.Forms.Control)ToolPanel.ClientArea).Controls.Add((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Bottom);
            ((System.Windows.Forms.Control)ToolPanel.ClientArea).Controls.Add((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Top);
            ((System.Windows.Forms.Control)ToolPanel).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)ToolPanel).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)ToolPanel).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)ToolPanel).Name = "ToolPanel";
            ((System.Windows.Forms.Control)ToolPanel).Size = new System.Drawing.Size(434, 23);
            ((System.Windows.Forms.Control)ToolPanel).TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Left).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Left).BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Left).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Left).Location = new System.Drawing.Point(0, 23);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Left).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Left).Name = "_ClientArea_Toolbars_Dock_Area_Left";
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Left).Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmList;
            // 
            // TbmList
            // 
            // this control is contained within another UI element - we must set this property
            // so that it is drawn on top of the containing element (and its siblings).
            TbmList.DesignerFlags = 1;
            TbmList.DockWithinContainer = ToolPanel.ClientArea;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            TbmList.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { tbrMain });
            TbmList.ToolClick += TbmMain_ToolClick;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Right).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Right).BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Right).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Right).Location = new System.Drawing.Point(434, 23);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Right).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Right).Name = "_ClientArea_Toolbars_Dock_Area_Right";
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Right).Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmList;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Bottom).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Bottom).BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Bottom).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Bottom).Location = new System.Drawing.Point(0, 23);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Bottom).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Bottom).Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Bottom).Size = new System.Drawing.Size(434, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmList;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Top).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Top).BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Top).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Top).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Top).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Top).Name = "_ClientArea_Toolbars_Dock_Area_Top";
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_Top).Size = new System.Drawing.Size(434, 23);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmList;
            // 
            // ListGrid
            // 
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DataSource = ListDataSource;
            Appearance4.BackColor = System.Drawing.SystemColors.Window;
            Appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Appearance = Appearance4;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            Band.ColHeadersVisible = false;
            ID_ColumnListGrid.Header.VisiblePosition = 0;
            ID_ColumnListGrid.Hidden = true;
            Description_Column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            Description_Column.Header.VisiblePosition = 1;
            Active_Column.Header.VisiblePosition = 2;
            Active_Column.Hidden = true;
            Band.Columns.AddRange(new object[] { ID_ColumnListGrid, Description_Column, Active_Column });
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.BandsSerializer.Add(Band);
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance3.BorderColor = System.Drawing.SystemColors.Window;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.GroupByBox.Appearance = Appearance3;
            Appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.GroupByBox.BandLabelAppearance = Appearance7;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.GroupByBox.Hidden = true;
            Appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.GroupByBox.PromptAppearance = Appearance5;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.MaxColScrollRegions = 1;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.MaxRowScrollRegions = 1;
            Appearance.BackColor = System.Drawing.SystemColors.Window;
            Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.ActiveCellAppearance = Appearance;
            Appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            Appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.ActiveRowAppearance = Appearance2;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance20.BackColor = System.Drawing.SystemColors.Window;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.CardAreaAppearance = Appearance20;
            Appearance1.BorderColor = System.Drawing.Color.Silver;
            Appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.CellAppearance = Appearance1;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.CellPadding = 0;
            Appearance15.BackColor = System.Drawing.SystemColors.Control;
            Appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance15.BorderColor = System.Drawing.SystemColors.Window;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.GroupByRowAppearance = Appearance15;
            Appearance11.TextHAlignAsString = "Left";
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.HeaderAppearance = Appearance11;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance16.BackColor = System.Drawing.SystemColors.Window;
            Appearance16.BorderColor = System.Drawing.Color.Silver;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.RowAppearance = Appearance16;
            Appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.Override.TemplateAddRowAppearance = Appearance12;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ((System.Windows.Forms.Control)ListGrid).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)ListGrid).Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ((System.Windows.Forms.Control)ListGrid).Location = new System.Drawing.Point(0, 23);
            ((System.Windows.Forms.Control)ListGrid).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)ListGrid).Name = "ListGrid";
            ((System.Windows.Forms.Control)ListGrid).Size = new System.Drawing.Size(434, 671);
            ((System.Windows.Forms.Control)ListGrid).TabIndex = 0;
            ListGrid.InitializeLayout += ListGrid_InitializeLayout;
            ListGrid.InitializeRow += ListGrid_InitializeRow;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ListGrid).AfterRowActivate += ListGrid_AfterRowActivate;
            ((System.Windows.Forms.Control)ListGrid).MouseUp += ListGrid_MouseUp;
            // 
            // ListDataSource
            // 
            ID_Column.DataType = typeof(int);
            Active_Column1.DataType = typeof(bool);
            ListDataSource.Band.Columns.AddRange(new object[] { ID_Column, Description_Column1, Active_Column1 });
            // 
            // ItemPanel
            // 
            ItemPanel.Controls.Add(ItemGrid);
            ItemPanel.Controls.Add(ItemToolPanel);
            ItemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ItemPanel.Location = new System.Drawing.Point(440, 0);
            ItemPanel.Name = "ItemPanel";
            ItemPanel.Size = new System.Drawing.Size(561, 694);
            ItemPanel.TabIndex = 1;
            // 
            // ItemGrid
            // 
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DataSource = ItemDataSource;
            Appearance6.BackColor = System.Drawing.SystemColors.Window;
            Appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Appearance = Appearance6;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            Band1.ColHeadersVisible = false;
            ID_Column1ItemGrid.Header.VisiblePosition = 0;
            ID_Column1ItemGrid.Hidden = true;
            Description_Column2ItemGrid.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            Description_Column2ItemGrid.Header.VisiblePosition = 1;
            Data_ColumnItemGrid.Header.VisiblePosition = 2;
            Band1.Columns.AddRange(new object[] { ID_Column1ItemGrid, Description_Column2ItemGrid, Data_ColumnItemGrid });
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.BandsSerializer.Add(Band1);
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance21.BorderColor = System.Drawing.SystemColors.Window;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.GroupByBox.Appearance = Appearance21;
            Appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.GroupByBox.BandLabelAppearance = Appearance17;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.GroupByBox.Hidden = true;
            Appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.GroupByBox.PromptAppearance = Appearance13;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.MaxColScrollRegions = 1;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.MaxRowScrollRegions = 1;
            Appearance18.BackColor = System.Drawing.SystemColors.Window;
            Appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.ActiveCellAppearance = Appearance18;
            Appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            Appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.ActiveRowAppearance = Appearance8;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance14.BackColor = System.Drawing.SystemColors.Window;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.CardAreaAppearance = Appearance14;
            Appearance10.BorderColor = System.Drawing.Color.Silver;
            Appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.CellAppearance = Appearance10;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.CellPadding = 0;
            Appearance9.BackColor = System.Drawing.SystemColors.Control;
            Appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance9.BorderColor = System.Drawing.SystemColors.Window;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.GroupByRowAppearance = Appearance9;
            Appearance23.TextHAlignAsString = "Left";
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.HeaderAppearance = Appearance23;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance25.BackColor = System.Drawing.SystemColors.Window;
            Appearance25.BorderColor = System.Drawing.Color.Silver;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.RowAppearance = Appearance25;
            Appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.Override.TemplateAddRowAppearance = Appearance22;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)ItemGrid).DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ((System.Windows.Forms.Control)ItemGrid).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)ItemGrid).Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ((System.Windows.Forms.Control)ItemGrid).Location = new System.Drawing.Point(0, 23);
            ((System.Windows.Forms.Control)ItemGrid).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)ItemGrid).Name = "ItemGrid";
            ((System.Windows.Forms.Control)ItemGrid).Size = new System.Drawing.Size(561, 671);
            ((System.Windows.Forms.Control)ItemGrid).TabIndex = 1;
            ItemGrid.InitializeLayout += ItemGrid_InitializeLayout;
            ItemGrid.InitializeRow += ItemGrid_InitializeRow;
            ((System.Windows.Forms.Control)ItemGrid).MouseUp += ItemGrid_MouseUp;
            // 
            // ItemDataSource
            // 
            ID_Column3.DataType = typeof(int);
            ItemDataSource.Band.Columns.AddRange(new object[] { ID_Column3, Description_Column4, Data_Column });
            // 
            // ItemToolPanel
            // 
            ((System.Windows.Forms.Control)ItemToolPanel).AutoSize = true;
            ItemToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ItemToolPanel.ClientArea
            // 
            ((System.Windows.Forms.Control)ItemToolPanel.ClientArea).Controls.Add((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Left);
            ((System.Windows.Forms.Control)ItemToolPanel.ClientArea).Controls.Add((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Right);
            ((System.Windows.Forms.Control)ItemToolPanel.ClientArea).Controls.Add((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Bottom);
            ((System.Windows.Forms.Control)ItemToolPanel.ClientArea).Controls.Add((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Top);
            ((System.Windows.Forms.Control)ItemToolPanel).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)ItemToolPanel).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)ItemToolPanel).Name = "ItemToolPanel";
            ((System.Windows.Forms.Control)ItemToolPanel).Size = new System.Drawing.Size(561, 23);
            ((System.Windows.Forms.Control)ItemToolPanel).TabIndex = 2;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Left
            // 
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Left).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Left).BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_1_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Left).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Left).Location = new System.Drawing.Point(0, 23);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Left).Name = "_ClientArea_Toolbars_Dock_Area_1_Left";
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Left).Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_1_Left.ToolbarsManager = TbmItem;
            // 
            // TbmItem
            // 
            // this control is contained within another UI element - we must set this property
            // so that it is drawn on top of the containing element (and its siblings).
            TbmItem.DesignerFlags = 1;
            TbmItem.DockWithinContainer = ItemToolPanel.ClientArea;
            tbrMain1.DockedColumn = 0;
            tbrMain1.DockedRow = 0;
            tbrMain1.Text = "tbrMain";
            TbmItem.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { tbrMain1 });
            TbmItem.ToolClick += TbmItem_ToolClick;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Right
            // 
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Right).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Right).BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_1_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Right).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Right).Location = new System.Drawing.Point(561, 23);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Right).Name = "_ClientArea_Toolbars_Dock_Area_1_Right";
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Right).Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_1_Right.ToolbarsManager = TbmItem;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Bottom
            // 
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Bottom).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Bottom).BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_1_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Bottom).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Bottom).Location = new System.Drawing.Point(0, 23);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Bottom).Name = "_ClientArea_Toolbars_Dock_Area_1_Bottom";
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Bottom).Size = new System.Drawing.Size(561, 0);
            _ClientArea_Toolbars_Dock_Area_1_Bottom.ToolbarsManager = TbmItem;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Top
            // 
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Top).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Top).BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_1_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Top).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Top).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Top).Name = "_ClientArea_Toolbars_Dock_Area_1_Top";
            ((System.Windows.Forms.Control)_ClientArea_Toolbars_Dock_Area_1_Top).Size = new System.Drawing.Size(561, 23);
            _ClientArea_Toolbars_Dock_Area_1_Top.ToolbarsManager = TbmItem;
            // 
            // SplitterBar
            // 
            ((System.Windows.Forms.Control)SplitterBar).Location = new System.Drawing.Point(434, 0);
            ((System.Windows.Forms.Control)SplitterBar).Name = "SplitterBar";
            SplitterBar.RestoreExtent = 0;
            ((System.Windows.Forms.Control)SplitterBar).Size = new System.Drawing.Size(6, 694);
            ((System.Windows.Forms.Control)SplitterBar).TabIndex = 3;
            // 
            // ListPanel
            // 
            ListPanel.Controls.Add(ListGrid);
            ListPanel.Controls.Add(ToolPanel);
            ListPanel.Dock = System.Windows.Forms.DockStyle.Left;
            ListPanel.Location = new System.Drawing.Point(0, 0);
            ListPanel.Name = "ListPanel";
            ListPanel.Size = new System.Drawing.Size(434, 694);
            ListPanel.TabIndex = 4;
            // 
            // CheckListSetupView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ItemPanel);
            Controls.Add(SplitterBar);
            Controls.Add(ListPanel);
            Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "CheckListSetupView";
            Size = new System.Drawing.Size(1001, 694);
            ((System.Windows.Forms.Control)ToolPanel.ClientArea).ResumeLayout(false);

            ((System.Windows.Forms.Control)ToolPanel).ResumeLayout(false);
            ((System.Windows.Forms.Control)ToolPanel).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbmList).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListDataSource).EndInit();
            ItemPanel.ResumeLayout(false);
            ItemPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ItemGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemDataSource).EndInit();
            ((System.Windows.Forms.Control)ItemToolPanel.ClientArea).ResumeLayout(false);

            ((System.Windows.Forms.Control)ItemToolPanel).ResumeLayout(false);
            ((System.Windows.Forms.Control)ItemToolPanel).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbmItem).EndInit();
            ListPanel.ResumeLayout(false);
            ListPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
