/*
 * Gives synchronous callers access to appointment scheduling: lookups, inserts, updates, status
 * changes, check-in, history and appointment requests. All of these go to one ApptService created
 * from UserAuth. Each forwarded call runs through Task.Run and blocks on .Result, so exceptions
 * arrive wrapped in an AggregateException. A few methods add logic before or after the call. The
 * status list is built locally. Inserts return 0 or an empty list without calling the service when
 * key IDs are zero. The schedule list gets its Location filled in after loading.
 */
using CydeVo.Service;
using Newtonsoft.Json;
using NLog;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CydeVo
{
	public class ApptBp : IDisposable
	{
		/// <summary>
		/// Stays null when the parameterless constructor is used, and Dispose copes with that
		/// through the null-conditional call.
		/// </summary>
		private readonly ApptService svc;
		/// <summary>
		/// Creates no service, so an instance built this way can only use the local status methods:
		/// GetApptStatusList, both GetApptStatus overloads and GetApptStatusID. Any forwarded call
		/// would dereference a null svc.
		/// </summary>
		public ApptBp()
		{

		}
		public ApptBp(UserAuth auth)
		{
			svc = new ApptService(auth);
		}

		public DateTime GetCurrentTime()
		{
			return Task.Run(() => { return svc.GetCurrentTime(); }).Result;
		}
		public List<ApptStatus> GetApptStatusList()
		{
            // A new list is built on each call, so callers may change it without affecting later
            // lookups. IDs run from 1 to 5, and the fourth argument is true for RS, CW and NS.
            return new List<ApptStatus>()
            {
                new ApptStatus(1, "SI", "Signed In", false),
                new ApptStatus(2, "RS", "Rescheduled", true),
                new ApptStatus(3, "CW", "Cancelled", true),
                new ApptStatus(4, "NS", "No Show", true),
                new ApptStatus(5, "", "Pending", false)
            };
        }
		/// <summary>
		/// Returns 0 when no status has the code, so 0 means unknown. For example, "si" gives 1 and
		/// "XX" gives 0.
		/// </summary>
		public int GetApptStatusID(string code)
		{
			var item = GetApptStatus(code);
			if (item != null)
			{
				return item.ID;
			}
			return 0;
		}
		public ApptStatus GetApptStatus(string code)
		{
			// Both sides are lowercased, so matching ignores case. The code must not be null,
			// because calling ToLower on it would throw.
			var status = GetApptStatusList().Where(x => x.Code.ToLower() == code.ToLower());
			if (status.Any())
			{
				// The codes in the list are distinct, so at most one status can match and First
				// simply takes it. When nothing matches, null is returned instead of an exception.
				return status.First();
			}
			return null;
		}
        public ApptStatus GetApptStatus(int id)
        {
            // The same lookup by numeric ID; an ID outside 1 to 5 gives null.
            var status = GetApptStatusList().Where(x => x.ID == id);
            if (status.Any())
            {
                return status.First();
            }
            return null;
        }
        /// <summary>
        /// All nine search arguments go to the service unchanged, and none are validated here.
        /// </summary>
        public List<ApptSearchResult> ApptSearch(int VisitCodeID, string Dow, int DoctorID, string Time, int NoDays, DateTime StartDate, int LinkedVisitCodeID, int LinkedDoctorID, int LinkedMinutes)
		{
			return Task.Run(() => { return svc.ApptSearch(VisitCodeID, Dow, DoctorID, Time, NoDays, StartDate, LinkedVisitCodeID, LinkedDoctorID, LinkedMinutes); }).Result;
		}
		public int InsertAppoint(int PatientID, int FacilityID, int DoctorID, int VisitCodeID, int ApptStatusID, DateTime ApptDate, int StartTime, int Minutes, string Note, string Room, string PatientCaseIDs, string User, string GHLEventId, string GHLAppointmentId)
		{
			// patient id is required
			if (PatientID == 0 || DoctorID == 0 || VisitCodeID == 0)
			{
				// Doctor and visit code are checked as well. The method returns 0 without
				// contacting the service, so callers must treat 0 as not inserted.
				return 0;
			}
			// The last argument is fixed to false here, whereas the Appointment overload forwards
			// Appt.OverrideSync in that position.
			return Task.Run(() => { return svc.InsertAppoint(PatientID, FacilityID, DoctorID, VisitCodeID, ApptStatusID, ApptDate, StartTime, Minutes, Note, Room, PatientCaseIDs, User, GHLEventId, GHLAppointmentId, false); }).Result;
		}
		/// <summary>
		/// Appt must not be null, because its fields are read in the validation check.
		/// </summary>
		public int InsertAppoint(int PatientID, Appointment Appt, string User)
		{
			// patient id is required
			if (PatientID == 0 || Appt.DoctorID == 0 || Appt.VisitCodeID == 0)
			{
				return 0;
			}
			// Minutes are worked out from the end and start times: StartTime 540 with EndTime 570
			// gives 30. An EndTime of 0 sends 0 rather than a negative span. Both GHL identifiers
			// are sent as empty strings.
			return Task.Run(() => { return svc.InsertAppoint(PatientID, Appt.FacilityID, Appt.DoctorID, Appt.VisitCodeID, Appt.ApptStatusID, Appt.ApptDate, Appt.StartTime, Appt.EndTime > 0 ? Appt.EndTime - Appt.StartTime : 0, Appt.Note, Appt.Room, Appt.PatientCaseIDs, User, "", "", Appt.OverrideSync); }).Result;
		}
		public int InsertAppoint(int PatientID, int DoctorID, int VisitCodeID, DateTime ApptDateTime, int Minutes, string Note, string Room, string User)
		{
			// Splits the DateTime into its date part and the ToSaTime value for the start.
			// Facility, status, case IDs and GHL IDs are filled with 0 or empty values. The
			// 14-argument overload then applies its zero-ID checks.
			return InsertAppoint(PatientID, 0, DoctorID, VisitCodeID, 0, ApptDateTime.Date, ApptDateTime.ToSaTime(), Minutes, Note, Room, "", User, "", "");
		}
        public List<IdAndDate> InsertAppointments(int PatientID, int FacilityID, List<ApptMin> Appointments, string Note, string Username)
        {
            // patient id is required
            if (PatientID == 0)
            {
                // Unlike the single inserts, only PatientID is checked here. An empty list, not
                // null, is returned so callers can iterate without a null check.
                return new List<IdAndDate>();
            }
            return Task.Run(() => { return svc.InsertAppointments(PatientID, FacilityID, Appointments, Note, Username); }).Result;
        }

        public bool UpdateAppoint(string User, Appointment appt)
		{
			return Task.Run(() => { return svc.UpdateAppoint(User, appt); }).Result;
		}
		public List<FutureAppt> GetFutureApptsForReport(int PatientID, DateTime RefDate)
		{
			return Task.Run(() => { return svc.GetFutureApptsForReport(PatientID, RefDate); }).Result;
		}
		public List<FutureApptLess> GetFutureAppts(DateTime DateFrom, int PatientID)
		{
			return Task.Run(() => { return svc.GetFutureAppts(DateFrom, PatientID); }).Result;
		}

		public ApptRaw GetPatientAppointment(int PatientID, DateTime ApptDate)
		{
			return Task.Run(() => { return svc.GetPatientAppointment(PatientID, ApptDate); }).Result;
		}
		public List<Appointment> GetPatientAppointments(int PatientID, string DateFrom, string DateTo)
		{
			return Task.Run(() => { return svc.GetPatientAppointments(PatientID, DateFrom, DateTo); }).Result;
		}
		public List<ApptLess> GetPatientApptList(int PatientID, string DateFrom, string DateTo)
		{
			return Task.Run(() => { return svc.GetPatientApptList(PatientID, DateFrom, DateTo); }).Result;
		}
        public List<ApptLess> GetLastPatientAppts(int PatientID)
        {
            return Task.Run(() => { return svc.GetLastPatientAppts(PatientID); }).Result;
        }
		/// <summary>
		/// DateTo defaults to empty and is passed on together with an empty DateFrom; what range
		/// that means is decided by the service.
		/// </summary>
		public Appointment GetLastPatientAppointment(int PatientID, string DateTo = "")
		{
			var list = GetPatientAppointments(PatientID, "", DateTo);
			if (list.Count > 0)
			{
				// Element 0 of the service's list is treated as the last appointment, so the
				// result depends on the order the service returns. Null means nothing was found.
				return list[0];
			}
			return null;
		}

		public SchedAppt GetApptForSched(int ID)
		{
			return Task.Run(() => { return svc.GetApptForSched(ID); }).Result;
		}
		public Appt GetAppt(int ID)
		{
			return Task.Run(() => { return svc.GetAppt(ID); }).Result;
		}
		public List<Appt> GetAppts(List<int> Ids)
		{
			return Task.Run(() => { return svc.GetAppts(Ids); }).Result;
		}
		public Appointment GetAppointment(int ID)
		{
			return Task.Run(() => { return svc.GetAppointment(ID); }).Result;
		}
		/// <summary>
		/// Location is not sent to the service. It is written onto each returned appointment
		/// afterwards, replacing whatever the service set.
		/// </summary>
		public List<SchedAppt> GetApptsForSched(DateTime DateFrom, DateTime DateTo, bool CheckNPH, bool CheckIntakeForm, string Location)
		{
			var appts = Task.Run(() => { return svc.GetApptsForSched(DateFrom, DateTo, CheckNPH, CheckIntakeForm); }).Result;
			// update location
			foreach (var appt in appts)
			{
				appt.Location = Location;
			}
			return appts;
		}
		public List<Appt> GetApptListByDate(DateTime ApptDate, bool CheckNPH, bool CheckIntakeForm)
		{
			return Task.Run(() => { return svc.GetApptListByDate(ApptDate, CheckNPH, CheckIntakeForm); }).Result;
		}
		public List<IdAndDesc> GetApptListStatusOnly(DateTime ApptDateFrom, DateTime ApptDateTo)
		{
			return Task.Run(() => { return svc.GetApptListStatusOnly(ApptDateFrom, ApptDateTo); }).Result;
		}

		public bool DeleteAppt(int appointmentId, string user)
		{
			return Task.Run(() => { return svc.DeleteAppt(appointmentId, user); }).Result;
		}
		public bool SetApptStatusWithReason(int appointmentId, int apptStatusId, string cancelReason, int reAppointID, string user)
		{
			return Task.Run(() => { return svc.SetApptStatusWithReason(appointmentId, apptStatusId, cancelReason, reAppointID, user); }).Result;
		}
		public bool CheckIn(int appointmentId, string user)
		{
			return Task.Run(() => { return svc.CheckIn(appointmentId, user); }).Result;
		}
		public bool CheckInMulti(List<int> Ids, string user)
		{
			return Task.Run(() => { return svc.CheckInMulti(Ids, user); }).Result;
		}

		public bool UpdateApptTime(string User, int AppointID, DateTime ApptDate, int StartTime, int EndTime)
		{
			return Task.Run(() => { return svc.UpdateApptTime(User, AppointID, ApptDate, StartTime, EndTime); }).Result;
		}
		public bool UpdateAppointDoctor(string User, int AppointID, int DoctorID)
		{
			return Task.Run(() => { return svc.UpdateAppointDoctor(User, AppointID, DoctorID); }).Result;
		}
		public bool UpdateAppointVisitCode(string User, int AppointID, int VisitCodeID)
		{
			return Task.Run(() => { return svc.UpdateAppointVisitCode(User, AppointID, VisitCodeID); }).Result;
		}
		public bool UpdateAppointPatientCase(string User, int AppointID, int PatientCaseID)
		{
			return Task.Run(() => { return svc.UpdateAppointPatientCase(User, AppointID, PatientCaseID); }).Result;
		}
		public bool UpdateAppointPatientCaseIds(string User, int AppointID, int PatientID, List<int> PatientCaseIds)
		{
			return Task.Run(() => { return svc.UpdateAppointPatientCaseIds(User, AppointID, PatientID, PatientCaseIds); }).Result;
		}
		public bool UpdateAppointRoom(int AppointID, string Room)
		{
			return Task.Run(() => { return svc.UpdateAppointRoom(AppointID, Room); }).Result;
		}
		public bool UpdateAppointNotes(int AppointID, string Notes)
		{
			return Task.Run(() => { return svc.UpdateAppointNotes(AppointID, Notes); }).Result;
		}
		public bool UpdateAppointData(int AppointID, string Code, string Value)
		{
			return Task.Run(() => { return svc.UpdateAppointData(AppointID, Code, Value); }).Result;
		}
        public string GetAppointData(int AppointID, string Code)
        {
            return Task.Run(() => { return svc.GetAppointData(AppointID, Code); }).Result;
        }

        public List<ApptSummary> GetAppointmentSummary(string RefDate)
        {
            return Task.Run(() => { return svc.GetAppointmentSummary(RefDate); }).Result;
        }
        /// <summary>
        /// These bulk updates select appointments by RefDate, current visit code and current doctor
        /// exactly as given. RefDate stays a string and is not parsed here.
        /// </summary>
        public bool UpdateAppointmentVisitCodes(string Username, string RefDate, int CurrentVisitCodeID, int CurrentDoctorID, int NewVisitCodeID)
        {
            return Task.Run(() => { return svc.UpdateAppointmentVisitCodes(Username, RefDate, CurrentVisitCodeID, CurrentDoctorID, NewVisitCodeID); }).Result;
        }
        public bool UpdateAppointmentDoctors(string Username, string RefDate, int CurrentVisitCodeID, int CurrentDoctorID, int NewDoctorID)
        {
            return Task.Run(() => { return svc.UpdateAppointmentDoctors(Username, RefDate, CurrentVisitCodeID, CurrentDoctorID, NewDoctorID); }).Result;
        }
        public bool UpdateFutureAppointments(string Username, string RefDate, int CurrentVisitCodeID, int CurrentDoctorID, int NewVisitCodeID, int NewDoctorID)
        {
            return Task.Run(() => { return svc.UpdateFutureAppointments(Username, RefDate, CurrentVisitCodeID, CurrentDoctorID, NewVisitCodeID, NewDoctorID); }).Result;
        }
        public bool UpdateAppointments(int CurrentVisitCodeID, int NewVisitCodeID, int NewDoctorID)
        {
            return Task.Run(() => { return svc.UpdateAppointments(CurrentVisitCodeID, NewVisitCodeID, NewDoctorID); }).Result;
        }

		public List<ApptHistory> GetApptHistory(int AppointID)
		{
			return Task.Run(() => { return svc.GetApptHistory(AppointID); }).Result;
		}

		public List<NewCheckinInfo> GetPatientCheckinInfo(int PatientID, int AppointID, string ApptDate)
		{
			return Task.Run(() => { return svc.GetPatientCheckinInfo(PatientID, AppointID, ApptDate); }).Result;
		}
		public ApptExam GetExamsForAppt(int AllianceID, int PatientID)
		{
			return Task.Run(() => { return svc.GetExamsForAppt(AllianceID, PatientID); }).Result;
		}
		public bool InsertEncPrinted(List<int> AppointIDs)
		{
			return Task.Run(() => { return svc.InsertEncPrinted(AppointIDs); }).Result;
		}

        public int GetApptRequestCount()
        {
            return Task.Run(() => { return svc.GetApptRequestCount(); }).Result;
        }
        public int CheckApptRequestHistory()
        {
            return Task.Run(() => { return svc.CheckApptRequestHistory(); }).Result;
        }
        /// <summary>
        /// All three filters default to false, so a call with no arguments asks for the list with
        /// none of them set.
        /// </summary>
        public List<ApptRequest> GetApptRequestList(bool Leads = false, bool Processed = false, bool Deleted = false)
        {
            return Task.Run(() => { return svc.GetApptRequestList(Leads, Processed, Deleted); }).Result;
        }
        public bool UpdateApptRequestPatientID(int ID, int PatientID)
        {
            return Task.Run(() => { return svc.UpdateApptRequestPatientID(ID, PatientID); }).Result;
        }
        public bool UpdateApptRequestLead(int ID, string User)
        {
            return Task.Run(() => { return svc.UpdateApptRequestLead(ID, User); }).Result;
        }
        public bool UpdateApptRequestUnprocessed(int ID, string User)
        {
            return Task.Run(() => { return svc.UpdateApptRequestUnprocessed(ID, User); }).Result;
        }
        public bool ApptRequestProcessed(int ID, int AppointID, string User)
        {
            return Task.Run(() => { return svc.ApptRequestProcessed(ID, AppointID, User); }).Result;
        }
        public bool ApptRequestConfirmed(int ID, string User)
        {
            return Task.Run(() => { return svc.ApptRequestConfirmed(ID, User); }).Result;
        }
        public bool DeleteApptRequest(int ID, string User)
        {
            return Task.Run(() => { return svc.DeleteApptRequest(ID, User); }).Result;
        }
        /// <summary>
        /// The service's Success object is returned unchanged and is not inspected here.
        /// </summary>
        public Success BookGhlAppointment(int ID)
        {
            return Task.Run(() => { return svc.BookGhlAppointment(ID); }).Result;
        }

        /// <summary>
        /// Follows the standard dispose pattern; SuppressFinalize stops the runtime from finalizing
        /// this object after an explicit dispose.
        /// </summary>
        public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposing flag is ignored, so the service is disposed whenever this runs. Derived
		/// classes may override this to release more.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			svc?.Dispose();
		}
	}
}
