/*
 * Carries appointment details from whoever raises an appointment event to its handlers. Each
 * constructor fills a different subset: patient and appointment ids, an Appointment, a location
 * plus an Appointment, or a SchedAppt. Properties a constructor does not set keep their defaults
 * (0, null, false). ApptDate and VisitType read from Appt first and fall back to SchedAppt, so
 * handlers can use them whichever object the event was built from.
 */
using CydeVo.Model;
using System;

namespace ZendeTor {
    public class ApptEventArgs : EventArgs {
        public ApptEventArgs(int patientID, int appointID) {
            this.PatientID = patientID;
            this.AppointID = appointID;
        }

        public ApptEventArgs(Appointment appt) {
            this.Appt = appt;
        }

        public ApptEventArgs(int LocationID, Appointment appt) {
            this.LocationID = LocationID;
            this.Appt = appt;
        }

        public ApptEventArgs(SchedAppt sched_appt) {
            this.SchedAppt = sched_appt;
        }

        public int LocationID { get; set; }
        public int PatientID { get; set; }
        public int AppointID { get; set; }

        public Appointment Appt { get; set; }
        public SchedAppt SchedAppt { get; set; }

        /// <summary>
        /// Null only when neither Appt nor SchedAppt is set; Appt wins when both are present.
        /// </summary>
        public DateTime? ApptDate {
            get {
                if (Appt != null)
                    return Appt.ApptDate;
                else if (SchedAppt != null)
                    return SchedAppt.ApptDate;
                else
                    return null;
            }
        }
        /// <summary>
        /// Skips null or empty values, so "" on Appt falls through to SchedAppt's "OV". Returns ""
        /// rather than null when neither source has text.
        /// </summary>
        public string VisitType {
            get {
                if (Appt != null && Appt.VisitType != null && Appt.VisitType.Length > 0) {
                    return Appt.VisitType;
                } else if (SchedAppt != null && SchedAppt.VisitType != null && SchedAppt.VisitType.Length > 0) {
                    return SchedAppt.VisitType;
                } else {
                    return "";
                }
            }
        }

        public bool PushCheckin { get; set; }
        public bool StatusChanged { get; set; }
    }
}
