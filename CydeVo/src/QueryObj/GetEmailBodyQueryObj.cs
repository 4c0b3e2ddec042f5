/*
 * Holds name and report strings plus three flags, which default to false.
 */
namespace CydeVo.QueryObj
{
	public class GetEmailBodyQueryObj
	{
		public string Name {get;set;}
		public string Report {get;set;}
		public bool PdfIncluded {get;set;}
		public bool ZipIncluded {get;set;}
		public bool Encrypted {get;set;}
	}
}
