/*
 * Visit code parameter holders: a new code with its color and minute bounds, a copy keyed by
 * source ID with a new code, description and Hidden flag, and a single-field update.
 */
namespace CydeVo.QueryObj
{
    public class InsertNewVisitCodeQueryObj
    {
        public string VisitCode { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Color is a plain int, and Minutes, MinTime and MaxTime are integers with no check here
        /// that MinTime is at most MaxTime.
        /// </summary>
        public int Color { get; set; }
        public int Minutes { get; set; }
        public int MinTime { get; set; }
        public int MaxTime { get; set; }
        public bool Active { get; set; }
    }

    public class UpdateVisitCodeFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        /// <summary>
        /// Value is typed object, so it can carry any type for the named Field; nothing here checks
        /// that the two match.
        /// </summary>
        public object Value { get; set; }
    }

    public class CopyVisitCodeQueryObj
    {
        /// <summary>
        /// ID names the visit code to copy from; Code and Description give the new copy its own
        /// values.
        /// </summary>
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Hidden { get; set; }
    }
}
