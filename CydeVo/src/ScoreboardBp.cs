/*
 * Gives synchronous callers blocking access to a ScoreboardService built from the caller's
 * UserAuth, covering scoreboard stats, goals, values, groups and the stats placed in each group.
 * Each method runs the async service call in Task.Run and waits on .Result. A few add client-side
 * work: stat lists are sorted by Ordinal, and a group's stats can be looked up by group
 * description or by owning user. Both lookups scan the full group list first and return an empty
 * list when nothing matches. The instance owns the service and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class ScoreboardBp : IDisposable
    {
        /// <summary>
        /// Created in the constructor and used by every call; released only through Dispose.
        /// </summary>
        readonly ScoreboardService svc;
        public ScoreboardBp(UserAuth auth)
        {
            svc = new ScoreboardService(auth);
        }
        /// <summary>
        /// Sorting happens here after the call, so the list comes back in ascending Ordinal order
        /// whatever order the service sends. OrderBy is stable, so items with equal ordinals keep
        /// the service's order.
        /// </summary>
        public List<ScoreboardStat> GetScoreboardStatList()
        {
            return Task<List<ScoreboardStat>>.Run(async () =>
            {
                return await svc.GetScoreboardStatList();
            }).Result.OrderBy(x => x.Ordinal).ToList();
        }
        public List<ScoreboardStatGoal> GetScoreboardStatGoalList()
        {
            return Task<List<ScoreboardStatGoal>>.Run(async () =>
            {
                return await svc.GetScoreboardStatGoalList();
            }).Result;
        }
        public bool UpdateScoreboardStatGoal(int ScoreboardStatID, string TimeRange, string Value)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.UpdateScoreboardStatGoal(ScoreboardStatID, TimeRange, Value);
            }).Result;
        }
        public List<ScoreboardStatValue> GetScoreboardStatValueList()
        {
            return Task<List<ScoreboardStatValue>>.Run(async () =>
            {
                return await svc.GetScoreboardStatValueList();
            }).Result;
        }
        public List<ScoreboardGroup> GetScoreboardGroupList()
        {
            return Task<List<ScoreboardGroup>>.Run(async () =>
            {
                return await svc.GetScoreboardGroupList();
            }).Result;
        }
        public List<ScoreboardGroup> GetScoreboardGroupListForDb(int FacilityID)
        {
            return Task<List<ScoreboardGroup>>.Run(async () =>
            {
                return await svc.GetScoreboardGroupListForDb(FacilityID);
            }).Result;
        }
        /// <summary>
        /// Sorted here by Ordinal, so both string-keyed lookups below inherit this ordering.
        /// </summary>
        public List<ScoreboardGroupStat> GetScoreboardGroupStatList(int ScoreboardGroupID)
        {
            return Task<List<ScoreboardGroupStat>>.Run(async () =>
            {
                return await svc.GetScoreboardGroupStatList(ScoreboardGroupID);
            }).Result.OrderBy(x => x.Ordinal).ToList();
        }
        /// <summary>
        /// Costs two service calls: the full group list, then the stats of the first group whose
        /// Description matches exactly with a case-sensitive compare. If two groups share a
        /// description, only the first one found is used.
        /// </summary>
        public List<ScoreboardGroupStat> GetScoreboardGroupStatList(string Description)
        {
            var scoreboardGroup = GetScoreboardGroupList().Where(x => x.Description == Description);
            // Count() and First() each enumerate the Where filter, re-scanning the list already
            // fetched, but no extra service call is made.
            if (scoreboardGroup.Count() > 0)
            {
                return GetScoreboardGroupStatList(scoreboardGroup.First().ID);
            }
            return new List<ScoreboardGroupStat>();
        }
        /// <summary>
        /// Same lookup keyed on UserID; the extra OrderBy repeats the sort already done by the int
        /// overload and leaves the order unchanged.
        /// </summary>
        public List<ScoreboardGroupStat> GetUserScoreboardGroupStats(int UserID)
        {
            var scoreboardGroup = GetScoreboardGroupList().Where(x => x.UserID == UserID);
            if (scoreboardGroup.Count() > 0)
            {
                return GetScoreboardGroupStatList(scoreboardGroup.First().ID).OrderBy(x => x.Ordinal).ToList();
            }
            return new List<ScoreboardGroupStat>();
        }
        public int ApplyScoreboardGroupStat(int ScoreboardGroupID, int UserID, int ApplyGroupID)
        {
            return Task<int>.Run(async () =>
            {
                return await svc.ApplyScoreboardGroupStat(ScoreboardGroupID, UserID, ApplyGroupID);
            }).Result;
        }
        /// <summary>
        /// Returns an int from the service, unlike the bool-returning group updates and deletes.
        /// </summary>
        public int InsertScoreboardGroup(string Description, int UserID)
        {
            return Task<int>.Run(async () =>
            {
                return await svc.InsertScoreboardGroup(Description, UserID);
            }).Result;
        }
        public bool UpdateScoreboardGroupDescription(int ID, string Description)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.UpdateScoreboardGroupDescription(ID, Description);
            }).Result;
        }
        public bool DeleteScoreboardGroup(int ID)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.DeleteScoreboardGroup(ID);
            }).Result;
        }
        /// <summary>
        /// A group stat is addressed by ScoreboardGroupID, ScoreboardStatID and TimeRange, the same
        /// triple the ordinal, color and delete calls below take.
        /// </summary>
        public bool InsertScoreboardGroupStat(int ScoreboardGroupID, int UserID, String Description, int ScoreboardStatID, String TimeRange, int Ordinal, String Color)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.InsertScoreboardGroupStat(ScoreboardGroupID, UserID, Description, ScoreboardStatID, TimeRange, Ordinal, Color);
            }).Result;
        }
        public bool UpdateScoreboardGroupStatOrdinal(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange, int Ordinal)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.UpdateScoreboardGroupStatOrdinal(ScoreboardGroupID, ScoreboardStatID, TimeRange, Ordinal);
            }).Result;
        }
        public bool UpdateScoreboardGroupStatColor(int ScoreboardGroupID, int ScoreboardStatID, String TimeRange, String Color)
        {
            // The lambda has no async/await. Task.Run accepts either a bool or a Task<bool> from
            // it and unwraps a task, so .Result yields the bool in both cases.
            return Task<bool>.Run(() =>
            {
                return svc.UpdateScoreboardGroupStatColor(ScoreboardGroupID, ScoreboardStatID, TimeRange, Color);
            }).Result;
        }
        public bool DeleteScoreboardGroupStat(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.DeleteScoreboardGroupStat(ScoreboardGroupID, ScoreboardStatID, TimeRange);
            }).Result;
        }
        /// <summary>
        /// Blocks until the service finishes the stats run for the given facility ID, code and app
        /// identity.
        /// </summary>
        public bool RunScoreboardStats(int FacilityID, String FacilityCode, String AppIdentity)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.RunScoreboardStats(FacilityID, FacilityCode, AppIdentity);
            }).Result;
        }
        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Releases the service only when reached from Dispose(); a call with false does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                svc?.Dispose();
            }
        }
        #endregion
    }
}
