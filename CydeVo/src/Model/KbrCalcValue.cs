namespace CydeVo.Model
{
    /// <summary>
    /// One figure of a KbrCalc: the calculation Name, the TimeRange it covers, and its Value.
    /// </summary>
    public class KbrCalcValue
    {
        public string Name { get; set; }
        public string TimeRange { get; set; }
        public decimal Value { get; set; }
    }
}
