/*
 * Holds a narrative report record for a patient case. It can be built empty or from a DataRow
 * through the row-reading extension helpers.
 */
using System;
using System.Data;

namespace CydeVo.Model
{
    public class Narrative
    {

        public Narrative()
        {

        }

        /// <summary>
        /// Most columns are read unconditionally. PatientID, Case and Recipient are read only when
        /// CheckCol returns true for that column name, so without them PatientID stays 0 and the
        /// strings stay null. DateCompleted is a non-nullable DateTime, so what an empty column
        /// yields depends on RDateTime.
        /// </summary>
        public Narrative(DataRow r)
        {
            ID = r.RId();
            if (r.CheckCol("PatientID"))
            {
                PatientID = r.RInt("PatientID");
            }
            PatientCaseID = r.RInt("PatientCaseID");
            EntryDate = r.REntryDate();
            ReportDate = r.RDateTime("ReportDate");
            PortalID = r.RInt("PortalID");
            DocumentID = r.RInt("DocumentID");
            Complete = r.RBool("Complete");
            DateCompleted = r.RDateTime("DateCompleted");

            if (r.CheckCol("Case"))
            {
                Case = r.RString("Case");
            }
            if (r.CheckCol("Recipient"))
            {
                Recipient = r.RString("Recipient");
            }
        }

        public int ID { get; set; }

        public int PatientID { get; set; }

        public int PatientCaseID { get; set; }

        public DateTime EntryDate { get; set; }

        public DateTime ReportDate { get; set; }

        public int PortalID { get; set; }

        public int DocumentID { get; set; }

        public bool Complete { get; set; }

        public DateTime DateCompleted { get; set; }

        public string Case { get; set; }

        public string Recipient { get; set; }
    }
}
