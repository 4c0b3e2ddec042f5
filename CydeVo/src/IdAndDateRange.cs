/*
 * Holds a nullable date range tied to IDs. Which IDs are filled depends on the constructor: the
 * case and insurance IDs, a generic ID, or a PatientID. The IDs a constructor does not set stay at
 * 0.
 */
using System.Data;

namespace CydeVo
{
    public class IdAndDateRange
    {
        public IdAndDateRange() { }

        /// <summary>
        /// Reads PatientCaseID, PatientInsID, DateFrom and DateTo by column name; ID and PatientID
        /// stay at 0.
        /// </summary>
        public IdAndDateRange(System.Data.DataRow r)
        {
            PatientCaseID = r.RInt("PatientCaseID");
            PatientInsID = r.RInt("PatientInsID");
            DateFrom = r.RDateTimeNull("DateFrom");
            DateTo = r.RDateTimeNull("DateTo");
        }

        public IdAndDateRange(int patientCaseID, int patientInsID, System.DateTime? dateFrom, System.DateTime? dateTo)
        {
            PatientCaseID = patientCaseID;
            PatientInsID = patientInsID;
            DateFrom = dateFrom;
            DateTo = dateTo;
        }

        public IdAndDateRange(int id, System.DateTime? dateFrom, System.DateTime? dateTo)
        {
            ID = id;
            DateFrom = dateFrom;
            DateTo = dateTo;
        }

        /// <summary>
        /// Sets only PatientID; both dates stay null.
        /// </summary>
        public IdAndDateRange(int PatientID)
        {
            this.PatientID = PatientID;
        }

        public int ID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientInsID { get; set; }
        public System.DateTime? DateFrom { get; set; }
        public System.DateTime? DateTo { get; set; }
    }
}
