namespace NorroTra.Modules.Charges
{
    partial class InvoiceView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                if (PopupMenu != null)
                {
                    PopupMenu.ToolClick -= PopupMenu_ToolClick;
                    PopupMenu.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.MyChg = new NorroTra.Modules.Charges.ChargeView();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TaxGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.DiagGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.LogGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.lblLastBilled = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.chkStatus3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStatus5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStatus2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStatus1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.BillToPanel = new System.Windows.Forms.Panel();
            this.chkBillTo3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SecEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.chkBillTo2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkBillTo1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PriEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CaseEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.NavGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAutoForward = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkHold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.PatientFinCatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGrid)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiagGrid)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            this.LeftPanel.SuspendLayout();
            this.StatusPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus1)).BeginInit();
            this.BillToPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientFinCatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.MyChg);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(632, 662);
            // 
            // MyChg
            // 
            this.MyChg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MyChg.Location = new System.Drawing.Point(3, 3);
            this.MyChg.Name = "MyChg";
            this.MyChg.Size = new System.Drawing.Size(628, 636);
            this.MyChg.TabIndex = 0;
            this.MyChg.ChargeDateChanged += new System.EventHandler<ZendeTor.DateEventArgs>(this.MyChg_ChargeDateChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.TaxGrid);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(632, 662);
            // 
            // TaxGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TaxGrid.DisplayLayout.Appearance = appearance1;
            this.TaxGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TaxGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.TaxGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TaxGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.TaxGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TaxGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TaxGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.TaxGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TaxGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TaxGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TaxGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.TaxGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TaxGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.TaxGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TaxGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.TaxGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TaxGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.TaxGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.TaxGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.TaxGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TaxGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.TaxGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.TaxGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TaxGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.TaxGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TaxGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TaxGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TaxGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TaxGrid.Location = new System.Drawing.Point(0, 0);
            this.TaxGrid.Name = "TaxGrid";
            this.TaxGrid.Size = new System.Drawing.Size(632, 662);
            this.TaxGrid.TabIndex = 0;
            this.TaxGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TaxGrid_InitializeLayout);
            this.TaxGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TaxGrid_MouseUp);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.DiagGrid);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(632, 662);
            // 
            // DiagGrid
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DiagGrid.DisplayLayout.Appearance = appearance13;
            this.DiagGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DiagGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.DiagGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DiagGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.DiagGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DiagGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DiagGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.DiagGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DiagGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DiagGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DiagGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.DiagGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DiagGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.DiagGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DiagGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.DiagGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DiagGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.DiagGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.DiagGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.DiagGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DiagGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.DiagGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.DiagGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DiagGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.DiagGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DiagGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DiagGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DiagGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagGrid.Location = new System.Drawing.Point(0, 0);
            this.DiagGrid.Name = "DiagGrid";
            this.DiagGrid.Size = new System.Drawing.Size(632, 662);
            this.DiagGrid.TabIndex = 1;
            this.DiagGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.DiagGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DiagGrid_AfterCellUpdate);
            this.DiagGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DiagGrid_InitializeLayout);
            this.DiagGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DiagGrid_InitializeRow);
            this.DiagGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DiagGrid_ClickCellButton);
            this.DiagGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DiagGrid_KeyUp);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.LogGrid);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(632, 662);
            // 
            // LogGrid
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.LogGrid.DisplayLayout.Appearance = appearance25;
            this.LogGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LogGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.LogGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LogGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.LogGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LogGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LogGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.LogGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.LogGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LogGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.LogGrid.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.LogGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.LogGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.LogGrid.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.LogGrid.DisplayLayout.Override.CellAppearance = appearance32;
            this.LogGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.LogGrid.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.LogGrid.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.LogGrid.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.LogGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.LogGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.LogGrid.DisplayLayout.Override.RowAppearance = appearance35;
            this.LogGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LogGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.LogGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.LogGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LogGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.LogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogGrid.Location = new System.Drawing.Point(0, 0);
            this.LogGrid.Name = "LogGrid";
            this.LogGrid.Size = new System.Drawing.Size(632, 662);
            this.LogGrid.StyleSetName = "GridLog";
            this.LogGrid.TabIndex = 1;
            this.LogGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LogGrid_InitializeLayout);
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
            this.ToolPanel.Size = new System.Drawing.Size(1010, 23);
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
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1010, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1010, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1010, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // LeftPanel
            // 
            this.LeftPanel.AutoScroll = true;
            this.LeftPanel.Controls.Add(this.lblLastBilled);
            this.LeftPanel.Controls.Add(this.UltraLabel3);
            this.LeftPanel.Controls.Add(this.StatusPanel);
            this.LeftPanel.Controls.Add(this.BillToPanel);
            this.LeftPanel.Controls.Add(this.CaseEditor);
            this.LeftPanel.Controls.Add(this.UltraLabel2);
            this.LeftPanel.Controls.Add(this.NavGrid);
            this.LeftPanel.Controls.Add(this.UltraLabel5);
            this.LeftPanel.Controls.Add(this.UltraLabel1);
            this.LeftPanel.Controls.Add(this.lblAutoForward);
            this.LeftPanel.Controls.Add(this.UltraLabel4);
            this.LeftPanel.Controls.Add(this.chkHold);
            this.LeftPanel.Controls.Add(this.UltraLabel6);
            this.LeftPanel.Controls.Add(this.PatientFinCatEditor);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 23);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(374, 691);
            this.LeftPanel.TabIndex = 0;
            // 
            // lblLastBilled
            // 
            appearance37.TextVAlignAsString = "Middle";
            this.lblLastBilled.Appearance = appearance37;
            this.lblLastBilled.BackColorInternal = System.Drawing.SystemColors.Window;
            this.lblLastBilled.Location = new System.Drawing.Point(90, 638);
            this.lblLastBilled.Name = "lblLastBilled";
            this.lblLastBilled.Size = new System.Drawing.Size(258, 20);
            this.lblLastBilled.TabIndex = 33;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(7, 638);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(77, 19);
            this.UltraLabel3.TabIndex = 39;
            this.UltraLabel3.Text = "Last Billed";
            // 
            // StatusPanel
            // 
            this.StatusPanel.Controls.Add(this.chkStatus3);
            this.StatusPanel.Controls.Add(this.chkStatus5);
            this.StatusPanel.Controls.Add(this.chkStatus2);
            this.StatusPanel.Controls.Add(this.chkStatus1);
            this.StatusPanel.Location = new System.Drawing.Point(7, 507);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Size = new System.Drawing.Size(344, 125);
            this.StatusPanel.TabIndex = 47;
            // 
            // chkStatus3
            // 
            this.chkStatus3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStatus3.AutoSize = true;
            this.chkStatus3.Location = new System.Drawing.Point(3, 87);
            this.chkStatus3.Name = "chkStatus3";
            this.chkStatus3.Size = new System.Drawing.Size(130, 22);
            this.chkStatus3.TabIndex = 3;
            this.chkStatus3.Tag = "3";
            this.chkStatus3.Text = "Billed to Patient";
            // 
            // chkStatus5
            // 
            this.chkStatus5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStatus5.AutoSize = true;
            this.chkStatus5.Location = new System.Drawing.Point(3, 3);
            this.chkStatus5.Name = "chkStatus5";
            this.chkStatus5.Size = new System.Drawing.Size(72, 22);
            this.chkStatus5.TabIndex = 0;
            this.chkStatus5.Tag = "5";
            this.chkStatus5.Text = "Pre-Bill";
            // 
            // chkStatus2
            // 
            this.chkStatus2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStatus2.AutoSize = true;
            this.chkStatus2.Location = new System.Drawing.Point(3, 59);
            this.chkStatus2.Name = "chkStatus2";
            this.chkStatus2.Size = new System.Drawing.Size(156, 22);
            this.chkStatus2.TabIndex = 2;
            this.chkStatus2.Tag = "2";
            this.chkStatus2.Text = "Billed to Secondary";
            // 
            // chkStatus1
            // 
            this.chkStatus1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStatus1.AutoSize = true;
            this.chkStatus1.Location = new System.Drawing.Point(3, 31);
            this.chkStatus1.Name = "chkStatus1";
            this.chkStatus1.Size = new System.Drawing.Size(135, 22);
            this.chkStatus1.TabIndex = 1;
            this.chkStatus1.Tag = "1";
            this.chkStatus1.Text = "Billed to Primary";
            // 
            // BillToPanel
            // 
            this.BillToPanel.Controls.Add(this.chkBillTo3);
            this.BillToPanel.Controls.Add(this.SecEditor);
            this.BillToPanel.Controls.Add(this.chkBillTo2);
            this.BillToPanel.Controls.Add(this.chkBillTo1);
            this.BillToPanel.Controls.Add(this.PriEditor);
            this.BillToPanel.Location = new System.Drawing.Point(7, 376);
            this.BillToPanel.Name = "BillToPanel";
            this.BillToPanel.Size = new System.Drawing.Size(344, 100);
            this.BillToPanel.TabIndex = 46;
            // 
            // chkBillTo3
            // 
            this.chkBillTo3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBillTo3.AutoSize = true;
            this.chkBillTo3.Location = new System.Drawing.Point(3, 72);
            this.chkBillTo3.Name = "chkBillTo3";
            this.chkBillTo3.Size = new System.Drawing.Size(71, 22);
            this.chkBillTo3.TabIndex = 2;
            this.chkBillTo3.Tag = "3";
            this.chkBillTo3.Text = "Patient";
            // 
            // SecEditor
            // 
            this.SecEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.SecEditor.DisplayLayout.Appearance = appearance38;
            this.SecEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SecEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.SecEditor.DisplayLayout.GroupByBox.Appearance = appearance39;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SecEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
            this.SecEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SecEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
            this.SecEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.SecEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SecEditor.DisplayLayout.Override.ActiveCellAppearance = appearance42;
            appearance43.BackColor = System.Drawing.SystemColors.Highlight;
            appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.SecEditor.DisplayLayout.Override.ActiveRowAppearance = appearance43;
            this.SecEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.SecEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            this.SecEditor.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SecEditor.DisplayLayout.Override.CellAppearance = appearance45;
            this.SecEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.SecEditor.DisplayLayout.Override.CellPadding = 0;
            appearance46.BackColor = System.Drawing.SystemColors.Control;
            appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.BorderColor = System.Drawing.SystemColors.Window;
            this.SecEditor.DisplayLayout.Override.GroupByRowAppearance = appearance46;
            appearance47.TextHAlignAsString = "Left";
            this.SecEditor.DisplayLayout.Override.HeaderAppearance = appearance47;
            this.SecEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.SecEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            this.SecEditor.DisplayLayout.Override.RowAppearance = appearance48;
            this.SecEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SecEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            this.SecEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SecEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SecEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.SecEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.SecEditor.Location = new System.Drawing.Point(105, 37);
            this.SecEditor.Name = "SecEditor";
            this.SecEditor.Size = new System.Drawing.Size(236, 27);
            this.SecEditor.TabIndex = 40;
            this.SecEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.BillToEditor_InitializeLayout);
            this.SecEditor.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.BillToEditor_InitializeRow);
            this.SecEditor.ValueChanged += new System.EventHandler(this.BillToEditor_ValueChanged);
            // 
            // chkBillTo2
            // 
            this.chkBillTo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBillTo2.AutoSize = true;
            this.chkBillTo2.Location = new System.Drawing.Point(3, 39);
            this.chkBillTo2.Name = "chkBillTo2";
            this.chkBillTo2.Size = new System.Drawing.Size(96, 22);
            this.chkBillTo2.TabIndex = 1;
            this.chkBillTo2.Tag = "2";
            this.chkBillTo2.Text = "Secondary";
            // 
            // chkBillTo1
            // 
            this.chkBillTo1.AutoSize = true;
            this.chkBillTo1.Location = new System.Drawing.Point(3, 6);
            this.chkBillTo1.Name = "chkBillTo1";
            this.chkBillTo1.Size = new System.Drawing.Size(76, 22);
            this.chkBillTo1.TabIndex = 0;
            this.chkBillTo1.Tag = "1";
            this.chkBillTo1.Text = "Primary";
            // 
            // PriEditor
            // 
            this.PriEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.PriEditor.DisplayLayout.Appearance = appearance50;
            this.PriEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PriEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            this.PriEditor.DisplayLayout.GroupByBox.Appearance = appearance51;
            appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PriEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance52;
            this.PriEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance53.BackColor2 = System.Drawing.SystemColors.Control;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PriEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance53;
            this.PriEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.PriEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PriEditor.DisplayLayout.Override.ActiveCellAppearance = appearance54;
            appearance55.BackColor = System.Drawing.SystemColors.Highlight;
            appearance55.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.PriEditor.DisplayLayout.Override.ActiveRowAppearance = appearance55;
            this.PriEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.PriEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            this.PriEditor.DisplayLayout.Override.CardAreaAppearance = appearance56;
            appearance57.BorderColor = System.Drawing.Color.Silver;
            appearance57.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.PriEditor.DisplayLayout.Override.CellAppearance = appearance57;
            this.PriEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.PriEditor.DisplayLayout.Override.CellPadding = 0;
            appearance58.BackColor = System.Drawing.SystemColors.Control;
            appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance58.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance58.BorderColor = System.Drawing.SystemColors.Window;
            this.PriEditor.DisplayLayout.Override.GroupByRowAppearance = appearance58;
            appearance59.TextHAlignAsString = "Left";
            this.PriEditor.DisplayLayout.Override.HeaderAppearance = appearance59;
            this.PriEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.PriEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.BorderColor = System.Drawing.Color.Silver;
            this.PriEditor.DisplayLayout.Override.RowAppearance = appearance60;
            this.PriEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance61.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PriEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance61;
            this.PriEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.PriEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PriEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.PriEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.PriEditor.Location = new System.Drawing.Point(105, 4);
            this.PriEditor.Name = "PriEditor";
            this.PriEditor.Size = new System.Drawing.Size(236, 27);
            this.PriEditor.TabIndex = 0;
            this.PriEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.BillToEditor_InitializeLayout);
            this.PriEditor.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.BillToEditor_InitializeRow);
            this.PriEditor.ValueChanged += new System.EventHandler(this.BillToEditor_ValueChanged);
            // 
            // CaseEditor
            // 
            this.CaseEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CaseEditor.Location = new System.Drawing.Point(83, 7);
            this.CaseEditor.Name = "CaseEditor";
            this.CaseEditor.Size = new System.Drawing.Size(265, 27);
            this.CaseEditor.TabIndex = 10;
            this.CaseEditor.Tag = "";
            this.CaseEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CaseEditor_InitializeLayout);
            this.CaseEditor.ValueChanged += new System.EventHandler(this.CaseEditor_ValueChanged);
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(7, 482);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(159, 19);
            this.UltraLabel2.TabIndex = 38;
            this.UltraLabel2.Text = "Status (Responsibility)";
            // 
            // NavGrid
            // 
            appearance62.BackColor = System.Drawing.Color.White;
            this.NavGrid.DisplayLayout.Appearance = appearance62;
            this.NavGrid.Location = new System.Drawing.Point(7, 73);
            this.NavGrid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.NavGrid.Name = "NavGrid";
            this.NavGrid.Size = new System.Drawing.Size(344, 215);
            this.NavGrid.TabIndex = 4;
            this.NavGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.NavGrid_InitializeLayout);
            this.NavGrid.AfterRowActivate += new System.EventHandler(this.NavGrid_AfterRowActivate);
            this.NavGrid.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.NavGrid_BeforeRowDeactivate);
            // 
            // UltraLabel5
            // 
            appearance63.TextHAlignAsString = "Left";
            appearance63.TextVAlignAsString = "Middle";
            this.UltraLabel5.Appearance = appearance63;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(3, 44);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(74, 19);
            this.UltraLabel5.TabIndex = 43;
            this.UltraLabel5.Text = "Fin. Class";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(7, 351);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(140, 19);
            this.UltraLabel1.TabIndex = 37;
            this.UltraLabel1.Text = "Bill To (Destination)";
            // 
            // lblAutoForward
            // 
            this.lblAutoForward.AutoSize = true;
            this.lblAutoForward.Location = new System.Drawing.Point(129, 324);
            this.lblAutoForward.Name = "lblAutoForward";
            this.lblAutoForward.Size = new System.Drawing.Size(222, 19);
            this.lblAutoForward.TabIndex = 41;
            this.lblAutoForward.Text = "(Auto-Forwarded to Secondary)";
            // 
            // UltraLabel4
            // 
            appearance64.TextHAlignAsString = "Left";
            appearance64.TextVAlignAsString = "Middle";
            this.UltraLabel4.Appearance = appearance64;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(3, 11);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel4.TabIndex = 42;
            this.UltraLabel4.Text = "Case";
            // 
            // chkHold
            // 
            this.chkHold.AutoSize = true;
            this.chkHold.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHold.Location = new System.Drawing.Point(7, 323);
            this.chkHold.Name = "chkHold";
            this.chkHold.Size = new System.Drawing.Size(79, 22);
            this.chkHold.TabIndex = 2;
            this.chkHold.Text = "On Hold";
            // 
            // UltraLabel6
            // 
            appearance65.FontData.BoldAsString = "True";
            this.UltraLabel6.Appearance = appearance65;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(7, 298);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(162, 19);
            this.UltraLabel6.TabIndex = 38;
            this.UltraLabel6.Text = "Charge Billing Status";
            // 
            // PatientFinCatEditor
            // 
            this.PatientFinCatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.PatientFinCatEditor.Location = new System.Drawing.Point(83, 40);
            this.PatientFinCatEditor.Name = "PatientFinCatEditor";
            this.PatientFinCatEditor.Size = new System.Drawing.Size(265, 27);
            this.PatientFinCatEditor.TabIndex = 44;
            this.PatientFinCatEditor.Tag = "";
            this.PatientFinCatEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PatientFinCatEditor_InitializeLayout);
            this.PatientFinCatEditor.ValueChanged += new System.EventHandler(this.PatientFinCatEditor_ValueChanged);
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Controls.Add(this.ultraTabPageControl3);
            this.TabMain.Controls.Add(this.ultraTabPageControl4);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(374, 23);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(636, 691);
            this.TabMain.TabIndex = 1;
            ultraTab1.Key = "info";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Charge Information";
            ultraTab2.Key = "tax";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Tax";
            ultraTab3.Key = "diag";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Diagnosis";
            ultraTab4.Key = "log";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Charge Log";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(632, 662);
            // 
            // InvoiceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InvoiceView";
            this.Size = new System.Drawing.Size(1010, 714);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TaxGrid)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiagGrid)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            this.StatusPanel.ResumeLayout(false);
            this.StatusPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus1)).EndInit();
            this.BillToPanel.ResumeLayout(false);
            this.BillToPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientFinCatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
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
        private System.Windows.Forms.Panel LeftPanel;
        private Infragistics.Win.Misc.UltraLabel lblLastBilled;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private System.Windows.Forms.Panel StatusPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStatus3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStatus5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStatus2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStatus1;
        private System.Windows.Forms.Panel BillToPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBillTo3;
        private Infragistics.Win.UltraWinGrid.UltraCombo SecEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBillTo2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBillTo1;
        private Infragistics.Win.UltraWinGrid.UltraCombo PriEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo CaseEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid NavGrid;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblAutoForward;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHold;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.UltraWinGrid.UltraCombo PatientFinCatEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraGrid TaxGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid DiagGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid LogGrid;
        private ChargeView MyChg;
    }
}
