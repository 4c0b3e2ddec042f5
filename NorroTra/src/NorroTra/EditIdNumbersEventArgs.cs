/*
 * Event data pairing an integer ID and a description with a table name, all three required by the
 * only constructor.
 */
using System;

namespace NorroTra
{
    public class EditIdNumbersEventArgs : EventArgs
    {
        public EditIdNumbersEventArgs(int id, string description, string table)
        {
            ID = id;
            Description = description;
            Table = table;
        }

        public int ID { get; set; }

        public string Description { get; set; }

        public string Table { get; set; }
    }
}
