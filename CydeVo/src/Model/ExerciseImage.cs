/*
 * Holds one image of an exercise, with ExerciseID naming its exercise and Ordinal its position
 * among that exercise's images, plus a URL, a thumbnail flag, a description and instructions.
 */
using System.Data;

namespace CydeVo.Model
{
	public class ExerciseImage
	{

		#region Constructors

		/// <summary>
		/// Assigns nothing, so Url, Description and Instructions start null, unlike the
		/// ordinal-only constructor, which sets them empty.
		/// </summary>
		public ExerciseImage()
		{

		}

		public ExerciseImage(int ordinal)
		{
			Ordinal = ordinal;
			Url = "";
			Description = "";
			Instructions = "";
		}
		/// <summary>
		/// Reads every property, HasThumb included, from the column of the same name.
		/// </summary>
		public ExerciseImage(DataRow r)
		{
			ID = CydeVo.Extensions.RInt(r, "ID");
			ExerciseID = CydeVo.Extensions.RInt(r, "ExerciseID");
			Ordinal = CydeVo.Extensions.RInt(r, "Ordinal");
			Url = CydeVo.Extensions.RString(r, "Url");
			HasThumb = CydeVo.Extensions.RBool(r, "HasThumb");
			Description = CydeVo.Extensions.RString(r, "Description");
			Instructions = CydeVo.Extensions.RString(r, "Instructions");
		}

		/// <summary>
		/// HasThumb is not a parameter here and stays false.
		/// </summary>
		public ExerciseImage(int ID, int ExerciseID, int Ordinal, string Url, string Description, string Instructions)
		{
			this.ID = ID;
			this.ExerciseID = ExerciseID;
			this.Ordinal = Ordinal;
			this.Url = Url;
			this.Description = Description;
			this.Instructions = Instructions;
		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public int ExerciseID { get; set; }
		public int Ordinal { get; set; }
		public string Url { get; set; }
		public bool HasThumb { get; set; }
		public string Description { get; set; }
		public string Instructions { get; set; }
		#endregion Public Properties

	}
}
