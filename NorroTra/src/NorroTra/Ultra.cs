/*
 * Configures Infragistics grids, combos, toolbars, trees and print previews for NorroTra forms,
 * and copies grid rows into DataTables, through static helpers and extension methods. Most column
 * formatters build a named value list on the column's layout only once and then reuse it, so two
 * columns on one layout that ask for the same list key share whatever items the first call added;
 * a few formatters drop and rebuild their list on every call. The lookup data for those lists
 * comes from the current user's location through MyLoc, so Constants.TheUser must be set before
 * any of those formatters run. Methods that may be called from a worker thread call themselves
 * again through Control.Invoke with a matching delegate, so the real work runs on the grid's UI
 * thread. Toolbar helpers first register a tool in the manager's shared Tools collection and then
 * place an instance of it on a toolbar, usually "tbrMain", which they create first if it does not
 * exist.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Model;
using NorroTra.Properties;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;
using UltraTree = Infragistics.Win.UltraWinTree.UltraTree;
using UltraTreeNode = Infragistics.Win.UltraWinTree.UltraTreeNode;

#endregion

namespace NorroTra
{
	/// <summary>
	/// Static, so its extension methods can be called on grid, band, column, layout and toolbar
	/// objects; it holds no state of its own beyond the two read-through properties below.
	/// </summary>
	public static class Ultra
	{
		#region Properties
		/// <summary>
		/// Read again on every access, so a change to Constants.TheUser is picked up by the next
		/// formatter call without any reset here.
		/// </summary>
		static IUserInfo TheUser { get { return Constants.TheUser; } }

		/// <summary>
		/// Supplies the facility, carrier, doctor, case type and other lookup lists that the column
		/// formatters load; if TheUser is null, reading this property throws a
		/// NullReferenceException.
		/// </summary>
		static ILocationData MyLoc { get { return TheUser.Location; } }
		#endregion

		/// <summary>
		/// Toolbar keys of the check register: the number, as a string, is the key. Main toolbar
		/// tools carry the values of CydeVo.FchkregMainMenu, visit toolbar tools those of
		/// CydeVo.FchkregVisitMenu, which the ToolClick handlers convert the key back into.
		/// </summary>
		public enum ToolButtonTools
		{
			Close = 0, New = 1, Apply = 2, Unapply = 3, Refresh = 4, Void = 5, Delete = 6,
			/// <summary>
			/// These members reuse the numbers 0 to 6 of the main-toolbar members, so a key
			/// converted back to this enum equals both names that share its number (0 is both Close
			/// and CheckAdj); the toolbar the tool came from must decide which meaning applies.
			/// </summary>
			CheckAdj = 0, SelectCharges = 1, CarrierBreakdown = 2, ResetOrder = 3, WriteOff = 4, ZeroAll = 5, AutopopAll = 6,
			MoveUp = 7, MoveDown = 8, NextHl = 9, PrevHl = 10, ClearHl = 11, Collapse = 12, SelectVisits = 13, EnterAdjNote = 14
		}

		#region Grid Related

		/// <summary>
		/// Forwards to the layout's RemoveActiveAndSelectedAppearances extension and does no work
		/// of its own.
		/// </summary>
		public static void RemoveActiveAndSelectedAppearances(UltraGridLayout l)
        {
			l.RemoveActiveAndSelectedAppearances();
        }

		/// <summary>
		/// Copies a grid row into a new DataRow of dt by matching column keys. Grid columns that dt
		/// lacks (per CheckCol) are skipped, and dt columns absent from the band keep their default
		/// value. Unlike AddUltraDataRow nothing is caught here, so a value that the DataColumn
		/// cannot hold throws out of the assignment and the row is never added.
		/// </summary>
		public static void AddRow(this DataTable dt, UltraGridRow dRow)
		{
			var dr = dt.NewRow();
			foreach (UltraGridColumn c in dRow.Band.Columns)
				if (dt.CheckCol(c.Key)) dr[c.Key] = dRow.Cells[c.Key].Value;

			dt.Rows.Add(dr);
		}

		/// <summary>
		/// Builds and appends a DataRow from a grid row, optionally widening MainDT first with the
		/// band's columns. Returns null when either argument is null. Any other failure is logged
		/// under the name AddDataRow and the method still returns dr: null if the failure came
		/// before NewRow, otherwise the new row, which is detached if Rows.Add did not complete.
		/// </summary>
		public static DataRow AddUltraDataRow(DataTable MainDT, UltraGridRow TheRow, bool AddMissingCols = false)
		{
			DataRow dr = null;

			try
			{
				if (MainDT == null) return null;
				if (TheRow == null) return null;

				// Widening rules: a column already in MainDT is left alone; a Nullable column is
				// added only when its type name mentions DateTime, and then as plain DateTime,
				// because a DataColumn cannot have a Nullable<T> type; chaptered (child band)
				// columns are skipped; every other column is added with the grid column's own data
				// type. Nullable types other than DateTime, such as Nullable<int>, get no column
				// at all.
				if (AddMissingCols)
				{
					foreach (UltraGridColumn c in TheRow.Band.Columns)
					{
						if (MainDT.CheckCol(c.Key))
						{ }
						else
						if (c.DataType.ToString().StartsWith("System.Nullable"))
						{
							if (c.DataType.ToString().Contains("DateTime"))
								MainDT.Columns.Add(c.Key, typeof(DateTime));
						}
						else
						if (c.DataType.ToString() == "Infragistics.Win.UltraWinGrid.ChapteredColumnType")
						{ }
						else
							MainDT.Columns.Add(c.Key, c.DataType);
					}
				}

				// Fills only the columns both sides share: for each MainDT column that also exists
				// in the band, the cell value is copied unless the cell is DBNull or null, so
				// those fields keep the DataColumn default. A value the column cannot store is
				// swallowed by the inner catch, which leaves that one field unset and the rest of
				// the row intact.
				dr = MainDT.NewRow();
				foreach (DataColumn col in MainDT.Columns)
				{
					if (CheckGridCol(TheRow.Band, col.ColumnName))
					{
						if (!TheRow.Cells[col.ColumnName].IsCellDbNull())
                        {
							try
							{
								if(TheRow.Cells[col.ColumnName].Value != null)
									dr[col.ColumnName] = TheRow.Cells[col.ColumnName].Value;
							}
							catch(Exception)
                            {
							}
						}
					}
				}

				// Adding can still throw, for example on a unique or non-null constraint; the
				// outer catch then logs it and the detached row is returned.
				MainDT.Rows.Add(dr);
			}
			catch (Exception ex)
			{
				Methods.LogError("AddDataRow", ex);
			}

			return dr;
		}

		delegate void ActivateRowDelegate(UltraGridRow TheRow);
		/// <summary>
		/// When called off the UI thread, Invoke runs this same method on the thread that owns the
		/// grid and blocks until it finishes; on that thread InvokeRequired is false, so Activate
		/// runs there and the early return prevents a second activation.
		/// </summary>
		public static void ActivateRow(UltraGridRow TheRow)
		{
			if (TheRow.Band.Layout.Grid.InvokeRequired)
			{
				ActivateRowDelegate ard = ActivateRow;
				TheRow.Band.Layout.Grid.Invoke(ard, new object[] { TheRow });
				return;
			}
			TheRow.Activate();
		}

		delegate void ExpandRowDelegate(UltraGridRow TheRow, bool expanded);

		/// <summary>
		/// Same marshalling pattern as ActivateRow; passing false collapses the row, and the
		/// default true expands it.
		/// </summary>
		public static void ExpandRow(this UltraGridRow TheRow, bool expanded = true)
		{
			if (TheRow.Band.Layout.Grid.InvokeRequired)
			{
				ExpandRowDelegate ard = ExpandRow;
				TheRow.Band.Layout.Grid.Invoke(ard, new object[] { TheRow, expanded });
				return;
			}

			TheRow.Expanded = expanded;
		}

		/// <summary>
		/// Null-tolerant check for a column key; a null row, band or grid gives false instead of
		/// throwing.
		/// </summary>
		public static bool CheckGridCol(UltraGridRow r, string col)
		{
			if (r == null) return false;

			return r.Band.Columns.Exists(col);
		}

		public static bool CheckGridCol(UltraGridBand b, string col)
		{
			if (b == null) return false;

			return b.Columns.Exists(col);
		}

		/// <summary>
		/// Looks only at band 0, so a key that exists only in a child band returns false.
		/// </summary>
		public static bool CheckGridCol(UltraGrid g, string col)
		{
			if (g == null) return false;

			return g.DisplayLayout.Bands[0].Columns.Exists(col);
		}

        /// <summary>
        /// Hides every column of the band; the usual sequence is to hide all and then unhide a
        /// chosen list with ShowGridCols, as FormatTaxGrid does.
        /// </summary>
        public static void HideGridCols(this UltraGridBand b)
		{
			foreach (UltraGridColumn col in b.Columns)
				col.Hidden = true;
		}


		/// <summary>
		/// band must be a valid index into layout.Bands; unlike the ShowGridCols and HideGridCol
		/// layout overloads, this one does not range-check it.
		/// </summary>
		public static void HideGridCols(this UltraGridLayout layout, int band = 0)
		{
			HideGridCols(layout.Bands[band]);
		}

		/// <summary>
		/// Shorthand for band 0.
		/// </summary>
		public static void ShowGridCols(this UltraGridLayout layout, params string[] cols)
		{
			ShowGridCols(layout, 0, cols);
		}

		/// <summary>
		/// Unhides each listed column that exists; unknown keys are ignored, and columns not listed
		/// keep their current Hidden state.
		/// </summary>
		public static void ShowGridCols(this UltraGridBand b, params string[] cols)
		{
			foreach (string col in cols)
				if (b.Columns.Exists(col)) b.Columns[col].Hidden = false;
		}

		/// <summary>
		/// Does nothing when the layout is null or has fewer than band + 1 bands, so asking for
		/// band 1 on a single-band layout is a no-op rather than an exception.
		/// </summary>
		public static void ShowGridCols(this UltraGridLayout layout, int band, params string[] cols)
		{
			if (layout == null) return;
			if (layout.Bands.Count >= band + 1) ShowGridCols(layout.Bands[band], cols);
		}

		/// <summary>
		/// For each entry whose Key names a column in the band: unhides the column, sets its header
		/// caption when the entry's Caption is non-empty, then applies FormatColumn, which formats
		/// it according to the entry's ColType. Entries whose Key is not in the band are skipped.
		/// </summary>
		public static void ShowGridCols(UltraGridBand b, List<Cf> cols)
		{
			foreach (Cf l in cols)
			{
				if (b.CheckCol(l.Key))
				{
					b.Columns[l.Key].Hidden = false;
					if (l.Caption.Length > 0) b.Columns[l.Key].Header.Caption = l.Caption;
					FormatColumn(b.Columns[l.Key], l);
				}
			}
		}

        /// <summary>
        /// Hides each listed column that exists in the band; unknown keys are skipped, and the
        /// other columns keep their state.
        /// </summary>
        public static void HideGridCol(this UltraGridBand b, List<string> cols)
		{
			foreach (string col in cols)
				if (b.Columns.Exists(col)) b.Columns[col].Hidden = true;
		}

        /// <summary>
        /// Same as the List overload, for keys passed as separate arguments.
        /// </summary>
        public static void HideGridCol(this UltraGridBand b, params string[] cols)
		{
			foreach (string col in cols)
				if (b.Columns.Exists(col)) b.Columns[col].Hidden = true;
		}

	
		/// <summary>
		/// Shorthand for band 0.
		/// </summary>
		public static void HideGridCol(this UltraGridLayout layout, params string[] cols)
		{
			HideGridCol(layout, 0, cols);
		}

		/// <summary>
		/// Returns silently when the layout is null or the band index is out of range, the same
		/// checks as the matching ShowGridCols overload.
		/// </summary>
		public static void HideGridCol(this UltraGridLayout layout, int band, params string[] cols)
		{
			if (layout == null) return;
			if (layout.Bands.Count >= band + 1)
			{
				for (int i = 0; i <= cols.Length - 1; ++i)
				{
					if (layout.Bands[band].Columns.Exists(cols[i])) layout.Bands[band].Columns[cols[i]].Hidden = true;
				}
			}
		}

        /// <summary>
        /// Gives a tab stop to the listed columns and removes it from every other column, so Tab
        /// moves only among the listed ones; an empty list removes every tab stop. Keys match
        /// exactly and are case-sensitive.
        /// </summary>
        public static void SetColTabStops(this UltraGridBand b, params string[] cols)
		{
			foreach (UltraGridColumn col in b.Columns)
				col.TabStop = cols.Contains(col.Key);
		}

        /// <summary>
        /// Assigns VisiblePosition 0, 1, 2 ... in the order given, counting only keys that exist:
        /// for ("A", "X", "B") with no column X, A gets 0 and B gets 1. Columns not listed get no
        /// position from this method.
        /// </summary>
        public static void OrderGridCols(this UltraGridBand b, params string[] cols)
		{
			var pos = 0;
			foreach (string col in cols)
			{
				if (b.Columns.Exists(col))
				{
					b.Columns[col].Header.VisiblePosition = pos;
					pos++;
				}
			}
		}

        /// <summary>
        /// Same ordering as the overload above, and also sets each placed column's header text
        /// alignment.
        /// </summary>
        public static void OrderGridCols(this UltraGridBand b, HAlign header_text_alignment, params string[] cols)
		{
			var pos = 0;
			foreach (string col in cols)
			{
				if (b.Columns.Exists(col))
				{
					b.Columns[col].Header.VisiblePosition = pos;
					b.Columns[col].Header.Appearance.TextHAlign = header_text_alignment;
					pos++;
				}
			}
		}

		/// <summary>
		/// Forwards to the band's SetColHeader extension, which takes the column key.
		/// </summary>
		public static void SetColHeader(UltraGridBand band, string key, string caption)
		{
			band.SetColHeader(key, caption);
		}

		public static void SetColHeader(this UltraGridColumn col, string caption)
		{
			col.Header.Caption = caption;
		}

		public static void SetColHeader(this UltraGridLayout layout, UltraGridColumn col, string caption)
		{
			col.Header.Caption = caption;
		}

		/// <summary>
		/// Clears the filters of band 0 only; filters on child bands stay in place.
		/// </summary>
		public static void ClearGridFilters(this UltraGrid grid)
		{
			grid.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
		}

		/// <summary>
		/// Quick-search filter over band 0. It clears the existing filters first, and an empty or
		/// whitespace filterText leaves the grid unfiltered; a null filterText throws on Trim.
		/// Otherwise every visible column (hidden ones too when includeHidden is true) gets one
		/// condition with the same operator and text, and the band's logical operator is Or, so a
		/// row stays visible when any one column matches. Example: "smi" with Contains keeps the
		/// rows in which any visible column contains "smi".
		/// </summary>
		public static void FilterGrid(this UltraGrid grid, string filterText = "", FilterComparisionOperator filterComp = FilterComparisionOperator.Contains, bool includeHidden = false)
		{
			ClearGridFilters(grid);
			if (filterText.Trim().Length == 0) return;

			var band = grid.DisplayLayout.Bands[0];
			band.ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;
			foreach (UltraGridColumn col in band.Columns)
				if (includeHidden || (!includeHidden && !col.Hidden)) band.ColumnFilters[col.Key].FilterConditions.Add(filterComp, filterText);
		}

		/// <summary>
		/// Variant for a chosen band: it clears band 0's filters and then the given band's, so
		/// filtering a child band also removes any filter on band 0. The empty-text and Or rules
		/// are the same as in the overload above.
		/// </summary>
		public static void FilterGrid(this UltraGrid grid, UltraGridBand band, string filterText, FilterComparisionOperator filterComp = FilterComparisionOperator.Contains, bool includeHidden = false)
		{
			ClearGridFilters(grid);
			band.ColumnFilters.ClearAllFilters();
			if (filterText.Trim().Length == 0) return;

			band.ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;
			foreach (UltraGridColumn col in band.Columns)
				if (includeHidden || (!includeHidden && !col.Hidden)) band.ColumnFilters[col.Key].FilterConditions.Add(filterComp, filterText);
		}

		/// <summary>
		/// True when at least one top-level row is neither hidden nor filtered out; child band rows
		/// are not examined.
		/// </summary>
		public static bool HasVisibleRows(this UltraGrid grid)
		{
			return grid.Rows.Where(x => !x.Hidden && !x.IsFilteredOut).Any();
		}

		/// <summary>
		/// Returns -1 when the grid has no active row scroll region, so a caller can tell "no
		/// position" apart from position 0 before restoring with SetGridScrollPos.
		/// </summary>
		public static int GetGridScrollPos(this UltraGrid grid)
        {
			if (grid.ActiveRowScrollRegion != null)
				return grid.ActiveRowScrollRegion.ScrollPosition;
			return -1;
        }

		/// <summary>
		/// Horizontal counterpart of GetGridScrollPos, with the same -1 result when there is no
		/// active column scroll region.
		/// </summary>
		public static int GetGridScrollPosHorizontal(UltraGrid grid)
		{
			if (grid.ActiveColScrollRegion != null)
				return grid.ActiveColScrollRegion.Position;
			return -1;

		}

		delegate void SetGridScrollPosDelegate(UltraGrid grid, int pos);
		/// <summary>
		/// Marshals to the UI thread like ActivateRow. It requires an active row scroll region,
		/// because the position is assigned to it without a null check; pass only positions that
		/// GetGridScrollPos returned as something other than -1.
		/// </summary>
		public static void SetGridScrollPos(this UltraGrid grid, int pos)
        {
			if (grid.InvokeRequired)
			{
				grid.Invoke(new SetGridScrollPosDelegate(SetGridScrollPos), new object[] { grid, pos });
				return;
			}
			grid.ActiveRowScrollRegion.ScrollPosition = pos;
		}

		delegate void SetGridScrollPosHorizontalDelegate(UltraGrid grid, int pos);
		/// <summary>
		/// Horizontal counterpart of SetGridScrollPos, with the same marshalling and the same need
		/// for an active column scroll region.
		/// </summary>
		public static void SetGridScrollPosHorizontal(UltraGrid grid, int pos)
		{
			if (grid.InvokeRequired)
			{
				grid.Invoke(new SetGridScrollPosHorizontalDelegate(SetGridScrollPosHorizontal), new object[] { grid, pos });
				return;
			}
			grid.ActiveColScrollRegion.Position = pos;
		}

		/// <summary>
		/// Captures band 0's sort as (column key, descending flag) pairs in SortedColumns order,
		/// with the flag stored as the text "True" or "False". Example: sorting by Date descending
		/// and then Name ascending yields [(Date, True), (Name, False)]. ApplyGridSort reads this
		/// shape back. A null grid or a grid with no bands gives an empty list.
		/// </summary>
		public static List<CodeAndValue> GetGridSort(this UltraGrid grid)
        {
			var ret_list = new List<CodeAndValue>();

			if (grid == null) return ret_list;
			if (grid.DisplayLayout.Bands.Count == 0) return ret_list;

			var band = grid.DisplayLayout.Bands[0];

			if (band.SortedColumns == null) return ret_list;

			foreach(UltraGridColumn c in band.SortedColumns)
            {
				ret_list.Add(new CodeAndValue(c.Key, (c.SortIndicator == SortIndicator.Descending).ToString()));
			}

			return ret_list;
        }

		public delegate void ApplyGridSortDelegate(UltraGrid grid, List<CodeAndValue> sort);
		/// <summary>
		/// Restores a list from GetGridSort: each key still present in band 0 is added to
		/// SortedColumns with its saved direction, and the third argument false adds it as a sort
		/// column, not a group-by column. Keys no longer in the grid are skipped. SortedColumns is
		/// not cleared here, and a Value other than "True" or "False" makes Convert.ToBoolean throw
		/// a FormatException.
		/// </summary>
		public static void ApplyGridSort(this UltraGrid grid, List<CodeAndValue> sort)
        {
			if (grid.InvokeRequired)
			{
				grid.Invoke(new ApplyGridSortDelegate(ApplyGridSort), new object[] { grid, sort });
				return;
			}

			var band = grid.DisplayLayout.Bands[0];

			foreach(CodeAndValue x in sort)
            {
				if(CheckGridCol(grid, x.Code))
					band.SortedColumns.Add(band.Columns[x.Code], Convert.ToBoolean(x.Value), false);
            }
        }
        #endregion

        #region Toolbar

        /// <summary>
        /// Creates the button without registering it; callers add it to tbm.Tools and then to a
        /// toolbar. The image name is resolved through Methods.GetAppImage, an empty name leaves
        /// the button without an image, and a null name throws on Length.
        /// </summary>
        public static ButtonTool CreateToolbarButton(string key, string caption, string image)
		{
			var tool = new ButtonTool(key)
			{
				SharedProps =
                {
					Caption = caption
				}
			};

            if (image.Length > 0) tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(image);
			
			return tool;
		}

        /// <summary>
        /// Same as the string overload, except that the Image is used directly and a null image
        /// leaves the button without one.
        /// </summary>
        public static ButtonTool CreateToolbarButton(string key, string caption, Image img)
		{
			var tool = new ButtonTool(key)
			{
				SharedProps =
                {
					Caption = caption
				}
			};

            if (img != null) tool.SharedProps.AppearancesSmall.Appearance.Image = img;

			return tool;
		}
 
        /// <summary>
        /// Creates a label without registering it, like CreateToolbarButton.
        /// </summary>
        public static LabelTool CreateToolbarLabel(string key, string caption)
        {
            return new LabelTool(key)
            {
                SharedProps =
                {
                    Caption = caption
                }
            };
        }

        /// <summary>
        /// Locks the toolbars in place, stops MDI merging and user customization, and shows text to
        /// the right of images; a toolSpacing of 0 or less keeps the manager's default spacing. The
        /// subscribed handler cancels the toolbar-list dropdown. Each call subscribes the handler
        /// once more.
        /// </summary>
        public static void FormatToolbarManager(UltraToolbarsManager tbm, int toolSpacing = 0)
        {
			tbm.LockToolbars = true;
			tbm.MdiMergeable = false;
			tbm.ToolbarSettings.AllowCustomize = DefaultableBoolean.False;
            tbm.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndTextOnRight;
            if (toolSpacing > 0) tbm.ToolbarSettings.ToolSpacing = toolSpacing;
            tbm.BeforeToolbarListDropdown += Tbm_BeforeToolBarListDropDown;
        }

        /// <summary>
        /// Sets Cancel on every request, so the list of toolbars never drops down.
        /// </summary>
        public static void Tbm_BeforeToolBarListDropDown(object sender, BeforeToolbarListDropdownEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Creates a tool of the requested kind under obj_key, wires it in, and returns it as
        /// object. It first makes sure the toolbar toolbar_key exists and removes any tool already
        /// registered under obj_key, so a second call with the same key starts from a fresh tool.
        /// Button, Menu, CtrlContainer, StateButton, TextBox, MdiWindowList and Label are placed on
        /// toolbar_key; MenuButton, SubMenu and SubMenuLabel are placed into mnuTool instead, which
        /// must then be non-null. A ToolType with no branch returns null.
        /// </summary>
        public static object AddToolbarObject(ToolType tType, UltraToolbarsManager tbm, string toolbar_key, string obj_key, string Caption, Img imgIndex = Img.None, Shortcut shortcut = Shortcut.None, ToolDisplayStyle display_style = ToolDisplayStyle.Default, Control ctrl = null, PopupMenuTool mnuTool = null, string tool_tip = "")
        {
			try
			{
				AddToolbar(tbm, toolbar_key);

                if (tbm.Tools.Exists(obj_key)) { tbm.Tools.Remove(tbm.Tools[obj_key]); }

                if (tType == ToolType.Button)
                {
                    var tool = new ButtonTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };

                    if (imgIndex != Img.None) tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(imgIndex);

                    // Order matters: the tool has to be in tbm.Tools before
                    // Toolbars[toolbar_key].Tools.AddTool can place an instance of it by key.
                    // Display style, shortcut and tooltip are set afterwards on SharedProps, which
                    // the placed instance shares.
                    tbm.Tools.Add(tool);
                    tbm.Toolbars[toolbar_key].Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;
                    if (shortcut != Shortcut.None) tool.SharedProps.Shortcut = shortcut;
                    if (tool_tip.Length > 0) tool.SharedProps.ToolTipText = tool_tip;

                    return tool;
                }
                // A popup menu placed on the toolbar; its items are added by later calls that pass
                // the returned tool as mnuTool. The shortcut and tooltip arguments are not applied
                // to this kind.
                if (tType == ToolType.Menu)
                {
                    var tool = new PopupMenuTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };

                    if (imgIndex != Img.None) tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(imgIndex);

                    tbm.Tools.Add(tool);
                    tbm.Toolbars[toolbar_key].Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;

                    return tool;
                }
                // A button inside mnuTool rather than on toolbar_key; toolbar_key is still created
                // by the AddToolbar call at the top.
                if (tType == ToolType.MenuButton)
                {
                    var tool = new ButtonTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };

                    if (imgIndex != Img.None) tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(imgIndex);

                    tbm.Tools.Add(tool);
                    mnuTool.Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;
                    if (shortcut != Shortcut.None) tool.SharedProps.Shortcut = shortcut;
                    if (tool_tip.Length > 0) tool.SharedProps.ToolTipText = tool_tip;
                    return tool;
                }
                // A popup nested inside mnuTool, which gets its own items by passing it as mnuTool
                // in later calls; the tooltip is not applied.
                if (tType == ToolType.SubMenu)
                {
                    var tool = new PopupMenuTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };

                    if (imgIndex != Img.None) tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(imgIndex);

                    tbm.Tools.Add(tool);
                    mnuTool.Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;
                    if (shortcut != Shortcut.None) tool.SharedProps.Shortcut = shortcut;
                    return tool;
                }
                // Hosts the given control on the toolbar; imgIndex and shortcut are not used for
                // this kind.
                if (tType == ToolType.CtrlContainer)
                {
                    var tool = new ControlContainerTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };
                    tbm.Tools.Add(tool);
                    tbm.Toolbars[toolbar_key].Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;
                    tool.Control = ctrl;
                    if (tool_tip.Length > 0) tool.SharedProps.ToolTipText = tool_tip;

                    return tool;
                }
                // An underlined label placed inside mnuTool rather than on the toolbar.
                if (tType == ToolType.SubMenuLabel)
                {
                    var tool = new LabelTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };
                    tool.SharedProps.AppearancesSmall.Appearance.FontData.Underline = DefaultableBoolean.True;

                    if (imgIndex != Img.None) tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(imgIndex);
                    
                    tbm.Tools.Add(tool);
                    mnuTool.Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;

                    return tool;
                }
                // A toggle button on the toolbar, with image, shortcut and tooltip handled the
                // same way as a plain button.
                if (tType == ToolType.StateButton)
                {
                    var tool = new StateButtonTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };

                    if (imgIndex != Img.None) tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(imgIndex);
                    
                    tbm.Tools.Add(tool);
                    tbm.Toolbars[toolbar_key].Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;
                    if (shortcut != Shortcut.None) tool.SharedProps.Shortcut = shortcut;
                    if (tool_tip.Length > 0) tool.SharedProps.ToolTipText = tool_tip;

                    return tool;
                }
                // A text box on the toolbar; imgIndex and shortcut are not used for this kind.
                if (tType == ToolType.TextBox)
                {
                    var tool = new TextBoxTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };

                    tbm.Tools.Add(tool);
                    tbm.Toolbars[toolbar_key].Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;
                    if (tool_tip.Length > 0) tool.SharedProps.ToolTipText = tool_tip;

                    return tool;
                }
                // The image is set after placement; because it goes through SharedProps, it still
                // reaches the placed instance.
                if (tType == ToolType.MdiWindowList)
                {
                    var tool = new MdiWindowListTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };

                    tbm.Tools.Add(tool);
                    tbm.Toolbars[toolbar_key].Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;
                    if (tool_tip.Length > 0) tool.SharedProps.ToolTipText = tool_tip;
                    if (imgIndex != Img.None) tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(imgIndex);
                    
                    return tool;
                }
                // A plain label on the toolbar; the shortcut and tooltip arguments are not used.
                if (tType == ToolType.Label)
                {
                    var tool = new LabelTool(obj_key)
                    {
                        SharedProps =
                        {
                            Caption = Caption
                        }
                    };

                    if (imgIndex != Img.None) tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(imgIndex);
                    
                    tbm.Tools.Add(tool);
                    tbm.Toolbars[toolbar_key].Tools.AddTool(obj_key);
                    tool.SharedProps.DisplayStyle = display_style;

                    return tool;
                }
            }
			catch (Exception ex)
			{
				// Errors, including a null mnuTool for the menu kinds, are passed to
				// Methods.WriteEx and the method returns null, so callers that cast the result
				// must check for null.
				Methods.WriteEx(ex,"AddToolbarObject");
            }

			return null;
		}

        /// <summary>
        /// Replaces any existing "pat_func" tool on the manager with a container tool captioned
        /// "Functions" that hosts a new PatFuncImg built for PatientID and TriggerOnMouseEnter,
        /// shown with its text to the right.
        /// </summary>
        public static void AddPatFuncToToolbar(UltraToolbarsManager tbm, string toolbar_key, int PatientID, bool TriggerOnMouseEnter = false)
        {
            if (tbm.Tools.Exists("pat_func")) tbm.Tools.Remove(tbm.Tools["pat_func"]);
             
            AddToolbarObject(ToolType.CtrlContainer, tbm, toolbar_key, "pat_func", "Functions", Img.None, Shortcut.None, ToolDisplayStyle.TextOnlyOnRight, new Modules.Common.PatFuncImg(PatientID, TriggerOnMouseEnter));
        }

		/// <summary>
		/// Adds Save, Save and Close, and Cancel to "tbrMain" in that order; the ampersands make S
		/// and C the Alt access keys of Save and Cancel.
		/// </summary>
		public static void AddSaveToolbarButtons(UltraToolbarsManager tbm)
		{
			AddToolbarObject(ToolType.Button, tbm, "tbrMain", "save", "&Save", Img.Save);
			AddToolbarObject(ToolType.Button, tbm, "tbrMain", "save_close", "Save and Close", Img.Save_Close);
            AddToolbarObject(ToolType.Button, tbm, "tbrMain", "cancel", "&Cancel", Img.Cancel);
        }

        /// <summary>
        /// Creates the toolbar only when no toolbar with this key exists, so every helper can call
        /// it before placing a tool.
        /// </summary>
        public static void AddToolbar(UltraToolbarsManager tbm, string key)
		{
			if (tbm.Toolbars.Exists(key)) return;
			tbm.Toolbars.AddToolbar(key);
		}

		/// <summary>
		/// Adds a springing label under the fixed key "spacer" to "tbrMain", which is set to fill
		/// its whole row; tools placed after the spacer are pushed to the far end of the toolbar.
		/// </summary>
		public static void AddToolbarSpacer(this UltraToolbarsManager tbm)
		{
			// Add Toolbar spacer

			AddToolbar(tbm, "tbrMain");
			tbm.Toolbars["tbrMain"].Settings.FillEntireRow = DefaultableBoolean.True;

			var tool = new LabelTool("spacer")
			{
				SharedProps =
                    {
                        Spring = true
                    }
			};

			tbm.Tools.Add(tool);

			tbm.Toolbars["tbrMain"].Tools.AddTool("spacer");
		}

		/// <summary>
		/// An existing key returns the already registered tool unchanged, ignoring the new caption,
		/// image and toolTip; if that key belongs to another kind of tool, the cast throws
		/// InvalidCastException. New buttons go on "tbrMain", and an empty toolTip sets none.
		/// </summary>
		public static ButtonTool AddToolbarButton(this UltraToolbarsManager tbm, string key, string caption, Image image, string toolTip)
		{
			if (tbm.Tools.Exists(key)) return (ButtonTool)tbm.Tools[key];

			var tool = CreateToolbarButton(key, caption, image);
			AddToolbar(tbm, "tbrMain");

			tbm.Tools.Add(tool);
			tbm.Toolbars["tbrMain"].Tools.AddTool(key);
			if (toolTip.Length > 0) tool.SharedProps.ToolTipText = toolTip;

			return tool;
		}

		/// <summary>
		/// Same as the Image overload but returns nothing; for an existing key nothing is changed,
		/// and the image name is resolved through GetAppImage.
		/// </summary>
		public static void AddToolbarButton(this UltraToolbarsManager tbm, string key, string caption, string image, string toolTip = "")
		{
			if (tbm.Tools.Exists(key)) return;

			var tool = CreateToolbarButton(key, caption, image);
			AddToolbar(tbm, "tbrMain");
			tbm.Tools.Add(tool);
			tbm.Toolbars["tbrMain"].Tools.AddTool(key);
			if (toolTip.Length > 0) tool.SharedProps.ToolTipText = toolTip;
		}

        /// <summary>
        /// Resolves both image names through Methods.GetAppImage and forwards to the Image
        /// overload.
        /// </summary>
        public static StateButtonTool AddToolbarStateButton(this UltraToolbarsManager tbm, string key, string caption, string image, string pressed_image, string toolTip = "")
        {
            return AddToolbarStateButton(tbm, key, caption, Methods.GetAppImage(image), Methods.GetAppImage(pressed_image), toolTip);
        }

        /// <summary>
        /// An existing key returns the registered tool, cast to StateButtonTool. For a new tool the
        /// pressed image is used for the pressed appearance and the normal image otherwise; a null
        /// image leaves that appearance without an image.
        /// </summary>
        public static StateButtonTool AddToolbarStateButton(this UltraToolbarsManager tbm, string key, string caption, Image image, Image pressed_image, string toolTip = "")
        {
            if (tbm.Tools.Exists(key)) return (StateButtonTool)tbm.Tools[key];

            var tool = new StateButtonTool(key)
			{
				SharedProps =
                      {
                          Caption = caption
                      }
			};

			if (image != null) tool.SharedProps.AppearancesSmall.Appearance.Image = image;
            if (pressed_image != null) tool.SharedProps.AppearancesSmall.PressedAppearance.Image = pressed_image;

			AddToolbar(tbm, "tbrMain");
			tbm.Tools.Add(tool);
			tbm.Toolbars["tbrMain"].Tools.AddTool(key);
			if (toolTip.Length > 0) tool.SharedProps.ToolTipText = toolTip;

			return tool;
		}


		/// <summary>
		/// Same reuse rule as the other AddToolbarButton overloads; a null image gives a text-only
		/// button.
		/// </summary>
		public static ButtonTool AddToolbarButton(this UltraToolbarsManager tbm, string key, string caption, Image image = null)
		{
			if (tbm.Tools.Exists(key)) return (ButtonTool)tbm.Tools[key];

			var tool = CreateToolbarButton(key, caption, image);
			AddToolbar(tbm, "tbrMain");

			tbm.Tools.Add(tool);
			tbm.Toolbars["tbrMain"].Tools.AddTool(key);

			return tool;
		}

		/// <summary>
		/// Returns the registered popup when the key exists; otherwise creates it on "tbrMain".
		/// Items are added with AddToolbarMenuButton and the related helpers.
		/// </summary>
		public static PopupMenuTool AddToolbarMenu(this UltraToolbarsManager tbm, string key, string caption, Image image)
		{
			if (tbm.Tools.Exists(key)) return (PopupMenuTool)tbm.Tools[key];

			var tool = new PopupMenuTool(key)
			{
				SharedProps =
				{
					Caption = caption
				}
			};

			if (image != null) tool.SharedProps.AppearancesSmall.Appearance.Image = image;
			
			AddToolbar(tbm, "tbrMain");
			tbm.Tools.Add(tool);
			tbm.Toolbars["tbrMain"].Tools.AddTool(key);

			return tool;
		}

		/// <summary>
		/// Reuses an existing key like the button helpers; a new label goes on "tbrMain".
		/// </summary>
		public static LabelTool AddToolbarLabel(this UltraToolbarsManager tbm, string key, string caption)
		{
			if (tbm.Tools.Exists(key)) return (LabelTool)tbm.Tools[key];

			var tool = CreateToolbarLabel(key, caption);
			AddToolbar(tbm, "tbrMain");

			tbm.Tools.Add(tool);
			tbm.Toolbars["tbrMain"].Tools.AddTool(key);

			return tool;
		}

        #region Container Tools
        /// <summary>
        /// Creates an empty container on "tbrMain"; callers assign Control on the returned tool. An
        /// existing key returns the registered tool.
        /// </summary>
        public static ControlContainerTool AddContainerTool(this UltraToolbarsManager tbm, string key)
        {
            if (tbm.Tools.Exists(key)) return (ControlContainerTool)tbm.Tools[key];

            var tool = new ControlContainerTool(key);

            AddToolbar(tbm, "tbrMain");
            tbm.Tools.Add(tool);
            tbm.Toolbars["tbrMain"].Tools.AddTool(key);

            return tool;
        }
        /// <summary>
        /// Same as the overload above, but on the given toolbar, which is created if absent.
        /// </summary>
        public static ControlContainerTool AddContainerTool(this UltraToolbarsManager tbm, string toolbarKey, string key)
        {
			if (tbm.Tools.Exists(key)) return (ControlContainerTool)tbm.Tools[key];

			var tool = new ControlContainerTool(key);

			AddToolbar(tbm, toolbarKey);
			tbm.Tools.Add(tool);
			tbm.Toolbars[toolbarKey].Tools.AddTool(key);

			return tool;
		}

        /// <summary>
        /// Creates the container with its control already set; unlike AddContainerTool, there is no
        /// check for an existing key before Tools.Add.
        /// </summary>
        public static ControlContainerTool AddToolbarControlContainer(this UltraToolbarsManager tbm, string key, Control ctrl)
        {
            var tool = new ControlContainerTool(key) { Control = ctrl };

            AddToolbar(tbm, "tbrMain");
            tbm.Tools.Add(tool);
            tbm.Toolbars["tbrMain"].Tools.AddTool(key);

            return tool;
        }

        /// <summary>
        /// Reuses the registered menu when tool_key exists, keeping its old caption, and places it
        /// on toolbar_key only when that toolbar does not hold it yet, so repeated calls never add
        /// a second copy to the same toolbar.
        /// </summary>
        public static PopupMenuTool AddToolbarPopupMenu(this UltraToolbarsManager tbm, string toolbar_key, string tool_key, string caption)
        {
            PopupMenuTool tool;
            if (!tbm.Tools.Exists(tool_key))
            {
                tool = new PopupMenuTool(tool_key)
                {
                    SharedProps =
                    {
                        Caption = caption
                    }
                };
                tbm.Tools.Add(tool);
            }
            else
                tool = (PopupMenuTool)tbm.Tools[tool_key];

            AddToolbar(tbm, toolbar_key);
            if (!tbm.Toolbars[toolbar_key].Tools.Exists(tool_key)) tbm.Toolbars[toolbar_key].Tools.AddTool(tool_key);

            return tool;
        }

        /// <summary>
        /// Works through menu_tool.ToolbarsManager, so the menu must already be registered with a
        /// manager. An existing key is placed into this menu if it is not already there and
        /// returned as is; a new button gets the caption and image, and a null img leaves it
        /// without an image.
        /// </summary>
        public static ButtonTool AddToolbarMenuButton(this PopupMenuTool menu_tool, string key, string caption, Image img = null)
        {
            if (menu_tool.ToolbarsManager.Tools.Exists(key))
            {
                if (!menu_tool.Tools.Exists(key)) menu_tool.Tools.AddTool(key);

                return (ButtonTool)menu_tool.ToolbarsManager.Tools[key];
            }
            var tool = new ButtonTool(key)
            {
                SharedProps =
                {
                    Caption = caption
                }
            };
            tool.SharedProps.AppearancesSmall.Appearance.Image = img;
            menu_tool.ToolbarsManager.Tools.Add(tool);
            menu_tool.Tools.AddTool(key);

            return tool;
        }

        /// <summary>
        /// Creates and registers a toggle item in the menu with no check for an existing key.
        /// </summary>
        public static StateButtonTool AddToolbarMenuStateButton(this PopupMenuTool menu_tool, string key, string caption, Image img = null)
        {
            var tool = new StateButtonTool(key)
            {
                SharedProps =
                {
                    Caption = caption
                }
            };
            tool.SharedProps.AppearancesSmall.Appearance.Image = img;
            menu_tool.ToolbarsManager.Tools.Add(tool);
            menu_tool.Tools.AddTool(key);

            return tool;
        }

        /// <summary>
        /// Creates and registers a label inside the menu, again with no check for an existing key.
        /// </summary>
        public static LabelTool AddToolbarMenuLabel(PopupMenuTool menu_tool, string key, string caption, Image img)
        {
            var tool = new LabelTool(key)
            {
                SharedProps =
                {
                    Caption = caption
                }
            };
            tool.SharedProps.AppearancesSmall.Appearance.Image = img;
            menu_tool.ToolbarsManager.Tools.Add(tool);
            menu_tool.Tools.AddTool(key);

            return tool;
        }

        delegate void SetToolCaptionAndImageDelegate(string caption, Image img);

        /// <summary>
        /// A null tool is ignored. Passing a null img removes the current image. This method runs
        /// on the calling thread; it does not marshal.
        /// </summary>
        public static void SetToolCaptionAndImage(ButtonTool tool, string caption, Image img)
        {
            if (tool == null) return;

            tool.SharedProps.Caption = caption;
            tool.SharedProps.AppearancesSmall.Appearance.Image = img;
        }
        #endregion

        #endregion

        #region Attributes
        /// <summary>
        /// Right-aligns both the cell text and the header text, so numbers and their caption line
        /// up; the money, decimal and percent formatters use it.
        /// </summary>
        public static void ColumnAlignedRight(UltraGridColumn col)
        {
            col.CellAppearance.TextHAlign = HAlign.Right;
            col.Header.Appearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// Dispatches on cf.ColType to the matching formatter; a ColType with no case gets only the
        /// caption. The Date case passes an empty caption, so the header set just above is left as
        /// it is, while DateTime, TimeStamp and Time pass cf.Caption again. Carrier shows company
        /// names and CarrierCode shows codes, both through the column overload of
        /// FormatCarrierColumn.
        /// </summary>
        public static void FormatColumn(this UltraGridColumn col, Cf cf)
        {
            if (cf.Caption.Length > 0) col.Header.Caption = cf.Caption;

            switch (cf.ColType)
            {
                case ColType.Date:
                    FormatDateColumn(col, "", ColumnStyle.Date);
                    break;
                case ColType.DateTime:
                case ColType.TimeStamp:
                    FormatDateColumn(col, cf.Caption, ColumnStyle.DateTime);
                    break;
                case ColType.Time:
                    FormatDateColumn(col, cf.Caption, ColumnStyle.Time);
                    break;
                case ColType.Money:
                    FormatCurrencyColumn(col);
                    break;
                case ColType.Bool:
                    col.Style = ColumnStyle.CheckBox;
                    break;
                case ColType.Int:
                    FormatIntColumn(col);
                    break;
                case ColType.Phone:
                    FormatPhoneColumn(col);
                    break;
                case ColType.Carrier:
                    FormatCarrierColumn(col, cf.Caption);
                    break;
                case ColType.CarrierCode:
                    FormatCarrierColumn(col, cf.Caption, true);
                    break;
                case ColType.CarrierType:
                    FormatCarrierTypeColumn(col, cf.Caption);
                    break;
                case ColType.CarrierGroup:
                    FormatCarrierGroupColumn(col, cf.Caption, false);
                    break;
                case ColType.Func:
                    FormatFuncCol(col, cf.Image);
                    break;
            }
        }

        /// <summary>
        /// Looks the column up by key with no existence check, then applies the column overload.
        /// </summary>
        public static void FormatButtonColumn(this UltraGridBand b, string key, string caption = "", ButtonDisplayStyle buttonDisplay = ButtonDisplayStyle.OnCellActivate)
        {
            FormatButtonColumn(b.Columns[key], caption, buttonDisplay);
        }

        /// <summary>
        /// Turns the column into a visible button column with centered text and image. Caption rule
        /// shared with several formatters: an empty caption keeps the current header, the literal
        /// "x" blanks the header, and anything else replaces it. For example, "x" gives an empty
        /// header and "Pay" gives "Pay".
        /// </summary>
        public static void FormatButtonColumn(this UltraGridColumn col, string caption = "", ButtonDisplayStyle buttonDisplay = ButtonDisplayStyle.OnCellActivate)
        {
            if (col == null) return;

            col.Hidden = false;
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = buttonDisplay;
            col.CellButtonAppearance.TextHAlign = HAlign.Center;

            col.CellButtonAppearance.ImageHAlign = HAlign.Center;
            col.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            col.Header.Caption = caption.Length > 0 ? caption == "x" ? "" : caption : col.Header.Caption;
        }

        /// <summary>
        /// Forwards to the column's FormatFuncCol extension with only an image.
        /// </summary>
        public static void FormatFuncCol(UltraGridColumn col, Image image)
        {
            col.FormatFuncCol(image);
        }

        /// <summary>
        /// Forwards to the column's FormatFuncCol extension with a caption and an image.
        /// </summary>
        public static void FormatFuncCol(UltraGridColumn col, string caption, Image image)
        {
            col.FormatFuncCol(caption, image);
        }

        /// <summary>
        /// Per-cell override for a function-button column: sets the button image, enables the cell
        /// when active is true or disables it otherwise, and sets the tooltip, which an empty
        /// string clears.
        /// </summary>
        public static void FormatFuncCell(this UltraGridCell cell, Image image, bool active, string toolTipText = "")
        {
            cell.ButtonAppearance.Image = image;
            cell.Activation = active ? Activation.AllowEdit : Activation.Disabled;
            cell.ToolTipText = toolTipText;
        }

        /// <summary>
        /// Like FormatButtonColumn, but the style defaults to EditButton, which keeps an editable
        /// cell with a button beside it. Only the plain Button style also fixes the width at 23
        /// pixels. The caption follows the same empty / "x" / text rule, and a null img keeps the
        /// current button image.
        /// </summary>
        public static void FormatFuncColumn(this UltraGridColumn col, Image img, string caption = "", ButtonDisplayStyle buttonDisplay = ButtonDisplayStyle.OnCellActivate, ColumnStyle columnStyle = ColumnStyle.EditButton)
        {
            if (col == null) return;

            col.Hidden = false;
            col.Style = columnStyle;
            if (columnStyle == ColumnStyle.Button)
                col.Width = 23;
            col.ButtonDisplayStyle = buttonDisplay;
            col.CellButtonAppearance.TextHAlign = HAlign.Center;
            col.CellButtonAppearance.ImageHAlign = HAlign.Center;
            col.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            col.Header.Caption = caption.Length > 0 ? caption == "x" ? "" : caption : col.Header.Caption;
            if (img != null) col.CellButtonAppearance.Image = img;
        }

        /// <summary>
        /// Builds a case label: caseType, a slash, finCat, then a space and the description when
        /// there is one, then " (Default)". A description equal to "chiropractic" in any letter
        /// case is dropped. Example: ("PI", "AUTO", "Neck", true) gives "PI/AUTO Neck (Default)",
        /// and ("PI", "AUTO", "Chiropractic", false) gives "PI/AUTO". A null description throws on
        /// ToLower.
        /// </summary>
        private static string CaseDesc(string caseType, string finCat, string description, bool isDefault)
        {
            if (description.ToLower() == "chiropractic") description = "";

            return
                $"{(caseType)}/{(finCat)}{(description.Length > 0 ? " " + description : "")}{(isDefault ? " (Default)" : "")}";
        }

        /// <summary>
        /// The "pcase" list is filled only on the first call for a layout; later calls reuse it
        /// even if cases, fullDesc or activeOnly differ. A case is listed when it is active or when
        /// activeOnly is false, so activeOnly true drops the inactive ones. Values are case IDs;
        /// the text is the CaseDesc label when fullDesc is true and the bare case type otherwise.
        /// </summary>
        public static void FormatPcaseColumn(UltraGridColumn col, List<IPatientCaseViewModel> cases, string caption = "", bool isDropDown = false, bool fullDesc = false, bool activeOnly = false)
        {
            if (!col.Layout.ValueLists.Exists("pcase"))
            {
                col.Layout.ValueLists.Add("pcase");

                foreach (IPatientCaseViewModel c in cases)
                {
                    if (c.Active || (!activeOnly && !c.Active))
                    {

                        if (fullDesc)
                            col.Layout.ValueLists["pcase"].ValueListItems.Add(c.ID,
                                CaseDesc(c.CaseType, c.PatientFinCat.FinCat, c.Description, c.IsDefault));
                        else
                            col.Layout.ValueLists["pcase"].ValueListItems.Add(c.ID, c.CaseType);
                    }
                }
            }

            col.Hidden = false;
            col.ValueList = col.Layout.ValueLists["pcase"];
            // DropDown lets the user type a value that is not in the list; DropDownList limits the
            // cell to the list items.
            if (isDropDown) col.Style = ColumnStyle.DropDown; else col.Style = ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Adds an edit button with the magic image at the right edge of the cell, shown once the
        /// cell is active; the header changes only when a caption is given.
        /// </summary>
        public static void ShowPatFuncButton(this UltraGridColumn col, string caption = "")
        {
            col.Style = ColumnStyle.EditButton;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.Image = Resources.magic;
            col.CellButtonAppearance.ImageHAlign = HAlign.Right;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Band version of the method above; an unknown key returns without changes.
        /// </summary>
        public static void ShowPatFuncButton(this UltraGridBand b, string key, string caption = "")
        {
            if (!b.CheckCol(key)) return;

            var col = b.Columns[key];

            col.Style = ColumnStyle.EditButton;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.Image = Resources.magic;
            col.CellButtonAppearance.ImageHAlign = HAlign.Right;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Limits input to 3000 characters and adds a centered sticky-note edit button that appears
        /// when the cell is active.
        /// </summary>
        public static void FormatNotesColumn(this UltraGridColumn col)
        {
            col.MaxLength = 3000;
            col.Style = ColumnStyle.EditButton;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.ImageHAlign = HAlign.Center;
            col.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            col.CellButtonAppearance.Image = Resources.sticky_note;
        }

        /// <summary>
        /// A null column is ignored. With includeCommas the format "###,###,##0" shows 1234567 as
        /// "1,234,567", and the final 0 placeholder shows zero as "0" instead of an empty string.
        /// Nullable.EmptyString makes a cleared cell store an empty string, and NullText "" shows
        /// nulls as blank. The "x" caption rule applies through SetCaption.
        /// </summary>
        public static void FormatIntColumn(UltraGridColumn col, string caption = "", ColumnStyle style = ColumnStyle.Integer, bool includeCommas = false, HAlign alignment = HAlign.Right)
        {
            if (col == null) return;

            col.Style = style;
            col.Hidden = false;
            if (includeCommas) col.Format = "###,###,##0";
            col.AlignColumn(alignment);
            if (caption.Length > 0) col.SetCaption(caption == "x" ? "" : caption);
            col.Nullable = Nullable.EmptyString; col.NullText = "";
        }

        /// <summary>
        /// The mask "{double:-12.N}" with N = places accepts a minus sign, up to 12 integer digits
        /// and N decimals; for example, places 2 gives "{double:-12.2}". The display format
        /// "#,###.00" shows 1234.5 as "1,234.50" and zero as ".00". The caption is first set as
        /// given and then set again through SetCaption, where "x" blanks it.
        /// </summary>
        public static void FormatDecimalColumn(this UltraGridColumn col, int places, string caption = "", ColumnStyle style = ColumnStyle.Integer)
        {
            if (col == null) return;

            col.MaskDisplayMode = MaskMode.IncludeLiterals;
            col.MaskInput = "{double:-12." + places.ToString() + "}";
            col.Hidden = false;
            col.Style = style;
            ColumnAlignedRight(col);
            if (caption.Length > 0) col.Header.Caption = caption;
            col.Format = "#,###.00";
            if (caption.Length > 0) col.SetCaption(caption == "x" ? "" : caption);
            col.Nullable = Nullable.EmptyString; col.NullText = "";
        }

        /// <summary>
        /// Sets only the style, right alignment, the caption rule and blank nulls; no mask or
        /// display format is applied, so values show in the grid's default format.
        /// </summary>
        public static void FormatDoubleColumn(this UltraGridColumn col,string caption= "", ColumnStyle style = ColumnStyle.Double)
        {
            if (col == null) return;

            col.Style = style;
            ColumnAlignedRight(col);
            col.Header.Caption = caption.Length > 0 ? caption == "x" ? "" : caption : col.Header.Caption;
            col.Nullable = Nullable.EmptyString; col.NullText = "";
        }

        /// <summary>
        /// Format "c" is the .NET currency format of the current culture, so 1234.5 shows as
        /// "$1,234.50" under en-US; with includeCommas false no format is set. PromptChar ' ' shows
        /// spaces instead of visible prompt characters while editing. The column is also unhidden.
        /// </summary>
        public static void FormatCurrencyColumn(UltraGridColumn col, string caption = "", ColumnStyle style = ColumnStyle.Currency, bool includeCommas = true)
        {
            if (col == null) return;

            col.Style = style;
            if (includeCommas) col.Format = "c";
            col.PromptChar = ' ';
            ColumnAlignedRight(col);
            col.Header.Caption = caption.Length > 0 ? caption == "x" ? "" : caption : col.Header.Caption;
            col.Nullable = Nullable.EmptyString; col.NullText = "";
            col.Hidden = false;
        }

        /// <summary>
        /// Walks every band and applies FormatCurrencyColumn to each Decimal or Double column,
        /// which also unhides any of them that were hidden. A grid with no layout or no data source
        /// is left untouched.
        /// </summary>
        public static void ApplyCurrencyFormatToCols(this UltraGridBase grid)
        {
            if (grid.DisplayLayout == null) return;
            if (grid.DataSource == null) return;

            foreach (UltraGridBand b in grid.DisplayLayout.Bands)
            {
                foreach (UltraGridColumn col in b.Columns)
                {
                    if (col.DataType.ToString() == "System.Decimal" | col.DataType.ToString() == "System.Double")
                        FormatCurrencyColumn(col, "");
                }
            }
        }

        /// <summary>
        /// With showLookup the column becomes an edit-button column whose button shows buttonImage,
        /// or the Lookup image when buttonImage is null; otherwise the column uses the Currency
        /// style. Unlike FormatCurrencyColumn, it leaves Nullable and NullText unchanged.
        /// </summary>
        public static void FormatMoneyColumn(UltraGridColumn col, string caption = "", bool showLookup = false, Image buttonImage = null)
        {
            if (col == null) return;

            col.Format = "c";

            if (showLookup)
            {
                col.Style = ColumnStyle.EditButton;
                col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
                if (buttonImage == null)
                    col.CellButtonAppearance.Image = Methods.GetAppImage(Img.Lookup);
                else
                    col.CellButtonAppearance.Image = buttonImage;
            }
            else
                col.Style = ColumnStyle.Currency;

            ColumnAlignedRight(col);
            if (caption.Length > 0) col.Header.Caption = caption;
            col.Hidden = false;
        }

        /// <summary>
        /// Makes a button column whose image marks each row's write-off state, then resets every
        /// top-level grid row to the off state through FormatWriteOffCell(false), which also stores
        /// false in each cell's Tag. Only the rows in the grid's top-level Rows collection are
        /// visited.
        /// </summary>
        public static void FormatWriteOffColumn(this UltraGridColumn col)
        {
            col.Hidden = false;
            col.SetCaption("Write Off");
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.BackColor = Color.White;
            col.CellButtonAppearance.ImageHAlign = HAlign.Center;
            col.CellButtonAppearance.Image = Methods.GetAppImage(Img.Pigeon);

            foreach (UltraGridRow r in col.Band.Layout.Grid.Rows)
                FormatWriteOffCell(r.Cells[col.Key], false);
        }

        /// <summary>
        /// cell.Tag holds the bool state, and the image follows it: Green_Check for true and Pigeon
        /// for false. A click handler can read the Tag, flip it and call this method again to
        /// redraw the cell.
        /// </summary>
        public static void FormatWriteOffCell(UltraGridCell cell, bool Value)
        {
            cell.Tag = Value;
            cell.ButtonAppearance.Image = Value ? Methods.GetAppImage(Img.Green_Check) : Methods.GetAppImage(Img.Pigeon);
            cell.Activation = Activation.AllowEdit;
            cell.ToolTipText = "Write Off";
        }

        /// <summary>
        /// IncludeLiterals puts the " %" literal into the displayed text when showPct is true; the
        /// mask allows a sign, 12 integer digits and 2 decimals. showLookup adds a white-backed
        /// Lookup button. Nulls show as blank.
        /// </summary>
        public static void FormatPercColumn(this UltraGridColumn col, string caption = "", bool showLookup = false, bool showPct = false)
        {
            if (col == null) return;

            col.MaskDisplayMode = MaskMode.IncludeLiterals;
            if (showPct)
                col.MaskInput = "{double:-12.2} %";
            else
                col.MaskInput = "{double:-12.2}";

            if (showLookup)
            {
                col.Style = ColumnStyle.EditButton;
                col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
                col.CellButtonAppearance.Image = Methods.GetAppImage(Img.Lookup);
                col.CellButtonAppearance.BackColor = Color.White;
            }
            ColumnAlignedRight(col);
            if (caption.Length > 0) col.Header.Caption = caption;
            col.Nullable = Nullable.EmptyString; col.NullText = "";
        }

        /// <summary>
        /// Forwards to the band's FormatDateColumn extension using this column's key.
        /// </summary>
        public static void FormatDateColumn(this UltraGridColumn col, string caption = "", ColumnStyle style = ColumnStyle.Date,
            bool rightAlign = false, bool nullable = true, string nullText = "")
        {
            col.Band.FormatDateColumn(col.Key, caption, style, rightAlign, nullable, nullText);
        }

        /// <summary>
        /// Gives the column a new UltraDateTimeEditor on every call, carrying the given nullability
        /// and null text, so with nullable true a cleared cell stays empty and shows nullText. The
        /// key is looked up with no existence check.
        /// </summary>
        public static void FormatDateStampColumn(this UltraGridBand b, string key, string Caption = "",
            bool nullable = true, string nullText = "")
        {
            var col = b.Columns[key];

            col.Style = ColumnStyle.DateTime;
            col.EditorComponent = new UltraDateTimeEditor { Nullable = nullable, NullText = nullText };
            if (Caption.Length > 0) col.Header.Caption = Caption;
        }

        /// <summary>
        /// Inside this method the parameter named Nullable hides the Infragistics Nullable alias
        /// declared at the top, so the name here means the bool argument. The column is unhidden
        /// and gets a new DatTime editor carrying these settings.
        /// </summary>
        public static void FormatTimeColumn(this UltraGridColumn TheColumn, string Caption = "",
            bool Nullable = true, string NullText = "")
        {
            TheColumn.Hidden = false;
            TheColumn.Style = ColumnStyle.DateTime;
            TheColumn.EditorComponent = new DatTime { Nullable = Nullable, NullText = NullText };
            if (Caption.Length > 0) TheColumn.Header.Caption = Caption;
        }

        /// <summary>
        /// Same as FormatTimeColumn but with a DatDateTime editor; the Nullable parameter hides the
        /// alias in the same way.
        /// </summary>
        public static void FormatDateTimeColumn(this UltraGridColumn TheColumn, string Caption = "",
            bool Nullable = true, string NullText = "")
        {
            TheColumn.Hidden = false;
            TheColumn.Style = ColumnStyle.DateTime;
            TheColumn.EditorComponent = new DatDateTime { Nullable = Nullable, NullText = NullText };
            if (Caption.Length > 0) TheColumn.Header.Caption = Caption;
        }

        /// <summary>
        /// An unknown key returns without changes; otherwise forwards to the column overload.
        /// </summary>
        public static void FormatTimeStampColumn(this UltraGridBand b, string key, string caption = "",
            bool nullable = true, string nullText = "")
        {
            if (!b.CheckCol(key)) return;

            FormatTimeStampColumn(b.Columns[key], caption, nullable, nullText);
        }

        /// <summary>
        /// A null column is ignored; otherwise the column is unhidden and gets a new DatTimeStamp
        /// editor with the given nullability.
        /// </summary>
        public static void FormatTimeStampColumn(this UltraGridColumn col, string caption = "",
            bool nullable = true, string nullText = "")
        {
            if (col == null) return;

            col.Hidden = false;
            col.Style = ColumnStyle.DateTime;
            col.EditorComponent = new DatTimeStamp { Nullable = nullable, NullText = nullText };
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Fills "billto" from Constants.BillToList the first time. The band overload further down
        /// uses the same list key with fixed PRI/SEC/PAT items, so whichever of the two runs first
        /// on a layout decides the items both of them show.
        /// </summary>
        public static void FormatBillToColumn(this UltraGridColumn col, string caption = "", bool isDropDown = true)
        {
            if (!col.Layout.ValueLists.Exists("billto"))
            {
                col.Layout.ValueLists.Add("billto");
                foreach (IdAndDesc p in Constants.BillToList)
                {
                    col.Layout.ValueLists["billto"].ValueListItems.Add(p.ID, p.Description);
                }
            }

            col.ValueList = col.Layout.ValueLists["billto"];
            col.Style = isDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// less shows each status's Code instead of its Description, but only on the call that
        /// builds the list; later calls reuse the existing items. The band overload further down
        /// fills the same "status" key with fixed items.
        /// </summary>
        public static void FormatStatusColumn(this UltraGridColumn col, string caption = "", bool isDropDown = true, bool less = false)
        {
            if (!col.Layout.ValueLists.Exists("status"))
            {
                col.Layout.ValueLists.Add("status");

                foreach (IdAndDesc p in Constants.StatusList)
                {
                    col.Layout.ValueLists["status"].ValueListItems.Add(p.ID, less ? p.Code : p.Description);
                }
            }

            col.ValueList = col.Layout.ValueLists["status"];
            col.Style = isDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Uses the list key "type". A call with exactly three arguments binds to the
        /// three-parameter FormatItemTypeColumn further down, which uses "itemtype" instead,
        /// because C# prefers the overload that needs no default arguments; this overload is chosen
        /// only with two arguments or when IsDropDown is passed.
        /// </summary>
        public static void FormatItemTypeColumn(UltraGridColumn col, List<IdAndDescription> data, string caption = "", bool IsDropDown = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("type"))
            {
                l.ValueLists.Add("type");
                foreach (IdAndDescription d in data)
                    l.ValueLists["type"].ValueListItems.Add(d.ID, d.Description);
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["type"];
            col.Style = IsDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Lists item codes by ID under "item", built only once per layout.
        /// </summary>
        public static void FormatItemColumn(this UltraGridColumn col, List<ItemCode> data, string caption = "", bool IsDropDown = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("item"))
            {
                l.ValueLists.Add("item");
                foreach (ItemCode d in data)
                    l.ValueLists["item"].ValueListItems.Add(d.ID, d.Code);
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["item"];
            col.Style = IsDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// An unknown key returns; otherwise the current location's facilities are fetched on every
        /// call, even though the list is built only once per layout.
        /// </summary>
        public static void FormatFacilityColumn(this UltraGridBand b, string key, string caption = "", bool isDropDown = false)
        {
            if (!b.CheckCol(key)) return;

            FormatFacilityColumn(b.Columns[key], MyLoc.GetFacilities(), caption, isDropDown);
        }

        /// <summary>
        /// Lists facility codes by ID under "fac", built only on first use.
        /// </summary>
        public static void FormatFacilityColumn(UltraGridColumn col, List<Facility> data, string caption = "", bool IsDropDown = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("fac"))
            {
                l.ValueLists.Add("fac");
                foreach (Facility d in data)
                    l.ValueLists["fac"].ValueListItems.Add(d.ID, d.Code);
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["fac"];
            col.Style = IsDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Looks the column up with no existence check, then applies the column overload.
        /// </summary>
        public static void FormatEntityColumn(this UltraGridBand b, string key, string caption = "")
        {
            FormatEntityColumn(b.Columns[key], caption);
        }

        /// <summary>
        /// Lists the location's entity codes by ID under "entity", built once; the style is always
        /// DropDownList.
        /// </summary>
        public static void FormatEntityColumn(UltraGridColumn col, string caption = "")
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("entity"))
            {
                l.ValueLists.Add("entity");
                foreach (Entity q in MyLoc.GetEntities())
                    l.ValueLists["entity"].ValueListItems.Add(q.ID, q.Code);
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["entity"];
            col.Style = ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Rebuilds "pos" on every call. Both the value and the text of each item are the code, so
        /// the cell stores the code string itself rather than an ID, and the DropDown style also
        /// accepts a typed code that is not in the list.
        /// </summary>
        public static void FormatPosColumn(UltraGridColumn col, string caption = "")
        {
            UltraGridLayout l = col.Layout;

            if (l.ValueLists.Exists("pos"))
                l.ValueLists.Remove("pos");

            l.ValueLists.Add("pos");

            foreach (IdAndDesc p in MyLoc.GetPosList())
                l.ValueLists["pos"].ValueListItems.Add(p.Code, p.Code);

            col.Hidden = false;
            col.ValueList = l.ValueLists["pos"];
            col.Style = ColumnStyle.DropDown;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Rebuilds "billtype" on every call from the location's bill types, mapping ID to code;
        /// the key is looked up with no existence check.
        /// </summary>
        public static void FormatBillTypeColumn(this UltraGridBand b, string key, string Caption = "", bool isDropDown = true)
        {
            var col = b.Columns[key];

            if (col.Layout.ValueLists.Exists("billtype")) col.Layout.ValueLists.Remove("billtype");

            col.Layout.ValueLists.Add("billtype");
            foreach (var p in MyLoc.GetBillTypes())
                col.Layout.ValueLists["billtype"].ValueListItems.Add(p.ID, p.Code);

            col.ValueList = col.Layout.ValueLists["billtype"];
            if (isDropDown) col.Style = ColumnStyle.DropDown; else col.Style = ColumnStyle.DropDownList;
            if (Caption.Length > 0) col.Header.Caption = Caption;
        }

        /// <summary>
        /// Rebuilds "edi" on every call; the first item maps 0 to a blank so that a cell holding 0
        /// displays empty, followed by the location's EDI setups by ID and description.
        /// </summary>
        public static void FormatEdiSetupColumn(this UltraGridBand b, string key, string Caption = "")
        {
            var col = b.Columns[key];
            if (col.Layout.ValueLists.Exists("edi")) col.Layout.ValueLists.Remove("edi");
            col.Layout.ValueLists.Add("edi");
            col.Layout.ValueLists["edi"].ValueListItems.Add(0, " ");
            foreach (CydeVo.Model.EdiSetup d in MyLoc.GetEdiSetups())
                col.Layout.ValueLists["edi"].ValueListItems.Add(d.ID, d.Description);

            col.ValueList = col.Layout.ValueLists["edi"];
            col.Style = ColumnStyle.DropDownList;
            if (Caption.Length > 0) col.Header.Caption = Caption;
        }

        /// <summary>
        /// Fixed items 1 = PRI, 2 = SEC, 3 = PAT, added only when "billto" is not yet on the
        /// layout; shares that key with the column overload above.
        /// </summary>
        public static void FormatBillToColumn(this UltraGridBand b, string key, string caption = "", bool isDropDown = true)
        {
            if (!b.CheckCol(key)) return;

            var col = b.Columns[key];

            if (!col.Layout.ValueLists.Exists("billto"))
            {
                col.Layout.ValueLists.Add("billto");
                col.Layout.ValueLists["billto"].ValueListItems.Add(1, "PRI");
                col.Layout.ValueLists["billto"].ValueListItems.Add(2, "SEC");
                col.Layout.ValueLists["billto"].ValueListItems.Add(3, "PAT");
            }

            col.ValueList = col.Layout.ValueLists["billto"];
            if (isDropDown) col.Style = ColumnStyle.DropDown; else col.Style = ColumnStyle.DropDownList;
            if (caption.Length > 0) SetColHeader(b, key, caption);
        }

        /// <summary>
        /// Fixed items added in the order 5, 1, 2, 3, so "pre" is listed first although its value
        /// is 5. Shares the "status" key with the column overload; note the default here is
        /// DropDownList, while the column overload defaults to DropDown.
        /// </summary>
        public static void FormatStatusColumn(this UltraGridBand b, string key, string caption = "", bool isDropDown = false)
        {
            if (!b.CheckCol(key)) return;

            var col = b.Columns[key];

            if (!col.Layout.ValueLists.Exists("status"))
            {
                col.Layout.ValueLists.Add("status");
                col.Layout.ValueLists["status"].ValueListItems.Add(5, "pre");
                col.Layout.ValueLists["status"].ValueListItems.Add(1, "pri");
                col.Layout.ValueLists["status"].ValueListItems.Add(2, "sec");
                col.Layout.ValueLists["status"].ValueListItems.Add(3, "pat");
            }

            col.ValueList = col.Layout.ValueLists["status"];
            if (isDropDown) col.Style = ColumnStyle.DropDown; else col.Style = ColumnStyle.DropDownList;
            if (caption.Length > 0) SetColHeader(b, key, caption);
        }

        /// <summary>
        /// Shares the "casetype" key with the column overload further down; both fill it from
        /// GetCaseTypes(true).
        /// </summary>
        public static void FormatCaseTypeColumn(this UltraGridBand b, string key, string caption = "", bool isDropDown = false)
        {
            if (!b.CheckCol(key)) return;

            var col = b.Columns[key];

            if (!col.Layout.ValueLists.Exists("casetype"))
            {
                col.Layout.ValueLists.Add("casetype");
                foreach (CydeVo.Model.CaseType d in MyLoc.GetCaseTypes(true))
                {
                    col.Layout.ValueLists["casetype"].ValueListItems.Add(d.ID, d.Code);
                }
            }

            col.ValueList = col.Layout.ValueLists["casetype"];
            if (isDropDown) col.Style = ColumnStyle.DropDown; else col.Style = ColumnStyle.DropDownList;
            if (caption.Length > 0) SetColHeader(b, key, caption);
        }
        
        /// <summary>
        /// Rebuilds "carrier" on every call, so it also replaces a list built by the column
        /// overload, which only builds when the key is absent. Item 0 reads "NONE", or a blank when
        /// include_none_desc is false. Each carrier's text is its Code when use_code is set, else
        /// MyLoc.GetCarrierLabel when use_carrier_label is set, else Company; use_code wins when
        /// both are set.
        /// </summary>
        public static void FormatCarrierColumn(this UltraGridBand b, string key, string caption = "", bool isDropDown = true,
            bool use_code = false, bool include_func_button = false, bool include_none_desc = true, bool use_carrier_label = false)
        {
            if (!b.CheckCol(key)) return;

            var col = b.Columns[key];

            if (col.Layout.ValueLists.Exists("carrier"))
                col.Layout.ValueLists.Remove("carrier");

            col.Layout.ValueLists.Add("carrier");

            if (include_none_desc)
                col.Layout.ValueLists["carrier"].ValueListItems.Add(0, "NONE");
            else
                col.Layout.ValueLists["carrier"].ValueListItems.Add(0, " ");

            foreach (var p in MyLoc.GetCarriers(false))
            {
                if(use_code)
                    col.Layout.ValueLists["carrier"].ValueListItems.Add(p.ID, p.Code);
                else if(use_carrier_label)
                    col.Layout.ValueLists["carrier"].ValueListItems.Add(p.ID, MyLoc.GetCarrierLabel(p.ID));
                else
                    col.Layout.ValueLists["carrier"].ValueListItems.Add(p.ID, p.Company);
            }


            col.ValueList = col.Layout.ValueLists["carrier"];
            // With include_func_button (and isDropDown false), the band's FormatFuncColumn
            // extension turns the column into an edit-button column and receives the caption, and
            // the method returns before the caption step below.
            if (isDropDown) col.Style = ColumnStyle.DropDown; else
            {
                if (include_func_button)
                {
                    b.FormatFuncColumn(key, Methods.GetAppImage(Img.Enterprise), caption, ButtonDisplayStyle.OnCellActivate, ColumnStyle.EditButton, HAlign.Left);
                    return;
                }
                else
                    col.Style = ColumnStyle.DropDownList;
            }
            if (caption.Length > 0) SetColHeader(b, key, caption);
        }

        public static void FormatDoctorColumn(this UltraGridBand b, string key, string caption = "", bool isDropDown = false)
        {
            if (!b.CheckCol(key)) return;

            var col = b.Columns[key];

            if (!col.Layout.ValueLists.Exists("doctor"))
            {
                col.Layout.ValueLists.Add("doctor");
                col.Layout.ValueLists["doctor"].ValueListItems.Add(0,"none");
                foreach (var p in MyLoc.GetDoctorList())
                {
                    col.Layout.ValueLists["doctor"].ValueListItems.Add(p.ID, p.Code);
                }
            }

            col.ValueList = col.Layout.ValueLists["doctor"];
            if (isDropDown) col.Style = ColumnStyle.DropDown; else col.Style = ColumnStyle.DropDownList;
            if (caption.Length > 0) SetColHeader(b, key, caption);
        }

        /// <summary>
        /// Raw data and clip modes keep only the ten digits in the stored and copied value, while
        /// IncludeLiterals shows the punctuation, so a value of 5551234567 displays as (555)
        /// 123-4567.
        /// </summary>
        public static void FormatPhoneColumn(UltraGridColumn col)
        {
            col.MaskInput = "(###) ###-####";
            col.MaskDataMode = MaskMode.Raw; col.MaskClipMode = MaskMode.Raw; col.MaskDisplayMode = MaskMode.IncludeLiterals;
        }

        /// <summary>
        /// Lists category codes by ID under "cat", built only on first use.
        /// </summary>
        public static void FormatCategoryColumn(this UltraGridColumn col, List<Category> data, string caption, bool IsDropDown = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("cat"))
            {
                l.ValueLists.Add("cat");
                foreach (Category d in data)
                    l.ValueLists["cat"].ValueListItems.Add(d.ID, d.Code);
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["cat"];
            col.Style = IsDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Item text joins the code and the description, e.g. code "A" and description "Office"
        /// give "A - Office"; built only once per layout.
        /// </summary>
        public static void FormatTypeOfServiceColumn(this UltraGridColumn col, List<IdAndDesc> data, string caption, bool IsDropDown = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("tos"))
            {
                l.ValueLists.Add("tos");
                foreach (IdAndDesc d in data)
                    l.ValueLists["tos"].ValueListItems.Add(d.ID, $"{d.Code} - {d.Description}");
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["tos"];
            col.Style = IsDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Item 0 with a blank text lets an unset modifier display empty; built only once per
        /// layout.
        /// </summary>
        public static void FormatModifierColumn(this UltraGridColumn col, List<IdAndDesc> data, string caption, bool IsDropDown = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("mod"))
            {
                l.ValueLists.Add("mod");
                l.ValueLists["mod"].ValueListItems.Add(0, " ");
                foreach (IdAndDesc d in data)
                    l.ValueLists["mod"].ValueListItems.Add(d.ID, d.Code);
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["mod"];
            col.Style = IsDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Column version of FormatCaseTypeColumn sharing the "casetype" list with the band
        /// version; it also unhides the column.
        /// </summary>
        public static void FormatCaseTypeColumn(this UltraGridColumn col, string caption = "", bool IsDropDown = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("casetype"))
            {
                l.ValueLists.Add("casetype");
                foreach (CydeVo.Model.CaseType d in MyLoc.GetCaseTypes(true))
                {
                    l.ValueLists["casetype"].ValueListItems.Add(d.ID, d.Code);
                }
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["casetype"];
            col.Style = IsDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Maps appointment status IDs to descriptions under "apptstatus"; the column's style is
        /// left as it is.
        /// </summary>
        public static void FormatApptStatusColumn(UltraGridColumn col, string caption = "")
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("apptstatus"))
            {
                l.ValueLists.Add("apptstatus");
                foreach (ApptStatus d in MyLoc.GetApptStatusList())
                    l.ValueLists["apptstatus"].ValueListItems.Add(d.ID, d.Description);
            }

            col.ValueList = l.ValueLists["apptstatus"];
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Rebuilds the list named ObjectName from MyLoc.GetListData(ObjectName) on every call. If
        /// loading fails, the message is shown through Methods.DisplayEx and the column is still
        /// bound to the items added before the failure, possibly none.
        /// </summary>
        public static void FormatListColumn(UltraGridColumn col, string ObjectName)
        {
            UltraGridLayout l = col.Layout;
            if (l.ValueLists.Exists(ObjectName))
                l.ValueLists.Remove(ObjectName);
            l.ValueLists.Add(ObjectName);
            try
            {
                foreach (IdAndDesc d in MyLoc.GetListData(ObjectName))
                    l.ValueLists[ObjectName].ValueListItems.Add(d.ID, d.Description);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FormatListColumn." + ObjectName, ex.Message, false);
            }
            col.ValueList = l.ValueLists[ObjectName];
            col.Style = ColumnStyle.DropDownList;
        }

        /// <summary>
        /// Same as the overload above, but the items come from the given list instead of the
        /// location.
        /// </summary>
        public static void FormatListColumn(UltraGridColumn col, string objectName, List<IdAndDescription> list)
        {
            UltraGridLayout l = col.Layout;
            if (l.ValueLists.Exists(objectName))
                l.ValueLists.Remove(objectName);
            l.ValueLists.Add(objectName);
            try
            {
                foreach (IdAndDescription d in list)
                    l.ValueLists[objectName].ValueListItems.Add(d.ID, d.Description);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FormatListColumn." + objectName, ex.Message, false);
            }
            col.ValueList = l.ValueLists[objectName];
            col.Style = ColumnStyle.DropDownList;
        }

        /// <summary>
        /// Fills "fincat" from data.GetFinCatList() on first use; the List overload below shares
        /// that key.
        /// </summary>
        public static void FormatFinCatColumn(this UltraGridColumn col, UserData data, string caption, bool IsDropDown = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("fincat"))
            {
                l.ValueLists.Add("fincat");
                foreach (FinCat d in data.GetFinCatList())
                {
                    l.ValueLists["fincat"].ValueListItems.Add(d.ID, d.Code);
                }
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["fincat"];
            col.Style = IsDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Same as the overload above, with the financial categories passed in directly.
        /// </summary>
        public static void FormatFinCatColumn(this UltraGridColumn col, List<FinCat> fincats, string caption = "", bool IsDropDown = false)
        {
            UltraGridLayout l = col.Layout;
            if (!l.ValueLists.Exists("fincat"))
            {
                l.ValueLists.Add("fincat");
                foreach (FinCat d in fincats)
                {
                    l.ValueLists["fincat"].ValueListItems.Add(d.ID, d.Code);
                }
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["fincat"];
            col.Style = IsDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Item 0 with a blank text comes first. The caption is always assigned, so an empty
        /// caption blanks the header; the style is left as it is.
        /// </summary>
        public static void FormatFeeSchedColumn(UltraGridColumn col, List<FeeSched> feeScheds, string caption)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("feesched"))
            {
                l.ValueLists.Add("feesched");
                l.ValueLists["feesched"].ValueListItems.Add(0, " ");
                foreach (FeeSched d in feeScheds)
                {
                    l.ValueLists["feesched"].ValueListItems.Add(d.ID, d.Description);
                }
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["feesched"];
            col.Header.Caption = caption;
        }

        /// <summary>
        /// Binds to the three-parameter column overload just below, so this band version uses the
        /// "itemtype" list.
        /// </summary>
        public static void FormatItemTypeColumn(this UltraGridBand b, string key, List<IdAndDescription> itemTypes, string caption)
        {
            FormatItemTypeColumn(b.Columns[key], itemTypes, caption);
        }

        /// <summary>
        /// Uses "itemtype" with a blank 0 item, built once per layout. The caption is always
        /// assigned, so an empty one blanks the header.
        /// </summary>
        public static void FormatItemTypeColumn(UltraGridColumn col, List<IdAndDescription> itemTypes, string caption)
        {
            UltraGridLayout l = col.Layout;
            if (!l.ValueLists.Exists("itemtype"))
            {
                l.ValueLists.Add("itemtype");
                l.ValueLists["itemtype"].ValueListItems.Add(0, " ");
                foreach (IdAndDescription d in itemTypes)
                {
                    l.ValueLists["itemtype"].ValueListItems.Add(d.ID, d.Description);
                }
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["itemtype"];
            col.Header.Caption = caption;
        }

        /// <summary>
        /// Item -1 with a blank text comes first, so a cell holding -1 displays empty; built once
        /// per layout.
        /// </summary>
        public static void FormatCarrierTypeColumn(UltraGridColumn col, string caption = "")
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("carriertype"))
            {
                l.ValueLists.Add("carriertype");
                l.ValueLists["carriertype"].ValueListItems.Add(-1, " ");
                foreach (CarrierType d in MyLoc.GetCarrierTypes())
                {
                    l.ValueLists["carriertype"].ValueListItems.Add(d.ID, d.Description);
                }
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["carriertype"];
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// useCode chooses code or description text, but only on the call that builds
        /// "carriergroup"; later calls reuse the existing items.
        /// </summary>
        public static void FormatCarrierGroupColumn(UltraGridColumn col, string caption, bool useCode = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("carriergroup"))
            {
                l.ValueLists.Add("carriergroup");
                foreach (CarrierGroup d in MyLoc.GetCarrierGroups())
                {
                    l.ValueLists["carriergroup"].ValueListItems.Add(d.ID, useCode ? d.Code : d.Description);
                }
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["carriergroup"];
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Builds "carrier" only when it is absent, with a blank 0 item followed by codes or
        /// company names. includeFuncButton turns the column into an EditButton column with the
        /// Enterprise image through FormatFuncColumn, which applies the empty / "x" caption rule;
        /// otherwise the style is DropDownList.
        /// </summary>
        public static void FormatCarrierColumn(this UltraGridColumn col, string caption, bool useCode = false, bool includeFuncButton = false)
        {
            var l = col.Layout;

            if (!l.ValueLists.Exists("carrier"))
            {
                l.ValueLists.Add("carrier");
                l.ValueLists["carrier"].ValueListItems.Add(0, " ");

                foreach (var d in MyLoc.GetCarriers(false))
                    l.ValueLists["carrier"].ValueListItems.Add(d.ID, useCode? d.Code: d.Company);
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["carrier"];
            if (caption.Length > 0) col.Header.Caption = caption;
            if (includeFuncButton)
                FormatFuncColumn(col, Methods.GetAppImage(Img.Enterprise), caption,
                    ButtonDisplayStyle.OnCellActivate, ColumnStyle.EditButton);
            else
                col.Style = ColumnStyle.DropDownList;
        }

        /// <summary>
        /// Three states stored as ints: -1 = "Not Set", 0 = "No", 1 = "Yes"; the style is left as
        /// it is.
        /// </summary>
        public static void FormatYesNoColumn(UltraGridColumn col, string caption = "")
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("yesno"))
            {
                l.ValueLists.Add("yesno");
                l.ValueLists["yesno"].ValueListItems.Add(-1, "Not Set");
                l.ValueLists["yesno"].ValueListItems.Add(0, "No");
                l.ValueLists["yesno"].ValueListItems.Add(1, "Yes");
            }

            col.ValueList = l.ValueLists["yesno"];
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Rebuilds "commsopt" on every call. Each entry's Value is cast to Img to choose the image
        /// shown next to its text in the list.
        /// </summary>
        public static void FormatCommsOptColumn(UltraGridColumn col, string caption = "")
        {
            UltraGridLayout l = col.Layout;

            if (l.ValueLists.Exists("commsopt"))
                l.ValueLists.Remove("commsopt");
            l.ValueLists.Add("commsopt");
            foreach (IdAndInt d in Constants.GetCommsOptList())
            {
                var vli = new ValueListItem { DataValue = d.ID, DisplayText = d.Description };
                vli.Appearance.Image = Methods.GetAppImage((Img)d.Value);
                l.ValueLists["commsopt"].ValueListItems.Add(vli);
            }
            col.ValueList = l.ValueLists["commsopt"];
            if (caption.Length > 0) col.Header.Caption = caption;
        }


        /// <summary>
        /// Fills "month" from Constants.GetMonthList() on first use, mapping ID to description.
        /// </summary>
        public static void FormatMonthColumn(UltraGridColumn col, string caption = "", bool isDropDown = false)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("month"))
            {
                l.ValueLists.Add("month");
                foreach (IdAndDescription d in Constants.GetMonthList())
                {
                    l.ValueLists["month"].ValueListItems.Add(d.ID, d.Description);
                }
            }

            col.ValueList = l.ValueLists["month"];
            col.Style = isDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Fixed items 0 to 3, with 0 shown as a blank; the style is always DropDownList.
        /// </summary>
        public static void FormatNewPtColumn(UltraGridColumn col, string caption = "")
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists("newpt"))
            {
                l.ValueLists.Add("newpt");
                l.ValueLists["newpt"].ValueListItems.Add(0, " ");
                l.ValueLists["newpt"].ValueListItems.Add(1, "NE");
                l.ValueLists["newpt"].ValueListItems.Add(2, "ROF");
                l.ValueLists["newpt"].ValueListItems.Add(3, "FA");
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["newpt"];
            if (caption.Length > 0) col.Header.Caption = caption;
            col.Style = ColumnStyle.DropDownList;
        }

        /// <summary>
        /// Looks the column up by key with no existence check, then applies the column overload.
        /// </summary>
        public static void FormatPatientColumn(this UltraGridBand band, string col, string caption = "", bool usePatLabel = false)
        {
            FormatPatientColumn(band.Columns[col], caption, usePatLabel);
        }

        /// <summary>
        /// Rebuilds "pat" on every call from Methods.GetPatientList(true, false). With usePatLabel,
        /// each row shows Methods.GetPatLabel, except rows whose RAcctNo is "&lt;NONE&gt;", which
        /// show that text; without it, every row shows RAcctNo.
        /// </summary>
        public static void FormatPatientColumn(UltraGridColumn col, string caption = "", bool usePatLabel = false)
        {
            UltraGridLayout l = col.Layout;
            if (l.ValueLists.Exists("pat"))
                l.ValueLists.Remove("pat");
            l.ValueLists.Add("pat");
            foreach (DataRow d in Methods.GetPatientList(true, false).Rows)
            {
                if (usePatLabel)
                {
                    if (d.RAcctNo() != "<NONE>")
                        l.ValueLists["pat"].ValueListItems.Add(d.RId(), Methods.GetPatLabel(d));
                    else
                        l.ValueLists["pat"].ValueListItems.Add(d.RId(), d.RAcctNo());
                }
                else
                    l.ValueLists["pat"].ValueListItems.Add(d.RId(), d.RAcctNo());
            }
            col.ValueList = l.ValueLists["pat"];
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// key lets several columns on one layout keep differently filtered lists side by side. A
        /// null sources or types list means no restriction on that field; otherwise a method is
        /// listed only when its SourceID, and then its TypeID, appears in the list. Example:
        /// sources [1] and types null keep every method with SourceID 1, whatever its type. The
        /// list is built only on the first use of key, so different filters need different keys.
        /// </summary>
        public static void FormatPmtMethodColumn(UltraGridColumn col, List<PmtMethod> data, string caption = "",
            bool isDropDown = false, string key = "pmtmethod", List<int> sources = null, List<int> types = null)
        {
            UltraGridLayout l = col.Layout;

            if (!l.ValueLists.Exists(key))
            {
                l.ValueLists.Add(key);
                foreach (PmtMethod d in data)
                {
                    if (sources == null || sources.Where(x => x == d.SourceID).Any())
                    {
                        if (types == null || types.Where(x => x == d.TypeID).Any())
                        {
                            l.ValueLists[key].ValueListItems.Add(d.ID, d.Code);
                        }
                    }
                }

            }

            col.Hidden = false;
            col.ValueList = l.ValueLists[key];
            if (isDropDown) col.Style = ColumnStyle.DropDown; else col.Style = ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;

            col.ValueList = l.ValueLists[key];
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        public static void FormatDoctorColumn(this UltraGridColumn col, string caption = "", bool isDropDown = false)
        {
            UltraGridLayout l = col.Band.Layout;

            if (!l.ValueLists.Exists("doctor"))
            {
                l.ValueLists.Add("doctor");
                l.ValueLists["doctor"].ValueListItems.Add(0,"<none>");
                foreach (Doctor d in MyLoc.GetDoctorList())
                {
                    l.ValueLists["doctor"].ValueListItems.Add(d.ID, d.Code);
                }
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["doctor"];
            col.Style = isDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Always refills "doctor", clearing existing items first, from the given list with no 0
        /// item; every column on the layout bound to "doctor" sees the new items.
        /// </summary>
        public static void FormatDoctorColumn(this UltraGridColumn col, List<Doctor> list, string caption = "", bool isDropDown = false)
        {
            UltraGridLayout l = col.Band.Layout;

            if (!l.ValueLists.Exists("doctor"))
            {
                l.ValueLists.Add("doctor");
            }
            else
                l.ValueLists["doctor"].ValueListItems.Clear();

            foreach (Doctor d in list)
            {
                l.ValueLists["doctor"].ValueListItems.Add(d.ID, d.Code);
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["doctor"];
            col.Style = isDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }

        /// <summary>
        /// Lists visit codes by ID under "visitcode", built only on first use.
        /// </summary>
        public static void FormatVisitCodeColumn(this UltraGridColumn col, List<VisitCode> list, string caption = "", bool isDropDown = false)
        {
            UltraGridLayout l = col.Band.Layout;

            if (!l.ValueLists.Exists("visitcode"))
            {
                l.ValueLists.Add("visitcode");
                foreach (VisitCode d in list)
                {
                    l.ValueLists["visitcode"].ValueListItems.Add(d.ID, d.Code);
                }
            }

            col.Hidden = false;
            col.ValueList = l.ValueLists["visitcode"];
            col.Style = isDropDown ? ColumnStyle.DropDown : ColumnStyle.DropDownList;
            if (caption.Length > 0) col.Header.Caption = caption;
        }
        #endregion Attributes

        #region Specific effects on DataGridViews, Combos and Data Tables

        /// <summary>
        /// Sizes a combo dropdown: every column becomes NoEdit, and columns are auto-sized to the
        /// rows currently visible. The AllRowsInBand settings make a user-driven autosize measure
        /// all rows of the band. A null layout returns before any change.
        /// </summary>
        public static void SizeCombo(this UltraCombo TheCombo, bool ColHeadersVisible = true)
        {
            UltraGridLayout l = TheCombo.DisplayLayout;
            if (l == null) return;

            UltraGridBand b = l.Bands[0];

            l.ScrollStyle = ScrollStyle.Immediate;
            l.ScrollBounds = ScrollBounds.ScrollToFill;
            l.AutoFitStyle = AutoFitStyle.None;

            if (b == null) return;

            b.Override.CellPadding = 1;
            b.ColHeadersVisible = ColHeadersVisible;

            l.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            l.Override.ColumnSizingArea = ColumnSizingArea.AllRowsInBand;

            foreach (UltraGridColumn c in b.Columns)
                c.CellActivation = Activation.NoEdit;

            l.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
        }

        // UltraGridBase contains UltraGrid and UltraCombo
        public static void SizeCombo(this UltraGridBase TheCombo, bool ColHeadersVisible = true)
        {
            // Unlike the UltraCombo overload, which C# picks for an UltraCombo argument because
            // its type is more specific, this one makes a header click select instead of sort and
            // leaves cell activation unchanged.
            UltraGridBand b = TheCombo.DisplayLayout.Bands[0];

            TheCombo.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
            TheCombo.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            TheCombo.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
            b.Override.CellPadding = 1;
            b.ColHeadersVisible = ColHeadersVisible;
            b.Layout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
        }

        /// <summary>
        /// Same settings as the UltraGridBase overload, applied through a band's layout.
        /// </summary>
        public static void SizeCombo(UltraGridBand b, bool ColHeadersVisible = true)
        {
            b.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            b.Layout.ScrollStyle = ScrollStyle.Immediate;
            b.Layout.AutoFitStyle = AutoFitStyle.None;
            b.Override.CellPadding = 1;
            b.ColHeadersVisible = ColHeadersVisible;
            b.Layout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
        }
        
        /// <summary>
        /// Requires columns named "ID" and "Description": the value is the ID, the text is the
        /// description, the ID column is hidden, and the dropdown is sized without headers.
        /// </summary>
        public static void SizeDataValueCombo(this UltraCombo TheCombo)
        {
            TheCombo.ValueMember = "ID";
            TheCombo.DisplayMember = "Description";
            HideGridCol(TheCombo.DisplayLayout, "ID");
            SizeCombo(TheCombo, false);
        }

        /// <summary>
        /// Makes every cell of every band NoEdit; cells can still be activated but not changed.
        /// </summary>
        public static void ReadOnlyGrid(this UltraGridBase grid)
        {
            foreach (UltraGridBand b in grid.DisplayLayout.Bands)
            {
                foreach (UltraGridColumn c in b.Columns)
                    c.CellActivation = Activation.NoEdit;
            }
        }

        /// <summary>
        /// With ScrollSplitters false, both scroll region counts are capped at one, so the grid
        /// cannot be split; CanEdit false makes every cell NoEdit through ReadOnlyGrid. Row
        /// selectors default to hidden.
        /// </summary>
        public static void FormatGrid(this UltraGrid grid, DefaultableBoolean RowSelectors = DefaultableBoolean.False, bool ScrollSplitters = false,
            bool ColHeadersVisible = true, bool CanEdit = true)
        {
            UltraGridLayout l = grid.DisplayLayout;

            UltraGridBand band = l.Bands[0];

            l.Override.RowSelectors = RowSelectors;
            l.Override.RowAppearance.TextVAlign = VAlign.Middle;

            band.ColHeadersVisible = ColHeadersVisible;
            if (!ScrollSplitters)
            {
                l.MaxColScrollRegions = 1;
                l.MaxRowScrollRegions = 1;
            }
            if (!CanEdit)
                ReadOnlyGrid(grid);
        }

        /// <summary>
        /// Returns the sum of the widths of band 0's visible columns after auto-resizing to the
        /// visible rows, headers included. Example: visible widths of 80, 120 and 60 return 260,
        /// which a caller can use to size its container.
        /// </summary>
        public static int SizeGrid(this UltraGrid grid, DefaultableBoolean RowSelectors = DefaultableBoolean.False, bool ScrollSplitters = false,
            bool ColHeadersVisible = true, AutoFitStyle fit_style = AutoFitStyle.None)
        {
            FormatGrid(grid, RowSelectors, ScrollSplitters, ColHeadersVisible);

            UltraGridLayout l = grid.DisplayLayout;
            UltraGridBand b = l.Bands[0];

            l.AutoFitStyle = fit_style;
            l.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, AutoResizeColumnWidthOptions.Default | AutoResizeColumnWidthOptions.IncludeMemberSpacing | AutoResizeColumnWidthOptions.IncludeHeader);

            var ret = 0;
            foreach (UltraGridColumn c in b.Columns)
            {
                if (!c.Hidden) ret += c.Width;
            }

            return ret;
        }


        /// <summary>
        /// Auto-resizes every band 0 column except the one with the highest index, which
        /// ExtendLastColumn stretches to fill the grid; DateWithoutDropDown columns get 15 extra
        /// pixels after resizing. With a single column, no column is resized.
        /// </summary>
        public static void SizeGrid(this UltraGridBase grid)
        {
            grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            UltraGridBand b = grid.DisplayLayout.Bands[0];

            for (var i = 0; i <= b.Columns.Count - 2; i++)
            {
                b.Columns[i].PerformAutoResize();
                if (b.Columns[i].Style == ColumnStyle.DateWithoutDropDown) b.Columns[i].Width += 15;
            }
        }


        /// <summary>
        /// Applies layout settings and returns the sum of the widths of band 0's visible columns
        /// plus 8. The widths are summed before the final auto-resize, so the result reflects
        /// column widths as they were before that resize. Exceptions inside the try are swallowed,
        /// which skips the remaining settings of that block.
        /// </summary>
        public static int SizeUltraGrid(this UltraGrid TheGrid, bool ReadOnlyGrid = true,
            bool SetPadding = true, bool ShowRowSelectors = true,
            bool ShowColHeaders = true, bool ColSortable = false,
            bool UseAltRowColor = false, bool ShowBorders = true,
            bool ScrollToBottom = false, bool DisplayGroupBy = false, bool DisplaySummaries = false,
            AutoFitStyle FitStyle = AutoFitStyle.None,
            int ScrollRegions = 1)
        {

            var TotalWidth = 0;

            UltraGridLayout l = TheGrid.DisplayLayout;
            l.MaxColScrollRegions = ScrollRegions;
            l.MaxRowScrollRegions = ScrollRegions;
            l.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            l.Override.ColumnSizingArea = ColumnSizingArea.AllRowsInBand;
            l.AutoFitStyle = FitStyle;

            // Group-by switches the band view to OutlookGroupBy and shows the group-by box;
            // otherwise only the box is hidden and the view style stays as it was.
            if (DisplayGroupBy)
            {
                l.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                l.GroupByBox.Hidden = false;
            }
            else
            {
                l.GroupByBox.Hidden = true;
            }

            // Summaries go at the bottom of each band and inside group-by rows as right-aligned
            // text, with the per-row footers hidden.
            if (DisplaySummaries)
            {
                l.Override.BorderStyleSummaryValue = UIElementBorderStyle.None;
                l.Override.SummaryDisplayArea = SummaryDisplayAreas.Bottom;
                l.Override.SummaryDisplayArea |= SummaryDisplayAreas.HideDataRowFooters;
                l.Override.SummaryDisplayArea |= SummaryDisplayAreas.InGroupByRows;
                l.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.Text;
                l.Override.GroupBySummaryValueAppearance.TextHAlign = HAlign.Right;
                l.Override.SummaryFooterCaptionVisible = DefaultableBoolean.True;
                l.Override.SummaryFooterSpacingAfter = 5;
                l.Override.SummaryFooterSpacingBefore = 5;
            }

            // The band and column settings below need bound columns, so an unbound grid stops here
            // with 0; the settings above still apply.
            if (TheGrid.DataSource == null) return 0;

            try
            {
                // With child bands, CheckOnExpand shows an expansion indicator only after a row
                // proves to have children, the vertical band view is used, and column sizing is
                // kept in step across bands.
                if (l.Bands.Count > 1) l.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
                l.ScrollBounds = ScrollBounds.ScrollToFill;
                if (!ShowBorders)
                {
                    l.Override.BorderStyleCell = UIElementBorderStyle.None;
                    l.Override.BorderStyleRow = UIElementBorderStyle.None;
                }
                l.ScrollStyle = ScrollStyle.Immediate;
                if (ColSortable) l.Override.HeaderClickAction = HeaderClickAction.SortMulti;
                l.Override.RowSelectors = ShowRowSelectors ? DefaultableBoolean.True : DefaultableBoolean.False;
                if (l.Bands.Count > 1)
                {
                    l.ViewStyleBand = ViewStyleBand.Vertical;
                    l.Override.AllowColSizing = AllowColSizing.Synchronized;
                }

                if (UseAltRowColor)
                    foreach (UltraGridBand b in l.Bands)
                        b.Override.RowAlternateAppearance.BackColor = Color.LightBlue;

                foreach (UltraGridBand b in TheGrid.DisplayLayout.Bands)
                {
                    if (!ShowColHeaders) { b.ColHeadersVisible = false; }
                    if (SetPadding) { b.Override.CellPadding = 3; }

                    foreach (UltraGridColumn c in b.Columns)
                    {
                        if (!c.Hidden)
                        {
                            // Only band 0's visible columns count toward the width. ReadOnlyGrid
                            // affects visible columns in every band, while hidden columns keep
                            // their current activation.
                            if (b.Index == 0 ) TotalWidth += c.Width;
                            if (ReadOnlyGrid) c.CellActivation = Activation.NoEdit;
                        }
                    }
                }
                // Auto-resize runs only for fit styles that do not already size the columns to the
                // grid's width.
                if(FitStyle == AutoFitStyle.None || FitStyle == AutoFitStyle.ResizeAllColumns)
                    TheGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, ShowColHeaders);
            }
            catch (Exception) { }

            // Scrolls the last top-level row into view; skipped when there are no rows or no row
            // scroll region.
            if (ScrollToBottom && TheGrid.Rows.Count > 0 && TheGrid.DisplayLayout.RowScrollRegions.Count > 0)
                TheGrid.ActiveRowScrollRegion.ScrollRowIntoView(TheGrid.Rows[TheGrid.Rows.Count - 1]);

            return TotalWidth + 8;
        }


        /// <summary>
        /// Flat, borderless, non-selectable single-band look. UseAppStyling and UseOsThemes are
        /// turned off so that app styles and Windows themes do not override the appearances set
        /// here. formatHeaders adds white, bold, 10-point grey headers.
        /// </summary>
        public static void FormatGrid(this UltraGrid grid, bool formatHeaders, int rowSpacingBefore,
            DefaultableBoolean captionVisible = DefaultableBoolean.False)
        {
            grid.DisplayLayout.CaptionVisible = captionVisible;
            grid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            grid.DisplayLayout.MaxColScrollRegions = 1;
            grid.DisplayLayout.MaxRowScrollRegions = 1;
            grid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            grid.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
            grid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            grid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
            grid.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.None;
            grid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
            grid.DisplayLayout.Override.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            grid.DisplayLayout.Override.CellAppearance.TextHAlign = HAlign.Left;
            grid.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            grid.DisplayLayout.Override.CellButtonAppearance.Cursor = Cursors.Hand;
            grid.DisplayLayout.Override.CellButtonAppearance.ImageHAlign = HAlign.Center;
            grid.DisplayLayout.Override.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            grid.DisplayLayout.Override.CellButtonAppearance.TextHAlign = HAlign.Left;
            grid.DisplayLayout.Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
            grid.DisplayLayout.Override.CellPadding = 4;
            grid.DisplayLayout.Override.DefaultRowHeight = 0;
            grid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            grid.DisplayLayout.Override.RowSpacingBefore = rowSpacingBefore;
            grid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            grid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            grid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            grid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            grid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;

            grid.UseAppStyling = false;
            grid.UseOsThemes = DefaultableBoolean.False;

            if (formatHeaders)
            {
                grid.DisplayLayout.Override.HeaderAppearance.BackColor = Color.White;
                grid.DisplayLayout.Override.HeaderAppearance.ForeColor = Color.FromArgb(90, 90, 90);
                grid.DisplayLayout.Override.HeaderAppearance.FontData.Bold = DefaultableBoolean.True;
                grid.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = 10;
            }
        }

        /// <summary>
        /// Print appearance: white backgrounds with no gradients, and no row selectors, expansion
        /// indicators or cell borders; the caption is shown only when the grid's Text is non-empty.
        /// </summary>
        public static void SetPrintedGridLayout(UltraGridLayout l)
        {
            l.Appearance.BackColor = Color.White;
            l.BorderStyle = UIElementBorderStyle.None;
            l.Override.BorderStyleCell = UIElementBorderStyle.None;
            l.Override.RowSelectors = DefaultableBoolean.False;
            l.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
            l.Bands[0].Override.ExpansionIndicator = ShowExpansionIndicator.Never;
            l.GroupByBox.Appearance.BackColor = Color.White;
            l.GroupByBox.Appearance.BackGradientStyle = GradientStyle.None;
            l.GroupByBox.PromptAppearance.BackColor = Color.White;
            l.GroupByBox.PromptAppearance.BackGradientStyle = GradientStyle.None;
            l.GroupByBox.BandLabelAppearance.BackColor = Color.White;
            l.GroupByBox.BandLabelAppearance.BackGradientStyle = GradientStyle.None;
            l.Override.GroupByRowAppearance.BackColor = Color.White;
            l.Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.None;
            l.Override.GroupBySummaryValueAppearance.FontData.Bold = DefaultableBoolean.True;
            if (l.Grid.Text.Length > 0)
                l.CaptionVisible = DefaultableBoolean.True;
        }

        /// <summary>
        /// Builds the print document and preview dialog but does not show them; the caller shows
        /// and disposes the returned dialog. Pages are landscape by default, with margins of 50, in
        /// hundredths of an inch, and fit to one page wide. On error the message is shown through
        /// DisplayEx and null is returned.
        /// </summary>
        public static UltraPrintPreviewDialog PrintGrid(this UltraGrid TheGrid, string DocName, string HeaderLeft = "", string HeaderCenter = "", string HeaderRight = "", string FooterLeft = "", string FooterCenter = "", string FooterRight = "", bool Landscape = true)
        {
            try
            {
                var pd = new UltraGridPrintDocument
                {
                    DefaultPageSettings = { Landscape = Landscape, Margins = { Bottom = 50, Top = 50, Left = 50, Right = 50 } },
                    DocumentName = DocName,
                    FitWidthToPages = 1
                };

                pd.Header.Appearance.FontData.SizeInPoints = TheGrid.Font.SizeInPoints;
                pd.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
                
                pd.Header.TextLeft = HeaderLeft; pd.Header.TextCenter = HeaderCenter; pd.Header.TextRight = HeaderRight;
                pd.Footer.TextLeft = FooterLeft; pd.Footer.TextCenter = FooterCenter; pd.Footer.TextRight = FooterRight;

                pd.Appearance.FontData.SizeInPoints = TheGrid.Font.SizeInPoints;
                pd.Page.Appearance.FontData.SizeInPoints = TheGrid.Font.SizeInPoints;
                pd.PageBody.Appearance.FontData.SizeInPoints = TheGrid.Font.SizeInPoints;

                var printPreview = new UltraPrintPreviewDialog
                {
                    Document = pd,
                    AutoGeneratePreview = true,
                    DisplayPreviewStatus = true,
                    DisplayPrintStatus = true,
                    MaximumPreviewPages = 10,
                    PreviewMouseAction = PreviewMouseAction.ScrollAndZoom,
                    StatusBarVisible = true,
                    ThumbnailAreaVisible = true,
                    UseAntiAlias = true,
                    PrintDialogButtonVisible = true,
                    ThumbnailViewBoxDisplayStyle = ViewBoxDisplayStyle.AlwaysShow,
                    ThumbnailViewBoxDragMode = ViewBoxDragMode.ScrollsPreviewArea
                };

                printPreview.PreviewSettings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.Continuous;
                printPreview.PreviewSettings.ScrollTipStyle = Infragistics.Win.UltraWinScrollBar.ScrollTipStyle.Show;
                printPreview.ThumbnailSettings.PageNumberDisplayStyle = PageNumberDisplayStyle.Cached;
                printPreview.ThumbnailSettings.BorderStyle = UIElementBorderStyle.Rounded3;
                printPreview.ThumbnailCurrentPreviewPageAppearance.BackColor = Color.Yellow;
                printPreview.ThumbnailCurrentPreviewPageNumberAppearance.ForeColor = Color.Red;
                printPreview.ThumbnailViewBoxAppearance.BackColor = Color.Aqua;
                printPreview.ThumbnailViewBoxAppearance.BackColorAlpha = Alpha.UseAlphaLevel;
                printPreview.ThumbnailViewBoxAppearance.AlphaLevel = 80;

                // These widths change on TheGrid's own layout, so each call also widens the
                // on-screen columns by another 5 pixels.
                foreach (UltraGridColumn c in TheGrid.DisplayLayout.Bands[0].Columns)
                    if (!c.Hidden)
                        c.Width += 5;

                // The grid is attached last, after the width change, so the preview lays out the
                // widened columns.
                pd.Grid = TheGrid;

                return printPreview;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PrintGrid", ex.Message, false);
            }

            return null;
        }

        /// <summary>
        /// Width the grid has resolved for the band's row selectors; band must be a valid index.
        /// </summary>
        public static int RowSelectorWidth(UltraGridBase g, int band = 0)
        {
            return g.DisplayLayout.Bands[band].RowSelectorWidthResolved;
        }

        /// <summary>
        /// vh "v" returns the vertical scrollbar's width, "h" returns the horizontal scrollbar's
        /// height, and any other value, or an absent scrollbar, returns 0. It searches the UI
        /// elements around the first column and row region intersection, so the grid must have been
        /// laid out for those elements to exist.
        /// </summary>
        public static int ScrollBarWidth(UltraGridBase g, string vh)
        {
            if (g.DisplayLayout.ColScrollRegions == null) return 0;
            if (g.DisplayLayout.RowScrollRegions == null) return 0;
            if (g.DisplayLayout.ColScrollRegions.Count == 0 || g.DisplayLayout.RowScrollRegions.Count == 0) return 0;

            RowColRegionIntersectionUIElement intersectionElem = g.DisplayLayout.ColScrollRegions[0].GetUIElement(g.DisplayLayout.RowScrollRegions[0]);
            var colScroll = (ColScrollbarUIElement)intersectionElem.Parent.GetDescendant(typeof(ColScrollbarUIElement));
            var rowScroll = (RowScrollbarUIElement)intersectionElem.Parent.GetDescendant(typeof(RowScrollbarUIElement));
            if (vh == "v" && rowScroll != null) return rowScroll.Rect.Width;
            if (vh == "h" && colScroll != null) return colScroll.Rect.Height;
            return 0;
        }

        /// <summary>
        /// Sums the widths of band 0's visible columns.
        /// </summary>
        public static int GetColWidth(UltraGridBase g)
        {
            var r = 0;
            foreach (UltraGridColumn c in g.DisplayLayout.Bands[0].Columns)
            {
                if (!c.Hidden) r += c.Width;
            }
            return r;
        }

        /// <summary>
        /// Extended selection with auto-drag for cells and rows; columns and group-by rows cannot
        /// be selected, so a drag starts from a row or cell selection.
        /// </summary>
        public static void PrepareDragDrop(this UltraGridLayout l)
        {
            l.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            l.Override.SelectTypeCol = SelectType.None;
            l.Override.SelectTypeGroupByRow = SelectType.None;
            l.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
        }

        /// <summary>
        /// A null grid is ignored; sizes against band 0.
        /// </summary>
        public static void SizeCols(this UltraGrid TheGrid, string ExpCol, int Padding = 0)
        {
            if (TheGrid == null) return;
            SizeCols(TheGrid.DisplayLayout.Bands[0], ExpCol, Padding);
        }
        /// <summary>
        /// Grows or shrinks ExpCol so that band 0's visible columns fill the grid: slack = grid
        /// width − Padding − row selector width − vertical scrollbar width − 2 − total visible
        /// width. Example: grid 800, padding 0, selectors 15, scrollbar 17 and columns 600 give a
        /// slack of 166, so an ExpCol of 100 becomes 266. If that would leave ExpCol at zero or
        /// less, the slack is recomputed without Padding and the 2; if that also fails, the width
        /// is left unchanged.
        /// </summary>
        public static void SizeCols(UltraGridBand b, string ExpCol, int Padding = 0)
        {
            if (b == null) return;
            if (!CheckGridCol(b, ExpCol)) return;
            var TheGrid = b.Layout.Grid;
            if (b.Columns[ExpCol].Width +
                (TheGrid.Width - Padding
                    - RowSelectorWidth(TheGrid, 0)
                    - ScrollBarWidth(TheGrid, "v") - 2 - GetColWidth(TheGrid)) > 0)
            {
                b.Columns[ExpCol].Width +=
                    TheGrid.Width - Padding
                    - RowSelectorWidth(TheGrid, 0)
                    - ScrollBarWidth(TheGrid, "v") - 2 - GetColWidth(TheGrid);
            }
            else
            if (b.Columns[ExpCol].Width +
                (TheGrid.Width
                    - RowSelectorWidth(TheGrid, 0)
                    - ScrollBarWidth(TheGrid, "v") - GetColWidth(TheGrid)) > 0)
            {
                b.Columns[ExpCol].Width +=
                    TheGrid.Width
                    - RowSelectorWidth(TheGrid, 0)
                    - ScrollBarWidth(TheGrid, "v") - GetColWidth(TheGrid);
            }
        }

        /// <summary>
        /// Lets cell text wrap; with AutoFree, rows grow to fit up to MaxLines lines and can also
        /// be resized by the user.
        /// </summary>
        public static void AllowGridMultiLine(this UltraGrid TheGrid, int MaxLines = 50)
        {
            TheGrid.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
            TheGrid.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
            TheGrid.DisplayLayout.Override.RowSizingAutoMaxLines = MaxLines;
        }

        /// <summary>
        /// Band-level version of AllowGridMultiLine, with no default line limit.
        /// </summary>
        public static void AllowBandMultiLine(UltraGridBand b, int MaxLines)
        {
            b.Override.CellMultiLine = DefaultableBoolean.True;
            b.Override.RowSizing = RowSizing.AutoFree;
            b.Override.RowSizingAutoMaxLines = MaxLines;
        }

        // Summaries
        public static SummarySettings AddSummary(string ColName, UltraGridBand TheBand, string Key = "",
            SummaryType st = SummaryType.Sum, string DisplayFormat = "", HAlign TextHAlign = HAlign.Default,
            bool Bold = false, SummaryDisplayAreas summaryDisplayAreas = SummaryDisplayAreas.GroupByRowsFooter)
        {
            // Adds a summary, or updates an existing one, keyed by Key, or by ColName when Key is
            // empty; the existence test lowercases both keys. On reuse, the summary type and
            // source column stay as first created, while format, alignment and display area are
            // applied again; Bold false does not clear an earlier bold.
            SummarySettings s;
            bool exists = false;
            foreach (object o in TheBand.Summaries)
                if (((SummarySettings)o).Key.ToLower() == (Key == "" ? ColName : Key).ToLower())
                {
                    exists = true;
                    break;
                }

            if (!exists)
                s = TheBand.Summaries.Add((Key == "" ? ColName : Key), st, TheBand.Columns[ColName]);
            else
                s = TheBand.Summaries[(Key == "" ? ColName : Key)];

            if (DisplayFormat.Length > 0)
                s.DisplayFormat = DisplayFormat;

            s.Appearance.TextHAlign = TextHAlign;
            s.SummaryDisplayArea = summaryDisplayAreas;

            if (Bold)
                s.Appearance.FontData.Bold = DefaultableBoolean.True;

            return s;
        }
        /// <summary>
        /// Sums each listed column without a dollar sign and without bold.
        /// </summary>
        public static void AddSummaryMoney(this UltraGridBand b, params string[] cols)
        {
            foreach(var s in cols)
                AddSummaryMoney(s, b, false, false);
        }
        /// <summary>
        /// Same as above, with the dollar sign chosen by IncludeDollarSign.
        /// </summary>
        public static void AddSummaryMoney(this UltraGridBand b, bool IncludeDollarSign, params string[] cols)
        {
            foreach (var s in cols)
                AddSummaryMoney(s, b, IncludeDollarSign, false);
        }    

        /// <summary>
        /// "{0:#,###.00}" shows 1234.5 as "1,234.50" and zero as ".00"; with the dollar sign,
        /// "{0:$#,##0.00}" shows "$1,234.50" and "$0.00". Right-aligned, in group-by row footers by
        /// default.
        /// </summary>
        public static SummarySettings AddSummaryMoney(string ColName, UltraGridBand b, bool IncludeDollarSign = false, bool bold = false)
        {
            return AddSummary(ColName, b, "", SummaryType.Sum,
                IncludeDollarSign ? "{0:$#,##0.00}" : "{0:#,###.00}", HAlign.Right, bold);
        }

        /// <summary>
        /// "{0:#,###}" shows 1234 as "1,234" and a total of zero as an empty string, because every
        /// digit placeholder is optional.
        /// </summary>
        public static SummarySettings AddSummaryInt(string ColName, UltraGridBand b,  SummaryDisplayAreas summaryDisplayAreas = SummaryDisplayAreas.GroupByRowsFooter)
        {
            return AddSummary(ColName, b, "", SummaryType.Sum,  "{0:#,###}", HAlign.Right, false, summaryDisplayAreas);
        }

        /// <summary>
        /// Counts rows in the column with the same format, so a count of zero shows as an empty
        /// string.
        /// </summary>
        public static SummarySettings AddSummaryCount(string ColName, UltraGridBand b)
        {
            return AddSummary(ColName, b, "", SummaryType.Count, "{0:#,###}", HAlign.Right);
        }

        /// <summary>
        /// Highlights a button cell by using a solid light-yellow 300×50 bitmap as its button
        /// background. img is a cache held by the caller and passed by ref: it is created on the
        /// first selected call and reused afterwards. Unselected cells have their background
        /// cleared. The caller owns the bitmap's lifetime.
        /// </summary>
        public static void SetSelectedCellImage(ref Image img, UltraGridCell cell, bool selected)
        {
            if (!selected) { cell.ButtonAppearance.ImageBackground = null; return; }

            if (img != null) { cell.ButtonAppearance.ImageBackground = img; return; }  // only create once

            img = new Bitmap(300, 50);

            using (var g = Graphics.FromImage(img))
            using (var sb = new SolidBrush(Color.FromArgb(255, 255, 90)))
                g.FillRectangle(sb, 0, 0, img.Width, img.Height);

            cell.ButtonAppearance.ImageBackground = img;
        }
        #endregion

        #region Appointment Scheduler

        /// <summary>
        /// Column order matters: the AddAppointmentToDt overloads fill rows by position, and
        /// AddCalendarEventToDt puts AllDayEvent in the eighth slot. The DateTime.Now defaults are
        /// read once, when the table is built, so later new rows default to that moment and one
        /// hour after it, not to the current time.
        /// </summary>
        public static System.Data.DataTable CreateAppointmentsDataTable()
        {
            var dtAppointments = new System.Data.DataTable
            {
                Columns = { { "DataKey", typeof(string) }, { "Subject", typeof(string) } }
            };
            dtAppointments.Columns["Subject"].DefaultValue = (object)"New Appointment";
            dtAppointments.Columns.Add("StartDateTime", typeof(DateTime));
            dtAppointments.Columns["StartDateTime"].DefaultValue = (object)DateTime.Now;
            dtAppointments.Columns.Add("EndDateTime", typeof(DateTime));
            dtAppointments.Columns["EndDateTime"].DefaultValue = (object)DateTime.Now.AddHours(1.0);
            dtAppointments.Columns.Add("Description", typeof(string));
            dtAppointments.Columns.Add("Locked", typeof(bool));
            dtAppointments.Columns.Add("OwnerKey", typeof(string));
            dtAppointments.Columns.Add("AllDayEvent", typeof(bool));
            dtAppointments.Columns["AllDayEvent"].DefaultValue = (object)false;
            dtAppointments.Columns.Add("ReminderEnabled", typeof(bool));
            dtAppointments.Columns["ReminderEnabled"].DefaultValue = (object)false;
            dtAppointments.Columns.Add("ReminderInterval", typeof(int));
            dtAppointments.Columns.Add("ReminderUnits", typeof(int));
            dtAppointments.Columns.Add("RecurrenceId", typeof(Guid));
            dtAppointments.Columns.Add("Recurrence", typeof(byte[]));
            dtAppointments.Columns.Add("OriginalStartDateTime", typeof(DateTime));
            dtAppointments.Columns.Add("AllProperties", typeof(byte[]));
            return dtAppointments;
        }

        /// <summary>
        /// Returns false without touching the table when SubjectWithNN is null. Otherwise it
        /// inserts or updates by DataKey, which is the ID as text. A new row is filled by position
        /// into the first six columns (key, subject, start, end, notes, locked), and the other
        /// columns take their defaults.
        /// </summary>
        public static bool AddAppointmentToDt(Appt appt, System.Data.DataTable appt_dt, bool locked = true)
        {
            if (appt.SubjectWithNN != null)
            {
                var StartDateTime = appt.StartDateTime;
                var EndDateTime = appt.EndDateTime;
            }
            else
                return false;

            // DataKey is a string column, so the ID is quoted in the Select filter.
            var rows = appt_dt.Select("DataKey = '" + appt.ID + "'");
            if (rows.Length == 0)
            {
                var values = new object[6];
                values[0] = appt.ID.ToString();
                values[1] = appt.SubjectWithNN;
                values[2] = appt.StartDateTime;
                values[3] = appt.EndDateTime;
                values[4] = appt.Notes;
                values[5] = locked;
                appt_dt.Rows.Add(values);
            }
            else
            {
                rows[0]["Subject"] = appt.SubjectWithNN;
                rows[0]["StartDateTime"] = appt.StartDateTime;
                rows[0]["EndDateTime"] = appt.EndDateTime;
                rows[0]["Description"] = appt.Notes;
                rows[0]["Locked"] = locked;
            }

            return true;
        }

        /// <summary>
        /// Same insert-or-update by DataKey. The end is start plus minutes, e.g. 09:00 with 45
        /// gives 09:45. A new row fills only the first five columns, so Locked keeps its default;
        /// an update leaves Locked unchanged.
        /// </summary>
        public static void AddAppointmentToDt(System.Data.DataTable apptDt, int id, string firstName, string lastName, string visitCode, DateTime startDateTime, int minutes)
        {
            var rows = apptDt.Select("DataKey = '" + id + "'");
            if (rows.Length == 0)
            {
                var values = new object[5];
                values[0] = id.ToString();
                values[1] = GetAppointmentSubject(firstName, lastName, visitCode);
                values[2] = startDateTime;
                values[3] = startDateTime.AddMinutes(minutes);
                values[4] = "";
                apptDt.Rows.Add(values);
            }
            else
            {
                rows[0]["Subject"] = GetAppointmentSubject(firstName, lastName, visitCode);
                rows[0]["StartDateTime"] = startDateTime;
                rows[0]["EndDateTime"] = startDateTime.AddMinutes(minutes);
                rows[0]["Description"] = "";
            }
        }

        /// <summary>
        /// Returns visitCode alone when lastName is empty; otherwise "code: last, first", e.g.
        /// ("V1", "First", "Last") gives "V1: Last, First".
        /// </summary>
        public static string GetAppointmentSubject(string firstName, string lastName, string visitCode)
        {
            return visitCode + (lastName.Length > 0 ? ": " + lastName + ", " + firstName : "");
        }

        /// <summary>
        /// Keys calendar events by the negated CalendarID, so CalendarID 12 uses "-12" and does not
        /// clash with a positive appointment ID. The two nulls fill Locked and OwnerKey so that
        /// AllDayEvent lands in the eighth column. Updates do not change AllDayEvent.
        /// </summary>
        public static void AddCalendarEventToDt(CalendarEvent item, System.Data.DataTable appt_dt)
        {
            var rows = appt_dt.Select("DataKey = '" + (-item.CalendarID) + "'");
            if (rows.Length == 0)
            {
                appt_dt.Rows.Add((-item.CalendarID).ToString(), item.Subject, item.StartDateTime, item.EndDateTime, item.Description, null, null, item.AllDayEvent);
            }
            else
            {
                rows[0]["Subject"] = item.Subject;
                rows[0]["StartDateTime"] = item.StartDateTime;
                rows[0]["EndDateTime"] = item.EndDateTime;
                rows[0]["Description"] = item.Description;
            }
        }

        /// <summary>
        /// Removes the first row whose DataKey text equals id; a calendar event has to be removed
        /// with its negated ID. The break right after removal also ends the foreach before the
        /// changed collection is enumerated again.
        /// </summary>
        public static void RemoveAppointmentFromDt(int id, System.Data.DataTable appt_dt)
        {
            foreach (DataRow r in appt_dt.Rows)
            {
                if (r["DataKey"].ToString() == id.ToString())
                {
                    appt_dt.Rows.Remove(r);
                    break;
                }
            }
        }

        #endregion

        #region Specific Uses

        /// <summary>
        /// Needs a two-band layout. Band 0 shows Code, Description, Rate and ItemCount: Rate takes
        /// up to 9 integer and 4 decimal digits, ItemCount is never editable, and readOnly locks
        /// the other three columns. The child band shows each item's code, captioned "Item", and
        /// its description, both read-only. Fixed widths replace auto-sizing.
        /// </summary>
        public static void FormatTaxGrid(UltraGridLayout l, bool readOnly)
        {
            UltraGridBand b1 = l.Bands[0];
            UltraGridBand b2 = l.Bands[1];

            l.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            l.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

            l.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            l.Override.ColumnSizingArea = ColumnSizingArea.AllRowsInBand;
            l.AutoFitStyle = AutoFitStyle.None;

            l.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            l.ViewStyleBand = ViewStyleBand.Vertical;
            l.Override.AllowColSizing = AllowColSizing.Synchronized;

            b1.HideGridCols();
            b1.ShowGridCols(new string[] { "Code", "Description", "Rate", "ItemCount" });
            FormatDoubleColumn(b1.Columns["Rate"], "Rate", ColumnStyle.DoubleWithSpin);
            b1.Columns["Rate"].MaskInput = "nnnnnnnnn.nnnn";
            FormatIntColumn(b1.Columns["ItemCount"], "Items", ColumnStyle.IntegerNonNegativeWithSpin, false, HAlign.Right);
            b1.Columns["ItemCount"].CellActivation = Activation.NoEdit;
            if(readOnly)
            {
                b1.Columns["Code"].CellActivation = Activation.NoEdit;
                b1.Columns["Description"].CellActivation = Activation.NoEdit;
                b1.Columns["Rate"].CellActivation = Activation.NoEdit;
            }
            b1.Columns["Code"].Width = 125;
            b1.Columns["Description"].Width = 300;
            b1.Columns["Rate"].Width = 85;
            b1.Columns["ItemCount"].Width = 100;

            b2.HideGridCols();
            b2.ShowGridCols(new string[] { "Code", "Description" });
            SetColHeader(b2.Columns["Code"], "Item");
            b2.Columns["Code"].Width = 125;
            b2.Columns["Description"].Width = 300;
            b2.Columns["Code"].CellActivation = Activation.NoEdit;
            b2.Columns["Description"].CellActivation = Activation.NoEdit;
        }

        /// <summary>
        /// Requires ID, Code and Description columns: it shows Code and Description, displays the
        /// Code, stores the ID, and sizes without headers.
        /// </summary>
        public static void FormatPmtMethodCbo(UltraCombo cbo)
        {
            cbo.DisplayLayout.Bands[0].HideGridCols();
            cbo.DisplayLayout.Bands[0].ShowGridCols("Code", "Description");
            cbo.DisplayMember = "Code";
            cbo.ValueMember = "ID";
            SizeCombo(cbo, false);
        }

        public static void RoundTimeStamp(this UltraDateTimeEditor ctrl, DateTime VisitDate)
        {
            if (ctrl.Value != null)
                ctrl.Value = VisitDate.Tcd(ctrl.DateTime).Round();
        }

        /// <summary>
        /// Searches only the descendants of tree.TopNode, so TopNode itself is never returned.
        /// </summary>
        public static UltraTreeNode GetNode(UltraTree tree, string key)
        {
            return GetNode(tree.TopNode, key);
        }
        /// <summary>
        /// Depth-first, in node order: the first node whose Key matches is returned, before its
        /// siblings' subtrees are searched; null when nothing matches.
        /// </summary>
        public static UltraTreeNode GetNode(UltraTreeNode node, string key)
        {
            foreach (UltraTreeNode n in node.Nodes)
            {
                if (n.Key == key)
                    return n;
                else
                {
                    var found = GetNode(n, key);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Walks from the found node up to, but not including, TopNode, taking each node's Tag text
        /// or, without a Tag, its Text, and joins the parts root-first with backslashes. Example:
        /// TopNode &gt; "A" &gt; "B", where B's Tag is "b1", gives "A\b1". An unknown key returns
        /// "".
        /// </summary>
        public static string GetPath(UltraTree tree, string key)
        {
            var s = "";
            var n = GetNode(tree, key);
            if (n == null) return "";
            var parts = new List<string>();
            while (true)
            {
                if (n == tree.TopNode) break;
                if (n.Tag != null)
                    parts.Add(n.Tag.ToString());
                else
                    parts.Add(n.Text);

                if (n.Parent == null) break;

                n = n.Parent;
            }
            for (var i = parts.Count - 1; i >= 0; i--)
                s += (s.Length > 0 ? "\\" : "") + parts[i];

            return s;
        }

        /// <summary>
        /// Band 0 rows belong to the grid's Rows; any other row is looked up among its parent row's
        /// first child band.
        /// </summary>
        public static RowsCollection GetRowCollection(UltraGrid grid, UltraGridRow dRow)
        {
            return dRow.Band.Index == 0 ? grid.Rows : dRow.ParentRow.ChildBands[0].Rows;
        }

        /// <summary>
        /// No-op when the row is already first (moving up) or last (moving down). After a move, if
        /// the band has an "Ordinal" column, every row in the collection is renumbered 1..n in its
        /// new order and committed with UpdateData; e.g. moving the third of four rows up makes it
        /// second with Ordinal 2.
        /// </summary>
        public static void MoveGridRow(UltraGrid grid, UltraGridRow dRow, bool up)  // true=move up, false = move down
        {
            if (grid == null) return;
            if (dRow == null) return;

            var rc = GetRowCollection(grid, dRow);

            if (up)
            {
                if (dRow.Index <= 0) return;
                rc.Move(dRow, dRow.Index - 1);
            }
            else
            {
                if (dRow.Index == rc.Count - 1) return;
                rc.Move(dRow, dRow.Index + 1);
            }

            if (rc.Band.Columns.Exists("Ordinal"))
            {
                var ord = 0;
                foreach (UltraGridRow c in rc)
                {
                    ord++;
                    c.Cells["Ordinal"].Value = ord;
                }
                grid.UpdateData();
            }
        }

        public delegate void SetGridDtDelegate(UltraGrid TheGrid, System.Data.DataTable TheDT);

        /// <summary>
        /// Disposes the grid's current DataTable before binding the new one, so the old table must
        /// not be used by anyone afterwards. The check uses the type name, so only a source whose
        /// type is exactly DataTable is disposed; a DataSet or other source is left alone.
        /// </summary>
        public static void SetGridDt(this UltraGridBase TheGrid, System.Data.DataTable TheDT)
        {
            if (TheGrid == null) return;

			if (TheGrid.InvokeRequired)
			{
				TheGrid.Invoke(new SetGridDtDelegate(SetGridDt), new object[] { TheGrid, TheDT });
				return;
			}

			if (TheGrid.DataSource != null && TheGrid.DataSource.GetType().Name == "DataTable")
                ((DataTable)TheGrid.DataSource).Dispose();

            TheGrid.DataSource = TheDT;
        }

        public delegate void SetGridRowColorDelegate(UltraGridRow dRow, Color color);
        /// <summary>
        /// A null row is ignored. Marshals to the grid's thread and colours every cell of the row.
        /// </summary>
        public static void SetGridRowColor(this UltraGridRow dRow, Color color)
        {
            if (dRow == null) return;

			if (dRow.Band.Layout.Grid.InvokeRequired)
			{
				dRow.Band.Layout.Grid.Invoke(new SetGridRowColorDelegate(SetGridRowColor), new object[] { dRow, color });
				return;
			}

			dRow.CellAppearance.BackColor = color;
        }

        /// <summary>
        /// Turns on AllowDrop and applies the same selection settings as PrepareDragDrop.
        /// </summary>
        public static void EnableDrag(UltraGrid grid)
        {
            grid.AllowDrop = true;

            UltraGridLayout l = grid.DisplayLayout;
            l.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            l.Override.SelectTypeCol = SelectType.None;
            l.Override.SelectTypeGroupByRow = SelectType.None;
            l.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
        }

        /// <summary>
        /// Caches one solid 300×50 bitmap per value, compared without regard to case, and uses it
        /// as the cell's button background; Gainsboro clears the background instead. The colour
        /// from the first call for a value is kept, so a later call with the same value and another
        /// colour reuses the old bitmap. A null image_list is replaced by a local list the caller
        /// never sees, so nothing is cached across such calls.
        /// </summary>
        public static void SetRenvatecCellImage(this List<RenvatecImage> image_list, UltraGridCell cell, string value, Color col)
        {
            if(col == Color.Gainsboro) { cell.ButtonAppearance.ImageBackground = null; return; }

            if (image_list == null) image_list = new List<RenvatecImage>();

            foreach (var img in image_list)
            {
                if (img.Value.ToLower() == value.ToLower())
                {
                    cell.ButtonAppearance.ImageBackground = img.Img;
                    return;
                }
            }

            var image = new Bitmap(300, 50);
            using (Graphics g = Graphics.FromImage(image))
            using (var sb = new SolidBrush(col))
                g.FillRectangle(sb, 0, 0, image.Width, image.Height);

            image_list.Add(new RenvatecImage(value, image));
            cell.ButtonAppearance.ImageBackground = image;
        }

        /// <summary>
        /// Only when dateCol is among band 0's sort columns: consecutive top-level rows with the
        /// same dateCol value form a group, and the groups alternate between White and LightBlue.
        /// Row 0 keeps its current colour, and the first change of date switches to LightBlue.
        /// Example: dates A, A, B, C, C give row 0 unchanged, row 1 White, row 2 LightBlue, rows 3
        /// and 4 White. Otherwise every row is reset to White.
        /// </summary>
        public static void AlternateRowColorByDate(this UltraGrid grid, string dateCol)
        {
            if (grid.Rows.Count == 0) return;
            
            // check if is sorted by date asc/desc
            if (grid.DisplayLayout.Bands[0].SortedColumns.Exists(dateCol))
            {
                var sortCol = dateCol;
                var c = Color.White;
                var d = grid.Rows[0].GDateTime(dateCol);
                for (var i = 1; i <= grid.Rows.Count - 1; i++)
                {
                    if (grid.Rows[i].GDateTime(sortCol) == d)
                    {
                        grid.Rows[i].CellAppearance.BackColor = c;
                    }
                    else
                    {
                        d = grid.Rows[i].GDateTime(sortCol);
                        c = c == Color.LightBlue ? Color.White : Color.LightBlue;
                        grid.Rows[i].CellAppearance.BackColor = c;
                    }
                }
                return;
            }

            foreach (UltraGridRow r in grid.Rows)
                r.CellAppearance.BackColor = Color.White;
        }
        /// <summary>
        /// Width of the widest string as measured by Formatting.GetTextSize with the control's
        /// settings; an empty list gives 0.
        /// </summary>
        public static int GetListMaxSize(List<string> list, Control ctrl)
        {
            var max_size = 0;
            foreach (var s in list)
            {
                var size = Formatting.GetTextSize(ctrl, s);
                if (size > max_size)
                    max_size = size;
            }

            return max_size;
        }

        /// <summary>
        /// Sets the dropdown width to the widest entry plus 100 pixels.
        /// </summary>
        public static void SetComboEditorDropDownWidth(UltraComboEditor cbo, List<string> list)
        {
            cbo.DropDownListWidth = GetListMaxSize(list, cbo) + 100;
        }

        /// <summary>
        /// Makes the cell active and then enters edit mode on it; the two false arguments mean no
        /// Shift or Ctrl key state.
        /// </summary>
        public static void ActivateCellForEdit(UltraGrid grid, UltraGridCell cell)
        {
            grid.ActiveCell = cell;
            grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
        }

        /// <summary>
        /// Reads the companion cell named field + "Trend", e.g. "Amount" reads "AmountTrend". A
        /// value of 1 sets the level_down_green image and -1 sets level_up_red, both returning
        /// true; any other value leaves the image alone and returns false, and a null trend
        /// converts to 0.
        /// </summary>
        public static bool SetTrendImg(this UltraGridRow dRow, string field)
        {
            if (Convert.ToInt32(dRow.Cells[field + "Trend"].Value) == 1)
            {
                dRow.Cells[field].Appearance.Image = Methods.GetAppImage("level_down_green");
                return true; 
            }

            if (Convert.ToInt32(dRow.Cells[field + "Trend"].Value) == -1)
            {
                dRow.Cells[field].Appearance.Image = Methods.GetAppImage("level_up_red");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same row copy as AddUltraDataRow with different widening: every band column that MainDT
        /// lacks is added except chaptered columns and Nullable&lt;DateTime&gt; ones. Every
        /// exception is swallowed without logging, and the row is returned as in AddUltraDataRow.
        /// </summary>
        public static DataRow AddDataRow(ref DataTable MainDT, UltraGridRow TheRow, bool AddMissingCols = false)
        {
            DataRow dr = null;

            try
            {
                if (MainDT == null) return null;
                if (TheRow == null) return null;

                if (AddMissingCols)
                {
                    foreach (UltraGridColumn c in TheRow.Band.Columns)
                    {
                        if (MainDT.CheckCol(c.Key))
                        { }
                        else
                        if (c.DataType.ToString() != "Infragistics.Win.UltraWinGrid.ChapteredColumnType" && c.DataType != typeof(Nullable<DateTime>))
                            MainDT.Columns.Add(c.Key, c.DataType);
                    }
                }

                dr = MainDT.NewRow();
                // Copies values only for columns present in both the table and the band whose
                // cells are not DBNull; a value the column cannot hold is dropped by the inner
                // catch and leaves that field unset.
                foreach (DataColumn col in MainDT.Columns)
                    if (TheRow.Band.CheckCol(col.ColumnName) && !TheRow.IsCellDbNull(col.ColumnName))
                    {
                        try
                        {
                            dr[col.ColumnName] = TheRow.Cells[col.ColumnName].Value;
                        }
                        catch (Exception)
                        {
                        }
                    }

                MainDT.Rows.Add(dr);
            }
            catch (Exception)
            {
            }

            return dr;
        }
        #endregion Specific Uses

        public delegate void PrintGridToPDFDelegate(UltraGrid TheGrid, FileInfo TheFile, Infragistics.Documents.Reports.Report.PageOrientation orientation);
		/// <summary>
		/// Marshals to the grid's thread, then exports the grid as a PDF to TheFile.FullName in the
		/// given page orientation and disposes the exporter.
		/// </summary>
		public static void PrintGridToPDF(UltraGrid TheGrid, FileInfo TheFile, Infragistics.Documents.Reports.Report.PageOrientation orientation)
        {
			if (TheGrid.InvokeRequired)
			{
                TheGrid.Invoke(new PrintGridToPDFDelegate(PrintGridToPDF), new object[] { TheGrid, TheFile, orientation });
                return;
            }

			var ex = new UltraGridDocumentExporter();
			ex.TargetPaperOrientation = orientation;

			ex.Export(TheGrid, TheFile.FullName, GridExportFileFormat.AdobePdf);
			ex.Dispose();
		}
	}
}
