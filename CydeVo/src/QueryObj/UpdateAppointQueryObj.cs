/*
 * Wraps a full Appointment model with the acting user for an update.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
	public class UpdateAppointQueryObj
	{
		public string User { get; set; }
		public Appointment Appt { get; set; }
	}
}
