/*
 * Holds an ID with Location, Region and State strings.
 */
namespace CydeVo
{
    public class IdAndRegion
    {
        /// <summary>
        /// Without a location argument, Location is set to empty rather than left null.
        /// </summary>
        public IdAndRegion(int id, string region, string state)
        {
            ID = id;
            Location = "";
            Region = region;
            State = state;
        }

        public IdAndRegion(int id, string location, string region, string state)
        {
            ID = id;
            Location = location;
            Region = region;
            State = state;
        }

        public int ID { get; set; }
        public string Location { get; set; }
        public string Region { get; set; }
        public string State { get; set; }
    }
}
