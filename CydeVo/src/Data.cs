/*
 * Holds an ID, Code and Value, built from literal values or from a DataRow.
 */
using System.Data;

namespace CydeVo
{
    public class Data
    {
        public Data()
        {
            ID = 0;
            Code = "";
            Value = "";
        }

        /// <summary>
        /// Code is set to empty here because only ID and Value are given.
        /// </summary>
        public Data(int ID, string Value)
        {
            this.ID = ID;
            Code = "";
            this.Value = Value;
        }

        public Data(int ID, string Code, string Value)
        {
            this.ID = ID;
            this.Code = Code;
            this.Value = Value;
        }

        /// <summary>
        /// Leaves ID at its default of 0.
        /// </summary>
        public Data(string Code, string Value)
        {
            this.Code = Code;
            this.Value = Value;
        }

        /// <summary>
        /// Reads ID, Code and Value through the RId, RCode and RValue DataRow extensions.
        /// </summary>
        public Data(System.Data.DataRow r)
        {
            ID = r.RId();
            Code = r.RCode();
            Value = r.RValue();
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
