namespace CydeVo.Model
{
    /// <summary>
    /// The portal's patient lookup answers the same portal account shape as PortalUserPatient.
    /// </summary>
    public class PatientPortalUserPatient : PortalUserPatient
    {
    }
}
