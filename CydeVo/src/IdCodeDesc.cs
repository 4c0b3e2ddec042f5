/*
 * Holds an ID, Code, Description and Value, where Value is optional.
 */
namespace CydeVo
{
    public class IdCodeDesc
    {
        /// <summary>
        /// Sets every field explicitly: the strings to empty and ID to 0.
        /// </summary>
        public IdCodeDesc()
        {
            ID = 0;
            Code = "";
            Description = "";
            Value = "";
        }

        /// <summary>
        /// Value defaults to empty when the three-argument form is used.
        /// </summary>
        public IdCodeDesc(int ID, string Code, string Description)
        {
            this.ID = ID;
            this.Code = Code;
            this.Description = Description;
            Value = "";
        }

        public IdCodeDesc(int ID, string Code, string Description, string Value)
        {
            this.ID = ID;
            this.Code = Code;
            this.Description = Description;
            this.Value = Value;
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
    }
}
