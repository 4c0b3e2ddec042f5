/*
 * A WinForms user control that shows invoices with their charges in a two-band grid, with a
 * date-range editor docked above it and a separate totals grid docked below. The host calls
 * Initialize to set the tab key and the starting range, then binds data to the exposed grids. Each
 * grid's InitializeLayout handler then hides, formats and sizes its columns. User edits to the
 * date range reach the host as OnDateChanged, while the Loading flag keeps changes made through
 * SetDateRange silent. A right-click or a cell button builds a new popup menu for the host to fill
 * through OnShowPopupMenu, and a click on one of its tools returns to the host through
 * OnPopupMenuToolClick with that same menu instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using ZendeTor;
using Methods = NorroTra.Methods;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Ledger
{
    /// <summary>
    /// Ledger tab view listing invoices (band 0) with their charges (band 1) over a service-date
    /// range, plus a totals strip. Menus are built and answered by the host through the events
    /// below.
    /// </summary>
    public class InvoiceGrid : UserControl, ILedgerGridView
    {
        #region Events

        /// <summary>
        /// Raised with the row's GPatientID when a PatLabel cell button is clicked; in that case no
        /// row menu is built.
        /// </summary>
        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        /// <summary>
        /// Raised once per menu request, after a new empty menu has been created, so the handler
        /// adds tools to that row's menu.
        /// </summary>
        public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        /// <summary>
        /// Carries the clicked tool's key and the menu that LoadMenu built last.
        /// </summary>
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        /// <summary>
        /// Raised only for editor changes that arrive while Loading is false.
        /// </summary>
        public event EventHandler OnDateChanged;

        #endregion

        /// <summary>
        /// Holds at most one menu at a time. It is null until the first menu request, LoadMenu
        /// replaces it, and Dispose releases it.
        /// </summary>
        private Common.PopupMenu PopupMenu;

        #region Properties

        /// <summary>
        /// Set only by Initialize and keeps its default value until then.
        /// </summary>
        public LedgerTab Key { get; private set; }
        public UltraGrid Grid { get { return MyGrid; } }
        public UltraGrid TotalsGrid { get { return MyTotalsGrid; } }
        public UltraGridLayout DisplayLayout { get { return MyGrid.DisplayLayout; } }
        public RowsCollection Rows { get { return MyGrid.Rows; } }
        public int RowCount { get { return MyGrid.Rows.Count; } }
        public IReportDateRange DateRangeControl { get { return DateRangeEditor; } }

        public bool Refreshing { get; set; }
        /// <summary>
        /// Read through Constants on each access rather than cached, so the layout handler sees
        /// whatever user is current when it runs.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// Used only when PatientCaseID is zero, to look up the patient record for the Case column.
        /// </summary>
        private int PatientID { get; set; }
        private int PatientCaseID { get; set; }

        /// <summary>
        /// True only inside SetDateRange; DateRangeEditor_DateChanged checks it.
        /// </summary>
        private bool Loading { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The patient and case IDs are read later when the grid lays out. A case ID of zero adds a
        /// Case column to the charge band.
        /// </summary>
        public InvoiceGrid(int patientId, int patientCaseId)
        {
            InitializeComponent();

            PatientID = patientId;
            PatientCaseID = patientCaseId;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Call this before use. When a range is given, both DateFrom and DateTo must have values,
        /// because .Value is read on each. A null range gives the editor the "between:1" default.
        /// </summary>
        public void Initialize(LedgerTab key, DateRange date_range)
        {
            Key = key;

            // The editor receives "between:" followed by both dates in the current culture's short
            // date format, joined with a hyphen.
            if (date_range != null)
                DateRangeEditor.Initialize("DOS", string.Format("between:{0}-{1}", 
                    date_range.DateFrom.Value.ToShortDateString(), date_range.DateTo.Value.ToShortDateString()));
            else
                DateRangeEditor.Initialize("DOS", "between:1");
        }

        /// <summary>
        /// Loading is raised around SetValue so the editor's DateChanged does not echo back to the
        /// host as OnDateChanged.
        /// </summary>
        public void SetDateRange(DateRange date_range)
        {
            Loading = true;

            DateRangeEditor.SetValue(date_range);

            Loading = false;
        }

        public void SizeGrid()
        { 
}

        #region Menu

        /// <summary>
        /// Each request builds a fresh menu and lets the host fill it. Without a subscriber to
        /// OnShowPopupMenu the menu stays empty.
        /// </summary>
        private void LoadMenu(UltraGridRow dRow)
        {
            // The wait cursor stays up while the host's OnShowPopupMenu handler runs.
            this.ShowWaitCursor();

            #region Menu

            // Unhook and dispose the previous menu first. Otherwise its ToolClick would still
            // reach PopupMenu_ToolClick, and each rebuild would leak a menu.
            if (PopupMenu != null)
            {
                PopupMenu.ToolClick -= new ToolClickEventHandler(PopupMenu_ToolClick);
                PopupMenu.Dispose();
                PopupMenu = null;
            }

            // A new menu is made for each request, so tools added for an earlier row never carry
            // over.
            PopupMenu = new Common.PopupMenu();
            PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);

            #region Load

            // The args hold the grid, the target row and the new menu. The host fills that menu
            // for the given row.
            if (OnShowPopupMenu != null)
                OnShowPopupMenu(this, new GridMenuEventArgs(MyGrid, dRow, PopupMenu));

            #endregion

            #endregion

            this.ShowDefaultCursor();
        }

        #endregion

        #endregion

        #region Control Events

        #region Grid Actions

        /// <summary>
        /// Wired to the editor in InitializeComponent.
        /// </summary>
        private void DateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            // A change made through SetDateRange is not reported, so the host is not asked to
            // reload for a change it made itself.
            if (Loading)
                return;

            if (OnDateChanged != null)
                OnDateChanged(this, e);
        }

        #endregion

        #region Grid Setup

        /// <summary>
        /// Band 0 holds invoices and band 1 holds charges. Bands[1] is indexed directly, so the
        /// bound source must supply a child band.
        /// </summary>
        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout dsLayout = e.Layout;
            UltraGridBand object_band = dsLayout.Bands[0];
            UltraGridBand charge_band = dsLayout.Bands[1];

            #region Invoices

            // Hide every column, then show only the listed ones, so any other column in the source
            // stays hidden.
            object_band.HideGridCols();
            object_band.ShowGridCols(new string[]
            {
                "func", "InvoiceID", "DOS", "Total", "Paid", "PatPmt", "PriPmt", "SecPmt", "Adj", "Balance" });

            charge_band.HideGridCols();
            charge_band.ShowGridCols(new string[]
            {
                "func", "InvoiceID", "ChargeID", "BillToID", "StatusID", "ChargeDate", "Item", "ChargeDesc", "Total", "Balance", "Hold" });

            // Only the header text changes; the key "InvoiceID" is kept for lookups.
            object_band.SetColHeader("InvoiceID", "Invoice #");

            object_band.FormatDateColumn("DOS", "", ColumnStyle.Date, false, true);
            object_band.FormatCurrencyColumn("Total");
            object_band.FormatCurrencyColumn("Paid", "Total Paid");
            object_band.FormatCurrencyColumn("PatPmt", "Pat. Paid");
            object_band.FormatCurrencyColumn("PriPmt", "Pri. Paid");
            object_band.FormatCurrencyColumn("SecPmt", "Sec. Paid");
            object_band.FormatCurrencyColumn("Adj", "Adj.");
            object_band.FormatCurrencyColumn("Balance", "Balance");

            #endregion

            #region Charges

            // Only when PatientCaseID is zero does the charge band get a Case column, built from
            // the patient's record.
            if (PatientCaseID == 0)
                charge_band.FormatPcaseColumn("PatientCaseID", MyLoc.GetMyPatient(PatientID), "Case", false ,false ,false);

            // The charge band uses the same header text as the invoice band, so the two levels
            // match.
            charge_band.SetColHeader("InvoiceID", "Invoice #");
            charge_band.SetColHeader("ChargeID", "Charge #");
            charge_band.FormatBillToColumn("BillToID", "Bill To", false);
            charge_band.FormatStatusColumn("StatusID", "Status", false);
            charge_band.FormatDateColumn("ChargeDate", "Date", ColumnStyle.Date, false, true);
            charge_band.SetColHeader("ChargeDesc", "Description");
            charge_band.FormatCurrencyColumn("Total");
            charge_band.FormatCurrencyColumn("Balance");

            #endregion

            // Sizing runs before the func columns are formatted, so their width of 23 is applied
            // after the auto-size and kept.
            MyGrid.SizeUltraGrid(true, true, false, true, true, false, true, true, false, false, 
                AutoFitStyle.None, 1);

            // Arrow marks invoice rows and SubArrow marks charge rows. Both function columns are
            // centred and 23 wide.
            object_band.FormatFuncCol("func", Methods.GetAppImage(Images.Img.Arrow), HAlign.Center, "", 23);
            charge_band.FormatFuncCol("func", Methods.GetAppImage(Images.Img.SubArrow), HAlign.Center, "", 23);

            // ChargeDesc is sized last so the general sizing above does not override it.
            MyGrid.SizeCols("ChargeDesc", 30);
        }

        private void MyGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // A PatLabel button opens the patient menu and skips the row menu.
            if (e.Cell.Column.Key == "PatLabel")
            {
                if (OnShowPatientPopupMenu != null)
                    OnShowPatientPopupMenu(this, new IdEventArgs(e.Cell.Row.GPatientID()));

                return;
            }

            // Any cell button other than PatLabel opens the menu for that button's row.
            LoadMenu(e.Cell.Row);
        }

        private void MyGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Toggles the whole subtree, not just one level, so charges open or close together
            // with their invoice.
            if (e.Row.Expanded)
                e.Row.CollapseAll();
            else
                e.Row.ExpandAll();
        }

        private void MyGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click opens the row menu. Other buttons keep the grid's normal
            // behaviour.
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;

            // This is null when the point hits no element. GetContext is null over headers or
            // empty space, and both cases return with no menu.
            UIElement element = MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (element == null)
                return;

            // A hit on a cell inside a charge row gives that charge row, so a menu can be
            // requested for either band.
            UltraGridRow row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

            if (row == null)
                return;
            
            LoadMenu(row);
        }

        /// <summary>
        /// The totals source must provide the Count, Total and Balance value columns and the
        /// CountLabel, TotLabel and BalLabel label columns, because each is looked up by key here.
        /// </summary>
        private void MyTotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout dsLayout = e.Layout;
            UltraGridBand totBand = dsLayout.Bands[0];

            // The totals strip has a fixed height and shows no scrollbars.
            dsLayout.Scrollbars = Scrollbars.None;

            totBand.FormatIntColumn("Count");
            totBand.FormatCurrencyColumn("Total");
            totBand.FormatCurrencyColumn("Balance");

            // The chained assignment gives all three label columns the same right alignment.
            totBand.Columns["CountLabel"].CellAppearance.TextHAlign =
                totBand.Columns["TotLabel"].CellAppearance.TextHAlign =
                totBand.Columns["BalLabel"].CellAppearance.TextHAlign = HAlign.Right;

            // The three labels are made bold in the same chained way.
            totBand.Columns["CountLabel"].CellAppearance.FontData.Bold =
                totBand.Columns["TotLabel"].CellAppearance.FontData.Bold =
                totBand.Columns["BalLabel"].CellAppearance.FontData.Bold = DefaultableBoolean.True;

            // The option flags here differ from those of the main grid's SizeUltraGrid call.
            MyTotalsGrid.SizeUltraGrid(true, true, false, false, false, false, false, false, false, false,
                AutoFitStyle.None, 1);

            // BalLabel is widened after SizeUltraGrid, because the sizing call would reset an
            // earlier change.
            totBand.Columns["BalLabel"].Width += 2;
        }

        #endregion

        #region Popup Menu

        /// <summary>
        /// The host receives the clicked tool key along with the menu it filled, so it can tell
        /// which row the menu was built for.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor covers the host's OnPopupMenuToolClick handler.
            this.ShowWaitCursor();

            // Without a subscriber, a tool click changes only the cursor.
            if (OnPopupMenuToolClick != null)
                OnPopupMenuToolClick(this, new GridMenuToolClickEventArgs(
                    e.Tool.Key, PopupMenu));

            this.ShowDefaultCursor();
        }

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// The ToolClick handler is detached from the menu before the menu is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                // The menu is unhooked before disposal so no ToolClick reaches a disposed control.
                if (PopupMenu != null)
                {
                    PopupMenu.ToolClick -= new ToolClickEventHandler(PopupMenu_ToolClick);
                    PopupMenu.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel TopPanel;
        private Common.ReportDateRange DateRangeEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid MyGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid MyTotalsGrid;

        /// <summary>
        /// Creates the child controls and wires the editor's DateChanged event and the grid's
        /// InitializeLayout, ClickCellButton, DoubleClickRow and MouseUp events to the handlers
        /// above. Dropping a hookup here silences the matching handler. The controls are added in
        /// this order: MyGrid with Fill, then MyTotalsGrid with Bottom, then TopPanel with Top.
        /// WinForms docks the most recently added control first, so TopPanel and the totals strip
        /// claim their edges first and MyGrid fills the space between them. Both grids are given
        /// the same appearance settings, and their group-by boxes are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.DateRangeEditor = new NorroTra.Modules.Common.ReportDateRange();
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
            this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Year;
            this.DateRangeEditor.DateSingleValue = CydeVo.DateSingleValue.Year;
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
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.MyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.MyGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.MyGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.MyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.MyGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.MyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.MyGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.MyGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.MyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.MyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.MyGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.MyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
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
            this.MyGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.MyGrid_DoubleClickRow);
            this.MyGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyGrid_MouseUp);
            // 
            // MyTotalsGrid
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.MyTotalsGrid.DisplayLayout.Appearance = appearance13;
            this.MyTotalsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyTotalsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyTotalsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.MyTotalsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.MyTotalsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MyTotalsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MyTotalsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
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
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            // InvoiceGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.MyTotalsGrid);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InvoiceGrid";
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
