/*
 * Lets a user browse, add, edit and delete X-ray series setups. A grid lists every series from the
 * database, and a side panel hosts an editor for the active row. Initialize(db, showClose) must
 * run before use: it builds the toolbar, popup menu and editor cache, fills the grid, and clears
 * Loading. After that, activating a row swaps in that ID's editor, editor changes insert or update
 * the grid and the database together, and the right-click menu deletes a series.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup
{
	/// <summary>
	/// Lists the X-ray series in a grid and edits the active one in a side panel; each edit is
	/// written to the grid and the database together.
	/// </summary>
	public class XraySetupView : UserControl, ZendeTor.ISetupView
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
		private Infragistics.Win.Misc.UltraPanel ToolPanel;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
		private UltraToolbarsManager TbmMain;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
		private Panel CtrlPanel;
		private Common.SearchBox SearchBox1;

		/// <summary>
		/// Loading starts true, so AfterRowActivate does nothing before Initialize(db, showClose)
		/// has set Db and CtrlList.
		/// </summary>
		public XraySetupView()
		{
			InitializeComponent();
			Extensions.FormatToolbarManager(TbmMain);
			Loading = true;
		}

		/// <summary>
		/// Only stores the key; parentForm is not kept.
		/// </summary>
		public void Initialize(string key, Form parentForm)
		{
			Key = key;
		}

		/// <summary>
		/// Loading is cleared only after LoadList, so row activations during the first fill load no
		/// editor.
		/// </summary>
		public void Initialize(ZendeTor.IEhrDataAccess db, bool showClose)
		{
			Db = db;
			if (showClose)
			{
				Extensions.AddButtonTool(TbmMain, "close", "Close");
			}
			Extensions.AddButtonTool(TbmMain, "add", "Add Series", Methods.GetAppImage("add"));
			SearchBox1.ShowSearchButton();
			PopupMenu = new Common.PopupMenu();
			PopupMenu.Initialize("", Font);
			PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage("delete"));
			PopupMenu.ToolClick += PopupMenu_ToolClick;
			CtrlList = new List<IdAndXraySeriesSetupEditor>();
			AllViews = new List<string>();
			LoadList();
			Loading = false;
		}

		/// <summary>
		/// Its ID carries the right-clicked row's series ID to the delete handler.
		/// </summary>
		private Common.PopupMenu PopupMenu;
		public string Key { get; set; }
		private ZendeTor.IEhrDataAccess Db { get; set; }
		/// <summary>
		/// True during construction and while code activates a row itself, so AfterRowActivate does
		/// not load an editor then.
		/// </summary>
		private bool Loading { get; set; }

		/// <summary>
		/// One editor per series ID, built on first view and reused afterwards, so each is
		/// initialized and subscribed only once.
		/// </summary>
		private List<IdAndXraySeriesSetupEditor> CtrlList { get; set; }
		/// <summary>
		/// Distinct view descriptions from every series. It is never cleared, and each new editor
		/// gets a sorted copy as it stands at that moment.
		/// </summary>
		private List<string> AllViews { get; set; }

		/// <summary>
		/// The ID is settable because an editor cached under 0 is re-keyed to the database ID once
		/// its series is inserted.
		/// </summary>
		private class IdAndXraySeriesSetupEditor
		{
			public IdAndXraySeriesSetupEditor(int id, EhrXray.XraySeriesSetupEditor view)
			{
				ID = id;
				View = view;
			}

			public int ID { get; set; }
			public EhrXray.XraySeriesSetupEditor View { get; set; }
		}

		/// <summary>
		/// 0 means no active row, which the editor treats as a new, unsaved series.
		/// </summary>
		private int ID
		{
			get
			{
				if (ListGrid.ActiveRow == null)
				{
					return 0;
				}
				return ListGrid.ActiveRow.GId();
			}
		}

		/// <summary>
		/// Rebuilds the grid from the database and, if id is positive and still listed, reactivates
		/// that row.
		/// </summary>
		private void LoadList(int id = 0)
		{
			GridDataSource.Rows.Clear();
			foreach (var row in Db.GetXraySeriesSetupList())
			{
				// Views holds a JSON list; it is parsed here only to gather view names, and the
				// grid keeps the raw string.
				var views = CydeVo.JsonHelpers.CreateFromJsonString<List<CydeVo.DescAndDefault>>(row.Views);
				foreach (var item in views)
				{
					if (!AllViews.Contains(item.Description))
					{
						AllViews.Add(item.Description);
					}
				}
				GridDataSource.Rows.Add(
				  row.ID,
				  row.Description,
				  row.CptCode,
				  row.Views
			  );
			}
			if (id > 0)
			{
				var list = ListGrid.Rows.Where(x => x.GId() == id);
				if (list.Any())
				{
					list.First().Activate();
				}
			}
			// Runs after any reactivation, so the panel matches the active row, or shows a
			// new-series editor if none is active.
			LoadEditor(ID);
		}

		/// <summary>
		/// Takes the cached editor for ID or creates and caches one, then makes it the panel's only
		/// control. Only a new editor is initialized from the active row and subscribed. So
		/// switching to series 5, away, and back reuses the first editor as it was left, without
		/// rereading the grid. All ID 0 requests share one cache entry, so pressing Add twice shows
		/// the same unsaved editor.
		/// </summary>
		private void LoadEditor(int ID)
		{
			var sel = CtrlList.Where(x => x.ID == ID);
			EhrXray.XraySeriesSetupEditor editor;
			var isDefined = false;
			if (sel.Any())
			{
				isDefined = true;
				editor = sel.First().View;
			}
			else
			{
				editor = new EhrXray.XraySeriesSetupEditor()
				{
					AutoSize = true
				};
				CtrlList.Add(new IdAndXraySeriesSetupEditor(ID, editor));
			}
			// Clear only detaches the previous editor; it stays in CtrlList for reuse.
			CtrlPanel.Controls.Clear();
			CtrlPanel.Controls.Add(editor);
			if (!isDefined)
			{
				var s = new CydeVo.Model.XraySeriesSetup
				{
					ID = ID,
				};
				if (ID > 0)
				{
					// Reads the active row, so the row for ID must already be active.
					s.Description = ListGrid.ActiveRow.GDescription();
					s.CptCode = ListGrid.ActiveRow.GCptCode();
					s.Views = ListGrid.ActiveRow.GString("Views");
				}
				editor.Initialize(s, AllViews.OrderBy(x => x).ToList());
				editor.OnValueChanged += SeriesEditor_ValueChanged;
			}
		}

		private void ShowPopupMenu(Infragistics.Win.UltraWinGrid.UltraGridRow dRow)
		{
			// Remembers the right-clicked row, which may differ from the active row.
			PopupMenu.ID = dRow.GId();
			PopupMenu.ShowMenu(ListGrid);
		}

		/// <summary>
		/// Deletes from the database before removing the grid row, and does nothing if the ID is 0
		/// or no longer in the grid. The deleted series' editor stays in CtrlList.
		/// </summary>
		private void HandlePopupMenuToolClick(string key)
		{
			this.ShowWaitCursor();
			if (key == "delete" && PopupMenu.ID > 0)
			{
				var list = ListGrid.Rows.Where(x => x.GId() == PopupMenu.ID);
				if (list.Any())
				{
					Db.DeleteXraySeriesSetup(PopupMenu.ID);
					// false deletes the grid row without a confirmation prompt.
					list.First().Delete(false);
					if (ListGrid.Rows.Count == 0)
					{
						// With no rows left, show a blank new-series editor instead of a stale
						// one.
						LoadEditor(0);
					}
				}
			}
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// For a new series, suppose the insert returns 12. The row is appended and activated as
		/// the last row, and every cache entry with ID 0 is re-keyed to 12. The next Add then
		/// builds a fresh editor.
		/// </summary>
		private void SeriesEditor_ValueChanged(object sender, ZendeTor.XraySeriesSetupEventArgs e)
		{
			// ID 0 means the editor holds an unsaved series, so insert it and take the database
			// ID.
			if (e.Value.ID == 0)
			{
				e.Value.ID = Db.InsertXraySeriesSetup(e.Value.Description, e.Value.CptCode, e.Value.Views);
				GridDataSource.Rows.Add(
					e.Value.ID,
					e.Value.Description,
					e.Value.CptCode,
					e.Value.Views
				);
				// Activating the new row with Loading set keeps the editor that raised this event
				// on screen.
				Loading = true;
				ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
				Loading = false;
				foreach (var item in CtrlList.Where(x => x.ID == 0))
				{
					item.ID = e.Value.ID;
				}
			}
			else
			{
				// Update commits the cell values to the data source. The database update below
				// runs whether or not a matching grid row was found.
				foreach (var item in ListGrid.Rows)
				{
					if (item.GId() == e.Value.ID)
					{
						item.SetGridRowValue("Description", e.Value.Description);
						item.SetGridRowValue("CptCode", e.Value.CptCode);
						item.SetGridRowValue("Views", e.Value.Views);
						item.Update();
						break;
					}
				}
				Db.UpdateXraySeriesSetup(e.Value.ID, e.Value.Description, e.Value.CptCode, e.Value.Views);
			}
		}

		/// <summary>
		/// Filters only the visible grid rows; the editor cache and database are untouched.
		/// </summary>
		private void SearchBox1_OnSearchTextChanged(object sender, ZendeTor.TextEventArgs e)
		{
			Ultra.FilterGrid(ListGrid, e.Value);
		}

		private void SearchBox1_OnClear(object sender, EventArgs e)
		{
			Ultra.FilterGrid(ListGrid);
		}

		private void ListGrid_AfterRowActivate(object sender, EventArgs e)
		{
			if (Loading)
			{
				return;
			}
			LoadEditor(ID);
		}

		/// <summary>
		/// Clicks over headers or empty space give no row context and are ignored, so the menu
		/// opens only for a row.
		/// </summary>
		private void ListGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}
			var pos = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
			if (pos == null)
			{
				return;
			}
			var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)pos.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
			if (row == null)
			{
				return;
			}
			ShowPopupMenu(row);
		}

		/// <summary>
		/// Add shows the ID 0 editor without changing the active row. The grid highlight and the
		/// panel can therefore point at different series until the first save.
		/// </summary>
		private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			if (e.Tool.Key == "close")
			{
				ParentForm.Close();
			}
			if (e.Tool.Key == "add")
			{
				LoadEditor(0);
			}
			this.ShowDefaultCursor();
		}

		private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			HandlePopupMenuToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// The cache is cleared after disposal so no disposed editor is handed out again.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
				if (PopupMenu != null)
				{
					PopupMenu.Dispose();
				}
				if (CtrlList != null)
				{
					// Cached editors not in the panel are not disposed with the control tree, so
					// dispose them here.
					foreach (var item in CtrlList)
					{
						item.View.Dispose();
					}
					CtrlList.Clear();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Hidden ID and Views columns back the visible Description and CPT Code columns, whose
		/// cells are not editable. The grid, search box and toolbar events are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CptCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Views");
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
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CptCode");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Views");
			UltraToolbar ultraToolbar1 = new UltraToolbar("tbrMain");
			ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
			ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			_ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			TbmMain = new UltraToolbarsManager(components);
			_ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			_ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			_ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			CtrlPanel = new Panel();
			SearchBox1 = new Common.SearchBox();
			((System.ComponentModel.ISupportInitialize)ListGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)GridDataSource).BeginInit();
			ToolPanel.ClientArea.SuspendLayout();
			ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)TbmMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)SearchBox1).BeginInit();
			SuspendLayout();
			// 
			// ListGrid
			// 
			ListGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			ListGrid.DataSource = GridDataSource;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			ListGrid.DisplayLayout.Appearance = appearance1;
			ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 284;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "CPT Code";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 135;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4 });
			ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			ListGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			ListGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			ListGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			ListGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			ListGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = GradientStyle.Elliptical;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			ListGrid.DisplayLayout.MaxColScrollRegions = 1;
			ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			ListGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			ListGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
			ListGrid.DisplayLayout.Override.CellAppearance = appearance8;
			ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			ListGrid.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = GradientAlignment.Element;
			appearance9.BackGradientStyle = GradientStyle.Elliptical;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			ListGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
			ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			ListGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			ListGrid.DisplayLayout.Override.RowAppearance = appearance11;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			ListGrid.Location = new System.Drawing.Point(5, 67);
			ListGrid.Name = "ListGrid";
			ListGrid.Size = new System.Drawing.Size(440, 368);
			ListGrid.TabIndex = 5;
			ListGrid.Text = "UltraGrid1";
			ListGrid.AfterRowActivate += ListGrid_AfterRowActivate;
			ListGrid.MouseUp += ListGrid_MouseUp;
			// 
			// GridDataSource
			// 
			ultraDataColumn1.DataType = typeof(int);
			GridDataSource.Band.Columns.AddRange(new object[] { ultraDataColumn1, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4 });
			// 
			// ToolPanel
			// 
			ToolPanel.AutoSize = true;
			ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
			ToolPanel.Dock = DockStyle.Top;
			ToolPanel.Location = new System.Drawing.Point(0, 0);
			ToolPanel.Name = "ToolPanel";
			ToolPanel.Size = new System.Drawing.Size(748, 23);
			ToolPanel.TabIndex = 7;
			// 
			// _ClientArea_Toolbars_Dock_Area_Left
			// 
			_ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			_ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
			_ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
			_ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			_ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			_ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmMain;
			// 
			// TbmMain
			// 
			TbmMain.DesignerFlags = 1;
			TbmMain.DockWithinContainer = ToolPanel.ClientArea;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "tbrMain";
			TbmMain.Toolbars.AddRange(new UltraToolbar[] { ultraToolbar1 });
			TbmMain.ToolClick += TbmMain_ToolClick;
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			_ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			_ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
			_ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(748, 23);
			_ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
			_ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			_ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Bottom
			// 
			_ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			_ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
			_ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
			_ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			_ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(748, 0);
			_ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Top
			// 
			_ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			_ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
			_ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			_ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			_ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(748, 23);
			_ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmMain;
			// 
			// CtrlPanel
			// 
			CtrlPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			CtrlPanel.Location = new System.Drawing.Point(451, 35);
			CtrlPanel.Name = "CtrlPanel";
			CtrlPanel.Size = new System.Drawing.Size(291, 400);
			CtrlPanel.TabIndex = 6;
			// 
			// SearchBox1
			// 
			SearchBox1.Location = new System.Drawing.Point(5, 35);
			SearchBox1.Name = "SearchBox1";
			SearchBox1.Size = new System.Drawing.Size(440, 26);
			SearchBox1.TabIndex = 8;
			SearchBox1.OnSearchTextChanged += SearchBox1_OnSearchTextChanged;
			SearchBox1.OnClear += SearchBox1_OnClear;
			// 
			// XraySetupView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(ListGrid);
			Controls.Add(ToolPanel);
			Controls.Add(CtrlPanel);
			Controls.Add(SearchBox1);
			Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Name = "XraySetupView";
			Size = new System.Drawing.Size(748, 440);
			((System.ComponentModel.ISupportInitialize)ListGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)GridDataSource).EndInit();
			ToolPanel.ClientArea.ResumeLayout(false);
			ToolPanel.ResumeLayout(false);
			ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)TbmMain).EndInit();
			((System.ComponentModel.ISupportInitialize)SearchBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
