/*
 * Shows a grid of product requests filtered by approval state and lets the user approve or deny
 * pending ones. Initialize sets the filter to Pending and loads; changing the filter or clicking
 * refresh reloads the grid. The Approved property reads the option set on every access, and both
 * LoadData and the layout handler depend on it. In Pending mode the layout shows Approve and Deny
 * button columns. Clicking one runs ApproveDeny, which takes an optional comment, saves the
 * decision through CommonBp and reloads with that row reselected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using NorroTra.Properties;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace NorroTra.Modules.Inventory
{
    public partial class ProductRequestView : UserControl
    {
        #region Constructor

        public ProductRequestView()
        {
            this.InitializeComponent();

            RefreshButton.Appearance.Image = Resources.sync_alt;
        }

        /// <summary>
        /// Sets the filter to -1 (Pending) before the first load so that the int cast in Approved
        /// has a value to read.
        /// </summary>
        public void Initialize()
        {
            ApprovedEditor.Value = -1;

            LoadData();
        }

        #endregion


        #region Properties

        private IUserInfo TheUser { get { return Constants.TheUser; } }

        /// <summary>
        /// The option set's data values are -1 for Pending, 1 for Approved and 0 for Denied.
        /// </summary>
        private int Approved { get { return (int)ApprovedEditor.Value; } }

        #endregion


        #region Methods

        /// <summary>
        /// Builds a new table on every call. An id of 0 or less skips reselecting a row afterwards.
        /// </summary>
        private void LoadData(int id = 0)
        {
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("EntryDate", typeof(DateTime));
            dt.Columns.Add("FacilityID", typeof(int));
            dt.Columns.Add("FacilityCode");
            dt.Columns.Add("Company");
            dt.Columns.Add("Code");
            dt.Columns.Add("Description");
            dt.Columns.Add("ActionDate", typeof(DateTime));
            // Approve and Deny hold no data; they are filled with empty strings and turned into
            // button columns in ListGrid_InitializeLayout.
            dt.Columns.Add("Approve");
            dt.Columns.Add("Deny");
            dt.Columns.Add("Approved");
            dt.Columns.Add("Comment");

            using (var bp = new CommonBp(TheUser.ConnectionString))
            {
                foreach (var x in bp.GetProductRequests(TheUser.AllianceID, Approved).OrderByDescending(x => x.EntryDate))
                {
                    // For the Approved column, -1 gives a blank cell, 1 gives a green "Approved by
                    // <user> on <date>", and any other value gives the same text in red with
                    // "Denied". The layout handler renders this column as HTML.
                    dt.Rows.Add(x.ID,
                                x.EntryDate,
                                x.FacilityID,
                                x.FacilityCode,
                                x.Company,
                                x.Code,
                                x.Description,
                                x.ActionDate,
                                "",
                                "",
                                x.Approved == -1 ? "" : x.Approved == 1 ? "Approved".FontColorFt("green") + " by " + x.Username + " on " + x.ActionDate.NiceDate() : "Denied".FontColorFt("red") + " by " + x.Username + " on " + x.ActionDate.NiceDate(),
                                x.Comment);
                }
            }

            //--Load the datatable in the grid
            ListGrid.SetGridDt(dt);

            //--If a valid id was passed, need to reselect it and activate it
            if (id > 0)
            {
                // Activates the first row matching the id. If no row matches, nothing is
                // activated.
                var rows = ListGrid.Rows.Where(x => x.GId() == id);

                if (rows.Any())
                { rows.First().Activate(); }
            }
        }

        private void ApproveDeny(int ID, bool Approved)
        {
            // A result of -1 stops without updating. A result of 1 asks for a comment, and any
            // other result goes ahead with an empty comment.
            var add = Methods.GetYesNo("Would you like to add a comment?", "Product Request Comment", "Yes", "No", true, false, false, 0);

            if (add == -1) return;

            var comment = "";

            if (add == 1)
            {
                comment = Methods.GetText("Product Request Comment", "", "", 500);

                // Choosing to add a comment and then entering none cancels the whole update.
                if (comment.Length == 0) return;
            }

            Success ret;

            using (var bp = new CommonBp(TheUser.ConnectionString))
            {
                ret = bp.UpdateProductRequest(ID, Approved, TheUser.UserLogin, comment);
            }

            // A non-empty Reason is shown, but the grid is reloaded either way.
            if (ret.Reason.Length > 0) Methods.DisplayMsg(ret.Reason, "Product Request");

            // Reloading with the ID reactivates the row that was just acted on.
            LoadData(ID);

            TheUser.HasMessage(MessageType.ProductRequest);
        }

        #endregion
        

        #region Events

        private void ApprovedEditor_ValueChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            LoadData();

            this.ShowDefaultCursor();
        }

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var ls = e.Layout;

            var b = ls.Bands[0];

            ls.RemoveActiveAndSelectedAppearances();

            b.HideGridCols();

            b.ShowGridCols("FacilityCode", "Company", "Code", "Description");

            // The button columns are shown only for Pending. Approved and Denied views show the
            // decision text and the comment instead.
            if (Approved == -1)
            {
                b.ShowGridCols("Approve", "Deny");

                //--Format button appearance and column properties
                b.FormatButtonCol("Approve",
                                  "",
                                  Resources.circle_check_green,
                                  HAlign.Default);

                b.FormatButtonCol("Deny",
                                  "",
                                  Resources.ban_red,
                                  HAlign.Default);
            }
            else
            {
                b.ShowGridCols("Approved", "Comment");
            }

            //--Set column headers, widths, and styles
            b.SetColHeader("FacilityCode", "Location");
            // Blank headers leave these columns unlabeled; "Approved" still holds the coloured
            // decision text.
            b.SetColHeader("Company", "");
            b.SetColHeader("Code", "Product Code");
            b.SetColMaxWidth("Description", 200);
            b.SetColHeader("Approve", "");
            b.SetColHeader("Deny", "");
            b.SetColHeader("Approved", "");
            b.SetColStyle("Approved", ColumnStyle.HTML);

            //--Size and bind settings to grid
            var grid = (UltraGrid)sender;

            grid.SizeUltraGrid(true,
                               true,
                               false,
                               true,
                               false,
                               false,
                               true,
                               false,
                               false,
                               false);

            // This test splits the cases the same way as the Approved == -1 test above.
            // Non-pending views stretch the last column, and pending views fix both button columns
            // at 70.
            if (Approved > -1)
            {
                //--Autofit so that comment has room
                ls.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            }
            else
            {
                b.SetColWidth("Approve", 70);
                b.SetColWidth("Deny", 70);
            }
        }


        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var r = e.Row;

            // The tooltips are set on every row, including views where these columns are hidden.
            r.SetCellTooltip("Approve", "Approve");
            r.SetCellTooltip("Deny", "Deny");
        }

        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();

            var r = e.Cell.Row;
            var c = e.Cell.Column;

            // Only the "Approve" column passes true, so a click in the Deny column records a
            // denial.
            ApproveDeny(r.GId(), c.Key == "Approve");

            this.ShowDefaultCursor();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            LoadData();

            this.ShowDefaultCursor();
        }

        #endregion

    }
}
