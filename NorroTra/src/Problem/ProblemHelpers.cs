/*
 * Loads, resolves, inserts, merges and renames a patient case's problems (complaints), opens
 * dialogs for choosing a test and editing a note, and parses yes/no and symptom answers. Each
 * database call opens a short-lived ProblemBp or CommonBp with the current user's connection
 * string. Most wrappers catch exceptions, log them and return null, 0 or a partial result instead
 * of throwing. EditNote shares a static NoteSaved flag with the notes view's save handler.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Infragistics.Win;
using System.Windows.Forms;
using NorroTra.Model;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.Problem
{
	public static class ProblemHelpers
	{
		private static IUserInfo TheUser
		{
			get
			{
				return Constants.TheUser;
			}
		}

		/// <summary>
		/// Returns null when the load throws, so callers must check for it.
		/// </summary>
		public static List<Complaint> GetProblemList(int PatientCaseID, bool IncludeResolved = false)
		{
			try
			{
				using (ProblemBp procedure = new ProblemBp(TheUser.ConnectionString))
				{
					return procedure.GetProblemList(PatientCaseID, IncludeResolved);
				}
			}
			catch (Exception e)
			{
				Methods.LogError("GetProblemList", e);
			}
			return null;
		}

		public static void ResolveProblem(int ID, DateTime DateResolved)
		{
			try
			{
				using (ProblemBp procedure = new ProblemBp(TheUser.ConnectionString))
				{
					procedure.UpdateProblemResolved(ID, true, DateResolved);
				}
			}
			catch (Exception e)
			{
				Methods.LogError("ResolveProblem", e);
			}
		}

		/// <summary>
		/// Resolves, as of today, every listed problem whose location matches ignoring case, then
		/// inserts the new problem, copies the complaint's details and links the visit complaint.
		/// Returns the new ID, or 0 on any failure.
		/// </summary>
		public static int InsertProblemFromVisitProblem(int PatientCaseID, Complaint vp)
		{
			List<Complaint> plist = GetProblemList(PatientCaseID, false);
			if (plist == null) return 0;

			try
			{
				using (ProblemBp procedure = new ProblemBp(TheUser.ConnectionString))
				{
					foreach (Complaint p in plist.Where(x => x.Location.ToLower() == vp.Location.ToLower()))
					{
						// ResolveProblem opens its own connection and logs its own errors, so one
						// failed resolve does not stop the insert.
						ResolveProblem(p.ID, DateTime.Now.Date);
					}
					int Problem_ID = procedure.InsertProblem(PatientCaseID, vp.Ordinal, vp.Region, vp.Location, 0);
					procedure.UpdateProblem(Problem_ID, vp, true);
					procedure.UpdateVisitProblemProblemID(vp.ID, Problem_ID);
					return Problem_ID;
				}
			}
			catch (Exception e)
			{
				Methods.LogError("InsertProblemFromVisitProblem", e);
			}
			return 0;
		}

		/// <summary>
		/// Lists every OAT of the current location except the current one. Returns the chosen
		/// description, or "" if nothing is selected.
		/// </summary>
		public static string SelectOat(int current_oat_id)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("Description");
			foreach (Oat oat in TheUser.Location.GetOatList())
			{
				if (oat.ID != current_oat_id)
				{
					dt.Rows.Add(oat.Description);
				}
			}
			using (SearchPresenter presenter = new SearchPresenter("Select Outcome Assessment Test", dt))
			{
				presenter.Start();
				if (presenter.SelectedRow == null)
				{
					return "";
				}
				return presenter.SelectedRow.RDescription();
			}
		}

		private static bool NoteSaved { get; set; }

		private static void NotesPresenter_OnSave(object sender, EventArgs e)
		{
			NoteSaved = true;
		}

		public static TextResult EditNote(string current, string type, string title, string prompt, IVisitData vd)
		{
			// The flag is static and set by the save handler, so it must be reset here; otherwise
			// a save from an earlier call would be reported again.
			NoteSaved = false;

			using (ControlForm form = new ControlForm())
			{
				using (Notes.NotesView control = new Notes.NotesView())
				{
					Methods.InitializeForm(form, control, title);
					control.OnSave += NotesPresenter_OnSave;
					using (Notes.NotesPresenter presenter = new Notes.NotesPresenter(control, new MicroNotesParm(type, "", title)))
					{
						presenter.LoadData(prompt, current, false, vd);
						form.ShowDialog();
						if (NoteSaved)
						{
							return new TextResult(control.Value);
						}
						else
						{
							return new TextResult();
						}
					}
				}
			}
		}

		public static List<Complaint> MergeComplaintsFromVisit(int sourceFacilityId, int sourceVisitId, int destVisitId)
		{
			try
			{
				using (ProblemBp procedure = new ProblemBp(TheUser.ConnectionString))
				{
					return procedure.MergeComplaintsFromVisit(sourceFacilityId, sourceVisitId, destVisitId);
				}
			}
			catch (Exception ex)
			{
                // Unlike the other wrappers, this one shows the error to the user instead of only
                // logging it.
                Methods.DisplayEx(ex, "MergeComplaints");
            }
			return null;
		}

		/// <summary>
		/// Returns (ID, field, value) change entries and also applies most of those changes to the
		/// complaints in place; if an exception occurs, the entries gathered so far are returned.
		/// </summary>
		public static List<CodeAndValue> ScanProblemNames(List<Complaint> ProblemList)
		{
			string temp;
			List<CodeAndValue> changelist = new List<CodeAndValue>();
			try
			{
				using (CommonBp CommonBp = new CommonBp(TheUser.ConnectionString))
				{
					foreach (Complaint c in ProblemList)
					{
                        string pi_region = c.Region.Length > 0 ? c.Region : c.OriginalRegion;
                        if (pi_region.Length > 0)
						{
							// The three broad regions are skipped. A name lacking its region text
							// is rebuilt by PortalProblemName, and if the name changes, the region
							// is cleared.
							if (pi_region != "Cervical/Upper Thoracic" && pi_region != "Lumbar/Lower Thoracic" && pi_region != "Extremity" && (!c.Location.ToLower().Contains(pi_region.ToLower())))
							{
								temp = CommonBp.PortalProblemName(pi_region, c.Location);
								if (c.Location != temp)
								{
									changelist.Add(new CodeAndValue(c.ID, ProblemConstants.Region, ""));
									changelist.Add(new CodeAndValue(c.ID, ProblemConstants.Name, temp));
									c.Region = "";
									c.Location = temp;
								}
							}
							// A complaint left without a name takes its region as the name.
							if (c.Location.Length == 0)
							{
								c.Location = c.Region;
								changelist.Add(new CodeAndValue(c.ID, ProblemConstants.Name, c.Region));
							}
						}
						// Collapses the doubled word, so "Left Leg Leg" becomes "Left Leg".
						if (c.Location.Contains("Leg Leg"))
						{
							temp = c.Location.Replace("Leg Leg", "Leg");
							changelist.Add(new CodeAndValue(c.ID, ProblemConstants.Name, temp));
						}
					}
				}
			}
			catch (Exception e)
			{
				Methods.LogError("ScanProblemNames", e);
			}
			return changelist;
		}

		/// <summary>
		/// "yes" or "1", ignoring case, is true. For comma text, the first part from RemoveCommas
		/// decides the result, and the remaining parts are rejoined into note. Anything else is
		/// false with note "".
		/// </summary>
		public static bool Answer(string value, ref string note)
		{
			note = "";
			string temp = value.ToLower();
			if (temp == "yes" || temp == "1")
			{
				return true;
			}
			else if (value.Contains(","))
			{
			List<string> parts = value.RemoveCommas();
				if (parts.Count > 1)
				{
					List<string> templist = new List<string>();
					for (int i = 1; i <= parts.Count - 1; i++)
					{
						templist.Add(parts[i]);
					}
					note = templist.AddCommas();
				}
				if (parts[0] == "1" || parts[0].ToLower() == "yes")
				{
					return true;
				}
			}
			return false;
		}

		public static bool Answer(PortalQuestion q, ref string note)
		{
			return Answer(q.Answer, ref note);
		}

		/// <summary>
		/// Returns false for null, empty, "none" or "null" in any case; whitespace counts as
		/// content.
		/// </summary>
		public static bool Good(string input)
		{
			if (input == null) return false;
			if (input.Length == 0) return false;
			if (input.ToLower() == "none") return false;
			if (input.ToLower() == "null") return false;
			return true;
		}

		/// <summary>
		/// Turns each part from RemoveCommas into a lowercase phrase. "Numbness-Mild" becomes "mild
		/// numbness", and a part without a dash is kept. Parts with several dashes or a half
		/// rejected by Good are dropped.
		/// </summary>
		public static List<string> ParseSymptoms(this string input)
		{
			List<string> results = new List<string>();
			foreach (string part in input.RemoveCommas())
			{
				string[] parts = part.Split('-');
				if (parts.Length == 2 && Good(parts[0]) && Good(parts[1]))
				{
					results.Add(string.Format("{0} {1}", parts[1].ToLower(), parts[0].ToLower()));
				}
				else if (parts.Length == 1 && Good(parts[0]))
				{
					results.Add(parts[0].ToLower());
				}
			}
			return results;
		}

	}
}
