/*
 * Bundles CPT analysis filters: ID and region pairs, include switches, an optional date range,
 * criteria text, two nonzero filters and a threshold.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
	public class GetCptAnalysisQueryObj
	{
		public List<IdAndRegion> IDs { get; set; }
		public bool IncludeRegion { get; set; }
		public bool IncludeState { get; set; }
		public bool IncludePayerID { get; set; }
		/// <summary>
		/// Nullable, so either bound may be left as null.
		/// </summary>
		public DateTime? DateFrom { get; set; }			
		public DateTime? DateTo { get; set; }			
		public string Criteria { get; set; }
		public bool NonZeroUnitPrice { get; set; }
		public bool NonZeroPriPayment { get; set; }
		public int Threshold { get; set; }
	}
}
