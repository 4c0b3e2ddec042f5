/*
 * Declares a view contract that raises text-carrying request events and an int-carrying NeedCase
 * event. Initialize takes data access, patient data and a read-only flag, and LoadData takes a
 * case ID and a visit date.
 */
using CydeVo;
using System;
namespace ZendeTor {
	public interface IRosView {
		event EventHandler<TextEventArgs> NeedAllergies;
		event EventHandler<TextEventArgs> NeedNumbness;
		event EventHandler<TextEventArgs> NeedPain;
		event EventHandler<TextEventArgs> NeedRom;
		event EventHandler<TextEventArgs> NeedSymptoms;
		event EventHandler<IntEventArgs> NeedCase;
		bool Initialized { get; set; }
		void AutoLoadValues();
		void Initialize(IEhrDataAccess db, IPatientData pt, bool read_only);
		void LoadData(int PatientCaseID, DateTime VisitDate);
	}
}
