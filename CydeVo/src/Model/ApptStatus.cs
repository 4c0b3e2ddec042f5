/*
 * Appointment status with id, code, description and a Noappt flag. The four-argument constructor
 * sets all four; the empty one leaves the strings null.
 */
namespace CydeVo.Model
{
    public class ApptStatus
    {
        public ApptStatus()
        {
        }

        public ApptStatus(int id, string code, string description, bool noAppt)
        {
            ID = id;
            Code = code;
            Description = description;
            Noappt = noAppt;
        }

        public int ID { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public bool Noappt { get; set; }
    }
}
