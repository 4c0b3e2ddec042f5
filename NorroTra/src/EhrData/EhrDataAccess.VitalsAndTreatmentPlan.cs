/*
 * Reads and writes patient vitals, treatment plans, reminders, communication preferences and visit
 * countdowns by wrapping the EhrBp, TpBp, MessageBp and VisitBp business objects. Most methods
 * create a business object from DbConnStr inside a using block, make one or a few calls, and
 * dispose it before returning. The vitals methods take entries from a patient's vital log, treat
 * the first entry as the latest, and copy its fields into ref outputs; GetLastVitalStr turns those
 * outputs into display text. Two lists are cached on the instance and loaded on first read:
 * TpModalityUnits, which is appended to after each modality insert, and TpTextList, which is
 * reloaded after each text write.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using CydeVo;
using NorroTra.Modules.TreatmentPlan;
using RestSharp;
using RestSharp.Serializers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrData
{
	public partial class EhrDataAccess : IDisposable, ZendeTor.IEhrDataAccess
	{
		#region Vitals

		/// <summary>
		/// Returns the first entry logged for that patient and date, or null when the date has no
		/// entry.
		/// </summary>
		public CydeVo.Model.Vital GetVital(int PatientID, DateTime MeasureDate)
		{
			List<CydeVo.Model.Vital> vitals = GetVitalLog(PatientID, MeasureDate);
			if (vitals.Count > 0)
				return vitals[0];
			else
				return null;
		}

		/// <summary>
		/// Every output is reset before the lookup, so a caller always gets zeros and empty strings
		/// when the date has no entry.
		/// </summary>
		public CydeVo.Model.Vital GetVital(int PatientID, DateTime MeasureDate, ref decimal Weight, ref int Height_ft, ref int Height_in,
			ref decimal BMI, ref string BMIFollowUp, ref string BP, ref int Pulse, ref decimal Temperature, ref string CorF, ref int Respirations)
		{
			Weight = 0;
			Height_ft = 0;
			Height_in = 0;
			BMI = 0;
			BMIFollowUp = "";
			BP = "";
			Pulse = 0;
			Temperature = 0;
			CorF = "";
			Respirations = 0;

			List<CydeVo.Model.Vital> vitals = GetVitalLog(PatientID, MeasureDate);
			if (vitals.Count > 0)
			{
				// MeasureDate is this method's own by-value parameter, so the date copied from the
				// entry does not reach the caller.
				GetVitalsFromRow(vitals[0], ref MeasureDate, ref Weight, ref Height_ft, ref Height_in,
					ref BMI, ref BMIFollowUp, ref BP, ref Pulse, ref Temperature, ref CorF, ref Respirations);
				return vitals[0];
			}
			else
				return null;
		}

		/// <summary>
		/// Goes straight to EhrBp instead of reading the vital log, so the entry chosen depends on
		/// EhrBp.GetLastVital.
		/// </summary>
		public CydeVo.Model.Vital GetLastVital(int PatientID)
		{
			CydeVo.Model.Vital vital = null;
			using (EhrBp bp = new EhrBp(this.DbConnStr))
			{
				vital = bp.GetLastVital(PatientID);
			}
			return vital;
		}
		/// <summary>
		/// Takes the first entry of the full log as the latest and copies only weight and height
		/// from it. If the log is empty, index stays -1, the outputs stay zero and null is
		/// returned.
		/// </summary>
		public CydeVo.Model.Vital GetLastVital(int PatientID, ref decimal Weight, ref int Height_ft, ref int Height_in)
		{
			Weight = 0;
			Height_ft = 0;
			Height_in = 0;

			List<CydeVo.Model.Vital> vitals = GetVitalLog(PatientID);
			int index = -1;
			if (vitals.Count > 0)
			{
				index = 0;
				GetVitalsFromRow(vitals[0], ref Weight, ref Height_ft, ref Height_in);
			}

			if (index > -1)
			{
				return vitals[index];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Chooses one log entry and fills every output from it. With RefDate set, the chosen entry
		/// is the first one dated on or before RefDate; otherwise it is the first entry. The
		/// outputs are zeroed first, but MeasureDate is left as the caller passed it when no entry
		/// is chosen. lastHeight_ft and lastHeight_in are filled separately, with the nearest
		/// earlier height, for when the chosen entry has none.
		/// </summary>
		public CydeVo.Model.Vital GetLastVital(int PatientID, DateTime? RefDate, ref DateTime MeasureDate, ref decimal Weight, ref int Height_ft, ref int Height_in,
			ref decimal BMI, ref string BMIFollowUp, ref string BP, ref int Pulse, ref decimal Temperature, ref string CorF, ref int Respirations,
			ref int lastHeight_ft, ref int lastHeight_in)
		{
			Weight = 0;
			Height_ft = 0;
			Height_in = 0;
			BMI = 0;
			BMIFollowUp = "";
			BP = "";
			Pulse = 0;
			Temperature = 0;
			CorF = "";
			Respirations = 0;

			lastHeight_ft = 0;
			lastHeight_in = 0;

			List<CydeVo.Model.Vital> vitals = GetVitalLog(PatientID);
			int index = -1;
			if (vitals.Count > 0)
			{
				if (RefDate != null)
				{
					foreach (CydeVo.Model.Vital vital in vitals)
					{
						index++;
						// The first entry dated on or before RefDate is taken, so the log is read
						// as newest first. If no entry qualifies, index is reset to -1 and no
						// entry is used.
						if (vital.MeasureDate <= RefDate.Value)
						{
							break;
						}
					}
					// When the loop finishes without breaking, index points at the last entry, so
					// its date is checked again. Example: entries dated Mar 10 and Mar 5 with
					// RefDate Mar 1 leave index at 1; Mar 5 is after Mar 1, so index becomes -1.
					if (vitals[index].MeasureDate > RefDate.Value)
						index = -1;
					if (index > -1)
					{
						GetVitalsFromRow(vitals[index], ref MeasureDate, ref Weight, ref Height_ft, ref Height_in,
							ref BMI, ref BMIFollowUp, ref BP, ref Pulse, ref Temperature, ref CorF, ref Respirations);
					}
				}
				else
				{
					// With RefDate null, the first entry is chosen and the outputs are filled from
					// it.
					index = 0;
					GetVitalsFromRow(vitals[0], ref MeasureDate, ref Weight, ref Height_ft, ref Height_in,
						ref BMI, ref BMIFollowUp, ref BP, ref Pulse, ref Temperature, ref CorF, ref Respirations);
				}
			}

			// Both heights are zero when the chosen entry recorded no height or when no entry was
			// chosen. The scan then walks the log from the start, skipping entries after RefDate,
			// and keeps the first entry with any height. Example: entries Mar 10 (no height) and
			// Mar 5 (5 ft 8 in) with RefDate null give lastHeight_ft 5 and lastHeight_in 8.
			if (Height_ft == 0 & Height_in == 0)
			{
				foreach (CydeVo.Model.Vital vital in vitals)
				{
					if (RefDate == null || (RefDate != null && vital.MeasureDate <= RefDate.Value))
					{
						if (vital.Height_ft > 0 | vital.Height_in > 0)
						{
							lastHeight_ft = vital.Height_ft;
							lastHeight_in = vital.Height_in;
							break;
						}
					}
				}
			}

			if (index > -1)
			{
				return vitals[index];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Builds a multi-line summary of the latest vitals on or before RefDate and sets HasVitals
		/// when any entry was found. MeasureDate starts at today's date, so the heading still has a
		/// date if the chosen entry does not overwrite it.
		/// </summary>
		public string GetLastVitalStr(int PatientID, DateTime? RefDate, ref bool HasVitals)
		{
			string ReturnStr;
			int lastHeight_ft = 0;
			int lastHeight_in = 0;
			CydeVo.Model.Vital vital;
			int Height_ft = 0;
			int Height_in = 0;
			int Pulse = 0;
			int Respirations = 0;
			decimal Weight = 0;
			decimal BMI = 0;
			decimal Temperature = 0;
			string CorF = "";
			string BMIFollowUp = "";
			string BP = "";
			DateTime MeasureDate = TheUser.CurrentTime.Date;
			HasVitals = false;

			vital = GetLastVital(PatientID, RefDate, ref MeasureDate, ref Weight, ref Height_ft, ref Height_in,
				ref BMI, ref BMIFollowUp, ref BP, ref Pulse, ref Temperature, ref CorF, ref Respirations,
				ref lastHeight_ft, ref lastHeight_in);
			// A null here means no entry was chosen. The text is then built from the entry on
			// RefDate, or on today if RefDate is null.
			if (vital == null)
			{
				// The fallback text comes from GetVitalStr, so it has no "Last Measured" heading
				// and begins with a line break.
				if (RefDate == null)
					RefDate = TheUser.CurrentTime.Date;
				vital = this.GetVital(PatientID, RefDate.Value);
				if (vital == null)
				{
					ReturnStr = "No measurements found";
				}
				else
				{
					ReturnStr = GetVitalStr(vital);
					HasVitals = true;
				}
			}
			else
			{
				HasVitals = true;
				// The height from an earlier entry is used only when this entry has no height, a
				// date of birth is present, and GetAgeInYears gives 18 or more.
				if (Height_ft == 0 & Height_in == 0 && vital.DOB != null)
				{
					//If height not recorded this time check if the patient is adult as of the measurement date and use the height recorded with the last vitals if they are.
					if (Methods.GetAgeInYears(vital.DOB.Value) >= 18)
					{
						Height_ft = lastHeight_ft;
						Height_in = lastHeight_in;
					}
				}
				// Each later line is added only for a value above zero, or a non-empty BP. Values
				// of zero are treated as not measured and left out. MeasureDate.ToString() prints
				// both date and time in the current culture's format.
				ReturnStr = "Last Measured: " + MeasureDate.ToString();
				//Add the height if it was measured or the height measured with the last measurement if the patient is adult.
				if (Height_ft > 0 | Height_in > 0)
				{
					ReturnStr += "\r\nHeight: " + Formatting.DisplayHeight(Height_ft, Height_in);
				}
				if (Weight > 0)
				{
					ReturnStr += "\r\nWeight: " + Formatting.DisplayWeight(Weight);
				}
				if (BMI > 0)
				{
					ReturnStr += "\r\nBMI: " + BMI.ToString();
				}
				if (BP.Length > 0)
				{
					ReturnStr += "\r\nBP: " + Formatting.DisplayBP(BP);
				}
				if (Pulse > 0)
				{
					ReturnStr += "\r\nPulse: " + Formatting.DisplayPulse(Pulse);
				}
				if (Temperature > 0)
				{
					ReturnStr += "\r\nTemperature: " + Temperature.ToString() + " " + CorF;
				}
				if (Respirations > 0)
				{
					ReturnStr += "\r\nRespirations: " + Respirations.ToString();
				}
			}

			return ReturnStr;
		}

		/// <summary>
		/// Returns one "\r\n"-prefixed line for each value above zero or non-empty. The result
		/// therefore begins with a line break, or is empty when nothing was measured. No date or
		/// heading is added.
		/// </summary>
		public string GetVitalStr(CydeVo.Model.Vital v)
		{
			string ReturnStr = "";
			if (v.Height_ft > 0 || v.Height_in > 0)
			{
				ReturnStr += "\r\nHeight: " + Formatting.DisplayHeight(v.Height_ft, v.Height_in);
			}
			if (v.Weight > 0)
			{
				ReturnStr += "\r\nWeight: " + Formatting.DisplayWeight(v.Weight);
			}
			if (v.BMI > 0)
			{
				ReturnStr += "\r\nBMI: " + v.BMI.ToString();
			}
			if (v.BP.Length > 0)
			{
				ReturnStr += "\r\nBP: " + Formatting.DisplayBP(v.BP);
			}
			if (v.Pulse > 0)
			{
				ReturnStr += "\r\nPulse: " + Formatting.DisplayPulse(v.Pulse);
			}
			if (v.Temperature > 0)
			{
				ReturnStr += "\r\nTemperature: " + v.Temperature.ToString() + " " + v.CorF;
			}
			if (v.Respirations > 0)
			{
				ReturnStr += "\r\nRespirations: " + v.Respirations.ToString();
			}
			return ReturnStr;
		}

		/// <summary>
		/// A null entry leaves the three outputs as they were, which is why callers zero them
		/// before calling.
		/// </summary>
		private void GetVitalsFromRow(CydeVo.Model.Vital v, ref decimal Weight, ref int Height_ft, ref int Height_in)
		{
			if (v != null)
			{
				Weight = v.Weight;
				Height_ft = v.Height_ft;
				Height_in = v.Height_in;
			}
		}

		/// <summary>
		/// Copies all eleven measured fields and the date. A null entry leaves every output
		/// untouched.
		/// </summary>
		public void GetVitalsFromRow(CydeVo.Model.Vital v, ref DateTime MeasureDate, ref decimal Weight, ref int Height_ft, ref int Height_in,
			ref decimal BMI, ref string BMIFollowUp, ref string BP, ref int Pulse, ref decimal Temperature, ref string CorF, ref int Respirations)
		{
			if (v != null)
			{
				MeasureDate = v.MeasureDate;
				Weight = v.Weight;
				Height_ft = v.Height_ft;
				Height_in = v.Height_in;
				BMI = v.BMI;
				BMIFollowUp = v.BMIFollowUp;
				BP = v.BP;
				Pulse = v.Pulse;
				Temperature = v.Temperature;
				CorF = v.CorF;
				Respirations = v.Respirations;
			}
		}

		/// <summary>
		/// Uses the entry on VisitDate when EhrBp reports vitals for that date. Otherwise, when it
		/// reports past vitals, it uses the entry EhrBp.GetLastVital returns for VisitDate.
		/// LastVitalStr is written only when an entry is found; otherwise it keeps the caller's
		/// value.
		/// </summary>
		public void CheckVitals(int PatientID, DateTime VisitDate, ref bool HasVitals, ref string LastVitalStr)
		{
			using (EhrBp aBp = new EhrBp(this.DbConnStr))
			{
				CydeVo.Model.VitalCheck vc = aBp.CheckVitals(PatientID, VisitDate);

				if (vc.HasVitals)
				{
					CydeVo.Model.Vital vital = aBp.GetVitalByDate(PatientID, VisitDate);
					if (vital != null)
					{
						LastVitalStr = GetVitalStr(vital);
					}
				}
				else if (vc.PastVitals)
				{
					CydeVo.Model.Vital vital2 = aBp.GetLastVital(PatientID, VisitDate);
					if (vital2 != null)
					{
						LastVitalStr = GetVitalStr(vital2);
					}
				}
			}
		}

		/// <summary>
		/// The GetLastVital overloads take element 0 of this list as the latest entry, so they
		/// depend on the order EhrBp.GetVitals returns.
		/// </summary>
		public List<CydeVo.Model.Vital> GetVitalLog(int PatientID)
		{
			List<CydeVo.Model.Vital> retList;
			using (EhrBp aBp = new EhrBp(this.DbConnStr))
			{
				retList = aBp.GetVitals(PatientID);
			}
			return retList;
		}
		public List<CydeVo.Model.Vital> GetVitalLog(int PatientID, DateTime MeasureDate)
		{
			List<CydeVo.Model.Vital> retList;
			using (EhrBp aBp = new EhrBp(this.DbConnStr))
			{
				retList = aBp.GetVitalsByDate(PatientID, MeasureDate);
			}
			return retList;
		}
		public CydeVo.Model.Vital GetVitalRec(int ID)
		{
			CydeVo.Model.Vital retVital;
			using (EhrBp aBp = new EhrBp(this.DbConnStr))
			{
				retVital = aBp.GetVital(ID);
			}
			return retVital;
		}

		#endregion Vitals

		#region Treatment Plan

		public void ClearTpTherapies(int TpID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				aBp.ClearTpTherapies(TpID);
			}
		}

		public void ClearTpObvetro(int TpID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				aBp.ClearTpObvetro(TpID);
			}
		}

		public void DeleteTpFreq(int TpID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				aBp.DeleteTpFreq(TpID);
			}
		}

		/// <summary>
		/// When the setup exists, the plan's frequency rows are replaced by the setup's values, and
		/// its description is stored and returned. An unknown setup ID changes nothing and returns
		/// an empty string.
		/// </summary>
		public string UpdateTpFreq(int TpID, int TpFreqSetupID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				CydeVo.Model.TpFreqSetup freq = aBp.GetTpFreqSetup(TpFreqSetupID);
				if (freq != null)
				{
					// InsertTpFreqRows opens its own TpBp and deletes the existing rows first, so
					// this call is a full replacement and not an append.
					this.InsertTpFreqRows(TpID, aBp.GetTpFreqSetupValues(TpFreqSetupID));
					aBp.UpdateTpFreqDesc(TpID, freq.Description);
					return freq.Description;
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Replaces every frequency row of the plan with the list, numbering ordinals from 1 in
		/// list order, then stores FreqDesc. Example: a list of three entries gives ordinals 1, 2
		/// and 3. An empty list leaves the plan with no rows, but the description is still updated.
		/// </summary>
		public void InsertTpFreqRows(int TpID, List<CydeVo.Model.TpFreq> freq_list, string FreqDesc)
		{
			int ordinal = 0;
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				aBp.DeleteTpFreq(TpID);
				foreach (CydeVo.Model.TpFreq tpf in freq_list)
				{
					ordinal++;
					aBp.InsertTpFreq(TpID, ordinal, tpf.FreqNum, tpf.FreqTimeSpan, tpf.Interval, tpf.DurNum, tpf.DurTimeSpan);
				}

				aBp.UpdateTpFreqDesc(TpID, FreqDesc);
			}
		}

		/// <summary>
		/// Same delete-then-insert replacement as the overload above, but the plan's description is
		/// not changed.
		/// </summary>
		public void InsertTpFreqRows(int TpID, IList<CydeVo.Model.TpFreqSetupValue> dt)
		{
			int ordinal = 0;
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				aBp.DeleteTpFreq(TpID);
				foreach (CydeVo.Model.TpFreqSetupValue tpf in dt)
				{
					ordinal++;
					aBp.InsertTpFreq(TpID, ordinal, tpf.FreqNum, tpf.FreqTimeSpan, tpf.Interval, tpf.DurNum, tpf.DurTimeSpan);
				}
			}
		}

		public int GetCurrentTreatmentPlan(int PatientCaseID, DateTime VisitDate)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetCurrentTreatmentPlan(PatientCaseID, VisitDate);
		}

		public CydeVo.Model.VisitCountdown GetTpCountdown(int TpID, DateTime VisitDate)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetTpCountdown(TpID, VisitDate);
		}

		public CydeVo.Model.Tp GetTpHeader(int ID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetTpHeader(ID);
		}
		/// <summary>
		/// An ID of zero or less returns null without opening a TpBp.
		/// </summary>
		public CydeVo.Model.Tp GetTpAll(int ID)
		{
			if (ID > 0)
				using (TpBp aBp = new TpBp(this.DbConnStr))
					return aBp.GetTpAll(ID);
			else
				return null;
		}

		/// <summary>
		/// Any exception is logged and 0 is returned, so a caller cannot tell a failure apart from
		/// a count of zero.
		/// </summary>
		public int CheckTpVisits(int TpID, int ExcludeVisitID)
		{
			int RetValue = 0;

			try
			{
				using (TpBp aBp = new TpBp(this.DbConnStr))
					RetValue = aBp.CheckTpVisits(TpID, ExcludeVisitID);
			}
			catch (Exception ex)
			{
				Methods.WriteEx(ex, "EhrDataAccess.CheckTpVisits");
			}
			return RetValue;
		}

		public int CopyTp(int ID, DateTime VisitDateEntered, DateTime? StartDate)
		{
			// A missing start date becomes the current user's date, with the time part dropped.
			if (StartDate == null)
				StartDate = TheUser.CurrentTime.Date;

			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.CopyTp(ID, VisitDateEntered, StartDate.Value);
		}

		public int CopyTp(int FacilityID, int PrevVisitID, int VisitID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.CopyTp(FacilityID, PrevVisitID, VisitID);
		}

		public void UpdateTpExpDate(int ID, System.Nullable<DateTime> ExpDate)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpExpDate(ID, ExpDate);
		}

		public List<CydeVo.Model.TpFreq> GetTpFreq(int TpID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetTpFreq(TpID);
		}

		/// <summary>
		/// The plan is read before it is deleted, because its PatientCaseID and DocumentID are
		/// needed afterwards. A plan that cannot be loaded, including any ID of zero or less,
		/// returns without deleting anything.
		/// </summary>
		public void DeleteTp(int ID, bool Destroy = false)
		{
			CydeVo.Model.Tp t = GetTpAll(ID);
			if (t == null) return;

			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.DeleteTp(ID, Destroy);

			// Only the non-destroy path writes a deletion log entry. The linked document is
			// removed in both cases.
			if (!Destroy)
				LogAction(0, t.PatientCaseID, "Deletion", "Treatment Plan record deleted", "ehrTp", ID.ToString(), 0);

			if (t.DocumentID > 0)
				DeleteDocument(t.DocumentID);
		}

		public int SelectVisitTp(int PatientCaseID, DateTime VisitDate, bool IsNp)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.SelectVisitTp(PatientCaseID, VisitDate, IsNp);
		}

		public List<CydeVo.Model.Tp> GetTpList(int PatientCaseID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetTpList(PatientCaseID);
		}

		public List<CydeVo.Model.Tp> GetTpList(int PatientCaseID, DateTime VisitDate)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetTpListForVisit(PatientCaseID, VisitDate);
		}

		public List<CydeVo.Model.VisitObvetro> GetTpObveTro(int TpID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetTpObvetroList(TpID);
		}

		public int InsertTpObvetro(int TpID, string Name, string Value, string Locations, string CptCode, string Extremity, string Custom)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.InsertTpObvetro(TpID, Name, Value, Locations, CptCode, Extremity, Custom);
		}

		public void UpdateTpObvetro(int ID, string Name, string Value, string Locations,
										string CptCode, string Extremity, string Custom)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpObvetro(ID, Name, Value, Locations, CptCode, Extremity, Custom);
		}

		/// <summary>
		/// Deletes the plan's rows one at a time by ID, all through the same TpBp.
		/// </summary>
		public void DeleteTpObvetroAll(int TpID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				List<CydeVo.Model.VisitObvetro> obvetros = aBp.GetTpObvetroList(TpID);
				foreach (var c in obvetros)
				{
					aBp.DeleteTpObvetro(c.ID);
				}
			}
		}

		public void DeleteTpObvetro(int ID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.DeleteTpObvetro(ID);
		}

		public void UpdateTpObvetroCptCode(int ID, string CptCode)
		{
			// Updates only the CptCode field, named as a column string.
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpObveTroField(ID, "CptCode", CptCode);
		}

		public List<CydeVo.Model.VisitModality> GetTpModalities(int TpID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetTpModalityList(TpID);
		}

		public List<CydeVo.Model.VisitRx> GetTpRxList(int TpID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetTpRxList(TpID);
		}

		public int InsertTpRx(int TpID, int Ordinal, int RxProtocolID, int RxID, string Description, int Sets, string Reps, string Weight,
			string Rest, string Frequency, string Notes)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.InsertTpRx(TpID, Ordinal, RxProtocolID, RxID, Description, Sets, Reps, Weight, Rest, Frequency, Notes);
		}

		public List<CydeVo.Model.TpValue> GetTpValues(int TpID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.GetTpValueList(TpID);
		}

		/// <summary>
		/// Loads every value for the plan and filters in memory, comparing categories after
		/// lowercasing both sides.
		/// </summary>
		public List<CydeVo.Model.TpValue> GetTpValues(int TpID, string Category)
		{
			var x = GetTpValues(TpID);
			var q = from o in x
					where o.Category.ToLower() == Category.ToLower()
					select o;

			return q.ToList();
		}

		/// <summary>
		/// On failure the exception is logged and 0 is returned in place of a new ID. The arguments
		/// are passed to TpBp.InsertTp in a different order from this method's parameters.
		/// </summary>
		public int InsertTp(int PatientCaseID, DateTime? VisitDateEntered, DateTime? StartDate, DateTime? ExpDate, string StageOfCare, string FreqDesc, int Visits, bool NoReExam)
		{
			int newTpID = 0;
			try
			{
				using (TpBp aBp = new TpBp(this.DbConnStr))
				{
					newTpID = aBp.InsertTp(PatientCaseID, Visits, VisitDateEntered, StartDate, ExpDate, NoReExam, StageOfCare, FreqDesc);
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("InsertTp", ex);
			}
			return newTpID;
		}

		public void UpdateTp(CydeVo.Model.Tp TpRec)
		{
			// Only the editable fields are forwarded; the record's PatientCaseID and
			// VisitDateEntered are not passed.
			this.UpdateTp(TpRec.ID, TpRec.StartDate, TpRec.ExpDate, TpRec.StageOfCare, TpRec.FreqDesc, TpRec.Visits, TpRec.NoReExam);
		}

		public void UpdateTp(int ID, DateTime? StartDate, DateTime? ExpDate, string StageOfCare, string FreqDesc, int Visits, bool NoReExam)
		{
			// Only the exception message is logged, and the exception is not rethrown, so callers
			// see no sign of failure.
			try
			{
				using (TpBp aBp = new TpBp(this.DbConnStr))
					aBp.UpdateTp(ID, Visits, StartDate, ExpDate, NoReExam, StageOfCare, FreqDesc);
			}
			catch (Exception ex)
			{
				Methods.LogError("UpdateTp", ex.Message);
			}
		}

		public void UpdateTpStageOfCare(int TpID, string StageOfCare, DateTime? ExpDate, bool NoReExam)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpStageOfCare(TpID, StageOfCare, ExpDate, NoReExam);
		}

		public void UpdateTpStartDate(int TpID, DateTime StartDate)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpStartDate(TpID, StartDate);
		}

		public void UpdateTpNoReExam(int TpID, bool NoReExam)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpNoReExam(TpID, NoReExam);
		}

		public void UpdateTpDates(int TpID, DateTime StartDate, DateTime? ExpDate)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpDates(TpID, StartDate, ExpDate);
		}

		// Treatment Mpdality

		public void DeleteTpModalities(int TpID)
		{
			// Lists the plan's modalities, then deletes each one by its ID within the same TpBp.
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				List<CydeVo.Model.VisitModality> modalities = aBp.GetTpModalityList(TpID);
				foreach (var m in modalities)
				{
					aBp.DeleteTpModality(m.ID);
				}
			}
		}

		/// <summary>
		/// Replaces the cached list of modality ID and unit-count pairs with a fresh read.
		/// </summary>
		private void LoadTpModalityUnits()
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				TpModalityUnits = aBp.GetTpModalityUnits();
			}
		}

		/// <summary>
		/// Loads the cache on first use, then returns the unit counts recorded for ModalityID as
		/// strings, in cache order.
		/// </summary>
		public List<string> GetTpModalityUnits(int ModalityID)
		{
			if (TpModalityUnits == null)
				LoadTpModalityUnits();
			var q = from x in TpModalityUnits
					where x.ID == ModalityID
					select x;
			List<string> list = new List<string>();
			foreach (var x in q)
			{
				list.Add(x.Value.ToString());
			}
			return list;
		}

		public int InsertTpModality(int TpID, int ModalityID, int Units, string UnitType, string Value, string Locations, string CPTCode, string Goals, bool DoNotBill)
		{
			int theID = 0;
			try
			{
				using (TpBp aBp = new TpBp(this.DbConnStr))
				{
					theID = aBp.InsertTpModality(TpID, ModalityID, Units, UnitType, Value, Locations, CPTCode, Goals, DoNotBill);
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("InsertTpModality", ex.Message);
			}

			// Update the TpModalityUnits list for combo clients
			if (TpModalityUnits == null)
				TpModalityUnits = new List<CydeVo.IdAndInt>();

			// The pair is added only when it is not already cached, so the same unit count is not
			// listed twice. Example: if (4, 2) is already present, inserting modality 4 with 2
			// units adds nothing.
			var q = (from x in TpModalityUnits
					 where x.ID == ModalityID && x.Value == Units
					 select x);
			if (!q.Any())
			{
				TpModalityUnits.Add(new CydeVo.IdAndInt(ModalityID, Units));
			}
			return theID;
		}

		// Treatment Plan Values

		public int InsertTpValue(int TpID, string Category, string Code, string Value)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				return aBp.InsertTpValue(TpID, Category, Code, Value);
		}

		public void UpdateTpValue(int ID, string Value)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpValue(ID, Value);
		}

		public void DeleteTpValueCategory(int TpID, string Category)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.DeleteTpValueCategory(TpID, Category);
		}

		public void DeleteTpValue(int ID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.DeleteTpValueByID(ID);
		}

		public void DeleteTpValue(int TpID, string Category, string Value)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.DeleteTpValue(TpID, Category, Value);
		}

		public void DeleteTpValue(int TpID, string Category)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.DeleteTpValues(TpID, Category);
		}

		// TreatmentPlan Text

		private List<CydeVo.Model.TpText> TpTextList { get; set; }

		/// <summary>
		/// Clears and refills the existing list instead of replacing it, so any list reference
		/// returned earlier by GetTpText also shows the new contents.
		/// </summary>
		private void LoadTpText()
		{
			if (TpTextList == null)
				TpTextList = new List<CydeVo.Model.TpText>();
			else
				TpTextList.Clear();

			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				TpTextList.AddRange(aBp.GetTpText());
			}
		}

		/// <summary>
		/// Loads the text on first call, then returns the cached list itself, so changes a caller
		/// makes to it also change the cache.
		/// </summary>
		public List<CydeVo.Model.TpText> GetTpText()
		{
			if (TpTextList == null)
				LoadTpText();
			return TpTextList;
		}

		public List<CydeVo.Model.TpText> GetTpText(string Category)
		{
			// Matches the category exactly and case-sensitively, and returns a new list on each
			// call.
			return GetTpText().Where(x => x.Category == Category).ToList();
		}

		public int InsertTpText(string Category, int Ordinal, string Value, bool isDefault)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
			{
				int newID = aBp.InsertTpText(Category, Ordinal, Value, isDefault);
				// Each text write is followed by a full reload, which keeps the cache in step with
				// the database. Here the reload runs while aBp is still open.
				LoadTpText();
				return newID;
			}
		}

		public void UpdateTpText(int ID, int Ordinal, string Value)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpText(ID, Ordinal, Value);
			LoadTpText();
		}

		public void DeleteTpText(int ID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.DeleteTpText(ID);
			LoadTpText();
		}

		// TreatmentPlan Misc

		public void TpComplete(int ID, bool Complete)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpComplete(ID, Complete);
		}

		public void TpDocumentID(int ID, int DocumentID)
		{
			using (TpBp aBp = new TpBp(this.DbConnStr))
				aBp.UpdateTpDocumentID(ID, DocumentID);
		}

		#endregion Treatment Plan

		#region Reminders

		public int InsertReminder(int patientID, string Description, DateTime? ReminderDate)
		{
			using (MessageBp bp = new MessageBp(this.DbConnStr))
			{
				// The current user's CommsUserID is passed with the patient and description; the
				// remaining arguments are fixed at 0, null or an empty string.
				return bp.InsertReminder(TheUser.CommsUserID, patientID, 0, Description, ReminderDate,
					null, 0, "", 0);
			}
		}

		public void UpdateReminder(int ID, string Description, DateTime? ReminderDate)
		{
			using (MessageBp bp = new MessageBp(this.DbConnStr))
			{
				bp.UpdateReminder(ID, Description, ReminderDate, null, 0, "", 0);
			}
		}

		public List<CydeVo.Model.Reminder> GetReminders(int patientID)
		{
			using (MessageBp bp = new MessageBp(this.DbConnStr))
			{
				// Sorts in memory so the most recently entered reminder comes first.
				return bp.GetReminders(patientID).OrderByDescending(x => x.EntryDate).ToList();
			}
		}

		public void DeleteReminder(int ID)
		{
			using (MessageBp bp = new MessageBp(this.DbConnStr))
			{
				bp.DeleteReminder(ID);
			}
		}

		public void ReminderSent(int ID, DateTime? DateSent, string Method)
		{
			using (MessageBp bp = new MessageBp(this.DbConnStr))
				bp.UpdateReminderSent(ID, DateSent, Method);
		}

		public void ReminderNotSent(int ID)
		{
			using (MessageBp bp = new MessageBp(this.DbConnStr))
				bp.UpdateReminderNotSent(ID);
		}



		#endregion Reminders

		#region CommPreferences

		public CydeVo.Model.PatientCommPref GetCommPref(int PatientID)
		{
			using (EhrBp bp = new EhrBp(this.DbConnStr))
				return bp.GetCommPref(PatientID);
		}

		public void UpdateCommPref(int PatientID, string CommPref, string Value)
		{
			// The current Username is passed along with the patient and preference values.
			using (EhrBp bp = new EhrBp(this.DbConnStr))
				bp.UpdateCommPref(this.Username, PatientID, CommPref, Value);
		}

		#endregion

		#region Countdown
		public int InsertCountdown(int PatientCaseID, int TotalVisits)
		{
			using (VisitBp aBp = new VisitBp(this.DbConnStr))
				return aBp.InsertCountdown(PatientCaseID, TotalVisits, TheUser.CurrentTime.Date);
		}

		public void UpdateCountdown(int ID, int VisitsUsed)
		{
			using (VisitBp aBp = new VisitBp(this.DbConnStr))
				aBp.UpdateCountdownVisitsUsed(ID, VisitsUsed);
		}

		public List<CydeVo.Model.Countdown> GetCountdownList(int PatientCaseID)
		{
			using (VisitBp aBp = new VisitBp(this.DbConnStr))
				return aBp.GetCountdownList(PatientCaseID);
		}
		#endregion Countdown
	}
}
