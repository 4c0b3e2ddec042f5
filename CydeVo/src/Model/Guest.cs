/*
 * Holds the minimal identity of a guest: account number, name parts, case type, referral source
 * and referring patient IDs, with no behavior.
 */
namespace CydeVo.Model
{
    public class Guest
    {
        public int ID { get; set; }
        public int CaseTypeID { get; set; }
        public string AcctNo { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        public string LastName { get; set; }
        public int RefSourceID { get; set; }
        public int ReferringPatID { get; set; }
    }
}
