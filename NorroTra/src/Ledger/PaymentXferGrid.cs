/*
 * Shows payment transfers in an Infragistics grid beneath a date range editor and passes user
 * actions on to the host as events. The host calls Initialize to set Key and the editor's starting
 * range, then handles OnDateChanged to reload; SetDateRange changes the range without raising
 * OnDateChanged. A right-click on a row builds a new popup menu and raises OnShowPopupMenu so the
 * host can fill it, and clicks on its tools come back through OnPopupMenuToolClick. Cell buttons
 * in the From and To patient columns raise OnShowPatientPopupMenu with that row's patient id.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using NorroTra.Modules;
using NorroTra.Modules.Common;
using CydeVo;
using ZendeTor;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger
{
    public partial class PaymentXferGrid : UserControl, ILedgerGridView
    {
        /// <summary>
        /// Holds the menu built by the latest right-click; LoadMenu replaces it and Dispose
        /// releases it.
        /// </summary>
        private PopupMenu                                      PopupMenu;  

        // raised events
        public event EventHandler<IdEventArgs>                 OnShowPatientPopupMenu;
        public event EventHandler<GridMenuEventArgs>           OnShowPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs>  OnPopupMenuToolClick;
        public event EventHandler                              OnDateChanged;

        public PaymentXferGrid()
        {
            InitializeComponent();
        }

        public LedgerTab Key
        {
            get; private set;
        }

        /// <summary>
        /// When date_range is given, both DateFrom and DateTo must hold values, because .Value is
        /// read on each without a check.
        /// </summary>
        public void Initialize(LedgerTab key, DateRange date_range)
        {
            Key = key;

            if (date_range != null)
            {
                DateRangeEditor.Initialize("Transfer Date", string.Format("between:{0}-{1}", date_range.DateFrom.Value.ToShortDateString(),
                                                                                             date_range.DateTo.Value.ToShortDateString()));
            }
            else DateRangeEditor.Initialize("Transfer Date", "between:1");
        }

        public UltraGrid Grid
        {
            get { return this.MyGrid; }
        }

        public UltraGridLayout DisplayLayout
        {
            get { return this.MyGrid.DisplayLayout; }
        }

        public RowsCollection Rows
        {
            get { return this.MyGrid.Rows; }
        }

        public int RowCount
        {
            get { return this.MyGrid.Rows.Count; }
        }

        public IReportDateRange DateRangeControl
        {
            get { return this.DateRangeEditor; }
        }

        public bool Refreshing
        {
            get; set;
        }

        private bool Loading
        {
            get; set;
        }

        /// <summary>
        /// Loading stays true around SetValue so that DateRangeEditor_DateChanged ignores any
        /// change raised during the call, and the host is not asked to reload for a range it set
        /// itself.
        /// </summary>
        public void  SetDateRange(DateRange date_range)
        {
            Loading = true;

            DateRangeEditor.SetValue(date_range);

            Loading = false;
        }

        public void  SizeGrid()
        {
        }

        private void LoadMenu(UltraGridRow dRow)
        {
            this.ShowWaitCursor();

            // The old menu is unhooked and disposed first, so only the newest menu can reach
            // PopupMenu_ToolClick.
            if (PopupMenu != null)
            {
                PopupMenu.ToolClick -= new ToolClickEventHandler(PopupMenu_ToolClick);
                PopupMenu.Dispose();
                PopupMenu = null;
            }

            PopupMenu = new PopupMenu();

            PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);

            PopupMenu.SourceKey = "pmt_xfer";

            // The menu starts empty; subscribers add tools for the clicked row, and SourceKey is
            // set on both the menu and the event args.
            if (OnShowPopupMenu != null)
                OnShowPopupMenu(this, new GridMenuEventArgs(this.MyGrid, dRow, this.PopupMenu){ SourceKey = "pmt_xfer" });

            this.ShowDefaultCursor();
        }

        private void DateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            if (OnDateChanged != null)
                OnDateChanged(this, e);
        }

        /// <summary>
        /// Hides every column, then shows only the eight transfer fields; the two patient label
        /// columns get buttons that MyGrid_ClickCellButton handles.
        /// </summary>
        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand main = e.Layout.Bands[0];    

            Ultra.HideGridCols(main);

            Ultra.ShowGridCols(main,"FromPmtID","ToPmtID","Amount","FromPatLabel","ToPatLabel","User","Reason","TransferDate" );

            main.SetColHeader("FromPmtID", "From Pmt #");
            main.SetColHeader("ToPmtID", "To Pmt #");

            main.FormatCurrencyColumn("Amount", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);

            main.FormatTimeStampColumn("TransferDate", "Transferred", true); 

            main.ShowPatFuncButton("FromPatLabel", "From");

            main.ShowPatFuncButton("ToPatLabel", "To");

            Ultra.SizeUltraGrid((UltraGrid)sender,true, true, false, true, true, false, true, true, false, false );
        }

        private void MyGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();

            // Each label column reads its own id column, FromPatLabel giving FromPatientID and
            // ToPatLabel giving ToPatientID; a click on a button in any other column raises
            // nothing.
            if (e.Cell.Column.Key == "FromPatLabel")
            {
                if (OnShowPatientPopupMenu != null)
                      OnShowPatientPopupMenu(this, new IdEventArgs(e.Cell.Row.GInt("FromPatientID")));
            }
            else
                if (e.Cell.Column.Key == "ToPatLabel")
                {
                    if (OnShowPatientPopupMenu != null)
                        OnShowPatientPopupMenu(this, new IdEventArgs(e.Cell.Row.GInt("ToPatientID")));
                }

            this.ShowDefaultCursor();
        }

        private void MyGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right) return;

            // Finds the UI element under the pointer and then the row around it; a right-click on
            // empty space, or on anything with no row context, shows no menu.
            var element = DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (element == null) return;

            var dRow = element.GetContext(typeof(UltraGridRow)) as UltraGridRow;

            if (dRow == null) return;

            LoadMenu(dRow);
        }
       
        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            if (OnPopupMenuToolClick != null)
                OnPopupMenuToolClick(this, new GridMenuToolClickEventArgs(e.Tool.Key, this.PopupMenu));

            this.ShowDefaultCursor();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                // The menu is released only inside the components check, so it is left alone when
                // components is null.
                if (this.PopupMenu != null)
                {
                    this.PopupMenu.ToolClick -= PopupMenu_ToolClick;
                    this.PopupMenu.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
