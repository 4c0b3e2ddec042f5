/*
 * Holds one home exercise header for a patient case: entry and Rx dates, an active flag and notes.
 */
using System.Data;

namespace CydeVo.Model
{
	public class HomeExercise
	{
		#region Constructors

		public HomeExercise()
		{

		}

		public HomeExercise(DataRow r)
		{
			// ID and Active come from the RId and RActive helpers, which take no column name. The
			// other fields name their column.
			ID = CydeVo.Extensions.RId(r);
			PatientCaseID = CydeVo.Extensions.RInt(r, "PatientCaseID");
			EntryDate = CydeVo.Extensions.RDateTime(r, "EntryDate");
			RxDate = CydeVo.Extensions.RDateTime(r, "RxDate");
			Active = CydeVo.Extensions.RActive(r);
			Notes = CydeVo.Extensions.RString(r, "Notes");
		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public int PatientCaseID { get; set; }
		public System.DateTime EntryDate { get; set; }
		public System.DateTime RxDate { get; set; }
		public bool Active { get; set; }
		public string Notes { get; set; }
		#endregion Public Properties

	}
}
