namespace NorroTra.Modules.CarrierInfo
{
    partial class CarrierIdView
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IDTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("delete", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("move_up", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("move_down", 2);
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IDTypeID");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IDTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("delete", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("move_up", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("move_down", 2);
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IDTypeID");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.cboRendLeg = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cboEnt33b = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grpEnt33b = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboEnt33a = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grpEnt33a = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboRef17a = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grpRef17a = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpRefSec = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnl_RefSec = new System.Windows.Forms.Panel();
            this.dgRefSec = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ReferDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this._pnl_RefSec_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tbmRefSec = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnl_RefSec_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnl_RefSec_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnl_RefSec_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.grpRefPri = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboRefPri = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grpRendSec = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnl_RendSec = new System.Windows.Forms.Panel();
            this.dgRendSec = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.RendDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this._pnl_RendSec_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tbmRendSec = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnl_RendSec_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnl_RendSec_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnl_RendSec_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.grpRendLeg = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpRendPri = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboRendPri = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.cboRendLeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEnt33b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnt33b)).BeginInit();
            this.grpEnt33b.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEnt33a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnt33a)).BeginInit();
            this.grpEnt33a.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRef17a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRef17a)).BeginInit();
            this.grpRef17a.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRefSec)).BeginInit();
            this.grpRefSec.SuspendLayout();
            this.pnl_RefSec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRefSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbmRefSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRefPri)).BeginInit();
            this.grpRefPri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRefPri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRendSec)).BeginInit();
            this.grpRendSec.SuspendLayout();
            this.pnl_RendSec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRendSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RendDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbmRendSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRendLeg)).BeginInit();
            this.grpRendLeg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRendPri)).BeginInit();
            this.grpRendPri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRendPri)).BeginInit();
            this.SuspendLayout();
            // 
            // cboRendLeg
            // 
            this.cboRendLeg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRendLeg.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboRendLeg.Location = new System.Drawing.Point(8, 25);
            this.cboRendLeg.Name = "cboRendLeg";
            this.cboRendLeg.Size = new System.Drawing.Size(500, 27);
            this.cboRendLeg.TabIndex = 0;
            this.cboRendLeg.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Combo_InitializeLayout);
            this.cboRendLeg.ValueChanged += new System.EventHandler(this.cboRendLeg_ValueChanged);
            // 
            // cboEnt33b
            // 
            this.cboEnt33b.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEnt33b.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboEnt33b.Location = new System.Drawing.Point(8, 25);
            this.cboEnt33b.Name = "cboEnt33b";
            this.cboEnt33b.Size = new System.Drawing.Size(501, 27);
            this.cboEnt33b.TabIndex = 0;
            this.cboEnt33b.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Combo_InitializeLayout);
            this.cboEnt33b.ValueChanged += new System.EventHandler(this.cboEnt33b_ValueChanged);
            // 
            // grpEnt33b
            // 
            this.grpEnt33b.Controls.Add(this.cboEnt33b);
            this.grpEnt33b.Location = new System.Drawing.Point(3, 436);
            this.grpEnt33b.Name = "grpEnt33b";
            this.grpEnt33b.Size = new System.Drawing.Size(510, 65);
            this.grpEnt33b.TabIndex = 4;
            this.grpEnt33b.Text = "Billing Provider Secondary ID No. (box 33b)";
            // 
            // cboEnt33a
            // 
            this.cboEnt33a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEnt33a.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboEnt33a.Location = new System.Drawing.Point(8, 25);
            this.cboEnt33a.Name = "cboEnt33a";
            this.cboEnt33a.Size = new System.Drawing.Size(501, 27);
            this.cboEnt33a.TabIndex = 0;
            this.cboEnt33a.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Combo_InitializeLayout);
            this.cboEnt33a.ValueChanged += new System.EventHandler(this.cboEnt33a_ValueChanged);
            // 
            // grpEnt33a
            // 
            this.grpEnt33a.Controls.Add(this.cboEnt33a);
            this.grpEnt33a.Location = new System.Drawing.Point(0, 365);
            this.grpEnt33a.Name = "grpEnt33a";
            this.grpEnt33a.Size = new System.Drawing.Size(510, 65);
            this.grpEnt33a.TabIndex = 3;
            this.grpEnt33a.Text = "Billing Provider Primary ID No. (box 33a)";
            // 
            // cboRef17a
            // 
            this.cboRef17a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRef17a.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboRef17a.Location = new System.Drawing.Point(8, 25);
            this.cboRef17a.Name = "cboRef17a";
            this.cboRef17a.Size = new System.Drawing.Size(501, 27);
            this.cboRef17a.TabIndex = 0;
            this.cboRef17a.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Combo_InitializeLayout);
            this.cboRef17a.ValueChanged += new System.EventHandler(this.cboRef17a_ValueChanged);
            // 
            // grpRef17a
            // 
            this.grpRef17a.Controls.Add(this.cboRef17a);
            this.grpRef17a.Location = new System.Drawing.Point(0, 294);
            this.grpRef17a.Name = "grpRef17a";
            this.grpRef17a.Size = new System.Drawing.Size(510, 65);
            this.grpRef17a.TabIndex = 2;
            this.grpRef17a.Text = "Referring Provider Legacy ID No. (box 17a)";
            // 
            // grpRefSec
            // 
            this.grpRefSec.Controls.Add(this.pnl_RefSec);
            this.grpRefSec.Location = new System.Drawing.Point(3, 74);
            this.grpRefSec.Name = "grpRefSec";
            this.grpRefSec.Size = new System.Drawing.Size(510, 214);
            this.grpRefSec.TabIndex = 1;
            this.grpRefSec.Text = "Referring Provider Secondary ID Nos. (EDI - 2310A)";
            // 
            // pnl_RefSec
            // 
            this.pnl_RefSec.Controls.Add(this.dgRefSec);
            this.pnl_RefSec.Controls.Add(this._pnl_RefSec_Toolbars_Dock_Area_Left);
            this.pnl_RefSec.Controls.Add(this._pnl_RefSec_Toolbars_Dock_Area_Right);
            this.pnl_RefSec.Controls.Add(this._pnl_RefSec_Toolbars_Dock_Area_Bottom);
            this.pnl_RefSec.Controls.Add(this._pnl_RefSec_Toolbars_Dock_Area_Top);
            this.pnl_RefSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_RefSec.Location = new System.Drawing.Point(3, 21);
            this.pnl_RefSec.Name = "pnl_RefSec";
            this.pnl_RefSec.Size = new System.Drawing.Size(504, 190);
            this.pnl_RefSec.TabIndex = 2;
            // 
            // dgRefSec
            // 
            this.dgRefSec.DataSource = this.ReferDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgRefSec.DisplayLayout.Appearance = appearance1;
            this.dgRefSec.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn3.Header.Caption = "";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 25;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 25;
            ultraGridColumn5.Header.Caption = "";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.dgRefSec.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.dgRefSec.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgRefSec.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgRefSec.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgRefSec.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgRefSec.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgRefSec.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgRefSec.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgRefSec.DisplayLayout.MaxColScrollRegions = 1;
            this.dgRefSec.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgRefSec.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgRefSec.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgRefSec.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgRefSec.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgRefSec.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgRefSec.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgRefSec.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgRefSec.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgRefSec.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgRefSec.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgRefSec.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgRefSec.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgRefSec.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgRefSec.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgRefSec.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgRefSec.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgRefSec.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgRefSec.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgRefSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgRefSec.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgRefSec.Location = new System.Drawing.Point(0, 0);
            this.dgRefSec.Name = "dgRefSec";
            this.dgRefSec.Size = new System.Drawing.Size(504, 190);
            this.dgRefSec.TabIndex = 0;
            this.dgRefSec.Text = "UltraGrid1";
            this.dgRefSec.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
            this.dgRefSec.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgRefSec_ClickCellButton);
            // 
            // ReferDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            this.ReferDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // _pnl_RefSec_Toolbars_Dock_Area_Left
            // 
            this._pnl_RefSec_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnl_RefSec_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._pnl_RefSec_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnl_RefSec_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnl_RefSec_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._pnl_RefSec_Toolbars_Dock_Area_Left.Name = "_pnl_RefSec_Toolbars_Dock_Area_Left";
            this._pnl_RefSec_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 190);
            this._pnl_RefSec_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbmRefSec;
            // 
            // tbmRefSec
            // 
            appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbmRefSec.Appearance = appearance13;
            this.tbmRefSec.DesignerFlags = 1;
            this.tbmRefSec.DockWithinContainer = this.pnl_RefSec;
            this.tbmRefSec.LockToolbars = true;
            this.tbmRefSec.MdiMergeable = false;
            this.tbmRefSec.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.tbmRefSec.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.tbmRefSec.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tbmRefSec_ToolClick);
            // 
            // _pnl_RefSec_Toolbars_Dock_Area_Right
            // 
            this._pnl_RefSec_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnl_RefSec_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._pnl_RefSec_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnl_RefSec_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnl_RefSec_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(504, 0);
            this._pnl_RefSec_Toolbars_Dock_Area_Right.Name = "_pnl_RefSec_Toolbars_Dock_Area_Right";
            this._pnl_RefSec_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 190);
            this._pnl_RefSec_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbmRefSec;
            // 
            // _pnl_RefSec_Toolbars_Dock_Area_Bottom
            // 
            this._pnl_RefSec_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnl_RefSec_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._pnl_RefSec_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnl_RefSec_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnl_RefSec_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 190);
            this._pnl_RefSec_Toolbars_Dock_Area_Bottom.Name = "_pnl_RefSec_Toolbars_Dock_Area_Bottom";
            this._pnl_RefSec_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(504, 0);
            this._pnl_RefSec_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbmRefSec;
            // 
            // _pnl_RefSec_Toolbars_Dock_Area_Top
            // 
            this._pnl_RefSec_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnl_RefSec_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._pnl_RefSec_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnl_RefSec_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnl_RefSec_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnl_RefSec_Toolbars_Dock_Area_Top.Name = "_pnl_RefSec_Toolbars_Dock_Area_Top";
            this._pnl_RefSec_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(504, 0);
            this._pnl_RefSec_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbmRefSec;
            // 
            // grpRefPri
            // 
            this.grpRefPri.Controls.Add(this.cboRefPri);
            this.grpRefPri.Location = new System.Drawing.Point(3, 3);
            this.grpRefPri.Name = "grpRefPri";
            this.grpRefPri.Size = new System.Drawing.Size(510, 65);
            this.grpRefPri.TabIndex = 0;
            this.grpRefPri.Text = "Referring Provider Primary ID No. (box 17b)";
            // 
            // cboRefPri
            // 
            this.cboRefPri.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRefPri.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboRefPri.Location = new System.Drawing.Point(8, 25);
            this.cboRefPri.Name = "cboRefPri";
            this.cboRefPri.Size = new System.Drawing.Size(497, 27);
            this.cboRefPri.TabIndex = 0;
            this.cboRefPri.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Combo_InitializeLayout);
            this.cboRefPri.ValueChanged += new System.EventHandler(this.cboRefPri_ValueChanged);
            // 
            // grpRendSec
            // 
            this.grpRendSec.Controls.Add(this.pnl_RendSec);
            this.grpRendSec.Location = new System.Drawing.Point(519, 74);
            this.grpRendSec.Name = "grpRendSec";
            this.grpRendSec.Size = new System.Drawing.Size(509, 214);
            this.grpRendSec.TabIndex = 1;
            this.grpRendSec.Text = "Rendering Provider Secondary ID Nos. (EDI - 2310B)";
            // 
            // pnl_RendSec
            // 
            this.pnl_RendSec.Controls.Add(this.dgRendSec);
            this.pnl_RendSec.Controls.Add(this._pnl_RendSec_Toolbars_Dock_Area_Left);
            this.pnl_RendSec.Controls.Add(this._pnl_RendSec_Toolbars_Dock_Area_Right);
            this.pnl_RendSec.Controls.Add(this._pnl_RendSec_Toolbars_Dock_Area_Bottom);
            this.pnl_RendSec.Controls.Add(this._pnl_RendSec_Toolbars_Dock_Area_Top);
            this.pnl_RendSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_RendSec.Location = new System.Drawing.Point(3, 21);
            this.pnl_RendSec.Name = "pnl_RendSec";
            this.pnl_RendSec.Size = new System.Drawing.Size(503, 190);
            this.pnl_RendSec.TabIndex = 1;
            // 
            // dgRendSec
            // 
            this.dgRendSec.DataSource = this.RendDataSource;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgRendSec.DisplayLayout.Appearance = appearance14;
            this.dgRendSec.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Width = 25;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 25;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Width = 25;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.dgRendSec.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.dgRendSec.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgRendSec.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.dgRendSec.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgRendSec.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.dgRendSec.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgRendSec.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgRendSec.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.dgRendSec.DisplayLayout.MaxColScrollRegions = 1;
            this.dgRendSec.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgRendSec.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgRendSec.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.dgRendSec.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgRendSec.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.dgRendSec.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgRendSec.DisplayLayout.Override.CellAppearance = appearance21;
            this.dgRendSec.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgRendSec.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.dgRendSec.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.dgRendSec.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.dgRendSec.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgRendSec.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.dgRendSec.DisplayLayout.Override.RowAppearance = appearance24;
            this.dgRendSec.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgRendSec.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.dgRendSec.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgRendSec.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgRendSec.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgRendSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgRendSec.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgRendSec.Location = new System.Drawing.Point(0, 0);
            this.dgRendSec.Name = "dgRendSec";
            this.dgRendSec.Size = new System.Drawing.Size(503, 190);
            this.dgRendSec.TabIndex = 0;
            this.dgRendSec.Text = "UltraGrid1";
            this.dgRendSec.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
            this.dgRendSec.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgRendSec_ClickCellButton);
            // 
            // RendDataSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(int);
            this.RendDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // _pnl_RendSec_Toolbars_Dock_Area_Left
            // 
            this._pnl_RendSec_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnl_RendSec_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._pnl_RendSec_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnl_RendSec_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnl_RendSec_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._pnl_RendSec_Toolbars_Dock_Area_Left.Name = "_pnl_RendSec_Toolbars_Dock_Area_Left";
            this._pnl_RendSec_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 190);
            this._pnl_RendSec_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbmRendSec;
            // 
            // tbmRendSec
            // 
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbmRendSec.Appearance = appearance26;
            this.tbmRendSec.DesignerFlags = 1;
            this.tbmRendSec.DockWithinContainer = this.pnl_RendSec;
            this.tbmRendSec.LockToolbars = true;
            this.tbmRendSec.MdiMergeable = false;
            this.tbmRendSec.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.tbmRendSec.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.tbmRendSec.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tbmRendSec_ToolClick);
            // 
            // _pnl_RendSec_Toolbars_Dock_Area_Right
            // 
            this._pnl_RendSec_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnl_RendSec_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._pnl_RendSec_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnl_RendSec_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnl_RendSec_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(503, 0);
            this._pnl_RendSec_Toolbars_Dock_Area_Right.Name = "_pnl_RendSec_Toolbars_Dock_Area_Right";
            this._pnl_RendSec_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 190);
            this._pnl_RendSec_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbmRendSec;
            // 
            // _pnl_RendSec_Toolbars_Dock_Area_Bottom
            // 
            this._pnl_RendSec_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnl_RendSec_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._pnl_RendSec_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnl_RendSec_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnl_RendSec_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 190);
            this._pnl_RendSec_Toolbars_Dock_Area_Bottom.Name = "_pnl_RendSec_Toolbars_Dock_Area_Bottom";
            this._pnl_RendSec_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(503, 0);
            this._pnl_RendSec_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbmRendSec;
            // 
            // _pnl_RendSec_Toolbars_Dock_Area_Top
            // 
            this._pnl_RendSec_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnl_RendSec_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._pnl_RendSec_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnl_RendSec_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnl_RendSec_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnl_RendSec_Toolbars_Dock_Area_Top.Name = "_pnl_RendSec_Toolbars_Dock_Area_Top";
            this._pnl_RendSec_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(503, 0);
            this._pnl_RendSec_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbmRendSec;
            // 
            // grpRendLeg
            // 
            this.grpRendLeg.Controls.Add(this.cboRendLeg);
            this.grpRendLeg.Location = new System.Drawing.Point(519, 294);
            this.grpRendLeg.Name = "grpRendLeg";
            this.grpRendLeg.Size = new System.Drawing.Size(509, 65);
            this.grpRendLeg.TabIndex = 2;
            this.grpRendLeg.Text = "Rendering Provider Legacy ID No. (box 24j)";
            // 
            // grpRendPri
            // 
            this.grpRendPri.Controls.Add(this.cboRendPri);
            this.grpRendPri.Location = new System.Drawing.Point(519, 3);
            this.grpRendPri.Name = "grpRendPri";
            this.grpRendPri.Size = new System.Drawing.Size(509, 65);
            this.grpRendPri.TabIndex = 0;
            this.grpRendPri.Text = "Rendering Provider Primary ID No. (box 24j)";
            // 
            // cboRendPri
            // 
            this.cboRendPri.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRendPri.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboRendPri.Location = new System.Drawing.Point(8, 25);
            this.cboRendPri.Name = "cboRendPri";
            this.cboRendPri.Size = new System.Drawing.Size(500, 27);
            this.cboRendPri.TabIndex = 0;
            this.cboRendPri.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Combo_InitializeLayout);
            this.cboRendPri.ValueChanged += new System.EventHandler(this.cboRendPri_ValueChanged);
            // 
            // CarrierIdView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpEnt33b);
            this.Controls.Add(this.grpEnt33a);
            this.Controls.Add(this.grpRef17a);
            this.Controls.Add(this.grpRefSec);
            this.Controls.Add(this.grpRendLeg);
            this.Controls.Add(this.grpRendSec);
            this.Controls.Add(this.grpRendPri);
            this.Controls.Add(this.grpRefPri);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CarrierIdView";
            this.Size = new System.Drawing.Size(1036, 506);
            ((System.ComponentModel.ISupportInitialize)(this.cboRendLeg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEnt33b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnt33b)).EndInit();
            this.grpEnt33b.ResumeLayout(false);
            this.grpEnt33b.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEnt33a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnt33a)).EndInit();
            this.grpEnt33a.ResumeLayout(false);
            this.grpEnt33a.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRef17a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRef17a)).EndInit();
            this.grpRef17a.ResumeLayout(false);
            this.grpRef17a.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRefSec)).EndInit();
            this.grpRefSec.ResumeLayout(false);
            this.pnl_RefSec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRefSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbmRefSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRefPri)).EndInit();
            this.grpRefPri.ResumeLayout(false);
            this.grpRefPri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRefPri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRendSec)).EndInit();
            this.grpRendSec.ResumeLayout(false);
            this.pnl_RendSec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRendSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RendDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbmRendSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRendLeg)).EndInit();
            this.grpRendLeg.ResumeLayout(false);
            this.grpRendLeg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRendPri)).EndInit();
            this.grpRendPri.ResumeLayout(false);
            this.grpRendPri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRendPri)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraCombo cboRendLeg;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboEnt33b;
        private Infragistics.Win.Misc.UltraGroupBox grpEnt33b;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboEnt33a;
        private Infragistics.Win.Misc.UltraGroupBox grpEnt33a;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboRef17a;
        private Infragistics.Win.Misc.UltraGroupBox grpRef17a;
        private Infragistics.Win.Misc.UltraGroupBox grpRefSec;
        private System.Windows.Forms.Panel pnl_RefSec;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgRefSec;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ReferDataSource;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnl_RefSec_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tbmRefSec;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnl_RefSec_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnl_RefSec_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnl_RefSec_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraGroupBox grpRefPri;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboRefPri;
        private Infragistics.Win.Misc.UltraGroupBox grpRendSec;
        private System.Windows.Forms.Panel pnl_RendSec;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgRendSec;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource RendDataSource;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnl_RendSec_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tbmRendSec;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnl_RendSec_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnl_RendSec_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnl_RendSec_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraGroupBox grpRendLeg;
        private Infragistics.Win.Misc.UltraGroupBox grpRendPri;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboRendPri;
    }
}
