/*
 * Names problem fields as string keys whose values equal their identifiers; ScanProblemNames uses
 * Region and Name to tag the field each recorded change applies to.
 */
namespace NorroTra.Modules.Problem
{
	/// <summary>
	/// Members are const strings, so their values are compiled into each caller. A caller in
	/// another assembly keeps the old value until it is rebuilt.
	/// </summary>
	public class ProblemConstants
	{
		public const string Location = "Location";
		public const string Region = "Region";
		public const string Name = "Name";
		public const string Onset = "Onset";
		public const string CurrentSeverity = "CurrentSeverity";
		public const string AvgSeverity = "AvgSeverity";
        public const string BestSeverity = "BestSeverity";
        public const string WorstSeverity = "WorstSeverity";
        public const string Frequency = "Frequency";
        public const string CompareLastVisit = "CompareLastVisit";
        public const string TreatmentResponse = "TreatmentResponse";
        public const string PercImproved = "PercImproved";
        public const string Assessment = "Assessment";
        public const string Degraded = "Degraded";
        public const string Story = "Story";
        public const string Qualities = "Qualities";
        public const string Symptoms = "Symptoms";
        public const string Aggs = "Aggs";
        public const string Relief = "Relief";
        public const string Work = "Work";
        public const string WorkDetail = "WorkDetail";
		/// <summary>
		/// The underscore is part of the value as well: Work_Severity is "Work_Severity".
		/// </summary>
		public const string Work_Severity = "Work_Severity";
        public const string Work_List = "Work_List";
        public const string Sleep = "Sleep";
        public const string SleepDetail = "SleepDetail";
        public const string Sleep_Severity = "Sleep_Severity";
        public const string ModeOfOnset = "ModeOfOnset";
        public const string ModeOfOnsetDetail = "ModeOfOnsetDetail";
        public const string OriginalRegion = "OriginalRegion";
        public const string OtherProv = "OtherProv";
    }
}
