/*
 * Event data with an ID and either one string Value or a pair, Value1 and Value2.
 */
using System;

namespace NorroTra
{
    public class InsCoverageEventArgs : EventArgs
    {
        public InsCoverageEventArgs(int id, string value)
        {
            ID = id;
            Value = value;
        }

        public InsCoverageEventArgs(int id, string value1, string value2)
        {
            ID = id;
            Value1 = value1;
            Value2 = value2;
        }

        public int ID { get; set; }

        /// <summary>
        /// Because of these initializers, a string property that its constructor does not set is
        /// empty rather than null; a null argument still overrides that.
        /// </summary>
        public string Value { get; set; } = "";

        public string Value1 { get; set; } = "";

        public string Value2 { get; set; } = "";
    }
}
