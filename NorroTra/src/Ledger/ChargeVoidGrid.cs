using System;
using System.Windows.Forms;
using CydeVo;

namespace NorroTra.Modules.Ledger
{
    public partial class ChargeVoidGrid : UserControl, ZendeTor.ILedgerGridView
    {
        private Common.PopupMenu PopupMenu;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="patientId">The ID of the patient to seed the control with.</param>
        public ChargeVoidGrid(int patientId)
        {
            // InitializeComponent must run before anything touches DateRangeEditor or MyGrid,
            // since both are created there and are null until then.
            InitializeComponent();
            // A value of zero switches the grid to the all-patients layout in
            // MyGrid_InitializeLayout.
            this.PatientID = patientId;
        }

        /// <summary>
        /// Initializes the report.
        /// </summary>
        /// <param name="key">Key value identifying the use of the control.</param>
        /// <param name="date_range">The value for the date range.</param>
        public void Initialize(LedgerTab key, DateRange date_range)
        {
            // Key is set before the date editor is initialized so listeners reacting to that
            // initialization can read it.
            this.Key = key;

            // ==========================================
            // Initialize the embedded date range control
            // ==========================================
            if (date_range != null)
                this.DateRangeEditor.Initialize("Void Date", string.Format("between:{0}-{1}", date_range.DateFrom.Value.ToShortDateString(),
                                                date_range.DateTo.Value.ToShortDateString()));
            else
                this.DateRangeEditor.Initialize("Void Date", "between:1");
        }

        /// <summary>
        /// The patient menu, the row context menu and its tool clicks are only forwarded through
        /// these events. The owner of this control does the actual handling.
        /// </summary>
        public event EventHandler<ZendeTor.IdEventArgs> OnShowPatientPopupMenu;
        public event EventHandler<ZendeTor.GridMenuEventArgs> OnShowPopupMenu;
        public event EventHandler<ZendeTor.GridMenuToolClickEventArgs> OnPopupMenuToolClick;

        /// <summary>
        /// Raised only when the user changes the range. Changes made through SetDateRange are
        /// suppressed by the Loading flag.
        /// </summary>
        public event EventHandler OnDateChanged;

        /// <summary>
        /// Returns the key used to identify the current report.
        /// </summary>
        public LedgerTab Key { get; private set; }

        #region ILedgerGridView Properties

        public Infragistics.Win.UltraWinGrid.UltraGrid Grid
        {
            get
            {
                return this.MyGrid;
            }
        }

        /// <summary>
        /// Gets the ultragrid's DisplayLayout.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGridLayout DisplayLayout
        {
            get
            {
                return this.MyGrid.DisplayLayout;
            }
        }

        /// <summary>
        /// Gets the grid rows.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.RowsCollection Rows
        {
            get
            {
                return this.MyGrid.Rows;
            }
        }

        /// <summary>
        /// Returns the number of rows in the grid control.
        /// </summary>
        public int RowCount
        {
            get
            {
                return this.MyGrid.Rows.Count;
            }
        }

        #endregion ILedgerGridView Properties

        /// <summary>
        /// Exposes the embedded editor so the owner can read the selected range when it reloads.
        /// </summary>
        public ZendeTor.IReportDateRange DateRangeControl { get { return this.DateRangeEditor; } }

        public bool Refreshing { get; set; }

        /// <summary>
        /// Sets the interface to display the specified date range.
        /// </summary>
        /// <param name="date_range">The date range value to display.</param>
        public void SetDateRange(DateRange date_range)
        {
            // ==================================================
            // Assign the Loading flag to avoid event processing.
            // ==================================================
            this.Loading = true;

            // =================
            // Set the date-type
            // =================
            this.DateRangeEditor.SetValue(date_range);

            // =============================
            // Reset the loading flag to off
            // =============================
            this.Loading = false;
        }

        #region Methods

        private int PatientID { get; set; }

        /// <summary>
        /// True while SetDateRange assigns the editor's value, so DateRangeEditor_DateChanged does
        /// not forward a change the program made itself.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Sizes all columns to fit the available grid.
        /// </summary>
        public void SizeGrid()
        {
        }

        /// <summary>
        /// Loads the popup menu options.
        /// </summary>
        private void LoadMenu(Infragistics.Win.UltraWinGrid.UltraGridRow dRow)
        {
            // ============================
            // Show the wait cursor.      *
            // ============================
            this.ShowWaitCursor();

            // ============================
            // Dispose the menu if loaded *
            // ============================
            if (this.PopupMenu != null)
            {
                // The handler is detached before disposal so the old menu holds no reference back
                // to this control. Each right-click builds a fresh menu, and without this step
                // handlers would pile up.
                this.PopupMenu.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.PopupMenu_ToolClick);
                this.PopupMenu.Dispose();
                this.PopupMenu = null;
            }

            // ======================== 
            // Load the popup menu    *
            // ======================== 
            this.PopupMenu = new Common.PopupMenu();
            // The ToolClick handler must be attached before OnShowPopupMenu is raised, because
            // listeners may show the menu at once and a click could arrive before this method
            // returns.
            this.PopupMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.PopupMenu_ToolClick);
            // The menu carries the control's PatientID, not the clicked row's patient, so in the
            // all-patients view this ID is zero. Listeners can read the row itself from the
            // GridMenuEventArgs.
            this.PopupMenu.ID = this.PatientID;
            // SourceKey tells the shared menu handling which grid the menu came from.
            this.PopupMenu.SourceKey = "charge_void";

            // ======================== 
            // Set the context menu   *
            // ======================== 
            this.OnShowPopupMenu?.Invoke(this, new ZendeTor.GridMenuEventArgs(this.MyGrid, dRow,
                                         (ZendeTor.IPopupMenu)this.PopupMenu));

            // ============================
            // Reset the default cursor.  *
            // ============================
            this.ShowDefaultCursor();
        }

        #endregion Methods

        #region ILedgerGridView Events

        /// <summary>
        /// This only forwards the change. The owner reloads the data, which keeps querying outside
        /// this control.
        /// </summary>
        private void DateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            // ====================================
            // Do not process if the form is loading
            // ====================================
            if (this.Loading) return;

            // ====================================
            // Refresh the grid
            // ====================================
            this.OnDateChanged?.Invoke(this, e);
        }

        private void MyGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // ============================
            // Configure the column displays
            // ============================
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = e.Layout.Bands[0];
            // Every column is hidden first so only the listed columns appear, and any new column
            // in the data source stays hidden until it is added here.
            Ultra.HideGridCols(ultraGridBand);

            Ultra.ShowGridCols(ultraGridBand, new string[] {"ChargeID",
                                                            "StatusID",
                                                            "ChargeDate",
                                                            "Item",
                                                            "ChargeDesc",
                                                            "Total",
                                                            "Balance",
                                                            "VoidDate",
                                                            "VoidUser",
                                                            "VoidReason",
                            });

            // A PatientID of zero means the grid lists charges for all patients, so the account
            // number column is shown to tell rows apart. With a single patient it stays hidden.
            if (this.PatientID == 0)
                Ultra.ShowGridCols(ultraGridBand, new string[] { "AcctNo" });

            // ===========================
            // Assign column header values
            // ===========================
            ultraGridBand.SetColHeader("ChargeID", "Charge #");

            // ===========================
            // Format the various columns
            // ===========================
            Ultra.FormatStatusColumn(ultraGridBand, "StatusID", "Status", false);
            // FormatDateColumn also sets the header, so ChargeDate is shown as "Date".
            ultraGridBand.FormatDateColumn("ChargeDate", "Date", Infragistics.Win.UltraWinGrid.ColumnStyle.Date);
            ultraGridBand.FormatCurrencyColumn("Total");
            ultraGridBand.FormatCurrencyColumn("Balance");

            ultraGridBand.SetColHeader("ChargeDesc", "Description");

            ultraGridBand.FormatDateColumn("VoidDate", "Void Date", Infragistics.Win.UltraWinGrid.ColumnStyle.Date);
            ultraGridBand.SetColHeader("VoidReason", "Reason Voided");
            ultraGridBand.SetColHeader("VoidUser", "Voided By");

            // ===========================
            // Patient function button
            // ===========================
            if (this.PatientID == 0)
                Ultra.ShowPatFuncButton(ultraGridBand, "AcctNo", "Acct #");

            // ===========================
            // Size to fit max width
            // ===========================
            Ultra.SizeUltraGrid((Infragistics.Win.UltraWinGrid.UltraGrid)sender, true, true, false, true, true, false, true, false, false, false,
                Infragistics.Win.UltraWinGrid.AutoFitStyle.None, 1);
        }

        private void MyGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // ======================
            // Show the wait cursor.
            // ======================
            this.ShowWaitCursor();

            // Only the account number cell triggers the patient menu. Other cell buttons do
            // nothing here except toggle the cursor.
            if (e.Cell.Column.Key == "AcctNo")
                this.OnShowPatientPopupMenu?.Invoke(this, new ZendeTor.IdEventArgs(e.Cell.Row.GPatientID()));

            // =========================
            // Reset the default cursor.
            // =========================
            this.ShowDefaultCursor();
        }

        private void MyGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // ====================================
            // Display the context menu if requested
            // ====================================
            if (e.Button != MouseButtons.Right)
                return;

            // ===================================================================
            // Determine what portion of the UI the click was made in.            *
            // ===================================================================
            Infragistics.Win.UIElement element = this.MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            // ElementFromPoint returns null when the point lies outside the grid's UI elements.
            if (element == null)
                return;

            // ===================================================================
            // Get the clicked row.                                               *
            // ===================================================================
            var ultraGridRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
            // A right-click on a header, the group-by area or empty space has no row context, so
            // no menu is built.
            if (ultraGridRow == null)
                return;


            // ===================================================================
            // Display context-menu                                               *
            // ===================================================================
            this.LoadMenu(ultraGridRow);
        }

        /// <summary>
        /// Handle the ToolClick event of the menu.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // ======================
            // Reset for wait cursor.
            // ======================
            this.ShowWaitCursor();

            // ======================
            // Tunnel the event
            // ======================
            this.OnPopupMenuToolClick?.Invoke(this, new ZendeTor.GridMenuToolClickEventArgs(e.Tool.Key, (ZendeTor.IPopupMenu)this.PopupMenu));

            // =====================
            // Set back to the default cursor.
            // ======================
            this.ShowDefaultCursor();
        }

        #endregion ILedgerGridView Events
    }
}
