namespace CydeVo.Model
{
    /// <summary>
    /// Places an ortho test in a condition's list at Ordinal.
    /// </summary>
    public class ConditionOrthoTest
    {
        public int ConditionID { get; set; }
        public int OrthoID { get; set; }
        public int Ordinal { get; set; }
    }
}
