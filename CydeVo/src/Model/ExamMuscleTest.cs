/*
 * Holds one muscle test entry with its value, parameters and notes, plus region, LeftRight and
 * Freq data.
 */
namespace CydeVo.Model
{
	public class ExamMuscleTest
	{
		#region Constructors

		/// <summary>
		/// Unlike the five-argument constructor, this one assigns nothing, so every string property
		/// starts as null.
		/// </summary>
		public ExamMuscleTest()
		{

		}
		public ExamMuscleTest(int id, string name, string value, string parms, string notes)
		{
			ID = id;
			Name = name;
			Value = value;
			Parms = parms;
			Notes = notes;
		}
		#endregion
		#region Public Properties
		public int ID { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }
		public string Parms { get; set; }
		public string Notes { get; set; }
		public int RegionID { get; set; }
		public bool LeftRight { get; set; }
		public int Freq { get; set; }
		#endregion Public Properties
	}
}
