/*
 * Pairs a Name with a Description, built from strings or from a DataRow read through RName and
 * RDescription. The parameterless form leaves both null.
 */
using System.Data;

namespace CydeVo
{
    public class NameAndDescription
    {
        public NameAndDescription() { }

        public NameAndDescription(System.Data.DataRow r)
        {
            Name = r.RName();
            Description = r.RDescription();
        }

        public NameAndDescription(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; set; }
        public string Description { get; set; }
    }
}
