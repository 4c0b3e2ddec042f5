/*
 * Lets the user choose a location, an RD/FBC and a month and year, then shows either one
 * location's royalty detail or a summary across many locations. Initialize must run after the
 * control is placed on a form, because it subscribes to ParentForm.FormClosing. Detail runs on the
 * UI thread and builds a tabbed form from one GetHSCollData call. Summary runs SummaryReport on
 * the BackgroundWorker: it loops over location IDs, fills SummaryList, and reports progress
 * through helpers that marshal to the UI thread, and the completion handler builds the printed
 * report. ErrMsg, BgwRunning and CancelBgw are shared between the UI thread and the worker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using ZalmeTec;
using CydeVo;
using CydeVo.Model;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Reports {
    public partial class RoyaltyReportView : UserControl {
        public RoyaltyReportView() {
            InitializeComponent();

            // Starts empty so the ErrMsg.Length checks in RunReport and Bgw_RunWorkerCompleted
            // never see null before any fetch has run.
            ErrMsg = "";
        }

        /// <summary>
        /// Returns false with no message when the user has no locations, and false with a message
        /// when DatabaseCount is zero; otherwise it sets up the editors and returns true. Zero
        /// consultants hides the RD/FBC panel, one fixes and disables it, and more than one offers
        /// a search that starts at "All RD/FBC".
        /// </summary>
        public bool Initialize() {
            MyData = TheUser.GetConsultantsAndLocations();
            if (MyData.Locations.Count == 0) {
                return false;
            }

            MasterEditor.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;
            LocationEditor.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;
            if (MyData.Consultants.Count == 0) {
                ConsultantPanel.Visible = false;
            } else if (MyData.Consultants.Count == 1) {
                MasterEditor.ID = MyData.Consultants[0].ID;
                MasterEditor.DisplayText = MyData.Consultants[0].Description;
                MasterEditor.Enabled = false;
            } else {
                MasterEditor.ShowSearchButton();
                MasterEditor.DisplayText = "All RD/FBC";
            }

            // A single location is fixed and its panel hidden, so the Detail button stays usable
            // without a search; otherwise the user's own LocationID is preselected and SetLocName
            // enables Detail only if it is nonzero.
            if (MyData.Locations.Count == 1) {
                LocationEditor.ID = MyData.Locations[0].ID;
                LocationPanel.Visible = false;
            } else {
                LocationEditor.ShowSearchButton();
                LocationEditor.ID = TheUser.LocationID;
                SetLocName();
            }

            Methods.FormatMonthCombo(MonthEditor, false);
            MonthEditor.Value = DateTime.Now.AddMonths(-1).Month;
            var dt = new DataTable();
            dt.Columns.Add("Year", typeof(int));
            for (var i = 2007; i <= DateTime.Now.Year; i++) {
                dt.Rows.Add(i);
            }

            YearEditor.DataSource = dt;
            YearEditor.ValueMember = "Year";
            YearEditor.DisplayMember = "Year";
            YearEditor.Value = DateTime.Now.AddMonths(-1).Year;

            // The Summary button is shown only to corporate, consultant or system users.
            SummaryButton.Visible = TheUser.IsCorporate || TheUser.IsConsultant || TheUser.SysUser;
            if (TheUser.DatabaseCount == 0) {
                Methods.DisplayMsg("There are no locations available for your login.  Please contact support.", "Royalty Report", false);
                return false;
            }

            // Subscribed only after every early return, so the closing guard exists only when the
            // view was fully set up.
            ParentForm.FormClosing += ParentForm_FormClosing;
            SetStatus("");
            return true;
        }

        ZendeTor.IUserInfo TheUser {
            get { return Constants.TheUser; }
        }

        private ILocationData MyLoc {
            get { return TheUser.Location; }
        }

        private ConsultantsAndLocations MyData { get; set; }
        private string ErrMsg { get; set; }
        private List<HsColl> SummaryList { get; set; }
        private DateTime SumDatFrom { get; set; }
        private DateTime SumDatTo { get; set; }
        private bool BgwRunning { get; set; }
        private bool CancelBgw { get; set; }
        #region Form Ctrl
        /// <summary>
        /// If a summary is running, asks the worker to stop, then waits for up to ten rounds of
        /// about one second each for the completion handler to clear BgwRunning. If it still runs
        /// after roughly ten seconds, the close is refused.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (BgwRunning == false) {
                return;
            }

            Bgw.CancelAsync();
            // SummaryReport polls this flag between locations; Bgw.CancelAsync alone does not stop
            // its loop.
            CancelBgw = true;
            var i = 0;
            do {
                if (BgwRunning == false) {
                    return;
                }

                // Messages keep flowing during the wait, so the worker's Invoke calls and the
                // completion handler can run.
                var until = DateTime.Now.AddSeconds(1);
                while (BgwRunning && DateTime.Now < until) {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }

                i++;
            } while (i < 10);

            // The worker outlived the wait, so the form stays open rather than closing under a
            // thread that still calls Invoke on it.
            e.Cancel = true;
        }

        /// <summary>
        /// ID 0 means all locations. The Detail button is enabled only for one specific location,
        /// because RunReport needs a single location to load.
        /// </summary>
        private void SetLocName() {
            if (LocationEditor.ID == 0) {
                LocationEditor.DisplayText = "All Locations";
            } else {
                LocationEditor.DisplayText = GetLocationName(LocationEditor.ID);
            }

            LocationEditor.Display = LocationEditor.DisplayText;
            DetailButton.Enabled = LocationEditor.ID > 0;
        }

        /// <summary>
        /// Offers an "All RD/FBC" row with ID 0 ahead of the consultants sorted by description. A
        /// choice resets the location to 0 (all), because the previously chosen location may not
        /// belong to the new consultant, and that disables Detail until a location is picked again.
        /// </summary>
        private void SearchMaster() {
            this.ShowWaitCursor();
            try {
                var l = new List<IdAndDescription> {
                    new IdAndDescription(0, "All RD/FBC")
                };
                l.AddRange(MyData.Consultants.OrderBy(x => x.Description));
                var Title = "Select RD/FBC";
                var col = new List<string>();
                col.Add("ID");
                var dt = Methods.ObjListToDt(l, "", true);
                var Custom = "";
                using (var I = new SearchPresenter(Title, dt, Custom, col, null, true, false, true, false, false, false, 0, "", null,
                    true, false, false, false, true, 400, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", "")) {
                    I.Start("");
                    if (I.SelectedRow != null) {
                        MasterEditor.DisplayText = I.SelectedRow.RDescription();
                        MasterEditor.ID = I.SelectedID;
                        LocationEditor.ID = 0;
                        SetLocName();
                    }
                }
            } catch (Exception e) {
                Methods.DisplayEx("HSCollView.SearchMaster", e.Message, false);
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Looks in the locations loaded by Initialize first and takes the first ID match. IDs not
        /// in that list are fetched through Methods.GetLocation.
        /// </summary>
        private Database GetLocation(int ID) {
            if (MyData.Locations != null) {
                var tdb = MyData.Locations.Where(x => x.ID == ID);
                if (tdb.Any()) {
                    return tdb.First();
                }
            }

            return Methods.GetLocation(ID);
        }

        /// <summary>
        /// Same lookup order as GetLocation, returning only the location name.
        /// </summary>
        private string GetLocationName(int ID) {
            if (MyData.Locations != null) {
                var tdb = MyData.Locations.Where(x => x.ID == ID);
                if (tdb.Any()) {
                    return tdb.First().Location;
                }
            }

            return Methods.GetLocationName(ID);
        }

        /// <summary>
        /// Lists "All Locations" (ID 0) followed by the selected consultant's locations, or by
        /// every location when the consultant is "All" (ID 0). System users also see the database
        /// name as a Code column.
        /// </summary>
        private void SearchLoc() {
            this.ShowWaitCursor();
            try {
                var l = new List<Database> {
                    new Database(0, "All Locations")
                };
                if (MasterEditor.ID > 0) {
                    l.AddRange(MyData.Locations.Where(x => x.ConsultantID == MasterEditor.ID));
                } else {
                    l.AddRange(MyData.Locations);
                }

                var dt = Methods.ObjListToDt(l, "", true);
                var cf = new List<Cf> {
                    new Cf("Location"),
                    new Cf("Owner", "Doctor/Owner"),
                    new Cf("State")
                };
                if (TheUser.SysUser) {
                    cf.Add(new Cf("DbName", "Code"));
                }

                var Title = "Select Location";
                var Custom = "";
                using (var I = new SearchPresenter(Title, dt, Custom, null, cf, true, false, true, false, false, false, 0, "", null,
                    true, false, false, false, true, 600, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", "")) {
                    I.Start("");
                    if (I.SelectedRow != null) {
                        LocationEditor.ID = I.SelectedID;
                        SetLocName();
                    }
                }
            } catch (Exception e) {
                Methods.DisplayEx("HSCollView.SearchLoc", e.Message, false);
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Passing true locks all three input panels while the summary worker runs, so the
        /// selections cannot change and Summary cannot be clicked again until completion.
        /// </summary>
        private void Disable(bool value) {
            ConsultantPanel.Enabled = !value;
            LocationPanel.Enabled = !value;
            RunPanel.Enabled = !value;
        }
        #endregion
        #region Royalty Report
        /// <summary>
        /// Clears ErrMsg, then asks ReportBp for one location and month, passing the location's
        /// identity fields plus its office square footage and employee count. On an exception it
        /// stores the message in ErrMsg and returns null, so callers must check ErrMsg before
        /// touching the result.
        /// </summary>
        private HsCollData GetHSCollData(Database l, int month, int year) {
            ErrMsg = "";
            try {
                using (var I = new ReportBp(TheUser.ConnectionString)) {
                    return I.GetHsCollData(
                        l.ID,
                        month,
                        year,
                        l.Consultant,
                        l.DbName,
                        l.Location,
                        l.Owner,
                        TheUser.GetOfficeSqFt(l.ID),
                        TheUser.GetNumEmployee(l.ID));
                }
            } catch (Exception e) {
                ErrMsg = e.Message;
            }

            return null;
        }

        /// <summary>
        /// Loads one location's data and opens a new form holding a summary tab and one tab per
        /// category. On a fetch error it shows the message and opens nothing.
        /// </summary>
        public void RunReport(int provID, int month, int year) {
            var l = GetLocation(provID);
            var data = GetHSCollData(l, month, year);
            if (ErrMsg.Length > 0) {
                Methods.DisplayEx("RoyaltyReportView.RunReport.GetData", ErrMsg, false);
                return;
            }
            var NewForm = new ControlForm();
            var NewCtrl = new CtrlView();
            Methods.InitializeForm(NewForm, NewCtrl, "Royalties: " + l.Location);
            NewCtrl.AddButtonTool("exit", "Close", Methods.GetAppImage("exit"));
            var tabCtrl = new UltraTabControl();
            NewCtrl.AddCtrl(tabCtrl);
            tabCtrl.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowAutoSize;
            tabCtrl.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;

            tabCtrl.Tabs.Add("loc_sum", l.Location + " Summary");
            //Adding description text to the Summary tab
            var txt = new UltraLabel();
            txt.Appearance.BackColor = Color.White;
            txt.Appearance.ForeColor = Color.Black;
            txt.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            // Every upper bound shows EntryDateTo's time of day and every lower bound shows
            // midnight. The payment cutoff is shown as PmtDateTo plus one day because the text
            // says "less than" and "greater than".
            txt.Text = "Payments for this report have an Entry Date between " + data.EntryDateFrom.ToShortDateString() + " 12:00 AM and " + data.EntryDateTo.ToShortDateString() + " "
                       + data.EntryDateTo.ToShortTimeString() + ", and a Payment Date less than " + data.PmtDateTo.AddDays(1).ToShortDateString() + ",  "
                       + "or an EntryDate between " + data.OtherEntryDateFrom.ToShortDateString() + " 12:00 AM and " + data.OtherEntryDateTo.ToShortDateString() + " "
                       + data.EntryDateTo.ToShortTimeString() + ", and a Payment Date greater than " + data.PmtDateTo.AddDays(1).ToShortDateString() + ".  "
                       + "Voided payments in this report have a Void Date between " + data.EntryDateFrom.ToShortDateString() + " 12:00 AM and " + data.EntryDateTo.ToShortDateString() + " " + data.EntryDateTo.ToShortTimeString()
                       + " and an Entry Date less than " + data.EntryDateFrom.ToShortDateString() + " 12:00 AM.";

            var g = new RepGridView();
            tabCtrl.Tabs["loc_sum"].TabPage.Controls.Add(txt);
            tabCtrl.Tabs["loc_sum"].TabPage.Controls.Add(g);
            g.Dock = DockStyle.Left;
            txt.Dock = DockStyle.Fill;
            g.Initialize("", "loc_sum");
            var dt = new DataTable();
            dt.Columns.Add("Category", typeof(string));
            dt.Columns.Add("Value", typeof(decimal));
            foreach (var hc in data.Values) {
                dt.Rows.Add(hc.Category, hc.Value);
            }

            g.SetGridDt(dt);
            g.Grid.DisplayLayout.GroupByBox.Hidden = true;
            var band = g.GetBand(0);
            band.FormatCurrencyColumn("Value");
            // The returned width is the fitted grid width, which is used to size the left-docked
            // grid below.
            var Width = Ultra.SizeUltraGrid(g.Grid, true, true, false, false, false, false, false, false, false, false,
                AutoFitStyle.None, 1);
            foreach (var row in g.Grid.Rows) {
                // Rows whose Category starts with "Total", or equals "Royalty Calc", are bolded as
                // summary lines.
                if (row.GCategory().StartsWith("Total") || row.GCategory() == "Royalty Calc") {
                    row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                }
            }

            g.Width = Width + 10; // leave space for scroll bar

            foreach (var cat in data.Categories) {
                // Source and Type form both the tab key and the caption: Source "Patient" and Type
                // "Refunds" give key "Patient_Refunds" and caption "Patient Refunds".
                tabCtrl.Tabs.Add(cat.Source + "_" + cat.Type, cat.Source + " " + cat.Type);
                var gridView = new RepGridView();
                tabCtrl.Tabs[cat.Source + "_" + cat.Type].TabPage.Controls.Add(gridView);
                gridView.Dock = DockStyle.Fill;
                gridView.Initialize("", cat.Source + "_" + cat.Type);
                // Each category tab shows only the detail rows whose Source and Type match that
                // category.
                var detailTable = Methods.ObjListToDt(data.Detail.Where(x => x.Source == cat.Source && x.Type == cat.Type).ToList(), "", true);
                gridView.SetGridDt(detailTable);
                band = gridView.GetBand(0);
                // Patient refunds show RefundDate and hide PaymentDate; every other category does
                // the reverse. The same test at 572 and 584 picks the icon and the date column to
                // format.
                if (cat.Type == "Refunds" && cat.Source == "Patient") {
                    Ultra.HideGridCol(band,
                        new[] {
                            "Source", "Type", "CheckID", "PmtID", "RefundID", "PaymentDate", "CarrierID", "PatientID"
                        });
                } else {
                    Ultra.HideGridCol(band,
                        new[] {
                            "Source", "Type", "CheckID", "PmtID", "RefundID", "RefundDate", "CarrierID", "PatientID"
                        });
                }
                if (cat.Type == "Refunds" && cat.Source == "Patient") {
                    band.FormatFuncColumn("IDDesc",
                     Methods.GetAppImage(Images.Img.Credit),
                     "ID #",
                        Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always);
                } else {
                    // For categories other than patient refunds, the ID button icon depends only
                    // on whether Source is "Insurance".
                    band.FormatFuncColumn("IDDesc",
                      cat.Source == "Insurance" ? Properties.Resources.money_bill_alt : Properties.Resources.flag_alt_green,
                      "ID #",
                        Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always);
                }
                Ultra.FormatTimeStampColumn(band, "EntryDate", "Entry Date", true, "");
                if (cat.Type == "Refunds" && cat.Source == "Patient") {
                    band.FormatDateColumn("RefundDate", "Refund Date", ColumnStyle.Date);
                } else {
                    band.FormatDateColumn("PaymentDate", "Payment Date", ColumnStyle.Date);
                }

                Ultra.FormatPmtMethodColumn(band.Columns["PmtMethodID"], MyLoc.GetPmtMethodList(false), "Method");
                band.FormatCurrencyColumn("Amount");
                band.SetColHeader("RefNo", "Ref. No");
                Ultra.SizeUltraGrid(gridView.Grid, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
                // Sums the Amount of every grid row into the caption; rows of 10.00 and 5.50 give
                // "Patient Refunds Total = 15.50" in the current culture's currency format.
                decimal total = 0;
                foreach (var row in gridView.Grid.Rows) {
                    total += row.GAmount();
                }

                gridView.Grid.Text = cat.Source + ' ' + cat.Type + " Total = " + total.ToString("c");
                gridView.Grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
                gridView.Grid.DisplayLayout.CaptionAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                gridView.Grid.DisplayLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            }

            TheUser.MainPresenter.SlickLoadForm(NewForm);
        }

        /// <summary>
        /// Runs on the worker thread. It reports on the chosen location if one is set, otherwise on
        /// the chosen consultant's locations, otherwise on every loaded location, with one progress
        /// step per location.
        /// </summary>
        private void SummaryReport(int month, int year) {
            var ids = new List<int>();
            if (LocationEditor.ID > 0) {
                ids.Add(LocationEditor.ID);
            } else if (MasterEditor.ID > 0) {
                var dbs = MyData.Locations.Where(x => x.ConsultantID == MasterEditor.ID).ToList();
                foreach (var db in dbs) {
                    ids.Add(db.ID);
                }
            } else {
                foreach (var db in MyData.Locations) {
                    ids.Add(db.ID);
                }
            }

            SetupProgress("", 0, ids.Count);
            SummaryList = new List<HsColl>();
            foreach (var id in ids) {
                // Cancellation returns without EndProgress, and the completion handler then skips
                // the report, because the form is closing.
                if (CancelBgw) {
                    return;
                }

                try {
                    var l = GetLocation(id);
                    SetStatus("Retrieving data for " + l.Location);
                    var data = GetHSCollData(l, month, year);
                    // A fetch error stops the whole loop and leaves ErrMsg set, so the completion
                    // handler shows no report. Other exceptions, such as one from GetLocation, are
                    // only logged and the loop moves on to the next location.
                    if (ErrMsg.Length > 0) {
                        Methods.LogError("Royalties.SummaryReport", ErrMsg);
                        break;
                    }

                    SummaryList.AddRange(data.Values);
                    // Overwritten for each location, so the report's date range comes from the
                    // last location that loaded.
                    SumDatFrom = data.EntryDateFrom;
                    SumDatTo = data.EntryDateTo;
                } catch (Exception e) {
                    Methods.LogError("Royalties.SummaryReport", e.Message);
                }

                if (CancelBgw) {
                    return;
                }

                IterateProgress();
            }

            EndProgress();
        }

        /// <summary>
        /// When called from the worker it re-enters itself on the UI thread through a synchronous
        /// Invoke, so the worker waits until the UI thread handles it. This is why
        /// ParentForm_FormClosing keeps pumping messages while it waits.
        /// </summary>
        private void SetupProgress(string label, int min, int max) {
            if (StatusBar1.InvokeRequired) {
                var d = new SetupProgressDelegate(SetupProgress);
                Invoke(d, new object[] {
                    label, min, max
                });
            } else {
                try {
                    StatusBar1.Visible = true;
                    StatusBar1.Panels["progress"].Visible = true;
                    StatusBar1.Panels["progress"].ProgressBarInfo.Label = label;
                    StatusBar1.Panels["progress"].ProgressBarInfo.Minimum = min;
                    StatusBar1.Panels["progress"].ProgressBarInfo.Maximum = max;
                    StatusBar1.Panels["progress"].ProgressBarInfo.Value = min;
                } catch (Exception x) {
                    SetStatus("ERROR: SetupProgress: " + x.Message);
                }
            }
        }

        private void IterateProgress(string label = "") {
            if (StatusBar1.InvokeRequired) {
                var d = new IterateProgressDelegate(IterateProgress);
                Invoke(d, new object[] {
                    label
                });
            } else {
                try {
                    if (label.Length > 0) {
                        StatusBar1.Panels["progress"].ProgressBarInfo.Label = label;
                    }

                    // Increments by one but never past Maximum, so extra calls leave a full bar
                    // instead of throwing.
                    if (StatusBar1.Panels["progress"].ProgressBarInfo.Value + 1 <= StatusBar1.Panels["progress"].ProgressBarInfo.Maximum) {
                        StatusBar1.Panels["progress"].ProgressBarInfo.Value = StatusBar1.Panels["progress"].ProgressBarInfo.Value + 1;
                    }
                } catch (Exception x) {
                    SetStatus("ERROR: IterateProgress: " + x.Message);
                }
            }
        }

        /// <summary>
        /// Errors while resetting the bar's range are ignored, so the progress panel is still
        /// hidden.
        /// </summary>
        private void EndProgress() {
            if (StatusBar1.InvokeRequired) {
                var d = new EndProgressDelegate(EndProgress);
                Invoke(d);
            } else {
                StatusBar1.Panels["progress"].ProgressBarInfo.Label = "";
                try {
                    StatusBar1.Panels["progress"].ProgressBarInfo.Minimum = 0;
                    StatusBar1.Panels["progress"].ProgressBarInfo.Maximum = 0;
                    StatusBar1.Panels["progress"].ProgressBarInfo.Value = 0;
                } catch {
                }

                StatusBar1.Panels["progress"].Visible = false;
            }
        }

        /// <summary>
        /// Marshals to the UI thread in the same way as SetupProgress, so it is safe to call from
        /// SummaryReport.
        /// </summary>
        private void SetStatus(string msg) {
            if (StatusBar1.InvokeRequired) {
                var d = new SetStatusDelegate(SetStatus);
                Invoke(d, new object[] {
                    msg
                });
            } else {
                StatusBar1.Panels["status"].Text = msg;
            }
        }
        #endregion Royalty Report
        #region Events
        private void MasterEditor_OnSearch(object sender, TextEventArgs e) {
            this.ShowWaitCursor();
            SearchMaster();
            this.ShowDefaultCursor();
        }

        private void LocationEditor_OnSearch(object sender, TextEventArgs e) {
            this.ShowWaitCursor();
            SearchLoc();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs synchronously on the UI thread. This button is enabled only when LocationEditor.ID
        /// is above zero, so RunReport always gets a single location.
        /// </summary>
        private void DetailButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            try {
                RunReport(
                        LocationEditor.ID,
                        Convert.ToInt32(MonthEditor.Value),
                        Convert.ToInt32(YearEditor.Value));
            } catch (Exception x) {
                Methods.DisplayEx("RoyaltyReportView.DetailButton_Click", x.Message, false);
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The panels are disabled before the worker starts, so the button cannot start a second
        /// run while Bgw is busy.
        /// </summary>
        private void SummaryButton_Click(object sender, EventArgs e) {
            Disable(true);
            Bgw.RunWorkerAsync();
        }

        private void Bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // ParentForm_FormClosing reads this flag to decide whether to wait; the completion
            // handler clears it.
            BgwRunning = true;
            SummaryReport(Convert.ToInt32(MonthEditor.Value), Convert.ToInt32(YearEditor.Value));
        }

        /// <summary>
        /// Runs on the UI thread. It clears BgwRunning first so a waiting ParentForm_FormClosing
        /// can finish, then builds the report only when nothing was cancelled and no fetch failed.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            BgwRunning = false;
            if (CancelBgw) {
                return;
            }

            Disable(false);
            if (ErrMsg.Length > 0) {
                SetStatus("");
                return;
            }

            SetStatus("Creating Royalties Summary Report...");
            var theReport = new HSCollReport();
            theReport.DataSource = SummaryList;
            // The report is cast to XtraReport so the shared parameter helper can set its print
            // stamp, its entry-date range (from SumDatFrom 12:00 AM to SumDatTo 11:59 PM) and its
            // title.
            var rpt = theReport as DevExpress.XtraReports.UI.XtraReport;
            Methods.ApplyRptParam(rpt, "PrintText", "Created " + DateTime.Now.Date.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            Methods.ApplyRptParam(rpt, "DateText", "Payment Entry Date Range: " + SumDatFrom.ToShortDateString() + " 12:00 AM to " + SumDatTo.ToShortDateString() + " 11:59 PM");
            Methods.ApplyRptParam(rpt, "Company", "Northgate Corporate Collections Report");
            rpt.CreateDocument();
            var vw = TheUser.GetReportView();
            var theForm = Methods.InitializeForm((Control)vw, "Northgate Corporate Collections Report", true, true);
            vw.Initialize(rpt, 0, "Northgate Corporate Collections Report", "Your report is attached", "", false, DateTime.Now.Date);
            TheUser.MainPresenter.SlickLoadForm(theForm);
            SetStatus("");
        }
        #endregion Events
        #region Process Delegate Functions
        /// <summary>
        /// These delegates match the progress and status helpers so they can pass themselves to
        /// Invoke when called off the UI thread.
        /// </summary>
        private delegate void SetupProgressDelegate(string label, int min, int max);

        private delegate void IterateProgressDelegate(string label);

        private delegate void EndProgressDelegate();

        private delegate void SetStatusDelegate(string msg);
        #endregion
    }
}
