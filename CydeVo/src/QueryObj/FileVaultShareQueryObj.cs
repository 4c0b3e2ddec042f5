/*
 * Describes one file share between two users, with file names, a folder and an expiry.
 */
using System;

namespace CydeVo.QueryObj
{
	public class FileVaultShareQueryObj
	{
		public int FacilityID { get; set; }
		public int SharedBy { get; set; }
		public int SharedTo { get; set; }
		public int FileVaultServerID { get; set; }
		public string StoredFileName { get; set; }
		public string OriginalFileName { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Not nullable, so an expiry left unset holds DateTime.MinValue.
		/// </summary>
		public DateTime Expires { get; set; }
		public string Folder { get; set; }
	}
}
