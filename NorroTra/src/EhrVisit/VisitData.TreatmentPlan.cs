/*
 * Keeps one visit's in-memory records in step with the database: new problems, diagnoses, case
 * goals, the treatment plan, the therapy log, X-ray, HSMS exam rows, chiropractic techniques
 * (Obvetro) and modalities. Most mutators either change the cached object and write the same
 * change through Db or a business-object class, or write first and then reload. Treatment-plan
 * selection goes through UpdateTpID, which stores the visit's TpID before LoadTp reads the plan.
 * Therapy-log actions call Db and then GetTherapyLog, which refreshes the header and copies its
 * summary into VisitStatus. Technique edits are mirrored into the plan while TpIsToday is true and
 * TpComplete is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ZendeTor;
using CydeVo;
using CydeVo.Model;

using ZalmeTec;


namespace NorroTra.Modules.EhrVisit
{
	public partial class VisitData : IDisposable, IVisitData
	{
		#region New Problems

		/// <summary>
		/// Loads NewProblemList on first use or when refresh is true. Returns a new list sorted by
		/// Ordinal, so reordering the result leaves the cached list's order unchanged.
		/// </summary>
		public List<Complaint> GetNewProblemList(bool refresh = false)
		{
			if (NewProblemList == null || refresh)
				LoadNewProblemList();

			return NewProblemList.OrderBy(x => x.Ordinal).ToList();
		}

		/// <summary>
		/// Both IDs must match. The result is sorted by Ordinal and is empty when nothing matches.
		/// </summary>
		public List<PortalProblemOat> GetPortalProblemOatList(int PortalProblemID, int OatID)
		{
			return GetPortalProblemOats()
        .Where(x => x.PortalProblemID == PortalProblemID)
        .Where(x => x.OatID == OatID)
        .OrderBy(x => x.Ordinal)
        .ToList();
		}

		/// <summary>
		/// Changes only the cached portal and visit records. No database write happens here.
		/// </summary>
		public void UpdatePortalProcessed(bool Processed)
		{
			PortalRec.Processed = Processed;
			VisitRec.LastPortalID = PortalRec.ID;
		}

		#endregion
		#region Diagnosis

		public void LoadDiagList()
		{
			DiagList = Db.GetVisitDiagList(VisitID);
		}

		/// <summary>
		/// Replaces the current diagnoses with the given ones, each wrapped in a new VisitDiag.
		/// DiagList must already exist because it is cleared, not reassigned.
		/// </summary>
		public void LoadDiagList(List<Diag> list)
		{
			DiagList.Clear();

			foreach (Diag item in list)
				DiagList.Add(new VisitDiag(item));
		}

		/// <summary>
		/// Returns a copy sorted by Rank.
		/// </summary>
		public List<VisitDiag> GetDiagList()
		{
			return DiagList.OrderBy(y => y.Rank).ToList();
		}

		/// <summary>
		/// Reports a change when there is no previous list or the counts differ. It also reports
		/// one when any previous rank has no current entry, or the first current entry at that rank
		/// has a different Code. Example: previous {1:A, 2:B}, current {1:A, 2:C} returns true at
		/// rank 2.
		/// </summary>
		public bool DiagChanged()
		{
			if (VisitRec.LastVisitDiagList == null)
				return true;

			if (VisitRec.LastVisitDiagList.Count != DiagList.Count)
				return true;

			foreach (VisitDiag diag in VisitRec.LastVisitDiagList)
			{
				IEnumerable<VisitDiag> matches = DiagList.Where(x => x.Rank == diag.Rank);
				if (!matches.Any())
					return true;
				if (matches.First().Code != diag.Code)
					return true;
			}

			return false;
		}
		#endregion
		#region Goals

		/// <summary>
		/// Each goal method opens its own TpBp on the user's connection string and disposes it
		/// after one call.
		/// </summary>
		public void LoadGoals()
		{
			using (var bp = new CydeVo.TpBp(TheUser.ConnectionString))
				Goals = bp.GetPatientCaseGoals(PatientCaseID);
		}

		/// <summary>
		/// Resolves every goal of the case as of VisitDate in the database, then empties the cached
		/// Goals.
		/// </summary>
		public void ResolveGoals()
		{
			using (var bp = new CydeVo.TpBp(TheUser.ConnectionString))
				bp.ResolvePatientCaseGoals(PatientCaseID, VisitDate);
			Goals.Clear();
		}

		/// <summary>
		/// Walks backwards so RemoveAt does not shift entries that have not been checked yet.
		/// </summary>
		public void ResolveGoals(List<int> Ids)
		{
			using (var bp = new CydeVo.TpBp(TheUser.ConnectionString))
				bp.ResolvePatientCaseGoals(PatientCaseID, VisitDate, Ids);
			for (int i = Goals.Count - 1; i >= 0; i--)
			{
				if (Ids.Contains(Goals[i].ID))
					Goals.RemoveAt(i);
			}
		}

		public void ClearGoals()
		{
			using (var bp = new CydeVo.TpBp(TheUser.ConnectionString))
				bp.ClearPatientCaseGoals(PatientCaseID);
			Goals.Clear();
		}

		/// <summary>
		/// Same backward removal as ResolveGoals, but clears the listed goals instead of resolving
		/// them.
		/// </summary>
		public void ClearGoals(List<int> Ids)
		{
			using (var bp = new CydeVo.TpBp(TheUser.ConnectionString))
				bp.ClearPatientCaseGoals(PatientCaseID, Ids);
			for (int i = Goals.Count - 1; i >= 0; i--)
			{
				if (Ids.Contains(Goals[i].ID))
					Goals.RemoveAt(i);
			}
		}
		#endregion
		#region Treatment Plan

		/// <summary>
		/// Reuses an already linked plan. Otherwise it looks up the case's plan for the visit date,
		/// passing true for NP or RA visits. An NP visit with no plan found gets a new plan dated
		/// the visit date. Any other visit with no plan found leaves TpID and TpRec as they were.
		/// </summary>
		public void SelectTp()
		{
			if (TpID > 0)
			{
				LoadTp();
				return;
			}

			int id = Db.SelectVisitTp(PatientCaseID, VisitDate, IsNP || IsRA);

			if (id == 0 && IsNP)
			{
				UpdateTpID(Db.InsertTp(PatientCaseID, VisitDate, VisitDate, null, "", "", 0, false));
				LoadTp();
				return;
			}

			if (id > 0)
			{
				UpdateTpID(id);
				LoadTp();
			}
		}

		/// <summary>
		/// Writes the visit's plan link first, then the cached TpID. If the write fails, the
		/// exception is logged and swallowed, and the cache is not touched. A tpId of 0 also drops
		/// the cached plan.
		/// </summary>
		public void UpdateTpID(int tpId)
		{
			try
			{
				Db.UpdateVisitTpID(VisitID, tpId);

				VisitRec.TpID = tpId;

				if (tpId == 0)
					TpRec = null;
			}
			catch (Exception e)
			{
				Methods.WriteEx(e, $"VisitData.UpdateTpID");
			}
		}

		/// <summary>
		/// With no plan ID, TpRec keeps whatever it held before.
		/// </summary>
		public void LoadTp()
		{
			if (TpID > 0)
				TpRec = Db.GetTpAll(TpID);
		}

		public Tp GetTp(bool reload = false)
		{
			if (TpRec == null || reload)
				LoadTp();
			return TpRec;
		}

		/// <summary>
		/// Copies every property with a matching name from value onto the cached plan by
		/// reflection, and only when both have the same ID. Nothing is saved. A null value with a
		/// cached plan throws on value.ID.
		/// </summary>
		public void UpdateTpRec(Tp value)
		{
			if (TpRec == null)
				return;
			if (TpRec.ID != value.ID)
				return;

			Type type1 = TpRec.GetType();
			PropertyInfo[] props1 = type1.GetProperties();

			Type type2 = value.GetType();
			PropertyInfo[] props2 = type2.GetProperties();

			foreach (PropertyInfo prop1 in props1)
			{
				foreach (PropertyInfo prop2 in props2)
				{
					if (prop2.Name == prop1.Name)
					{
						// Read-only properties of the cached plan are skipped. Either way the
						// inner search stops at the first name match.
						if (prop1.SetMethod == null)
							break;
						var val = prop2.GetValue(value);
						prop1.SetValue(TpRec, val);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Needs a loaded TpRec. It sets these fields and saves the whole record.
		/// </summary>
		public void UpdateTpRec(DateTime? Starts, DateTime? Expires, string stageOfCare, string freq, int Visits, bool NoReExam)
		{
			TpRec.StartDate = Starts;
			TpRec.ExpDate = Expires;
			TpRec.StageOfCare = stageOfCare;
			TpRec.FreqDesc = freq;
			TpRec.Visits = Visits;
			TpRec.NoReExam = NoReExam;
			Db.UpdateTp(TpRec);
		}

		public void UpdateTpStartDate(DateTime Value)
		{
			TpRec.StartDate = Value;
			Db.UpdateTpStartDate(TpID, Value);
		}

		/// <summary>
		/// Replaces the frequency rows in place, so existing references to FreqList see the new
		/// rows.
		/// </summary>
		public void LoadTpFreq()
		{
			TpRec.FreqList.Clear();
			TpRec.FreqList.AddRange(Db.GetTpFreq(TpID));
		}

		/// <summary>
		/// Reuses the first plan that starts on the visit date, reopening it if complete and
		/// clearing its therapies. If there is none, it inserts a new plan. The visit's techniques,
		/// modalities and non-home exercises are then copied into the plan. LoadTp runs after the
		/// catch as well, so the cache reflects whatever was written before an error.
		/// </summary>
		public void NewTp(int prevTpId = 0)
		{
			int tpId = 0;
			try
			{
				foreach (Tp tp in Db.GetTpList(PatientCaseID, VisitDate))
				{
					if (tp.StartDate == VisitDate)
					{
						tpId = tp.ID;
						if (!tp.Complete)
							break;
						Db.TpComplete(tpId, false);
						break;
					}
				}

				if (tpId > 0)
					Db.ClearTpTherapies(tpId);
				else
					tpId = Db.InsertTp(PatientCaseID, VisitDate, VisitDate, null, "", "", 0, false);

				// Records the previous plan's ID as a "PrevTpID" value, but only when a different
				// plan is being built.
				if (prevTpId > 0 && tpId != prevTpId)
					Db.InsertTpValue(tpId, "", "PrevTpID", prevTpId.ToString());

				foreach (VisitObvetro rec in ObvetroList)
					Db.InsertTpObvetro(tpId, rec.Name, "", rec.Locations, "", rec.Extremity, rec.Custom);

				foreach (VisitModality rec in ModalityList)
				{
					Db.InsertTpModality(tpId, rec.ModalityID, rec.Units, rec.UnitType, rec.Value, rec.Locations, rec.CptCode, rec.Goals, rec.DoNotBill);
				}

				foreach (VisitRx rec in VisitRxList.Where(x => x.Home == false))
					Db.InsertTpRx(tpId, rec.Ordinal, rec.RxProtocolID, rec.RxID, rec.Description, rec.Sets, rec.Reps, rec.Weight, rec.Rest, rec.Frequency, rec.Notes);

				UpdateTpID(tpId);

				// NP and RA visits also have TpID assigned directly, after UpdateTpID.
				if (IsNPorRA)
					TpID = tpId;
			}
			catch (Exception e)
			{
				Methods.WriteEx(e, $"VisitData.NewTp");
			}

			LoadTp();
		}

		/// <summary>
		/// When a plan already starts on the visit date, it is reopened and linked instead of
		/// copied. Otherwise the current plan is copied with the visit date for both dates, and the
		/// copy's stage of care and frequency rows are blanked before it is linked.
		/// </summary>
		public void CopyTp()
		{
			int tpId;

			foreach (Tp tp in Db.GetTpList(PatientCaseID, VisitDate))
			{
				if (tp.StartDate == VisitDate)
				{
					if (tp.Complete)
						Db.TpComplete(tp.ID, false);
					UpdateTpID(tp.ID);
					LoadTp();
					return;
				}
			}

			tpId = Db.CopyTp(TpID, VisitDate, VisitDate);
			Db.UpdateTpStageOfCare(tpId, "");
			Db.DeleteTpFreq(tpId);

			UpdateTpID(tpId);
			LoadTp();
		}

		#endregion
		#region Therapy Log

		/// <summary>
		/// Creates VisitStatus when missing, so GetTherapyLog can fill in its log fields.
		/// </summary>
		public void InsertTherapyLog()
		{
			if (VisitStatus == null)
				VisitStatus = new PatientVisitStatus();

			VisitStatus.TherapyLogID = Db.InsertTherapyLog(PatientCaseID, VisitDate, AppointID);
			GetTherapyLog(VisitStatus.TherapyLogID);
		}

		/// <summary>
		/// Unlike the public overload, this one stores the new ID only through GetTherapyLog, and
		/// only when VisitStatus exists.
		/// </summary>
		private void InsertTherapyLog(DateTime? start_time, DateTime? end_time)
		{
			int id = Db.InsertTherapyLog(PatientCaseID, VisitDate, AppointID, start_time, end_time);
			GetTherapyLog(id);
		}

		public void LoadTherapyLog()
		{
			if (TherapyLogID == 0)
			{
				int id = Db.GetTherapyLogID(PatientCaseID, VisitDate);
				GetTherapyLog(id);
			}
			else
			{
				GetTherapyLog(TherapyLogID);
			}
		}

		/// <summary>
		/// Copies the header's summary into VisitStatus when both exist. TotalTime is divided by 60
		/// and rounded half to even by Convert.ToInt32, so 150 becomes 2 and 210 becomes 4.
		/// </summary>
		public void GetTherapyLog(int ID = 0)
		{
			TherapyLog = Db.GetTherapyLogHeader(ID, PatientCaseID, VisitDate);

			if (TherapyLog != null && VisitStatus != null)
			{
				VisitStatus.TherapyLogID = TherapyLog.TherapyLogID;
				VisitStatus.TherapyLogTime = Convert.ToInt32(TherapyLog.TotalTime / 60d);
				VisitStatus.TherapyLogSigned = TherapyLog.Signed;
				VisitStatus.TherapyLogSignature = TherapyLog.SignText;
			}

			// With no log ID, ExTime comes from the visit value "ExTime", or else from
			// "rxMinutes", and only when the value is numeric. TherapyLog must be non-null here.
			if (TherapyLogID == 0)
			{
				string value = GetVisitValue("ExTime");
				if (value.Length > 0 && value.IsNumeric())
					TherapyLog.ExTime = Convert.ToInt32(value);
				else
				{
					value = GetVisitValue("rxMinutes");
					if (value.Length > 0 && value.IsNumeric())
						TherapyLog.ExTime = Convert.ToInt32(value);
				}

				TherapyLog.GroupEx = CheckVisitValue("GroupEx");
			}
		}

		/// <summary>
		/// Resets the log through TherapyLogBp, then reloads the header with ID 0 together with the
		/// case and visit date.
		/// </summary>
		public void DeleteTherapyLog()
		{
			if (TherapyLogID == 0)
				return;

			using (TherapyLogBp bp = new TherapyLogBp(ConnectionString))
				bp.ResetTherapyLog(TherapyLogID);

			GetTherapyLog(0);
		}

		/// <summary>
		/// Start, pause, resume and stop each make one Db call on the current log and then reload
		/// the header, so the cached times and totals come from the database.
		/// </summary>
		public void StartLog()
		{
			Db.StartTherapyLog(TherapyLogID);
			GetTherapyLog(0);
		}

		public void PauseLog()
		{
			Db.PauseTherapyLog(TherapyLogID);
			GetTherapyLog(0);
		}

		public void ResumeLog()
		{
			Db.ResumeTherapyLog(TherapyLogID);
			GetTherapyLog(0);
		}

		public void StopLog()
		{
			Db.StopTherapyLog(TherapyLogID);
			GetTherapyLog(0);
		}

		/// <summary>
		/// With no log yet, a new log is inserted with these times. Identical times cause no write.
		/// Otherwise the cache is updated, the times are saved and the header is reloaded.
		/// </summary>
		public void UpdateLogTimes(DateTime? start_time, DateTime? end_time)
		{
			if (TherapyLogID <= 0)
			{
				InsertTherapyLog(start_time, end_time);
				return;
			}

			if (TherapyLog.StartTimeStamp == start_time && TherapyLog.EndTimeStamp == end_time)
				return;

			TherapyLog.StartTimeStamp = start_time;
			TherapyLog.EndTimeStamp = end_time;
			using (TherapyLogBp bp = new TherapyLogBp(ConnectionString))
				bp.UpdateTherapyLogTime(TherapyLogID, start_time, end_time);

			GetTherapyLog(0);
		}

		/// <summary>
		/// Needs a loaded TherapyLog, because the cached notes are set after the write.
		/// </summary>
		public void UpdateLogNotes(string value)
		{
			Db.UpdateTherapyLogNotes(TherapyLogID, value);
			TherapyLog.Notes = value;
		}

		/// <summary>
		/// Signing also un-hides the visit record in the database and in the cache. Then it marks
		/// the status returned by GetVisitStatus(false) as signed with these initials.
		/// </summary>
		public void SignTherapyLog(string initials)
		{
			Db.SignTherapyLog(TherapyLogID, initials, VisitID);
			GetTherapyLog(0);
			if (VisitRec.Hidden)
			{
				Db.UpdateVisitRecordHidden(VisitID, false);
				VisitRec.Hidden = false;
			}

			GetVisitStatus(false).TherapyLogSigned = true;
			GetVisitStatus(false).TherapyLogSignature = initials;
		}

		#endregion
		#region X-Ray

		/// <summary>
		/// HasXray mirrors whether an X-ray exists for the case on the visit date: 1 when one does,
		/// 0 when not.
		/// </summary>
		public void LoadXray()
		{
			XrayRec = Db.GetXray(PatientCaseID, VisitDate);
			if (XrayRec == null)
			{
				VisitRec.HasXray = 0;
				return;
			}
			VisitRec.HasXray = 1;
		}

		public Xray GetXray()
		{
			return XrayRec;
		}

		/// <summary>
		/// Uses a substring match on each series' CptCode, so code "12" also matches "123". Returns
		/// false when there is no X-ray ID.
		/// </summary>
		public bool CheckXrayCpt(string code)
		{
			if (XrayID == 0)
				return false;
			return Db.GetXraySeriesList(XrayID).Where(x => x.CptCode.Contains(code)).Any();
		}
		#endregion
		#region Document

		/// <summary>
		/// Updates the visit record, VisitStatus when present, and the stored "DocumentID" field.
		/// </summary>
		public void UpdateDocumentID(int id)
		{
			VisitRec.DocumentID = id;
			if (VisitStatus != null)
				VisitStatus.DocumentID = id;

			using (VisitBp bp = new VisitBp(ConnectionString))
				bp.UpdateVisitField(VisitID, "DocumentID", id);
		}

		/// <summary>
		/// Collects tags in order: NP or RA, then PE (which takes precedence over Exam), then TP
		/// when the linked plan starts on the visit date. An NP exam visit with today's plan gives
		/// NP, Exam, TP. TpRec must be loaded whenever TpID is positive.
		/// </summary>
		public string GetDocumentDescription()
		{
			List<string> list = new List<string>();
			if (IsNP)
				list.Add("NP");
			else if (IsRA)
				list.Add("RA");
			if (ProgressExam)
				list.Add("PE");
			else if (Exam)
				list.Add("Exam");
			if (TpID > 0)
			{
				if (TpRec.StartDate == VisitDate)
					list.Add("TP");
			}

			return list.AddSpaces();
		}
		#endregion
		#region Exam

		/// <summary>
		/// A non-empty cached list is returned as is. Otherwise rows from the case's last HSMS
		/// visit are appended, and HsmsVisitDate becomes that visit's date. With no such visit,
		/// HsmsVisitDate becomes the visit date and the empty list is returned.
		/// </summary>
		public List<ExamHsms> GetHsmsList()
		{
			if (VisitRec.HsmsList.Count > 0)
				return VisitRec.HsmsList;

			using (VisitBp bp = new VisitBp(Db.DbConnStr))
			{
				var lastHsmsVisit = bp.GetLastHsmsVisit(PatientCaseID, VisitDate);
				if (lastHsmsVisit == null)
				{
					HsmsVisitDate = VisitDate;
					return VisitRec.HsmsList;
				}

				if (lastHsmsVisit.Date.HasValue)
					HsmsVisitDate = lastHsmsVisit.Date.Value;

				VisitRec.HsmsList.AddRange(bp.GetVisitHsmsList(lastHsmsVisit.ID));
			}

			return VisitRec.HsmsList;
		}

		/// <summary>
		/// Writes the whole cached list under this visit's ID, including rows carried over from an
		/// earlier visit.
		/// </summary>
		public void CommitHsms()
		{
			Db.UpdateVisitHsms(VisitID, VisitRec.HsmsList);
		}

		/// <summary>
		/// Matches rows on Test plus Observation, updates the result fields or appends the row, and
		/// saves each row as it goes. The first GetHsmsList call may load rows from an earlier
		/// visit. The Shin totals are recalculated only when ShinID is positive.
		/// </summary>
		public void UpdateHsms(List<ExamHsms> values)
		{
			bool found;
			foreach (ExamHsms newHsms in values)
			{
				found = false;
				foreach (ExamHsms oldHsms in GetHsmsList())
				{
					if (oldHsms.Test == newHsms.Test && oldHsms.Observation == newHsms.Observation)
					{
						found = true;
						oldHsms.Left = newHsms.Left;
						oldHsms.Right = newHsms.Right;
						oldHsms.Fail = newHsms.Fail;
						oldHsms.Passed = newHsms.Passed;
						oldHsms.Pain = newHsms.Pain;
						oldHsms.Notes = newHsms.Notes;
						break;
					}
				}
				if (!found)
				{
					VisitRec.HsmsList.Add(newHsms);
				}
				Db.UpdateVisitHsms(VisitID, newHsms);
			}

			if (ShinID > 0)
			{
				UpdateHsmsShin();
				UpdateShinTotal();
			}
		}

		/// <summary>
		/// Saves first. It then sets the notes on the first matching cached row, or adds a new row
		/// that carries only the notes.
		/// </summary>
		public void UpdateHsmsNotes(string Test, string Observation, string Notes)
		{
			Db.UpdateVisitHsmsNotes(VisitID, Test, Observation, Notes);

			foreach (ExamHsms rec in GetHsmsList())
			{
				if (rec.Test == Test && rec.Observation == Observation)
				{
					rec.Notes = Notes;
					return;
				}
			}
			ExamHsms hsms = new ExamHsms(Test, Observation) { Notes = Notes };
			VisitRec.HsmsList.Add(hsms);
		}

		/// <summary>
		/// Replaces the cache with this visit's own rows. HsmsVisitDate moves to the visit date
		/// only when there are rows.
		/// </summary>
		public void RefreshHsms()
		{
			VisitRec.HsmsList = Db.GetVisitHsmsList(VisitID);
			if (VisitRec.HsmsList.Count > 0)
				HsmsVisitDate = VisitDate;
			if (ShinID > 0)
			{
				UpdateHsmsShin();
				UpdateShinTotal();
			}
		}

		public bool HasHsms()
		{
			return VisitRec.HsmsList.Count > 0;
		}

		public void ClearHsms()
		{
			VisitRec.HsmsList.Clear();

			Db.ClearVisitHsms(VisitID);

			if (ShinID > 0)
			{
				UpdateHsmsShin();
				UpdateShinTotal();
			}
		}
		#endregion
		#region Chiro Tech

		/// <summary>
		/// Replaces the cached techniques with this visit's rows from the database.
		/// </summary>
		public void LoadObveTro()
		{
			ObvetroList = Db.GetVisitObvetroList(VisitID);
		}

		/// <summary>
		/// Matches the technique name ignoring case. Its comma-separated locations are split, and
		/// the first listing CompareListing matches is replaced, or the listing is appended. The
		/// list is then reordered, rejoined and saved. An unknown name inserts a new technique
		/// whose only location is this listing.
		/// </summary>
		public void AddVisitObvetroListing(string Name, string Listing)
		{
			VisitObvetro tech;

			foreach (VisitObvetro rec in ObvetroList)
			{
				if (rec.Name.ToLower() == Name.ToLower())
				{
					List<string> list = rec.Locations.RemoveCommas();
					bool found = false;

					for (int x = 0; x <= list.Count - 1; x++)
					{
						if (CompareListing(Listing, list[x]))
						{
							found = true;
							list[x] = Listing;
							break;
						}
					}

					if (!found)
						list.Add(Listing);

					list = OrderListings(list);

					rec.Locations = list.AddCommas(true);
					Db.UpdateVisitObveTroLocations(rec.ID, rec.Locations);

					if (TpIsToday && !TpComplete)
						UpdateTpObvetro(Name, rec.Locations, rec.Extremity, rec.Custom);

					return;
				}
			}

			tech = new VisitObvetro()
			{
				Name = Name,
				Locations = Listing,
				ID = Db.InsertVisitObveTro(VisitID, Name, "", Listing, "", "", "")
			};

			ObvetroList.Add(tech);

			if (TpIsToday && !TpComplete)
				UpdateTpObvetro(Name, Listing, "", "");
		}

		/// <summary>
		/// Acts on the first name match only. A listing that is not found leaves the visit
		/// unchanged. Removing the last listing deletes the whole technique. The plan removal runs
		/// whether or not the visit held the listing.
		/// </summary>
		public void RemoveVisitObvetroListing(string Name, string Listing)
		{
			foreach (VisitObvetro rec in ObvetroList.Where(x => x.Name.ToLower() == Name.ToLower()))
			{
				List<string> list = rec.Locations.RemoveCommas();
				bool found = false;

				for (int x = 0; x <= list.Count - 1; x++)
				{
					if (CompareListing(Listing, list[x]))
					{
						found = true;
						list.RemoveAt(x);
						break;
					}
				}

				if (!found)
					break;
				if (list.Count == 0)
				{
					DeleteObvetro(Name);
					break;
				}

				rec.Locations = list.AddCommas(true);
				Db.UpdateVisitObveTroLocations(rec.ID, rec.Locations);
				break;
			}

			if (TpIsToday && !TpComplete)
				RemoveTpObvetroListing(Name, Listing);
		}

		/// <summary>
		/// Returns right after Remove, because continuing the foreach over the changed list would
		/// throw.
		/// </summary>
		public void DeleteObvetro(string name)
		{
			foreach (VisitObvetro rec in ObvetroList)
			{
				if (rec.Name.ToLower() == name.ToLower())
				{
					ObvetroList.Remove(rec);
					Db.DeleteVisitObveTro(rec.ID);
					return;
				}
			}
		}

		/// <summary>
		/// The plan's techniques are cleared only from the IsPalpView caller, and only while
		/// today's plan is open.
		/// </summary>
		public void ClearObveTro(bool IsPalpView = false)
		{
			if (ObvetroList.Count > 0)
			{
				ObvetroList.Clear();
				Db.ClearVisitObvetro(VisitID);
			}

			if (IsPalpView && TpIsToday && !TpComplete)
			{
				TpRec.ObvetroList.Clear();
				Db.ClearTpObvetro(TpID);
			}
		}

		public List<VisitObvetro> GetObvetroList()
		{
			return ObvetroList;
		}

		/// <summary>
		/// Upserts by name, ignoring case. A new record is built from the inserted ID and the given
		/// values.
		/// </summary>
		public void UpdateObvetro(VisitObvetro vct)
		{
			foreach (VisitObvetro tech in GetObvetroList())
			{
				if (tech.Name.ToLower() == vct.Name.ToLower())
				{
					tech.Locations = vct.Locations;
					tech.Value = vct.Value;
					tech.CptCode = vct.CptCode;
					tech.Extremity = vct.Extremity;
					tech.Custom = vct.Custom;
					Db.UpdateVisitObveTro(tech.ID, tech.Value, tech.Locations, tech.CptCode, tech.Extremity, tech.Custom);
					return;
				}
			}

			var id = Db.InsertVisitObveTro(VisitID, vct.Name, vct.Value, vct.Locations, vct.CptCode, vct.Extremity, vct.Custom);
			ObvetroList.Add(new VisitObvetro(id, vct));
		}

		/// <summary>
		/// Upserts every given technique, then deletes visit techniques whose names are absent from
		/// the list. Removal walks backwards because DeleteObvetro shrinks the list.
		/// </summary>
		public void UpdateObvetro(List<VisitObvetro> list)
		{
			foreach (VisitObvetro rec in list)
				UpdateObvetro(rec);

			for (int i = ObvetroList.Count - 1; i >= 0; i += -1)
			{
				VisitObvetro rec = ObvetroList[i];
				// Ignores case in the name match, as the upsert above does.
				if (!list.Where(x => x.Name.ToLower() == rec.Name.ToLower()).Any())
					DeleteObvetro(rec.Name);
			}
		}

		/// <summary>
		/// The visit copy changes only while Treating. The plan copy changes only while today's
		/// plan is open, so a call may update both, either or neither.
		/// </summary>
		public void UpdateObvetro(string Name, string Locations)
		{
			if (Treating)
				UpdateVisitObvetro(Name, Locations);
			if (TpIsToday && !TpComplete)
				UpdateTpObvetro(Name, Locations);
		}

		public void UpdateObvetro(string Name, string Locations, string Extremity, string Custom)
		{
			if (Treating)
				UpdateVisitObvetro(Name, Locations, Extremity, Custom);
			if (TpIsToday && !TpComplete)
				UpdateTpObvetro(Name, Locations, Extremity, Custom);
		}

		/// <summary>
		/// The first cached match is updated. The database update, keyed by visit and name, runs
		/// whether or not a cached match was found.
		/// </summary>
		public void UpdateObvetroCptCode(string name, string value)
		{
			foreach (VisitObvetro rec in GetObvetroList())
			{
				if (rec.Name.ToLower() == name.ToLower())
				{
					rec.CptCode = value;
					break;
				}
			}

			Db.UpdateVisitObveTroCptCode(VisitID, name, value);
		}
		#endregion Chiro Tech
		#region Modalities

		/// <summary>
		/// Returns the first entry with this ModalityID, or null.
		/// </summary>
		public VisitModality GetModalityByModalityID(int ModalityID)
		{
			IEnumerable<VisitModality> matches = ModalityList.Where(x => x.ModalityID == ModalityID);
			if (matches.Any())
				return matches.First();
			return null;
		}

		/// <summary>
		/// Looks up the modality name and saves the row, then keeps the returned ID on the cached
		/// record. It creates ModalityList if needed and does not check for duplicates.
		/// </summary>
		public int InsertModality(int ModalityID, int Units, string UnitType, string Locations, string Value, string CptCode, string Notes, string Goals, bool DoNotBill)
		{
			VisitModality rec = new VisitModality()
			{
				ModalityID = ModalityID,
				Name = Db.GetModalityName(ModalityID),
				Units = Units,
				UnitType = UnitType,
				Locations = Locations,
				Value = Value,
				CptCode = CptCode,
				Notes = Notes,
				Goals = Goals,
				DoNotBill = DoNotBill
			};

			int id = Db.UpdateVisitModality(VisitID, ModalityID, Units, UnitType, Value, Locations, CptCode, Notes, Goals, DoNotBill);
			rec.ID = id;

			if (ModalityList == null)
				ModalityList = new List<VisitModality>();
			ModalityList.Add(rec);

			return id;
		}

		/// <summary>
		/// Matches on the record ID. An unknown ID changes nothing and writes nothing.
		/// </summary>
		public void UpdateModality(int ID, int Units, string Locations, string Value, string Goals, bool DoNotBill)
		{
			foreach (VisitModality rec in ModalityList)
			{
				if (rec.ID == ID)
				{
					rec.Units = Units;
					rec.Locations = Locations;
					rec.Value = Value;
					rec.Goals = Goals;
					rec.DoNotBill = DoNotBill;
					Db.UpdateVisitModality(ID, Units, Locations, Value, Goals, DoNotBill);
					return;
				}
			}
		}

		/// <summary>
		/// When no exercises remain either, an existing therapy log is reset and SendToTherapy is
		/// turned off.
		/// </summary>
		public void ClearModalities()
		{
			if (ModalityList.Count > 0)
			{
				Db.DeleteVisitModality(VisitID, 0, false);
				ModalityList.Clear();
			}
			if (VisitRxList.Count == 0 && TherapyLogID > 0)
			{
				DeleteTherapyLog();
				if (SendToTherapy)
					SendToTherapy = false;
			}
		}

		/// <summary>
		/// Removes every cached entry with this ModalityID, walking backwards, and always makes the
		/// delete call.
		/// </summary>
		public void DeleteModality(int ModalityID)
		{
			for (int i = ModalityList.Count - 1; i >= 0; i += -1)
			{
				if (ModalityList[i].ModalityID == ModalityID)
				{
					ModalityList.RemoveAt(i);
				}
			}
			Db.DeleteVisitModality(VisitID, ModalityID, false);
		}

		#endregion Modalities
	}
}
