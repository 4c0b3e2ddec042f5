namespace NorroTra.Modules.DoctorHome
{
	partial class BodyRegionSelectView
	{
		private System.ComponentModel.IContainer components = null;

		private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource RegionTypeDataSource;
		private Infragistics.Win.UltraWinGrid.UltraCombo RegionTypeEditor;
		private Infragistics.Win.Misc.UltraLabel lblType;
		private NorroTra.Modules.Common.BodyImageView BodyFront;
		private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
		private NorroTra.Modules.Common.BodyImageView BodyBack;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ValueEditor;
		private Infragistics.Win.Misc.UltraButton SaveButton;
		private Infragistics.Win.Misc.UltraButton CancelledButton;
		private Infragistics.Win.Misc.UltraLabel RegionLabel;

		#region Component Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn GridDataSource_Band_Column = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "RegionTypeID" );
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "RegionAreaID" );
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "Ordinal" );
			Infragistics.Win.UltraWinDataSource.UltraDataColumn GridDataSource_Band_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "Description" );
			Infragistics.Win.UltraWinDataSource.UltraDataColumn RegionTypeDataSource_Band_Column = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "ID" );
			Infragistics.Win.UltraWinDataSource.UltraDataColumn RegionTypeDataSource_Band_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn( "Description" );
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand RegionTypeEditor_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand( "Band 0", -1 );
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ID" );
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Description" );
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63S = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand DataGrid_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand( "Band 0", -1 );
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "RegionTypeID" );
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "RegionAreaID" );
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Ordinal" );
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Description" );
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource( this.components );
			this.RegionTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource( this.components );
			this.RegionTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.lblType = new Infragistics.Win.Misc.UltraLabel();
			this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.BodyBack = new NorroTra.Modules.Common.BodyImageView();
			this.BodyFront = new NorroTra.Modules.Common.BodyImageView();
			this.ValueEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.SaveButton = new Infragistics.Win.Misc.UltraButton();
			this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
			this.RegionLabel = new Infragistics.Win.Misc.UltraLabel();
			( (System.ComponentModel.ISupportInitialize)( this.GridDataSource ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.RegionTypeDataSource ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.RegionTypeEditor ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.DataGrid ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.ValueEditor ) ).BeginInit();
			this.SuspendLayout();
			// 
			// GridDataSource
			// 
			GridDataSource_Band_Column.DataType = typeof( int );
			ultraDataColumn13.DataType = typeof( int );
			ultraDataColumn14.DataType = typeof( int );
			this.GridDataSource.Band.Columns.AddRange( new object[] {
            GridDataSource_Band_Column,
            ultraDataColumn13,
            ultraDataColumn14,
            GridDataSource_Band_Column1} );
			// 
			// RegionTypeDataSource
			// 
			RegionTypeDataSource_Band_Column.DataType = typeof( int );
			this.RegionTypeDataSource.Band.Columns.AddRange( new object[] {
            RegionTypeDataSource_Band_Column,
            RegionTypeDataSource_Band_Column1} );
			// 
			// RegionTypeEditor
			// 
			appearance60.TextHAlignAsString = "Center";
			this.RegionTypeEditor.Appearance = appearance60;
			this.RegionTypeEditor.DataSource = this.RegionTypeDataSource;
			appearance61.BackColor = System.Drawing.SystemColors.Window;
			appearance61.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.RegionTypeEditor.DisplayLayout.Appearance = appearance61;
			this.RegionTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			RegionTypeEditor_DisplayLayout_Band0.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			RegionTypeEditor_DisplayLayout_Band0.Columns.AddRange( new object[] {
            ultraGridColumn1,
            ultraGridColumn2} );
			this.RegionTypeEditor.DisplayLayout.BandsSerializer.Add( RegionTypeEditor_DisplayLayout_Band0 );
			this.RegionTypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.RegionTypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance53.BorderColor = System.Drawing.SystemColors.Window;
			this.RegionTypeEditor.DisplayLayout.GroupByBox.Appearance = appearance53;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.RegionTypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.RegionTypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance106.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance106.BackColor2 = System.Drawing.SystemColors.Control;
			appearance106.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance106.ForeColor = System.Drawing.SystemColors.GrayText;
			this.RegionTypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance106;
			this.RegionTypeEditor.DisplayLayout.MaxColScrollRegions = 1;
			this.RegionTypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
			appearance63.BackColor = System.Drawing.SystemColors.Window;
			appearance63.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RegionTypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance63;
			appearance82.BackColor = System.Drawing.SystemColors.Highlight;
			appearance82.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.RegionTypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance82;
			this.RegionTypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.RegionTypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance83.BackColor = System.Drawing.SystemColors.Window;
			this.RegionTypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance83;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.RegionTypeEditor.DisplayLayout.Override.CellAppearance = appearance11;
			this.RegionTypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.RegionTypeEditor.DisplayLayout.Override.CellPadding = 0;
			appearance12.BackColor = System.Drawing.SystemColors.Control;
			appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			this.RegionTypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance12;
			appearance13.TextHAlignAsString = "Left";
			this.RegionTypeEditor.DisplayLayout.Override.HeaderAppearance = appearance13;
			this.RegionTypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.RegionTypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance63S.BackColor = System.Drawing.SystemColors.Window;
			appearance63S.BorderColor = System.Drawing.Color.Silver;
			this.RegionTypeEditor.DisplayLayout.Override.RowAppearance = appearance63S;
			this.RegionTypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance67.BackColor = System.Drawing.SystemColors.ControlLight;
			this.RegionTypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance67;
			this.RegionTypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.RegionTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.RegionTypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.RegionTypeEditor.DisplayMember = "Description";
			this.RegionTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.RegionTypeEditor.DropDownWidth = 200;
			this.RegionTypeEditor.Font = new System.Drawing.Font( "Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.RegionTypeEditor.Location = new System.Drawing.Point( 63, 18 );
			this.RegionTypeEditor.Name = "RegionTypeEditor";
			this.RegionTypeEditor.Size = new System.Drawing.Size( 280, 27 );
			this.RegionTypeEditor.TabIndex = 208;
			this.RegionTypeEditor.ValueMember = "ID";
			this.RegionTypeEditor.ValueChanged += new System.EventHandler( this.RegionTypeEditor_ValueChanged );
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Location = new System.Drawing.Point( 17, 22 );
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size( 40, 19 );
			this.lblType.TabIndex = 209;
			this.lblType.Text = "Type";
			// 
			// DataGrid
			// 
			this.DataGrid.AllowDrop = true;
			this.DataGrid.DataSource = this.GridDataSource;
			appearance69.BackColor = System.Drawing.SystemColors.Window;
			appearance69.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.DataGrid.DisplayLayout.Appearance = appearance69;
			this.DataGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			DataGrid_DisplayLayout_Band0.ColHeadersVisible = false;
			ultraGridColumn19.Header.VisiblePosition = 0;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 1;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 2;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn22.Header.VisiblePosition = 3;
			DataGrid_DisplayLayout_Band0.Columns.AddRange( new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22} );
			this.DataGrid.DisplayLayout.BandsSerializer.Add( DataGrid_DisplayLayout_Band0 );
			this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance64.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance64.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance64;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance42.BackColor2 = System.Drawing.SystemColors.Control;
			appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
			this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance66.BackColor = System.Drawing.SystemColors.Window;
			appearance66.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance66;
			appearance4.BackColor = System.Drawing.SystemColors.Highlight;
			appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
			this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance62.BackColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance62;
			appearance5.BorderColor = System.Drawing.Color.Silver;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.DataGrid.DisplayLayout.Override.CellAppearance = appearance5;
			this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.DataGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.BackColor = System.Drawing.SystemColors.Control;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			appearance7.TextHAlignAsString = "Left";
			this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			this.DataGrid.DisplayLayout.Override.RowAppearance = appearance8;
			appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
			this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
			this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.DataGrid.Location = new System.Drawing.Point( 258, 99 );
			this.DataGrid.Name = "DataGrid";
			this.DataGrid.Size = new System.Drawing.Size( 314, 431 );
			this.DataGrid.TabIndex = 218;
			this.DataGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
			this.DataGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler( this.DataGrid_ClickCell );
			// 
			// BodyBack
			// 
			this.BodyBack.Location = new System.Drawing.Point( 578, 94 );
			this.BodyBack.Name = "BodyBack";
			this.BodyBack.Size = new System.Drawing.Size( 235, 435 );
			this.BodyBack.Sticky = false;
			this.BodyBack.TabIndex = 219;
			this.BodyBack.OnRegionClick += new System.EventHandler<ZendeTor.TextEventArgs>( this.BodyBack_OnRegionClick );
			// 
			// BodyFront
			// 
			this.BodyFront.Location = new System.Drawing.Point( 17, 94 );
			this.BodyFront.Name = "BodyFront";
			this.BodyFront.Size = new System.Drawing.Size( 235, 435 );
			this.BodyFront.Sticky = false;
			this.BodyFront.TabIndex = 214;
			this.BodyFront.OnRegionClick += new System.EventHandler<ZendeTor.TextEventArgs>( this.BodyFront_OnRegionClick );
			// 
			// ValueEditor
			// 
			this.ValueEditor.Location = new System.Drawing.Point( 258, 67 );
			this.ValueEditor.Name = "ValueEditor";
			this.ValueEditor.Size = new System.Drawing.Size( 314, 26 );
			this.ValueEditor.TabIndex = 220;
			// 
			// SaveButton
			// 
			this.SaveButton.Location = new System.Drawing.Point( 738, 535 );
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size( 75, 29 );
			this.SaveButton.TabIndex = 221;
			this.SaveButton.Text = "Save";
			this.SaveButton.Click += new System.EventHandler( this.SaveButton_Click );
			// 
			// CancelledButton
			// 
			this.CancelledButton.Location = new System.Drawing.Point( 657, 535 );
			this.CancelledButton.Name = "CancelledButton";
			this.CancelledButton.Size = new System.Drawing.Size( 75, 29 );
			this.CancelledButton.TabIndex = 222;
			this.CancelledButton.Text = "Cancel";
			this.CancelledButton.Click += new System.EventHandler( this.CancelledButton_Click );
			// 
			// RegionLabel
			// 
			appearance65.TextHAlignAsString = "Center";
			appearance65.TextVAlignAsString = "Middle";
			this.RegionLabel.Appearance = appearance65;
			this.RegionLabel.Location = new System.Drawing.Point( 258, 535 );
			this.RegionLabel.Name = "RegionLabel";
			this.RegionLabel.Size = new System.Drawing.Size( 314, 24 );
			this.RegionLabel.StyleSetName = "MenuHeader";
			this.RegionLabel.TabIndex = 223;
			this.RegionLabel.Text = "[Region]";
			// 
			// BodyRegionSelectView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 17F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.RegionLabel );
			this.Controls.Add( this.CancelledButton );
			this.Controls.Add( this.SaveButton );
			this.Controls.Add( this.ValueEditor );
			this.Controls.Add( this.BodyBack );
			this.Controls.Add( this.DataGrid );
			this.Controls.Add( this.BodyFront );
			this.Controls.Add( this.RegionTypeEditor );
			this.Controls.Add( this.lblType );
			this.Font = new System.Drawing.Font( "Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
			this.Name = "BodyRegionSelectView";
			this.Size = new System.Drawing.Size( 824, 573 );
			( (System.ComponentModel.ISupportInitialize)( this.GridDataSource ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.RegionTypeDataSource ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.RegionTypeEditor ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.DataGrid ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.ValueEditor ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion
	}
}
