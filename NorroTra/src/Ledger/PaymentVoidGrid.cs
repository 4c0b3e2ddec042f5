/*
 * Shows voided payments in an Infragistics grid under a date-range editor, and passes user actions
 * to the owning screen as events instead of acting on them itself. The owner builds it with a
 * patient ID, calls Initialize with a tab key and an optional range, and subscribes to the events.
 * A right-click on a row builds a fresh popup menu for the owner to fill, and tool clicks on it
 * come back through OnPopupMenuToolClick. Date edits raise OnDateChanged unless SetDateRange is
 * applying them, which the Loading flag tracks.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Linq;

using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger
{
	/// <summary>
	/// Lists voided payments for one patient, or for every patient when the ID is 0, and passes
	/// menu, patient button and date events to the ledger screen.
	/// </summary>
	public class PaymentVoidGrid : UserControl, ILedgerGridView
	{
		#region PRIVATE VARIABLES

		/// <summary>
		/// Holds the menu from the latest right-click only. LoadMenu replaces it,
		/// PopupMenu_ToolClick passes it on with each click, and Dispose releases it.
		/// </summary>
		private PopupMenu PopupMenu;
		private System.ComponentModel.IContainer components;
		private Panel TopPanel;
		private ReportDateRange DateRangeEditor;
		private UltraGrid MyGrid;

		#endregion

		#region CTOR

		/// <summary>
		/// PatientID is set only here and read by MyGrid_InitializeLayout and LoadMenu. A value of
		/// 0 selects the all-patients layout.
		/// </summary>
		public PaymentVoidGrid(int patientId)
		{
			InitializeComponent();
			this.PatientID = patientId;
		}

		/// <summary>
		/// The key is kept so the owner can tell this grid apart through the Key property.
		/// </summary>
		public void Initialize(LedgerTab key, DateRange date_range)
		{
			this.Key = key;
			// Both DateFrom and DateTo must have values here, because .Value is read without a
			// check. With no range, a fixed default spec is passed instead.
			if(date_range != null)
				DateRangeEditor.Initialize("Void Date", string.Format("between:{0}-{1}", date_range.DateFrom.Value.ToShortDateString(), date_range.DateTo.Value.ToShortDateString()));
			else
				DateRangeEditor.Initialize("Void Date", string.Format("between:1"));
		}

		#endregion

		#region PUBLIC EVENTS

		/// <summary>
		/// Raised when the patient button in a row is clicked, carrying that row's patient ID.
		/// </summary>
		public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
		public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
		public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
		public event EventHandler OnDateChanged;

		#endregion

		#region PUBLIC PROPERTIES

		public LedgerTab Key { get; private set; }
		public UltraGrid Grid
		{
			get { return this.MyGrid; }
		}
		public UltraGridLayout DisplayLayout
		{
			get { return this.MyGrid.DisplayLayout; }
		}
		public RowsCollection Rows
		{
			get { return this.MyGrid.Rows; }
		}
		public int RowCount
		{
			get { return this.MyGrid.Rows.Count; }
		}
		public IReportDateRange DateRangeControl
		{
			get { return this.DateRangeEditor; }
		}
		public bool Refreshing { get; set; }

		#endregion

		#region PRIVATE PROPERTIES

		private int PatientID { get; set; }
		/// <summary>
		/// True only while SetDateRange runs. DateRangeEditor_DateChanged checks it.
		/// </summary>
		private bool Loading { get; set; }
		#endregion

		#region PUBLIC METHODS

		public void SetDateRange(DateRange date_range)
		{
			// Raising Loading keeps DateRangeEditor_DateChanged from passing this programmatic
			// change on as OnDateChanged, so the ledger screen is not asked to reload for a value
			// it set itself.
			this.Loading = true;
			DateRangeEditor.SetValue(date_range);
			this.Loading = false;
		}

		public void SizeGrid()
		{
		}

		#endregion

		#region PRIVATE METHODS

		private void LoadMenu(UltraGridRow dRow)
		{
			this.ShowWaitCursor();
			// The previous menu is unhooked and disposed before a new one is built, so each
			// right-click leaves one live menu with one ToolClick handler.
			if(this.PopupMenu != null)
			{
				this.PopupMenu.ToolClick -= new ToolClickEventHandler(this.PopupMenu_ToolClick);
				this.PopupMenu.Dispose();
				this.PopupMenu = null;
			}
			// A new menu is built on every right-click, so items added for an earlier row never
			// carry over.
			this.PopupMenu = new PopupMenu();
			this.PopupMenu.ToolClick += new ToolClickEventHandler(this.PopupMenu_ToolClick);
			// In the all-patients view this ID is 0, so handlers must take the patient from the
			// row in the event arguments.
			this.PopupMenu.ID = this.PatientID;
			// This fixed key travels with the menu to the OnShowPopupMenu and OnPopupMenuToolClick
			// handlers.
			this.PopupMenu.SourceKey = "pmt_void";
			// The surrounding screen fills the menu; if nothing is subscribed, the menu stays
			// empty.
			if(this.OnShowPopupMenu != null)
				this.OnShowPopupMenu(this, new GridMenuEventArgs(this.MyGrid, dRow, this.PopupMenu));
			this.ShowDefaultCursor();
		}

		#endregion

		#region GRID EVENTS

		private void DateRangeEditor_DateChanged(object sender, EventArgs e)
		{
			if(this.Loading)
				return;

			if(this.OnDateChanged != null)
				this.OnDateChanged(this, e);
		}

		private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Only the first band is set up here.
			UltraGridBand b = e.Layout.Bands[0];

			// Every column is hidden first, so only the ones named below appear, along with any
			// column the data adds later that is not named.
			b.HideGridCols();
			b.ShowGridCols(new string[] { "VoidDate", "VoidUser", "VoidReason" });
			b.ShowGridCols(new string[] { "PmtID", "PaymentDate", "PmtCode", "Notes", "Amount", "Applied" });

			// A PatientID of 0 means the grid lists all patients, so only then is the patient
			// column shown, with a button that opens that row's patient menu.
			if(this.PatientID == 0)
				b.ShowGridCols(new string[] { "PatLabel" });

			if(this.PatientID == 0)
				b.ShowPatFuncButton("PatLabel", "Patient");

			// The CheckID header is set even while that column is hidden, so the label is ready if
			// the check below shows it.
			b.SetColHeader("PmtID", "Payment #");
			b.SetColHeader("CheckID", "Check #");
			b.FormatDateColumn("PaymentDate", "Date");
			b.SetColHeader("PmtCode", "Method");
			// Amount and Applied both get currency formatting.
			b.FormatCurrencyColumn("Amount");
			b.FormatCurrencyColumn("Applied");

			b.FormatDateColumn("VoidDate", "Void Date");
			b.SetColHeader("VoidReason", "Reason Voided");
			b.SetColHeader("VoidUser", "Voided By");

			// The check number column stays hidden unless at least one loaded row has a check ID
			// above zero.
			if(this.Grid.Rows.Where(x => x.GCheckID() > 0).Any())
				b.ShowGridCols(new string[] { "CheckID" });

			((UltraGrid)sender).SizeUltraGrid(true, true, false, true, true, false, true, false, false, false);
		}

		/// <summary>
		/// Only the PatLabel column reacts here, and its button exists only in the all-patients
		/// layout.
		/// </summary>
		private void MyGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			this.ShowWaitCursor();
			// The button's cell gives the row, and GPatientID reads that row's patient ID for the
			// event.
			if(e.Cell.Column.Key == "PatLabel")
			{
				if(this.OnShowPatientPopupMenu != null)
					this.OnShowPatientPopupMenu(this, new IdEventArgs(e.Cell.Row.GPatientID()));
			}
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// GetContext below walks up from the element that was hit, such as a cell, to the row that
		/// holds it. A right-click anywhere in a row therefore opens that row's menu.
		/// </summary>
		private void MyGrid_MouseUp(object sender, MouseEventArgs e)
		{
			// is only for right-clicks
			if(e.Button != MouseButtons.Right)
				return;

			// get the element under the mouse
			UIElement el = this.MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

			// if none was found then exit
			if(el == null)
				return;

			// if the element is a row, selct the row
			UltraGridRow dRow = (UltraGridRow)el.GetContext(typeof(UltraGridRow));
			// A right-click outside any row, such as on a header or empty space, shows no menu.
			if(dRow == null)
				return;

			this.LoadMenu(dRow);
		}

		/// <summary>
		/// The owner gets the clicked tool's key and the current menu, whose ID is this grid's
		/// PatientID, and decides what to do with them.
		/// </summary>
		private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			if(this.OnPopupMenuToolClick != null)
				this.OnPopupMenuToolClick(this, new GridMenuToolClickEventArgs(e.Tool.Key, this.PopupMenu));
			this.ShowDefaultCursor();
		}


		#endregion

		#region DISPOSE

		protected override void Dispose(bool disposing)
		{
			// The menu is unhooked and disposed together with the designer components, on the
			// disposing path only. base.Dispose then releases the child controls.
			if(disposing && (components != null))
			{
				components.Dispose();
				if(this.PopupMenu != null)
				{
					this.PopupMenu.ToolClick -= new ToolClickEventHandler(this.PopupMenu_ToolClick);
					this.PopupMenu.Dispose();
				}

			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Docks TopPanel, which sizes itself to the date editor, at the top and lets the grid fill
		/// the rest. The grid is added to Controls before TopPanel so the top-docked panel takes
		/// its strip first and the grid fills what is left. This method also wires the three grid
		/// events and DateChanged to the handlers above.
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
			this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.DateRangeEditor = new NorroTra.Modules.Common.ReportDateRange();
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
			this.MyGrid.Size = new System.Drawing.Size(742, 285);
			this.MyGrid.TabIndex = 1;
			this.MyGrid.Text = "ultraGrid1";
			this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MyGrid_InitializeLayout);
			this.MyGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.MyGrid_ClickCellButton);
			this.MyGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyGrid_MouseUp);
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
			this.DateRangeEditor.Location = new System.Drawing.Point(0, 0);
			this.DateRangeEditor.Name = "DateRangeEditor";
			this.DateRangeEditor.Size = new System.Drawing.Size(742, 42);
			this.DateRangeEditor.TabIndex = 6;
			this.DateRangeEditor.DateChanged += new System.EventHandler(this.DateRangeEditor_DateChanged);
			// 
			// PaymentVoidGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MyGrid);
			this.Controls.Add(this.TopPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "PaymentVoidGrid";
			this.Size = new System.Drawing.Size(742, 327);
			this.TopPanel.ResumeLayout(false);
			this.TopPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
