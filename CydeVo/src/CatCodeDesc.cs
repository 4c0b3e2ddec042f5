/*
 * Holds a Category, Code and Description string triple.
 */
namespace CydeVo
{
    public class CatCodeDesc
    {
        /// <summary>
        /// Sets all three strings to empty so that none of them starts as null.
        /// </summary>
        public CatCodeDesc()
        {
            Category = "";
            Code = "";
            Description = "";
        }

        /// <summary>
        /// Stores the arguments as given, so a null passed here stays null.
        /// </summary>
        public CatCodeDesc(string category, string code, string description)
        {
            Category = category;
            Code = code;
            Description = description;
        }

        public string Category { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
