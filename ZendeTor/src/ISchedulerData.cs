/*
 * Declares the scheduler's data contract. It covers appointment lists for a list view and for a
 * scheduler view, each with a load event, plus doctor visit-code and time-block setup, schedule
 * exceptions, and appointment statuses with their images. It also has methods to insert
 * appointments, update them and change their status. Many lookups come as overloads keyed either
 * by an integer ID or by a string code, so callers holding only a status code do not need the ID
 * first.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;

using System.Drawing;

namespace ZendeTor {
	public interface ISchedulerData {
		#region Events
		event EventHandler OnApptsForListLoaded;
		event EventHandler OnApptsForSchedLoaded;
		event EventHandler OnSchedExLoaded;
		#endregion

		#region Properties
		Tuple<DateTime, DateTime> ApptForSchedDateRange { get; set; }
		DateTime? ApptsDate { get; set; }
		List<Appt> ApptsForList { get; set; }
		List<SchedAppt> ApptsForSched { get; set; }
		ILocationData Location { get; }
		bool SchedLoaded { get; }
		int DaysOpen { get; }
		#endregion

		#region Appointment Methods
		// Appointment Accessor
		Appt Appt(int ID);

		// Appointment Methods
		void ApptsDeleted(List<int> IDs);
		/// <summary>
		/// PatientID is passed by ref, so the callee can write a patient ID back into the caller's
		/// variable.
		/// </summary>
		void ApptDeleted(int ID, ref int PatientID);
		void ApptsAdded(List<int> IDs);
		/// <summary>
		/// This overload and the next take two distinct types, Appointment and Appt.
		/// </summary>
		void ApptAdded(Appointment appt);
		void ApptAdded(Appt appt);
		void ApptStatusRefresh();
		void ApptUpdated(Appointment appt);
		void ApptStatusUpdated(int ID, int ApptStatusID, string ApptStatus, bool NoAppt);
		#endregion

		#region DoctorSetup Methods
		bool CheckDoctorVisitCode(int DoctorID, int VisitCodeID);
		bool CheckDoctorVisitType(int DoctorID, string VisitType);
		int GetDoctorVisitCodeMaxBook(int DoctorID, int VisitCodeID);
		void UpdateDoctorVisitCode(int DoctorID, int VisitCodeID, int MaxBook);
		void DeleteDoctorVisitCode(int DoctorID, int VisitCodeID);
		#endregion

		#region Docs Methods
		bool CheckDocSched(Doctor r, int FilterVcID);
		bool CheckDocSched(Doctor r, string FilterVisitType);
		#endregion

        #region Scheduler Methods
        // Methods
        bool CheckDoctorAvailability(string Code, int VisitCodeID, DateTime ApptDate);
        /// <summary>
        /// This method and RemoveDoctorTimeBlocks take one doctor ID, one day ID and a list of
        /// time-block integers, so a whole day's blocks are handled in one call.
        /// </summary>
        void CheckDoctorTimeBlocks(int DoctorID, int DayID, List<int> TimeBlocks);
        void RemoveDoctorTimeBlocks(int DoctorID, int DayID, List<int> TimeBlocks);
		List<IdAndInt> GetVisitCodeStartList();
		List<IdAndInt> GetVisitCodeStartList(int VisitCodeID);
		void InsertVisitCodeStart(int VisitCodeID, int Start);
		void InsertVisitCodeStartAll(int VisitCodeID);
		void DeleteVisitCodeStart(int VisitCodeID, int Start);
		void DeleteVisitCodeStart(int VisitCodeID);
		void CheckRefreshApptList(int PatientID);
		#endregion

		#region Appt Methods
		void DeleteAppt(int ID);
		/// <summary>
		/// Refresh is optional and is false unless the caller passes it.
		/// </summary>
		Appointment GetAppointment(int ID, bool Refresh = false);
		Appt GetAppt(int ID);
		List<Appt> GetAppts(DateTime ApptDate);
		ApptStatus GetApptStatus(int ID);
		ApptStatus GetApptStatus(string Code);
		string GetApptStatusCode(int ID);
		string GetApptStatusDescription(int ID);
		string GetApptStatusDescription(string Code);
		int GetApptStatusID(string Code);
		/// <summary>
		/// The four image overloads share a status code and an appointment date-time. They differ
		/// in the extra data: an appointment ID, an Appt object, or a note with service and product
		/// flags. The NotSI variant takes only the code and time.
		/// </summary>
		Image GetApptStatusImage(string code, DateTime appt_date_time, int appointId);
		Image GetApptStatusImage(string code, DateTime appt_date_time, Appt appt);
		Image GetApptStatusImage(string code, DateTime appt_date_time, string ns_note, bool has_services, bool has_products);
		Image GetApptStatusImageNotSI(string code, DateTime appt_date_time);
		List<ApptStatus> GetApptStatusList();
		bool GetApptStatusNoAppt(string Code);
		#endregion

		#region SchedSetupDay Methods
		#region Methods
		SchedSetupData GetDefaultScheduleSetup();

		DateTime GetDefaultStartTime(DateTime aDate);

		void InsertSchedSetupDayTime(int VisitCodeID, int DoctorID, int DayID, int TimeBlock);
		void InsertSchedSetupDayTimes(int VisitCodeID, int DoctorID, int DayID, List<int> TimeBlock);

		void DeleteSchedSetupDayTime(int VisitCodeID, int DoctorID, int DayID, int TimeBlock);
		void DeleteSchedSetupDayTimes(int VisitCodeID, int DoctorID, int DayID, List<int> TimeBlock);

		List<TimeBlock> GetDoctorTimeBlocks(int DoctorID);

		/// <summary>
		/// Takes exception time ranges and a setup time-block list and returns plain ints rather
		/// than TimeBlock objects.
		/// </summary>
		List<int> GetDoctorTimeBlocksForDate(List<ExTimeRange> ex, List<TimeBlock> setup);
		#endregion
		#endregion

		#region SchedAppt Methods
		SchedAppt GetSchedAppt(int ID);
		#endregion

		#region SchedEx Methods
		/// <summary>
		/// VisitCodeID defaults to -1 when omitted.
		/// </summary>
		List<SchedExTimeBlock> GetSchedExForScheduler(int DoctorID, int VisitCodeID = -1);
		/// <summary>
		/// reload is optional and false by default.
		/// </summary>
		List<SchedEx> GetSchedExList(bool reload = false);
		SchedEx GetSchedEx(int ID);
		/// <summary>
		/// The dates are passed as strings, not DateTime, here and in UpdateSchedEx; the insert
		/// returns an int.
		/// </summary>
		int InsertSchedEx(int DoctorID, int VisitCodeID, string DateFrom, string DateTo, string Note, bool Allow, bool AllDayEvent, bool Online);
		void UpdateSchedEx(int ID, int DoctorID, int VisitCodeID, string DateFrom, string DateTo, string Note, bool Allow, bool AllDayEvent, bool Online);
		void UpdateSchedExNote(int ID, string Note);
		void DeleteSchedEx(int ID);
		#endregion

		#region SchedSetup Methods
		DateTime? GetFirstApptTime(int DayID);

		void LoadSchedSetup();

		SchedSetupData GetSchedSetup(int VisitCodeID, int DoctorID);

		List<TimeBlock> GetVisitCodeTimeBlocks(int VisitCodeID);
		#endregion

		#region Misc Methods
		/// <summary>
		/// The two trailing string parameters default to empty strings, so callers may leave them
		/// out.
		/// </summary>
		int InsertAppt(int PatientID, DateTime ApptDate, int StartTime, int Minutes, int DoctorID, int VisitCodeID, int ApptStatusID, string Note, string Room, string GHLEventId = "", string GHLAppointmentId = "");
		bool IsAppt(int AppointID);
		/// <summary>
		/// DoNotRebindSched defaults to false; the method returns CodeAndDesc pairs rather than
		/// Appt objects.
		/// </summary>
		List<CodeAndDesc> LoadApptsForList(DateTime ApptDate, bool DoNotRebindSched = false);
		void LoadApptsForSched();
		void LoadApptsForSched(DateTime DateFrom);
		int SignedIn(List<int> ApptIDs);
		void UpdateAppointRoom(int AppointID, string Room);
		void UpdateApptTime(int ID, DateTime ApptDate, int StartTime, int EndTime, int DoctorID, int VisitCodeID);
		void UpdateApptRoom(int ID, string Value);
		void HasHistory(int PatientID, DateTime ApptDate);
		/// <summary>
		/// Overloads set a status for a list of IDs or for one ID, by status string or by status
		/// ID.
		/// </summary>
		void SetApptStatus(List<int> IDs, string Status, string Reason);
		void SetApptStatus(int ID, string Status, string Reason = "");
		/// <summary>
		/// Reason defaults to an empty string and ReAppointID to 0 when omitted.
		/// </summary>
		void SetApptStatus(int ID, int ApptStatusID, string Reason = "", int ReAppointID = 0);
		void UpdatePatientMemo(int PatientID, string Memo);
		void Checkin(List<int> ApptIDs);
		void UpdateVisitCodeMinutes(int VisitCodeID, int Value);
		IdAndValue GetSchedPopNotes(int PatientID, bool NoShow);
		#endregion
	}
}
