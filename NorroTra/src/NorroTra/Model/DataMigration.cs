/*
 * Turns data rows into simple records: ConversionScript holds an ordinal, code and value, and
 * DbTable holds a table name, a row count and FKs text, each read through the CydeVo row extension
 * methods.
 */
using CydeVo;
using System.Data;

namespace NorroTra.Model
{
    public class ConversionScript
    {
        #region Init
        public ConversionScript(int ordinal, string code)
        {
            Ordinal = ordinal;
            Code = code;
            // Without a value argument, Value becomes an empty string rather than null.
            Value = "";
        }

        public ConversionScript(int ordinal, string code, string value)
        {
            Ordinal = ordinal;
            Code = code;
            Value = value;
        }

        public ConversionScript(DataRow r)
        {
            Ordinal = r.ROrdinal();
            Code = r.RCode();
            Value = r.RValue();
        }
        #endregion

        #region Properties
        public int Ordinal { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
        #endregion
    }

    public class DbTable
    {
        #region Init
        public DbTable(DataRow r)
        {
            Ordinal = r.ROrdinal();
            TableName = r.RString("TableName");
            Rows = r.RInt("Rows");
            // FKs becomes an empty string whenever CheckCol reports false for that column.
            FKs = r.CheckCol("FKs") ? r.RString("FKs") : "";
        }
        #endregion

        #region Properties
        public int Ordinal { get; set; }
        public string TableName { get; set; }
        public int Rows { get; set; }
        public string FKs { get; set; }
        #endregion
    }
}
