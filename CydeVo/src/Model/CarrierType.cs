namespace CydeVo.Model
{
    public class CarrierType
    {
        // Which party a charge's balance is with (RespParty), as BillTo numbers them; 3 is the patient.
        public const int NoInsurance = 0;
        public const int Primary = 1;
        public const int Secondary = 2;

        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int HCFABox1ID { get; set; }
    }
}
