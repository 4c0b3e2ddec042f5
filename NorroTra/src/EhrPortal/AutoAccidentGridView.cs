/*
 * A WinForms control that shows code, name and value rows in an Infragistics grid bound to an
 * in-memory data source, writes each edited value back through the data-access object, and can
 * offer a remove button that raises OnRemove. Call Initialize before LoadData: SizeGrid reads
 * Read_Only, and the edit handler needs Db and PortalID. Each LoadData call replaces all rows,
 * reloads the grid and sizes it again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.EhrPortal
{
    public class AutoAccidentGridView : UserControl, IAutoAccidentGridView
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager Tbm;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Panel GridPanel;

        public event System.EventHandler OnRemove;

        public AutoAccidentGridView()
        {
            InitializeComponent();
            Tbm.FormatToolbarManager(5);

            // The toolbar panel stays hidden unless Initialize asks for the remove button.
            ToolPanel.Visible = false;
        }

        public void Initialize(IEhrDataAccess db, int portalId, bool read_only, bool showRemove = false)
        {
            Db = db;
            PortalID = portalId;
            Read_Only = read_only;

            if (showRemove)
            {
                // The key "remove" is the one Tbm_ToolClick matches to raise OnRemove.
                Tbm.AddButtonTool("remove", "Remove Auto Accident Questionnaire", "cancel");
                ToolPanel.Visible = true;
            }
        }

        private IEhrDataAccess Db { get; set; }
        private int PortalID { get; set; }
        private bool Read_Only { get; set; }

        public void LoadData(List<CodeAndValue> value_list)
        {
            // Clearing first makes each call replace the rows rather than append to them.
            GridDataSource.Rows.Clear();

            foreach (CodeAndValue item in value_list)
            {
                // The array order must match the Code, Name and Value columns added to the data
                // source in InitializeComponent.
                GridDataSource.Rows.Add(new object[] { item.Code, item.Name, item.Value });
            }

            // Reloads the grid so it shows the rows just added to the data source.
            ListGrid.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData);
            SizeGrid();
        }

        private void SizeGrid()
        {
            var band = ListGrid.DisplayLayout.Bands[0];
            ListGrid.SizeUltraGrid(true, true, false, false, false, false, true, false, false, false, Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn);

            // Editing of Value is switched on only when the view is not read-only. A read-only
            // view instead caps Name at 350, so a width of 500 becomes 350 and 300 is left
            // unchanged.
            if (Read_Only == false)
            {
                band.Columns["Value"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
            else
            {
                if (band.Columns["Name"].Width > 350)
                {
                    band.Columns["Name"].Width = 350;
                }
            }

        }

        private void ListGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Runs after any cell edit is committed and saves that row's code and value under the
            // current portal ID.
            Db.UpdatePortalAa(PortalID, e.Cell.Row.GCode(), e.Cell.Row.GValue());
        }

        private void ListGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridLayout displayLayout = e.Layout;
            Infragistics.Win.UltraWinGrid.UltraGridBand band = displayLayout.Bands[0];

            Ultra.RemoveActiveAndSelectedAppearances(displayLayout);
            // All columns are hidden first, and then only Name and Value are shown. Code stays
            // hidden but is still read when an edit is saved.
            band.HideGridCols();

            // 508 compliant - wrap text (max 3 lines) differently so it looks consistent and readable
            ListGrid.AllowGridMultiLine(3);

            band.ShowGridCols("Name", "Value");

            SizeGrid();
        }

        private void ListGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            e.Row.Cells["Code"].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            e.Row.Cells["Value"].Appearance.BackColor = System.Drawing.Color.White;
        }

        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            if (e.Tool.Key == "remove")
            {
                // The null-conditional call skips raising the event when nothing has subscribed.
                OnRemove?.Invoke(this, System.EventArgs.Empty);
            }

            this.ShowDefaultCursor();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn codeDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn nameDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn valueDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn codeGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nameGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn valueGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
            UltraToolbar mainToolbar = new UltraToolbar("tbrMain");
            GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            Tbm = new UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            GridPanel = new Panel();
            ((System.ComponentModel.ISupportInitialize)GridDataSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListGrid).BeginInit();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Tbm).BeginInit();
            GridPanel.SuspendLayout();
            SuspendLayout();
            //
            // GridDataSource
            //
            GridDataSource.Band.Columns.AddRange(new object[] { codeDataColumn, nameDataColumn, valueDataColumn });
            //
            // ListGrid
            //
            ListGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ListGrid.DataSource = GridDataSource;
            gridAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ListGrid.DisplayLayout.Appearance = gridAppearance;
            ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            codeGridColumn.Header.VisiblePosition = 1;
            codeGridColumn.Hidden = true;
            nameGridColumn.Header.VisiblePosition = 0;
            nameGridColumn.Width = 180;
            valueGridColumn.Header.VisiblePosition = 2;
            gridBand.Columns.AddRange(new object[] { codeGridColumn, nameGridColumn, valueGridColumn });
            ListGrid.DisplayLayout.BandsSerializer.Add(gridBand);
            ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            ListGrid.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            ListGrid.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            ListGrid.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            ListGrid.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            ListGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = System.Drawing.Color.Silver;
            cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ListGrid.DisplayLayout.Override.CellAppearance = cellAppearance;
            ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ListGrid.DisplayLayout.Override.CellPadding = 0;
            groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            ListGrid.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
            headerAppearance.TextHAlignAsString = "Left";
            ListGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAppearance.BackColor = System.Drawing.SystemColors.Window;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            ListGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
            ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ListGrid.Location = new System.Drawing.Point(3, 6);
            ListGrid.Name = "ListGrid";
            ListGrid.Size = new System.Drawing.Size(646, 447);
            ListGrid.StyleSetName = "ButtonGridDark";
            ListGrid.TabIndex = 2;
            ListGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(ListGrid_AfterCellUpdate);
            ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ListGrid_InitializeLayout);
            ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(ListGrid_InitializeRow);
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
            ToolPanel.Size = new System.Drawing.Size(652, 23);
            ToolPanel.TabIndex = 3;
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
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = Tbm;
            //
            // Tbm
            //
            Tbm.DesignerFlags = 1;
            Tbm.DockWithinContainer = ToolPanel.ClientArea;
            mainToolbar.DockedColumn = 0;
            mainToolbar.DockedRow = 0;
            mainToolbar.Text = "tbrMain";
            Tbm.Toolbars.AddRange(new UltraToolbar[] { mainToolbar });
            Tbm.ToolClick += new ToolClickEventHandler(Tbm_ToolClick);
            //
            // _ClientArea_Toolbars_Dock_Area_Right
            //
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(652, 23);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = Tbm;
            //
            // _ClientArea_Toolbars_Dock_Area_Bottom
            //
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(652, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = Tbm;
            //
            // _ClientArea_Toolbars_Dock_Area_Top
            //
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(652, 23);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = Tbm;
            //
            // GridPanel
            //
            GridPanel.Controls.Add(ListGrid);
            GridPanel.Dock = DockStyle.Fill;
            GridPanel.Location = new System.Drawing.Point(0, 23);
            GridPanel.Name = "GridPanel";
            GridPanel.Size = new System.Drawing.Size(652, 456);
            GridPanel.TabIndex = 4;
            //
            // AutoAccidentGridView
            //
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(GridPanel);
            Controls.Add(ToolPanel);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "AutoAccidentGridView";
            Size = new System.Drawing.Size(652, 479);
            ((System.ComponentModel.ISupportInitialize)GridDataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListGrid).EndInit();
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Tbm).EndInit();
            GridPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
