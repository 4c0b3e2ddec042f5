/*
 * Holds a patient case ID and a DOS date used to fetch a patient invoice.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPatientInvoiceQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime DOS { get; set; }
    }
}
