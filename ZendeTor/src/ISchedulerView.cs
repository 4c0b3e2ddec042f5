/*
 * Declares the scheduler view contract. Initialize takes a style-set name and
 * AddParentFormHandlers takes a ControlForm, while the other members load, reload or refresh the
 * calendar or jump to a date and appointment ID.
 */
using System;
using System.Windows.Forms;
using CydeVo.Model;

namespace ZendeTor {
	public interface ISchedulerView {
		void AddParentFormHandlers(ControlForm parent_frm);
		void CommAlertCleared(int PatientID);
		void HideClusterBooking();
		void Initialize(string StyleSetName);
		void LoadCalendar();
		void LoadTimeSlotSettings();
		void ReloadSetup();
		void ShowClusterBooking(bool loadData);
		void UpdateApptRoom(int AppointID, string Room);
		void RefreshScoreboard();
		void JumpToDate(DateTime dat, int AppointID);
	}
}
