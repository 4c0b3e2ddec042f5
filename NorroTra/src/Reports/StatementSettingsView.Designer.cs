namespace NorroTra.Modules.Reports
{
    partial class StatementSettingsView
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._StatementSettingsView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StatementSettingsView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StatementSettingsView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StatementSettingsView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.chkExPendIns = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SelectFontButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkTotBal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCredBal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AddrAlignButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.FutureApptEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FutureApptsValueEditor = new System.Windows.Forms.NumericUpDown();
            this.PayableToEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkHideIDNumForMC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FacAddrXEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkHideAcctSummDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowCred = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPmtDue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AddrSpaceEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkRemoveAging = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGuar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPIWCDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PatMailToXEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkDateRangeDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkChargeDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStub = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAmex = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDiscover = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ExPpmEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExPendIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCredBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptsValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayableToEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideIDNumForMC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacAddrXEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideAcctSummDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPmtDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrSpaceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveAging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIWCDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatMailToXEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateRangeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChargeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAmex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExPpmEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _StatementSettingsView_Toolbars_Dock_Area_Left
            // 
            this._StatementSettingsView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StatementSettingsView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._StatementSettingsView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._StatementSettingsView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StatementSettingsView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._StatementSettingsView_Toolbars_Dock_Area_Left.Name = "_StatementSettingsView_Toolbars_Dock_Area_Left";
            this._StatementSettingsView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 727);
            this._StatementSettingsView_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // _StatementSettingsView_Toolbars_Dock_Area_Right
            // 
            this._StatementSettingsView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StatementSettingsView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._StatementSettingsView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._StatementSettingsView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StatementSettingsView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(600, 23);
            this._StatementSettingsView_Toolbars_Dock_Area_Right.Name = "_StatementSettingsView_Toolbars_Dock_Area_Right";
            this._StatementSettingsView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 727);
            this._StatementSettingsView_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _StatementSettingsView_Toolbars_Dock_Area_Top
            // 
            this._StatementSettingsView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StatementSettingsView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._StatementSettingsView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._StatementSettingsView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StatementSettingsView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._StatementSettingsView_Toolbars_Dock_Area_Top.Name = "_StatementSettingsView_Toolbars_Dock_Area_Top";
            this._StatementSettingsView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(600, 23);
            this._StatementSettingsView_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // _StatementSettingsView_Toolbars_Dock_Area_Bottom
            // 
            this._StatementSettingsView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StatementSettingsView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._StatementSettingsView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._StatementSettingsView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StatementSettingsView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 750);
            this._StatementSettingsView_Toolbars_Dock_Area_Bottom.Name = "_StatementSettingsView_Toolbars_Dock_Area_Bottom";
            this._StatementSettingsView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(600, 0);
            this._StatementSettingsView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // chkExPendIns
            // 
            this.chkExPendIns.AutoSize = true;
            this.chkExPendIns.Location = new System.Drawing.Point(21, 554);
            this.chkExPendIns.Margin = new System.Windows.Forms.Padding(4);
            this.chkExPendIns.Name = "chkExPendIns";
            this.chkExPendIns.Size = new System.Drawing.Size(398, 22);
            this.chkExPendIns.TabIndex = 112;
            this.chkExPendIns.Tag = "ExPendIns";
            this.chkExPendIns.Text = "Exclude accounts with only charges pending insurance";
            // 
            // SelectFontButton
            // 
            this.SelectFontButton.Location = new System.Drawing.Point(259, 430);
            this.SelectFontButton.Margin = new System.Windows.Forms.Padding(4);
            this.SelectFontButton.Name = "SelectFontButton";
            this.SelectFontButton.Size = new System.Drawing.Size(232, 29);
            this.SelectFontButton.TabIndex = 116;
            this.SelectFontButton.Text = "Select Message Font";
            this.SelectFontButton.Click += new System.EventHandler(this.SelectFontButton_Click);
            // 
            // UltraLabel10
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.TextHAlignAsString = "Left";
            this.UltraLabel10.Appearance = appearance1;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(21, 467);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(130, 19);
            this.UltraLabel10.TabIndex = 120;
            this.UltraLabel10.Text = "Account Options";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(147, 400);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(94, 19);
            this.UltraLabel6.TabIndex = 135;
            this.UltraLabel6.Text = "Future Appts";
            // 
            // chkTotBal
            // 
            this.chkTotBal.AutoSize = true;
            this.chkTotBal.Location = new System.Drawing.Point(21, 494);
            this.chkTotBal.Margin = new System.Windows.Forms.Padding(4);
            this.chkTotBal.Name = "chkTotBal";
            this.chkTotBal.Size = new System.Drawing.Size(309, 22);
            this.chkTotBal.TabIndex = 106;
            this.chkTotBal.Tag = "TotBal";
            this.chkTotBal.Text = "Include accounts with a zero total balance";
            // 
            // chkCredBal
            // 
            this.chkCredBal.AutoSize = true;
            this.chkCredBal.Location = new System.Drawing.Point(21, 524);
            this.chkCredBal.Margin = new System.Windows.Forms.Padding(4);
            this.chkCredBal.Name = "chkCredBal";
            this.chkCredBal.Size = new System.Drawing.Size(284, 22);
            this.chkCredBal.TabIndex = 108;
            this.chkCredBal.Tag = "CredBal";
            this.chkCredBal.Text = "Include accounts with a credit balance";
            // 
            // AddrAlignButton
            // 
            this.AddrAlignButton.Location = new System.Drawing.Point(19, 430);
            this.AddrAlignButton.Margin = new System.Windows.Forms.Padding(4);
            this.AddrAlignButton.Name = "AddrAlignButton";
            this.AddrAlignButton.Size = new System.Drawing.Size(232, 29);
            this.AddrAlignButton.TabIndex = 127;
            this.AddrAlignButton.Text = "Set Address Alignment";
            this.AddrAlignButton.Click += new System.EventHandler(this.AddrAlignButton_Click);
            // 
            // UltraLabel9
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.TextHAlignAsString = "Left";
            this.UltraLabel9.Appearance = appearance2;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(21, 89);
            this.UltraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(149, 19);
            this.UltraLabel9.StyleSetName = "LargeMenuHeader";
            this.UltraLabel9.TabIndex = 118;
            this.UltraLabel9.Text = "Formatting Options";
            // 
            // FutureApptEditor
            // 
            this.FutureApptEditor.AutoSize = true;
            this.FutureApptEditor.Checked = true;
            this.FutureApptEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FutureApptEditor.Location = new System.Drawing.Point(21, 398);
            this.FutureApptEditor.Margin = new System.Windows.Forms.Padding(4);
            this.FutureApptEditor.Name = "FutureApptEditor";
            this.FutureApptEditor.Size = new System.Drawing.Size(61, 22);
            this.FutureApptEditor.TabIndex = 133;
            this.FutureApptEditor.Tag = "ShowFutureAppts";
            this.FutureApptEditor.Text = "Show";
            // 
            // FutureApptsValueEditor
            // 
            this.FutureApptsValueEditor.Location = new System.Drawing.Point(90, 397);
            this.FutureApptsValueEditor.Margin = new System.Windows.Forms.Padding(4);
            this.FutureApptsValueEditor.Name = "FutureApptsValueEditor";
            this.FutureApptsValueEditor.Size = new System.Drawing.Size(49, 25);
            this.FutureApptsValueEditor.TabIndex = 134;
            this.FutureApptsValueEditor.Tag = "NumFutureAppts";
            // 
            // PayableToEditor
            // 
            this.PayableToEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.PayableToEditor.Location = new System.Drawing.Point(162, 46);
            this.PayableToEditor.Margin = new System.Windows.Forms.Padding(4);
            this.PayableToEditor.MaxLength = 50;
            this.PayableToEditor.Name = "PayableToEditor";
            this.PayableToEditor.Size = new System.Drawing.Size(413, 26);
            this.PayableToEditor.TabIndex = 115;
            this.PayableToEditor.Tag = "PayableTo";
            // 
            // chkHideIDNumForMC
            // 
            this.chkHideIDNumForMC.AutoSize = true;
            this.chkHideIDNumForMC.Location = new System.Drawing.Point(21, 368);
            this.chkHideIDNumForMC.Margin = new System.Windows.Forms.Padding(4);
            this.chkHideIDNumForMC.Name = "chkHideIDNumForMC";
            this.chkHideIDNumForMC.Size = new System.Drawing.Size(290, 22);
            this.chkHideIDNumForMC.TabIndex = 132;
            this.chkHideIDNumForMC.Tag = "HideIDNumForMC";
            this.chkHideIDNumForMC.Text = "Hide ID Number for Medicare/Medicaid";
            // 
            // FacAddrXEditor
            // 
            this.FacAddrXEditor.Location = new System.Drawing.Point(416, 126);
            this.FacAddrXEditor.Margin = new System.Windows.Forms.Padding(4);
            this.FacAddrXEditor.MaskInput = "nnnnn";
            this.FacAddrXEditor.MaxValue = 10000;
            this.FacAddrXEditor.MinValue = -10000;
            this.FacAddrXEditor.Name = "FacAddrXEditor";
            this.FacAddrXEditor.PromptChar = ' ';
            this.FacAddrXEditor.Size = new System.Drawing.Size(69, 26);
            this.FacAddrXEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.FacAddrXEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            this.FacAddrXEditor.TabIndex = 129;
            this.FacAddrXEditor.Tag = "FacAddrX";
            this.FacAddrXEditor.Visible = false;
            // 
            // chkHideAcctSummDetail
            // 
            this.chkHideAcctSummDetail.AutoSize = true;
            this.chkHideAcctSummDetail.Location = new System.Drawing.Point(21, 338);
            this.chkHideAcctSummDetail.Margin = new System.Windows.Forms.Padding(4);
            this.chkHideAcctSummDetail.Name = "chkHideAcctSummDetail";
            this.chkHideAcctSummDetail.Size = new System.Drawing.Size(236, 22);
            this.chkHideAcctSummDetail.TabIndex = 126;
            this.chkHideAcctSummDetail.Tag = "HideSummDetails";
            this.chkHideAcctSummDetail.Text = "Hide Account Summary Details";
            // 
            // chkShowCred
            // 
            this.chkShowCred.AutoSize = true;
            this.chkShowCred.Location = new System.Drawing.Point(21, 248);
            this.chkShowCred.Margin = new System.Windows.Forms.Padding(4);
            this.chkShowCred.Name = "chkShowCred";
            this.chkShowCred.Size = new System.Drawing.Size(174, 22);
            this.chkShowCred.TabIndex = 111;
            this.chkShowCred.Tag = "ShowCred";
            this.chkShowCred.Text = "Show Available Credit";
            // 
            // chkPmtDue
            // 
            this.chkPmtDue.AutoSize = true;
            this.chkPmtDue.Location = new System.Drawing.Point(21, 308);
            this.chkPmtDue.Margin = new System.Windows.Forms.Padding(4);
            this.chkPmtDue.Name = "chkPmtDue";
            this.chkPmtDue.Size = new System.Drawing.Size(330, 22);
            this.chkPmtDue.TabIndex = 114;
            this.chkPmtDue.Tag = "PmtDue";
            this.chkPmtDue.Text = "Include Payment Due Date on Payment Stub";
            // 
            // AddrSpaceEditor
            // 
            this.AddrSpaceEditor.Location = new System.Drawing.Point(416, 160);
            this.AddrSpaceEditor.Margin = new System.Windows.Forms.Padding(4);
            this.AddrSpaceEditor.MaskInput = "nnnnn";
            this.AddrSpaceEditor.MaxValue = 10000;
            this.AddrSpaceEditor.MinValue = 0;
            this.AddrSpaceEditor.Name = "AddrSpaceEditor";
            this.AddrSpaceEditor.PromptChar = ' ';
            this.AddrSpaceEditor.Size = new System.Drawing.Size(69, 26);
            this.AddrSpaceEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.AddrSpaceEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            this.AddrSpaceEditor.TabIndex = 130;
            this.AddrSpaceEditor.Tag = "AddrSpace";
            this.AddrSpaceEditor.Visible = false;
            // 
            // chkRemoveAging
            // 
            this.chkRemoveAging.AutoSize = true;
            this.chkRemoveAging.Location = new System.Drawing.Point(21, 278);
            this.chkRemoveAging.Margin = new System.Windows.Forms.Padding(4);
            this.chkRemoveAging.Name = "chkRemoveAging";
            this.chkRemoveAging.Size = new System.Drawing.Size(234, 22);
            this.chkRemoveAging.TabIndex = 113;
            this.chkRemoveAging.Tag = "RemAging";
            this.chkRemoveAging.Text = "Remove Aging from Statement";
            // 
            // chkGuar
            // 
            this.chkGuar.AutoSize = true;
            this.chkGuar.Location = new System.Drawing.Point(21, 116);
            this.chkGuar.Margin = new System.Windows.Forms.Padding(4);
            this.chkGuar.Name = "chkGuar";
            this.chkGuar.Size = new System.Drawing.Size(371, 22);
            this.chkGuar.TabIndex = 105;
            this.chkGuar.Tag = "Guar";
            this.chkGuar.Text = "Use the Guarantor Address Information if Available";
            // 
            // UltraLabel2
            // 
            appearance3.TextHAlignAsString = "Left";
            this.UltraLabel2.Appearance = appearance3;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(20, 50);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(134, 19);
            this.UltraLabel2.TabIndex = 128;
            this.UltraLabel2.Text = "Checks Payable to";
            // 
            // chkPIWCDetail
            // 
            this.chkPIWCDetail.AutoSize = true;
            this.chkPIWCDetail.Location = new System.Drawing.Point(44, 218);
            this.chkPIWCDetail.Margin = new System.Windows.Forms.Padding(27, 4, 4, 4);
            this.chkPIWCDetail.Name = "chkPIWCDetail";
            this.chkPIWCDetail.Size = new System.Drawing.Size(209, 22);
            this.chkPIWCDetail.TabIndex = 110;
            this.chkPIWCDetail.Tag = "PIWCDetail";
            this.chkPIWCDetail.Text = "For PI and WC Cases Only";
            // 
            // PatMailToXEditor
            // 
            this.PatMailToXEditor.Location = new System.Drawing.Point(416, 194);
            this.PatMailToXEditor.Margin = new System.Windows.Forms.Padding(4);
            this.PatMailToXEditor.MaskInput = "nnnnn";
            this.PatMailToXEditor.MaxValue = 10000;
            this.PatMailToXEditor.MinValue = -10000;
            this.PatMailToXEditor.Name = "PatMailToXEditor";
            this.PatMailToXEditor.PromptChar = ' ';
            this.PatMailToXEditor.Size = new System.Drawing.Size(69, 26);
            this.PatMailToXEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.PatMailToXEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            this.PatMailToXEditor.TabIndex = 131;
            this.PatMailToXEditor.Tag = "PatMailToX";
            this.PatMailToXEditor.Visible = false;
            // 
            // chkDateRangeDetail
            // 
            this.chkDateRangeDetail.AutoSize = true;
            this.chkDateRangeDetail.Location = new System.Drawing.Point(44, 184);
            this.chkDateRangeDetail.Margin = new System.Windows.Forms.Padding(27, 4, 4, 4);
            this.chkDateRangeDetail.Name = "chkDateRangeDetail";
            this.chkDateRangeDetail.Size = new System.Drawing.Size(350, 22);
            this.chkDateRangeDetail.TabIndex = 109;
            this.chkDateRangeDetail.Tag = "DateRangeDetail";
            this.chkDateRangeDetail.Text = "For Charges within Statement Date Range Only";
            // 
            // chkChargeDetail
            // 
            this.chkChargeDetail.AutoSize = true;
            this.chkChargeDetail.Location = new System.Drawing.Point(21, 150);
            this.chkChargeDetail.Margin = new System.Windows.Forms.Padding(4);
            this.chkChargeDetail.Name = "chkChargeDetail";
            this.chkChargeDetail.Size = new System.Drawing.Size(201, 22);
            this.chkChargeDetail.TabIndex = 107;
            this.chkChargeDetail.Tag = "ChgDetail";
            this.chkChargeDetail.Text = "Show Charge Level Detail";
            this.chkChargeDetail.CheckedChanged += new System.EventHandler(this.ChargeDetailEditor_CheckedChanged);
            // 
            // chkStub
            // 
            this.chkStub.AutoSize = true;
            this.chkStub.Location = new System.Drawing.Point(19, 644);
            this.chkStub.Margin = new System.Windows.Forms.Padding(4);
            this.chkStub.Name = "chkStub";
            this.chkStub.Size = new System.Drawing.Size(162, 22);
            this.chkStub.TabIndex = 136;
            this.chkStub.Tag = "Stub";
            this.chkStub.Text = "Show Payment Stub";
            this.chkStub.CheckedChanged += new System.EventHandler(this.StubEditor_CheckedChanged);
            // 
            // chkCC
            // 
            this.chkCC.AutoSize = true;
            this.chkCC.Location = new System.Drawing.Point(42, 674);
            this.chkCC.Margin = new System.Windows.Forms.Padding(27, 4, 4, 4);
            this.chkCC.Name = "chkCC";
            this.chkCC.Size = new System.Drawing.Size(263, 22);
            this.chkCC.TabIndex = 137;
            this.chkCC.Tag = "CC";
            this.chkCC.Text = "Show Credit Card Information Area";
            this.chkCC.CheckedChanged += new System.EventHandler(this.CCEditor_CheckedChanged);
            // 
            // chkMC
            // 
            this.chkMC.AutoSize = true;
            this.chkMC.Location = new System.Drawing.Point(61, 704);
            this.chkMC.Margin = new System.Windows.Forms.Padding(53, 4, 4, 4);
            this.chkMC.Name = "chkMC";
            this.chkMC.Size = new System.Drawing.Size(150, 22);
            this.chkMC.TabIndex = 138;
            this.chkMC.Tag = "MC";
            this.chkMC.Text = "Master Card / Visa";
            // 
            // chkAmex
            // 
            this.chkAmex.AutoSize = true;
            this.chkAmex.Location = new System.Drawing.Point(219, 704);
            this.chkAmex.Margin = new System.Windows.Forms.Padding(4);
            this.chkAmex.Name = "chkAmex";
            this.chkAmex.Size = new System.Drawing.Size(148, 22);
            this.chkAmex.TabIndex = 139;
            this.chkAmex.Tag = "Amex";
            this.chkAmex.Text = "American Express";
            // 
            // UltraLabel8
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.TextHAlignAsString = "Left";
            this.UltraLabel8.Appearance = appearance4;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(21, 617);
            this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(133, 19);
            this.UltraLabel8.TabIndex = 141;
            this.UltraLabel8.Text = "Payment Options";
            // 
            // chkDiscover
            // 
            this.chkDiscover.AutoSize = true;
            this.chkDiscover.Location = new System.Drawing.Point(375, 704);
            this.chkDiscover.Margin = new System.Windows.Forms.Padding(4);
            this.chkDiscover.Name = "chkDiscover";
            this.chkDiscover.Size = new System.Drawing.Size(83, 22);
            this.chkDiscover.TabIndex = 140;
            this.chkDiscover.Tag = "Discover";
            this.chkDiscover.Text = "Discover";
            // 
            // ExPpmEditor
            // 
            this.ExPpmEditor.AutoSize = true;
            this.ExPpmEditor.Location = new System.Drawing.Point(20, 584);
            this.ExPpmEditor.Margin = new System.Windows.Forms.Padding(4);
            this.ExPpmEditor.Name = "ExPpmEditor";
            this.ExPpmEditor.Size = new System.Drawing.Size(402, 22);
            this.ExPpmEditor.TabIndex = 146;
            this.ExPpmEditor.Tag = "ExPpm";
            this.ExPpmEditor.Text = "Exclude accounts with an active PPM Balance Contract";
            // 
            // StatementSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.ExPpmEditor);
            this.Controls.Add(this.chkStub);
            this.Controls.Add(this.chkCC);
            this.Controls.Add(this.chkMC);
            this.Controls.Add(this.chkAmex);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.chkDiscover);
            this.Controls.Add(this.chkExPendIns);
            this.Controls.Add(this.SelectFontButton);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.chkTotBal);
            this.Controls.Add(this.chkCredBal);
            this.Controls.Add(this.AddrAlignButton);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.FutureApptEditor);
            this.Controls.Add(this.FutureApptsValueEditor);
            this.Controls.Add(this.PayableToEditor);
            this.Controls.Add(this.chkHideIDNumForMC);
            this.Controls.Add(this.FacAddrXEditor);
            this.Controls.Add(this.chkHideAcctSummDetail);
            this.Controls.Add(this.chkShowCred);
            this.Controls.Add(this.chkPmtDue);
            this.Controls.Add(this.AddrSpaceEditor);
            this.Controls.Add(this.chkRemoveAging);
            this.Controls.Add(this.chkGuar);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.chkPIWCDetail);
            this.Controls.Add(this.PatMailToXEditor);
            this.Controls.Add(this.chkDateRangeDetail);
            this.Controls.Add(this.chkChargeDetail);
            this.Controls.Add(this._StatementSettingsView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._StatementSettingsView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._StatementSettingsView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._StatementSettingsView_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "StatementSettingsView";
            this.Size = new System.Drawing.Size(600, 750);
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExPendIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCredBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptsValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayableToEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideIDNumForMC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacAddrXEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideAcctSummDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPmtDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrSpaceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveAging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIWCDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatMailToXEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateRangeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChargeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAmex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExPpmEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StatementSettingsView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StatementSettingsView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StatementSettingsView_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StatementSettingsView_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExPendIns;
        internal Infragistics.Win.Misc.UltraButton SelectFontButton;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTotBal;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCredBal;
        internal Infragistics.Win.Misc.UltraButton AddrAlignButton;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor FutureApptEditor;
        internal System.Windows.Forms.NumericUpDown FutureApptsValueEditor;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor PayableToEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHideIDNumForMC;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor FacAddrXEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHideAcctSummDetail;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowCred;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPmtDue;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor AddrSpaceEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveAging;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGuar;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPIWCDetail;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor PatMailToXEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDateRangeDetail;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChargeDetail;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStub;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCC;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMC;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAmex;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDiscover;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ExPpmEditor;
    }
}
