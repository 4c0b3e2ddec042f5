namespace NorroTra.Modules.EhrVisit
{
    partial class PostureView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostureView));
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
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import values from previous visit", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.PostureC = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ClearAllButton = new Infragistics.Win.Misc.UltraButton();
			this.ReportButton = new Infragistics.Win.Misc.UltraButton();
			this.AllWnlButton = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.wnl4 = new Infragistics.Win.Misc.UltraButton();
			this.wnl3 = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlShi = new System.Windows.Forms.TableLayoutPanel();
			this.PostureL = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.wnl2 = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.wnl1 = new Infragistics.Win.Misc.UltraButton();
			this.pronated4 = new NorroTra.Modules.Common.LeftRightDropdown();
			this.bilateral4 = new NorroTra.Modules.Common.LeftRightValue();
			this.supinated4 = new NorroTra.Modules.Common.LeftRightDropdown();
			this.lordosis3 = new NorroTra.Modules.Common.NormalButton1Button2();
			this.tilt3 = new NorroTra.Modules.Common.NoneLeftRightDropdown();
			this.footAnkleRight4 = new NorroTra.Modules.Common.NormalButton1Button2();
			this.footAnkleLeft4 = new NorroTra.Modules.Common.NormalButton1Button2();
			this.rotation2 = new NorroTra.Modules.Common.NoneLeftRightDropdown();
			this.trans2 = new NorroTra.Modules.Common.NoneLeftRightDropdown();
			this.kyphosis2 = new NorroTra.Modules.Common.NormalButton1Button2();
			this.trans3 = new NorroTra.Modules.Common.NoneLeftRightDropdown();
			this.rotation3 = new NorroTra.Modules.Common.LeftRightAntPost();
			this.trans1 = new NorroTra.Modules.Common.NoneLeftRightDropdown();
			this.tilt2 = new NorroTra.Modules.Common.NoneLeftRightDropdown();
			this.tilt1 = new NorroTra.Modules.Common.NoneLeftRightDropdown();
			this.rotation1 = new NorroTra.Modules.Common.NoneLeftRightDropdown();
			this.antHead1 = new NorroTra.Modules.Common.RenvatecValue();
			this.ImportButton = new Infragistics.Win.Misc.UltraButton();
			this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			((System.ComponentModel.ISupportInitialize)(this.PostureC)).BeginInit();
			this.pnlShi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PostureL)).BeginInit();
			this.SuspendLayout();
			// 
			// UltraLabel13
			// 
			this.UltraLabel13.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance8.TextHAlignAsString = "Left";
			appearance8.TextVAlignAsString = "Middle";
			this.UltraLabel13.Appearance = appearance8;
			this.UltraLabel13.AutoSize = true;
			this.pnlShi.SetColumnSpan(this.UltraLabel13, 2);
			this.UltraLabel13.Location = new System.Drawing.Point(54, 3);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new System.Drawing.Size(176, 19);
			this.UltraLabel13.StyleSetName = "MenuHeader";
			this.UltraLabel13.TabIndex = 170;
			this.UltraLabel13.Text = "Worst Postural Distortion";
			// 
			// PostureC
			// 
			appearance9.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.PostureC.Appearance = appearance9;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.PostureC.DisplayLayout.Appearance = appearance10;
			this.PostureC.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.PostureC.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.PostureC.DisplayLayout.GroupByBox.Appearance = appearance11;
			appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PostureC.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
			this.PostureC.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance13.BackColor2 = System.Drawing.SystemColors.Control;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PostureC.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
			this.PostureC.DisplayLayout.MaxColScrollRegions = 1;
			this.PostureC.DisplayLayout.MaxRowScrollRegions = 1;
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PostureC.DisplayLayout.Override.ActiveCellAppearance = appearance14;
			appearance15.BackColor = System.Drawing.SystemColors.Highlight;
			appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.PostureC.DisplayLayout.Override.ActiveRowAppearance = appearance15;
			this.PostureC.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.PostureC.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			this.PostureC.DisplayLayout.Override.CardAreaAppearance = appearance16;
			appearance17.BorderColor = System.Drawing.Color.Silver;
			appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.PostureC.DisplayLayout.Override.CellAppearance = appearance17;
			this.PostureC.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.PostureC.DisplayLayout.Override.CellPadding = 0;
			appearance18.BackColor = System.Drawing.SystemColors.Control;
			appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance18.BorderColor = System.Drawing.SystemColors.Window;
			this.PostureC.DisplayLayout.Override.GroupByRowAppearance = appearance18;
			appearance19.TextHAlignAsString = "Left";
			this.PostureC.DisplayLayout.Override.HeaderAppearance = appearance19;
			this.PostureC.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.PostureC.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			this.PostureC.DisplayLayout.Override.RowAppearance = appearance20;
			this.PostureC.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
			this.PostureC.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
			this.PostureC.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.PostureC.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.PostureC.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.PostureC.LimitToList = true;
			this.PostureC.Location = new System.Drawing.Point(180, 28);
			this.PostureC.Name = "PostureC";
			this.PostureC.Size = new System.Drawing.Size(101, 27);
			this.PostureC.TabIndex = 173;
			this.PostureC.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PostureC_InitializeLayout);
			// 
			// UltraLabel20
			// 
			appearance22.TextHAlignAsString = "Left";
			appearance22.TextVAlignAsString = "Middle";
			this.UltraLabel20.Appearance = appearance22;
			this.UltraLabel20.AutoSize = true;
			this.UltraLabel20.Location = new System.Drawing.Point(514, 352);
			this.UltraLabel20.Margin = new System.Windows.Forms.Padding(0);
			this.UltraLabel20.Name = "UltraLabel20";
			this.UltraLabel20.Size = new System.Drawing.Size(112, 19);
			this.UltraLabel20.StyleSetName = "MenuHeader";
			this.UltraLabel20.TabIndex = 359;
			this.UltraLabel20.Text = "Bilateral Scales";
			// 
			// UltraLabel9
			// 
			appearance23.TextHAlignAsString = "Left";
			appearance23.TextVAlignAsString = "Middle";
			this.UltraLabel9.Appearance = appearance23;
			this.UltraLabel9.AutoSize = true;
			this.UltraLabel9.Location = new System.Drawing.Point(312, 352);
			this.UltraLabel9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new System.Drawing.Size(118, 19);
			this.UltraLabel9.StyleSetName = "MenuHeader";
			this.UltraLabel9.TabIndex = 365;
			this.UltraLabel9.Text = "Prone Short Leg";
			// 
			// UltraLabel5
			// 
			appearance24.TextHAlignAsString = "Left";
			appearance24.TextVAlignAsString = "Middle";
			this.UltraLabel5.Appearance = appearance24;
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.Location = new System.Drawing.Point(129, 352);
			this.UltraLabel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(125, 19);
			this.UltraLabel5.StyleSetName = "MenuHeader";
			this.UltraLabel5.TabIndex = 362;
			this.UltraLabel5.Text = "Supine Short Leg";
			// 
			// UltraLabel1
			// 
			appearance25.TextHAlignAsString = "Left";
			appearance25.TextVAlignAsString = "Middle";
			this.UltraLabel1.Appearance = appearance25;
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(4, 308);
			this.UltraLabel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(79, 19);
			this.UltraLabel1.StyleSetName = "MenuHeader";
			this.UltraLabel1.TabIndex = 361;
			this.UltraLabel1.Text = "Foot Ankle";
			// 
			// ClearAllButton
			// 
			this.ClearAllButton.AutoSize = true;
			this.ClearAllButton.Location = new System.Drawing.Point(830, 384);
			this.ClearAllButton.Name = "ClearAllButton";
			this.ClearAllButton.ShowFocusRect = false;
			this.ClearAllButton.Size = new System.Drawing.Size(70, 25);
			this.ClearAllButton.StyleSetName = "ButtonLink";
			this.ClearAllButton.TabIndex = 354;
			this.ClearAllButton.Text = "Clear All";
			this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
			// 
			// ReportButton
			// 
			appearance26.Image = ((object)(resources.GetObject("appearance34.Image")));
			appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ReportButton.Appearance = appearance26;
			this.ReportButton.AutoSize = true;
			this.ReportButton.Location = new System.Drawing.Point(878, 6);
			this.ReportButton.Name = "ReportButton";
			this.ReportButton.ShowFocusRect = false;
			this.ReportButton.Size = new System.Drawing.Size(22, 22);
			this.ReportButton.StyleSetName = "ButtonLink";
			this.ReportButton.TabIndex = 366;
			this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
			// 
			// AllWnlButton
			// 
			this.AllWnlButton.AutoSize = true;
			this.AllWnlButton.Location = new System.Drawing.Point(817, 349);
			this.AllWnlButton.Name = "AllWnlButton";
			this.AllWnlButton.ShowFocusRect = false;
			this.AllWnlButton.Size = new System.Drawing.Size(83, 25);
			this.AllWnlButton.StyleSetName = "ButtonLink";
			this.AllWnlButton.TabIndex = 353;
			this.AllWnlButton.Text = "All Normal";
			this.AllWnlButton.Click += new System.EventHandler(this.AllWnlButton_Click);
			// 
			// UltraLabel12
			// 
			appearance27.TextHAlignAsString = "Left";
			appearance27.TextVAlignAsString = "Middle";
			this.UltraLabel12.Appearance = appearance27;
			this.UltraLabel12.AutoSize = true;
			this.UltraLabel12.Location = new System.Drawing.Point(7, 205);
			this.UltraLabel12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.UltraLabel12.Name = "UltraLabel12";
			this.UltraLabel12.Size = new System.Drawing.Size(103, 19);
			this.UltraLabel12.StyleSetName = "MenuHeader";
			this.UltraLabel12.TabIndex = 357;
			this.UltraLabel12.Text = "Lumbar Pelvic";
			// 
			// UltraLabel6
			// 
			appearance28.TextHAlignAsString = "Left";
			appearance28.TextVAlignAsString = "Middle";
			this.UltraLabel6.Appearance = appearance28;
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new System.Drawing.Point(7, 121);
			this.UltraLabel6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(139, 19);
			this.UltraLabel6.StyleSetName = "MenuHeader";
			this.UltraLabel6.TabIndex = 355;
			this.UltraLabel6.Text = "Shoulders Thoracic";
			// 
			// wnl4
			// 
			this.wnl4.Location = new System.Drawing.Point(151, 303);
			this.wnl4.Name = "wnl4";
			this.wnl4.ShowFocusRect = false;
			this.wnl4.Size = new System.Drawing.Size(50, 29);
			this.wnl4.TabIndex = 347;
			this.wnl4.Text = "WNL";
			// 
			// wnl3
			// 
			this.wnl3.Location = new System.Drawing.Point(151, 201);
			this.wnl3.Name = "wnl3";
			this.wnl3.ShowFocusRect = false;
			this.wnl3.Size = new System.Drawing.Size(50, 29);
			this.wnl3.TabIndex = 342;
			this.wnl3.Text = "WNL";
			// 
			// UltraLabel8
			// 
			appearance29.TextHAlignAsString = "Left";
			appearance29.TextVAlignAsString = "Middle";
			this.UltraLabel8.Appearance = appearance29;
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.Location = new System.Drawing.Point(612, 280);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(42, 19);
			this.UltraLabel8.StyleSetName = "MenuHeader";
			this.UltraLabel8.TabIndex = 364;
			this.UltraLabel8.Text = "Right";
			// 
			// UltraLabel7
			// 
			appearance30.TextHAlignAsString = "Left";
			appearance30.TextVAlignAsString = "Middle";
			this.UltraLabel7.Appearance = appearance30;
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.Location = new System.Drawing.Point(330, 280);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(31, 19);
			this.UltraLabel7.StyleSetName = "MenuHeader";
			this.UltraLabel7.TabIndex = 363;
			this.UltraLabel7.Text = "Left";
			// 
			// pnlShi
			// 
			this.pnlShi.AutoSize = true;
			this.pnlShi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlShi.ColumnCount = 2;
			this.pnlShi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnlShi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnlShi.Controls.Add(this.PostureL, 1, 2);
			this.pnlShi.Controls.Add(this.UltraLabel15, 0, 2);
			this.pnlShi.Controls.Add(this.UltraLabel14, 0, 1);
			this.pnlShi.Controls.Add(this.UltraLabel13, 0, 0);
			this.pnlShi.Controls.Add(this.PostureC, 1, 1);
			this.pnlShi.Location = new System.Drawing.Point(270, 416);
			this.pnlShi.Margin = new System.Windows.Forms.Padding(0);
			this.pnlShi.Name = "pnlShi";
			this.pnlShi.RowCount = 3;
			this.pnlShi.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnlShi.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnlShi.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnlShi.Size = new System.Drawing.Size(284, 91);
			this.pnlShi.TabIndex = 367;
			// 
			// PostureL
			// 
			appearance31.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.PostureL.Appearance = appearance31;
			appearance32.BackColor = System.Drawing.SystemColors.Window;
			appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.PostureL.DisplayLayout.Appearance = appearance32;
			this.PostureL.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.PostureL.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance33.BorderColor = System.Drawing.SystemColors.Window;
			this.PostureL.DisplayLayout.GroupByBox.Appearance = appearance33;
			appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PostureL.DisplayLayout.GroupByBox.BandLabelAppearance = appearance35;
			this.PostureL.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance36.BackColor2 = System.Drawing.SystemColors.Control;
			appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PostureL.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
			this.PostureL.DisplayLayout.MaxColScrollRegions = 1;
			this.PostureL.DisplayLayout.MaxRowScrollRegions = 1;
			appearance37.BackColor = System.Drawing.SystemColors.Window;
			appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PostureL.DisplayLayout.Override.ActiveCellAppearance = appearance37;
			appearance38.BackColor = System.Drawing.SystemColors.Highlight;
			appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.PostureL.DisplayLayout.Override.ActiveRowAppearance = appearance38;
			this.PostureL.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.PostureL.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance39.BackColor = System.Drawing.SystemColors.Window;
			this.PostureL.DisplayLayout.Override.CardAreaAppearance = appearance39;
			appearance40.BorderColor = System.Drawing.Color.Silver;
			appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.PostureL.DisplayLayout.Override.CellAppearance = appearance40;
			this.PostureL.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.PostureL.DisplayLayout.Override.CellPadding = 0;
			appearance41.BackColor = System.Drawing.SystemColors.Control;
			appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance41.BorderColor = System.Drawing.SystemColors.Window;
			this.PostureL.DisplayLayout.Override.GroupByRowAppearance = appearance41;
			appearance42.TextHAlignAsString = "Left";
			this.PostureL.DisplayLayout.Override.HeaderAppearance = appearance42;
			this.PostureL.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.PostureL.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance43.BackColor = System.Drawing.SystemColors.Window;
			appearance43.BorderColor = System.Drawing.Color.Silver;
			this.PostureL.DisplayLayout.Override.RowAppearance = appearance43;
			this.PostureL.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance44.BackColor = System.Drawing.SystemColors.ControlLight;
			this.PostureL.DisplayLayout.Override.TemplateAddRowAppearance = appearance44;
			this.PostureL.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.PostureL.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.PostureL.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.PostureL.LimitToList = true;
			this.PostureL.Location = new System.Drawing.Point(180, 61);
			this.PostureL.Name = "PostureL";
			this.PostureL.Size = new System.Drawing.Size(101, 27);
			this.PostureL.TabIndex = 174;
			this.PostureL.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PostureL_InitializeLayout);
			// 
			// UltraLabel15
			// 
			this.UltraLabel15.Anchor = (System.Windows.Forms.AnchorStyles.Right);
			appearance45.TextHAlignAsString = "Left";
			appearance45.TextVAlignAsString = "Middle";
			this.UltraLabel15.Appearance = appearance45;
			this.UltraLabel15.AutoSize = true;
			this.UltraLabel15.Location = new System.Drawing.Point(6, 65);
			this.UltraLabel15.Name = "UltraLabel15";
			this.UltraLabel15.Size = new System.Drawing.Size(168, 19);
			this.UltraLabel15.TabIndex = 172;
			this.UltraLabel15.Text = "Lumbar/Lower Thoracic";
			// 
			// UltraLabel14
			// 
			this.UltraLabel14.Anchor = (System.Windows.Forms.AnchorStyles.Right);
			appearance46.TextHAlignAsString = "Left";
			appearance46.TextVAlignAsString = "Middle";
			this.UltraLabel14.Appearance = appearance46;
			this.UltraLabel14.AutoSize = true;
			this.UltraLabel14.Location = new System.Drawing.Point(3, 32);
			this.UltraLabel14.Name = "UltraLabel14";
			this.UltraLabel14.Size = new System.Drawing.Size(171, 19);
			this.UltraLabel14.TabIndex = 171;
			this.UltraLabel14.Text = "Cervical/Upper Thoracic";
			// 
			// wnl2
			// 
			this.wnl2.Location = new System.Drawing.Point(151, 117);
			this.wnl2.Name = "wnl2";
			this.wnl2.Size = new System.Drawing.Size(50, 29);
			this.wnl2.TabIndex = 334;
			this.wnl2.Text = "WNL";
			// 
			// UltraLabel17
			// 
			appearance47.TextHAlignAsString = "Right";
			appearance47.TextVAlignAsString = "Middle";
			this.UltraLabel17.Appearance = appearance47;
			this.UltraLabel17.AutoSize = true;
			this.UltraLabel17.Location = new System.Drawing.Point(169, 247);
			this.UltraLabel17.Margin = new System.Windows.Forms.Padding(0);
			this.UltraLabel17.Name = "UltraLabel17";
			this.UltraLabel17.Size = new System.Drawing.Size(64, 19);
			this.UltraLabel17.StyleSetName = "MenuHeader";
			this.UltraLabel17.TabIndex = 358;
			this.UltraLabel17.Text = "Lordosis";
			// 
			// UltraLabel10
			// 
			appearance48.TextHAlignAsString = "Right";
			appearance48.TextVAlignAsString = "Middle";
			this.UltraLabel10.Appearance = appearance48;
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new System.Drawing.Point(167, 163);
			this.UltraLabel10.Margin = new System.Windows.Forms.Padding(0);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(68, 19);
			this.UltraLabel10.StyleSetName = "MenuHeader";
			this.UltraLabel10.TabIndex = 356;
			this.UltraLabel10.Text = "Kyphosis";
			// 
			// lblLeft
			// 
			appearance49.TextHAlignAsString = "Left";
			appearance49.TextVAlignAsString = "Middle";
			this.lblLeft.Appearance = appearance49;
			this.lblLeft.AutoSize = true;
			this.lblLeft.Location = new System.Drawing.Point(7, 37);
			this.lblLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(103, 19);
			this.lblLeft.StyleSetName = "MenuHeader";
			this.lblLeft.TabIndex = 331;
			this.lblLeft.Text = "Head Cervical";
			// 
			// UltraLabel23
			// 
			appearance50.TextHAlignAsString = "Right";
			appearance50.TextVAlignAsString = "Middle";
			this.UltraLabel23.Appearance = appearance50;
			this.UltraLabel23.AutoSize = true;
			this.UltraLabel23.Location = new System.Drawing.Point(151, 79);
			this.UltraLabel23.Margin = new System.Windows.Forms.Padding(0);
			this.UltraLabel23.Name = "UltraLabel23";
			this.UltraLabel23.Size = new System.Drawing.Size(101, 19);
			this.UltraLabel23.StyleSetName = "MenuHeader";
			this.UltraLabel23.TabIndex = 360;
			this.UltraLabel23.Text = "Anterior Head";
			// 
			// UltraLabel4
			// 
			appearance51.TextHAlignAsString = "Left";
			appearance51.TextVAlignAsString = "Middle";
			this.UltraLabel4.Appearance = appearance51;
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.Location = new System.Drawing.Point(670, 6);
			this.UltraLabel4.Margin = new System.Windows.Forms.Padding(0);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(63, 19);
			this.UltraLabel4.StyleSetName = "MenuHeader";
			this.UltraLabel4.TabIndex = 340;
			this.UltraLabel4.Text = "Rotation";
			// 
			// UltraLabel3
			// 
			appearance52.TextHAlignAsString = "Left";
			appearance52.TextVAlignAsString = "Middle";
			this.UltraLabel3.Appearance = appearance52;
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(461, 6);
			this.UltraLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(82, 19);
			this.UltraLabel3.StyleSetName = "MenuHeader";
			this.UltraLabel3.TabIndex = 339;
			this.UltraLabel3.Text = "Translation";
			// 
			// UltraLabel2
			// 
			appearance53.TextHAlignAsString = "Left";
			appearance53.TextVAlignAsString = "Middle";
			this.UltraLabel2.Appearance = appearance53;
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(312, 6);
			this.UltraLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(26, 19);
			this.UltraLabel2.StyleSetName = "MenuHeader";
			this.UltraLabel2.TabIndex = 337;
			this.UltraLabel2.Text = "Tilt";
			// 
			// wnl1
			// 
			this.wnl1.Location = new System.Drawing.Point(151, 33);
			this.wnl1.Name = "wnl1";
			this.wnl1.ShowFocusRect = false;
			this.wnl1.Size = new System.Drawing.Size(50, 29);
			this.wnl1.TabIndex = 328;
			this.wnl1.Text = "WNL";
			// 
			// pronated4
			// 
			this.pronated4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pronated4.Location = new System.Drawing.Point(309, 378);
			this.pronated4.Name = "pronated4";
			this.pronated4.Size = new System.Drawing.Size(170, 35);
			this.pronated4.TabIndex = 351;
			this.pronated4.ValueVisible = true;
			// 
			// bilateral4
			// 
			this.bilateral4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bilateral4.Location = new System.Drawing.Point(478, 378);
			this.bilateral4.Name = "bilateral4";
			this.bilateral4.Size = new System.Drawing.Size(173, 35);
			this.bilateral4.TabIndex = 352;
			// 
			// supinated4
			// 
			this.supinated4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.supinated4.Location = new System.Drawing.Point(126, 378);
			this.supinated4.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.supinated4.Name = "supinated4";
			this.supinated4.Size = new System.Drawing.Size(170, 35);
			this.supinated4.TabIndex = 350;
			this.supinated4.ValueVisible = true;
			// 
			// lordosis3
			// 
			this.lordosis3.Button1Text = "Increased";
			this.lordosis3.Button2Text = "Decreased";
			this.lordosis3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lordosis3.Location = new System.Drawing.Point(255, 239);
			this.lordosis3.Name = "lordosis3";
			this.lordosis3.Size = new System.Drawing.Size(288, 35);
			this.lordosis3.TabIndex = 346;
			this.lordosis3.Value = "";
			// 
			// tilt3
			// 
			this.tilt3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tilt3.Location = new System.Drawing.Point(207, 197);
			this.tilt3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tilt3.Name = "tilt3";
			this.tilt3.Size = new System.Drawing.Size(194, 36);
			this.tilt3.TabIndex = 343;
			// 
			// footAnkleRight4
			// 
			this.footAnkleRight4.Button1Text = "Pronated";
			this.footAnkleRight4.Button2Text = "Supinated";
			this.footAnkleRight4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.footAnkleRight4.Location = new System.Drawing.Point(490, 300);
			this.footAnkleRight4.Name = "footAnkleRight4";
			this.footAnkleRight4.Size = new System.Drawing.Size(286, 35);
			this.footAnkleRight4.TabIndex = 349;
			this.footAnkleRight4.Value = "";
			// 
			// footAnkleLeft4
			// 
			this.footAnkleLeft4.Button1Text = "Pronated";
			this.footAnkleLeft4.Button2Text = "Supinated";
			this.footAnkleLeft4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.footAnkleLeft4.Location = new System.Drawing.Point(207, 300);
			this.footAnkleLeft4.Name = "footAnkleLeft4";
			this.footAnkleLeft4.Size = new System.Drawing.Size(277, 35);
			this.footAnkleLeft4.TabIndex = 348;
			this.footAnkleLeft4.Value = "";
			// 
			// rotation2
			// 
			this.rotation2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rotation2.Location = new System.Drawing.Point(605, 113);
			this.rotation2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.rotation2.Name = "rotation2";
			this.rotation2.Size = new System.Drawing.Size(194, 36);
			this.rotation2.TabIndex = 338;
			// 
			// trans2
			// 
			this.trans2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.trans2.Location = new System.Drawing.Point(406, 113);
			this.trans2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.trans2.Name = "trans2";
			this.trans2.Size = new System.Drawing.Size(194, 36);
			this.trans2.TabIndex = 336;
			// 
			// kyphosis2
			// 
			this.kyphosis2.Button1Text = "Increased";
			this.kyphosis2.Button2Text = "Decreased";
			this.kyphosis2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kyphosis2.Location = new System.Drawing.Point(255, 155);
			this.kyphosis2.Name = "kyphosis2";
			this.kyphosis2.Size = new System.Drawing.Size(296, 35);
			this.kyphosis2.TabIndex = 341;
			this.kyphosis2.Value = "";
			// 
			// trans3
			// 
			this.trans3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.trans3.Location = new System.Drawing.Point(406, 197);
			this.trans3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.trans3.Name = "trans3";
			this.trans3.Size = new System.Drawing.Size(194, 36);
			this.trans3.TabIndex = 344;
			// 
			// rotation3
			// 
			this.rotation3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rotation3.Location = new System.Drawing.Point(605, 197);
			this.rotation3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.rotation3.Name = "rotation3";
			this.rotation3.Size = new System.Drawing.Size(294, 35);
			this.rotation3.TabIndex = 345;
			// 
			// trans1
			// 
			this.trans1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.trans1.Location = new System.Drawing.Point(406, 29);
			this.trans1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.trans1.Name = "trans1";
			this.trans1.Size = new System.Drawing.Size(194, 36);
			this.trans1.TabIndex = 330;
			// 
			// tilt2
			// 
			this.tilt2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tilt2.Location = new System.Drawing.Point(207, 113);
			this.tilt2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tilt2.Name = "tilt2";
			this.tilt2.Size = new System.Drawing.Size(194, 36);
			this.tilt2.TabIndex = 335;
			// 
			// tilt1
			// 
			this.tilt1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tilt1.Location = new System.Drawing.Point(207, 29);
			this.tilt1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tilt1.Name = "tilt1";
			this.tilt1.Size = new System.Drawing.Size(194, 36);
			this.tilt1.TabIndex = 329;
			// 
			// rotation1
			// 
			this.rotation1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rotation1.Location = new System.Drawing.Point(605, 29);
			this.rotation1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.rotation1.Name = "rotation1";
			this.rotation1.Size = new System.Drawing.Size(194, 36);
			this.rotation1.TabIndex = 332;
			// 
			// antHead1
			// 
			this.antHead1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.antHead1.Location = new System.Drawing.Point(255, 72);
			this.antHead1.Name = "antHead1";
			this.antHead1.Size = new System.Drawing.Size(418, 33);
			this.antHead1.TabIndex = 333;
			// 
			// ImportButton
			// 
			appearance34.Image = global::NorroTra.Properties.Resources.file_import;
			appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance34.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ImportButton.Appearance = appearance34;
			this.ImportButton.AutoSize = true;
			this.ImportButton.Location = new System.Drawing.Point(850, 6);
			this.ImportButton.Name = "ImportButton";
			this.ImportButton.ShowFocusRect = false;
			this.ImportButton.Size = new System.Drawing.Size(22, 22);
			this.ImportButton.StyleSetName = "ButtonLink";
			this.ImportButton.TabIndex = 368;
			ultraToolTipInfo2.ToolTipText = "Import values from previous visit";
			this.Ttm.SetUltraToolTip(this.ImportButton, ultraToolTipInfo2);
			this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
			// 
			// Ttm
			// 
			this.Ttm.ContainingControl = this;
			// 
			// PostureView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ImportButton);
			this.Controls.Add(this.UltraLabel20);
			this.Controls.Add(this.pronated4);
			this.Controls.Add(this.bilateral4);
			this.Controls.Add(this.UltraLabel9);
			this.Controls.Add(this.supinated4);
			this.Controls.Add(this.UltraLabel5);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.ClearAllButton);
			this.Controls.Add(this.ReportButton);
			this.Controls.Add(this.AllWnlButton);
			this.Controls.Add(this.UltraLabel12);
			this.Controls.Add(this.UltraLabel6);
			this.Controls.Add(this.wnl4);
			this.Controls.Add(this.wnl3);
			this.Controls.Add(this.UltraLabel8);
			this.Controls.Add(this.UltraLabel7);
			this.Controls.Add(this.lordosis3);
			this.Controls.Add(this.pnlShi);
			this.Controls.Add(this.tilt3);
			this.Controls.Add(this.wnl2);
			this.Controls.Add(this.footAnkleRight4);
			this.Controls.Add(this.footAnkleLeft4);
			this.Controls.Add(this.UltraLabel17);
			this.Controls.Add(this.rotation2);
			this.Controls.Add(this.trans2);
			this.Controls.Add(this.kyphosis2);
			this.Controls.Add(this.trans3);
			this.Controls.Add(this.UltraLabel10);
			this.Controls.Add(this.rotation3);
			this.Controls.Add(this.lblLeft);
			this.Controls.Add(this.trans1);
			this.Controls.Add(this.UltraLabel23);
			this.Controls.Add(this.UltraLabel4);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.tilt2);
			this.Controls.Add(this.tilt1);
			this.Controls.Add(this.wnl1);
			this.Controls.Add(this.rotation1);
			this.Controls.Add(this.antHead1);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "PostureView";
			this.Size = new System.Drawing.Size(909, 513);
			((System.ComponentModel.ISupportInitialize)(this.PostureC)).EndInit();
			this.pnlShi.ResumeLayout(false);
			this.pnlShi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PostureL)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private Infragistics.Win.Misc.UltraLabel UltraLabel13;
		private System.Windows.Forms.TableLayoutPanel pnlShi;
		private Infragistics.Win.UltraWinGrid.UltraCombo PostureL;
		private Infragistics.Win.Misc.UltraLabel UltraLabel15;
		private Infragistics.Win.Misc.UltraLabel UltraLabel14;
		private Infragistics.Win.UltraWinGrid.UltraCombo PostureC;
		private Infragistics.Win.Misc.UltraLabel UltraLabel20;
		private Common.LeftRightDropdown pronated4;
		private Common.LeftRightValue bilateral4;
		private Infragistics.Win.Misc.UltraLabel UltraLabel9;
		private Common.LeftRightDropdown supinated4;
		private Infragistics.Win.Misc.UltraLabel UltraLabel5;
		private Infragistics.Win.Misc.UltraLabel UltraLabel1;
		private Infragistics.Win.Misc.UltraButton ClearAllButton;
		private Infragistics.Win.Misc.UltraButton ReportButton;
		private Infragistics.Win.Misc.UltraButton AllWnlButton;
		private Infragistics.Win.Misc.UltraLabel UltraLabel12;
		private Infragistics.Win.Misc.UltraLabel UltraLabel6;
		private Infragistics.Win.Misc.UltraButton wnl4;
		private Infragistics.Win.Misc.UltraButton wnl3;
		private Infragistics.Win.Misc.UltraLabel UltraLabel8;
		private Infragistics.Win.Misc.UltraLabel UltraLabel7;
		private Common.NormalButton1Button2 lordosis3;
		private Common.NoneLeftRightDropdown tilt3;
		private Infragistics.Win.Misc.UltraButton wnl2;
		private Common.NormalButton1Button2 footAnkleRight4;
		private Common.NormalButton1Button2 footAnkleLeft4;
		private Infragistics.Win.Misc.UltraLabel UltraLabel17;
		private Common.NoneLeftRightDropdown rotation2;
		private Common.NoneLeftRightDropdown trans2;
		private Common.NormalButton1Button2 kyphosis2;
		private Common.NoneLeftRightDropdown trans3;
		private Infragistics.Win.Misc.UltraLabel UltraLabel10;
		private Common.LeftRightAntPost rotation3;
		private Infragistics.Win.Misc.UltraLabel lblLeft;
		private Common.NoneLeftRightDropdown trans1;
		private Infragistics.Win.Misc.UltraLabel UltraLabel23;
		private Infragistics.Win.Misc.UltraLabel UltraLabel4;
		private Infragistics.Win.Misc.UltraLabel UltraLabel3;
		private Infragistics.Win.Misc.UltraLabel UltraLabel2;
		private Common.NoneLeftRightDropdown tilt2;
		private Common.NoneLeftRightDropdown tilt1;
		private Infragistics.Win.Misc.UltraButton wnl1;
		private Common.NoneLeftRightDropdown rotation1;
		private Common.RenvatecValue antHead1;
		private Infragistics.Win.Misc.UltraButton ImportButton;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
	}
}
