/*
 * Grid clicks and date edits become events that an owner handles. A right-click on a row, or a
 * click on a cell button, goes through LoadMenu. LoadMenu builds a new PopupMenu and raises
 * OnShowPopupMenu so subscribers can fill it. Tool clicks on that menu come back through
 * PopupMenu_ToolClick as OnPopupMenuToolClick. The Loading flag is shared by SetDateRange and
 * DateRangeEditor_DateChanged, so range changes made in code do not raise OnDateChanged. CarrierID
 * is set at construction, and the main grid's layout handler reads it to decide whether the
 * carrier column is shown.
 */
namespace NorroTra.Modules.Ledger
{
    using Common;
    using ZendeTor;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using CydeVo;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
   

    /// <summary>
    /// Check list for one carrier, or for every carrier when the carrier id is 0, with a totals
    /// strip docked below and a check-date range editor above. Menu and date actions are raised as
    /// events; this control does not act on them itself.
    /// </summary>
    public class CheckGrid : UserControl, ILedgerGridView
	{
        /// <summary>
        /// Null until the first menu request. Each LoadMenu call disposes the previous menu and
        /// stores a new one here.
        /// </summary>
        private PopupMenu PopupMenu;
        private IContainer components;
        private Panel TopPanel;
        private ReportDateRange DateRangeEditor;
        private UltraGrid MyGrid;
        private UltraGrid MyTotalsGrid;
        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        public event EventHandler OnDateChanged;
        /// <summary>
        /// InitializeComponent binds no data source, so CarrierID is already set by the time
        /// MyGrid_InitializeLayout can read it.
        /// </summary>
        public CheckGrid(int carrierId)
        {
            this.InitializeComponent();

            this.CarrierID = carrierId;
        }

        /// <summary>
        /// Set only by Initialize, so it holds its default value until Initialize runs.
        /// </summary>
        public LedgerTab Key { get; private set; }
        public UltraGrid Grid { get { return this.MyGrid; } }
        public UltraGrid TotalsGrid { get { return this.MyTotalsGrid; } }
        public UltraGridLayout DisplayLayout { get { return this.MyGrid.DisplayLayout; } }
        public RowsCollection Rows { get { return this.MyGrid.Rows; } }
        public int RowCount { get { return this.MyGrid.Rows.Count; } }
        public IReportDateRange DateRangeControl { get { return this.DateRangeEditor; } }
        public bool Refreshing { get; set; }
        /// <summary>
        /// True only for the span of SetDateRange. DateRangeEditor_DateChanged checks it to drop
        /// change notices made from code.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Written only by the constructor, so its value is fixed for the life of the control.
        /// </summary>
        private int CarrierID { get; set; }
        /// <summary>
        /// Sets Key and gives the range editor its caption and a starting value string, which
        /// starts with "between:" in both branches.
        /// </summary>
        public void Initialize(LedgerTab key, CydeVo.DateRange date_range)
        {
            this.Key = key;

            // Both DateFrom and DateTo must have values here; reading Value on an empty one
            // throws.
            if (date_range != null)
            {
                // Each date is formatted with ToShortDateString, so the text follows the current
                // culture's short date format. The two dates are joined with a hyphen after
                // "between:".
                this.DateRangeEditor.Initialize(
                    "Check Date",
                    string.Format("between:{0}-{1}",
                        date_range.DateFrom.Value.ToShortDateString(),
                        date_range.DateTo.Value.ToShortDateString()));
            }
            else
            {
                this.DateRangeEditor.Initialize("Check Date", "between:1");
            }
        }

        /// <summary>
        /// Passes the range object straight to the editor, with Loading raised around the call.
        /// </summary>
        public void SetDateRange(CydeVo.DateRange date_range)
        {
            // Loading keeps DateRangeEditor_DateChanged from raising OnDateChanged while the range
            // is set from code, so a caller that reloads on that event does not reload again for
            // its own change.
            this.Loading = true;

            this.DateRangeEditor.SetValue(date_range);

            this.Loading = false;
        }

        /// <summary>
        /// Required by ILedgerGridView. Sizing is done in the InitializeLayout handlers.
        /// </summary>
        public void SizeGrid() { }

        /// <summary>
        /// The menu is not shown here. The grid, the row and the new menu are handed to
        /// OnShowPopupMenu subscribers, and whatever they add is the menu's whole content. With no
        /// subscriber, the menu is built and left unused.
        /// </summary>
        private void LoadMenu(UltraGridRow dRow)
        {
            this.ShowWaitCursor();

            // Unhook the old menu before disposing it so a stale menu cannot raise ToolClick.
            // PopupMenu_ToolClick reads this field, so only the current menu may be wired to it.
            if (this.PopupMenu != null)
            {
                this.PopupMenu.ToolClick -= this.PopupMenu_ToolClick;
                this.PopupMenu.Dispose();
                this.PopupMenu = null;
            }
            this.PopupMenu = new PopupMenu();
            this.PopupMenu.ToolClick += this.PopupMenu_ToolClick;
            // The menu carries the carrier id, 0 included, so menu handlers know which carrier the
            // grid is showing.
            this.PopupMenu.ID = this.CarrierID;
            
            // The tag "check" tells shared handlers which ledger grid the menu came from.
            this.OnShowPopupMenu?.Invoke(this, new GridMenuEventArgs(this.MyGrid, dRow, this.PopupMenu, "check"));
            // This runs after OnShowPopupMenu returns, because the event is raised in line. The
            // wait cursor therefore covers the subscribers' work.
            this.ShowDefaultCursor();
            
        }
        /// <summary>
        /// Wired to the editor in InitializeComponent. The event carries no range, so listeners
        /// read the new range through DateRangeControl.
        /// </summary>
        private void DateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            if (this.Loading)
            {
                return;
            }

            this.OnDateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds the check grid's columns each time the grid raises InitializeLayout.
        /// </summary>
        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            // Every column is hidden first, so any bound column not named below, such as PatLabel,
            // stays hidden.
            band.HideGridCols();
            
            band.ShowGridCols(new string[] { "func", "CheckID", "EntryDate", "CheckDate", "Notes", "CheckNo", "Amount", "Applied", "Allowed", "Disallowed", "Adj" });

            // CarrierID is placed in the order even though it was not shown above. It stays hidden
            // unless the carrier id is 0.
            band.SetColOrder(new List<string> { "func", "CarrierID", "CheckID", "CheckDate", "EntryDate", "CheckNo", "Amount", "Applied", "Allowed", "Disallowed", "Adj", "Notes" });
            
            // With no single carrier, rows are not tied to one carrier, so the carrier column is
            // shown. The order set above already places it after func.
            if (this.CarrierID == 0)
            {
                band.ShowGridCols(new string[] { "CarrierID" });
                // Runs only in the all-carriers case, so with a single carrier the carrier column
                // keeps its default format and stays hidden.
                band.FormatCarrierColumn("CarrierID", "Carrier", false, false, false, true, false);
            }

            band.SetColHeader("CheckID", "Check #");
            band.FormatDateColumn("EntryDate", "Entered", ColumnStyle.Date, false, true, "", false);
            band.FormatDateColumn("CheckDate", "Check Date", ColumnStyle.Date, false, true, "", false);
            band.SetColHeader("CheckNo", "Ref No");
            band.FormatCurrencyColumn("Amount", "Paid", ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Applied", "", ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Allowed", "", ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Disallowed", "", ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Adj", "", ColumnStyle.Currency, true, HAlign.Right);
            
            ((UltraGrid)e.Layout.Grid).SizeUltraGrid(true, true, false, true, true, false, true, true, false, false, AutoFitStyle.None, 1);
            
            // This runs after SizeUltraGrid, so the width of 23 set for the icon column is not
            // resized by that call.
            band.FormatFuncCol("func", Properties.Resources.money_check, HAlign.Center, "", 23);
            
            // Notes is last in the column order, so it takes up the leftover width.
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Any cell button other than the patient label opens the check menu for the row that owns
        /// the cell.
        /// </summary>
        private void MyGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The patient label button opens the patient menu for the row's patient instead of the
            // check menu.
            if (e.Cell.Column.Key == "PatLabel")
            {
                this.OnShowPatientPopupMenu?.Invoke(this, new IdEventArgs(e.Cell.Row.GPatientID()));
                return;
            }
            LoadMenu(e.Cell.Row);
        }

        /// <summary>
        /// Only a right-button release can open a menu. Left and middle releases return at once.
        /// </summary>
        private void MyGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // A right-click on a header, scrollbar or empty area finds no row, so no menu is
            // shown.
            UIElement mousedownElement = this.MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (mousedownElement == null)
            {
                return;
            }

            // GetContext walks up from the element under the pointer to the row that contains it,
            // if there is one.
            UltraGridRow clicked_row = (UltraGridRow)mousedownElement.GetContext(typeof(UltraGridRow));
            if (clicked_row == null)
            {
                return;
            }

            this.LoadMenu(clicked_row);
        }

        /// <summary>
        /// Formats the totals strip. It has four amount columns, each paired with a label column.
        /// </summary>
        private void MyTotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            // The totals grid is a fixed strip of one summary, so scrollbars are turned off.
            layout.Scrollbars = Scrollbars.None;

            // The amount columns get the same currency format and right alignment as the amounts
            // in the check grid.
            band.FormatCurrencyColumn("Pmt", "", ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Applied", "", ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Adj", "", ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Credit", "", ColumnStyle.Currency, true, HAlign.Right);
            
            // The label columns are right-aligned and bold so each label reads against the amount
            // beside it.
            band.Columns["PmtLabel"].CellAppearance.TextHAlign = band.Columns["AppLabel"].CellAppearance.TextHAlign = 
                band.Columns["AdjLabel"].CellAppearance.TextHAlign = band.Columns["CredLabel"].CellAppearance.TextHAlign = HAlign.Right; 
            band.Columns["PmtLabel"].CellAppearance.FontData.Bold = band.Columns["AppLabel"].CellAppearance.FontData.Bold = 
                band.Columns["AdjLabel"].CellAppearance.FontData.Bold = band.Columns["CredLabel"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
            
            ((UltraGrid)sender).SizeUltraGrid(true, true, false, false, false, false, false, false, false, false, AutoFitStyle.None, 1);
        }
        /// <summary>
        /// Only the current menu is hooked to this handler, so this.PopupMenu is the menu whose
        /// tool was clicked.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            // The menu is passed along with the tool key so the handler can read the carrier id
            // stored on it.
            this.OnPopupMenuToolClick?.Invoke(this, new GridMenuToolClickEventArgs(e.Tool.Key, this.PopupMenu));
            // As in LoadMenu, the default cursor comes back once the OnPopupMenuToolClick
            // subscribers have returned.
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Disposes the designer container when called from Dispose(). base.Dispose also disposes
        /// the child controls, including both grids and the top panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The controls are added as MyGrid, then MyTotalsGrid, then TopPanel. WinForms docks the
        /// later-added controls first, so the top panel and the bottom totals strip take their
        /// space before MyGrid, with Fill, takes what is left between them.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.DateRangeEditor = new Common.ReportDateRange();
            this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.MyTotalsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyTotalsGrid)).BeginInit();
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
            this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Last90Days;
            this.DateRangeEditor.DateSingleValue = CydeVo.DateSingleValue.Last90Days;
            this.DateRangeEditor.DateTo = new System.DateTime(2019, 5, 3, 0, 0, 0, 0);
            this.DateRangeEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.DateRangeEditor.FieldName = "";
            this.DateRangeEditor.Initialized = false;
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
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.MyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.MyGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.MyGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.MyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.MyGrid.DisplayLayout.Override.CellAppearance = appearance14;
            this.MyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.MyGrid.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.MyGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.MyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.MyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.MyGrid.DisplayLayout.Override.RowAppearance = appearance17;
            this.MyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.MyGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.MyGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.MyGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyGrid.Location = new System.Drawing.Point(0, 42);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(742, 232);
            this.MyGrid.TabIndex = 1;
            this.MyGrid.Text = "ultraGrid1";
            this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MyGrid_InitializeLayout);
            this.MyGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.MyGrid_ClickCellButton);
            this.MyGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyGrid_MouseUp);
            // 
            // MyTotalsGrid
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.MyTotalsGrid.DisplayLayout.Appearance = appearance3;
            this.MyTotalsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyTotalsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.MyTotalsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.MyTotalsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MyTotalsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MyTotalsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.MyTotalsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MyTotalsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.MyTotalsGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.MyTotalsGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.MyTotalsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.MyTotalsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.MyTotalsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.MyTotalsGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.MyTotalsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.MyTotalsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.MyTotalsGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.MyTotalsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MyTotalsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.MyTotalsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.MyTotalsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.MyTotalsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.MyTotalsGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MyTotalsGrid.Location = new System.Drawing.Point(0, 274);
            this.MyTotalsGrid.Name = "MyTotalsGrid";
            this.MyTotalsGrid.Size = new System.Drawing.Size(742, 53);
            this.MyTotalsGrid.TabIndex = 2;
            this.MyTotalsGrid.Text = "ultraGrid1";
            this.MyTotalsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MyTotalsGrid_InitializeLayout);
            // 
            // CheckGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.MyTotalsGrid);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CheckGrid";
            this.Size = new System.Drawing.Size(742, 327);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyTotalsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
