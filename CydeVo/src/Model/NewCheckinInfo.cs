/*
 * Check-in details for one appointment: a time string, info text, an alert flag, a PIN, a room and
 * a CcApproval flag.
 */
namespace CydeVo.Model
{
    public class NewCheckinInfo
    {
        public string CheckinTime { get; set; }

        public string Info { get; set; }

        public bool Alert { get; set; }

        public string PIN { get; set; }

        public string Room { get; set; }

        public bool CcApproval { get; set; }

        public int AppointID { get; set; }
    }
}
