/*
 * Carries a doctor's Vendor, Host, Port, User and Pass values, with the doctor given by ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateDirectCredentialsQueryObj
	{
		public int DoctorID {get;set;}
		public string Vendor {get;set;}
		public string Host {get;set;}
		public int Port {get;set;}
		public string User {get;set;}
		public string Pass {get;set;}
	}
}
