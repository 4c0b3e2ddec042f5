/*
 * Runs a CPT-code or item-code analysis report over the user's practice locations and shows the
 * result in a grid that can be printed, exported to Excel, or charted per code in a popup. The
 * user narrows the locations through region, state and location search boxes. Each box keeps its
 * selection in ID, Display and DisplayText, and SetLocName keeps the three boxes consistent with
 * one another. GetData turns those selections into a location list, calls the DesktopStatBp
 * business layer and builds a DataTable for StatGrid. StatGrid_InitializeLayout then hides or
 * formats columns from the same check boxes. Initialize must run once before any handler, because
 * every handler reads MyData.
 */
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using ZendeTor.Images;
using CydeVo.Model;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System.ComponentModel;

namespace NorroTra.Modules.Reports
{
    public partial class CptAnalysisView : UserControl
    {
        //	Public Members -- Methods and Properties

        public CptAnalysisView()
        {
            InitializeComponent();
            Tbm.FormatToolbarManager(5);
        }

        /// <summary>
        /// Must be called after construction and before the user interacts with the view, since it
        /// loads MyData, adds the toolbar buttons and sets the starting filter state.
        /// </summary>
        public void Initialize()
        {
            // Holds the consultants and locations that every filter, search dialog and query below
            // works from.
            MyData = TheUser.GetConsultantsAndLocations();
            Tbm.AddButtonTool("exit", "Close", "close");
            Tbm.AddButtonTool("run", "Run Query", Img.Run);
            Tbm.AddButtonTool("print", "Print", "print");
            Tbm.AddButtonTool("export", "Export Spreadsheet", "excel");

            RegionEditor.ShowSearchButton();
            RegionEditor.ShowClearButton();
            ClearRegion();
            StateEditor.ShowSearchButton();
            StateEditor.ShowClearButton();
            ClearStates();
            LocationEditor.ShowSearchButton();
            LocationEditor.ShowClearButton();

            // Setting the type raises TypeEditor_ValueChanged when the value changes, which fills
            // the code list with the CPT types.
            TypeEditor.Value = "cpt";

            ctrlDate.DateRangeValue = DateRangeValue.SixtyDays;

            // With at most one consultant there is nothing to group by, so regions are matched on
            // location time-zone names instead of consultant names.
            if (MyData.Consultants.Count <= 1)
            {
                RegionIsTimeZone = true;
            }

            // With a single location, the region and location filters are hidden and that location
            // is preselected, so every query runs against it.
            if (MyData.Locations.Count == 1)
            {
                //then hide the region and location panels and show the master and carrier options
                RegionPanel.Visible = false;
                LocationPanel.Visible = false;

                MasterEditor.Visible = true;
                CarrierEditor.Visible = true;

                LocationEditor.ID = MyData.Locations[0].ID;
            }

            // SetLocName recomputes the Master/Carrier visibility set above, showing them only
            // when the chosen location ID equals the user's own location ID.
            SetLocName();
        }

        //	Private Methods and Properties

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }

        /// <summary>
        /// Filled only in Initialize; a null value here would break every search dialog and
        /// GetData.
        /// </summary>
        private ConsultantsAndLocations MyData { get; set; }

        /// <summary>
        /// Filled by GetData only when the Primary Payer box is ticked. StatGrid_InitializeLayout
        /// reads it to build the "payer" value list, and GetPayerDesc reads it for chart tooltips.
        /// </summary>
        private List<CodeAndDescription> PayerList { get; set; }

        /// <summary>
        /// Chooses which location field a region name is compared against: the time-zone name when
        /// true, the consultant otherwise. It also chooses which field GetData stores as each
        /// location's region.
        /// </summary>
        private bool RegionIsTimeZone { get; set; }

        private int RegionID
        {
            get { return RegionEditor.ID; }
        }

        private string RegionDescription
        {
            // Empty when no region is chosen, and IsInRegion then accepts every location.
            get { return RegionEditor.Display ?? ""; }
        }

        private bool IsCpt
        {
            get { return TypeEditor.Value.ToString() == "cpt"; }
        }

        private string Title
        {
            get
            {
                return (IsCpt ? "CPT Analysis" : "Item Analysis");
            }
        }

        private void SetStatus(string msg)
        {
            TheUser.MainPresenter.SetStatus(msg);
        }

        /// <summary>
        /// Builds the code-type list from the business layer. The Criteria column holds each type's
        /// code text, which CptListEditor_ValueChanged copies into CptEditor.
        /// </summary>
        private void LoadCptTypes()
        {
            var dt = new DataTable
            {
                Columns = { { "ID", typeof (int) },
                            {"Description", typeof (string)},
                            {"Criteria", typeof (string)} }
            };

            try
            {
                // A failure is only logged, so the combo still binds to the table with whatever
                // rows were added before the error.
                using (var bp = new CommonBp(TheUser.ConnectionString))
                    foreach (IdAndDesc cpt in bp.GetCptTypes())
                        dt.Rows.Add(cpt.ID, cpt.Description, cpt.Code);
            }
            catch (Exception ex)
            {
                Methods.LogError("CptAnalysisView.GetCptTypes", ex);
            }

            // Selecting -1 afterwards raises CptListEditor_ValueChanged when the value changes,
            // which hides the code text box.
            CptListEditor.DataSource = dt;
            CptListEditor.ValueMember = "ID";
            CptListEditor.DisplayMember = "Description";
            CptListEditor.Value = -1;
        }

        /// <summary>
        /// Item codes have no stored types, so the list holds just two fixed entries. Their
        /// Criteria is left empty.
        /// </summary>
        private void LoadItemTypes()
        {
            var dt = new DataTable
            {
                Columns = { { "ID", typeof (int) },
                            {"Description", typeof (string)},
                            {"Criteria", typeof (string)} }
            };

            // -1 ("All") and 0 ("Specify") are the two IDs CptListEditor_ValueChanged treats
            // specially: -1 hides the code box and 0 shows it empty.
            dt.Rows.Add(-1, "All");

            dt.Rows.Add(0, "Specify");    
            
            CptListEditor.DataSource = dt;
            CptListEditor.ValueMember = "ID";
            CptListEditor.DisplayMember = "Description";
            CptListEditor.Value = -1;
        }

        private void ClearRegion()
        {
            RegionEditor.DisplayText = "All Regions";
            RegionEditor.Display = "";
        }

        private void ClearStates()
        {
            StateEditor.DisplayText = "All States";
            StateEditor.Display = "";
        }

        /// <summary>
        /// Resolves the location box after any filter change. A region or state selection forces
        /// the location to 0 ("all"), and only when both are empty is a single location's name
        /// looked up.
        /// </summary>
        private void SetLocName()
        {
            // The master and carrier options are offered only when the selected location is the
            // user's own.
            MasterEditor.Visible = LocationEditor.ID == TheUser.LocationID;
            CarrierEditor.Visible = LocationEditor.ID == TheUser.LocationID;

            // Example: with region "East" chosen, the location ID becomes 0 and the box reads "All
            // East Locations". GetData then collects every location whose region is East.
            if (RegionID != 0)
            {
                LocationEditor.ID = 0;
                LocationEditor.DisplayText = "All " + RegionDescription + " Locations";
                return;
            }
            
            // A state filter without a region also resets the location to all, so a
            // single-location choice never coexists with a state filter.
            if (StateEditor.Display.Length > 0)
            {
                LocationEditor.ID = 0;
                LocationEditor.DisplayText = "All Locations";
                return;
            }

            //clear the state selection
            ClearStates();

            // An ID not found in MyData leaves the previous display text unchanged.
            if (LocationEditor.ID > 0)
            {
                IEnumerable<Database> query = MyData.Locations.Where(x => x.ID == LocationEditor.ID);
                if (query.Any())
                    LocationEditor.DisplayText = query.First().Location;
            }
            else
                LocationEditor.DisplayText = "All Locations";                                    
        }

        /// <summary>
        /// An empty list means no state filter, so every state passes.
        /// </summary>
        private bool IsInStates(string state, List<string> states)
        {
            if (states.Count == 0) 
                return true;
            return states.Contains(state);
        }

        /// <summary>
        /// An empty region selection means no region filter. Otherwise a location matches on its
        /// time-zone name or its consultant, depending on RegionIsTimeZone.
        /// </summary>
        private bool IsInRegion(string consultant, string timeZoneName)
        {
            if (RegionDescription.Length == 0) 
                return true;
            // The comma-joined display text is turned back into a list, so a location matches if
            // its consultant or time-zone name equals any selected region.
            List<string> regions = RegionDescription.RemoveCommas(false);
            return regions.Contains(RegionIsTimeZone ? timeZoneName : consultant);
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "exit":
                    ParentForm.Close();
                    break;
                case "run":
                    GetData();
                    break;
                case "print":
                    if (StatGrid.DataSource != null && StatGrid.Rows.Count > 0)
                    {
                        // The footer counts the grid rows, e.g. "1 record" or "12 records". Print
                        // is skipped when the grid has no data source or no rows.
                        var print = Ultra.PrintGrid(StatGrid, Title, "", 
                            IsCpt ? "CPT Analysis" : "Item Analysis","", 
                            $"Created {DateTime.Now.NiceDateTime()}", 
                            StatGrid.Rows.Count + " record" + (StatGrid.Rows.Count > 1 ? "s" : ""), "Page [Page #]", true);
                        if (print != null)
                            TheUser.MainPresenter.SlickLoadForm(print);
                    }
                    break;
                case "export":
                    if (StatGrid.DataSource == null || StatGrid.Rows.Count == 0) 
                        return;
                    try
                    {
                        // Starts in the directory saved from the last export and proposes the
                        // report title as the file name, e.g. "Item Analysis.xlsx".
                        var filePath = Methods.GetFilePath("Save File As", TheUser.GetUniversalUserSetting("CptAnalysisExportPath"),
                                                        Title + ".xlsx", Constants.ExcelFileFilter);
                        // An empty path ends the export with nothing written and the saved
                        // directory untouched.
                        if (filePath.Length == 0) 
                            return;

                        // The directory is saved before exporting, so it is remembered even if the
                        // export itself then fails.
                        TheUser.UpdateUniversalUserSetting("CptAnalysisExportPath", Path.GetDirectoryName(filePath));
                        SetStatus("Exporting report file...");
                        excelExporter1.Export(StatGrid, filePath);

                        // The file is checked after export so the user is told when nothing was
                        // written, instead of being offered a file that cannot be opened.
                        if (!new FileInfo(filePath).Exists)
                        {
                            Methods.DisplayMsg(filePath + " did not exist after export operation", "", false);
                            return;
                        }

                        if (Methods.GetYesNo("Would you like to open the file now?", Title + " Exported", false))
                            Process.Start(filePath);

                        SetStatus("");
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("CptAnalysisView.ExportSpreadsheet", ex.Message, false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the location list from the filters, optionally loads payer names, calls the CPT
        /// or item query, and binds a fresh table to StatGrid. The toolbar "run" button and
        /// RunButton both lead here.
        /// </summary>
        private void GetData()
        {
            var locations = new List<IdAndRegion>();
            var states = new List<string>();
            // Stays empty unless the code box is visible, i.e. the code list is not on -1 ("All");
            // an empty string is passed to the query as is.
            string cpt = "";

            // GetData reads the state codes from DisplayText, which the state search sets equal to
            // Display.
            if (StateEditor.Display.Length > 0)
                states = StateEditor.DisplayText.RemoveCommas(false);

            // A single chosen location bypasses the state and region filters. Otherwise each
            // location must pass both, e.g. states {TX} and no region keeps only the TX locations.
            if (LocationEditor.ID > 0)
            {
                Database loc = MyData.Locations.Where(x => x.ID == LocationEditor.ID).First();
                locations.Add(new IdAndRegion(loc.ID,
                                              RegionIsTimeZone ? loc.TimeZoneName : loc.Consultant, loc.State));
            }
            else
                foreach (Database loc in MyData.Locations)
                    if (IsInStates(loc.State, states) && IsInRegion(loc.Consultant, loc.TimeZoneName))
                        locations.Add(new IdAndRegion(loc.ID, RegionIsTimeZone ? loc.TimeZoneName : loc.Consultant, loc.State));

            //get cpt code
            if (CptEditor.Visible)
                cpt = CptEditor.Text.Trim();

            List<CptAnalysis> list;
            try
            {
                // PayerList must be filled before the grid is bound, since
                // StatGrid_InitializeLayout builds the payer value list from it whenever this box
                // is ticked.
                if (PayerIdEditor.Checked)
                {
                    // For "all locations" the payers come from the collected location IDs; for one
                    // location they come from CarrierBp.
                    if (LocationEditor.ID == 0)
                    {
                        var ids = new List<int>();
                        foreach (IdAndRegion id in locations)
                            ids.Add(id.ID);

                        using (var bp = new DesktopStatBp(TheUser.ConnectionString))
                            PayerList = bp.GetPayerList(ids);
                    }
                    else
                        using (var carrierBp = new CarrierBp(TheUser.ConnectionString))
                            PayerList = carrierBp.GetPayerList();
                }

                // Both queries take the same arguments. The last one is the charge-count lower
                // bound from numCount, which the designer limits to 0 through 999.
                using (var bp = new DesktopStatBp(TheUser.ConnectionString))
                    if (IsCpt)
                        list = bp.GetCptAnalysis(locations, ShowRegionEditor.Checked, ShowStateEditor.Checked, PayerIdEditor.Checked,
                                                     ctrlDate.DateFrom, ctrlDate.DateTo, cpt, chkZeroUnitPrice.Checked,
                                                     chkZeroPriPmt.Checked, Convert.ToInt32(numCount.Value));
                    else
                        list = bp.GetItemAnalysis(locations, ShowRegionEditor.Checked, ShowStateEditor.Checked,
                                                  PayerIdEditor.Checked,
                                                  ctrlDate.DateFrom, ctrlDate.DateTo, cpt, chkZeroUnitPrice.Checked,
                                                  chkZeroPriPmt.Checked, Convert.ToInt32(numCount.Value));
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and the grid keeps the previous results.
                Methods.LogError("CptAnalysisView.GetData", ex);
                Methods.DisplayEx("CptAnalysisView.GetData", ex.Message, false);
                return;
            }

            // The table always has every column. StatGrid_InitializeLayout hides the ones whose
            // show boxes are unticked instead of this code leaving them out.
            var dt = new DataTable();
            dt.Columns.Add("Region", typeof (string));
            dt.Columns.Add("State", typeof (string));
            dt.Columns.Add("PayerID", typeof (string));

            dt.Columns.Add("MasterCarrier", typeof (string));
            dt.Columns.Add("Carrier", typeof (string));

            // The code column's key, CPTCode or Item, must match the keys used by AddRow,
            // StatGrid_InitializeLayout and LoadGraph.
            dt.Columns.Add(IsCpt ? "CPTCode" : "Item", typeof(string));

            dt.Columns.Add("Units", typeof (int));
            dt.Columns.Add("Charges", typeof (decimal));
            dt.Columns.Add("AvgUnitPrice", typeof (decimal));
            dt.Columns.Add("AvgPriColl", typeof (decimal));
            dt.Columns.Add("PriCollPerc", typeof (decimal));

            // An empty result still binds an empty table, clearing the previous rows.
            foreach (CptAnalysis s in list)
                AddRow(dt, s);

            StatGrid.SetGridDt(dt);
        }

        /// <summary>
        /// Values are added by position, so their order must match the column order built in
        /// GetData.
        /// </summary>
        private void AddRow(DataTable dt, CptAnalysis r)
        {
            dt.Rows.Add(r.Region, r.State, r.PayerID, r.MasterCarrier, r.Carrier, 
                IsCpt ? r.CptCode : r.Item, r.Units, r.Charges, r.AvgUnitPrice, r.AvgPriColl, r.PriCollPerc);
        }

        /// <summary>
        /// Matches the code case-insensitively and returns "" when no payer list was loaded or no
        /// code matches.
        /// </summary>
        private string GetPayerDesc(string code)
        {
            if (PayerList == null) 
                return "";
            IEnumerable<CodeAndDescription> query = from x in PayerList where String.Compare(x.Code, code, true) == 0 select x;
            return query.Any() ? query.First().Description : "";
        }

        /// <summary>
        /// Charts up to ten grid rows for one code as columns, one point per row. The Y value comes
        /// from ChartField, or from the grid's first sorted column when that column holds Int32,
        /// Decimal or Double values.
        /// </summary>
        private void LoadGraph(string Code, string ChartField = "PriCollPerc", string ChartFieldTitle = "Pri. Coll. %")
        {
            var series = new NumericSeries();
            int count = 0;

            // Sorting the grid by a numeric column, such as Units, switches the charted field and
            // title to that column.
            if (StatGrid.DisplayLayout.Bands[0].SortedColumns.Count > 0)
            {
                string dataType = StatGrid.DisplayLayout.Bands[0].SortedColumns[0].DataType.ToString();
                if (dataType == "System.Int32" || dataType == "System.Decimal" || dataType == "System.Double")
                {
                    ChartField = StatGrid.DisplayLayout.Bands[0].SortedColumns[0].Key;
                    ChartFieldTitle = StatGrid.DisplayLayout.Bands[0].SortedColumns[0].Header.Caption;
                }
            }

            // Rows are visited in the grid's current display order, so with a sort applied the
            // chart shows the first ten matching rows in that order.
            foreach (UltraGridRow row in StatGrid.Rows)
            {
                if (row.GetCellValue(IsCpt ? "CPTCode" : "Item").ToString() == Code)
                {
                    // The count is checked only on matching rows, so the loop stops at the
                    // eleventh match and exactly ten points are plotted.
                    if (count >= 10) 
                        break;

                    var lst = new List<string>();

                    string toolTip = "";
                    if (StatGrid.CheckCol("Region")) 
                        lst.Add(row.GString("Region"));
                    if (StatGrid.CheckCol("PayerID")) 
                        lst.Add(GetPayerDesc(row.GString("PayerID")));

                    // Joins the tooltip parts with CRLF, with none after the last part, e.g.
                    // "East\r\n<payer description>". Parts appear only for the Region and PayerID
                    // columns the grid has.
                    for (int i = 0; i <= lst.Count - 1; i++)
                        toolTip += lst[i] + (i == lst.Count - 1 ? "" : "\r\n");

                    series.Points.Add(new NumericDataPoint(Convert.ToDouble(row.Cells[ChartField].Value), toolTip, false));
                    count++;
                }
            }

            // A new chart is created if the designer's chart is null or disposed, so the series
            // below always has a target.
            if (UltraChart1 == null 
                || UltraChart1.IsDisposed)
                UltraChart1 = new UltraChart { ChartType = ChartType.ColumnChart };

            UltraChart1.Series.Clear();
            UltraChart1.Series.Add(series);
            // The Y range is set by hand, from 0 to the largest value plus 10.
            UltraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
            UltraChart1.Axis.Y.RangeMin = 0.0;
            UltraChart1.Axis.Y.RangeMax = 0.0;

            double rangeMax = 0;

            //find max value
            foreach (NumericDataPoint item in series.Points)
            {
                // Example: values 45.5 and 80 give a RangeMax of 90. With no matching rows
                // RangeMax stays 0.
                if (item.Value + 10 > rangeMax)
                    rangeMax = item.Value + 10;
            }

            UltraChart1.Axis.Y.RangeMax = rangeMax;

            UltraChart1.TitleTop.Text = ChartFieldTitle + " Comparison for CPT Code " + Code;
            UltraChart1.TitleLeft.Text = "";
            UltraChart1.TitleLeft.HorizontalAlign = StringAlignment.Center;
            UltraChart1.Width = 640;
            UltraChart1.Height = 480;

            // popup1 shows UltraChart1 as its popup control (see the designer).
            popup1.Show();
        }

        private void RegionEditor_OnSearch(object sender, TextEventArgs e)
        {
            // The choices are time-zone names or consultants, matching how IsInRegion compares
            // them.
            var list = new List<IdAndDescription>();
            if (RegionIsTimeZone)
                list.AddRange(Methods.GetTimeZoneNames(MyData.Locations));
            else
                list.AddRange(MyData.Consultants);
            var title = "Select Region(s)";
            DataTable dt = Methods.ObjListToDt(list, "", true);
            string word = "";
            var ignoreFields = new List<string>{"ID"};

            using (var presenter = new SearchPresenter(title, dt, word, ignoreFields, null, true, false, true, true, false, false, 0, "",
                       null, true, false, false, false, true, 300, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                presenter.Start("");

                // A null SelectedRows leaves the region unchanged. An empty selection clears it
                // back to "All Regions".
                if (presenter.SelectedRows != null)
                {
                    if (presenter.SelectedRows.Rows.Count == 0)
                        ClearRegion();
                    else
                    {
                        // The chosen descriptions are joined into Display, which RegionDescription
                        // and IsInRegion read, e.g. "East, West".
                        var names = presenter.SelectedRows.Rows.Cast<DataRow>().Select(row => row.RDescription()).ToList();
                        RegionEditor.DisplayText = names.AddCommas(false);
                        RegionEditor.Display = RegionEditor.DisplayText;
                    }
                    // With a region set, SetLocName switches the location box to all locations of
                    // that region.
                    SetLocName();
                }
            }
        }

        private void RegionEditor_OnClear(object sender, EventArgs e)
        {
            ClearRegion();
            SetLocName();
        }

        private void StateEditor_OnSearch(object sender, TextEventArgs e)
        {
            var names = new List<CodeAndDescription>();

            // Builds one entry per distinct state code among the locations, using the state's full
            // name as the description, and sorts them by code.
            foreach (Database loc in MyData.Locations)
                if (!names.Where(x => x.Code == loc.State).Any())
                    names.Add(new CodeAndDescription(loc.State, MyLoc.GetStateName(loc.State)));

            var title = "Select State(s)";
            DataTable dt = Methods.ObjListToDt(names.OrderBy(x => x.Code).ToList(), "", true);
            string word = "";

            using (var presenter = new SearchPresenter(title, dt, word, null, null, true, false, true, true, false, false, 0, "",
                       null, false, false, false, false, true, 400, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                presenter.Start("");

                if (presenter.SelectedRows != null)
                {
                    if (presenter.SelectedRows.Rows.Count == 0)
                        ClearStates();
                    else
                    {
                        // Codes, not names, are stored, because GetData compares them with each
                        // location's State.
                        List<string> states = presenter.SelectedRows.Rows.Cast<DataRow>()
                            .Select(row => row.RCode()).ToList();
                        StateEditor.DisplayText = states.AddCommas(true);
                        StateEditor.Display = StateEditor.DisplayText;
                    }
                    SetLocName();
                }
            }
        }

        private void StateEditor_OnClear(object sender, EventArgs e)
        {
            ClearStates();
            SetLocName();
        }

        private void LocationEditor_OnSearch(object sender, TextEventArgs e)
        {
            var title = "Select Location";
            string word = "";

            // An ID of -1 marks the "All Locations" row so that choosing it can be told apart from
            // choosing nothing, which returns 0.
            var list = new List<Database> { new Database { ID = -1, Location = "All Locations" } };

            // Corporate, consultant and system users see extra owner and state columns, and system
            // users also see the database code.
            var flags = new List<Cf> { new Cf("Location") };
            if (TheUser.IsCorporate || TheUser.IsConsultant || TheUser.SysUser)
            {
                flags.Add(new Cf("Owner", "Doctor"));
                flags.Add(new Cf("State"));
                if (TheUser.SysUser)
                    flags.Add(new Cf("DbName", "Code"));
            }

            list.AddRange(MyData.Locations);

            DataTable dt = Methods.ObjListToDt(list, "", true);

            using (var presenter = new SearchPresenter(title, dt, word, null, flags, true, false, true, false, false, false, 0, "",
                       null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                presenter.Start("");

                // An ID of 0 means no row was chosen, so every filter stays as it was.
                if (presenter.SelectedID == 0)
                    return;

                if (presenter.SelectedID == -1)
                {
                    LocationEditor.ID = 0;
                    SetLocName();
                    return;
                }

                LocationEditor.ID = presenter.SelectedID;

                // Region and states must be cleared first, because SetLocName would otherwise
                // force the location back to 0.
                if (LocationEditor.ID > 0)
                {
                    ClearRegion();
                    ClearStates();
                }

                SetLocName();
            }
        }

        /// <summary>
        /// Only refreshes the location box; SetLocName shows "All Locations" for an ID of 0 or
        /// less.
        /// </summary>
        private void LocationEditor_OnClear(object sender, EventArgs e)
        {
            SetLocName();
        }

        /// <summary>
        /// Switching between CPT and item codes reloads the code list and resets its selection to
        /// -1.
        /// </summary>
        private void TypeEditor_ValueChanged(object sender, EventArgs e)
        {
            if (IsCpt)
                LoadCptTypes();
            else
                LoadItemTypes();
        }

        private void StatGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            

            // Columns are hidden, not removed, so the DataTable keeps the same shape whichever
            // boxes are ticked.
            band.SetColHidden(!ShowRegionEditor.Checked, "Region");
            // The State column is shown when a state filter is active or state grouping is ticked.
            band.SetColHidden(!ShowStateEditor.Checked && StateEditor.Display.Length == 0, "State");

            if (PayerIdEditor.Checked)
            {
                // An existing "payer" list is removed before it is added again, so reruns rebuild
                // it from the current PayerList without a duplicate key.
                if (layout.ValueLists.Exists("payer")) 
                    layout.ValueLists.Remove("payer");
                layout.ValueLists.Add("payer");
                // The value list makes PayerID cells show the payer description rather than the
                // code.
                foreach (CodeAndDescription item in PayerList)
                    layout.ValueLists["payer"].ValueListItems.Add(item.Code, item.Description);

                band.SetColHeader("PayerID", "Primary Payer");
                band.SetColValueList("PayerID", "payer");
            }
            else
                band.SetColHidden(true, "PayerID");

            band.SetColHidden(!MasterEditor.Checked, "MasterCarrier");
            band.SetColHeader("MasterCarrier", "Master Carrier");
            band.SetColHidden(!CarrierEditor.Checked, "Carrier");

            // The code column gets a magnifier cell button only when payers are shown; clicking it
            // calls StatGrid_ClickCellButton and charts that code.
            if (PayerIdEditor.Checked)
            {
                if(IsCpt)
                    band.FormatFuncColumn("CPTCode", Methods.GetAppImage(Img.Magnifier), "CPT Code");
                else
                    band.FormatFuncColumn("Item", Methods.GetAppImage(Img.Magnifier), "Item Code");
            }
            
            // The Charges column is shown under the caption "Count".
            band.FormatIntColumn("Charges", "Count");
            band.FormatIntColumn("Units", "");
            band.FormatCurrencyColumn("AvgUnitPrice", "Avg Unit Price");
            band.FormatCurrencyColumn("AvgPriColl", "Avg. Pri Coll");
            band.FormatPercColumn("PriCollPerc", "Avg. Pri Coll. %");

            // Five pixels are added to the code column after auto-sizing the grid.
            StatGrid.SizeUltraGrid(true);
            if (IsCpt)
                band.Columns["CPTCode"].Width += 5;
            else
                band.Columns["Item"].Width += 5;
        }

        /// <summary>
        /// The clicked cell holds the CPT or item code, so the chart compares the rows for that
        /// code.
        /// </summary>
        private void StatGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            LoadGraph(e.Cell.Value.ToString());
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The code list drops down showing only Description, though ID and Criteria stay in the
        /// bound table.
        /// </summary>
        private void CptListEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.HideGridCols();
            band.ShowGridCols(new[] { "Description" });

            ((UltraCombo) sender).SizeCombo(false);
        }

        /// <summary>
        /// Shows or hides the code text box from the chosen list ID: -1 hides it, 0 shows it empty
        /// for free entry, and any other ID fills it from that row's Criteria.
        /// </summary>
        private void CptListEditor_ValueChanged(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(CptListEditor.Value);
            if (id == -1)
            {
                CptEditor.Visible = false;
            }
            else if (id == 0)
            {
                CptEditor.Visible = true;
                CptEditor.Text = "";
            }
            else
            {
                CptEditor.Visible = true;
                // The text box is filled from the type's criteria but left editable, so GetData
                // sends whatever text is in the box.
                CptEditor.Text = CptListEditor.SelectedRow.GString("Criteria");
            }
        }

        /// <summary>
        /// Each toolbar action runs between a wait cursor and the default cursor, the same as
        /// RunButton.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs the same query as the toolbar's "run" tool.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            GetData();
            this.ShowDefaultCursor();
        }
    }
}
