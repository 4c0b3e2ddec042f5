namespace CydeVo.Model
{
    /// <summary>
    /// A user's rights on one file vault category or entity tree node.
    /// </summary>
    public class CategoryPerm
    {
        public bool CanAdd { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool CanShare { get; set; }
        public bool CanArchive { get; set; }
        public bool Locked { get; set; }
    }
}
