/*
 * Holds group check, check and patient IDs plus a charge date; an unset ChargeDate equals
 * DateTime.MinValue.
 */
using System;

namespace CydeVo.QueryObj
{
    public class DeleteCheckPatientQueryObj
    {
        public int GroupCheckID { get; set; }
        public int CheckID { get; set; }
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
    }
}
