/*
 * Declares a list view initialized with data access, doctor, patient, a read-only flag and an
 * optional report date; LoadData's ID defaults to 0.
 */
using System;
using CydeVo;
using CydeVo.Model;
namespace ZendeTor {
	public interface ISupplementsView {
		event EventHandler ItemAdded;
		void Initialize(IEhrDataAccess db, int DoctorID, int PatientID, bool read_only, DateTime? report_date = null);
		void LoadData(int ID = 0);
		int Count();
	}
}
