/*
 * Pairs region and name strings, both null until assigned.
 */
namespace CydeVo.QueryObj
{
	public class PortalProblemNameQueryObj
	{
		public string Region {get;set;}
		public string Name {get;set;}
	}
}
