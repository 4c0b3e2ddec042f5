namespace CydeVo.Model
{
    /// <summary>
    /// A body region that orthopedic tests are grouped under. Extremity marks regions outside the
    /// spine.
    /// </summary>
    public class OrthoRegion
    {
        public int ID { get; set; }
        public string Description { get; set; } = "";
        public bool Extremity { get; set; }
        public int Ordinal { get; set; }
    }
}
