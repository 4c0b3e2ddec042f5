/*
 * A WinForms user control that lists pending charge groups in a grid, with a rendering-provider
 * combo and a search box that narrow the rows shown. LoadData rebuilds the provider list and the
 * grid rows from a list of groups. It saves the sort, the scroll position and the row due for
 * selection before rebuilding, and restores them afterwards. The search filter and the provider
 * filter both call SetNextRow, which chooses the row to reselect after the next reload. The
 * Loading flag stops row activations during a reload from raising OnChargeGroupActivated. ViewMode
 * switches between a wide layout (1) and a narrow one (0).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CydeVo;
using CydeVo.Model;
using CydeVo.QueryObj;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using ZendeTor;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.ChargeEntry
{
	public partial class ChargeGroupListView : UserControl, IChargeGroupListView
	{
		#region Members

		#endregion
		#region Events


		public event EventHandler<IntEventArgs> OnGridSized;

		public event EventHandler<PatientVisitEventArgs> OnChargeGroupActivated;

		public event EventHandler<PatientVisitEventArgs> OnProcessCharges;

		public event EventHandler OnRefresh;

		public event EventHandler<PatientVisitEventArgs> OnNameClicked;


		public event EventHandler<PatientVisitEventArgs> OnShowMenu;

		public event EventHandler OnNoData;
		#endregion
		#region Properties
		/// <summary>
		/// Sums the widths of the columns in band 0 that are not hidden; for example, visible
		/// widths of 92 and 80 plus one hidden column give 172.
		/// </summary>
		public int GridTotalColumnWidth
		{
			get
			{
				var result = 0;
				foreach (var col in DataGrid.DisplayLayout.Bands[0].Columns)
				{
					if (!col.Hidden) result += col.Width;
				}
				return result;
			}
		}
		public int RowCount => DataGrid.Rows != null ? DataGrid.Rows.Count : 0;
		public string Title { set => TitleLabel.Text = value; }
		public string SearchText
		{
			get => searchBox1.Text;
			set => searchBox1.Text = value;
		}
		public int CurrentChargeGroupID
		{
			// Returns 0 when no row is active, and the setter does nothing in that case.
			get => DataGrid.ActiveRow?.GInt("ChargeGroupID") ?? 0;
			set => DataGrid.ActiveRow?.SetGridRowValue("ChargeGroupID", value);
		}
		public DateTime VisitDate { set => DataGrid.ActiveRow?.SetGridRowValue("ChargeDate", value); }
		private bool Loading { get; set; }
		private int ViewMode { get; set; }
		private int CurrentPatientCaseID => DataGrid.ActiveRow?.GPatientCaseID() ?? 0;
		private int CurrentPatientID => DataGrid.ActiveRow?.GPatientID() ?? 0;
		/// <summary>
		/// Falls back to today's date when no row is active.
		/// </summary>
		private DateTime CurrentVisitDate => DataGrid.ActiveRow?.GDateTime("ChargeDate") ?? DateTime.Now.Date;
		private UltraGridRow NextRow { get; set; }
		private decimal CurrentPatientBalance => DataGrid.ActiveRow?.GDec("CurrentPatBal") ?? decimal.Zero;
		private decimal CurrentLastStmtBalance => DataGrid.ActiveRow?.GDec("LastStmtBalance") ?? decimal.Zero;
		/// <summary>
		/// Looks only at the search filter (IsFilteredOut), not at rows hidden by the provider
		/// filter; returns -1 when the grid is empty or every row is filtered out.
		/// </summary>
		private int FirstVisibleIndex
		{
			get
			{
				foreach (UltraGridRow row in DataGrid.Rows)
				{
					if (row.IsFilteredOut == false)
					{
						return row.Index;
					}
				}

				return -1;
			}
		}

		/// <summary>
		/// Same rule as FirstVisibleIndex, scanning from the end.
		/// </summary>
		private int LastVisibleIndex
		{
			get
			{
				for (int i = DataGrid.Rows.Count - 1; i >= 0; i--)
				{

					if (DataGrid.Rows[i].IsFilteredOut == false) return i;
				}
				return -1;
			}
		}
		#endregion
		#region Constructor
		/// <summary>
		/// The link label becomes the editor for the Patient column, so patient names show as links
		/// that route to Name_LinkClicked. ViewMode starts in the wide layout.
		/// </summary>
		public ChargeGroupListView()
		{
			InitializeComponent();
			ViewMode = 1;
			RefreshButton.Appearance.Image = Resources.redo;
			SetViewButtonImage();
			searchBox1.ShowSearchButton();
			searchBox1.OnSearchTextChanged += SearchBox_SearchTextChanged;
			searchBox1.KeyUp += SearchBox_KeyUp;
			ned = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel
			{
				UseAppStyling = false
			};
			ned.LinkAppearance.ForeColor = Color.Black;
			ned.VisitedLinkAppearance.ForeColor = Color.Black;
			ned.LinkClicked += Name_LinkClicked;
		}
		#endregion
		#region Public methods
		public void ToggleAppMenu()
		{

		}
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ned;


		public void LoadData(List<PendingChargeGroup> groups)
		{

			Loading = true;
			try
			{
				// The handler is detached so that setting the combo back to 0 and rebuilding its
				// rows does not run FilterGrid halfway through the reload.
				RendCombo.ValueChanged -= RendCombo_ValueChanged;
				var rends = new List<IdAndDesc>();
				// Collects distinct provider IDs above zero in first-seen order; groups with
				// RendProvID 5, 0, 5, 7 give [5, 7].
				foreach (var group in groups)
				{
					if (group.RendProvID > 0)
					{
						if (rends.Count == 0) rends.Add(new IdAndDesc(group.RendProvID, group.RendProv));
						else if (rends.Where(x => x.ID == group.RendProvID).Count() == 0) rends.Add(new IdAndDesc(group.RendProvID, group.RendProv));
					}
				}

				RendDataSource.Rows.Clear();
				// ID 0 is the "ALL" entry, which FilterGrid treats as no provider filter.
				RendDataSource.Rows.Add(0, "ALL");
				foreach (var rend in rends)
				{
					RendDataSource.Rows.Add(rend.ID, rend.Description);
				}
				RendCombo.Value = 0;
				RendCombo.ValueChanged += RendCombo_ValueChanged;
			}
			catch (Exception ex)
			{
				Methods.LogError("ChargeGroupListView.LoadData.Rend", ex);
			}
			var sort = new List<CodeAndValue>();
			int scrollPos = 0;
			PatientVisitViewModel pcd = null;
			try
			{
				// The target row, scroll position and sort are read before Rows.Clear, because
				// clearing the rows discards them.
				pcd = GetNextPatientVisit();
				scrollPos = DataGrid.GetGridScrollPos();
				sort.AddRange(DataGrid.GetGridSort());
				GridDataSource.Rows.Clear();
				foreach (PendingChargeGroup g in groups)
				{
					// Values follow the data-source column order; the trailing "process" button
					// column is not filled.
					GridDataSource.Rows.Add(
						g.ChargeGroupID,
						g.PatientID,
						g.PatientCaseID,
						g.ChargeDate,
						PatientIdentifier(g.PatientID, g.LastName, g.FirstName, g.NickName),
						g.Carrier,
						g.AcctNo,
						g.Charges,
						g.CaseType,
						g.RendProvID,
						g.RendProv,
						g.Total,
						g.CurrentPatBal,
						g.LastStmtBalance
					);
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("ChargeGroupListView.LoadData.GridData", ex);
			}
			try
			{
				// Sort, scroll position and filters are reapplied first, so that the saved patient
				// case and visit date are matched only against rows that remain visible.
				PerformListLayout();
				if (sort.Count > 0)
				{
					DataGrid.ApplyGridSort(sort);
				}
				DataGrid.SetGridScrollPos(scrollPos);
				FilterGrid();
				if (pcd != null)
				{
					foreach (UltraGridRow row in DataGrid.Rows)
					{
						if ((row.IsFilteredOut == false) && (row.GPatientCaseID() == pcd.PatientCaseID) && (row.GChargeDate() == pcd.VisitDate))
						{
							row.Activate();
							break;
						}
					}
				}

				// An empty grid raises OnNoData. Otherwise an unfiltered row is made active, and
				// OnChargeGroupActivated is raised here because activations during Loading were
				// suppressed. If every row is filtered out, OnNoData is raised instead.
				if (DataGrid.ActiveRow == null && DataGrid.Rows.Count == 0)
				{
					this.OnNoData?.Invoke(this, EventArgs.Empty);
				}
				else if (CheckActiveRowFiltered())
				{
					OnChargeGroupActivated?.Invoke(this, new PatientVisitEventArgs(CurrentPatientID, CurrentPatientCaseID, CurrentVisitDate, CurrentPatientBalance, CurrentLastStmtBalance, CurrentChargeGroupID));
				}
				else
				{
					OnNoData?.Invoke(this, EventArgs.Empty);
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("ChargeGroupListView.LoadData.Layout", ex);
			}
			Loading = false;
		}

		/// <summary>
		/// Activates the first visible row matching the patient ID and charge date, which fires
		/// DataGrid_AfterRowActivate; with no match, the active row stays as it was.
		/// </summary>
		public void SelectChargeDate(PatientChargeDateQueryObj pcd)
		{
			foreach (UltraGridRow row in DataGrid.Rows)
			{
				if ((row.IsFilteredOut == false) && (row.GPatientID() == pcd.PatientID) && (row.GChargeDate() == pcd.ChargeDate))
				{
					row.Activate();
					return;
				}
			}
		}
		#endregion
		#region Private
		/// <summary>
		/// Returns null when there is no saved row or its grid has been disposed.
		/// </summary>
		private PatientVisitViewModel GetNextPatientVisit()
		{
			if ((NextRow == null) || NextRow.Band.Layout.Grid.IsDisposed) return null;
			return new PatientVisitViewModel(NextRow.GPatientCaseID(), NextRow.GChargeDate());
		}
		private void SetViewButtonImage()
		{
			ViewButton.Appearance.Image = (ViewMode == 1 ? Resources.arrow_alt_to_left : Resources.arrow_alt_from_left);
		}

		/// <summary>
		/// Builds link text whose link value is the patient ID, showing "Last, First", or the
		/// nickname in place of the first name when the nickname is not empty.
		/// </summary>
		private string PatientIdentifier(int PatientID, string LastName, string FirstName, string NickName)
		{
			return Formatting.LinkText(PatientID.ToString(), $"{LastName.TitleCase()}, {(NickName.Length > 0 ? NickName.TitleCase() : FirstName.TitleCase())}");
		}
		/// <summary>
		/// In ViewMode 0 this hides Carrier, Total, Pat Bal and the provider combo; then it reports
		/// the result of Ultra.GetColWidth through OnGridSized.
		/// </summary>
		private void PerformListLayout()
		{
			UltraGridBand band = DataGrid.DisplayLayout.Bands[0];
			band.Columns["process"].FormatFuncCol(Resources.file_invoice_dollar);
			DataGrid.UpdateData();
			band.Columns["Patient"].EditorComponent = ned;
			foreach (var col in new string[] { "Carrier", "Total", "CurrentPatBal" })
			{
				band.Columns[col].Hidden = !(ViewMode == 1);
			}
			RendCombo.Visible = RendLabel.Visible = ViewMode == 1;
			var rows = Ultra.GetColWidth(DataGrid);
			OnGridSized?.Invoke(this, new IntEventArgs(rows));
		}
		/// <summary>
		/// The search text filter sets IsFilteredOut, while the provider filter sets row.Hidden. A
		/// combo value of 0 or null unhides every row.
		/// </summary>
		private void FilterGrid()
		{
			DataGrid.FilterGrid(searchBox1.DisplayText, FilterComparisionOperator.Contains, false);
			if ((RendCombo.Value != null) && ((int)RendCombo.Value > 0))
			{
				foreach (var row in DataGrid.Rows)
				{
					row.Hidden = !(row.GInt("RendProvID") == (int)RendCombo.Value);
				}
			}
			else foreach (var row in DataGrid.Rows)
				{
					row.Hidden = false;
				}
			SetNextRow();
		}

		/// <summary>
		/// Returns true when an unfiltered row is already active or has just been activated, and
		/// false when every row is filtered out.
		/// </summary>
		private bool CheckActiveRowFiltered()
		{
			if (DataGrid.ActiveRow == null || DataGrid.ActiveRow.IsFilteredOut)
			{
				foreach (UltraGridRow row in DataGrid.Rows)
				{
					if (row.IsFilteredOut == false)
					{
						row.Activate();
						return true;
					}
				}
				return false;
			}
			else
				return true;
		}
		private void ShowMenu(UltraGridRow r)
		{
			var nArgs = new PatientVisitEventArgs(r.GPatientID(), r.GPatientCaseID(), r.GChargeDate())
			{
				ChargeGroupID = r.GChargeGroupID()
			};
			if (OnShowMenu != null) OnShowMenu(this, nArgs);
		}

		#endregion
		#region Events
		#region Grid
		private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			band.Columns["Total"].FormatCurrencyColumn("", ColumnStyle.Currency, true);
			band.Columns["CurrentPatBal"].FormatCurrencyColumn("", ColumnStyle.Currency, true);
		}

		/// <summary>
		/// Rows with ChargeGroupID 0 are drawn in light gray, and the Patient cell's tooltip shows
		/// the account number.
		/// </summary>
		private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if (e.Row.Cells.Exists("process")) e.Row.Cells["process"].ToolTipText = "Process Charges";
			if (e.Row.GInt("ChargeGroupID") == 0)
			{
				e.Row.CellAppearance.ForeColor = Color.LightGray;
			}
			e.Row.Cells["Patient"].ToolTipText = e.Row.GAcctNo();
		}
		/// <summary>
		/// Only the "process" button column raises OnProcessCharges. The wait cursor stays on while
		/// the handlers run.
		/// </summary>
		private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			this.ShowWaitCursor();
			if (e.Cell.Column.Key == "process")
			{
				OnProcessCharges?.Invoke(this, new PatientVisitEventArgs(e.Cell.Row.GPatientID(), e.Cell.Row.GPatientCaseID(), e.Cell.Row.GChargeDate()));
			}
			this.ShowDefaultCursor();
		}
		/// <summary>
		/// Picks the row to reselect after a reload. If the active row lies past the last visible
		/// row, NextRow is the last visible row. If the active row is the last visible one, NextRow
		/// is the nearest earlier visible row. Otherwise it is the next visible row after the
		/// active one. With visible indexes 1, 3 and 6: active 3 gives 6, active 6 gives 3, and
		/// active 8 gives 6.
		/// </summary>
		private void SetNextRow()
		{
			this.NextRow = null;
			if (DataGrid.ActiveRow == null) return;
			if (FirstVisibleIndex > -1)
			{
				if (DataGrid.ActiveRow.Index > LastVisibleIndex)
				{
					//Most likely a search, so default to the last row
					NextRow = DataGrid.Rows[LastVisibleIndex];
				}
				else if (DataGrid.ActiveRow.Index == LastVisibleIndex)
				{
					for (var i = DataGrid.Rows.Count - 2; i >= 0; i--)
					{
						if ((i < DataGrid.ActiveRow.Index) && (DataGrid.Rows[i].IsFilteredOut == false))
						{
							NextRow = DataGrid.Rows[i];
							//Most likely filtered off, so use the next visible to the left
							break;
						}
					}
				}
				else
				{
					for (var i = FirstVisibleIndex + 1; i <= DataGrid.Rows.Count - 1; i++)
					{
						if ((i > DataGrid.ActiveRow.Index) && (DataGrid.Rows[i].IsFilteredOut == false))
						{
							NextRow = DataGrid.Rows[i];
							break;
						}
					}
				}
			}
		}
		private void DataGrid_AfterRowActivate(object sender, EventArgs e)
		{
			// When the search leaves no visible row, the search text is cleared and the filters
			// are reapplied so that the list is not left empty.
			if (FirstVisibleIndex == -1)
			{
				searchBox1.Clear();
				FilterGrid();
			}
			else
			{
				SetNextRow();
			}
			// Activations during LoadData stop here; LoadData raises the event itself once the
			// reload is finished.
			if (this.Loading) return;
			this.ShowWaitCursor();
			try
			{
				OnChargeGroupActivated?.Invoke(this, new PatientVisitEventArgs(CurrentPatientID, CurrentPatientCaseID, CurrentVisitDate, CurrentPatientBalance, CurrentLastStmtBalance, CurrentChargeGroupID));
			}
			catch (Exception ex)
			{
				Methods.LogError("ChargeGroupListView.DataGrid_AfterRowActivate", ex);
			}
			this.ShowDefaultCursor();
		}
		private void DataGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Hit-tests the right-click point; a click outside any row yields null and shows
				// no menu.
				var row = (UltraGridRow)DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
				if (row != null)
				{
					ShowMenu(row);
				}
			}
		}

		#endregion
		#region Search Box
		private void SearchBox_SearchTextChanged(object sender, TextEventArgs e)
		{
			FilterGrid();
		}
		/// <summary>
		/// Enter with non-empty search text activates the first row that neither filter has
		/// removed.
		/// </summary>
		private void SearchBox_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Return) return;
			if (searchBox1.DisplayText.Length == 0) return;
			foreach (UltraGridRow row in DataGrid.Rows)
			{
				if ((!row.Hidden) && (!row.IsFilteredOut))
				{
					row.Activate();
					return;
				}
			}
		}
		#endregion
		#region Buttons
		private void ViewButton_Click(object sender, EventArgs e)
		{
			// Toggles between the wide layout (1) and the narrow one (0).
			ViewMode = ((ViewMode == 1) ? 0 : 1);
			PerformListLayout();
			SetViewButtonImage();
		}
		private void RefreshButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			OnRefresh?.Invoke(this, EventArgs.Empty);
			this.ShowDefaultCursor();
		}
		#endregion


		private void Name_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			this.ShowWaitCursor();
			// The event arguments come from the active row.
			OnNameClicked.Invoke(this, new PatientVisitEventArgs(CurrentPatientID, CurrentPatientCaseID, CurrentVisitDate));
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Reapplies both filters; LoadData detaches this handler while it rebuilds the combo.
		/// </summary>
		private void RendCombo_ValueChanged(object sender, EventArgs e)
		{
			FilterGrid();
		}

		#endregion
	}
}
