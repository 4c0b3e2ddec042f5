namespace CydeVo.QueryObj
{
    /// <summary>
    /// A support ticket from a user of a facility. Called tells whether the user phoned in; Emp
    /// and EmpUserID name the employee who took it.
    /// </summary>
    public class InsertSupportTicketQueryObj
    {
        public int UserID { get; set; }
        public int FacilityID { get; set; }
        public bool Called { get; set; }
        public bool Emp { get; set; }
        public int EmpUserID { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Account { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Email { get; set; }
    }
}
