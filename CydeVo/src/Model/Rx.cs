/*
 * Holds one Rx line of an RxProtocol with description, detail, sets, reps, weight, rest and
 * frequency. It can be built empty, from a DataRow, from a VisitRx, or from its dosage values.
 */
using System.Data;

namespace CydeVo.Model
{
	public class Rx
	{

		#region Constructors

		public Rx()
		{
			User = "";
			RxProtocol = "";
			Description = "";
			Detail = "";
			Reps = "";
			Weight = "";
			Rest = "";
			Frequency = "";
	}

		/// <summary>
		/// ID, EntryDate, Ordinal and Description come from helpers that take no column name; the
		/// rest read named columns.
		/// </summary>
		public Rx(DataRow r)
		{
			ID = CydeVo.Extensions.RId(r);
			RxProtocolID = CydeVo.Extensions.RInt(r, "RxProtocolID");
			RxProtocol = CydeVo.Extensions.RString(r, "RxProtocol");
			EntryDate = CydeVo.Extensions.REntryDate(r);
			User = CydeVo.Extensions.RString(r, "User");
			Ordinal = CydeVo.Extensions.ROrdinal(r);
			Description = CydeVo.Extensions.RDescription(r);
			Detail = CydeVo.Extensions.RString(r, "Detail");
			Sets = CydeVo.Extensions.RInt(r, "Sets");
			Reps = CydeVo.Extensions.RString(r, "Reps");
			Weight = CydeVo.Extensions.RString(r, "Weight");
			Rest = CydeVo.Extensions.RString(r, "Rest");
			Frequency = CydeVo.Extensions.RString(r, "Frequency");
		}

		/// <summary>
		/// Maps r.RxID to ID and copies the protocol and dosage fields. Detail is emptied, while
		/// User stays null and EntryDate stays at DateTime.MinValue, since neither is assigned.
		/// </summary>
		public Rx(VisitRx r)
		{
			ID = r.RxID;
			RxProtocolID = r.RxProtocolID;
			RxProtocol = r.RxProtocol;
			Ordinal = r.Ordinal;
			Description = r.Description;
			Detail = "";
			Sets = r.Sets;
			Reps = r.Reps;
			Weight = r.Weight;
			Rest = r.Rest;
			Frequency = r.Frequency;
		}

		/// <summary>
		/// Leaves ID, RxProtocolID and Ordinal at 0. RxProtocol and Detail become empty, but User
		/// stays null.
		/// </summary>
		public Rx(string Description, int Sets, string Reps, string Weight, string Rest, string Frequency)
		{
			RxProtocol = "";
			this.Description = Description;
			Detail = "";
			this.Sets = Sets;
			this.Reps = Reps;
			this.Weight = Weight;
			this.Rest = Rest;
			this.Frequency = Frequency;
		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public int RxProtocolID { get; set; }
		public string RxProtocol { get; set; }
		public System.DateTime EntryDate { get; set; }
		public string User { get; set; }
		public int Ordinal { get; set; }
		public string Description { get; set; }
		public string Detail { get; set; }
		public int Sets { get; set; }
		public string Reps { get; set; }
		public string Weight { get; set; }
		public string Rest { get; set; }
		public string Frequency { get; set; }
		#endregion Public Properties

	}
}
