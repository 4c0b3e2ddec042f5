namespace CydeVo.Model
{
    /// <summary>
    /// The short patient row cached for patient dropdowns. The property order is the column order
    /// of the table built from a list of these: ID, then AcctNo, then the names.
    /// </summary>
    public class PatientRaw
    {
        public int ID { get; set; }
        public string AcctNo { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
    }
}
