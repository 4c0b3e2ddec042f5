/*
 * Describes a span between two nullable dates, with a Description, an Sql string and a Monthly
 * flag.
 */
namespace CydeVo
{
    public class DateRange
    {
        /// <summary>
        /// Both dates stay null and Monthly stays false; only the two strings get empty values.
        /// </summary>
        public DateRange()
        {
            Description = "";
            Sql = "";
        }

        /// <summary>
        /// A single date fills both ends, so the range covers just that one date.
        /// </summary>
        public DateRange(System.DateTime? date)
        {
            Description = "";
            DateFrom = date;
            DateTo = date;
            Sql = "";
        }

        public DateRange(System.DateTime? from, System.DateTime? to)
        {
            Description = "";
            DateFrom = from;
            DateTo = to;
            Sql = "";
        }

        /// <summary>
        /// Monthly is optional and defaults to false. The strings are stored as given, so nulls
        /// passed here stay null.
        /// </summary>
        public DateRange(string description, System.DateTime? from, System.DateTime? to, string sql, bool monthly = false)
        {
            Description = description;
            DateFrom = from;
            DateTo = to;
            Sql = sql;
            Monthly = monthly;
        }

        public string Description { get; set; }
        public System.DateTime? DateFrom { get; set; }
        public System.DateTime? DateTo { get; set; }
        public string Sql { get; set; }
        public bool Monthly { get; set; }
    }
}
