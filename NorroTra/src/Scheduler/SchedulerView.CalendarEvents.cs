/*
 * Event handlers for the scheduler's day, week and month views, its two calendar-info components,
 * the cluster-booking grid, the explorer bar and the visit-code filter grid. Mouse handlers record
 * the pointed-at time slot, owner and appointment in shared fields such as LastTimeSlot, TimeSlot,
 * LastApptId and PopupToolID, which later popup and edit actions read. Each appointment is styled
 * as it is bound, using the SchedAppt that MySched returns for its DataKey. Drags, resizes and
 * cluster-book moves write the new times back through MySched. A change of active day raises
 * ChangingDays while lists reload, so the selection handler ignores the selection churn this
 * causes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Threading;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZalmeTec;
using NorroTra.Modules.Common;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinDataSource;

namespace NorroTra.Modules.Scheduler
{
    using Appointment = Infragistics.Win.UltraWinSchedule.Appointment;
    using Day = Infragistics.Win.UltraWinSchedule.Day;
    public partial class SchedulerView : UserControl, ISchedulerView
	{
		/// <summary>
		/// Hides the appointment list and stores the user setting as the string "False", with
		/// Loading raised only for the duration of the collapse.
		/// </summary>
		private void ScoreboardView_OnCollapse(object sender, EventArgs e)
		{
			Loading = true;
			CollapseApptList();
			TheUser.UpdateUserSetting("ShowApptList", "False");
			Loading = false;
		}

		/// <summary>
		/// Keeps the last non-null slot under the pointer, so a right-click where no slot resolves
		/// can fall back to it; any exception from the lookup clears it.
		/// </summary>
		private void DayView_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				if (DayView.GetTimeSlotFromPoint(e.X, e.Y) != null)
				{
					LastTimeSlot = DayView.GetTimeSlotFromPoint(e.X, e.Y);
				}
			}
			catch
			{
				LastTimeSlot = null;
			}
		}

		/// <summary>
		/// Right-click handler shared by all three views; it decides which popup items are visible
		/// for the clicked appointment or slot, then shows the menu over the view that raised the
		/// event.
		/// </summary>
		private void ScheduleControl_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			// Zero means "no appointment", so ids from an earlier popup cannot leak into this one.
			PopupToolID = 0;
			ListPopupPatientID = 0;
			SchedPopupPatientID = 0;

			Appointment CurrentAppointment = null;
			TimeSlot CurrentTimeSlot = null;

			HideAllPopupTools();
			Control sched = null;

			// Only the day view resolves a time slot and owner; in week and month views
			// CurrentTimeSlot stays null, which later hides "new" and "newpt".
			if (sender == DayView)
			{
				CurrentAppointment = DayView.GetAppointmentFromPoint(e.X, e.Y);
				CurrentTimeSlot = DayView.GetTimeSlotFromPoint(e.X, e.Y);

				if (CurrentTimeSlot == null)
				{
					CurrentTimeSlot = LastTimeSlot;
				}

				Point pt = new Point(e.X, e.Y);
				OwnerFromPoint(pt);

				if (CurrentAppointment != null)
				{
					LastApptId = Convert.ToInt32(CurrentAppointment.DataKey);
				}
				TimeSlot = CurrentTimeSlot;
				sched = DayView;
				PopupMenu.Tools["new"].SharedProps.Visible = true;
				PopupMenu.Tools["newpt"].SharedProps.Visible = true;
			}
			else if (sender == WeekView)
			{
				CurrentAppointment = WeekView.GetAppointmentFromPoint(e.X, e.Y);
				sched = WeekView;
			}
			else if (sender == MonthView)
			{
				CurrentAppointment = MonthView.GetAppointmentFromPoint(e.X, e.Y);
				sched = MonthView;
			}

			if (sender == DayView && CurrentAppointment == null && CurrentTimeSlot == null && LastTimeSlot != null)
			{
				PopupMenu.ShowMenu(sched);
				return;
			}

			// Every flag defaults to hiding its item; NPHcompleted defaults to true so the history
			// caption carries no "(incomplete)" suffix when there is no appointment.
			bool BCS = false;
			bool SignedIn = false;
			bool ShowDailyNote = false;
			bool HasHistory = false;
			bool NPH = false;
			bool NPHcompleted = true;
			bool IntakeForm = false;

			SchedAppt sa = null;

			if (CurrentAppointment != null)
			{
				PopupToolID = Convert.ToInt32(CurrentAppointment.DataKey);
				sa = MySched.GetSchedAppt(PopupToolID);

				if (sa != null)
				{
					SchedPopupPatientID = sa.PatientID;
					// The two branches are exclusive, so an appointment with status "SI" never
					// gets BCS, and the "noshow" test below reduces to BCS && !ShowDailyNote.
					if (new[] { "", "NS", "CW" }.Contains(sa.ApptStatus))
					{
						BCS = true;
					}
					else if (sa.ApptStatus == "SI")
					{
						SignedIn = true;
					}
					// True only for appointments dated after today; for example, an appointment
					// tomorrow with status "NS" shows "signin" but not "noshow".
					ShowDailyNote = sa.ApptDate > DateTime.Now.Date;
					HasHistory = sa.HasHistory;
					NPH = sa.NPH;
					NPHcompleted = sa.NPHcomplete;
					IntakeForm = sa.IntakeForm;
				}
			}

			PopupMenu.Tools["signin"].SharedProps.Visible = BCS;
			PopupMenu.Tools["new"].SharedProps.Visible = (CurrentTimeSlot != null);
			PopupMenu.Tools["newpt"].SharedProps.Visible = (CurrentTimeSlot != null);
			PopupMenu.Tools["noshow"].SharedProps.Visible = BCS && !SignedIn && !ShowDailyNote;
			PopupMenu.Tools["resched"].SharedProps.Visible = PopupToolID > 0;
			PopupMenu.Tools["cancel"].SharedProps.Visible = PopupToolID > 0;
			// Offered only to a system user, for visit type "NP", at a location where IsGhl is
			// true, and only while the appointment has no GHLAppointmentId yet.
			PopupMenu.Tools["ghl"].SharedProps.Visible = (sa != null && TheUser.SysUser && sa.VisitType == "NP" && MyLoc.IsGhl() && string.IsNullOrEmpty(sa.GHLAppointmentId));
			PopupMenu.Tools["edit"].SharedProps.Visible = PopupToolID > 0;
			PopupMenu.Tools["history"].SharedProps.Visible = (HasHistory || NPH);
			// An NPH appointment with NPHcomplete false gets the caption "View History
			// (incomplete)"; every other case gets "View History".
			PopupMenu.Tools["history"].SharedProps.Caption = (NPH && !NPHcompleted ? "View History (incomplete)" : "View History");
			PopupMenu.Tools["intake"].SharedProps.Visible = IntakeForm;
			PopupMenu.Tools["daily_note"].SharedProps.Visible = SignedIn;
			PopupMenu.Tools["pp"].SharedProps.Visible = PopupToolID > 0;
			PopupMenu.Tools["ra"].SharedProps.Visible = PopupToolID > 0 && sa != null && sa.VisitType == "RA";
			PopupMenu.Tools["info"].SharedProps.Visible = PopupToolID > 0;
			PopupMenu.Tools["enc"].SharedProps.Visible = PopupToolID > 0 && !Shiitake;

			// sa is null both for clicks on empty space and for appointments MySched cannot find,
			// so every phone item is hidden.
			if (sa == null)
			{
				PopupMenu.Tools["sms"].SharedProps.Visible = false;
				PopupMenu.Tools["mobile_phone"].SharedProps.Visible = false;
				PopupMenu.Tools["home_phone"].SharedProps.Visible = false;
				PopupMenu.Tools["work_phone"].SharedProps.Visible = false;
			}
			else
			{
				// A phone item appears only when its number is non-empty, and its caption is the
				// number with a suffix, such as "555-0100 (mobile)"; SMS additionally needs
				// TwoWaySms enabled at the user's location.
				PopupMenu.Tools["sms"].SharedProps.Visible = (sa.CellPhone.Length > 0) && TheUser.Location.TwoWaySms;
				PopupMenu.Tools["mobile_phone"].SharedProps.Visible = sa.CellPhone.Length > 0;
				PopupMenu.Tools["mobile_phone"].SharedProps.Caption = sa.CellPhone + " (mobile)";
				PopupMenu.Tools["home_phone"].SharedProps.Visible = sa.HomePhone.Length > 0;
				PopupMenu.Tools["home_phone"].SharedProps.Caption = sa.HomePhone + " (home)";
				PopupMenu.Tools["work_phone"].SharedProps.Visible = sa.WorkPhone.Length > 0;
				PopupMenu.Tools["work_phone"].SharedProps.Caption = sa.WorkPhone + " (work)";
			}

			PopupMenu.ShowMenu(sched);
		}

		/// <summary>
		/// Both calendar infos move to the clicked day, the selection is replaced by that one date,
		/// and the day tab is brought up.
		/// </summary>
		private void ScheduleControl_MoreActivityIndicatorClicked(object sender, MoreActivityIndicatorClickedEventArgs e)
		{
			Day d = e.Day;
			DateTime dt = d.Date;

			CalInfo.ActiveDay = CalInfo2.ActiveDay = d;
			CalInfo.SelectedDateRanges.Clear();
			CalInfo.SelectedDateRanges.Add(dt);
			ViewTabControl.Tabs["day"].Selected = true;
		}

		/// <summary>
		/// In-place editing is always cancelled.
		/// </summary>
		private void ScheduleControl_BeforeAppointmentEdit(object sender, BeforeAppointmentEditEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Each owner's setup depends on the current OwnerView.
		/// </summary>
		private void CalInfo_OwnerDataInitialized(object sender, OwnerDataInitializedEventArgs e)
		{
			Helpers.InitializeOwner(e.Owner, OwnerView);
		}

		/// <summary>
		/// Runs as each appointment is bound; the SchedAppt found by DataKey decides bar colour,
		/// strikeout, status image, background and description, and any exception is logged rather
		/// than thrown.
		/// </summary>
		private void CalInfo_AppointmentDataInitialized(object sender, AppointmentDataInitializedEventArgs e)
		{
			try
			{
				// Binding can still raise this event once the day view is disposed; styling stops
				// there.
				if (DayView.IsDisposed)
				{
					return;
				}

				SchedAppt sa = MySched.GetSchedAppt(Convert.ToInt32(e.Appointment.DataKey));

				if (sa == null)
				{
					return;
				}

				SetApptBarColor(e.Appointment, Methods.GetArgbColor(sa.IColor));

				// Strikeout is set in both branches, so it depends only on sa.Noappt.
				if (sa.Noappt)
				{
					SetApptStrikeout(e.Appointment, DefaultableBoolean.True);
				}
				else
				{
					SetApptStrikeout(e.Appointment, DefaultableBoolean.False);
				}

				e.Appointment.Appearance.ImageHAlign = HAlign.Right;
				e.Appointment.Appearance.Image = GetApptStatusImage(sa.ApptStatus, sa.ApptDateTime, sa.ID, sa.Web);

				// Background precedence is NPH or intake form first (light yellow while NPH is
				// incomplete, else light green), then guest (green with white text), then non-Spec
				// rules: yellow or orange from MandExamOnSched for today or later, or pink when
				// FutureAppts is exactly 0. A null FutureAppts never turns pink.
				if (sa.NPH || sa.IntakeForm)
				{
					e.Appointment.Appearance.BackColor = sa.NPH && !sa.NPHcomplete ? Color.LightYellow : Color.LightGreen;
				}
				else if (sa.Guest)
				{
					e.Appointment.Appearance.BackColor = Color.Green;
					e.Appointment.Appearance.ForeColor = Color.White;
				}
				else if (!sa.Spec)
				{
					if (MandExamOnSched && sa.ApptDate >= DateTime.Now.Date && sa.NP)
					{
						e.Appointment.Appearance.BackColor = Color.Yellow;
					}
					else if (MandExamOnSched && sa.ApptDate >= DateTime.Now.Date && sa.RE)
					{
						e.Appointment.Appearance.BackColor = Color.Orange;
					}
					else if (HighlightNoFutureAppts && sa.FutureAppts != null && sa.FutureAppts.Value == 0)
					{
						e.Appointment.Appearance.BackColor = Formatting.GetPinkColor();
					}
				}

				// The note becomes the description that the day view's tooltip shows on hover.
				e.Appointment.Description = sa.Note;
			}
			catch (Exception ex)
			{
				Methods.LogError("SchedulerView.CalInfo_AppointmentDataInitialized", ex);
			}
		}

		private void CalInfo_AppointmentDataError(object sender, AppointmentDataErrorEventArgs e)
		{
			// The calendar's own message box is suppressed, and the error is only logged.
			e.ShowMessageBox = false;
			Methods.LogError("SchedulerView.AppointmentDataError", e.Message);
		}

		private void CalInfo_AfterSelectedAppointmentsChange(object sender, EventArgs e)
		{
			// Reloading during a day change alters the selection; ChangingDays keeps that from
			// overwriting the remembered appointment and slot.
			if (ChangingDays)
			{
				return;
			}

			if (CalInfo.SelectedAppointments.Count == 0)
			{
				return;
			}

			// Only the first selected appointment is used; its owner and start time set
			// TimeSlotOwner and TimeSlot, and the today list is synced to it.
			if (CalInfo.SelectedAppointments[0].DataKey.ToString().IsNumeric())
			{
				LastApptId = Convert.ToInt32(CalInfo.SelectedAppointments[0].DataKey);
			}
			TimeSlotOwner = CalInfo.SelectedAppointments[0].OwnerKey;
			TimeSlot = DayView.GetTimeSlotFromTime(CalInfo.SelectedAppointments[0].StartDateTime);

			SelectApptInTodayView(Convert.ToInt32(CalInfo.SelectedAppointments[0].DataKey));
		}

		private void CalInfo_BeforeDisplayAppointmentDialog(object sender, DisplayAppointmentDialogEventArgs e)
		{
			try
			{
				// The built-in dialog is cancelled up front, so it stays suppressed even when a
				// later step returns early or throws.
				e.Cancel = true;

				if (e.Appointment.DataKey == null)
				{
					return;
				}

				// Both limits and the start time are parsed from time-only strings, so the
				// comparison works on time of day alone.
				StartTimeMorning = Convert.ToDateTime("5:00 AM");
				StartTimeEvening = Convert.ToDateTime("6:00 PM");

				// An appointment starting at 4:30 AM gets the tooltip and no edit dialog, one at
				// 6:30 PM is ignored silently, and one starting at exactly 6:00 PM still opens.
				if (Convert.ToDateTime(e.Appointment.StartDateTime.ToShortTimeString()) < StartTimeMorning)
				{
					Formatting.SetTooltip(ToolTipManager, DayView, "Cannot set appointment in this time slot", "Scheduler");
					return;
				}

				if (Convert.ToDateTime(e.Appointment.StartDateTime.ToShortTimeString()) > StartTimeEvening)
				{
					return;
				}

				EditAppointment(Convert.ToInt32(e.Appointment.DataKey));
			}
			catch (Exception ex)
			{
				Methods.WriteEx(ex, "SchedulerView.CalInfo_BeforeDisplayAppointmentDialog");
			}
		}

		private void CalInfo_AfterActiveDayChanged(object sender, AfterActiveDayChangedEventArgs e)
		{
			this.ShowWaitCursor();

			// Keeps the second calendar info on the same date as the first.
			CalInfo2.ActiveDay = CalInfo2.GetDay(CalInfo.ActiveDay.Date, true);
			// Raised before any list reloads and cleared only at the end of the method.
			this.ChangingDays = true;
			TodayView.ClearList();

			List<CodeAndDesc> patsToday = MySched.LoadApptsForList(CurrentDate,true);

			// Suggestions are sent only when the day being shown is today.
			if (CurrentDate.Date == DateTime.Now.Date)
			{
				TheUser.MainPresenter.AddSuggestions(patsToday);
			}

			// Appointments are reloaded only when CurrentDate lies outside the cached range
			// Item1..Item2; inside it, when cluster booking is on, the cluster book is rebuilt
			// from the cached appointments for that date.
			if (CurrentDate < MySched.ApptForSchedDateRange.Item1 || CurrentDate > MySched.ApptForSchedDateRange.Item2)
			{
				MySched.LoadApptsForSched(CurrentDate);
			}
			else if (ClusterBookingOn)
			{
				ClusterBook.Initialize(CurrentDate, TheUser.Location.GetClusterBookSettings(), TheUser.Location.GetDoctorsForSched(), TheUser.Location.GetClusterBookDefaultVisitCodeId());
				ClusterBook.AddAppts(MySched.ApptsForSched.Where(x => x.ApptDate == CurrentDate).ToList());
			}

			this.LoadVisitCodeAndDoctorLists();
			this.SetVisibleTimeSlots();
			this.SetTitle();

			// Today scrolls to the current time; any other date scrolls to its earliest
			// appointment by StartTime, and a day with no appointments does not scroll.
			if (CurrentDate == DateTime.Now.Date)
			{
				DayView.EnsureTimeSlotVisible(DateTime.Now, true);
			}
			else if (MySched.ApptsForSched.Count > 0 && MySched.ApptsForSched.Where(x => x.ApptDate == CurrentDate).Count() > 0)
			{
				DayView.EnsureTimeSlotVisible(MySched.ApptsForSched.Where(x => x.ApptDate == CurrentDate).OrderBy(x => x.StartTime).First().ApptDateTime, true);
			}

			ChangingDays = false;
			this.ShowDefaultCursor();
		}

		private void DayView_BeforeAppointmentEdited(object sender, CancelableAppointmentEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// A double-click on empty space starts a new appointment at the slot and owner under the
		/// pointer; a double-click on an appointment does nothing here.
		/// </summary>
		private void DayView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (DayView.GetAppointmentFromPoint(e.X, e.Y) == null) //no appointment under cursor
			{
				this.ShowWaitCursor();

				TimeSlot = DayView.GetTimeSlotFromPoint(e.Location);
				Point pt = new Point(e.Location.X, e.Location.Y);
				OwnerFromPoint(pt);
				NewAppointment(0);

				this.ShowDefaultCursor();
			}
		}

		private void DayView_MouseEnterElement(object sender, UIElementEventArgs e)
		{
			// The calendar's own appointment tooltip is cancelled; entering an appointment shows its
			// subject, time and note here instead, and MouseLeaveElement clears it.
			if (!(e.Element is Infragistics.Win.UltraWinSchedule.DayView.AppointmentUIElement element) || element.Appointment == null)
			{
				return;
			}

			Appointment appt = element.Appointment;
			// For example "9:00 AM - 9:30 AM", followed on a new line by the note when one exists,
			// with the subject as the tooltip title.
			string text = $"{appt.StartDateTime.ToShortTimeString()} - {appt.EndDateTime.ToShortTimeString()}";
			if (!string.IsNullOrEmpty(appt.Description))
			{
				text += Environment.NewLine + appt.Description;
			}
			Formatting.SetTooltip(ToolTipManager, DayView, text, appt.Subject);
		}

		private void DayView_MouseLeaveElement(object sender, UIElementEventArgs e)
		{
			// Only an exact AppointmentUIElement clears the tooltip, so leaving any other element
			// leaves it in place.
			if (e.Element.GetType() != typeof(Infragistics.Win.UltraWinSchedule.DayView.AppointmentUIElement))
			{
				return;
			}

			Formatting.SetTooltip(ToolTipManager, DayView, "", "");
		}

		private void DayView_BeforeAppointmentToolTipDisplayed(object sender, BeforeAppointmentToolTipDisplayedEventArgs e)
		{
			e.Cancel = true;
		}

		private void DayView_AppointmentResized(object sender, AppointmentResizedEventArgs e)
		{
			// One shared SchedAppt is reused for every time update and is filled before the worker
			// thread runs UpdateApptTime.
			if (ApptToUpdateTime == null)
			{
				ApptToUpdateTime = new SchedAppt();
			}

			ApptToUpdateTime.ID = Convert.ToInt32(e.Appointment.DataKey);
			// The date is taken from CurrentDate, not from the resized appointment's start.
			ApptToUpdateTime.ApptDate = CurrentDate;
			ApptToUpdateTime.StartTime = e.Appointment.StartDateTime.ToSaTime();
			ApptToUpdateTime.EndTime = e.Appointment.EndDateTime.ToSaTime();

			Thread t = new Thread(UpdateApptTime);
			t.Start();
		}

		/// <summary>
		/// Writes each dropped appointment's new times into its bound row and, when the owner
		/// column changed, applies the change that matches OwnerView before saving the time.
		/// </summary>
		private void DayView_AppointmentsDragDrop(object sender, AppointmentsDragDropEventArgs e)
		{
			try
			{
				e.ClearSelectedAppointments = false;

				foreach (Appointment a in e.Appointments)
				{
					UltraDataRow bobj = (UltraDataRow)a.BindingListObject;
					bobj["StartDateTime"] = a.StartDateTime;
					bobj["EndDateTime"] = a.EndDateTime;

					// These stay 0 unless the owner changed in doctor or visit-code view.
					int docId = 0;
					int vcId = 0;

					if (e.NewOwner != null && e.NewOwner != e.InitialOwner)
					{
						if (OwnerView == OwnerViewType.Doctor)
						{
							docId = MyLoc.GetDoctorID(e.NewOwner.Key);
							bobj["Doctor"] = e.NewOwner.Key;
						}
						else if (OwnerView == OwnerViewType.VisitCode)
						{
							vcId = MyLoc.GetVisitCodeID(e.NewOwner.Key, false);
							bobj["VisitCode"] = e.NewOwner.Key;
							// Swaps the owner-key prefix of the subject; with keys "A" and "B",
							// "A:Smith" becomes "B:Smith".
							bobj["SubjectWithNN"] = bobj["SubjectWithNN"].ToString().Replace(e.InitialOwner.Key + ":", e.NewOwner.Key + ":");
							SetApptBarColor(a, Methods.GetArgbColor(MyLoc.GetVisitCodeColor(e.NewOwner.Key)));
						}
						else if (OwnerView == OwnerViewType.Room)
						{
							// A room change is saved by its own call, and docId and vcId stay 0
							// for it.
							bobj["Room"] = e.NewOwner.Key;
							MySched.UpdateApptRoom(Convert.ToInt32(bobj["AppointID"]), e.NewOwner.Key);
						}
					}

					MySched.UpdateApptTime(Convert.ToInt32(bobj["AppointID"]), a.StartDateTime.Date, a.StartDateTime.ToSaTime(), a.EndDateTime.ToSaTime(), docId, vcId);
				}

				// The list reloads only when the first dropped appointment lands on the day being
				// shown, and LastApptId then points at it.
				if (CurrentDate == e.Appointments[0].StartDateTime.Date)
				{
					LastApptId = Convert.ToInt32(e.Appointments[0].DataKey);
					LoadApptList();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("SchedulerView.DayView_AppointmentsDragDrop", ex.Message);
			}
		}

		/// <summary>
		/// Unlike the day view, no owner change is handled here; the doctor and visit-code ids are
		/// always 0, and the cursor is restored after the try even when saving fails.
		/// </summary>
		private void WeekView_AppointmentsDragDrop(object sender, AppointmentsDragDropEventArgs e)
		{
			this.ShowWaitCursor();

			try
			{
				e.ClearSelectedAppointments = false;

				foreach (Appointment a in e.Appointments)
				{
					UltraDataRow bobj = (UltraDataRow)a.BindingListObject;
					bobj["StartDateTime"] = a.StartDateTime;
					bobj["EndDateTime"] = a.EndDateTime;
					MySched.UpdateApptTime(Convert.ToInt32(bobj["AppointID"]), ((DateTime)bobj["StartDateTime"]).Date, ((DateTime)bobj["StartDateTime"]).ToSaTime(), ((DateTime)bobj["EndDateTime"]).ToSaTime(), 0, 0);
				}

				if (CurrentDate == e.Appointments[0].StartDateTime.Date)
				{
					LoadApptList();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("SchedulerView.WeekView_AppointmentsDragDrop", ex);
			}

			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Same flow as the week view: times are copied into the bound row and saved with zero
		/// doctor and visit-code ids.
		/// </summary>
		private void MonthView_AppointmentsDragDrop(object sender, AppointmentsDragDropEventArgs e)
		{
			this.ShowWaitCursor();

			try
			{
				e.ClearSelectedAppointments = false;

				foreach (Appointment a in e.Appointments)
				{
					UltraDataRow bobj = (UltraDataRow)a.BindingListObject;
					bobj["StartDateTime"] = a.StartDateTime;
					bobj["EndDateTime"] = a.EndDateTime;
					MySched.UpdateApptTime(Convert.ToInt32(bobj["AppointID"]), ((DateTime)bobj["StartDateTime"]).Date, ((DateTime)bobj["StartDateTime"]).ToSaTime(), ((DateTime)bobj["EndDateTime"]).ToSaTime(), 0, 0);
				}

				if (CurrentDate == e.Appointments[0].StartDateTime.Date)
				{
					LoadApptList();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("SchedulerView.MonthView_AppointmentsDragDrop", ex);
			}

			this.ShowDefaultCursor();
		}

		private void ClusterBook_OnAdd(object sender, DateEventArgs e)
		{
			// The clicked cluster-book slot's date, ID and visit code are passed straight to
			// NewAppointment.
			NewAppointment((DateTime)e.Value, e.ID, e.VisitCodeID);
		}
		private void ClusterBook_OnShowMenu(object sender, ApptEventArgs e)
		{
			// PopupToolID is set first, so actions chosen from this menu act on the cluster-book
			// appointment.
			PopupToolID = e.SchedAppt.ID;
			ShowApptPopupMenu(new Appt(e.SchedAppt));
		}
		private void ClusterBook_OnMoveAppt(object sender, ApptEventArgs e)
		{
			// The new start is the grid's current TimeSlot, and the original duration is kept: a
			// 9:00–9:30 appointment moved to 10:15 becomes 10:15–10:45.
			ClusterBookGridView clusterBook = (ClusterBookGridView)sender;

			if (ApptToUpdateTime == null)
			{
				ApptToUpdateTime = new SchedAppt();
			}

			ApptToUpdateTime.ID = e.SchedAppt.ID;
			ApptToUpdateTime.ApptDate = clusterBook.TimeSlot.Date;
			ApptToUpdateTime.StartTime = clusterBook.TimeSlot.ToSaTime();
			ApptToUpdateTime.EndTime = clusterBook.TimeSlot.ToSaTime() + (e.SchedAppt.EndTime - e.SchedAppt.StartTime);
			// Unlike a resize, this update runs synchronously, with SuspendClusterBookLoading
			// raised only for its duration.
			SuspendClusterBookLoading = true;
			UpdateApptTime();
			SuspendClusterBookLoading = false;
		}
		private void ExplorerBar_GroupClick(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
		{
			this.ShowWaitCursor();

			// Only the "today" and "settings" groups act; other groups just flash the wait cursor.
			if (e.Group.Key == "today")
			{
				LoadDate(DateTime.Now.Date);
			}
            else if (e.Group.Key == "settings")
            {
				TheUser.MainPresenter.LoadSchedSettings();
            }

			this.ShowDefaultCursor();
		}
		
		private void ExplorerBar_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
		{
			this.ShowWaitCursor();

			// Only items in the "report" group act, and the item key picks the report.
			if (e.Item.Group.Key == "report")
			{
				PrintFunc(e.Item.Key);
			}

			this.ShowDefaultCursor();
		}

		private void VisitCodeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridLayout layout = e.Layout;
			UltraGridBand band = layout.Bands[0];

			// All columns are hidden, then only Selected, Display and Count are shown, and the
			// grid is read-only except for the Selected checkbox.
			Ultra.HideGridCols(band);
			Ultra.ShowGridCols(band, "Selected,Display,Count".Split(','));

			layout.Override.BorderStyleCell = UIElementBorderStyle.None;
			layout.Override.BorderStyleRow = UIElementBorderStyle.None;
			layout.GroupByBox.Hidden = true;

			Ultra.SizeGrid(VisitCodeGrid, DefaultableBoolean.False);

			Ultra.ReadOnlyGrid(VisitCodeGrid);
			band.Columns["Selected"].CellActivation = Activation.AllowEdit;

			Ultra.SizeCols(VisitCodeGrid, "Display");
		}

		/// <summary>
		/// Keeps the "ALL" row and the individual visit-code checkboxes consistent; the code treats
		/// row 0 as that "ALL" row.
		/// </summary>
		private void VisitCodeGrid_CellChange(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key != "Selected")
			{
				return;
			}

			// Checking or unchecking "ALL" applies the same value to every row.
			if (e.Cell.Row.GString("Display") == "ALL")
			{
				foreach (UltraGridRow r in VisitCodeGrid.Rows)
				{
					r.SetGridRowValue("Selected", Convert.ToBoolean(e.Cell.Text));
				}
			}
			else
			{
				// Unchecking any single code clears "ALL".
				if (!Convert.ToBoolean(e.Cell.Text))
				{
					VisitCodeGrid.Rows[0].SetGridRowValue("Selected", false);
				}
				else
				{
					// The changed row is skipped because its new value is only in the cell text
					// until UpdateData; with three codes, checking the third while the other two
					// are checked also checks "ALL".
					bool allVisit = true;
					for (int i = 1; i <= VisitCodeGrid.Rows.Count - 1; i++)
					{
						if (i != e.Cell.Row.Index)
						{
							if (!VisitCodeGrid.Rows[i].GBool("Selected"))
							{
								allVisit = false;
								break;
							}
						}
					}
					if (allVisit)
					{
						VisitCodeGrid.Rows[0].SetGridRowValue("Selected", true);
					}
				}
			}

			// The edits are committed to the data first, so the visibility update and redisplay
			// see the new checkbox values.
			VisitCodeGrid.UpdateData();
			UpdateVisitCodeVisible();
			DisplayAppts();
		}
	}
}
