namespace CydeVo.Model
{
    /// <summary>
    /// A field of a New York workers' compensation or personal injury form.
    /// </summary>
    public class NYWCField
    {
        public int ID { get; set; }
        public bool Hidden { get; set; }
    }
}
