/*
 * One kiosk session for a patient case and visit, tracking type, room, problem data and progress.
 * Completion and deletion each pair a flag with a nullable date that can be left empty.
 */
using System;

namespace CydeVo.Model
{
    public class Kiosk
    {

        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public int PatientCaseID { get; set; }

        public DateTime VisitDate { get; set; }

        public int VisitID { get; set; }

        public int KioskTypeID { get; set; }

        public string Room { get; set; }

        public int NewProblem { get; set; }

        public string NewProblemType { get; set; }

        public string Progress { get; set; }

        public bool Complete { get; set; }

        public DateTime? DateCompleted { get; set; }

        public bool Deleted { get; set; }

        public DateTime? DateDeleted { get; set; }
    }
}
