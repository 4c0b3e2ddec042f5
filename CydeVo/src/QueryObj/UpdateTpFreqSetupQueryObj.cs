/*
 * Ordinal, name, description and visit count for the TpFreqSetup row with this ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateTpFreqSetupQueryObj
	{
		public int ID {get;set;}
		public int Ordinal {get;set;}
		public string Name {get;set;}
		public string Description {get;set;}
		public int Visits {get;set;}
	}
}
