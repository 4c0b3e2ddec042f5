/*
 * Carries an ID, a non-nullable visit date and a patient case ID.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdatePortalVisitDateQueryObj
    {
        public int ID { get; set; }
        public DateTime VisitDate { get; set; }
        public int PatientCaseID { get; set; }
    }
}
