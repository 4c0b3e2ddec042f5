namespace CydeVo.Model
{
    /// <summary>
    /// Whether a user has access to a facility; FacilityCode is empty when there is none.
    /// </summary>
    public class FacilityAccess
    {
        public string FacilityCode { get; set; } = "";
        public bool HasAccess { get; set; }
    }
}
