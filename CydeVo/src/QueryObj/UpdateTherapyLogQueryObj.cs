/*
 * Bags for changing one aspect of a therapy log, each keyed by TherapyLogID. Start and stop times
 * arrive as strings, while the direct start, end and range edits use DateTime values with an IsUtc
 * flag alongside them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class StartTherapyLogQueryObj
    {
        public int TherapyLogID { get; set; }
        public string StartTime { get; set; }
    }

    public class StopTherapyLogQueryObj
    {
        public int TherapyLogID { get; set; }
        public string StopTime { get; set; }
    }

    public class UpdateTherapyLogTimesQueryObj
    {
        public int TherapyLogID { get; set; }
        /// <summary>
        /// A list of IdAndDateRange entries; null unless assigned.
        /// </summary>
        public List<IdAndDateRange> Times { get; set; }
        public bool IsUtc { get; set; }
    }

    public class UpdateTherapyLogEndTimeQueryObj
    {
        public int TherapyLogID { get; set; }
        /// <summary>
        /// Non-nullable, so an unset EndTime is DateTime.MinValue; IsUtc defaults to false.
        /// </summary>
        public DateTime EndTime { get; set; }
        public bool IsUtc { get; set; }
    }

    public class UpdateTherapyLogStartTimeQueryObj
    {
        public int TherapyLogID { get; set; }

        public DateTime StartTime { get; set; }
        public bool IsUtc { get; set; }
    }

    public class UpdateTherapyLogNotesQueryObj
    {
        public int TherapyLogID { get; set; }
        public string Value { get; set; }
    }

    public class UpdateTherapyLogExTimeQueryObj
    {
        public int TherapyLogID { get; set; }
        /// <summary>
        /// ExTime is a whole int; no unit is fixed here.
        /// </summary>
        public int ExTime { get; set; }
    }

    public class UpdateTherapyLogGroupExQueryObj
    {
        public int TherapyLogID { get; set; }
        public bool GroupEx { get; set; }
    }

    public class UpdateTherapyLogExNotesQueryObj
    {
        public int TherapyLogID { get; set; }
        public string Notes { get; set; }
    }

    public class UpdateTherapyLogVisitDateQueryObj
    {
        public int TherapyLogID { get; set; }
        /// <summary>
        /// Visit date as a string, like the other therapy log bags.
        /// </summary>
        public string VisitDate { get; set; }
    }



}
