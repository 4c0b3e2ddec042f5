/*
 * Handles the commands of the visit and calendar popup menus, reacts to messaging-center
 * notifications about appointments, rooms and therapy, and wires the calendar, scoreboard,
 * overdue-visit and filter controls of the view. Message handling only updates the cached
 * ApptsForList or grid cells and sets the ReloadCalendar or ReloadVisit flags. Timer1_Tick later
 * acts on those flags by refreshing the calendar or calling LoadAll, then clears them, so the
 * heavy reload is deferred to the timer. Calendar appointments are read-only in this view, since
 * edit, move, resize and the built-in tooltip are all cancelled. A right-click instead opens a
 * schedule popup whose values are copied from the matching cached Appt. Exceptions in the menu and
 * message handlers are caught and logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CydeVo;

namespace NorroTra.Modules.DoctorHome
{
	public partial class StackView : UserControl, ZendeTor.IStackView
	{
		/// <summary>
		/// Reads every value from the visit popup menu before switching on key. Convert turns a
		/// null value into 0 (or DateTime.MinValue for the date), so the "&gt; 0" checks below
		/// treat a missing id as absent. A value that can't be converted throws, so no command runs
		/// and the error is logged in the catch.
		/// </summary>
		private void HandleVisitPopupMenuToolClick(string key)
		{
			try
			{
				int patientId;
				int patientCaseId;
				DateTime date;
				int appointId;
				int doctorId;
				int visitId;
				int kioskId;
				patientId = Convert.ToInt32(GetVisitPopupId("PatientID"));
				patientCaseId = Convert.ToInt32(GetVisitPopupId("PatientCaseID"));
				date = Convert.ToDateTime(GetVisitPopupId("VisitDate"));
				appointId = Convert.ToInt32(GetVisitPopupId("AppointID"));
				doctorId = Convert.ToInt32(GetVisitPopupId("DoctorID"));
				visitId = Convert.ToInt32(GetVisitPopupId("VisitID"));
				kioskId = Convert.ToInt32(GetVisitPopupId("KioskID"));
				int portalId = Convert.ToInt32(GetVisitPopupId("PortalID"));
				// Builds the header text from three popup values; for example, VisitCode "A1",
				// Name "Smith" and ApptTime "9:00" give "A1: Smith 9:00".
				string caption = string.Format("{0}: {1} {2}", GetVisitPopupId("VisitCode"), GetVisitPopupId("Name"), GetVisitPopupId("ApptTime"));
				switch (key)
				{
					case "checkin_time":
						TheUser.MainPresenter.LoadCheckinForm(patientId, "", caption, appointId);
						break;
					case "walkin":
						StartNewVisit(patientId, patientCaseId, date);
						break;
					case "hide":
						// Records the case and date as hidden, then reloads the view with
						// LoadAll(false).
						Db.InsertVisitHidden(patientCaseId, date);
						LoadAll(false);
						break;
					case "forget":
						// The kiosk flag and the portal record are each touched only when their id
						// is positive, but the view is reloaded either way.
						if (kioskId > 0)
							Db.UpdateKioskNewProblem(kioskId, false);
						if (portalId > 0)
							Db.DeletePortal(portalId);
						LoadAll(false);
						break;
					case "add":
						// Looks among the case's type-6 documents for that date for one described
						// as "Additional Treatment". If one is found, it is opened in a viewer and
						// the method returns without prompting for new text.
						foreach (CydeVo.Model.Document current in Db.GetDocuments(patientCaseId, date, 6))
						{
							if (current.Description == "Additional Treatment")
							{
								Html.VisitHtmlViewer visitHtmlViewer = new Html.VisitHtmlViewer();
								Db.GetPatientDOB(patientCaseId);
								visitHtmlViewer.Initialize(Db.GetDocument(current.ID).Value, patientCaseId, current.FileDate, current.Signature, true, false, false, false, true, false);
								TheUser.DisplayForm(visitHtmlViewer, "Additional Treatment: " + Db.GetPatientNameForForm(patientCaseId));
								return;
							}
						}
						// With no existing document the user is asked for the details; a cancel or
						// an empty entry creates nothing.
						bool isCancel = false;
						string input = Methods.GetInput(Db.GetPatient(patientId), Extensions.Identifier(Db.GetPatient(patientId)), string.Concat(new string[]
						{
							"Enter additional treatment details for ",
							Db.GetPatientName(patientCaseId),
							" on ",
							CydeVo.Extensions.NiceDate(date)
						}), false, "", null, "", ref isCancel, 0, false);
						if (!isCancel && input.Length > 0)
						{
							// The report body is the entered text followed by three breaks. It is
							// signed with the signature of the view's DoctorID, not the visit's
							// doctorId. It is stored as type 6 with the same description, so the
							// lookup above finds it on the next "add".
							string html = Html.HtmlHelpers.GenerateReport(MyLoc.GetDocConfig(patientCaseId, date), Db.GetPatient(patientId).Patient, "Additional Treatment", date, input + Formatting.GetBr(3), true, DoctorID);
							string signature = Html.HtmlHelpers.GetSignature(DoctorID);
							html = Html.HtmlHelpers.ApplySignature(html, signature, false, null);
							// The document is marked signed only when the signature is non-empty,
							// and its HTML value is stored only when the insert returned a
							// positive id.
							int documentId = Db.InsertDocument(patientCaseId, 6, "html", new DateTime?(date), "Additional Treatment", signature.Length > 0, signature, 0);
							if (documentId > 0)
								Db.InsertDocumentValue(documentId, html, 0);
						}
						break;
					case "info":
						OnShowPatientMenu?.Invoke(this, new ZendeTor.IdEventArgs(patientId));
						break;
					case "docs":
					// "docs" and "data" share one case and branch on key. Each builds a form and
					// hands it to OnLoadForm subscribers instead of showing it here.
					case "data":
						if (key == "docs")
						{
							Document.DocumentsView documentsView = new Document.DocumentsView();
							ZendeTor.ControlForm form = Methods.InitializeForm(documentsView, "Documents for " + Db.PatientIdentifier(VisitPopupMenu.Values), true, true);
							documentsView.Initialize(DoctorID, patientId, CydeVo.DocType.Na, true, false, true);
							// The documents view's OnComplete is routed to the hosting form's
							// handler.
							documentsView.OnComplete += form.Ctrl_OnComplete;
							OnLoadForm?.Invoke(this, new ZendeTor.FormEventArgs(form));
						}
						else
						{
							SupportTools.VisitDataViewer visitDataViewer = new SupportTools.VisitDataViewer();
							ZendeTor.ControlForm form = Methods.InitializeForm(visitDataViewer, string.Format("Visit Data Viewer #{0}", GetVisitPopupId("VisitID")), true, true);
							visitDataViewer.Initialize(Convert.ToInt32(GetVisitPopupId("VisitID")), Db.DbConnStr);
							OnLoadForm?.Invoke(this, new ZendeTor.FormEventArgs(form));
						}
						break;
					case "doctor":
						{
							// Lets the user pick a provider from the scheduling doctor list, with
							// the visit's current doctorId preselected. A selection of 0, or the
							// same doctor, changes nothing.
							List<CydeVo.Model.Doctor> doctorListForSched = Db.GetDoctorListForSched();
							var searchPresenter = new Search.SearchPresenter("Change Provider", Methods.ObjListToDt(doctorListForSched, "", true), "", null, new List<Model.Cf>
							{
								new Model.Cf("Code"),
								new Model.Cf("Name")
							}, true, false, true, false, false, false, doctorId, "", null, false, false, false, false, true, 0, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", "");
							try
							{
								searchPresenter.Start("");
								if (searchPresenter.SelectedID > 0 && searchPresenter.SelectedID != doctorId)
								{
									// The appointment and the visit are updated independently,
									// each only when its own id is positive. A walk-in visit with
									// no appointment still gets its treating provider changed.
									if (appointId > 0)
										Db.UpdateAppointmentDoctorID(appointId, searchPresenter.SelectedID);
									if (visitId > 0)
										Db.UpdateVisitTreatProvID(Convert.ToInt32(GetVisitPopupId("VisitID")), Convert.ToInt32(searchPresenter.SelectedID < 0 ? 0 : searchPresenter.SelectedID));
									LoadAll(false);
									// For an appointment, the calendar is flagged for the next
									// timer tick. An AppointmentChanged message is published with
									// the whole appointment serialized as JSON, the payload form
									// that HandleMessage's AppointmentChanged branch deserializes.
									if (appointId > 0)
									{
										ReloadCalendar = true;
										var messageEventArgs = new ZendeTor.MessageEventArgs(Db.AppIdentity, Db.LocationID, ZendeTor.MessageType.AppointmentChanged)
										{
											ID = appointId,
											Payload = CydeVo.JsonHelpers.ToJson(Db.GetAppointment(appointId))
										};
										Db.UserData.MessagingCenter.HasMessage(messageEventArgs, true);
									}
								}
							}
							finally
							{
								// The search presenter is disposed in the finally block even when
								// Start or one of the updates throws.
								searchPresenter?.Dispose();
							}
							break;
						}
				}
			}
			catch (Exception e)
			{
				// Any failure ends the command silently for the user and is only logged under this
				// label.
				Methods.LogError("StackView.VisitPopupMenu_ToolClick", e.Message);
			}
		}

		/// <summary>
		/// Creates the schedule popup once and subscribes its ToolClick once; later calls reuse it
		/// and call HideButtons before adding buttons again. Every public property of the cached
		/// Appt whose ID equals the appointment's DataKey is stored under its property name, so
		/// GetSchedulePopupId("PatientID") reads it back.
		/// </summary>
		private void LoadScheduleFunc(Infragistics.Win.UltraWinSchedule.Appointment appt)
		{
			bool isNph = false;
			if (SchedulePopupMenu == null)
			{
				SchedulePopupMenu = new Common.PopupMenu();
				SchedulePopupMenu.ToolClick += SchedulePopupMenu_ToolClick;
				SchedulePopupMenu.Initialize("Calendar Options", Font);
			}
			SchedulePopupMenu.HideButtons();
			foreach (CydeVo.Model.Appt item in ApptsForList)
			{
				// The loop does not stop at the first match. With duplicate IDs, the last item's
				// values remain, and any NPH match adds the history button.
				if (item.ID == Convert.ToInt32(appt.DataKey))
				{
					foreach (System.Reflection.PropertyInfo propertyInfo in item.GetType().GetProperties())
						SchedulePopupMenu.SetValue(propertyInfo.Name, propertyInfo.GetValue(item));
					if (item.NPH)
						isNph = true;
				}
			}
			SchedulePopupMenu.AddButton("info", "Patient Menu", Methods.GetAppImage(ZendeTor.Images.Fa.Users));
			if (isNph)
				SchedulePopupMenu.AddButton("history", "View History", Methods.GetAppImage(ZendeTor.Images.Fa.LineChart));
			SchedulePopupMenu.ShowMenu(DayView);
		}

		private object GetSchedulePopupId(string code)
		{
			return SchedulePopupMenu.GetValue(code);
		}

		/// <summary>
		/// "info" raises OnShowPatientMenu and "history" raises OnShowHistory for the current
		/// VisitDate; any other key is ignored.
		/// </summary>
		private void HandleSchedPopupMenuToolClick(string key)
		{
			try
			{
				int patientId = Convert.ToInt32(GetSchedulePopupId("PatientID"));
				Convert.ToInt32(GetSchedulePopupId("ID"));
				if (key == "info")
				{
					OnShowPatientMenu?.Invoke(this, new ZendeTor.IdEventArgs(patientId));
					return;
				}
				if (key != "history")
					return;
				OnShowHistory?.Invoke(this, new ZendeTor.DateEventArgs(VisitDate, patientId));
			}
			catch (Exception e)
			{
				Methods.LogError("StackView.SchedulePopupMenu_ToolClick", e.Message);
			}
		}

		/// <summary>
		/// Messages for another location are dropped. Handling is bracketed by DisableTimer and
		/// EnableTimer, the same pair Timer1_Tick wraps around its reload work.
		/// </summary>
		private void MessagingCenter_HasMessage(object sender, ZendeTor.MessageEventArgs e)
		{
			if (IsDisposed)
				return;
			if (e.LocationID != Db.LocationID)
				return;
			DisableTimer();
			HandleMessage(e);
			EnableTimer();
		}

		/// <summary>
		/// Each message type has its own try block. A matching branch returns, so later blocks run
		/// only when the type didn't match, and an exception logs under that type's label and
		/// returns.
		/// </summary>
		private void HandleMessage(ZendeTor.MessageEventArgs e)
		{
			try
			{
				if (IsDisposed)
					return;
				if (e.MessageType == ZendeTor.MessageType.SignedIn)
				{
					if (ApptsForList == null)
						return;
					// Appointment ids come from e.ID when it is positive, otherwise from the
					// strings RemoveCommas yields from the payload. Only numeric, positive strings
					// are kept, so "12", "abc" and "0" leave just 12.
					var list = new List<int>();
					if (e.ID > 0)
					{
						list.Add(e.ID);
					}
					else if (e.Payload != null)
					{
						foreach (string text in CydeVo.Extensions.RemoveCommas(e.Payload.ToString(), false))
						{
							if (CydeVo.Extensions.IsNumeric(text) && Convert.ToInt32(text) > 0)
								list.Add(Convert.ToInt32(text));
						}
					}
					// An empty cache is filled for CurrentDate first, so a sign-in can mark
					// appointments that were not loaded yet. A null cache returns earlier and
					// marks nothing.
					if (ApptsForList.Count == 0)
						ApptsForList.AddRange(MySched.GetAppts(CurrentDate));
					bool calendarChanged = false;
					bool visitChanged = false;
					foreach (int aptId in list)
					{
						// A matched appointment becomes status "SI" with ApptStatusID 1 and always
						// flags a calendar reload.
						for (int i = ApptsForList.Count - 1; i >= 0; i--)
						{
							if (ApptsForList[i] != null && ApptsForList[i].ID == aptId)
							{
								calendarChanged = true;
								ApptsForList[i].Status = "SI";
								ApptsForList[i].ApptStatusID = 1;
								// A visit reload is flagged only when the appointment falls in the
								// visible visit range. With "all" checked this is VisitDateFrom to
								// VisitDateTo inclusive, so a range of day 1 to day 7 catches day
								// 3. Otherwise the date must equal VisitDate.
								if (VisitAllEditor.Checked)
								{
									if (ApptsForList[i].ApptDate >= VisitDateFrom && ApptsForList[i].ApptDate <= VisitDateTo)
										visitChanged = true;
								}
								else if (VisitDate == ApptsForList[i].ApptDate)
								{
									visitChanged = true;
								}
								// Only the first match from the end is updated for each id.
								break;
							}
						}
					}
					if (calendarChanged)
						ReloadCalendar = true;
					if (visitChanged)
						ReloadVisit = true;
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("StackView.Messaging.SignedIn", ex);
				return;
			}
			try
			{
				// An added appointment joins the cache only when its ApptDate equals CurrentDate.
				// It comes from the JSON payload, or from the database by e.ID only when the
				// payload is empty.
				if (e.MessageType == ZendeTor.MessageType.AppointmentAdded)
				{
					if (ApptsForList == null)
						ApptsForList = new List<CydeVo.Model.Appt>();
					CydeVo.Model.Appt appt = null;
					if (e.Payload != null && e.Payload.ToString().Length > 0)
					{
						// A payload that fails to parse is swallowed and leaves appt null, so
						// nothing is added and the database is not consulted.
						try
						{
							appt = CydeVo.JsonHelpers.CreateFromJsonString<CydeVo.Model.Appt>(e.Payload.ToString());
						}
						catch (Exception)
						{
						}
						if (appt != null && appt.ApptDate == CurrentDate)
						{
							ApptsForList.Add(appt);
							ReloadCalendar = true;
							return;
						}
					}
					else if (e.ID > 0)
					{
						appt = Db.GetAppt(e.ID);
					}
					if (appt != null && appt.ApptDate == CurrentDate)
					{
						ApptsForList.Add(appt);
						ReloadCalendar = true;
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("StackView.Messaging.ApptAdded", ex);
				return;
			}
			try
			{
				if (e.MessageType == ZendeTor.MessageType.AppointmentChanged)
				{
					if (ApptsForList == null)
						return;
					CydeVo.Model.Appt changedAppt = null;
					if (e.Payload != null && e.Payload.ToString().Length > 0)
					{
						// The payload holds a full Appointment. It becomes an Appt, with the
						// patient loaded, only when dated CurrentDate; otherwise changedAppt stays
						// null and the cache is left as it is.
						CydeVo.Model.Appointment appointment = CydeVo.JsonHelpers.CreateFromJsonString<CydeVo.Model.Appointment>(e.Payload.ToString());
						if (appointment.ApptDate == CurrentDate)
							changedAppt = new CydeVo.Model.Appt(appointment, Db.GetPatient(appointment.PatientID).Patient);
					}
					else if (e.ID > 0)
					{
						changedAppt = Db.GetAppt(e.ID);
					}
					if (changedAppt != null)
					{
						// Scans from the end; a match is passed with the new data to
						// Db.UpdateAppointment. If index 0 is reached without a match, the
						// appointment is appended when dated CurrentDate. For cached IDs [4, 9], a
						// change to 5 is appended at i = 0, while a change to 4 matches at i = 0
						// before the append check.
						for (int i = ApptsForList.Count - 1; i >= 0; i += -1)
						{
							if (ApptsForList[i].ID == changedAppt.ID)
							{
								Db.UpdateAppointment(ApptsForList[i], changedAppt);
								ReloadCalendar = true;
								break;
							}
							if (i == 0 && changedAppt.ApptDate == CurrentDate)
							{
								ApptsForList.Add(changedAppt);
								ReloadCalendar = true;
							}
						}
						// An empty cache has no step to scan, so the appointment is appended here.
						if (ApptsForList.Count == 0 && changedAppt.ApptDate == CurrentDate)
						{
							ApptsForList.Add(changedAppt);
							ReloadCalendar = true;
						}
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("StackView.Messaging.ApptUpdated", ex);
				return;
			}
			try
			{
				// An id of 0 is ignored; otherwise the last cached appointment with that id is
				// removed and the calendar is flagged.
				if (e.MessageType == ZendeTor.MessageType.AppointmentDeleted)
				{
					if (ApptsForList == null)
						return;
					if (e.ID == 0)
						return;
					for (int i = ApptsForList.Count - 1; i >= 0; i += -1)
					{
						if (ApptsForList[i].ID == e.ID)
						{
							ApptsForList.RemoveAt(i);
							ReloadCalendar = true;
							break;
						}
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("StackView.Messaging.ApptDeleted", ex);
				return;
			}
			try
			{
				if (e.MessageType == ZendeTor.MessageType.RoomChanged)
				{
					if (e.Payload == null)
						return;
					// The payload carries an appointment id and a room description. The first grid
					// row with that appointment id gets its Room cell set.
					CydeVo.IdAndDesc idAndDesc = CydeVo.JsonHelpers.CreateFromJsonString<CydeVo.IdAndDesc>(e.Payload.ToString());
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in VisitGrid.Rows)
					{
						if (gridRow.GAppointID() == idAndDesc.ID)
						{
							gridRow.SetGridRowValue("Room", idAndDesc.Description);
							break;
						}
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("StackView.Messaging.RoomChanged", ex);
				return;
			}
			try
			{
				// Every row with the message's visit date and patient case is touched. TH goes
				// from 0 to 1 only, so a row already at 2 from TherapyComplete keeps 2. A null
				// e.Date throws and is logged.
				if (e.MessageType == ZendeTor.MessageType.TherapyLogClockOp)
				{
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in VisitGrid.Rows)
					{
						if (gridRow.GVisitDate() == e.Date.Value && gridRow.GPatientCaseID() == e.PatientCaseID)
						{
							if (gridRow.GInt("TH") == 0)
								gridRow.SetGridRowValue("TH", 1);
							gridRow.Update();
						}
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("StackView.Messaging.TherapyLogClockOp", ex);
				return;
			}
			try
			{
				if (e.MessageType == ZendeTor.MessageType.TherapyComplete)
				{
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in VisitGrid.Rows)
					{
						if (gridRow.GVisitDate() == e.Date.Value && gridRow.GPatientCaseID() == e.PatientCaseID)
						{
							// Completion sets TH to 2 on every matching row, whatever its previous
							// value.
							gridRow.SetGridRowValue("TH", 2);
							gridRow.Update();
						}
					}
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("StackView.Messaging.TherapyComplete", ex);
			}
		}

		/// <summary>
		/// Stops the reload timer when the hosting form starts closing.
		/// </summary>
		private void ParentForm_Closing(object sender, FormClosingEventArgs e)
		{
			Timer1.Enabled = false;
		}

		private void Search_OnShowWaitCursor(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
		}

		/// <summary>
		/// Performs the work flagged by message handling: the calendar first, then the full visit
		/// reload. Each flag is cleared after its work, with the timer disabled for the duration.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			DisableTimer();
			if (ReloadCalendar)
			{
				RefreshDoctorCalendar();
				ReloadCalendar = false;
			}
			if (ReloadVisit)
			{
				LoadAll(false);
				ReloadVisit = false;
			}
			EnableTimer();
		}

		private void CalendarPanel_SizeChanged(object sender, EventArgs e)
		{
			// While Loading, size changes come from restoring the layout, so they are not saved
			// back as the user's width.
			if (Loading)
				return;
			Db.UpdateUserSetting(EhrCalendarWidthParm, CalendarPanel.Width.ToString());
		}

		/// <summary>
		/// Styles each calendar appointment from the cached Appt with the same ID. A negative
		/// DataKey gets only a black bar, and no match leaves the default look.
		/// </summary>
		private void CalInfo_AppointmentDataInitialized(object sender, Infragistics.Win.UltraWinSchedule.AppointmentDataInitializedEventArgs e)
		{
			int apptId = Convert.ToInt32(e.Appointment.DataKey);
			if (apptId < 0)
			{
				e.Appointment.BarColor = Color.Black;
				return;
			}
			IEnumerable<CydeVo.Model.Appt> matches = ApptsForList.Where(x => x.ID == apptId);
			if (matches.Any<CydeVo.Model.Appt>())
			{
				e.Appointment.BarColor = Methods.GetArgbColor(matches.First<CydeVo.Model.Appt>().Color);
				e.Appointment.Appearance.FontData.Strikeout = (matches.First<CydeVo.Model.Appt>().Noappt ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False);
				e.Appointment.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
				e.Appointment.Appearance.Image = GetApptStatusImage(matches.First<CydeVo.Model.Appt>().Status, matches.First<CydeVo.Model.Appt>().StartDateTime, matches.First<CydeVo.Model.Appt>().ID);
				// The NPH background (light green when complete, light yellow otherwise) takes
				// precedence over all other backgrounds.
				if (matches.First<CydeVo.Model.Appt>().NPH)
				{
					e.Appointment.Appearance.BackColor = (matches.First<CydeVo.Model.Appt>().NPHcomplete ? Color.LightGreen : Color.LightYellow);
					return;
				}
				// For non-Spec appointments dated today or later, the checks run in order with the
				// first hit winning. With MandExam on, NP is yellow, then RE is orange; with
				// HighlightNoFutureAppts on, zero FutureAppts is pink.
				if (!matches.First<CydeVo.Model.Appt>().Spec)
				{
					if (MandExam && matches.First<CydeVo.Model.Appt>().ApptDate >= DateTime.Now.Date && matches.First<CydeVo.Model.Appt>().NP)
					{
						e.Appointment.Appearance.BackColor = Color.Yellow;
						return;
					}
					if (MandExam && matches.First<CydeVo.Model.Appt>().ApptDate >= DateTime.Now.Date && matches.First<CydeVo.Model.Appt>().RE)
					{
						e.Appointment.Appearance.BackColor = Color.Orange;
						return;
					}
					if (HighlightNoFutureAppts && matches.First<CydeVo.Model.Appt>().ApptDate >= DateTime.Now.Date && matches.First<CydeVo.Model.Appt>().FutureAppts == 0)
						e.Appointment.Appearance.BackColor = Formatting.GetPinkColor();
				}
			}
		}

		private void CalInfo_AppointmentDataError(object sender, Infragistics.Win.UltraWinSchedule.AppointmentDataErrorEventArgs e)
		{
			// Calendar data errors are logged without showing the control's message box.
			e.ShowMessageBox = false;
			Methods.LogError("StackView.AppointmentDataError", e.Message);
		}

		/// <summary>
		/// A double-click on an empty slot starts a new visit with patient and case 0, at a time
		/// Tcd builds from the active day's date and the slot's start time. A double-click on an
		/// appointment does nothing.
		/// </summary>
		private void DayView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (DayView.GetAppointmentFromPoint(e.X, e.Y) == null)
			{
				this.ShowWaitCursor();
				Infragistics.Win.UltraWinSchedule.TimeSlot timeSlotFromPoint = DayView.GetTimeSlotFromPoint(e.Location);
				if (timeSlotFromPoint != null)
					StartNewVisit(0, 0, new DateTime?(CydeVo.Extensions.Tcd(CalInfo.ActiveDay.Date, timeSlotFromPoint.StartTime)));
				this.ShowDefaultCursor();
			}
		}

		private void DayView_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			// The calendar's own tooltip is cancelled; entering an appointment shows its subject,
			// time and note here instead, and MouseLeaveElement clears it.
			if (!(e.Element is Infragistics.Win.UltraWinSchedule.DayView.AppointmentUIElement element) || element.Appointment == null)
				return;
			Infragistics.Win.UltraWinSchedule.Appointment appt = element.Appointment;
			// The tooltip text is the start and end as short times, for example "9:00 AM - 9:30
			// AM" in en-US, with the Description on a second line when present; the Subject is
			// passed as well.
			string text = appt.StartDateTime.ToShortTimeString() + " - " + appt.EndDateTime.ToShortTimeString();
			if (!string.IsNullOrEmpty(appt.Description))
				text += Environment.NewLine + appt.Description;
			Formatting.SetTooltip(ToolTipManager, DayView, text, appt.Subject, true);
		}

		private void DayView_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (!(e.Element is Infragistics.Win.UltraWinSchedule.DayView.AppointmentUIElement))
				return;
			// Leaving an appointment element clears the text set on entry.
			Formatting.SetTooltip(ToolTipManager, DayView, "", "", true);
		}

		private void DayView_BeforeAppointmentToolTipDisplayed(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentToolTipDisplayedEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Editing, moving and resizing are cancelled, so the calendar can't change appointments
		/// directly; changes go through the popup or messages.
		/// </summary>
		private void DayView_BeforeAppointmentEdited(object sender, Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventArgs e)
		{
			e.Cancel = true;
		}

		private void DayView_BeforeAppointmentsMoved(object sender, Infragistics.Win.UltraWinSchedule.CancelableAppointmentsEventArgs e)
		{
			e.Cancel = true;
		}

		private void DayView_BeforeAppointmentResized(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentResizedEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Only a right-button release over an appointment opens the schedule popup.
		/// </summary>
		private void DayView_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}
			Infragistics.Win.UltraWinSchedule.Appointment appointmentFromPoint = DayView.GetAppointmentFromPoint(e.X, e.Y);
			if (appointmentFromPoint == null)
			{
				return;
			}
			LoadScheduleFunc(appointmentFromPoint);
		}

		private void ScoreboardPanel_SizeChanged(object sender, EventArgs e)
		{
			if (Loading)
				return;
			// Saved the same way as the calendar width, and skipped while Loading.
			Db.UpdateUserSetting(EhrScoreboardWidthParm, ScoreboardPanel.Width.ToString());
		}

		private void ScoreboardPresenter_Disposed(object sender, EventArgs e)
		{
			// Detaches the handlers this view attached to the scoreboard presenter and its view
			// once the presenter is disposed.
			ScoreboardPresenter.OnShowSetup -= ScoreboardPresenter_ShowSetup;
			ScoreboardPresenter.OnNoStats -= ScoreboardPresenter_NoStats;
			ScoreboardPresenter.View.OnCollapse -= ScoreboardView_OnCollapse;
		}

		private void ScoreboardPresenter_NoStats(object sender, EventArgs e)
		{
			// With no statistics, both the panel and the button that would re-expand it are
			// hidden.
			ScoreboardPanel.Visible = false;
			ExpandScoreboardButton.Visible = false;
		}

		private void ScoreboardPresenter_ShowSetup(object sender, EventArgs e)
		{
			var scoreboardSetupPresenter = new Scoreboard.ScoreboardSetupPresenter();
			ZendeTor.ControlForm form = Methods.InitializeForm(scoreboardSetupPresenter.View, "Scoreboard Setup", true, true);
			scoreboardSetupPresenter.LoadData(0);
			OnLoadForm?.Invoke(this, new ZendeTor.FormEventArgs(form));
		}

		private void ScoreboardView_OnCollapse(object sender, EventArgs e)
		{
			ScoreboardPanel.Visible = false;
			RightSplitter.Visible = false;
			ExpandScoreboardButton.Visible = true;
			// Collapsing is persisted as the user setting "ShowEhrScoreboard" = "False".
			Db.UpdateUserSetting("ShowEhrScoreboard", "False");
		}

		private void StackDataViewer_ShowVisitData(object sender, ZendeTor.IntEventArgs e)
		{
			SupportTools.VisitDataViewer visitDataViewer = new SupportTools.VisitDataViewer();
			ZendeTor.ControlForm form = Methods.InitializeForm(visitDataViewer, "Visit Data Viewer #" + e.Value.ToString(), true, true);
			visitDataViewer.Initialize(e.Value, Db.DbConnStr);
			OnLoadForm?.Invoke(this, new ZendeTor.FormEventArgs(form));
		}

		private void ThreeMonthAviCalculator_OnComplete(object sender, ZendeTor.DecimalEventArgs e)
		{
			// Creates OverdueVisits if needed so its Total can be set. LoadStats runs with
			// ThreeMonthAviCalculated already true, then the calculator is disposed unless already
			// disposed and the reference is cleared.
			if (OverdueVisits == null)
				OverdueVisits = new CydeVo.ValueAndTotal();
			OverdueVisits.Total = e.Value;
			ThreeMonthAviCalculated = true;
			LoadStats();
			if (!ThreeMonthAviCalculator.Disposed)
				ThreeMonthAviCalculator.Dispose();
			ThreeMonthAviCalculator = null;
		}

		private void OverdueVisitsPresenter_OnFinished(object sender, EventArgs e)
		{
			// Finishing clears the overdue data and hides the panel, while an exclusion only
			// clears the data.
			OverdueVisits = null;
			HideOverdueVisits();
		}

		private void OverdueVisitsPresenter_OnExcluded(object sender, EventArgs e)
		{
			OverdueVisits = null;
		}

		private void OverdueVisitsPresenter_OnShowPatientMenu(object sender, ZendeTor.IdEventArgs e)
		{
			OnShowPatientMenu?.Invoke(this, e);
		}

		private void OverdueVisitsPresenter_OnLoadVisit(object sender, ZendeTor.IdAndDateEventArgs e)
		{
			try
			{
				// Exactly one visit for the patient and date starts directly. Zero or several open
				// a "Select Case" search, and a chosen row starts its visit with e.Date rather
				// than a date read from the row. Closing the search without a selection starts
				// nothing.
				List<CydeVo.Model.PatientVisit> patientVisitListForPatient = Db.GetPatientVisitListForPatient(e.ID, e.Date);
				if (patientVisitListForPatient.Count == 1)
				{
					CydeVo.Model.PatientVisit patientVisit = patientVisitListForPatient[0];
					StartVisit(patientVisit.VisitID, patientVisit.PatientCaseID, Formatting.PatientName(patientVisit.FirstName, patientVisit.LastName, patientVisit.NickName), patientVisit.VisitDate, patientVisit.VisitType, patientVisit.CaseGroupID, patientVisit.VisitCodeID, patientVisit.DoctorID, patientVisit.TreatProvID);
				}
				else
				{
					var searchPresenter = new Search.SearchPresenter("Select Case", Methods.ObjListToDt(patientVisitListForPatient, "", true), "", null, new List<Model.Cf>()
					{
						new Model.Cf("VisitCode", "Visit Code"),
						new Model.Cf("Case")
					}, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", "");
					try
					{
						searchPresenter.Start("");
						if (searchPresenter.SelectedRow != null)
						{
							DataRow selectedRow = searchPresenter.SelectedRow;
							StartVisit(selectedRow.RVisitID(), selectedRow.RPatientCaseID(), Formatting.PatientName(selectedRow.RFirstName(), selectedRow.RLastName(), selectedRow.RNickname()), e.Date, selectedRow.RString("VisitType"), selectedRow.RInt("CaseGroupID"), selectedRow.RInt("VisitCodeID"), selectedRow.RInt("DoctorID"), selectedRow.RInt("TreatProvID"));
						}
					}
					finally
					{
						searchPresenter?.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("StackView.OverdueVisitsPresenter_OnLoadVisit", ex);
			}
		}

		private void VisitAllEditor_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			LoadVisitView();
			this.ShowDefaultCursor();
		}

		private void VisitCompleteEditor_CheckedChanged(object sender, EventArgs e)
		{
			// Reapplies FilterVisitComplete to the rows already in the grid without reloading
			// data, unlike the "all" checkbox, which reloads the visit view.
			this.ShowWaitCursor();
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in VisitGrid.Rows)
			{
				FilterVisitComplete(gridRow);
			}
			this.ShowDefaultCursor();
		}

		private void SignedInOnlyEditor_CheckedChanged(object sender, EventArgs e)
		{
			if (Loading)
				return;
			this.ShowWaitCursor();
			LoadAll(false);
		}

		private void SearchEditor_TextChanged(object sender, ZendeTor.TextEventArgs e)
		{
			// Typing and an explicit search apply the same Contains filter to the visit grid;
			// Clear applies it with an empty string.
			Ultra.FilterGrid(VisitGrid, e.Value, Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, false);
		}

		private void SearchEditor_Search(object sender, ZendeTor.TextEventArgs e)
		{
			Ultra.FilterGrid(VisitGrid, e.Value, Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, false);
		}

		private void SearchEditor_Clear(object sender, EventArgs e)
		{
			Ultra.FilterGrid(VisitGrid, "", Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, false);
		}

		private void VisitDateEditor_DateChanged(object sender, EventArgs e)
		{
			DateChange();
		}

		private void VisitDateRangeEditor_DateChanged(object sender, EventArgs e)
		{
			if (Loading)
				return;
			// A range change is ignored while Loading, or when the end date is earlier than the
			// start date.
			if (DateTo.HasValue && DateTo.Value < DateFrom.Value)
				return;
			DateChange();
		}

		private void FilterDoctorCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (Loading)
				return;
			this.ShowWaitCursor();
			try
			{
				// The setting is saved on a background task while LoadAll continues at once. The
				// try only surrounds starting the task, not the save itself.
				Task.Run(() =>
				{
					Db.UpdateUserSetting("FilterProvider", FilterDoctorCheckBox.Checked.ToString());
				});
			}
			catch (Exception)
			{
			}
			LoadAll(false);
			this.ShowDefaultCursor();
		}

		private void Documents_LoadForm(object sender, ZendeTor.FormEventArgs e)
		{
			// Forwards a form raised by the documents view to this view's OnLoadForm subscribers.
			OnLoadForm?.Invoke(this, e);
		}
	}
}
