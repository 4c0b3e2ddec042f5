/*
 * Pairs an int ID and Value with an optional Description, which starts empty unless it is
 * supplied.
 */
namespace CydeVo
{
    public class IdAndInt
    {
        public IdAndInt()
        {
            Description = "";
        }

        public IdAndInt(int ID, int Value)
        {
            this.ID = ID;
            this.Value = Value;
            Description = "";
        }

        /// <summary>
        /// Unlike the other two constructors, this one stores Description as given, so it may be
        /// null.
        /// </summary>
        public IdAndInt(int ID, int Value, string description)
        {
            this.ID = ID;
            this.Value = Value;
            Description = description;
        }

        public int ID { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
    }
}
