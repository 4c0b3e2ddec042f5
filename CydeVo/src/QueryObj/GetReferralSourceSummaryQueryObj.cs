/*
 * Bundles referral-source summary filters: facility code and region pairs, include switches, the
 * FaOnly flag, optional dates, a group name and a threshold.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
	public class GetReferralSourceSummaryQueryObj
	{
		public List<IdAndRegion> FacilityCodes { get; set; }
		public bool IncludeLocation { get; set; }
		public bool IncludeRegion { get; set; }
		public bool IncludeState { get; set; }
		public bool IncludeGroup { get; set; }
		public bool IncludeSource { get; set; }
		public bool FaOnly { get; set; }
		/// <summary>
		/// Nullable, so either date may be left as null.
		/// </summary>
		public DateTime? DateFrom { get; set; }
		public DateTime? DateTo { get; set; }
		public string Group { get; set; }
		public int Threshold { get; set; }
	}
}
