namespace CydeVo.Model
{
    /// <summary>
    /// One item of a check list template, in ID order.
    /// </summary>
    public class CheckListItem
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string Data { get; set; }
    }
}
