/*
 * Holds one Tp record for an appointment and patient case, identified by TpID. StartDate and
 * ExpDate are nullable, so an absent date stays null, while StageOfCare and FreqDesc start empty.
 */
using System;

namespace CydeVo.Model
{
	public class EncFormTp
	{
		#region Constructors

		public EncFormTp()
		{
			StageOfCare = "";
		    FreqDesc = "";
		}

		#endregion
		#region Public Properties

		public int AppointID { get; set; }
		public int PatientCaseID { get; set; }
		public int TpID { get; set; }
		public string StageOfCare { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? ExpDate { get; set; }
		public string FreqDesc { get; set; }
		public int Visits { get; set; }
		public int Total { get; set; }

		#endregion Public Properties
	}
}
