using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// The locations a user may open, with the grid fields (Key is the column, Description its
    /// caption) the search shows.
    /// </summary>
    public class LocationSearch
    {
        public List<Database> Locations { get; set; } = new List<Database>();
        public List<KeyAndDescription> Fields { get; set; } = new List<KeyAndDescription>();
    }
}
