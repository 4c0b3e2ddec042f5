/*
 * Holds per-problem complaint records as plain property bags. Complaint is built in code with its
 * own starting values, while ComplaintHistory and CaseProblem are filled column by column from a
 * DataRow through row helper extension methods. ComplaintVas carries only a visit date, a problem
 * ID and four severity values. None of the classes has behaviour beyond construction, so the only
 * rules here are which fields a constructor sets and which fall back to the language defaults.
 */
using System;
using System.Data;

namespace CydeVo.Model
{
    /// <summary>
    /// One complaint as edited for a visit. Both constructors run Initialize, so every string
    /// property starts as an empty string rather than null.
    /// </summary>
    public class Complaint
    {
        public Complaint()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize never touches Ordinal, so assigning it here is the only place it gets a
        /// value; the parameterless constructor leaves Ordinal at 0.
        /// </summary>
        public Complaint(int ordinal)
        {
            Initialize();
            Ordinal = ordinal;
        }

        /// <summary>
        /// Sets the starting values for a new record. A string property added to the class but not
        /// listed here starts as null instead of empty.
        /// </summary>
        private void Initialize()
        {
            Location            = "";
            Region              = "";

            // The severities and PercImproved start at -1 instead of the int default of 0, so a
            // caller can tell a value never filled in from a recorded 0. PrevBestSeverity,
            // PrevAvgSeverity, the four trend fields and the score fields are not listed here and
            // stay 0.
            CurrentSeverity     = -1;
            WorstSeverity       = -1;
            PrevCurrentSeverity = -1;
            PrevWorstSeverity   = -1;
            AvgSeverity         = -1;
            BestSeverity        = -1;
            Frequency           = "";
            Onset               = "";
            ModeOfOnset         = "";
            ModeOfOnsetDetail   = "";
            Qualities           = "";
            Signs               = "";
            Symptoms            = "";
            Aggs                = "";
            Relief              = "";
            Work                = "";
            WorkDetail          = "";
            Sleep               = "";
            SleepDetail         = "";
            Social              = "";
            SocialDetail        = "";
            OtherProv           = "";
            Story               = "";
            Degraded            = "";
            TreatmentResponse   = "";
            Progress            = "";
            CompareLastVisit    = "";
            ADL_List            = "";
            ADL_Severity        = "";
            Work_List           = "";
            Work_Severity       = "";
            Other_List          = "";
            Other_Severity      = "";
            Sleep_Severity      = "";
            CompareLastVisit    = "";
            PercImproved        = -1;
            Assessment          = "";
            TreatmentResponse   = "";
            Progress            = "";
            OriginalRegion      = "";
        }

        /// <summary>
        /// The key fields and the two non-nullable dates are not set by Initialize, so a new
        /// Complaint has IDs of 0 and dates of DateTime.MinValue until a caller assigns them.
        /// </summary>
        public int      ID {get; set;}
        public int      PortalID {get; set;}
        public int      PortalProblemID {get; set;}
        public int      VisitID {get; set;}
        public int      ProblemID {get; set;}
        public DateTime EntryDate {get; set;}
        public DateTime VisitDate {get; set;}
        /// <summary>
        /// Entered, DateResolved and LastScoreDate are nullable and stay null on a new record,
        /// unlike EntryDate and VisitDate.
        /// </summary>
        public DateTime? Entered {get; set;}

        public int      Ordinal {get; set;}
        public string   Location {get; set;}
        public string   Region {get; set;}
        public int      CurrentSeverity {get; set;}
        public int      WorstSeverity {get; set;}
        public int      AvgSeverity {get; set;}
        public int      BestSeverity {get; set;}
        public int      PrevCurrentSeverity {get; set;}
        public int      PrevWorstSeverity {get; set;}
        public int      PrevBestSeverity {get; set;}
        public int      PrevAvgSeverity {get; set;}
        public int      CurrentTrend {get; set;}
        public int      WorstTrend {get; set;}
        public int      BestTrend {get; set;}
        public int      AvgTrend {get; set;}
        public string   Onset {get; set;}
        public string   ModeOfOnset {get; set;}
        public string   ModeOfOnsetDetail {get; set;}
        public string   Frequency {get; set;}
        public string   Qualities {get; set;}
        public string   Signs {get; set;}
        public string   Symptoms {get; set;}
        public string   Aggs {get; set;}
        public string   Relief {get; set;}
        public string   Work {get; set;}
        public string   WorkDetail {get; set;}
        public string   Sleep {get; set;}
        public string   SleepDetail {get; set;}
        public string   Social {get; set;}
        public string   SocialDetail {get; set;}
        public string   OtherProv {get; set;}
        public string   Story {get; set;}
        /// <summary>
        /// Resolved starts false and DateResolved starts null. Nothing in the class ties the two
        /// together, so each is set on its own.
        /// </summary>
        public bool     Resolved {get; set;}
        public DateTime? DateResolved {get; set;}

        //OAT info
        public string   ADL_List {get; set;}
        public string   ADL_Severity {get; set;}
        public string   Work_List {get; set;}
        public string   Work_Severity {get; set;}
        public string   Other_List {get; set;}
        public string   Other_Severity {get; set;}
        public string   Sleep_Severity {get; set;}

        public string   CompareLastVisit {get; set;}
        public string   Degraded {get; set;}
        public int      PercImproved {get; set;}
        public string   Assessment {get; set;}
        public string   TreatmentResponse {get; set;}
        public string   Progress {get; set;}
        public string   OriginalRegion {get; set;}

        /// <summary>
        /// None of these score fields gets a starting value, so a new record reports 0 for the
        /// ints, null for LastScoreDate and false for OatProgress.
        /// </summary>
        public int      OatID {get; set;}
        public int      LastScore {get; set;}
        public DateTime? LastScoreDate {get; set;}
        public int      CurrentScore {get; set;}
        public bool     OatProgress {get; set;}
    }

    /// <summary>
    /// A past complaint entry loaded from a query row. Unlike Complaint, its parameterless
    /// constructor sets nothing, so its strings start as null and its ints as 0.
    /// </summary>
    public class ComplaintHistory
    {
        public ComplaintHistory()
        {
        }

        /// <summary>
        /// Fills all 21 properties from the row. ID, EntryDate and Name go through dedicated
        /// helpers, and the rest are read by column name, so the query behind the row has to supply
        /// columns spelled exactly as written here.
        /// </summary>
        public ComplaintHistory(DataRow r)
        {
            ID = r.RId();
            EntryDate = r.REntryDate();
            Rank = r.RInt("Rank");
            Region = r.RString("Region");
            Name = r.RName();
            Onset = r.RString("Onset");
            CurrentSeverity = r.RInt("CurrentSeverity");
            AvgSeverity = r.RInt("AvgSeverity");
            BestSeverity = r.RInt("BestSeverity");
            WorstSeverity = r.RInt("WorstSeverity");
            Frequency = r.RString("Frequency");
            CompareLastVisit = r.RString("CompareLastVisit");
            TreatmentResponse = r.RString("TreatmentResponse");
            PercImproved = r.RInt("PercImproved");
            Assessment = r.RString("Assessment");
            Story = r.RString("Story");
            Qualities = r.RString("Qualities");
            Aggs = r.RString("Aggs");
            Relief = r.RString("Relief");
            ModeOfOnset = r.RString("ModeOfOnset");
            ModeOfOnsetDetail = r.RString("ModeOfOnsetDetail");
        }

        public int      ID {get; set;}
        public DateTime EntryDate {get; set;}
        public int      Rank {get; set;}
        public string   Region {get; set;}
        public string   Name {get; set;}
        public string   Onset {get; set;}
        public int      CurrentSeverity {get; set;}
        public int      AvgSeverity {get; set;}
        public int      BestSeverity {get; set;}
        public int      WorstSeverity {get; set;}
        public string   Frequency {get; set;}
        public string   CompareLastVisit {get; set;}
        public string   TreatmentResponse {get; set;}
        public int      PercImproved {get; set;}
        public string   Assessment {get; set;}
        public string   Story {get; set;}
        public string   Qualities {get; set;}
        public string   Aggs {get; set;}
        public string   Relief {get; set;}
        public string   ModeOfOnset {get; set;}
        public string   ModeOfOnsetDetail {get; set;}
    }

    /// <summary>
    /// Severity values for one problem on one visit date, without the descriptive text the other
    /// classes carry.
    /// </summary>
    public class ComplaintVas
    {
        public DateTime VisitDate { get; set; }
        public int ProblemID { get; set; }                                  //original, fixed ID up from ComplaintID
        public int CurrentSeverity { get; set; }
        public int AvgSeverity { get; set; }
        public int BestSeverity { get; set; }
        public int WorstSeverity { get; set; }
    }

    /// <summary>
    /// A problem recorded against a patient case, read from a query row. It holds the four severity
    /// values under Vas names, along with an OatID and a Score.
    /// </summary>
    public class CaseProblem
    {
        public CaseProblem()
        {
        }

        /// <summary>
        /// Reads 14 columns. Resolved, DateResolved and Story are not read, so after this
        /// constructor they hold false, null and null whatever the row contains.
        /// </summary>
        public CaseProblem(DataRow r)
        {
            ID              = r.RId();                        
            EntryDate       = r.RDateTime("EntryDate");       
            PatientCaseID   = r.RInt("PatientCaseID");      
            Ordinal         = r.ROrdinal();                     
            Region          = r.RString("Region");            
            Location        = r.RString("Location");          
            Onset           = r.RString("Onset");             
            CurrentVas      = r.RInt("CurrentVas");         
            WorstVas        = r.RInt("WorstVas");           
            AvgVas          = r.RInt("AvgVas");             
            BestVas         = r.RInt("BestVas");            
            // Entered is a non-nullable DateTime here, while Complaint.Entered is nullable, so
            // this type cannot hold a missing entry time.
            Entered         = r.RDateTime("Entered");          
            OatID           = r.RInt("OatID");              
            Score           = r.RInt("Score");              
        }

        public int      ID { get; set;  }
        public DateTime EntryDate { get; set;  }
        public int      PatientCaseID { get; set;  }
        public int      Ordinal { get; set;  }
        public string   Region { get; set;  }
        public string   Location { get; set;  }
        public string   Onset { get; set;  }
        public int      CurrentVas { get; set;  }
        public int      WorstVas { get; set;  }
        public int      AvgVas { get; set;  }
        public int      BestVas { get; set;  }
        public DateTime Entered { get; set;  }
        public int      OatID { get; set;  }
        public int      Score { get; set;  }
        public bool     Resolved { get; set;  }
        public DateTime ?DateResolved { get; set;  }
        public string   Story { get; set; }
    }
}
