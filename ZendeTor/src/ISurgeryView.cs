/*
 * Declares a view that reports Surgeries and Traumas as ints and raises ItemAdded and
 * OnValueChanged with SurgeryEventArgs. It also takes indicator keys and updates a PatientSurgery
 * at an index.
 */
using System;
using CydeVo;
using CydeVo.Model;
namespace ZendeTor {
	public interface ISurgeryView {
		int Surgeries { get; }
		int Traumas { get; }
		event EventHandler ItemAdded;
		event EventHandler<SurgeryEventArgs> OnValueChanged;
		void Initialize(IEhrDataAccess db, int PatientID, bool read_only);
		void SetSurgeryIndicator(string key);
		void SetTraumaIndicator(string key);
		void UpdateId(PatientSurgery value, int index);
	}
}
