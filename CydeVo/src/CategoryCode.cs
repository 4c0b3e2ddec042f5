/*
 * Holds a Category, Code and Value string triple, built empty, from three strings, or copied from
 * a TpValue record.
 */
namespace CydeVo
{
    public class CategoryCode
    {
        /// <summary>
        /// The property initializers make all three strings empty by default, including for the
        /// parameterless constructor.
        /// </summary>
        public string Category { get; set; } = "";
        public string Code { get; set; } = "";
        public string Value { get; set; } = "";

        public CategoryCode() { }
        public CategoryCode(string category, string code, string value)
        {
            Category = category;
            Code = code;
            Value = value;
        }

        /// <summary>
        /// Copies the three same-named fields from r; a null r throws NullReferenceException.
        /// </summary>
        public CategoryCode(CydeVo.Model.TpValue r)
        {
            Category = r.Category;
            Code = r.Code;
            Value = r.Value;
        }
    }
}
