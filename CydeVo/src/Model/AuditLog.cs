/*
 * Holds one audit trail entry as plain settable properties. It records when and by whom the entry
 * was made, what it describes, and a table name and record ID, both kept as strings.
 */
using System;

namespace CydeVo.Model
{
    // ReSharper disable once InconsistentNaming
    public class AuditLog
    {

        public DateTime EntryDate { get; set; }

        public string User { get; set; }

        public string Description { get; set; }

        public string Patient { get; set; }

        public string Case { get; set; }

        public string Details { get; set; }

        public string RefTable { get; set; }

        public string RefID { get; set; }
    }
}
