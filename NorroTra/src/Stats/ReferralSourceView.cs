/*
 * Lets the user pick a view (totals, monthly trend or general trend), a year, a month, a period
 * and a consultant or location, then fetches referral source analysis data on a background worker
 * and shows it in the grid. Initialize must run once after construction: it fills the selectors
 * and the consultant/location list that every query reads. A run goes RunButton_Click, then
 * Bgw_DoWork and RunReport, then one of the Build*Ds methods filling the shared DataDs, then
 * Bgw_RunWorkerCompleted, which relates and binds the tables. Binding fires
 * StatGrid_InitializeLayout, which formats each band for the same view. Export writes the bound
 * grid to an .xlsx file that is saved or emailed.
 */
namespace NorroTra.Modules.Stats
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using Infragistics.Documents.Excel;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;

    using ZendeTor;
    using CydeVo;
    using CydeVo.Model;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


    public partial class ReferralSourceView : UserControl
    {
        /// <summary>
        /// The members are 0, 1 and 2, matching the DataValue of ViewEditor's three items. The View
        /// property casts the editor value straight to this enum, so the order must stay in step
        /// with those items.
        /// </summary>
        private enum StatView
        {
            Totals,
            MonthlyTrend,
            GeneralTrends,
        };

        /// <summary>
        /// Raised by DisplayMsg, which RunReport calls from the worker's DoWork, so handlers can
        /// run off the UI thread.
        /// </summary>
        public event EventHandler<TextEventArgs> OnDisplayMsg;

        public ReferralSourceView() { InitializeComponent(); }

        /// <summary>
        /// Call once before the first run. The year list holds the current year and the six before
        /// it, seven entries, newest first. LocData must be loaded before LoadConsultants, which
        /// reads it.
        /// </summary>
        public void Initialize(Form parentForm)
        {
            parentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);

            // DataValue 1 is the "Monthly Trend" item, so the control opens in that view.
            this.ViewEditor.Value = 1;

            var year = DateTime.Now.Year;
            while (year >= DateTime.Now.Year - 6)
            {
                this.YearEditor.Items.Add(year);
                year--;
            }
            // YearEditor_ValueChanged rebuilds the month list whenever this value changes.
            this.YearEditor.Value = DateTime.Now.Year;

            // DataValue 1 is the "Monthly" period item.
            this.PeriodEditor.Value = 1;

            LocData = TheUser.GetConsultantsAndLocations();

            this.LoadConsultants();
        }

        /// <summary>
        /// The flag makes LocationEditor_ValueChanged ignore value changes while the parent form
        /// shuts down.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e) { this.closing = true; }



        #region Objects and Properties

        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private CydeVo.Model.ConsultantsAndLocations LocData { get; set; }

        /// <summary>
        /// Unboxes the editor's value, so it expects one of the listed int DataValues; LimitToList
        /// keeps the choice within the list.
        /// </summary>
        private StatView View { get { return (StatView)this.ViewEditor.Value; } }

        private int Year { get { return (int)this.YearEditor.Value; } }

        private int Month { get { return (int)this.MonthEditor.Value; } }

        private int Period { get { return (int)this.PeriodEditor.Value; } }

        /// <summary>
        /// LocationEditor values use a prefix: "L&lt;id&gt;" is a single location. For example,
        /// "L42" gives 42, while the bare "L" (all locations) and any "C" value give 0.
        /// </summary>
        private int FacilityID
        {
            get
            {
                return this.LocationEditor.Value.ToString().StartsWith("L") && this.LocationEditor.Value.ToString().Length > 1
                     ? Convert.ToInt32(this.LocationEditor.Value.ToString().Replace("L", ""))
                     : 0;
            }
        }

        /// <summary>
        /// "C17" gives 17. The bare "C" (all consultants) and any location value give 0.
        /// </summary>
        private int ConsultantID
        {
            get
            {
                return this.LocationEditor.Value.ToString().StartsWith("C") && this.LocationEditor.Value.ToString().Length > 1
                     ? Convert.ToInt32(this.LocationEditor.Value.ToString().Replace("C", ""))
                     : 0;
            }
        }

        /// <summary>
        /// The display text of the selected row. RunReport sends it as the consultant filter only
        /// when ConsultantID is above 0.
        /// </summary>
        private string Consultant { get { return this.LocationEditor.Text; } }

        /// <summary>
        /// True only for the "All Locations" row, which LoadConsultants adds only when there is
        /// more than one location.
        /// </summary>
        private bool AllLocations { get { return this.LocationEditor.Value.ToString() == "L"; } }

        /// <summary>
        /// Rebuilt by RunReport on the worker thread and read by Bgw_RunWorkerCompleted. It is null
        /// after a failed fetch and disposed at the start of the next run.
        /// </summary>
        private DataSet DataDs { get; set; }

        /// <summary>
        /// Set around value changes made inside LocationEditor_ValueChanged, so the nested change
        /// event they can raise returns at once.
        /// </summary>
        private bool loading { get; set; }
        private bool closing { get; set; }

        private string Title { get { return "Referral Source Analysis";  } }

        /// <summary>
        /// True for the two views that use Year and Month. Export uses it to pick the date in the
        /// file name.
        /// </summary>
        private bool HasDate
        {
            get
            {
                return this.View == StatView.Totals || View == StatView.GeneralTrends
                     ? true
                     : false;
            }
        }

        /// <summary>
        /// Text of the view for the export file name. It returns an empty string only if the value
        /// matches none of the three views.
        /// </summary>
        private string GetViewName()
        {
            switch (this.View)
            {
                case StatView.Totals:
                    return "Totals";
                case StatView.MonthlyTrend:
                    return "Monthly Trend";
                case StatView.GeneralTrends:
                    return "General Trends";
            }
            return "";
        }

        #endregion

        private void SetPanelsVisible(bool value)
        {
            this.YearPanel.Visible =
            this.MonthPanel.Visible =
            this.PeriodPanel.Visible = value;
        }

        /// <summary>
        /// Heading rows get an empty ID and are shown bold by LocationEditor_InitializeRow. "All"
        /// rows carry the bare prefix. Each entry gets its prefix plus its ID, sorted by name. The
        /// Consultants section appears only when there are consultants, while the Locations heading
        /// is always added. The default selection reads Locations[0] when there is one location, so
        /// at least one location is expected.
        /// </summary>
        private void LoadConsultants()
        {
            if (LocData.Consultants.Count > 0)
            {
                // Selecting a heading leaves an empty value, which LocationEditor_ValueChanged
                // turns into "C" or "L".
                this.LocDataSource.Rows.Add("", "Consultants");
                if (LocData.Consultants.Count > 1)
                    this.LocDataSource.Rows.Add("C", "All Consultants");
                foreach (var x in LocData.Consultants.OrderBy(x => x.Description))
                    this.LocDataSource.Rows.Add(string.Format("C{0}", x.ID), x.Description);
            }

            this.LocDataSource.Rows.Add("", "Locations");

            if (LocData.Locations.Count > 1)
                this.LocDataSource.Rows.Add("L", "All Locations");
            foreach (var x in LocData.Locations.OrderBy(x => x.Location)) 
                this.LocDataSource.Rows.Add(string.Format("L{0}", x.ID), x.Location);

            // With several locations the default is all of them; otherwise it is the single
            // location.
            if (LocData.Locations.Count > 1)
                this.LocationEditor.Value = "L";
            else
                this.LocationEditor.Value = string.Format("L{0}", LocData.Locations[0].ID);
        }

        /// <summary>
        /// The null-conditional call does nothing when no handler is attached.
        /// </summary>
        private void DisplayMsg(string msg) { OnDisplayMsg?.Invoke(this, new TextEventArgs(msg)); }

        /// <summary>
        /// RunButton sits in panel1 inside ToolPanel, so disabling ToolPanel disables the button
        /// too. That keeps RunWorkerAsync from being called again while the worker is busy.
        /// </summary>
        private void Disable()
        {
            this.RunButton.Text = "Halt";

            this.ToolPanel.Enabled = 
            this.StatGrid.Enabled = false;
        }

        private void Enable()
        {
            this.RunButton.Text = "Run";
           
            this.ToolPanel.Enabled =
            this.StatGrid.Enabled = true;
        }

        /// <summary>
        /// Runs on the worker thread and starts from a fresh DataSet each time. Totals and General
        /// Trend share one query filtered by year, month, period, facility, alliance and consultant
        /// name, where the name is empty unless a single consultant is chosen. Monthly Trend uses a
        /// query with no date inputs. Any exception is logged and leaves DataDs null, so the
        /// completion handler binds nothing new.
        /// </summary>
        private void RunReport()
        {
            DisplayMsg("Retrieving Referral Source Analysis data...");
            try
            {
                DataDs = new DataSet();

                if (View == StatView.Totals || View == StatView.GeneralTrends)
                {
                    CydeVo.Model.ReferralSourceAnalysis stats;
                    using (var bp = new CydeVo.DesktopStatBp(TheUser.ConnectionString))
                        stats = bp.GetReferralSourceAnalysis(this.Year, this.Month, this.Period, this.FacilityID, this.TheUser.AllianceID, this.ConsultantID > 0 ? this.Consultant : "");  

                    if (View == StatView.Totals)
                        this.BuildTotalsDs(stats);

                    if (View == StatView.GeneralTrends)
                        this.BuildGeneralTrendsDs(stats);
                }

                if (View == StatView.MonthlyTrend)
                {
                    CydeVo.Model.ReferralSourceAnalysisMonthly stats;
                    using (var bp = new CydeVo.DesktopStatBp(TheUser.ConnectionString))
                        stats = bp.GetReferralSourceAnalysisMonthly(this.FacilityID, this.TheUser.AllianceID, this.ConsultantID > 0 ? this.Consultant : "");

                    this.BuildMonthlyTrendsDs(stats);
                }
            }
            catch (Exception ex) { Methods.LogError("ReferralSourceView.RunReport", ex); DataDs = null; }
        }

        /// <summary>
        /// Pivots records into one row per location, or per consultant, with one column per source
        /// group sorted by name, plus an "All Sources" running sum. Rows are found by name, so each
        /// further record for the same key fills another group cell and adds to the total. For
        /// example, records (A, G1, 3) and (A, G2, 2) give row A with G1=3, G2=2 and All Sources=5.
        /// A repeated key and group replaces that cell but still adds to the total.
        /// </summary>
        private void BuildTotalsDs(CydeVo.Model.ReferralSourceAnalysis stats)
        {
            DataRow dr;

            if (this.AllLocations)
            {
                DataDs.Tables.Add("Location");
                DataDs.Tables["Location"].Columns.Add("Consultant");
                DataDs.Tables["Location"].Columns.Add("Location");
                DataDs.Tables["Location"].Columns.Add("All Sources", typeof(int));

                foreach (var x in stats.TotalByLocation.GroupBy(r => r.Group).Select(r => r.Key).ToList().OrderBy(x => x))
                    DataDs.Tables["Location"].Columns.Add(x);

                foreach (var x in stats.TotalByLocation.OrderBy(x => x.Consultant).ThenBy(x => x.Location))
                {
                    var rows = DataDs.Tables["Location"].Select("Location = " + x.Location.Tx(true));
                    if (rows.Length > 0)
                        dr = rows[0];
                    else
                        dr = DataDs.Tables["Location"].Rows.Add(x.Consultant, x.Location, 0);
                    dr[x.Group] = x.ThisPeriod;

                    dr["All Sources"] = dr.RInt("All Sources") + x.ThisPeriod;
                }
            }
            else
            {
                // This branch also runs for a single facility. In that case Bgw_RunWorkerCompleted
                // binds only the Location table.
                DataDs.Tables.Add("Consultant");
                DataDs.Tables.Add("Location");

                DataDs.Tables["Consultant"].Columns.Add("Consultant");
                DataDs.Tables["Consultant"].Columns.Add("All Sources", typeof(int));

                DataDs.Tables["Location"].Columns.Add("Consultant");
                DataDs.Tables["Location"].Columns.Add("Location");
                DataDs.Tables["Location"].Columns.Add("All Sources", typeof(int));

                // Both tables get their group columns from the consultant records, so each
                // location record's group must appear among them.
                var stacks = stats.TotalByConsultant.GroupBy(r => r.Group).Select(r => r.Key).ToList();
                foreach (var x in stacks.OrderBy(x => x))
                    DataDs.Tables["Consultant"].Columns.Add(x);
                foreach (var x in stacks.OrderBy(x => x))
                    DataDs.Tables["Location"].Columns.Add(x);

                foreach (var x in stats.TotalByConsultant.OrderBy(x => x.Consultant))
                {
                    var rows = DataDs.Tables["Consultant"].Select("Consultant = " + x.Consultant.Tx(true));
                    if (rows.Length > 0)
                        dr = rows[0];
                    else
                        dr = DataDs.Tables["Consultant"].Rows.Add(x.Consultant, 0);
                    dr[x.Group] = x.ThisPeriod;

                    dr["All Sources"] = dr.RInt("All Sources") + x.ThisPeriod;
                }

                // The Consultant column filled here becomes the child key of the "Consultant
                // Location" relation, so each location row's consultant name must match a row in
                // the Consultant table.
                foreach (var x in stats.TotalByLocation.OrderBy(x => x.Location))
                {
                    var rows = DataDs.Tables["Location"].Select("Location = " + x.Location.Tx(true));
                    if (rows.Length > 0)
                        dr = rows[0];
                    else
                        dr = DataDs.Tables["Location"].Rows.Add(x.Consultant, x.Location, 0);
                    dr[x.Group] = x.ThisPeriod;

                    dr["All Sources"] = dr.RInt("All Sources") + x.ThisPeriod;
                }
               
            }
        }

        /// <summary>
        /// Adds one table per level. The table names given here are the ones Bgw_RunWorkerCompleted
        /// looks up: "Group" alone for a single facility, "Group" and "Location" for all locations,
        /// and all three otherwise.
        /// </summary>
        private void BuildGeneralTrendsDs(CydeVo.Model.ReferralSourceAnalysis stats)
        {
            if (this.FacilityID > 0)
                DataDs.Tables.Add(Methods.ObjListToDt(stats.GrandTotals.OrderBy(x => x.Group).ToList(), "Group", true));
            else
            {
                if (this.AllLocations)
                {
                    DataDs.Tables.Add(Methods.ObjListToDt(stats.GrandTotals.OrderBy(x => x.Group).ToList(), "Group", true));
                    DataDs.Tables.Add(Methods.ObjListToDt(stats.TotalByLocation.OrderBy(x => x.Location).ThenBy(x => x.Group).ToList(), "Location", true));
                }
                else
                {
                    DataDs.Tables.Add(Methods.ObjListToDt(stats.GrandTotals.OrderBy(x => x.Group).ToList(), "Group", true));
                    DataDs.Tables.Add(Methods.ObjListToDt(stats.TotalByConsultant.OrderBy(x => x.Consultant).ThenBy(x => x.Group).ToList(), "Consultant", true));
                    DataDs.Tables.Add(Methods.ObjListToDt(stats.TotalByLocation.OrderBy(x => x.Location).ThenBy(x => x.Group).ToList(), "Location", true));
                }      
            }
        }

        /// <summary>
        /// Builds a "month/1/year" string and converts it. For example, month 3 of year Y gives the
        /// first of March, Y.
        /// </summary>
        private DateTime GetDate(CydeVo.Model.DashboardStatCountByMonth r) { return Convert.ToDateTime(string.Format("{0}/1/{1}", r.Month, r.Year)); }

        /// <summary>
        /// The same short-date text names the columns in BuildMonthlyTrendsDs, so counts land in
        /// the matching column only because both sides format the same way.
        /// </summary>
        private string GetDateStr(CydeVo.Model.DashboardStatCountByMonth r) { return GetDate(r).ToShortDateString(); }

        /// <summary>
        /// Keys that parse as dates become a month name and year. Other keys are returned as they
        /// are.
        /// </summary>
        private string GetDateColHeader(string input) { return !input.IsDate() ? input : string.Format("{0} {1}", Constants.GetMonthName(Convert.ToDateTime(input).Month, true), Convert.ToDateTime(input).Year); }
        
        /// <summary>
        /// Builds the "Group" table always. For all locations it adds a Location table keyed by
        /// group and location. For all consultants it adds a Consultant table and a Location table
        /// that also carries the consultant. A single facility gets only the "Group" table. Every
        /// table then gets one int column per month for an 18-month window ending at the latest
        /// month found.
        /// </summary>
        private void BuildMonthlyTrendsDs(CydeVo.Model.ReferralSourceAnalysisMonthly stats)
        {
            DataRow dr;

            DataDs.Tables.Add("Group");
            DataDs.Tables["Group"].Columns.Add("Group");
            if (this.AllLocations)
            {
                DataDs.Tables.Add("Location");
                DataDs.Tables["Location"].Columns.Add("Group");
                DataDs.Tables["Location"].Columns.Add("Location");
            }
            else if (this.FacilityID == 0)
            {
                DataDs.Tables.Add("Consultant");
                DataDs.Tables["Consultant"].Columns.Add("Group");
                DataDs.Tables["Consultant"].Columns.Add("Consultant");

                DataDs.Tables.Add("Location");
                DataDs.Tables["Location"].Columns.Add("Group");
                DataDs.Tables["Location"].Columns.Add("Consultant");
                DataDs.Tables["Location"].Columns.Add("Location");
            }

            // Finds the latest month among the grand totals. With no grand totals it stays null,
            // and no date columns are added.
            DateTime? latest = null;
            foreach (var x in stats.GrandTotals)
            {
                if (latest.HasValue)
                {
                    var d = GetDate(x);
                    if (d <= latest) continue;
                }
                latest = GetDate(x);
            }

            // The loop runs 18 times, from latest back to latest minus 17 months inclusive, so the
            // columns go newest first. For example, a latest month M gives M, M-1, …, M-17.
            if (latest.HasValue)
            foreach (DataTable dt in DataDs.Tables)
                for (var dtm = latest.Value; dtm >= latest.Value.AddMonths(-17); dtm = dtm.AddMonths(-1))
                    dt.Columns.Add(dtm.ToShortDateString(), typeof(int));

            // Each group gets one row. Its count is added to the month's column only when CheckCol
            // passes for that column's name.
            foreach (var r in stats.GrandTotals.OrderBy(x => x.Group))
            {
                var rows = DataDs.Tables["Group"].AsEnumerable().Where(x => x.Field<string>("Group") == r.Group);
                if (rows.Any())
                    dr = rows.First();
                else
                    dr = DataDs.Tables["Group"].Rows.Add(r.Group);

                if (dr.CheckCol(GetDateStr(r)))
                    dr[GetDateStr(r)] = dr.RInt(GetDateStr(r)) + r.Count;
            }

            if (this.AllLocations)
            {
                foreach (var r in stats.TotalByLocation.OrderBy(x => x.Group))
                {
                    // Location rows are keyed by both group and location, so one location appears
                    // once under each source.
                    var rows = DataDs.Tables["Location"].AsEnumerable().Where(x => x.Field<string>("Group") == r.Group && x.Field<string>("Location") == r.Location);
                    if (rows.Any())
                        dr = rows.First();
                    else
                        dr = DataDs.Tables["Location"].Rows.Add(r.Group, r.Location);

                    if (dr.CheckCol(GetDateStr(r)))
                        dr[GetDateStr(r)] = dr.RInt(GetDateStr(r)) + r.Count;
                }
            }
            else if (this.FacilityID == 0)
            {
                foreach (var r in stats.TotalByConsultant.OrderBy(x => x.Group))
                {
                    var rows = DataDs.Tables["Consultant"].AsEnumerable().Where(x => x.Field<string>("Group") == r.Group && x.Field<string>("Consultant") == r.Consultant);
                    if (rows.Any())
                        dr = rows.First();
                    else
                        dr = DataDs.Tables["Consultant"].Rows.Add(r.Group, r.Consultant);

                    if (dr.CheckCol(GetDateStr(r)))
                        dr[GetDateStr(r)] = dr.RInt(GetDateStr(r)) + r.Count;
                }

                foreach (var r in stats.TotalByLocation.OrderBy(x => x.Group))
                {
                    // Keyed by group, consultant and location to match the two-column "Consultant
                    // Location" relation added after the run.
                    var rows = DataDs.Tables["Location"].AsEnumerable().Where(x => x.Field<string>("Group") == r.Group && x.Field<string>("Consultant") == r.Consultant && x.Field<string>("Location") == r.Location);
                    if (rows.Any())
                        dr = rows.First();
                    else
                        dr = DataDs.Tables["Location"].Rows.Add(r.Group, r.Consultant, r.Location);

                    if (dr.CheckCol(GetDateStr(r)))
                        dr[GetDateStr(r)] = dr.RInt(GetDateStr(r)) + r.Count;
                }
            }

            // Months with no record are still DBNull at this point and are set to 0, so each cell
            // shows a number.
            foreach (DataTable dt in DataDs.Tables)
                foreach (DataRow r in dt.Rows)
                    foreach (DataColumn c in dt.Columns)
                        if (r[c.ColumnName] == DBNull.Value) r[c.ColumnName] = 0;
        }

        /// <summary>
        /// Runs on the UI thread. The grid as shown is exported into an .xlsx workbook. GetYesNo
        /// returns -1 to cancel, 1 for Save, and any other value for Email. The emailed copy is
        /// written to the spool folder, sent, and then deleted, whether or not sending succeeded.
        /// </summary>
        private void Export()
        {
            try
            {
                var wb = new Workbook(WorkbookFormat.Excel2007);

                ExcelExporter.Export(StatGrid, wb);

                // With no alliance name, the Totals view gives "Referral Source Analysis Totals
                // <month> <year>.xlsx". Monthly Trend has no date and uses NiceFileDate instead.
                var title = (TheUser.AllianceName.Length > 0 ? TheUser.AllianceName + " " : "")
                          + Title + " " + this.GetViewName() + " "
                          + (HasDate ? string.Format("{0} {1}", Constants.GetMonthName(this.Month, true), this.Year) : DateTime.Now.NiceFileDate())
                          + ".xlsx";

                var result = Methods.GetYesNo("Would you like to save or email the spreadsheet?", Title, "Save", "Email", true, false, false);

                if (result == -1) return;

                if (result == 1)
                {
                    // An empty path means the dialog was cancelled.
                    var filePath = Methods.GetFilePath(string.Format("Save {0} Spreadsheet", Title), TheUser.GetLastStatSaveLocation(), title, Constants.ExcelFileFilter);

                    if (filePath.Length == 0)
                        return;

                    wb.Save(filePath);

                    this.TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(Path.GetDirectoryName(filePath)));

                    if (Methods.GetYesNo("Would you like to open the file now?", Title, false))
                        Process.Start(filePath);
                }
                else
                {
                    // Corporate users start from the address stored under this setting.
                    // VerifyUserEmail returning an empty string cancels the send.
                    var emailTo = TheUser.IsCorporate ? TheUser.GetUniversalUserSetting("ReferralSourceAnalysisEmailTo") : "";
                    emailTo = this.TheUser.VerifyUserEmail(emailTo);
                    if (emailTo.Length == 0) return;

                    var fi = new FileInfo(Path.Combine(this.TheUser.SpoolPath, title));
                    wb.Save(fi.FullName);

                    var d = this.TheUser.SendEmailToUser(emailTo, Title, "Your spreadsheet is attached", fi.FullName);
                    // The address is stored only after a successful send. A failure shows its
                    // reason only when one is given.
                    if (d.Value)
                    {
                        this.TheUser.UpdateUniversalUserSetting("ReferralSourceAnalysisEmailTo", emailTo);
                        Methods.DisplayMsg("Your report should arrive in your inbox shortly.", "", false);
                    }
                    else if (d.Reason.Length > 0)
                        Methods.DisplayMsg(d.Reason, "Email Spreadsheet", true);

                    fi.Delete();
                }
            }
            catch(Exception ex) { Methods.DisplayEx(ex, "ReferralSourceView.SpreadSheet"); }
        }

        /// <summary>
        /// The prefixed ID is the value, not shown text, so only Description stays visible.
        /// </summary>
        private void LocationEditor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].HideGridCol("ID");

            ((UltraCombo)sender).SizeCombo();
        }

        private void LocationEditor_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only the "Consultants" and "Locations" heading rows have an empty ID, which is how
            // they show in bold.
            if (e.Row.GString("ID").Length == 0)
                e.Row.Cells["Description"].Appearance.FontData.Bold = DefaultableBoolean.True;
        }

        /// <summary>
        /// Returns early while closing, during its own value changes, or before any rows exist. A
        /// null value becomes "C". An empty value means a heading row was picked, so it becomes "C"
        /// under the Consultants heading and "L" otherwise. The second check is false whenever the
        /// first one has already run.
        /// </summary>
        private void LocationEditor_ValueChanged(object sender, EventArgs e)
        {
            if (this.closing || this.loading) return;
            if (this.LocationEditor.Rows.Count == 0) return;

            if (this.LocationEditor.Value == null)
            {
                this.loading = true;
                this.LocationEditor.Value = "C";
                this.loading = false;
            }

            if (this.LocationEditor.Value == null || this.LocationEditor.Value.ToString() == "")
            {
                this.loading = true;
                if (this.LocationEditor.SelectedRow.GDescription() == "Consultants")
                    this.LocationEditor.Value = "C";
                else
                    this.LocationEditor.Value = "L";
                this.loading = false;
            }
        }
        
        /// <summary>
        /// Runs each time data is bound, and formats bands to match the DataDs shape chosen by the
        /// same View, AllLocations and FacilityID values. Band 0 is the root table bound in
        /// Bgw_RunWorkerCompleted; bands 1 and 2 are the child tables reached through its
        /// relations.
        /// </summary>
        private void StatGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var lo = e.Layout;
            var b = e.Layout.Bands[0];

            lo.RemoveActiveAndSelectedAppearances();

            if (this.View == StatView.Totals)
            {
                b.ColHeaderLines = 3;

                // A flat Location table, where index 0 is Consultant and index 1 is Location, so
                // the counts start at 2. Grand totals are added only when several locations are
                // listed.
                if (this.AllLocations || this.FacilityID > 0)
                {
                    if (this.FacilityID > 0)
                        b.SetColHidden(true, "Consultant");

                    StatGrid.SizeUltraGrid();

                    for (var x = 2; x <= b.Columns.Count - 1; x++)
                    { 
                        Ultra.FormatIntColumn(b.Columns[x], "", ColumnStyle.Integer);
                        if (this.FacilityID == 0)
                            Ultra.AddSummaryInt(b.Columns[x].Key, b, SummaryDisplayAreas.TopFixed);
                        b.CheckColWidth(x);
                    }
                }
                else
                {
                    // Band 0 is the Consultant table, with counts from index 1. Band 1 is its
                    // Location child table, with counts from index 2. Consultant is hidden there
                    // because the parent row shows it.
                    var band = lo.Bands[1];
                    band.ColHeaderLines = 3;

                    band.SetColHidden(true, "Consultant");
                    StatGrid.SizeUltraGrid();

                    for (var x = 1; x <= b.Columns.Count - 1; x++)
                    { 
                        Ultra.FormatIntColumn(b.Columns[x], "", ColumnStyle.Integer);
                        if (this.ConsultantID == 0)
                            Ultra.AddSummaryInt(b.Columns[x].Key, b, SummaryDisplayAreas.TopFixed);
                        b.CheckColWidth(x);
                    }

                    for (var x = 2; x <= band.Columns.Count - 1; x++)
                    { 
                        Ultra.FormatIntColumn(band.Columns[x], "", ColumnStyle.Integer);
                        band.CheckColWidth(x);
                    }

                    band.Override.WrapHeaderText = DefaultableBoolean.True;
                }

                b.SummaryFooterCaption = "Grand Totals";
                b.Override.SummaryFooterCaptionAppearance.TextVAlign = VAlign.Bottom;
                b.Override.WrapHeaderText = DefaultableBoolean.True;
                lo.Override.AllowColSizing = AllowColSizing.Free;
            }
            else if (View == StatView.GeneralTrends)
            {
                // Formatting starts at index 5. FormatTrendColumn changes only columns whose keys
                // it knows and leaves any others alone.
                b.SetColHeader("Group", "Source");
                b.SetColHidden(true, "Consultant", "Location", "Owner", "State");
                for (var x = 5; x <= b.Columns.Count - 1; x++)
                    this.FormatTrendColumn(b.Columns[x]);

                if (FacilityID > 0)
                    b.SetColHidden(true, "Locations");
                else
                {
                    if (AllLocations)
                    {
                        var band = lo.Bands[1];
                        band.SetColHidden(true, "Consultant", "Owner", "State", "Group");
                        band.SetColHeader("Locations", "");
                        for (var x = 5; x <= band.Columns.Count - 1; x++)
                            this.FormatTrendColumn(band.Columns[x]);
                    }
                    else
                    {
                        var b1 = lo.Bands[1];
                        var b2 = lo.Bands[2];
                        b1.SetColHidden(true, "Location", "Owner", "State", "Group");
                        b2.SetColHidden(true, "Consultant", "Owner", "State", "Group");
                        b2.SetColHeader("Locations", "");

                        for (var x = 5; x <= b1.Columns.Count - 1; x++)
                            this.FormatTrendColumn(b1.Columns[x]);

                        for (var x = 5; x <= b2.Columns.Count - 1; x++)
                            this.FormatTrendColumn(b2.Columns[x]);
                    }
                }

                StatGrid.SizeUltraGrid();

                lo.Override.AllowColSizing = AllowColSizing.Free;
            }
            else if (this.View == StatView.MonthlyTrend)
            {
                // Index 0 is Group, so every later column is a month, captioned like "Mar Y". The
                // root sorts by source ascending, and the child bands sort by their first month
                // column, the newest, in descending order.
                b.SetColHeader("Group", "Source");
                for (var x = 1; x <= b.Columns.Count - 1; x++)
                {
                    Ultra.FormatIntColumn(b.Columns[x], "", ColumnStyle.Integer);
                    b.Columns[x].SetCaption(this.GetDateColHeader(b.Columns[x].Key));
                }

                if (b.Columns.Count > 1) b.SortedColumns.Add(b.Columns[0], false);

                if (this.AllLocations)
                {
                    var band = lo.Bands[1];
                    band.SetColHidden(true, "Group");
                    for (var x = 2; x <= band.Columns.Count - 1; x++)
                    {
                        Ultra.FormatIntColumn(band.Columns[x], "", ColumnStyle.Integer);
                        band.Columns[x].SetCaption(this.GetDateColHeader(band.Columns[x].Key));
                    }
                    band.SortedColumns.Add(band.Columns[2], true);
                }
                else if (this.FacilityID == 0)
                {
                    var b1 = lo.Bands[1];
                    var b2 = lo.Bands[2];
                    b1.SetColHidden(true, "Group");
                    b2.SetColHidden(true, "Group", "Consultant");

                    for (var x = 2; x <= b1.Columns.Count - 1; x++)
                    {
                        Ultra.FormatIntColumn(b1.Columns[x], "", ColumnStyle.Integer);
                        b1.Columns[x].SetCaption(this.GetDateColHeader(b1.Columns[x].Key));
                    }

                    for (var x = 3; x <= b2.Columns.Count - 1; x++)
                    {
                        Ultra.FormatIntColumn(b2.Columns[x], "", ColumnStyle.Integer);
                        b2.Columns[x].SetCaption(this.GetDateColHeader(b2.Columns[x].Key));
                    }

                    b1.SortedColumns.Add(b1.Columns[2], true);
                    b2.SortedColumns.Add(b2.Columns[3], true);
                }

                StatGrid.SizeUltraGrid();

                lo.Override.AllowColSizing = AllowColSizing.Free;
            }
        }

        /// <summary>
        /// In the General Trend view, the Locations cell is blanked in the location band: band 1
        /// when all locations are shown, band 2 when consultants come first.
        /// </summary>
        private void StatGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (View == StatView.GeneralTrends)
            {
                if (this.AllLocations && e.Row.Band.Index == 1)
                {
                    e.Row.Cells["Locations"].Value = DBNull.Value;
                }
                else if (e.Row.Band.Index == 2)
                {
                    e.Row.Cells["Locations"].Value = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Captions follow Period, where 1, 2 and 3 are the Monthly, Quarterly and Yearly items of
        /// PeriodEditor. The "last year" columns use the same period one year earlier.
        /// </summary>
        private void FormatTrendColumn(UltraGridColumn col)
        {
            if (col.Key == "Locations")
            {
                Ultra.FormatIntColumn(col, "", ColumnStyle.Integer);
            }
            else if (col.Key == "ThisPeriod")
            {
                if (this.Period == 1)
                    col.SetCaption(string.Format("{0} {1}", Constants.GetMonthName(this.Month, true), this.Year));
                else if (this.Period == 2)
                    col.SetCaption(string.Format("Q{0} {1}", Methods.GetQuarter(this.Month), this.Year));
                else if (this.Period == 3)
                    col.SetCaption(string.Format("{0}", this.Year));
                Ultra.FormatIntColumn(col, "", ColumnStyle.Integer);
            }
            else if (col.Key == "ThisPeriodLastYear")
            {
                if (this.Period == 1)
                    col.SetCaption(string.Format("{0} {1}", Constants.GetMonthName(this.Month, true), this.Year - 1));
                else if (this.Period == 2)
                    col.SetCaption(string.Format("Q{0} {1}", Methods.GetQuarter(this.Month), this.Year - 1));
                else if (this.Period == 3)
                    col.SetCaption(string.Format("{0}", this.Year - 1));
                Ultra.FormatIntColumn(col, "", ColumnStyle.Integer);
            }
            else if (col.Key == "ThisPeriodLastYearDiff" || col.Key == "LastPeriodDiff")
            {
                col.SetCaption("+/-");
                Ultra.FormatIntColumn(col, "", ColumnStyle.Integer);
            }
            else if (col.Key == "ThisPeriodLastYearPerc" || col.Key == "LastPeriodPerc")
            {
                col.SetCaption("%");
                Ultra.FormatPercColumn(col, "", false, false);
            }
            else if (col.Key == "LastPeriod")
            {
                // A monthly "last period" in January wraps to December of the year before, and a
                // quarterly one in the first quarter wraps to Q4 of the year before. For example,
                // month 1 of year Y gives December Y-1.
                if (this.Period == 1)
                    col.SetCaption(string.Format("{0} {1}", Constants.GetMonthName(this.Month == 1 ? 12 : this.Month - 1, true), this.Month == 1 ? this.Year - 1 : this.Year));
                else if (this.Period == 2)
                    col.SetCaption(string.Format("Q{0} {1}", Methods.GetQuarter(this.Month <= 3 ? this.Month + 9 : this.Month - 3), this.Month <= 3 ? this.Year - 1 : this.Year));
                else if (this.Period == 3)
                    col.SetCaption(string.Format("{0}", this.Year - 1));
                Ultra.FormatIntColumn(col, "", ColumnStyle.Integer);
            }
        }

        /// <summary>
        /// Expands a collapsed row. On an expanded row, CollapseAll closes it along with its
        /// expanded children.
        /// </summary>
        private void StatGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
                e.Row.CollapseAll();
            else
                e.Row.Expanded = true;
        }
        
        /// <summary>
        /// Keeps the chosen month, or last month's number when none is chosen, across the rebuild.
        /// A past year gets all 12 months; the current year gets only months 1 through the current
        /// month.
        /// </summary>
        private void YearEditor_ValueChanged(object sender, EventArgs e)
        {
            var month = this.MonthEditor.Value != null ? (int)this.MonthEditor.Value : DateTime.Now.AddMonths(-1).Month;

            this.MonthEditor.Items.Clear();
            for (var x = 1; x <= ((int)this.YearEditor.Value != DateTime.Now.Year ? 12 : DateTime.Now.Month); x++)
                this.MonthEditor.Items.Add(x, Constants.GetMonthName(x, false));

            this.MonthEditor.Value = month;
        }

        /// <summary>
        /// Monthly Trend's query takes no year, month or period, so those selectors are hidden for
        /// it.
        /// </summary>
        private void ViewEditor_ValueChanged(object sender, EventArgs e)
        {
            if (this.ViewEditor.Value == null)
                return;
            
            SetPanelsVisible(((int)this.ViewEditor.Value == (int)StatView.MonthlyTrend) ? false : true);
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            // Disable runs before RunWorkerAsync, so the button is already disabled while the
            // worker is busy. The old DataSet is disposed because RunReport replaces it.
            this.ShowWaitCursor();
            Disable();
            this.DataDs?.Dispose();
            this.Bgw.RunWorkerAsync();
        }

        private void XlsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Export();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// RunReport catches its own exceptions, so failures show up as a null DataDs rather than
        /// through e.Error.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e) { RunReport(); }
        
        /// <summary>
        /// Runs on the UI thread. DataRelationCollection.Add creates constraints by default, so
        /// each parent key must be unique and each child key must exist in the parent. The builders
        /// meet this by reusing an existing row whenever a key repeats. A single facility binds the
        /// Location table for Totals and the Group table for the trends.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.DataDs != null && this.View == StatView.Totals)
            {
                if (this.FacilityID > 0 || this.AllLocations)
                {
                    this.StatGrid.SetGridDt(this.DataDs.Tables["Location"]);
                }
                else
                {
                    this.DataDs.Relations.Add("Consultant Location", DataDs.Tables["Consultant"].Columns["Consultant"], DataDs.Tables["Location"].Columns["Consultant"]);

                    this.StatGrid.SetDataBinding(DataDs, "Consultant");
                }
            }
            else if (this.DataDs != null && (this.View == StatView.GeneralTrends || this.View == StatView.MonthlyTrend))
            {
                if (this.FacilityID > 0)
                {
                    this.StatGrid.SetGridDt(this.DataDs.Tables["Group"]);
                }
                else if (this.AllLocations)
                {
                    this.DataDs.Relations.Add("Location Source", DataDs.Tables["Group"].Columns["Group"], DataDs.Tables["Location"].Columns["Group"]);

                    this.StatGrid.SetDataBinding(DataDs, "Group");
                }
                else
                {
                    this.DataDs.Relations.Add("Consultant Source", DataDs.Tables["Group"].Columns["Group"], DataDs.Tables["Consultant"].Columns["Group"]);
                    
                    // Consultant rows are unique only by the consultant and group pair, so the
                    // link to locations uses both columns.
                    var parentColumns = new DataColumn[2] { DataDs.Tables["Consultant"].Columns["Consultant"], DataDs.Tables["Consultant"].Columns["Group"] };
                    var childColumns = new DataColumn[2] { DataDs.Tables["Location"].Columns["Consultant"], DataDs.Tables["Location"].Columns["Group"] };
                    this.DataDs.Relations.Add("Consultant Location", parentColumns, childColumns);

                    this.StatGrid.SetDataBinding(DataDs, "Group");
                }
            }

            // The export button stays hidden until a run yields rows, so Export is never offered
            // for an empty grid.
            this.XlsButton.Visible = this.StatGrid.Rows.Count > 0;

            Enable();
            this.ShowDefaultCursor();
        }


    }
}
