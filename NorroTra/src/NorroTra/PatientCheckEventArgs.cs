/*
 * Event data in two shapes: a list of check IDs with NotifyDoctorCheckOut, or a single CheckID
 * with the NotifyDoctor and Doctor flags.
 */
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class PatientCheckEventArgs : EventArgs
    {
        public PatientCheckEventArgs(bool notifyDoctorCheckOut, List<int> checkIds)
        {
            NotifyDoctorCheckOut = notifyDoctorCheckOut;
            CheckIDs = checkIds;
        }

        /// <summary>
        /// The list form leaves CheckID at 0 and NotifyDoctor false; this form leaves CheckIDs null
        /// and NotifyDoctorCheckOut false.
        /// </summary>
        public PatientCheckEventArgs(bool notifyDoctor, bool doctor, int checkId)
        {
            NotifyDoctor = notifyDoctor;
            Doctor = doctor;
            CheckID = checkId;
        }

        public bool NotifyDoctor { get; set; }

        public List<int> CheckIDs { get; set; }

        public bool Doctor { get; set; }

        public int CheckID { get; set; }

        public bool NotifyDoctorCheckOut { get; set; }
    }
}
