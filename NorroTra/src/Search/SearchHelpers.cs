/*
 * Static helpers that open modal search dialogs for patients, cases, care plan templates and
 * locations, and return what the user picked. SearchPatient chains a patient pick into
 * SelectPatientCase. SelectPatientCase reads the patient's case list and then, depending on the
 * count, returns the only case, takes a default, asks the user to choose, or offers to activate an
 * old case or create a new one through NewPatientCase. SelectPatientCaseID shares two static flags
 * with its OnFunction handler to report which extra button closed the dialog. For the
 * int-returning methods, an ID of 0 means nothing was chosen.
 */
using System;
using ZendeTor;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using System.Collections.Generic;
using CydeVo.Model;
using NorroTra.Model;
using NorroTra.Modules.EhrData;
using NorroTra.Modules.PatientInfo;
using static NorroTra.Constants;
using PcpTemplate = CydeVo.Model.PcpTemplate;

namespace NorroTra.Modules.Search
{
	public static class SearchHelpers
	{
		/// <summary>
		/// Every database call in this class takes its connection string from this user.
		/// </summary>
		private static IUserInfo TheUser => NorroTra.Constants.TheUser;
		public static SearchPatientResult SearchPatient()
		{
			var searchPatientResult = new SearchPatientResult();
			using (var searchPresenter = new SearchPresenter("Search Patient", "", "", false))
			{
				searchPresenter.Start();
				// A zero SelectedID means the dialog closed without a pick, so PatientID and
				// PatientCaseID both stay 0 and no case lookup runs.
				if (searchPresenter.SelectedID == 0) return searchPatientResult;
				searchPatientResult.PatientID = searchPresenter.SelectedID;
			}
			// The case dialog opens only after the patient dialog has been disposed.
			searchPatientResult.PatientCaseID = SelectPatientCase(searchPatientResult.PatientID);
			return searchPatientResult;
		}
		/// <summary>
		/// Returns 0 when no case is chosen, activated or created. A nonzero otherFacilityId
		/// matches no branch of the switch when the list is empty, so it silently returns 0 instead
		/// of prompting.
		/// </summary>
		public static int SelectPatientCase(int patientId, bool getDefault = false, int otherFacilityId = 0)
		{
			int caseId = 0;
			List<CaseListItem> caseList;
			using (var edaDb = new EhrDataAccess(TheUser.ConnectionString))
			{
				caseList = edaDb.GetCaseList(patientId, false, true, otherFacilityId);
			}
			switch (caseList.Count)
			{
				case 0 when otherFacilityId == 0:
				{
					using (var ehrDataAccess = new EhrDataAccess(TheUser.ConnectionString))
					{
						caseList = ehrDataAccess.GetCaseList(patientId, false, false, 0);
					}

					if (caseList.Count > 0)
					{
						// A result of -1 returns 0 without changing anything, 1 opens the
						// activation picker, and any other value creates a new case.
						var yesno = Methods.GetYesNo("No active cases were found for this patient.  Would you like to create a new case or activate an old case?", "Activate Case", "Create New", "Activate Old", true, false);
						switch (yesno)
						{
							case -1:
								return 0;
							case 1:
							{
								const string title = "Select Case to Activate";
								var cases = Methods.ObjListToDt(caseList);
								const string prompt = "";
								var optionalColumns = new List<Cf>
								{
									new Cf("Display")
								};
								using (var searchPresenter = new SearchPresenter(title, cases, prompt, null, optionalColumns, false, false, true, false, false, false, 0, "", null, true, false, false, false, true, 400))
								{
									searchPresenter.Start();
									// Cancelling the picker returns 0, so nothing is activated or
									// created.
									if (searchPresenter.SelectedID == 0) return 0;

									caseId = searchPresenter.SelectedID;

									using (var edaDb = new EhrDataAccess(TheUser.ConnectionString))
									{
										edaDb.ActivateCase(caseId);
									}

									// This break leaves the inner switch, so the activated ID is
									// kept and the default branch is not reached.
									break;
								}
							}
							default:
								// new case
								caseId = NewPatientCase(patientId);
								break;
						}
					}
					else
					{
						const string prompt = "No cases were found for this patient.  Would you like to create a case now?";

						if (Methods.GetYesNo(prompt, "", false))
						{
							caseId = NewPatientCase(patientId);
						}
					}

					break;
				}
				case 1:
					// A single case is returned without any dialog, whatever getDefault says.
					caseId = caseList[0].ID;
					break;
				case int count when count > 1:
				{
					if (getDefault)
					{
						// If several cases are flagged Default, the first in list order wins; for
						// example, flags on the second and third cases select the second.
						var defaults = caseList.Where(x => x.Default);

						if (defaults.Any())
						{
							caseId = defaults.First().ID;
						}
					}

					// Also reached when getDefault is true but no case carries the Default flag,
					// so the user still chooses.
					if (caseId == 0)
					{
						// NewCase and OtherPatient are not read here because allowNew and
						// allowOtherPatient are left false, so neither button is offered.
						var res = SelectPatientCaseID(caseList, false, getDefault);

						if (res.SelectedID > 0)
						{
							caseId = res.SelectedID;
						}
					}

					break;
				}
			}
			return caseId;
		}

		/// <summary>
		/// These are written by CaseSearch_OnFunction while the dialog runs and copied into the
		/// result afterward. Being static, they are shared by all callers, so each call resets them
		/// first.
		/// </summary>
		private static bool CaseSearchNewCase { get; set; }
		private static bool CaseSearchOtherPatient { get; set; }
		public static SelectPatientCaseIdResult SelectPatientCaseID(List<CaseListItem> list, bool allowNew = false, bool selectDefault = false, bool allowOtherPatient = false)
		{
			var result = new SelectPatientCaseIdResult();
			var cList = new List<string>();
			// The captions must match the strings in CaseSearch_OnFunction exactly, because the
			// handler switches on the caption text.
			if (allowNew) { cList.Add("Create New Case"); }
			if (allowOtherPatient) { cList.Add("Other Patient Record"); }
			var title = selectDefault ? "Select Default Case Record" : "Select Case Record";
			CaseSearchNewCase = false;
			CaseSearchOtherPatient = false;
			using (var searchPresenter = new SearchPresenter(title, Methods.ObjListToDt(list), "", null, new List<Cf>() { new Cf("Display", "Description"), new Cf("Default", ColType.Bool), new Cf("Complaints") }, true, false, true, false, false, false, 0, "", cList, true, false, false, false, true, 600))
			{
				// The handler is attached before Start so that button clicks during the modal
				// dialog reach it.
				searchPresenter.OnFunction += CaseSearch_OnFunction;
				searchPresenter.Start();
				result.NewCase = CaseSearchNewCase;
				result.OtherPatient = CaseSearchOtherPatient;
				result.SelectedID = searchPresenter.SelectedID;
			}
			return result;
		}
		/// <summary>
		/// Any function button closes the dialog; a caption that is not recognised closes it
		/// without setting a flag.
		/// </summary>
		private static void CaseSearch_OnFunction(object sender, TextEventArgs e)
		{
			switch (e.Value)
			{
				case "Create New Case":
					CaseSearchNewCase = true; break;
				case "Other Patient Record":
					CaseSearchOtherPatient = true; break;
			}
			((SearchPresenter)sender).Close();
		}

		/// <summary>
		/// Returns whatever NewPatientCaseID holds after the modal form closes; the view is
		/// disposed before the form.
		/// </summary>
		public static int NewPatientCase(int patientId)
		{
			using (var frm = new ControlForm())
			{
				using (var view = new NewCaseView())
				{
					Methods.InitializeForm(frm, view, "New Case for " + Methods.GetPatientName(patientId));
					view.Initialize(patientId);
					frm.ShowDialog();
					return view.NewPatientCaseID;
				}
			}
		}
		/// <summary>
		/// When list is null, templates are loaded for the current login. Rows are sorted by
		/// Description before display.
		/// </summary>
		public static IdAndDescription SelectPcpTemplate(List<PcpTemplate> list = null, string title = "Select Care Plan Template")
		{
			var templates = new DataTable();
			templates.Columns.Add("ID", typeof(int));
			templates.Columns.Add("Description");
			templates.Columns.Add("Visits", typeof(int));
			if (list == null)
			{
				using (var taaDb = new TpBp(TheUser.ConnectionString))
				{
					list = taaDb.GetPcpTemplates(TheUser.UserLogin);
				}
			}
			foreach (var cat in list.OrderBy(x => x.Description))
			{
				templates.Rows.Add(cat.ID, cat.Description, cat.Visits);
			}
			using (var searchPresenter = new SearchPresenter(title, templates, "", null, new List<Cf>() { new Cf("Description", "Template"), new Cf("Visits", ColType.Int) }, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500))
			{

				searchPresenter.Start();

				// Either a zero ID or the Cancelled flag yields the empty result.
				if (searchPresenter.SelectedID == 0 || searchPresenter.Cancelled)
				{
					return new IdAndDescription();
				}
				return new IdAndDescription(searchPresenter.SelectedID, searchPresenter.SelectedRow.RDescription());
			}
		}
		/// <summary>
		/// Offers every location except the user's current one: system users get all facilities
		/// from CommonBp, others only their own Databases entries. If nothing is left, for example
		/// a non-system user whose only database is the current location, it shows a message and
		/// returns an empty result.
		/// </summary>
		public static IdAndDescription LocationSearch(string title, string prompt)
		{
			var facilityList = new DataTable();
			facilityList.Columns.Add("ID");
			facilityList.Columns.Add("Location");
			facilityList.Columns.Add("Owner");
			if (TheUser.SysUser)
			{
				using (var cDb = new CommonBp(NorroTra.Constants.TheUser.ConnectionString))
				{
					var facilities = cDb.GetFacilityList();
					foreach (var fac in facilities)
					{
						if (fac.ID == NorroTra.Constants.TheUser.LocationID) continue;
						facilityList.Rows.Add(fac.ID, fac.Location, fac.Owner);
					}
				}
			}
			else
			{
				foreach (var db in NorroTra.Constants.TheUser.Databases)
				{
					if (db.ID == NorroTra.Constants.TheUser.LocationID) continue;
					facilityList.Rows.Add(db.ID, db.Location, db.Owner);
				}
			}
			if (facilityList.Rows.Count == 0)
			{
				Methods.DisplayMsg("No locations available.", title, false);
				return new IdAndDescription();
			}
			using (var searchPresenter = new SearchPresenter(title, facilityList, prompt, new List<string> { "ID" }, null, false, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500))
			{
				searchPresenter.Start();
				if (searchPresenter.SelectedID > 0)
				{
					// The description comes from the Location column, not Owner.
					return new IdAndDescription(searchPresenter.SelectedID, searchPresenter.SelectedRow.RString("Location"));
				}
				return new IdAndDescription();
			}
		}
	}
	public class SelectPatientCaseIdResult
	{
		public int SelectedID { get; set; }
		public bool NewCase { get; set; }
		public bool OtherPatient { get; set; }
	}
	/// <summary>
	/// PatientCaseID stays 0 when no patient was picked or no case was resolved.
	/// </summary>
	public class SearchPatientResult
	{
		public int PatientID { get; set; }
		public int PatientCaseID { get; set; }
	}
}
