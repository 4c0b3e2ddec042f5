/*
 * Shows refunds as a two-band grid: a date-range editor sits above it and a totals grid below it.
 * The constructor fixes CarrierID and PatientID, and the grid's layout handler reads them to pick
 * columns. When CarrierID is positive the grid shows check-style refunds and adds void columns;
 * otherwise it shows refund and payment columns, plus a patient column when PatientID is 0. Cell
 * buttons and right-clicks rebuild a popup menu and raise OnShowPopupMenu so the host can fill it,
 * and tool clicks go back to the host through OnPopupMenuToolClick. Date edits raise
 * OnDateChanged, except while SetDateRange is applying a value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using NorroTra.Modules.Common;
using CydeVo;
using ZendeTor;
using Infragistics.Win;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger {
	public partial class RefundGrid : UserControl, ILedgerGridView {
		#region Fields

		/// <summary>
		/// Rebuilt on every menu request by LoadMenu; its ToolClick handler is detached before each
		/// disposal, both here and in Dispose.
		/// </summary>
		private Common.PopupMenu PopupMenu;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// The ID setters are private and are set only here, so the column layout chosen in
		/// MyGrid_InitializeLayout stays fixed for the life of the control.
		/// </summary>
		public RefundGrid(int carrierId, int patientId) {
			InitializeComponent();
			CarrierID = carrierId;
			PatientID = patientId;
		}

		/// <summary>
		/// Passes a filter string to the editor. For example, 1/2/2020 to 1/31/2020 gives
		/// "between:1/2/2020-1/31/2020", with the date format following the current culture. A null
		/// range passes "between:1" instead.
		/// </summary>
		public void Initialize(LedgerTab key, DateRange date_range) {
			Key = key;
			if (date_range != null) {
				DateRangeEditor.Initialize(
					"Refund Date", "between:" +
					date_range.DateFrom.Value.ToShortDateString() + "-" +
					date_range.DateTo.Value.ToShortDateString());
			} else
				DateRangeEditor.Initialize("Refund Date", "between:1");
		}

		#endregion Constructors

		#region Events

		public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
		public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
		public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
		public event EventHandler OnDateChanged;

		#endregion Events

		#region Properties

		public LedgerTab Key { get; private set; }

		public UltraGrid Grid {
			get { return MyGrid; }
		}

		public UltraGridLayout DisplayLayout {
			get { return MyGrid.DisplayLayout; }
		}

		public RowsCollection Rows {
			get { return MyGrid.Rows; }
		}

		public int RowCount {
			get { return MyGrid.Rows.Count; }
		}

		public IReportDateRange DateRangeControl {
			get { return this.DateRangeEditor; }
		}

		public bool Refreshing { get; set; }

		public UltraGrid TotalsGrid {
			get { return this.TotalGrid; }
		}

		private IUserInfo TheUser {
			get { return Constants.TheUser; }
		}

		private ILocationData MyLoc {
			get { return TheUser.Location; }
		}

		private int CarrierID { get; set; }
		private int PatientID { get; set; }
		/// <summary>
		/// Set only by SetDateRange, and checked by DateRangeEditor_DateChanged.
		/// </summary>
		private bool Loading { get; set; }

		#endregion Properties

		#region Public Methods

		/// <summary>
		/// Loading is raised around SetValue so that any DateChanged the editor raises during the
		/// call is not passed on to OnDateChanged listeners.
		/// </summary>
		public void SetDateRange(DateRange date_range) {
			Loading = true;
			DateRangeEditor.SetValue(date_range);
			Loading = false;
		}

		public void SizeGrid() {
		}

		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// Throws away the previous menu and creates a fresh one for this row, then lets
		/// OnShowPopupMenu subscribers add its tools. If no subscriber is attached, the new menu
		/// stays empty.
		/// </summary>
		private void LoadMenu(UltraGridRow dRow, string sourceKey) {
			this.ShowWaitCursor();

			if (PopupMenu != null) {
				PopupMenu.ToolClick -= new ToolClickEventHandler(PopupMenu_ToolClick);
				PopupMenu.Dispose();
				PopupMenu = null;
			}
			PopupMenu = new Common.PopupMenu();
			PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);

			this.OnShowPopupMenu?.Invoke(this, new GridMenuEventArgs(this.MyGrid, dRow, this.PopupMenu) {
				SourceKey = sourceKey});

			this.ShowDefaultCursor();
		}

		#endregion Private Methods

		#region Event Handles

		private void DateRangeEditor_DateChanged(object sender, EventArgs e) {
			if (this.Loading)
				return;

			this.OnDateChanged?.Invoke(this, new EventArgs());
		}

		/// <summary>
		/// Reads Bands[1] directly, so the bound data must supply a child band under each refund.
		/// </summary>
		private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
			UltraGridLayout layout = e.Layout;
			UltraGridBand bandZero = layout.Bands[0];
			UltraGridBand bandOne = layout.Bands[1];
			layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

			// Every column starts hidden, and only the listed keys are shown afterwards, so any
			// new data column stays invisible until it is added here.
			bandZero.HideGridCols();

			if (CarrierID > 0) {
				bandZero.ShowGridCols(new string[] {
					"func", "CheckID", "EntryDate", "CheckDate",
					"CheckNo", "Notes", "Amount"});
				bandZero.SetColOrder(new List<string>() {
					"func", "CheckID", "EntryDate", "CheckDate",
					"CheckNo", "Amount", "Notes"});
			} else {
				bandZero.ShowGridCols(new string[] {
					"func", "RefundID", "PmtID", "Amount", "Reason",
					"RefundDate", "TransactionID"});
				// PatLabel is placed in the order list even though it becomes visible only when
				// PatientID is 0, which covers all patients.
				bandZero.SetColOrder(new List<string>() {
					"func", "RefundID", "PatLabel", "Amount", "Reason",
					"PmtID", "RefundDate", "TransactionID"});

				if (this.PatientID == 0)
					bandZero.ShowGridCols(new string[] {"PatLabel"});
			}

			bandOne.HideGridCols();

			if (this.CarrierID > 0) {
				bandOne.ShowGridCols(new string[] {
					"ChargeID", "PatLabel", "Amount", "PaymentDate",
					"ChargeDate", "Item", "CPTCode", "Total", "Balance",
					"ChargeDesc"});
			} else {
				bandOne.ShowGridCols(new string[] {"ChargeID", "Item",
					"ItemTypeID", "CPTCode", "ChargeDate", "Units",
					"Voided", "WO"});
			}

			// If any formatting step throws, the error is shown through DisplayEx and the steps
			// after it are skipped, leaving the layout partly formatted.
			try {
				if (CarrierID > 0) {
					bandZero.SetColHeader("CheckID", "Refund #");
					bandZero.SetColHeader("EntryDate", "Entered");
					bandZero.SetColHeader("CheckDate", "Refund Date");
					bandZero.SetColHeader("CheckNo", "Ref. No");
					bandZero.SetColHeader("Notes", "Reason");
					bandZero.FormatCurrencyColumn("Amount", "");

					bandZero.FormatDateColumn("VoidDate", "Void Date");
					bandZero.SetColHeader("VoidReason", "Reason Voided");
					bandZero.SetColHeader("VoidUser", "Voided By");
				} else {
					bandZero.SetColHeader("RefundDate", "Refund Date");
					bandZero.SetColHeader("EntryDate", "Entered");
					bandZero.SetColHeader("PmtID", "Payment #");
					bandZero.SetColHeader("RefundID", "Refund #");

					if (this.PatientID == 0)
						bandZero.SetColHeader("PatLabel", "Patient");

					bandZero.FormatCurrencyColumn("Amount", "");
					bandZero.FormatFuncColumn("PmtID",
						Methods.GetAppImage(ZendeTor.Images.Img.FundHand),
						"Payment #");
					bandZero.SetColHeader("TransactionID", "Transaction ID");
				}

				if (this.CarrierID > 0) {
					bandOne.FormatFuncColumn("ChargeID",
						Methods.GetAppImage(ZendeTor.Images.Img.Charge), "Charge #");
					bandOne.FormatFuncColumn("PatLabel",
						Methods.GetAppImage(ZendeTor.Images.Img.Patient),
						"Patient");
					bandOne.FormatCurrencyColumn("Amount", "");
					bandOne.SetColHeader("PaymentDate", "Payment Date");
					bandOne.SetColHeader("ChargeDate", "Date of Service");
					bandOne.SetColHeader("CPTCode", "CPT Code");
					bandOne.FormatCurrencyColumn("Total", "");
					bandOne.FormatCurrencyColumn("Balance", "");
					bandOne.SetColHeader("ChargeDesc", "Description");
				} else {
					bandOne.SetColHeader("ChargeDate", "DOS");
					bandOne.SetColHeader("ChargeID", "Charge #");
					bandOne.FormatItemTypeColumn("ItemTypeID",
						this.MyLoc.InventoryData.GetItemTypeList(), "Item Type");
				}

				if (CarrierID > 0) {
					// The void columns appear only when at least one top-level row is void, as
					// decided by GVoid.
					if (layout.Grid.Rows.Where(x => x.GVoid()).Any()) {
						bandZero.ShowGridCols(new string[] {"VoidDate",
							"VoidReason", "VoidUser"});
					}
				}

				// size columns
				((UltraGrid)e.Layout.Grid).SizeUltraGrid(true, true, false,
					true, true, false, true, true, false, false,
					AutoFitStyle.None, 1);
				// The func column gets the delete image and is centered after the sizing call.
				bandZero.FormatFuncCol("func",
					Methods.GetAppImage(ZendeTor.Images.Img.Delete),
					HAlign.Center, "", 23);
				layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			} catch (Exception x) {
				Methods.DisplayEx("RefundGrid.InitializeLayout", x.Message, false);
			}
		}

		private void MyGrid_InitializeRow(object sender,
			InitializeRowEventArgs e) {
			// Only top-level refund rows in carrier mode get void styling.
			if (CarrierID > 0 && e.Row.Band.Index == 0) {
				if (e.Row.GVoid()) {
					// A void row gets a gray background and a struck-out Amount. If its notes are
					// null, they become "VOIDED ".
					e.Row.CellAppearance.BackColor = Color.LightGray;
					e.Row.SetCellStrikeout("Amount", DefaultableBoolean.True);
					// InitializeRow can fire again for the same row, so the prefix is added only
					// when the current notes do not already carry it.
					string notes = e.Row.GNotes();
					if (notes == null || !notes.StartsWith("VOIDED ", StringComparison.Ordinal))
						e.Row.SetGridRowValue("Notes", "VOIDED " + notes);
				}
			}
		}

		private void MyGrid_ClickCellButton(object sender, CellEventArgs e) {
			// A PatLabel cell button raises the patient menu event with the row's patient ID. Any
			// other button builds the popup menu and passes the column key as SourceKey.
			if (e.Cell.Column.Key == "PatLabel") {
				this.OnShowPatientPopupMenu?.Invoke(this,
					new IdEventArgs(e.Cell.Row.GPatientID()));
				return;
			}

			this.LoadMenu(e.Cell.Row, e.Cell.Column.Key);
		}

		/// <summary>
		/// A right-click on a row opens the same menu as the func button, because it passes "func"
		/// as the source key.
		/// </summary>
		private void MyGrid_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Right)
				return;

			UIElement uie = this.MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
			if (uie == null)
				return;

			// GetContext returns null when the element under the pointer belongs to no row, such
			// as empty grid space, so no menu is shown.
			UltraGridRow row = (UltraGridRow)uie.GetContext(typeof(UltraGridRow));
			if (row == null)
				return;
			this.LoadMenu(row, "func");
		}

		/// <summary>
		/// Toggles the row together with all of its descendant rows, not just one level.
		/// </summary>
		private void MyGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
			if (e.Row.Expanded)
				e.Row.CollapseAll();
			else
				e.Row.ExpandAll();
		}

		/// <summary>
		/// Formats the totals grid, which is laid out without scrollbars, with its Count and Total
		/// values and bold, right-aligned label columns.
		/// </summary>
		private void TotalGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
			UltraGridLayout layout = e.Layout;
			UltraGridBand band = layout.Bands[0];
			layout.Scrollbars = Scrollbars.None;

			band.FormatIntColumn("Count", "");
			band.FormatCurrencyColumn("Total", "");

			band.Columns["CountLabel"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["CountLabel"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
			band.Columns["TotLabel"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["TotLabel"].CellAppearance.FontData.Bold = DefaultableBoolean.True;

			((UltraGrid)layout.Grid).SizeUltraGrid(true, true, false,
				false, false, false, false, false, false, false,
				AutoFitStyle.None, 1);
		}

		/// <summary>
		/// Passes the clicked tool's key and the current menu to the host, and shows a wait cursor
		/// while the host handles it.
		/// </summary>
		private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e) {
			this.ShowWaitCursor();

			this.OnPopupMenuToolClick?.Invoke(this,
				new GridMenuToolClickEventArgs(e.Tool.Key, PopupMenu));

			this.ShowDefaultCursor();
		}

		#endregion Event Handles
	}
}
