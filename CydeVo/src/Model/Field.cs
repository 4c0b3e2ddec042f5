namespace CydeVo.Model
{
    /// <summary>
    /// A column of a table: its name and whether it takes null.
    /// </summary>
    public class Field
    {
        public string Name { get; set; }
        public bool Nullable { get; set; }
    }
}
