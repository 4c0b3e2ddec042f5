/*
 * Shows statement charges as a two-level grid: one summary row per invoice, with its charge rows
 * beneath. LoadData groups the incoming charges, rebuilds GridDataSource and puts back the scroll
 * position, expanded invoices and patient highlights. Toolbar, button and grid clicks only raise
 * OnClose, OnRefresh or OnHold with the current date and financial-class filters, leaving the
 * loading to the subscriber. The Fincats string is shared state: DisplayFinCatSelection writes it
 * and every refresh reads it. The highlight popup and context menu act on patient IDs, so a colour
 * is applied to every summary row of the same patient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Modules.Utilities;

namespace NorroTra.Modules.Reports
{
    public partial class StatementChargesView : UserControl, IStatementChargesView
    {
        /// <summary>
        /// Raised only by the "back" toolbar button.
        /// </summary>
        public event EventHandler OnClose;
        /// <summary>
        /// Raised by the "refresh" toolbar button and by RefreshButton, both carrying the two
        /// editor dates and the Fincats filter string.
        /// </summary>
        public event EventHandler<StatementChargeEventArgs> OnRefresh;
        /// <summary>
        /// Carries only charge IDs: one charge, all charges of one invoice, or every charge under
        /// the summary rows not filtered out.
        /// </summary>
        public event EventHandler<StatementChargeEventArgs> OnHold;

        /// <summary>
        /// Rebuilt on each right-click; its ID holds the patient ID of the row that was clicked.
        /// </summary>
        private IPopupMenu PopupMenu;
        /// <summary>
        /// Kept so the previous highlight editor can be disposed before a new one is opened.
        /// </summary>
        private HighlightView MyHighlightColor;

        #region Constructor
        public StatementChargesView()
        {
            InitializeComponent();
            // The keys given to AddToolbarButton must match the case labels in HandleToolClick.
            TbmMain.FormatToolbarManager(0);
            TbmMain.AddToolbarButton("back", "Back", Properties.Resources.arrow_alt_left);
            TbmMain.AddToolbarButton("refresh", "Refresh", Methods.GetAppImage("refresh"));
            TbmMain.AddToolbarButton("all", "All Off Hold", GraphicsExtension.GetGreenIndicator());
            FilterBox.ShowSearchButton();
            // An empty Fincats means no financial-class filter, which FinCatBox shows as "ALL".
            Fincats = "";
            FinCatBox.DisplayText = "ALL";
            FinCatBox.ShowButton("select", Methods.GetAppImage(Images.Fa.IconFilter));
        }
        #endregion

        #region Properties
        /// <summary>
        /// Read from Constants on every access, so it always reflects the current global user.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        /// <summary>
        /// Stores the selected financial-class IDs in the form made by AddCommas; it is empty when
        /// all classes are wanted.
        /// </summary>
        private string Fincats { get; set; }
        #endregion

        #region Initializations
        /// <summary>
        /// Both editors start at 1753-01-01 from the designer, and every refresh reads them, so
        /// this should run before the first refresh.
        /// </summary>
        public void Initialize(DateTime lastStatementDate, DateTime dateTo)
        {
            StmtDateEditor.Value = lastStatementDate;
            DateToEditor.Value = dateTo;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Replaces all grid contents with the given charges while keeping the user's scroll
        /// position and expanded invoices.
        /// </summary>
        public void LoadData(List<StatementCharge> charges)
        {
            //PROCESS ONLY NEEDED FIELDS
                // CREATE SUMMARY RECORDS
                // AND CORRESPONDING DETAIL RECORDS
            List<Summary> summaryList = new List<Summary>();
            // Each charge becomes exactly one Detail, whether or not its invoice already has a
            // Summary.
            List<Detail> detailList = new List<Detail>();
            // Sorting by Name and then ChargeDate sets the summary row order, and the first charge
            // met for an invoice sets that summary's Date, Collections, AutoPay, FinCatID and
            // LastStatementDate.
            foreach (StatementCharge chg in charges.OrderBy(x => x.Name).ThenBy(x => x.ChargeDate))
            {
                // Where is lazy, so each First() below runs the search again, but it always finds
                // the same Summary object.
                var sList = summaryList.Where(x => x.InvoiceID == chg.InvoiceID);
                if (sList.Any())
                {
                    detailList.Add(new Detail
                    {
                        InvoiceID = chg.InvoiceID, ChargeID = chg.ChargeID, Item = chg.Item, CPTCode = chg.CPTCode, Units = chg.Units, UnitPrice = chg.UnitPrice,
                        SubTotal = chg.SubTotal, Tax = chg.Tax, Total = chg.Total, InsPaidAdj = chg.InsPaidAdj, PatPaid = chg.PatPaid, Balance = chg.Balance,
                        LastStatementDate = chg.LastStatementDate
                    });
                    // Summary is a class, so these += update the entry held in summaryList; for
                    // example, charges with balances 10 and 15 on invoice 5 give one summary with
                    // Balance 25 and two detail rows.
                    sList.First().InsPaidAdj += chg.InsPaidAdj;
                    sList.First().PatPaid += chg.PatPaid;
                    sList.First().Balance += chg.Balance;
                }
                else
                {
                    summaryList.Add(new Summary
                    {
                        PatientID = chg.PatientID,
                        AcctNo = chg.AcctNo,
                        Name = chg.Name,
                        Collections = chg.Collections,
                        AutoPay = chg.AutoPay,
                        InvoiceID = chg.InvoiceID,
                        Date = chg.ChargeDate,
                        FinCatID = chg.FinCatID,
                        InsPaidAdj = chg.InsPaidAdj,
                        PatPaid = chg.PatPaid,
                        Balance = chg.Balance,
                        LastStatementDate = chg.LastStatementDate
                    });
                    detailList.Add(new Detail
                    {
                        InvoiceID = chg.InvoiceID,
                        ChargeID = chg.ChargeID,
                        Item = chg.Item,
                        CPTCode = chg.CPTCode,
                        Units = chg.Units,
                        UnitPrice = chg.UnitPrice,
                        SubTotal = chg.SubTotal,
                        Tax = chg.Tax,
                        Total = chg.Total,
                        InsPaidAdj = chg.InsPaidAdj,
                        PatPaid = chg.PatPaid,
                        Balance = chg.Balance,
                        LastStatementDate = chg.LastStatementDate
                    });
                }
            }

            // REMEMBER CURRENT SCROLL POSITION AND EXPANDED ROWS
            int gridScrollPosition = -1;
            // Expanded rows are remembered by invoice ID, not by row object, because the rows are
            // recreated below.
            List<int> expandedList = new List<int>();
            // An empty grid has no position to remember, so gridScrollPosition stays -1 and
            // restoring is skipped.
            if (ChargeGrid.Rows.Count > 0)
            {
                gridScrollPosition = ChargeGrid.GetGridScrollPos();
                foreach (UltraGridRow dRow in ChargeGrid.Rows)
                {
                    if (dRow.Expanded)
                    {
                        expandedList.Add(Extensions.GInvoiceID(dRow));
                    }
                }
            }

            //LOAD THE GRID
            GridDataSource.Rows.Clear();
            foreach (var summary in summaryList)
            {
                // The values are positional and must follow the order of GridDataSource's root
                // band columns; the leading "" fills the Hold button column.
                var aRow = GridDataSource.Rows.Add(new object[]
                    {"", summary.PatientID, summary.AcctNo, summary.Name, summary.Collections, summary.AutoPay, summary.InvoiceID, summary.Date, summary.FinCatID, summary.InsPaidAdj,
                    summary.PatPaid, summary.Balance, summary.LastStatementDate}
                );
                // Gathers the charges of this invoice into child rows of the "Band 1" child band,
                // in the same Hold-first column order.
                var detailRows = detailList.Where(x => x.InvoiceID == summary.InvoiceID);
                foreach (var detail in detailRows)
                {
                    aRow.GetChildRows(0).Add(new object[]
                    {"", detail.ChargeID, detail.Item, detail.CPTCode, detail.Units, detail.UnitPrice, detail.SubTotal, detail.Tax, detail.Total, detail.InsPaidAdj,
                        detail.PatPaid, detail.Balance, detail.LastStatementDate}
                    );
                }
            }

            // RESTORE GRID SCROLLING POSITON
            if (gridScrollPosition > -1)
            {
                // Applied after reloading so that a refresh does not jump back to the top.
                ChargeGrid.SetGridScrollPos(gridScrollPosition);
            }

            // RESTORE EXPANDED ROWS
            if (expandedList.Count > 0)
            {
                foreach (UltraGridRow dRow in ChargeGrid.Rows)
                {
                    if (expandedList.Contains(Extensions.GInvoiceID(dRow)))
                    {
                        // ExpandAll opens the row together with everything beneath it.
                        dRow.ExpandAll();
                    }
                }
            }

            // CHECK THEM FOR HIGHLIGHTS
            CheckHighlights(ChargeGrid.Rows, "StmtSummary", "Patient");
        }

        /// <summary>
        /// Colours each row by its stored highlight for the given context and object key, or clears
        /// the colour when none is stored.
        /// </summary>
        private void CheckHighlights(RowsCollection Rows, string Context, string ObjectKey)
        {
            // The loop runs up to the top-level row count, and the inner check also limits it to
            // the collection passed in.
            for (var i = 0; i <= ChargeGrid.Rows.Count - 1; i++)
            {
                if (i <= Rows.Count - 1)
                {
                    UltraGridRow aRow = Rows[i];
                    HlCheck chk = Methods.IsHighlight(aRow, Context, ObjectKey);
                    if (chk.Exists)
                    {
                        // A stored highlight without a colour is shown as GreenYellow.
                        if (chk.HiColor.Length == 0)
                        {
                            Methods.HighlightRow(aRow, "GreenYellow");
                        }
                        else
                        {
                            Methods.HighlightRow(aRow, chk.HiColor);
                        }
                        // The highlight note becomes the tooltip on both the account and name
                        // cells.
                        aRow.Cells["AcctNo"].ToolTipText = aRow.Cells["Name"].ToolTipText = chk.Note;

                    }
                    else
                    {
                        Methods.UnhighlightRow(aRow);
                    }

                    // Group-by rows go down one level by calling this method again on the rows of
                    // their first child band.
                    if (aRow.IsGroupByRow)
                    {
                        if ((aRow.ChildBands != null))
                        {
                            if (aRow.ChildBands.Count > 0)
                            {
                                foreach (UltraGridChildBand aChildBand in aRow.ChildBands)
                                {
                                    if ((aChildBand.Rows != null))
                                    {
                                        CheckHighlights(aRow.ChildBands[0].Rows, Context, ObjectKey);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Private Methods & Event Handlers

        /// <summary>
        /// Wraps the action in a wait cursor; an exception in the handler would leave the wait
        /// cursor showing.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "back":
                    OnClose?.Invoke(this, EventArgs.Empty);
                    break;
                case "refresh":
                    // Fincats goes as the string itself, so an empty string asks for all financial
                    // classes.
                    OnRefresh?.Invoke(this, new StatementChargeEventArgs(DateToEditor.DateTime, StmtDateEditor.DateTime, Fincats));
                    break;
                case "all":
                    // Rows hidden by the text filter are skipped, so the user can narrow the list
                    // before taking everything off hold.
                    List<int> charges = new List<int>();
                    foreach (UltraGridRow aRow in ChargeGrid.Rows)
                    {
                        if (!aRow.IsFilteredOut)
                        {
                            // Assumes each summary row has its charges in child band 0, as
                            // LoadData builds them.
                            foreach (UltraGridRow detRow in aRow.ChildBands[0].Rows)
                            {
                                charges.Add(detRow.GChargeID());
                            }
                        }
                    }
                    OnHold?.Invoke(this, new StatementChargeEventArgs(DateToEditor.DateTime, StmtDateEditor.DateTime, charges));
                    break;
            }
        }

        /// <summary>
        /// Raises the same refresh event as the toolbar's "refresh" key.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnRefresh?.Invoke(this, new StatementChargeEventArgs(DateToEditor.DateTime, StmtDateEditor.DateTime, Fincats));
            this.ShowDefaultCursor();
        }


        #region -----Transaction Grid

        /// <summary>
        /// Each change of the search text reapplies a contains filter through the FilterGrid
        /// extension.
        /// </summary>
        private void FilterBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            ChargeGrid.FilterGrid(e.Value, FilterComparisionOperator.Contains, false);
        }

        /// <summary>
        /// Clearing passes an empty value so that the filter no longer narrows the rows.
        /// </summary>
        private void FilterBox_OnClear(object sender, EventArgs e)
        {
            ChargeGrid.FilterGrid("", FilterComparisionOperator.StartsWith, false);
        }

        private void FinTypeBox_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();
            DisplayFinCatSelection();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// A double-click toggles between a fully expanded and a fully collapsed invoice.
        /// </summary>
        private void ChargeGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
            {
                e.Row.CollapseAll();
            }
            else
            {
                e.Row.ExpandAll();
            }
        }       

        private void ChargeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout colLayout = e.Layout;
            UltraGridBand masterBand = colLayout.Bands[0];
            // Band 1 is the charge child band, so this assumes GridDataSource is bound with its
            // child band.
            UltraGridBand detailBand = colLayout.Bands[1];
            // With active and selected appearances turned off, the highlight colours set through
            // CellAppearance remain the visible row styling.
            colLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            colLayout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            // Sets a look for the expanding icon.
            colLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.CheckOnExpand;
            colLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            masterBand.Columns["Hold"].FormatFuncCol(GraphicsExtension.GetGreenIndicator());
            detailBand.Columns["Hold"].FormatFuncCol(GraphicsExtension.GetGreenIndicator());
            // The FinCatID column is formatted through user data opened with the current user's
            // connection string, so it can show a financial class instead of the raw ID.
            masterBand.Columns["FinCatID"].FormatFinCatColumn(new UserData(TheUser.ConnectionString), "Fin. Class");
        }

        private void ChargeGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Band 1 rows are single charges; summary rows act on all of their charges, hence the
            // plural text.
            if (e.Row.Band.Index == 1)
            {
                e.Row.Cells["Hold"].ToolTipText = "Take charge off hold";
            }
            else
            {
                e.Row.Cells["Hold"].ToolTipText = "Take charges off hold";
            }
        }

        private void ChargeGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // The pointer position is mapped to a grid UI element; clicks on empty space or
            // outside any cell end here.
            Infragistics.Win.UIElement aElement = ChargeGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (aElement == null)
            {
                return;
            }

            UltraGridCell cell = (UltraGridCell)aElement.GetContext(typeof(UltraGridCell));
            if (cell == null)
            {
                return;
            }

            // A right-click opens the highlight menu for the row; any other button is treated as a
            // cell click.
            if(e.Button == MouseButtons.Right)
            {
                this.ShowWaitCursor();
                ShowMenu(cell.Row);
                this.ShowDefaultCursor();
                return;
            }

            this.ShowWaitCursor();
            HandleCellButtonClick(cell);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Acts only on the Hold and Name columns; clicks in any other column do nothing.
        /// </summary>
        private void HandleCellButtonClick(UltraGridCell cell)
        {
            if (cell.Column.Key == "Hold")
            {
                List<int> charges = new List<int>();
                // On a charge row the hold applies to that charge alone; on a summary row it
                // applies to every child charge of the invoice.
                if (cell.Row.Band.Index == 1)
                {
                    charges.Add(cell.Row.GChargeID());
                }
                else
                {
                    foreach (UltraGridRow childRow in cell.Row.ChildBands[0].Rows)
                    {
                        charges.Add(childRow.GChargeID());
                    }
                }
                OnHold?.Invoke(this, new StatementChargeEventArgs(DateToEditor.DateTime, StmtDateEditor.DateTime, charges));
                return;
            }

            if (cell.Column.Key == "Name")
            {
                // The Name column is styled as a button in the designer, and clicking it opens the
                // patient's popup menu.
                TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GPatientID());
            }
        }

        #endregion

        #region Popup Menu 
        /// <summary>
        /// The menu built before is disposed, and a new one is made for each right-click so that ID
        /// and the button state match this row.
        /// </summary>
        private void ShowMenu(UltraGridRow dRow)
        {
            if (PopupMenu != null)
            {
                ((Common.PopupMenu)PopupMenu).Dispose();
                PopupMenu = null;
            }
            PopupMenu = new Common.PopupMenu();
            PopupMenu.Initialize("", this.Font);
            ((Common.PopupMenu)PopupMenu).ToolClick += PopupMenu_ToolClick;
            // Later clicks find their rows again through this patient ID, not through the row
            // object.
            PopupMenu.ID = dRow.GPatientID();
            PopupMenu.AddButton("hl", "Highlight", Methods.GetAppImage(Images.Img.Highlight));
            PopupMenu.AddButton("hlx", "Un-highlight", Methods.GetAppImage(Images.Img.Unhighlight));
            // "Un-highlight" is shown only when a highlight already exists for this patient in the
            // StmtSummary context.
            if (!Methods.IsHighlight(dRow, "StmtSummary", "Patient").Exists)
            {
                PopupMenu.ButtonVisible("hlx", false);
            }
            PopupMenu.ShowMenu(ChargeGrid);
        }

        /// <summary>
        /// Wait-cursor wrapper around the menu action, in the same way as the toolbar handler.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void HandlePopupMenuToolClick(string key)
        {
            switch(key)
            {
                // Only the first top-level row of the patient is handed to the editor;
                // HighlightRow then colours every row with that patient ID.
                case "hl":
                    foreach(UltraGridRow dRow in ChargeGrid.Rows)
                    {
                        if(dRow.GPatientID() == PopupMenu.ID)
                        {
                            ShowHighlightFuncs(dRow, "Patient", "StmtSummary");
                            break;
                        }
                    }
                    break;

                case "hlx":
                    foreach (UltraGridRow dRow in ChargeGrid.Rows)
                    {
                        if (dRow.GPatientID() == PopupMenu.ID)
                        {
                            // Deletes the stored highlight by patient ID and then clears the
                            // colour from all matching rows.
                            Methods.RemoveHighlight("Patient", dRow.GPatientID().ToString(), "StmtSummary");
                            UnhighlightRow(dRow);
                            break;
                        }
                    }
                    break;
            }
        }


        #endregion

        #region Highlight Functions

        /// <summary>
        /// Opens the highlight editor as a peek popup for one row; its OK and Cancel handlers apply
        /// the result and close the popup.
        /// </summary>
        private void ShowHighlightFuncs(UltraGridRow aRow, string ObjKey, string context)
        {
            try
            {
                if (MyHighlightColor != null)
                {
                    if (!MyHighlightColor.IsDisposed)
                    {
                        MyHighlightColor.Dispose();
                    }
                    MyHighlightColor = null;
                }
                MyHighlightColor = new HighlightView
                {
                    GridRow = aRow
                };
                MyHighlightColor.OnCancel += MyHighlightColor_OnCancel;
                MyHighlightColor.OnOk += MyHighlightColor_OnOK;
                // Arguments are swapped back here, so IsHighlight receives (context, key), as in
                // CheckHighlights' ("StmtSummary", "Patient").
                HlCheck chk = Methods.IsHighlight(aRow, context, ObjKey);
                // The colour palette comes from the location's HighlightColors system parameter,
                // and the existing colour, user, note and existence flag fill the editor.
                MyHighlightColor.Initialize(ObjKey, chk.ObjId, context, TheUser.Location.GetSysParm("HighlightColors"), chk.HiColor, chk.UserName, chk.Note, chk.Exists);
                TheUser.MainPresenter.MyMain.ShowPeekPopup(MyHighlightColor);
            }
            catch (Exception ex)
            {
                // Any failure is reported through DisplayEx without ending the view.
                Methods.DisplayEx("StatementSummaryView.ShowHighlightFuncs", ex.Message, false);
            }
        }

        /// <summary>
        /// Applies the colour to every top-level row that shares the given row's patient ID,
        /// because one patient can have several invoices.
        /// </summary>
        public void HighlightRow(UltraGridRow aRow, string hiColor, string toolTip)
        {
            if (aRow == null)
            {
                return;
            }
            int id = aRow.GPatientID();
            foreach (UltraGridRow dRow in ChargeGrid.Rows)
            {
                if (dRow.GPatientID() == id)
                {
                    Infragistics.Win.Appearance ap = dRow.CellAppearance;
                    // A numeric string is read as a packed ARGB value, e.g. "-65536" gives opaque
                    // red; any other text is taken as a known colour name such as "GreenYellow".
                    if (hiColor.IsNumeric())
                    {
                        ap.BackColor = Color.FromArgb(Convert.ToInt32(hiColor));
                        ap.BackColorDisabled = Color.FromArgb(Convert.ToInt32(hiColor));
                    }
                    else
                    {
                        ap.BackColor = Color.FromName(hiColor);
                        ap.BackColorDisabled = Color.FromName(hiColor);
                    }
                    // Text colour is worked out from the back colour so the text can still be read
                    // on it.
                    ap.ForeColor = Methods.CalculateForeColor(ap.BackColor);
                    ap.ForeColorDisabled = Methods.CalculateForeColor(ap.BackColor);
                    dRow.Cells["AcctNo"].ToolTipText = dRow.Cells["Name"].ToolTipText = toolTip;
                }
            }
        }

        /// <summary>
        /// Resets the colours and clears the tooltips on every row of the same patient.
        /// </summary>
        public void UnhighlightRow(UltraGridRow aRow)
        {
            if (aRow == null)
            {
                return;
            }

            // Returns early when the grid is already disposed, such as when a popup callback
            // arrives after the view has closed.
            if (aRow.Band.Layout.Grid.IsDisposed)
            {
                return;
            }
            int id = aRow.GPatientID();
            foreach (UltraGridRow dRow in ChargeGrid.Rows)
            {
                if (dRow.GPatientID() == id)
                {
                    dRow.CellAppearance.ResetBackColor();
                    dRow.CellAppearance.ResetBackColorDisabled();
                    dRow.CellAppearance.ResetForeColor();
                    dRow.CellAppearance.ResetForeColorDisabled();
                    dRow.Cells["AcctNo"].ToolTipText = dRow.Cells["Name"].ToolTipText = "";
                }
            }
        }

        private void MyHighlightColor_OnCancel(object sender, EventArgs e)
        {
            TheUser.MainPresenter.MyMain.ClosePeekPopup();
        }

        /// <summary>
        /// Saves any palette changes, applies or removes the chosen highlight, and always closes
        /// the popup.
        /// </summary>
        private void MyHighlightColor_OnOK(object sender, HlEventArgs e)
        {
            // The palette system parameter is written only when the user changed the list of
            // colours.
            if (e.CurrentColors != e.DefaultColors)
            {
                    TheUser.Location.UpdateSysParm("HighlightColors", e.CurrentColors.AddCommas());
            }

            if (e.None)
            {
                // Choosing "none" for a row without a highlight only closes the popup.
                if (e.Exists)
                {
                    Methods.RemoveHighlight(e.ObjKey, e.ObjId, e.Context);
                    // Reloads the highlight data after the delete.
                    Methods.GetHighlights(true);
                    UnhighlightRow(e.GridRow);
                }
            }
            else
            {
                // Stores the highlight, then colours all rows of that patient at once.
                Methods.SetHighlight(e.ObjKey, e.ObjId, e.Context, e.Note, e.HiColor);
                HighlightRow(e.GridRow, e.HiColor, e.Note);
            }
            TheUser.MainPresenter.MyMain.ClosePeekPopup();
            return;
        }
        #endregion
        #endregion

        #region Selection Methods
        /// <summary>
        /// Lets the user tick financial classes and saves the choice in Fincats and FinCatBox; the
        /// grid is not reloaded until a refresh.
        /// </summary>
        private void DisplayFinCatSelection()
        {
            //GET THE FINANCIAL CLASSES DATA TABLE
            DataTable dTable = Methods.ObjListToDt<FinCat>(TheUser.Location.GetFinCats(false));

            // MAKE SURE THE COLUMNS ARE NAMED CORRECTLY AND CREATE THE SELECTED COLUMN
            dTable.Columns.Add("Selected", typeof(bool));
            // The current choice is unpacked so that those classes are already ticked when the
            // dialog opens.
            List<string> checkedItems = Fincats.RemoveCommas();
            foreach (DataRow dRow in dTable.Rows)
            {
                dRow["Selected"] = checkedItems.Contains($"{dRow.RId()}");
            }
            var cf = new List<Cf>()
            {
                new Cf("Code"),
                new Cf("Description")
            };
            using (var search = new SearchPresenter("Select Financial Classes",
                dTable,
                "Select the financial classes of charges you want to view",
                null,
                cf,
                true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 400, 0, 0, false, false, 0, "", true))
            {
                search.Start();
                // A null SelectedRows means the dialog was cancelled, so the earlier choice is
                // kept.
                if (search.SelectedRows == null)
                {
                    return;
                }
                List<int> finCats = new List<int>();
                foreach (DataRow dRow in search.SelectedRows.Rows)
                {
                    finCats.Add(dRow.RId());
                }
                // Ticking nothing or ticking every class both clear the filter; for example,
                // picking all 12 of 12 classes stores "" and shows "ALL".
                if (finCats.Count == 0 || finCats.Count == dTable.Rows.Count)
                {
                    Fincats = "";
                    FinCatBox.DisplayText = "ALL";
                    return;
                }
                // Otherwise the IDs are packed with AddCommas, and the box shows the count, such
                // as "3 selected".
                Fincats = finCats.AddCommas();
                FinCatBox.DisplayText = $"{finCats.Count} selected";
            }
        }
        #endregion

        #region Internal Classes
        /// <summary>
        /// One per invoice: patient details come from its first charge, and the amounts hold the
        /// sums over all of its charges.
        /// </summary>
        private class Summary
        {
            public int PatientID { get; set; }
            public string AcctNo { get; set; }
            public string Name { get; set; }
            public bool Collections { get; set; }
            public bool AutoPay { get; set; }
            public int FinCatID { get; set; }
            public DateTime Date { get; set; }
            public int InvoiceID { get; set; }
            public decimal InsPaidAdj { get; set; }
            public decimal PatPaid { get; set; }
            public decimal Balance { get; set; }
            public DateTime? LastStatementDate { get; set; }
        }

        /// <summary>
        /// One per charge, linked to its Summary only by InvoiceID.
        /// </summary>
        public class Detail
        {
            public int InvoiceID { get; set; }
            public int ChargeID { get; set; }
            public string Item { get; set; }
            public int ItemTypeID { get; set; }
            public string CPTCode { get; set; }
            public int Units { get; set; }
            public decimal UnitPrice { get; set; }
            public decimal SubTotal { get; set; }
            public decimal Tax { get; set; }
            public decimal Total { get; set; }
            public decimal InsPaidAdj { get; set; }
            public decimal PatPaid { get; set; }
            public decimal Balance { get; set; }
            public DateTime? LastStatementDate { get; set; }
        }
        #endregion
    }
}
