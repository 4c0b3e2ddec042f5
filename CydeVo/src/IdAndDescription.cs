/*
 * Holds an ID, Description and User, built from literal values or from a DataRow.
 */
using System.Data;

namespace CydeVo
{
    public class IdAndDescription
    {
        public IdAndDescription()
        {
            Description = "";
            User = "";
        }

        /// <summary>
        /// Reads ID and Description through the RId and RDescription extensions. User is not read
        /// from the row and starts empty.
        /// </summary>
        public IdAndDescription(System.Data.DataRow r)
        {
            ID = r.RId();
            Description = r.RDescription();
            User = "";
        }

        public IdAndDescription(int id, string description)
        {
            ID = id;
            Description = description;
            User = "";
        }

        public int ID { get; set; }
        public string Description { get; set; }
        public string User { get; set; }
    }
}
