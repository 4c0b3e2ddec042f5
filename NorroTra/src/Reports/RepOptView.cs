/*
 * Runs one report's options screen: the left grid lists the report's fields with Show, Criteria,
 * Group By and Sum flags, and the right panel holds one filter control for each field whose
 * Criteria flag is ticked. Initialize works out the saved, system or last-run definition,
 * LoadFieldList fills the grid and the view settings, and LoadCriteria rebuilds the filter
 * controls from them. RunReport hands CreateReport to the background worker, which builds SQL from
 * the grid flags and filter values, loads the JSON result into RepDs and logs the run. The
 * completion handler then calls DisplayReport, which opens a formatted RepGridView or the ledger
 * paper report and closes this form; tool clicks from that grid come back through HandleToolClick.
 */
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using ZalmeTec;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.Reports
{
    public partial class RepOptView : UserControl, IRepOptView
    {
        /// <summary>
        /// Builds the designer controls and applies the shared toolbar styling to TbmMain. The
        /// toolbar buttons themselves are only added later by Initialize, so TbmMain is empty until
        /// that call.
        /// </summary>
        public RepOptView()
        {
            InitializeComponent();

            // formatting
            Ultra.FormatToolbarManager(TbmMain, 0);
        }

        // public methods
        // ***************************************
        public void Initialize(UserView user_view = null, bool allowChoose = true)
        {
            // AllowChoose is stored before anything else because DisplayReport reads it later to
            // decide whether the result grid gets the Criteria and Save buttons.
            AllowChoose = allowChoose;
            // With a null view nothing is loaded: ViewName, ThisReport and the criteria controls
            // stay unset, so this overload is only useful with a real view.
            if (user_view != null)
                Initialize(user_view);
            // With choosing turned off, the report runs at once on whatever criteria Initialize
            // loaded, and the user never gets to press Run.
            if (!AllowChoose)
                RunReport();
        }
        /// <summary>
        /// Works out the report definition from the ids on user_view, copies any blank fields of
        /// the view from that definition, builds both toolbars and then loads the field grid and
        /// the criteria controls. It must run before RunReport, because ViewName, ThisReport,
        /// Lookup and the filter controls are all filled here.
        /// </summary>
        public void Initialize(UserView user_view)
        {
            UserView = user_view;

            ReportDetail viewDesc = null;
            UserReportLast ReportLast = null;

            // Both ids zero means a plain base report opened only by ViewID. Only the user's last
            // run of that view is fetched, and viewDesc stays null.
            if (UserView.SysViewID == 0 && UserView.UserViewID == 0)
            {
                ReportLast = TheUser.GetLastUserReport(UserView.ViewID);
            }
            else if (UserView.SysViewID == 0)
            {
                // A saved user report. Its ViewID overwrites the one on UserView, so GetRepName
                // and LoadFieldList below work on the underlying base view.
                viewDesc = TheUser.GetUserReport(UserView.UserViewID);
                UserView.ViewID = viewDesc.ViewID;
            }
            else
            {
                // A system report. This branch is taken whenever SysViewID is non-zero, even when
                // UserViewID is set as well.
                viewDesc = TheUser.GetSysReport(UserView.SysViewID);
                UserView.ViewID = viewDesc.ViewID;
            }

            // Key is the base view's report name. It is used in the title, as the caption of
            // messages in DisplayReport, and in the "Totals for" footer of the result grid.
            Key = TheUser.MainPresenter.GetRepName(UserView.ViewID);

            if (ReportLast != null)
            {
                // Only blank values are filled in, so anything the caller already put on UserView,
                // such as criteria passed back from the result grid, wins over the stored last
                // run.
                if (UserView.OrderBy.Length == 0)
                    UserView.OrderBy = ReportLast.OrderBy;
                if (UserView.Criteria.Length == 0)
                {
                    // Criteria and IsJson are always copied together, because IsJson tells
                    // LoadCriteria whether Criteria holds JSON or the older XML form; copying one
                    // without the other would make the text parse the wrong way.
                    UserView.Criteria = ReportLast.Criteria;
                    UserView.IsJson = ReportLast.IsJson;
                }

            }
            else if (viewDesc != null)
            {
                // The same fill-the-blanks rule applies for saved and system reports, which also
                // carry a description, a note and a category; a ReportCategoryID of zero counts as
                // blank.
                if (UserView.Description.Length == 0)
                    UserView.Description = viewDesc.Description;
                if (UserView.OrderBy.Length == 0)
                    UserView.OrderBy = viewDesc.OrderBy;
                if (UserView.Criteria.Length == 0)
                {
                    UserView.Criteria = viewDesc.Criteria;
                    UserView.IsJson = viewDesc.IsJson;
                }
                if (UserView.Note.Length == 0)
                    UserView.Note = viewDesc.Note;
                if (UserView.ReportCategoryID == 0)
                    UserView.ReportCategoryID = viewDesc.ReportCategoryID;
            }
            // GetTitle needs both Key and Description, which is why the title is set only after
            // both are settled above.
            Text = GetTitle();

            // toolbar left
            Extensions.AddButtonTool(TbmMain, "exit", "Close", Methods.GetAppImage(Images.Img.Back));
            Extensions.AddButtonTool(TbmMain, "save", "Save Report", Methods.GetAppImage(Images.Img.Save));
            Extensions.AddButtonTool(TbmMain, "run", "Run Report", Methods.GetAppImage(Images.Img.Filter));
            // UserViewID > 0 rules out the first branch above, so viewDesc is always set inside
            // this block.
            if (UserView.UserViewID > 0)
            {
                // Another user's report shows its author. Only the owner, or a role ranked above
                // Compliance, gets Delete, while Hide is offered to everyone who opens a saved
                // report.
                if (viewDesc.Author != TheUser.UserLogin)
                    Ultra.AddToolbarLabel(TbmMain, "author", "[Created by: " + viewDesc.Author + "]");
                if (viewDesc.Author == TheUser.UserLogin || TheUser.UserRole > UserRole.Compliance)
                    Extensions.AddButtonTool(TbmMain, "delete", "Delete", "delete");
                Extensions.AddButtonTool(TbmMain, "hide", "Hide", Properties.Resources.eye_slash);
            }

            // toolbar_list_left
            ShowTool = Ultra.AddToolbarStateButton(TbmList, "show", "Clear Show", Methods.GetAppImage(Images.Img.ArrowRight), Methods.GetAppImage(Images.Img.Cross), "");
            // The show state button toggles the whole Show column and "clear" unticks every
            // editable Criteria flag; both keys are handled in HandleListToolClicked.
            Extensions.AddButtonTool(TbmList, "clear", "Clear Criteria", Methods.GetAppImage(Images.Img.ArrowRight));
            // Tools on the list toolbar show both image and caption, so the ShowTool caption
            // change made in HandleListToolClicked is visible to the user.
            TbmList.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndText;

            // get report fields
            LoadFieldList();
            // get report criteria
            LoadCriteria();
        }

        // properties
        // ***************************************
        private StateButtonTool ShowTool;
        /// <summary>
        /// The result grid view that DisplayReport creates. Its tool clicks and save-last events
        /// are wired back into this control, so this object has to stay alive while the result form
        /// is open.
        /// </summary>
        private RepGridView RepGrid;

        /// <summary>
        /// Every database call in this control uses this user's connection string, and every
        /// location lookup goes through MyLoc.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// The report name for the base view, set in Initialize and reused as the display title and
        /// message caption.
        /// </summary>
        private string Key { get; set; }
        /// <summary>
        /// The view or procedure name from the report definition. Several methods switch on
        /// specific names, so a renamed view loses its special handling.
        /// </summary>
        private string ViewName { get; set; }
        private UserView UserView { get; set; }

        /// <summary>
        /// Stored-procedure report. ListGrid then shows only Field and Criteria, DisplayReport
        /// never hides unticked columns, and CreateReport also fetches paper options.
        /// </summary>
        private bool IsSp { get; set; }
        /// <summary>
        /// Paper report. The result goes to RunPaperRpt instead of the grid, and LoadFieldList
        /// keeps the definition's criteria flags even when saved criteria exist.
        /// </summary>
        private bool IsPaper { get; set; }
        /// <summary>
        /// Name of the printable report. "rptLedger" turns on the diagnosis lookup and is the only
        /// one RunPaperRpt builds; for grid reports a non-empty value adds a "paper:" tool.
        /// </summary>
        private string Paper { get; set; }
        /// <summary>
        /// Pipe-separated name and value pairs, filled only for stored-procedure reports; the paper
        /// handler applies each as a report parameter.
        /// </summary>
        private List<string> PaperOpts { get; set; }
        /// <summary>
        /// Set only for the ledger report; tells CreateReport to fill the Diag1Desc to Diag12Desc
        /// columns from the diagnosis codes.
        /// </summary>
        private bool HasDiagDesc { get; set; }

        /// <summary>
        /// Report options from the definition. DisplayReport clears this list and rebuilds it from
        /// the columns of the result.
        /// </summary>
        private List<ReportOption> Options { get; set; }
        /// <summary>
        /// Lookup columns and lookup filters built in LoadFieldList and handed to both the SQL
        /// builder and the result grid.
        /// </summary>
        private ReportLookup Lookup { get; set; }
        private List<ReportDataQuery> ListData { get; set; }
        /// <summary>
        /// The full report definition. Its ViewFieldList drives the grid rows, the date conversion
        /// and the per-column formatting in DisplayReport.
        /// </summary>
        private Report ThisReport { get; set; }
        /// <summary>
        /// The definition's default sort, passed to the SQL builder; the user's own sort comes from
        /// UserView.OrderBy instead.
        /// </summary>
        private string SqlOrderBy { get; set; }

        /// <summary>
        /// CreateReport runs on the worker thread and cannot show UI, so it parks its failure here
        /// for Bgw_RunWorkerCompleted; ErrW names the stage that failed and becomes part of the
        /// logged location.
        /// </summary>
        private Exception RunEx { get; set; }
        private string ErrW { get; set; }
        /// <summary>
        /// The result set shared by CreateReport on the worker thread, DisplayReport, RunPaperRpt
        /// and the paper tool in HandleToolClick. Its tables keep the order the server returned
        /// them in.
        /// </summary>
        private DataSet RepDs { get; set; }

        /// <summary>
        /// When false the report runs as soon as it is initialized, and the result grid offers no
        /// way back to the criteria or to saving.
        /// </summary>
        private bool AllowChoose { get; set; }

        // public methods
        // ***************************************
        public void RunReport()
        {
            // Controls are disabled first so the user cannot change criteria while the worker
            // reads them; Bgw_RunWorkerCompleted turns them back on. RunEx is reset so an error
            // from an earlier run is not reported again.
            DisableControls();
            RunEx = null;
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the background worker through Bgw_DoWork. It builds the SQL from the grid flags
        /// and filter controls, fetches the result into RepDs, adds diagnosis descriptions for the
        /// ledger and writes a log entry. It never shows UI; failures go into RunEx and ErrW for
        /// the completion handler.
        /// </summary>
        public void CreateReport()
        {

            string Sql = "";
            string DateFrom = "";
            string DateTo = "";
            string EntryDateFrom = "";
            string EntryDateTo = "";
            List<ReportField> ReportViews = new List<ReportField>();

            try
            {
                // The earlier result is dropped first, so a failed fetch leaves RepDs null and the
                // completion handler reports the failure instead of showing stale data from the
                // last run.
                if (RepDs != null)
                {
                    RepDs.Dispose();
                    RepDs = null;
                }
            }
            catch (Exception) { }

            // grid checks
            foreach (UltraGridRow dRow in ListGrid.Rows)
            {
                // Each ListGrid row is read back into a ReportField, so the Show, Criteria, Group
                // By and Sum ticks the user set are exactly what the SQL builder receives.
                ReportViews.Add(GetViewFieldFromGridRow(dRow));
            }

            // Once any field is grouped, only grouped and summed fields stay in the query. For
            // fields Provider (Group By), Amount (Sum) and Notes (neither), Notes is dropped. The
            // loop runs backwards so RemoveAt does not skip the entry that slides into the removed
            // slot.
            if (ReportViews.Where(x => x.GroupBy).Any())
            {
                for (int j = ReportViews.Count - 1; j >= 0; j--)
                    if (!ReportViews[j].GroupBy && !ReportViews[j].Sum)
                        ReportViews.RemoveAt(j);
            }

            // get sql
            try
            {
                // Reads every filter control into a criteria list and, through the ref arguments,
                // picks up the plain and entry date ranges as strings; only the collections SQL
                // uses those four strings.
                List<ReportCriteria> Crit = GetCriteriaList(ref DateFrom, ref DateTo, ref EntryDateFrom, ref EntryDateTo);
                using (ReportEngineBp rep = new ReportEngineBp(TheUser.ConnectionString))
                {
                    // The collections view takes its base SQL from a facility setting instead of
                    // the report definition, with the date strings passed in separately.
                    if (ViewName.IsEqual("pv_Collections"))
                    {
                        Sql = rep.GetCollectionsSql(MyLoc.GetFacilitySetting("CollectionsSql"), DateFrom, DateTo, EntryDateFrom, EntryDateTo, ReportViews, Crit, SqlOrderBy);
                    }
                    else
                    {
                        // Every other view is built from the kept fields, the extra data queries,
                        // the lookups, the criteria and the default sort, with today's date passed
                        // in for date-relative criteria.
                        Sql = rep.GetReportSql(ReportViews, ListData, Lookup, Crit, ViewName, IsSp, IsPaper, Paper, SqlOrderBy, DateTime.Now.Date);
                        // Paper options are only fetched for stored-procedure reports; otherwise
                        // PaperOpts keeps whatever it held before.
                        if (IsSp)
                            PaperOpts = rep.GetReportPaperOptionsSql(ReportViews, Crit);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here leaves Sql empty, so the check below returns at once and RepDs
                // stays null.
                ErrW = "CreateReport.GetSql";
                RunEx = ex;
            }
            // An empty SQL string stops the run. With RunEx set the completion handler shows
            // "failed to load"; without it DisplayReport finds RepDs null and shows "no records".
            if (Sql.Length == 0)
                return;

            // The timer covers only fetching and formatting, not building the SQL; the elapsed
            // milliseconds are stored in the report log below.
            var StartTime = DateTime.Now;
            // get data
            try
            {
                using (ReportEngineBp rep = new ReportEngineBp(TheUser.ConnectionString))
                {
                    // The server returns a JSON array of strings, each itself a serialized
                    // DataTable. They are added in order, so table indexes match the server's
                    // positions, which RunPaperRpt relies on for the ledger.
                    string repds = rep.GetReportData(Sql);
                    // A null or empty response leaves RepDs null, and DisplayReport then shows the
                    // "no records" message.
                    if ((repds != null) && (repds.Length > 0))
                    {
                        // deserialize the objects
                        var Tbls = JsonHelpers.CreateFromJsonString<List<string>>(repds);
                        RepDs = new DataSet();
                        foreach(var Dt in Tbls)
                        {
                            RepDs.Tables.Add(JsonHelpers.CreateFromJsonString<DataTable>(Dt));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A fetch failure returns before the log entry is written, so failed runs are only
                // logged as errors.
                ErrW = "CreateReport.GetReportData";
                RunEx = ex;
                return;
            }

            // format results
            try
            {
                // Diagnosis descriptions are filled in two passes: first all distinct codes in
                // Diag1 to Diag12 are collected across the first table, then one lookup call
                // returns their descriptions, and a second pass writes them into the matching
                // DiagNDesc columns.
                if (HasDiagDesc)
                {
                    string code;
                    List<string> Diags = new List<string>();
                    foreach (DataRow dRow in RepDs.Tables[0].Rows)
                    {
                        // Each row has up to twelve diagnosis columns, Diag1 to Diag12; blank ones
                        // are skipped.
                        for (int i = 1; i <= 12; ++i)
                        {
                            code = "Diag" + i.ToString();
                            // A code is added only once, so if twenty rows share the same code the
                            // lookup still receives it a single time.
                            if (dRow.RString(code).Length > 0)
                                if (!Diags.Where(x => x == dRow.RString(code)).Any())
                                    Diags.Add(dRow.RString(code));
                        }
                    }

                    using (CommonBp cBp = new CommonBp(TheUser.ConnectionString))
                    {
                        List<CodeAndDescription> diags = cBp.GetDiagDescriptions(Diags);
                        if (diags != null)
                        {
                            // The second pass writes into columns named Diag1Desc and so on, which
                            // the ledger result has to contain; codes the lookup did not return
                            // keep their existing description.
                            foreach (DataRow dRow in RepDs.Tables[0].Rows)
                            {
                                for (int i = 1; i <= 12; ++i)
                                {
                                    code = "Diag" + i.ToString();
                                    var found = diags.Where(x => x.Code == dRow.RString(code));
                                    if (found.Any())
                                        dRow["Diag" + i.ToString() + "Desc"] = found.First().Description;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // RepDs is already filled at this point, so after a formatting error the
                // completion handler logs it and still displays the undecorated data.
                ErrW = "CreateReport.FormatReportData";
                RunEx = ex;
                return;
            }
            var EndTime = DateTime.Now;

            // log report
            try
            {
                // Logging failures only go to the error log and do not set RunEx, so a report
                // whose log entry fails still displays normally.
                using (var cBp = new CommonBp(TheUser.ConnectionString))
                    cBp.InsertReportLog(Environment.MachineName, TheUser.UserLogin, TheUser.Location.ID, GetViewDesc(UserView), ViewName, (int)EndTime.Subtract(StartTime).TotalMilliseconds, Sql);
            }
            catch (Exception ex)
            {
                Methods.LogError("RepOptView.CreateReport.InsertReportLog", ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes. It either hands a paper report to
        /// RunPaperRpt, or copies RepDs into dsFormat with real DateTime columns, opens a
        /// RepGridView with its toolbar, binds the data, formats every band and column, applies the
        /// saved sort, and finally shows the grid form and closes this one.
        /// </summary>
        public void DisplayReport()
        {
            // A result with no tables, or whose first table has no columns, counts as empty; a
            // first table with columns but no rows still goes on to the grid.
            if ((RepDs == null) || (RepDs.Tables.Count == 0) || (RepDs.Tables[0].Columns.Count == 0))
            {
                Methods.DisplayMsg("There were no records for the selected criteria.", Key);
                return;
            }
            bool shouldSort = false;
            // A paper report with rows saves its criteria as the user's last run before printing,
            // because it never reaches the grid's own save-last event; either way the method stops
            // here.
            if (IsPaper)
            {
                if (RepDs.Tables[0].Rows.Count > 0)
                {
                    UserView.Criteria = GetCriteria();
                    UserView.IsJson = true;
                    SaveUserViewLast(UserView);
                    RunPaperRpt();
                }
                else
                    Methods.DisplayMsg("There were no records for the selected criteria.", Key);
                return;
            }

            // test date format for dbTable to dgv 
            DataSet dsFormat = null;
            // The result is copied into dsFormat so date columns can become DateTime before the
            // grid binds, letting the grid sort and format them as dates instead of text.
            try
            {
                List<string> dats = new List<string>() { "Date", "DateTime", "TimeStamp" };
                dsFormat = new DataSet();
                for (int i = 0; i <= RepDs.Tables.Count - 1; ++i)
                {
                    // Clone copies only the schema; a column's DataType can only be changed while
                    // the table holds no rows, which is why the types are switched before
                    // ImportRow copies the rows in and converts their values.
                    dsFormat.Tables.Add(RepDs.Tables[i].Clone());
                    foreach (ReportField repFld in ThisReport.ViewFieldList.Where(x => dats.Contains(x.DataType)))
                    {
                        if (dsFormat.Tables[i].CheckCol(repFld.FieldName))
                            dsFormat.Tables[i].Columns[repFld.FieldName].DataType = typeof(DateTime);
                    }
                    foreach (DataRow dr in RepDs.Tables[i].Rows)
                    {
                        dsFormat.Tables[i].ImportRow(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                // A copying failure is only logged, and the method returns without opening any
                // result form.
                Methods.LogError("RepOptView.DisplayReport.FormatData", ex);
                return;
            }

            // The current criteria are serialized now so the result grid holds them; its Criteria
            // and Save tools pass UserView back to a new options form.
            UserView.Criteria = GetCriteria();
            UserView.IsJson = true;
            RepGrid = new RepGridView();
            var frmRepGrid = Methods.InitializeForm(RepGrid, Key, true, true);
            // These handlers route the grid's toolbar clicks and its save-last requests back into
            // this control, so RepOptView outlives its own form while the result is open.
            RepGrid.OnToolClick += new EventHandler<ReportToolClickEventArgs>(RepGrid_OnToolClick);
            RepGrid.OnSaveUserViewLast += new EventHandler<UserViewEventArgs>(RepGrid_OnSaveUserViewLast);
            RepGrid.Initialize(Key, ViewName, UserView, Lookup, PaperOpts, UserView.Note, UserView.Description.Length > 0 ? UserView.Description : Key);
            var tbm = RepGrid.Tbm;
            // Every key added to the result toolbar here is a case in HandleToolClick; a new
            // button needs a matching case there.
            Ultra.AddToolbarButton(tbm, "exit", "Close", Methods.GetAppImage(Images.Img.Back));
            // Criteria and Save are left out when AllowChoose is false, so a report run straight
            // from Initialize cannot be edited or saved from the grid.
            if (AllowChoose)
                Ultra.AddToolbarButton(tbm, "crit", "Criteria", Methods.GetAppImage(Images.Img.CellList));
            RepGrid.CreateExpandCollapseButtons();
            // The export popup holds four keys, export_ss, export_pdf, email_ss and email_pdf,
            // each passed on unchanged to the grid's own export methods.
            var pt = Ultra.AddToolbarPopupMenu(tbm, "tbrMain", "export", "Export");
            Ultra.AddToolbarMenuButton(pt, "export_ss", "Export Spreadsheet", Properties.Resources.file_excel);
            Ultra.AddToolbarMenuButton(pt, "export_pdf", "Export PDF", Properties.Resources.file_pdf);
            Ultra.AddToolbarMenuButton(pt, "email_ss", "Email Spreadsheet", Properties.Resources.file_excel);
            Ultra.AddToolbarMenuButton(pt, "email_pdf", "Email PDF", Properties.Resources.file_pdf);
            // The print tool; when Paper is set a further "paper:" tool follows, whose suffix
            // HandleToolClick strips to pick the printable report.
            Ultra.AddToolbarButton(tbm, "print", "Print", Methods.GetAppImage(Images.Img.Printer));

            // printable test
            if (Paper.Length > 0)
                Ultra.AddToolbarButton(tbm, "paper:" + Paper, "Printable &Report", Methods.GetAppImage(Images.Img.A4));
            // save tool
            if (AllowChoose)
                Ultra.AddToolbarButton(tbm, "save", "&Save", Methods.GetAppImage(Images.Img.Save));

            // add mailer, e-blast, other feature
            Options.Clear();
            // Extra options depend only on the columns in the result: a PatientID column gives the
            // mailing list, and the email export too when the location has an email provider,
            // while a ChargeID column gives charge review.
            if (dsFormat.Tables[0].CheckCol("PatientID"))
            {
                Options.Add(new ReportOption() { Code = "mailer", Description = "Mailing List", Image = "mail" });
                if (TheUser.Location.EmailProvider.Length > 0)
                    Options.Add(new ReportOption() { Code = "e_blast", Description = "Email Export", Image = "paper_plane" });
            }
            if (dsFormat.Tables[0].CheckCol("ChargeID"))
                Options.Add(new ReportOption() { Code = "chg_review", Description = "Send to Charge Review", Image = "edit" });
            // The Options menu is only added when at least one option applies, so a result with
            // neither column has no Options menu.
            if (Options.Count > 0)
            {
                PopupMenuTool optBtn = Ultra.AddToolbarMenu(tbm, "options", "Options", null);
                foreach (ReportOption option in Options)
                {
                    Ultra.AddToolbarMenuButton(optBtn, option.Code, option.Description, Methods.GetAppImage(option.Image));
                }
            }

            // add highlight column
            if (Constants.HighlightViews().Contains(ViewName) && dsFormat.Tables[0].Columns.Contains("HasHighlight"))
                dsFormat.Tables[0].AddFuncCol("func", true);
 
            // bind grid results
            try
            {
                // The two named views are bound as a whole dataset through BindDsToGrid with
                // view-specific column names, so their later tables appear as child bands; every
                // other view binds only its first table.
                if (ViewName == "rptp_PhysStats")
                {
                    RepGrid.BindDsToGrid(dsFormat, "ProviderRef", "Provider", "Code", "Ref", "Code");
                }
                else if (ViewName == "rptp_Patient_Prospect_CHIRO_Last90")
                {
                    RepGrid.BindDsToGrid(dsFormat, "YearProspect", "Year", "Year", "Prospect", "Year");
                }
                else
                {
                    RepGrid.SetGridDt(dsFormat.Tables[0]);
                }
            }
            catch (Exception tEx)
            {
                // A binding failure ends the method before the form is shown, so the options form
                // stays open.
                Methods.LogError("RepOptView.DisplayReport.BindData", tEx);
                Methods.DisplayMsg("The data failed to be loaded.", ParentForm.Text);
                return;
            }

            // Each highlight step has its own catch, so a failure in one does not stop the other
            // or the rest of the setup.
            if(Constants.HighlightViews().Contains(ViewName))
            {
                try { RepGrid.RepCheckHighlights(); } catch (Exception IEx) { Methods.WriteEx(IEx, "RepOptView.DisplayReport.RepCheckHighlights"); }
                try { RepGrid.GetBand(0).FormatFuncCol("func", Methods.GetAppImage(Images.Img.Highlighter), HAlign.Center, "", 23); } catch (Exception FEx) { Methods.WriteEx(FEx, "RepOptView.DisplayReport.FormatFuncColumn"); }
            }

            // grid setup
            var InitErrs = new List<ErrorTrap>();

            // loop through each band
            try
            {
                // Formatting runs per band, and inside it per field of the definition. Each stage
                // catches its own errors into InitErrs, so one bad column does not stop the others
                // from being formatted.
                UltraGridBand band;
                for (int i = 0; i <= RepGrid.BandCount - 1; ++i)
                {
                    band = RepGrid.GetBand(i);

                    // initialize band
                    try
                    {
                        // The highlight helper columns are hidden in every band, and every column
                        // is made read-only so the result cannot be edited.
                        Ultra.HideGridCol(RepGrid.GetBand(i), new string[] { "HasHighlight", "HighlightColor" });
                        foreach (UltraGridColumn gridCol in band.Columns) gridCol.CellActivation = Activation.NoEdit;
                        band.Override.ButtonStyle = UIElementButtonStyle.ButtonSoft;
                    }
                    catch (Exception bEx)
                    {
                        InitErrs.Add(new ErrorTrap("BandInit", bEx));
                    }

                    // loop through each field
                    foreach (ReportField fi in ThisReport.ViewFieldList)
                    {
                        // The ListGrid row for this field holds the user's Show choice; ListGrid
                        // was filled from the same ViewFieldList, so each field has its row.
                        UltraGridRow lRow = ListGrid.Rows.Where(x => x.GFieldName() == fi.FieldName).FirstOrDefault();
                        // date text from the criteria
                        try
                        {
                            // The report's date text is taken once, in the first band, from the
                            // criteria control of the first date-typed field; once set, later
                            // fields skip this check.
                            if (i == 0 && RepGrid.DateText.Length == 0)
                            {
                                if (fi.DataType == "Date" || fi.DataType == "DateTime" || fi.DataType == "TimeStamp")
                                {
                                    foreach (Control ctrl in CriteriaPanel.Controls)
                                    {
                                        // Every control in CriteriaPanel is an IDataControl, and
                                        // one whose field is date-typed was created as a
                                        // ReportDateRange, so both casts hold.
                                        if (((IDataControl)ctrl).FieldName == fi.FieldName)
                                        {
                                            RepGrid.DateText = ((ReportDateRange)ctrl).GetDateText();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception trEx)
                        {
                            InitErrs.Add(new ErrorTrap("RowDateInit", trEx));
                        }

                        // hide or show column
                        try
                        {
                            // Fields missing from this band's columns are skipped, which matters
                            // for child bands that only hold some of the fields.
                            if (!Ultra.CheckGridCol(RepGrid.GetBand(i), fi.FieldName))
                                continue;
                            // Unticked Show hides the column, except in stored-procedure reports,
                            // where every returned column stays visible.
                            if (!lRow.GShow() && !IsSp)
                            {
                                band.Columns[lRow.GFieldName()].Hidden = true;
                                continue;
                            }
                            // formatting
                            if (ViewName == "pv_PatientComms")
                                band.ColHeaderLines = 2;
                            // Headers use the definition's column names; in the patient comms view
                            // they are allowed two lines.
                            band.SetColHeader(fi.FieldName, fi.ColName);
                        }
                        catch (Exception ciEx)
                        {
                            InitErrs.Add(new ErrorTrap("ColumnInit", ciEx));
                        }

                        try
                        {
                            // Known field names get a special format first; every other field
                            // falls through to a format chosen by its data type.
                            switch (fi.FieldName)
                            {
                                case "ChargeID":
                                case "ProspectChargeID":
                                case "ResultsChargeID":
                                case "ActivatedChargeID":
                                    // Charge id columns get an edit button in every cell.
                                    Ultra.FormatFuncColumn(band.Columns[fi.FieldName], Methods.GetAppImage(Images.Img.Edit), fi.ColName, ButtonDisplayStyle.Always, ColumnStyle.EditButton);
                                    break;
                                case "Credit":
                                    // Credit is shown as currency in every view; two views add a
                                    // button, and two others get a money format and, unless the
                                    // field is averaged, a sum in each band.
                                    Ultra.FormatCurrencyColumn(band.Columns[fi.FieldName], fi.ColName, ColumnStyle.Currency, true);
                                    switch (ViewName)
                                    {
                                        case "pv_Credit":
                                        case "pv_Pmt_Report":
                                            Ultra.FormatFuncColumn(band.Columns[fi.FieldName], Methods.GetAppImage(Images.Img.Pmt_Nav), fi.ColName, ButtonDisplayStyle.Always, ColumnStyle.EditButton);
                                            break;
                                        case "pv_Patient_Marketing":
                                        case "pv_AR_pat":
                                            Ultra.FormatMoneyColumn(band.Columns[fi.FieldName], "", (fi.LookupViewID > 0), null);
                                            if (!fi.IsAvg)
                                            {
                                                var upSum = band.Summaries.Add(SummaryType.Sum, band.Columns[fi.FieldName], SummaryPosition.UseSummaryPositionColumn);
                                                upSum.DisplayFormat = "{0:#,###.00}";
                                                upSum.Appearance.BackColor = Color.White;
                                                upSum.Appearance.TextHAlign = HAlign.Right;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case "AcctNo":
                                case "Name":
                                    // Account number and name columns get the patient button with
                                    // no caption.
                                    Ultra.ShowPatFuncButton(band.Columns[fi.FieldName], "");
                                    break;
                                case "CheckID":
                                    Ultra.FormatFuncColumn(band.Columns[fi.FieldName], Methods.GetAppImage("carrier_check"), fi.ColName, ButtonDisplayStyle.Always, ColumnStyle.EditButton);
                                    break;
                                // lists
                                case "CaseTypeID":
                                    // Id columns with a known list are shown with their
                                    // descriptions, using lists from the location, its inventory
                                    // data or the shared helpers.
                                    Ultra.FormatCaseTypeColumn(band.Columns[fi.FieldName]);
                                    break;
                                case "FinCatID":
                                    Ultra.FormatFinCatColumn(band.Columns[fi.FieldName], MyLoc.GetFinCats());
                                    break;
                                case "EntityID":
                                    Ultra.FormatEntityColumn(band.Columns[fi.FieldName]);
                                    break;
                                case "FacilityID":
                                    Ultra.FormatFacilityColumn(band.Columns[fi.FieldName], TheUser.Location.GetFacilities());
                                    break;
                                case "ItemID":
                                    Ultra.FormatItemColumn(band.Columns[fi.FieldName], MyLoc.InventoryData.GetItemCodeList());
                                    break;
                                case "ItemTypeID":
                                    Ultra.FormatItemTypeColumn(band.Columns[fi.FieldName], MyLoc.InventoryData.GetItemTypeList());
                                    break;
                                case "BillToID":
                                case "RespParty":
                                    Ultra.FormatBillToColumn(band.Columns[fi.FieldName]);
                                    break;
                                case "StatusID":
                                    Ultra.FormatStatusColumn(band.Columns[fi.FieldName]);
                                    break;
                                case "DoctorID":
                                case "RendProvID":
                                case "ReferProvID":
                                case "TreatProvID":
                                    Ultra.FormatDoctorColumn(band.Columns[fi.FieldName]);
                                    break;
                                case "CarrierID":
                                case "PriCarrID":
                                case "SecCarrID":
                                case "RespCarrierID":
                                    Ultra.FormatCarrierColumn(band.Columns[fi.FieldName], fi.ColName);
                                    break;
                                case "CarrierGroupID":
                                    Ultra.FormatCarrierGroupColumn(band.Columns[fi.FieldName], fi.ColName);
                                    break;
                                case "NewPtID":
                                    Ultra.FormatNewPtColumn(band.Columns[fi.FieldName]);
                                    break;
                                case "PatientID":
                                    Ultra.FormatPatientColumn(band.Columns[fi.FieldName]);
                                    // PatientID gets both the patient description and the patient
                                    // button.
                                    Ultra.ShowPatFuncButton(band.Columns[fi.FieldName], "");
                                    break;
                                case "ReferringPatID":
                                    Ultra.FormatPatientColumn(band.Columns[fi.FieldName], "", true);
                                    break;
                                case "CarrierTypeID":
                                    Ultra.FormatCarrierTypeColumn(band.Columns[fi.FieldName]);
                                    break;
                                case "PmtMethodID":
                                    Ultra.FormatPmtMethodColumn(band.Columns[fi.FieldName], MyLoc.GetPmtMethodList(false), "", false, "pmtmethod");
                                    break;
                                case "VisitCodeID":
                                    Ultra.FormatVisitCodeColumn(band.Columns["VisitCodeID"], MyLoc.GetVisitCodes(false, false, false));
                                    break;
                                // types
                                default:
                                    // The data-type switch handles every field not named in the
                                    // cases above.
                                    switch (fi.DataType)
                                    {
                                        case "Patient":
                                            Ultra.ShowPatFuncButton(band.Columns[fi.FieldName], "");
                                            break;
                                        case "Date":
                                            band.Columns[fi.FieldName].Style = ColumnStyle.Date;
                                            break;
                                        case "DateTime":
                                        case "TimeStamp":
                                            band.Columns[fi.FieldName].Style = ColumnStyle.DateTime;
                                            break;
                                        case "Money":
                                            Ultra.FormatMoneyColumn(band.Columns[fi.FieldName], "", (fi.LookupViewID > 0), null);
                                            // Money and decimal sums are only added to the first
                                            // band, so child bands have no footer totals for these
                                            // types.
                                            if (i == 0 && !fi.IsAvg)
                                            {
                                                var doSum = band.Summaries.Add(SummaryType.Sum, band.Columns[fi.FieldName], SummaryPosition.UseSummaryPositionColumn);
                                                doSum.DisplayFormat = "{0:#,###.00}";
                                                doSum.Appearance.BackColor = Color.White;
                                                doSum.Appearance.TextHAlign = HAlign.Right;
                                            }
                                            break;
                                        case "Decimal":
                                            Ultra.FormatPercColumn(band.Columns[fi.FieldName], "", (fi.LookupViewID > 0), false);
                                            if (i == 0 && !fi.IsAvg)
                                            {
                                                var diSum = band.Summaries.Add(SummaryType.Sum, band.Columns[fi.FieldName], SummaryPosition.UseSummaryPositionColumn);
                                                diSum.DisplayFormat = "{0:#,###.00}";
                                                diSum.Appearance.BackColor = Color.White;
                                                diSum.Appearance.TextHAlign = HAlign.Right;
                                            }
                                            break;
                                        case "Average":
                                            Ultra.FormatDecimalColumn(band.Columns[fi.FieldName], 2, "", ColumnStyle.Integer);
                                            break;
                                        case "Int32":
                                        case "Age":
                                            Ultra.FormatIntColumn(band.Columns[fi.FieldName], "", ColumnStyle.Integer, false, HAlign.Right);
                                            // Int32 columns are summed unless their name ends in
                                            // ID: VisitCount gets a total, ProviderID does not.
                                            // Age is never summed.
                                            if (fi.DataType == "Int32" && !fi.FieldName.ToUpper().EndsWith("ID"))
                                                if (i == 0 && !fi.IsAvg)
                                                {
                                                    var inSum = band.Summaries.Add(SummaryType.Sum, band.Columns[fi.FieldName], SummaryPosition.UseSummaryPositionColumn);
                                                    inSum.DisplayFormat = "{0:#,###}";
                                                    inSum.Appearance.BackColor = Color.White;
                                                    inSum.Appearance.TextHAlign = HAlign.Right;
                                                }
                                            break;
                                        case "Sex":
                                        case "String":
                                            band.Columns[fi.FieldName].Style = ColumnStyle.Edit;
                                            break;
                                        case "Phone":
                                            Ultra.FormatPhoneColumn(band.Columns[fi.FieldName]);
                                            break;
                                        case "Boolean":
                                            band.Columns[fi.FieldName].Style = ColumnStyle.CheckBox;
                                            break;
                                        case "YesNo":
                                            Ultra.FormatYesNoColumn(band.Columns[fi.FieldName], "");
                                            break;
                                        case "Month":
                                            Ultra.FormatMonthColumn(band.Columns[fi.FieldName], "", false);
                                            break;
                                        case "CommsOpt":
                                            Ultra.FormatCommsOptColumn(band.Columns[fi.FieldName], "");
                                            break;
                                        case "Appt Status":
                                            Ultra.FormatApptStatusColumn(band.Columns[fi.FieldName]);
                                            break;
                                        case "MaritalStat":
                                            Ultra.FormatListColumn(band.Columns[fi.FieldName], fi.DataType, Constants.MaritalStats);
                                            break;
                                        case "EmployStat":
                                            Ultra.FormatListColumn(band.Columns[fi.FieldName], fi.DataType, Constants.EmployStats);
                                            break;
                                        // default cases
                                        default:
                                            // Other fields ending in ID get a generic list format,
                                            // except LastClaimID, PatientCaseID and any name
                                            // ending in PatientID, such as ReferringPatientID.
                                            if (fi.FieldName.ToUpper().EndsWith("ID") && (fi.FieldName.ToUpper() != "LASTCLAIMID" && fi.FieldName.ToUpper() != "PATIENTCASEID" && !fi.FieldName.ToUpper().EndsWith("PATIENTID")))
                                                Ultra.FormatListColumn(band.Columns[fi.FieldName], fi.DataType);
                                            break;
                                    }
                                    break;
                            }

                            // lookup data - change cell style
                            if (fi.LookupViewID > 0)
                            {
                                // For lookup fields, every grid row whose value is zero gets the
                                // Currency cell style.
                                foreach (UltraGridRow gridRow in RepGrid.Grid.Rows)
                                {
                                    if (Convert.ToInt32(gridRow.Cells[fi.FieldName].Value) == 0)
                                    {
                                        gridRow.Cells[fi.FieldName].Style = ColumnStyle.Currency;
                                    }
                                }
                            }
                        }
                        catch(Exception cEx)
                        {
                            InitErrs.Add(new ErrorTrap("FormatColumn", cEx));
                        }
                    } // end fields loop

                    // format summary
                    try
                    {
                        // Footer styling and the "Totals for" caption are only applied to the
                        // first band, where the summaries above are added.
                        if (i == 0)
                        {
                            band.Override.BorderStyleSummaryValue = UIElementBorderStyle.None;
                            band.Override.SummaryFooterAppearance.BackColor = Color.White;
                            band.Override.SummaryFooterCaptionAppearance.BackColor = Color.White;
                            band.SummaryFooterCaption = "Totals for " + Key;
                        }
                    }
                    catch (Exception sEx)
                    {
                        InitErrs.Add(new ErrorTrap("FormatSummary", sEx));
                    }
                } // end band loop

                // set count
                try { RepGrid.SetCount(""); }
                catch (Exception mEx) { InitErrs.Add(new ErrorTrap("SetCount", mEx)); }

                // final formatting
                try
                {
                    // Final layout: all columns resize together, auto-size includes cell content,
                    // and active and selected colours are turned off so the result reads like a
                    // report.
                    UltraGridLayout layout = RepGrid.Grid.DisplayLayout;
                    layout.Override.AllowColSizing = AllowColSizing.Synchronized;
                    layout.Override.AutoResizeColumnWidthOptions = AutoResizeColumnWidthOptions.IncludeCells;
                    layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
                    layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

                    // band size columns because MaxSizedRows only applies to first band
                    for (int i = 0; i <= RepGrid.BandCount - 1; i = i + 1)
                    {
                        foreach (UltraGridColumn colDouble in RepGrid.GetBand(i).Columns)
                        {
                            // Decimal and double columns get a minimum width of 85 so currency
                            // totals are not clipped by auto-sizing.
                            if (colDouble.DataType == typeof(decimal) || colDouble.DataType == typeof(Double))
                                colDouble.MinWidth = 85;
                        }
                        if (i == 0)
                            RepGrid.GetBand(i).PerformAutoResizeColumns(false, PerformAutoSizeType.None);
                        else
                            RepGrid.GetBand(i).PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
                    }
                }
                catch (Exception dEx)
                {
                    InitErrs.Add(new ErrorTrap("GridSizing", dEx));
                }

                // add the sorting from the database
                try
                {
                    // might have to do this because of the multiple calls - https://www.infragistics.com/support/forums/f/windows-forms/34424/resetting-grids-sortedcolumns
                    if (UserView.OrderBy.Length > 0)
                    {
                        // UserView.OrderBy is a pipe-separated list of entries, each
                        // "field,descending,group". For "Provider,false,true|Date,true,false" the
                        // first band groups by Provider ascending and sorts Date descending;
                        // entries whose field is not in the grid are skipped.
                        foreach (string fld in UserView.OrderBy.RemovePipes())
                        {
                            if (fld.Length > 0 && RepGrid.Grid.CheckCol(fld.RemoveCommas(false)[0]))
                            {
                                RepGrid.GetBand(0).SortedColumns.Add(fld.RemoveCommas(false)[0], Convert.ToBoolean(fld.RemoveCommas(false)[1]), Convert.ToBoolean(fld.RemoveCommas(false)[2]));
                                // Any grouped entry sets shouldSort, and the grouped rows are then
                                // all expanded so the data is visible without clicking.
                                if (Convert.ToBoolean(fld.RemoveCommas(false)[2]))
                                    shouldSort = true;
                            }
                        }
                        if (shouldSort)
                        {
                            RepGrid.Grid.Rows.ExpandAll(false);
                        }
                    }

                    RepGrid.Grid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.Always;
                }
                catch (Exception eEx)
                {
                    InitErrs.Add(new ErrorTrap("ApplyOrderBy", eEx));
                }
            }
            catch (Exception gEx)
            {
                InitErrs.Add(new ErrorTrap("GridInit", gEx));
            }
            // Errors are logged once per stage name: if fifty columns fail in FormatColumn, only
            // the first of those errors is written.
            if (InitErrs.Count > 0)
            {
                var ErrList = new List<string>();
                foreach(var et in InitErrs)
                {
                    if (!ErrList.Contains(et.Where))
                    {
                        Methods.LogError(et.Where, et.Ex);
                        ErrList.Add(et.Where);
                    }
                }
            }

            try
            {
                // The grid form is shown only now that it is fully formatted; a failure here is
                // logged and the options form still closes below.
                RepGrid.AddParentFormHandlers(frmRepGrid);
                TheUser.MainPresenter.SlickLoadForm(frmRepGrid);
            }
            catch (Exception fEx)
            {
                Methods.LogError("RepOptView.DisplayReport.ShowForm", fEx);
            }
            // The options form is closed after the result opens; ParentForm can be null, which the
            // null-conditional call allows.
            ParentForm?.Close();
        }

        /// <summary>
        /// Stores the current criteria as JSON on UserView and opens the save dialog on it; errors
        /// are shown with their message.
        /// </summary>
        public void SaveReport()
        {
            try
            {
                UserView.Criteria = GetCriteria();
                UserView.IsJson = true;
                using (var frm = new ControlForm())
                {
                    using (var ctrl = new SaveRepView())
                    {
                        Methods.InitializeForm(frm, ctrl, "Save Report Criteria");
                        ctrl.Initialize(UserView);
                        frm.ShowDialog();
                    }
                }
            }
            catch(Exception ex)
            {
                Methods.DisplayEx("RepOptView.SaveReport", ex.Message);
            }
        }

        // methods
        // ***************************************
        private void SetStatus(string msg) { TheUser.MainPresenter.SetStatus(msg); }

        /// <summary>
        /// Disables the toolbar, field grid and criteria panel while the worker runs;
        /// EnableControls is its counterpart.
        /// </summary>
        private void DisableControls()
        {
            Methods.DisableControls(ToolPanel);
            Methods.DisableControls(ListPanel);
            Methods.DisableControls(CriteriaPanel);
        }

        private void EnableControls()
        {
            Methods.EnableControls(ToolPanel);
            Methods.EnableControls(ListPanel);
            Methods.EnableControls(CriteriaPanel);
        }

        /// <summary>
        /// With Key "Aging" and no description the title is "Aging Report"; with Key "Sales Report"
        /// and description "Q1" it is "Q1 (Sales Report)". " Report" is only appended when Key does
        /// not already end with it.
        /// </summary>
        private string GetTitle()
        {
            if (UserView.Description.Length > 0)
                return UserView.Description + " (" + Key + (Key.EndsWith("Report") ? "" : " Report") + ")";
            else
                return Key + (Key.EndsWith("Report") ? "" : " Report");
        }

        /// <summary>
        /// Used for the report log. A saved user report wins, then a system report, then the base
        /// view's report name, and only when all three ids are zero the view's own description.
        /// </summary>
        private string GetViewDesc(UserView view)
        {
            if (view.UserViewID > 0)
            {
                return TheUser.GetUserReportDesc(view.UserViewID);
            }
            else if (view.SysViewID > 0)
            {
                return TheUser.GetSysReportDesc(view.SysViewID);
            }
            else
            {
                if (view.ViewID > 0)
                {
                    return TheUser.MainPresenter.GetRepName(view.ViewID);
                }
                else
                    return view.Description;
            }
        }

        /// <summary>
        /// Fetches the report definition, copies its view settings into the properties, adjusts the
        /// field list and binds it to ListGrid, then builds Lookup. IsPaper and IsSp must be set
        /// before the binding, because ListGrid_InitializeLayout and LoadCriteria read them.
        /// </summary>
        private void LoadFieldList()
        {
            // get report object
            try
            {
                using (ReportEngineBp rep = new ReportEngineBp(TheUser.ConnectionString))
                {
                    // A failure to fetch shows the error and returns, leaving ThisReport and the
                    // settings unset.
                    ThisReport = rep.GetReport(UserView.ViewID, MyLoc.HasDmpo);
                }
            }
            catch (Exception MyEx)
            {
                Methods.DisplayEx("RepOptView.LoadFieldList.GetReport", MyEx.Message);
                return;
            }
            try
            { 
                ViewName = ThisReport.View.ViewName;
                SqlOrderBy = ThisReport.View.OrderBy;
                IsSp = ThisReport.View.IsSP;
                IsPaper = ThisReport.View.IsPaper;
                Paper = ThisReport.View.PaperRpt;
                // Only the ledger paper report turns on the diagnosis description lookup in
                // CreateReport.
                if (Paper == "rptLedger")
                    HasDiagDesc = true;
                if (ViewName == "pv_PatientCaseDetail")
                {
                    // The patient case detail view gets an extra criteria-only ApptDate field at
                    // the top; GetCriteriaList turns its filter into a subquery on pv_Appoint
                    // instead of a plain column condition.
                    ThisReport.ViewFieldList.Insert(0, new ReportField() { FieldName = "ApptDate", ColName = "Appt Date", Crit_Only = true, DataType = "Date", Visible = true, DefVal = "=:5" });
                }

                foreach (ReportField repField in ThisReport.ViewFieldList)
                {
                    // Column names starting with "DMPO" in any case get that prefix replaced by
                    // the location's own label.
                    if (repField.ColName.StartsWith("DMPO", StringComparison.CurrentCultureIgnoreCase))
                        repField.ColName = repField.ColName.Replace("DMPO", MyLoc.DmpoLabel);
                }

                // remove criteria when not actually searching
                if (!IsPaper && UserView.Criteria.Length > 0)
                {
                    // With saved criteria on a grid report, every Criteria flag is cleared so only
                    // the saved criteria decide which filter controls appear; paper reports keep
                    // their flags.
                    foreach (ReportField report in ThisReport.ViewFieldList)
                    {
                        report.Criteria = false;
                    }
                }

                // set the grid
                Ultra.SetGridDt(ListGrid, ThisReport.ViewFieldList.ObjListToDt());
                // Options feeds the Options menu and ListData goes to the SQL builder.
                Options = ThisReport.ViewOptionList;
                ListData = ThisReport.ViewDataList;

                // load the lookup data
                Lookup = new ReportLookup();
                // Every field with a lookup view adds a lookup column, and every lookup entry of
                // the definition is copied as a lookup filter.
                foreach (ReportField col in ThisReport.ViewFieldList)
                {
                    if (col.LookupViewID > 0)
                        Lookup.Cols.Add(new ReportLookupColumn() { ColName = col.FieldName, LookupViewID = col.LookupViewID, LookupTitle = col.LookupTitle });
                }
                foreach (ReportDataLookup repLook in ThisReport.ViewLookupList)
                {
                    Lookup.Flds.Add(new ReportDataLookup() { ColName = repLook.ColName, FieldName = repLook.FieldName, Operator = repLook.Operator, Criteria = repLook.Criteria });
                }
            }
            catch (Exception MyEx)
            {
                Methods.DisplayEx("RepOptView.LoadFieldList", MyEx.Message);
            }
        }

        /// <summary>
        /// Fills CriteriaPanel with one control per criteria field. Without saved criteria it uses
        /// the grid's flags and defaults; with saved criteria it restores each row's flags and
        /// values from them. It needs ListGrid filled by LoadFieldList first.
        /// </summary>
        private void LoadCriteria()
        {
            try
            {
                IDataControl ctrl;
                // No saved criteria: every row flagged Criteria gets a control, with the field's
                // DefVal applied when present.
                if (UserView.Criteria.Length == 0)
                {
                    foreach (UltraGridRow dRow in ListGrid.Rows)
                    {
                        if (dRow.GCriteria())
                        {
                            ctrl = CreateRepCtrl(dRow.GDataType(), dRow.GFieldName(), dRow.GColName(), "");
                            CriteriaPanel.Controls.Add((Control)ctrl);
                            if (dRow.GString("DefVal").Length > 0)
                                ctrl.SetValue(dRow.GString("DefVal"));
                        }
                    }
                }
                else
                {
                    List<RepCriteria> Crit;
                    // this is to handle legacy xml into new json
                    if (UserView.IsJson)
                        Crit = JsonHelpers.CreateFromJsonString<List<RepCriteria>>(UserView.Criteria);
                    else
                    {
                        Crit = new List<RepCriteria>();
                        // Legacy criteria are XML; each row of its first table becomes one
                        // RepCriteria, giving the same list as the JSON branch.
                        var dsTemp = UserView.Criteria.GetDSfromXML();
                        foreach (DataRow dr in dsTemp.Tables[0].Rows)
                        {
                            var temp = new RepCriteria(dr);
                            Crit.Add(temp);
                        }
                    }

                    // Each grid row is matched to the first saved criterion with the same field
                    // name; saved entries for fields no longer in the view are ignored.
                    foreach (UltraGridRow dRow in ListGrid.Rows)
                    {
                        bool Found = false;
                        foreach (RepCriteria fillCrit in Crit)
                        {
                            if (fillCrit.FieldName == dRow.GFieldName())
                            {
                                // A criteria-only row keeps its Show value, since its Show cell is
                                // disabled; the other flags are always restored.
                                Found = true;
                                // process from search ex
                                if (!dRow.GBool("Crit_Only"))
                                    dRow.SetCellValue("Show", fillCrit.Show);
                                dRow.SetCellValue("Criteria", fillCrit.Criteria);
                                dRow.SetCellValue("GroupBy", fillCrit.GroupBy);
                                dRow.SetCellValue("Sum", fillCrit.Sum);
                                if (dRow.GCriteria())
                                {
                                    ctrl = CreateRepCtrl(dRow.GDataType(), dRow.GFieldName(), dRow.GColName(), "");
                                    CriteriaPanel.Controls.Add((Control)ctrl);
                                    // Only a non-empty saved value is applied; otherwise the
                                    // control keeps the default it was built with in
                                    // CreateRepCtrl.
                                    if (fillCrit.Value.Length > 0)
                                    {
                                        // A bad saved value is reported with the report and field
                                        // name, and loading goes on with the next field.
                                        try { ctrl.SetValue(fillCrit.Value); } catch (Exception rex) { Methods.DisplayEx("RepOptView.LoadCriteria", Key + "." + fillCrit.FieldName + "\r\n" + rex.Message); }
                                    }
                                }
                                break;
                            }
                        }
                        if (!Found)
                        {
                            // In this branch Criteria is never empty, so only paper reports give
                            // unmatched criteria fields a control with their default value.
                            if (IsPaper || UserView.Criteria.Length == 0)
                            {
                                if (dRow.GCriteria())
                                {
                                    ctrl = CreateRepCtrl(dRow.GDataType(), dRow.GFieldName(), dRow.GColName(), "");
                                    CriteriaPanel.Controls.Add((Control)ctrl);
                                    if (dRow.GString("DefVal").Length > 0)
                                        ctrl.SetValue(dRow.GString("DefVal"));
                                }
                            }
                        }
                    }
                }
                // The report note becomes the tooltip of the whole criteria panel.
                if (UserView.Note.Length > 0)
                    Formatting.SetTooltip(Ttm, CriteriaPanel, UserView.Note);
            }
            catch (Exception MyEx)
            {
                // Any other failure, such as an unsupported data type, ends the loading, so later
                // fields get no controls.
                Methods.DisplayEx("RepOptView.LoadCriteria", Key + "\r\n" + MyEx.Message);
            }
        }

        /// <summary>
        /// Builds the filter control for one field from its data type: search controls for patients
        /// and carriers, date ranges, typed input boxes, single or multi select lists, and list
        /// grids for everything else. An unknown type throws NotSupportedException, which the
        /// callers catch and report.
        /// </summary>
        private IDataControl CreateRepCtrl(string DataType, string FieldName, string Caption, string Value)
        {
            List<string> SearchTypes = new List<string>()
            {
                "Patient", "Guarantor", "Carrier", "Pri Carr", "Sec Carr", "CarrierGroup"
            };
            List<string> Dat = new List<string>() { "Date", "DateTime", "TimeStamp" };
            List<string> Numeric = new List<string>() { "Int32", "Boolean", "String", "Phone", "Money", "Decimal", "Double", "Age" };
            List<string> Single = new List<string>() 
            {
                "ProvType_Single", "CaseType_Single", "Financial Class", "Patient Category", "CaseType_Multi", "FinancialClass_Multi", "CommsOpt"

            };
            // Search controls only take a value that is numeric; any other value is ignored.
            if (SearchTypes.Contains(DataType))
            {
                var RepRef = new ReportSearchView();
                RepRef.ShowCaption();
                RepRef.SetCaption(Caption);
                RepRef.FieldName = FieldName;
                RepRef.DataType = DataType;
                RepRef.ShowClear();
                RepRef.Code = DataType;
                if (Value.IsNumeric())
                    RepRef.SetValue(Value);
                return RepRef;
            }
            else if (Dat.Contains(DataType))
            {
                // Date ranges take the given value or a default; EntryDate gets a different
                // default range from all other date fields.
                var RepDat = new ReportDateRange()
                {
                    FieldName = FieldName,
                    DataType = DataType
                };
                if (Value.Length > 0)
                    RepDat.Initialize(Caption, Value);
                else
                {
                    if (FieldName == "EntryDate")
                        RepDat.Initialize(Caption, "between:11");
                    else
                        RepDat.Initialize(Caption, "between:1");
                }   
                return RepDat;
            }
            else if (Numeric.Contains(DataType))
            {
                // Every type in Numeric has a case below, so RepNum is always assigned before use.
                IDataControl RepNum = null;
                switch (DataType)
                {
                    // integers and boolean
                    case "Int32":
                    case "Age":
                        RepNum = new RepIntView();
                        break;
                    case "Boolean":
                        RepNum = new RepBoolView();
                        break;
                    // text
                    case "String":
                    case "Phone":
                        RepNum = new RepTextView();
                        break;
                    // decimals
                    case "Money":
                    case "Decimal":
                    case "Double":
                        RepNum = new RepDecimalView();
                        break;
                    default:
                        break;
                }
                RepNum.SetCaption(Caption);
                RepNum.FieldName = FieldName;
                RepNum.DataType = DataType;
                RepNum.SetValue(Value);
                return RepNum;
            }
            else if (Single.Contains(DataType))
            {
                // These list types share one select grid; CaseType_Multi, FinancialClass_Multi and
                // CommsOpt allow several choices, the rest only one.
                var RepSingle = new RepSelectGrid();
                RepSingle.SetCaption(Caption);
                RepSingle.FieldName = FieldName;
                RepSingle.DataType = DataType;
                if ((new List<string>() { "CaseType_Multi", "FinancialClass_Multi", "CommsOpt" }).Contains(DataType))
                    RepSingle.MultiSelect = true;
                else
                    RepSingle.MultiSelect = false;
                if (DataType == "ProvType_Single")
                    RepSingle.SetDt(GetProvTypeDt(), true);
                else if (DataType == "CaseType_Single" || DataType == "CaseType_Multi")
                    RepSingle.SetDt(AddSelectCol(MyLoc.GetCaseTypes(true).ObjListToDt()), true);
                else if (DataType == "Financial Class" || DataType == "FinancialClass_Multi")
                    RepSingle.SetDt(AddSelectCol(MyLoc.GetFinCats(true).ObjListToDt()), true);
                else if (DataType == "Patient Category")
                    RepSingle.SetDt(AddSelectCol(MyLoc.GetMarketingCats().ObjListToDt()), true);
                else if (DataType == "CommsOpt")
                    RepSingle.SetDt(GetCommsOptList(), true);
                if (Value.Length == 0)
                {
                    int setId = GetProvTypeDt().Rows[0].RId();
                    Value = setId.ToString();
                }
                RepSingle.SetValue(Value);
                return RepSingle;
            }
            else
            {
                // Any other type becomes a multi-select list grid; its data comes from the
                // location, its inventory data, shared lists or the local builders below.
                var Rep = new RepSelectGrid();
                Rep.SetCaption(Caption);
                Rep.FieldName = FieldName;
                Rep.DataType = DataType;
                Rep.MultiSelect = true;
                switch (DataType)
                {
                    // doctors & providers
                    case "Provider":
                        Rep.SetDt(GetDoctorList(), true);
                        break;
                    case "Rend Prov":
                        Rep.SetDt(GetDoctorList(ProvType.Rendering, true), true);
                        break;
                    case "Refer Prov":
                        Rep.SetDt(GetDoctorList(ProvType.Referring, true), true);
                        break;
                    case "Treat Prov":
                        Rep.SetDt(GetDoctorList(ProvType.Treating, true), true);
                        break;
                    // dem lists
                    case "CarrierGroup":
                    case "Carrier Group":
                        Rep.SetDt(AddSelectCol(MyLoc.GetCarrierGroups().ObjListToDt()), true);
                        break;
                    case "CarrierType":
                        Rep.SetDt(AddSelectCol(MyLoc.GetCarrierTypes().ObjListToDt()), true);
                        break;
                    case "InsuranceType":
                    case "Insurance Type":
                        Rep.SetDt(AddSelectCol(MyLoc.GetInsuranceTypes().ObjListToDt()), true);
                        break;
                    case "Case Type":
                        Rep.SetDt(AddSelectCol(MyLoc.GetCaseTypes(false).ObjListToDt()), true);
                        break;
                    case "Appt Status":
                        Rep.SetDt(AddSelectCol(MyLoc.GetApptStatusList().ObjListToDt()), true);
                        break;
                    case "MaritalStat":
                        Rep.SetDt(AddSelectCol(Constants.MaritalStats.ObjListToDt()), true);
                        break;
                    case "Patient Status":
                        Rep.SetDt(AddSelectCol(MyLoc.GetPatientStatusList().ObjListToDt()), true);
                        break;
                    // custom from master id/desc list
                    case "Fee Schedule":
                        Rep.SetDt(AddSelectCol(MyLoc.InventoryData.GetFeeSchedList().ObjListToDt()), true);
                        break;
                    case "Item Type":
                        Rep.SetDt(AddSelectCol(MyLoc.InventoryData.GetItemTypeList().ObjListToDt()), true);
                        break;
                    case "Bill Type":
                        Rep.SetDt(AddSelectCol(MyLoc.GetBillTypes().ObjListToDt()), true);
                        break;
                    case "PmtReasonType":
                        Rep.SetDt(AddSelectCol(MyLoc.GetPmtReasonTypes().Where(x => x.ID <= 4).OrderBy(x => x.ID).ToList().ObjListToDt()), true);
                        break;
                    case "PmtReason":
                        Rep.SetDt(AddSelectCol(MyLoc.GetPmtReasons().OrderBy(x => x.Description).ToList().ObjListToDt()), true);
                        break;
                    case "Visit Code":
                        Rep.SetDt(AddSelectCol(MyLoc.GetVisitCodes(true, false, false).OrderBy(x => x.Description).ToList().ObjListToDt()), true);
                        break;
                    case "Type":
                        Rep.SetDt(AddSelectCol(Constants.PmtTypeList.ObjListToDt()), true);
                        break;
                    case "ProvType":
                        Rep.SetDt(AddSelectCol(GetProvTypeDt()), true);
                        break;
                    case "Month":
                        Rep.SetDt(GetMonthList(), false);
                        break;
                    case "TimePeriod":
                        Rep.SetDt(GetTimePeriodList(), true);
                        break;
                    case "Category":
                        Rep.SetDt(AddSelectCol(MyLoc.InventoryData.GetCategoryList().ObjListToDt()), true);
                        break;
                    case "Facility":
                        Rep.SetDt(AddSelectCol(MyLoc.GetFacilities().ObjListToDt()), true);
                        break;
                    case "Sex":
                        Rep.SetDt(GetGenderList(), false);
                        break;
                    case "Tax":
                        Rep.SetDt(AddSelectCol(MyLoc.InventoryData.GetTaxList().ObjListToDt()), true);
                        break;
                    case "YesNo":
                        Rep.SetDt(AddSelectCol(Constants.GetYesNoDt()), true);
                        break;
                    case "Status":
                        Rep.SetDt(AddSelectCol(Constants.StatusList.ObjListToDt()), true);
                        break;
                    // entity list
                    case "Entity":
                        Rep.SetDt(AddSelectCol(MyLoc.GetEntities().ObjListToDt()), true);
                        break;
                    // from enums or message settings
                    case "Method":
                        Rep.SetDt(AddSelectCol(MyLoc.GetPmtMethodList(false).Where(x => x.ID > 0).OrderBy(x => x.Description).ToList().ObjListToDt()), true);
                        break;
                    case "Source":
                        Rep.SetDt(AddSelectCol(Constants.PmtSourceList.ObjListToDt()), true);
                        break;
                    case "Item":
                        Rep.SetDt(AddSelectCol(MyLoc.InventoryData.GetItemList().ObjListToDt()), true);
                        break;
                    case "Referral Source Group":
                        Rep.SetDt(AddSelectCol(MyLoc.GetReferralSourceGroups(false, true).ObjListToDt()), true);
                        break;
                    case "Referral Source":
                        Rep.SetDt(AddSelectCol(MyLoc.GetReferralSources(false, false, true).ObjListToDt()), true);
                        break;
                    case "Bill To":
                        Rep.SetDt(AddSelectCol(Constants.BillToList.ObjListToDt()), true);
                        break;
                    default:
                        // The exception message names the missing type; ListGrid_CellChange shows
                        // it, and LoadCriteria stops loading the remaining controls.
                        throw new NotSupportedException("Need RepCtrl DataSource for " + DataType);
                }
                Rep.SetValue(Value);
                return Rep;
            }

        }

        /// <summary>
        /// Three fixed provider types with IDs 1 to 3, plus the Selected column.
        /// </summary>
        private DataTable GetProvTypeDt()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");

            dt.Rows.Add(1, "Rendering");
            dt.Rows.Add(2, "Referring");
            dt.Rows.Add(3, "Treating");

            return AddSelectCol(dt);
        }

        /// <summary>
        /// Builds the six fixed contact options, plus the Selected column.
        /// </summary>
        private DataTable GetCommsOptList()
        {
            List<IdAndInt> commsOpts = new List<IdAndInt>()
            {
                new IdAndInt(0, -1, "Not Set"),
                new IdAndInt(1, 143, "Text Message"),
                new IdAndInt(2, 153, "Call Mobile"),
                new IdAndInt(3, 116, "Call Home"),
                new IdAndInt(4, 115, "Email"),
                new IdAndInt(5, 16, "Do Not Contact")
            };

            return AddSelectCol(Methods.ObjListToDt<IdAndInt>(commsOpts));
        }

        /// <summary>
        /// Doctors of one provider type, ordered by code; with active_only set, inactive doctors
        /// are left out.
        /// </summary>
        private DataTable GetDoctorList(ProvType provType, bool active_only = false)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            dt.Columns.Add("Active");

            foreach (var doc in MyLoc.GetDoctorList(provType).Where(x => (active_only == false || x.Active)).OrderBy(x => x.Code).ToList())
            {
                dt.Rows.Add(doc.ID, doc.Code, doc.Name, doc.Active);
            }

            return AddSelectCol(dt);
        }

        /// <summary>
        /// All doctors, active or not, ordered by code.
        /// </summary>
        private DataTable GetDoctorList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            dt.Columns.Add("Active");

            foreach (var doc in MyLoc.GetDoctorList().OrderBy(x => x.Code).ToList())
            {
                dt.Rows.Add(doc.ID, doc.Code, doc.Name, doc.Active);
            }

            return AddSelectCol(dt);
        }

        /// <summary>
        /// The three sex codes M, F and X, plus the Selected column.
        /// </summary>
        private DataTable GetGenderList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Sex");

            dt.Rows.Add("M");
            dt.Rows.Add("F");
            dt.Rows.Add("X");

            return AddSelectCol(dt);
        }

        private DataTable GetMonthList()
        {
            return AddSelectCol(Constants.GetMonthList().ObjListToDt());
        }

        /// <summary>
        /// The two time periods AM and PM, plus the Selected column.
        /// </summary>
        private DataTable GetTimePeriodList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TimePeriod", typeof(string));

            dt.Rows.Add("AM");
            dt.Rows.Add("PM");

            return AddSelectCol(dt);
        }

        /// <summary>
        /// Every list handed to a select grid gets its "Selected" column through this method.
        /// </summary>
        private DataTable AddSelectCol(DataTable dt)
        {
            return dt.AddSelectCol("Selected");
        }

        /// <summary>
        /// Standardizes address data in place for the mailer: zips, cities and states are tidied,
        /// and address lines are upper-cased and have common abbreviations spelled out. A null
        /// table is left untouched, and each column is only touched when the table has it.
        /// </summary>
        public void NormalizeAddresses(ref DataTable addDT)
        {
            if (addDT != null)
            {
                foreach (DataRow dRow in addDT.Rows)
                {
                    if (addDT.CheckCol("Zip"))
                    {
                        // For CountryID 1, zips longer than five characters are cut to five, so
                        // "12345-6789" becomes "12345"; elsewhere the zip is only upper-cased.
                        if (TheUser.Location.CountryID == 1)
                        {
                            if (dRow.RZip().ToString().Length > 5)
                                dRow["Zip"] = dRow.RZip().Substring(0, 5);
                        }
                        else
                            dRow["Zip"] = dRow.RZip().ToUpper();
                    }
                    if (addDT.CheckCol("City"))
                        dRow["City"] = dRow.RCity().ToUpper();
                    if (addDT.CheckCol("State"))
                        dRow["State"] = dRow.RState().ToUpper();
                    if (addDT.CheckCol("Address"))
                    {
                        // Upper-casing and removing periods comes first, since every replacement
                        // below matches upper-case words; each later step rereads the row through
                        // RAddress, so the replacements chain on one another's result.
                        dRow["Address"] = dRow.RAddress().ToString().ToUpper().Replace(".", "");
                        // The route forms must run before " ST " is expanded; otherwise "123 ST RT
                        // 9" would become "123 STREET RT 9" and no longer match.
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" ST RT ", " STATE ROUTE ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" ST RTE ", " STATE ROUTE ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" STATE RT ", " STATE ROUTE ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" STATE RTE ", " STATE ROUTE ");
                        // Matches need a space on each side, so "123 N MAIN ST" becomes "123 NORTH
                        // MAIN ST", while a word at the very start or end is not matched here.
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" E ", " EAST ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" W ", " WEST ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" N ", " NORTH ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" S ", " SOUTH ");

                        dRow["Address"] = dRow.RAddress().ToString().Replace(" ST ", " STREET ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" STR ", " STREET ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" AVE ", " AVENUE ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" AV ", " AVENUE ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" LN ", " LANE ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" RD ", " ROAD ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" CIR ", " CIRCLE ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" DR ", " DRIVE ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" CT ", " COURT ");
                        dRow["Address"] = dRow.RAddress().ToString().Replace(" BLVD ", " BOULEVARD ");
                        // Abbreviations at the end of the line have no trailing space and are
                        // handled here: "123 NORTH MAIN ST" becomes "123 NORTH MAIN STREET".
                        if (dRow.RAddress().Right(3) == " ST")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 3) + " STREET";
                        if (dRow.RAddress().Right(4) == " STR")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 4) + " STREET";
                        if (dRow.RAddress().Right(3) == " AV")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 3) + " AVENUE";
                        if (dRow.RAddress().Right(4) == " AVE")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 4) + " AVENUE";
                        if (dRow.RAddress().Right(3) == " LN")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 3) + " LANE";
                        if (dRow.RAddress().Right(3) == " RD")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 3) + " ROAD";
                        if (dRow.RAddress().Right(4) == " CIR")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 4) + " CIRCLE";
                        if (dRow.RAddress().Right(3) == " DR")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 3) + " DRIVE";
                        if (dRow.RAddress().Right(3) == " CT")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 3) + " COURT";
                        if (dRow.RAddress().Right(5) == " BLVD")
                            dRow["Address"] = dRow.RAddress().Substring(0, dRow.RAddress().Length - 5) + " BOULEVARD";

                        // Replacing a double space once turns each pair into a single space.
                        dRow["Address"] = dRow.RAddress().Replace("  ", " ");
                    }
                }
            }
        }

        // form events
        // ***************************************
        private void HandleMainToolClick(string key)
        {
            // Keys match the tools Initialize adds to TbmMain; any other key does nothing.
            switch (key)
            {
                case "exit":
                    ParentForm.Close();
                    break;
                case "save":
                    SaveReport();
                    break;
                case "run":
                    RunReport();
                    break;
                case "delete":
                    DeleteReport();
                    break;
                case "hide":
                    HideReport();
                    break;
                default:
                    break;
            }
        }

        private void HandleListToolClicked(string key)
        {
            // Handles the two list tools added in Initialize.
            switch (key) 
            {
                case "clear":
                    foreach (UltraGridRow dRow in ListGrid.Rows)
                    {
                        // Only rows whose Criteria cell is editable are cleared, so paper and data
                        // option rows keep their criteria and controls.
                        if (dRow.Cells["Criteria"].Activation == Activation.AllowEdit)
                        {
                            dRow.SetCellValue("Criteria", false);
                            foreach (Control ctrl in CriteriaPanel.Controls)
                            {
                                if (((IDataControl)ctrl).FieldName == dRow.GFieldName())
                                {
                                    CriteriaPanel.Controls.Remove(ctrl);
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case "show":
                    // "Show All" ticks Show on every visible row whose Show cell is enabled;
                    // otherwise Show is cleared on every row whose Show cell is enabled.
                    // Criteria-only rows are untouched either way.
                    if (ShowTool.SharedProps.Caption == "Show All")
                        foreach (UltraGridRow dRow in ListGrid.Rows)
                        {
                            if (dRow.GVisible() && dRow.Cells["Show"].Activation != Activation.Disabled)
                                dRow.SetCellValue("Show", true);
                        }
                    else
                        foreach (UltraGridRow dRow in ListGrid.Rows)
                        {
                            if (dRow.Cells["Show"].Activation != Activation.Disabled)
                                dRow.SetCellValue("Show", false);
                        }
                    // The caption is then set from the tool's checked state, and the caption is
                    // what decides the action taken on the next click.
                    if (ShowTool.Checked)
                        ShowTool.SharedProps.Caption = "Show All";
                    else
                        ShowTool.SharedProps.Caption = "Clear Show";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles toolbar clicks from the result grid. ctrl is the grid view that raised the click
        /// and title is the text it passed along; the paper tool also reads RepDs and PaperOpts
        /// from this control.
        /// </summary>
        private void HandleToolClick(RepGridView ctrl, string toolKey, string title)
        {
            var grid = ctrl.Grid;
            switch (toolKey)
            {
                case "exit":
                    // Closing the grid first saves its current state as the user's last run.
                    ctrl.SaveLast();
                    ctrl.ParentForm.Close();
                    break;
                case "crit":
                case "save":
                    // The grid's sort is stored back on the shared UserView, and a new options
                    // form is opened on it; for "save" that form's SaveReport is called at once.
                    // The grid form then closes.
                    ctrl.SetOrderBy();
                    var sch = TheUser.MainPresenter.LoadReportOptions(0, 0, UserView, 0, true, false);
                    if (toolKey == "save")
                        sch.SaveReport();
                    ctrl.ParentForm.Close();
                    break;
                case "export_ss":
                    ctrl.ExportSpreadsheet();
                    break;
                case "email_ss":
                    ctrl.EmailSpreadsheet();
                    break;
                case "email_pdf":
                    ctrl.EmailPdf();
                    break;
                case "export_pdf":
                    ctrl.ExportPdf();
                    break;
                case "mailer":
                    TheUser.MainPresenter.SetStatus("Creating Mailer List...");
                    try
                    {
                        // Builds a mailing list from the grid's rows: ages are added when missing,
                        // addresses are normalized, incomplete addresses are dropped, one person
                        // is kept per address, and the result is shown as a marketing list.
                        List<MailingAddress> MailList;
                        List<MailingAddress> MailListFilt = new List<MailingAddress>();
                        DataTable dt = new DataTable();
                        dt.Columns.Add("FirstName", typeof(string));
                        dt.Columns.Add("LastName", typeof(string));
                        dt.Columns.Add("Address", typeof(string));
                        dt.Columns.Add("Address2", typeof(string));
                        dt.Columns.Add("City", typeof(string));
                        dt.Columns.Add("State", typeof(string));
                        dt.Columns.Add("Zip", typeof(string));
                        dt.Columns.Add("Age", typeof(int));
                        dt.Columns.Add("Mailer", typeof(bool));
                        dt.Columns.Add("EmailBlast", typeof(bool));
                        dt.Columns.Add("PhoneBlast", typeof(bool));

                        DataTable tDT = null;
                        ctrl.GetBaseRows(ref tDT);

                        // no age
                        if (!tDT.CheckCol("Age"))
                        {
                            // Without an Age column, ages are looked up by PatientID from one list
                            // of all patient ages; patients missing from it get no age.
                            using (PatientBp pBp = new PatientBp(TheUser.ConnectionString))
                            {
                                List<Data> dbAges = pBp.GetPatientAgeList();
                                tDT.Columns.Add("Age", typeof(int));
                                foreach (DataRow dRow in tDT.Rows)
                                {
                                    var pAge = dbAges.Where(a => a.ID == dRow.RPatientID());
                                    if (pAge.Any())
                                        dRow["Age"] = Convert.ToInt32(pAge.First().Value);
                                }
                            }
                        }

                        Methods.AddDataRows(dt, tDT);
                        // normalize data
                        NormalizeAddresses(ref dt);
                        
                        // create list of mailing addresses
                        MailList = dt.Select().Select(r => new MailingAddress(r)).ToList();

                        // filter list of addresses
                        TheUser.MainPresenter.SetStatus("Filtering address list ...");
                        // Entries missing any of address, city, state or zip are dropped.
                        foreach (MailingAddress mail in MailList)
                        {
                            if (mail.Address.Length > 0 && mail.City.Length > 0 && mail.State.Length > 0 && mail.Zip.Length > 0)
                            {
                                bool Skip = false;
                                // Each address, second line and zip combination is added only
                                // once.
                                if (!MailListFilt.Where(a => a.Address == mail.Address && a.Address2 == mail.Address2 && a.Zip == mail.Zip).Any())
                                {
                                    var Multi = MailList.Where(a => a.Address == mail.Address && a.Address2 == mail.Address2 && a.Zip == mail.Zip);
                                    if (Multi.Count() > 1)
                                    {
                                        // For a household with ages 40, 12 and 38 the 40-year-old
                                        // is kept; with equal ages the first one at that age wins.
                                        var MaxAge = Multi.Max(a => a.Age);
                                        foreach (MailingAddress a in Multi)
                                        {
                                            if (a.Age == MaxAge)
                                            {
                                                MailListFilt.Add(a);
                                                Skip = true;
                                                break;
                                            }
                                        }
                                        // no age set
                                        if (!Skip)
                                        {
                                            MailListFilt.Add(Multi.First());
                                            Skip = true;
                                        }
                                    }
                                    if (!Skip)
                                        MailListFilt.Add(mail);
                                }
                            }
                        }

                        // add back to datatable
                        dt.Rows.Clear();
                        // The helper columns are dropped before the rows are rebuilt, so the
                        // marketing list only receives names and addresses.
                        dt.Columns.Remove(dt.Columns["Age"]);
                        dt.Columns.Remove(dt.Columns["Mailer"]);
                        dt.Columns.Remove(dt.Columns["EmailBlast"]);
                        dt.Columns.Remove(dt.Columns["PhoneBlast"]);
                        foreach (MailingAddress mail in MailListFilt)
                        {
                            dt.Rows.Add(mail.FirstName, mail.LastName, mail.Address, mail.Address2, mail.City, mail.State, mail.Zip);
                        }

                        var ml = TheUser.MainPresenter.GetMarketingListForm();
                        // The list form is only shown when its Initialize returns true.
                        if (((IMarketingListView)ml.MyControl).Initialize(dt))
                        {
                            ml.Title = "Marketing List: Mailer";
                            TheUser.MainPresenter.SlickLoadForm(ml);
                        }
                    }
                    catch(Exception MlEx)
                    {
                        Methods.DisplayEx("RepOptView.HandleToolClick.mailer", MlEx.Message);
                    }
                    break;
                case "e_blast":
                    // The grid's own DataSource table is used, so the added Email column and
                    // removed rows below change the displayed result as well.
                    DataTable myDT = (DataTable)grid.DataSource;
                    // patient email
                    if (myDT.CheckCol("PatientID") && TheUser.Location.EmailProvider.Length > 0)
                    {
                        SetStatus("Creating " + TheUser.Location.EmailProvider + " Email List...");
                        List<int> PtIds = new List<int>();
                        foreach (DataRow dRow in myDT.Rows)
                        {
                            // Each patient id is added once, however many rows it has.
                            if (!PtIds.Contains(dRow.RPatientID()))
                                PtIds.Add(dRow.RPatientID());
                        }
                        var e = new EmailExportView();
                        e.Initialize(PtIds);
                        TheUser.DisplayForm(e, TheUser.Location.EmailProvider + " Email Export");
                        SetStatus("");
                    }
                    else
                    {
                        // get address
                        SetStatus("Creating Email List...");
                        // Without an Email column the addresses are looked up by PatientID; a
                        // result with neither column cannot build an email list.
                        if (!myDT.CheckCol("Email"))
                        {
                            if (myDT.CheckCol("PatientID"))
                            {
                                List<IdAndDesc> pData = new List<IdAndDesc>();
                                using (PatientBp pBp = new PatientBp(TheUser.ConnectionString))
                                {
                                    pData.AddRange(pBp.GetPatientEmailList());
                                }
                                myDT.Columns.Add("Email");
                                foreach (DataRow dr in myDT.Rows)
                                {
                                    var ptEmail = pData.Where(x => x.ID == dr.RPatientID());
                                    if (ptEmail.Any())
                                        dr["Email"] = ptEmail.First().Description;
                                }
                            }
                            else
                            {
                                Methods.DisplayMsg("Email addresses do not exist in the displayed data.", "Email");
                                return;
                            }
                        }
                        // filter out empty & invalid emails
                        for (int i = myDT.Rows.Count - 1; i >= 0; i--)
                        {
                            // The loop runs backwards so RemoveAt does not skip the row that moves
                            // into the removed index; empty and invalid addresses are both
                            // removed.
                            if (myDT.Rows[i].REmail().Length == 0 || !Methods.EmailIsValid(myDT.Rows[i].REmail()))
                                myDT.Rows.RemoveAt(i);
                        }
                        if (myDT.Rows.Count == 0)
                        {
                            Methods.DisplayMsg("There were no records available for an email list.", "Email");
                            return;
                        }

                        try
                        {
                            var ml = TheUser.MainPresenter.GetMarketingListForm();
                            if (((IMarketingListView)ml.MyControl).Initialize(myDT))
                            {
                                ml.Title = "Marketing List: Email";
                                TheUser.MainPresenter.SlickLoadForm(ml);
                            }
                        }
                        catch (Exception EbEx)
                        {
                            Methods.DisplayEx("RepOptView.HandleToolClick.e_blast", EbEx.Message);
                        }
                        SetStatus("");
                    }
                    break;
                case "print":
                    // The footer shows the row count, e.g. "25 records" or "1 record"; double
                    // spaces in the form title become line breaks in the header.
                    var Print = Ultra.PrintGrid(grid, title, MyLoc.GetStatementSetting("Company", ""), ctrl.ParentForm.Text.Replace("  ", "\r\n"), ctrl.DateText, "Created " + TheUser.CurrentTime.NiceDateTime(), grid.Rows.Count.ToString() + " record" + (grid.Rows.Count > 1 ? "s" : ""), "Page [Page #]", true);
                    if (Print != null)
                        TheUser.MainPresenter.SlickLoadForm(Print);
                    break;
                case "chg_review":
                    try
                    {
                        DataTable dTab = null;
                        ctrl.GetBaseRows(ref dTab);
                        // Each charge id is sent once to the charge review, and only when at least
                        // one was found.
                        if (dTab.CheckCol("ChargeID"))
                        {
                            List<int> ChargeIDs = new List<int>();
                            foreach (DataRow dr in dTab.Rows)
                            {
                                if (!ChargeIDs.Contains(dr.RChargeID()))
                                    ChargeIDs.Add(dr.RChargeID());
                            }
                            if (ChargeIDs.Count > 0)
                            {
                                TheUser.MainPresenter.LoadChargeReview(ChargeIDs);
                            }
                        }
                    }
                    catch (Exception chEx)
                    {
                        Methods.DisplayEx("RepOptView.HandleToolClick.charge_review", chEx.Message);
                    }
                    break;
              
                default:
                    // Keys starting with "paper:" carry the printable report name after the
                    // prefix; only rptPhysStats is built, and any other name does nothing.
                    if (toolKey.StartsWith("paper:"))
                    {
                        SetStatus("Displaying "+ title + "...");
                        try
                        {
                            var fa = TheUser.GetReportView();
                            var frmPaper = Methods.InitializeForm(fa, "Report", true, true);
                            switch (toolKey.Replace("paper:", ""))
                            {
                                case "rptPhysStats":
                                    XtraReport PhysReport = new ZalmeTec.PhysStatsReport();
                                    // The physician report is built from the first table of RepDs,
                                    // the same data the grid was filled from.
                                    List<CydeVo.Model.PhysStatsReport> myPhyStatsReportList = RepDs.Tables[0].Select().Select(r => new CydeVo.Model.PhysStatsReport(r)).ToList();
                                    PhysReport.DataSource = myPhyStatsReportList;
                                    Methods.SetRptAddressParams(PhysReport);
                                    Methods.ApplyRptParam(PhysReport, "Title", "Physician Statistics Report");
                                    Methods.ApplyRptParam(PhysReport, "DateText", ctrl.DateText);
                                    if (PaperOpts.Count > 0)
                                    {
                                        foreach (string paperOpt in PaperOpts)
                                        {
                                            // Each paper option is split on pipes into a parameter
                                            // name and its value, which are applied to the report.
                                            Methods.ApplyRptParam(PhysReport, paperOpt.RemovePipes()[0], paperOpt.RemovePipes()[1]);
                                        }
                                    }
                                    PhysReport.CreateDocument();
                                    fa.Initialize(PhysReport, 0, "Physician Statistics", "Your report is attached", "", true, TheUser.CurrentTime.Date);
                                    TheUser.MainPresenter.SlickLoadForm(frmPaper);
                                    break;
                                default:
                                    break;
                            }
                        }
                        catch (Exception fEx)
                        {
                            Methods.DisplayEx("RepOptView.HandleToolClick." + toolKey, fEx.Message);
                        }
                        SetStatus("");
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the value of the filter control for FieldName. When called off the UI thread it
        /// re-invokes itself there through the delegate; it returns null when the panel is disposed
        /// or no control has that field.
        /// </summary>
        private object GetCtrlValue(string FieldName)
        {
            if (CriteriaPanel.InvokeRequired)
            {
                return CriteriaPanel.Invoke(new GetCtrlValueDelegate(GetCtrlValue), new object[] { FieldName });
            }
            else
            {
                if (!CriteriaPanel.IsDisposed)
                {
                    foreach (Control tCtrl in CriteriaPanel.Controls)
                    {
                        if (((IDataControl)tCtrl).FieldName == FieldName)
                        {
                            return ((IDataControl)tCtrl).GetValue();
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Serializes every ListGrid row, ticked or not, with its flags into JSON; only rows with
        /// Criteria ticked and a non-null control value get a Value. On an error the rows collected
        /// so far are still serialized.
        /// </summary>
        public string GetCriteria()
        {
            List<RepCriteria> Crit = new List<RepCriteria>();
            try
            {
                foreach (UltraGridRow dRow in ListGrid.Rows)
                {
                    RepCriteria fillCrit = new RepCriteria(dRow.GFieldName(), dRow.GShow(), dRow.GCriteria(), dRow.GGroupBy(), dRow.GSum(), "");
                    if (dRow.GCriteria() && GetCtrlValue(dRow.GFieldName()) != null)
                    {
                        fillCrit.Value = GetCtrlValue(dRow.GFieldName()).ToString();
                    }
                    Crit.Add(fillCrit);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("RepOptView.GetCriteria", ex);
            }
            return JsonHelpers.ToJson(Crit);
        }

        /// <summary>
        /// Only saved user reports can be deleted; after confirming, the view and its hidden
        /// entries are deleted. The report list and menu are refreshed and the form closes even
        /// when the delete fails.
        /// </summary>
        private void DeleteReport()
        {
            if (UserView.UserViewID == 0)
                return;
            if (!Methods.GetYesNo("Are you sure you want to delete this Saved Report?", "Delete Saved Report", false))
                return;
            try 
            {
                using (ReportEngineBp rep = new ReportEngineBp(TheUser.ConnectionString))
                {
                    rep.DeleteUserView(UserView.UserViewID);
                }
                using (CommonBp vBp = new CommonBp(TheUser.ConnectionString))
                {
                    vBp.DeleteUserFacilityReportViewDenied(TheUser.LocationID, UserView.UserViewID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("RepOptView.DeleteReport", ex.Message);
            }
            TheUser.GetUserReports(true);
            TheUser.MainPresenter.BuildReportsMenu();
            ParentForm.Close();
        }

        /// <summary>
        /// Hides a saved user report for this user at this location by adding a hidden entry; the
        /// same refresh and close follow as for delete.
        /// </summary>
        private void HideReport()
        {
            if (UserView.UserViewID == 0)
                return;
            if (!Methods.GetYesNo("Are you sure you want to hide this Report?", "Hide Saved Report", false))
                return;
            try
            {
                using (CommonBp vBp = new CommonBp(TheUser.ConnectionString))
                {
                    vBp.InsertUserFacilityReportViewDenied(new UserFacilityReportViewDenied() { UserID = TheUser.DesktopUserID, FacilityID = TheUser.LocationID, UserViewID = UserView.UserViewID });
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("RepOptView.DeleteReport", ex.Message);
            }
            TheUser.GetUserReports(true);
            TheUser.MainPresenter.BuildReportsMenu();
            ParentForm.Close();
        }

        /// <summary>
        /// Copies every cell of a ListGrid row back into a ReportField, so the SQL builder sees the
        /// user's current flags next to the definition's settings.
        /// </summary>
        private ReportField GetViewFieldFromGridRow(UltraGridRow dRow)
        {
            return new ReportField()
            {
                ID = dRow.GId(),
                ViewID = dRow.GViewID(),
                Show = dRow.GShow(),
                FieldName = dRow.GFieldName(),
                ColName = dRow.GColName(),
                Criteria = dRow.GCriteria(),
                GroupBy = dRow.GGroupBy(),
                Sum = dRow.GSum(),
                DataType = dRow.GDataType(),
                Rank = dRow.GRank(),
                Visible = dRow.GVisible(),
                Crit_Only = dRow.GCrit_Only(),
                IsAvg = dRow.GIsAvg(),
                IsPaperOpt = dRow.GIsPaperOpt(),
                IsDataOpt = dRow.GIsDataOpt(),
                DefVal = dRow.GDefVal(),
                LookupViewID = dRow.GLookupViewID(),
                LookupTitle = dRow.GLookupTitle(),
                TitlePredicate = dRow.GTitlePredicate(),
                Subquery = dRow.GSubquery()
            };
        }

        /// <summary>
        /// Builds a criteria entry per filter control with its value and both SQL forms; it has no
        /// special cases and is used when looking up one criterion by name.
        /// </summary>
        private List<ReportCriteria> GetCriteriaList()
        {
            List<ReportCriteria> crit = new List<ReportCriteria>();
            foreach (var ctrl in CriteriaPanel.Controls){
                crit.Add(new ReportCriteria(((IDataControl)ctrl).FieldName, ((IDataControl)ctrl).GetValue(), 
                    ((IDataControl)ctrl).GetSql(false), ((IDataControl)ctrl).GetSql(true)));
            }
            return crit;
        }

        private string GetDateFrom(ReportDateRange ctrl)
        {
            if (ctrl.DateFrom.HasValue)
                return ctrl.DateFrom.Value.ToShortDateString();
            return "";
        }

        /// <summary>
        /// For a "between" range with no end date the start date is returned, so the range covers
        /// one day; otherwise an unset end gives an empty string.
        /// </summary>
        private string GetDateTo(ReportDateRange ctrl)
        {
            if (ctrl.IsBetween)
            {
                if (!ctrl.DateTo.HasValue)
                    return GetDateFrom(ctrl);
            }
            if (ctrl.DateTo.HasValue)
                return ctrl.DateTo.Value.ToShortDateString();
            return "";
        }

        /// <summary>
        /// Builds the criteria list for CreateReport and fills the date strings used by the
        /// collections SQL; every control is cast to IDataControl, and controls for "Date" and
        /// "EntryDate" to ReportDateRange.
        /// </summary>
        private List<ReportCriteria> GetCriteriaList(ref string DateFrom, ref string DateTo, ref string EntryDateFrom, ref string EntryDateTo)
        {
            List<ReportCriteria> crit = new List<ReportCriteria>();
            foreach (var ctrl in CriteriaPanel.Controls)
            {
                if (ViewName == "pv_PatientCaseDetail" && ((IDataControl)ctrl).FieldName == "ApptDate")
                {
                    // The appointment date filter becomes a subquery that matches patients with an
                    // appointment in the range, leaving out rows flagged noappt.
                    crit.Add(new ReportCriteria(((IDataControl)ctrl).FieldName, ((IDataControl)ctrl).GetValue(), "PatientID IN (SELECT PatientID FROM pv_Appoint WHERE " + ((IDataControl)ctrl).GetSql(false) + " AND noappt = 0)", ""));
                }
                else
                {
                    crit.Add(new ReportCriteria(((IDataControl)ctrl).FieldName, ((IDataControl)ctrl).GetValue(), 
                        ((IDataControl)ctrl).GetSql(false), ((IDataControl)ctrl).GetSql(true)));
                    if (((IDataControl)ctrl).FieldName == "Date")
                    {
                        DateFrom = GetDateFrom((ReportDateRange)ctrl);
                        DateTo = GetDateTo((ReportDateRange)ctrl);
                    }
                    else if (((IDataControl)ctrl).FieldName == "EntryDate")
                    {
                        EntryDateFrom = GetDateFrom((ReportDateRange)ctrl);
                        string tmpEntryTo = GetDateTo((ReportDateRange)ctrl);
                        // The entry end date gets " 23:59:59" appended so entries made during the
                        // whole final day are included; without an end date it stays empty.
                        if (tmpEntryTo.Length > 0)
                            EntryDateTo = tmpEntryTo + " 23:59:59";
                        else
                            EntryDateTo = "";
                    }
                }
            }
            return crit;
        }

        /// <summary>
        /// Returns the first criterion for FieldName, or null when no control has that field.
        /// </summary>
        private ReportCriteria GetCriteriaByFieldName(string FieldName)
        {
            var crit = GetCriteriaList().Where(x => x.FieldName == FieldName);
            if (crit.Any())
                return crit.First();
            return null;
        }

        /// <summary>
        /// Only base reports, with a ViewID and no saved user view, store a last run; saved reports
        /// already keep their own criteria. The last-run list is reloaded afterwards.
        /// </summary>
        private void SaveUserViewLast(UserView TheUserView)
        {
            if (TheUserView.ViewID > 0 && TheUserView.UserViewID == 0)
            {
                try
                {
                    using (ReportEngineBp rep = new ReportEngineBp(TheUser.ConnectionString))
                    {
                        rep.UpdateUserViewLast(TheUser.UserLogin, TheUserView.ViewID, TheUserView.OrderBy, TheUserView.Criteria, TheUserView.IsJson);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("SaveUserViewLast", ex.Message);
                }
                TheUser.LoadLastUserReports();
            }
        }

        // paper reports
        // ***************************
        private void RunPaperRpt()
        {
            // Only the ledger is built here. It gathers the DOS summing flag, a date text, the
            // patient id and paper options from the criteria, adds tax id and NPI when asked, maps
            // the result tables to ledger lists and hands them on.
            TheUser.MainPresenter.SetStatus("Displaying " + Key + " ...");
            try
            {
                if (Paper == "rptLedger")
                {
                    bool SumDOS = false;
                    // Summing by date of service is on only when the DOSSum criterion's value is
                    // "true" in any case.
                    var criteria = GetCriteriaByFieldName("DOSSum");
                    if (criteria != null && criteria.Value.ToLower() == "true")
                        SumDOS = true;
                    string DateText = string.Empty;
                    // The date text comes from the filter control of a DateTime field; when
                    // several such fields have a control the last one wins.
                    foreach (UltraGridRow dRow in ListGrid.Rows)
                    {
                        if (dRow.GDataType() == "DateTime")
                        {
                            // get actual search text
                            foreach (Control tCtrl in CriteriaPanel.Controls)
                            {
                                if (((IDataControl)tCtrl).FieldName == dRow.GFieldName())
                                {
                                    DateText = ((ReportDateRange)tCtrl).GetDateText();
                                    break;
                                }
                            }
                        }
                    }
                    if (DateText.Length == 0)
                    {
                        // Without a date filter the text is built from the earliest and latest
                        // charge dates, e.g. one date when they match, or "start - end" when they
                        // differ. DisplayReport only gets here when the first table has rows.
                        DateTime startDate = RepDs.Tables[0].Rows[0].RChargeDate();
                        DateTime endDate = RepDs.Tables[0].Rows[0].RChargeDate();
                        foreach (DataRow dr in RepDs.Tables[0].Rows)
                        {
                            if (dr.RChargeDate() < startDate)
                                startDate = dr.RChargeDate();
                            if (dr.RChargeDate() > endDate)
                                endDate = dr.RChargeDate();
                        }
                        if (startDate == endDate)
                        {
                            DateText = startDate.ToShortDateString();
                        }
                        else
                        {
                            DateText = startDate.ToShortDateString() + " - " + endDate.ToShortDateString();
                        }
                    }
                    int PatId = 0;
                    List<ObjAndCode> oc = new List<ObjAndCode>();
                    // accept as long list and pass in criteria in case we need to parse other items for the ledger
                    foreach (UltraGridRow dRow in ListGrid.Rows)
                    {
                        // Each criteria row is matched to its control: PatientID sets the patient,
                        // Collections is skipped, and paper or data option fields are passed along
                        // by field name.
                        foreach (Control tCtrl in CriteriaPanel.Controls)
                        {
                            if (((IDataControl)tCtrl).FieldName == dRow.GFieldName())
                            {
                                if (dRow.GFieldName() == "PatientID")
                                {
                                    PatId = Convert.ToInt32(((IDataControl)tCtrl).GetValue());
                                    break;
                                }
                                if (dRow.GFieldName() == "Collections")
                                    break;
                                if (dRow.GIsPaperOpt() || dRow.GIsDataOpt())
                                    oc.Add(new ObjAndCode(((IDataControl)tCtrl).GetValue(), dRow.GFieldName()));
                                break;
                            }
                        }
                    }
                    // add tax id and npi
                    string TaxId = "";
                    string Npi = "";
                    // Tax id and NPI are only added when the TaxIDandNPI option is "true"; they
                    // come from the rendering provider on the patient's default case, using the
                    // provider's own value first and the entity's value as a fallback.
                    if (oc.Where(o => o.Code == "TaxIDandNPI" && o.Object.ToString().ToLower() == "true").Any())
                    {
                        var myPt = MyLoc.GetMyPatient(PatId);
                        if (myPt != null)
                        {
                            var mpCase = myPt.GetCase(myPt.DefCaseID);
                            if (mpCase != null)
                            {
                                if (mpCase.RendProvID > 0)
                                {
                                    var myDoc = MyLoc.GetDoctor(mpCase.RendProvID);
                                    if (myDoc != null)
                                    {
                                        if (myDoc.NPI.Length > 0)
                                            Npi = myDoc.NPI;
                                        else if (myDoc.EntNPI.Length > 0)
                                            Npi = myDoc.EntNPI;

                                        if (myDoc.TaxID.Length > 0)
                                            TaxId = myDoc.TaxID;
                                        else if (myDoc.EntTaxID.Length > 0)
                                            TaxId = myDoc.EntTaxID;
                                    }
                                }
                            }
                        }
                    }
                    if (TaxId.Length > 0)
                        oc.Add(new ObjAndCode(TaxId, "TaxID"));
                    if (Npi.Length > 0)
                        oc.Add(new ObjAndCode(Npi, "NPI"));
                    
                    // get data rows
                    List<AccountLedger> acLed = RepDs.Tables[0].Select().Select(r => new AccountLedger(r)).ToList();
                    // Lists for missing tables stay null and the credit stays at zero.
                    List<LedgerPayment> pmts = null;
                    List<LedgerPayment> rEsts = null;
                    decimal? PatCredit = 0.0m;
                    // The ledger result is positional. Table 0 holds the ledger lines, table 1 the
                    // patient payments, table 2 the insurance payments, and the first row of table 3 the patient
                    // credit. Any table that is missing leaves its list null, or the credit at 0.
                    if (RepDs.Tables.Count > 1)
                    {
                        pmts = RepDs.Tables[1].Select().Select(r => new LedgerPayment(r)).ToList();
                    }
                    if (RepDs.Tables.Count > 2)
                    {
                        rEsts = RepDs.Tables[2].Select().Select(r => new LedgerPayment(r)).ToList();
                    }
                    if (RepDs.Tables.Count > 3 && RepDs.Tables[3].Rows.Count > 0)
                        PatCredit = RepDs.Tables[3].Rows[0].RCredit();


                    // send over rpt
                    Helpers.RunAccountSummary(PatId, SumDOS, DateText, oc, acLed, pmts, rEsts, PatCredit);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "RepOptView.RunPaperRpt." + Key);
            }
            TheUser.MainPresenter.SetStatus("");
        }

        /// <summary>
        /// The result grid asks this control to save its state as the last run; only base reports
        /// are saved.
        /// </summary>
        private void RepGrid_OnSaveUserViewLast(object sender, UserViewEventArgs e)
        {
            SaveUserViewLast(e.Value);
        }

        private void RepGrid_OnToolClick(object sender, ReportToolClickEventArgs e)
        {
            // Shows a wait cursor while the grid's tool click is handled, then restores the normal
            // cursor.
            this.ShowWaitCursor();
            HandleToolClick((RepGridView)sender, e.ToolKey, e.Title);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Fires when ListGrid is bound in LoadFieldList, after IsPaper and IsSp are set. Grid
        /// reports show Show, Field, Criteria, Group By and Sum, while paper and stored-procedure
        /// reports only show Field and Criteria.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            Ultra.HideGridCols(band);
            if (!IsPaper && !IsSp)
            {
                Ultra.ShowGridCols(band, new string[] { "Show", "ColName", "Criteria", "GroupBy", "Sum" });
            }
            else
            {
                Ultra.ShowGridCols(band, new string[] { "ColName", "Criteria" });
            }

            try
            {
                // Field names may wrap to up to five lines, with row heights sized automatically.
                layout.Override.CellMultiLine = DefaultableBoolean.True;
                layout.Override.RowSizing = RowSizing.AutoFree;
                layout.Override.RowSizingAutoMaxLines = 5;
                band.SetColHeader("ColName", "Field");
                band.SetColHeader("GroupBy", "Group By");
                Ultra.SizeUltraGrid(ListGrid, true, true, false, true, false, false, true, false, false, false, Infragistics.Win.UltraWinGrid.AutoFitStyle.None, 1);
                Ultra.SizeCols(ListGrid, "ColName", 0);
                // Only the four flag columns are editable; per-row limits follow in
                // ListGrid_InitializeRow.
                band.SetCellActivation(Activation.AllowEdit, new string[] { "Show", "Criteria", "GroupBy", "Sum" });
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("RepOptView.ListGridInit." + Key, ex.Message);
            }
        }

        /// <summary>
        /// Sets each field row's limits: rows not marked Visible are hidden, criteria-only rows
        /// cannot change Show, paper and data options cannot change Criteria.
        /// </summary>
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Hidden = !e.Row.GVisible();
            if (e.Row.GCrit_Only())
                e.Row.Cells["Show"].Activation = Activation.Disabled;
            else
                e.Row.Cells["Show"].Activation = Activation.AllowEdit;
            if (e.Row.GIsPaperOpt() || e.Row.GIsDataOpt())
                e.Row.Cells["Criteria"].Activation = Activation.Disabled;
            // Sum is only editable for Decimal, Int32 and Money fields, the types DisplayReport
            // also totals.
            if (!(new List<string>() { "Decimal", "Int32", "Money" }).Contains(e.Row.GDataType()))
            {
                e.Row.Cells["Sum"].Activation = Activation.Disabled;
            }
        }

        /// <summary>
        /// Keeps CriteriaPanel in step with the Criteria flags and locks Show while a field is
        /// grouped or summed.
        /// </summary>
        private void ListGrid_CellChange(object sender, CellEventArgs e)
        {
            // Commits the edit first so the cell value read below is the one just clicked.
            ListGrid.UpdateData();
            if (e.Cell.Column.Key == "Criteria")
            {
                UltraGridRow dRow = e.Cell.Row;
                // Ticking Criteria adds a control with the field's default value; an unsupported
                // type shows an error and no control. Unticking removes the field's control.
                if ((bool)e.Cell.Value)
                {
                    try
                    {
                        IDataControl ctrl = CreateRepCtrl(dRow.GDataType(), dRow.GFieldName(), dRow.GColName(), dRow.GDefVal());
                        CriteriaPanel.Controls.Add((Control)ctrl);
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("RepOptView.CriteriaSelect", ex.Message);
                    }
                }
                else
                {
                    foreach (Control ctrl in CriteriaPanel.Controls)
                    {
                        if (((IDataControl)ctrl).FieldName == dRow.GFieldName())
                        {
                            CriteriaPanel.Controls.Remove(ctrl);
                            break;
                        }
                    }
                }
            }
            else if (e.Cell.Column.Key == "GroupBy" || e.Cell.Column.Key == "Sum")
            {
                // Grouping or summing a field forces Show on and locks it; unticking unlocks Show
                // but leaves it ticked.
                if ((bool)e.Cell.Value)
                    e.Cell.Row.SetCellValue("Show", true);
                e.Cell.Row.SetCellActivation((bool)e.Cell.Value ? Activation.Disabled : Activation.AllowEdit, new string[] { "Show" });
            }
        }

        /// <summary>
        /// Main toolbar clicks run under a wait cursor.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleMainToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void TbmList_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleListToolClicked(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs CreateReport on the worker thread; it shows no UI and reports failures through
        /// RunEx.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            CreateReport();
        }

        /// <summary>
        /// Runs after the worker finishes. With an error and no data it shows the failure and
        /// returns; otherwise, even after a formatting error, it displays whatever RepDs holds.
        /// Controls are re-enabled either way.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (RunEx != null)
            {
                Methods.LogError("RepOptView." + ErrW, RunEx);
                // The failure message needs a parent form for its caption; without one only the
                // error log records it.
                if (RepDs == null)
                {
                    if (ParentForm != null)
                        Methods.DisplayMsg("The report failed to load", ParentForm.Text);
                    EnableControls();
                    this.ShowDefaultCursor();
                    return;
                }
            }

            // DisplayReport normally closes this form, so re-enabling the controls afterwards
            // matters only when it returned early, such as for an empty result.
            DisplayReport();

            // reset gui
            EnableControls();
            this.ShowDefaultCursor();
        }

        // Method delegates
        private delegate object GetCtrlValueDelegate(string FieldName);
    }
}
