namespace CydeVo.Model
{
    /// <summary>
    /// A default folder of a file vault category's entity tree.
    /// </summary>
    public class DefaultEntityTree
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
