/*
 * Builds a referral summary report. The user picks regions, states, a location, a referral group,
 * a date range and the columns to show. GetData narrows MyData.Locations to matching IdAndRegion
 * entries, queries DesktopStatBp, builds a DataTable whose columns follow the checkboxes, and
 * binds it to StatGrid. Region and state picks are kept as comma-joined text in each editor's
 * Display, and an empty Display means no filter. Initialize must run after construction and before
 * any search handler or query, because MyData stays null until it loads. The Run button and
 * toolbar both end in GetData, while print and export work on whatever the grid already holds.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Model;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace NorroTra.Modules.Reports
{
    public partial class ReferralSourceSummaryView : UserControl
    {
        #region Constructor

        /// <summary>
        /// The keys given to AddButtonTool are the strings HandleToolClick switches on, so renaming
        /// a key here without changing the matching case makes that button do nothing.
        /// </summary>
        public ReferralSourceSummaryView()
        {
            this.InitializeComponent();
            this.Tbm.FormatToolbarManager();
            this.Tbm.AddButtonTool("close", "Close", "close");
            this.Tbm.AddButtonTool("run", "Run Query", Img.ChartLine);
            this.Tbm.AddButtonTool("print", "Print", "print");
            this.Tbm.AddButtonTool("export", "Export Spreadsheet", "excel");
            this.Tbm.AddButtonTool("reset", "Reset Criteria", Img.Lightning);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Loads the user's consultants and locations into MyData, then sets each criteria editor
        /// to its "All" state and fills the referral group list.
        /// </summary>
        public void Initialize()
        {
            this.Title = "Referral Analysis";
            this.MyData = this.TheUser.GetConsultantsAndLocations();
            this.RegionEditor.ShowSearchButton();
            this.RegionEditor.ShowClearButton();
            this.ClearRegion();
            this.StateEditor.ShowSearchButton();
            this.StateEditor.ShowClearButton();
            this.ClearStates();

            // With at most one consultant, regions are matched and listed by location time zone
            // name rather than by consultant; IsInRegion, GetData and RegionEditor_OnSearch all
            // branch on this flag.
            if (this.MyData.Consultants.Count <= 1)
            {
                this.RegionIsTimeZone = true;
            }

            // A single location hides the criteria panel and pins the location ID. Enterprise
            // stays false, so the reset tool leaves the location alone.
            if (this.MyData.Locations.Count == 1)
            {
                this.EnterprisePanel.Visible = false;
                this.LocationEditor.ID = this.MyData.Locations[0].ID;
            }
            else
            {
                this.Enterprise = true;
                this.LocationEditor.ShowSearchButton();
                this.LocationEditor.ID = this.TheUser.LocationID;
                this.SetLocName();
                this.StateEditor.ShowSearchButton();
                this.StateEditor.ShowClearButton();
                this.StateEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
                // Calling the clear handler directly resets the state text and runs SetLocName
                // again, so the location label agrees with the empty state filter.
                this.StateEditor_OnClear(null, EventArgs.Empty);
                this.LocationEditor.ShowClearButton();
                this.LocationEditor.ShowSearchButton();
                this.LocationEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            }

            this.DateEditor.FieldName = "ChargeDate";
            this.DateEditor.DateRangeValue = DateRangeValue.Previous12Months;

            // The synthetic "All" row has ID 0. Because ValueMember is Description, Value holds
            // text, and GetData sends a group name only when the selected row's GId() is above
            // zero; otherwise it sends an empty string.
            DataTable refSourceGroups = new DataTable();
            refSourceGroups.Columns.Add("ID", typeof(int));
            refSourceGroups.Columns.Add("Description");
            refSourceGroups.Rows.Add(0, "All");

            foreach (RefSourceGroup rsg in this.TheUser.Location.GetReferralSourceGroups(false, false))
            {
                refSourceGroups.Rows.Add(rsg.ID, rsg.Description);
            }

            this.ReferralGroupEditor.DataSource = refSourceGroups;
            this.ReferralGroupEditor.ValueMember = "Description";
            this.ReferralGroupEditor.DisplayMember = "Description";
            this.ReferralGroupEditor.Value = "All";
        }

        #endregion

        #region Private properties

        private IUserInfo TheUser => Constants.TheUser;

        private ILocationData MyLoc => TheUser.Location;

        private bool Enterprise { get; set; }

        private ConsultantsAndLocations MyData { get; set; }

        private bool RegionIsTimeZone { get; set; }

        /// <summary>
        /// Read by SetLocName; a nonzero ID makes the location label read as every location in the
        /// chosen region.
        /// </summary>
        private int RegionID => this.RegionEditor.ID;

        /// <summary>
        /// Turns a null Display into an empty string so the label built in SetLocName never
        /// contains "null".
        /// </summary>
        private string RegionDescription => this.RegionEditor.Display ?? "";

        #endregion

        #region Private methods

        private string Title { get; set; }

        /// <summary>
        /// Runs one toolbar action chosen by the button key registered in the constructor; an
        /// unknown key does nothing.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "close":
                    this.ParentForm.Close();
                    return;

                case "run":
                    this.GetData();
                    break;

                case "print":
                    if (this.StatGrid.DataSource == null)
                    {
                        return;
                    }

                    if (this.StatGrid.Rows.Count > 0)
                    {
                        // The footer pluralises the record count: 1 row gives "1 record" and 3
                        // rows give "3 records". The print form opens only when PrintGrid returns
                        // one.
                        var print = Ultra.PrintGrid(this.StatGrid, this.Title, "", this.Title, "", "Created " + DateTime.Now.NiceDateTime(), StatGrid.Rows.Count + " record" + (StatGrid.Rows.Count > 1 ? "s" : ""), "Page [Page #]", true);
                        if (print != null)
                            TheUser.MainPresenter.SlickLoadForm(print);
                    }

                    break;

                case "export":
                    if (this.StatGrid.DataSource == null || StatGrid.Rows.Count == 0)
                    {
                        return;
                    }

                    // The dialog starts in the folder saved from the last export. An empty result
                    // is treated as a cancel and nothing is written.
                    string fileName = Methods.GetFilePath("Save File As", TheUser.GetUniversalUserSetting("ReferralSourceSummaryExportPath"), "ReferralAnalysis.xlsx", Constants.ExcelFileFilter);

                    if (fileName.Length == 0)
                    {
                        return;
                    }

                    // The folder is saved before the export is tried, so the next dialog opens
                    // there even if this export fails.
                    TheUser.UpdateUniversalUserSetting("ReferralSourceSummaryExportPath", Path.GetDirectoryName(fileName));

                    try
                    {
                        this.excelExporter1.Export(this.StatGrid, fileName);

                        // Confirms the file is actually on disk before offering to open it,
                        // because a missing file here is reported as a message and not as an
                        // exception.
                        if (!new FileInfo(fileName).Exists)
                        {
                            Methods.DisplayMsg(fileName + " did not exist after export operation", "", false);
                            return;
                        }

                        if (Methods.GetYesNo("Would you like to open the file now?", this.Title + " Exported", false))
                        {
                            Process.Start(fileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("ReferralSourceSummaryView.ExportSpreadsheet", ex.Message, false);
                    }
                    break;
                // Returns the criteria to their starting values, with only the group column shown.
                // The date range and the Show Charges and Show Payments boxes are not touched.
                case "reset":
                    this.RegionEditor.Value = 0;
                    this.StateEditor.Clear();
                    if (Enterprise)
                    {
                        this.LocationEditor.ClearAll();
                        this.SetLocName();
                    }
                    this.ReferralGroupEditor.Value = "All";
                    this.chkShowRegion.Checked = false;
                    this.chkShowState.Checked = false;
                    this.chkShowLoc.Checked = false;
                    this.chkShowGroup.Checked = true;
                    this.chkShowSource.Checked = false;
                    this.chkFA.Checked = false;
                    this.numCount.Value = 0;
                    break;
            }
        }

        /// <summary>
        /// An empty Display is the "no region filter" marker that IsInRegion tests; DisplayText is
        /// only the text the user sees.
        /// </summary>
        private void ClearRegion()
        {
            this.RegionEditor.DisplayText = "All Regions";
            this.RegionEditor.Display = "";
        }

        private void ClearStates()
        {
            this.StateEditor.DisplayText = "All States";
            this.StateEditor.Display = "";
        }

        /// <summary>
        /// Sets the location label in priority order: a region pick, then a state pick, then a
        /// single location. The first two force the location ID to 0. For example, a region
        /// description of "East" produces "All East Locations". If the stored ID matches no loaded
        /// location, the label is left unchanged.
        /// </summary>
        private void SetLocName()
        {
            if (this.RegionID != 0)
            {
                this.LocationEditor.ID = 0;
                this.LocationEditor.DisplayText = "All " + RegionDescription + " Locations";
                return;
            }

            if (this.StateEditor.Display.Length > 0)
            {
                this.LocationEditor.ID = 0;
                this.LocationEditor.DisplayText = "All Locations";
                return;
            }

            // This point is reached only when Display is empty, but the call also resets the
            // visible state text to "All States".
            this.ClearStates();
            if (this.LocationEditor.ID > 0)
            {
                IEnumerable<Database> matching = this.MyData.Locations.Where(x => x.ID == this.LocationEditor.ID);

                if (matching.Any())
                {
                    this.LocationEditor.DisplayText = matching.First().Location;
                    return;
                }
            }
            else
            {
                this.LocationEditor.DisplayText = "All Locations";
            }
        }

        /// <summary>
        /// An empty list means no state filter, so every location passes.
        /// </summary>
        private bool IsInStates(string state, List<string> states)
        {
            if (states.Count == 0)
            {
                return true;
            }

            return states.Contains(state);
        }

        /// <summary>
        /// Compares against the time zone or the consultant, depending on the region mode. The
        /// comma-joined selection is split into a list, so the match must be exact.
        /// </summary>
        private bool IsInRegion(string consultant, string timeZoneName)
        {
            if (RegionEditor.Display == "")
            {
                return true;
            }

            if (RegionIsTimeZone)
            {
                return RegionEditor.Display.RemoveCommas(false).Contains(timeZoneName);
            }

            return RegionEditor.Display.RemoveCommas(false).Contains(consultant);
        }

        /// <summary>
        /// Collects the locations that match the criteria, runs the summary query, and rebinds
        /// StatGrid to a new table.
        /// </summary>
        private void GetData()
        {
            List<IdAndRegion> locs = new List<IdAndRegion>();
            List<string> states = new List<string>();
            string refSourceGroup = "";

            // The empty test uses Display, but the list itself is built from DisplayText;
            // StateEditor_OnSearch sets both to the same comma-joined codes.
            if (this.StateEditor.Display.Length > 0)
            {
                states = this.StateEditor.DisplayText.RemoveCommas(false);
            }

            if (this.LocationEditor.ID > 0)
            {
                Database location = this.MyData.Locations.Where(x => x.ID == this.LocationEditor.ID).First();
                // The third value is the time zone or the consultant, following RegionIsTimeZone,
                // so the region reported by the query matches how regions were chosen.
                locs.Add(new IdAndRegion(location.ID, location.Location, this.RegionIsTimeZone ? location.TimeZoneName : location.Consultant, location.State));
            }
            else
            {
                // With no specific location chosen, every loaded location that passes both the
                // state and region filters is sent to the query.
                foreach (Database loc in this.MyData.Locations)
                {
                    if (this.IsInStates(loc.State, states) && this.IsInRegion(loc.Consultant, loc.TimeZoneName))
                    {
                        locs.Add(new IdAndRegion(loc.ID, loc.Location, this.RegionIsTimeZone ? loc.TimeZoneName : loc.Consultant, loc.State));
                    }
                }
            }

            if (this.ReferralGroupEditor.SelectedRow.GId() > 0)
            {
                refSourceGroup = this.ReferralGroupEditor.Value.ToString();
            }

            List<ReferralSourceSummary> refSources;

            // A failed query shows the error and returns before the grid is touched, so the
            // previous results stay visible.
            try
            {
                using (DesktopStatBp desktopStatBp = new DesktopStatBp(this.TheUser.ConnectionString))
                {
					refSources = desktopStatBp.GetReferralSourceSummary(locs, chkShowLoc.Checked, chkShowRegion.Checked, chkShowState.Checked, chkShowGroup.Checked, chkShowSource.Checked, chkFA.Checked, this.DateEditor.DateFrom, this.DateEditor.DateTo, refSourceGroup, Convert.ToInt32(numCount.Value));
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ReferralSourceSummaryView.GetData", ex.Message, false);
                return;
            }



            // Columns are added only for the ticked boxes and in this fixed order. Count, Charges
            // and Payments are always present; whether Charges and Payments are visible is decided
            // in StatGrid_InitializeLayout.
            DataTable dt = new DataTable();

            if (this.chkShowLoc.Checked)
            {
                dt.Columns.Add("Location");
            }

            if (chkShowRegion.Checked)
            {
                dt.Columns.Add("Region");
            }

            if (this.chkShowState.Checked)
            {
                dt.Columns.Add("State");
            }

            if (this.chkShowGroup.Checked)
            {
                dt.Columns.Add("RefSourceGroup");
            }

            if (chkShowSource.Checked)
            {
                dt.Columns.Add("Code");
                dt.Columns.Add("RefSource");
            }
            dt.Columns.Add("Count", typeof(int));
            dt.Columns.Add("Charges", typeof(decimal));
            dt.Columns.Add("Payments", typeof(decimal));

            foreach (ReferralSourceSummary r in refSources)
            {
                this.AddRow(dt, r);
            }

            Ultra.SetGridDt(this.StatGrid, dt);
        }

        /// <summary>
        /// Must test exactly the checkboxes that GetData used to create columns, because writing to
        /// a column the table lacks throws.
        /// </summary>
        private void AddRow(DataTable dt, ReferralSourceSummary r)
        {
            DataRow row = dt.NewRow();

            if (this.chkShowLoc.Checked)
            {
                row["Location"] = r.Location;
            }

            if (this.chkShowRegion.Checked)
            {
                row["Region"] = r.Region;
            }

            if (this.chkShowState.Checked)
            {
                row["State"] = r.State;
            }

            if (this.chkShowGroup.Checked)
            {
                row["RefSourceGroup"] = r.RefSourceGroup;
            }

            if (this.chkShowSource.Checked)
            {
                row["Code"] = r.Code;
                row["RefSource"] = r.RefSource;
            }
            row["Count"] = r.Count;
            row["Charges"] = r.Charges;
            row["Payments"] = r.Payments;
            dt.Rows.Add(row);
        }

        #endregion

        #region Control event handlers.

        /// <summary>
        /// Lists the time zone names or the consultants as region choices. A null SelectedRows
        /// leaves the pick unchanged, an empty selection clears it, and otherwise the descriptions
        /// are joined with commas.
        /// </summary>
        private void RegionEditor_OnSearch(object sender, TextEventArgs e)
        {
            List<IdAndDescription> sr = new List<IdAndDescription>();
            if (this.RegionIsTimeZone)
            {
                sr.AddRange(Methods.GetTimeZoneNames(this.MyData.Locations));
            }
            else
            {
                sr.AddRange(this.MyData.Consultants);
            }

            string title = "Select Region(s)";
            DataTable dt = Methods.ObjListToDt(sr, "", true);
            string sql = "";
            List<string> sortBy = new List<string>();
            sortBy.Add("ID");

            using (SearchPresenter d = new SearchPresenter(title, dt, sql, sortBy, null, true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 300, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
            {
                d.Start("");

                if (d.SelectedRows != null)
                {
                    if (d.SelectedRows.Rows.Count == 0)
                    {
                        ClearRegion();
                    }
                    else
                    {
                        List<string> values = new List<string>();
                        foreach (DataRow row in d.SelectedRows.Rows)
                        {
                            values.Add(row.RDescription());
                        }

                        this.RegionEditor.DisplayText = values.AddCommas(false, 0);
                        // Copying the text into Display is what turns the region filter on in
                        // IsInRegion.
                        this.RegionEditor.Display = this.RegionEditor.DisplayText;
                    }
                    // Reached only when the dialog returned rows, so the location label is
                    // refreshed after any region change.
                    SetLocName();
                }
            }
        }

        private void RegionEditor_OnClear(object sender, EventArgs e)
        {
            this.ClearRegion();
            this.SetLocName();
        }

        /// <summary>
        /// Builds one entry per distinct state code found among the loaded locations, named through
        /// the current location, sorted by code and offered for multiple selection.
        /// </summary>
        private void StateEditor_OnSearch(object sender, TextEventArgs e)
        {
            List<string> values = new List<string>();
            List<CodeAndDescription> states = new List<CodeAndDescription>();

            foreach (Database l in this.MyData.Locations)
            {
                // Skips codes already added, so ten locations in two states give two choices.
                if (!states.Where(x => x.Code == l.State).Any())
                {
                    states.Add(new CodeAndDescription(l.State, this.MyLoc.GetStateName(l.State)));
                }
            }

            string title = "Select State(s)";
            DataTable dt = Methods.ObjListToDt(states.OrderBy(x => x.Code).ToList(), "", true);
            string sql = "";
            List<string> sortBy = null;

            using (SearchPresenter d = new SearchPresenter(title, dt, sql, sortBy, null, true, false, true, true, false, false, 0, "", null, false, false, false, false, true, 400, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
            {
                d.Start("");

                if (d.SelectedRows != null)
                {
                    if (d.SelectedRows.Rows.Count == 0)
                    {
                        ClearStates();
                    }
                    else
                    {
                        foreach (DataRow row in d.SelectedRows.Rows)
                        {
                            values.Add(row.RCode());
                        }

                        // Codes, not names, are stored, because GetData compares them with each
                        // location's State.
                        this.StateEditor.DisplayText = values.AddCommas(true, 0);
                        this.StateEditor.Display = this.StateEditor.DisplayText;
                    }
                    SetLocName();
                }
            }
        }

        private void StateEditor_OnClear(object sender, EventArgs e)
        {
            this.ClearStates();
            this.SetLocName();
        }

        /// <summary>
        /// Offers a single location choice with an extra "All Locations" row on top. Corporate,
        /// consultant and system users see extra Owner and State columns, and system users also see
        /// the database code.
        /// </summary>
        private void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            // ID -1 stands for "All Locations" and is kept apart from 0, which the dialog returns
            // when nothing was chosen.
            List<Database> locs = new List<Database>() { new Database() { ID = -1, Location = "All Locations" } };
            locs.AddRange(this.MyData.Locations);
            List<Cf> cfs = new List<Cf>() { new Cf("Location") };

            if (this.TheUser.IsCorporate || this.TheUser.IsConsultant || this.TheUser.SysUser)
            {
                cfs.Add(new Cf("Owner", "Doctor"));
                cfs.Add(new Cf("State"));
                if (TheUser.SysUser)
                {
                    cfs.Add(new Cf("DbName", "Code"));
                }
            }

            string title = "Select Location";
            DataTable dt = Methods.ObjListToDt(locs, "", true);
            string sql = "";
            List<string> sortBy = null;

            using (SearchPresenter o = new SearchPresenter(title, dt, sql, sortBy, cfs, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
            {
                o.Start("");
                if (o.SelectedID == 0)
                {
                    return;
                }

                // Choosing "All Locations" stores ID 0, which GetData reads as "use the state and
                // region filters".
                if (o.SelectedID == -1)
                {
                    this.LocationEditor.ID = 0;
                    this.SetLocName();
                    return;
                }

                this.LocationEditor.ID = o.SelectedID;
                this.SetLocName();
            }
        }

        /// <summary>
        /// Only refreshes the label through SetLocName and leaves LocationEditor.ID as it is.
        /// </summary>
        private void LocationEditor_OnClear(object sender, EventArgs e)
        {
            this.SetLocName();
        }

        /// <summary>
        /// Runs each time a new table is bound to the grid. The Show Charges and Show Payments
        /// boxes are read at that moment, so changing them has effect only after the query runs
        /// again.
        /// </summary>
        private void StatGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            band.SetColHeader("RefSourceGroup", "Group");
            band.SetColHeader("RefSource", "Source");
            band.FormatIntColumn("Count");

            if (chkShowCharges.Checked)
            {
                band.FormatCurrencyColumn("Charges", "Total Charges");
            }
            else
            {
                Ultra.HideGridCol(band, "Charges");
            }
            if(chkShowPayments.Checked)
            {
                band.FormatCurrencyColumn("Payments", "Total Payments");
            }
            else
            {
                Ultra.HideGridCol(band, "Payments");
            }
            Ultra.SizeUltraGrid((UltraGrid)layout.Grid, true, true, false, true, true);
        }
        /// <summary>
        /// Hides every column of the group drop-down except Description, then resizes the combo to
        /// fit.
        /// </summary>
        private void ReferralGroupEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "Description");
            Ultra.SizeCombo((UltraCombo)sender, false);
        }
        #endregion

        #region Toolbar event handlers

        /// <summary>
        /// Keeps the wait cursor up while the query runs. GetData shows query errors itself and
        /// returns, so the default cursor comes back in that case too.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.GetData();
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Passes the clicked tool's key to HandleToolClick, with the wait cursor shown around the
        /// action.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            this.HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        #endregion
    }
}
