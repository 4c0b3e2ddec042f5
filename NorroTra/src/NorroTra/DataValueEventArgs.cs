/*
 * Event data naming a record ID, a field name and its new value as an object; the parameterless
 * constructor leaves ID at 0 and the rest null.
 */
using System;

namespace NorroTra
{
    public class DataValueEventArgs : EventArgs
    {
        public DataValueEventArgs()
        {
        }

        public DataValueEventArgs(int ID ,string Field, object Value)
        {
            this.ID = ID;
            this.Field = Field;
            this.Value = Value;
        }

        public int ID { get; set; }

        public string Field { get; set; }

        public object Value { get; set; }
    }
}
