/*
 * Drives a provider statistics view: it subscribes to the view's events, loads the list of saved
 * automatic stat runs, and turns a chosen run into a DataTable with one row per stat set item and
 * per-doctor value columns. A run-previous request resolves the facility's stat set, fetches calcs
 * and values, builds the table, reorders it by category into ResultsDt, blanks repeated category
 * labels and hands the result to the view. A run-new request queues a server run and polls a flag
 * that the view's completion event sets. Initialize must be called first, since every other method
 * reads View.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Infragistics.Win.UltraWinToolTip;


namespace NorroTra.Modules.Stats
{
    public class QuickStatsProvPresenter : IDisposable, IStatsPresenter
    {
        
        #region Members

        #endregion
        #region Setup

        /// <summary>
        /// Casts the view to QuickStatsProvView, so any other IStatsView implementation throws
        /// InvalidCastException here; the handlers wired below are the only route by which the view
        /// drives this presenter.
        /// </summary>
        public void Initialize(IStatsView view, UltraToolTipManager toolTipManager)
        {
            View = (QuickStatsProvView)view;
            View.Initialize(toolTipManager);
            View.Disposed += View_Disposed;
            View.OnRunPrevious += View_OnRunPrevious;
            View.OnRunNew += View_OnRunNew;
            View.OnHalt += View_OnHalt;
            View.OnReloadStatList += View_OnReloadStatList;
            View.OnDelete += View_OnDelete;
            View.OnRunStatSetComplete += View_OnRunStatSetComplete;

            Initialized = true;
        }

        public bool Initialized { get; private set; }

        public void LoadData()
        {
            LoadStatList();
            // A previous run is only requested when doctors are selected, because the result table
            // gets its value columns per selected doctor.
            if (View.SelectedDoctorIDs.Count > 0) View.RunPrevious(); 
        }

        private void LoadStatList()
        {
            try
            {
                if (!View.IsDisposed)
                {
                    // The business object is disposed as soon as the list is fetched; the list is
                    // filtered by the current location's ID.
                    using (var bp = new StatBp(TheUser.ConnectionString))
                    {
                        View.LoadStatList(bp.GetAutoStatProvList(MyLoc.ID));
                    }
                }

            }
            catch { throw; }
        }

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        private Database GetFacility(int ID)
        {
            return View.GetDatabase(ID);
        }

        /// <summary>
        /// Reads the facility setting "ProvStatSetID"; a numeric value is returned as is, while a
        /// non-numeric value or a logged exception falls through to the fixed fallback below.
        /// </summary>
        private int GetStatSetID(int FacilityID)
        {
            try
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    var resp = bp.GetFacilitySetting(FacilityID, "ProvStatSetID");
                    if (resp.IsNumeric()) return Convert.ToInt32(resp);
                } 
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "QuickStatsProvPresenter.GetStatSetID");   
            }
            return 26;
        }

        private void DisplayReport()
        {
            DateTime dt;
            // StatDate is nullable; with no date chosen the report is stamped with the current
            // time.
            if (View.StatDate != null) dt = View.StatDate.Value; else dt = DateTime.Now;
            // The stat set name comes from the location's StatSetID, not the ID from GetStatSetID.
            // The hour is not converted to a 12-hour clock except for 0, so hour 14 and minute 5
            // render as "14.05 pm", and hour 0 renders as "12.xx am"; minutes are padded to two
            // digits.
            View.LoadData(ResultsDt, StatHelp.GetStatSetName(Constants.TheUser.Location.StatSetID), $"{dt.Month}-{dt.Day}-{dt.Year} {(dt.Hour == 0 ? "12" : dt.Hour.ToString())}.{("00" + dt.Minute.ToString()).Right(2)} {(dt.Hour < 12 ? "am" : "pm")}");
        }

        private List<StatSetCalc> StatSetCalcList;
        private List<StatSetCategory> StatSetCategoryList;

        /// <summary>
        /// Loaded on the first call and kept for the presenter's lifetime, so later calls return
        /// the first list whatever StatSetID they pass.
        /// </summary>
        private List<StatSetCategory> GetCategoryList(int StatSetID)
        {
            if (StatSetCategoryList == null)
                StatSetCategoryList = StatHelp.GetCategoryList(StatSetID);
            return StatSetCategoryList;
        }

        /// <summary>
        /// Resolves a calc ID to its category description through two cached lists; it returns ""
        /// when the calc is unknown, when its category ID is 0, or when that category is not in the
        /// list.
        /// </summary>
        private string GetCategory(int StatSetCalcID, int StatSetID)
        {
            // The full calc list is fetched once from the database and reused for every later
            // lookup.
            if (StatSetCalcList == null)
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    StatSetCalcList = bp.GetStatSetCalcList();
                }
            }

            // The query is deferred and is re-run by each Any and First call below.
            var calcs = from x in StatSetCalcList where x.ID == StatSetCalcID select x;
            if (!calcs.Any()) return "";
            if (calcs.First().StatSetCategoryID == 0) return "";

            var cat = from x in GetCategoryList(StatSetID) where x.ID == calcs.First().StatSetCategoryID select x;
            if (cat.Any()) return cat.First().Description;
            return "";
        }

        private DataTable ResultsDt = null;

        /// <summary>
        /// On the first call it copies the schema of dt and its rows, ordered by category ordinal.
        /// On later calls it merges the non-key columns of dt into the existing rows by matching
        /// row ID.
        /// </summary>
        private void AddToResults(DataTable dt, int statSetId)
        {
            try
            {
                if (dt == null) return;
                if (ResultsDt == null)
                {
                    
                    // Clone copies only the columns, so rows are added below in category order; a
                    // row whose non-empty category is not in the category list is not copied.
                    ResultsDt = dt.Clone();
                    //Sort
                    foreach (var cat in GetCategoryList(statSetId).OrderBy(x => x.Ordinal))
                        foreach (var r in dt.Select($"Category = {cat.Description.Tx(true)}"))
                            ResultsDt.Rows.Add(r.ItemArray);
                    // Uncategorised rows follow all categorised ones.
                    foreach (var r in dt.Select("Category = ''"))
                        ResultsDt.Rows.Add(r.ItemArray);
                }
                else
                {
                    var cols = new List<string>();
                    foreach (DataColumn col in dt.Columns)
                    {
                        // These four columns identify and label the row and already exist in
                        // ResultsDt, so only value columns are merged.
                        if (!new[] { "ID", "Ordinal", "Category", "Calculation" }.Contains(col.ColumnName))
                        {
                            cols.Add(col.ColumnName);
                            if (!ResultsDt.CheckCol(col.ColumnName)) ResultsDt.Columns.Add(col.ColumnName, col.DataType);
                        }
                    }
                    foreach (DataRow r in dt.Rows)
                    {
                        foreach (DataRow res in ResultsDt.Rows)
                        {
                            // Each incoming row is matched against every result row by ID, so a
                            // duplicate ID updates every matching result row.
                            if (res.RId() == r.RId())
                            {
                                foreach (var name in cols)
                                {
                                    res[name] = r[name];
                                }
                            }
                        }
                    }
                }
            }
            catch { throw; }
        }

        private void RunPrevious(List<int> DoctorIDs, int AutoStatID, DateTime StatDate)
        {
            // Clearing the previous results makes AddToResults take its first-call branch and
            // rebuild the row order from scratch.
            if (ResultsDt != null) { ResultsDt.Dispose(); ResultsDt = null; }
            var StatSetID = GetStatSetID(MyLoc.ID);
            AddToResults(RunPrevious(MyLoc.ID, DoctorIDs, AutoStatID, StatDate, StatSetID), StatSetID);
            // Stays null when no run was found, because AddToResults ignores a null table.
            if (ResultsDt == null) return;
            var currCategory = ResultsDt.Rows.Count == 0 ? "" : ResultsDt.Rows[0].RString("Category");
            // Starts from the second row so a label is shown only where the category changes. For
            // example, categories A, A, B, B become A, "", B, "". Empty categories leave
            // currCategory unchanged.
            for (int i = 1; i <= ResultsDt.Rows.Count - 1; i++)
            {
                var row = ResultsDt.Rows[i];
                if (row.RString("Category").Length > 0)
                {
                    if (row.RString("Category") == currCategory)
                        row["Category"] = "";
                    else
                        currCategory = row.RString("Category");
                }
            }
            DisplayReport();
        }

        private DataTable RunPrevious(int FacilityID, List<int> DoctorIDs, int AutoStatID, DateTime StatDate, int StatSetID)
        {
            try
            {
                using (var stat_bp = new StatBp(TheUser.ConnectionString))
                {
                    // An ID of 0 means "the run for this facility and date"; if the lookup also
                    // yields 0 there is nothing to show and null is returned.
                    if (AutoStatID == 0) AutoStatID = stat_bp.GetAutoStatProvID(FacilityID, StatDate);
                    if (AutoStatID == 0) return null;
                    using (var common_bp = new CommonBp(TheUser.ConnectionString))
                    {
                        var statset = common_bp.GetStatSetCalcItemList(StatSetID);
                        var calcs = stat_bp.GetAutoStatProvCalcList(FacilityID, AutoStatID);
                        var values = stat_bp.GetAutoStatProvCalcValueList(FacilityID, AutoStatID);
                        return RunPrevious(DoctorIDs, calcs, values, statset, StatDate, StatSetID);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged here and rethrown, so the event handler that called this sees the
                // exception.
                Methods.WriteEx(ex, "QuickStatsProvPresenter.RunPrevious");
                throw;
            }
        }


        /// <summary>
        /// Builds the table in two passes. The first pass writes per-period values, skipping the
        /// four summary names. The second pass fills the summary columns from properties of the
        /// matching calc.
        /// </summary>
        private DataTable RunPrevious(List<int> doctorIds, List<AutoStatCalc> calcs, List<AutoStatCalcValue> values, List<StatSetCalcListItem> statset, DateTime statDate, int statSetId)
        {
            DataTable ret = new DataTable();
            ret.Columns.Add("ID", typeof(int));
            ret.Columns.Add("Ordinal", typeof(int));
            ret.Columns.Add("Category");
            ret.Columns.Add("Calculation");
            ret.Columns.Add("Details");
            // Value rows with these column names are skipped in the first pass because the second
            // pass fills those columns from the calc's own properties.
            var summaries = new[] { "Total3", "Avg3", "Total12", "Avg12" };
            foreach (var stat in statset.OrderBy(x => x.DisplayOrdinal))
            {
                var row = ret.Rows.Add(new object[] { stat.ID, stat.DisplayOrdinal, GetCategory(stat.ID, statSetId), stat.Description.Replace("@Today", statDate.NiceDate()), stat.Details });
                foreach (var dr in doctorIds)
                {
                    var d = dr;
                    // Only the first calc matching this stat and doctor supplies values in this
                    // pass.
                    var selected_calcs = from x in calcs where x.StatCalcID == stat.StatCalcID && x.DoctorID == d select x;
                    if (selected_calcs.Any())
                    {
                        var auto_calc = selected_calcs.First();
                        foreach (var value in from x in values where x.AutoStatCalcID == auto_calc.ID && !summaries.Contains(x.ColName) select x)
                        {
                            StatHelp.CheckCol(ret, value.ColName, d);
                            // Formats by stat type. For example, Percent 12.3456 becomes "12.35%",
                            // and Count 7.9 becomes "7" through the int cast. An unlisted type
                            // leaves the cell empty.
                            switch (stat.StatType)
                            {
                                case "Money":
                                    row[StatHelp.ColName(value.ColName, d)] = value.Value.ToString("c"); break;
                                case "Percent":
                                    row[StatHelp.ColName(value.ColName, d)] = Math.Round(value.Value, 2).ToString() + "%"; break;
                                case "Average":
                                    row[StatHelp.ColName(value.ColName, d)] = Math.Round(value.Value, 2).ToString(); break;
                                case "Count":
                                    row[StatHelp.ColName(value.ColName, d)] = ((int)value.Value).ToString(); break;
                            }
                        }
                    }
                }
            }
            // Summary columns are created for every doctor even when that doctor has no calcs, so
            // the column set is the same for each doctor.
            foreach (var dr in doctorIds)
            {
                var d = dr;
                StatHelp.CheckCol(ret, "Total3", d);
                StatHelp.CheckCol(ret, "Avg3", d);
                StatHelp.CheckCol(ret, "Total12", d);
                StatHelp.CheckCol(ret, "Avg12", d);
                foreach (DataRow row in ret.Rows)
                {
                    var this_stat = statset.Where(x => x.ID == row.RId());
                    if (this_stat.Any())
                    {
                        // Unlike the first pass, every matching calc is applied here, so a later
                        // match overwrites an earlier one; null summaries leave the cell
                        // unchanged.
                        foreach (var selected_calc in from x in calcs where x.StatCalcID == this_stat.First().StatCalcID && x.DoctorID == d select x)
                        {
                            if (selected_calc.Total3 != null) SetRowStat(selected_calc, row, this_stat.First().StatType, "Total3", StatHelp.ColName("Total3", d));
                            if (selected_calc.Avg3 != null) SetRowStat(selected_calc, row, this_stat.First().StatType, "Avg3", StatHelp.ColName("Avg3", d));
                            if (selected_calc.Total12 != null) SetRowStat(selected_calc, row, this_stat.First().StatType, "Total12", StatHelp.ColName("Total12", d));
                            if (selected_calc.Avg12 != null) SetRowStat(selected_calc, row, this_stat.First().StatType, "Avg12", StatHelp.ColName("Avg12", d));
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Reads the property named by Lookup through reflection and writes it formatted into
        /// Field; if no such property exists, the row is left unchanged. Percent here uses " %"
        /// with a space, unlike the first pass.
        /// </summary>
        private void SetRowStat(AutoStatCalc c, DataRow r, string StatType, string Lookup, string Field)
        {
            var prop = from x in c.GetType().GetProperties() where x.Name == Lookup select x;
            if (!prop.Any()) return;
            switch (StatType)
            {
                case "Money": r[Field] = Convert.ToDecimal(prop.First().GetValue(c)).ToString("c"); break;
                case "Percent": r[Field] = Math.Round(Convert.ToDecimal(prop.First().GetValue(c)), 2).ToString() + " %"; break;
                case "Average": r[Field] = Math.Round(Convert.ToDecimal(prop.First().GetValue(c)), 2).ToString(); break;
                case "Count": r[Field] = Convert.ToInt32(prop.First().GetValue(c)).ToString(); break;
            }
        }

        /// <summary>
        /// Set by the view's completion event and polled by RunNew.
        /// </summary>
        private bool RunStatSetComplete { get; set; }
        private void View_OnRunStatSetComplete(object sender, IntEventArgs e)
        {
            RunStatSetComplete = true;
        }
        private void RunNew(DateTime statDate)
        {
            // Blocks the calling thread on the queued request's result. If the request succeeds,
            // it polls up to 300 times at one-second intervals (about five minutes) and stops
            // early once the completion flag is set. A failed request returns at once.
            if (Task.Run<Success>(() => TheUser.QueueRunProvStatSet(MyLoc.ID, statDate, TheUser.UserLogin)).Result.Value)
            {
                // Reset before polling so that an earlier completion does not end this wait
                // immediately.
                RunStatSetComplete = false;
                int i = 0;
                do
                {
                    i++;
                    if (RunStatSetComplete) break;
                    Thread.Sleep(1000);
                } while (i < 300);
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// Unsubscribes first so the view's disposal triggers presenter disposal only once.
        /// </summary>
        private void View_Disposed(object sender, EventArgs e)
        {
            View.Disposed -= View_Disposed;
            Dispose();
        }

        private void View_OnRunNew(object sender, DateEventArgs e)
        {            
            // e.Value is nullable; a missing date throws InvalidOperationException here.
            RunNew(e.Value.Value);
        }

        private void View_OnRunPrevious(object sender, IdAndDateEventArgs e)
        {
            // Uses the view's current doctor selection with the run ID and date carried by the
            // event.
            RunPrevious(View.SelectedDoctorIDs, e.ID, e.Date);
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
            using (var b = new StatBp(TheUser.ConnectionString))
            {
                // Deletes the run at the location given in the event, then reloads the list so the
                // view drops it.
                b.DeleteAutoStat(e.LocationID, e.ID);
            }
            LoadStatList();
        }

        private QuickStatsProvView View;
        #endregion
        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Only marks the presenter disposed; repeat calls do nothing, and the Disposed property
        /// reports the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        public bool Disposed => disposedValue;
        #endregion
    }
}
