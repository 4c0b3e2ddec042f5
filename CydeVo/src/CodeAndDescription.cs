/*
 * Holds a Code and Description pair, built from strings or read from a DataRow.
 */
using System.Data;

namespace CydeVo
{
    public class CodeAndDescription
    {
        /// <summary>
        /// Leaves both Code and Description null.
        /// </summary>
        public CodeAndDescription()
        {
        }

        /// <summary>
        /// Reads both values through the RCode and RDescription DataRow extensions.
        /// </summary>
        public CodeAndDescription(System.Data.DataRow r)
        {
            Code = r.RCode();
            Description = r.RDescription();
        }

        public CodeAndDescription(string code, string description)
        {
            Code = code;
            Description = description;
        }

        public string Code { get; set; }
        public string Description { get; set; }
    }
}
