/*
 * One query record for a patient: who ran it and when, plus the carrier, service type and criteria
 * as text.
 */
using System;

namespace CydeVo.Model
{
    public class EbQuery
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public string Carrier { get; set; }
        public string ServiceType { get; set; }
        public string Criteria { get; set; }
    }
}
