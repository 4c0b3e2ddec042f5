/*
 * Builds a board of stat tiles for the signed-in user and keeps it in step with stored scoreboard
 * data. LoadData reads the user's group stats, stat definitions, values, goals and calculations,
 * and joins them into one model per tile. LoadStat either reloads an existing tile presenter or
 * creates a new one whose view is added to the board. The tile presenters live in stat_presenters,
 * which ClearStats empties; the refresh button calls ClearStats before LoadData. Colour changes
 * and tile order from the view are written back through ScoreboardBp.
 */
using Infragistics.Win;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Scoreboard
{
    public class ScoreboardPresenter : IDisposable
    {
        /// <summary>
        /// One presenter per displayed tile, in load order; LoadStat matches entries by StatName
        /// and UpdateOrdinals saves from this list.
        /// </summary>
        private readonly List<ScoreboardStatPresenter> stat_presenters;
        private bool disposedValue;

        public event EventHandler? OnShowSetup;
        public ScoreboardPresenter(ScoreboardView view)
        {
            View = view;
            View.Disposed += View_Disposed;
            View.OnToolClick += View_OnToolClick;
            View.OnUpdateOrdinals += View_UpdateOrdinals;

            View.Initialize();

            // The setup button is offered to system users and to the Practice and Office roles;
            // other users never see it.
            if (TheUser.SysUser || TheUser.UserRole == UserRole.Practice || TheUser.UserRole == UserRole.Office)
            {
                View.ShowSetupButton();
            }

            stat_presenters = new List<ScoreboardStatPresenter>();
        }

        /// <summary>
        /// Unhooks the view's events before raising Disposed, so a closed view no longer drives
        /// refreshes or ordinal saves.
        /// </summary>
        private void View_Disposed(object sender, EventArgs e)
        {
            View.OnToolClick -= View_OnToolClick;
            View.OnUpdateOrdinals -= View_UpdateOrdinals;
            Dispose();
        }

        public event EventHandler? Disposed;
        public event EventHandler? OnNoStats;
        private void View_OnToolClick(object? sender, ValueEventArgs e)
        {
            if (e.Value == "refresh")
            {
                // When no refresh has been flagged, the stats are first recalculated on the
                // server; after ShowRefreshAvailable they are only reloaded.
                if (!RefreshAvailable)
                {
                    try
                    {
                        using (ScoreboardBp scoreboard_bp = new(TheUser.ConnectionString))
                        {
                            scoreboard_bp.RunScoreboardStats(TheUser.Location.FacilityID, TheUser.Location.DbName, TheUser.AppIdentity.ToString());
                        };
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("ScoreboardPresenter.RunScoreboardStats", ex);
                        // A failed recalculation is logged and the board keeps its current tiles,
                        // with the refresh flag left as it was.
                        return;
                    }
                }

                ClearStats();
                LoadData();
                RefreshAvailable = false;
                View.ShowRefreshAvailable(false);
            }
            else if (e.Value == "setup")
            {
                OnShowSetup?.Invoke(this, new EventArgs());
            }
        }
        private void View_UpdateOrdinals(object sender, EventArgs e)
        {
            UpdateOrdinals();
        }
        /// <summary>
        /// The sender is the tile presenter, which supplies the keys of the group-stat row; e.Value
        /// is the chosen colour name from the tile's popup.
        /// </summary>
        private void ScoreboardStat_OnChangeColor(object sender, ValueEventArgs e)
        {
            ScoreboardStatPresenter presenter = (ScoreboardStatPresenter)sender;

            try
            {
                using (ScoreboardBp scoreboard_bp = new ScoreboardBp(TheUser.ConnectionString))
                {
                    scoreboard_bp.UpdateScoreboardGroupStatColor(presenter.ScoreboardGroupID, presenter.ScoreboardStatID, presenter.TimeRange, e.Value);
                };
            }
            catch (Exception ex)
            {
                Methods.LogError("ScoreboardPresenter.OnChangeColor", ex);
            }
        }

        public ScoreboardView View { get; }
        private IUserInfo TheUser => Constants.TheUser!;
        /// <summary>
        /// Set by ShowRefreshAvailable and cleared after a refresh; while set, a refresh skips the
        /// server recalculation.
        /// </summary>
        private bool RefreshAvailable { get; set; }

        /// <summary>
        /// Builds the suffix for the tile title, case-insensitively: "tma" gives " - 3 Mo Avg",
        /// "now" gives an empty suffix, and "ytd" gives " - YTD".
        /// </summary>
        private  string TimeRangeDesc(string input) => input.ToUpper() switch 
        {
            "TMA" => " - 3 Mo Avg",
            "NOW" => "",
            _ => $" - {input.ToUpper()}"
        };

        /// <summary>
        /// Value and goal rows with an empty time range count as matching the "DAY" and "NOW"
        /// ranges; all other pairs must match ignoring case, so ("", "MTD") is false and ("mtd",
        /// "MTD") is true.
        /// </summary>
        private bool CompareTimeRange(string value_tr, string calc_tr)
        {
            if (value_tr == "")
            {
                if (calc_tr.ToUpper() == "DAY" || calc_tr.ToUpper() == "NOW")
                {
                    return true;
                }
            }
            return value_tr.ToUpper() == calc_tr.ToUpper();
        }
        public void ShowCollapseButton()
        {
            View.ShowCollapseButton();
        }
        public void HideCollapseButton()
        {
            View.HideCollapseButton();
        }

        public void ShowRefreshAvailable()
        {
            RefreshAvailable = true;
            View.ShowRefreshAvailable(true);
        }

        /// <summary>
        /// Users without the scoreboard feature permission, or with no group stats and no right to
        /// the defaults, get OnNoStats and no tiles.
        /// </summary>
        public void LoadData()
        {
            if (!TheUser.GetFeaturePermission(Constants.Scoreboard))
            {
                OnNoStats?.Invoke(this, new EventArgs());
                return;
            }

            List<ScoreboardGroupStat> list_gsg_stats;
            List<StatCalc> list_stat_calc;
            List<ScoreboardStat> list_sb_stats;
            List<ScoreboardStatValue> list_sb_stat_values;
            List<ScoreboardStatGoal> list_sb_stat_goals;

            using (ScoreboardBp scoreboard_bp = new(TheUser.ConnectionString))
            {
                list_gsg_stats = scoreboard_bp.GetUserScoreboardGroupStats(TheUser.DesktopUserID);

                // An empty personal list falls back to the "Default" stat list only for owners and
                // higher roles, system users, corporate users and consultants.
                if (list_gsg_stats.Count == 0 && (TheUser.UserRole >= UserRole.Owner || TheUser.SysUser || TheUser.IsCorporate || TheUser.IsConsultant))
                {
                    list_gsg_stats = scoreboard_bp.GetScoreboardGroupStatList("Default");
                }
                else if (list_gsg_stats.Count == 0)
                {
                    OnNoStats?.Invoke(this, new EventArgs());
                    return;
                }

                list_sb_stats = scoreboard_bp.GetScoreboardStatList();
                list_sb_stat_values = scoreboard_bp.GetScoreboardStatValueList();
                list_sb_stat_goals = scoreboard_bp.GetScoreboardStatGoalList();
            };

            using (CommonBp common_bp = new CommonBp(TheUser.ConnectionString))
            {
                list_stat_calc = common_bp.GetStatCalcList();
            };

            // Group stats whose stat definition is not found are skipped; a missing calculation,
            // value or goal leaves that field as an empty string.
            foreach (ScoreboardGroupStat stat in list_gsg_stats)
            {
                IEnumerable<ScoreboardStat> list_stat = list_sb_stats.Where(x => x.ID == stat.ScoreboardStatID);

                if (list_stat.Any())
                {
                    ScoreboardStat sb_stat = list_stat.First();

                    StatCalc? stat_calc = null;
                    IEnumerable<StatCalc> list_sc = list_stat_calc.Where(x => x.ID == sb_stat.StatSetCalcID);
                    if (list_sc.Count() > 0)
                    {
                        stat_calc = list_sc.First();
                    }

                    ScoreboardStatValue? stat_value = null;
                    // Only the first value and goal whose time range fits the group stat's range
                    // are used, per CompareTimeRange.
                    IEnumerable<ScoreboardStatValue> list_gsgv = list_sb_stat_values.Where(x => x.ScoreboardStatID == stat.ScoreboardStatID && CompareTimeRange(x.TimeRange, stat.TimeRange));
                    if (list_gsgv.Count() > 0)
                    {
                        stat_value = list_gsgv.First();
                    }

                    ScoreboardStatGoal? stat_goal = null;
                    IEnumerable<ScoreboardStatGoal> list_gsgg = list_sb_stat_goals.Where(x => x.ScoreboardStatID == stat.ScoreboardStatID && CompareTimeRange(x.TimeRange, stat.TimeRange));
                    if (list_gsgg.Count() > 0)
                    {
                        stat_goal = list_gsgg.First();
                    }

                    ScoreboardStatModel sb_stat_model = new()
                    {
                        ScoreboardGroupID = stat.ScoreboardGroupID,
                        ScoreboardStatID = stat.ScoreboardStatID,
                        TimeRange = stat.TimeRange,
                        Ordinal = stat.Ordinal,
                        StatName = $"{sb_stat.Description}{TimeRangeDesc(stat.TimeRange)}",
                        DataType = (stat_calc == null ? "" : stat_calc.StatType),
                        Calculation = (stat_value == null ? "" : stat_value.Value),
                        Goal = (stat_goal == null ? "" : stat_goal.Value),
                        Lower = sb_stat.Lower,
                        Color = Color.FromName(stat.Color.Length > 0 ? stat.Color : sb_stat.Color)
                    };

                    // A white arc would not show on the tile's white progress background, so white
                    // is shown as black.
                    if (sb_stat_model.Color == Color.White)
                    {
                        sb_stat_model.Color = Color.Black;
                    }

                    LoadStat(sb_stat_model);
                }
            }
        }
        /// <summary>
        /// Disposing each tile view also disposes its presenter through the view's Disposed event
        /// before the list is emptied.
        /// </summary>
        private void ClearStats()
        {
            View.ClearStats();

            foreach (ScoreboardStatPresenter sbsp in stat_presenters)
            {
                sbsp.View.Dispose();
            }

            stat_presenters.Clear();
        }
        private void LoadStat(ScoreboardStatModel model)
        {
            // A model whose StatName is already on the board reloads that tile instead of adding a
            // second view.
            foreach (ScoreboardStatPresenter sbsp in stat_presenters)
            {
                if (sbsp.StatName == model.StatName)
                {
                    sbsp.LoadData(model);
                    return;
                }
            }

            // The new tile view comes from the board view, is wired for colour changes and loaded
            // before it is placed on the board.
            ScoreboardStatPresenter sbp = new(View.GetScoreboardStatView());
            sbp.Disposed += new EventHandler(ScoreboardStat_Disposed);
            sbp.OnChangeColor += new EventHandler<ValueEventArgs>(ScoreboardStat_OnChangeColor);
            sbp.LoadData(model);
            stat_presenters.Add(sbp);

            View.LoadStat(sbp.View);
        }
        private void UpdateOrdinals()
        {
            // Each tile's current Ordinal is saved with its own ScoreboardBp; the try wraps the
            // whole loop, so an exception stops the remaining saves and is logged.
            try
            {
                foreach (ScoreboardStatPresenter sbp in stat_presenters)
                {
                    using (ScoreboardBp scoreboard_bp = new ScoreboardBp(TheUser.ConnectionString))
                    {
                        scoreboard_bp.UpdateScoreboardGroupStatOrdinal(sbp.ScoreboardGroupID, sbp.ScoreboardStatID, sbp.TimeRange, sbp.Ordinal);
                    };
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ScoreboardPresenter.UpdateOrdinals", ex);
            }
        }
        private void ScoreboardStat_Disposed(object sender, EventArgs e)
        {
        }

        public bool IsDisposed => disposedValue;
        /// <summary>
        /// Raises Disposed on each call, whether or not the presenter was already marked disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }

            Disposed?.Invoke(this, new EventArgs());
        }
        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }    
}
