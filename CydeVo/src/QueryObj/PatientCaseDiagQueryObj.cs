/*
 * Wraps one PatientCaseDiag model reference, which is null until assigned.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
	public class PatientCaseDiagQueryObj
	{
		public PatientCaseDiag Pcd { get; set; }
	}
}
