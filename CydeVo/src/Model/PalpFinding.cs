namespace CydeVo.Model
{
    /// <summary>
    /// One palpation finding sent for a visit: the palpated site, its side, the palpation type and
    /// the state found.
    /// </summary>
    public class PalpFinding
    {
        public string Name { get; set; } = "";
        public bool LeftRight { get; set; }
        public string PalpTypeCode { get; set; } = "";
        public RenvatecState Value { get; set; }
    }
}
