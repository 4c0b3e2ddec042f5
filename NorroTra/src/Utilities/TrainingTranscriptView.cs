/*
 * Shows one user's training transcript as a three-level course, module and lesson grid with a
 * progress bar in each row. Initialize stores the user ID and calls LoadData, and the refresh tool
 * calls LoadData again later. LoadData records which course and module IDs are expanded, then
 * rebuilds every row from the fetched transcript, resizes the grid and re-expands rows by ID. A
 * double click on a row toggles its expansion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;

namespace NorroTra.Modules.Utilities
{
    public partial class TrainingTranscriptView : UserControl
    {
        /// <summary>
        /// InitializeComponent has to run first, because it creates TbmMain and its "refresh" tool,
        /// which the next two lines format and give an image.
        /// </summary>
        public TrainingTranscriptView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager();
            TbmMain.Tools["refresh"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.sync_alt;
        }

        /// <summary>
        /// Until this is called, UserID is 0 and the grid is empty.
        /// </summary>
        public void Initialize(int userId)
        {
            UserID = userId;
            LoadData();
        }


        #region Properties

        private IUserInfo TheUser => Constants.TheUser;
        private int UserID { get; set; }

        #endregion



        #region Methods

        /// <summary>
        /// Expanded state is read from the old grid rows before GridDataSource.Rows.Clear removes
        /// them, so the rebuilt grid can keep what the user had open.
        /// </summary>
        private void LoadData()
        {
            int totLessons, lessonsCompleted, totModLess, completedModLess;

            //find all expanded course and module ids here.
            var expandedCourses = new List<int>();
            var expandedModules = new List<int>();
            foreach (var row in TranscriptGrid.Rows)
            {
                if (row.Expanded)
                    expandedCourses.Add(row.GId());
                // ChildBands[0] is the Modules band under each course row.
                foreach (var modRow in row.ChildBands[0].Rows)
                {
                    if (modRow.Expanded)
                        expandedModules.Add(modRow.GId());
                }
            }

            CydeVo.Model.UserTranscript transcript = null;

            // An exception is reported here and leaves transcript null, so the no-data message
            // below is also shown.
            try
            {
                using (var bp = new CydeVo.BusinessProcess.TrainingBp(TheUser.ConnectionString))
                {
                    transcript = bp.GetUserTranscript(UserID);
                }
            }
            catch (Exception exception)
            {
                Methods.DisplayEx("TrainingTranscriptView.LoadData", exception.Message);
            }

            if (transcript == null || transcript.Courses == null)
            {
                Methods.DisplayMsg("It appears this user has not logged in to Training.","No Training Data");
                // An early return leaves the previous rows in the grid.
                return;
            }

            GridDataSource.Rows.Clear();

            foreach (CydeVo.Model.CourseList course in transcript.Courses)
            {
                totLessons = 0;
                lessonsCompleted = 0;
                var row = GridDataSource.Rows.Add(new object[] { course.CourseId, course.CourseName,
                    course.CourseStatus.TitleCase(), course.CourseStatus == "completed" ? 100 : 0 });
                foreach (CydeVo.Model.ModuleList modList in course.Modules)
                {
                    totModLess = 0;
                    completedModLess = 0;
                    var modRow = row.GetChildRows("Modules").Add(new object[] { modList.ModuleId, modList.ModuleName,
                        modList.ModuleStatus.TitleCase(), modList.ModuleStatus == "completed" ? 100 : 0 });
                    foreach (CydeVo.Model.LessonList lessList in modList.Lessons)
                    {
                        totLessons++;
                        totModLess++;
                        // A lesson with WatchedUpto of 100 shows "Completed" whatever its status
                        // says. Its Perc is 100 when the status is completed, and otherwise it is
                        // WatchedUpto.
                        modRow.GetChildRows("Lessons").Add(new object[] { lessList.LessonId, lessList.LessonName,
                            lessList.WatchedUpto == 100 ? "Completed" : lessList.LessonStatus.TitleCase(),
                            lessList.LessonStatus == "completed" ? 100 : lessList.WatchedUpto });
                        // A lesson counts as done if either test passes, so these counts match the
                        // 100 shown in its row.
                        if (lessList.LessonStatus == "completed" || lessList.WatchedUpto == 100)
                        {
                            lessonsCompleted++;
                            completedModLess++;
                        }
                    }
                    // For example, 3 done lessons out of 4 gives 75, and 2 out of 3 rounds to 67.
                    if (modList.ModuleStatus != "completed" && totModLess > 0)
                        modRow["Perc"] = Convert.ToInt32(100.0 * ((double)completedModLess / totModLess));
                }
                // The course figure is taken over all of its lessons, not averaged over its
                // modules. Modules with 1 of 1 and 0 of 3 lessons done give 1 of 4, which is 25
                // and not 50.
                if (course.CourseStatus != "completed" && totLessons > 0)
                    row["Perc"] = Convert.ToInt32(100.0 * ((double)lessonsCompleted / totLessons));
            }
            
           
            TranscriptGrid.SizeUltraGrid(true, true, false, true, false, false, true, false, false, false,
                AutoFitStyle.ExtendLastColumn, 1);

            // resize pertinent columns
            TranscriptGrid.DisplayLayout.Bands[0].Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);
            TranscriptGrid.DisplayLayout.Bands[1].Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);
            TranscriptGrid.DisplayLayout.Bands[2].Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);

            // if no courses were expanded before, expand the ones in progress
            if (expandedCourses.Count == 0)
            {
                foreach (var row in TranscriptGrid.Rows)
                {
                    if (row.GDec("Perc") > 0 && row.GDec("Perc") < 100)
                        row.Expanded = true;
                }
            }
            else
            {
                // Restore previous state
                foreach (var row in TranscriptGrid.Rows)
                {
                    if(expandedCourses.Contains(row.GId()))
                        row.Expanded = true;

                    foreach (var modRow in row.ChildBands[0].Rows)
                    {
                        // Module IDs are matched across all courses, not only inside the course
                        // they came from.
                        if (expandedModules.Contains(modRow.GId()))
                            modRow.Expanded = true;
                    }
                }
            }
        }

        #endregion



        #region Events


        private void TranscriptGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.RemoveActiveAndSelectedAppearances();
        }

        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The wait cursor stays up while the synchronous reload runs.
            this.ShowWaitCursor();
            if (e.Tool.Key == "refresh")
                LoadData();
            this.ShowDefaultCursor();
        }

        private void TranscriptGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Collapsing also collapses every descendant row, but expanding opens only the clicked
            // row.
            if (e.Row.IsExpanded)
                e.Row.CollapseAll();
            else
                e.Row.Expanded = true;
        }

        #endregion
    }
}
