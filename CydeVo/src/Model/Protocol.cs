/*
 * Names an exercise protocol for a region, with Ordinal, Count, FindingSystem and User.
 */
namespace CydeVo.Model
{
	public class Protocol
	{
		#region Constructors

		public Protocol()
		{

		}

		/// <summary>
		/// FindingSystem is always set empty here, and Region and User default to empty when not
		/// passed. The parameterless constructor leaves all strings null.
		/// </summary>
		public Protocol(int id, int regionId, string description, string region = "", string user = "")
		{
			ID = id;
			RegionID = regionId;
			Description = description;
			Region = region;
			FindingSystem = "";
			User = user;
		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public int RegionID { get; set; }
		public int Ordinal { get; set; }
		public string Description { get; set; }
		public string Region { get; set; }
		public int Count { get; set; }
		public string FindingSystem { get; set; }
		public string User { get; set; }

		#endregion Public Properties

	}
}
