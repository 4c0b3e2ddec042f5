/*
 * Bundles Tp records and their frequency lines as two separate lists, both created empty so
 * callers can add to them at once. Entries relate only through matching TpID values, which nothing
 * here checks.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
	public class EncFormTpInfo
	{

		#region Constructors

		public EncFormTpInfo()
		{
			TpInfo = new List<EncFormTp>();
			Frequencies = new List<EncFormTpFreq>();
		}

		#endregion
		#region Public Properties

		public List<EncFormTp> TpInfo { get; set; }
		public List<EncFormTpFreq> Frequencies { get; set; }

		#endregion Public Properties
	}
}
