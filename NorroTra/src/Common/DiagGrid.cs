/*
 * Hosts an editable list of charge diagnoses in a grid bound to an in-memory data source that
 * starts with twelve ranked blank rows, A through L. Callers fill it with LoadData and read it
 * back with GetValues, which keeps only rows that have a code. The row buttons delete or reorder
 * rows, and each delete or upward move renumbers the ranks from grid position. The Code button
 * raises OnSearch with the cell text, and SetCode writes a code into the active row. An optional
 * toolbar raises OnSave and OnCancel, leaving any saving to the listener.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Common
{
	public partial class DiagGrid : UserControl
	{
		/// <summary>
		/// Both flags are applied after InitializeComponent, which creates the panel, the grid
		/// columns and the toolbar manager these lines touch. ShowDescription only hides or shows
		/// the Description column; its data still loads.
		/// </summary>
		public DiagGrid(bool ShowTools, bool ShowDescription)
		{
			InitializeComponent();

			ToolPanel.Visible = ShowTools;
			DataGrid.DisplayLayout.Bands[0].Columns["Description"].Hidden = !ShowDescription;

			//--
			//-- Format the Toolbar Manager
			//--
			Ultra.FormatToolbarManager(TbmMain);
			// The keys "save" and "cancel" are what TbmMain_ToolClick switches on, so they must
			// match there.
			Ultra.AddToolbarButton(TbmMain, "save", "Save", "save", "");
			Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", "ban", "");
		}

		public event EventHandler OnSave;

		public event EventHandler OnCancel;

		/// <summary>
		/// Raised from the Code cell's edit button; a listener can write a chosen code back through
		/// SetCode.
		/// </summary>
		public event EventHandler<TextEventArgs> OnSearch;

		/// <summary>
		/// Replaces every row, including the preset blanks, so an empty list leaves the grid with
		/// no rows. Rank and RankLetter are taken from each diag as they are, not recomputed.
		/// </summary>
		public void LoadData(List<ChargeDiag> list)
		{
			GridDataSource.Rows.Clear();

			foreach(ChargeDiag Diag in list)
			{
				// Values must follow the data source's column order: the three button columns,
				// Rank, RankLetter, Code, Point, func, Description, Icd10. Clearing first drops
				// the twelve preset blank rows, so only the loaded diags remain.
				GridDataSource.Rows.Add(new object[] { "", "", "", Diag.Rank, Diag.RankLetter, Diag.Code, Diag.Point, "", Diag.Description, Diag.Icd10 });
			}
		}

		public void SetCode(string value)
		{
			// Needs an active row; the code lands in whichever row is active.
			DataGrid.ActiveRow.Cells["Code"].Value = value;
		}

		/// <summary>
		/// Point and Icd10 are read from their hidden columns. Description is shown in the grid but
		/// not carried into the result.
		/// </summary>
		public List<ChargeDiag> GetValues()
		{
			int count = 0;
			var list = new List<ChargeDiag>();

			foreach(UltraGridRow Row in DataGrid.Rows)
			{
				// Rows with an empty code are skipped, so the result holds only coded diags, in
				// grid order.
				if(Row.GCode().Length > 0)
				{
					count++;
					list.Add(new ChargeDiag(Row.GInt("Rank"), Row.GString("RankLetter"), Row.GCode(), Row.GInt("Point"), Row.GBool("Icd10")));
				}
			}

			return list;
		}

		/// <summary>
		/// Only the two keys added in the constructor are handled; any other tool key only switches
		/// the cursor.
		/// </summary>
		private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			this.ShowWaitCursor();

			switch(e.Tool.Key)
			{
				case "save":
					OnSave?.Invoke(this, EventArgs.Empty);

					break;

				case "cancel":
					OnCancel?.Invoke(this, EventArgs.Empty);
					break;

			}
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Scans from the bottom up. Example: four rows with codes in rows 0 and 2 give 2; no coded
		/// row gives -1.
		/// </summary>
		private int LastIndex // index of the last diag with a code
		{
			get
			{
				for(int i = DataGrid.Rows.Count - 1; i >= 0; i--)
				{
					if(DataGrid.Rows[i].GCode().Length > 0)
					{
						return i;
					}
				}
				return -1;
			}
		}

		/// <summary>
		/// Overwrites whatever Rank and RankLetter the rows held, including values set by LoadData.
		/// </summary>
		private void ReRankDiags()
		{
			int Rank = 0;
			foreach(UltraGridRow Row in DataGrid.Rows)
			{
				Rank++;
				Row.Cells["Rank"].Value = Rank;
				// Rank is the 1-based grid position; blank rows are ranked too, so ranks stay
				// contiguous after a move.
				Row.Cells["RankLetter"].Value = Constants.GetAlphaFromIndex(Rank);
			}
		}

		private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			this.ShowWaitCursor();

			switch(e.Cell.Column.Key)
			{
				case "delete":
					// Deleting shrinks the grid, and re-ranking closes the gap: deleting B from
					// rows A, B, C leaves A, B.
					e.Cell.Row.Delete(false);
					ReRankDiags();

					break;

				case "up":
					// At index 0 nothing moves, but the ranks are still rewritten.
					if(e.Cell.Row.Index > 0)
					{
						DataGrid.Rows.Move(e.Cell.Row, e.Cell.Row.Index - 1);
					}
					ReRankDiags();

					break;

				case "down":
					int LastIndex = this.LastIndex;
					// Moves down only into a free slot. Example: codes in rows 0 and 1 of four, so
					// LastIndex is 1; row 0 can move down, row 1 cannot.
					if(LastIndex != -1 && LastIndex != DataGrid.Rows.Count - 1 && LastIndex != e.Cell.Row.Index) // only move down if a blank row follows the last diag and this row is not the last diag
					{
						DataGrid.Rows.Move(e.Cell.Row, e.Cell.Row.Index + 1);
						ReRankDiags();
					}

					break;

				case "Code":
					var Handler = OnSearch;
					// Passes the cell's current text as the search term.
					Handler?.Invoke(this, new TextEventArgs(e.Cell.Text));

					break;

				case "func":
					// Toggles only between None and Point; any other pointer value is left
					// unchanged.
					if(e.Cell.Row.GDiagPtr("Point") == DiagPtr.None)
					{
						e.Cell.Row.Cells["Point"].Value = DiagPtr.Point;
					}
					else if(e.Cell.Row.GDiagPtr("Point") == DiagPtr.Point)
					{
						e.Cell.Row.Cells["Point"].Value = DiagPtr.None;
					}

					break;

				default:
					this.ShowDefaultCursor();

					break;
			}
		}

		/// <summary>
		/// Sets the images of the delete, up and down buttons for the whole column; the func button
		/// image is set per row in DataGrid_InitializeRow instead.
		/// </summary>
		private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand Band = e.Layout.Bands[0];//main band
			Band.Columns["delete"].CellButtonAppearance.Image = Properties.Resources.times;
			Band.Columns["up"].CellButtonAppearance.Image = Properties.Resources.arrow_up;
			Band.Columns["down"].CellButtonAppearance.Image = Properties.Resources.arrow_down;
		}

		/// <summary>
		/// Show maps to a green square, Point to a red check, and any other value to null, leaving
		/// the func button without an image.
		/// </summary>
		private Image GetPointerImg(DiagPtr ptr)
		{
			Image img = null;
			switch(ptr)
			{
				case DiagPtr.Show:
					img = Properties.Resources.square_green;
					break;

				case DiagPtr.Point:
					img = Properties.Resources.check_red;
					break;
			}
			return img;
		}

		private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Runs whenever the grid initializes the row, so the image follows the current Point
			// value; values with no image get null.
			e.Row.Cells["func"].ButtonAppearance.Image = GetPointerImg(e.Row.GDiagPtr("Point"));
		}
	}

	partial class DiagGrid
	{
		/// <summary>
		/// Holds the data source and toolbar manager created with it in InitializeComponent, so
		/// Dispose releases them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("delete");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("up");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("down");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rank");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RankLetter");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Point");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("func");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Icd10");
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
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("delete");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("up");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("down");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rank");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RankLetter");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Point");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("func");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Icd10");
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow81 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            1,
            "RankLetter",
            "A"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow82 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            2,
            "RankLetter",
            "B"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow83 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            3,
            "RankLetter",
            "C"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow84 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            4,
            "RankLetter",
            "D"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow85 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            5,
            "RankLetter",
            "E"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow86 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            6,
            "RankLetter",
            "F"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow87 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            7,
            "RankLetter",
            "G"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow88 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            8,
            "RankLetter",
            "H"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow89 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            9,
            "RankLetter",
            "I"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow90 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            10,
            "RankLetter",
            "J"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow91 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            11,
            "RankLetter",
            "K"});
			Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow92 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
            "Rank",
            12,
            "RankLetter",
            "L"});
			Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
			this.ToolPanel.ClientArea.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// DataGrid
			// 
			this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DataGrid.DataSource = this.GridDataSource;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.DataGrid.DisplayLayout.Appearance = appearance2;
			ultraGridColumn27.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn27.Header.Caption = "";
			ultraGridColumn27.Header.Editor = null;
			ultraGridColumn27.Header.VisiblePosition = 0;
			ultraGridColumn27.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn27.Width = 23;
			ultraGridColumn28.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn28.Header.Caption = "";
			ultraGridColumn28.Header.Editor = null;
			ultraGridColumn28.Header.VisiblePosition = 1;
			ultraGridColumn28.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn28.Width = 23;
			ultraGridColumn29.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn29.Header.Caption = "";
			ultraGridColumn29.Header.Editor = null;
			ultraGridColumn29.Header.VisiblePosition = 2;
			ultraGridColumn29.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn29.Width = 23;
			ultraGridColumn30.Header.Caption = "Diag #";
			ultraGridColumn30.Header.Editor = null;
			ultraGridColumn30.Header.VisiblePosition = 3;
			ultraGridColumn30.Width = 60;
			ultraGridColumn31.Header.Caption = "";
			ultraGridColumn31.Header.Editor = null;
			ultraGridColumn31.Header.VisiblePosition = 4;
			ultraGridColumn31.Width = 30;
			ultraGridColumn32.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn32.Header.Editor = null;
			ultraGridColumn32.Header.VisiblePosition = 5;
			ultraGridColumn32.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
			ultraGridColumn32.Width = 115;
			ultraGridColumn33.Header.Editor = null;
			ultraGridColumn33.Header.VisiblePosition = 6;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn34.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn34.Header.Caption = "";
			ultraGridColumn34.Header.Editor = null;
			ultraGridColumn34.Header.VisiblePosition = 7;
			ultraGridColumn34.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn34.Width = 23;
			ultraGridColumn35.Header.Editor = null;
			ultraGridColumn35.Header.VisiblePosition = 8;
			ultraGridColumn35.Width = 350;
			ultraGridColumn36.Header.Editor = null;
			ultraGridColumn36.Header.VisiblePosition = 9;
			ultraGridColumn36.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36});
			this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance13.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance13;
			appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
			this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance15.BackColor2 = System.Drawing.SystemColors.Control;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
			this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance16;
			appearance17.BackColor = System.Drawing.SystemColors.Highlight;
			appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance17;
			this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
			appearance19.BorderColor = System.Drawing.Color.Silver;
			appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.DataGrid.DisplayLayout.Override.CellAppearance = appearance19;
			this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.DataGrid.DisplayLayout.Override.CellPadding = 0;
			appearance20.BackColor = System.Drawing.SystemColors.Control;
			appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance20.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance20;
			appearance21.TextHAlignAsString = "Left";
			this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance21;
			this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance22.BackColor = System.Drawing.SystemColors.Window;
			appearance22.BorderColor = System.Drawing.Color.Silver;
			this.DataGrid.DisplayLayout.Override.RowAppearance = appearance22;
			this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
			this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
			this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.DataGrid.Font = new System.Drawing.Font("Arial", 11.25F);
			this.DataGrid.Location = new System.Drawing.Point(4, 42);
			this.DataGrid.Margin = new System.Windows.Forms.Padding(4);
			this.DataGrid.Name = "DataGrid";
			this.DataGrid.Size = new System.Drawing.Size(673, 515);
			this.DataGrid.TabIndex = 0;
			this.DataGrid.Text = "ultraGrid1";
			this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
			this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
			this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
			ultraDataColumn40.DataType = typeof(int);
			ultraDataColumn43.DataType = typeof(int);
			ultraDataColumn46.DataType = typeof(bool);
			this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46});
			this.GridDataSource.Rows.AddRange(new object[] {
            ultraDataRow81,
            ultraDataRow82,
            ultraDataRow83,
            ultraDataRow84,
            ultraDataRow85,
            ultraDataRow86,
            ultraDataRow87,
            ultraDataRow88,
            ultraDataRow89,
            ultraDataRow90,
            ultraDataRow91,
            ultraDataRow92});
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
			this.ToolPanel.Size = new System.Drawing.Size(681, 23);
			this.ToolPanel.TabIndex = 1;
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
			UltraToolbar1.DockedColumn = 0;
			UltraToolbar1.DockedRow = 0;
			UltraToolbar1.Text = "tbrMain";
			this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
			this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(681, 23);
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
			this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(681, 0);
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
			this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(681, 23);
			this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
			// 
			// DiagGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ToolPanel);
			this.Controls.Add(this.DataGrid);
			this.Font = new System.Drawing.Font("Arial", 11.25F);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "DiagGrid";
			this.Size = new System.Drawing.Size(681, 561);
			((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
			this.ToolPanel.ClientArea.ResumeLayout(false);
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
		private Infragistics.Win.Misc.UltraPanel ToolPanel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
		/// <summary>
		/// Bound to DataGrid; its column order sets the value order LoadData uses.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
	}
}
