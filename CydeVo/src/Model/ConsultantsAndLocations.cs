using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// The consultants and the facilities (locations) a user may pick from in the report and stat
    /// screens. Both lists start empty.
    /// </summary>
    public class ConsultantsAndLocations
    {
        public List<IdAndDescription> Consultants { get; set; } = new List<IdAndDescription>();
        public List<Database> Locations { get; set; } = new List<Database>();
    }
}
