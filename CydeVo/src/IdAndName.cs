/*
 * Holds an ID, Name and Ordinal, built from literal values or from a DataRow.
 */
using System.Data;

namespace CydeVo
{
    public class IdAndName
    {
        public IdAndName() { }

        public IdAndName(System.Data.DataRow r)
        {
            ID = r.RId();
            Name = r.RName();

            // Ordinal is optional in the row: if there is no Ordinal column, CheckCol fails and
            // Ordinal stays at 0.
            if (r.CheckCol("Ordinal"))
                Ordinal = r.ROrdinal();
        }

        /// <summary>
        /// Ordinal stays at 0 in this form.
        /// </summary>
        public IdAndName(int ID, string Name)
        {
            this.ID = ID;
            this.Name = Name;
        }

        public IdAndName(int ID, string Name, int Ordinal)
        {
            this.ID = ID;
            this.Name = Name;
            this.Ordinal = Ordinal;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int Ordinal { get; set; }
    }
}
