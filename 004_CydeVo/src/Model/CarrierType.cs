namespace CydeVo.Model
{
    public class CarrierType
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int HCFABox1ID { get; set; }
    }
}
