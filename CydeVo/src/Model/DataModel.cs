/*
 * Plain data carriers for reporting statistics, account balances, reference lists and log entries,
 * holding values and performing no calculation. StatPack holds one set of counters and amounts.
 * DailyStat, WeeklyStat and MonthlyStat each wrap a StatPack and expose its fields as read-only
 * pass-through properties, so a StatPack must be assigned before any of those properties is read.
 * Kbr, ProductSales and RetentionStats bundle several lists into a single result. UsState and
 * SupportUser can be filled straight from a DataRow, and several constructors set string members
 * to "" so that they start non-null.
 */
using System;
using System.Collections.Generic;
using System.Data;




namespace CydeVo.Model

{
    #region Statistics

    /// <summary>
    /// One set of integer counts and decimal amounts that DailyStat, WeeklyStat and MonthlyStat
    /// read through their Stats property. No total, difference or ratio is derived here: every
    /// field holds exactly what its producer assigned, and a new instance has every field at zero.
    /// </summary>
    public class StatPack
    {
        public int PV { get; set; }
        public int AdjPV { get; set; }
        public int NE { get; set; }
        public int FA { get; set; }
        public int FANE { get; set; }
        public decimal Charges { get; set; }
        public decimal AdjCharges { get; set; }
        public decimal Collections { get; set; }
        public decimal AdjCollections { get; set; }
        public decimal AVI { get; set; }
        public decimal AVS { get; set; }
        public decimal PVA { get; set; }
        public decimal SIperc { get; set; }
        public decimal PE1 { get; set; }
        public decimal PE2 { get; set; }
        public decimal AR { get; set; }
    }

    public class StatColumnName
    {
        public StatColumnName() { }
        /// <summary>
        /// Sets StatType to "" rather than leaving it null. For example, new StatColumnName("X",
        /// "Y") gives Code "X", Description "Y" and StatType "". The parameterless constructor
        /// leaves all three strings null.
        /// </summary>
        public StatColumnName(string Code, string Description)
        {
            this.Code = Code;
            this.Description = Description;
            StatType = "";
        }
        public StatColumnName(string Code, string Description, string StatType)
        {
            this.Code = Code;
            this.Description = Description;
            this.StatType = StatType;
        }

        public string Code { get; set; }
        public string Description { get; set; }
        public string StatType { get; set; }
    }

    /// <summary>
    /// A dated wrapper around a StatPack. Every getter below dereferences Stats, so reading any of
    /// them while Stats is null throws a NullReferenceException. Unlike MonthlyStat, it exposes no
    /// pass-through for PE1, PE2 or AR; those are reachable only as Stats.PE1 and so on.
    /// </summary>
    public class DailyStat
    {
        public int DatabaseID { get; set; }
        public DateTime Date { get; set; }
        public StatPack Stats { get; set; }

        /// <summary>
        /// Get-only pass-throughs: they copy nothing and always return the current StatPack value,
        /// so replacing Stats or changing its fields shows up here at once.
        /// </summary>
        public int PV { get { return Stats.PV; } }
        public int AdjPV { get { return Stats.AdjPV; } }
        public int NE { get { return Stats.NE; } }
        public int FA { get { return Stats.FA; } }
        public int FANE { get { return Stats.FANE; } }
        public decimal Charges { get { return Stats.Charges; } }
        public decimal AdjCharges { get { return Stats.AdjCharges; } }
        public decimal Collections { get { return Stats.Collections; } }
        public decimal AdjCollections { get { return Stats.AdjCollections; } }
        public decimal AVI { get { return Stats.AVI; } }
        public decimal AVS { get { return Stats.AVS; } }
        public decimal PVA { get { return Stats.PVA; } }
        public decimal SIperc { get { return Stats.SIperc; } }
    }

    /// <summary>
    /// Flat daily figures held as their own fields rather than through a StatPack, with the day
    /// kept as a string instead of a DateTime. NEAvg is stored as given and is not computed from NE
    /// here.
    /// </summary>
    public class AllianceDailyStats
    {
        public string Day { get; set; }
        public int PV { get; set; }
        public int NE { get; set; }
        public decimal NEAvg { get; set; }
        public int FA { get; set; }
        public decimal Charges { get; set; }
        public decimal Collections { get; set; }
    }

    /// <summary>
    /// Same wrapper pattern as DailyStat, with a week number and an explicit DateFrom/DateTo range.
    /// The range is stored as given; nothing here checks that DateFrom is not after DateTo or that
    /// it agrees with Week.
    /// </summary>
    public class WeeklyStat
    {
        public int DatabaseID { get; set; }
        public int Week { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public StatPack Stats { get; set; }

        public int PV { get { return Stats.PV; } }
        public int AdjPV { get { return Stats.AdjPV; } }
        public int NE { get { return Stats.NE; } }
        public int FA { get { return Stats.FA; } }
        public int FANE { get { return Stats.FANE; } }
        public decimal Charges { get { return Stats.Charges; } }
        public decimal AdjCharges { get { return Stats.AdjCharges; } }
        public decimal Collections { get { return Stats.Collections; } }
        public decimal AdjCollections { get { return Stats.AdjCollections; } }
        public decimal AVI { get { return Stats.AVI; } }
        public decimal AVS { get { return Stats.AVS; } }
        public decimal PVA { get { return Stats.PVA; } }
        public decimal SIperc { get { return Stats.SIperc; } }
    }
    
    /// <summary>
    /// The only period wrapper that also passes through PE1, PE2 and AR. As with the daily and
    /// weekly forms, a null Stats makes every getter below throw.
    /// </summary>
    public class MonthlyStat
    {
        public int DatabaseID { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public StatPack Stats { get; set; }

        public int PV { get { return Stats.PV; } }
        public int AdjPV { get { return Stats.AdjPV; } }
        public int NE { get { return Stats.NE; } }
        public int FA { get { return Stats.FA; } }
        public int FANE { get { return Stats.FANE; } }
        public decimal Charges { get { return Stats.Charges; } }
        public decimal AdjCharges { get { return Stats.AdjCharges; } }
        public decimal Collections { get { return Stats.Collections; } }
        public decimal AdjCollections { get { return Stats.AdjCollections; } }
        public decimal AVI { get { return Stats.AVI; } }
        public decimal AVS { get { return Stats.AVS; } }
        public decimal PVA { get { return Stats.PVA; } }
        public decimal SIperc { get { return Stats.SIperc; } }
        public decimal PE1 { get { return Stats.PE1; } }
        public decimal PE2 { get { return Stats.PE2; } }
        public decimal AR { get { return Stats.AR; } }
    }
    
    /// <summary>
    /// AVS is a string here, unlike the decimal AVS in StatPack, so any arithmetic on it needs
    /// parsing first. Total and Visits are stored alongside it, but nothing here ties AVS to them.
    /// </summary>
    public class AvsStat
    {
        public int DatabaseID { get; set; }
        public string Location { get; set; }
        public decimal Total { get; set; }
        public int Visits { get; set; }
        public string AVS { get; set; }
    }

    /// <summary>
    /// PTUnitAverage is text, not a number; Units and Visits are kept as separate integers and the
    /// average is not recomputed from them.
    /// </summary>
    public class PtUnitAvgStat
    {
        public int DatabaseID { get; set; }
        public string Location { get; set; }
        public int Units { get; set; }
        public int Visits { get; set; }
        public string PTUnitAverage { get; set; }
    }

    public class ReExamStat
    {
        public int DatabaseID { get; set; }
        public string Location { get; set; }
        public int ReExams { get; set; }
    }

    public class NpPeStat
    {
        public int DatabaseID { get; set; }
        public string Location { get; set; }
        public int NP { get; set; }
        public int PE { get; set; }
    }

    /// <summary>
    /// Three parallel groups (NP, RA, FA), each a pair of labelled month counts plus a percentage
    /// change. The labels and counts are independent fields, so whatever fills them must keep each
    /// label matched to its count. The FA group's change is named ConvPctChange rather than
    /// FAPctChange.
    /// </summary>
    public class ConvComparisonStat
    {
        public int DatabaseID { get; set; }
        public string Location { get; set; }
        public string NPMonth1Label { get; set; }
        public int NPMonth1 { get; set; }
        public string NPMonth2Label { get; set; }
        public int NPMonth2 { get; set; }
        public decimal NPPctChange { get; set; }
        public string RAMonth1Label { get; set; }
        public int RAMonth1 { get; set; }
        public string RAMonth2Label { get; set; }
        public int RAMonth2 { get; set; }
        public decimal RAPctChange { get; set; }
        public string FAMonth1Label { get; set; }
        public int FAMonth1 { get; set; }
        public string FAMonth2Label { get; set; }
        public int FAMonth2 { get; set; }
        public decimal ConvPctChange { get; set; }
    }

    /// <summary>
    /// TotalAR is its own field; nothing here keeps it equal to any combination of Balance and
    /// Credits.
    /// </summary>
    public class ARStat
    {
        public decimal Balance { get; set; }
        public decimal Credits { get; set; }
        public decimal TotalAR { get; set; }
    }

    /// <summary>
    /// Per-group summary with min, max, total and average columns. AvgPVA is held as a string while
    /// AvgAVS and AvgAVI are decimals. The integer averages such as AvgPV can hold no fractional
    /// part.
    /// </summary>
    public class RDstat
    {
        public string RD { get; set; }
        public int Offices { get; set; }
        public string AvgPVA { get; set; }
        public decimal AvgAVS { get; set; }
        public decimal AvgAVI { get; set; }
        public int MaxPV { get; set; }
        public int MinPV { get; set; }
        public int TotalPV { get; set; }
        public int AvgPV { get; set; }
        public int MaxNE { get; set; }
        public int MinNE { get; set; }
        public int TotalNE { get; set; }
        public int AvgNE { get; set; }
        public int MinFA { get; set; }
        public int MaxFA { get; set; }
        public int TotalFA { get; set; }
        public int AvgFA { get; set; }
        public decimal MinCharges { get; set; }
        public decimal MaxCharges { get; set; }
        public decimal TotalCharges { get; set; }
        public decimal AvgCharges { get; set; }
        public decimal MinCollections { get; set; }
        public decimal MaxCollections { get; set; }
        public decimal TotalCollections { get; set; }
        public decimal AvgCollections { get; set; }
    }

    /// <summary>
    /// Charges and Units are integer counts, while AvgUnitPrice, Total, Applied and CollPerc are
    /// decimals. No relation among them is enforced here.
    /// </summary>
    public class ChargeStat
    {
        public string Region { get; set; }
        public string State { get; set; }
        public string Category { get; set; }
        public string Item { get; set; }
        public string CptCode { get; set; }
        public string Description { get; set; }
        public int Charges { get; set; }
        public int Units { get; set; }
        public decimal AvgUnitPrice { get; set; }
        public decimal Total { get; set; }
        public decimal Applied { get; set; }
        public decimal CollPerc { get; set; }
    }

    /// <summary>
    /// Twelve numbered NP/Existing pairs, from NP1/Existing1 to NP12/Existing12, held as separate
    /// properties rather than a collection. Code that reads or writes them by index must map each
    /// number to its property name.
    /// </summary>
    public class NewPatientWeb
    {
        public string RDFBC { get; set; }
        public string Location { get; set; }
        public string Doctor { get; set; }
        public string State { get; set; }
        public int NP1 { get; set; }
        public int Existing1 { get; set; }
        public int NP2 { get; set; }
        public int Existing2 { get; set; }
        public int NP3 { get; set; }
        public int Existing3 { get; set; }
        public int NP4 { get; set; }
        public int Existing4 { get; set; }
        public int NP5 { get; set; }
        public int Existing5 { get; set; }
        public int NP6 { get; set; }
        public int Existing6 { get; set; }
        public int NP7 { get; set; }
        public int Existing7 { get; set; }
        public int NP8 { get; set; }
        public int Existing8 { get; set; }
        public int NP9 { get; set; }
        public int Existing9 { get; set; }
        public int NP10 { get; set; }
        public int Existing10 { get; set; }
        public int NP11 { get; set; }
        public int Existing11 { get; set; }
        public int NP12 { get; set; }
        public int Existing12 { get; set; }
    }

    /// <summary>
    /// Groups two lists of KbrCalc with one KbrCalc total. The lists are not created here, so both
    /// are null until assigned.
    /// </summary>
    public class Kbr
    {
        public List<KbrCalc> RdList { get; set; }
        public List<KbrCalc> LocList { get; set; }
        public KbrCalc Sum { get; set; }
    }

    /// <summary>
    /// Bundles the four levels of one sales report: per-RDFBC rows, per-location rows, per-item
    /// detail rows and one overall summary. No list is created here, so each stays null until
    /// assigned.
    /// </summary>
    public class ProductSales
    {
        public List<ProductSalesRd> Fbc { get; set; }
        public List<ProductSalesLoc> Location { get; set; }
        public List<ProductSalesDetail> Detail { get; set; }
        public ProductSalesSum Summary { get; set; }
    }

    /// <summary>
    /// Each Diff and Perc field is stored, not derived. Nothing here ensures that
    /// SalesLastPeriodDiff equals SalesThisPeriod minus SalesLastPeriod, for example. Patient
    /// counts and average ages are integers, while sales and percentages are decimals.
    /// </summary>
    public class ProductSalesRd
    {
        public string RDFBC { get; set; }
        public decimal SalesThisPeriod { get; set; }
        public decimal SalesLastPeriod { get; set; }
        public decimal SalesLastPeriodDiff { get; set; }
        public decimal SalesLastPeriodPerc { get; set; }
        public decimal SalesThisPeriodLastYear { get; set; }
        public decimal SalesThisPeriodLastYearDiff { get; set; }
        public decimal SalesThisPeriodLastYearPerc { get; set; }
        public int     PatientsThisPeriod { get; set; }
        public int     PatientsLastPeriod { get; set; }
        public int     PatientsLastPeriodDiff { get; set; }
        public decimal PatientsLastPeriodPerc { get; set; }
        public int     PatientsThisPeriodLastYear { get; set; }
        public int     PatientsThisPeriodLastYearDiff { get; set; }
        public decimal PatientsThisPeriodLastYearPerc { get; set; }
        public int     AvgAgeThisPeriod { get; set; }
        public int     AvgAgeLastPeriod { get; set; }
        public int     AvgAgeThisPeriodLastYear { get; set; }
    }

    /// <summary>
    /// Carries the same sales, patient and age columns as ProductSalesRd, plus Location, Doctor and
    /// State, so changing one column set means updating all four product-sales classes together.
    /// </summary>
    public class ProductSalesLoc
    {
        public string RDFBC { get; set; }
        public string Location { get; set; }
        public string Doctor { get; set; }
        public string State { get; set; }
        public decimal SalesThisPeriod { get; set; }
        public decimal SalesLastPeriod { get; set; }
        public decimal SalesLastPeriodDiff { get; set; }
        public decimal SalesLastPeriodPerc { get; set; }
        public decimal SalesThisPeriodLastYear { get; set; }
        public decimal SalesThisPeriodLastYearDiff { get; set; }
        public decimal SalesThisPeriodLastYearPerc { get; set; }
        public int     PatientsThisPeriod { get; set; }
        public int     PatientsLastPeriod { get; set; }
        public int     PatientsLastPeriodDiff { get; set; }
        public decimal PatientsLastPeriodPerc { get; set; }
        public int     PatientsThisPeriodLastYear { get; set; }
        public int PatientsThisPeriodLastYearDiff { get; set; }
        public decimal PatientsThisPeriodLastYearPerc { get; set; }
        public int     AvgAgeThisPeriod { get; set; }
        public int     AvgAgeLastPeriod { get; set; }
        public int     AvgAgeThisPeriodLastYear { get; set; }
    }

    /// <summary>
    /// Extends the location columns with Item, giving one row per item within a location.
    /// </summary>
    public class ProductSalesDetail
    {
        public string RDFBC { get; set; }
        public string Location { get; set; }
        public string Doctor { get; set; }
        public string State { get; set; }
        public string Item { get; set; }
        public decimal SalesThisPeriod { get; set; }
        public decimal SalesLastPeriod { get; set; }
        public decimal SalesLastPeriodDiff { get; set; }
        public decimal SalesLastPeriodPerc { get; set; }
        public decimal SalesThisPeriodLastYear { get; set; }
        public decimal SalesThisPeriodLastYearDiff { get; set; }
        public decimal SalesThisPeriodLastYearPerc { get; set; }
        public int     PatientsThisPeriod { get; set; }
        public int     PatientsLastPeriod { get; set; }
        public int     PatientsLastPeriodDiff { get; set; }
        public decimal PatientsLastPeriodPerc { get; set; }
        public int     PatientsThisPeriodLastYear { get; set; }
        public int     PatientsThisPeriodLastYearDiff { get; set; }
        public decimal PatientsThisPeriodLastYearPerc { get; set; }
        public int     AvgAgeThisPeriod { get; set; }
        public int     AvgAgeLastPeriod { get; set; }
        public int     AvgAgeThisPeriodLastYear { get; set; }
    }

    /// <summary>
    /// The report total: the same measures with no grouping keys.
    /// </summary>
    public class ProductSalesSum
    {
        public decimal SalesThisPeriod { get; set; }
        public decimal SalesLastPeriod { get; set; }
        public decimal SalesLastPeriodDiff { get; set; }
        public decimal SalesLastPeriodPerc { get; set; }
        public decimal SalesThisPeriodLastYear { get; set; }
        public decimal SalesThisPeriodLastYearDiff { get; set; }
        public decimal SalesThisPeriodLastYearPerc { get; set; }
        public int     PatientsThisPeriod { get; set; }
        public int     PatientsLastPeriod { get; set; }
        public int     PatientsLastPeriodDiff { get; set; }
        public decimal PatientsLastPeriodPerc { get; set; }
        public int     PatientsThisPeriodLastYear { get; set; }
        public int     PatientsThisPeriodLastYearDiff { get; set; }
        public decimal PatientsThisPeriodLastYearPerc { get; set; }
        public int     AvgAgeThisPeriod { get; set; }
        public int     AvgAgeLastPeriod { get; set; }
        public int     AvgAgeThisPeriodLastYear { get; set; }
    }
    /// <summary>
    /// One named calculation per facility. Value is a string, so the figure arrives already as
    /// text, and StatCalcID and Calc identify which calculation the row holds.
    /// </summary>
    public class QuickStatMtdSummary
    {
        public int FacilityID { get; set; }
        public string FacilityKey { get; set; }
        public string Location { get; set; }
        public int StatCalcID { get; set; }
        public string Calc { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Pairs a summary list with a detail list; neither is created here.
    /// </summary>
    public class RetentionStats
    {
        public List<RetentionSummaryStat> Summary { get; set; }
        public List<RetentionDetailStat> Detail { get; set; }
    }



    /// <summary>
    /// One calculated value for a facility and a month. The constructor sets every string member to
    /// "", so they start non-null, while the integer members start at zero.
    /// </summary>
    public class RetentionV2DetailStat
    {
        public RetentionV2DetailStat()
        {
            Consultant = "";
            Code = "";
            Location = "";
            Owner = "";
            State = "";
            Calc = "";
            Display = "";
        }
        
        public string Consultant { get; set; }
        public string Code { get; set; }
        public string Location { get; set; }
        public string Owner { get; set; }
        public string State { get; set; }
        public int FacilityID { get; set; }
        public int MIdx { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public string Calc { get; set; }
        public string Display { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// Num and Den are nullable, so a missing numerator or denominator (null) stays distinct
        /// from zero. Value is a separate non-nullable decimal and is not computed from them here.
        /// </summary>
        public int? Num { get; set; }
        public int? Den { get; set; }
    }

    /// <summary>
    /// Balances split into Current, 31-60, 61-90 and over-90 buckets, with the percentage and
    /// average columns stored as given rather than calculated from the buckets.
    /// </summary>
    public class ARbyFinCat
    {
        public string FinCat { get; set; }
        public decimal Current { get; set; }
        public decimal Bal31to60 { get; set; }
        public decimal Bal61to90 { get; set; }
        public decimal BalOver90 { get; set; }
        public decimal Over90Perc { get; set; }
        public decimal DailyAvg { get; set; }
        public decimal AvgDays { get; set; }
        public decimal GrossCollPerc { get; set; }
        public decimal NetCollPerc { get; set; }
    }

    public class ARbyCarrier
    {
        public string Carrier { get; set; }
        public decimal Amount { get; set; }
    }

    public class ARbyPatient
    {
        public int PatientID { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
    }


    #endregion

    public class UsState
    {
        /// <summary>
        /// Leaves ID at 0 and Code and Name null.
        /// </summary>
        public UsState()
        {

        }

        public UsState(int id, string code, string name)
        {
            this.ID = id;
            this.Code = code;
            this.Name = name;
        }

        /// <summary>
        /// Fills the state from a database row: the ID through RId, the code through RCode and the
        /// name from the "Name" column. The row must carry whatever columns those calls read.
        /// </summary>
        public UsState(DataRow r)
        {
            this.ID = r.RId();
            this.Code = r.RCode();
            this.Name = r.RString("Name");
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class SupportUser
    {
        public SupportUser()
        {

        }

        /// <summary>
        /// Reads six named columns from the row: UserID, UserLogin, Name, FirstName, LastName and
        /// Email. Name is taken as its own column, not built from FirstName and LastName.
        /// </summary>
        public SupportUser(DataRow r)
        {
            UserID = r.RInt("UserID");
            UserLogin = r.RString("UserLogin");
            Name = r.RString("Name");
            FirstName = r.RString("FirstName");
            LastName = r.RString("LastName");
            Email = r.RString("Email");
        }

        public int UserID { get; set; }
        public string UserLogin { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }

    }

    /// <summary>
    /// One log entry tied to a patient case, a visit and an appointment, with timing, signing and
    /// pause state. The constructor sets the seven free-text members to "" so that they start
    /// non-null.
    /// </summary>
    public class TherapyLog
    {
        public TherapyLog()
        {
            Display = "";
            ExNotes = "";
            SignText = "";
            SignUserLogin = "";
            Notes = "";
            SelectedKey = "";
            XRoom = "";
        }

        public int ID { get; set; }
        /// <summary>
        /// EntryDate and VisitDate are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null. The times and dates below that may be absent (StartTime, EndTime,
        /// DateSigned, PauseTime) are nullable instead.
        /// </summary>
        public DateTime EntryDate { get; set; }
        public int PatientCaseID { get; set; }
        public int TpID { get; set; }
        public string Display { get; set; }
        public DateTime VisitDate { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// ExTime and TotalTime are separate stored integers, and nothing here derives either one
        /// from StartTime and EndTime.
        /// </summary>
        public int ExTime { get; set; }
        public string ExNotes { get; set; }
        /// <summary>
        /// Signed and DateSigned are set independently, so nothing here stops Signed from being
        /// true while DateSigned is null. The same holds for Paused and PauseTime.
        /// </summary>
        public bool Signed { get; set; }
        public DateTime? DateSigned { get; set; }
        public string SignText { get; set; }
        public string SignUserLogin { get; set; }
        public string Notes { get; set; }
        public bool Paused { get; set; }
        public DateTime? PauseTime { get; set; }
        public int AppointID { get; set; }
        public bool GroupEx { get; set; }
        public string SelectedKey { get; set; }
        public string XRoom { get; set; }
        /// <summary>
        /// Exercises and ExPerformed are independent counts; nothing here limits ExPerformed to
        /// Exercises or below.
        /// </summary>
        public int Exercises { get; set; }
        public int ExPerformed { get; set; }
        public bool Hidden { get; set; }
        public int TotalTime { get; set; }
    }


}
