/*
 * Provides a blocking facade over StatService for auto stats, scoreboard values, alliance and
 * facility stat data, ML stats and the stat process queue. Almost every method starts the async
 * service call with Task.Run and waits on Result, so callers block until the HTTP work finishes. A
 * faulted task surfaces as an AggregateException. GetAutoStatID and GetAutoStatProvID add their
 * own logic and choose an ID by date from the fetched list. The instance owns its StatService and
 * disposes it when disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class StatBp : IDisposable
    {
        /// <summary>
        /// Created in the constructor from the caller's UserAuth and disposed in Dispose(bool).
        /// </summary>
        private readonly StatService svc;

        public StatBp(UserAuth auth)
        {
            svc = new StatService(auth);   
        }

        #region AutoStats

        public List<AutoStat> GetAutoStatList(int FacilityID)
        {
            // Task.Run starts the call on the thread pool, so the awaits inside the service do not
            // resume on the caller's synchronization context while Result blocks.
            return Task.Run(() => svc.GetAutoStatList(FacilityID)).Result;
        }

        public List<AutoStat> GetAutoStatProvList(int FacilityID)
        {
            return Task.Run(() => svc.GetAutoStatProvList(FacilityID)).Result;
        }

        /// <summary>
        /// Returns 0 for an empty list. Otherwise it returns an entry dated exactly StatDate, else
        /// the first entry in list order dated before it, else the first entry overall. Only the
        /// date part is compared, so times are ignored. For example, with the list order [ID 5 on
        /// Mar 10, ID 3 on Mar 1], Mar 10 gives 5, Mar 5 gives 3 and Feb 1 gives 5.
        /// </summary>
        public int GetAutoStatID(int FacilityID, DateTime StatDate)
        {
            var list = GetAutoStatList(FacilityID);

            if (list.Count == 0)
                return 0;

            foreach (AutoStat autostat in list.Where(x => x.EntryDate.Date <= StatDate.Date))
            {
                if (autostat.EntryDate.Date == StatDate.Date)
                    return autostat.ID;
            }

            // This deferred query is evaluated twice, once by Any and once by First. It picks the
            // first match in list order, which is the latest date only if the service returns
            // entries newest first.
            var filter = list.Where(x => x.EntryDate.Date <= StatDate.Date);

            if (filter.Any())
                return filter.First().ID;

            // Reached only when every entry is dated after StatDate.
            return list[0].ID;

        }

        /// <summary>
        /// Same date rule as GetAutoStatID, applied to the provider auto-stat list.
        /// </summary>
        public int GetAutoStatProvID(int FacilityID, DateTime StatDate)
        {
            var list = GetAutoStatProvList(FacilityID);

            if (list.Count == 0)
                return 0;

            foreach (AutoStat autostat in list.Where(x => x.EntryDate.Date <= StatDate.Date))
            {
                if (autostat.EntryDate.Date == StatDate.Date)
                    return autostat.ID;
            }

            var filter = list.Where(x => x.EntryDate.Date <= StatDate.Date);

            if (filter.Any())
                return filter.First().ID;

            // Reached only when every provider entry is dated after StatDate.
            return list[0].ID;
        }

        /// <summary>
        /// The AutoStatID is typically one returned by GetAutoStatID for the same facility.
        /// </summary>
        public List<AutoStatCalc> GetAutoStatCalcList(int FacilityID, int AutoStatID)
        {
            return Task.Run(() => svc.GetAutoStatCalcList(FacilityID, AutoStatID)).Result;
        }

        public List<AutoStatCalc> GetAutoStatProvCalcList(int FacilityID, int AutoStatID)
        {
            return Task.Run(() => svc.GetAutoStatProvCalcList(FacilityID, AutoStatID)).Result;
        }

        public List<AutoStatCalcValue> GetAutoStatCalcValueList(int FacilityID, int AutoStatID)
        {
            return Task.Run(() => svc.GetAutoStatCalcValueList(FacilityID, AutoStatID)).Result;
        }

        public List<AutoStatCalcValue> GetAutoStatProvCalcValueList(int FacilityID, int AutoStatID)
        {
            return Task.Run(() => svc.GetAutoStatProvCalcValueList(FacilityID, AutoStatID)).Result;
        }

        public bool DeleteAutoStat(int FacilityID, int ID)
        {
            return Task.Run(() => svc.DeleteAutoStat(FacilityID, ID)).Result;
        }

        public bool DeleteAutoStatProv(int FacilityID, int ID)
        {
            return Task.Run(() => svc.DeleteAutoStatProv(FacilityID, ID)).Result;
        }

        #endregion



        #region Scoreboard

        /// <summary>
        /// Returns whatever ScoreboardStat the service finds for this calc ID and time range; the
        /// calling code decides what to do when none exists.
        /// </summary>
        public ScoreboardStat ScoreboardStatExists(int FacilityID, int StatSetCalcID, string TimeRange)
        {
            return Task.Run(() => svc.ScoreboardStatExists(FacilityID, StatSetCalcID, TimeRange)).Result;
        }

        public bool InsertScoreboardStatValue(int FacilityID, int ScoreboardStatID, string TimeRange, string Value)
        {
            return Task.Run(() => svc.InsertScoreboardStatValue(FacilityID, ScoreboardStatID, TimeRange, Value)).Result;
        }

        public bool ScoreboardTma(int FacilityID, int AutoStatID)
        {
            return Task.Run(() => svc.ScoreboardTma(FacilityID, AutoStatID)).Result;
        }

        #endregion


        #region Alliance Stats

        public List<AllianceDailyStats> GetAllianceDailyStats(int AllianceID, DateTime DateFrom, DateTime DateTo)
        {
            return Task.Run(() => svc.GetAllianceDailyStats(AllianceID, DateFrom, DateTo)).Result;
        }

        #endregion

        #region Stat Data

        public List<DailyStat> GetDailyStats(int FacilityID, DateTime DateFrom, DateTime DateTo)
        {
            return Task.Run(() => svc.GetDailyStats(FacilityID, DateFrom, DateTo)).Result;
        }

        public List<WeeklyStat> GetWeeklyStats(int FacilityID, DateTime DateFrom, DateTime DateTo)
        {
            return Task.Run(() => svc.GetWeeklyStats(FacilityID, DateFrom, DateTo)).Result;
        }

        public List<MonthlyStat> GetMonthlyStats(int FacilityID, DateTime DateFrom, DateTime DateTo)
        {
            return Task.Run(() => svc.GetMonthlyStats(FacilityID, DateFrom, DateTo)).Result;
        }

        public List<ChargeSummary> GetChargeSummary(int FacilityID, DateTime DateFrom, DateTime DateTo, bool ExcFromStats)
        {
            return Task.Run(() => svc.GetChargeSummary(FacilityID, DateFrom, DateTo, ExcFromStats)).Result;
        }

        public List<ChargeDetail> GetChargeDetail(int FacilityID, DateTime DateFrom, DateTime DateTo, bool ExcFromStats)
        {
            return Task.Run(() => svc.GetChargeDetail(FacilityID, DateFrom, DateTo, ExcFromStats)).Result;
        }

        public List<NewPatientWeb> GetNewPatientWeb(int AllianceID, int Year)
        {
            return Task.Run(() => svc.GetNewPatientWeb(AllianceID, Year)).Result;
        }

        #endregion

        #region ML Stats

        /// <summary>
        /// The Kbr and ProductSales methods pass year, month, alliance and the Consultants and
        /// Locations strings through unchanged; the service defines their format.
        /// </summary>
        public Kbr GetKbrMonthly(int year, int month, int AllianceID, string Consultants)
        {
            return Task.Run(() => svc.GetKbrMonthly(year, month, AllianceID, Consultants)).Result;
        }

        public Kbr GetKbrQuarterly(int year, int month, int AllianceID, string Consultants)
        {
            return Task.Run(() => svc.GetKbrQuarterly(year, month, AllianceID, Consultants)).Result;
        }

        public Kbr GetKbrYearly(int year, int month, int AllianceID, string Consultants)
        {
            return Task.Run(() => svc.GetKbrYearly(year, month, AllianceID, Consultants)).Result;
        }

        public ProductSales GetProductSalesMonthly(int year, int month, DateTime current, int AllianceID, string Consultants, string Locations)
        {
            return Task.Run(() => svc.GetProductSalesMonthly(year, month, current, AllianceID, Consultants, Locations)).Result;
        }

        public ProductSales GetProductSalesQuarterly(int year, int month, DateTime current, int AllianceID, string Consultants, string Locations)
        {
            return Task.Run(() => svc.GetProductSalesQuarterly(year, month, current, AllianceID, Consultants, Locations)).Result;
        }

        public ProductSales GetProductSalesYearly(int year, int month, DateTime current, int AllianceID, string Consultants, string Locations)
        {
            return Task.Run(() => svc.GetProductSalesYearly(year, month, current, AllianceID, Consultants, Locations)).Result;
        }

        /// <summary>
        /// StatDate, FacilityID and AllianceID are passed together; the service decides which of
        /// them scopes the result.
        /// </summary>
        public List<QuickStat> GetQuickStats(DateTime StatDate, int FacilityID, int AllianceID, string Consultants, string Locations)
        {
            return Task.Run(() => svc.GetQuickStats(StatDate, FacilityID, AllianceID, Consultants, Locations)).Result;
        }

        public List<QuickStatMtdSummary> GetQuickStatsMtdSummary(DateTime StatDate, int FacilityID, int AllianceID, string Consultants, string Locations)
        {
            return Task.Run(() => svc.GetQuickStatsMtdSummary(StatDate, FacilityID, AllianceID, Consultants, Locations)).Result;
        }

        public RetentionStats GetRetentionStats(int AllianceID, string Consultants, int Year)
        {
            return Task.Run(() => svc.GetRetentionStats(AllianceID, Consultants, Year)).Result;
        }

        public List<RetentionV2DetailStat> GetRetentionStatsV2(int AllianceID, string Consultants, int Year, int Month)
        {
            return Task.Run(() => svc.GetRetentionStatsV2(AllianceID, Consultants, Year, Month)).Result;
        }

        #endregion


        /// <summary>
        /// Blocks until the service reports the queue state for the facility as a bool.
        /// </summary>
        public bool CheckStatProcessQ(int FacilityID)
        {
            return Task.Run(() => svc.CheckStatProcessQ(FacilityID)).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The null-conditional call keeps disposal from throwing even though svc is set in the
            // constructor.
            svc?.Dispose();
        }

    }
}
