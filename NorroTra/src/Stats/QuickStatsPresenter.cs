/*
 * Drives a quick statistics screen: it subscribes to the view's events, loads the list of saved
 * automatic stat runs for the selected database, and turns a chosen run into a DataTable for
 * display. Showing a previous run fetches the stat set's items, the run's calculations and their
 * per-column values, builds one formatted row per item, orders the rows by category into ResultsDt
 * and passes that table, a title and a timestamp to the view. A new run is queued on the server,
 * and the presenter then polls a flag that the view's completion event sets. Initialize must be
 * called before LoadData or any event, and disposing the presenter unhooks every handler it
 * attached and disposes the view.
 */
using System;
using Infragistics.Win.UltraWinToolTip;
using System.Data;
using System.Collections.Generic;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Threading;

namespace NorroTra.Modules.Stats
{
    /// <summary>
    /// Holds no data of its own beyond the current result table and two lookup caches; everything
    /// else is read from the view or from Constants.TheUser on each call.
    /// </summary>
    public class QuickStatsPresenter : IDisposable, IStatsPresenter
    {
        private QuickStatsView View;
        /// <summary>
        /// Table last handed to the view; each previous-run request disposes it and builds it again
        /// from scratch.
        /// </summary>
        private DataTable ResultsDt;
        /// <summary>
        /// Every stat set calculation, loaded on first use by GetCategory and kept for the
        /// presenter's lifetime without refresh.
        /// </summary>
        private List<StatSetCalc> StatSetCalcList;
        private List<StatSetCategory> StatSetCategoryList;
        /// <summary>
        /// Stat set ID that StatSetCategoryList was fetched for; it starts at 0, so the first fetch
        /// relies on the null check instead.
        /// </summary>
        private int StatSetCategoryListID;
        #region Initialize

        public void Initialize(IStatsView view, UltraToolTipManager toolTipManager)
        {
            // The cast throws InvalidCastException if any other IStatsView implementation is
            // passed in.
            View = (QuickStatsView)view;
            View.Initialize(toolTipManager);

            View.Disposed += View_Disposed;
            View.OnRunPrevious += View_OnRunPrevious;
            View.OnRunNew += View_OnRunNew;
            View.OnHalt += View_OnHalt;
            View.OnReloadStatList += View_OnReloadStatList;
            View.OnDelete += View_OnDelete;
            View.OnRunStatSetComplete += View_OnRunStatSetComplete;

            // Set only after all seven handlers are attached, so a true value means the view is
            // fully wired.
            Initialized = true;
        }

        public bool Initialized { get; private set; }

        #endregion
        //----------------------------------------------------------------------------------
        public void LoadData()
        {
            LoadStatList();

            // Zero or less means no database is chosen, so only the list is loaded and no report
            // is requested.
            if (View.SelectedDatabase > 0)
            {
                View.RunPrevious();
            }
        }
        //----------------------------------------------------------------------------------
        private void LoadStatList()
        {
            int facId = View.SelectedDatabase;

            // Skips the service call when the view is already gone, since its result could not be
            // shown.
            if (!View.IsDisposed)
            {
                // The business object authenticates against the API with the selected facility's
                // database name and the user's token, and is disposed as soon as the list has been
                // read.
                using (StatBp bp = new StatBp(new UserAuth(TheUser.ApiUrl, GetFacility(facId).DbName, TheUser.MyClient, TheUser.Token)))
                {
                    View.LoadStatList(bp.GetAutoStatList(facId));
                }
            }
        }
        //----------------------------------------------------------------------------------
        private Database GetFacility(Int32 ID)
        {
            return View.GetDatabase(ID);
        }
        //----------------------------------------------------------------------------------
        private Int32 GetStatSetID(Int32 FacilityID)
        {
            var fac = GetFacility(FacilityID);
            // Falls back to a fixed stat set ID when the view has no database for the given ID.
            return fac != null ? fac.StatSetID : 22;
        }
        //----------------------------------------------------------------------------------
        private void DisplayReport()
        {
            // Without a date chosen in the view, the report is stamped with the current local
            // time.
            DateTime LocalTime = View.StatDate.HasValue ? View.StatDate.Value : DateTime.Now;

            // The title uses the stat set of the user's current location, not the selected
            // database's. In the timestamp, hour 0 is written as "12" but other hours stay on the
            // 24-hour clock, so hour 0, minute 5 gives "12.05 am", while hour 14, minute 7 gives
            // "14.07 pm". The minute is prefixed with "00" and passed through Right(2).
            View.LoadData(ResultsDt, StatHelp.GetStatSetName(Constants.TheUser.Location.StatSetID), LocalTime.NiceDate(), string.Format("{0}-{1}-{2} {3}.{4} {5}", 
                LocalTime.Month, LocalTime.Day, LocalTime.Year, LocalTime.Hour == 0 ? "12" : LocalTime.Hour.ToString(),
                ("00" + LocalTime.Minute.ToString()).Right(2), LocalTime.Hour < 12 ? "am" : "pm"));
        }
        //----------------------------------------------------------------------------------
        private List<StatSetCategory> GetCategoryList(int StatSetID)
        {
            // The category list is cached for the stat set it was fetched for, and fetched again
            // when a location with another stat set is shown.
            if(StatSetCategoryList == null || StatSetCategoryListID != StatSetID)
            { 
                StatSetCategoryList = StatHelp.GetCategoryList(StatSetID);
                StatSetCategoryListID = StatSetID;
            }
            return StatSetCategoryList;
        }
        //----------------------------------------------------------------------------------
        private string GetCategory(Int32 StatSetCalcID, Int32 StatSetID)
        {
            if(StatSetCalcList == null )
            { 
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    StatSetCalcList = bp.GetStatSetCalcList();
                }
            }

            // Returns an empty string, which AddToResults later treats as "no category", when the
            // calculation is unknown, has category ID 0, or points to a category missing from this
            // stat set's list.
            var calc = StatSetCalcList.Where(x => x.ID == StatSetCalcID);
            if (!calc.Any()) return "";
            if (calc.First().StatSetCategoryID == 0) return "";
            var cat = GetCategoryList(StatSetID).Where(x => x.ID == calc.First().StatSetCategoryID);
            if (cat.Any()) return cat.First().Description;
            return "";
        }
        //----------------------------------------------------------------------------
        private void AddToResults(DataTable dt, Int32 statSetId)
        {
            if (dt == null) return;
            // A null ResultsDt means this is the first table of a run: its schema is copied and
            // its rows are taken in category order.
            if (ResultsDt == null)
            {
                ResultsDt = dt.Clone();

                foreach (var cat in GetCategoryList(statSetId).OrderBy(x => x.Ordinal))
                {
                    // Rows are grouped by matching Category against each category's description,
                    // taken in ascending Ordinal order. A row whose non-empty category is not in
                    // the list matches no filter and is not copied.
                    foreach (DataRow dr in dt.Select(string.Format("Category = {0}", cat.Description.Tx(true))))
                    {
                        ResultsDt.Rows.Add(dr.ItemArray);
                    }
                }

                // Rows with no category go after all categorised rows.
                foreach (DataRow dr in dt.Select("Category = ''"))
                {
                    ResultsDt.Rows.Add(dr.ItemArray);
                }

            }
            else
            {
                // A later table is merged by column instead: its value columns are added to
                // ResultsDt if missing, and copied into rows whose RId matches.
                List<string> colNames = new List<string>();

                foreach (DataColumn c in dt.Columns)
                {
                    // The four descriptive columns already exist from the first table and are
                    // never overwritten.
                    if (new string[] { "ID", "Ordinal", "Category", "Calculation" }.Contains(c.ColumnName)) continue;

                    colNames.Add(c.ColumnName);
                    if (!ResultsDt.CheckCol(c.ColumnName))
                    {
                        ResultsDt.Columns.Add(c.ColumnName, c.DataType);
                    }
                }


                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataRow result in ResultsDt.Rows)
                    {
                        if(result.RId() == dr.RId())
                        {
                            foreach (string colName in colNames)
                            {
                                result[colName] = dr[colName];
                            }
                        }
                    }
                }
            }
        }
        //----------------------------------------------------------------------------------
        private void RunPrevious(Int32 AutoStatID, DateTime StatDate)
        {
            // Starting with a null ResultsDt makes AddToResults rebuild the table, not merge into
            // the last run.
            if (ResultsDt != null)
            {
                ResultsDt.Dispose();
                ResultsDt = null;
            }

            AddToResults(RunPrevious(View.SelectedDatabase, AutoStatID, StatDate, GetStatSetID(View.SelectedDatabase)), GetStatSetID(View.SelectedDatabase));
            // Null here means the run could not be found, so the view keeps its previous report.
            if (ResultsDt == null) return;

            {
                // Shows each category label only on the first row of its group. Starting from row
                // 0's label, a row repeating the last label seen is blanked. Categories A, A, B, B
                // become A, "", B, "", and empty-category rows leave the tracked label unchanged.
                string Category = ResultsDt.Rows.Count == 0 ? "" : ResultsDt.Rows[0].RString("Category");

                for (int ri = 1; ri <= ResultsDt.Rows.Count - 1; ri++)
                {
                    DataRow dr = ResultsDt.Rows[ri];
                    if (dr.RString("Category").Length > 0)
                    {
                        if (dr.RString("Category") == Category)
                        {
                            dr["Category"] = "";
                        }
                        else
                        {
                            Category = dr.RString("Category");
                        }
                    }
                }
            }

            DisplayReport();
            // The database is remembered as a user setting only after a report has been shown.
            Constants.TheUser.UpdateUniversalUserSetting("StatsLastSelectedDatabase", View.SelectedDatabase.ToString());
        }
        //----------------------------------------------------------------------------
        private DataTable RunPrevious(Int32 FacilityID, Int32 AutoStatID, DateTime StatDate, Int32 StatSetID)
        {
            using (StatBp bp = new StatBp(new UserAuth(TheUser.ApiUrl, GetFacility(FacilityID).DbName, TheUser.MyClient, TheUser.Token)))
            {
                // ID 0 means "the run for this date", resolved by the service. It is checked again
                // because the lookup may also return 0.
                if (AutoStatID == 0)
                {
                    AutoStatID = bp.GetAutoStatID(FacilityID, StatDate);
                }

                if (AutoStatID == 0) return null;

                using (CommonBp cbp = new CommonBp(TheUser.ConnectionString))
                {
                    var statSet = cbp.GetStatSetCalcItemList(StatSetID);
                    var calcs = bp.GetAutoStatCalcList(FacilityID, AutoStatID);
                    var values = bp.GetAutoStatCalcValueList(FacilityID, AutoStatID);
                    // The stat set items come from the common connection, while the run's
                    // calculations and values come from the facility's API service.
                    return RunPrevious(FacilityID, calcs, values, statSet, StatDate, StatSetID);
                }
            }
        }
        //--------------------------------------------------------------------
        private DataTable RunPrevious(Int32 FacilityID, List<AutoStatCalc> calcs, List<AutoStatCalcValue> values, List<StatSetCalcListItem> statset, DateTime statDate, Int32 statSetId)
        {
            // The five fixed columns come first; period value columns are appended as they are
            // met, then the four summary columns last, so summaries sit at the right end.
            DataTable dt = new DataTable();

            dt.Columns.Add("ID", typeof(Int32));
            dt.Columns.Add("Ordinal", typeof(Int32));
            dt.Columns.Add("Category", typeof(string));
            dt.Columns.Add("Calculation", typeof(string));
            dt.Columns.Add("Details", typeof(string));

            var summaries = new string[] { "Total3", "Avg3", "Total12", "Avg12" };

            foreach (var c in statset.OrderBy(x => x.DisplayOrdinal))
            {
                // "@Today" in an item's description is replaced with the report date. The row is
                // added even when the run has no matching calculation, leaving its value cells
                // empty.
                var r = dt.Rows.Add(c.ID, c.DisplayOrdinal, GetCategory(c.ID, statSetId), c.Description.Replace("@Today", statDate.NiceDate()), c.Details);

                var o = calcs.Where(x => x.StatCalcID == c.StatCalcID);
                if (o.Any())
                {
                    // Only the first calculation for the item's StatCalcID supplies period values.
                    var auto_calc = o.First();

                    // Summary values are skipped here because they are filled from the
                    // calculation's own properties below.
                    foreach (var v in values.Where(x => x.AutoStatCalcID == auto_calc.ID && !summaries.Contains(x.ColName)))
                    {
                        StatHelp.CheckCol(dt, v.ColName, FacilityID);

                        // An unrecognised StatType leaves the cell empty. Money uses the current
                        // culture's currency format. The Count cast truncates, so 2.7 is shown as
                        // 2.
                        switch (c.StatType)
                        {
                            case "Money":
                                {
                                    r[StatHelp.ColName(v.ColName, FacilityID)] = v.Value.ToString("c");
                                    break;
                                }
                            case "Percent":
                                {
                                    r[StatHelp.ColName(v.ColName, FacilityID)] = Math.Round(v.Value, 2).ToString() + "%";
                                    break;
                                }
                            case "Average":
                                {
                                    r[StatHelp.ColName(v.ColName, FacilityID)] = Math.Round(v.Value, 2).ToString();
                                    break;
                                }
                            case "Count":
                                {
                                    r[StatHelp.ColName(v.ColName, FacilityID)] = ((int)v.Value).ToString();
                                    break;
                                }
                        }
                    }
                }
            }

            // Summary columns are added even when no calculation has summary values, so the table
            // shape is the same for every run.
            StatHelp.CheckCol(dt, "Total3", FacilityID);
            StatHelp.CheckCol(dt, "Avg3", FacilityID);
            StatHelp.CheckCol(dt, "Total12", FacilityID);
            StatHelp.CheckCol(dt, "Avg12", FacilityID);

            foreach (DataRow r in dt.Rows)
            {
                var o = statset.Where(x => x.ID == r.RId());
                if (o.Any())
                {
                    // Unlike the period loop, every matching calculation is applied in turn, so a
                    // later one's value replaces an earlier one's.
                    foreach (var c in calcs.Where(x => x.StatCalcID == o.First().StatCalcID))
                    {
                        // Each summary is written only when its nullable value is set, which also
                        // means SetRowStat never reads a null here.
                        if (c.Total3.HasValue)
                        {
                            SetRowStat(c, r, o.First().StatType, "Total3", StatHelp.ColName("Total3",FacilityID));
                        }

                        if (c.Avg3.HasValue)
                        {
                            SetRowStat(c, r, o.First().StatType, "Avg3", StatHelp.ColName("Avg3", FacilityID));
                        }

                        if (c.Total12.HasValue)
                        {
                            SetRowStat(c, r, o.First().StatType, "Total12", StatHelp.ColName("Total12", FacilityID));
                        }

                        if (c.Avg12.HasValue)
                        {
                            SetRowStat(c, r, o.First().StatType, "Avg12", StatHelp.ColName("Avg12", FacilityID));
                        }
                    }
                }
            } //DataRow r in dt.Rows       

            return dt;
        }
        //----------------------------------------------------
        private void SetRowStat(AutoStatCalc c, DataRow r, string StatType, string Lookup, string Field)
        {
            // Reads the public property whose name equals Lookup through reflection. An unmatched
            // name leaves the cell untouched.
            var o = c.GetType().GetProperties().Where(x => x.Name == Lookup);
            if (!o.Any()) return;

            switch (StatType)
            {
                case "Money":
                    {
                        r[Field] = Convert.ToDecimal(o.First().GetValue(c)).ToString("c");
                        break;
                    }
                case "Percent":
                    {
                        // Percent summaries get " %" with a space, unlike the "%" in the period
                        // columns.
                        r[Field] = Math.Round(Convert.ToDecimal(o.First().GetValue(c)),2).ToString() + " %";
                        break;
                    }
                case "Average":
                    {
                        r[Field] = Math.Round(Convert.ToDecimal(o.First().GetValue(c)),2).ToString();
                        break;
                    }
                case "Count":
                    {
                        // Convert.ToInt32 rounds to the nearest integer, with ties to even, so 2.7
                        // shows as 3 and 2.5 as 2, while the period columns truncate.
                        r[Field] = Convert.ToInt32(o.First().GetValue(c)).ToString();
                        break;
                    }
            }
        }
        //----------------------------------------------------
        private bool RunStatSetComplete { get; set; }
        /// <summary>
        /// Raised by the view when a queued run finishes; it ends the wait loop in RunNew.
        /// </summary>
        private void View_OnRunStatSetComplete(object sender, IntEventArgs e)
        {
            RunStatSetComplete = true;
        }

        private void RunNew(DateTime statDate)
        {
            Int32 id = View.SelectedDatabase;
            // Queues the run on a thread-pool task and then blocks on Result until the queue call
            // returns. Calling .Value throws if the returned result holds no value.
            var x = Task.Run(() => { return TheUser.QueueRunStatSet(id, GetStatSetID(id), statDate, TheUser.UserLogin); }) ;

            if (!x.Result.Value) return;

            // Cleared only after queueing succeeds; the loop then exits early once the completion
            // event sets it.
            RunStatSetComplete = false;
            int output = 0;
            // Sleeps one second per pass for at most 300 passes, about five minutes, before
            // returning regardless of completion.
            do
            {
                output++;
                if (RunStatSetComplete) break;
                System.Threading.Thread.Sleep(1000);
            } while (output < 300);
        }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        #region IDisposable Support

        private void View_Disposed(object sender, EventArgs e)
        {
            // Unhooked first so Dispose, which disposes the view again, cannot re-enter this
            // handler.
            View.Disposed -= View_Disposed;
            Dispose();
        }

        private void View_OnRunNew(object sender, DateEventArgs e)
        {
            // .Value throws if the view raises the event without a date.
            RunNew(e.Value.Value);
        }

        private void View_OnRunPrevious(object sender, IdAndDateEventArgs e)
        {
            RunPrevious(e.ID, e.Date);
        }

        private void View_OnReloadStatList(object sender, EventArgs e)
        {
            LoadStatList();
        }

        private void View_OnHalt(object sender, EventArgs e)
        {
        }

        private void View_OnDelete(object sender, IdEventArgs e)
        {
            // Unlike the other StatBp uses, this one is built from the connection string, not an
            // API user authentication.
            using (StatBp bp = new StatBp(TheUser.ConnectionString))
            {
                bp.DeleteAutoStat(e.LocationID, e.ID);
            }

            // Reloaded after deletion so the view drops the removed run.
            LoadStatList();
        }

        private bool disposedValue = false;
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing after the first, so the view is disposed at most once
            // through this path.
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (View != null)
                    {
                        // Removing a handler that is no longer attached, as View_Disposed may have
                        // done, has no effect.
                        View.Disposed -= View_Disposed;
                        View.OnRunPrevious -= View_OnRunPrevious;
                        View.OnRunNew -= View_OnRunNew;
                        View.OnHalt -= View_OnHalt;
                        View.OnReloadStatList -= View_OnReloadStatList;
                        View.OnDelete -= View_OnDelete;
                        View.OnRunStatSetComplete -= View_OnRunStatSetComplete;
                        View.Dispose();
                    }
                }

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        public bool Disposed
        {
            get { return disposedValue; }
        }
        #endregion

    }
}
