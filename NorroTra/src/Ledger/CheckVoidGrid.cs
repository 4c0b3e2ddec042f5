/*
 * A WinForms user control that lists voided checks in an Infragistics grid, with a void-date range
 * editor docked above it. The constructor stores a carrier filter, and Initialize sets the tab key
 * and the editor's first range. The grid's layout handler then uses that carrier filter to pick
 * its columns. Edits in the editor surface as OnDateChanged, and SetDateRange suppresses that
 * event for programmatic changes through the shared Loading flag. A right-click on a row or a
 * cell-button click builds a fresh popup menu and hands it to OnShowPopupMenu listeners; tool
 * clicks on it come back out as OnPopupMenuToolClick.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger
{
    /// <summary>
    /// Lists voided insurance checks for a void-date range and raises events for date changes,
    /// patient menus and row menus.
    /// </summary>
    public class CheckVoidGrid : UserControl, ILedgerGridView
    {
        #region Members

        /// <summary>
        /// Holds only the most recently built menu: LoadMenu replaces it, PopupMenu_ToolClick
        /// forwards it with each click, and Dispose releases it.
        /// </summary>
        private PopupMenu PopupMenu;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel TopPanel;
        private NorroTra.Modules.Common.ReportDateRange DateRangeEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid MyGrid;

        #endregion

        #region Events

        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        public event EventHandler OnDateChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Assigned only by Initialize, so it keeps its default until Initialize runs.
        /// </summary>
        public LedgerTab Key { get; private set; }
        public UltraGrid Grid { get { return MyGrid; } }
        public UltraGridLayout DisplayLayout { get { return MyGrid.DisplayLayout; } }
        public RowsCollection Rows { get { return MyGrid.Rows; } }
        public int RowCount { get { return MyGrid.Rows.Count; } }
        public IReportDateRange DateRangeControl { get { return DateRangeEditor; } }
        public bool Refreshing { get; set; }
        private bool Loading { get; set; }
        /// <summary>
        /// Set once by the constructor and read both by the layout handler (carrier column) and by
        /// LoadMenu (menu ID).
        /// </summary>
        private int CarrierID { get; set; }
        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// A carrierId of 0 shows checks for all carriers; any other value limits the grid to that
        /// carrier.
        /// </summary>
        public CheckVoidGrid(int carrierId)
        {
            InitializeComponent();

            CarrierID = carrierId;
        }

        /// <summary>
        /// Sets the key and seeds the editor with the "Void Date" caption; it never raises
        /// OnDateChanged itself.
        /// </summary>
        public void Initialize(LedgerTab key, DateRange date_range)
        {
            Key = key;
            
            // With a range given, the editor starts as between its two dates; both DateFrom and
            // DateTo must have values, since .Value is read on each.
            if (date_range != null)
                DateRangeEditor.Initialize("Void Date", String.Format("between:{0}-{1}", date_range.DateFrom.Value.ToShortDateString(), date_range.DateTo.Value.ToShortDateString()));
            else
                DateRangeEditor.Initialize("Void Date", String.Format("between:{0}", 1)); 
        }

        public void SetDateRange(DateRange date_range)
        {
            // Set before SetValue so the DateChanged that SetValue may fire is swallowed; it must
            // be cleared afterwards, or every later user edit would be ignored too.
            Loading = true;

            DateRangeEditor.SetValue(date_range);

            Loading = false;
        }

        public void SizeGrid()
        {
        }
        #endregion

        #region Private
        
        /// <summary>
        /// Adds no tools and does not show the menu here; the menu only reaches the user through
        /// whatever the OnShowPopupMenu listeners do with it.
        /// </summary>
        private void LoadMenu(UltraGridRow dRow)
        {
            this.ShowWaitCursor();

            // A new menu is built on every request, so the previous one is unhooked and disposed
            // first; otherwise old menus would stay alive and keep raising ToolClick.
            if (PopupMenu != null)
            { 
                PopupMenu.ToolClick -= new ToolClickEventHandler(PopupMenu_ToolClick);
                PopupMenu.Dispose();
                PopupMenu = null;
            }

            PopupMenu = new PopupMenu();
            PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);
            // The carrier filter and source key travel on the menu so listeners of OnShowPopupMenu
            // and OnPopupMenuToolClick can tell which grid and carrier the menu belongs to.
            PopupMenu.ID = CarrierID;
            PopupMenu.SourceKey = "chk_void"; 

            // SourceKey is set on the event args as well as on the menu, so a listener can check
            // it without reaching into the menu.
            OnShowPopupMenu?.Invoke(this, new GridMenuEventArgs(MyGrid, dRow, PopupMenu) { SourceKey = "chk_void" });
            

            this.ShowDefaultCursor();
        }

        #endregion

        #endregion

        #region Event Handlers

        private void DateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            // Loading is true only inside SetDateRange, so a programmatic range change never
            // raises OnDateChanged; only edits made in the editor reach listeners.
            if (Loading) return;

            OnDateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shapes band 0 each time the grid raises InitializeLayout, so the column setup depends
        /// only on CarrierID and not on which rows are bound.
        /// </summary>
        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout dLayout = e.Layout;
            UltraGridBand dBand = dLayout.Bands[0];
            
            Ultra.HideGridCols(dBand);
            // These 13 names are the visible columns; CarrierID makes 14 when the carrier filter
            // is 0.
            Ultra.ShowGridCols(dBand, new string[] { "CheckID", "EntryDate", "CheckDate", "Notes", "CheckNo", "Amount", 
                "Posted", "Allowed", "Disallowed", "Adj", "VoidDate", "VoidUser", "VoidReason" });
            // CarrierID leads the order even when hidden, so it sits first whenever it is shown;
            // Notes is listed last.
            Extensions.SetColOrder(dBand, new System.Collections.Generic.List<string> { "CarrierID", "CheckID", "CheckDate", "EntryDate", "CheckNo", "Amount", "Posted", "Allowed", "Disallowed", "Adj", "VoidDate", "VoidUser", "VoidReason", "Notes" });

            dBand.SetColHeader("CheckID", "Check #");
            // Entry and check dates share one date format; only their captions differ.
            dBand.FormatDateColumn("EntryDate", "Entered", ColumnStyle.Date, false, true, "", false);
            dBand.FormatDateColumn("CheckDate", "Check Date", ColumnStyle.Date, false, true, "", false); 
            dBand.SetColHeader("CheckNo", "Check No.");
            // The five money columns get the same currency style and right alignment, so their
            // values line up by decimal place.
            dBand.FormatCurrencyColumn("Amount", "", ColumnStyle.Currency, true, HAlign.Right);
            dBand.FormatCurrencyColumn("Posted", "", ColumnStyle.Currency, true, HAlign.Right);
            dBand.FormatCurrencyColumn("Allowed", "", ColumnStyle.Currency, true, HAlign.Right);
            dBand.FormatCurrencyColumn("Disallowed", "", ColumnStyle.Currency, true, HAlign.Right);
            dBand.FormatCurrencyColumn("Adj", "", ColumnStyle.Currency, true, HAlign.Right);

            // A CarrierID of 0 means the grid is not limited to one carrier, so the carrier column
            // is shown; with a specific carrier every row would show the same value.
            if (CarrierID == 0)
            {
                Ultra.ShowGridCols(dBand, new string[] { "CarrierID" });
                Ultra.FormatCarrierColumn(dBand, "CarrierID", "Carrier", false, false, false, true, false);
            }

            // VoidDate uses the same date formatting as the entry and check dates.
            dBand.FormatDateColumn("VoidDate", "Void Date", ColumnStyle.Date, false, true, "", false);
            dBand.SetColHeader("VoidReason", "Reason Voided");
            dBand.SetColHeader("VoidUser", "Voided By");
            
            Ultra.SizeUltraGrid(MyGrid, true, true, false, true, true, false, true, true, false, false, AutoFitStyle.None, 1);
            // Must follow SizeUltraGrid, which is passed AutoFitStyle.None; set earlier, the last
            // column's extended width would be overwritten by the sizing pass.
            dLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn; // do this last
        }

        /// <summary>
        /// Handles the buttons shown inside grid cells; this is the second way into LoadMenu,
        /// besides a right-click.
        /// </summary>
        private void MyGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the PatLabel column's cell button raises the patient menu; a button in any
            // other column opens the row context menu.
            if (e.Cell.Column.Key == "PatLabel")
            {
                // The patient id comes from the clicked row through GPatientID; no row menu is
                // built in this branch.
                OnShowPatientPopupMenu?.Invoke(this, new IdEventArgs(e.Cell.Row.GPatientID()));
            }
            else
                LoadMenu(e.Cell.Row);
        }

        /// <summary>
        /// Only a right-click goes on; left and middle releases are ignored, so normal cell clicks
        /// keep the grid's own behaviour.
        /// </summary>
        private void MyGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            // e.Location is in grid client coordinates, which is what the layout's UI element
            // hit-test expects.
            UIElement myElement = MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (myElement == null) return;

            // Resolves the row under the cursor from any child element, such as a cell or its
            // text; a right-click on headers or empty space gives no row and no menu.
            UltraGridRow dRow = (UltraGridRow)myElement.GetContext(typeof(UltraGridRow));

            if (dRow == null)
                return;

            LoadMenu(dRow);
        }

        /// <summary>
        /// Fires for tools on the current menu only, since LoadMenu unhooks each older menu before
        /// replacing it.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            // Passes the tool key and the menu itself, which still carries the CarrierID and
            // "chk_void" set in LoadMenu, so listeners know the origin.
            OnPopupMenuToolClick?.Invoke(this, new GridMenuToolClickEventArgs(e.Tool.Key, PopupMenu));

            this.ShowDefaultCursor();
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The popup menu is not in components, so it is released here by hand and its handler
            // removed.
            if (disposing && (components != null))
            {
                components.Dispose();

                if (PopupMenu != null)
                {
                    PopupMenu.ToolClick -= new ToolClickEventHandler(PopupMenu_ToolClick);
                    PopupMenu.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        
        /// <summary>
        /// MyGrid is added to Controls before TopPanel, so the panel is docked first at the top and
        /// the Fill-docked grid takes the space below it; adding them the other way round would let
        /// the grid lay out over the panel's area.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();

            this.TopPanel = new System.Windows.Forms.Panel();
            this.DateRangeEditor = new NorroTra.Modules.Common.ReportDateRange();
            this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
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
            // DateRangeEditor
            // 
            this.DateRangeEditor.BackColor = System.Drawing.Color.Transparent;
            this.DateRangeEditor.Caption = "Caption";
            this.DateRangeEditor.DataType = null;
            this.DateRangeEditor.DateFrom = new System.Nullable<System.DateTime>(new System.DateTime(2019, 5, 8, 0, 0, 0, 0));
            this.DateRangeEditor.DateOperator = "between";
            this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.MonthToDate;
            this.DateRangeEditor.DateSingleValue = CydeVo.DateSingleValue.MonthToDate;
            this.DateRangeEditor.DateTo = new System.Nullable<System.DateTime>(new System.DateTime(2019, 5, 3, 0, 0, 0, 0));
            this.DateRangeEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.DateRangeEditor.FieldName = "";
            this.DateRangeEditor.Location = new System.Drawing.Point(0, 0);
            this.DateRangeEditor.Name = "DateRangeEditor";
            this.DateRangeEditor.Size = new System.Drawing.Size(742, 42);
            this.DateRangeEditor.TabIndex = 6;
            this.DateRangeEditor.DateChanged += new System.EventHandler(this.DateRangeEditor_DateChanged);
            // 
            // MyGrid
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.MyGrid.DisplayLayout.Appearance = appearance25;
            this.MyGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.MyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.MyGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.MyGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.MyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.MyGrid.DisplayLayout.Override.CellAppearance = appearance32;
            this.MyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.MyGrid.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.MyGrid.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.MyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.MyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.MyGrid.DisplayLayout.Override.RowAppearance = appearance35;
            this.MyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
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
            this.MyGrid.MouseUp += new MouseEventHandler(this.MyGrid_MouseUp);
            // 
            // CheckVoidGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CheckVoidGrid";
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
