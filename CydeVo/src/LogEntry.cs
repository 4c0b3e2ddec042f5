/*
 * Holds one log line: a nullable Entered time, the User and a Description, built from literal
 * values or from a DataRow.
 */
using System.Data;

namespace CydeVo
{
    public class LogEntry
    {
        public LogEntry()
        {
            User = "";
            Description = "";
        }

        public LogEntry(System.DateTime? entered, string user, string description)
        {
            Entered = entered;
            User = user;
            Description = description;
        }

        /// <summary>
        /// Reads the Entered, User and Description columns by name through the RDateTimeNull and
        /// RString extensions.
        /// </summary>
        public LogEntry(System.Data.DataRow r)
        {
            Entered = r.RDateTimeNull("Entered");
            User = r.RString("User");
            Description = r.RString("Description");
        }

        public System.DateTime? Entered { get; set; }
        public string User { get; set; }
        public string Description { get; set; }
    }
}
