/*
 * Event data pairing a location ID with a patient ID; the constructor takes the location first.
 */
using System;

namespace NorroTra
{
    public class PatientEventArgs : EventArgs
    {
        public PatientEventArgs(int locationId, int patientId)
        {
            LocationID = locationId;
            PatientID = patientId;
        }

        public int LocationID { get; set; }

        public int PatientID { get; set; }
    }
}
