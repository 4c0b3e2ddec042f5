/*
 * Holds one statement batch: user, ID, statement, range and payment due dates, a description, a
 * Settings string and a patient. All dates are non-nullable, so unset ones are DateTime.MinValue.
 */
using System;

namespace CydeVo.QueryObj
{
    public class StatementBatchQueryObj
    {
        public string User { get; set; }
        public int ID { get; set; }
        public DateTime StatementDate { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime PmtDueDate { get; set; }
        public string Description { get; set; }
        public string Settings { get; set; }        
        public int PatientID { get; set; }
    }
}
