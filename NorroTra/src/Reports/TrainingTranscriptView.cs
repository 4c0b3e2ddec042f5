/*
 * Shows training progress for the users of one location in a four-level grid, filled in two
 * stages. LoadUsers fills the Users table on the UI thread, then starts a BackgroundWorker whose
 * LoadData fetches each user's transcript and adds its course, module and lesson rows through
 * Invoke, working out the status and percentage of each level. The DataSet, its relations and the
 * location list exist only after Initialize has run, so it must be called before any reload. A
 * reload asked for while the worker is busy is recorded in ReloadPending and run when the worker
 * completes. Load progress goes to listeners through OnHasStatus.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using CydeVo;
using CydeVo.BusinessProcess;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports {
    /// <summary>
    /// Staff training progress for one practice location, shown as a four-level grid of users,
    /// courses, modules and lessons, each with a status and a percentage bar.
    /// </summary>
    public class TrainingTranscriptView : UserControl {
        /// <summary>
        /// Created in Initialize and bound to the grid there, so it is null until then; it holds
        /// the Users, Courses, Modules and Lessons tables, linked by relations.
        /// </summary>
        DataSet GridData;
        /// <summary>
        /// Set by LoadUsers while the worker is busy and cleared in Bgw_RunWorkerCompleted, so any
        /// number of reloads asked for during one run become a single reload after it.
        /// </summary>
        bool ReloadPending;

        /// <summary>
        /// Builds the child controls only; no data is created or loaded until Initialize is called.
        /// </summary>
        public TrainingTranscriptView() {
            InitializeComponent();
        }

        public void Initialize() {
            LocationEditor.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;

            GridData = new DataSet();
            GridData.Tables.Add("Users");
            GridData.Tables.Add("Courses");
            GridData.Tables.Add("Modules");
            GridData.Tables.Add("Lessons");
            GridData.Tables["Users"].Columns.Add("UserID", typeof(Int32));
            GridData.Tables["Users"].Columns.Add("Name", typeof(String));
            GridData.Tables["Users"].Columns.Add("Status", typeof(String));
            // Perc holds a whole number from 0 to 100 at every level, which the shared progress
            // bar editor draws in each Perc cell.
            GridData.Tables["Users"].Columns.Add("Perc", typeof(Decimal));

            GridData.Tables["Courses"].Columns.Add("UserID", typeof(Int32));
            GridData.Tables["Courses"].Columns.Add("CourseID", typeof(Int32));
            GridData.Tables["Courses"].Columns.Add("Name", typeof(String));
            GridData.Tables["Courses"].Columns.Add("Status", typeof(String));
            GridData.Tables["Courses"].Columns.Add("Perc", typeof(Decimal));

            GridData.Tables["Modules"].Columns.Add("UserID", typeof(Int32));
            GridData.Tables["Modules"].Columns.Add("CourseID", typeof(Int32));
            GridData.Tables["Modules"].Columns.Add("ModuleID", typeof(Int32));
            GridData.Tables["Modules"].Columns.Add("Name", typeof(String));
            GridData.Tables["Modules"].Columns.Add("Status", typeof(String));
            GridData.Tables["Modules"].Columns.Add("Perc", typeof(Decimal));

            GridData.Tables["Lessons"].Columns.Add("UserID", typeof(Int32));
            GridData.Tables["Lessons"].Columns.Add("CourseID", typeof(Int32));
            GridData.Tables["Lessons"].Columns.Add("ModuleID", typeof(Int32));
            GridData.Tables["Lessons"].Columns.Add("Name", typeof(String));
            GridData.Tables["Lessons"].Columns.Add("Status", typeof(String));
            GridData.Tables["Lessons"].Columns.Add("Perc", typeof(Decimal));

            // Adding these relations also puts unique constraints on the parent keys, so each
            // UserID may appear once in Users and each UserID plus CourseID once in Courses; a
            // duplicate course for one user makes the row add throw.
            GridData.Relations.Add("UserCourse",
                GridData.Tables["Users"].Columns["UserID"],
                GridData.Tables["Courses"].Columns["UserID"]);

            // Course and module IDs repeat across users, so the keys carry UserID as well;
            // otherwise a lesson row would sit under every user who has that module.
            GridData.Relations.Add("CourseModule",
                new DataColumn[] { GridData.Tables["Courses"].Columns["UserID"], GridData.Tables["Courses"].Columns["CourseID"] },
                new DataColumn[] { GridData.Tables["Modules"].Columns["UserID"], GridData.Tables["Modules"].Columns["CourseID"] });

            // The three-column parent key is unique too, so one user cannot have the same module
            // twice within one course without the row add throwing.
            GridData.Relations.Add("ModuleLesson",
                new DataColumn[] { GridData.Tables["Modules"].Columns["UserID"], GridData.Tables["Modules"].Columns["CourseID"], GridData.Tables["Modules"].Columns["ModuleID"] },
                new DataColumn[] { GridData.Tables["Lessons"].Columns["UserID"], GridData.Tables["Lessons"].Columns["CourseID"], GridData.Tables["Lessons"].Columns["ModuleID"] });

            // Bands 0 to 3 follow the relation chain Users, Courses, Modules, Lessons, and the
            // layout and auto-resize code index bands by that order.
            TranscriptGrid.SetDataBinding(GridData, "Users");

            // The editor starts at the user's own location; LocationID reads it back, so LoadUsers
            // loads this location first.
            LocationEditor.ID = TheUser.LocationID;
            LocationEditor.DisplayText = TheUser.LocationName;

            using (CommonBp cbp = new CommonBp(TheUser.ConnectionString)) {
                // The choice of location list follows the user's role: system users get the full
                // list, corporate users their alliance's list and everyone else their own list.
                // LocationSearch offers only these locations.
                if (TheUser.SysUser)
                    Databases = cbp.GetTrainingFacilityList();
                else if (TheUser.IsCorporate)
                    Databases = cbp.GetTrainingFacilityListByAlliance(TheUser.AllianceID);
                else
                    Databases = cbp.GetUserTrainingFacilityList(TheUser.DesktopUserID);

            }

            // The location search is only offered when the user may see more than one location.
            if (Databases.Count > 1)
                LocationEditor.ShowSearchButton();

            // First load, run only after the tables, relations and binding above exist.
            LoadUsers();
        }

        /// <summary>
        /// Read from the shared Constants on every use.
        /// </summary>
        IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// Read from the editor on each use, so setting LocationEditor.ID before LoadUsers decides
        /// which location loads.
        /// </summary>
        int LocationID => LocationEditor.ID;
        /// <summary>
        /// Set in Initialize; LocationSearch lists these entries, so it needs Initialize to have
        /// run.
        /// </summary>
        List<Database> Databases { get; set; }

        /// <summary>
        /// Lists the allowed locations sorted by name, lets the user pick one, and on a pick moves
        /// the editor to it and reloads the grid.
        /// </summary>
        void LocationSearch() {
            List<Cf> columns = new List<Cf>();
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(Int32));
            table.Columns.Add("Name", typeof(String));
            table.Columns.Add("Doctor", typeof(String));
            table.Columns.Add("State", typeof(String));
            table.Columns.Add("Selected", typeof(Boolean));
            // Values go in column order: the location ID, its name, its owner, its state, and true
            // in Selected only for the location now shown.
            foreach (Database t in Databases.OrderBy(x => x.Location))
                table.Rows.Add(new Object[] { t.ID, t.Location, t.Owner, t.State, t.ID == LocationEditor.ID });
            // Only Name, Doctor and State are passed as column definitions.
            columns.Add(new Cf("Name"));
            columns.Add(new Cf("Doctor", "Doctor/Owner"));
            columns.Add(new Cf("State"));
            using (SearchPresenter search = new SearchPresenter("Select Location", table, "", null, columns,
                    true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", "")) {
                search.Start("");
                // A SelectedID of zero means no location was picked, so the current location and
                // grid stay as they are.
                if (search.SelectedID == 0) { //They cancelled or chose an empty fileID
                    this.ShowDefaultCursor();
                    return;
                }
                // The editor is updated before LoadUsers because LoadUsers takes the location from
                // it.
                LocationEditor.ID = search.SelectedID;
                LocationEditor.DisplayText = search.SelectedRow.RName();
                this.ShowWaitCursor();
                LoadUsers();
            }
        }

        /// <summary>
        /// Raised from LoadData on the worker thread, not through Invoke, so a handler that touches
        /// controls must marshal to the UI thread itself; the final empty-text call comes from
        /// Bgw_RunWorkerCompleted.
        /// </summary>
        public event EventHandler<TextEventArgs> OnHasStatus;

        void ClearData() {
            // Child tables are cleared before their parents, so no child row is ever left pointing
            // at a removed parent.
            GridData.Tables["Lessons"].Rows.Clear();
            GridData.Tables["Modules"].Rows.Clear();
            GridData.Tables["Courses"].Rows.Clear();
            GridData.Tables["Users"].Rows.Clear();
        }

        /// <summary>
        /// If the worker is still running, only the reload flag is set and the grid is left as it
        /// is; otherwise the user rows are rebuilt here and their transcripts are left to the
        /// worker.
        /// </summary>
        void LoadUsers() {
            if (Bgw.IsBusy) {
                ReloadPending = true;
                return;
            }
            ClearData();
            using (CommonBp cbp = new CommonBp(TheUser.ConnectionString)) {
                // Users are sorted by first name and then last name; each starts with an empty
                // status and 0 percent until LoadData fills them in.
                foreach (User drUser in cbp.GetFacilityUserList(LocationID).OrderBy(x => x.FirstName).ThenBy(x => x.LastName))
                    GridData.Tables["Users"].Rows.Add(new Object[] { drUser.ID, drUser.FirstName + " " + drUser.LastName, "", 0 });
            }
            // Band 0 can be sized now because the user rows already exist.
            TranscriptGrid.DisplayLayout.Bands[0].Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);

            // BackgroundWorker throws if RunWorkerAsync is called while a previous run is still
            // busy.
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Transcripts are fetched there, while every change to the
        /// bound tables and grid goes through Invoke onto the UI thread.
        /// </summary>
        void LoadData() {
            UserTranscript transcript;
            foreach (DataRow drUser in GridData.Tables["Users"].Rows) {
                if (OnHasStatus != null)
                    OnHasStatus(this, new TextEventArgs("Loading training transcript for " + drUser.RName() + "..."));

                // Reset for each user, so a failed fetch never reuses the previous user's
                // transcript.
                transcript = null;
                try {
                    using (TrainingBp tbp = new TrainingBp(TheUser.ConnectionString))
                        transcript = tbp.GetUserTranscript(drUser.RUserID());
                } catch (Exception ex) {
                    // A failed transcript is reported and the loop goes on to the next user; that
                    // user keeps the empty status and zero percent.
                    Methods.DisplayEx("TrainingTranscriptView.LoadData", ex.Message, false);
                }

                // Invoke waits until the UI thread has run the delegate, so the shared transcript
                // variable is not overwritten by the next user before it has been used.
                Invoke((MethodInvoker) delegate {
                if (transcript != null && transcript.Courses != null) {
                    int lessons = 0;
                    int lessonsWatched = 0;
                    foreach (CourseList course in transcript.Courses) {
                        int courseLessons = 0;
                        int courseLessonsWatched = 0;
                        // The bar starts at 100 for a completed course and 0 otherwise; an
                        // incomplete course that has lessons gets its real percentage below.
                        DataRow drCourse = GridData.Tables["Courses"].Rows.Add(new Object[] { drUser.RUserID(), course.CourseId, course.CourseName, course.CourseStatus.TitleCase(), course.CourseStatus == "completed" ? 100 : 0 });
                        foreach (ModuleList module in course.Modules) {
                            int moduleLessons = 0;
                            int moduleLessonsWatched = 0;
                            // Module rows, like course rows, start at 100 when completed and 0
                            // otherwise, and get their real percentage once their lessons have
                            // been counted.
                            DataRow drModule = GridData.Tables["Modules"].Rows.Add(new Object[] { drUser.RUserID(), course.CourseId, module.ModuleId, module.ModuleName, module.ModuleStatus.TitleCase(), module.ModuleStatus == "completed" ? 100 : 0 });
                            foreach (LessonList lesson in module.Lessons) {
                                courseLessons++;
                                moduleLessons++;
                                // The status shows "Completed" whenever WatchedUpto is 100; the
                                // bar is 100 for a completed lesson and WatchedUpto otherwise, so
                                // a lesson 40 percent watched shows 40.
                                GridData.Tables["Lessons"].Rows.Add(new Object[] { 
                                    drUser.RUserID(), 
                                    course.CourseId, 
                                    module.ModuleId, 
                                    lesson.LessonName, 
                                    lesson.WatchedUpto == 100 ? "Completed" : lesson.LessonStatus.TitleCase(), 
                                    lesson.LessonStatus == "completed" ? 100 : lesson.WatchedUpto });

                                // A lesson counts as watched when it is marked completed or
                                // watched to 100; partly watched lessons do not count toward the
                                // parent percentages.
                                if (lesson.LessonStatus == "completed" || lesson.WatchedUpto == 100) {
                                    courseLessonsWatched++;
                                    moduleLessonsWatched++;
                                }
                            }
                            // A completed module keeps its 100, and a module with no lessons keeps
                            // 0, which also avoids dividing by zero. For example, 3 of 4 lessons
                            // watched gives 75.
                            if (module.ModuleStatus != "completed" && moduleLessons > 0)
                                drModule["Perc"] = Convert.ToInt32((100.0 * ((double) moduleLessonsWatched / (double) moduleLessons)));
                        }
                        // A completed course counts all its lessons as watched in the user total,
                        // whatever was watched; for example a completed course with 5 lessons, 3
                        // of them watched, adds 5 of 5, and its own bar stays at 100.
                        if (course.CourseStatus != "completed" && courseLessons > 0)
                            drCourse["Perc"] = Convert.ToInt32((100.0 * ((double) courseLessonsWatched / (double) courseLessons)));
                        else if (course.CourseStatus == "completed" && courseLessons > 0)
                            courseLessonsWatched = courseLessons;
                        // The user percentage is taken over all lessons of all courses, not
                        // averaged per course. For example, 2 of 4 in one course and 6 of 6 in
                        // another gives 8 of 10, so 80.
                        lessons += courseLessons;
                        lessonsWatched += courseLessonsWatched;

                    }
                    // Users with no courses keep an empty status and 0 percent.
                    if (transcript.Courses.Count > 0) {
                        // With courses but no lessons, the user keeps 0 percent but still gets the
                        // course count, for example "3 Courses".
                        if (lessons > 0)
                            drUser["Perc"] = Convert.ToInt32((100.0 * ((double) lessonsWatched / (double) lessons)));
                        drUser["Status"] = String.Format("{0} Courses", transcript.Courses.Count);
                    }
                }
                });
            }
            // Bands 1 to 3 are sized only after their rows exist; band 0 was sized when the users
            // were added.
            Invoke((MethodInvoker) delegate {
            TranscriptGrid.DisplayLayout.Bands[1].Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);
            TranscriptGrid.DisplayLayout.Bands[2].Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);
            TranscriptGrid.DisplayLayout.Bands[3].Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);

            // The wait cursor is reset here after the last user, and again when the worker
            // completes.
            this.ShowDefaultCursor();
            });
        }

        /// <summary>
        /// The wait cursor is shown before the search; LocationSearch resets it if nothing is
        /// picked.
        /// </summary>
        private void LocationEditor_OnSearch(Object sender, TextEventArgs e) {
            this.ShowWaitCursor();
            LocationSearch();
        }

        /// <summary>
        /// Applies the same setup to all four bands, so the grid needs all four bands to exist when
        /// it runs.
        /// </summary>
        private void TranscriptGrid_InitializeLayout(Object sender, InitializeLayoutEventArgs e) {
            UltraGridLayout layout = e.Layout;
            for (int i = 0; i <= 3; i++) {
                UltraGridBand band = layout.Bands[i];
                // The key columns stay in the tables because the relations need them; they are
                // only hidden from view.
                band.HideGridCol("UserID", "CourseID", "ModuleID");
                band.Columns["Perc"].CellAppearance.ThemedElementAlpha = Alpha.Transparent;
                // One hidden progress bar acts as the editor for every Perc cell; its settings
                // fill yellow from 0 and light green at 100.
                band.Columns["Perc"].EditorComponent = ultraProgressBar1;
            }
            // Keeps the user name column from being sized too narrow.
            layout.Bands[0].SetColMinWidth("Name", 100);
            layout.RemoveActiveAndSelectedAppearances();
            ((UltraGrid) sender).SizeUltraGrid(true, true, false, false, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);
        }

        /// <summary>
        /// Rows in bands 1 to 3 open one level at a time but still close with everything under
        /// them.
        /// </summary>
        private void TranscriptGrid_DoubleClickRow(Object sender, DoubleClickRowEventArgs e) {
            // Double-clicking a user opens or closes every level under it, while a deeper row
            // opens only one level.
            if (e.Row.Band.Index == 0) {
                if (e.Row.IsExpanded)
                    e.Row.CollapseAll();
                else
                    e.Row.ExpandAll();
            } else {
                if (e.Row.IsExpanded)
                    e.Row.CollapseAll();
                else
                    e.Row.Expanded = true;
            }
        }

        private void RefreshButton_Click(Object sender, EventArgs e) {
            this.ShowWaitCursor();
            // LoadUsers clears the data again and starts the background load, so the default
            // cursor here comes back before the transcripts have loaded.
            if (!Bgw.IsBusy)
                ClearData();
            LoadUsers();
            this.ShowDefaultCursor();
        }

        #region "Background Worker"

        /// <summary>
        /// Runs on a worker thread; LoadData marshals its grid and table changes back to the UI
        /// thread itself.
        /// </summary>
        void Bgw_DoWork(Object sender, DoWorkEventArgs e) {
            LoadData();
        }

        /// <summary>
        /// Runs after DoWork ends. The flag is cleared before LoadUsers so that a reload asked for
        /// during the new run is recorded again.
        /// </summary>
        void Bgw_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e) {
            // An empty status text tells listeners that loading has finished.
            if (OnHasStatus != null)
                OnHasStatus(this, new TextEventArgs(""));
            this.ShowDefaultCursor();
            if (ReloadPending) {
                ReloadPending = false;
                LoadUsers();
            }
        }
        #endregion

        #region "Component Designer generated code"

        private IContainer components = null;
        private UltraGrid TranscriptGrid;
        private UltraPanel ToolPanel;
        /// <summary>
        /// Stays hidden; it is never shown itself and serves only as the editor that draws every
        /// Perc cell, with its colour settings.
        /// </summary>
        private UltraProgressBar ultraProgressBar1;
        private SearchBox LocationEditor;
        /// <summary>
        /// Started only by LoadUsers, which checks IsBusy first.
        /// </summary>
        private BackgroundWorker Bgw;
        private UltraLabel LocLabel;
        private UltraButton RefreshButton;

        /// <summary>
        /// Disposes the designer's component container, if any, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and sets up the progress bar's colour settings. It
        /// also wires the grid layout and double-click handlers, the location search, the refresh
        /// button and both worker events.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinProgressBar.PercentSetting percentSetting1 = new Infragistics.Win.UltraWinProgressBar.PercentSetting();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinProgressBar.PercentSetting percentSetting2 = new Infragistics.Win.UltraWinProgressBar.PercentSetting();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.TranscriptGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.LocationEditor = new NorroTra.Modules.Common.SearchBox();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.LocLabel = new Infragistics.Win.Misc.UltraLabel();
            this.RefreshButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.TranscriptGrid)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Location = new System.Drawing.Point(417, 215);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            appearance1.BackColor = System.Drawing.Color.Yellow;
            appearance1.ForeColor = System.Drawing.Color.Black;
            percentSetting1.FillAppearance = appearance1;
            percentSetting1.Percent = new decimal(new int[] { 0, 0, 0, 0 });
            appearance2.BackColor = System.Drawing.Color.LightGreen;
            appearance2.ForeColor = System.Drawing.Color.Black;
            percentSetting2.FillAppearance = appearance2;
            percentSetting2.Percent = new decimal(new int[] { 100, 0, 0, 0 });
            this.ultraProgressBar1.PercentSettings.Add(percentSetting1);
            this.ultraProgressBar1.PercentSettings.Add(percentSetting2);
            this.ultraProgressBar1.Size = new System.Drawing.Size(312, 23);
            this.ultraProgressBar1.TabIndex = 2;
            this.ultraProgressBar1.Text = "[Formatted]";
            this.ultraProgressBar1.UseAppStyling = false;
            this.ultraProgressBar1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraProgressBar1.Value = 88;
            this.ultraProgressBar1.Visible = false;
            // 
            // TranscriptGrid
            // 
            this.TranscriptGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.TranscriptGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TranscriptGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.TranscriptGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TranscriptGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.TranscriptGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TranscriptGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TranscriptGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.TranscriptGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TranscriptGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.TextVAlignAsString = "Middle";
            this.TranscriptGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.TranscriptGrid.DisplayLayout.Override.CellPadding = 0;
            this.TranscriptGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.TranscriptGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TranscriptGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TranscriptGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TranscriptGrid.Location = new System.Drawing.Point(0, 37);
            this.TranscriptGrid.Name = "TranscriptGrid";
            this.TranscriptGrid.Size = new System.Drawing.Size(924, 487);
            this.TranscriptGrid.TabIndex = 1;
            this.TranscriptGrid.UseAppStyling = false;
            this.TranscriptGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TranscriptGrid_InitializeLayout);
            this.TranscriptGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.TranscriptGrid_DoubleClickRow);
            // 
            // ToolPanel
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.RefreshButton);
            this.ToolPanel.ClientArea.Controls.Add(this.LocationEditor);
            this.ToolPanel.ClientArea.Controls.Add(this.LocLabel);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(924, 37);
            this.ToolPanel.TabIndex = 0;
            // 
            // LocationEditor
            // 
            appearance7.BackColorDisabled = System.Drawing.Color.White;
            appearance7.Cursor = System.Windows.Forms.Cursors.Default;
            this.LocationEditor.Appearance = appearance7;
            this.LocationEditor.Location = new System.Drawing.Point(83, 6);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.ReadOnly = true;
            this.LocationEditor.Size = new System.Drawing.Size(235, 26);
            this.LocationEditor.TabIndex = 0;
            this.LocationEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.LocationEditor_OnSearch);
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // LocLabel
            // 
            appearance8.TextHAlignAsString = "Right";
            this.LocLabel.Appearance = appearance8;
            this.LocLabel.AutoSize = true;
            this.LocLabel.Location = new System.Drawing.Point(5, 10);
            this.LocLabel.Name = "LocLabel";
            this.LocLabel.Size = new System.Drawing.Size(72, 19);
            this.LocLabel.TabIndex = 19;
            this.LocLabel.Text = "Locations";
            // 
            // RefreshButton
            // 
            appearance9.Image = global::NorroTra.Properties.Resources.sync_alt;
            this.RefreshButton.Appearance = appearance9;
            this.RefreshButton.AutoSize = true;
            this.RefreshButton.Location = new System.Drawing.Point(324, 6);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(26, 26);
            this.RefreshButton.StyleSetName = "ButtonLink";
            this.RefreshButton.TabIndex = 1;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // TrainingTranscriptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.TranscriptGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TrainingTranscriptView";
            this.Size = new System.Drawing.Size(924, 524);
            ((System.ComponentModel.ISupportInitialize)(this.TranscriptGrid)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ClientArea.PerformLayout();
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
