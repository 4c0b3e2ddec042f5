/*
 * Treatment plan model and its supporting shapes. Tp gathers dates, stage, frequency description
 * and visit count with lists of frequencies, values and other items, and it works out Active from
 * ExpDate against today's local date on every read. TpWeek can be filled from any object by
 * copying properties with matching names. TpGoal and PatientCaseGoal share a goal shape that
 * defaults to a 4-week duration, and FindingGoal carries the source fields for one. TpFreq and
 * TpFreqSetupValue share a frequency shape, and VisitCountdown pairs a visit number with a total.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CydeVo.Model
{
    // Tp = Treatment Plan
    public class Tp
    {
        public int ID { get; set; }

        public int PatientCaseID { get; set; }

        public DateTime EntryDate { get; set; }

        public DateTime? VisitDateEntered { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? ExpDate { get; set; }

        public string StageOfCare { get; set; }

        public string FreqDesc { get; set; }

        public int Visits { get; set; }

        public int DocumentID { get; set; }

        public bool Complete { get; set; }

        public DateTime? DateCompleted { get; set; }

        /// <summary>
        /// Computed on each read from ExpDate and the local clock, never stored. With no ExpDate
        /// the plan counts as active; otherwise ExpDate must be strictly later than midnight today.
        /// Example: on day D, ExpDate = D 00:00 gives false and D 09:00 gives true. ExpDate = D+1
        /// 00:00 gives true until the clock passes into D+1, after which the same object reads
        /// false with no field changed.
        /// </summary>
        public bool Active
        {
            get
            {
                return ExpDate == null || ExpDate != null && ExpDate > DateTime.Now.Date;
            }
        }

        public bool NoReExam { get; set; }

        public int PcpID { get; set; }

        public bool Chiro { get; set; }

        public bool Therapy { get; set; }

        /// <summary>
        /// None of the list properties has an initializer, so each is null on a new Tp until
        /// assigned.
        /// </summary>
        public List<TpFreq> FreqList { get; set; }

        public List<VisitObvetro> ObvetroList { get; set; }

        public List<VisitModality> ModalityList { get; set; }

        public List<VisitRx> RxList { get; set; }

        public List<TpValue> Values { get; set; }

        public List<CodeAndDescription> Warnings { get; set; }
    }

    public class TpWeek
    {
        public TpWeek() 
        {
        }

        public TpWeek(int num, DateTime from, DateTime to)
        {
            Num = num;
            DateFrom = from;
            DateTo = to;
        }

        /// <summary>
        /// Copies each public property of obj whose name matches a TpWeek property by exact,
        /// case-sensitive name. Example: new { Num = 2, Visits = 3, Extra = "x" } sets Num to 2 and
        /// Visits to 3, ignores Extra, and leaves DateFrom and DateTo at DateTime.MinValue. A null
        /// obj throws NullReferenceException. A matching name with an incompatible type, such as a
        /// long Num, makes SetValue throw ArgumentException.
        /// </summary>
        public TpWeek(object obj)
        {
            foreach(var prop in obj.GetType().GetProperties())
            {
                // The name check runs against TpWeek's own public properties, so source properties
                // without a counterpart are skipped rather than throwing.
                if (GetType().GetProperties()
                    .Where(a => a.Name == prop.Name)
                    .Count() > 0)
                {
                    this.GetType().GetProperty(prop.Name).SetValue(this, prop.GetValue(obj));
                }
            }
        }

        public int Num { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public int Visits { get; set; }
    }

    /// <summary>
    /// FindingGoal has Ident and ParentIdent text where PatientCaseGoal has an int ParentID, and it
    /// carries no GoalValue or duration fields.
    /// </summary>
    public class FindingGoal
    {
        public int SourceID { get; set; }

        public DateTime? SourceDate { get; set; }

        public string Ident { get; set; } = "";

        public string ParentIdent { get; set; } = "";

        public string GoalType { get; set; } = "";

        public string Description { get; set; } = "";

        public int ProblemID { get; set; } = 0;

        public int PortalProblemID { get; set; }

        public string CurrentValue { get; set; } = "";

        public string NormalValue { get; set; } = "";

        public int OatQuestionID { get; set; } = 0;

        public string TestName { get; set; } = "";
    }

    public class TpGoal
    {
        /// <summary>
        /// Both constructors set every string to empty and the duration to 4 weeks; the
        /// parameterized one also takes ordinal, type, source id and description, leaving ids and
        /// dates at their defaults.
        /// </summary>
        public TpGoal()
        {
            GoalType = "";
            Description = "";
            CurrentValue = "";
            NormalValue = "";
            GoalValue = "";
            DurNum = 4;
            DurTimeSpan = "weeks";
        }

        public TpGoal(int ordinal, string goalType, int sourceId, string description)
        {
            Ordinal = ordinal;
            GoalType = goalType;
            SourceID = sourceId;
            Description = description;
            CurrentValue = "";
            NormalValue = "";
            GoalValue = "";
            DurNum = 4;
            DurTimeSpan = "weeks";
        }

        public int ID { get; set; }

        public int TpID { get; set; }

        public int Ordinal { get; set; }

        public string GoalType { get; set; }

        public int SourceID { get; set; }

        public DateTime? SourceDate { get; set; }

        public int ProblemID { get; set; }

        public int PortalProblemID { get; set; }

        public int OatQuestionID { get; set; }

        public string Description { get; set; }

        public string CurrentValue { get; set; }

        public string NormalValue { get; set; }

        public string GoalValue { get; set; }

        public int DurNum { get; set; }

        public string DurTimeSpan { get; set; }
    }

    /// <summary>
    /// Same defaults as TpGoal, but keyed by PatientCaseID instead of TpID and extended with test
    /// name, parent, resolution and deletion fields; TestName is not initialized and stays null.
    /// </summary>
    public class PatientCaseGoal
    {
        public PatientCaseGoal()
        {
            GoalType = "";
            Description = "";
            CurrentValue = "";
            NormalValue = "";
            GoalValue = "";
            DurNum = 4;
            DurTimeSpan = "weeks";
        }

        public PatientCaseGoal(int ordinal, string goalType, int sourceId, string description)
        {
            Ordinal = ordinal;
            GoalType = goalType;
            SourceID = sourceId;
            Description = description;
            CurrentValue = "";
            NormalValue = "";
            GoalValue = "";
            DurNum = 4;
            DurTimeSpan = "weeks";
        }

        public int ID { get; set; }

        public int PatientCaseID { get; set; }

        public int Ordinal { get; set; }

        public string GoalType { get; set; }

        public int SourceID { get; set; }

        public DateTime? SourceDate { get; set; }

        public int ProblemID { get; set; }

        public int PortalProblemID { get; set; }

        public int OatQuestionID { get; set; }

        public string Description { get; set; }

        public string CurrentValue { get; set; }

        public string NormalValue { get; set; }

        public string GoalValue { get; set; }

        public int DurNum { get; set; }

        public string DurTimeSpan { get; set; }

        public string TestName { get; set; }

        public int ParentID { get; set; }

        public Boolean Resolved { get; set; }

        public DateTime? DateResolved { get; set; }

        public bool Deleted { get; set; }
    }

    public class TpValue
    {
        public TpValue() { }

        /// <summary>
        /// Parameters share the property names, so the this. prefix is required; without it each
        /// assignment would set the parameter to itself and leave the property null.
        /// </summary>
        public TpValue(string Category, string Code, string Value)
        {
            this.Category = Category;
            this.Code = Code;
            this.Value = Value;
        }

        public TpValue(int ID, string Category, string Code, string Value) 
        {
            this.ID = ID;
            this.Category = Category;
            this.Code = Code;
            this.Value = Value;
        }

        public int ID { get; set; }

        public string Category { get; set; }

        public string Code { get; set; }

        public string Value { get; set; }
    }

    public class TpText
    {
        public int ID { get; set; }

        public string Category { get; set; }

        public int Ordinal { get; set; }

        public string Value { get; set; }
    }

    public class TpFreq
    {
        public TpFreq() { }

        /// <summary>
        /// Description is set to empty only by this constructor; the parameterless one leaves it
        /// null.
        /// </summary>
        public TpFreq (int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            this.FreqNum = FreqNum;
            this.FreqTimeSpan = FreqTimeSpan;
            this.Interval = Interval;
            this.DurNum = DurNum;
            this.DurTimeSpan = DurTimeSpan;
            Description = "";
        }

        public int ID { get; set; }

        public int TpID { get; set; }

        public int Ordinal { get; set; }

        public int FreqNum { get; set; }

        public string FreqTimeSpan { get; set; }

        public string Interval { get; set; }

        public int DurNum { get; set; }

        public string DurTimeSpan { get; set; }

        public string Description { get; set; }
    }

    public class TpFreqSetup
    {
        public TpFreqSetup()
        {
            Name = "";
            Description = "";
        }

        public int ID { get; set; }

        public int Ordinal { get; set; }

        public string Name { get; set; }

        public int Visits { get; set; }

        public string Description { get; set; }
    }

    public class TpFreqSetupValue
    {
        /// <summary>
        /// Unlike TpFreq, the parameterless constructor here empties all four strings; the other
        /// one sets Description to empty and takes the rest from its arguments.
        /// </summary>
        public TpFreqSetupValue()
        {
            FreqTimeSpan = "";
            Interval = "";
            DurTimeSpan = "";
            Description = "";
        }

        public TpFreqSetupValue(int freqNum, string freqTimeSpan, string interval, int durNum, string durTimeSpan)
        {
            FreqNum = freqNum;
            FreqTimeSpan = freqTimeSpan;
            Interval = interval;
            DurNum = durNum;
            DurTimeSpan = durTimeSpan;
            Description = "";
        }
        
        public int ID { get; set; }

        public int TpFreqSetupID { get; set; }

        public int Ordinal { get; set; }

        public int FreqNum { get; set; }

        public string FreqTimeSpan { get; set; }

        public string Interval { get; set; }

        public int DurNum { get; set; }

        public string DurTimeSpan { get; set; }

        public string Description { get; set; }
    }

    public class VisitCountdown
    {
        public VisitCountdown() { }

        /// <summary>
        /// As in TpValue, this. distinguishes the properties from the like-named parameters.
        /// </summary>
        public VisitCountdown(int Visit, int Total)
        {
            this.Visit = Visit;
            this.Total = Total;
        }
        
        public int Visit { get; set; }

        public int Total { get; set; }
    }
}
