namespace CydeVo.QueryObj
{
    /// <summary>
    /// Adds an item to a check list; ParentID is the check list template or the patient check
    /// list it goes into.
    /// </summary>
    public class InsertCheckListItemQueryObj
    {
        public int ParentID { get; set; }
        public string Description { get; set; }
        public string Data { get; set; }
    }
}
