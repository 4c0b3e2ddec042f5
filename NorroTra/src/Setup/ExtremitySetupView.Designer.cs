using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using NorroTra.Modules.Common;
using CydeVo;

namespace NorroTra.Modules.Setup
{

    public partial class ExtremitySetupView : UserControl
    {

        #region UI

        private PopupMenu PopupMenu;
        private ButtonTool MoveUpTool1;
        private ButtonTool MoveDownTool1;
        private ButtonTool MoveUpTool2;
        private ButtonTool MoveDownTool2;

        public ExtremitySetupView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager(5);
            TbmMain.SetToolImage("close");
            TbmMain.SetToolCaption("close");
            TbmMain.SetToolImage("move_up1", Properties.Resources.arrow_up);
            TbmMain.SetToolImage("move_up2", Properties.Resources.arrow_up);
            TbmMain.SetToolImage("move_down1", Properties.Resources.arrow_down);
            TbmMain.SetToolImage("move_down2", Properties.Resources.arrow_down);
            TbmMain.SetToolImage("add_left", Properties.Resources.plus);
            TbmMain.SetToolImage("add_right", Properties.Resources.plus);
            MoveUpTool1 = TbmMain.Tools["move_up1"] as ButtonTool;
            MoveDownTool1 = TbmMain.Tools["move_down1"] as ButtonTool;
            MoveUpTool2 = TbmMain.Tools["move_up2"] as ButtonTool;
            MoveDownTool2 = TbmMain.Tools["move_down2"] as ButtonTool;
        }

        public void Initialize(ZendeTor.IEhrDataAccess db)
        {
            this.Db = db;
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("Extremities", this.Font);
            PopupMenu.AddButton("add", "Add Listing");
            PopupMenu.AddButton("delete", "Delete");
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            DataGrid1.InitializeRow += DataGrid_InitializeRow;
            DataGrid2.InitializeRow += DataGrid_InitializeRow;
            foreach (CydeVo.Model.Extremity e in db.GetExtremityList())
            {
                if (e.Column == 1)
                {
                    AddToDataSource(Grid1DataSource, e);
                }
                else
                {
                    AddToDataSource(Grid2DataSource, e);
                }
            }
            DataGrid1.Rows.ExpandAll(true);
            DataGrid2.Rows.ExpandAll(true);
        }

        #endregion

        #region Properties

        private ZendeTor.IEhrDataAccess Db { get; set; }
        private UltraGridRow GridRow { get; set; }
        private Int32 GridColumn { get; set; }

        #endregion

        #region Subroutines

        private void AddToDataSource(UltraDataSource ds, CydeVo.Model.Extremity r)
        {
            UltraDataRow ExtremityRow = ds.Rows.Add(new object[] { r.ID, r.Name, r.Column, r.Ordinal });
            foreach (string s in r.Choices.RemovePipes())
            {
                ExtremityRow.GetChildRows(0).Add(new object[] { s });
            }
        }

        private void Add(UltraGrid grid)
        {
            UltraGridRow dRow = grid.DisplayLayout.Bands[0].AddNew();
            dRow.SetGridRowValue("Ordinal", grid.Rows.Count);
            if (grid.Rows.Count > 0)
            {
                for (int Ctr = 1; Ctr <= grid.Rows[grid.Rows.Count - 1].ChildBands[0].Rows.Count; Ctr++)
                {
                    dRow.ChildBands[0].Band.AddNew();
                }
            }
            dRow.Cells["Name"].Activate();
            grid.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void ShowPopupMenu(UltraGridRow dRow, Int32 Column)
        {
            GridRow = dRow;
            GridColumn = Column;
            PopupMenu.ShowMenu(GridRow.Band.Layout.Grid);
        }

        private void HandlePopupMenuToolClick(string key)
        {
            try
            {
                switch (key)
                {
                    case "add":
                        if (GridRow.Band.Index == 0)
                        {
                            GridRow.ChildBands[0].Band.AddNew().Cells[0].Activate();
                        }
                        else
                        {
                            GridRow.Band.AddNew().Cells[0].Activate();
                        }
                        if (GridColumn == 1)
                        {
                            DataGrid1.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        else
                        {
                            DataGrid2.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        break;
                    case "delete":
                        if (GridRow.Band.Index == 0)
                        {
                            Db.DeleteExtremity(GridRow.GId());
                            GridRow.Delete(false);
                        }
                        else
                        {
                            UltraGridRow PRow = GridRow.ParentRow;
                            GridRow.Delete(false);
                            Save(PRow, GridColumn);
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                Methods.DisplayEx("ExtremitySetupView.HandlePopupMenuToolClick",ex.Message);
            }
        }

        private void Save(UltraGridRow dRow, Int32 Column)
        {
            if (dRow.GName().Trim().Length == 0)
            {
                return;
            }
            List<string> Lst = new List<string>();
            foreach (UltraGridRow dr in dRow.ChildBands[0].Rows)
            {
                if (dr.GValue().Trim().Length > 0)
                {
                    Lst.Add(dr.GValue());
                }
            }
            if(dRow.GId() == 0)
            {
                dRow.SetGridRowValue("ID", Db.InsertExtremity(dRow.GName(), Lst.AddPipes(), Column, dRow.GOrdinal()));
            }
            else
            {
                Db.UpdateExtremity(dRow.GId(), dRow.GName(), Lst.AddPipes(), Column, dRow.GOrdinal());
            }
        }

        private void UpdateOrdinals(UltraGrid grid)
        {
            List<CydeVo.IdAndInt> Lst = new List<CydeVo.IdAndInt>();
            foreach (UltraGridRow dr in grid.Rows)
            {
                Lst.Add(new CydeVo.IdAndInt(dr.GId(), dr.GOrdinal()));
            }
            Db.UpdateExtremityOrdinals(Lst);
        }

        private void CheckSave(UltraGrid grid, Int32 column)
        {
            if (grid.ActiveRow.Band.Index == 1)
            {
                Save(grid.ActiveRow.ParentRow, column);
            }
            else
            {
                UpdateOrdinals(grid);
            }
        }

        private void SetButtonState()
        {
            MoveUpTool1.SharedProps.Enabled = (DataGrid1.ActiveRow != null && DataGrid1.ActiveRow.Band.Index == 0 && DataGrid1.ActiveRow.Index > 0);
            MoveDownTool1.SharedProps.Enabled = (DataGrid1.ActiveRow != null && DataGrid1.ActiveRow.Band.Index == 0 && DataGrid1.ActiveRow.Index < DataGrid1.Rows.Count - 1);
            MoveUpTool2.SharedProps.Enabled = (DataGrid2.ActiveRow != null && DataGrid2.ActiveRow.Band.Index == 0 && DataGrid2.ActiveRow.Index > 0);
            MoveDownTool2.SharedProps.Enabled = (DataGrid2.ActiveRow != null && DataGrid2.ActiveRow.Band.Index == 0 && DataGrid2.ActiveRow.Index < DataGrid2.Rows.Count - 1);
        }

        #endregion

        #region Events

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                e.Row.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            }
        }

        private void DataGrid1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    UIElement el = DataGrid1.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                    if (el != null)
                    {
                        UltraGridRow dRow = (UltraGridRow)el.GetContext(typeof(UltraGridRow));
                        if (dRow != null)
                        {
                            dRow.Activate();
                            ShowPopupMenu(dRow, 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx("ExtremitySetupView.DataGrid.MouseUp", ex.Message);
            }
        }

        private void DataGrid2_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    UIElement el = DataGrid2.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                    if (el != null)
                    {
                        UltraGridRow dRow = (UltraGridRow)el.GetContext(typeof(UltraGridRow));
                        if (dRow != null)
                        {
                            dRow.Activate();
                            ShowPopupMenu(dRow, 2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx("ExtremitySetupView.DataGrid.MouseUp", ex.Message);
            }
        }

        private void DataGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                Save(e.Row, 1);
            }
            else
            {
                Save(e.Row.ParentRow, 1);
            }
        }

        private void DataGrid2_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                Save(e.Row, 2);
            }
            else
            {
                Save(e.Row.ParentRow, 2);
            }
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "add_left")
            {
                Add(DataGrid1);
            }
            else if (e.Tool.Key == "add_right")
            {
                Add(DataGrid2);
            }
            else if (e.Tool.Key == "move_up1")
            {
                if (DataGrid1.ActiveRow == null)
                {
                    return;
                }
                Ultra.MoveGridRow(DataGrid1, DataGrid1.ActiveRow, true);
                CheckSave(DataGrid1, 1);
            }
            else if (e.Tool.Key == "move_down1")
            {
                if (DataGrid1.ActiveRow == null)
                {
                    return;
                }
                Ultra.MoveGridRow(DataGrid1, DataGrid1.ActiveRow, false);
                CheckSave(DataGrid1, 1);
            }
            else if (e.Tool.Key == "move_up2")
            {
                if (DataGrid2.ActiveRow == null)
                {
                    return;
                }
                Ultra.MoveGridRow(DataGrid2, DataGrid2.ActiveRow, true);
                CheckSave(DataGrid2, 2);
            }
            else if (e.Tool.Key == "move_down2")
            {
                if (DataGrid2.ActiveRow == null)
                {
                    return;
                }
                Ultra.MoveGridRow(DataGrid2, DataGrid2.ActiveRow, false);
                CheckSave(DataGrid2, 2);
            }
            SetButtonState();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #endregion

    }

    partial class ExtremitySetupView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UltraDataSource Grid1DataSource;
        private UltraGrid DataGrid1;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraDataSource Grid2DataSource;
        private UltraGrid DataGrid2;
        private Infragistics.Win.Misc.UltraSplitter UltraSplitter1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand13 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Choices");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
			Infragistics.Win.Appearance appearance251 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Extremity", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column", -1, 705132922);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Choices");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Choices", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
			Infragistics.Win.Appearance appearance252 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance253 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance254 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance255 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance256 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance257 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance258 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance259 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance260 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance261 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance262 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueList valueList13 = new Infragistics.Win.ValueList(705132922);
			Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar7 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_up1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_down1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add_left");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add_right");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_up2");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_down2");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add_left");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add_right");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_up1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_down1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_up2");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_down2");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
			Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand14 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Choices");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn72 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
			Infragistics.Win.Appearance appearance263 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Extremity", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column", -1, 705132922);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Choices");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Choices", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
			Infragistics.Win.Appearance appearance264 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance265 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance266 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance267 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance268 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance269 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance270 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance271 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance272 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance273 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance274 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueList valueList14 = new Infragistics.Win.ValueList(705132922);
			Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
			this.Grid1DataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.DataGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.Grid2DataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.DataGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			((System.ComponentModel.ISupportInitialize)(this.Grid1DataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
			this.ToolPanel.ClientArea.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid2DataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid2)).BeginInit();
			this.SuspendLayout();
			// 
			// Grid1DataSource
			// 
			ultraDataBand13.Columns.AddRange(new object[] {
            ultraDataColumn13});
			this.Grid1DataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand13});
			ultraDataColumn65.DataType = typeof(int);
			ultraDataColumn67.DataType = typeof(int);
			ultraDataColumn68.DataType = typeof(int);
			this.Grid1DataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn65,
            ultraDataColumn66,
            ultraDataColumn67,
            ultraDataColumn68});
			this.Grid1DataSource.Band.Key = "Extremity";
			// 
			// DataGrid1
			// 
			this.DataGrid1.DataMember = "Extremity";
			this.DataGrid1.DataSource = this.Grid1DataSource;
			appearance251.BackColor = System.Drawing.SystemColors.Window;
			appearance251.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.DataGrid1.DisplayLayout.Appearance = appearance251;
			this.DataGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn65.Header.VisiblePosition = 1;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn66.Header.VisiblePosition = 2;
			ultraGridColumn67.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn67.Header.VisiblePosition = 0;
			ultraGridColumn67.Hidden = true;
			ultraGridColumn67.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn68.Header.VisiblePosition = 3;
			ultraGridColumn68.Hidden = true;
			ultraGridColumn69.Header.VisiblePosition = 4;
			ultraGridBand13.ColHeadersVisible = false;
			ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69});
			ultraGridColumn70.Header.VisiblePosition = 0;
			ultraGridBand14.ColHeadersVisible = false;
			ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn70});
			this.DataGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
			this.DataGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
			this.DataGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance252.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance252.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance252.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance252.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid1.DisplayLayout.GroupByBox.Appearance = appearance252;
			appearance253.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance253;
			this.DataGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid1.DisplayLayout.GroupByBox.Hidden = true;
			appearance254.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance254.BackColor2 = System.Drawing.SystemColors.Control;
			appearance254.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance254.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance254;
			this.DataGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.DataGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			appearance255.BackColor = System.Drawing.SystemColors.Window;
			appearance255.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance255;
			appearance256.BackColor = System.Drawing.SystemColors.Highlight;
			appearance256.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.DataGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance256;
			this.DataGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.DataGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance257.BackColor = System.Drawing.SystemColors.Window;
			this.DataGrid1.DisplayLayout.Override.CardAreaAppearance = appearance257;
			appearance258.BorderColor = System.Drawing.Color.Silver;
			appearance258.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.DataGrid1.DisplayLayout.Override.CellAppearance = appearance258;
			this.DataGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.DataGrid1.DisplayLayout.Override.CellPadding = 0;
			appearance259.BackColor = System.Drawing.SystemColors.Control;
			appearance259.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance259.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance259.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance259.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance259;
			appearance260.TextHAlignAsString = "Left";
			this.DataGrid1.DisplayLayout.Override.HeaderAppearance = appearance260;
			this.DataGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.DataGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance261.BackColor = System.Drawing.SystemColors.Window;
			appearance261.BorderColor = System.Drawing.Color.Silver;
			this.DataGrid1.DisplayLayout.Override.RowAppearance = appearance261;
			this.DataGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance262.BackColor = System.Drawing.SystemColors.ControlLight;
			this.DataGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance262;
			this.DataGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.DataGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			valueList13.Key = "col";
			valueListItem25.DataValue = 1;
			valueListItem26.DataValue = 2;
			valueList13.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26});
			this.DataGrid1.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList13});
			this.DataGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Left;
			this.DataGrid1.Location = new System.Drawing.Point(0, 25);
			this.DataGrid1.Margin = new System.Windows.Forms.Padding(4);
			this.DataGrid1.Name = "DataGrid1";
			this.DataGrid1.Size = new System.Drawing.Size(420, 550);
			this.DataGrid1.TabIndex = 4;
			this.DataGrid1.Text = "UltraGrid1";
			this.DataGrid1.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.DataGrid1_AfterRowUpdate);
			this.DataGrid1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid1_MouseUp);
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
			this.ToolPanel.Size = new System.Drawing.Size(931, 25);
			this.ToolPanel.TabIndex = 5;
			// 
			// _ClientArea_Toolbars_Dock_Area_Left
			// 
			this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4);
			this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
			// 
			// TbmMain
			// 
			this.TbmMain.DesignerFlags = 1;
			this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
			this.TbmMain.ShowFullMenusDelay = 500;
			ultraToolbar7.DockedColumn = 0;
			ultraToolbar7.DockedRow = 0;
			ultraToolbar7.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool8,
            buttonTool9});
			ultraToolbar7.Text = "tbrMain";
			this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar7});
			this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool16.SharedPropsInternal.Caption = "Add to Left Column";
			buttonTool17.SharedPropsInternal.Caption = "Add to Right Column";
			buttonTool18.SharedPropsInternal.Caption = "Move Up";
			buttonTool19.SharedPropsInternal.Caption = "Move Down";
			buttonTool2.SharedPropsInternal.Caption = "Move Up";
			buttonTool3.SharedPropsInternal.Caption = "Move Down";
			buttonTool20.SharedPropsInternal.Caption = "Close";
			this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool2,
            buttonTool3,
            buttonTool20});
			this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(931, 25);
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
			this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(931, 0);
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
			this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(931, 25);
			this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
			// 
			// Grid2DataSource
			// 
			ultraDataBand14.Columns.AddRange(new object[] {
            ultraDataColumn14});
			this.Grid2DataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand14});
			ultraDataColumn69.DataType = typeof(int);
			ultraDataColumn71.DataType = typeof(int);
			ultraDataColumn72.DataType = typeof(int);
			this.Grid2DataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn69,
            ultraDataColumn70,
            ultraDataColumn71,
            ultraDataColumn72});
			this.Grid2DataSource.Band.Key = "Extremity";
			// 
			// DataGrid2
			// 
			this.DataGrid2.DataMember = "Extremity";
			this.DataGrid2.DataSource = this.Grid2DataSource;
			appearance263.BackColor = System.Drawing.SystemColors.Window;
			appearance263.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.DataGrid2.DisplayLayout.Appearance = appearance263;
			this.DataGrid2.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn71.Header.VisiblePosition = 1;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn72.Header.VisiblePosition = 2;
			ultraGridColumn73.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn73.Header.VisiblePosition = 0;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn73.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn74.Header.VisiblePosition = 3;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn75.Header.VisiblePosition = 4;
			ultraGridBand15.ColHeadersVisible = false;
			ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75});
			ultraGridColumn76.Header.VisiblePosition = 0;
			ultraGridBand16.ColHeadersVisible = false;
			ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn76});
			this.DataGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
			this.DataGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
			this.DataGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance264.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance264.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance264.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance264.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid2.DisplayLayout.GroupByBox.Appearance = appearance264;
			appearance265.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance265;
			this.DataGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid2.DisplayLayout.GroupByBox.Hidden = true;
			appearance266.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance266.BackColor2 = System.Drawing.SystemColors.Control;
			appearance266.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance266.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid2.DisplayLayout.GroupByBox.PromptAppearance = appearance266;
			this.DataGrid2.DisplayLayout.MaxColScrollRegions = 1;
			this.DataGrid2.DisplayLayout.MaxRowScrollRegions = 1;
			appearance267.BackColor = System.Drawing.SystemColors.Window;
			appearance267.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid2.DisplayLayout.Override.ActiveCellAppearance = appearance267;
			appearance268.BackColor = System.Drawing.SystemColors.Highlight;
			appearance268.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.DataGrid2.DisplayLayout.Override.ActiveRowAppearance = appearance268;
			this.DataGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.DataGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance269.BackColor = System.Drawing.SystemColors.Window;
			this.DataGrid2.DisplayLayout.Override.CardAreaAppearance = appearance269;
			appearance270.BorderColor = System.Drawing.Color.Silver;
			appearance270.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.DataGrid2.DisplayLayout.Override.CellAppearance = appearance270;
			this.DataGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.DataGrid2.DisplayLayout.Override.CellPadding = 0;
			appearance271.BackColor = System.Drawing.SystemColors.Control;
			appearance271.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance271.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance271.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance271.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid2.DisplayLayout.Override.GroupByRowAppearance = appearance271;
			appearance272.TextHAlignAsString = "Left";
			this.DataGrid2.DisplayLayout.Override.HeaderAppearance = appearance272;
			this.DataGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.DataGrid2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance273.BackColor = System.Drawing.SystemColors.Window;
			appearance273.BorderColor = System.Drawing.Color.Silver;
			this.DataGrid2.DisplayLayout.Override.RowAppearance = appearance273;
			this.DataGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance274.BackColor = System.Drawing.SystemColors.ControlLight;
			this.DataGrid2.DisplayLayout.Override.TemplateAddRowAppearance = appearance274;
			this.DataGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.DataGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			valueList14.Key = "col";
			valueListItem27.DataValue = 1;
			valueListItem28.DataValue = 2;
			valueList14.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem27,
            valueListItem28});
			this.DataGrid2.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList14});
			this.DataGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.DataGrid2.Dock = System.Windows.Forms.DockStyle.Left;
			this.DataGrid2.Location = new System.Drawing.Point(426, 25);
			this.DataGrid2.Margin = new System.Windows.Forms.Padding(4);
			this.DataGrid2.Name = "DataGrid2";
			this.DataGrid2.Size = new System.Drawing.Size(420, 550);
			this.DataGrid2.TabIndex = 7;
			this.DataGrid2.Text = "UltraGrid1";
			this.DataGrid2.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.DataGrid2_AfterRowUpdate);
			this.DataGrid2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid2_MouseUp);
			// 
			// UltraSplitter1
			// 
			this.UltraSplitter1.CollapseUIType = Infragistics.Win.Misc.CollapseUIType.None;
			this.UltraSplitter1.Location = new System.Drawing.Point(420, 25);
			this.UltraSplitter1.Name = "UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 0;
			this.UltraSplitter1.Size = new System.Drawing.Size(6, 550);
			this.UltraSplitter1.TabIndex = 6;
			// 
			// ExtremitySetupView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DataGrid2);
			this.Controls.Add(this.UltraSplitter1);
			this.Controls.Add(this.DataGrid1);
			this.Controls.Add(this.ToolPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ExtremitySetupView";
			this.Size = new System.Drawing.Size(931, 575);
			((System.ComponentModel.ISupportInitialize)(this.Grid1DataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
			this.ToolPanel.ClientArea.ResumeLayout(false);
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid2DataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }

}
