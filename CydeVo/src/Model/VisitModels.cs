/*
 * Plain data holders for patient visits and the records around them: a timeline row, hidden-visit
 * entries, slim and full visit records, status flags, exam section values, treatments, prescribed
 * exercises, charges, visit countdowns, note modules and goal history rows. Apart from two
 * read-only properties on VisitAll, their logic sits in constructors. Those constructors either
 * blank string properties to empty or copy fields from another object, sometimes taking a new ID
 * and resetting chosen fields. A copy constructor reads its source object, so that object must be
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CydeVo.Model
{

    /// <summary>
    /// Flat row with one property per column, describing one entry in a patient's visit timeline.
    /// Each linked record is carried as an int ID next to a bool Complete flag (TherapyLog, Kiosk,
    /// Portal, Exam, Xray, Visit, ChargeGroup), and nothing here keeps the pair consistent. Every
    /// int not assigned stays 0, and every string not assigned stays null, because this class has
    /// no initializers.
    /// </summary>
    public class Timeline
    {
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// ApptTime is kept as a string next to the DateTime fields, and nothing in this class
        /// parses it or checks it against StartDateTime.
        /// </summary>
        public string ApptTime { get; set; }
        public string VisitCode { get; set; }
        public string VisitType { get; set; }
        public int Color { get; set; }
        public int DoctorID { get; set; }
        public string Doctor { get; set; }
        public string CaseType { get; set; }
        public string Case { get; set; }
        public bool SI { get; set; }
        public int KI { get; set; }
        public int TH { get; set; }
        public int DC { get; set; }
        public bool ATN { get; set; }
        public string Complaints { get; set; }
        public string Diagnosis { get; set; }
        public string Tp { get; set; }
        public string Modalities { get; set; }
        public string ObveTro { get; set; }
        public string CptCode { get; set; }
        public int AppointID { get; set; }
        public bool SignedIn { get; set; }
        public bool Wellness { get; set; }
        public bool NewProblem { get; set; }
        public bool HistoryUpdate { get; set; }
        public int TherapyLogID { get; set; }
        public bool TherapyLogComplete { get; set; }
        public int KioskID { get; set; }
        public bool KioskComplete { get; set; }
        public int PortalID { get; set; }
        public bool PortalComplete { get; set; }
        public int ExamID { get; set; }
        public bool ExamComplete { get; set; }
        public int XrayID { get; set; }
        public bool XrayComplete { get; set; }
        public int VisitID { get; set; }
        public bool VisitComplete { get; set; }
        public int ChargeGroupID { get; set; }
        public bool ChargeGroupComplete { get; set; }
        public bool Cew { get; set; }
        public int TreatProvID { get; set; }
        public string TreatProv { get; set; }
        public bool IsVisit { get; set; }
        public bool ProgressExam { get; set; }
        public bool Exam { get; set; }
        public bool PaperLog { get; set; }
        public bool NoLog { get; set; }
        public bool SendToTherapy { get; set; }
        public string Room { get; set; }
        public int AtnID { get; set; }
        /// <summary>
        /// CheckinTime is a non-nullable DateTime, so a row built without a check-in keeps
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CheckinTime { get; set; }
    }

    /// <summary>
    /// Record of a visit marked hidden, with the entry date and user alongside patient name,
    /// account and case text. All strings stay null until assigned.
    /// </summary>
    public class VisitHidden
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public DateTime VisitDate { get; set; }
        public int PatientCaseID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string AcctNo { get; set; }
        public string Case { get; set; }
    }

    /// <summary>
    /// Slimmer visit projection than VisitAll: it has FacilityID and TherapyLogID but no child
    /// lists, counters or last-visit fields. DateCompleted is nullable, while VisitDate and
    /// EntryDate fall back to DateTime.MinValue when unset.
    /// </summary>
    public class VisitLess
    {
        public int FacilityID { get; set; }
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientID { get; set; }
        public string PatientName { get; set; }
        public DateTime VisitDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int KioskID { get; set; }
        public int TreatProvID { get; set; }
        public bool NoVisit { get; set; }
        public bool Complete { get; set; }
        public DateTime? DateCompleted { get; set; }
        public bool Archived { get; set; }
        public string KeyValues { get; set; }
        public int TherapyLogID { get; set; }
        public bool NoCurrentProblems { get; set; }
        public bool Hidden { get; set; }
        public bool Exam { get; set; }
        public bool Treating { get; set; }
        public string VisitCode { get; set; }
        public string VisitType { get; set; }
        public bool HasNoteModules { get; set; }
    }

    /// <summary>
    /// Full visit aggregate: scalar visit fields plus one list per kind of detail (text, problems,
    /// treatments, prescriptions, diagnoses, exam findings, portal entries) and the patient case
    /// record. No list is initialized here, so each one is null until a caller assigns it.
    /// </summary>
    public class VisitAll
    {
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientID { get; set; }
        public string PatientName { get; set; }
        public DateTime VisitDate { get; set; }
        public DateTime? OnsetDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int KioskID { get; set; }
        public int TreatProvID { get; set; }
        public int CaseGroupID { get; set; }
        public bool NoVisit { get; set; }
        public bool Complete { get; set; }
        public DateTime? DateCompleted { get; set; }
        public int DocumentID { get; set; }
        public bool DocumentSigned { get; set; }
        public string KeyValues { get; set; }
        public int TpID { get; set; }
        public DateTime? TpVisitDateEntered { get; set; }
        public bool NoCurrentProblems { get; set; }
        /// <summary>
        /// These int properties share names with the ObvetroList, ModalityList and ExList
        /// collections below, but nothing in the class keeps them in step with those lists.
        /// </summary>
        public int Obvetro { get; set; }
        public int Modalities { get; set; }
        public int Ex { get; set; }
        public string CaseType { get; set; }
        public bool PaperLog { get; set; }
        public bool NoLog { get; set; }
        public bool SendToTherapy { get; set; }
        public bool Hidden { get; set; }
        public bool Exam { get; set; }
        public bool Treating { get; set; }
        public int AppointID { get; set; }
        public int VisitCodeID { get; set; }
        public string VisitCode { get; set; }
        public string VisitType { get; set; }
        public int PortalID { get; set; }
        /// <summary>
        /// Last* properties describe earlier records linked to this visit; the nullable dates stay
        /// null and the IDs stay 0 when nothing is assigned.
        /// </summary>
        public int LastPortalID { get; set; }
        public int LastVisitID { get; set; }
        public DateTime? LastVisitDate { get; set; }
        public int HasXray { get; set; }
        public int LastChargeGroupID { get; set; }
        public DateTime? LastChargeDate { get; set; }
        public bool HasNoteModules { get; set; }

        /// <summary>
        /// The lists below have no initializers, so any reader must expect null unless the object
        /// came from code that fills them.
        /// </summary>
        public List<CodeAndValue> ValueList { get; set; }
        public List<VisitText> TextList { get; set; }
        public List<Complaint> ProblemList { get; set; }
        public List<VisitObvetro> ObvetroList { get; set; }
        public List<VisitModality> ModalityList { get; set; }
        public List<VisitRx> RxList { get; set; }
        public List<VisitDiag> DiagList { get; set; }
        public List<ExamObs> ObsList { get; set; }
        public List<ExamSublux> SubluxList { get; set; }
        public List<ExamRom> RomList { get; set; }
        public List<ExamOrtho> OrthoList { get; set; }
        public List<ExamPostureMeasure> PostureList { get; set; }
        public List<ExamHsms> HsmsList { get; set; }
        public List<CodeAndDesc> NeuroObsList { get; set; }
        public List<ExamVertebrae> VertebraeList { get; set; }
        public List<ExamMuscleTest> MuscleTestList { get; set; }
        public List<VisitEx> ExList { get; set; }
        public List<ComplaintVas> ProblemVasList { get; set; }
        public List<Portal> PortalList { get; set; }
        public PatientCase PatientCaseRec { get; set; }
        /// <summary>
        /// LastVisitDiagList is separate from DiagList and is never derived from it here.
        /// </summary>
        public List<VisitDiag> LastVisitDiagList { get; set; }
        public Shin SHI { get; set; }

        //Quick access properties
        public int PrimaryID { get => ProblemList.Count == 0 ? 0 : ProblemList.OrderBy(x => x.Ordinal).First().ID; }
        /// <summary>
        /// Like PrimaryID just above, this picks the complaint with the lowest Ordinal. Because
        /// OrderBy is stable, a tie goes to the earlier item in the list. With Ordinals 2, 1, 3 it
        /// returns the complaint whose Ordinal is 1. An empty list gives null here and 0 for
        /// PrimaryID. A null ProblemList throws on Count, so ProblemList must be assigned before
        /// either property is read.
        /// </summary>
        public Complaint PrimaryComplaint { get => ProblemList.Count == 0 ? null : ProblemList.OrderBy(x => x.Ordinal).First(); }
    }

    /// <summary>
    /// Visit record with soft-delete and archive fields (Deleted, DateDeleted, Archived) next to
    /// its visit state flags. The nullable dates stay null until set. Only the display strings at
    /// the end start out as empty strings; every int and bool starts at its default.
    /// </summary>
    public class Visit
    {
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientID { get; set; }
        public DateTime VisitDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int KioskID { get; set; }
        public int TreatProvID { get; set; }
        public int CaseGroupID { get; set; }
        public DateTime? OnsetDate { get; set; }
        public bool NoVisit { get; set; }
        public bool Complete { get; set; }
        public DateTime? DateCompleted { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public bool Archived { get; set; }
        public int DocumentID { get; set; }
        public int TpID { get; set; }
        public DateTime? TpVisitDateEntered { get; set; }
        public int TherapyLogID { get; set; }
        public bool NoCurrentProblems { get; set; }
        public bool Hidden { get; set; }
        public bool Exam { get; set; }
        public bool Treating { get; set; }
        public int Problems { get; set; }
        public int Obvetro { get; set; }
        public int Modalities { get; set; }
        public int Ex { get; set; }
        public bool HasNoteModules { get; set; }
        public bool DocumentSigned { get; set; }
        public bool PaperLog { get; set; }
        public bool NoLog { get; set; }
        public bool SendToTherapy { get; set; }
        public bool ProgressExam { get; set; }
        public bool DiagReset { get; set; }
        public int AppointID { get; set; }
        public int VisitCodeID { get; set; }
        public int PortalID { get; set; }
        public bool AutoAccident { get; set; }
        public bool HistoryUpdate { get; set; }
        public bool Reactivation { get; set; }

        /// <summary>
        /// These strings default to empty, so reading them without an assignment gives "" rather
        /// than null; an explicit null assignment still stores null.
        /// </summary>
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string Nickname { get; set; } = "";
        public string KeyValues { get; set; } = "";
        public string CaseType { get; set; } = "";
        public string VisitCode { get; set; } = "";
        public string VisitType { get; set; } = "";
    }

    /// <summary>
    /// Code, text type and value triple for one piece of visit text.
    /// </summary>
    public class VisitText
    {
        /// <summary>
        /// The parameterless form blanks all three strings, so code that builds one and fills only
        /// Value still sees "" for the others.
        /// </summary>
        public VisitText()
        {
            Code = "";
            TextType = "";
            Value = "";
        }

        /// <summary>
        /// The three-argument form stores the arguments as given, so a null argument stays null.
        /// </summary>
        public VisitText(string Code, string TextType, string Value)
        {
            this.Code = Code;
            this.TextType = TextType;
            this.Value = Value;
        }

        public string Code { get; set; }
        public string TextType { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Summary of where a visit stands across therapy log, charges, diagnoses and the signed
    /// document. Nothing in the class derives Complete or DiagsComplete from the other fields; they
    /// are plain settable values.
    /// </summary>
    public class PatientVisitStatus
    {
        /// <summary>
        /// Most of these assignments only repeat the CLR defaults. The ones that change behaviour
        /// are TherapyLogSignature, which becomes "" instead of null, and CptCodes, which becomes
        /// an empty list so callers can Add without a null check. TreatProvID is not set and stays
        /// 0.
        /// </summary>
        public PatientVisitStatus()
        {
            VisitID = 0;
            TherapyLogID = 0;
            ChargeGroupID = 0;
            ChargeGroupComplete = false;
            DiagsComplete = false;
            DocumentID = 0;
            DocumentSigned = false;

            TherapyLogTime = 0;
            TherapyLogSigned = false;
            TherapyLogSignature = "";

            Therapies = 0;
            Billable = 0;

            Complete = false;
            CptCodes = new List<string>();
        }

        public int VisitID { get; set; }
        public int TherapyLogID { get; set; }
        public int ChargeGroupID { get; set; }
        public int TreatProvID { get; set; }
        public bool ChargeGroupComplete { get; set; }
        public bool DiagsComplete { get; set; }
        public int DocumentID { get; set; }
        public bool DocumentSigned { get; set; }
        public int TherapyLogTime { get; set; }
        public bool TherapyLogSigned { get; set; }
        public string TherapyLogSignature { get; set; }
        public int Therapies { get; set; }
        public int Billable { get; set; }
        public bool Complete { get; set; }
        public List<string> CptCodes { get; set; }
    }

    /// <summary>
    /// Per-visit row holding a Description and one int per exam or treatment section, plus a Story
    /// flag. The class only stores these values and computes none of them.
    /// </summary>
    public class ExamData
    {
        public int VisitID { get; set; }
        public DateTime VisitDate { get; set; }
        public string Description { get; set; }
        public int Palp { get; set; }
        public int ROM { get; set; }
        public int Ortho { get; set; }
        public int Posture { get; set; }
        public int Hsms { get; set; }
        public int Neuro { get; set; }
        public int Exams { get; set; }
        public int Obvetro { get; set; }
        public int Modalities { get; set; }
        public int Ex { get; set; }
        public bool Story { get; set; }
    }

    /// <summary>
    /// One treatment line on a visit: Name, Value, Locations, CptCode, Extremity and Custom. Every
    /// constructor that does not take a source object sets each string to "" or to an argument, and
    /// leaves ID at 0.
    /// </summary>
    public class VisitObvetro
    {
        public VisitObvetro()
        {
            Name = "";
            Value = "";
            Locations = "";
            CptCode = "";
            Extremity = "";
            Custom = "";
        }

        /// <summary>
        /// Builds a blank line with only Name set; with a null Name, Name stays null.
        /// </summary>
        public VisitObvetro(string Name)
        {
            this.Name = Name;
            Value = "";
            Locations = "";
            CptCode = "";
            Extremity = "";
            Custom = "";
        }

        /// <summary>
        /// Same as the Name form, but also sets Locations.
        /// </summary>
        public VisitObvetro(string Name, string Locations)
        {
            this.Name = Name;
            Value = "";
            this.Locations = Locations;
            CptCode = "";
            Extremity = "";
            Custom = "";
        }

        /// <summary>
        /// Copy constructor that takes the new id and copies every string from vct unchanged. vct
        /// must be non-null, and its ID is not carried over.
        /// </summary>
        public VisitObvetro(int id, VisitObvetro vct)
        {
            ID = id;
            Name = vct.Name;
            Value = vct.Value;
            Locations = vct.Locations;
            CptCode = vct.CptCode;
            Extremity = vct.Extremity;
            Custom = vct.Custom;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Locations { get; set; }
        public string CptCode { get; set; }
        public string Extremity { get; set; }
        public string Custom { get; set; }
    }

    /// <summary>
    /// One modality applied on a visit, with units, value, locations, CPT code, goals and billing
    /// flag. VisitDate, Performed, PerformedLast and Idx are never set by any constructor, so they
    /// keep their defaults unless assigned afterwards.
    /// </summary>
    public class VisitModality
    {
        /// <summary>
        /// Blanks every string; ID, ModalityID, Units and DoNotBill stay 0 or false.
        /// </summary>
        public VisitModality()
        {
            Name = "";
            UnitType = "";
            Value = "";
            Locations = "";
            CptCode = "";
            Notes = "";
            Goals = "";
        }

        /// <summary>
        /// Sets only Name; every other string is blanked.
        /// </summary>
        public VisitModality(string name)
        {
            Name = name;
            UnitType = "";
            Value = "";
            Locations = "";
            CptCode = "";
            Notes = "";
            Goals = "";
        }

        /// <summary>
        /// Seeds a visit line from a modality definition: ID, Name, UnitType, default Units and
        /// CptCode come from m, while Value, Locations, Notes and Goals start empty. ID and VisitID
        /// stay 0, so the result is a new line not yet tied to a visit.
        /// </summary>
        public VisitModality(Modality m)
        {

            ModalityID = m.ID;
            Name = m.Name;
            UnitType = m.UnitType;
            Units = m.Units;
            Value = "";
            Locations = "";
            CptCode = m.CptCode;
            Notes = "";
            Goals = "";
        }

        /// <summary>
        /// Copy constructor taking a new ID. Notes is not copied but reset to "", while Goals and
        /// DoNotBill carry over from m. VisitID, Performed, PerformedLast, Idx and VisitDate are
        /// not copied and keep their defaults.
        /// </summary>
        public VisitModality(int ID, VisitModality m)
        {

            this.ID = ID;
            ModalityID = m.ModalityID;
            Name = m.Name;
            UnitType = m.UnitType;
            Units = m.Units;
            Value = m.Value;
            Locations = m.Locations;
            CptCode = m.CptCode;
            Notes = "";
            Goals = m.Goals;
            DoNotBill = m.DoNotBill;
        }

        /// <summary>
        /// Sets the per-visit values but not the definition fields: Name, CptCode and Notes become
        /// "" and ModalityID stays 0. Callers that need those must set them afterwards.
        /// </summary>
        public VisitModality(int ID, int Units, string UnitType, string Locations, string Value, string Goals, bool DoNotBill)
        {

            this.ID = ID;
            this.UnitType = UnitType;
            this.Units = Units;
            this.Value = Value;
            this.Locations = Locations;
            this.Goals = Goals;
            this.DoNotBill = DoNotBill;

            Name = "";
            CptCode = "";
            Notes = "";


        }

        /// <summary>
        /// Full constructor that stores every argument as given, with no fallback to "" for null
        /// strings.
        /// </summary>
        public VisitModality(int ID, int ModalityID, string Name, int Units, string UnitType, string Value, string Locations, string CptCode, string Goals, string Notes, bool DoNotBill)
        {

            this.ID = ID;
            this.ModalityID = ModalityID;
            this.Name = Name;
            this.Units = Units;
            this.UnitType = UnitType;
            this.Value = Value;
            this.Locations = Locations;
            this.CptCode = CptCode;
            this.Goals = Goals;
            this.Notes = Notes;
            this.DoNotBill = DoNotBill;

        }

        public DateTime? VisitDate { get; set; }
        public int ID { get; set; }
        public int VisitID { get; set; }
        public int ModalityID { get; set; }
        public string Name { get; set; }
        public bool Performed { get; set; }
        public int Units { get; set; }
        public string UnitType { get; set; }
        public string Value { get; set; }
        public string Locations { get; set; }
        public string CptCode { get; set; }
        public string Notes { get; set; }
        public string Goals { get; set; }
        public bool DoNotBill { get; set; }
        public bool PerformedLast { get; set; }
        public int Idx { get; set; }
    }

    /// <summary>
    /// Copyable subset of a VisitModality that can seed further modalities. It has no ID, VisitID,
    /// Performed or date, so applying it never carries those fields over.
    /// </summary>
    public class ModalityTemplate
    {
        //fields to use as a template for additional modalities
        public string Name { get; set; } = "";
        public string UnitType { get; set; } = "";
        public string Value { get; set; } = "";
        public string Locations { get; set; } = "";
        public string CptCode { get; set; } = "";
        public string Notes { get; set; } = "";
        public string Goals { get; set; } = "";

        public ModalityTemplate()
        {

        }
        /// <summary>
        /// Unlike VisitModality's ID copy constructor, this copies Notes as well as Goals and
        /// DoNotBill. m must be non-null.
        /// </summary>
        public ModalityTemplate(VisitModality m)
        {

            ModalityID = m.ModalityID;
            Name = m.Name;
            UnitType = m.UnitType;
            Units = m.Units;
            Value = m.Value;
            Locations = m.Locations;
            CptCode = m.CptCode;
            Notes = m.Notes;
            Goals = m.Goals;
            DoNotBill = m.DoNotBill;
        }

        public int ModalityID { get; set; }
        public int Units { get; set; }
        public bool DoNotBill { get; set; }
    }

    /// <summary>
    /// One prescribed exercise on a visit, with protocol, laterality, sets, reps, weight, rest,
    /// timing and flags for image, instructions and home use.
    /// </summary>
    public class VisitRx
    {
        /// <summary>
        /// Uses reflection to set each public string property to "". Any string property added to
        /// the class is covered without touching this constructor, while ints, bools and the
        /// nullable VisitDate keep their defaults.
        /// </summary>
        public VisitRx()
        {
            foreach (PropertyInfo d in GetType().GetProperties())
            {
                // The check compares the type's short name, which for a string property is
                // "String"; nullable and value-type properties do not match and are skipped.
                if (d.PropertyType.Name == "String")
                {
                    d.SetValue(this, "");
                }
            }
        }

        /// <summary>
        /// Both RxProtocol and Protocol receive the RxProtocol argument, so they start out equal.
        /// HasImage, HasInstructions, Home, Performed, PerformedLast, ID and VisitDate are not
        /// parameters and keep their defaults.
        /// </summary>
        public VisitRx(int Ordinal, int RxProtocolID, string RxProtocol, int RxID, string Description,
          bool Laterality, string Side, int Sets, string MinSet, string Frequency, string Notes, int TimeInSeconds,
          string Reps, string Weight, string Rest)
        {
            this.Ordinal = Ordinal;
            this.RxProtocolID = RxProtocolID;
            this.RxProtocol = RxProtocol;
            this.Protocol = RxProtocol;
            this.RxID = RxID;
            this.Description = Description;
            this.Laterality = Laterality;
            this.Side = Side;
            this.Sets = Sets;
            this.MinSet = MinSet;
            this.Reps = Reps;
            this.Weight = Weight;
            this.Rest = Rest;
            this.Frequency = Frequency;
            this.Notes = Notes;
            this.TimeInSeconds = TimeInSeconds;
        }

        /// <summary>
        /// Copy constructor taking a new ID. RxID is reset to 0 and Notes to "". TimeInSeconds,
        /// Performed, PerformedLast, HasInstructions and VisitDate are not copied, so they fall
        /// back to defaults, while HasImage and Home carry over from rx.
        /// </summary>
        public VisitRx(int ID, VisitRx rx)
        {
            this.ID = ID;
            Ordinal = rx.Ordinal;
            RxProtocolID = rx.RxProtocolID;
            RxProtocol = rx.RxProtocol;
            Protocol = rx.Protocol;
            RxID = 0;
            Description = rx.Description;
            Laterality = rx.Laterality;
            Side = rx.Side;
            Sets = rx.Sets;
            MinSet = rx.MinSet;
            Frequency = rx.Frequency;
            Notes = "";
            Reps = rx.Reps;
            Weight = rx.Weight;
            Rest = rx.Rest;

            HasImage = rx.HasImage;
            Home = rx.Home;
        }

        public DateTime? VisitDate { get; set; }
        public int ID { get; set; }
        public int Ordinal { get; set; }
        public int RxProtocolID { get; set; }
        public string RxProtocol { get; set; }
        public string Protocol { get; set; }
        public int RxID { get; set; }
        public string Description { get; set; }
        public bool Laterality { get; set; }
        public string Side { get; set; }
        public bool Performed { get; set; }
        public int Sets { get; set; }
        public string MinSet { get; set; }
        public string Frequency { get; set; }
        public string Notes { get; set; }

        public string Reps { get; set; }
        public string Weight { get; set; }
        public string Rest { get; set; }
        public int TimeInSeconds { get; set; }

        public bool HasImage { get; set; }
        public bool HasInstructions { get; set; }
        public bool PerformedLast { get; set; }
        public bool Home { get; set; }
    }

    /// <summary>
    /// Header for a set of charges on one date for one patient case. DateProcessed is non-nullable,
    /// so a group never processed and never assigned a date keeps DateTime.MinValue.
    /// </summary>
    public class ChargeGroup
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime ChargeDate { get; set; }
        public int TreatProvID { get; set; }
        public bool Complete { get; set; }
        public bool Processed { get; set; }
        public DateTime DateProcessed { get; set; }
        public string ProcessedUser { get; set; }
        public bool Icd10 { get; set; }
    }

    /// <summary>
    /// One charge line: item, CPT code, units and price, up to four modifiers, a diagnosis pointer,
    /// twelve diagnosis slots plus a Diags string, and locations.
    /// </summary>
    public class VisitCharge
    {
        /// <summary>
        /// Only this constructor blanks every string. The other constructors set just the fields
        /// they take, so Mod1-Mod4, the Diag fields and any other string they do not assign stay
        /// null.
        /// </summary>
        public VisitCharge()
        {
            Item = "";
            CptCode = "";
            Description = "";
            Mod1 = "";
            Mod2 = "";
            Mod3 = "";
            Mod4 = "";
            DiagPointer = "";
            Diag1 = "";
            Diag2 = "";
            Diag3 = "";
            Diag4 = "";
            Diag5 = "";
            Diag6 = "";
            Diag7 = "";
            Diag8 = "";
            Diag9 = "";
            Diag10 = "";
            Diag11 = "";
            Diag12 = "";
            Diags = "";
            Locations = "";
        }
        /// <summary>
        /// Sets only CptCode; Units stays 0 and UnitPrice 0.
        /// </summary>
        public VisitCharge(string cptCode)
        {
            CptCode = cptCode;
        }
        /// <summary>
        /// Same as the CptCode form, with the ID also set.
        /// </summary>
        public VisitCharge(int id, string cptCode)
        {
            ID = id;
            CptCode = cptCode;
        }

        /// <summary>
        /// Sets CptCode, Item and Description; the modifier and diagnosis strings stay null.
        /// </summary>
        public VisitCharge(string cptCode, string item, string description)
        {
            CptCode = cptCode;
            Item = item;
            Description = description;
        }

        /// <summary>
        /// Item line with a price: Units is fixed at 1 and UnitPrice comes from unit_price, so a
        /// 25.00 price gives one unit at 25.00. CptCode is left null.
        /// </summary>
        public VisitCharge(string item, string description, decimal unit_price)
        {
            Item = item;
            Description = description;
            Units = 1;
            UnitPrice = unit_price;
        }

        public int ID { get; set; }
        public int ChargeGroupID { get; set; }
        public DateTime ChargeDate { get; set; }
        public int Ordinal { get; set; }
        public int ItemID { get; set; }
        public string Item { get; set; }
        public string CptCode { get; set; }
        public string Description { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public string DiagPointer { get; set; }
        public string Diag1 { get; set; }
        public string Diag2 { get; set; }
        public string Diag3 { get; set; }
        public string Diag4 { get; set; }
        public string Diag5 { get; set; }
        public string Diag6 { get; set; }
        public string Diag7 { get; set; }
        public string Diag8 { get; set; }
        public string Diag9 { get; set; }
        public string Diag10 { get; set; }
        public string Diag11 { get; set; }
        public string Diag12 { get; set; }
        public bool Manual { get; set; }
        public string Diags { get; set; }
        public string Locations { get; set; }
    }

    /// <summary>
    /// Visit allowance for a patient case: TotalVisits and VisitsUsed are stored separately, and no
    /// remaining count is computed here. ExpDate is nullable, so an allowance may have no expiry.
    /// </summary>
    public class Countdown
    {
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
        public int TpID { get; set; }
        public string Case { get; set; }
        public DateTime EntryDate { get; set; }
        public string Description { get; set; }
        public int TotalVisits { get; set; }
        public int VisitsUsed { get; set; }
        public DateTime? ExpDate { get; set; }
    }

    /// <summary>
    /// One note module attached to a visit, holding its description, SOAP text, summary and
    /// rendered HTML.
    /// </summary>
    public class VisitNoteModule
    {
        /// <summary>
        /// Blanks all four strings; VisitID, NoteModuleID and Ordinal stay 0.
        /// </summary>
        public VisitNoteModule()
        {
            Description = "";
            SOAP = "";
            Summary = "";
            Html = "";
        }

        /// <summary>
        /// Links a module to a visit: Description and SOAP come from m, Html is taken as passed,
        /// and Summary starts empty. ID and Ordinal stay 0. m must be non-null.
        /// </summary>
        public VisitNoteModule(int visitId, NoteModule m, string html)
        {
            VisitID = visitId;
            NoteModuleID = m.ID;
            Description = m.Description;
            SOAP = m.SOAP;
            Summary = "";
            Html = html;
        }

        public int ID { get; set; }
        public int VisitID { get; set; }
        public int Ordinal { get; set; }
        public int NoteModuleID { get; set; }
        public string Description { get; set; }
        public string SOAP { get; set; }
        public string Summary { get; set; }
        public string Html { get; set; }
    }

    /// <summary>
    /// Goal tracked for an assessment, with start, current and goal values kept as strings.
    /// StartDate and GoalDate are non-nullable, so they read DateTime.MinValue when never assigned.
    /// </summary>
    public class AssessmentGoal
    {
        /// <summary>
        /// Only the strings are initialized here; the int IDs stay 0.
        /// </summary>
        public AssessmentGoal()
        {
            GoalType = "";
            Description = "";
            StartValue = "";
            CurrentValue = "";
            GoalValue = "";
        }

        public int ID { get; set; }
        public string GoalType { get; set; }
        public int SourceID { get; set; }
        public string Description { get; set; }
        public int ProblemID { get; set; }
        public int OatQuestionID { get; set; }
        public DateTime StartDate { get; set; }
        public string StartValue { get; set; }
        public string CurrentValue { get; set; }
        public DateTime GoalDate { get; set; }
        public string GoalValue { get; set; }
    }

    /// <summary>
    /// Goal history grouped by measurement kind, one list per kind. None of the lists is
    /// initialized here, so each is null until assigned.
    /// </summary>
    public class AssessmentGoalHistory
    {
        public List<AssessmentGoalHistoryVas> Vas { get; set; }
        public List<AssessmentGoalHistoryRom> Rom { get; set; }
        public List<AssessmentGoalHistoryHsms> Hsms { get; set; }
        public List<AssessmentGoalHistoryOat> Oat { get; set; }
        public List<AssessmentGoalHistoryAdl> Adl { get; set; }
        public List<AssessmentGoalHistorySublux> Sublux { get; set; }
        public List<AssessmentGoalHistoryPalp> Palp { get; set; }
    }

    /// <summary>
    /// One pain-scale history point for a complaint. VAS is an int and the dates default to
    /// DateTime.MinValue.
    /// </summary>
    public class AssessmentGoalHistoryVas
    {
        public AssessmentGoalHistoryVas()
        {
            Complaint = "";
            Goal = "";
        }

        public DateTime VisitDate { get; set; }
        public string Complaint { get; set; }
        public int VAS { get; set; }
        public DateTime SourceDate { get; set; }
        public string Goal { get; set; }
    }

    /// <summary>
    /// One range-of-motion history point; all measurement fields, including ROM and Goal, are kept
    /// as strings, and the constructor blanks them.
    /// </summary>
    public class AssessmentGoalHistoryRom
    {
        public AssessmentGoalHistoryRom()
        {
            Joint = "";
            Test = "";
            ROM = "";
            Goal = "";
            Pain = "";
            LOM = "";
        }

        public DateTime VisitDate { get; set; }
        public DateTime SourceDate { get; set; }
        public string Joint { get; set; }
        public string Test { get; set; }
        public string ROM { get; set; }
        public string Goal { get; set; }
        public string Pain { get; set; }
        public string LOM { get; set; }


    }

    /// <summary>
    /// One history point for the Hsms test: test, observation, result and goal strings, blanked by
    /// the constructor.
    /// </summary>
    public class AssessmentGoalHistoryHsms
    {
        public AssessmentGoalHistoryHsms()
        {
            Test = "";
            Observation = "";
            Result = "";
            Goal = "";
        }

        public DateTime VisitDate { get; set; }
        public DateTime SourceDate { get; set; }
        public string Test { get; set; }
        public string Observation { get; set; }
        public string Result { get; set; }
        public string Goal { get; set; }


    }

    /// <summary>
    /// One history point for an Oat entry: Value is an int score, and the Oat label and Goal are
    /// strings blanked by the constructor.
    /// </summary>
    public class AssessmentGoalHistoryOat
    {
        public AssessmentGoalHistoryOat()
        {
            Oat = "";
            Goal = "";
        }

        public DateTime VisitDate { get; set; }
        public int Value { get; set; }
        public DateTime SourceDate { get; set; }
        public string Oat { get; set; }
        public string Goal { get; set; }


    }

    /// <summary>
    /// One Adl history point. Score and GoalScore are ints, while Value and Goal are separate
    /// strings, and nothing here ties the int and string forms together.
    /// </summary>
    public class AssessmentGoalHistoryAdl
    {
        public AssessmentGoalHistoryAdl()
        {
            Oat = "";
            Adl = "";
            Value = "";
            Goal = "";
        }

        public DateTime VisitDate { get; set; }
        public int Score { get; set; }
        public int GoalScore { get; set; }
        public DateTime SourceDate { get; set; }
        public string Oat { get; set; }
        public string Adl { get; set; }
        public string Value { get; set; }
        public string Goal { get; set; }
    }

    /// <summary>
    /// One subluxation history point per vertebra, with a left and right string for each of three
    /// findings. Unlike the other history rows it has no SourceDate, only VisitDate.
    /// </summary>
    public class AssessmentGoalHistorySublux
    {
        public AssessmentGoalHistorySublux()
        {
            Vertebrae = "";
            SfLeft = "";
            SfRight = "";
            PtLeft = "";
            PtRight = "";
            MsLeft = "";
            MsRight = "";
        }
        public DateTime VisitDate { get; set; }
        public string Vertebrae { get; set; }
        public string SfLeft { get; set; }
        public string SfRight { get; set; }
        public string PtLeft { get; set; }
        public string PtRight { get; set; }
        public string MsLeft { get; set; }
        public string MsRight { get; set; }
    }

}
