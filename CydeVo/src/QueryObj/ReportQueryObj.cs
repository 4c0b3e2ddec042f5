/*
 * Filters for statistics reports: daily, weekly and monthly stats per facility or alliance, visit
 * and exam measures, charge breakdowns and yearly collections. Each is a set of properties; most
 * pair a scope ID with a required DateFrom and DateTo, and GetChargeStatsQueryObj adds text
 * filters with matching show flags.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetDailyStatsQueryObj
    {
        /// <summary>
        /// Carries both AllianceID and FacilityID, unlike the weekly and monthly shapes, which take
        /// only FacilityID.
        /// </summary>
        public int AllianceID { get; set; }
        public int FacilityID { get; set; }
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// DateFrom and DateTo are non-nullable, so unset bounds read as DateTime.MinValue.
        /// </summary>
        public DateTime DateTo { get; set; }
    }

    public class GetWeeklyStatsQueryObj
    {
        public int FacilityID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetMonthlyStatsQueryObj
    {
        public int FacilityID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetDailyStatsForAllianceQueryObj
    {
        public int AllianceID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetWeeklyStatsForAllianceQueryObj
    {
        public int AllianceID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetMonthlyStatsForAllianceQueryObj
    {
        public int AllianceID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetAvsStatsQueryObj
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        /// <summary>
        /// Top10 is a plain flag and reads false when unset.
        /// </summary>
        public Boolean Top10 { get; set; }
        public int AllianceID { get; set; }
    }

    public class GetNpPeStatsQueryObj
    {
        /// <summary>
        /// Scoped by Year and Month ints rather than dates; unset they read 0.
        /// </summary>
        public int Year { get; set; }
        public int Month { get; set; }
        public int AllianceID { get; set; }
    }

    public class GetPtUnitAvgStatsQueryObj
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public Boolean Top10 { get; set; }
        public int AllianceID { get; set; }
    }

    public class GetReExamStatsQueryObj
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public Boolean Top10 { get; set; }
        public int AllianceID { get; set; }
    }

    public class GetConvComparisonStatsQueryObj
    {
        public int AllianceID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetRDStatsQueryObj
    {
        public int AllianceID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetChargeStatsQueryObj
    {
        public int AllianceID { get; set; }
        /// <summary>
        /// FacilityIDs is null until assigned, and AllianceID stays beside it.
        /// </summary>
        public List<int> FacilityIDs { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public Boolean ShowRegion { get; set; }
        public Boolean ShowState { get; set; }
        /// <summary>
        /// Items, Categories, CptCodes and Descriptions are single strings, not lists, each
        /// followed by a Show flag; how a string splits into values is not set here.
        /// </summary>
        public string Items { get; set; }
        public Boolean ShowItem { get; set; }
        public string Categories { get; set; }
        public Boolean ShowCategory { get; set; }
        public string CptCodes { get; set; }
        public Boolean ShowCptCode { get; set; }
        public string Descriptions { get; set; }
        public Boolean ShowDescription { get; set; }
    }

    public class GetCollectionsPerMonthStatsQueryObj
    {
        public int AllianceID { get; set; }
        /// <summary>
        /// Only a year is given, with no month or date range.
        /// </summary>
        public int Year { get; set; }
    }
}
