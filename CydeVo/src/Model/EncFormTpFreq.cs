/*
 * Holds one frequency line for the Tp whose TpID it carries, placed by Ordinal. It pairs a FreqNum
 * with a FreqTimeSpan text and a DurNum with a DurTimeSpan text, and its three text fields start
 * empty.
 */
namespace CydeVo.Model
{
	public class EncFormTpFreq
	{

		#region Constructors

		public EncFormTpFreq()
		{
			FreqTimeSpan = "";
			DurTimeSpan = "";
			Interval = "";
		}

		#endregion
		#region Public Properties

		public int AppointID { get; set; }
		public int PatientCaseID { get; set; }
		public int TpID { get; set; }
		public int Ordinal { get; set; }
		public int FreqNum { get; set; }
		public string FreqTimeSpan { get; set; }
		public int DurNum { get; set; }
		public string DurTimeSpan { get; set; }
		public string Interval { get; set; }

		#endregion Public Properties
	}
}
