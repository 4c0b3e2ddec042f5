namespace NorroTra.Modules.EhrVisit {
	partial class AdjustmentView {
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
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
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.Diversified = new NorroTra.Modules.EhrVisit.Diversified();
			this.UltraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ClearListingsButton = new Infragistics.Win.Misc.UltraButton();
			this.SelectListingsButton = new Infragistics.Win.Misc.UltraButton();
			this.ListingsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.Gonstead = new NorroTra.Modules.EhrVisit.Gonstead();
			this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.RegionPanel = new Infragistics.Win.Misc.UltraPanel();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton4 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton5 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton6 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton7 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton8 = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.CustomClearButton = new Infragistics.Win.Misc.UltraButton();
			this.CustomPanel = new System.Windows.Forms.Panel();
			this.CustomEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UndoButton = new Infragistics.Win.Misc.UltraButton();
			this.ValuePanel = new System.Windows.Forms.Panel();
			this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
			this.PermanentButton = new Infragistics.Win.Misc.UltraButton();
			this.ValuesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ClearAllButton = new Infragistics.Win.Misc.UltraButton();
			this.GenericFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
			this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
			this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.UltraTabPageControl2.SuspendLayout();
			this.UltraTabPageControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListingsEditor)).BeginInit();
			this.UltraTabPageControl3.SuspendLayout();
			this.UltraTabPageControl1.SuspendLayout();
			this.RegionPanel.ClientArea.SuspendLayout();
			this.RegionPanel.SuspendLayout();
			this.CustomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CustomEditor)).BeginInit();
			this.ValuePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ValuesEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GenericFlowLayoutManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
			this.TabMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// UltraTabPageControl2
			// 
			this.UltraTabPageControl2.AutoScroll = true;
			this.UltraTabPageControl2.Controls.Add(this.Diversified);
			this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabPageControl2.Name = "UltraTabPageControl2";
			this.UltraTabPageControl2.Size = new System.Drawing.Size(889, 431);
			// 
			// Diversified
			// 
			this.Diversified.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Diversified.Location = new System.Drawing.Point(0, 0);
			this.Diversified.Name = "Diversified";
			this.Diversified.Size = new System.Drawing.Size(674, 431);
			this.Diversified.TabIndex = 0;
			// 
			// UltraTabPageControl5
			// 
			this.UltraTabPageControl5.Controls.Add(this.ClearListingsButton);
			this.UltraTabPageControl5.Controls.Add(this.SelectListingsButton);
			this.UltraTabPageControl5.Controls.Add(this.ListingsEditor);
			this.UltraTabPageControl5.Location = new System.Drawing.Point(1, 26);
			this.UltraTabPageControl5.Name = "UltraTabPageControl5";
			this.UltraTabPageControl5.Size = new System.Drawing.Size(889, 431);
			// 
			// ClearListingsButton
			// 
			this.ClearListingsButton.Location = new System.Drawing.Point(365, 53);
			this.ClearListingsButton.Name = "ClearListingsButton";
			this.ClearListingsButton.Size = new System.Drawing.Size(71, 29);
			this.ClearListingsButton.TabIndex = 200;
			this.ClearListingsButton.Text = "Clear";
			this.ClearListingsButton.Click += new System.EventHandler(this.ClearListingsButton_Click);
			// 
			// SelectListingsButton
			// 
			this.SelectListingsButton.Location = new System.Drawing.Point(365, 18);
			this.SelectListingsButton.Name = "SelectListingsButton";
			this.SelectListingsButton.Size = new System.Drawing.Size(71, 29);
			this.SelectListingsButton.TabIndex = 198;
			this.SelectListingsButton.Text = "Select";
			this.SelectListingsButton.Click += new System.EventHandler(this.SelectListingsButton_Click);
			// 
			// ListingsEditor
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.ListingsEditor.Appearance = appearance1;
			this.ListingsEditor.Location = new System.Drawing.Point(17, 18);
			this.ListingsEditor.MaxLength = 500;
			this.ListingsEditor.Multiline = true;
			this.ListingsEditor.Name = "ListingsEditor";
			this.ListingsEditor.Size = new System.Drawing.Size(342, 81);
			this.ListingsEditor.TabIndex = 192;
			this.ListingsEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ListingsEditor.Leave += new System.EventHandler(this.ListingsEditor_Leave);
			// 
			// UltraTabPageControl4
			// 
			this.UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabPageControl4.Name = "UltraTabPageControl4";
			this.UltraTabPageControl4.Size = new System.Drawing.Size(889, 431);
			// 
			// UltraTabPageControl3
			// 
			this.UltraTabPageControl3.AutoScroll = true;
			this.UltraTabPageControl3.Controls.Add(this.Gonstead);
			this.UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabPageControl3.Name = "UltraTabPageControl3";
			this.UltraTabPageControl3.Size = new System.Drawing.Size(889, 431);
			// 
			// Gonstead
			// 
			this.Gonstead.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Gonstead.Location = new System.Drawing.Point(0, 0);
			this.Gonstead.Name = "Gonstead";
			this.Gonstead.Size = new System.Drawing.Size(1020, 421);
			this.Gonstead.TabIndex = 0;
			// 
			// UltraTabPageControl1
			// 
			this.UltraTabPageControl1.Controls.Add(this.RegionPanel);
			this.UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabPageControl1.Name = "UltraTabPageControl1";
			this.UltraTabPageControl1.Size = new System.Drawing.Size(889, 431);
			// 
			// RegionPanel
			// 
			this.RegionPanel.AutoSize = true;
			this.RegionPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			// 
			// RegionPanel.ClientArea
			// 
			this.RegionPanel.ClientArea.Controls.Add(this.UltraButton1);
			this.RegionPanel.ClientArea.Controls.Add(this.UltraButton2);
			this.RegionPanel.ClientArea.Controls.Add(this.UltraButton3);
			this.RegionPanel.ClientArea.Controls.Add(this.UltraButton4);
			this.RegionPanel.ClientArea.Controls.Add(this.UltraButton5);
			this.RegionPanel.ClientArea.Controls.Add(this.UltraButton6);
			this.RegionPanel.ClientArea.Controls.Add(this.UltraButton7);
			this.RegionPanel.ClientArea.Controls.Add(this.UltraButton8);
			this.RegionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RegionPanel.Location = new System.Drawing.Point(0, 0);
			this.RegionPanel.Name = "RegionPanel";
			this.RegionPanel.Size = new System.Drawing.Size(889, 431);
			this.RegionPanel.TabIndex = 196;
			// 
			// UltraButton1
			// 
			appearance2.BackColor = System.Drawing.Color.Gainsboro;
			this.UltraButton1.Appearance = appearance2;
			this.UltraButton1.Location = new System.Drawing.Point(5, 5);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(142, 29);
			this.UltraButton1.TabIndex = 0;
			this.UltraButton1.Text = "Cervical Spine";
			// 
			// UltraButton2
			// 
			appearance3.BackColor = System.Drawing.Color.Gainsboro;
			this.UltraButton2.Appearance = appearance3;
			this.UltraButton2.Location = new System.Drawing.Point(5, 39);
			this.UltraButton2.Name = "UltraButton2";
			this.UltraButton2.Size = new System.Drawing.Size(142, 29);
			this.UltraButton2.TabIndex = 1;
			this.UltraButton2.Text = "Thoracic Spine";
			// 
			// UltraButton3
			// 
			appearance4.BackColor = System.Drawing.Color.Gainsboro;
			this.UltraButton3.Appearance = appearance4;
			this.UltraButton3.Location = new System.Drawing.Point(5, 73);
			this.UltraButton3.Name = "UltraButton3";
			this.UltraButton3.Size = new System.Drawing.Size(142, 29);
			this.UltraButton3.TabIndex = 2;
			this.UltraButton3.Text = "Lumbar Spine";
			// 
			// UltraButton4
			// 
			appearance5.BackColor = System.Drawing.Color.Gainsboro;
			this.UltraButton4.Appearance = appearance5;
			this.UltraButton4.Location = new System.Drawing.Point(5, 107);
			this.UltraButton4.Name = "UltraButton4";
			this.UltraButton4.Size = new System.Drawing.Size(142, 29);
			this.UltraButton4.TabIndex = 3;
			this.UltraButton4.Text = "Occipital";
			// 
			// UltraButton5
			// 
			appearance6.BackColor = System.Drawing.Color.Gainsboro;
			this.UltraButton5.Appearance = appearance6;
			this.UltraButton5.Location = new System.Drawing.Point(5, 141);
			this.UltraButton5.Name = "UltraButton5";
			this.UltraButton5.Size = new System.Drawing.Size(142, 29);
			this.UltraButton5.TabIndex = 4;
			this.UltraButton5.Text = "Pelvis";
			// 
			// UltraButton6
			// 
			appearance7.BackColor = System.Drawing.Color.Gainsboro;
			this.UltraButton6.Appearance = appearance7;
			this.UltraButton6.Location = new System.Drawing.Point(5, 175);
			this.UltraButton6.Name = "UltraButton6";
			this.UltraButton6.Size = new System.Drawing.Size(142, 29);
			this.UltraButton6.TabIndex = 5;
			this.UltraButton6.Text = "Sacrum";
			// 
			// UltraButton7
			// 
			appearance8.BackColor = System.Drawing.Color.Gainsboro;
			this.UltraButton7.Appearance = appearance8;
			this.UltraButton7.Location = new System.Drawing.Point(5, 209);
			this.UltraButton7.Name = "UltraButton7";
			this.UltraButton7.Size = new System.Drawing.Size(142, 29);
			this.UltraButton7.TabIndex = 6;
			this.UltraButton7.Text = "TMJ";
			// 
			// UltraButton8
			// 
			appearance9.BackColor = System.Drawing.Color.Gainsboro;
			this.UltraButton8.Appearance = appearance9;
			this.UltraButton8.Location = new System.Drawing.Point(5, 243);
			this.UltraButton8.Name = "UltraButton8";
			this.UltraButton8.Size = new System.Drawing.Size(142, 29);
			this.UltraButton8.TabIndex = 7;
			this.UltraButton8.Text = "Other";
			// 
			// UltraLabel1
			// 
			appearance10.TextHAlignAsString = "Right";
			appearance10.TextVAlignAsString = "Top";
			this.UltraLabel1.Appearance = appearance10;
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(3, 10);
			this.UltraLabel1.MinimumSize = new System.Drawing.Size(110, 14);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(110, 19);
			this.UltraLabel1.TabIndex = 193;
			this.UltraLabel1.Text = "Custom Input";
			// 
			// CustomClearButton
			// 
			this.CustomClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CustomClearButton.Location = new System.Drawing.Point(325, 8);
			this.CustomClearButton.MinimumSize = new System.Drawing.Size(50, 25);
			this.CustomClearButton.Name = "CustomClearButton";
			this.CustomClearButton.Size = new System.Drawing.Size(52, 29);
			this.CustomClearButton.TabIndex = 2;
			this.CustomClearButton.Text = "Clear";
			this.CustomClearButton.Click += new System.EventHandler(this.CustomClearButton_Click);
			// 
			// CustomPanel
			// 
			this.CustomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CustomPanel.Controls.Add(this.UltraLabel1);
			this.CustomPanel.Controls.Add(this.CustomEditor);
			this.CustomPanel.Controls.Add(this.CustomClearButton);
			this.CustomPanel.Location = new System.Drawing.Point(510, 471);
			this.CustomPanel.Name = "CustomPanel";
			this.CustomPanel.Size = new System.Drawing.Size(380, 81);
			this.CustomPanel.TabIndex = 222;
			// 
			// CustomEditor
			// 
			this.CustomEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.CustomEditor.Location = new System.Drawing.Point(119, 6);
			this.CustomEditor.MaxLength = 500;
			this.CustomEditor.Multiline = true;
			this.CustomEditor.Name = "CustomEditor";
			this.CustomEditor.Size = new System.Drawing.Size(200, 72);
			this.CustomEditor.TabIndex = 0;
			this.CustomEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.CustomEditor.Enter += new System.EventHandler(this.CustomEditor_Enter);
			this.CustomEditor.Leave += new System.EventHandler(this.CustomEditor_Leave);
			// 
			// UndoButton
			// 
			this.UndoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UndoButton.Location = new System.Drawing.Point(441, 43);
			this.UndoButton.MinimumSize = new System.Drawing.Size(50, 25);
			this.UndoButton.Name = "UndoButton";
			this.UndoButton.Size = new System.Drawing.Size(52, 29);
			this.UndoButton.TabIndex = 3;
			this.UndoButton.Text = "Undo";
			this.UndoButton.Click += new System.EventHandler(this.UndoButton_Click);
			// 
			// ValuePanel
			// 
			this.ValuePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ValuePanel.Controls.Add(this.UndoButton);
			this.ValuePanel.Controls.Add(this.PromptLabel);
			this.ValuePanel.Controls.Add(this.PermanentButton);
			this.ValuePanel.Controls.Add(this.ValuesEditor);
			this.ValuePanel.Controls.Add(this.ClearAllButton);
			this.ValuePanel.Location = new System.Drawing.Point(4, 471);
			this.ValuePanel.Name = "ValuePanel";
			this.ValuePanel.Size = new System.Drawing.Size(500, 81);
			this.ValuePanel.TabIndex = 221;
			// 
			// PromptLabel
			// 
			appearance11.TextHAlignAsString = "Right";
			appearance11.TextVAlignAsString = "Top";
			this.PromptLabel.Appearance = appearance11;
			this.PromptLabel.Location = new System.Drawing.Point(3, 10);
			this.PromptLabel.MinimumSize = new System.Drawing.Size(110, 14);
			this.PromptLabel.Name = "PromptLabel";
			this.PromptLabel.Size = new System.Drawing.Size(147, 68);
			this.PromptLabel.TabIndex = 193;
			this.PromptLabel.Text = "Listings for This Visit";
			// 
			// PermanentButton
			// 
			this.PermanentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PermanentButton.Location = new System.Drawing.Point(383, 8);
			this.PermanentButton.MinimumSize = new System.Drawing.Size(50, 25);
			this.PermanentButton.Name = "PermanentButton";
			this.PermanentButton.Size = new System.Drawing.Size(110, 29);
			this.PermanentButton.TabIndex = 1;
			this.PermanentButton.Text = "Permanent";
			this.PermanentButton.Click += new System.EventHandler(this.PermanentButton_Click);
			// 
			// ValuesEditor
			// 
			this.ValuesEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			appearance12.BackColorDisabled = System.Drawing.Color.White;
			appearance12.ForeColorDisabled = System.Drawing.Color.Black;
			this.ValuesEditor.Appearance = appearance12;
			this.ValuesEditor.Location = new System.Drawing.Point(156, 6);
			this.ValuesEditor.MaxLength = 500;
			this.ValuesEditor.Multiline = true;
			this.ValuesEditor.Name = "ValuesEditor";
			this.ValuesEditor.ReadOnly = true;
			this.ValuesEditor.Size = new System.Drawing.Size(221, 72);
			this.ValuesEditor.TabIndex = 0;
			this.ValuesEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ClearAllButton
			// 
			this.ClearAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ClearAllButton.Location = new System.Drawing.Point(383, 43);
			this.ClearAllButton.MinimumSize = new System.Drawing.Size(50, 25);
			this.ClearAllButton.Name = "ClearAllButton";
			this.ClearAllButton.Size = new System.Drawing.Size(52, 29);
			this.ClearAllButton.TabIndex = 2;
			this.ClearAllButton.Text = "Clear";
			this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
			// 
			// GenericFlowLayoutManager
			// 
			this.GenericFlowLayoutManager.ContainerControl = this.RegionPanel.ClientArea;
			this.GenericFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
			this.GenericFlowLayoutManager.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.GenericFlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
			// 
			// PeekPopup
			// 
			this.PeekPopup.Caption = null;
			// 
			// UltraTabSharedControlsPage1
			// 
			this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
			this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(889, 431);
			// 
			// TabMain
			// 
			this.TabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.TabMain.Controls.Add(this.UltraTabSharedControlsPage1);
			this.TabMain.Controls.Add(this.UltraTabPageControl1);
			this.TabMain.Controls.Add(this.UltraTabPageControl2);
			this.TabMain.Controls.Add(this.UltraTabPageControl3);
			this.TabMain.Controls.Add(this.UltraTabPageControl4);
			this.TabMain.Controls.Add(this.UltraTabPageControl5);
			this.TabMain.Location = new System.Drawing.Point(3, 5);
			this.TabMain.Name = "TabMain";
			this.TabMain.SharedControlsPage = this.UltraTabSharedControlsPage1;
			this.TabMain.Size = new System.Drawing.Size(893, 460);
			this.TabMain.TabIndex = 220;
			ultraTab1.Key = "div";
			ultraTab1.TabPage = this.UltraTabPageControl2;
			ultraTab1.Text = "Specific Segments";
			ultraTab2.Key = "perm";
			ultraTab2.TabPage = this.UltraTabPageControl5;
			ultraTab2.Text = "Permanent Listings";
			ultraTab3.Key = "ex";
			ultraTab3.TabPage = this.UltraTabPageControl4;
			ultraTab3.Text = "Extremities";
			ultraTab4.Key = "gon";
			ultraTab4.TabPage = this.UltraTabPageControl3;
			ultraTab4.Text = "Gonstead";
			ultraTab5.Key = "gen";
			ultraTab5.TabPage = this.UltraTabPageControl1;
			ultraTab5.Text = "Generic";
			this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3,
			ultraTab4,
			ultraTab5});
			// 
			// AdjustmentView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CustomPanel);
			this.Controls.Add(this.ValuePanel);
			this.Controls.Add(this.TabMain);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "AdjustmentView";
			this.Size = new System.Drawing.Size(899, 556);
			this.UltraTabPageControl2.ResumeLayout(false);
			this.UltraTabPageControl5.ResumeLayout(false);
			this.UltraTabPageControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListingsEditor)).EndInit();
			this.UltraTabPageControl3.ResumeLayout(false);
			this.UltraTabPageControl1.ResumeLayout(false);
			this.UltraTabPageControl1.PerformLayout();
			this.RegionPanel.ClientArea.ResumeLayout(false);
			this.RegionPanel.ResumeLayout(false);
			this.RegionPanel.PerformLayout();
			this.CustomPanel.ResumeLayout(false);
			this.CustomPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CustomEditor)).EndInit();
			this.ValuePanel.ResumeLayout(false);
			this.ValuePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ValuesEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GenericFlowLayoutManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
			this.TabMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private ExtremityAdjView Extremities;
		private Infragistics.Win.Misc.UltraLabel UltraLabel1;
		private Infragistics.Win.Misc.UltraButton CustomClearButton;
		private System.Windows.Forms.Panel CustomPanel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor CustomEditor;
		private Infragistics.Win.Misc.UltraButton UndoButton;
		private System.Windows.Forms.Panel ValuePanel;
		private Infragistics.Win.Misc.UltraLabel PromptLabel;
		private Infragistics.Win.Misc.UltraButton PermanentButton;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ValuesEditor;
		private Infragistics.Win.Misc.UltraButton ClearAllButton;
		private Infragistics.Win.Misc.UltraFlowLayoutManager GenericFlowLayoutManager;
		private Infragistics.Win.Misc.UltraPanel RegionPanel;
		private Infragistics.Win.Misc.UltraButton UltraButton1;
		private Infragistics.Win.Misc.UltraButton UltraButton2;
		private Infragistics.Win.Misc.UltraButton UltraButton3;
		private Infragistics.Win.Misc.UltraButton UltraButton4;
		private Infragistics.Win.Misc.UltraButton UltraButton5;
		private Infragistics.Win.Misc.UltraButton UltraButton6;
		private Infragistics.Win.Misc.UltraButton UltraButton7;
		private Infragistics.Win.Misc.UltraButton UltraButton8;
		private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
		private Gonstead Gonstead;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl4;
		private Infragistics.Win.Misc.UltraButton ClearListingsButton;
		private Infragistics.Win.Misc.UltraButton SelectListingsButton;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ListingsEditor;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl5;
		private Diversified Diversified;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
	}
}
