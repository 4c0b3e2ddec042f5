/*
 * Event data identifying a therapy log by location, log, document and visit IDs, optionally with
 * its TherapyLogData.
 */
using CydeVo.Model;
using System;

namespace NorroTra
{
    public class TherapyLogEventArgs : EventArgs
    {
        /// <summary>
        /// The argument order is location, log, document, visit; all are int, so a swap still
        /// compiles. This form leaves TherapyLogData null.
        /// </summary>
        public TherapyLogEventArgs(int locationId, int therapyLogId, int documentId, int visitId)
        {
            LocationID = locationId;
            TherapyLogID = therapyLogId;
            DocumentID = documentId;
            VisitID = visitId;
        }

        public TherapyLogEventArgs(int locationId, int therapyLogId, int documentId, int visitId, TherapyLogData data)
        {
            LocationID = locationId;
            TherapyLogID = therapyLogId;
            DocumentID = documentId;
            VisitID = visitId;
            TherapyLogData = data;
        }

        public int LocationID { get; set; }

        public int TherapyLogID { get; set; }

        public int DocumentID { get; set; }

        public int VisitID { get; set; }

        public TherapyLogData TherapyLogData { get; set; }
    }
}
