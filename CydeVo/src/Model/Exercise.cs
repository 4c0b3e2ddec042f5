/*
 * Describes an exercise with its default sets, reps, weight, rest, minimum set and goal values. It
 * can be built empty, from a database row, or from an ID and a description.
 */
using System.Data;

namespace CydeVo.Model
{
	public class Exercise
	{

		#region Constructors

		public Exercise()
		{
			Description = "";
			Side = "";
			Reps = "";
			Weight = "";
			Rest = "";
			MinSet = "";
			Goal = "";
			Reason = "";
		}

		/// <summary>
		/// Reads each column through the CydeVo.Extensions helpers. Side and Reason are not read
		/// from the row and start empty, and Ordinal is left at 0.
		/// </summary>
		public Exercise(DataRow r)
		{
			ID = CydeVo.Extensions.RInt(r, "ID");
			Description = CydeVo.Extensions.RString(r, "Description");
			Laterality = CydeVo.Extensions.RBool(r, "Laterality");
			Side = "";
			Sets = CydeVo.Extensions.RInt(r, "Sets");
			Reps = CydeVo.Extensions.RString(r, "Reps");
			Weight = CydeVo.Extensions.RString(r, "Weight");
			Rest = CydeVo.Extensions.RString(r, "Rest");
			MinSet = CydeVo.Extensions.RString(r, "MinSet");
			Goal = CydeVo.Extensions.RString(r, "Goal");
			Reason = "";
			HasImage = CydeVo.Extensions.RBool(r, "HasImage");
		}

		/// <summary>
		/// The parameters share the property names, so this. is needed to assign the properties
		/// rather than the arguments. Sets and Laterality stay at their defaults.
		/// </summary>
		public Exercise(int ID, string Description)
		{
			this.ID = ID;
			this.Description = Description;
			Side = "";
			Reps = "";
			Weight = "";
			Rest = "";
			MinSet = "";
			Goal = "";
			Reason = "";
		}

		#endregion

		#region Public Properties

		public int ID { get; set; }
		public string Description { get; set; }
		public int Ordinal { get; set; }
		public bool Laterality { get; set; }
		public string Side { get; set; }
		public int Sets { get; set; }
		public string Reps { get; set; }
		public string Weight { get; set; }
		public string Rest { get; set; }
		public string MinSet { get; set; }
		public string Goal { get; set; }
		public string Reason { get; set; }
		public bool HasImage { get; set; }

		#endregion Public Properties
	}
}
