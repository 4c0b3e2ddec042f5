/*
 * Event data with a key, a database ID and a date range; unlike DateRangeEventArgs, both dates are
 * non-nullable and required.
 */
using System;

namespace NorroTra
{
    public class StatSummaryEventArgs : EventArgs
    {
        public StatSummaryEventArgs(string key, int databaseId, DateTime dateFrom, DateTime dateTo)
        {
            Key = key;
            DatabaseID = databaseId;
            DateFrom = dateFrom;
            DateTo = dateTo;
        }

        public string Key { get; set; }

        public int DatabaseID { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }
    }
}
