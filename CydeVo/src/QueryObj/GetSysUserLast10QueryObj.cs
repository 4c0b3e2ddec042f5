/*
 * Wraps one user login string, which is null until assigned.
 */
namespace CydeVo.QueryObj
{
	public class GetSysUserLast10QueryObj
	{
		public string UserLogin {get;set;}
	}
}
