namespace CydeVo.Model
{
    /// <summary>
    /// A treatment room of the location. Therapy marks rooms used for therapy.
    /// </summary>
    public class Room
    {
        public int ID { get; set; }
        public string Code { get; set; } = "";
        public string Description { get; set; } = "";
        public int Ordinal { get; set; }
        public bool Therapy { get; set; }
    }
}
