/*
 * Shows voided refunds in an Infragistics grid, with a date range editor docked above it, as one
 * tab of the ledger. The host builds it with a patient id, then calls Initialize with its tab key
 * and a starting range. Later it calls SetDateRange, which pushes a range in without raising
 * OnDateChanged, and hears of the user's own date edits through that event. A right-click on a row
 * builds a new PopupMenu and raises OnShowPopupMenu so the host can fill it, and tool clicks on
 * that menu come back through OnPopupMenuToolClick. The patient button column raises
 * OnShowPatientPopupMenu with the row's patient id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics;
using Infragistics.Win;

using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger
{
	/// <summary>
	/// Grid of voided refunds shown in the ledger.
	/// </summary>
	public class RefundVoidGrid : System.Windows.Forms.UserControl, ILedgerGridView
	{
		#region Properties
		/// <summary>
		/// Holds the menu from the latest right-click. LoadMenu replaces it and PopupMenu_ToolClick
		/// reads it, so each tool click is reported with the menu that is showing.
		/// </summary>
		PopupMenu PopupMenu;

		/// <summary>
		/// Set once by the constructor and read in MyGrid_InitializeLayout to choose between hiding
		/// the PatLabel column and making it a button column.
		/// </summary>
		int PatientID { get; set; }
		/// <summary>
		/// True only between the two assignments in SetDateRange.
		/// </summary>
		bool Loading { get; set; }

		/// <summary>
		/// Keeps its default until Initialize assigns it.
		/// </summary>
		public LedgerTab Key { get; private set; }
		public UltraGrid Grid { get { return MyGrid; } }
		public UltraGridLayout DisplayLayout { get { return MyGrid.DisplayLayout; } }
		public RowsCollection Rows { get { return MyGrid.Rows; } }
		public int RowCount { get { return MyGrid.Rows.Count; } }
		/// <summary>
		/// Hands the docked editor to the host through the IReportDateRange interface.
		/// </summary>
		public IReportDateRange DateRangeControl { get { return DateRangeEditor; } }
		public bool Refreshing { get; set; }
		#endregion Properties

		#region Events
		/// <summary>
		/// Each event is checked for null before it is raised, so with no subscriber the action
		/// does nothing.
		/// </summary>
		public event EventHandler<IdEventArgs> OnShowPatientPopupMenu = null;
		public event EventHandler<GridMenuEventArgs> OnShowPopupMenu = null;
		public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick = null;
		public event EventHandler OnDateChanged = null;
		#endregion Events

		#region Construction / Destruction

		public RefundVoidGrid(int patientId)
		{
			// Must run first, because it creates DateRangeEditor and MyGrid and hooks their
			// events.
			InitializeComponent();
			PatientID = patientId;
		}

		public void Initialize(LedgerTab key, DateRange date_range)
		{
			this.Key = key;
			if (date_range != null)
			{
				// DateFrom.Value and DateTo.Value are read without a check, so a non-null range
				// with either end unset throws here.
				DateRangeEditor.Initialize("Void Date", "between:" + date_range.DateFrom.Value.ToShortDateString()
						+ "-" + date_range.DateTo.Value.ToShortDateString());
			}
			else
			{
				// With no range supplied, the editor gets the operator text "between:1" instead of
				// two explicit dates.
				DateRangeEditor.Initialize("Void Date", "between:1");
			}
		}

		#endregion Construction / Destruction

		public void SetDateRange(DateRange date_range)
		{
			// Loading stays true while the value is pushed in, so DateRangeEditor_DateChanged does
			// not raise OnDateChanged for a change the host made itself.
			Loading = true;
			DateRangeEditor.SetValue(date_range);
			Loading = false;
		}

		/// <summary>
		/// Left empty because the grid is sized in InitializeLayout.
		/// </summary>
		public void SizeGrid() { }

		#region Popup Menu

		private void LoadMenu(UltraGridRow dRow)
		{
			// The wait cursor stays up while the host fills the menu in its OnShowPopupMenu
			// handler.
			this.ShowWaitCursor();
			// Each right-click builds a fresh menu. The old one is unhooked before it is disposed
			// so its ToolClick can no longer reach this grid.
			if (PopupMenu != null)
			{
				PopupMenu.ToolClick -= new ToolClickEventHandler(PopupMenu_ToolClick);
				PopupMenu.Dispose();
				PopupMenu = null;
			}

			PopupMenu = new PopupMenu();
			PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);

			// Show context menu on right-click
			if (OnShowPopupMenu != null)
				OnShowPopupMenu(this, new GridMenuEventArgs(MyGrid, dRow, PopupMenu, "refund_void"));
			this.ShowDefaultCursor();
		}

		private void DateRangeEditor_DateChanged(object sender, EventArgs e)
		{
			// Skips changes made through SetDateRange; only edits by the user reach the host.
			if (Loading) return;

			if (OnDateChanged != null)
				OnDateChanged(this, e);
		}

		#endregion Popup Menu

		#region Private Events

		private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var iBand = e.Layout.Bands[0];

			// The column stays in the band, hidden from view.
			iBand.HideGridCol("PatientID");

			// A positive PatientID means the ledger shows one patient, so the patient button
			// column would repeat the same value; zero or less shows all patients with a button
			// per row.
			if (PatientID > 0)
			{
				iBand.HideGridCol("PatLabel");
			}
			else
			{
				iBand.FormatFuncColumn("PatLabel", Resources.magic, "Patient", ButtonDisplayStyle.OnMouseEnter, ColumnStyle.Button, HAlign.Left);
			}

			iBand.SetColHeader("RefundID", "Refund #");
			iBand.SetColHeader("PmtID", "Payment #");
			// DoubleNonNegative is the column's editing style, and the amount is right-aligned.
			iBand.FormatCurrencyColumn("Amount", "", ColumnStyle.DoubleNonNegative, true, HAlign.Right);
			iBand.SetColHeader("Reason", "Refund Reason");
			// The three date columns use DateWithoutTime, so only the date part is shown.
			iBand.FormatDateColumn("RefundDate", "Refund Date", ColumnStyle.DateWithoutTime, false, true);
			iBand.FormatDateColumn("EntryDate", "Refund Entered", ColumnStyle.DateWithoutTime, false, true);
			iBand.FormatDateColumn("VoidDate", "Void Date", ColumnStyle.DateWithoutTime, false, true);
			iBand.SetColHeader("VoidReason", "Reason Voided");
			iBand.SetColHeader("VoidUser", "Voided By");

			((UltraGrid)sender).SizeUltraGrid(true, true, false, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
		}

		private void MyGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			// The wait cursor covers the host's handling of the patient menu and is restored
			// afterwards.
			this.ShowWaitCursor();

			// Only the PatLabel column has a cell button, and that button raises
			// OnShowPatientPopupMenu with the row's patient id.
			if (e.Cell.Column.Key == "PatLabel")
			{
				if (OnShowPatientPopupMenu != null)
					OnShowPatientPopupMenu(this, new IdEventArgs(e.Cell.Row.GPatientID()));
			}

			this.ShowDefaultCursor();
		}

		private void MyGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;

			// e.Location is in grid client coordinates. The result is null when no element lies
			// under the point, and the method then returns.
			var element = this.MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
			if (element == null)
				return;

			// A right-click on a header, an empty area or a scroll bar has no row context, so no
			// menu is built.
			var dRow = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

			if (dRow == null)
				return;

			// Only reached for a right-click that lands on a row.
			LoadMenu(dRow);
		}

		private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
		{
			// The wait cursor is shown while the host handles the chosen tool.
			this.ShowWaitCursor();

			// Passes the menu with the tool key so the host can read what it attached when it
			// filled the menu.
			if (OnPopupMenuToolClick != null)
				OnPopupMenuToolClick(this, new GridMenuToolClickEventArgs(e.Tool.Key, PopupMenu));

			this.ShowDefaultCursor();
		}

		#endregion Private Events

		#region Windows Form Editor

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true when Dispose() is called directly, and only then are the designer
			// components released.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Built in InitializeComponent, which hooks its DateChanged event to
		/// DateRangeEditor_DateChanged.
		/// </summary>
		private NorroTra.Modules.Common.ReportDateRange DateRangeEditor;
		/// <summary>
		/// Built in InitializeComponent, which hooks its InitializeLayout, ClickCellButton and
		/// MouseUp events to the handlers above.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid MyGrid;
		private System.Windows.Forms.Panel TopPanel;
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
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
			this.TopPanel = new System.Windows.Forms.Panel();
			this.DateRangeEditor = new NorroTra.Modules.Common.ReportDateRange();
			this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.TopPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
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
			this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.This_year;
			this.DateRangeEditor.DateSingleValue = CydeVo.DateSingleValue.This_year;
			this.DateRangeEditor.DateTo = new System.DateTime(2019, 5, 3, 0, 0, 0, 0);
			this.DateRangeEditor.Dock = System.Windows.Forms.DockStyle.Top;
			this.DateRangeEditor.FieldName = "";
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
			this.MyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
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
			this.MyGrid.Size = new System.Drawing.Size(742, 285);
			this.MyGrid.TabIndex = 1;
			this.MyGrid.Text = "ultraGrid1";
			this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MyGrid_InitializeLayout);
			this.MyGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.MyGrid_ClickCellButton);
			this.MyGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyGrid_MouseUp);
			// 
			// RefundVoidGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MyGrid);
			this.Controls.Add(this.TopPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "RefundVoidGrid";
			this.Size = new System.Drawing.Size(742, 327);
			this.TopPanel.ResumeLayout(false);
			this.TopPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Component Designer generated code

		#endregion Windows Form Editor
	}
}
