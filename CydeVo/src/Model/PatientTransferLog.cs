namespace CydeVo.Model
{
    /// <summary>
    /// A record of a patient copied from one facility to another. The service also sends it as the
    /// query body, with only the source fields set.
    /// </summary>
    public class PatientTransferLog
    {
        public int SourceFacilityID { get; set; }
        public int SourcePatientID { get; set; }
        public int DestFacilityID { get; set; }
        public int DestPatientID { get; set; }
    }
}
