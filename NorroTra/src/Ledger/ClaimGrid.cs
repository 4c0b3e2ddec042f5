/*
 * Two ledger grids are built here, and neither fills its own popup menus or acts on their choices.
 * ClaimGrid puts a date range editor above a two-band UltraGrid, with claims on top and service
 * lines beneath. BalanceGrid is an UltraGrid subclass that shows one band of balance rows tinted
 * by row type. Each grid makes a fresh, empty PopupMenu, passes it out through an event for a
 * listener to fill, and then forwards the key of the clicked tool through a second event. A
 * patient id of 0 shows extra patient columns and buttons in both grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using NorroTra.Modules.Common;

using static NorroTra.Ultra;
using static NorroTra.Methods;

using static System.Windows.Forms.MessageBoxButtons;
using static System.Windows.Forms.MessageBoxDefaultButton;
using static System.Windows.Forms.MessageBoxIcon;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger
{
    public class ClaimGrid : UserControl, ILedgerGridView
    {
        /// <summary>
        /// The menu most recently handed out. LoadMenu replaces it, and PopupMenu_ToolClick passes
        /// it along with the clicked key.
        /// </summary>
        private PopupMenu popupMenu;
        private System.ComponentModel.IContainer components;

        private Panel TopPanel;
        private ReportDateRange DateRangeEditor;
        private UltraGrid MyGrid;


        /// <summary>
        /// With a patientId of 0, MyGrid_InitializeLayout shows the PatLabel button column and
        /// moves it to visible position 2. Any other value leaves that column hidden.
        /// </summary>
        public ClaimGrid(int patientId)
        {
            InitializeComponent();
            PatientID = patientId;
        }


        /// <summary>
        /// Set only by Initialize.
        /// </summary>
        public LedgerTab Key { get; private set; }

        public UltraGrid Grid { get { return MyGrid; } }

        public UltraGridLayout DisplayLayout { get { return MyGrid.DisplayLayout; } }

        public RowsCollection Rows { get { return MyGrid.Rows; } }

        public int RowCount { get { return MyGrid.Rows.Count; } }

        public IReportDateRange DateRangeControl { get { return DateRangeEditor; } }


        public bool Refreshing { get; set; }

        private int PatientID { get; set; }

        /// <summary>
        /// True only while SetDateRange writes to the editor. DateRangeEditor_DateChanged reads it
        /// so that changes made in code do not raise OnDateChanged.
        /// </summary>
        private bool Loading { get; set; }


        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        public event EventHandler OnDateChanged;


        /// <summary>
        /// Both DateFrom and DateTo must hold values, because .Value is read on each. For example,
        /// 1/1/2020 to 12/31/2020 becomes "between:1/1/2020-12/31/2020", with dates in the current
        /// culture's short format. With no range, the editor gets "between:1".
        /// </summary>
        public void Initialize(LedgerTab key, DateRange date_range)
        {
            Key = key;

            if (date_range != null)
                DateRangeEditor.Initialize("DOS", string.Format("between:{0}-{1}", date_range.DateFrom.Value.ToShortDateString(), date_range.DateTo.Value.ToShortDateString()));
            else
                DateRangeEditor.Initialize("DOS", "between:1");
        }

        public void SetDateRange(DateRange date_range)
        {
            Loading = true;
            DateRangeEditor.SetValue(date_range);
            Loading = false;
        }

        public void SizeGrid()
        {
        }


        /// <summary>
        /// The previous menu is unhooked before it is disposed, so it can no longer forward clicks.
        /// The wait cursor stays up while the OnShowPopupMenu handlers fill the new menu.
        /// </summary>
        private void LoadMenu(UltraGridRow dRow)
        {
            UserControl userControl = this;
            userControl.ShowWaitCursor();
            if (popupMenu != null)
            {
                popupMenu.ToolClick -= PopupMenu_ToolClick;
                popupMenu.Dispose();
                popupMenu = null;
            }
            popupMenu = new PopupMenu();
            popupMenu.ToolClick += PopupMenu_ToolClick;

            OnShowPopupMenu?.Invoke(this, new GridMenuEventArgs(MyGrid, dRow, popupMenu));
            userControl.ShowDefaultCursor();
        }


        private void DateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;

            OnDateChanged?.Invoke(this, e);
        }

        #region GRID ----------------

        /// <summary>
        /// The layout needs at least two bands, since Bands[1] is indexed directly. Every column is
        /// hidden first and then only the listed ones are shown, so any new data column stays
        /// hidden until it is added to a list here.
        /// </summary>
        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand claimBand = layout.Bands[0];
            UltraGridBand serviceBand = layout.Bands[1];

            Ultra.HideGridCols(claimBand);
            Ultra.ShowGridCols(claimBand, "func", "ClaimID", "DOS", "CarrierID", "RendProvID", "Diag1", "Diag2", "Diag3", "Diag4");
            if (PatientID == 0)
            {
                Ultra.ShowGridCols(claimBand, "PatLabel");
                claimBand.SetVisiblePosition("PatLabel", 2);
            }

            Ultra.HideGridCols(serviceBand);
            Ultra.ShowGridCols(serviceBand, "func", "ChargeID", "DOS", "CPTCode", "Mod1", "Mod2", "Mod3", "Mod4",
                "DiagPointer", "Qual", "RendIDNo", "Units", "Total", "PatPaid", "PriPaid", "SecPaid", "PriAllowed", "Balance");
            // Sets the order of the service-band columns to match the list just shown.
            serviceBand.SetColOrder(new List<string> {
                "func", "ChargeID", "DOS", "CPTCode", "Mod1", "Mod2", "Mod3", "Mod4",
                "DiagPointer", "Qual", "RendIDNo", "Units", "Total", "PatPaid", "PriPaid", "SecPaid", "PriAllowed", "Balance"
            });

            // Shows an expansion indicator only on rows that turn out to have child rows when
            // expanded.
            layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            if (PatientID == 0)
                claimBand.FormatFuncColumn("PatLabel", Properties.Resources.magic, "Patient", ButtonDisplayStyle.Always, ColumnStyle.Button, HAlign.Left);

            claimBand.FormatDateColumn("DOS", "", ColumnStyle.Date, false, true, "", false);
            claimBand.SetColHeader("ClaimID", "Claim #");
            claimBand.FormatCarrierColumn("CarrierID", "Carrier", true, false, false, true, false);
            claimBand.FormatDoctorColumn("RendProvID", "Rend Prov", false);

            serviceBand.SetColHeader("ChargeID", "Charge #");
            serviceBand.FormatDateColumn("DOS", "", ColumnStyle.Date, false, true, "", false);
            serviceBand.SetColHeader("CPTCode", "CPT Code");
            serviceBand.SetColHeader("RendIDNo", "Rend. ID No");
            serviceBand.FormatIntColumn("Units", "", ColumnStyle.MaskedInput, false, HAlign.Right);
            serviceBand.FormatCurrencyColumn("Total", "", ColumnStyle.Double, true, HAlign.Right);
            serviceBand.FormatCurrencyColumn("PatPaid", "Pat. Paid", ColumnStyle.Double, true, HAlign.Right);
            serviceBand.FormatCurrencyColumn("PriPaid", "Pri. Paid", ColumnStyle.Double, true, HAlign.Right);
            serviceBand.FormatCurrencyColumn("SecPaid", "Sec. Paid", ColumnStyle.Double, true, HAlign.Right);
            serviceBand.FormatCurrencyColumn("PriAllowed", "Pri. Allowed", ColumnStyle.Double, true, HAlign.Right);
            serviceBand.FormatCurrencyColumn("Balance", "", ColumnStyle.Double, true, HAlign.Right);
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, true, false, true, false, false, false);

            // Images are set last and give the two bands' func button columns different icons.
            claimBand.FormatFuncCol("func", Methods.GetAppImage(ZendeTor.Images.Img.v_grid_green));
            serviceBand.FormatFuncCol("func", Methods.GetAppImage(ZendeTor.Images.Img.grid_cell));
        }

        /// <summary>
        /// A PatLabel button raises the patient menu for that row's own patient id. Any other
        /// button cell opens the row menu through LoadMenu.
        /// </summary>
        private void MyGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "PatLabel")
            {
                // Raises the patient menu for the clicked row's own patient id.
                OnShowPatientPopupMenu?.Invoke(this, new IdEventArgs(e.Cell.Row.GPatientID()));
                return;
            }

            LoadMenu(e.Cell.Row);
        }

        /// <summary>
        /// Toggles the row together with all of its descendant rows.
        /// </summary>
        private void MyGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
                e.Row.CollapseAll();
            else
                e.Row.ExpandAll();
        }

        /// <summary>
        /// On right-click, the element under the pointer is found and its owning row looked up.
        /// Clicks on headers or empty space give no row, so no menu appears.
        /// </summary>
        private void MyGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            UIElement uIElement = MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (uIElement == null)
                return;

            UltraGridRow dRow = (UltraGridRow)uIElement.GetContext(typeof(UltraGridRow));
            if (dRow == null)
                return;

            LoadMenu(dRow);
        }

        #endregion

        #region POPUP MENU --------

        /// <summary>
        /// The wait cursor covers whatever the listener does with the key.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            UserControl userControl = this;
            userControl.ShowWaitCursor();

            OnPopupMenuToolClick?.Invoke(this, new GridMenuToolClickEventArgs(e.Tool.Key, popupMenu));

            userControl.ShowDefaultCursor();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();

                if (popupMenu != null)
                {
                    popupMenu.ToolClick -= PopupMenu_ToolClick;
                    popupMenu.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region INIT COMPONENT -------------------

        /// <summary>
        /// TopPanel is added last, so it docks first at the top and MyGrid fills the remaining
        /// space. The handlers wired here are the only places the private grid and editor events
        /// reach this class.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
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
            TopPanel = new Panel();
            DateRangeEditor = new ReportDateRange();
            MyGrid = new UltraGrid();
            TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(MyGrid)).BeginInit();
            SuspendLayout();
            // 
            // TopPanel
            // 
            TopPanel.AutoSize = true;
            TopPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TopPanel.Controls.Add(DateRangeEditor);
            TopPanel.Dock = DockStyle.Top;
            TopPanel.Location = new System.Drawing.Point(0, 0);
            TopPanel.Name = "TopPanel";
            TopPanel.Size = new System.Drawing.Size(742, 42);
            TopPanel.TabIndex = 0;
            // 
            // DateRangeEditor
            // 
            DateRangeEditor.BackColor = System.Drawing.Color.Transparent;
            DateRangeEditor.Caption = "Caption";
            DateRangeEditor.DataType = null;
            DateRangeEditor.DateFrom = new DateTime(2019, 5, 8);
            DateRangeEditor.DateOperator = "between";
            DateRangeEditor.DateRangeValue = DateRangeValue.ThisYear;
            DateRangeEditor.DateSingleValue = DateSingleValue.ThisYear;
            DateRangeEditor.DateTo = new DateTime(2019, 5, 3);
            DateRangeEditor.Dock = DockStyle.Top;
            DateRangeEditor.FieldName = "";
            DateRangeEditor.Initialized = false;
            DateRangeEditor.Location = new System.Drawing.Point(0, 0);
            DateRangeEditor.Name = "DateRangeEditor";
            DateRangeEditor.Size = new System.Drawing.Size(742, 42);
            DateRangeEditor.TabIndex = 6;
            DateRangeEditor.DateChanged += DateRangeEditor_DateChanged;
            // 
            // MyGrid
            // 
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            MyGrid.DisplayLayout.Appearance = appearance;
            MyGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            MyGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            MyGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            MyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            MyGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            MyGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.VerticalBottom;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            MyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            MyGrid.DisplayLayout.MaxColScrollRegions = 1;
            MyGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            MyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            MyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            MyGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            MyGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            MyGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            MyGrid.DisplayLayout.Override.CellAppearance = appearance8;
            MyGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            MyGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.VerticalBottom;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            MyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            MyGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            MyGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            MyGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            MyGrid.DisplayLayout.Override.RowAppearance = appearance11;
            MyGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            MyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            MyGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            MyGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            MyGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            MyGrid.Dock = DockStyle.Fill;
            MyGrid.Location = new System.Drawing.Point(0, 42);
            MyGrid.Name = "MyGrid";
            MyGrid.Size = new System.Drawing.Size(742, 285);
            MyGrid.TabIndex = 1;
            MyGrid.Text = "ultraGrid1";
            MyGrid.InitializeLayout += MyGrid_InitializeLayout;
            MyGrid.ClickCellButton += MyGrid_ClickCellButton;
            MyGrid.DoubleClickRow += MyGrid_DoubleClickRow;
            MyGrid.MouseUp += MyGrid_MouseUp;
            // 
            // ClaimGrid
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(MyGrid);
            Controls.Add(TopPanel);
            Font = new System.Drawing.Font("Arial", 11.25F);
            Name = "ClaimGrid";
            Size = new System.Drawing.Size(742, 327);
            TopPanel.ResumeLayout(false);
            TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(MyGrid)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion  // INIT COMPONENTS




    }
    /// <summary>
    /// A self-contained UltraGrid. LoadData binds its data, InitializeLayout chooses and formats
    /// the columns, and InitializeRow colours each row by its type.
    /// </summary>
    public class BalanceGrid : UltraGrid
    {
        private PopupMenu popupMenu;


        /// <summary>
        /// With a patientId of 0, the AcctNo column and the PatLabel patient button are shown, and
        /// check rows style AcctNo as a link.
        /// </summary>
        public BalanceGrid(int patientId)
        {
            InitializeComponent();
            PatientID = patientId;
        }


        private int PatientID { get; set; }


        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        public event EventHandler<GridMenuEventArgs> OnShowRowPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;


        /// <summary>
        /// The func column is added to the new table before the source rows are copied in, so the
        /// bound table has the column that InitializeLayout turns into the row-menu button.
        /// </summary>
        public void LoadData(DataTable dt)
        {
            DataTable dtUpdated = new DataTable();
            AddFuncCol(dtUpdated, "func");
            AddDataRows(dtUpdated, dt);

            Ultra.SetGridDt(this, dtUpdated);
        }


        /// <summary>
        /// Subscribes the grid's own layout, row and button events.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // BalanceGrid
            // 
            InitializeLayout += BalanceGrid_InitializeLayout;
            InitializeRow += BalanceGrid_InitializeRow;
            ClickCellButton += BalanceGrid_ClickCellButton;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Same approach as ClaimGrid: hide every column, then show the listed ones, with AcctNo
        /// added only when PatientID is 0.
        /// </summary>
        private void BalanceGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "func", "Date", "Description", "Charge", "Payment", "ChgBalance", "Balance");
            if (PatientID == 0)
                Ultra.ShowGridCols(band, "AcctNo");

            layout.RemoveActiveAndSelectedAppearances();

            band.FormatDateColumn("Date", "", ColumnStyle.Date, false, true, "", false);
            band.FormatCurrencyColumn("Charge", "", ColumnStyle.Double, true, HAlign.Right);
            band.FormatCurrencyColumn("Payment", "", ColumnStyle.Double, true, HAlign.Right);
            band.FormatCurrencyColumn("Refund", "", ColumnStyle.Double, true, HAlign.Right);
            band.FormatCurrencyColumn("ChgBalance", "Chg Bal", ColumnStyle.Double, true, HAlign.Right);
            band.FormatCurrencyColumn("Balance", "", ColumnStyle.Double, true, HAlign.Right);
            if (PatientID == 0)
                band.ShowPatFuncButton("PatLabel", "Patient");
            Ultra.SizeUltraGrid(this,  true, true, false, true, false, false, true, true, false, false);

            band.FormatFuncCol("func", Methods.GetAppImage(ZendeTor.Images.Img.grid_cell));
            band.CheckColWidth("Description", 350);
        }

        /// <summary>
        /// The first three cases exclude one another: a held charge turns pink, a payment without a
        /// refund turns green, and a refund turns lavender. The check test runs afterwards and
        /// overrides them. For example, a row with PmtID 5, RefundID 0 and CheckID 7 is first set
        /// green with the pmt image, then ends up yellow with the carrier_check image.
        /// </summary>
        private void BalanceGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow row = e.Row;

            // A held charge only sets a tooltip and keeps the default func image.
            if (row.GChargeID() > 0 && row.GHold())
            {
                row.CellAppearance.BackColor = Color.LightPink;
                row.ToolTipText = "Charge is on hold";
            }
            else if (row.GPmtID() > 0 & row.GInt("RefundID") == 0)
            {
                row.CellAppearance.BackColor = Color.LightGreen;
                row.SetCellButtonImage("func", Methods.GetAppImage(ZendeTor.Images.Img.pmt));
            }
            else if (row.GInt("RefundID") > 0)
            {
                row.CellAppearance.BackColor = Color.Lavender;
                row.SetCellButtonImage("func", Methods.GetAppImage(ZendeTor.Images.Img.refund));
            }

            if (row.GCheckID() > 0)
            {
                row.CellAppearance.BackColor = Color.LightYellow;
                row.SetCellButtonImage("func", Methods.GetAppImage("carrier_check"));

                // AcctNo is shown only when PatientID is 0, so its cells are restyled only in that
                // case.
                if (PatientID == 0)
                {
                    row.Cells["AcctNo"].Style = ColumnStyle.URL;
                    row.Cells["AcctNo"].ButtonAppearance.Image = null;
                }
            }
        }

        /// <summary>
        /// A func click follows the same replace-and-raise steps as ClaimGrid.LoadMenu, but without
        /// the wait cursor. An AcctNo click raises the patient menu for that row.
        /// </summary>
        private void BalanceGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "func")
            {
                if (popupMenu != null)
                {
                    popupMenu.ToolClick -= PopupMenu_ToolClick;
                    popupMenu.Dispose();
                    popupMenu = null;
                }
                popupMenu = new PopupMenu();
                popupMenu.ToolClick += PopupMenu_ToolClick;

                OnShowRowPopupMenu?.Invoke(this, new GridMenuEventArgs(this, e.Cell.Row, popupMenu));
            }
            else if (e.Cell.Column.Key == "AcctNo")
                OnShowPatientPopupMenu?.Invoke(this, new IdEventArgs(e.Cell.Row.GPatientID()));
        }

        /// <summary>
        /// Passes the current menu so the listener can see which menu the key came from.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            OnPopupMenuToolClick?.Invoke(this, new GridMenuToolClickEventArgs(e.Tool.Key, popupMenu));
        }
    }
}
