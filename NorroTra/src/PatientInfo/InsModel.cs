namespace NorroTra.Modules.PatientInfo
{
    /// <summary>
    /// One row of the insurance grid of PatientFinCatForCaseView (its InsDataSource columns):
    /// the patient's policy, whether it bills first (PRI) or second (SEC), and its carrier. The
    /// view reads the cells by these names.
    /// </summary>
    public class InsModel
    {
        public int ID { get; set; }
        /// <summary>0 = not included, 1 = primary, 2 = secondary.</summary>
        public int BillToID { get; set; }
        public bool PRI { get; set; }
        public bool SEC { get; set; }
        public int CarrierID { get; set; }
        public string Carrier { get; set; } = "";
        public bool Active { get; set; }
        public string Description { get; set; } = "";
    }
}
