/*
 * Small parameter bags for Tp frequency descriptions, countdowns, category values, text entries
 * and goals. Most are keyed by TpID or by an integer ID, with categories and values passed as
 * strings. The two goal bags take a TpGoal model object instead of flat fields.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class UpdateTpFreqDescQueryObj
    {
        public int TpID { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Same value layout as the TpFreqSetup insert bag, but keyed by TpID.
    /// </summary>
    public class InsertTpFreqQueryObj
    {
        public int TpID { get; set; }
        public int Ordinal { get; set; }
        public int FreqNum { get; set; }
        public string FreqTimeSpan { get; set; }
        public string Interval { get; set; }
        public int DurNum { get; set; }
        public string DurTimeSpan { get; set; }
    }

    public class GetTpCountdownQueryObj
    {
        public int TpID { get; set; }
        /// <summary>
        /// Visit date is a string; no format is enforced here.
        /// </summary>
        public string VisitDate { get; set; }
    }

    public class UpdateTpValueQueryObj
    {
        public int ID { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Same shape as DeleteTpValuesQueryObj below: a TpID and a Category.
    /// </summary>
    public class DeleteTpValueCategoryQueryObj
    {
        public int TpID { get; set; }
        public string Category { get; set; }
    }

    /// <summary>
    /// Adds a Value string to the TpID and Category pair.
    /// </summary>
    public class DeleteTpValueQueryObj
    {
        public int TpID { get; set; }
        public string Category { get; set; }
        public string Value { get; set; }
    }

    public class DeleteTpValuesQueryObj
    {
        public int TpID { get; set; }
        public string Category { get; set; }
    }

    /// <summary>
    /// Carries no TpID; only a Category, Ordinal, Value and an IsDefault flag that defaults to
    /// false.
    /// </summary>
    public class InsertTpTextQueryObj
    {
        public string Category { get; set; }
        public int Ordinal { get; set; }
        public string Value { get; set; }
        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// Changes Ordinal and Value of an entry by ID; Category is not carried.
    /// </summary>
    public class UpdateTpTextQueryObj
    {
        public int ID { get; set; }
        public int Ordinal { get; set; }
        public string Value { get; set; }
    }

    public class InsertTpGoalQueryObj
    {
        public TpGoal G { get; set; }
    }

    public class UpdateTpGoalQueryObj
    {
        public TpGoal G { get; set; }
    }

    /// <summary>
    /// DateTo is a string; IncludeHsms defaults to false.
    /// </summary>
    public class GetGoalsFromFindingsQueryObj
    {
        public int PatientCaseID { get; set; }
        public string DateTo { get; set; }
        public bool IncludeHsms { get; set; }
    }

    /// <summary>
    /// Same as the findings bag without IncludeHsms.
    /// </summary>
    public class GetTreatmentGoalListQueryObj
    {
        public int PatientCaseID { get; set; }
        public string DateTo { get; set; }
    }
}
