/*
 * Pairs a Name with a list of CodeAndValue settings. The list is kept by reference and is null
 * after the parameterless constructor.
 */
using System.Collections.Generic;

namespace CydeVo
{
    public class NameAndSettings
    {
        public NameAndSettings()
        {
        }

        public NameAndSettings(string name, List<CodeAndValue> settings)
        {
            Name = name;
            Settings = settings;
        }

        public string Name { get; set; }
        public List<CodeAndValue> Settings { get; set; }
    }
}
