/*
 * Holds Code, Name and Value strings plus an int ID, built from literal values or from a DataRow.
 */
namespace CydeVo
{
    public class CodeAndValue
    {
        public CodeAndValue()
        {
            Code = "";
            Name = "";
            Value = "";
        }

        public CodeAndValue(System.Data.DataRow r)
        {
            Code = r.RCode();
            // Name is optional in the row: CheckCol guards the read, so a row without a Name
            // column gives an empty Name.
            Name = r.CheckCol("Name") ? r.RName() : "";
            Value = r.RValue();
        }

        public CodeAndValue(string code, string value)
        {
            Code = code;
            Name = "";
            Value = value;
        }

        public CodeAndValue(string code, string name, string value)
        {
            Code = code;
            Name = name;
            Value = value;
        }

        /// <summary>
        /// This is the only constructor that sets ID; the others leave it at 0.
        /// </summary>
        public CodeAndValue(int id, string code, string value)
        {
            ID = id;
            Code = code;
            Name = "";
            Value = value;
        }

        public string Code { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public int ID { get; set; }
    }
}
