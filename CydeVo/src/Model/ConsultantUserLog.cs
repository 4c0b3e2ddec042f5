/*
 * One log entry: its date, the username, and a description.
 */
using System;

namespace CydeVo.Model
{
    public class ConsultantUserLog
    {
        public DateTime EntryDate { get; set; }
        public string Username { get; set; }
        public string Description { get; set; }
    }
}
