namespace CydeVo.Model
{
    /// <summary>
    /// One scheduled draft of a wellness contract, as the contract service lists them. No part
    /// reads its fields yet.
    /// </summary>
    public class WellnessContractSchedule
    {
    }
}
