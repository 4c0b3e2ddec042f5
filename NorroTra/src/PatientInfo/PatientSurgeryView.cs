/*
 * Shows one patient's past surgeries in a grid with a surgery name and a date column, and saves
 * changes through EhrBp. Initialize stores the data access object and patient ID, builds the
 * right-click menu and loads the grid; every handler that reads Db or PopupMenu relies on it
 * having run first. The Add Surgery toolbar button inserts a record from a two-answer prompt.
 * Typing in the grid inserts or updates a record when a row update finishes, and the right-click
 * menu deletes a record after a yes/no prompt. Adding or deleting reloads the grid from the
 * database, and the close button raises OnComplete for the host.
 */
using CydeVo;
using NorroTra.Modules.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

namespace NorroTra.Modules.PatientInfo
{ 
    public class PatientSurgeryView : UserControl, ICtrlView
    {
        /// <summary>
        /// Created in Initialize rather than in the constructor, so it stays null until then; its
        /// ID holds the record picked by the last right-click.
        /// </summary>
        private PopupMenu PopupMenu;
        private IContainer components;
        private UltraToolbarsManager TbmMain;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraGrid ListGrid;

        public PatientSurgeryView()
        {
            InitializeComponent();
            // The keys "close" and "add" match the ButtonTool keys built in InitializeComponent
            // and the keys tested in TbmMain_ToolClick.
            TbmMain.FormatToolbarManager();
            TbmMain.SetToolImage("close");
            TbmMain.SetToolImage("add");
        }

        /// <summary>
        /// Must be called before the control is used, since LoadData reads Db and PatientID.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int patientId)
        {
            Db = db;
            PatientID = patientId;

            //context menu
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage("delete"));
            // Clicks on the menu go to PopupMenu_ToolClick, which passes the tool key on to
            // HandlePopupMenuToolClick.
            PopupMenu.ToolClick += PopupMenu_ToolClick;

            //grid
            LoadData();
        }

        /// <summary>
        /// Raised only by the close toolbar button; a null check lets it run with no subscribers.
        /// </summary>
        public event EventHandler OnComplete;

        public bool CanClose { get; set; }

        private IEhrDataAccess Db { get; set; }
        private int PatientID { get; set; }

        public void CloseControl()
        {

        }

        /// <summary>
        /// Rereads every surgery record for PatientID and binds the result to the grid.
        /// </summary>
        private void LoadData(int ID = 0)
        {
            var dt = Db.GetPatientSurgeryDt(PatientID);
            // The viewing is logged only when the patient has at least one surgery record; an
            // empty list is not logged.
            if (dt.Rows.Count > 0)
            {
                Db.LogQuery(PatientID, "Past Surgeries queried");
            }
            ListGrid.SetGridDt(dt);
            // When ID is above 0 and a matching row exists after the reload, that row is made
            // active; otherwise no row is activated.
            if (ID > 0)
            {
                var dRows = ListGrid.Rows.Where(x => x.GId() == ID);
                if (dRows.Any())
                {
                    dRows.First().Activate();
                    return;
                }
            }
        }

        /// <summary>
        /// Reached only from ListGrid_MouseUp, after a right-click has hit a row.
        /// </summary>
        private void ShowPopupMenu(UltraGridRow dRow)
        {
            // The row's ID is kept on the menu so the click handler knows which record to delete
            // after the menu closes.
            PopupMenu.ID = dRow.GId();
            PopupMenu.ShowMenu(ListGrid);
        }

        //events
        private void HandlePopupMenuToolClick(string key)
        {
            this.ShowWaitCursor();
            // A confirmation is asked for only for the delete key on a row with an ID above 0.
            if (key == "delete" && PopupMenu.ID > 0 && Methods.GetYesNo("Are you certain you would like to delete this patient surgery record?"))
            {
                // Each database change opens its own EhrBp on Db's connection string, and the
                // using block disposes it.
                using (var bp = new EhrBp(Db.DbConnStr))
                {
                    bp.DeletePatientSurgery(PopupMenu.ID);
                }
                // The grid is reloaded only after a confirmed delete, so the removed row
                // disappears from the list.
                LoadData();
            }
            this.ShowDefaultCursor();
        }

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var ultraGridBand = e.Layout.Bands[0];
            // Hides every column first, then shows only Name and Value, so any other fields in the
            // table, such as ID, stay out of view.
            ultraGridBand.HideGridCols();
            ultraGridBand.ShowGridCols("Name", "Value");
            ultraGridBand.SetColHeader("Name", "Surgery");
            ultraGridBand.SetColHeader("Value", "Date");
            ((UltraGrid)sender).SizeUltraGrid(false, true, false, true);
            // The minimum widths are set after the grid is sized, e.g. the Surgery column never
            // narrows below 200.
            ultraGridBand.SetColMinWidth("Name", 200);
            ultraGridBand.SetColMinWidth("Value", 100);
        }

        private void ListGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            var row = e.Row;
            try
            {
                using (var bp = new EhrBp(Db.DbConnStr))
                {
                    // For example, a row typed into the grid's add row has no stored ID yet and
                    // reads 0, so it takes the insert branch.
                    if (row.GId() == 0)
                    {
                        // A row with ID 0 has not been stored yet, so it is inserted and the new
                        // ID is written back into the row; without this, the next edit of that row
                        // would insert a second record instead of updating it.
                        row.SetGridRowValue("ID", bp.InsertPatientSurgery(PatientID, row.GName(), row.GValue(), false, false));
                    }
                    else
                    {
                        bp.UpdatePatientSurgery(row.GId(), row.GName(), row.GValue());
                    }
                }
            }
            catch (Exception ee)
            {
                // Save errors are shown and not rethrown, so the grid stays usable after a failed
                // insert or update.
                Methods.DisplayEx("PatientSurgeryView.Save", ee.Message);
            }
        }

        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Left and middle clicks are ignored here; only a right-click can open the delete
            // menu.
            if (e.Button != MouseButtons.Right) return;
            // e.Location is in grid coordinates, which is what the grid's UI element hit test
            // expects.
            var uiElement = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (uiElement != null)
            {
                // Null when the right-click is not over a row, such as on a header or empty space;
                // then no menu is shown.
                var dRow = (UltraGridRow)uiElement.GetContext(typeof(UltraGridRow));
                if (dRow != null)
                {
                    ShowPopupMenu(dRow);
                }
            }
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tool.Key == "close")
            {
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
            else if (e.Tool.Key == "add")
            {
                // The first answer is used as the surgery name and the second as its date when the
                // record is inserted below.
                var res = Methods.GetDoubleInput("Past Surgery", "What type of surgery was performed?", "When did the surgery occur?", "", "", true, 50, 50);
                // When the prompt is cancelled nothing is saved and the grid is not reloaded.
                if (res.Cancelled == false)
                {
                    using (var bp = new EhrBp(Db.DbConnStr))
                    {
                        bp.InsertPatientSurgery(PatientID, res.Response1, res.Response2, false, false);
                    }
                    // The grid is reloaded so the new record appears with its stored ID.
                    LoadData();
                }
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Only passes on the clicked tool's key, so the delete logic in HandlePopupMenuToolClick
        /// does not depend on toolbar event arguments.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // The menu is created outside the designer container, so components.Dispose does
                // not reach it and it is disposed separately here.
                if (PopupMenu != null)
                {
                    PopupMenu.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with the close and add tools inside ToolPanel docked at the top,
        /// places the grid below it, and wires the grid's layout, row update and mouse-up handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var ultraToolbar1 = new UltraToolbar("tbrMain");
            var buttonTool1 = new ButtonTool("close");
            var buttonTool2 = new ButtonTool("add");
            var buttonTool3 = new ButtonTool("close");
            var buttonTool4 = new ButtonTool("add");
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            TbmMain = new UltraToolbarsManager(components);
            ToolPanel = new UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            ListGrid = new UltraGrid();
            ((ISupportInitialize)TbmMain).BeginInit();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((ISupportInitialize)ListGrid).BeginInit();
            SuspendLayout();
            // 
            // TbmMain
            // 
            TbmMain.DesignerFlags = 1;
            TbmMain.DockWithinContainer = ToolPanel.ClientArea;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] { buttonTool1, buttonTool2 });
            ultraToolbar1.Text = "tbrMain";
            TbmMain.Toolbars.AddRange(new UltraToolbar[] { ultraToolbar1 });
            TbmMain.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndText;
            buttonTool3.SharedPropsInternal.Caption = "Close";
            buttonTool4.SharedPropsInternal.Caption = "Add Surgery";
            TbmMain.Tools.AddRange(new ToolBase[] { buttonTool3, buttonTool4 });
            TbmMain.ToolClick += new ToolClickEventHandler(TbmMain_ToolClick);
            // 
            // ToolPanel
            // 
            ToolPanel.AutoSize = true;
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolPanel.Dock = DockStyle.Top;
            ToolPanel.Location = new Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new Size(746, 50);
            ToolPanel.TabIndex = 462;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new Point(0, 50);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new Point(746, 50);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new Point(0, 50);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new Size(746, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new Size(746, 50);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmMain;
            // 
            // ListGrid
            // 
            ListGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            ListGrid.DisplayLayout.Appearance = appearance1;
            ListGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ListGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ListGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Horizontal;
            appearance2.BorderColor = SystemColors.Window;
            ListGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ListGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Elliptical;
            appearance4.ForeColor = SystemColors.GrayText;
            ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ListGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ListGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            ListGrid.DisplayLayout.Override.CellAppearance = appearance8;
            ListGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Elliptical;
            appearance9.BorderColor = SystemColors.Window;
            ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            ListGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            ListGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ListGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            ListGrid.DisplayLayout.Override.RowAppearance = appearance11;
            ListGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            ListGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ListGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ListGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ListGrid.Location = new Point(11, 38);
            ListGrid.Margin = new Padding(2, 2, 2, 16);
            ListGrid.Name = "ListGrid";
            ListGrid.Size = new Size(733, 392);
            ListGrid.TabIndex = 461;
            ListGrid.Text = "UltraGrid1";
            ListGrid.UpdateMode = UpdateMode.OnUpdate;
            ListGrid.InitializeLayout += new InitializeLayoutEventHandler(ListGrid_InitializeLayout);
            ListGrid.AfterRowUpdate += new RowEventHandler(ListGrid_AfterRowUpdate);
            ListGrid.MouseUp += new MouseEventHandler(ListGrid_MouseUp);
            // 
            // PatientSurgeryView
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ListGrid);
            Controls.Add(ToolPanel);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "PatientSurgeryView";
            Size = new Size(746, 438);
            ((ISupportInitialize)TbmMain).EndInit();
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((ISupportInitialize)ListGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
