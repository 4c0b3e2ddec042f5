/*
 * Holds one modality entry of an encounter form for an appointment and patient case. The
 * constructor starts its three string fields as empty, so they are not null.
 */
namespace CydeVo.Model
{
	public class EncFormModality
	{

		#region Constructors

		public EncFormModality()
		{
			Description = "";
			Locations = "";
			UnitType = "";
		}

		#endregion
		#region Public Properties

		public int AppointID { get; set; }
		public int PatientCaseID { get; set; }
		public string Description { get; set; }
		public string Locations { get; set; }
		public int Units { get; set; }
		public string UnitType { get; set; }

		#endregion Public Properties
	}
}
