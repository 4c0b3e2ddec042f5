/*
 * Event data with a protocol ID, a region ID and a description; the parameterless form leaves the
 * IDs at 0 and Description null.
 */
using System;

namespace NorroTra
{
    public class ProtocolEventArgs : EventArgs
    {
        public ProtocolEventArgs()
        {
        }

        public ProtocolEventArgs(int id, int regionId, string description)
        {
            ID = id;
            RegionID = regionId;
            Description = description;
        }

        public int ID { get; set; }

        public int RegionID { get; set; }

        public string Description { get; set; }
    }
}
