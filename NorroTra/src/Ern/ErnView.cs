/*
 * Loads the remittance checks for one month and year into a five-table DataSet (Check, CheckAdj,
 * Claim, Tran, Adj) joined by relations, and shows it as a hierarchical grid with a payer and
 * check panel beneath it. Activating a row fills the panel from that row's check. Popup menus on
 * grid cell buttons let the user repair claim, charge, carrier and patient references. Each change
 * is saved through the Bp classes and then mirrored into the grid rows. Three BackgroundWorkers
 * split the work: Bgw loads the list, Bgw2 formats the rows once loading is done, and BgwProcess
 * turns the active check into a carrier check through ErnCreateCheck. The workers pass results
 * back through shared properties (ErrWhere, ErrMsg, BgwEx, ProcessCheck), and CloseRequest and
 * WorkerStopped keep the form open until the first formatting pass has finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinMaskedEdit;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Model;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Ern
{
	public partial class ErnView : UserControl
	{

		public ErnView()
		{
			InitializeComponent();
			// Bgw_RunWorkerCompleted reads ErrWhere.Length and ErrMsg.Length, so both must start
			// as empty strings rather than null.
			ErrWhere = "";
			ErrMsg = "";
		}

		/// <summary>
		/// Must be called once after construction. It stores the period, builds the toolbar and
		/// filter box, loads remark codes and the method combos, and then starts the first
		/// asynchronous load through the parameterless Initialize.
		/// </summary>
		public void Initialize(int month, int year)
		{
			Month = month;
			Year = year;
			// The title is set only for a positive month; a month of 0 leaves Text unchanged,
			// while Month and Year are still passed to GetErnChecks as they are.
			if (Month > 0)
				this.Text = string.Format("ERNs for {0}/{1}", Month, Year);
			// Main Toolbar
			Tbm.AddButtonTool("exit", "Close", Methods.GetAppImage("exit"));
			Tbm.AddButtonTool("refresh", "Refresh", Methods.GetAppImage("refresh"));
			// The filter box is hosted in a container tool on the "tbrMain" toolbar, which
			// InitializeComponent creates.
			FilterTool = Ultra.AddContainerTool(Tbm, "tbrMain", "filter");
			FilterCtrl = new SearchBox { Width = 200 };
			FilterCtrl.ShowSearchButton();
			FilterTool.Control = FilterCtrl;
			FilterCtrl.OnSearchTextChanged += FilterCtrl_OnSearchTextChanged;
			// Setup Controls
			CarrierSearch.DataType = "CarrierGroup";
			CarrierSearch.ShowSearchButton();
			CarrierSearch.AllowClearAutoDisplay = DefaultableBoolean.False;
			// The reprocess tool stays hidden until a load completes; Bgw_RunWorkerCompleted then
			// shows it only to a SysUser and only when rows exist.
			ReprocTool = Tbm.AddButtonTool("reproc", "Reprocess ERN File", Methods.GetAppImage(Images.Img.claim24));
			ReprocTool.SharedProps.Visible = false;

			// Remarks is loaded here once and is not refreshed on reload. The ClaimStatus cell
			// button uses it to turn remark codes into descriptions.
			using (var bp = new CommonBp(TheUser.ConnectionString))
			{
				Remarks = bp.GetClaimRemarkCodes();
			}
			// The combos are filled before loading starts, because ProcessButton_Click casts their
			// Value to int when it builds ErnCreateCheck.
			SetInsPmtMethod();
			SetInsAdjMethod();
			Initialize();
		}

		private IUserInfo TheUser { get { return Constants.TheUser; } }
		private ILocationData MyLoc { get { return TheUser.Location; } }

		private int Month { get; set; }
		private int Year { get; set; }
		private PopupMenu PopupMenu { get; set; }
		private ControlContainerTool FilterTool { get; set; }
		private ButtonTool ReprocTool { get; set; }
		private SearchBox FilterCtrl { get; set; }
		private DataSet GridDs { get; set; }
		/// <summary>
		/// ActiveId and ActiveExpanded record the top-level check row that was active before a
		/// reload, so that Bgw_RunWorkerCompleted can reactivate it and re-expand it.
		/// </summary>
		private int ActiveId { get; set; }
		private bool ActiveExpanded { get; set; }
		/// <summary>
		/// Set by the band 0 "func" button just before printing. ListGrid_InitializePrint hides
		/// every top-level row whose ID differs from it.
		/// </summary>
		private int PrintCheckID { get; set; }
		/// <summary>
		/// ErrWhere, ErrMsg and BgwEx are written on the worker thread and read and reported in
		/// Bgw_RunWorkerCompleted. LoadCheck also stores its own exception in BgwEx.
		/// </summary>
		private string ErrWhere { get; set; }
		private string ErrMsg { get; set; }
		private Exception BgwEx { get; set; }
		private ErnCreateCheck ProcessCheck { get; set; }
		/// <summary>
		/// The ID of the check now shown in the panel. ListGrid_AfterRowActivate compares against
		/// it so that moving within the same check does not reload the panel.
		/// </summary>
		private int CurrentCheckID { get; set; }
		/// <summary>
		/// The ERN claim to re-expand after PatSearch_RecSelected reloads the list. ValidateCharges
		/// activates that row once and then resets this to 0.
		/// </summary>
		private int CurrentErnClaimID { get; set; }
		/// <summary>
		/// Kept until the next PatSearch_RecSelected call, which disposes it before building a new
		/// one.
		/// </summary>
		private DataSet ClmSearchDs { get; set; }
		private UltraGrid RemarksGrid { get; set; }
		private List<CodeAndDescription> Remarks { get; set; }
		/// <summary>
		/// Set by ErnView_FormClosing. Every loop in Bgw2_DoWork and ValidateCharges checks it so
		/// the formatting pass ends early when a close is pending.
		/// </summary>
		private bool CloseRequest { get; set; }
		/// <summary>
		/// Set true in the finally block of Bgw2_DoWork and never reset. From then on, closing the
		/// form is no longer held back.
		/// </summary>
		private bool WorkerStopped { get; set; }
		/// <summary>
		/// Set when a load completes while Bgw2 is still busy, so that Bgw2_RunWorkerCompleted
		/// starts another pass over the new rows.
		/// </summary>
		private bool Bgw2Restart { get; set; }

		#region Form Handlers

		/// <summary>
		/// The host form must call this, or ErnView_FormClosing never runs and the form can close
		/// while Bgw2 is still walking the grid.
		/// </summary>
		public void AddParentFormHandlers(ControlForm parent_form)
		{
			parent_form.FormClosing += ErnView_FormClosing;
		}

		#endregion

		#region Initialize and Load

		/// <summary>
		/// Binds the payment method combo to the Ins-type methods for the Ins and Private payment
		/// sources. Code is displayed and ID is the value.
		/// </summary>
		private void SetInsPmtMethod()
		{
			try
			{
				InsPmtMethodEditor.DataSource = MyLoc.GetPmtMethodList(Constants.GetPmtSourceList(PmtSource.Ins, PmtSource.Private), PmtType.Ins, true, true);
				InsPmtMethodEditor.DisplayMember = "Code";
				InsPmtMethodEditor.ValueMember = "ID";
				// 0 is the starting value. ProcessButton_Click passes the cast Value to
				// ErnCreateCheck as the override payment method.
				InsPmtMethodEditor.Value = 0;
			}
			catch (Exception ex)
			{
				// A failure is only logged, so the view still opens with an unbound combo.
				Methods.LogError("ErnView.SetInsPmtMethod", ex.Message);
			}
		}

		/// <summary>
		/// Same as SetInsPmtMethod, but lists the Adj-type methods for the override adjustment
		/// combo.
		/// </summary>
		private void SetInsAdjMethod()
		{
			try
			{
				InsAdjMethodEditor.DataSource = MyLoc.GetPmtMethodList(Constants.GetPmtSourceList(PmtSource.Ins, PmtSource.Private), PmtType.Adj, true, true);
				InsAdjMethodEditor.DisplayMember = "Code";
				InsAdjMethodEditor.ValueMember = "ID";
				InsAdjMethodEditor.Value = 0;
			}
			catch (Exception ex)
			{
				Methods.LogError("ErnView.SetInsAdjMethod", ex.Message);
			}
		}

		/// <summary>
		/// Reloads the whole list. It disables the UI, remembers which check is active, drops the
		/// old DataSet and starts Bgw. Callers include the refresh tool, reprocessing and
		/// PatSearch_RecSelected.
		/// </summary>
		private void Initialize()
		{
			this.ShowWaitCursor();
			Enable(false);
			FilterCtrl.Clear();
			ActiveId = 0;
			ActiveExpanded = false;
			// Walks up from the active row to its top-level check. Bands 1 (CheckAdj) and 2
			// (Claim) are children of a check, band 3 (Tran) sits two levels down and band 4 (Adj)
			// three levels down.
			if (ListGrid.ActiveRow != null)
			{
				if (ListGrid.ActiveRow.Band.Index == 0)
				{
					ActiveId = ListGrid.ActiveRow.GId();
					ActiveExpanded = ListGrid.ActiveRow.Expanded;
				}
				else if (ListGrid.ActiveRow.Band.Index == 1)
				{
					ActiveId = ListGrid.ActiveRow.ParentRow.GId();
					ActiveExpanded = ListGrid.ActiveRow.ParentRow.Expanded;
				}
				else if (ListGrid.ActiveRow.Band.Index == 2)
				{
					ActiveId = ListGrid.ActiveRow.ParentRow.GId();
					ActiveExpanded = ListGrid.ActiveRow.ParentRow.Expanded;
				}
				else if (ListGrid.ActiveRow.Band.Index == 3)
				{
					ActiveId = ListGrid.ActiveRow.ParentRow.ParentRow.GId();
					ActiveExpanded = ListGrid.ActiveRow.ParentRow.ParentRow.Expanded;
				}
				else if (ListGrid.ActiveRow.Band.Index == 4)
				{
					ActiveId = ListGrid.ActiveRow.ParentRow.ParentRow.ParentRow.GId();
					ActiveExpanded = ListGrid.ActiveRow.ParentRow.ParentRow.ParentRow.Expanded;
				}
			}
			// The grid is unbound before the old DataSet is disposed, so it never shows a disposed
			// set while the worker builds the new one.
			if (GridDs != null)
			{
				ListGrid.DataSource = null;
				GridDs.Dispose();
			}
			// BackgroundWorker throws if it is already running. The Enable(false) call above
			// disables the toolbar, which stops refresh from being clicked again during a load.
			Bgw.RunWorkerAsync();
		}

		private void Enable(bool value)
		{
			Tbm.Enabled = value;
			ListGrid.Enabled = value;
			// The panel is enabled only when the grid has rows. For example, Enable(true) on an
			// empty list still leaves InfoPanel disabled.
			InfoPanel.Enabled = value && ListGrid.Rows.Count > 0;
		}

		/// <summary>
		/// Runs on the Bgw worker thread. Errors are stored in ErrWhere and BgwEx instead of being
		/// thrown, so Bgw_RunWorkerCompleted reports them on the UI thread.
		/// </summary>
		private void LoadList()
		{
			SetStatus("Loading ERN List...");
			try
			{
				// A new DataSet is built on each load, because Initialize disposes the previous
				// one.
				GridDs = new DataSet();
				try
				{
					using (var bp = new ClaimBp(TheUser.ConnectionString))
					{
						// Enumerable.OrderBy is a stable sort, so the second OrderBy becomes the
						// main key and EntryDate breaks ties. Example: A (entered day 2,
						// transferred day 1) and B (entered day 1, transferred day 1) come out as
						// B then A.
						var ern_checks = bp.GetErnChecks(Month, Year)
							.OrderBy(x => x.EntryDate)
							.OrderBy(x => x.TransferDate)
							.ToList();
						// The child queries below are limited to the IDs of the checks loaded for
						// this period.
						var ern_check_ids = new List<int>();
						foreach (var ern_check in ern_checks)
						{
							ern_check_ids.Add(ern_check.ID);
						}
						GridDs.Tables.Add(ern_checks.ObjListToDt("", true));
						GridDs.Tables.Add(bp.GetErnCheckAdjs(ern_check_ids).ObjListToDt("", true));
						GridDs.Tables.Add(bp.GetErnClaims(ern_check_ids).ObjListToDt("", true));
						GridDs.Tables.Add(bp.GetErnTrans(ern_check_ids).ObjListToDt("", true));
						GridDs.Tables.Add(bp.GetErnTranAdjs(ern_check_ids).ObjListToDt("", true));
					}
				}
				catch (Exception ex)
				{
					ErrWhere = "ErnView.LoadList";
					BgwEx = ex;
					return;
				}
				// Tables are named by position, so the Add calls above must stay in this order:
				// Check, CheckAdj, Claim, Tran, Adj.
				GridDs.Tables[0].TableName = "Check";
				GridDs.Tables[1].TableName = "CheckAdj";
				GridDs.Tables[2].TableName = "Claim";
				GridDs.Tables[3].TableName = "Tran";
				GridDs.Tables[4].TableName = "Adj";
				// The order of the relations sets the order of child bands. CheckAdj is
				// ChildBands[0] of a check and Claim is ChildBands[1], which is why the rest of
				// the class reads claims through ChildBands[1].
				GridDs.Relations.Add("CheckAdj", GridDs.Tables["Check"].Columns["ID"], GridDs.Tables["CheckAdj"].Columns["ERNCheckID"]);
				GridDs.Relations.Add("CheckClaim", GridDs.Tables["Check"].Columns["ID"], GridDs.Tables["Claim"].Columns["ERNCheckID"]);
				GridDs.Relations.Add("ClaimTran", GridDs.Tables["Claim"].Columns["ID"], GridDs.Tables["Tran"].Columns["ERNClaimID"]);
				GridDs.Relations.Add("TranAdj", GridDs.Tables["Tran"].Columns["ID"], GridDs.Tables["Adj"].Columns["ERNTranID"]);
				// Adds the "func" column that becomes the print button in band 0.
				GridDs.Tables["Check"].AddFuncCol("func");
			}
			catch (Exception ex)
			{
				ErrWhere = "ErnView.LoadList";
				BgwEx = ex;
			}
		}

		/// <summary>
		/// Callable from any thread. From a worker it uses Invoke, which blocks the worker until
		/// the UI thread has set the text.
		/// </summary>
		private void SetStatus(string msg)
		{
			if (StatusBar1.InvokeRequired)
			{
				SetStatusDelegate d = new SetStatusDelegate(SetStatus);
				StatusBar1.Invoke(d, new object[] { msg });
			}
			else
			{
				StatusBar1.Text = msg;
			}
		}

		private delegate void SetStatusDelegate(string msg);

		/// <summary>
		/// LoadList catches its own exceptions, so the completion handler looks at ErrWhere and
		/// BgwEx rather than at e.Error.
		/// </summary>
		private void Bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			LoadList();
		}

		/// <summary>
		/// Runs on the UI thread once the load finishes. It reports errors, binds the grid,
		/// restores the previous selection, re-enables the UI and starts or queues the Bgw2
		/// formatting pass.
		/// </summary>
		private void Bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// When ErrWhere is set, an exception is only logged and never shown. ErrMsg is
			// displayed as an exception when ErrWhere is set, or as a plain message when it is
			// not. BgwEx is not cleared here.
			if (ErrWhere.Length > 0)
			{
				if (BgwEx != null)
				{
					Methods.LogError(ErrWhere, BgwEx);
				}
				else if (ErrMsg.Length > 0)
				{
					Methods.DisplayEx(ErrWhere, ErrMsg);
				}
			}
			else if (ErrMsg.Length > 0)
			{
				Methods.DisplayMsg(ErrMsg, "ERN");
			}
			ErrWhere = "";
			ErrMsg = "";
			// Binding fires ListGrid_InitializeLayout, which formats all five bands.
			ListGrid.DataSource = GridDs;
			// Only top-level rows are searched. Activating the match fires AfterRowActivate, which
			// reloads the panel for that check.
			if (ActiveId > 0)
			{
				foreach (var row in ListGrid.Rows)
				{
					if (row.GId() == ActiveId)
					{
						row.Activate();
						if (ActiveExpanded)
							row.Expanded = true;
						break;
					}
				}
			}
			// Enable(true) on the next line relies on the row count of the newly bound set to
			// decide whether the panel is enabled.
			ReprocTool.SharedProps.Visible = TheUser.SysUser && ListGrid.Rows.Count > 0;
			Enable(true);
			InfoPanel.Enabled = ListGrid.Rows.Count > 0;
			SetStatus("");
			this.ShowDefaultCursor();
			// Calling RunWorkerAsync on a busy worker would throw. Instead, Bgw2Restart asks
			// Bgw2_RunWorkerCompleted to start another pass once the current one ends.
			if (Bgw2.IsBusy)
				Bgw2Restart = true;
			else
				Bgw2.RunWorkerAsync();
		}

		#endregion

		#region Ultra Handlers

		/// <summary>
		/// Runs on each binding. It hides every column in the five bands, shows the chosen ones in
		/// order, builds the "patients" value list and then sets headers, formats and widths.
		/// </summary>
		private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var layout = e.Layout;
			var b0 = layout.Bands[0];
			var b1 = layout.Bands[1];
			var b2 = layout.Bands[2];
			var b3 = layout.Bands[3];
			var b4 = layout.Bands[4];
			b0.HideGridCols();
			b1.HideGridCols();
			b2.HideGridCols();
			b3.HideGridCols();
			b4.HideGridCols();
			b0.ShowGridCols("func", "ID", "EntryDate", "PayerName", "TransferDate", "TotalBilled", "TotalPaid", "RefNo");
			b1.ShowGridCols("RefNo", "AdjDate", "Amount", "ReasonCode", "AdjRefID", "Notes");
			b2.ShowGridCols("LastName", "FirstName", "AcctNo", "DOS", "ClaimID", "CarrierID", "Billed", "Paid", "ClaimStatus", "PatientIDNo", "InsuredIDNo");
			b3.ShowGridCols("CPTCode", "Mod1", "Mod2", "Mod3", "Mod4", "Qty", "Billed", "Paid", "ChargeID");
			b4.ShowGridCols("GroupCode", "ReasonCode", "Amount");
			// The list is removed and added again because this handler runs on every rebind and
			// the key must be unique.
			if (layout.ValueLists.Exists("patients"))
				layout.ValueLists.Remove("patients");
			layout.ValueLists.Add("patients");
			// Each claim row adds an item keyed by PatientID with text such as "A123: Smith".
			// Nothing is removed when a patient appears under several claims.
			foreach (var row in ListGrid.Rows)
			{
				foreach (var child_row in row.ChildBands[1].Rows)
				{
					ListGrid.DisplayLayout.ValueLists["patients"].ValueListItems.Add(child_row.GPatientID(), child_row.GAcctNo() + ": " + child_row.GLastName());
				}
			}
			b0.SetColHeader("ID", "ERN #");
			b0.Columns["EntryDate"].FormatDateColumn("Entered", ColumnStyle.Date, false, true);
			b0.SetColHeader("PayerName", "Payer Name");
			b0.FormatDateColumn("TransferDate", "Transferred", ColumnStyle.Date, false, true, "", false);
			b0.FormatCurrencyColumn("TotalBilled", "Billed", ColumnStyle.Double, true, HAlign.Right);
			b0.FormatCurrencyColumn("TotalPaid", "Paid", ColumnStyle.Double, true, HAlign.Right);
			b0.SetColHeader("RefNo", "Ref. No");
			b1.HeaderVisible = true;
			b1.Header.Appearance.TextHAlign = HAlign.Left;
			b1.Header.Caption = "Provider Level Adjustments";
			b1.SetColHeader("RefNo", "Ref. No");
			b1.FormatDateColumn("AdjDate", "Date", ColumnStyle.Date, false, true, "", false);
			b1.FormatCurrencyColumn("Amount", "", ColumnStyle.Double, true, HAlign.Right);
			b1.SetColHeader("ReasonCode", "Reason Code");
			b1.SetColHeader("AdjRefID", "Adj. Ref. ID");
			b2.HeaderVisible = true;
			b2.Header.Appearance.TextHAlign = HAlign.Left;
			b2.Header.Caption = "Claims";
			b2.FormatFuncColumn("ClaimID", Methods.GetAppImage(Images.Img.link_round_change24), "Claim #", ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
			b2.Columns["CarrierID"].FormatCarrierColumn("Carrier", true, true);
			b2.FormatDateColumn("DOS", "", ColumnStyle.Date, false, true, "", false);
			b2.FormatCurrencyColumn("Billed", "", ColumnStyle.Double, true, HAlign.Right);
			b2.FormatCurrencyColumn("Paid", "", ColumnStyle.Double, true, HAlign.Right);
			b2.SetColHeader("LastName", "Last Name");
			b2.SetColHeader("FirstName", "First Name");
			b2.Columns["AcctNo"].ShowPatFuncButton("Acct #");
			b2.FormatFuncColumn("ClaimStatus", Methods.GetAppImage(Images.Img.red_flag24), "Claim Status", ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
			b2.SetColHeader("PatientIDNo", "Pat. ID Number");
			b2.SetColHeader("InsuredIDNo", "Ins. ID Number");
			b3.SetColHeader("CPTCode", "CPT Code");
			b3.FormatCurrencyColumn("Billed", "", ColumnStyle.Double, true, HAlign.Right);
			b3.FormatCurrencyColumn("Paid", "", ColumnStyle.Double, true, HAlign.Right);
			b3.FormatFuncColumn("ChargeID", Methods.GetAppImage(Images.Img.charge24), "Charge #", ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
			b4.HeaderVisible = true;
			b4.Header.Appearance.TextHAlign = HAlign.Left;
			b4.Header.Caption = "Adjustments";
			b4.SetColHeader("GroupCode", "Group Code");
			b4.SetColHeader("ReasonCode", "Reason Code");
			b4.FormatCurrencyColumn("Amount", "", ColumnStyle.Double, true, HAlign.Right);
			// The width changes below come after the auto-size so that it does not overwrite them.
			ListGrid.SizeUltraGrid(true, true, true, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
			b0.FormatFuncCol("func", Methods.GetAppImage(Images.Img.arrow24), HAlign.Center, "", 23);
			// Adds 20 pixels to the sized TotalPaid width. Notes gets at least 100 pixels even
			// when it is empty.
			b0.Columns["TotalPaid"].Width += 20;
			if (b1.Columns["Notes"].Width < 100)
				b1.Columns["Notes"].Width = 100;
			b3.Columns["ChargeID"].Width += 20;
			// Adjustment rows grow to fit multi-line cell text, up to 100 lines each.
			b4.Override.RowSizing = RowSizing.Free;
			b4.Override.RowSizingAutoMaxLines = 100;
			b4.Override.RowSizingArea = RowSizingArea.EntireRow;
			b4.Override.CellMultiLine = DefaultableBoolean.True;
			b4.Columns["Amount"].Width += 20;
		}

		/// <summary>
		/// The panel reloads only when the newly active row belongs to another check. Moving from a
		/// claim row to one of its tran rows keeps the same check ID and skips LoadCheck.
		/// </summary>
		private void ListGrid_AfterRowActivate(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			if (CurrentCheckID != GetCheckID(ListGrid.ActiveRow))
				LoadCheck();
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Expanding a check row makes it the only selected top-level row and activates it, so the
		/// panel follows the expanded check.
		/// </summary>
		private void ListGrid_AfterRowExpanded(object sender, RowEventArgs e)
		{
			if (e.Row.Band.Index == 0)
			{
				e.Row.SetGridRowSelected(true);
				e.Row.ActivateGridRow();
				foreach (var row in ListGrid.Rows)
				{
					if (row != e.Row)
						row.SetGridRowSelected(false);
				}
			}
		}

		/// <summary>
		/// CollapseAll also collapses the nested claim and tran rows, so the next expand shows only
		/// the first level.
		/// </summary>
		private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (e.Row.Expanded)
				e.Row.CollapseAll();
			else
				e.Row.Expanded = true;
		}

		/// <summary>
		/// Only CheckAdj rows (band 1) are saved, and only their Notes column. If the save fails,
		/// the error is shown and the edited value stays in the grid.
		/// </summary>
		private void ListGrid_AfterRowUpdate(object sender, RowEventArgs e)
		{
			if (e.Row.Band.Index == 1)
			{
				this.ShowWaitCursor();
				try
				{
					using (var bp = new ClaimBp(TheUser.ConnectionString))
					{
						bp.UpdateErnCheckAdjNotes(e.Row.GId(), e.Row.GString("Notes"));
					}
				}
				catch (Exception ex)
				{
					Methods.DisplayEx("ErnView.UpdateErnCheckAdjNotes", ex.Message);
				}
				this.ShowDefaultCursor();
			}
		}

		private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			this.ShowWaitCursor();
			HandleCellButtonClick(e.Cell);
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Dispatches on the column key of the clicked button. Each menu branch calls
		/// InitializePopupMenu and sets a SourceKey, which PopupMenuClickHandler later switches on.
		/// </summary>
		private void HandleCellButtonClick(UltraGridCell cell)
		{
			switch (cell.Column.Key)
			{
				#region Func

				case "func":
					if (cell.Row.Band.Index == 0)
					{
						// The ID comes from the active row, not from the clicked cell's row.
						// ListGrid_InitializePrint uses it to print only that check.
						PrintCheckID = ListGrid.ActiveRow.GId();
						var d = Ultra.PrintGrid(ListGrid, string.Format("ERNCheck{0}", PrintCheckID), "", string.Format("ERN Check #{0}", PrintCheckID), "", "Created " + DateTime.Now.NiceDateTime() + " by " + TheUser.UserLogin, "", "Page [Page #]", false);
						if (d != null)
						{
							TheUser.MainPresenter.SlickLoadForm(d);
						}
					}
					else if (cell.Row.Band.Index == 2)
					{
						try
						{
							// Values stored on the menu are read back by PopupMenuClickHandler. An
							// ignored claim offers only "unignore"; any other claim offers
							// "change" and "ignore".
							InitializePopupMenu("ERN Claim Functions");
							PopupMenu.SourceKey = "ern_claim_func";
							PopupMenu.SetValue("ERNClaimID", cell.Row.GId());
							PopupMenu.SetValue("PatientID", cell.Row.GPatientID());
							PopupMenu.SetValue("ClaimID", cell.Row.GClaimID());
							if (!cell.Row.GBool("Ignored"))
							{
								PopupMenu.AddButton("change_claim", "Change Claim Reference", Methods.GetAppImage(Images.Img.link_round_change24));
								PopupMenu.AddButton("ignore_claim", "Ignore Claim Reference", Methods.GetAppImage(Images.Img.ignore24));
							}
							else
							{
								PopupMenu.AddButton("unignore_claim", "Unignore Claim Reference", GraphicsExtension.GetGreenIndicator());
							}
							PopupMenu.ShowMenu(ListGrid);
						}
						catch (Exception ex)
						{
							Methods.DisplayEx("ErnView.Claim_Change", ex.Message);
						}
					}
					break;

				#endregion

				#region CarrierID

				// "Change Carrier" is offered only for claims that are not ignored. "Go to
				// Carrier" is always offered.
				case "CarrierID":
					try
					{
						InitializePopupMenu("Carrier Functions");
						PopupMenu.SourceKey = "ern_claim_carrier";
						PopupMenu.SetValue("CarrierID", cell.Row.GCarrierID());
						PopupMenu.SetValue("ERNClaimID", cell.Row.GId());
						PopupMenu.AddButton("go_to_carrier", "Go to Carrier " + MyLoc.GetCarrierCode(cell.Row.GCarrierID()), Methods.GetAppImage(Images.Img.carrier24));
						if (!cell.Row.GBool("Ignored"))
						{
							PopupMenu.AddButton("change_carrier", "Change Carrier", Methods.GetAppImage(Images.Img.carrier_re24));
						}
						PopupMenu.ShowMenu(ListGrid);
					}
					catch (Exception ex)
					{
						Methods.DisplayEx("ErnView.Claim_Carrier", ex.Message);
					}
					break;

				#endregion

				#region AcctNo

				case "AcctNo":
					TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GPatientID(), null);
					break;

				#endregion

				#region ClaimID

				// The menu is built the same way as for the claim "func" button. Its SourceKey is
				// "ern_claim", which PopupMenuClickHandler treats the same as "ern_claim_func".
				case "ClaimID":
					InitializePopupMenu("Claim");
					PopupMenu.SourceKey = "ern_claim";
					PopupMenu.SetValue("ERNClaimID", cell.Row.GId());
					PopupMenu.SetValue("LastName", cell.Row.GLastName());
					if (!cell.Row.GBool("Ignored"))
					{
						PopupMenu.AddButton("change_claim", "Change Claim Reference", Methods.GetAppImage(Images.Img.link_round_change24));
						PopupMenu.AddButton("ignore_claim", "Ignore Claim Reference", Methods.GetAppImage(Images.Img.ignore24));
					}
					else
					{
						PopupMenu.AddButton("unignore_claim", "Unignore Claim Reference", GraphicsExtension.GetGreenIndicator());
					}
					// Without a billed claim (ID 0) only the ERN entries are shown. Otherwise the
					// menu is passed to LoadBilledClaimFunc with the claim's carrier, patient and
					// DOS.
					if (cell.Row.GClaimID() == 0)
						PopupMenu.ShowMenu(ListGrid);
					else
						TheUser.MainPresenter.LoadBilledClaimFunc(PopupMenu, ListGrid, this.Font, "claim", (int)cell.Value, BillingType.ClaimOnly, cell.Row.GCarrierID(), cell.Row.GPatientID(), cell.Row.GDateTime("DOS").ToShortDateString());
					break;

				#endregion

				#region ChargeID

				// A positive charge ID opens the charge functions. A charge ID of 0 or less starts
				// a lookup that lets the user attach a charge to this tran.
				case "ChargeID":
					if ((int)cell.Value > 0)
					{
						InitializePopupMenu("Charge");
						TheUser.MainPresenter.LoadChargeFunc(PopupMenu, ListGrid, "ern", (int)cell.Value, this.Font, "charge");
					}
					else // Lookup
					{
						try
						{
							int patient_id = 0;
							// The patient comes from the parent claim row. If that row has none,
							// the user picks one, and cancelling leaves patient_id at 0 and ends
							// the lookup.
							if (cell.Row.ParentRow.GPatientID() == 0)
							{
								Methods.PatientSearch("Select Patient for ERN Charge Lookup", ref patient_id);
								if (patient_id == 0)
								{
									this.ShowDefaultCursor();
									break;
								}
							}
							else
							{
								patient_id = cell.Row.ParentRow.GPatientID();
							}
							List<ChargeStmt> charges;
							// First searches charges on the claim's DOS. The query below falls
							// back to all of the patient's charges when that finds none. Both
							// lists are sorted newest first, then by CPT code.
							var dos = cell.Row.ParentRow.GDateTimeNull("DOS");
							using (var bp = new ChargeBp(TheUser.ConnectionString))
							{
								charges = bp.GetChargeStmts(patient_id, dos, dos)
									.OrderByDescending(x => x.ChargeDate)
									.ThenBy(x => x.CPTCode)
									.ToList();
								if (charges.Count == 0)
								{
									charges = bp.GetChargeStmts(patient_id, null, null)
										.OrderByDescending(x => x.ChargeDate)
										.ThenBy(x => x.CPTCode)
										.ToList();
								}
							}
							if (charges.Count == 0)
							{
								Methods.DisplayMsg("No charges could be located for the patient.", "ERN Charge Lookup");
								this.ShowDefaultCursor();
								break;
							}
							var cols = new List<Cf>
							{
								new Cf("CPTCode", "CPT Code"),
								new Cf("ChargeDate", "DOS", ColType.Date),
								new Cf("Total", "Total", ColType.Money),
								new Cf("PatPmt", "Pat. Paid", ColType.Money),
								new Cf("PriPmt", "Pri. Paid", ColType.Money),
								new Cf("SecPmt", "Sec. Paid", ColType.Money),
								new Cf("Balance", "Current Balance", ColType.Money),
								new Cf("PriCarrID", "Pri. Carrier", ColType.CarrierCode),
								new Cf("SecCarrID", "Sec. Carrier", ColType.CarrierCode)
							};
							DataRow row;
							// SelectedRow is read before the presenter is disposed. A null row
							// means the user cancelled and nothing is changed.
							using (var presenter = new SearchPresenter("ERN Charge Lookup", charges.ObjListToDt("", true), Methods.GetPatientIdentifier(patient_id), null, cols, true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 700))
							{
								presenter.Start("");
								row = presenter.SelectedRow;
							}
							if (row != null)
							{
								cell.Value = row.RInt("ChargeID");
								try
								{
									using (var bp = new ClaimBp(TheUser.ConnectionString))
									{
										// When the charge belongs to several claims, the first ID
										// returned becomes the claim's ClaimID. For example, [812,
										// 905] gives 812. With no claims, the tran is saved with
										// claim ID 0.
										var claim_ids = bp.GetChargeClaimIDs(row.RInt("ChargeID"));
										if (claim_ids.Count > 0)
										{
											cell.Row.ParentRow.SetGridRowValue("ClaimID", claim_ids[0]);
											bp.UpdateErnTran(cell.Row.GId(), (int)cell.Value, claim_ids[0]);
										}
										else
										{
											bp.UpdateErnTran(cell.Row.GId(), (int)cell.Value, 0);
										}
									}
								}
								catch (Exception ex)
								{
									Methods.DisplayEx("ErnView.ChargeLookup.UpdateErnTran", ex.Message);
								}
								// Patient and name fields are filled in only when the claim had no
								// patient, which is the case in which the user chose one above.
								if (cell.Row.ParentRow.GPatientID() == 0)
								{
									cell.Row.ParentRow.SetGridRowValue("PatientID", patient_id);
									string first_name = "", last_name = "", acct_no = "";
									Methods.GetPatientName(patient_id, ref first_name, ref last_name, ref acct_no);
									cell.Row.ParentRow.SetGridRowValue("FirstName", first_name);
									cell.Row.ParentRow.SetGridRowValue("LastName", last_name);
									cell.Row.ParentRow.SetGridRowValue("AcctNo", acct_no);
								}
								// Update commits the cell edits to the DataSet. ValidateCharges
								// then recolours every check, so the pink claim highlight clears
								// once none of its trans has a charge ID of 0.
								cell.Row.Update();
								cell.Row.ParentRow.Update();
								ValidateCharges();
							}
						}
						catch (Exception ex)
						{
							Methods.DisplayEx("ErnView.LookupCharge", ex.Message);
						}
					}
					break;

				#endregion

				#region PatientID

				// Lets the user assign a patient to a provider-level adjustment. The choices are
				// the distinct patients on the claims of the same check.
				case "PatientID":
					try
					{
						var dt = new DataTable();
						dt.Columns.Add("PatientID", typeof(int));
						dt.Columns.Add("Last Name", typeof(string));
						dt.Columns.Add("First Name", typeof(string));
						dt.Columns.Add("Acct #", typeof(string));
						bool found;
						// Rows are deduplicated by account number, and claims without one are
						// skipped. For example, claims with AcctNo "A1", "A1" and "" give a single
						// row.
						foreach (var child_row in cell.Row.ParentRow.ChildBands[1].Rows)
						{
							found = false;
							if (child_row.GAcctNo().Length > 0)
							{
								foreach (DataRow r in dt.Rows)
								{
									if (r.RString("Acct #") == child_row.GAcctNo())
									{
										found = true;
										break;
									}
								}
								if (!found)
								{
									dt.Rows.Add(child_row.GPatientID(), child_row.GLastName(), child_row.GFirstName(), child_row.GAcctNo());
								}
							}
						}
						// PatientID is passed in the hidden-column list, so the user sees only the
						// name and account columns.
						using (var presenter = new SearchPresenter("Select Patient for Provider Level Adjustment", dt, "", new List<string> { "PatientID" }, null, true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 500))
						{
							presenter.Start("");
							if (presenter.SelectedRow != null)
							{
								cell.Value = presenter.SelectedRow.RPatientID();
								try
								{
									using (var bp = new ClaimBp(TheUser.ConnectionString))
									{
										bp.UpdateErnCheckAdjPatientID(cell.Row.GId(), presenter.SelectedRow.RPatientID());
									}
								}
								catch (Exception ex)
								{
									Methods.DisplayEx("ErnView.UpdateErnCheckAdjPatientID", ex.Message);
								}
							}
						}
					}
					catch (Exception ex)
					{
						Methods.DisplayEx("ErnView.AdjPatientSearch", ex.Message);
					}
					break;

				#endregion

				#region Claim Status

				// Shows a popup of the tran remark codes for this claim, with descriptions taken
				// from Remarks. Nothing is shown when no tran has remarks.
				case "ClaimStatus":
					try
					{
						var dt = new DataTable();
						dt.Columns.Add("CPTCode", typeof(string));
						dt.Columns.Add("Code", typeof(string));
						dt.Columns.Add("Description", typeof(string));
						foreach (var tran_row in cell.Row.ChildBands[0].Rows)
						{
							// Tran rows are ChildBands[0] of a claim. Only trans with a non-empty
							// Remarks value are listed.
							if (tran_row.GString("Remarks").Length > 0)
								dt.Rows.Add(tran_row.GCptCode(), tran_row.GString("Remarks"), "");
						}
						if (dt.Rows.Count > 0)
						{
							foreach (DataRow r in dt.Rows)
							{
								// The whole Remarks string is compared with each code. When
								// nothing matches, Description stays empty.
								foreach (var code in Remarks)
								{
									if (code.Code == r.RCode())
									{
										r["Description"] = code.Description;
										break;
									}
								}
							}
							RemarksGrid = new UltraGrid();
							RemarksGrid.InitializeLayout += RemarksGrid_InitializeLayout;
							RemarksGrid.Width = 300;
							RemarksGrid.Height = 300;
							Ultra.SetGridDt(RemarksGrid, dt);
							TheUser.MainPresenter.ShowPeekPopup(RemarksGrid);
						}
					}
					catch (Exception ex)
					{
						Methods.DisplayEx("ErnView.ViewRemarks", ex.Message);
					}
					break;

					#endregion
			}
		}

		/// <summary>
		/// Formats the print copy of the layout. Only the check stored in PrintCheckID is printed,
		/// fully expanded, with the group and reason descriptions shown.
		/// </summary>
		private void ListGrid_InitializePrint(object sender, CancelablePrintEventArgs e)
		{
			UltraGridBand b0;
			foreach (var row in e.PrintLayout.Rows)
			{
				// Only top-level rows are compared, so hiding a check also hides all of its
				// children.
				if (row.GId() != PrintCheckID)
				{
					row.Hidden = true;
				}
			}
			b0 = e.PrintLayout.Bands[0];
			var b4 = e.PrintLayout.Bands[4];
			b0.Columns["func"].Hidden = true;
			b4.Override.RowSizing = RowSizing.AutoFree;
			b4.Override.RowSizingAutoMaxLines = 10;
			b4.Override.RowSizingArea = RowSizingArea.EntireRow;
			b4.Override.CellMultiLine = DefaultableBoolean.True;
			// The two description columns are hidden in the on-screen layout but shown here. In
			// the grid they appear only as tooltips, which Bgw2_DoWork sets.
			b4.Columns["GroupCodeDesc"].Hidden = false;
			b4.Columns["GroupCodeDesc"].Header.Caption = "Description";
			b4.Columns["GroupCodeDesc"].Width = 100;
			b4.Columns["ReasonCodeDesc"].Hidden = false;
			b4.Columns["ReasonCodeDesc"].Header.Caption = "Description";
			b4.Columns["ReasonCodeDesc"].Width = 400;
			// Expanding everything prints every claim, tran and adjustment of the check, whatever
			// was expanded on screen.
			e.PrintLayout.Rows.ExpandAll(true);
			Ultra.SetPrintedGridLayout(e.PrintLayout);
		}

		/// <summary>
		/// Hides Code, so the popup shows only the CPT code and the description, with room for
		/// multi-line text.
		/// </summary>
		private void RemarksGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].HideGridCol("Code");
			RemarksGrid.SizeUltraGrid(ReadOnlyGrid: true);
			RemarksGrid.AllowGridMultiLine(50);
			RemarksGrid.SizeCols("Description");
		}

		/// <summary>
		/// Shared by both method combos. The sender cast picks which combo to size.
		/// </summary>
		private void PmtMethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var b0 = e.Layout.Bands[0];
			b0.HideGridCols();
			b0.ShowGridCols("Code", "Description");
			((UltraCombo)sender).SizeCombo();
		}

		#endregion

		#region Functions

		/// <summary>
		/// Filters the grid on every change of the text, using a "contains" comparison.
		/// </summary>
		private void FilterCtrl_OnSearchTextChanged(object sender, TextEventArgs e)
		{
			Ultra.FilterGrid(ListGrid, e.Value, FilterComparisionOperator.Contains);
		}

		/// <summary>
		/// Band 0 is Check, 1 is CheckAdj, 2 is Claim, 3 is Tran and 4 is Adj. Claim rows are child
		/// band 1 of a check. Tran rows are child band 0 of a claim, and Adj rows are child band 0
		/// of a tran. Band 4 rows resolve through their tran and claim rows to the check row.
		/// </summary>
		private UltraGridRow GetCheckRow()
		{
			// ActiveRow must not be null. Every band from 0 to 4 returns a row, so null is
			// returned only for a band index outside that range.
			switch (ListGrid.ActiveRow.Band.Index)
			{
				case 0:
					return ListGrid.ActiveRow;
				case 1:
				case 2:
					return ListGrid.ActiveRow.ParentRow;
				case 3:
					return ListGrid.ActiveRow.ParentRow.ParentRow;
				case 4:
					return ListGrid.ActiveRow.ParentRow.ParentRow.ParentRow;
				default:
					return null;
			}
		}

		/// <summary>
		/// This mirrors GetCheckRow but returns the check's ID, or 0.
		/// </summary>
		private int GetCheckID(UltraGridRow dRow)
		{
			// The caller must pass a non-null row. ListGrid_AfterRowActivate passes
			// ListGrid.ActiveRow directly.
			if (dRow.Band.Index == 0)
				return dRow.GId();
			else if (dRow.Band.Index == 1 || dRow.Band.Index == 2)
				return dRow.ParentRow.GId();
			else if (dRow.Band.Index == 3)
				return dRow.ParentRow.ParentRow.GId();
			else if (dRow.Band.Index == 4)
				return dRow.ParentRow.ParentRow.ParentRow.GId();
			else
				return 0;
		}

		/// <summary>
		/// Builds an ErnCheck snapshot of the active check and its claim rows. check_row is read as
		/// soon as the object is built, so a null check row surfaces as an exception rather than as
		/// a null return.
		/// </summary>
		private ErnCheck GetCheck()
		{
			var check_row = GetCheckRow();
			var check = new ErnCheck
			{
				CarrierGroupID = check_row.GCarrierGroupID(),
				ERNFileID = check_row.GInt("ERNFileID"),
				EntryDate = check_row.GDateTime("EntryDate"),
				FileName = check_row.GString("FileName"),
				ID = check_row.GId(),
				PayerName = check_row.GString("PayerName"),
				PayerAddress = check_row.GString("PayerAddress"),
				PayerAddress2 = check_row.GString("PayerAddress2"),
				PayerCity = check_row.GString("PayerCity"),
				PayerState = check_row.GString("PayerState"),
				PayerZip = check_row.GString("PayerZip"),
				PayerID = check_row.GString("PayerID"),
				PayeeTaxID = check_row.GString("PayeeTaxID"),
				PayeeNPI = check_row.GString("PayeeNPI"),
				TransferDate = check_row.GDateTimeNull("TransferDate"),
				RefNo = check_row.GString("RefNo"),
				PaymentMethod = check_row.GString("PaymentMethod"),
				TotalBilled = check_row.GDec("TotalBilled"),
				TotalPaid = check_row.GDec("TotalPaid"),
				CheckID = check_row.GInt("CheckID"),
				Processed = check_row.GBool("Processed"),
				Ignored = check_row.GBool("Ignored"),
				IgnoreReason = check_row.GString("IgnoreReason"),
				Index = check_row.Index
			};
			// Contact name and phone come from the first claim row of the check. A check with no
			// claims keeps whatever defaults ErnCheck has.
			if (check_row.ChildBands[1].Rows.Count > 0)
			{
				check.PayerContactName = check_row.ChildBands[1].Rows[0].GString("PayerContactName");
				check.PayerPhone = check_row.ChildBands[1].Rows[0].GString("PayerPhone");
			}
			foreach (var claim_row in check_row.ChildBands[1].Rows)
			{
				// HasCharges is true when at least one tran of the claim has a charge ID above 0.
				// ProcessButton_Click relies on it.
				check.Claims.Add(new ErnClaim
				{
					PatientID = claim_row.GPatientID(),
					ClaimID = claim_row.GClaimID(),
					CarrierID = claim_row.GCarrierID(),
					DOS = claim_row.GDateTimeNull("DOS"),
					Billed = claim_row.GDec("Billed"),
					Paid = claim_row.GDec("Paid"),
					LastName = claim_row.GLastName(),
					FirstName = claim_row.GFirstName(),
					AcctNo = claim_row.GAcctNo(),
					ID = claim_row.GId(),
					ERNCheckID = claim_row.GInt("ERNCheckID"),
					ClaimControlNo = claim_row.GString("ClaimControlNo"),
					ClaimStatusCodeID = claim_row.GInt("ClaimStatusCodeID"),
					ClaimStatus = claim_row.GString("ClaimStatus"),
					ClaimFilingIndicatorID = claim_row.GInt("ClaimFilingIndicatorID"),
					PatientIDNo = claim_row.GString("PatientIDNo"),
					InsuredIDNo = claim_row.GString("InsuredIDNo"),
					RenderingIDNo = claim_row.GString("RenderingIDNo"),
					DOSStart = claim_row.GDateTimeNull("DOSStart"),
					DOSEnd = claim_row.GDateTimeNull("DOSEnd"),
					ExpirationDate = claim_row.GDateTimeNull("ExpirationDate"),
					ReceivedDate = claim_row.GDateTimeNull("ReceivedDate"),
					PayerContactName = claim_row.GString("PayerContactName"),
					PayerPhone = claim_row.GString("PayerPhone"),
					PayerFax = claim_row.GString("PayerFax"),
					PayerEmail = claim_row.GString("PayerEmail"),
					Ignored = claim_row.GBool("Ignored"),
					IgnoreReason = claim_row.GString("IgnoreReason"),
					HasCharges = claim_row.ChildBands[0].Rows.Where(x => x.GChargeID() > 0).Any()
				});
			}
			return check;
		}

		/// <summary>
		/// Fills the panel from the active check. It resolves the Master Carrier group and enables
		/// Ignore and Process only when the check can still be processed. Exceptions go into BgwEx
		/// and are not displayed.
		/// </summary>
		private void LoadCheck()
		{
			BgwEx = null;
			try
			{
				var check = GetCheck();
				if (check == null)
					return;
				this.ShowWaitCursor();
				CurrentCheckID = check.ID;
				HideErrorLabel();
				// Cleared first, so a check whose group cannot be resolved shows "<NONE>".
				ClearCarrierSearch();
				int carrier_group_id = check.CarrierGroupID;
				bool carrier_errors = false;
				// Without a stored group, the group is taken from the carriers of the check's
				// claims.
				if (carrier_group_id == 0)
				{
					using (var bp = new ClaimBp(TheUser.ConnectionString))
					{
						var carriers = bp.GetErnCarrierList(check.ID);
						string errors = "";
						// The first carrier with a non-zero group sets carrier_group_id, and later
						// carriers are checked against it. Example: groups [5, 5, 0, 7] give 5,
						// and errors are reported for the third and fourth carriers. For [0, 5],
						// the first pass leaves carrier_group_id at 0, so the second sets it to 5
						// and no error is reported.
						foreach (var carrier in carriers)
						{
							if (carrier_group_id == 0)
							{
								carrier_group_id = carrier.CarrierGroupID;
							}
							else if (carrier.CarrierGroupID == 0)
							{
								errors += MyLoc.GetCarrierLabel(carrier.CarrierID) + " does not belong to a Master Carrier.\r\n";
							}
							else if (carrier.CarrierGroupID != carrier_group_id)
							{
								errors += MyLoc.GetCarrierLabel(carrier.CarrierID) + " does not belong to Master Carrier '" + MyLoc.GetCarrierGroupName(carrier_group_id) + "'.\r\n";
							}
						}
						// Any mismatch shows one message, disables Process and keeps
						// carrier_errors set, which stops the group from being written to the
						// search box or the row.
						if (errors.Length > 0)
						{
							errors += "\r\nAll carriers referenced in an ERN Check must belong to the same Master Carrier.";
							Methods.DisplayMsg(errors, "Unprocessed ERNs");
							ProcessButton.SetButtonEnabled(false);
							carrier_errors = true;
						}
					}
				}
				if (carrier_group_id > 0 && !carrier_errors)
				{
					CarrierSearch.SetText(MyLoc.GetCarrierGroupName(carrier_group_id), carrier_group_id);
					GetCheckRow().SetGridRowValue("CarrierGroupID", carrier_group_id);
					// The derived group is written to the database only when it differs from the
					// stored one. A failure is logged and the panel still shows the group.
					if (check.CarrierGroupID != carrier_group_id)
					{
						try
						{
							using (var bp = new ClaimBp(TheUser.ConnectionString))
							{
								bp.UpdateErnCheckCarrierGroupID(check.ID, carrier_group_id);
							}
						}
						catch (Exception ex)
						{
							Methods.LogError("ErnView.LoadCheck.UpdateErnCheckCarrierGroupID", ex);
						}
					}
				}
				txtName.SetText(check.PayerName);
				txtAddress.SetText(check.PayerAddress);
				txtAddress2.SetText(check.PayerAddress2);
				txtCity.SetText(check.PayerCity);
				txtState.SetText(check.PayerState);
				txtZip.SetText(check.PayerZip.FormatZip());
				// Without a transfer date the panel shows today's date, which always passes the
				// future-date check below.
				if (check.TransferDate.HasValue) CheckDateEditor.SetDate(check.TransferDate.Value);
				else CheckDateEditor.SetDate(DateTime.Now.Date);
				CheckAmtEditor.SetValue(check.TotalPaid);
				RefNoEditor.SetText(check.RefNo);
				txtContact.SetText(check.PayerContactName);
				mskPhone.SetMaskedValue(check.PayerPhone);

				// Ignore needs a check that is neither processed nor ignored. Process also needs
				// no carrier errors.
				IgnoreButton.SetButtonEnabled(!check.Processed && !check.Ignored);
				ProcessButton.SetButtonEnabled(!check.Processed && !check.Ignored && !carrier_errors);
				if (carrier_group_id == 0)
				{
					ProcessButton.SetButtonEnabled(false);
					ErrorLabel.SetLabelText("No Master Carriers could be determined for this ERN check.  No claims could be matched to billed claims.");
					ErrorLabel.SetLabelVisible(true);
				}
				else if (ProcessButton.Enabled)
				{
					// Runs only while Process is still enabled. A transfer date after today, such
					// as tomorrow, disables Process and shows "Future dates cannot be processed."
					if (CheckDateEditor.DateTime.Date > DateTime.Now.Date)
					{
						ProcessButton.SetButtonEnabled(false);
						ErrorLabel.SetLabelText("Future dates cannot be processed.");
						ErrorLabel.SetLabelVisible(true);
					}
				}
			}
			catch (Exception ex)
			{
				BgwEx = ex;
			}
		}

		/// <summary>
		/// Refreshes the editing state and colours of every claim row under one check. It stops
		/// early once CloseRequest is set, and any exception ends the pass without a message.
		/// </summary>
		private void ValidateCharges(UltraGridRow chk_row)
		{
			try
			{
				foreach (var row in chk_row.ChildBands[1].Rows)
				{
					if (CloseRequest)
						break;
					row.SetCellActivation(Activation.NoEdit, "ClaimID");
					if (row.GPatientID() == 0)
						row.SetCellActivation(Activation.Disabled, "AcctNo");
					else
						row.SetCellActivation(Activation.NoEdit, "AcctNo");
					// Each claim is reset to white, then turned pink when any of its trans has a
					// charge ID of 0. So a claim with trans [345, 0] is pink.
					row.SetRowColor(Color.White);
					row.SetCellTooltip("ClaimID", "");
					foreach (var tran_row in row.ChildBands[0].Rows)
					{
						if (CloseRequest)
							break;
						if (tran_row.GChargeID() == 0)
						{
							row.SetRowColor(Color.Pink);
							row.SetCellTooltip("ClaimID", "Invalid charge references");
						}
					}
					if (!CloseRequest)
					{
						// After a PatSearch_RecSelected reload, the changed claim is expanded and
						// activated once, and then CurrentErnClaimID is reset to 0.
						if (row.GId() == CurrentErnClaimID)
						{
							row.ExpandRow();
							Ultra.ActivateRow(row);
							CurrentErnClaimID = 0;
						}
						// Ignored claims are struck out and their ChargeID buttons are disabled,
						// so no charge lookup starts for them.
						if (row.GBool("Ignored"))
						{
							row.SetRowStrikeout(DefaultableBoolean.True);
							foreach (var tran_row in row.ChildBands[0].Rows)
							{
								if (CloseRequest)
									break;
								tran_row.SetCellActivation(Activation.Disabled, "ChargeID");
							}
						}
						else
						{
							row.SetRowStrikeout(DefaultableBoolean.False);
							foreach (var tran_row in row.ChildBands[0].Rows)
							{
								if (CloseRequest)
									break;
								tran_row.SetCellActivation(Activation.NoEdit, "ChargeID");
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Applies ValidateCharges to every top-level check row. It is called after each Bgw2 pass
		/// and after every change to a claim or charge reference.
		/// </summary>
		private void ValidateCharges()
		{
			try
			{
				foreach (var chk_row in ListGrid.Rows)
				{
					if (CloseRequest)
						break;
					ValidateCharges(chk_row);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// May be called from any thread. Off the UI thread it re-invokes itself through Invoke.
		/// </summary>
		private void HideErrorLabel()
		{
			if (ErrorLabel.InvokeRequired)
			{
				ErrorLabel.Invoke(new MethodInvoker(() => { HideErrorLabel(); }));
			}
			else
			{
				ErrorLabel.Text = "";
				ErrorLabel.Visible = false;
			}
		}

		private void ClearCarrierSearch()
		{
			if (CarrierSearch.InvokeRequired)
			{
				CarrierSearch.Invoke(new MethodInvoker(() => { ClearCarrierSearch(); }));
			}
			else
			{
				CarrierSearch.Clear();
				// Display and DisplayText are both set to "<NONE>". CarrierSearch_OnSearch treats
				// equal values as "no text typed".
				CarrierSearch.DisplayText = CarrierSearch.Display = "<NONE>";
			}
		}

		/// <summary>
		/// Marks only the matching top-level row: it sets Processed and CheckID in the grid and
		/// colours the row's text green. Nothing is written to the database here.
		/// </summary>
		private void SetERNCheckProcessed(int ERNCheckID, int CheckID)
		{
			foreach (var row in ListGrid.Rows)
			{
				if (row.GId() == ERNCheckID)
				{
					row.SetGridRowValue("Processed", true);
					row.SetGridRowValue("CheckID", CheckID);
					row.CellAppearance.ForeColor = Color.Green;
					return;
				}
			}
		}

		/// <summary>
		/// Shows the Ignored column of band 0 so the change can be seen, then marks the first
		/// matching row and strikes it out. The database update happens in the caller.
		/// </summary>
		private void SetERNCheckIgnored(int ERNCheckID)
		{
			ListGrid.DisplayLayout.Bands[0].SetColHidden(false, "Ignored");
			foreach (var row in ListGrid.Rows)
			{
				if (row.GId() == ERNCheckID)
				{
					row.SetGridRowValue("Ignored", true);
					row.CellAppearance.FontData.Strikeout = DefaultableBoolean.True;
					return;
				}
			}
		}

		private void MoveToNextCheck()
		{
			var check = GetCheck();
			// Activates the next top-level row, or wraps to the first row when the check is the
			// last one. With 5 rows, index 2 moves to 3 and index 4 moves to 0. A hidden target or
			// a single row leaves the selection unchanged.
			if (check.Index < ListGrid.Rows.Count - 1)
			{
				if (!ListGrid.Rows[check.Index + 1].Hidden)
				{
					ListGrid.Rows[check.Index + 1].Activate();
					return;
				}
			}
			else if (check.Index > 0)
			{
				if (!ListGrid.Rows[0].Hidden)
				{
					ListGrid.Rows[0].Activate();
					return;
				}
			}
		}

		/// <summary>
		/// Handles clicks on the menu built by HandleCellButtonClick. SourceKey decides whether the
		/// main presenter handles the key or one of the ERN branches below does.
		/// </summary>
		private void PopupMenuClickHandler(string key)
		{
			string ern_reason;
			var pm = PopupMenu;
			switch (pm.SourceKey)
			{
				case "claim":
					TheUser.MainPresenter.BilledClaimFuncHandler(pm, key);
					break;

				case "charge":
					TheUser.MainPresenter.ChargeFuncHandler(pm, key, "", this.ParentForm);
					break;

				case "ern_claim":
				case "ern_claim_func":
					// Changing a claim first asks for a patient among those of the selected Master
					// Carrier, then hands the choice to PatSearch_RecSelected to pick a claim.
					if (key == "change_claim")
					{
						DataTable dt;
						try
						{
							using (var bp = new CarrierBp(TheUser.ConnectionString))
							{
								// Because OrderBy is stable, sorting by FirstName and then by
								// LastName gives last name order with first name as the tie-break.
								// For example, Lee Ann, Kim Bob and Lee Al become Kim Bob, Lee Al,
								// Lee Ann.
								dt = bp.GetCarrierPatients(CarrierSearch.ID)
									.OrderBy(o => o.FirstName)
									.OrderBy(x => x.LastName)
									.ToList()
									.ObjListToDt("", true);
							}
							// After renaming PatientID to ID, the SelectedID read below is passed
							// on as the patient ID.
							dt.Columns["PatientID"].ColumnName = "ID";
						}
						catch (Exception ex)
						{
							Methods.DisplayEx("ErnView.ChangePatient.GetCarrierPatients", ex.Message);
							return;
						}
						var cols = new List<Cf>
						{
							new Cf("AcctNo", "Account #", ColType.Acct),
							new Cf("LastName", "Last Name"),
							new Cf("FirstName", "First Name"),
							new Cf("DOB", ColType.Date),
							new Cf("GroupNo", "Ins. Group #"),
							new Cf("IDNum", "Ins. ID")
						};
						using (var presenter = new SearchPresenter("Select a Patient", dt, "", null, cols, true, false, true, false, false, false, pm.GetInt("PatientID"), "", null, false, false, false))
						{
							// The search opens pre-filled with the first five letters of the
							// claim's last name. For example, "Johnson" becomes "Johns".
							presenter.Start(CydeVo.Extensions.Left(pm.GetValue("LastName").ToString(), 5));
							if (presenter.SelectedID == 0)
								return;
							PatSearch_RecSelected((int)pm.GetValue("ERNClaimID"), presenter.SelectedID);
						}
					}
					else if (key == "ignore_claim")
					{
						// An empty reason cancels the ignore, and nothing is saved.
						ern_reason = Methods.GetIgnoreReason(string.Format("Claim #{0}", pm.GetValue("ClaimID")), "ERN Claim Reference", "Ignore ERN Claim Reference", this.ParentForm);
						if (ern_reason.Length == 0)
							return;
						try
						{

							using (var bp = new ClaimBp(TheUser.ConnectionString))
							{
								bp.UpdateErnClaimIgnored((int)pm.GetValue("ERNClaimID"), ern_reason);
							}
						}
						catch (Exception ex)
						{
							Methods.DisplayEx("ErnView.IgnoreClaim", ex.Message);
							return;
						}
						// Only the first claim row whose ID matches is updated in memory before
						// ValidateCharges restyles the grid.
						foreach (var chk_row in ListGrid.Rows)
						{
							foreach (var claim_row in chk_row.ChildBands[1].Rows)
							{
								if (claim_row.GId() == (int)pm.GetValue("ERNClaimID"))
								{
									claim_row.SetGridRowValue("Ignored", true);
									ValidateCharges();
									this.ShowDefaultCursor();
									return;
								}
							}
						}
					}
					else if (key == "unignore_claim")
					{
						try
						{
							using (var bp = new ClaimBp(TheUser.ConnectionString))
							{
								bp.UpdateErnClaimUnignore((int)pm.GetValue("ERNClaimID"));
							}
						}
						catch (Exception ex)
						{
							Methods.DisplayEx("ErnView.UnignoreClaim", ex.Message);
							return;
						}
						foreach (var chk_row in ListGrid.Rows)
						{
							foreach (var claim_row in chk_row.ChildBands[1].Rows)
							{
								if (claim_row.GId() == (int)pm.GetValue("ERNClaimID"))
								{
									claim_row.SetGridRowValue("Ignored", false);
									ValidateCharges();
									this.ShowDefaultCursor();
									return;
								}
							}
						}
					}
					break;

				case "ern_claim_carrier":
					if (key == "go_to_carrier")
					{
						TheUser.MainPresenter.LoadCarrierForm(new LoadCarrierFormEventArgs(pm.GetInt("CarrierID")));
					}

					else if (key == "change_carrier")
					{
						try
						{
							// A Master Carrier must be selected, because the list of carriers
							// offered is limited to that group.
							if (CarrierSearch.ID == 0)
							{
								Methods.DisplayMsg("Please select a Master Carrier", "Unprocessed ERNs");
								return;
							}
							DataTable dt;
							try
							{
								using (var bp = new CarrierBp(TheUser.ConnectionString))
								{
									dt = bp.GetCarriersByCarrierGroupID(CarrierSearch.ID).ObjListToDt("", true);
								}
							}
							catch (Exception ex)
							{
								Methods.DisplayEx("ErnView.GetCarriers", ex.Message);
								return;
							}
							if (dt.Rows.Count == 0)
							{
								Methods.DisplayMsg("No carriers were found for the selected Master Carrier.", "Unprocessed ERNs");
								return;
							}
							var cols = new List<Cf>
							{
								new Cf("Code"),
								new Cf("Company")
							};
							using (var presenter = new SearchPresenter("Select Carrier", dt, "", null, cols, false, false, true, false, false, false, 0, "", null, true, false, false, false, true, 400))
							{
								presenter.Start("");
								if (presenter.SelectedID == 0)
									return;
								try
								{
									using (var bp = new ClaimBp(TheUser.ConnectionString))
									{
										bp.UpdateErnClaimCarrierID((int)pm.GetValue("ERNClaimID"), presenter.SelectedID);
									}
								}
								catch (Exception ex)
								{
									Methods.DisplayEx("ErnView.UpdateErnClaimCarrierID", ex.Message);
									return;
								}
								// Every claim row with a matching ID gets the new carrier. There
								// is no early exit here.
								foreach (var chk_row in ListGrid.Rows)
								{
									foreach (var claim_row in chk_row.ChildBands[1].Rows)
									{
										if (claim_row.GId() == (int)pm.GetValue("ERNClaimID"))
										{
											claim_row.SetGridRowValue("CarrierID", presenter.SelectedID);
										}
									}
								}
							}
						}
						catch (Exception ex)
						{
							Methods.DisplayEx("ErnView.ChangeCarrier", ex.Message);
						}
					}
					break;
			}
		}

		/// <summary>
		/// Re-points one ERN claim at a billed claim of the chosen patient under the selected
		/// Master Carrier, re-matches its trans to that claim's charges by CPT code, and then
		/// reloads the list.
		/// </summary>
		private void PatSearch_RecSelected(int ernClaimID, int patientId)
		{
			this.ShowWaitCursor();
			if (ClmSearchDs != null)
			{
				ClmSearchDs.Dispose();
				ClmSearchDs = null;
			}
			// Table 2 is the Claim table, by the order LoadList adds the tables.
			foreach (DataRow ern_claim in ((DataSet)ListGrid.DataSource).Tables[2].Rows)
			{
				if (ern_claim.RId() == ernClaimID)
				{
					ClmSearchDs = new DataSet();
					using (var bp = new ClaimBp(TheUser.ConnectionString))
					{
						// The patient's claims are sorted newest DOS first. For each claim the
						// CPTCodes column lists its tran codes.
						var claims = bp.GetPatientClaimsByCarrierGroup(patientId, CarrierSearch.ID)
							.OrderByDescending(x => x.DOS)
							.ToList()
							.ObjListToDt("", true);
						claims.Columns.Add("CPTCodes");
						ClmSearchDs.Tables.Add(claims);
						var tran_list = new List<ClaimTran>();
						// tran_list keeps growing across claims, so each inner pass filters by
						// ClaimID to build the code list for this claim only.
						foreach (DataRow r in claims.Rows)
						{
							r["CPTCodes"] = "";
							tran_list.AddRange(bp.GetClaimTrans(r.RInt("ClaimID")));
							foreach (var tran in tran_list)
							{
								if (tran.ClaimID == r.RInt("ClaimID"))
									r["CPTCodes"] += tran.CPTCode + ", ";
							}
							// Drops the trailing separator. For example, "99213, 85025, " becomes
							// "99213, 85025".
							if (r["CPTCodes"].ToString().Length > 0)
								r["CPTCodes"] = r["CPTCodes"].ToString().Substring(0, r["CPTCodes"].ToString().Length - 2);
						}
						ClmSearchDs.Tables.Add(tran_list.ObjListToDt("", true));
					}
					DataRow sel_row;
					var cols = new List<Cf>
					{
						new Cf("ClaimID", "Claim #", ColType.Int),
						new Cf("DOS", ColType.Date),
						new Cf("CarrierID", ColType.CarrierCode),
						new Cf("CPTCodes", "CPT Codes")
					};
					using (var presenter = new SearchPresenter("Select a Claim", ClmSearchDs.Tables[0], "Select a Claim for " + Methods.GetPatLabel((patientId)), null, cols, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 700))
					{
						presenter.Start("");
						if (presenter.SelectedRow == null)
							return;
						sel_row = presenter.SelectedRow;
					}
					try
					{
						using (var bp = new ClaimBp(TheUser.ConnectionString))
						{
							foreach (DataRow r in ((DataSet)ListGrid.DataSource).Tables[2].Rows)
							{
								if (r.RId() == ernClaimID)
								{
									// Picking the claim that is already linked changes nothing and
									// does not reload.
									if (r.RInt("ClaimID") == sel_row.RInt("ClaimID"))
										break;
									bp.UpdateErnClaimClaimID(r.RId(), sel_row.RInt("ClaimID"));
									foreach (DataRow tranRow in ((DataSet)ListGrid.DataSource).Tables[3].Rows)
									{
										if (tranRow.RInt("ERNClaimID") == r.RId())
										{
											// Each tran's charge is cleared first, so a tran with
											// no CPT match on the new claim is left at 0 and
											// ValidateCharges marks it pink.
											bp.UpdateErnTranChargeID(tranRow.RId(), 0);
											foreach (DataRow chargeRow in ClmSearchDs.Tables[1].Rows)
											{
												// Every charge with the same claim ID and CPT code
												// is written in turn, so when two match, the last
												// one wins.
												if (chargeRow.RInt("ClaimID") == sel_row.RInt("ClaimID") && chargeRow.RString("CPTCode") == tranRow.RString("CPTCode"))
												{
													bp.UpdateErnTranChargeID(tranRow.RId(), chargeRow.RInt("ChargeID"));
												}
											}
										}
									}
									// CurrentErnClaimID tells ValidateCharges which claim to
									// expand again after Initialize rebinds the grid.
									CurrentErnClaimID = r.RId();
									Initialize();
									return;
								}
							}
						}
						return;
					}
					catch (Exception ex)
					{
						Methods.DisplayEx("ErnView.ClmSearch.RecSelected", ex.Message);
						return;
					}
				}
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Lets the user pick the Master Carrier for the active check. It saves the choice to the
		/// check row and the database, then reruns LoadCheck.
		/// </summary>
		private void CarrierSearch_OnSearch(object sender, TextEventArgs e)
		{
			this.ShowWaitCursor();
			// When Display equals DisplayText (both "<NONE>", or both an unchanged group name),
			// the search starts empty. Otherwise the typed text is passed in.
			var dRow = Methods.CarrierSearch(CarrierSearch.Display == CarrierSearch.DisplayText ? "" : CarrierSearch.DisplayText, null, "", false, true);
			if (dRow != null)
			{
				// The Master Carrier ID is the negation of the returned row's ID.
				CarrierSearch.ID = -dRow.RId();
				CarrierSearch.DisplayText = MyLoc.GetCarrierGroupName(CarrierSearch.ID);
				CarrierSearch.Display = CarrierSearch.DisplayText;
				var row = GetCheckRow();
				if (row != null)
				{
					row.SetGridRowValue("CarrierGroupID", CarrierSearch.ID);
					try
					{
						using (var bp = new ClaimBp(TheUser.ConnectionString))
						{
							bp.UpdateErnCheckCarrierGroupID(row.GId(), CarrierSearch.ID);
						}
					}
					catch (Exception ex)
					{
						Methods.LogError("ErnView.CarrierSearch.UpdateErnCheckCarrierGroupID", ex);
					}
					// LoadCheck now sees a non-zero CarrierGroupID on the row, so it skips carrier
					// derivation and re-checks the buttons.
					LoadCheck();
				}
			}
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// When ErnCreateCheck raises this during Start, it runs on the BgwProcess thread.
		/// SetStatus marshals the text to the status bar.
		/// </summary>
		private void ProcessCheck_OnDisplay(object sender, TextEventArgs e)
		{
			SetStatus(e.Value);
		}

		#endregion

		#region Main Toolbar

		private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			HandleMainToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// "exit" closes the parent form, which goes through ErnView_FormClosing and may be delayed
		/// until Bgw2 finishes.
		/// </summary>
		private void HandleMainToolClick(string key)
		{
			switch (key)
			{
				case "exit":
					this.ParentForm.Close();
					break;

				case "refresh":
					Initialize();
					break;

				// Reprocessing needs an active row. It is refused while any check in the list from
				// the same ERN file already has a carrier check.
				case "reproc":
					if (ListGrid.ActiveRow == null)
						break;
					this.ShowWaitCursor();
					var check = GetCheck();
					var check_ids = new List<int>();
					if (check == null)
						break;
					// Only loaded rows are scanned, so checks from the same file outside this
					// period are not counted.
					foreach (var row in ListGrid.Rows)
					{
						if (row.GInt("ERNFileID") == check.ERNFileID && row.GCheckID() > 0)
							check_ids.Add(row.GCheckID());
					}
					// If checks exist, the user may open one in the check register. Nothing is
					// deleted.
					if (check_ids.Count > 0)
					{
						if (Methods.GetYesNo("Carrier Checks have already been created from the ERN file.  The file cannot be reprocessed until these checks are deleted.  Would you like to see a listing of these checks?", "Reprocess ERN File"))
						{
							using (var bp = new CheckBp(TheUser.ConnectionString))
							{
								var cols = new List<Cf>
								{
									new Cf("CheckID", "Check #", ColType.Int),
									new Cf("CarrierID", "Carrier", ColType.Carrier),
									new Cf("EntryDate", "Entered", ColType.Date),
									new Cf("CheckNo", "Ref. No"),
									new Cf("Amount", ColType.Money)
								};
								using (var presenter = new SearchPresenter("Select Check", bp.GetCheckList(check_ids).ObjListToDt("", true), "", null, cols, false, false, true, false, false, false, 0, "", null, false, false, false, false, true, 600))
								{
									presenter.Start("");
									if (presenter.SelectedRow != null)
										TheUser.MainPresenter.LoadChkRegForm(0, presenter.SelectedRow.RInt("CarrierID"), 0, presenter.SelectedRow.RInt("CheckID"));
								}
							}
						}
						this.ShowDefaultCursor();
						break;
					}
					if (!Methods.GetYesNo("Are you certain you want to reprocess the ERN file?", "Reprocess ERN File"))
					{
						this.ShowDefaultCursor();
						break;
					}
					try
					{
						using (var bp = new ClaimBp(TheUser.ConnectionString))
						{
							// The file's ERN records are deleted before the file is marked
							// unprocessed. If the delete fails, the method stops before the second
							// step.
							bp.DeleteErnFile(check.ERNFileID);
						}
					}
					catch (Exception ex)
					{
						Methods.DisplayEx("ErnView.Reprocess.DeleteFile", ex.Message);
						this.ShowDefaultCursor();
						return;
					}
					try
					{
						using (var bp = new CommonBp(TheUser.ConnectionString))
						{
							bp.UnprocessErnFile(TheUser.LocationID, check.FileName);
						}
					}
					catch (Exception ex)
					{
						Methods.DisplayEx("ErnView.Reprocess.Update", ex.Message);
						this.ShowDefaultCursor();
						return;
					}
					Methods.DisplayMsg("The ERN file is set to be reprocessed.  Please allow up to 20 minutes for the processing operation.  ERN Processing occurs every 20 minutes starting on the hour.", "Reprocess ERN File");
					Initialize();
					break;
			}
		}

		#endregion

		#region Button Handlers
		/// <summary>
		/// Asks for confirmation and a reason, saves the ignore, marks the row, disables both
		/// buttons and moves to the next check before the main presenter rechecks its counts.
		/// </summary>
		private void IgnoreButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var check = GetCheck();
			if (check == null)
				return;
			if (!Methods.GetYesNo("Are you certain you want to ignore this check?  Once ignored, the check will not be available for processing.", "ERN Check"))
				return;
			var reason = Methods.GetIgnoreReason(string.Format("ERN Check #{0}", check.ID), "ERN Check", "Ignore ERN Check", this.ParentForm);
			try
			{
				using (var bp = new ClaimBp(TheUser.ConnectionString))
				{
					bp.UpdateErnCheckIgnored(check.ID, reason);
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("ErnView.Ignore", ex.Message);
				return;
			}
			SetERNCheckIgnored(check.ID);
			IgnoreButton.Enabled = false;
			ProcessButton.Enabled = false;
			// Moving on fires AfterRowActivate, which loads the next check into the panel.
			MoveToNextCheck();
			TheUser.MainPresenter.CheckUnapplied();
			TheUser.MainPresenter.CheckErn();
			this.ShowDefaultCursor();
		}

		private void ProcessButton_Click(object sender, EventArgs e)
		{
			// Commits pending grid edits first, so GetCheck reads current values.
			ListGrid.UpdateData();
			this.ShowWaitCursor();
			var check = GetCheck();
			if (check == null)
			{
				this.ShowDefaultCursor();
				return;
			}
			// Processing is blocked when a claim that is not ignored has no tran with a charge ID
			// above 0. For example, an ignored claim with no charges passes, while an active claim
			// whose trans are all 0 blocks. A claim with trans [345, 0] passes.
			if (check.Claims.Where(x => !x.Ignored && !x.HasCharges).Any())
			{
				Methods.DisplayMsg("This ERN Check has invalid charge references.\r\nIt cannot be processed until these are corrected.\r\nExpand claims that are highlighted red and click the Charge flag for charges with a Charge # of 0.", "ERN Processing");
				this.ShowDefaultCursor();
				return;
			}
			if (CarrierSearch.ID == 0)
			{
				Methods.DisplayMsg("A Master Carrier has not been specified.  The ERN check cannot be processed.", "ERN Processing");
				CarrierSearch.Focus();
				this.ShowDefaultCursor();
				return;
			}

			try
			{
				// ProcessCheck is read by BgwProcess_DoWork and by its completion handler. The
				// combo values are cast to int here.
				ProcessCheck = new ErnCreateCheck(check.ID, CarrierSearch.ID, (int)InsPmtMethodEditor.Value, (int)InsAdjMethodEditor.Value);
				ProcessCheck.OnDisplay += ProcessCheck_OnDisplay;
				StatusBar1.Visible = true;
				Enable(false);
				BgwProcess.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				Methods.DisplayEx(ex, "ERN.CreateCheck");
			}
			this.ShowDefaultCursor();
		}
		#endregion

		#region Popup Menu
		/// <summary>
		/// The previous menu is unhooked and disposed, so only one menu exists and
		/// PopupMenu_ToolClick fires once per click.
		/// </summary>
		private void InitializePopupMenu(string caption)
		{
			if (PopupMenu != null)
			{
				PopupMenu.ToolClick -= PopupMenu_ToolClick;
				PopupMenu.Dispose();
				PopupMenu = null;
			}
			PopupMenu = new PopupMenu();
			PopupMenu.ToolClick += PopupMenu_ToolClick;
			PopupMenu.Initialize(caption, this.Font);
		}

		private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			PopupMenuClickHandler(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		#endregion

		#region Background Worker

		/// <summary>
		/// Although it runs as a worker, the whole walk is marshalled onto the UI thread, so this
		/// thread only waits. It sets adjustment tooltips from their descriptions, updates the
		/// claim status buttons and then runs ValidateCharges. Cancellation is seen through
		/// CloseRequest, not CancellationPending.
		/// </summary>
		private void Bgw2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				// This runs on a worker thread and marshals its walk of the ListGrid rows to the
				// UI thread. Every nested loop re-checks CloseRequest.
				ListGrid.Invoke(new MethodInvoker(() =>
				{
				foreach (var chk_row in ListGrid.Rows)
				{
					if (CloseRequest)
						break;
					foreach (var claim_row in chk_row.ChildBands[1].Rows)
					{
						if (CloseRequest)
							break;
						bool remarks = false;
						foreach (var tran_row in claim_row.ChildBands[0].Rows)
						{
							if (CloseRequest)
								break;
							if (tran_row.GString("Remarks").Length > 0)
							{
								remarks = true;
							}
							// Adjustment rows are ChildBands[0] of a tran. Their tooltips show the
							// group and reason descriptions that are hidden as columns.
							foreach (var adj_row in tran_row.ChildBands[0].Rows)
							{
								adj_row.SetCellTooltip("GroupCode", adj_row.GString("GroupCodeDesc"));
								adj_row.SetCellTooltip("ReasonCode", adj_row.GString("ReasonCodeDesc"));
							}
						}
						if (!CloseRequest)
						{
							// A claim with no tran remarks loses its ClaimStatus button image. A
							// claim with remarks keeps the image set in InitializeLayout and gets
							// a tooltip.
							if (!remarks)
								FormatClaimStatusCell(claim_row, Images.Img.none, true);
							else
								claim_row.SetCellTooltip("ClaimStatus", "Click to view remarks");
						}
					}
				}
				// Runs inside the same Invoke, after the loops above.
				ValidateCharges();
				}));

			}
			catch (Exception)
			{
				return;
			}
			finally
			{
				// Set even when the pass was cut short or failed, so a pending close can finish.
				WorkerStopped = true;
			}
		}

		/// <summary>
		/// Images.Img.none clears the button image. CanClick chooses between AllowEdit and Disabled
		/// for the cell. Off the UI thread the call re-invokes itself, and errors are ignored.
		/// </summary>
		private void FormatClaimStatusCell(UltraGridRow TheRow, Images.Img anImage, bool CanClick)
		{
			if (ListGrid.InvokeRequired)
			{
				FormatClaimStatusCellDelegate d = new FormatClaimStatusCellDelegate(FormatClaimStatusCell);
				ListGrid.Invoke(d, new object[] { TheRow, anImage, CanClick });
			}
			else
			{
				try
				{
					UltraGridCell aCell;
					aCell = TheRow.Cells["ClaimStatus"];
					if (anImage != Images.Img.none)
					{
						aCell.ButtonAppearance.Image = Methods.GetAppImage(anImage);
					}
					else
					{
						aCell.ButtonAppearance.Image = null;
					}
					aCell.Activation = CanClick ? Activation.AllowEdit : Activation.Disabled;
				}
				catch (Exception)
				{
				}
			}
		}

		private delegate void FormatClaimStatusCellDelegate(UltraGridRow TheRow, Images.Img anImage, bool CanClick);

		/// <summary>
		/// If a close arrived during the pass, the form closes now, and ErnView_FormClosing lets it
		/// through because WorkerStopped is set. Otherwise a queued restart starts a pass over the
		/// reloaded rows.
		/// </summary>
		private void Bgw2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (CloseRequest)
				this.ParentForm.Close();
			else if (Bgw2Restart)
			{
				Bgw2Restart = false;
				Bgw2.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Until the first Bgw2 pass ends, closing is cancelled, the UI is disabled and
		/// CloseRequest asks the pass to stop. If Bgw is still loading, its completion starts Bgw2,
		/// which stops at once, and Bgw2_RunWorkerCompleted then closes the form.
		/// </summary>
		private void ErnView_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (WorkerStopped) return;
			Bgw2.CancelAsync();
			Enable(false);
			e.Cancel = true;
			CloseRequest = true;
		}

		/// <summary>
		/// Exceptions from Start are stored in ProcessCheck.ErrMsg for the completion handler.
		/// </summary>
		private void BgwProcess_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				ProcessCheck.Start();
			}
			catch (Exception ex)
			{
				ProcessCheck.ErrMsg = ex.Message;
			}
		}

		/// <summary>
		/// Shows the error, or marks the ERN check processed. Either way it disables both buttons,
		/// opens the new group check when one exists, moves to the next check and notifies the rest
		/// of the app.
		/// </summary>
		private void BgwProcess_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (ProcessCheck != null)
				{
					if (ProcessCheck.ErrMsg.Length > 0)
					{
						Methods.DisplayEx("ERN.CreateCheck", ProcessCheck.ErrMsg);
					}
					else
					{
						SetStatus("Marking ERN Processed ...");
						SetERNCheckProcessed(ProcessCheck.ErnCheckID, ProcessCheck.GroupCheckID);
					}
					ProcessButton.Enabled = false;
					IgnoreButton.Enabled = false;
					// A GroupCheckID above 0 opens the check register for that check, even when
					// ErrMsg was also set.
					if (ProcessCheck.GroupCheckID > 0)
					{
						SetStatus("Loading Check ...");
						TheUser.MainPresenter.LoadChkRegForm(ProcessCheck.CarrierGroupID, 0, ProcessCheck.GroupCheckID, 0);
					}
					SetStatus("Refreshing ...");
					// The status bar is hidden and the UI re-enabled after this block, even when
					// it threw.
					MoveToNextCheck();
					TheUser.PushNotification(MessageType.ChkRegListRefreshNeeded);
					TheUser.MainPresenter.CheckUnapplied();
					TheUser.MainPresenter.CheckErn();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("ERN.CreateCheck.DisplayCheck", ex);
			}
			SetStatus("");
			StatusBar1.Visible = false;
			Enable(true);
		}

		#endregion
	}
}
