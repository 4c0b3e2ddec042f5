namespace NorroTra.Modules.Ledger {
	partial class RefundGrid {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
				if (PopupMenu != null) {
					PopupMenu.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(PopupMenu_ToolClick);
					PopupMenu.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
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
			this.TopPanel = new System.Windows.Forms.Panel();
			this.DateRangeEditor = new NorroTra.Modules.Common.ReportDateRange();
			this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.TotalGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.TopPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// TopPanel
			// 
			this.TopPanel.AutoSize = true;
			this.TopPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TopPanel.Controls.Add(this.DateRangeEditor);
			this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopPanel.Location = new System.Drawing.Point(0, 0);
			this.TopPanel.Name = "TopPanel";
			this.TopPanel.Size = new System.Drawing.Size(742, 42);
			this.TopPanel.TabIndex = 0;
			// 
			// DateRangeEditor
			// 
			this.DateRangeEditor.BackColor = System.Drawing.Color.Transparent;
			this.DateRangeEditor.Caption = "Caption";
			this.DateRangeEditor.DataType = null;
			this.DateRangeEditor.DateFrom = new System.DateTime(2019, 5, 8, 0, 0, 0, 0);
			this.DateRangeEditor.DateOperator = "between";
			this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Custom;
			this.DateRangeEditor.DateSingleValue = CydeVo.DateSingleValue.Custom;
			this.DateRangeEditor.DateTo = new System.DateTime(2019, 5, 3, 0, 0, 0, 0);
			this.DateRangeEditor.Dock = System.Windows.Forms.DockStyle.Top;
			this.DateRangeEditor.FieldName = "";
			this.DateRangeEditor.Initialized = false;
			this.DateRangeEditor.Location = new System.Drawing.Point(0, 0);
			this.DateRangeEditor.Name = "DateRangeEditor";
			this.DateRangeEditor.Size = new System.Drawing.Size(742, 42);
			this.DateRangeEditor.TabIndex = 6;
			this.DateRangeEditor.DateChanged += new System.EventHandler(this.DateRangeEditor_DateChanged);
			// 
			// MyGrid
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.MyGrid.DisplayLayout.Appearance = appearance1;
			this.MyGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.MyGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.MyGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.MyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.MyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.MyGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.MyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.MyGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.MyGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.MyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.MyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.MyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.MyGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.MyGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.MyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.MyGrid.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.MyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.MyGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.MyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.MyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.MyGrid.DisplayLayout.Override.RowAppearance = appearance11;
			this.MyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.MyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.MyGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.MyGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.MyGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MyGrid.Location = new System.Drawing.Point(0, 42);
			this.MyGrid.Name = "MyGrid";
			this.MyGrid.Size = new System.Drawing.Size(742, 234);
			this.MyGrid.TabIndex = 1;
			this.MyGrid.Text = "ultraGrid1";
			this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MyGrid_InitializeLayout);
			this.MyGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.MyGrid_InitializeRow);
			this.MyGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.MyGrid_ClickCellButton);
			this.MyGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.MyGrid_DoubleClickRow);
			this.MyGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyGrid_MouseUp);
			// 
			// TotalGrid
			// 
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.TotalGrid.DisplayLayout.Appearance = appearance13;
			this.TotalGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.TotalGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.TotalGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.TotalGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.TotalGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.TotalGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.TotalGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.TotalGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.TotalGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TotalGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.TotalGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.TotalGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.TotalGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.TotalGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.TotalGrid.DisplayLayout.Override.CellAppearance = appearance20;
			this.TotalGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.TotalGrid.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.TotalGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			appearance22.TextHAlignAsString = "Left";
			this.TotalGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.TotalGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.TotalGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.TotalGrid.DisplayLayout.Override.RowAppearance = appearance23;
			this.TotalGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.TotalGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.TotalGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.TotalGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.TotalGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.TotalGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TotalGrid.Location = new System.Drawing.Point(0, 276);
			this.TotalGrid.Name = "TotalGrid";
			this.TotalGrid.Size = new System.Drawing.Size(742, 51);
			this.TotalGrid.TabIndex = 2;
			this.TotalGrid.Text = "ultraGrid1";
			this.TotalGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TotalGrid_InitializeLayout);
			// 
			// RefundGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MyGrid);
			this.Controls.Add(this.TotalGrid);
			this.Controls.Add(this.TopPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "RefundGrid";
			this.Size = new System.Drawing.Size(742, 327);
			this.TopPanel.ResumeLayout(false);
			this.TopPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Panel TopPanel;
		private NorroTra.Modules.Common.ReportDateRange DateRangeEditor;
		private Infragistics.Win.UltraWinGrid.UltraGrid MyGrid;
		private Infragistics.Win.UltraWinGrid.UltraGrid TotalGrid;
	}
}
