using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A location's request for a product to be added. Approved is -1 while pending, 1 when
    /// approved and 0 when denied; Username and ActionDate record who decided and when.
    /// </summary>
    public class ProductRequest
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public int FacilityID { get; set; }
        public string FacilityCode { get; set; } = "";
        public string Company { get; set; } = "";
        public string Code { get; set; } = "";
        public string Description { get; set; } = "";
        public int Approved { get; set; }
        public string Username { get; set; } = "";
        public DateTime? ActionDate { get; set; }
        public string Comment { get; set; } = "";
    }
}
