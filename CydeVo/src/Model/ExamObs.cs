/*
 * Holds one named exam observation with its value, locations, notes and ModType, tied to a region
 * and a LeftRight flag.
 */
namespace CydeVo.Model
{
	public class ExamObs
	{
		#region Constructors

		/// <summary>
		/// Starts all five strings as empty. The other constructor stores its arguments as given,
		/// so a null argument stays null.
		/// </summary>
		public ExamObs()
		{
			Name = "";
			Value = "";
			Locations = "";
			Notes = "";
			ModType = "";
		}

		public ExamObs(string name, string value, string locations, string notes, string modType)
		{
			Name = name;
			Value = value;
			Locations = locations;
			Notes = notes;
			ModType = modType;
		}
		#endregion
		#region Public Properties

		public int ID { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }
		public string Locations { get; set; }
		public string Notes { get; set; }
		public string ModType { get; set; }
		public int RegionID { get; set; }
		public bool LeftRight { get; set; }

		#endregion Public Properties
	}
}
