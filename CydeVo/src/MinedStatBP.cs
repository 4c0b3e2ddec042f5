/*
 * Gives callers blocking access to MinedStatService's statistics queries. Each query returns a
 * list of stat rows for an alliance over a date range, a month or a year. The constructor creates
 * one service from UserAuth. Every method forwards its arguments unchanged through Task.Run and
 * waits on .Result, which rethrows failures wrapped in an AggregateException. Dispose releases the
 * service.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CydeVo;
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Linq;
using CydeVo.Service;
using CydeVo.Model;

namespace CydeVo
{
    public class MinedStatBp : IDisposable
    {

        /// <summary>
        /// Owned by this instance, set only in the constructor, and shared by all eight query
        /// methods.
        /// </summary>
        private readonly MinedStatService svc;

        public MinedStatBp(UserAuth auth)
        {
            this.svc = new MinedStatService(auth);
        }

        /// <summary>
        /// Argument order differs between methods: the first four take AllianceID last and the
        /// other four take it first. Each call forwards in its own declared order.
        /// </summary>
        public List<AvsStat> GetAvsStats(DateTime DateFrom, DateTime DateTo, bool Top10, int AllianceID) { return Task.Run(() => this.svc.GetAvsStats(DateFrom, DateTo, Top10, AllianceID)).Result; }
        public List<NpPeStat> GetNpPeStats(int Year, int Month, int AllianceID) { return Task.Run(() => this.svc.GetNpPeStats(Year, Month, AllianceID)).Result; }
        public List<PtUnitAvgStat> GetPtUnitAvgStats(DateTime DateFrom, DateTime DateTo, bool Top10, int AllianceID) { return Task.Run(() => this.svc.GetPtUnitAvgStats(DateFrom, DateTo, Top10, AllianceID)).Result; }
        public List<ReExamStat> GetReExamStats(DateTime DateFrom, DateTime DateTo, bool Top10, int AllianceID) { return Task.Run(() => this.svc.GetReExamStats(DateFrom, DateTo, Top10, AllianceID)).Result; }
        public List<ConvComparisonStat> GetConvComparisonStats(int AllianceID, DateTime DateFrom, DateTime DateTo) { return Task.Run(() => this.svc.GetConvComparisonStats(AllianceID, DateFrom, DateTo)).Result; }
        public List<RDstat> GetRDStats(int AllianceID, DateTime DateFrom, DateTime DateTo) { return Task.Run(() => this.svc.GetRDStats(AllianceID, DateFrom, DateTo)).Result; }
        /// <summary>
        /// Fourteen arguments pair string filters with bool flags (Items with ShowItem, Categories
        /// with ShowCategory, and so on) and pass by position, so a flag placed beside the wrong
        /// filter still compiles. FacilityIDs reaches the service as the same list object.
        /// </summary>
        public List<ChargeStat> GetChargeStats(int AllianceID, List<int> FacilityIDs, DateTime DateFrom, DateTime DateTo, bool ShowRegion, bool ShowState, string Items, bool ShowItem, string Categories, bool ShowCategory, string CptCodes, bool ShowCptCode, string Descriptions, bool ShowDescription) { return Task.Run(() => this.svc.GetChargeStats(AllianceID, FacilityIDs, DateFrom, DateTo, ShowRegion, ShowState, Items, ShowItem, Categories, ShowCategory, CptCodes, ShowCptCode, Descriptions, ShowDescription)).Result; }
        public List<CollectionsPerMonthStat> GetCollectionsPerMonthStats(int AllianceID, int Year) { return Task.Run(() => this.svc.GetCollectionsPerMonthStats(AllianceID, Year)).Result; }

        // Disposable
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Disposes the service no matter what the disposing flag says.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            this.svc?.Dispose();
        }

    }

}
