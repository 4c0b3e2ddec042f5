/*
 * Connects a scoreboard setup view to a user data store. The constructor creates both and
 * subscribes to the view's events. Each handler writes one change to the store, and handlers that
 * change the group list then reload the view. LoadData rebuilds the goals, each stat's time-range
 * permissions and the group list, and can reselect a group. The view stays empty until LoadData is
 * called. When the view is disposed, the presenter unhooks its handlers and raises its own
 * Disposed event.
 */
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTra.Modules.Scoreboard
{
    public class ScoreboardSetupPresenter : IDisposable
    {
        public ScoreboardSetupPresenter()
        {
            data = new Model.UserData(TheUser.ConnectionString);
            View = new ScoreboardSetupView();

            // Listening for the view's disposal lets the presenter tear itself down when the view
            // closes.
            View.Disposed += View_Disposed;

            View.OnGroupActivate += View_OnGroupActivate;
            View.OnGroupStatUpdate += View_OnGroupStatUpdate;
            View.OnGoalUpdate += View_OnGoalUpdate;
            View.OnAddGroup += View_OnAddGroup;
            View.OnDeleteGroup += View_OnDeleteGroup;
            View.OnApplyGroup += View_OnApplyGroup;

        }

        private void View_Disposed(object sender, EventArgs e)
        {
            View.OnGroupActivate -= View_OnGroupActivate;
            View.OnGroupStatUpdate -= View_OnGroupStatUpdate;
            View.OnGoalUpdate -= View_OnGoalUpdate;
            View.OnAddGroup -= View_OnAddGroup;
            View.OnDeleteGroup -= View_OnDeleteGroup;
            View.OnApplyGroup -= View_OnApplyGroup;

            // Disposing here raises the presenter's Disposed event, which tells its owner the view
            // is gone.
            Dispose();
        }

        public ScoreboardSetupView View { get; }

        public event EventHandler Disposed;

        private IUserInfo TheUser => Constants.TheUser;

        private readonly Model.UserData data;

        private List<ScoreboardStat> stats;

        private void View_OnGroupActivate(object sender, IdEventArgs e)
        {
            View.ShowWaitCursor();
            LoadGroupStats(e.ID);
            View.ShowDefaultCursor();
        }

        private void View_OnGroupStatUpdate(object sender, ScoreboardGroupStatEventArgs e)
        {
            // True means the stat and time range were checked for the group, so a row is inserted.
            // False deletes the row by group, stat and time range only.
            if (e.Value)
            {
                data.InsertScoreboardGroupStat(e.ScoreboardGroupID, e.UserID, e.Description, e.ScoreboardStatID, e.TimeRange);
            }
            else
            {
                data.DeleteScoreboardGroupStat(e.ScoreboardGroupID, e.ScoreboardStatID, e.TimeRange);
            }
        }

        private void View_OnGoalUpdate(object sender, ScoreboardStatGoalEventArgs e)
        {
            data.UpdateScoreboardStatGoal(e.ScoreboardStatID, e.TimeRange, e.Goal);
        }

        private void View_OnAddGroup(object sender, ValueEventArgs e)
        {
            int id = data.InsertScoreboardGroup(e.Value, 0);
            // Only a positive id from the insert triggers a reload, which also selects the new
            // group.
            if (id > 0)
            {
                LoadData(id);
            }
        }

        private void View_OnDeleteGroup(object sender, IdEventArgs e)
        {
            data.DeleteScoreboardGroup(e.ID);
            // With no id passed, LoadData does not select any group after the reload.
            LoadData();
        }

        private void View_OnApplyGroup(object sender, ApplyScoreboardGroupEventArgs e)
        {
            // The store returns an id, and only a positive result reloads the view and selects
            // that group.
            int id = data.ApplyScoreboardGroupStat(e.ScoreboardGroupID, e.UserID, e.ApplyGroupID);
            if (id > 0)
            {
                LoadData(id);
            }
        }

        public void LoadData(int id = 0)
        {
            // The field is replaced on every load, so it holds the latest stat list.
            stats = data.GetScoreboardStatList();
            var goals = data.GetScoreboardStatGoalList();
            var groups = data.GetScoreboardGroupList();

            View.ClearGoals();
            View.ClearGroupStats();
            foreach (var item in stats)
            {
                View.AddGoal(item.ID, item.Description);
                View.AddGroupStat(item.ID, item.Description);

                // Each stat gets one permission flag for each of the five time-range keys, Day,
                // Wtd, Mtd, Tma and Now, which are passed to the view as plain strings.
                View.UpdateGroupStatPerm(item.ID, "Day", item.Day);
                View.UpdateGroupStatPerm(item.ID, "Wtd", item.Wtd);
                View.UpdateGroupStatPerm(item.ID, "Mtd", item.Mtd);
                View.UpdateGroupStatPerm(item.ID, "Tma", item.Tma);
                View.UpdateGroupStatPerm(item.ID, "Now", item.Now);
            }

            foreach (var item in goals)
            {
                View.UpdateGoal(item.ScoreboardStatID, item.TimeRange, item.Value);
            }

            var list = new List<ScoreboardGroup>();

            // If there are no shared groups (UserID 0), a placeholder "Default" group with ID 0
            // heads the list. For example, with only groups from users 5 and 7, the list reads
            // Default, then those groups ordered by description.
            if (groups.Where(x => x.UserID == 0).Count() == 0)
            {
                list.Add(new ScoreboardGroup(0, "Default", ""));
            }

            // Shared groups come before user-owned groups, and each set is sorted by description.
            foreach (var item in groups.Where(x => x.UserID == 0).OrderBy(o => o.Description).ToList())
            {
                list.Add(item);
            }
            foreach (var item in groups.Where(x => x.UserID > 0).OrderBy(o => o.Description).ToList())
            {
                list.Add(item);
            }

            View.ClearGroups();

            foreach (var item in list)
            {
                View.AddGroup(item.ID, item.Description, item.UserLogin, item.UserID);
            }

            View.SizeAllGrids();

            // The default id of 0 means no group is selected.
            if (id > 0)
            {
                View.SelectGroup(id);
            }
        }

        private void LoadGroupStats(int ScoreboardGroupID)
        {
            // Clearing first removes checks left over from a previously activated group. Each
            // returned row then checks its stat and time range.
            View.ClearGroupStats();
            foreach (var item in data.GetScoreboardGroupStatList(ScoreboardGroupID))
            {
                View.UpdateGroupStat(item.ScoreboardStatID, item.TimeRange, true);
            }
        }

        #region IDisposable

        private bool disposedValue;

        /// <summary>
        /// The disposing argument is not read, and Disposed is raised on every call, not just the
        /// first.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }

            Disposed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }

        #endregion
    }
}
