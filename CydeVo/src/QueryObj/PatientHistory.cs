/*
 * Parameter objects for family health history, which carry a whole FamilyHealthHistory model in H
 * alongside the patient and portal IDs, and for inserting and updating patient surgeries.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class FamilyHealthHistoryQueryObj
    {
        public int PatientID { get; set; }
        public int PortalID { get; set; }
        public FamilyHealthHistory H { get; set; }
    }

    /// <summary>
    /// Has the same two IDs as the class above but no H.
    /// </summary>
    public class ReconcileFamilyHealthHistoryQueryObj 
    {
        public int PatientID { get; set; }
        public int PortalID { get; set; }
    }

    public class InsertPatientSurgeryQueryObj
    {
        public int PatientID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public bool Trauma { get; set; }
        public bool Other { get; set; }
    }

    public class UpdatePatientSurgeryQueryObj
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
