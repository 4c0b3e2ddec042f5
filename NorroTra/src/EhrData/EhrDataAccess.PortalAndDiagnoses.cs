/*
 * Wraps the data-layer business objects (VisitBp, PortalBp, EhrBp, CommonBp, DiagBp, PatientBp)
 * for patient-intake portal records, smoking status, consent, family health history, review of
 * systems, diagnoses and vital signs. Nearly every method builds its business object from
 * DbConnStr inside a using block, so no connection is held between calls. ProcessPortal pushes a
 * finished portal record into the patient's case and chart. SetPatientCaseDiags and SetVisitDiags
 * keep a case's and a visit's diagnosis lists in line with a supplied list. Two lookup lists,
 * HealthHistoryTypeList and DiagFlagList, are instance state filled on first use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrData
{
	public partial class EhrDataAccess : IDisposable, IEhrDataAccess
	{
		#region Portal

		/// <summary>
		/// Looks up the visit prescription by visit, protocol and description; the overload below
		/// fetches one by its own row ID instead.
		/// </summary>
		public VisitRx GetVisitRx(int VisitID, int RxProtocolID, string Description)
		{
			using (var bp = new VisitBp(DbConnStr))
			{
				return bp.GetVisitRx(VisitID, RxProtocolID, Description);
			}
		}
		public VisitRx GetVisitRx(int ID)
		{
			using (var bp = new VisitBp(DbConnStr))
			{
				return bp.GetVisitRxByID(ID);
			}
		}
		/// <summary>
		/// Picks the earliest non-history portal record for a case. The second OrderByDescending
		/// becomes the primary key, and because LINQ sorting is stable, EntryDate descending
		/// survives as the tie-break. Scanning backward from the end therefore reaches the oldest
		/// visit first. Example: visits Mar 2, Feb 1 and Jan 5 sort in that order; if Jan 5 is a
		/// history update, Feb 1 is returned. Because null sorts lowest, a record with no VisitDate
		/// lands last and is checked first. The method returns null when every record is a history
		/// update or none exist.
		/// </summary>
		public Portal GetPortalFirst(int PatientCaseID)
		{
			List<Portal> list = new List<Portal>();
			using (var bp = new PortalBp(DbConnStr))
			{
				list = bp.GetPortalList(PatientCaseID)
					.OrderByDescending(x => x.EntryDate)
					.OrderByDescending(o => o.VisitDate)
					.ToList();
			}
			if (list.Count > 0)
			{
				for (int i = list.Count - 1; i >= 0; i--)
				{
					if (!list[i].HistoryUpdate)
					{
						return list[i];
					}
				}
			}
			return null;
		}

		public Portal GetPortal(int ID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetPortal(ID);
			}
		}

		/// <summary>
		/// Returns null both when no portal record has this ID and when the record has no visit
		/// date, so callers cannot tell the two cases apart.
		/// </summary>
		public DateTime? GetPortalVisitDate(int ID)
		{
			var p = GetPortal(ID);
			if((p != null) && (p.VisitDate != null))
			{
				return p.VisitDate.Value;
			}
			return null;
		}

		public Portal GetPortal(int PatientCaseID, DateTime VisitDate)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetPortalByPatientCaseID(PatientCaseID, VisitDate);
			}
		}

		public List<Portal> GetPortalByPatientID(int PatientID, DateTime VisitDate)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetPortalByPatientID(PatientID, VisitDate);
			}
		}

		public string PortalProblemName (string Region, string Name)
		{
			using (var bp = new CommonBp(DbConnStr))
			{
				return bp.PortalProblemName(Region, Name);
			}
		}

		public List<Region> RegionList()
		{
			using (var ehr = new EhrBp(DbConnStr))
			{
				return ehr.GetRegions();
			}
		}
		public void UpdatePortalPatientCaseID(int PortalID, int PatientCaseID)
		{
			using (PortalBp vbp = new PortalBp(DbConnStr))
			{
				vbp.UpdatePortalPatientCaseID(PortalID, PatientCaseID);
			}
		}
		public void UpdatePortalVisitDate(int ID, DateTime VisitDate, int PatientCaseID)
		{
			using (var vbp = new PortalBp(DbConnStr))
			{
				vbp.UpdatePortalVisitDate(ID, VisitDate, PatientCaseID);
			}
		}
		/// <summary>
		/// DOB is passed through as a string; any parsing or format checking happens in PortalBp.
		/// </summary>
		public void PortalUpdate(int ID, string Title, string FirstName, string LastName, string MiddleName, string NickName, string Gender, string DOB)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortal(ID, Title, FirstName, LastName, MiddleName, NickName, Gender, DOB);
			}
		}
		public void UpdatePortalIDs(int ID, int PatientID, int PatientCaseID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalIDs(ID, PatientID, PatientCaseID);
			}
		}
		/// <summary>
		/// Numbers the problems 1, 2, 3… in the order PortalBp returns them and copies each row's
		/// ID into PortalProblemID. A null list is passed back unchanged.
		/// </summary>
		public List<Complaint> GetPortalProblemList(int PortalID)
		{
			List<Complaint> pp;
			using (var pbp = new ProblemBp(DbConnStr))
			{
				pp = pbp.GetPortalProblemList(PortalID);
			}
			if (pp != null)
			{
				for (int i = 0; i <= pp.Count - 1; i++)
				{
					pp[i].Ordinal = i + 1;
					pp[i].PortalProblemID = pp[i].ID;  // we'll consider these the same number
				}
			}
			return pp;
		}

		// helper to load OAT value scores for Portal
		public int GetOatScore(string OatDesc, List<PortalProblemOat> OatList)
		{
			// The lookup is delegated to OatHelpers. When no entry matches OatDesc, the method
			// returns -1, so callers must treat -1 as "no score" rather than as a real value.
			var score = NorroTra.Modules.Problem.OatHelpers.GetOatScoreFromPortalProblemList(OatDesc, OatList);
			if(score != null)
			{
				return score.Score;
			}
			return -1;
		}

		public void UpdatePortalDocumentID(int PortalID, int DocumentID)
		{
			using (var pbp = new PortalBp(DbConnStr))
			{
				pbp.UpdatePortalDocumentID(PortalID, DocumentID);
			}
		}

		/// <summary>
		/// Deletes without reading the record first and records TheUser.UserLogin as the deleting
		/// user. PortalDelete below checks that the record exists, uses Username, writes an audit
		/// entry and swallows errors.
		/// </summary>
		public void DeletePortal(int ID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.DeletePortal(ID, TheUser.UserLogin);
			}
		}

		public void UpdatePortalHistoryUpdate(int PortalID, bool HistoryUpdate)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalHistoryUpdate(PortalID, HistoryUpdate);
			}
		}

		public List<CodeAndValue> GetPortalAA(int PortalID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetPortalAA(PortalID);
			}
		}

		public void UpdatePortalAa(int PortalID, string Code, string Value)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalAa(PortalID, Code, Value);
			}
		}
		public List<PortalCondition> GetPortalCondition(int PortalID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetPortalConditions(PortalID);
			}
		}
		/// <summary>
		/// A PortalID of zero or less skips the query, and the empty list is still converted, so
		/// the caller always receives a DataTable rather than null.
		/// </summary>
		public DataTable GetPortalQuestion(int PortalID)
		{
			List<PortalQuestion> list = new List<PortalQuestion>();
			if (PortalID > 0)
			{
				list.AddRange(GetPortalQuestionList(PortalID));
			}
			return Methods.ObjListToDt(list, "", true);
		}
		public List<PortalQuestion> GetPortalQuestionList(int PortalID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetPortalQuestion(PortalID);
			}
		}

		/// <summary>
		/// Fetches the whole question list on every call and returns the first question whose
		/// Description matches case-insensitively (both sides lowercased), or null.
		/// </summary>
		public PortalQuestion GetPortalQuestion(int PortalID, string Description)
		{
			foreach (var Q in GetPortalQuestionList(PortalID))
			{
				if(Q.Description.ToLower() == Description.ToLower())
				{
					return Q;
				}
			}
			return null;
		}
		public List<CodeAndValue> GetPortalValues(int PortalID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetPortalValueList(PortalID);
			}
		}
		public void UpdatePortalValue(int PortalID, string Code, string Value)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalValue(PortalID, Code, Value);
			}
		}
		public List<CodeAndValue> GetPortalActivities(int PortalID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetPortalActivities(PortalID);
			}
		}
		public void UpdatePortalActivities(int PortalID, List<CodeAndValue> list)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalActivities(PortalID, list);
			}
		}
		public void UpdatePortalComplete(int PortalID, bool Complete)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalComplete(PortalID, Complete);
			}
		}
		public void UpdatePortalProcessed(int PortalID, bool Processed)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalProcessed(PortalID, Processed);
			}
		}
		/// <summary>
		/// Applies a completed portal record to the patient. The two steps sit in separate try
		/// blocks, so a failure updating the case is logged and does not stop the history and
		/// demographics step. Nothing happens if the portal record does not exist.
		/// </summary>
		public void ProcessPortal(int PortalID)
		{
			Portal p = GetPortal(PortalID);
			if(p == null)
			{
				return;
			}
			PatientCase c = GetPatientCaseRec(p.PatientCaseID);
			// last progress report update
			try
			{
				if (c != null)
				{
					// The case's LastProgressReport moves forward only. It is set when the case
					// has none, or when the stored date is earlier than the portal's visit.
					// Example: stored Feb 1 and visit Mar 1 updates the field; a visit on Jan 15
					// leaves it alone.
					if ((c.LastProgressReport == null) || ((c.LastProgressReport != null) && (c.LastProgressReport.Value < p.VisitDate)))
					{
						// The date goes through the generic field update as a short date string,
						// so its text depends on the current culture.
						UpdatePatientCaseRec(p.PatientCaseID, "LastProgressReport", p.VisitDate.Value.ToShortDateString());
					}
				}
			}
			catch (Exception e)
			{
				Methods.LogError("ProcessPortal.Case", e.Message);
			}
			// history and demographics
			try
			{
				// Family health history entered on the portal is reconciled into the patient's
				// chart before demographics are copied. Demographics are written only when the
				// portal has a demographics record.
				using (var bp = new EhrBp(DbConnStr))
				{
					bp.ReconcileFamilyHealthHistory(p.PatientID, PortalID);
				}
				var demo = GetPortalDemographics(PortalID);
				if (demo != null)
				{
					UpdateDemographics(p.PatientID, demo.Ethnicity, demo.Races, demo.Languages, demo.DeclineEthnicity,
						demo.DeclineRace, demo.DeclineLanguage);
				}
			}
			catch (Exception e)
			{
				Methods.LogError("ProcessPortal.HistoryAndDemo", e.Message);
			}
		}

		/// <summary>
		/// The record is read first so its PatientCaseID is available for the audit log entry. When
		/// the ID is unknown, nothing is deleted or logged. Errors are logged, not thrown.
		/// </summary>
		public void PortalDelete(int portalID)
		{
			try
			{
				using (PortalBp pbp = new PortalBp(DbConnStr))
				{
					Portal p = pbp.GetPortal(portalID);
					if (p != null)
					{
						pbp.DeletePortal(portalID, Username);
						LogAction(0, p.PatientCaseID, "Deletion", "Case History record deleted", "ehrPortal", portalID.ToString(), 0);
					}
				}
			}
			catch (Exception e)
			{
				Methods.LogError("PortalDelete", e);
			}
		}
		public void UpdatePortalCondition(int PortalID, string Description, bool Present, bool Past)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalCondition(PortalID, Description, Present, Past);
			}
		}
		public void UpdatePortalQuestion(int PortalID, string Description, string Answer)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalQuestion(PortalID, Description, Answer);
			}
		}

		#endregion
		#region Social / SDOH

		/// <summary>
		/// On failure the error is logged and null is returned, so callers must handle a null list
		/// as well as an empty one. GetSmokingCessationList below follows the same rule.
		/// </summary>
		public List<SmokingOption> GetSmokingOptionList(bool ActiveOnly = true)
		{
			try
			{
				using (var cbp = new CommonBp(DbConnStr))
				{
					return cbp.GetSmokingOptionList(ActiveOnly);
				}
			}
			catch (Exception e)
			{
				Methods.LogError("GetSmokingOptionList", e.Message);
			}
			return null;
		}

		public List<IdCodeDesc> GetSmokingCessationList()
		{
			try
			{
				using (var cbp = new CommonBp(DbConnStr))
				{
					return cbp.GetSmokingCessationList();
				}
			}
			catch (Exception e)
			{
				Methods.LogError("GetSmokingCessationList", e.Message);
			}
			return null;
		}

		public void UpdateSmokingStatus(int PatientID, DateTime StatusDate, int SmokingOptionID,
			int SmokingCessationID, string Sentence)
		{
			using (var sbp = new EhrBp(DbConnStr))
			{
				sbp.UpdatePatientSmokingStatus(PatientID, StatusDate, SmokingOptionID, SmokingCessationID, Sentence);
			}
		}

		public List<PatientSmokingStatus> GetSmokingStatus(int PatientID)
		{
			using (var bp = new EhrBp(DbConnStr))
			{
				return bp.GetPatientSmokingStatus(PatientID);
			}
		}
		#endregion
		#region Consent
		public InformedConsent GetInformedConsent(int PatientID, DateTime VisitDate)
		{
			using (var bp = new EhrBp(DbConnStr))
			{
				return bp.GetInformedConsentForVisit(PatientID, VisitDate);
			}
		}

		#endregion

		#region Family Health History

		/// <summary>
		/// The type list is loaded from CommonBp only on the first call and then cached in
		/// HealthHistoryTypeList for the life of this instance. Later database changes are not seen
		/// until a new instance is created.
		/// </summary>
		public List<HealthHistoryType> GetHealthHistoryTypeList()
		{
			if(HealthHistoryTypeList == null)
			{
				using (var cbp = new CommonBp(DbConnStr))
				{
					HealthHistoryTypeList = cbp.GetHealthHistoryTypes();
				}
			}
			return HealthHistoryTypeList;
		}

		public List<FamilyHealthHistory> GetFamilyHealthHistory(int PatientID)
		{
			using (var bp = new EhrBp(DbConnStr))
			{
				return bp.GetFamilyHealthHistory(PatientID);
			}
		}
		public List<FamilyHealthHistory> GetPortalFamilyHealthHistory(int PortalID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetPortalFamilyHealthHistory(PortalID);
			}
		}
		/// <summary>
		/// Builds the model from the flat arguments and delegates to the overload, which returns
		/// the ID produced by EhrBp. The portal variant below does the same against PortalBp.
		/// </summary>
		public int InsertFamilyHealthHistory(int PatientID, string Description, string Relation,
			bool Present, bool NotPresent, bool Past, bool Unknown)
		{
			var h = new FamilyHealthHistory
			{
				Description = Description,
				Relation = Relation,
				Present = Present,
				NotPresent = NotPresent,
				Past = Past,
				Unknown = Unknown
			};
			return InsertFamilyHealthHistory(PatientID, h);
		}

		public int InsertFamilyHealthHistory(int PatientID, FamilyHealthHistory h)
		{
			using (var bp = new EhrBp(DbConnStr))
			{
				return bp.InsertFamilyHealthHistory(PatientID, h);
			}
		}

		public int InsertPortalFamilyHealthHistory(int PortalID, string Description, string Relation,
			bool Present, bool NotPresent, bool Past, bool Unknown)
		{
			var h = new FamilyHealthHistory
			{
				Description = Description,
				Relation = Relation,
				Present = Present,
				NotPresent = NotPresent,
				Past = Past,
				Unknown = Unknown
			};
			return InsertPortalFamilyHealthHistory(PortalID, h);
		}

		public int InsertPortalFamilyHealthHistory(int PortalID, CydeVo.Model.FamilyHealthHistory h)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.InsertPortalFamilyHealthHistory(PortalID, h);
			}
		}

		/// <summary>
		/// Sends a model carrying only the ID and the listed fields to EhrBp. Which columns are
		/// actually written is decided there.
		/// </summary>
		public void UpdateFamilyHealthHistory(int ID, string Description, string Relation,
			bool Present, bool NotPresent, bool Past, bool Unknown)
		{
			var h = new FamilyHealthHistory
			{
				ID = ID,
				Description = Description,
				Relation = Relation,
				Present = Present,
				NotPresent = NotPresent,
				Past = Past,
				Unknown = Unknown
			};
			using (var bp = new EhrBp(DbConnStr))
			{
				bp.UpdateFamilyHealthHistory(h);
			}
		}
		public void UpdatePortalFamilyHealthHistory(int PortalID, int ID, string Description, string Relation,
			bool Present, bool NotPresent, bool Past, bool Unknown)
		{
			var h = new FamilyHealthHistory
			{
				ID = ID,
				Description = Description,
				Relation = Relation,
				Present = Present,
				NotPresent = NotPresent,
				Past = Past,
				Unknown = Unknown
			};
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdatePortalFamilyHealthHistory(PortalID, h);
			}
		}
		public void DeleteFamilyHealthHistory(int ID)
		{
			using (var bp = new EhrBp(DbConnStr))
			{
				bp.DeleteFamilyHealthHistory(ID);
			}
		}
		public void DeletePortalFamilyHealthHistory(int ID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.DeletePortalFamilyHealthHistory(ID);
			}
		}
		#endregion
		#region ROS

		public List<ReviewOfSystems> GetReviewOfSystems()
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetReviewOfSystems();
			}
		}

		/// <summary>
		/// Looks up the review-of-systems header for a case and visit date. Its value-list, insert
		/// and update calls below all key off the RosID this returns or InsertRos creates.
		/// </summary>
		public int GetRosID(int PatientCaseID, DateTime VisitDate)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetRosID(PatientCaseID, VisitDate);
			}
		}

		public List<RosValue> GetRosValueList(int RosID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.GetRosValueList(RosID);
			}
		}

		public int InsertRos(int PatientCaseID, DateTime VisitDate)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.InsertRos(PatientCaseID, VisitDate);
			}
		}

		public int InsertRosValue(int RosID, string SystemName, string Question, bool Yes, string Detail)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				return bp.InsertRosValue(RosID, SystemName, Question, Yes, Detail);
			}
		}

		public void UpdateRosValue(int ID, bool Yes, string Detail)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.UpdateRosValue(ID, Yes, Detail);
			}
		}

		public void DeleteRosValue(int ID)
		{
			using (var bp = new PortalBp(DbConnStr))
			{
				bp.DeleteRosValue(ID);
			}
		}

		#endregion

		#region Diag
		/// <summary>
		/// DiagFlagList is filled lazily on the first call and reused afterward. The lookup is a
		/// linear scan by ID, and an unknown ID yields an empty string rather than null.
		/// </summary>
		public string GetDiagFlag(int ID)
		{
			if (DiagFlagList == null)
			{
				using (var bp = new DiagBp(DbConnStr))
				{
					DiagFlagList = bp.GetDiagFlagList();
				}
			}
			foreach (var flag in DiagFlagList)
			{
				if (flag.ID == ID)
				{
					return flag.Description;
				}
			}
			return "";
		}

		/// <summary>
		/// Copies the case diagnoses onto the visit only when the visit has none yet, so calling
		/// this again after the visit has diagnoses leaves them untouched. Insert errors are
		/// logged, not thrown.
		/// </summary>
		public void InsertVisitDiagsFromCase(int VisitID)
		{
			var diags = GetVisitDiagList(VisitID);
			if (diags.Count == 0)
			{
				try
				{
					using (var dbp = new DiagBp(DbConnStr))
					{
						dbp.InsertVisitDiagsFromCase(VisitID);
					}
				}
				catch (Exception e)
				{
					Methods.LogError("InsertVisitDiagsFromCase", e);
				}
			}
		}
		public int GetDiagCount(int PatientCaseID)
		{
			using (var bp = new DiagBp(DbConnStr))
			{
				return bp.GetDiagCount(PatientCaseID);
			}
		}

		/// <summary>
		/// Updates a single named column of the case record with a string value. ProcessPortal uses
		/// this for LastProgressReport.
		/// </summary>
		public void UpdatePatientCaseRec(int PatientCaseID, string field, string value)
		{
			using (var bp = new PatientBp(DbConnStr))
			{
				bp.UpdatePatientCaseField(PatientCaseID, field, value);
			}
		}
		public void CopyCase(int FromID, int ToID)
		{
			using (var bp = new PatientBp(DbConnStr))
			{
				bp.CopyCase(FromID, ToID);
			}
		}
		public List<PatientCaseDiag> GetPatientDiags(int PatientID, bool ActiveOnly = true)
		{
			using (var bp = new DiagBp(DbConnStr))
			{
				return bp.GetPatientDiagList(PatientID, ActiveOnly);
			}
		}
		public List<PatientCaseDiag> GetPatientCaseDiags(int PatientCaseID, bool ActiveOnly = true)
		{
			using (var bp = new DiagBp(DbConnStr))
			{
				return bp.GetPatientCaseDiagList(PatientCaseID, ActiveOnly);
			}
		}

		/// <summary>
		/// Matching uses Methods.CompareDiag rather than plain string equality. The first match's
		/// ID is returned, and 0 means not found, so 0 must never be a real row ID.
		/// </summary>
		public int PatientCaseDiagExists(List<PatientCaseDiag> DiagList, string Code)
		{
			foreach (PatientCaseDiag list_diag in DiagList)
			{
				if (Methods.CompareDiag(list_diag.Code, Code))
				{
					return list_diag.ID;
				}
			}
			return 0;
		}

		public PatientCaseDiag GetPatientCaseDiag(List<PatientCaseDiag> DiagList, string Code)
		{
			foreach (PatientCaseDiag list_diag in DiagList)
			{
				if (Methods.CompareDiag(list_diag.Code, Code))
				{
					return list_diag;
				}
			}
			return null;
		}
		public bool VisitDiagExists(List<VisitDiag> DiagList, string Code)
		{
			foreach (VisitDiag list_diag in DiagList)
			{
				if (Methods.CompareDiag(list_diag.Code, Code))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Makes the case's active diagnoses follow DiagList. Active case codes missing from the
		/// list are deactivated, listed codes not yet on the case are inserted, and rank changes
		/// are collected. Ordinals are rewritten only when something changed. Example: case A(rank
		/// 1), B(rank 2) with list B(1), C(2) deactivates A, re-ranks B, inserts C and rewrites
		/// ordinals for B and C. The method always returns true.
		/// </summary>
		public bool SetPatientCaseDiags(int PatientCaseID, List<VisitDiag> DiagList)
		{
			PatientCaseDiag pcd;
			int ID;
			List<Diag> out_diags = new List<Diag>();
			bool ordinals = false;
			// Created before the try so the finally block can dispose it on every path, including
			// exceptions from the first query.
			DiagBp dbp = new DiagBp(DbConnStr);
			try
			{
				// The second argument is the same flag GetPatientCaseDiags exposes as ActiveOnly.
				// A listed code that exists only as an inactive row is therefore not matched and
				// gets inserted as a new row.
				List<PatientCaseDiag> pcdxs = dbp.GetPatientCaseDiagList(PatientCaseID, true);
				foreach (PatientCaseDiag pxd in pcdxs)
				{
					// deactivate active diags that are no longer in the list
					if (!VisitDiagExists(DiagList, pxd.Code) && pxd.Active)
					{
						DeactivatePatientCaseDiag(pxd.ID);
						LogAction(0, PatientCaseID, "Diagnosis", "Diagnosis code " + pxd.Code + " deactivated", "ehrPatientCaseDiag", pxd.ID.ToString(), 0);
						pxd.Active = false;
						ordinals = true;
					}
				}
				foreach (VisitDiag vd in DiagList)
				{
					// Each diagnosis has its own try, so one failed insert is logged and skipped
					// while the rest are still processed. The failed entry is then missing from
					// out_diags when ordinals are written.
					try
					{
						// does diagnosis code already exist in PatientCase.Diags?
						ID = PatientCaseDiagExists(pcdxs, vd.Code);
						if (ID == 0)
						{
							pcd = new PatientCaseDiag(PatientCaseID, vd);
							pcd.ID = dbp.InsertPatientCaseDiag(pcd).ID;
							ordinals = true;
						}
						else
						{
							pcd = GetPatientCaseDiag(pcdxs, vd.Code);
							// test order
							if (pcd.Rank != vd.Rank)
							{
								// The new rank is set only on the in-memory object; it reaches the
								// database through UpdatePatientCaseDiagOrdinals, which runs only
								// because ordinals is set here.
								pcd.Rank = vd.Rank;
								ordinals = true;
							}

						}
						// Existing rows keep their matched ID. A new row keeps the ID already
						// assigned from the insert result, since ID is still 0 for it.
						if (ID != 0)
						{
							pcd.ID = ID;
						}
						// add whether new or existing to list
						out_diags.Add(new Diag(pcd));
					}
					catch (Exception ex)
					{
						Methods.LogError("SetPatientCaseDiags", ex.Message);
					}
				}
				// update ordinals if trigger said so
				if (ordinals)
				{
					dbp.UpdatePatientCaseDiagOrdinals(out_diags);
				}
			}
			finally
			{
				dbp?.Dispose();
			}
			return true;
		}
		/// <summary>
		/// Sets PatientCaseID on the caller's object before inserting, so the passed instance is
		/// changed. Only the ID part of the IdAndInt result is returned.
		/// </summary>
		public int InsertPatientCaseDiag(int PatientCaseID, PatientCaseDiag pcd)
		{
			pcd.PatientCaseID = PatientCaseID;
			return InsertPatientCaseDiag(pcd).ID;
		}
		public IdAndInt InsertPatientCaseDiag(int PatientCaseID, int Rank, string Code, string Description, bool Icd10, DateTime? DiagDate,
			string SNOMED_CID, string SNOMED_FSN, bool None = false)
		{
			var pcd = new PatientCaseDiag
			{
				PatientCaseID =  PatientCaseID,
				Rank = Rank,
				Code = Code,
				Description = Description,
				Icd10 = Icd10,
				DiagDate = DiagDate,
				SNOMED_CID = SNOMED_CID,
				SNOMED_FSN = SNOMED_FSN,
				None = None
			};
			return InsertPatientCaseDiag(pcd);
		}
		public IdAndInt InsertPatientCaseDiag(PatientCaseDiag pcd)
		{
			using (var dbp = new DiagBp(DbConnStr))
			{
				return dbp.InsertPatientCaseDiag(pcd);
			}
		}
		/// <summary>
		/// The control must be an EditDiagView, or the cast throws. The active state changes only
		/// after the field update succeeds, and only when the view's Active differs from
		/// current_active.
		/// </summary>
		public void UpdatePatientCaseDiag(int ID, bool current_active, System.Windows.Forms.Control frm)
		{
			var diag = (NorroTra.Modules.Diagnosis.EditDiagView)frm;
			if (UpdatePatientCaseDiag(ID, diag.Code, diag.Description, diag.DiagDate, diag.SnomedCode, diag.SnomedDescription))
			{
				if (current_active && (!diag.Active))
				{
					DeactivatePatientCaseDiag(ID);
				}
				else if ((!current_active) && diag.Active)
				{
					ActivatePatientCaseDiag(ID);
				}
			}
		}
		/// <summary>
		/// Fields not set in the initializer keep their PatientCaseDiag defaults. Failures are
		/// logged and reported as false, which the caller above uses to skip the activation change.
		/// </summary>
		public bool UpdatePatientCaseDiag(int ID, string Code, string Description, DateTime? DiagDate, string SNOMED_CID, string SNOMED_FSN)
		{
			try
			{
				using (var dbp = new DiagBp(DbConnStr))
				{
					PatientCaseDiag pcd = new PatientCaseDiag
					{
						ID = ID,
						Code = Code,
						Description = Description,
						DiagDate = DiagDate,
						SNOMED_CID = SNOMED_CID,
						SNOMED_FSN = SNOMED_FSN
					};
					dbp.UpdatePatientCaseDiag(pcd);
				}
			}
			catch (Exception e)
			{
				Methods.LogError("UpdatePatientCaseDiag", e);
				return false;
			}
			return true;
		}

		public void DeactivatePatientCaseDiag(int ID)
		{
			try
			{
				using (var dbp = new DiagBp(DbConnStr))
				{
					dbp.DeactivatePatientCaseDiag(ID);
				}
			}
			catch (Exception e)
			{
				Methods.LogError("DeactivatePatientCaseDiag", e);
			}
		}
		public void ActivatePatientCaseDiag(int ID)
		{
			try
			{
				using (var dbp = new DiagBp(DbConnStr))
				{
					dbp.ActivatePatientCaseDiag(ID);
				}
			}
			catch (Exception e)
			{
				Methods.LogError("ActivatePatientCaseDiag", e);
			}
		}
		/// <summary>
		/// Reads the diagnosis first so the audit entry can name its code, description and case. An
		/// unknown ID does nothing. The SNOMED code is appended in parentheses only when it is
		/// non-empty.
		/// </summary>
		public void DeletePatientCaseDiag(int ID)
		{
			using (var dbp = new DiagBp(DbConnStr))
			{
				PatientCaseDiag pcd = dbp.GetPatientCaseDiag(ID);
				if(pcd == null)
				{
					return;
				}
				dbp.DeletePatientCaseDiagForCase(ID, pcd.PatientCaseID);
				LogAction(0, pcd.PatientCaseID, "Delete", "Diagnosis Deleted: " + pcd.Code + " - " + pcd.Description +
					((pcd.SNOMED_CID.Length > 0) ? " (" + pcd.SNOMED_CID + ")" : ""), "ehrPatientCaseDiag", ID.ToString(), 0);
			}
		}
		public List<VisitDiag> GetVisitDiagList(int VisitID)
		{
			using (var bp = new DiagBp(DbConnStr))
			{
				return bp.GetVisitDiagList(VisitID);
			}
		}
		public void ClearVisitDiag(int VisitID)
		{
			using (var dbp = new DiagBp(DbConnStr))
			{
				dbp.DeleteVisitDiag(VisitID);
			}
		}
		/// <summary>
		/// The caller still receives the original exception after the rollback attempt, even when
		/// the rollback itself fails and is only logged.
		/// </summary>
		public void SetVisitDiags(int VisitID, List<VisitDiag> diags)
		{
			List<VisitDiag> prior = null;
			try
			{
				using (var dbp = new DiagBp(DbConnStr))
				{
					// The visit's diagnoses are replaced, not merged. If an insert fails partway,
					// the earlier rows are put back and the error is logged and rethrown.
					prior = dbp.GetVisitDiagList(VisitID);
					dbp.DeleteVisitDiag(VisitID);
					foreach (var d in diags)
					{
						dbp.InsertVisitDiag(VisitID, d.Rank, d.DiagDate, d.Code, d.Description, d.SNOMED_CID,
							d.SNOMED_FSN, d.DiagFlagID);
					}
				}
			}
			catch(Exception e)
			{
				Methods.LogError("SetVisitDiags", e.Message);
				// prior stays null when reading the existing diagnoses failed, in which case
				// nothing was deleted and there is nothing to restore.
				if (prior != null)
				{
					try
					{
						using (var dbp = new DiagBp(DbConnStr))
						{
							dbp.DeleteVisitDiag(VisitID);
							foreach (var d in prior)
							{
								dbp.InsertVisitDiag(VisitID, d.Rank, d.DiagDate, d.Code, d.Description, d.SNOMED_CID,
									d.SNOMED_FSN, d.DiagFlagID);
							}
						}
					}
					catch (Exception re)
					{
						Methods.LogError("SetVisitDiags", re.Message);
					}
				}
				throw;
			}
		}
		#endregion
		#region Vital Signs

		/// <summary>
		/// A reading is not stored when every listed field is zero or empty. Height_in is not part
		/// of that check, so inches alone do not make a reading worth saving. The non-short-circuit
		/// &amp; evaluates every operand, so BMI and BP must be non-null strings.
		/// </summary>
		public void LogVitals(int PatientID, DateTime MeasureDate, int Weight,
			int Height_ft, int Height_in, string BMI, string BMIFollowUp, string BP, int Pulse, double Temperature, string CorF, int Respirations)
		{
			if(Weight == 0 & Height_ft == 0 & BMI.Length == 0 & BP.Length == 0 &
				Pulse == 0 & Temperature == 0 & Respirations == 0)
			{
				return;
			}
			decimal bmi = 0;
			// BMI is stored as a decimal only when the text is numeric; otherwise 0 is stored.
			// Example: "24.5" becomes 24.5 and "n/a" becomes 0.
			if (BMI.Length > 0 && BMI.IsNumeric())
			{
				bmi = Convert.ToDecimal(BMI);
			}
			using (var bp = new EhrBp(DbConnStr))
			{
				bp.InsertVital(PatientID, Username, MeasureDate, Weight, Height_ft, Height_in, bmi, BMIFollowUp, 
					BP, Pulse, Temperature, CorF, Respirations);
			}
		}
		/// <summary>
		/// Unlike LogVitals, there is no all-empty check here, so an update always writes, even
		/// when every value is zero. BMI gets the same numeric-or-zero parsing.
		/// </summary>
		public void UpdateVitals(int ID, DateTime MeasureDate, int Weight, int Height_ft, int Height_in,
			string BMI, string BMIFollowUp, string BP, int Pulse, double Temperature, string CorF, int Respirations)
		{
			decimal bmi = 0;
			if (BMI.Length > 0 && BMI.IsNumeric())
			{
				bmi = Convert.ToDecimal(BMI);
			}
			using (var bp = new EhrBp(DbConnStr))
			{
				bp.UpdateVital(Username, ID, MeasureDate, Weight, Height_ft, Height_in, bmi,
					BMIFollowUp, BP, Pulse, Temperature, CorF, Respirations);
			}
		}
		#endregion
	}
}
