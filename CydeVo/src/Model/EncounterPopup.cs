/*
 * Plain data holders for an encounter form: display settings, the report payload and the row types
 * that fill it. EncounterFormSetting carries option flags and counts whose defaults its
 * constructor sets, and EncounterReportData groups the lists and objects for one report, all
 * created empty up front. The row classes hold only properties, and many carry an AppointID to tie
 * rows to one appointment. EncFormChildNote's constructor is the one place a value is computed: it
 * derives its Time text from the copied EntryDate.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class Signature
    {
        /// <summary>
        /// Stores both arguments as given; nothing checks value, so a null string is kept as null.
        /// </summary>
        public Signature(string value, bool isDoctor)
        {
            Value = value;
            IsDoctor = isDoctor;
        }

        public string Value { get; set; }
        public bool IsDoctor { get; set; }
    }

    public class EncounterFormSetting
    {
        /// <summary>
        /// A new instance has usable defaults with no loading step. Properties the constructor does
        /// not touch (EncAlpha, ShowSSN, ViewSpec, CalcLastExam, ViewBillInfo, ProductHistory,
        /// TreatmentPlan, TherapyDetail, ClinicalNotes, UseV2) start at false.
        /// </summary>
        public EncounterFormSetting()
        {
            OnePerAppt = false;
            ShowFin = true;
            ShowFutureAppts = true;
            // The counts are plain ints with no range check, so a caller that sets 0 or a negative
            // value has it stored unchanged.
            NumFutureAppts = 6;
            ShowPastVisits = true;
            NumPastVisits = 2;
            ShowDiagPointers = true;
            ShowDiag1 = true;
            ViewMemo = true;
            // NoteTypes is kept as text. Nothing in this class parses it, so any reader must
            // interpret the string itself.
            NoteTypes = "1";
            ShowCPT = false;
            ShowDiag2 = false;
            ShowPrice = false;
            ShowSig = false;
            PPM = true;
            Wellness = true;
            PaymentPlan = true;
        }


        public bool EncAlpha { get; set; }
        public bool OnePerAppt { get; set; }
        public bool ShowFin { get; set; }
        public bool ShowFutureAppts { get; set; }
        public int NumFutureAppts { get; set; }
        public bool ShowPastVisits { get; set; }
        public int NumPastVisits { get; set; }
        public bool ShowDiagPointers { get; set; }
        public bool ShowDiag1 { get; set; }
        public bool ViewMemo { get; set; }
        public string NoteTypes { get; set; }
        public bool ShowCPT { get; set; }
        public bool ShowDiag2 { get; set; }
        public bool ShowPrice { get; set; }
        public bool ShowSig { get; set; }
        public bool ShowSSN { get; set; }
        public bool ViewSpec { get; set; }
        public bool CalcLastExam { get; set; }
        public bool ViewBillInfo { get; set; }
        public bool PPM { get; set; }
        public bool Wellness { get; set; }
        public bool PaymentPlan { get; set; }
        public bool ProductHistory { get; set; }
        public bool TreatmentPlan { get; set; }
        public bool TherapyDetail { get; set; }
        public bool ClinicalNotes { get; set; }
        public bool UseV2 { get; set; }
    }

    public class EncounterReportData
    {
        /// <summary>
        /// Creates every section empty, so a report built with no data still exposes non-null lists
        /// and objects. The setters stay public, so a caller can still replace a section with null
        /// afterwards.
        /// </summary>
        public EncounterReportData()
        {
            Encounter1Data = new List<Encounter1>();
            Encounter2Data = new EncFormVisits();
            Encounter3Data = new List<Encounter3>();
            Encounter4Data = new List<EncFormDiag>();
            FutureApptData = new List<EncFormAppt>();
            NoteData = new List<EncFormNote>();
            ProductData = new List<EncFormProduct>();
            TherapyData = new EncFormTherapy();
            TpData = new EncFormTpInfo();
        }
        public List<Encounter1> Encounter1Data { get; set; }
        /// <summary>
        /// Encounter2Data is a single EncFormVisits, not a list; it holds two visit lists of its
        /// own.
        /// </summary>
        public EncFormVisits Encounter2Data { get; set; }
        public List<Encounter3> Encounter3Data { get; set; }
        public List<EncFormDiag> Encounter4Data { get; set; }
        public List<EncFormAppt> FutureApptData { get; set; }
        public List<EncFormNote> NoteData { get; set; }
        public List<EncFormProduct> ProductData { get; set; }
        /// <summary>
        /// TherapyData and TpData are single objects rather than lists, so one report carries at
        /// most one of each.
        /// </summary>
        public EncFormTherapy TherapyData { get; set; }
        public EncFormTpInfo TpData { get; set; }
    }
    /// <summary>
    /// Dates, age and phone are strings here, unlike the DateTime and int fields of Encounter1.
    /// This type therefore stores whatever text is assigned, with no date or number checks.
    /// </summary>
    public class EncFormV2
    {
        public int AppointID { get; set; }
        public string Header { get; set; }
        public string Name { get; set; }
        public string MobilePhone { get; set; }
        public string DOB { get; set; }
        public string Age { get; set; }
        public string AcctNo { get; set; }
        public string ApptDate { get; set; }
        public string FeeSched { get; set; }
        public string HTML { get; set; }
    }

    /// <summary>
    /// A flat record mixing patient, contact, insurance, balance and payment-plan fields. Its
    /// nullable DateTime properties stay null when a date is missing, instead of reading as
    /// DateTime.MinValue.
    /// </summary>
    public class Encounter1
    {
        public string Header { get; set; }
        public int AppointID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public string CaseType { get; set; }
        public bool CaseDefault { get; set; }
        public bool EncPrinted { get; set; }
        public string VisitCode { get; set; }
        public string Doctor { get; set; }
        public string AcctNo { get; set; }
        public DateTime? ApptDate { get; set; }
        public DateTime? ApptDateTime { get; set; }
        public int StartTime { get; set; }
        public string FirstName { get; set; }
        public string NickName { get; set; }
        public string MI { get; set; }
        public string LastName { get; set; }
        public string PatientName { get; set; }
        public string HomePhone { get; set; }
        public string WorkPhone { get; set; }
        public string CellPhone { get; set; }
        public string Email { get; set; }
        public DateTime? DOB { get; set; }
        public int Age { get; set; }
        public string RefSource { get; set; }
        public string PriCarrier { get; set; }
        public string PriPolGrp { get; set; }
        public string SecCarrier { get; set; }
        public string SecPolGrp { get; set; }
        /// <summary>
        /// Onset is typed and OnsetDate is text. Nothing here keeps the two in step, so a writer
        /// that sets one must also set the other.
        /// </summary>
        public DateTime? Onset { get; set; }
        public string OnsetDate { get; set; }
        public DateTime? FirstVisitDate { get; set; }
        public DateTime? LastVisitDate { get; set; }
        public DateTime? LastReExamDate { get; set; }
        public DateTime? LastNPExamDate { get; set; }
        public DateTime? LastXrayDate { get; set; }
        public bool NoReExamRequired { get; set; }
        /// <summary>
        /// LastExamDate is text, separate from the typed LastReExamDate and LastNPExamDate above;
        /// this class does not derive one from the others.
        /// </summary>
        public string LastExamDate { get; set; }
        public string RendProvName { get; set; }
        public string Copay { get; set; }
        public string Deductible { get; set; }
        public string FeeSched { get; set; }
        public bool Collections { get; set; }
        public DateTime? Plan1EffDate { get; set; }
        public string Plan1PmtFreq { get; set; }
        public bool Plan1PmtMethodCash { get; set; }
        public decimal? Plan1CashPmtAmt { get; set; }
        public bool Plan1PmtMethodIns { get; set; }
        public decimal? Plan1InsPmtAmt { get; set; }
        public string Plan1Notes { get; set; }
        public string MemoMain { get; set; }
        public int NumVisitsSinceLastExam { get; set; }
        public string LastPatPmt { get; set; }
        public int YtdVisits { get; set; }
        public int TotalVisits { get; set; }
        /// <summary>
        /// CurrentBal, CurrentPatBal and Credit are non-nullable decimals that default to 0, while
        /// the Ppm and Well amounts below are strings.
        /// </summary>
        public decimal CurrentBal { get; set; }
        public decimal CurrentPatBal { get; set; }
        public decimal Credit { get; set; }
        public int FutureAppts { get; set; }
        public string PpmStatus { get; set; }
        public string PpmAmount { get; set; }
        public string PpmBalance { get; set; }
        public string PpmNextDraft { get; set; }
        public string WellStatus { get; set; }
        public string WellAmount { get; set; }
        public string WellNextDraft { get; set; }
        public DateTime? DmpoStartDate { get; set; }
        public string DmpoAutoRenew { get; set; }
        public string VisitCountdown { get; set; }
        public string AuthCountdown { get; set; }
        public string Address { get; set; }
        public string SSN { get; set; }
        public string Last4 { get; set; }
        public bool Keep { get; set; }

    }

    public class Encounter3
    {
        public int AppointID { get; set; }
        public string Category { get; set; }
        public string ItemDesc { get; set; }
        public string ItemCode { get; set; }
        public decimal Price { get; set; }
    }

    /// <summary>
    /// Every date input here is nullable, so any of them may be absent when this record is read.
    /// </summary>
    public class EncLastExam
    {
        public int PatientID { get; set; }
        public DateTime? SystemStartDate { get; set; }
        public int PatientCaseID { get; set; }
        public bool NPforced { get; set; }
        public bool NoReExamRequired { get; set; }
        public DateTime? PatientEntryDate { get; set; }
        public DateTime? FirstVisit { get; set; }
        public DateTime? LastVisit { get; set; }
        public DateTime? LastNPExamDate { get; set; }
        public DateTime? LastReExamDate { get; set; }
        public DateTime? LastRAExamDate { get; set; }
        public int NP { get; set; }
        public int RE { get; set; }
        public int Guest { get; set; }
    }

    /// <summary>
    /// Unlike the dates in Encounter1, VisitDate and ApptDateTime are non-nullable, so an unset
    /// value reads as DateTime.MinValue rather than null.
    /// </summary>
    public class EncFormVisit
    {
        public int AppointID { get; set; }
        public int Ordinal { get; set; }
        public DateTime VisitDate { get; set; }
        public DateTime ApptDateTime { get; set; }
        public string Description { get; set; }
    }

    public class EncFormVisits
    {
        /// <summary>
        /// Property initializers give each new instance two separate empty lists. TopVisits is not
        /// derived from AllVisits in this class.
        /// </summary>
        public List<EncFormVisit> TopVisits { get; set; } = new List<EncFormVisit>();
        public List<EncFormVisit> AllVisits { get; set; } = new List<EncFormVisit>();
    }

    public class EncFormProduct
    {
        /// <summary>
        /// Item and Description start as empty text rather than null. Units and ChargeDate keep
        /// their defaults of 0 and DateTime.MinValue.
        /// </summary>
        public EncFormProduct()
        {
            Item = "";
            Description = "";
        }
        public int AppointID { get; set; }
        public DateTime ChargeDate { get; set; }
        public string Item { get; set; }
        public string Description { get; set; }
        public int Units { get; set; }
    }

    public class EncFormFutureAppt
    {
        /// <summary>
        /// Leaves both lists null, so callers must set them before reading.
        /// </summary>
        public EncFormFutureAppt() { }

        /// <summary>
        /// Stores the given list references, so later changes the caller makes to either list show
        /// through this object.
        /// </summary>
        public EncFormFutureAppt(List<IdAndInt> num, List<EncFormAppt> list)
        {
            NumFutureAppts = num;
            FutureAppts = list;
        }
        public List<IdAndInt> NumFutureAppts { get; set; }
        public List<EncFormAppt> FutureAppts { get; set; }
    }

    public class EncFormAppt
    {
        public int AppointID { get; set; }
        public DateTime ApptDateTime { get; set; }
        public string VisitCode { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Children is an int separate from ChildNotes. Nothing here ties it to the list's count, and
    /// ChildNotes starts null.
    /// </summary>
    public class EncFormNote
    {
        public int AppointID { get; set; }
        public int ID { get; set; }
        public int ParentID { get; set; }
        public DateTime EntryDate { get; set; }
        public string Time { get; private set; }
        public string User { get; set; }
        public int NoteTypeID { get; set; }
        public int SchedPopup { get; set; }
        public int BillingPopup { get; set; }
        public int VisitSummary { get; set; }
        public int TherapyLog { get; set; }
        public string Note { get; set; }
        public int Children { get; set; }
        public List<EncFormChildNote> ChildNotes { get; set; }
    }

    public class EncFormChildNote
    {
        /// <summary>
        /// Leaves Time null, because only the note-copying constructor sets it.
        /// </summary>
        public EncFormChildNote() { }

        /// <summary>
        /// Copies the ids, EntryDate, User and Note from the given note. NoteTypeID, the popup
        /// flags, Children, ChildNotes and the note's own Time are not carried over. A null note
        /// throws NullReferenceException on the first read.
        /// </summary>
        public EncFormChildNote (EncFormNote n)
        {
            AppointID = n.AppointID;
            ID = n.ID;
            ParentID = n.ParentID;
            EntryDate = n.EntryDate;
            User = n.User;
            Note = n.Note;
            // Time is computed once from the copied EntryDate. Reassigning EntryDate later does
            // not refresh it, and the private setter stops outside code from changing it.
            Time = Extensions.NiceTime(EntryDate);
        }
        public int AppointID { get; set; }
        public int ID { get; set; }
        public int ParentID { get; set; }
        public DateTime EntryDate { get; set; }
        public string Time { get; private set; }
        public string User { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// Total and Visits are stored counts; nothing here computes a remaining figure from them.
    /// </summary>
    public class EncFormCountdown
    {
        public int AppointID { get; set; }
        public int TpID { get; set; }
        public int Total { get; set; }
        public int Visits { get; set; }
    }
    /// <summary>
    /// Units and Used are separate ints, and nothing checks that Used stays at or below Units.
    /// AuthDate, StartDate and ExpDate are non-nullable and read as DateTime.MinValue when unset.
    /// </summary>
    public class EncFormAuth
    {
        public int AppointID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientInsID { get; set; }
        public int ID { get; set; }
        public bool DC { get; set; }
        public bool PT { get; set; }
        public string DaysOrEpisodes { get; set; }
        public int Units { get; set; }
        public int Used { get; set; }
        public DateTime AuthDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime ExpDate { get; set; }
        public bool CombineDcPt { get; set; }
        public bool Active { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
    }
    public class EncFormTherapy
    {
        /// <summary>
        /// Both lists start empty, so callers can add modalities and exercises directly.
        /// </summary>
        public EncFormTherapy()
        {
            Modalities = new List<EncFormModality>();
            Exercises = new List<EncFormExercise>();
        }
        public List<EncFormModality> Modalities { get; set; }
        public List<EncFormExercise> Exercises { get; set; }
    }
}
