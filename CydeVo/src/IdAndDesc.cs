/*
 * Holds an ID, Code and Description, with constructors for the ID and description, the code and
 * description, or all three.
 */
namespace CydeVo
{
    public class IdAndDesc
    {
        public IdAndDesc()
        {
            Code = "";
            Description = "";
        }

        /// <summary>
        /// Code is set to empty when only the ID and description are given.
        /// </summary>
        public IdAndDesc(int id, string description)
        {
            ID = id;
            Code = "";
            Description = description;
        }

        public IdAndDesc(int id, string code, string description)
        {
            ID = id;
            Code = code;
            Description = description;
        }

        /// <summary>
        /// ID stays at 0 in this form.
        /// </summary>
        public IdAndDesc(string code, string description)
        {
            Code = code;
            Description = description;
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
