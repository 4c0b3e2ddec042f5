/*
 * Declares a view contract that raises events to load a form, start a visit or a therapy log, or
 * show a patient menu, system setup or history. It receives calls when a visit is started,
 * completed or deleted. Initialize takes only the data access object, so visit details come
 * through StartVisit's parameters.
 */
using CydeVo;
using System;
namespace ZendeTor {
	public interface IStackView {
		event EventHandler<FormEventArgs> OnLoadForm;
		event EventHandler<LoadVisitEventArgs> OnStartVisit;
		event EventHandler<LoadTherapyLogEventArgs> OnStartTherapyLog;
		event EventHandler<IdEventArgs> OnShowPatientMenu;
		event EventHandler OnShowSystemSetup;
		event EventHandler<DateEventArgs> OnShowHistory;
		void Initialize(IEhrDataAccess db);
		void LoadTimeSlotSettings();
		void StartVisit(int VisitID, int PatientCaseID, string PatientName, DateTime VisitDate, string VisitType, int CaseGroupID, int VisitCodeID, int DoctorID, int TreatProvID);
		void VisitComplete(DateTime VisitDate, int PatientCaseID, int VisitID, bool SendToTherapy, int ChargeGroupID, bool ChargeGroupComplete);
		void VisitDeleted(int VisitID);
		void RefreshScoreboard();
	}
}
