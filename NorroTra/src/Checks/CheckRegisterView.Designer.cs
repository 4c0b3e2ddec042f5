namespace NorroTra.Modules.Checks
{
    partial class CheckRegisterView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Top;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Change carrier", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open carrier information screen", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Enter credit card payment for this carrier", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.CarrierPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CarrierLabel = new Infragistics.Win.Misc.UltraLabel();
            this.EditCarrierButton = new Infragistics.Win.Misc.UltraButton();
            this.CarrPhoneLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CarrButton = new Infragistics.Win.Misc.UltraButton();
            this.CcButton = new Infragistics.Win.Misc.UltraButton();
            this.CcPaymentLabel = new Infragistics.Win.Misc.UltraLabel();
            this.InsAdjMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.TbmVisit = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ChgToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_1_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_1_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_1_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_1_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.InsAdjLabel = new Infragistics.Win.Misc.UltraLabel();
            this.TotalGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.VisitGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.InsPmtMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.Bgw_Hl = new System.ComponentModel.BackgroundWorker();
            this.Bgw_Apply = new System.ComponentModel.BackgroundWorker();
            this.Bgw_Save = new System.ComponentModel.BackgroundWorker();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.TopPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.StatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.RefNoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.CreditEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.CheckPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.AmountEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckDateEditor = new NorroTra.Modules.Common.DateSingle();
            this.CarrierPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsAdjMethodEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmVisit)).BeginInit();
            this.ChgToolPanel.ClientArea.SuspendLayout();
            this.ChgToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsPmtMethodEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.TopPanel.ClientArea.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CarrierPanel
            // 
            this.CarrierPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CarrierPanel.Controls.Add(this.CarrierLabel);
            this.CarrierPanel.Controls.Add(this.EditCarrierButton);
            this.CarrierPanel.Controls.Add(this.CarrPhoneLabel);
            this.CarrierPanel.Controls.Add(this.CarrButton);
            this.CarrierPanel.Controls.Add(this.CcButton);
            this.CarrierPanel.Controls.Add(this.CcPaymentLabel);
            this.CarrierPanel.Location = new System.Drawing.Point(6, 54);
            this.CarrierPanel.Name = "CarrierPanel";
            this.CarrierPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.CarrierPanel.Size = new System.Drawing.Size(1069, 34);
            this.CarrierPanel.TabIndex = 197;
            this.CarrierPanel.WrapContents = false;
            // 
            // CarrierLabel
            // 
            this.CarrierLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CarrierLabel.AutoSize = true;
            this.CarrierLabel.Location = new System.Drawing.Point(3, 6);
            this.CarrierLabel.Name = "CarrierLabel";
            this.CarrierLabel.Size = new System.Drawing.Size(133, 19);
            this.CarrierLabel.TabIndex = 18;
            this.CarrierLabel.Text = "[CARRIER NAME]";
            // 
            // EditCarrierButton
            // 
            this.EditCarrierButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EditCarrierButton.AutoSize = true;
            this.EditCarrierButton.Location = new System.Drawing.Point(142, 6);
            this.EditCarrierButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.EditCarrierButton.Name = "EditCarrierButton";
            this.EditCarrierButton.Size = new System.Drawing.Size(20, 20);
            this.EditCarrierButton.StyleSetName = "ButtonLink";
            this.EditCarrierButton.TabIndex = 173;
            ultraToolTipInfo1.ToolTipText = "Change carrier";
            this.ToolTipManager.SetUltraToolTip(this.EditCarrierButton, ultraToolTipInfo1);
            this.EditCarrierButton.Click += new System.EventHandler(this.EditCarrierButton_Click);
            // 
            // CarrPhoneLabel
            // 
            this.CarrPhoneLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CarrPhoneLabel.AutoSize = true;
            this.CarrPhoneLabel.Location = new System.Drawing.Point(168, 6);
            this.CarrPhoneLabel.Name = "CarrPhoneLabel";
            this.CarrPhoneLabel.Size = new System.Drawing.Size(69, 19);
            this.CarrPhoneLabel.TabIndex = 37;
            this.CarrPhoneLabel.Text = "[PHONE]";
            // 
            // CarrButton
            // 
            this.CarrButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CarrButton.AutoSize = true;
            this.CarrButton.Location = new System.Drawing.Point(243, 6);
            this.CarrButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.CarrButton.Name = "CarrButton";
            this.CarrButton.Size = new System.Drawing.Size(20, 20);
            this.CarrButton.StyleSetName = "ButtonLink";
            this.CarrButton.TabIndex = 171;
            ultraToolTipInfo2.ToolTipText = "Open carrier information screen";
            this.ToolTipManager.SetUltraToolTip(this.CarrButton, ultraToolTipInfo2);
            this.CarrButton.Click += new System.EventHandler(this.CarrButton_Click);
            // 
            // CcButton
            // 
            this.CcButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CcButton.AutoSize = true;
            this.CcButton.Location = new System.Drawing.Point(269, 6);
            this.CcButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.CcButton.Name = "CcButton";
            this.CcButton.Size = new System.Drawing.Size(20, 20);
            this.CcButton.StyleSetName = "ButtonLink";
            this.CcButton.TabIndex = 172;
            ultraToolTipInfo3.ToolTipText = "Enter credit card payment for this carrier";
            this.ToolTipManager.SetUltraToolTip(this.CcButton, ultraToolTipInfo3);
            this.CcButton.Click += new System.EventHandler(this.CcButton_Click);
            // 
            // CcPaymentLabel
            // 
            this.CcPaymentLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.ForeColor = System.Drawing.Color.Blue;
            this.CcPaymentLabel.Appearance = appearance1;
            this.CcPaymentLabel.AutoSize = true;
            this.CcPaymentLabel.Location = new System.Drawing.Point(295, 6);
            this.CcPaymentLabel.Name = "CcPaymentLabel";
            this.CcPaymentLabel.Size = new System.Drawing.Size(183, 19);
            this.CcPaymentLabel.TabIndex = 159;
            this.CcPaymentLabel.Text = "[CC Payment Information]";
            this.CcPaymentLabel.UseAppStyling = false;
            // 
            // InsAdjMethodEditor
            // 
            this.InsAdjMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.InsAdjMethodEditor.LimitToList = true;
            this.InsAdjMethodEditor.Location = new System.Drawing.Point(719, 155);
            this.InsAdjMethodEditor.MaxLength = 10;
            this.InsAdjMethodEditor.Name = "InsAdjMethodEditor";
            this.InsAdjMethodEditor.Size = new System.Drawing.Size(100, 27);
            this.InsAdjMethodEditor.TabIndex = 179;
            this.InsAdjMethodEditor.Tag = "AdjMethodID";
            this.InsAdjMethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MethodEditor_InitializeLayout);
            this.InsAdjMethodEditor.ValueChanged += new System.EventHandler(this.InsAdjMethodEditor_ValueChanged);
            // 
            // TbmVisit
            // 
            this.TbmVisit.DesignerFlags = 1;
            this.TbmVisit.DockWithinContainer = this.ChgToolPanel.ClientArea;
            this.TbmVisit.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.TbmVisit.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmVisit.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmVisit.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmVisit_ToolClick);
            // 
            // ChgToolPanel
            // 
            // 
            // ChgToolPanel.ClientArea
            // 
            this.ChgToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Left);
            this.ChgToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Right);
            this.ChgToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Bottom);
            this.ChgToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Top);
            this.ChgToolPanel.Location = new System.Drawing.Point(9, 230);
            this.ChgToolPanel.Name = "ChgToolPanel";
            this.ChgToolPanel.Size = new System.Drawing.Size(1066, 30);
            this.ChgToolPanel.TabIndex = 191;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_1_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_1_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_1_Left.Name = "_ClientArea_Toolbars_Dock_Area_1_Left";
            this._ClientArea_Toolbars_Dock_Area_1_Left.Size = new System.Drawing.Size(0, 7);
            this._ClientArea_Toolbars_Dock_Area_1_Left.ToolbarsManager = this.TbmVisit;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_1_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_1_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Right.Location = new System.Drawing.Point(1066, 23);
            this._ClientArea_Toolbars_Dock_Area_1_Right.Name = "_ClientArea_Toolbars_Dock_Area_1_Right";
            this._ClientArea_Toolbars_Dock_Area_1_Right.Size = new System.Drawing.Size(0, 7);
            this._ClientArea_Toolbars_Dock_Area_1_Right.ToolbarsManager = this.TbmVisit;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Location = new System.Drawing.Point(0, 30);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_1_Bottom";
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Size = new System.Drawing.Size(1066, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.ToolbarsManager = this.TbmVisit;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_1_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_1_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Top.Name = "_ClientArea_Toolbars_Dock_Area_1_Top";
            this._ClientArea_Toolbars_Dock_Area_1_Top.Size = new System.Drawing.Size(1066, 23);
            this._ClientArea_Toolbars_Dock_Area_1_Top.ToolbarsManager = this.TbmVisit;
            // 
            // InsAdjLabel
            // 
            appearance2.TextHAlignAsString = "Right";
            this.InsAdjLabel.Appearance = appearance2;
            this.InsAdjLabel.AutoSize = true;
            this.InsAdjLabel.Location = new System.Drawing.Point(521, 159);
            this.InsAdjLabel.Name = "InsAdjLabel";
            this.InsAdjLabel.Size = new System.Drawing.Size(192, 19);
            this.InsAdjLabel.TabIndex = 184;
            this.InsAdjLabel.Text = "Default Adjustment Method";
            // 
            // TotalGrid
            // 
            this.TotalGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalGrid.Location = new System.Drawing.Point(6, 646);
            this.TotalGrid.Name = "TotalGrid";
            this.TotalGrid.Size = new System.Drawing.Size(1080, 36);
            this.TotalGrid.TabIndex = 195;
            this.TotalGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TotalGrid_InitializeLayout);
            this.TotalGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TotalGrid_ClickCellButton);
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(9, 621);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(48, 19);
            this.UltraLabel9.StyleSetName = "MenuHeader";
            this.UltraLabel9.TabIndex = 194;
            this.UltraLabel9.Text = "Totals";
            // 
            // VisitGrid
            // 
            this.VisitGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VisitGrid.Location = new System.Drawing.Point(6, 294);
            this.VisitGrid.Name = "VisitGrid";
            this.VisitGrid.Size = new System.Drawing.Size(1080, 321);
            this.VisitGrid.TabIndex = 193;
            this.VisitGrid.AfterCellActivate += new System.EventHandler(this.VisitGrid_AfterCellActivate);
            this.VisitGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.VisitGrid_AfterCellUpdate);
            this.VisitGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.VisitGrid_InitializeLayout);
            this.VisitGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.VisitGrid_InitializeRow);
            this.VisitGrid.AfterEnterEditMode += new System.EventHandler(this.VisitGrid_AfterEnterEditMode);
            this.VisitGrid.AfterRowActivate += new System.EventHandler(this.VisitGrid_AfterRowActivate);
            this.VisitGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.VisitGrid_CellChange);
            this.VisitGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.VisitGrid_ClickCellButton);
            this.VisitGrid.AfterPerformAction += new Infragistics.Win.UltraWinGrid.AfterUltraGridPerformActionEventHandler(this.VisitGrid_AfterPerformAction);
            this.VisitGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.VisitGrid_DoubleClickCell);
            this.VisitGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VisitGrid_KeyUp);
            this.VisitGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VisitGrid_MouseUp);
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(6, 269);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(64, 19);
            this.UltraLabel8.StyleSetName = "MenuHeader";
            this.UltraLabel8.TabIndex = 192;
            this.UltraLabel8.Text = "Charges";
            // 
            // UltraLabel1
            // 
            appearance3.TextHAlignAsString = "Right";
            this.UltraLabel1.Appearance = appearance3;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(6, 189);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(86, 19);
            this.UltraLabel1.TabIndex = 180;
            this.UltraLabel1.Text = "Check Date";
            // 
            // NotesEditor
            // 
            this.NotesEditor.Location = new System.Drawing.Point(273, 152);
            this.NotesEditor.MaxLength = 200;
            this.NotesEditor.Multiline = true;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.Size = new System.Drawing.Size(245, 58);
            this.NotesEditor.TabIndex = 177;
            this.NotesEditor.Tag = "Notes";
            this.NotesEditor.Leave += new System.EventHandler(this.NotesEditor_Leave);
            // 
            // InsPmtMethodEditor
            // 
            this.InsPmtMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.InsPmtMethodEditor.LimitToList = true;
            this.InsPmtMethodEditor.Location = new System.Drawing.Point(719, 121);
            this.InsPmtMethodEditor.MaxLength = 10;
            this.InsPmtMethodEditor.Name = "InsPmtMethodEditor";
            this.InsPmtMethodEditor.Size = new System.Drawing.Size(100, 27);
            this.InsPmtMethodEditor.TabIndex = 178;
            this.InsPmtMethodEditor.Tag = "PmtMethodID";
            this.InsPmtMethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MethodEditor_InitializeLayout);
            this.InsPmtMethodEditor.ValueChanged += new System.EventHandler(this.InsPmtMethodEditor_ValueChanged);
            // 
            // Bgw_Hl
            // 
            this.Bgw_Hl.WorkerSupportsCancellation = true;
            this.Bgw_Hl.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_Hl_DoWork);
            this.Bgw_Hl.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_Hl_RunWorkerCompleted);
            // 
            // Bgw_Apply
            // 
            this.Bgw_Apply.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_Apply_DoWork);
            this.Bgw_Apply.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_Apply_RunWorkerCompleted);
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.TopPanel.ClientArea;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // TopPanel
            // 
            this.TopPanel.AutoSize = true;
            this.TopPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // TopPanel.ClientArea
            // 
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1092, 23);
            this.TopPanel.TabIndex = 190;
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
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1092, 23);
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
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1092, 0);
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
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1092, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // UltraLabel5
            // 
            appearance4.TextHAlignAsString = "Right";
            this.UltraLabel5.Appearance = appearance4;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(537, 125);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(176, 19);
            this.UltraLabel5.TabIndex = 185;
            this.UltraLabel5.Text = "Default Payment Method";
            // 
            // StatusBar
            // 
            this.StatusBar.Location = new System.Drawing.Point(0, 688);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(1092, 23);
            this.StatusBar.TabIndex = 196;
            // 
            // UltraLabel2
            // 
            appearance5.TextHAlignAsString = "Right";
            this.UltraLabel2.Appearance = appearance5;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(225, 125);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel2.TabIndex = 181;
            this.UltraLabel2.Text = "Ref #";
            // 
            // UltraLabel16
            // 
            appearance6.TextHAlignAsString = "Right";
            this.UltraLabel16.Appearance = appearance6;
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(221, 152);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(46, 19);
            this.UltraLabel16.TabIndex = 186;
            this.UltraLabel16.Text = "Notes";
            // 
            // UltraLabel3
            // 
            appearance7.TextHAlignAsString = "Right";
            this.UltraLabel3.Appearance = appearance7;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(6, 125);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel3.TabIndex = 182;
            this.UltraLabel3.Text = Amount;
            // 
            // RefNoEditor
            // 
            this.RefNoEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.RefNoEditor.Location = new System.Drawing.Point(273, 121);
            this.RefNoEditor.MaxLength = 100;
            this.RefNoEditor.Name = "RefNoEditor";
            this.RefNoEditor.Size = new System.Drawing.Size(245, 26);
            this.RefNoEditor.TabIndex = 176;
            this.RefNoEditor.Tag = "CSH:1001";
            this.RefNoEditor.Leave += new System.EventHandler(this.RefNoEditor_Leave);
            // 
            // UltraLabel4
            // 
            appearance8.TextHAlignAsString = "Right";
            this.UltraLabel4.Appearance = appearance8;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(6, 157);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(72, 19);
            this.UltraLabel4.TabIndex = 187;
            this.UltraLabel4.Text = "Unposted";
            // 
            // CreditEditor
            // 
            this.CreditEditor.AlwaysInEditMode = true;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CreditEditor.Appearance = appearance9;
            this.CreditEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CreditEditor.FormatString = "";
            this.CreditEditor.Location = new System.Drawing.Point(98, 152);
            this.CreditEditor.MaskInput = "-n,nnn,nnn.nn";
            this.CreditEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.CreditEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.CreditEditor.Name = "CreditEditor";
            this.CreditEditor.PromptChar = ' ';
            this.CreditEditor.ReadOnly = true;
            this.CreditEditor.Size = new System.Drawing.Size(112, 26);
            this.CreditEditor.TabIndex = 174;
            this.CreditEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.CreditEditor.TabStop = false;
            // 
            // CheckPanel
            // 
            this.CheckPanel.AutoSize = true;
            this.CheckPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CheckPanel.ColumnCount = 7;
            this.CheckPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CheckPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CheckPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CheckPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CheckPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CheckPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CheckPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CheckPanel.Location = new System.Drawing.Point(6, 239);
            this.CheckPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CheckPanel.Name = "CheckPanel";
            this.CheckPanel.RowCount = 4;
            this.CheckPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CheckPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CheckPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CheckPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CheckPanel.Size = new System.Drawing.Size(0, 0);
            this.CheckPanel.TabIndex = 189;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(3, 95);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(131, 19);
            this.UltraLabel7.StyleSetName = "MenuHeader";
            this.UltraLabel7.TabIndex = 188;
            this.UltraLabel7.Text = "Check Information";
            // 
            // AmountEditor
            // 
            this.AmountEditor.AlwaysInEditMode = true;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.AmountEditor.Appearance = appearance10;
            this.AmountEditor.FormatString = "";
            this.AmountEditor.Location = new System.Drawing.Point(98, 120);
            this.AmountEditor.MaskInput = "n,nnn,nnn.nn";
            this.AmountEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.AmountEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountEditor.Name = "AmountEditor";
            this.AmountEditor.PromptChar = ' ';
            this.AmountEditor.Size = new System.Drawing.Size(112, 26);
            this.AmountEditor.TabIndex = 173;
            this.AmountEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.AmountEditor.Tag = Amount;
            this.AmountEditor.Enter += new System.EventHandler(this.AmountEditor_Enter);
            this.AmountEditor.Leave += new System.EventHandler(this.AmountEditor_Leave);
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(3, 35);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(53, 19);
            this.UltraLabel6.StyleSetName = "MenuHeader";
            this.UltraLabel6.TabIndex = 183;
            this.UltraLabel6.Text = "Carrier";
            // 
            // CheckDateEditor
            // 
            this.CheckDateEditor.AutoSize = true;
            this.CheckDateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CheckDateEditor.DateFrom = new System.DateTime(2023, 8, 11, 0, 0, 0, 0);
            this.CheckDateEditor.DateNullable = false;
            this.CheckDateEditor.DateSingleValue = CydeVo.DateSingleValue.Today;
            this.CheckDateEditor.DropDownVisible = true;
            this.CheckDateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckDateEditor.Location = new System.Drawing.Point(98, 185);
            this.CheckDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.CheckDateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.CheckDateEditor.Name = "CheckDateEditor";
            this.CheckDateEditor.RangeEditorVisible = false;
            this.CheckDateEditor.Size = new System.Drawing.Size(107, 26);
            this.CheckDateEditor.StyleSetName = "";
            this.CheckDateEditor.TabIndex = 198;
            this.CheckDateEditor.DateChanged += new System.EventHandler(this.CheckDateEditor_DateChanged);
            // 
            // CheckRegisterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CheckDateEditor);
            this.Controls.Add(this.CarrierPanel);
            this.Controls.Add(this.InsAdjMethodEditor);
            this.Controls.Add(this.ChgToolPanel);
            this.Controls.Add(this.InsAdjLabel);
            this.Controls.Add(this.TotalGrid);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.VisitGrid);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.NotesEditor);
            this.Controls.Add(this.InsPmtMethodEditor);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel16);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.RefNoEditor);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.CreditEditor);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.CheckPanel);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.AmountEditor);
            this.Controls.Add(this.UltraLabel6);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CheckRegisterView";
            this.Size = new System.Drawing.Size(1092, 711);
            this.CarrierPanel.ResumeLayout(false);
            this.CarrierPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsAdjMethodEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmVisit)).EndInit();
            this.ChgToolPanel.ClientArea.ResumeLayout(false);
            this.ChgToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TotalGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsPmtMethodEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.TopPanel.ClientArea.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
