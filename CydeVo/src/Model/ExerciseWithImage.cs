/*
 * Flattens one exercise line from a DataRow: its protocol, dosage, frequency and notes, together
 * with start and movement text and their URLs. The row constructor checks some columns with
 * CheckCol before reading them.
 */
using System.Data;

namespace CydeVo.Model
{
	public class ExerciseWithImage
	{

		#region Constructors

		public ExerciseWithImage()
		{

		}
		public ExerciseWithImage(DataRow r)
		{
			Ordinal = CydeVo.Extensions.ROrdinal(r);
			// When CheckCol returns false for Protocol, the value comes from the RxProtocol column
			// instead, so rows carrying either name fill the same property.
			Protocol = CydeVo.Extensions.CheckCol(r, "Protocol") ? CydeVo.Extensions.RString(r, "Protocol") : CydeVo.Extensions.RString(r, "RxProtocol");
			Description = CydeVo.Extensions.RDescription(r);
			// Side, MinSet and Frequency fall back to an empty string when CheckCol returns false
			// for their column. The other columns are read without that check.
			Side = CydeVo.Extensions.CheckCol(r, "Side") ? CydeVo.Extensions.RString(r, "Side") : "";
			Sets = CydeVo.Extensions.RInt(r, "Sets");
			MinSet = CydeVo.Extensions.CheckCol(r, "MinSet") ? CydeVo.Extensions.RString(r, "MinSet") : "";
			Reps = CydeVo.Extensions.RString(r, "Reps");
			Weight = CydeVo.Extensions.RString(r, "Weight");
			Rest = CydeVo.Extensions.RString(r, "Rest");
			Frequency = CydeVo.Extensions.CheckCol(r, "Frequency") ? CydeVo.Extensions.RString(r, "Frequency") : "";
			Notes = CydeVo.Extensions.RString(r, "Notes");
			Start = CydeVo.Extensions.RString(r, "Start");
			StartUrl = CydeVo.Extensions.RString(r, "StartUrl");
			Movement = CydeVo.Extensions.RString(r, "Movement");
			MovementUrl = CydeVo.Extensions.RString(r, "MovementUrl");
		}
		#endregion

		#region Public Properties

		public int Ordinal { get; set; }
		public string Protocol { get; set; }
		public string Description { get; set; }
		public string Side { get; set; }
		public int Sets { get; set; }
		public string MinSet { get; set; }
		public string Frequency { get; set; }
		public string Notes { get; set; }

		public string Reps { get; set; }
		public string Weight { get; set; }
		public string Rest { get; set; }
		public string Start { get; set; }
		public string StartUrl { get; set; }
		public string Movement { get; set; }
		public string MovementUrl { get; set; }
		#endregion Public Properties


	}
}
