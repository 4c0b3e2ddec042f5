/*
 * Plain data holders for visit records, with no logic beyond constructors that copy arguments into
 * properties. VisitType pairs a code and description with two flags and a reason.
 * PatientVisitObject is a compact visit keyed by case, id and appointment. PatientVisit is a wide
 * row that combines patient, provider, case and status fields with six id-and-completed pairs for
 * linked records.
 */
using System;

namespace CydeVo.Model
{
    public class VisitType
    {
        public VisitType() { }

        /// <summary>
        /// The reason parameter lands in ReasonForVisit; each other argument goes to the property
        /// of the same name.
        /// </summary>
        public VisitType(string code, string description, Boolean exam, Boolean treating, string reason) 
        {
            Code = code;
            Description = description;
            Exam = exam;
            Treating = treating;
            ReasonForVisit = reason;
        }

        public string Code { get; set; }

        public string Description { get; set; }

        public Boolean Exam { get; set; }

        public Boolean Treating { get; set; }

        public string ReasonForVisit { get; set; }
    }

    public class PatientVisitObject
    {
        public PatientVisitObject() { }

        /// <summary>
        /// Arguments are positional with two ints first, case id and then visit id; swapping them
        /// still compiles because both are int.
        /// </summary>
        public PatientVisitObject (int patientCaseId, int id, string type, string visitCode, DateTime visitDate, int appointId) 
        { 
            PatientCaseID = patientCaseId;
            ID = id;
            Type =type;
            VisitCode = visitCode;
            VisitDate = visitDate;
            AppointID = appointId;
        }



        public int PatientCaseID { get; set;}

        public int ID { get; set; }

        public string Type { get; set; }

        public string VisitCode { get; set; }

        public DateTime VisitDate { get; set; }

        public int AppointID { get; set; }
    }

    /// <summary>
    /// Inside this class the simple name VisitType binds to the string property below, not to the
    /// VisitType class above, so member code that needs the class must qualify it with the
    /// namespace.
    /// </summary>
    public class PatientVisit
    {
        /// <summary>
        /// Every string property of the class is set to empty here, so a default-constructed visit
        /// never returns null text until a caller assigns null.
        /// </summary>
        public PatientVisit() 
        {
            ApptTime = "";
            AcctNo = "";
            FirstName = "";
            LastName = "";
            NickName = "";
            Name = "";
            VisitCode = "";
            VisitType = "";
            Doctor = "";
            Status = "";
            CaseType = "";
            Case = "";
            TreatProv = "";
            Display = "";
            Room = "";
        }

        public Boolean Select { get; set; } = false;

        public Boolean Hidden { get; set; } = false;

        public string Display { get; set; }

        public int PatientID { get; set; }

        public int PatientCaseID { get; set; }

        public DateTime VisitDate { get; set; }

        public DateTime StartDateTime { get; set; }

        public string ApptTime { get; set; }

        public int VisitCodeID { get; set; }

        public string VisitCode { get; set; }

        public string VisitType { get; set; }

        public int Color { get; set; }

        public string Status { get; set; }

        public Boolean SI { get; set; }

        public int KI { get; set; }

        public int TH { get; set; }

        public int DC { get; set; }

        public Boolean ATN { get; set; }

        public string AcctNo { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string NickName { get; set; }

        public string Name { get; set; }

        public int DoctorID { get; set; }

        public string Doctor { get; set; }

        public string CaseType { get; set;}

        public string Case { get; set; }

        public int CaseGroupID { get; set; }

        public int AppointID { get; set; }

        public Boolean SignedIn { get; set; }

        public Boolean Wellness { get; set; }

        public Boolean NewProblem { get; set; }

        public Boolean HistoryUpdate { get; set; } = false;

        /// <summary>
        /// Six id/flag pairs follow (therapy log, kiosk, portal, x-ray, visit, charge group); each
        /// id defaults to 0 and each flag to false, and nothing here keeps a flag consistent with
        /// its id.
        /// </summary>
        public int TherapyLogID { get; set; }

        public bool TherapyLogComplete { get; set; }

        public int KioskID { get; set; }

        public bool KioskComplete { get; set; }

        public int PortalID { get; set; }

        public bool PortalComplete { get; set; }

        public int XrayID { get; set; }

        public bool XrayComplete { get; set; }

        public int VisitID { get; set; }

        public bool VisitComplete { get; set; }

        public int ChargeGroupID { get; set; }

        public bool ChargeGroupComplete { get; set; }

        public Boolean DiagAlert { get; set; } = false;

        public Boolean ChargesReset { get; set; } = false;

        public Boolean Cew { get; set; } = false;

        public int TreatProvID { get; set; }

        public string TreatProv { get; set; }

        public bool ProgressExam { get; set; } = false;

        public Boolean Exam { get; set; } = false;

        public bool PaperLog { get; set; } = false;

        public bool NoLog { get; set; } = false;

        public bool SendToTherapy { get; set; } = false;

        public string Room { get; set; }

        public int AtnID { get; set; }

        /// <summary>
        /// Nullable, unlike the other DateTime properties, which read DateTime.MinValue when unset;
        /// null here can be told apart from any real time.
        /// </summary>
        public DateTime? CheckinTime { get; set; }
    }
}
