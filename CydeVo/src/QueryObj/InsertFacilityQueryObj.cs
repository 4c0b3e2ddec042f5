namespace CydeVo.QueryObj
{
    /// <summary>
    /// Creates a facility tied to an existing entity.
    /// </summary>
    public class InsertFacilityQueryObj
    {
        public int EntityID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
