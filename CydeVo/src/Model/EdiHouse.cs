namespace CydeVo.Model
{
    /// <summary>
    /// A clearing house; Protocol tells how files reach it (for example "EMAIL").
    /// </summary>
    public class EdiHouse
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Protocol { get; set; }
    }
}
