/*
 * Holds a patient ID and a visit date used to fetch a visit receipt.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetVisitReceiptQueryObj
    {
        public int PatientID { get; set; }
        public DateTime VisitDate { get; set; }      
    }
}
