/*
 * Provides patient-related helpers for the shared static Methods class. After a transaction, it
 * gathers the affected patient and carrier IDs and asks the open ledger, payment register,
 * carrier, unapplied-check and statement views to reload. It also formats patient names and
 * labels, runs patient search dialogs (which can restart the application at another location),
 * creates patients, and reads appointments, cases, weight logs and notes through business objects
 * opened on TheUser.ConnectionString. Two caches on MyLoc, PatientList and Highlights, are loaded
 * on first use or when Reload is passed. The highlight cache is changed in memory before the
 * matching database call is made. Most methods catch their own exceptions and log or display them,
 * then return an empty or default value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.CarrierInfo;
using NorroTra.Modules.Checks;
using NorroTra.Modules.Pos;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Search;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra
{
    public static partial class Methods
    {
		#region Refresh

		/// <summary>
		/// Check for View or Views that need refreshing when a transaction changes their data
		/// </summary>
		/// <param name="ds">Dataset containing changes</param>
		/// <param name="CheckID">The Check or Credit Card payment that is changing</param>
		/// <param name="PatientID">Location Patient ID.  Alternative to ds</param>
		/// <param name="ChargeIDs">List of charges that affect a case statement balance</param>
		public static void CheckLedgerAffected(DataSet ds = null, int CheckID = 0, int PatientID = 0,
			int CarrierID = 0, List<int> ChargeIDs = null)
		{
			// Refresh ledgers by adding PatientIDs to list
			try
			{
				// Patient IDs and carrier IDs are gathered first and refreshed afterwards, so the
				// dataset rows and the explicit arguments all go through the same refresh path.
				var PatientIDs = new List<int>();
				var CarrierIDs = new List<int>();
				if (ds != null)
				{
					// Only table index 1 supplies patient IDs and table index 2 supplies carrier
					// IDs, and each is read only when that table exists and has the column; table
					// 0 is never examined here.
					if (ds.Tables.Count > 1 && ds.Tables[1].CheckCol("PatientID"))
						foreach (DataRow row in ds.Tables[1].Rows)
							PatientIDs.AddToList(row.RPatientID(), true);
					if (ds.Tables.Count > 2 && ds.Tables[2].CheckCol("CarrierID"))
						foreach (DataRow row in ds.Tables[2].Rows)
							CarrierIDs.AddToList(row.RCarrierID(), true);
				}
				// Explicit IDs are merged into the same lists, so a caller can pass a dataset, a
				// bare ID, or both.
				if (PatientID > 0) PatientIDs.AddToList(PatientID, true);
				if (CarrierID > 0) CarrierIDs.AddToList(CarrierID, true);
				// RefreshPatientLedger already refreshes the ledger views matching each ID and
				// swallows its own errors, so one failing patient does not stop the others.
				foreach (var id in PatientIDs) RefreshPatientLedger(id);
				foreach (int cID in CarrierIDs) CheckCarrLedgerAffected(cID);
				// Send CheckID to Unapplied Checks views
				if (CheckID > 0)
					foreach (UnappliedChecksView ucv in TheUser.MainPresenter.GetControls<UnappliedChecksView>())
						ucv.DeleteCheckID(CheckID);
				// Check any open ledgers
				if (PatientID > 0)
					foreach (ILedgerView lv in TheUser.MainPresenter.GetLedgerView2s())
						if (lv.PatientID == PatientID || PatientIDs.Contains(lv.PatientID))
							lv.RefreshLedger();
				// Statement views are told about charges only when a list is supplied; an empty
				// list is still passed through.
				if (ChargeIDs != null)
					foreach (StatementsView sv in TheUser.MainPresenter.GetControls<StatementsView>())
						sv.RefreshCharges(ChargeIDs);
			}
			catch (Exception e)
			{
				// An exception here skips every refresh step that had not yet run and shows the
				// message instead.
				DisplayEx("CheckLedgerAffected", e.Message);
			}
		}

		/// <summary>
		/// Asks the main presenter to refresh the patient, then reloads each open ledger view and
		/// payment register view bound to this PatientID; any exception silently stops the
		/// remaining views.
		/// </summary>
		public static void RefreshPatientLedger(int PatientID)
		{
			try
			{
				TheUser.MainPresenter.RefreshPatientLedger(PatientID);
				foreach (ILedgerView v in TheUser.MainPresenter.GetLedgerView2s())
					if (v.PatientID == PatientID) v.RefreshLedger();
				foreach (IPmtRegView v in TheUser.MainPresenter.GetPmtRegViews())
					if (v.PatientID == PatientID) v.LoadCredits();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Refreshes every open ledger view whatever patient it shows; an exception silently ends
		/// the loop.
		/// </summary>
		public static void RefreshAllLedgers()
		{
			try
			{
				foreach (ILedgerView v in TheUser.MainPresenter.GetLedgerView2s())
					v.RefreshLedger();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Refreshes only the carrier views whose CarrierID matches; errors are ignored.
		/// </summary>
		public static void CheckCarrLedgerAffected(int CarrierID)
		{
			try
			{
				foreach (CarrierView cv in TheUser.MainPresenter.GetControls<CarrierView>())
					if (cv.CarrierID == CarrierID)
						cv.RefreshLedger();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// When Initialize fails, returns a new unsuccessful ProcessTransaction carrying the
		/// failure reason; otherwise it voids the payment's TransactionID and returns the same
		/// object so the caller can read the outcome.
		/// </summary>
		public static ProcessTransaction DoMerchantVoid(int PatientID, Payment pmt)
		{
			using (var pt = new ProcessTransaction(PatientID, pmt.Amount))
			{
				var s = pt.Initialize();
				if (!s.Value)
					return new ProcessTransaction { Success = false, ResponseDescription = s.Reason };
				pt.Void(pmt.TransactionID);
				return pt;
			}
		}

		#endregion

		#region Format Patient Name

		/// <summary>
		/// Produces "First (Nick) Last", with TitleCase applied to each part and the parenthesised
		/// part dropped when nickName is empty; all three strings must be non-null because Length
		/// is read.
		/// </summary>
		public static string PatientName(string firstName, string lastName, string nickName) =>
			$@"{firstName.TitleCase()}{(nickName.Length > 0 ? " (" + nickName.TitleCase() + ")" : "")} {lastName.TitleCase()}";

		/// <summary>
		/// The middle initial is upper-cased and surrounded by single spaces; an empty mi leaves
		/// one space, so "ann","lee","" gives first and last joined by a single space.
		/// </summary>
		public static string PatientNameFormal(string firstName, string lastName, string mi) =>
			$@"{firstName.TitleCase()}{(mi.Length > 0 ? " " + mi.ToUpper() + " " : " ")}{lastName.TitleCase()}";

		public static string PatientName(IPatientData pt) => PatientName(pt.FirstName, pt.LastName, pt.NickName);
		public static string PatientNameFormal(IPatientData pt) => PatientNameFormal(pt.FirstName, pt.LastName, pt.MI);
		public static string PatientName(Patient pt) => PatientName(pt.FirstName, pt.LastName, pt.NickName);
		public static string PatientNameFormal(Patient pt) => PatientNameFormal(pt.FirstName, pt.LastName, pt.MI);

		/// <summary>
		/// Produces the sortable form "Last, First (Nick)", for example "Smith, John (Jj)" when
		/// TitleCase capitalises each word.
		/// </summary>
		public static string FormatPatientName(string firstName, string lastName, string nickName) =>
			$@"{lastName.TitleCase()}, {firstName.TitleCase()}{(nickName.Length > 0 ? " (" + nickName.TitleCase() + ")" : "")}";

		public static string FormatPatientName(UltraGridRow row) =>
			FormatPatientName(row.GFirstName(), row.GLastName(), row.GNickname());

		// From Local
		public static string GetPatientIdentifier(int patientId)
		{
			// Reads the local patient record from MyLoc.GetPatient, unlike GetPatientName, which
			// prefers the user's own copy.
			return PatientIdentifier(MyLoc.GetPatient(patientId));
		}

		/// <summary>
		/// Takes lastName before firstName, the opposite order from FormatPatientName. An acctNo of
		/// "1001" with the default separator gives "1001: Smith, John", and an empty acctNo leaves
		/// only the name.
		/// </summary>
		public static string PatientIdentifier(string acctNo, string lastName, string firstName,
			string nickName, string separator = ":") =>
				acctNo + (acctNo.Length > 0 ? separator + " " : "") + FormatPatientName(firstName, lastName, nickName);

		/// <summary>
		/// Gives the same text as FormatPatientName but without an account number.
		/// </summary>
		public static string PatientIdentifier(string LastName, string FirstName, string NickName) =>
			$@"{LastName.TitleCase()}, {FirstName.TitleCase()}{(NickName.Length > 0 ? " (" + NickName.TitleCase() + ")" : "")}";

		// Prepend AcctNo
		public static string PatientIdentifier(this DataRow row) =>
			PatientIdentifier(row.RAcctNo(), row.RLastName(), row.RFirstName(), row.RNickname(), ":");
		public static string PatientIdentifier(Patient p) =>
			PatientIdentifier(p.AcctNo, p.LastName, p.FirstName, p.NickName, ":");

		public static string GetPatientName(int patientId)
		{
			// CheckPatient decides which source supplies the name, so the result can differ from
			// GetPatientIdentifier for the same ID.
			return MyLoc.CheckPatient(patientId)
				? PatientName(MyLoc.GetMyPatient(patientId))  // Override with user patient if there is one
				: PatientName(MyLoc.GetPatient(patientId));   // No user patient, use local
		}

		public static string GetPatientNameFormal(int patientId)
		{
			return MyLoc.CheckPatient(patientId)
				? PatientNameFormal(MyLoc.GetMyPatient(patientId))  // Override with user patient if there is one
				: PatientNameFormal(MyLoc.GetPatient(patientId));   // No user patient, use local
		}

		public static string GetPatientName(DataRow searchRow) => PatientName(searchRow.RFirstName(),
				searchRow.RLastName(), searchRow.RNickname());

		// From Db
		public static void GetPatientName(int patientId, ref string firstName, ref string lastName,
			ref string acctNo)
		{
			// The outputs are cleared before the lookup, so a missing patient or a failed lookup
			// leaves them empty rather than holding the caller's old values.
			try
			{
				firstName = "";
				lastName = "";
				acctNo = "";
				using (var pbp = new PatientBp(TheUser.ConnectionString))
				{
					var p = pbp.GetPatientLess(patientId);
					if (p == null)
						return;
					firstName = p.FirstName;
					lastName = p.LastName;
					acctNo = p.AcctNo;
				}
			}
			catch (Exception e)
			{
				DisplayEx("GetPatientName", e.Message);
			}
		}

		/// <summary>
		/// Builds "Acct: Last, First", optionally adding the date of birth on a second line; a null
		/// patient gives an empty string.
		/// </summary>
		public static string GetPatLabel(IPatientData pt, bool WithDob = false)
		{
			if (pt == null) return "";
			var label = PatientIdentifier(pt.AcctNo, pt.LastName, pt.FirstName, pt.NickName);
			if (WithDob && pt.DOB != null)
				label += "\r\n" + ((DateTime)pt.DOB).NiceDate();
			return label;
		}

		/// <summary>
		/// Looks only at MyLoc.GetMyPatient, with no fallback to the local record, so an ID without
		/// a user patient yields "".
		/// </summary>
		public static string GetPatLabel(this int PatientID)
		{
			var pt = MyLoc.GetMyPatient(PatientID);
			return pt == null ? "" : PatientIdentifier(pt.AcctNo, pt.LastName, pt.FirstName, pt.NickName);
		}

		/// <summary>
		/// Unlike PatientIdentifier, this uses raw values in "Acct: First Last" order with no title
		/// casing.
		/// </summary>
		public static string GetPatLabel(this DataRow patientSearchRow) =>
				patientSearchRow == null ? "" : patientSearchRow.RAcctNo() +
					": " + patientSearchRow.RFirstName() + " " + patientSearchRow.RLastName();

		public static string GetPatLabel(PatientLess pat) =>
				pat == null ? "" : pat.AcctNo + ": " + pat.FirstName + " " + pat.LastName;

		public static string CaseDesc(string CaseType, string FinCat, string Description, bool IsDefault)
		{
			// A description of "chiropractic" in any letter case is dropped. Only the description
			// part is lower-cased, so "PI","Ins","Auto",true gives "PI/Ins auto (Default)".
			if (Description.ToLower() == "chiropractic") Description = "";
			return CaseType + "/" + FinCat + (Description.Length == 0 ? "" : " " + Description).ToLower() +
					(IsDefault ? " (Default)" : "");
		}

		#endregion

		#region PatientSearch

		/// <summary>
		/// The search spans several databases when the user has more than one. A SelectedID of 0
		/// means nothing was chosen and returns null. A patient at another location restarts the
		/// application there and also returns null. Only a local selection is recorded in user
		/// patient access and returned.
		/// </summary>
		public static DataRow PatientSearch()
		{
			DataRow row = null;
			try
			{
				using (var view = new SearchPresenter("Patient Search", "", "", TheUser.DatabaseCount > 1))
				{
					view.Start("");
					if (view.SelectedID == 0) return null;
					// Check for other location
					if (view.SelectedDatabaseID > 0 && view.SelectedDatabaseID != TheUser.LocationID)
					{
						TheUser.MainPresenter.RestartApplication(view.SelectedDatabaseID, view.SelectedID);
						return null;
					}
					TheUser.InsertUserPatientAccess(view.SelectedID);
					row = view.SelectedRow;
				}
			}
			catch (Exception e)
			{
				LogError("PatientSearch", e);
			}
			return row;
		}

		/// <summary>
		/// Opens a search pre-filled with searchText across the current database only, so no
		/// location switch is checked.
		/// </summary>
		public static DataRow PatientSearch(this string searchText, string prompt = "")
		{
			DataRow row = null;
			try
			{
				using (var view = new SearchPresenter("Patient Search", prompt, searchText))
				{
					view.Start("");
					if (view.SelectedID == 0) return null;
					TheUser.InsertUserPatientAccess(view.SelectedID);
					row = view.SelectedRow;
				}
			}
			catch (Exception e)
			{
				LogError("PatientSearch", e);
			}
			return row;
		}

		public static DataRow PatientSearch(List<string> searchTexts, string prompt = "")
		{
			DataRow row = null;
			try
			{
				using (var view = new SearchPresenter("Patient Search", prompt, ""))
				{
					// The list search runs before the dialog is shown, so it opens already
					// populated with the results.
					view.RunPatientSearch(searchTexts);
					view.Start("");
					if (view.SelectedID == 0) return null;
					TheUser.InsertUserPatientAccess(view.SelectedID);
					row = view.SelectedRow;
				}
			}
			catch (Exception e)
			{
				LogError("PatientSearch", e);
			}
			return row;
		}

		/// <summary>
		/// Same flow as the parameterless search, but also copies the selected row's ID, names and
		/// account number into the ref arguments; they are left untouched whenever null is
		/// returned.
		/// </summary>
		public static DataRow PatientSearch(this string title, bool multiDb, string searchText, ref int patientID,
			ref string firstName, ref string lastName, ref string acctNo)
		{
			DataRow row = null;
			try
			{
				using (var view = new SearchPresenter(title, "", searchText, multiDb))
				{
					view.Start("");
					if (view.SelectedID == 0) return null;
					// Check for other location
					if (view.SelectedDatabaseID > 0 && view.SelectedDatabaseID != TheUser.LocationID)
					{
						TheUser.MainPresenter.RestartApplication(view.SelectedDatabaseID, view.SelectedID);
						return null;
					}
					TheUser.InsertUserPatientAccess(view.SelectedID);
					patientID = view.SelectedRow.RPatientID();
					firstName = view.SelectedRow.RFirstName();
					lastName = view.SelectedRow.RLastName();
					acctNo = view.SelectedRow.RAcctNo();
					row = view.SelectedRow;
				}
			}
			catch (Exception e)
			{
				LogError("PatientSearch", e);
			}
			return row;
		}

		/// <summary>
		/// Fills only patientID; the ref value is unchanged on cancel, on a location switch, or on
		/// error.
		/// </summary>
		public static DataRow PatientSearch(this string title, ref int patientID)
		{
			DataRow row = null;
			try
			{
				using (var view = new SearchPresenter(title, "", ""))
				{
					view.Start("");
					if (view.SelectedID == 0) return null;
					// Check for other location
					if (view.SelectedDatabaseID > 0 && view.SelectedDatabaseID != TheUser.LocationID)
					{
						TheUser.MainPresenter.RestartApplication(view.SelectedDatabaseID, view.SelectedID);
						return null;
					}
					TheUser.InsertUserPatientAccess(view.SelectedID);
					patientID = view.SelectedRow.RPatientID();
					row = view.SelectedRow;
				}
			}
			catch (Exception e)
			{
				LogError("PatientSearch", e);
			}
			return row;
		}

		#endregion

		#region Patient List from Local

		public static DataTable GetPatientList(bool IncludeNone = false, bool Reload = false)
		{
			// The list is fetched once and kept on MyLoc.PatientList until Reload is passed; a
			// failed load shows a message and falls through to an empty table.
			if (MyLoc.PatientList == null | Reload)
			{
				try
				{
					using (var pbp = new PatientBp(TheUser.ConnectionString))
					{
						MyLoc.PatientList = pbp.GetPatientList();
					}
				}
				catch (Exception e)
				{
					DisplayEx("GetPatientList", e.Message);
				}
			}
			if (MyLoc.PatientList == null) return new DataTable();
			if (IncludeNone)
			{
				// The "<NONE>" row with ID 0 is placed first in a schema clone, which assumes the
				// first two columns take an integer and a string, and the real rows follow it.
				var dt = MyLoc.PatientList.ObjListToDt();
				var output = dt.Clone();
				output.Rows.Add(0, "<NONE>");
				output.AddDataRows(dt);
				return output;
			}
			return MyLoc.PatientList.ObjListToDt();
		}

		#endregion

		#region Create New Patient from Quick Patient

		/// <summary>
		/// Inserts with blank address, phone and sex fields and no date of birth, then grants the
		/// current user access to the returned ID; an exception is reported only through s.Reason.
		/// </summary>
		public static Success CreatePatient(string AcctNo, string FirstName, string MI, string LastName,
			int RefSourceID, string Note, string Email, int ReferringPatID, int CaseTypeID, int FinCatID = 0,
			int EmployStatID = 0, int MaritalStatID = 0)
		{
			var s = new Success();
			try
			{
				using (var patBp = new PatientBp(TheUser.ConnectionString))
				{
					s = patBp.InsertPatient(TheUser.UserLogin, CaseTypeID, FinCatID, AcctNo, FirstName, MI, LastName,
						"", "", "", "", "", "", "", "", "", "", "", Email, false, null, "",
						RefSourceID, ReferringPatID, EmployStatID, MaritalStatID, Note);
					TheUser.InsertUserPatientAccess(s.ID); // Allow user to access
				}
			}
			catch (Exception e)
			{
				s.Reason = e.Message;
			}
			return s;
		}

		/// <summary>
		/// Create a new patient with comms auth record
		/// </summary>
		/// <param name="SmsOptIn">If opt in selected, we need a record.</param>
		public static Success CreatePatientFromApptRequest(string AcctNo, string FirstName, string MI,
			string LastName, string NickName, string Address, string Address2, string City, string State, string Zip,
			string HomePhone, string MobilePhone, string WorkPhone, string WorkExt, DateTime? DOB, string Sex,
			int RefSourceID, string Note, string Email, int ReferringPatID, int CaseTypeID, int FinCatID,
			int EmployStatID, int MaritalStatID, bool SmsOptIn)
		{
			var s = new Success();
			try
			{
				using (var pbp = new PatientBp(TheUser.ConnectionString))
				{
					s = pbp.InsertPatient(TheUser.UserLogin, CaseTypeID, FinCatID, AcctNo, FirstName, MI, LastName,
						NickName, "", Address, Address2, City, State, Zip, HomePhone, MobilePhone, WorkPhone, WorkExt, Email,
						false, DOB, Sex, RefSourceID, ReferringPatID, EmployStatID, MaritalStatID, Note);
					// Communication authorisation is written only after a successful insert. The
					// default record is set first, then opt-in flags are updated when SMS was
					// chosen or the email passes EmailIsValid.
					if (s.ID > 0)
					{
						pbp.SetNewPatientCommsAuth(s.ID, TheUser.UserLogin, "HealthCore Desktop");
						if (SmsOptIn || EmailIsValid(Email))
							pbp.UpdateCommsAuthFromApptRequest(s.ID, SmsOptIn, EmailIsValid(Email));
						TheUser.InsertUserPatientAccess(s.ID); // Allow user to access
					}
				}
			}
			catch (Exception e)
			{
				s.Reason = e.Message;
			}
			return s;
		}

		#endregion

		#region Last Appointment

		/// <summary>
		/// Returns null both on failure and when the business object finds no appointment.
		/// </summary>
		public static Appointment GetLastAppt(int patientId)
		{
			try
			{
				using (var apptBp = new ApptBp(TheUser.ConnectionString))
				{
					return apptBp.GetLastPatientAppointment(patientId);
				}
			}
			catch (Exception e)
			{
				LogError("GetLastAppt", e);
			}
			return null;
		}

		#endregion

		#region Patient Case

		/// <summary>
		/// Two case insurance entries are treated as the same when both the patient insurance ID
		/// and the financial category ID match.
		/// </summary>
		public static bool IsCaseIns(CaseInsID ci1, CaseInsID ci2) => ci1.PatientInsID == ci2.PatientInsID &&
			ci1.PatientFinCatID == ci2.PatientFinCatID;

		public static int GetDefaultPatientCaseID(int PatientID)
		{
			try
			{
				using (var pbp = new PatientBp(TheUser.ConnectionString))
				{
					// Returns 0 on failure, so callers cannot tell an error from a patient with no
					// default case.
					return pbp.GetDefaultPatientCaseID(PatientID);
				}
			}
			catch (Exception e)
			{
				LogError("GetDefaultPatientCaseID", e);
			}
			return 0;
		}

		#endregion

		#region Vital Signs

		public static List<WeightLog> GetWeightLog(int PatientID)
		{
			try
			{
				using (var pbp = new PatientBp(TheUser.ConnectionString))
				{
					var values = pbp.GetWeightLog(PatientID);
					// Sorted newest first; null is returned on error, which separates a failure
					// from an empty log.
					return values.OrderByDescending(x => x.MeasureDate).ToList();
				}
			}
			catch (Exception e)
			{
				LogError("GetWeightLog", e);
			}

			return null;
		}

		public static WeightLog GetLastMeasurement(int PatientID)
		{
			try
			{
				var weightLogs = GetWeightLog(PatientID);
				if (weightLogs != null && weightLogs.Count > 0)
				{
					// Index 0 is the most recent measurement because GetWeightLog sorts by
					// descending MeasureDate.
					return weightLogs[0];
				}
			}
			catch (Exception e)
			{
				LogError("GetLastMeasurement", e);
			}

			return null;
		}

		#endregion

		#region Patient Notes

		public static IdAndValue GetSchedPopNotes(int PatientID, bool NoShow, bool Html = false)
		{
			try
			{
				using (var nbp = new NoteBp(TheUser.ConnectionString))
				{
					// With NoShow set, the compiled patient notes are filtered by "Appt" and
					// today's short date string; otherwise the schedule popup notes are returned,
					// as HTML when requested. An empty IdAndValue is returned on error.
					return NoShow ? nbp.GetPatientNotesCompiled(PatientID, NoShow ? "Appt" : "", DateTime.Now.Date.ToShortDateString(), true) : nbp.GetSchedPopupNotesCompiled(PatientID, Html);
				}
			}
			catch (Exception e)
			{
				LogError("GetSchedPopNotes", e);
			}
			return new IdAndValue();
		}

		#endregion

		#region Highlight

		public static Color CalculateForeColor(this Color back_color)
		{
			// Uses weighted brightness 0.299R + 0.587G + 0.114B. Navy (0,0,128) scores about 14.6,
			// below 105, so the text is white; gold (255,215,0) scores about 202.5, so the text is
			// black.
			return back_color.R * 0.299 + back_color.G * 0.587 + back_color.B * 0.114 < 105 ? Color.White : Color.Black;
		}

		public static List<Highlight> GetHighlights(bool Reload = false)
		{
			// On a load failure the cache becomes an empty list, so later calls do not retry until
			// Reload is passed. The returned list is a new list sorted newest first.
			if (MyLoc.Highlights == null | Reload)
				try
				{
					using (var rbp = new ReportBp(TheUser.ConnectionString))
					{
						MyLoc.Highlights = rbp.GetHighlightList("");
					}
				}
				catch (Exception e)
				{
					LogError("GetHighlights", e);
					MyLoc.Highlights = new List<Highlight>();
				}
			return MyLoc.Highlights.OrderByDescending(x => x.EntryDate).ToList();
		}

		public static void SetHighlight(string ObjectKey, string ObjectID, string Context,
				string Note, string HiColor)
		{
			try
			{
				if (MyLoc.Highlights == null) MyLoc.Highlights = new List<Highlight>();
				// The match on key, context and ID ignores case. The cache is updated first,
				// either by editing the first match or by adding an entry stamped with the current
				// user, and then the database is written; a database failure is logged but the
				// cached change stays.
				var h = MyLoc.Highlights.Where(x => x.ObjectKey.ToUpper() == ObjectKey.ToUpper() &&
					x.Context.ToUpper() == Context.ToUpper() &&
					x.ObjectID.ToUpper() == ObjectID.ToUpper());
				if (h.Any())
				{
					h.First().Note = Note;
					h.First().HighlightColor = HiColor;
				}
				else
				{
					MyLoc.Highlights.Add(new Highlight
					{
						ObjectKey = ObjectKey,
						ObjectID = ObjectID,
						Context = Context,
						Note = Note,
						HighlightColor = HiColor,
						UserLogin = TheUser.UserLogin,
						FirstName = TheUser.FirstName,
						LastName = TheUser.LastName
					});
				}
				using (var rbp = new ReportBp(TheUser.ConnectionString))
				{
					rbp.UpdateHighlight(TheUser.UserLogin, ObjectKey, ObjectID, Context, Note, HiColor);
				}
			}
			catch (Exception e)
			{
				LogError("SetHighlight", e);
			}
		}

		public static void RemoveHighlight(string ObjectKey, string ObjectID, string Context)
		{
			try
			{
				if (MyLoc.Highlights != null)
				{
					// The loop breaks right after Remove because changing the list while
					// enumerating it would throw on the next step; only the first match is
					// removed.
					foreach (var hl in MyLoc.Highlights)
						if (hl.ObjectKey.ToUpper() == ObjectKey.ToUpper() && hl.Context.ToUpper() == Context.ToUpper() &&
							hl.ObjectID.ToUpper() == ObjectID.ToUpper())
						{
							MyLoc.Highlights.Remove(hl);
							break;
						}
				}
				using (var rbp = new ReportBp(TheUser.ConnectionString))
				{
					rbp.DeleteHighlight(ObjectKey, ObjectID, Context);
				}
			}
			catch (Exception e)
			{
				LogError("RemoveHighlight", e);
			}
			// Always reloads from the database, even after an error, so the cache ends up matching
			// whatever the database holds.
			GetHighlights(true);
		}

		private delegate void HighlightRowDelegate(UltraGridRow aRow, string HiColor);
		/// <summary>
		/// If called off the grid's UI thread, the method re-invokes itself synchronously on that
		/// thread through the delegate. A numeric HiColor is read as an ARGB integer and any other
		/// value as a colour name, and the text colour comes from CalculateForeColor.
		/// </summary>
		public static void HighlightRow(UltraGridRow aRow, string HiColor = "GreenYellow")
		{
			if (aRow == null) return;
			if (aRow.Band.Layout.Grid.InvokeRequired)
			{
				var myDel = new HighlightRowDelegate(HighlightRow);
				aRow.Band.Layout.Grid.Invoke(myDel, aRow, HiColor);
				return;
			}
			var a = aRow.CellAppearance;
			if (HiColor.IsNumeric())
			{
				a.BackColor = Color.FromArgb(Convert.ToInt32(HiColor));
				a.BackColorDisabled = Color.FromArgb(Convert.ToInt32(HiColor));
			}
			else
			{
				a.BackColor = Color.FromName(HiColor);
				a.BackColorDisabled = Color.FromName(HiColor);
			}
			a.ForeColor = CalculateForeColor(a.BackColor);
			a.ForeColorDisabled = CalculateForeColor(a.BackColor);
		}

		private delegate void UnhighlightRowDelegate(UltraGridRow aRow);
		public static void UnhighlightRow(this UltraGridRow aRow)
		{
			if (aRow == null) return;
			// The grid is checked for disposal both before and after the thread test, so no Invoke
			// is attempted on a disposed grid.
			if (aRow.Band.Layout.Grid.IsDisposed) return;
			if (aRow.Band.Layout.Grid.InvokeRequired)
			{
				var myDel = new UnhighlightRowDelegate(UnhighlightRow);
				if (!aRow.Band.Layout.Grid.IsDisposed)
				{
					aRow.Band.Layout.Grid.Invoke(myDel, aRow);
				}
				return;
			}
			var a = aRow.CellAppearance;
			// Resetting, rather than assigning colours, returns the row to the grid's inherited
			// appearance.
			a.ResetBackColor();
			a.ResetBackColorDisabled();
			a.ResetForeColor();
			a.ResetForeColorDisabled();
		}
		
		/// <summary>
		/// Maps a cached Highlight to an HlCheck marked as existing, with the user's first and last
		/// names joined by a space.
		/// </summary>
		private static Model.HlCheck GetHlCheck(Highlight h) => new Model.HlCheck {
				Exists = true,
				ObjId = h.ObjectID,
				HiColor = h.HighlightColor,
				UserLogin = h.UserLogin,
				UserName = h.FirstName + " " + h.LastName,
				Note = h.Note
			};

		#endregion
	}
}
