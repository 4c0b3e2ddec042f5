/*
 * Declares a view with a settable int Smoker and a VisitDate that raises OptionChanged; PortalID
 * defaults to 0.
 */
using System;
using CydeVo;
namespace ZendeTor {
	public interface ISmokingView {
		int Smoker { get; set; }
		DateTime VisitDate { get; set; }
		event EventHandler OptionChanged;
		void Initialize(IEhrDataAccess db, IPatientData pt, DateTime VisitDate, int PortalID = 0);
	}
}
