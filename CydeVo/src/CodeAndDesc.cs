/*
 * Holds a Code and Description, with ID, Display and Selected extras for list items.
 */
namespace CydeVo
{
    public class CodeAndDesc
    {
        /// <summary>
        /// Only the two strings are initialized; ID, Display and Selected keep their defaults of 0
        /// and false.
        /// </summary>
        public CodeAndDesc()
        {
            Code = "";
            Description = "";
        }

        /// <summary>
        /// The parameter names match the properties, so "this." is needed to assign them.
        /// </summary>
        public CodeAndDesc(string Code, string Description)
        {
            this.Code = Code;
            this.Description = Description;
        }

        public CodeAndDesc(string Code, string Description, bool Selected)
        {
            this.Code = Code;
            this.Description = Description;
            this.Selected = Selected;
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Display { get; set; }
        public bool Selected { get; set; }
    }
}
