/*
 * Shows one patient visit, or one non-visit encounter, and hosts every screen a user opens from
 * it. Initialize stores the visit data and starts a background load. When the load finishes,
 * DataLoaded fills the toolbar captions, builds either a VisitSummaryView2 or a
 * NonVisitSummaryView inside SummaryPanel, sets the menu indicators, subscribes to the messaging
 * center and starts the calendar fetch. Side screens such as the report, super bill, therapy time,
 * x-ray and case history are placed in FillPanel by DisplayControl and removed by CloseControl;
 * DisplaySummary switches back to the summary. Signing starts in the report viewer or the super
 * bill, may stop at a therapy time editor, and ends in SaveReport or ContinueQuickSign, which
 * write the document, therapy log and charge group state, complete the visit and raise
 * OnVisitComplete and OnComplete.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Common;
using NorroTra.Modules.DoctorHome;
using NorroTra.Modules.Document;
using NorroTra.Modules.EhrPortal;
using NorroTra.Modules.EhrXray;
using NorroTra.Modules.Html;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Problem;
using NorroTra.Modules.Search;
using NorroTra.Modules.Shi;
using NorroTra.Modules.SupportTools;
using NorroTra.Modules.Therapy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Fa = ZendeTor.Images.Fa;

namespace NorroTra.Modules.EhrVisit
{
	public partial class VisitView2 : UserControl, IVisitView
	{
		/// <summary>
		/// Applies toolbar styling and icons. The room, billing and report tools are looked up once
		/// here because later code changes their captions, images and enabled state through these
		/// references.
		/// </summary>
		public VisitView2()
		{
			InitializeComponent();
			// The status label fills the whole control, so the loading message covers everything
			// until the background load completes and hides it.
			StatusLabel.Dock = DockStyle.Fill;
			// Created here because Enable and HideToolsForNonVisit both read this list, and
			// Enable(false) runs during Initialize.
			HiddenTools = new List<string>();
			TbmReturn.FormatToolbarManager(5);
			TbmMain.FormatToolbarManager(5);
			TbmMain.SetToolImage("stack", Fa.List);
			// Clearing these captions leaves refresh, patient menu and calendar as icon-only
			// buttons.
			TbmMain.SetToolCaption("refresh", "");
			TbmMain.SetToolImage("refresh", Fa.Refresh);
			TbmMain.SetToolCaption("ptmenu", "");
			TbmMain.SetToolImage("ptmenu", "wand");
			TbmMain.SetToolCaption("cal", "");
			TbmMain.SetToolImage("cal", Properties.Resources.calendar_alt);
			RoomTool = TbmMain.GetButtonTool("room");
			BillingTool = TbmMain.GetButtonTool("billing");
			ReportTool = TbmMain.GetButtonTool("report");
			TbmMain.SetToolImage("billing", Fa.Dollar);
			TbmMain.SetToolImage("report", Fa.MedicalFile);
		}

		#region Members

		/// <summary>
		/// DataLoaded creates exactly one of these two: SummaryView for a regular visit,
		/// NonVisitView when Vd.NoVisit is true.
		/// </summary>
		private IVisitSummaryView SummaryView;
		private NonVisitSummaryView NonVisitView;

		private SuperBillView SuperBill;
		private VisitHtmlViewer HtmlViewer;
		private PortalPresenter MyPortalPresenter;
		/// <summary>
		/// Created by SignReport or SignTherapyLog for therapy time entry; Dispose detaches its
		/// handlers before disposing it.
		/// </summary>
		private TimeRangeView TimeRangeEditor;
		private ChargeEntryCalendarView CalView;

		private readonly ButtonTool RoomTool;
		private readonly ButtonTool BillingTool;
		private readonly ButtonTool ReportTool;
		private PopupMenuTool VisitTools;

		/// <summary>
		/// Filled by reference from GetPatientVisitRoom in LoadRoom; the room tool does nothing
		/// unless this is positive.
		/// </summary>
		private int AppointID = 0;
		#endregion

		#region Properties

		private IUserInfo TheUser => Constants.TheUser;
		private ILocationData MyLoc => TheUser.Location;
		/// <summary>
		/// Set by Initialize. Db and the visit ID, date, patient and case properties all read
		/// through it, so none of them can be used before Initialize runs.
		/// </summary>
		private IVisitData Vd { get; set; }
		private IEhrDataAccess Db => Vd.Db;
		private Doctor Doc { get; set; }
		private bool ShowRoom { get; set; }
		private bool QuickSign { get; set; }
		/// <summary>
		/// Keys of main-toolbar tools that Enable(true) leaves hidden.
		/// </summary>
		private List<string> HiddenTools { get; set; }
		private bool MenuExpanded { get; set; } = false;
		/// <summary>
		/// Names of menu buttons that ExpandMenu must skip; created on first use by HideMenuButton
		/// or ShowMenuButton.
		/// </summary>
		private List<string> HiddenMenuButtons { get; set; } = null;

		private int VisitID => Vd.VisitID;
		private DateTime VisitDate => Vd.VisitDate;
		private int PatientID => Vd.PatientID;
		private int PatientCaseID => Vd.PatientCaseID;

		private ICtrlView CtrlView { get; set; }
		private string Title { get; set; }
		/// <summary>
		/// Built at the first signing and reused afterwards; SaveReport and TimeRange_OnSave read
		/// and change its Value, Signature and Description.
		/// </summary>
		private CydeVo.Model.Document Document { get; set; }
		/// <summary>
		/// Taken from the therapy time editor when a time range is saved, then written into the
		/// therapy log sign text.
		/// </summary>
		private string Initials { get; set; }

		private XrayPresenter Xray_presenter { get; set; } = null;

		/// <summary>
		/// ID of the stored exam document (type 3) for this case and date, or 0 when there is none
		/// yet; ExamHtml_OnSign inserts a new document when it is 0.
		/// </summary>
		private int ExamDocumentID { get; set; } = 0;

		private ShiPresenter Shi { get; set; }

		private ChargeEntryCalendarPresenter CalPresenter { get; set; }
		private GetCalendarData CalData { get; set; }
		/// <summary>
		/// Set by the messaging handler when this patient's calendar changes; TimerProblem_Tick
		/// reloads the calendar while it is true and CalData_Complete clears it.
		/// </summary>
		private bool CalendarNeedsReload { get; set; } = false;

		#endregion

		#region Delegates

		/// <summary>
		/// Lets DisplayStatus re-invoke itself on the UI thread.
		/// </summary>
		private delegate void DisplayStatusDelegate(string msg);

		#endregion

		#region Events

		public event EventHandler<TextEventArgs> OnHasTitle;
		/// <summary>
		/// Raised when the user leaves the visit: from the stack tool, the super bill dashboard,
		/// after a save or sign completes, and after a delete.
		/// </summary>
		public event EventHandler OnComplete;
		public event EventHandler<VisitEventArgs> OnVisitComplete;
		public event EventHandler<IntEventArgs> OnVisitDeleted;
		public event EventHandler<ZendeTor.ControlEventArgs> OnShowMdiForm;
		public event EventHandler<IdEventArgs> OnShowPatientInfo;
		public event EventHandler<IdEventArgs> OnShowPatientMenu;
		public event EventHandler<IdEventArgs> OnLoadVisit;
		public event EventHandler<FormEventArgs> OnLoadForm;
		public event EventHandler<IdEventArgs> OnNewDefaultCase;

		#endregion

		#region Messaging Center

		/// <summary>
		/// Handles messaging-center notifications. A message is ignored unless it is for this
		/// location, case and visit date, and a cloud message carrying this app's own identity is
		/// dropped so the client does not reapply its own change. A calendar refresh for this
		/// patient only sets a flag. Every other type is checked by its own try block, which
		/// updates the summary view in place and returns, so at most one branch acts on a message
		/// and an exception is logged without stopping later messages.
		/// </summary>
		private void MessagingCenter_HasMessage(object sender, MessageEventArgs e)
		{
			// Stops handling once the summary control is disposed, because the subscription is
			// removed only in Dispose.
			if (SummaryView != null && ((UserControl)SummaryView).IsDisposed) return;
			if (e.LocationID != Db.LocationID) return;
			if (e.AppIdentity != null && e.MessageSource == MessageSource.Cloud && ((Guid)e.AppIdentity) == Db.AppIdentity) return;
			// A message without a date cannot be matched to this visit; checking first also keeps
			// the cast in the date comparison from failing.
			if (e.Date == null) return;
			if (e.PatientCaseID != PatientCaseID) return;
			if ((DateTime)e.Date != VisitDate) return;

			// Only flags the calendar; the data is fetched later by ReloadCalendar, not inside
			// this callback.
			if (e.MessageType == MessageType.RefreshPatientCalendar && e.PatientID == PatientID) { CalendarNeedsReload = true; return; }

			try
			{
				// Handled before the SummaryView null check because it refreshes Vd first, and
				// LoadOrtho returns on its own when there is no summary view.
				if (e.MessageType == MessageType.HsmsUpdated)
				{
					Vd.RefreshHsms();
					LoadOrtho();
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.HsmsUpdated", ex);
				return;
			}
			if (SummaryView == null) return;
			if (((UserControl)SummaryView).IsDisposed) return;

			try
			{
				if (e.MessageType == MessageType.ModalityDoNotBill)
				{
					// The payload is JSON for an IdAndBool holding the item ID and the new flag;
					// null or empty payloads are skipped before parsing.
					if (e.Payload == null) return;
					if (e.Payload.ToString().Length == 0) return;
					var list = JsonHelpers.CreateFromJsonString<IdAndBool>(e.Payload.ToString());
					SummaryView.ModalityDoNotBill(list.ID, list.Value);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ModalityDoNotBill", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ModalityPerformed)
				{
					if (e.Payload == null) return;
					if (e.Payload.ToString().Length == 0) return;
					var list = JsonHelpers.CreateFromJsonString<IdAndBool>(e.Payload.ToString());
					SummaryView.ModalityPerformed(list.ID, list.Value);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ModalityPerformed", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ModalityPerformedSetAll)
				{
					// The set-all messages carry a boxed bool rather than JSON; any other payload
					// makes the cast throw, and the exception is logged.
					var performed = (bool)e.Payload;
					SummaryView.ModalityPerformedAll(performed);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ModalityPerformedAll", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ExercisePerformed)
				{
					if (e.Payload == null) return;
					if (e.Payload.ToString().Length == 0) return;
					var list = JsonHelpers.CreateFromJsonString<IdAndBool>(e.Payload.ToString());
					SummaryView.ExercisePerformed(list.ID, list.Value);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ExercisePerformed", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ExercisePerformedSetAll)
				{
					var performed = (bool)e.Payload;
					SummaryView.ExercisePerformedAll(performed);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ExercisePerformedAll", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ModalityDeleted)
				{
					SummaryView.ModalityDeleted(e.ID);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ModalityDeleted", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ExerciseDeleted)
				{
					SummaryView.ExerciseDeleted(e.ID);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ExerciseDeleted", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ExerciseListCleared)
				{
					SummaryView.ExerciseCleared();
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ExerciseCleared", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ModalityUpdated)
				{
					// The item comes from the JSON payload when one is present, otherwise it is
					// loaded by ID; with no payload and an ID of 0 or less the item stays null and
					// the summary is not touched.
					VisitModality item = null;
					if (e.Payload != null)
					{
						item = JsonHelpers.CreateFromJsonString<VisitModality>(e.Payload.ToString());
					}
					else if (e.ID > 0)
					{
						item = Db.GetVisitModality(e.ID);
					}
					if (item != null)
					{
						SummaryView.ModalityUpdated(item);
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ModalityUpdated", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ExerciseUpdated)
				{
					VisitRx item = null;
					if (e.Payload != null)
					{
						item = JsonHelpers.CreateFromJsonString<VisitRx>(e.Payload.ToString());
					}
					else if (e.ID > 0)
					{
						item = Db.GetVisitRx(e.ID);
					}
					if (item != null)
					{
						SummaryView.ExerciseUpdated(item);
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ExerciseUpdated", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ModalityAdded)
				{
					VisitModality item = null;
					if (e.Payload != null)
					{
						item = JsonHelpers.CreateFromJsonString<VisitModality>(e.Payload.ToString());
					}
					else if (e.ID > 0)
					{
						item = Db.GetVisitModality(e.ID);
					}
					if (item != null)
					{
						SummaryView.ModalityAdded(item);
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ModalityAdded", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ExerciseAdded)
				{
					VisitRx item = null;
					if (e.Payload != null)
					{
						item = JsonHelpers.CreateFromJsonString<VisitRx>(e.Payload.ToString());
					}
					else if (e.ID > 0)
					{
						item = Db.GetVisitRx(e.ID);
					}
					if (item != null)
					{
						SummaryView.ExerciseAdded(item);
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ExerciseAdded", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ExTime)
				{
					if (e.Payload == null) return;
					// Convert.ToInt32 accepts a number or a numeric string; any other payload
					// throws and is logged.
					int exTime = Convert.ToInt32(e.Payload);
					SummaryView.ExTimeUpdated(exTime);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ExTimeUpdated", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.GroupEx)
				{
					if (e.Payload == null) return;
					bool groupEx = Convert.ToBoolean(e.Payload);
					SummaryView.GroupExUpdated(groupEx);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.GroupExUpdated", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.ExNotes)
				{
					if (e.Payload == null) return;
					string text = Convert.ToString(e.Payload);
					SummaryView.ExNotesUpdated(text);
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ExNotesUpdated", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.TherapyLogNotes)
				{
					if (e.Payload == null) return;
					string text = Convert.ToString(e.Payload);
					SummaryView.TherapyLogNotesUpdated(text);
					// An open therapy time editor is refreshed from Vd.TherapyLog so it shows the
					// change made on the other client.
					if (TimeRangeEditor != null)
					{
						if (!TimeRangeEditor.IsDisposed)
						{
							TimeRangeEditor.TherapyLogRefreshed(Vd.TherapyLog);
						}
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.ExNotesUpdated", ex);
				return;
			}
			try
			{
				if (e.MessageType == MessageType.TherapyLogClockOp)
				{
					SummaryView.RefreshTherapyLog();
					if (TimeRangeEditor != null)
					{
						if (!TimeRangeEditor.IsDisposed)
						{
							TimeRangeEditor.TherapyLogRefreshed(Vd.TherapyLog);
						}
					}
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.TherapyLogClockOp", ex);
				return;
			}
			try
			{
				// A completed therapy log can change performed flags, so modalities and exercises
				// are reloaded together with the log.
				if (e.MessageType == MessageType.TherapyLogComplete)
				{
					SummaryView.RefreshTherapyLog();
					SummaryView.LoadModalities();
					SummaryView.LoadExercises();
					if (TimeRangeEditor != null)
					{
						if (!TimeRangeEditor.IsDisposed)
						{
							TimeRangeEditor.TherapyLogRefreshed(Vd.TherapyLog);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.Messaging.TherapyLogComplete", ex);
				return;
			}
		}

		#endregion


		#region Methods

		/// <summary>
		/// Must be the first call on this control. It stores the visit data, loads the doctor, sets
		/// which tools and menu buttons can be seen, hides the toolbar and starts the background
		/// load; the rest of the UI is built when the worker completes. returnTo changes the stack
		/// caption, for example "Schedule" gives "Return to Schedule"; an empty value keeps the
		/// designer caption.
		/// </summary>
		public void Initialize(IVisitData vd, int doctorId, string returnTo = "")
		{
			Vd = vd;
			Doc = Db.GetDoctor(doctorId);

			if (returnTo.Length > 0) // was dashboard, "Return to Dashboard"
			{
				TbmMain.SetToolCaption("stack", "Return to " + returnTo);
			}
			VisitTools = (PopupMenuTool)TbmMain.Tools["visit_tools"];
			// Only system users see the support tools menu; LoadStatus rebuilds its items later.
			VisitTools.SharedProps.Visible = TheUser.SysUser;

			ShowRoom = Db.CheckSysParm("ShowRoom");
			RoomTool.SharedProps.Visible = ShowRoom;

			CollapseMenu();

			// With the SHI feature off, both SHI buttons are listed in HiddenMenuButtons so
			// ExpandMenu never shows them.
			if (Db.CheckFeature("SHI")) ShiScoreButton.Appearance.Image = Methods.GetAppImage(Fa.Oilcan);

			else { HideMenuButton(ShiButton); HideMenuButton(ShiScoreButton); }

			FillPanel.Visible = false;
			FillPanel.Dock = DockStyle.Fill;
			ReturnPanel.Visible = false;

			this.ShowWaitCursor();
			// Hides every main-toolbar tool and the menu toggle until the data has loaded.
			Enable(false);

			// BackgroundWorker.RunWorkerAsync throws while the worker is still busy, so Initialize
			// cannot start a second load before the first one finishes.
			BgwLoadData.RunWorkerAsync();
		}

		#endregion

		#region UI Methods

		/// <summary>
		/// Called from any thread. Off the UI thread it re-invokes itself through Invoke and
		/// returns; on the UI thread it sets the label text.
		/// </summary>
		private void DisplayStatus(string msg)
		{
			if (StatusLabel.InvokeRequired)
			{
				StatusLabel.Invoke(new DisplayStatusDelegate(DisplayStatus), new object[] { msg });
				return;
			}
			StatusLabel.Text = msg;
		}

		/// <summary>
		/// false hides every tool. true shows each tool except the keys in HiddenTools; for a
		/// non-visit encounter, for example, "billing" and "prev_data" stay hidden.
		/// </summary>
		private void Enable(bool value)
		{
			using (var tools = TbmMain.Tools.GetEnumerator())
			{
				while (tools.MoveNext())
				{
					var tool = tools.Current;
					if (!value)
					{
						tool.SharedProps.Visible = false;
						continue;
					}
					tool.SharedProps.Visible = !HiddenTools.Contains(tool.Key);
				}
			}
			MenuButton.Visible = value;
		}

		/// <summary>
		/// Records the button name so ExpandMenu skips it. The button is hidden right away only
		/// while the menu is expanded, since a collapsed menu already hides everything except the
		/// toggle.
		/// </summary>
		private void HideMenuButton(UltraButton btn)
		{
			if (HiddenMenuButtons == null)
			{
				HiddenMenuButtons = new List<string>();
			}
			HiddenMenuButtons.Add(btn.Name);

			if (MenuExpanded)
			{
				btn.Visible = false;
			}
		}

		/// <summary>
		/// Removes the name from the hidden list and shows the button at once only while the menu
		/// is expanded.
		/// </summary>
		private void ShowMenuButton(UltraButton btn)
		{
			if (HiddenMenuButtons == null)
			{
				HiddenMenuButtons = new List<string>();
			}
			if (HiddenMenuButtons.Contains(btn.Name))
			{
				HiddenMenuButtons.Remove(btn.Name);
			}
			if (MenuExpanded)
			{
				btn.Visible = true;
			}
		}

		/// <summary>
		/// The arrow points left with the tooltip "Hide Menu" when expanded, and right with
		/// "Display Menu" when collapsed.
		/// </summary>
		private void SetMenuButton()
		{
			MenuButton.Appearance.Image = MenuExpanded ? Methods.GetAppImage(Fa.ArrowAltCircleLeft) : Methods.GetAppImage(Fa.ArrowAltCircleRight);
			Formatting.SetTooltip(ToolTipMgr, MenuButton, MenuExpanded ? "Hide Menu" : "Display Menu");
		}

		/// <summary>
		/// Hides every control except the toggle and narrows the panel to 36 pixels.
		/// </summary>
		private void CollapseMenu()
		{
			foreach (Control ctrl in MenuPanel.ClientArea.Controls)
			{
				if (ctrl.Name != MenuButton.Name)
				{
					ctrl.Visible = false;
				}
			}
			MenuPanel.Invalidate();
			MenuPanel.Width = 36;
			MenuExpanded = false;
			SetMenuButton();
		}

		/// <summary>
		/// Shows every control not listed in HiddenMenuButtons and restores the 200-pixel width set
		/// in the designer.
		/// </summary>
		private void ExpandMenu()
		{
			foreach (Control ctrl in MenuPanel.ClientArea.Controls)
			{
				if (HiddenMenuButtons != null)
				{
					if (HiddenMenuButtons.Contains(ctrl.Name))
					{
						continue;
					}
				}
				ctrl.Visible = true;
			}
			MenuPanel.Invalidate();
			MenuPanel.Width = 200;
			MenuExpanded = true;
			SetMenuButton();
		}

		/// <summary>
		/// Runs on the UI thread after the background load. The summary view has to exist before
		/// LoadTpButton runs, because the plan indicator is drawn on SummaryView or NonVisitView.
		/// The messaging subscription is made only after that, so message handlers find a built
		/// summary.
		/// </summary>
		private void DataLoaded()
		{
			OnHasTitle?.Invoke(this, new TextEventArgs(Vd.Title));
			// A visit without a treating provider takes the doctor this view was opened for.
			if (Vd.TreatProvID <= 0 && Doc != null && Doc.ID > 0)
			{
				Vd.TreatProvID = Doc.ID;
			}
			if (Vd.NoVisit)
			{
				// A non-visit encounter of type "X-ray Report" or "Treatment Plan" hides the date
				// tool; every other type shows it as an encounter date.
				var disableDateToolTip = new List<string>
				{
					"X-ray Report",
					"Treatment Plan"
				};
				TbmMain.SetToolVisible("date", !disableDateToolTip.Contains(Vd.NonVisitType));
				TbmMain.SetToolCaption("date", "Encounter Date: " + Vd.VisitDate.NiceDate());
			}
			else
			{
				TbmMain.SetToolCaption("date", "Visit Date: " + Vd.VisitDate.NiceDate());
			}
			if (Vd.NextAppt != null)
			{
				TbmMain.SetToolCaption("next_appt", "Next Appt: " + ((DateTime)Vd.NextAppt).NiceDate());
			}
			else
			{
				TbmMain.SetToolCaption("next_appt", "Next Appt: not found");
			}
			LoadRoom();

			// The first returned visit's date goes into the caption, and at most five entries are
			// added to the menu. Each key is "prev_visit_" + ID + "_" + date, and the default
			// branch of HandleMainToolbarClick takes element 3 of the split key as the date shown
			// in the title. An entry's text uses VisitCode, or VisitType when the code is empty.
			var prevVis = Db.GetPreviousVisits(PatientID, PatientCaseID, VisitDate);
			if (prevVis.Count > 0)
			{
				TbmMain.SetToolCaption("last_visit", "Last Visit (" + prevVis[0].VisitDate.NiceDate() + ")");
				var counter = 0;
				var pmt = (PopupMenuTool)TbmMain.Tools["last_visit"];
				foreach (var vs in prevVis)
				{
					counter++;
					pmt.AddToolbarMenuButton("prev_visit_" + vs.ID.ToString() + "_" + vs.VisitDate.NiceDate(),
						(vs.VisitCode == "" ? vs.VisitType : vs.VisitCode) + " on " + vs.VisitDate.NiceDate());
					if (counter == 5) { break; }
				}
			}
			else
			{
				TbmMain.SetToolVisible("last_visit", false);
			}
			if (Vd.NoVisit)
			{
				TbmMain.SetToolVisible("prev_data", false);
				NonVisitView = new NonVisitSummaryView();
				NonVisitView.Initialize(Vd);
				SummaryPanel.Controls.Add(NonVisitView);
				NonVisitView.Dock = DockStyle.Fill;
				SummaryPanel.Dock = DockStyle.Fill;
				DisplaySummary();
				NonVisitView.OnTreatmentPlanUpdated += NonVisitSummary_TpUpdated;
				NonVisitView.OnLoadReport += NonVisitSummary_LoadReport;
			}
			else
			{
				InitializeSummaryView();
			}
			LoadTpButton();
			if (Vd.KeyValues.Length > 0)
			{
				KeyValuesButton.ShowGreenLight();
			}
			else
			{
				KeyValuesButton.HideIndicator();
			}
			ToolTipMgr.GetUltraToolTip(KeyValuesButton).ToolTipText = Vd.KeyValues;
			LoadStatus();
			HistoryButtonVisible();
			// Deleting is offered only for a saved visit (ID above 0) that is not complete.
			if (VisitID <= 0 || Vd.GetVisitStatus().Complete)
			{
				HideMenuButton(DeleteButton);
			}
			LoadVitals();
			// When Vd.IsNP is false, Vd.Exam is true and the visit has no ExamInitialized value,
			// the previous-visit data screen opens at once. Its Continue handler sets that value
			// to True and Cancel sets it to False.
			if (!Vd.IsNP && Vd.Exam && !Vd.CheckVisitValue("ExamInitialized"))
			{
				LoadPrevVisitData();
			}
			// Dispose removes this handler again.
			Db.UserData.MessagingCenter.OnHasMessage += MessagingCenter_HasMessage;

			LoadCalendar();
			// Turns on the timer whose tick handler reloads the calendar when it is flagged.
			TimerProblem.Enabled = true;
		}

		/// <summary>
		/// refresh true makes GetVisitStatus read the status again rather than reuse it. Billing
		/// gets a green light for a wellness visit that has a charge group, or for any visit whose
		/// diagnoses are complete. The support-tools menu is cleared and rebuilt on every call, so
		/// calling this again does not duplicate items.
		/// </summary>
		private void LoadStatus(bool refresh = false)
		{
			var status = Vd.GetVisitStatus(refresh);
			if (Vd.NoVisit)
			{
				HideToolsForNonVisit();
			}
			else if (Vd.Wellness && status.ChargeGroupID > 0)
			{
				ShowBillingGreenLight(true);
			}
			else if (status.DiagsComplete)
			{
				ShowBillingGreenLight(true);
			}
			else
			{
				ShowBillingGreenLight(false);
			}
			ShowReportGreenLight(status.DocumentSigned);

			if (Db.SystemUser)
			{
				VisitTools.Tools.Clear();
				VisitTools.AddToolbarMenuButton("data", "View Visit Data");
				// Both roll-back items use the key "portal_incomplete" and only the caption
				// differs; a processed case history on a Vd.IsNPorRA visit takes precedence over a
				// new complaint update.
				if (Vd.IsNPorRA && Vd.CaseHistoryProcessed)
				{
					VisitTools.AddToolbarMenuButton("portal_incomplete", "Roll Back Case History");
				}
				else if (Vd.CaseHistoryUpdate && Vd.CaseHistoryProcessed)
				{
					VisitTools.AddToolbarMenuButton("portal_incomplete", "Roll Back New Complaint");
				}
				if (Vd.Complete)
				{
					VisitTools.AddToolbarMenuButton("visit_incomplete", "Visit Incomplete");
				}
				if (Vd.DocumentID > 0)
				{
					VisitTools.AddToolbarMenuButton("delete_report", "Delete Report");
				}
				if (status.ChargeGroupID > 0)
				{
					if (status.ChargeGroupComplete)
					{
						VisitTools.AddToolbarMenuButton("charges_incomplete", "Charges Incomplete");
					}
					VisitTools.AddToolbarMenuButton("delete_charges", "Delete Charges");
				}
				VisitTools.SharedProps.Visible = VisitTools.Tools.Count > 0;

			}
			else
			{
				VisitTools.SharedProps.Visible = false;
			}

			XrayButtonVisible();
			ChangeCaseButtonVisible();
		}

		private void ChangeCaseButtonVisible()
		{
			if (!Vd.Complete)
			{
				ShowMenuButton(ChangeCaseButton);
			}
			else
			{
				HideMenuButton(ChangeCaseButton);
			}
		}

		private void HistoryButtonVisible()
		{
			if (Vd.LastPortalID > 0)
			{
				ShowMenuButton(HistoryButton);
			}
			else
			{
				HideMenuButton(HistoryButton);
			}
		}

		/// <summary>
		/// The x-ray button is shown only while no x-ray is linked to the visit (XrayID 0).
		/// </summary>
		private void XrayButtonVisible()
		{
			if (Vd.XrayID == 0)
			{
				ShowMenuButton(XrayButton);
			}
			else
			{
				HideMenuButton(XrayButton);
			}
		}

		/// <summary>
		/// The caption is the trimmed room name. With no room it reads "Assign Room" when an
		/// appointment exists, and stays blank otherwise.
		/// </summary>
		private void LoadRoom()
		{
			if (ShowRoom)
			{
				RoomTool.SharedProps.Caption = Db.GetPatientVisitRoom(PatientID, VisitDate, ref AppointID).Trim();
				if (RoomTool.SharedProps.Caption.Length == 0)
				{
					RoomTool.SharedProps.Caption = AppointID > 0 ? "Assign Room" : "";
				}
			}
		}

		/// <summary>
		/// LoadStatus can add these keys more than once; Enable only checks Contains, so duplicates
		/// change nothing.
		/// </summary>
		private void HideToolsForNonVisit()
		{
			HiddenTools.Add("billing");
			HiddenTools.Add("prev_data");
		}

		private void ShowBillingGreenLight(bool value)
		{
			if (value)
			{
				BillingTool.SharedProps.AppearancesSmall.Appearance.Image = GraphicsExtension.GetGreenIndicator();
			}
			else
			{
				BillingTool.SharedProps.AppearancesSmall.Appearance.Image = null;
			}
		}

		private void ShowReportGreenLight(bool value)
		{
			if (value)
			{
				ReportTool.SharedProps.AppearancesSmall.Appearance.Image = GraphicsExtension.GetGreenIndicator();
			}
			else
			{
				ReportTool.SharedProps.AppearancesSmall.Appearance.Image = null;
			}
		}

		/// <summary>
		/// The summary is sized to the panel and anchored on all sides before Initialize, and its
		/// events are attached after the first display.
		/// </summary>
		private void InitializeSummaryView()
		{
			SummaryPanel.Dock = DockStyle.Fill;

			SummaryView = new VisitSummaryView2();
			SummaryPanel.Controls.Add((Control)SummaryView);
			((Control)SummaryView).Width = SummaryPanel.Width;
			((Control)SummaryView).Height = SummaryPanel.Height;
			((Control)SummaryView).Anchor = Formatting.AnchorStyleAll();
			SummaryView.Initialize(Vd, Doc);
			DisplaySummary();
			SummaryView.OnPortalProcessed += VisitSummary_PortalProcessed;
			SummaryView.OnShowPatientInfo += VisitSummary_ShowPatientInfo;
			SummaryView.OnTreatmentPlanUpdated += VisitSummary_TpUpdated;
		}

		private void DisplaySummary()
		{
			FillPanel.Visible = false;
			SummaryPanel.Visible = true;
			ReturnPanel.Visible = false;
		}

		/// <summary>
		/// Lets the hosted control run its own close logic, then removes and disposes it and clears
		/// the panel. Errors are written out rather than thrown. The parent form caption is
		/// restored from the Title that DisplayControl saved.
		/// </summary>
		private void CloseControl()
		{
			try
			{
				CtrlView?.CloseControl();
				if (CtrlView != null)
				{
					FillPanel.Controls.Remove((Control)CtrlView);
				}
				if (CtrlView != null)
				{
					((Control)CtrlView).Dispose();
					CtrlView = null;
				}
				FillPanel.Controls.Clear();
			}
			catch (Exception ex)
			{
				Methods.WriteEx("VisitView.CloseControl", ex.Message);
			}
			 if (ParentForm != null) this.ParentForm.Text = Title;
		}

		/// <summary>
		/// Replaces any hosted control. CloseControl runs first so the caption is restored before
		/// the new Title is captured, which keeps suffixes from piling up; for example "Visit"
		/// becomes "Visit - Report". ParentForm must not be null here. docked false leaves the
		/// control at its own size, and returnVisible false hides the "Return to Summary" bar, as
		/// for the report and the super bill.
		/// </summary>
		private void DisplayControl(ICtrlView ctrl, string title, bool docked = true, bool returnVisible = true)
		{
			if (FillPanel.Controls.Count > 0)
			{
				CloseControl();
			}
			CtrlView = ctrl;
			FillPanel.Controls.Add((Control)ctrl);
			if (docked)
			{
				((Control)ctrl).Dock = DockStyle.Fill;
			}
			FillPanel.Visible = true;
			ReturnPanel.Visible = returnVisible;
			SummaryPanel.Visible = false;
			Title = this.ParentForm.Text;
			ParentForm.Text += " - " + title;
		}

		/// <summary>
		/// Sets the treatment-plan indicator and tooltip. Red means no plan (TpID 0) or an expiry
		/// on or before the visit date; orange means an open plan that is not complete; otherwise
		/// the indicator is cleared. For example, a plan started 3/1, expiring 6/1 and incomplete,
		/// viewed on a 4/15 visit, is orange with "INCOMPLETE: Treatment plan started 3/1. Expires
		/// 6/1". A caller that already has the plan passes it to skip the database read.
		/// </summary>
		private void LoadTpButton(Tp tp = null)
		{
			string toolTip = "";
			if (Vd.TpID == 0)
			{
				ShowTpRedLight();
				toolTip = "No treatment plan on file";
			}
			else
			{
				ClearTpAlert();

				// get tp
				if (tp == null)
				{
					tp = Db.GetTpAll(Vd.TpID);
				}
				// The comparison is strict, so a plan that expires on the visit date counts as
				// expired.
				if (tp.ExpDate == null || (DateTime)tp.ExpDate > VisitDate) // if null or exp date in future => open
				{
					if (!tp.Complete)
					{
						ShowTpOrangeLight();
					}
					if (tp.StartDate != null || tp.ExpDate != null)
					{
						if (tp.StartDate != null)
						{
							if (tp.ExpDate != null)
							{
								toolTip = "Treatment plan started " + ((DateTime)tp.StartDate).NiceDate() + ". Expires " + ((DateTime)tp.ExpDate).NiceDate();
							}
							else
							{
								toolTip = "Treatment plan started " + ((DateTime)tp.StartDate).NiceDate();
							}
						}
						else
						{
							toolTip = "Treatment plan expires " + ((DateTime)tp.ExpDate).NiceDate();
						}
					}
					else
					{
						toolTip = "Treatment plan active";
					}
					if (!tp.Complete)
					{
						toolTip = "INCOMPLETE: " + toolTip;
					}
				}
				else
				{
					ShowTpRedLight();
					if (tp.ExpDate != null)
					{
						toolTip = "Treatment plan expired " + ((DateTime)tp.ExpDate).NiceDate();
					}
				}
			}
			if (Vd.NoVisit)
			{
				NonVisitView.TpButtonToolTip = toolTip;
			}
			else
			{
				((VisitSummaryView2)SummaryView).SetTpButtonToolTip(toolTip);
			}
		}

		private void ShowTpRedLight()
		{
			if (Vd.NoVisit)
			{
				NonVisitView.ShowTpRedLight();
			}
			else
			{
				((VisitSummaryView2)SummaryView).ShowRedLight(NoteModuleType.Tx);
			}
		}

		private void ShowTpOrangeLight()
		{
			if (Vd.NoVisit)
			{
				NonVisitView.ShowTpOrangeLight();
			}
			else
			{
				((VisitSummaryView2)SummaryView).ShowOrangeLight(NoteModuleType.Tx);
			}
		}

		private void ClearTpAlert()
		{
			if (Vd.NoVisit)
			{
				NonVisitView.ClearTpIndicator();
			}
			else
			{
				((VisitSummaryView2)SummaryView).ClearIndicator(NoteModuleType.Tx);
			}
		}

		/// <summary>
		/// Only sets the green light when vitals are logged; it never clears it. The tooltip comes
		/// from the same CheckVitals call, and a failure is logged.
		/// </summary>
		private void LoadVitals()
		{
			try
			{
				bool vitalsLogged = false;
				string tooltip = "";
				Db.CheckVitals(PatientID, VisitDate, ref vitalsLogged, ref tooltip);
				if (vitalsLogged)
				{
					VitalsButton.ShowGreenLight();
				}
				ToolTipMgr.GetUltraToolTip(VitalsButton).ToolTipText = tooltip;
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitSummary.LoadVitals", ex.Message);
			}
		}

		/// <summary>
		/// Shows the exam data view for the records of earlier visits on this case, loaded through
		/// VisitBp. Its Continue, Complete and Cancel handlers are attached only after the data
		/// loads.
		/// </summary>
		private void LoadPrevVisitData()
		{
			var view = new ExamDataView();
			DisplayControl(view, "Previous Visit Data");
			try
			{
				using (var bp = new VisitBp(Vd.Db.DbConnStr))
				{
					view.Initialize(bp.GetVisitData(PatientCaseID, VisitDate), PatientCaseID, VisitDate, Vd.IsRA, Vd.TreatProvID);
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.LoadPreviousVisitData.GetVisitData", ex);
				return;
			}
			view.OnContinue += ExamData_Continue;
			view.OnComplete += ExamData_OnComplete;
			view.OnCancel += ExamData_Cancel;
		}

		/// <summary>
		/// A completed visit that has a document shows the stored HTML and allows a revert within 7
		/// days of completion; completed 5 days ago gives 5 ≤ 7 and the revert is allowed.
		/// Otherwise the HTML is generated again, and an empty result stops here. For an existing
		/// document the saved signature is reapplied, and on a complete status changed HTML is
		/// stored as a new document value. The report is editable only when the visit is not
		/// complete and either nothing is billable or the diagnoses are complete.
		/// </summary>
		private void LoadReport()
		{
			if (Vd.NoVisit)
			{
				// Lets the non-visit view save pending edits before the report reads the data.
				NonVisitView.CheckSave();
			}

			if (Vd.NoVisit && Vd.NonVisitType == "X-ray Report")
			{
				NonVisitView?.LoadXrayReport();
				return;
			}
			string html;
			bool enableButtons = false;
			bool editable;
			bool allowRevert = false;

			var status = Vd.GetVisitStatus();
			var config = MyLoc.GetDocConfig(PatientCaseID, VisitDate);

			if (status.Complete && Vd.DocumentID > 0)
			{
				html = Db.GetDocumentText(Vd.DocumentID);
				if (Vd.DateCompleted != null)
				{
					DateTime now = DateTime.Now;
					if (now.Subtract((DateTime)Vd.DateCompleted).TotalDays <= 7)
					{
						allowRevert = true;
					}
				}
			}
			else
			{
				// Billable 0 means there is nothing to bill; otherwise the diagnoses must be
				// complete. For example, Billable 2 with diagnoses incomplete disables the
				// buttons.
				enableButtons = status.Billable == 0 || (status.Billable > 0 && status.DiagsComplete);
				if (Vd.NoLog)
				{
					Vd.NoLog = false;
				}
				// A paper log is used when the location bypasses the therapy log and the log is
				// not yet signed.
				Vd.PaperLog = Db.ByPassTherapyLog && !status.TherapyLogSigned;
				html = GenerateHtml();
				if (html.Length == 0)
				{
					return;
				}
				if (Vd.DocumentID > 0)
				{
					var doc = Db.GetDocument(Vd.DocumentID);
					if (doc.Signed && doc.Signature.Length > 0)
					{
						html = HtmlHelpers.ApplySignature(html, doc.Signature, config.IncludeSignatureDate, doc.SignatureDate);
					}
					if (status.Complete)
					{
						var oldHtml = Db.GetDocumentText(Vd.DocumentID);
						if (html != oldHtml)
						{
							Db.InsertDocumentValue(Vd.DocumentID, html, 0);
						}
					}
				}
			}
			editable = !status.Complete && (status.Billable == 0 || (status.Billable > 0 && status.DiagsComplete));

			var sig = Db.GetSignature(Vd.TreatProvID, Vd.PatientCaseID, Vd.VisitDate);

			// Any earlier viewer is disposed before a new one is made, so only one report viewer
			// is held.
			if (HtmlViewer != null)
			{
				if (!HtmlViewer.IsDisposed)
				{
					HtmlViewer.Dispose();
				}
				HtmlViewer = null;
			}
			HtmlViewer = new VisitHtmlViewer();
			DisplayControl(HtmlViewer, "Report", true, false);
			HtmlViewer.Initialize(html, PatientCaseID, VisitDate, sig.Value, enableButtons, editable, allowRevert, true, false, config.IncludeSignatureDate);
			HtmlViewer.OnDisplayReport += VisitHtml_OnDisplayReport;
			HtmlViewer.OnRegenerate += VisitHtml_OnRegenerate;
			HtmlViewer.OnComplete += VisitHtml_OnComplete;
			HtmlViewer.OnSign += VisitHtml_OnSign;
			BillingTool.SharedProps.Enabled = true;
		}

		/// <summary>
		/// Returns "" when GetNoteHtml sets OrthoCompleted; every caller treats an empty result as
		/// a reason to stop. The third argument is true only for a "Treatment Plan" non-visit.
		/// </summary>
		private string GenerateHtml()
		{
			bool OrthoCompleted = false;
			var changes = SoapHelpers.GetNoteHtml(Vd, ref OrthoCompleted, Vd.NoVisit && Vd.NonVisitType == "Treatment Plan");

			if (OrthoCompleted)
			{
				return "";
			}

			return HtmlHelpers.GenerateReport(MyLoc.GetDocConfig(PatientCaseID, VisitDate), Vd.GetPatient().Patient, SoapHelpers.GetNoteTitle(Vd), Vd.VisitDate, changes, Vd.TreatProvID);
		}

		/// <summary>
		/// Stores the HTML and signature in Document, then tries checks in order, each of which
		/// saves and returns true: a paper log; no therapy start time, no timed modalities and all
		/// therapies performed; no therapies or a log already signed; always-send-to-therapy with
		/// therapies still unperformed, which also sets SendToTherapy. Otherwise it opens the
		/// therapy time editor and returns false, and saving continues from TimeRange_OnSave or
		/// TimeRange_OnSendToTherapy. Each check has its own try, so an exception moves on to the
		/// next one.
		/// </summary>
		private bool SignReport(string html, string signature)
		{
			if (Document == null)
			{
				Document = new CydeVo.Model.Document
				{
					Value = html,
					Signature = signature
				};
			}
			else
			{
				Document.Value = html;
				Document.Signature = signature;
			}
			try
			{
				if (Vd.PaperLog)
				{
					SaveReport();
					return true;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SignReport.Paper", ex.Message);
			}
			try
			{
				if (Vd.TherapyLogStartTime == null && !Vd.HasTimedModalities && Vd.AllTherapiesPerformed)
				{
					SaveReport();
					return true;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SignReport.NothingTimed", ex.Message);
			}
			try
			{
				var status = Vd.GetVisitStatus();
				if (status.Therapies == 0 || status.TherapyLogSigned)
				{
					SaveReport();
					return true;
				}
				if (Vd.AlwaysSendToTherapy && !Vd.AllTherapiesPerformed)
				{
					Vd.SendToTherapy = true;
					SaveReport();
					return true;
				}
				// Uses the log's total time, or, when that is 0, the exercise time plus the units
				// of each performed modality. For example, one performed exercise with ExTime 15
				// and performed modalities with 2 and 1 units give 18.
				int minutes = 0;
				if (Vd.TherapyLogID > 0)
				{
					minutes = Vd.TherapyLog.TotalTime;
				}

				if (minutes == 0)
				{
					foreach (var item in Vd.VisitRxList)
					{
						if (item.Performed)
						{
							minutes = Vd.ExTime;
							break;
						}
					}
					foreach (var item in Vd.ModalityList)
					{
						if (item.Performed)
						{
							minutes += item.Units;
						}
					}
				}
				// Initials stays empty until a time range has been saved once.
				Vd.TherapyLog.SignText = Initials;

				TimeRangeEditor = new TimeRangeView();
				TimeRangeEditor.Initialize("Please provide the time in and time out of therapy", Vd.TherapyLog);
				TimeRangeEditor.OnEditNotes += TimeRange_OnEditNotes;
				TimeRangeEditor.OnPause += TimeRange_OnPause;
				TimeRangeEditor.OnUpdateNotes += TimeRange_OnUpdateNotes;
				TimeRangeEditor.OnUpdateTime += TimeRange_OnUpdateTime;
				TimeRangeEditor.OnSave += TimeRange_OnSave;
				TimeRangeEditor.OnSendToTherapy += TimeRange_OnSendToTherapy;
				TimeRangeEditor.OnStart += TimeRange_OnStart;
				TimeRangeEditor.OnStop += TimeRange_OnStop;
				DisplayControl(TimeRangeEditor, "Therapy Time", false);
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SignReport", ex.Message);
			}
			return false;
		}

		/// <summary>
		/// Document must already be set, by SignReport or TimeRange_OnSave. The steps run in order,
		/// each in its own try: write the document, insert the therapy log when sending to therapy,
		/// settle the charge group, complete the visit and raise OnVisitComplete, and raise
		/// OnComplete. Only a failure in the completion step stops the method before OnComplete.
		/// </summary>
		private void SaveReport()
		{
			try
			{
				Document.Description = Vd.GetDocumentDescription();
				bool isNewDoc = Vd.DocumentID == 0;
				// Read before DocumentSigned is set to true further down, so it reports whether
				// the document was already signed.
				bool isResigning = Vd.GetVisitStatus().DocumentSigned;
				if (isNewDoc) // 5-1 new document
				{
					// For a non-visit the type is the ID of the document type whose description
					// equals NonVisitType; a regular visit, or a non-visit with no match, uses
					// type 6.
					int docType = 0;
					if (Vd.NoVisit)
					{
						foreach (var docType1 in Db.GetDocumentTypes())
						{
							if (docType1.Description == Vd.NonVisitType)
							{
								docType = docType1.ID;
								break;
							}
						}
					}
					if (docType == 0)
					{
						docType = 6;
					}
					var documentId = Db.InsertDocument(PatientCaseID, docType, Document.TextType, VisitDate, Document.Description, true, Document.Signature, 0);
					Vd.UpdateDocumentID(documentId);
				}
				else
				{
					Db.UpdateDocumentDescription(Vd.DocumentID, Document.Description);
					Db.UpdateDocumentSigned(Vd.DocumentID, true, Document.Signature);
				}
				Vd.DocumentSigned = true;
				// A new or re-signed document gets a new value row; the first signing of an
				// existing unsigned document overwrites its current value.
				if (isNewDoc || isResigning)
				{
					Db.InsertDocumentValue(Vd.DocumentID, Document.Value, 0);
				}
				else
				{
					Db.UpdateDocumentValue(Vd.DocumentID, Document.Value);
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.Document", ex);
			}
			try
			{
				if (Vd.SendToTherapy && Vd.GetVisitStatus().TherapyLogID == 0)
				{
					Vd.InsertTherapyLog();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.InsertTherapyLog", ex);
			}
			try
			{
				// The treating provider is filled in before the billing check.
				if (Vd.TreatProvID <= 0)
				{
					Vd.TreatProvID = Doc.ID;
				}
				// If the check says to send to billing, the charge group is completed. If it was
				// not sent and a complete charge group exists, that group is set back to
				// incomplete.
				var cch = Vd.CheckSendToBilling();
				if (cch.SendToBilling)
				{
					Vd.ChargeGroupComplete();
				}
				else if (!cch.SentToBilling && Vd.GetVisitStatus().ChargeGroupID > 0 && Vd.GetVisitStatus().ChargeGroupComplete)
				{
					Vd.ChargeGroupIncomplete();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.ChargeGroupComplete", ex);
			}
			try
			{
				Vd.CompleteVisit(true);
				OnVisitComplete?.Invoke(this, new VisitEventArgs(Vd.PatientCaseID, Vd.VisitDate, Vd.VisitID, Vd.SendToTherapy, Vd.GetVisitStatus().ChargeGroupID, Vd.GetVisitStatus().ChargeGroupComplete));
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.Complete", ex);
				return;
			}
			try
			{
				OnComplete?.Invoke(this, new EventArgs());
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.Close", ex.Message);
			}
		}

		/// <summary>
		/// Reads the status again, acts only when a charge group exists, then LoadStatus(true)
		/// rebuilds the tools and indicators.
		/// </summary>
		private void ChargesIncomplete()
		{
			var status = Vd.GetVisitStatus(true);
			if (status.ChargeGroupID > 0)
			{
				Db.ChargeGroupIncomplete(status.ChargeGroupID);
				LoadStatus(true);
			}
		}

		private void DeleteCharges()
		{
			var status = Vd.GetVisitStatus(true);
			if (status.ChargeGroupID > 0)
			{
				Db.DeleteChargeGroup(status.ChargeGroupID);
				LoadStatus(true);
			}
		}

		/// <summary>
		/// Creates the view, presenter and data loader once and reuses them. A loader created here
		/// has Reload false, so its completion goes to LoadData. If a fetch is still running it
		/// waits up to 20 × 100 ms = 2 seconds on this thread before starting a new one.
		/// </summary>
		private void LoadCalendar()
		{
			if (CalView == null)
			{
				CalView = new ChargeEntryCalendarView();
			}
			if (CalPresenter == null)
			{
				CalPresenter = new ChargeEntryCalendarPresenter(CalView);
				CalPresenter.OnShowMdiForm += Cal_OnShowMdiForm;
			}
			CalPresenter.Loading();
			if (CalData == null)
			{
				CalData = new GetCalendarData(false);
				CalData.OnComplete += CalData_Complete;
			}
			if (CalData.Running)
			{
				int ctr = 0;
				while (CalData.Running)
				{
					Thread.Sleep(100);
					ctr++;
					if (ctr >= 20) break;
				}
			}
			CalData.Start(PatientID, Vd.TpID);
		}

		/// <summary>
		/// Reuses the existing loader after the same 2-second wait, or creates one with Reload
		/// true. A loader first created by LoadCalendar keeps Reload false, so its completion still
		/// goes through LoadData; only a loader created here takes the ReloadData path.
		/// </summary>
		private void ReloadCalendar()
		{
			if (CalData != null)
			{
				int ctr = 0;
				while (CalData.Running)
				{
					Thread.Sleep(100);
					ctr++;
					if (ctr >= 20) break;
				}
			}
			else
			{
				CalData = new GetCalendarData(true);
				CalData.OnComplete += CalData_Complete;
			}
			CalData.Start(PatientID, Vd.TpID);
		}

		private void Cal_OnShowMdiForm(object sender, ZendeTor.ControlEventArgs e)
		{
			OnShowMdiForm?.Invoke(sender, e);
		}

		/// <summary>
		/// Picks full load or reload from the sender's Reload flag, then clears the pending-reload
		/// flag.
		/// </summary>
		private void CalData_Complete(object sender, EventArgs e)
		{
			if (((GetCalendarData)sender).Reload)
			{
				CalPresenter.ReloadData(CalData.ApptList, CalData.Weeks);
			}
			else
			{
				CalPresenter.LoadData(PatientID, PatientCaseID, Vd.TreatProvID, CalData.ApptList, CalData.Weeks);
			}
			CalendarNeedsReload = false;
		}

		/// <summary>
		/// Loads the calendar first if it was never created, then shows it in the main presenter's
		/// peek popup.
		/// </summary>
		private void ShowPatientCalendar()
		{
			if (CalView == null)
			{
				LoadCalendar();
			}
			TheUser.MainPresenter.ShowPeekPopup(CalView);
		}

		/// <summary>
		/// Asks for a new date; cancel or the same date does nothing. If the case already has a
		/// visit on that date, the user may open it, and nothing is changed. Otherwise the visit
		/// date moves, and so do the dates of the linked therapy log, visit document, SHI record,
		/// case-history portal and its document, and problem OAT records; each document date change
		/// is logged with the old and new dates.
		/// </summary>
		private void ChangeVisitDate()
		{
			var request = Methods.GetDate("Change Visit Date", "Select new visit date", Vd.VisitDate, DateTime.Now.Date);
			if (!request.Success) { return; }

			var oldDate = Vd.VisitDate;
			if (request.Date == oldDate) return;
			int newVisitId = Db.GetVisitID(PatientCaseID, (DateTime)request.Date);
			if (newVisitId > 0)
			{
				if (Methods.GetYesNo("There is already a visit for this case on " + ((DateTime)request.Date).NiceDate() + ".  Would you like to open it?", "Visit Exists", false))
				{
					OnLoadVisit?.Invoke(this, new IdEventArgs(newVisitId) { DoctorID = Doc.ID, Description = Vd.PatientName + " " + ((DateTime)request.Date).NiceDate() });
				}
				return;
			}

			int portalId = 0;
			// Looked up before Vd.VisitDate changes, because the VisitDate property reads Vd and
			// the portal is stored under the old date.
			var portal = Db.GetPortal(PatientCaseID, VisitDate);
			// Both branches take the portal's ID, so any portal found on the old date is moved.
			if (portal != null && portal.HistoryUpdate == false && portal.Processed)
			{
				portalId = portal.ID;
			}
			else if (portal != null)
			{
				portalId = portal.ID;
			}
			// Set before the updates below so they read the new date through VisitDate; oldDate
			// keeps the previous value for the problem update and the log text.
			Vd.VisitDate = (DateTime)request.Date;
			if (Vd.TherapyLogID > 0)
			{
				Db.UpdateTherapyLogVisitDate(Vd.TherapyLogID, VisitDate.Date);
			}
			if (Vd.DocumentID > 0)
			{
				Db.UpdateDocumentFileDate(Vd.DocumentID, VisitDate.Date);
				Db.LogAction(PatientID, PatientCaseID, "Update",
					"Office Visit file date changed from " + oldDate.NiceDate() + " to " + VisitDate.NiceDate(),
					"ehrDocument", Vd.DocumentID.ToString(), 0);
			}
			if (Vd.ShinID > 0)
			{
				Db.UpdateShinVisitDate(Vd.ShinID, VisitDate);
			}
			if (portalId > 0)
			{
				Db.UpdatePortalVisitDate(portalId, VisitDate.Date, PatientCaseID);
				if (portal.DocumentID > 0)
				{
					Db.UpdateDocumentFileDate(portal.DocumentID, VisitDate);
					Db.LogAction(PatientID, PatientCaseID, "Update",
					"Case History file date changed from " + oldDate.NiceDate() + " to " + VisitDate.NiceDate(),
					"ehrDocument", portal.DocumentID.ToString(), 0);
				}
			}
			Db.UpdateProblemOatVisitDate(PatientCaseID, oldDate, VisitDate);
			TbmMain.Tools["date"].SharedProps.Caption = "Visit Date: " + VisitDate.NiceDate();
		}

		/// <summary>
		/// Before acting on the key, a live summary view scans its note modules.
		/// </summary>
		private void HandleMainToolbarClick(string key)
		{
			if (SummaryView != null)
			{
				if (!((UserControl)SummaryView).IsDisposed)
				{
					SummaryView.ScanNoteModules();
				}
			}
			switch (key)
			{
				case "data":
					var viewer = new VisitDataViewer();
					var form = Methods.InitializeForm(viewer, "Visit Data Viewer #" + VisitID.ToString());
					viewer.Initialize(VisitID, Db.DbConnStr);
					OnLoadForm?.Invoke(this, new FormEventArgs(form));
					break;
				case "stack":
					// The summary checks its module editors before OnComplete is raised.
					SummaryView?.CheckModuleEditors();
					OnComplete?.Invoke(this, new EventArgs());
					break;
				case "room":
					// Only an appointment can be given a room. The chosen row's code is saved and
					// shown as the caption; closing the search without a selection changes
					// nothing.
					if (AppointID > 0)
					{
						var pres = new SearchPresenter("Select Room", Db.GetRoomList().ObjListToDt(), "Select the room for " + Vd.PatientNameForForm, null,
							new List<Cf> { new Cf("Code"), new Cf("Description") }, false, false, true, false, false, false, 0, "", null, true, false, false, false, true, 400);
						using (var pres1 = pres)
						{
							pres1.Start();
							if (pres1.SelectedRow != null)
							{
								// save room
								Db.UpdateVisitRoom(AppointID, pres1.SelectedRow.RCode());
								RoomTool.SharedProps.Caption = pres1.SelectedRow.RCode();
							}
						}
					}
					break;
				case "date":
					ChangeVisitDate();
					break;
				case "refresh":
					SummaryView?.RefreshVisit();
					break;
				case "prev_data":
					LoadPrevVisitData();
					break;

				case "billing":
					LoadSuperBill();
					break;
				case "report":
					LoadReport();
					break;

				// After the database roll-back, the visit data, summary and tools are reloaded in
				// that order so each reads the updated state.
				case "portal_incomplete":
					Db.RollbackCaseHistory(VisitID, Vd.PortalID);
					Vd.LoadData();
					SummaryView.LoadData();
					LoadStatus(true);
					break;
				case "visit_incomplete":
					Db.SetVisitIncomplete(VisitID);
					Vd.LoadVisit();
					SummaryView.LoadData();
					LoadStatus(true);
					break;
				case "delete_report":
					// The document is deleted and unlinked from the visit, and a complete visit is
					// set back to incomplete before everything is reloaded.
					Db.DeleteDocument(Vd.DocumentID);
					Db.UpdateVisitDocumentID(VisitID, 0);
					if (Vd.Complete)
					{
						Db.SetVisitIncomplete(Vd.VisitID);
					}
					Vd.LoadVisit();
					SummaryView.LoadData();
					LoadStatus(true);
					break;
				case "charges_incomplete":
					ChargesIncomplete();
					break;
				case "delete_charges":
					DeleteCharges();
					break;
				case "ptmenu":
					OnShowPatientMenu?.Invoke(this, new IdEventArgs(PatientID));
					break;
				case "cal":
					ShowPatientCalendar();
					break;
				default:
					// Keys built in DataLoaded for the last-visit menu.
					if (key.StartsWith("prev_visit"))
					{
						var items = key.RemoveUnderscore();
						var lmpDateInc = items[3];

						var view1 = new PreviousVisitSummaryView();
						DisplayControl(view1, $"Previous Visit on {lmpDateInc}");
						view1.Initialize(Db, 0, VisitID, true);
						view1.OnInclude += PrevVisit_OnInclude;
						view1.OnComplete += PrevVisit_OnComplete;
					}
					break;
			}
		}

		/// <summary>
		/// Unless MyLoc.Shiitake is set, an existing case history must be processed and an onset
		/// date must be present. A new super bill replaces the old one each time, and the billing
		/// tool stays disabled until SuperBill_Complete or LoadReport enables it again.
		/// </summary>
		private void LoadSuperBill()
		{
			if (!MyLoc.Shiitake && Vd.HasCaseHistory && !Vd.CaseHistoryProcessed)
			{
				Methods.DisplayMsg("Please complete the Case History before continuing.");
				return;
			}
			if (!MyLoc.Shiitake)
			{
				if (Vd.OnsetDate == null)
				{
					Methods.DisplayMsg("Please specify an Onset Date before continuing.");
					return;
				}
			}
			if (SuperBill != null)
			{
				if (!SuperBill.IsDisposed)
				{
					SuperBill.Dispose();
				}
				SuperBill = null;
			}
			SuperBill = new SuperBillView();
			SuperBill.Initialize(Vd);
			DisplayControl(SuperBill, "Super Bill", true, false);
			SuperBill.ContinueLoading();
			SuperBill.OnDiagUpdate += SuperBill_DiagUpdate;
			SuperBill.OnSign += SuperBill_Sign;
			SuperBill.OnNext += SuperBill_Next;
			SuperBill.OnXrayReport += SuperBill_XrayReport;
			SuperBill.OnDashboard += SuperBill_Dashboard;
			SuperBill.OnRefresh += SuperBill_Refresh;
			SuperBill.OnComplete += SuperBill_Complete;
			BillingTool.SharedProps.Enabled = false;
		}

		/// <summary>
		/// Signs without the report screen. It generates fresh HTML and stops if it is empty. For
		/// an existing document it reapplies the saved signature and, on a complete visit, stores
		/// changed HTML as a new value. It then applies the provider's current signature, fills
		/// Document and runs the same save, therapy log, billing and completion steps as
		/// SaveReport.
		/// </summary>
		private void ContinueQuickSign()
		{
			var sig = Db.GetSignature(Vd.TreatProvID, Vd.PatientCaseID, Vd.VisitDate);
			var changes = GenerateHtml();
			if (changes.Length == 0)
			{
				return;
			}
			if (Vd.DocumentID > 0)
			{
				var doc = Db.GetDocument(Vd.DocumentID);
				if (doc.Signed && doc.Signature.Length > 0)
				{
					changes = HtmlHelpers.ApplySignature(changes, doc.Signature);
				}
				if (Vd.GetVisitStatus().Complete)
				{
					var oldHtml = Db.GetDocumentText(Vd.DocumentID);
					if (changes != oldHtml)
					{
						Db.InsertDocumentValue(Vd.DocumentID, changes, 0);
					}
				}
			}

			changes = HtmlHelpers.ApplySignature(changes, sig.Value);

			if (Document == null)
			{
				Document = new CydeVo.Model.Document
				{
					Value = changes,
					Signature = sig.Value
				};
			}
			else
			{
				Document.Value = changes;
				Document.Signature = sig.Value;
			}
			Document.Description = Vd.GetDocumentDescription();

			bool isNewDoc;
			bool isResigning;
			isNewDoc = Vd.DocumentID == 0;
			isResigning = Vd.GetVisitStatus().DocumentSigned;
			try
			{
				if (isNewDoc) // 5-1 new document
				{
					int docType = 0;
					if (Vd.NoVisit)
					{
						foreach (var docType1 in Db.GetDocumentTypes())
						{
							if (docType1.Description == Vd.NonVisitType)
							{
								docType = docType1.ID;
								break;
							}
						}
					}
					if (docType == 0)
					{
						docType = 6;
					}
					var documentId = Db.InsertDocument(PatientCaseID, docType, Document.TextType, VisitDate, Document.Description, true, Document.Signature, 0);
					Vd.UpdateDocumentID(documentId);
				}
				else
				{
					Db.UpdateDocumentDescription(Vd.DocumentID, Document.Description);
					Db.UpdateDocumentSigned(Vd.DocumentID, true, Document.Signature);
				}
				Vd.DocumentSigned = true;
				if (isNewDoc || isResigning)
				{
					Db.InsertDocumentValue(Vd.DocumentID, Document.Value, 0);
				}
				else
				{
					Db.UpdateDocumentValue(Vd.DocumentID, Document.Value);
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.ContinueQuickSign.Document", ex);
			}
			try
			{
				if (Vd.SendToTherapy && Vd.GetVisitStatus().TherapyLogID == 0)
				{
					Vd.InsertTherapyLog();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.ContinueQuickSign.InsertTherapyLog", ex);
			}
			try
			{
				if (Vd.TreatProvID <= 0)
				{
					Vd.TreatProvID = Doc.ID;
				}
				var cch = Vd.CheckSendToBilling();
				if (cch.SendToBilling)
				{
					Vd.ChargeGroupComplete();
				}
				else if (!cch.SentToBilling && Vd.GetVisitStatus().ChargeGroupID > 0 && Vd.GetVisitStatus().ChargeGroupComplete)
				{
					Vd.ChargeGroupIncomplete();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.ContinueQuickSign.ChargeGroupComplete", ex);
			}
			try
			{
				Vd.CompleteVisit(true);
				OnVisitComplete?.Invoke(this, new VisitEventArgs(Vd.PatientCaseID, Vd.VisitDate, Vd.VisitID, Vd.SendToTherapy, Vd.GetVisitStatus().ChargeGroupID, Vd.GetVisitStatus().ChargeGroupComplete));
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.Complete", ex);
				return;
			}
			try
			{
				OnComplete?.Invoke(this, new EventArgs());
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.Close", ex.Message);
			}
		}

		/// <summary>
		/// Uses the same conditions, in the same order, as the checks in SignReport, but saves
		/// nothing; true means signing can go ahead. The always-send-to-therapy case also sets
		/// SendToTherapy.
		/// </summary>
		private bool CheckTherapyLog()
		{
			if (Vd.PaperLog)
			{
				return true;
			}
			if (Vd.TherapyLogStartTime == null && !Vd.HasTimedModalities && Vd.AllTherapiesPerformed)
			{
				return true;
			}
			var status = Vd.GetVisitStatus();
			if (status.Therapies == 0 || status.TherapyLogSigned)
			{
				return true;
			}

			if (Vd.AlwaysSendToTherapy && !Vd.AllTherapiesPerformed)
			{
				Vd.SendToTherapy = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Used by the quick-sign path: opens the therapy time editor at its own size with the
		/// current log.
		/// </summary>
		private void SignTherapyLog()
		{
			int minutes = 0;
			if (Vd.TherapyLogID > 0)
			{
				minutes = Vd.TherapyLog.TotalTime;
			}
			if (minutes == 0)
			{
				foreach (var item in Vd.VisitRxList)
				{
					if (item.Performed)
					{
						minutes = Vd.ExTime;
						break;
					}
				}
				foreach (var item in Vd.ModalityList)
				{
					if (item.Performed)
					{
						minutes += item.Units;
					}
				}
			}
			Vd.TherapyLog.SignText = Initials;
			TimeRangeEditor = new TimeRangeView();
			TimeRangeEditor.Initialize("Please provide the time in and time out of therapy", Vd.TherapyLog);
			DisplayControl(TimeRangeEditor, "Therapy Time", false);
		}

		/// <summary>
		/// Compares the approved charges with the visit's current billing. When the diagnoses are
		/// complete and anything differs, it lists each change, for example "Added 97110, 2 units",
		/// and asks for confirmation; No returns false with nothing changed. Otherwise it inserts
		/// added charges, deletes removed ones through the CPT codes gathered while building the
		/// message, updates changed units, and updates a charge group that is not yet complete.
		/// </summary>
		private bool Rebill()
		{
			var add = new List<VisitCharge>();
			var remove = new List<VisitCharge>();
			var modified = new List<VisitCharge>();
			var billed = new List<VisitCharge>();
			var codes = new List<string>();
			VisitHelpers.CheckVisitBilling(Db, new CheckVisitBillingConfig(PatientCaseID, VisitDate, (int)ChargeTypeS.Patient), ref billed, ref add, ref remove, ref modified);
			var status = Vd.GetVisitStatus(true);
			if (status.DiagsComplete)
			{
				if (add.Count > 0 || remove.Count > 0 || modified.Count > 0)
				{
					string msg = "Approved billing has been modified for this visit:\r\n\r\n";
					foreach (var itm in add)
					{
						msg += $"Added {itm.CptCode}, {itm.Units} units\r\n";
					}
					foreach (var itm in remove)
					{
						msg += $"Removed {itm.CptCode}, {itm.Units} units\r\n";
						codes.AddToList(itm.CptCode);
					}
					foreach (var itm in modified)
					{
						msg += $"Number of units for {itm.CptCode} changed to {itm.Units}\r\n";
					}
					if (!Methods.GetYesNo(msg + "\r\nAre you certain you wish to sign off on this record?", "", false))
					{
						return false;
					}
				}
			}
			if (add.Count > 0 || remove.Count > 0 || modified.Count > 0)
			{
				if (add.Count > 0)
				{
					foreach (var itm in add)
					{
						Db.InsertVisitCharge(PatientCaseID, VisitDate, itm);
					}
				}
				if (remove.Count > 0)
				{
					Db.DeleteVisitCharge(PatientCaseID, VisitDate, codes);
				}
				foreach (var itm in modified)
				{
					Db.UpdateVisitChargeUnits(itm.ID, itm.Units);
				}
				if (status.ChargeGroupID > 0 && !status.ChargeGroupComplete)
				{
					using (var bp = new VisitBp(Db.DbConnStr))
					{
						bp.UpdateChargeGroup(status.ChargeGroupID, status.TreatProvID, true);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Lists only incomplete x-rays for the case; when there are none nothing is shown. Picking
		/// a row opens that x-ray, and the "Create New X-ray Report" function starts a new one.
		/// </summary>
		private void LoadXrayReport()
		{
			var xrays = Db.GetXrayList(PatientCaseID).Where(x => x.Complete == false);
			if (xrays.Any())
			{
				var pres = new SearchPresenter("X-ray Reports", xrays.ToList().ObjListToDt(), "",
					null, new List<Cf> { new Cf("XrayDate", "X-ray Date", ColType.Date), new Cf("Views") }, true, false, true, false, false, false, 0, "", new List<string> { "Create New X-ray Report" });
				using (var pres1 = pres)
				{
					pres1.OnFunction += Search_OnFunction;
					pres1.Start();
					if (pres1.SelectedID > 0)
					{
						StartXrayReport(pres1.SelectedID);
					}
				}
			}
		}

		/// <summary>
		/// Starts a new report, then closes the search, so SelectedID stays unset and
		/// LoadXrayReport opens nothing more.
		/// </summary>
		private void Search_OnFunction(object sender, TextEventArgs e)
		{
			if (e.Value == "Create New X-ray Report")
			{
				StartXrayReport();
				((SearchPresenter)sender).Close();
			}
		}

		/// <summary>
		/// A positive ID opens that x-ray; otherwise a new one is made for this case and date. Doc
		/// must be loaded.
		/// </summary>
		private void StartXrayReport(int ID = 0)
		{
			if (ID > 0)
			{
				Xray_presenter = new XrayPresenter(Db, Doc.ID, ID);
			}
			else
			{
				Xray_presenter = new XrayPresenter(Db, Doc.ID, PatientCaseID, VisitDate);
			}
			Xray_presenter.OnShowMain += Xray_ShowMain;
			Xray_presenter.OnShowReport += Xray_ShowReport;
			Xray_presenter.OnComplete += Xray_Complete;
			Xray_presenter.OnSave += Xray_Save;
			Xray_presenter.OnDelete += Xray_Delete;
			Xray_presenter.OnPrint += Xray_Print;
			Xray_presenter.Start();
		}

		/// <summary>
		/// An orange light shows when any reminder exists; the tooltip lists one description per
		/// line.
		/// </summary>
		private void LoadReminders()
		{
			try
			{
				var reminders = Db.GetReminders(PatientID);
				if (reminders.Count > 0)
				{
					ReminderButton.ShowOrangeLight();
				}
				else
				{
					ReminderButton.HideIndicator();
				}
				var tooltip = string.Empty;
				foreach (var reminder in reminders)
				{
					tooltip += reminder.Description + "\r\n";
				}
				ToolTipMgr.GetUltraToolTip(ReminderButton).ToolTipText = tooltip;
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.LoadReminders", ex.Message);
			}
		}
		/// <summary>
		/// Moves the visit to another case. A cancel (0) or the same case does nothing, and a
		/// target that already has a visit on this date only shows a message. Moving to another
		/// patient needs confirmation. A target with no problems and no diagnoses either raises
		/// OnNewDefaultCase when it is that patient's default case, or moves the visit row and
		/// appointment in place. Any other target gets a new visit, after the current one is set
		/// incomplete, its kiosk record deleted, the visit deleted and the appointment moved.
		/// </summary>
		private void ChangeCase()
		{
			int newPatientCaseID = SearchHelpers.SelectPatientCase(PatientID, false);
			if (newPatientCaseID == 0) { return; }
			if (newPatientCaseID == PatientCaseID) { return; }
			if (Db.GetVisitID(newPatientCaseID, VisitDate) > 0)
			{
				Methods.DisplayMsg(Db.GetPatientName(newPatientCaseID) + " already has a visit established for " + VisitDate.NiceDate() + ".");
				return;
			}
			int newPatID = Db.GetPatientID(newPatientCaseID);
			string oldCase;
			string newCase;
			if (newPatID != PatientID)
			{
				oldCase = Db.GetPatientName(PatientCaseID) + " - " + Db.GetCaseName(PatientCaseID);
				newCase = Db.GetPatientName(newPatientCaseID) + " - " + Db.GetCaseName(newPatientCaseID);
				if (!Methods.GetYesNo("Are you certain you want to change the patient record for this visit from " + oldCase + " to " + newCase + "?", "Change Case", false))
				{
					return;
				}
			}
			else
			{
				oldCase = Db.GetCaseName(PatientCaseID);
				newCase = Db.GetCaseName(newPatientCaseID);
			}
			if (Db.GetProblemCount(newPatientCaseID) == 0 && Db.GetDiagCount(newPatientCaseID) == 0)
			{
				if (Db.GetDefaultCaseID(newPatID) == newPatientCaseID)
				{
					OnNewDefaultCase?.Invoke(this, new IdEventArgs(newPatientCaseID) { PatientID = newPatID, LastID = PatientCaseID });
					OnLoadVisit?.Invoke(this, new IdEventArgs(VisitID));
					return;
				}
				if (Db.ChangeVisitCase(VisitID, newPatientCaseID))
				{
					if (Vd.AppointID > 0)
					{
						Db.UpdateAppointmentPatientCase(Vd.AppointID, newPatientCaseID);
					}
					OnLoadVisit?.Invoke(this, new IdEventArgs(VisitID));
				}
				return;
			}
			Vd.CompleteVisit(false);
			if (Vd.KioskID > 0)
			{
				Db.DeleteKioskRecord(Vd.KioskID);
			}
			Db.DeleteVisit(VisitID);
			if (Vd.AppointID > 0)
			{
				Db.UpdateAppointmentPatientCase(Vd.AppointID, newPatientCaseID);
			}
			int newVID = VisitHelpers.NewVisit(Db, newPatientCaseID, VisitDate, Vd.TreatProvID, false, Vd.VisitType, true);
			if (newVID > 0)
			{
				Db.LogAction(0, newPatientCaseID, "Update", "Visit on " + VisitDate.NiceDate() + " case changed from " + oldCase + " to " + newCase, "ehrVisit", VisitID.ToString());
				OnLoadVisit?.Invoke(this, new IdEventArgs(newVID));
			}
		}

		/// <summary>
		/// Orange when there is no demographics record, or when language, race and ethnicity are
		/// all empty and none was declined; otherwise the indicator is cleared.
		/// </summary>
		private void CheckDemographics()
		{
			try
			{
				PatientDemographic pdemog = Db.GetDemographics(Vd.PatientID);
				if (pdemog == null)
				{
					DemographicsButton.ShowOrangeLight();
					return;
				}
				else if (pdemog.Languages == "" &&
						pdemog.Races == "" &&
						pdemog.Ethnicity == "" &&
						!pdemog.DeclineLanguage &&
						!pdemog.DeclineRace &&
						!pdemog.DeclineEthnicity)
				{
					DemographicsButton.ShowOrangeLight();
					return;
				}
				else
				{
					DemographicsButton.HideIndicator();
					return;
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.CheckDemographics", ex.Message);
			}
		}
		/// <summary>
		/// A count of 0 shows orange; any other count clears the indicator.
		/// </summary>
		private void CheckFamilyHealthHistory(int count)
		{
			if (count == 0)
			{
				FamilyHealthHistoryButton.ShowOrangeLight();
				return;
			}
			FamilyHealthHistoryButton.HideIndicator();
		}

		/// <summary>
		/// Shows the stored exam document (type 3) unless regenerating. When regenerating, or when
		/// there is none, it builds the exam HTML and places it in the location's template: a
		/// header is added when the template has none, otherwise $TITLE$ is replaced, and $BODY$
		/// takes the exam body. A null ctrl creates and shows a new viewer; the regenerate path
		/// passes the open viewer to be re-initialized.
		/// </summary>
		private void LoadExamDocument(VisitHtmlViewer ctrl, bool Regenerate)
		{
			var doc = Db.GetDocument(PatientCaseID, VisitDate, 3);
			var config = MyLoc.GetDocConfig(PatientCaseID, VisitDate);
			if (doc != null)
			{
				ExamDocumentID = doc.ID;
			}
			else
			{
				ExamDocumentID = 0;
				doc = new CydeVo.Model.Document();
			}
			if (Regenerate)
			{
				// Clears Signed on the in-memory document so the regenerated text opens unsigned
				// and editable.
				doc.Signed = false;
			}
			string html;
			if (!Regenerate && ExamDocumentID > 0)
			{
				html = doc.Value;
			}
			else
			{
				string prevComplaintDate = "";
				if (Vd.OnsetDate != null)
				{
					prevComplaintDate = ((DateTime)Vd.OnsetDate).NiceDate();
				}
				html = SoapHelpers.ExamHtmlForVisit(Vd, prevComplaintDate).ListToDivs();
				string fullHtml = Db.GetHtmlTemplate(config.TemplateName);
				if (!config.HasHeader)
				{
					fullHtml = HtmlHelpers.ReportHeader(fullHtml, "Exam", Vd.GetPatient().Patient, VisitDate, Doc.ID);
				}
				else
				{
					fullHtml = fullHtml.Replace("$TITLE$", Formatting.Span("Exam", "title"));
				}
				fullHtml += Formatting.Br;
				fullHtml = fullHtml.Replace("$BODY$", html);
				html = fullHtml;
				html = HtmlHelpers.FormatHtml(html, true, false);
			}
			if (html.Length > 0)
			{
				var sig = Db.GetSignature(Vd.TreatProvID, Vd.PatientCaseID, Vd.VisitDate);
				if (ctrl == null)
				{
					ctrl = new VisitHtmlViewer { CanClose = true };
					ctrl.OnDisplayReport += ExamHtml_OnDisplayReport;
					ctrl.OnSign += ExamHtml_OnSign;
					ctrl.OnRegenerate += ExamHtml_OnRegenerate;
					DisplayControl(ctrl, "Exam Document");
				}

				// An unsigned document is passed as editable, and the signature date option
				// applies only while it is unsigned.
				ctrl.Initialize(html, PatientCaseID, VisitDate, sig.Value, true, !doc.Signed, doc.Signed, false, false, !doc.Signed && config.IncludeSignatureDate);
			}
		}
		/// <summary>
		/// Disposes any earlier portal presenter. If Initialize returns false nothing is shown and
		/// no handlers are attached.
		/// </summary>
		private void LoadPortal()
		{
			if (MyPortalPresenter != null)
			{
				MyPortalPresenter.Dispose();
				MyPortalPresenter = null;
			}
			MyPortalPresenter = new PortalPresenter(new PortalView(), Vd);
			if (!MyPortalPresenter.Initialize(Vd.LastPortalID, Doc.ID))
			{
				return;
			}
			MyPortalPresenter.OnCreateReport += Portal_CreateReport;
			MyPortalPresenter.View.OnComplete += Portal_Complete;
			DisplayControl((ICtrlView)MyPortalPresenter.View, $"Case History from {MyPortalPresenter.VisitDate}");

		}

		/// <summary>
		/// Created once and reused by both SHI buttons; Dispose disposes it.
		/// </summary>
		private void InitializeShi()
		{
			if (Shi == null)
			{
				Shi = new ShiPresenter(Db, PatientCaseID, VisitDate, Vd.TreatProvID, Vd);
				Shi.OnShiDeleted += Shi_Deleted;
				Shi.OnDisplayControl += Shi_ShowControl;
				Shi.OnComplete += Shi_Complete;
			}
		}

		private void LoadOrtho()
		{
			if (SummaryView == null)
			{
				return;
			}
			SummaryView.LoadOrtho();
		}

		/// <summary>
		/// Broadcasts a clock change for this case and date so other clients refresh their therapy
		/// log.
		/// </summary>
		private void SendClockOp()
		{
			var im = new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType.TherapyLogClockOp)
			{
				PatientCaseID = PatientCaseID,
				Date = VisitDate
			};
			Db.UserData.MessagingCenter.HasMessage(im, true);
		}

		/// <summary>
		/// Broadcasts the new notes as the payload; the messaging handler passes them to the
		/// summary view.
		/// </summary>
		private void SendTherapyLogNotesUpdated(string Notes)
		{
			var im = new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType.TherapyLogNotes)
			{
				PatientCaseID = PatientCaseID,
				Date = VisitDate,
				Payload = Notes
			};
			Db.UserData.MessagingCenter.HasMessage(im, true);
		}

		#endregion

		#region Event Handlers

		#region VisitSummary

		/// <summary>
		/// Updates the plan on Vd and passes it on so LoadTpButton does not read it again.
		/// </summary>
		private void NonVisitSummary_TpUpdated(object sender, TpEventArgs e)
		{
			Vd.UpdateTpRec(e.Value);
			LoadTpButton(e.Value);
		}

		private void NonVisitSummary_LoadReport(object sender, EventArgs e)
		{
			LoadReport();
		}

		private void VisitSummary_ShowPatientInfo(object sender, EventArgs e)
		{
			OnShowPatientInfo?.Invoke(sender, new IdEventArgs(PatientID));
		}

		private void VisitSummary_TpUpdated(object sender, TpEventArgs e)
		{
			Vd.UpdateTpRec(e.Value);
			LoadTpButton(e.Value);
		}

		private void VisitSummary_PortalProcessed(object sendera, EventArgs e)
		{
			HistoryButtonVisible();
		}

		#endregion

		#region Desktop Buttons

		private void Vitals_Complete(object sender, EventArgs e)
		{
			LoadVitals();
		}

		#endregion

		#region Exam Data

		private void ExamData_OnComplete(object sender, EventArgs e)
		{
			CloseControl();
			DisplaySummary();
		}

		private void ExamData_Cancel(object sender, EventArgs e)
		{
			Vd.SetVisitValue("ExamInitialized", "False");
			CloseControl();
		}

		/// <summary>
		/// Copies the prior records chosen in the view into this visit. With posture included on an
		/// exam, SHI posture values are filled in only where the current value is -1, which is
		/// treated as not recorded, so existing values are kept. It then marks the exam as
		/// initialized and reloads the visit and the summary.
		/// </summary>
		private void ExamData_Continue(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var view = (ExamDataView)sender;
			using (var bp = new VisitBp(Db.DbConnStr))
			{
				bp.CopyDataToVisit(VisitID, view.SubluxPalpObsID, view.RomID, view.OrthoID, view.PostureID, view.NeuroObsID,
									view.ExamID, view.ObvetroID, view.ModalityID, view.ExerciseID, view.StoryID);
				if (view.PostureID > 0 && Vd.Exam && view.SHI != null)
				{
					if (Vd.ShinID == 0)
					{
						Vd.LoadShin(true);
					}
					if (Vd.ShinID > 0)
					{
						if (Vd.SHI.PostureC == -1)
						{
							Vd.UpdateShinValue("PostureC", view.SHI.PostureC);
						}
						if (Vd.SHI.PostureL == -1)
						{
							Vd.UpdateShinValue("PostureL", view.SHI.PostureL);
						}
					}
				}
			}
			Vd.SetVisitValue("ExamInitialized", "True");
			Vd.LoadVisit();
			if (Vd.Exam)
			{
				Vd.UpdateShin();
			}
			SummaryView.LoadAll();
			CloseControl();
			DisplaySummary();
			this.ShowDefaultCursor();
		}

		#endregion

		#region Report

		/// <summary>
		/// Shows the report modally in a maximized form; both are disposed when it closes.
		/// </summary>
		private void VisitHtml_OnDisplayReport(object sender, ReportEventArgs e)
		{
			using (var form = new ControlForm())
			using (var view = Db.GetReportView())
			{
				Methods.InitializeForm(form, (Control)view, this.Text);
				view.Initialize(e.Report, PatientID, "Visit Documentation", "", "", true, VisitDate);
				form.WindowState = FormWindowState.Maximized;
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Uses the same paper-log rule as LoadReport before generating HTML again into the sending
		/// viewer.
		/// </summary>
		private void VisitHtml_OnRegenerate(object sender, EventArgs e)
		{
			if (Vd.NoLog)
			{
				Vd.NoLog = false;
			}
			Vd.PaperLog = Db.ByPassTherapyLog && !Vd.TherapyLogSigned;
			((VisitHtmlViewer)sender).DocumentHtml = GenerateHtml();
			((VisitHtmlViewer)sender).InitToolbar(true);
		}

		private void VisitHtml_OnComplete(object sender, EventArgs e)
		{
			ReportTool.SharedProps.Enabled = true;
			if (this.ParentForm != null) this.ParentForm.Text = Title;
			DisplaySummary();
		}

		/// <summary>
		/// Stamps the signature into the body, then signs the whole document. A false result needs
		/// no handling here, because the therapy time editor has taken over.
		/// </summary>
		private void VisitHtml_OnSign(object sender, EventArgs e)
		{
			HtmlViewer = (VisitHtmlViewer)sender;
			HtmlViewer.BodyHtml = HtmlHelpers.ApplySignature(HtmlViewer.BodyHtml, HtmlViewer.Signature);
			SignReport(HtmlViewer.DocumentHtml, HtmlViewer.Signature);
		}

		#endregion

		#region Super Bill

		private void SuperBill_Complete(object sender, EventArgs e)
		{
			BillingTool.SharedProps.Enabled = true;
			if (ParentForm != null) { ParentForm.Text = Title; }
			DisplaySummary();
		}

		/// <summary>
		/// Reloads the visit, then the status with refresh, then the summary, so each step reads
		/// the fresh data.
		/// </summary>
		private void SuperBill_Refresh(object sender, EventArgs e)
		{
			Vd.LoadVisit();
			LoadStatus(true);
			SummaryView?.RefreshVisit();
		}

		private void SuperBill_DiagUpdate(object sender, EventArgs e)
		{
			SummaryView.LoadDiags();
			SummaryView.RefreshDiags();
		}

		private void SuperBill_Dashboard(object sender, EventArgs e)
		{
			OnComplete?.Invoke(this, new EventArgs());
		}

		/// <summary>
		/// Sets QuickSign so a later save or send-to-therapy from the time editor goes to
		/// ContinueQuickSign rather than SaveReport. PaperLog is set before CheckTherapyLog because
		/// its first check reads it.
		/// </summary>
		private void SuperBill_Sign(object sender, EventArgs e)
		{
			QuickSign = true;
			Vd.PaperLog = Db.ByPassTherapyLog && !Vd.GetVisitStatus().TherapyLogSigned;
			if (!CheckTherapyLog())
			{
				SignTherapyLog();
				return;
			}
			ContinueQuickSign();
		}

		/// <summary>
		/// Acts only when the super bill is complete. An unsigned report is opened for signing.
		/// Otherwise the charge group is completed when billing is due, the visit is marked
		/// complete if it is not, and OnComplete is raised.
		/// </summary>
		private void SuperBill_Next(object sender, EventArgs e)
		{
			if (((ISuperBillView)sender).IsComplete)
			{
				LoadStatus();
				if (!Vd.GetVisitStatus().DocumentSigned)
				{
					LoadReport();
					return;
				}
				else
				{
					if (Vd.CheckSendToBilling().SendToBilling)
					{
						using (var bp = new VisitBp(Db.DbConnStr))
						{
							bp.UpdateChargeGroup(Vd.GetVisitStatus().ChargeGroupID, Vd.GetVisitStatus().TreatProvID, true);
						}
						Vd.GetVisitStatus().ChargeGroupComplete = true;
					}
					if (!Vd.Complete)
					{
						Db.SetVisitComplete(VisitID);
					}
				}
				OnComplete?.Invoke(this, new EventArgs());
			}
		}

		private void SuperBill_XrayReport(object sender, TextEventArgs e)
		{
			this.ShowWaitCursor();
			CloseControl();
			StartXrayReport();
			this.ShowDefaultCursor();
		}

		private void TimeRange_OnSendToTherapy(object sender, System.EventArgs e)
		{
			Vd.SendToTherapy = true;
			if (QuickSign)
			{
				ContinueQuickSign();
				return;
			}
			SaveReport();
		}

		/// <summary>
		/// Rebill must succeed first, and a declined confirmation stops the save. The log is
		/// created if missing, its times and total minutes are stored, and it is signed with the
		/// editor's initials in the database and the cached status. Quick sign continues with
		/// ContinueQuickSign. Otherwise the procedure section between the procedureStart and
		/// procedureEnd markers in Document.Value is rebuilt, the editor's form is closed and
		/// SaveReport runs.
		/// </summary>
		private void TimeRange_OnSave(object sender, TimeRangeEventArgs e)
		{
			try
			{
				var view = (TimeRangeView)sender;
				if (!Rebill())
				{
					return;
				}
				if (Vd.TherapyLogID == 0)
				{
					Vd.InsertTherapyLog();
				}
				Vd.TherapyLog.StartTimeStamp = e.StartTime;
				Vd.TherapyLog.EndTimeStamp = e.EndTime;
				// Convert.ToInt32 rounds to the nearest whole minute, with ties to even: 9:05 to
				// 9:47 gives 42, 42.5 minutes gives 42 and 43.5 gives 44.
				Vd.TherapyLog.TotalTime = Convert.ToInt32(((DateTime)e.EndTime).Subtract((DateTime)e.StartTime).TotalMinutes);
				Vd.TherapyLog.Signed = true;

				Initials = view.Initials;
				Vd.TherapyLog.SignText = Initials;
				Db.UpdateTherapyLogTimeAndSign(Vd.TherapyLogID, (DateTime)Vd.TherapyLog.StartTimeStamp, (DateTime)Vd.TherapyLog.EndTimeStamp, Initials, VisitID);
				Vd.GetVisitStatus().TherapyLogTime = Convert.ToInt32(((DateTime)e.EndTime).Subtract((DateTime)e.StartTime).TotalMinutes);
				Vd.GetVisitStatus().TherapyLogSigned = true;
				Vd.GetVisitStatus().TherapyLogSignature = Initials;
				if (QuickSign)
				{
					ContinueQuickSign();
					return;
				}
				var procedure = SoapHelpers.GetProcedureHtml(Vd).ListToDivs();
				Document.Value = HtmlHelpers.ReplaceHtml(Document.Value, procedure, "procedureStart", "procedureEnd");
				view.ParentForm.Close();
				SaveReport();
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.TimeRange_OnSave", ex);
			}
		}

		/// <summary>
		/// Creates the log if needed. A log with no start time is started; otherwise it is resumed.
		/// Every clock change refreshes the editor and is broadcast to other clients.
		/// </summary>
		private void TimeRange_OnStart(object sender, System.EventArgs e)
		{
			if (Vd.TherapyLogID == 0)
			{
				Vd.InsertTherapyLog();
			}
			if (Vd.TherapyLog.StartTimeStamp == null)
			{
				Vd.StartLog();
			}
			else
			{
				Vd.ResumeLog();
			}
			((TimeRangeView)sender).SetTherapyTime(Vd.TherapyLog);
			SendClockOp();
		}

		private void TimeRange_OnStop(object sender, System.EventArgs e)
		{
			Vd.StopLog();
			((TimeRangeView)sender).SetTherapyTime(Vd.TherapyLog);
			SendClockOp();
		}

		private void TimeRange_OnPause(object sender, System.EventArgs e)
		{
			Vd.PauseLog();
			((TimeRangeView)sender).SetTherapyTime(Vd.TherapyLog);
			SendClockOp();
		}

		private void TimeRange_OnUpdateTime(object sender, TimeRangeEventArgs e)
		{
			Vd.UpdateLogTimes(e.StartTime, e.EndTime);
			((TimeRangeView)sender).SetTherapyTime(Vd.TherapyLog);
			SendClockOp();
		}

		private void TimeRange_OnUpdateNotes(object sender, TextEventArgs e)
		{
			Vd.UpdateLogNotes(e.Value);
			SendTherapyLogNotesUpdated(e.Value);
		}

		/// <summary>
		/// Edits the notes in a modal form; the log, the editor and other clients are updated only
		/// when the presenter reports the note saved.
		/// </summary>
		private void TimeRange_OnEditNotes(object sender, TextEventArgs e)
		{
			using (var view = new NotesView())
			using (var presenter = new NotesPresenter(view, new MicroNotesParm("TherapyLog", "TreatmentNote", "Therapy Log Notes")))
			{
				presenter.LoadData($"Enter notes regarding {Vd.PatientName}'s treatment", e.Value, false, Vd);
				using (var form = new ControlForm())
				{
					form.Width = view.Width + 20;
					form.Height = view.Height + 50;
					form.AddControl(view, "", true);
					form.ShowDialog();
					if (presenter.NoteSaved)
					{
						Vd.UpdateLogNotes(view.Value);
						((TimeRangeView)sender).Notes = view.Value;
						SendTherapyLogNotesUpdated(view.Value);
					}
				}
			}
		}

		#endregion

		#region Previous Visit

		private void PrevVisit_OnComplete(object sender, EventArgs e)
		{
			CloseControl();
			DisplaySummary();
		}

		/// <summary>
		/// e.ID is the earlier visit. Text and value items are copied as soon as they are read,
		/// while exam sections only set flags and are copied together in one CopyVisitData call,
		/// followed by a single reload. For example, ["story","rom","ortho"] copies the story at
		/// once, then makes one call with the ROM and ortho flags set. A failing item is shown and
		/// the loop goes on.
		/// </summary>
		private void PrevVisit_OnInclude(object sender, IdAndValueEventArgs e)
		{
			bool incPalp = false;
			bool incRom = false;
			bool incOrtho = false;
			bool incPosture = false;
			bool incHsms = false;
			bool incNeuro = false;
			bool incExtrem = false;
			bool incFindings = false;
			bool incObvetro = false;
			bool incModalities = false;
			bool incExercises = false;

			if (e.Values == null || e.Values.Count == 0)
			{
				return;
			}
			else
			{
				foreach (string item in e.Values)
				{
					try
					{
						switch (item)
						{
							case "problems":
								ProblemHelpers.MergeComplaintsFromVisit(0, e.ID, VisitID);
								Vd.LoadProblemList(true);
								SummaryView.LoadProblemSummary();
								break;
							case "story":
								Vd.CopyVisitText(0, e.ID, "Story");
								SummaryView.LoadStory();
								break;
							case "restrictions":
								Db.CopyVisitValue(e.ID, VisitID, "Restrictions");
								break;
							case "palp":
								incPalp = true;
								break;
							case "rom":
								incRom = true;
								break;
							case "ortho":
								incOrtho = true;
								break;
							case "extrem":
								incExtrem = true;
								break;
							case "posture":
								incPosture = true;
								break;
							case "hsms":
								incHsms = true;
								break;
							case "neuro":
								incNeuro = true;
								break;
							case "findings":
								incFindings = true;
								break;
							case "assess":
								Vd.CopyVisitText(0, e.ID, Constants.Assessment);
								SummaryView.LoadAssessment();
								break;
							case "prognosis":
								Db.CopyVisitValue(e.ID, VisitID, "Prognosis");
								break;
							case "modalities":
								incModalities = true;
								break;
							case "obvetro":
								incObvetro = true;
								// Sets the data flag and also copies the three related visit
								// values at once.
								Db.CopyVisitValues(0, e.ID, VisitID, "ObveTroAdj", "ObveTroExtremity", "ObveTroWellness");
								break;
							case "exercises":
								incExercises = true;
								break;
							case "incident":
								Db.CopyVisitValue(e.ID, VisitID, "TRTwoIncident");
								Db.CopyVisitValue(e.ID, VisitID, "AftTreatIncident");
								break;
							case "aftertreatment":
								Db.CopyVisitValue(e.ID, VisitID, "PtFelt");
								Db.CopyVisitValue(e.ID, VisitID, "AfterTreatment");
								break;
						}
					}
					catch (Exception ex)
					{
						Methods.DisplayEx(ex, "VisitView.PrevVisit_OnInclude." + item);
					}
				}
				if (e.Values.Count > 0)
				{
					if (incPalp || incRom || incOrtho || incPosture ||
						incHsms || incNeuro || incExtrem || incFindings ||
						incObvetro || incModalities || incExercises)
					{
						Db.CopyVisitData(0, e.ID, VisitID, incPalp, incRom, incOrtho, incPosture, incHsms, incNeuro, incExtrem, incFindings,
							incObvetro, incModalities, incExercises);
						Vd.LoadVisit();
						SummaryView.LoadAll();
					}
				}
			}
		}

		#endregion

		#region X-Ray

		private void Xray_ShowMain(object sender, EventArgs e)
		{
			DisplayControl(Xray_presenter.MainForm, "X-ray Report", true, false);
		}

		private void Xray_ShowReport(object sender, EventArgs e)
		{
			DisplayControl(Xray_presenter.ReportForm, "X-ray Report");
		}

		private void Xray_Print(object sender, ReportEventArgs e)
		{
			using (var form = new ControlForm())
			using (var view = Db.GetReportView())
			{
				Methods.InitializeForm(form, (Control)view, "X-ray Report");
				view.Initialize(e.Report);
				form.WindowState = FormWindowState.Maximized;
				form.ShowDialog();
			}
		}

		private void Xray_Complete(object sender, EventArgs e)
		{
			SummaryView.LoadXray();
			DisplaySummary();
			XrayButtonVisible();
		}

		private void Xray_Save(object sender, EventArgs e)
		{
			Vd.LoadXray();
			SummaryView.LoadXray();
			XrayButtonVisible();
		}

		/// <summary>
		/// Reloads the x-ray data and the button state, then closes the x-ray screen.
		/// </summary>
		private void Xray_Delete(object sender, EventArgs e)
		{
			Vd.LoadXray();
			SummaryView.LoadXray();
			XrayButtonVisible();
			CloseControl();
		}

		#endregion

		#region Exam Document

		private void ExamHtml_OnDisplayReport(object sender, ReportEventArgs e)
		{
			using (var form = new ControlForm())
			using (var view = Db.GetReportView())
			{
				Methods.InitializeForm(form, (Control)view, "Exam Document");
				view.Initialize(e.Report);
				form.WindowState = FormWindowState.Maximized;
				form.ShowDialog();
			}
		}

		/// <summary>
		/// The first signing inserts a type 3 document; later signings mark the existing one
		/// signed. A new value row is stored each time.
		/// </summary>
		private void ExamHtml_OnSign(object sender, EventArgs e)
		{
			var ctrl = (VisitHtmlViewer)sender;
			ctrl.BodyHtml = HtmlHelpers.ApplySignature(ctrl.BodyHtml, ctrl.Signature);
			if (ExamDocumentID == 0)
			{
				ExamDocumentID = Db.InsertDocument(PatientCaseID, 3, "html", VisitDate, "", true, ctrl.Signature);
			}
			else
			{
				Db.UpdateDocumentSigned(ExamDocumentID, true, ctrl.Signature);
			}
			Db.InsertDocumentValue(ExamDocumentID, ctrl.DocumentHtml, 0);
			CloseControl();
			DisplaySummary();
		}

		private void ExamHtml_OnRegenerate(object sender, EventArgs e)
		{
			LoadExamDocument((VisitHtmlViewer)sender, true);
		}

		#endregion

		#region Portal

		/// <summary>
		/// Fills e.Html, which the sender reads after the event returns.
		/// </summary>
		private void Portal_CreateReport(object sender, ComplaintEventArgs e)
		{
			using (var presenter = new CaseHistoryReport(Db))
			{
				e.Html = presenter.CreateHtml(e.ID, e.Complaints, e.ShowOats, true).ListToDivs();
			}
		}

		private void Portal_Complete(object sender, EventArgs e)
		{
			CloseControl();
		}

		#endregion

		#region Shi

		/// <summary>
		/// Clears the visit's SHI link only when the deleted record is the one linked.
		/// </summary>
		private void Shi_Deleted(object sender, IntEventArgs e)
		{
			if (Vd.ShinID == e.Value)
			{
				Vd.ClearShin();
			}
		}

		private void Shi_ShowControl(object sender, ZendeTor.ControlEventArgs e)
		{
			DisplayControl((ICtrlView)e.Control, "Spinal Health Index");
		}

		private void Shi_Complete(object sender, EventArgs e)
		{
			Vd.CheckShin();
			CloseControl();
			DisplaySummary();
		}

		#endregion

		#endregion

		#region Event Listeners

		private void TbmReturn_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Only the "return" tool closes the hosted screen and shows the summary.
			if (e.Tool.Key == "return")
			{
				CloseControl();
				DisplaySummary();
			}
		}

		private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			HandleMainToolbarClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}
		private void MenuButton_Click(object sender, EventArgs e)
		{
			if (MenuExpanded)
			{
				CollapseMenu();
			}
			else
			{
				ExpandMenu();
			}
		}

		private void VitalsButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var view = new VitalsListView();
			DisplayControl(view, "Vitals", true, true);
			view.Initialize(Db, PatientID, VisitDate);
			view.OnComplete += Vitals_Complete;
			this.ShowDefaultCursor();
		}

		private void XrayButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			LoadXrayReport();
			this.ShowDefaultCursor();
		}

		private void KeyValuesButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var view = new InputView();
			view.Initialize(Vd.GetPatient(), "Key Values", "Key values for this case", false, Vd.KeyValues);
			view.CanClose = true;
			view.OnValueChanged += KeyValues_OnValueChanged;
			DisplayControl(view, "Key Values", false);
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// A non-empty value shows the green light and an empty one clears it.
		/// </summary>
		private void KeyValues_OnValueChanged(object sender, TextEventArgs e)
		{
			Vd.KeyValues = e.Value;
			if (e.Value.Length > 0)
			{
				KeyValuesButton.ShowGreenLight();
			}
			else
			{
				KeyValuesButton.HideIndicator();
			}
		}

		private void ReminderButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var view = new RemindersView();
			view.Initialize(Db, PatientID);
			view.CanClose = true;
			DisplayControl(view, "Reminders");
			view.OnComplete += Reminders_OnComplete;
			this.ShowDefaultCursor();
		}

		private void Reminders_OnComplete(object sender, EventArgs e)
		{
			LoadReminders();
		}

		private void DocumentsButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var view = new DocumentsView();
			DisplayControl(view, $"Documents for {Vd.PatientIdentifier}");
			view.Initialize(Doc.ID, PatientID, DocType.Patient);
			this.ShowDefaultCursor();
		}

		private void Documents_LoadForm(object sender, FormEventArgs e)
		{
			OnLoadForm?.Invoke(this, e);
		}

		private void ImagesButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			VisitHelpers.ViewPatientImages(Db, PatientID, PatientCaseID, VisitDate, Doc.ID);
			this.ShowDefaultCursor();
		}

		private void ChangeCaseButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			ChangeCase();
			this.ShowDefaultCursor();
		}

		private void DemographicsButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var view = new DemographicsView();
			view.Initialize(Db, PatientID, false);
			DisplayControl(view, "Patient Demographics");
			view.OnComplete += Demographics_OnComplete;
			this.ShowDefaultCursor();
		}

		private void Demographics_OnComplete(object sender, EventArgs e)
		{
			CheckDemographics();
		}

		private void FamilyHealthHistoryButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var view = new FamilyHealthHistoryView();
			view.Initialize(Db, false, true, false);
			DisplayControl(view, "Family Health History");
			view.LoadData(PatientID);
			view.OnValueChanged += FamilyHealthHistory_ValueChanged;
			this.ShowDefaultCursor();
		}

		private void FamilyHealthHistory_ValueChanged(object sender, IntEventArgs e)
		{
			CheckFamilyHealthHistory(e.Value);
		}

		private void PatientInfoButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			OnShowPatientInfo?.Invoke(this, new IdEventArgs(PatientID));
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Does nothing when no portal is linked.
		/// </summary>
		private void HistoryButton_Click(object sender, EventArgs e)
		{
			if (Vd.LastPortalID == 0)
			{
				return;
			}
			this.ShowWaitCursor();
			LoadPortal();
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Looks up a missing SHI record, refreshes an existing one, then starts the presenter with
		/// the current ID.
		/// </summary>
		private void ShiButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			if (Vd.ShinID == 0)
			{
				Vd.CheckShin();
			}
			if (Vd.ShinID > 0)
			{
				Vd.UpdateShin();
			}
			InitializeShi();
			Shi.Start(Vd.ShinID);
			this.ShowDefaultCursor();
		}

		private void ShiScoreButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			if (Vd.ShinID == 0)
			{
				Vd.CheckShin();
			}
			if (Vd.ShinID > 0)
			{
				Vd.UpdateShin();
			}
			InitializeShi();
			Shi.ShowGraph(VisitDate, true);
			this.ShowDefaultCursor();
		}

		private void ExamDocButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			LoadExamDocument(null, false);
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Asks once; the wording warns when therapies are marked performed. After a delete,
		/// OnVisitDeleted is raised before OnComplete.
		/// </summary>
		private void DeleteButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			bool hasTx = false;
			if (Vd.CheckPerformed())
			{
				if (!Methods.GetYesNo("This patient visit has therapies marked as performed.  Are you certain you want to delete?"))
				{
					this.ShowDefaultCursor();
					return;
				}
				hasTx = true;
			}
			if (!hasTx)
			{
				if (!Methods.GetYesNo("Are you certain you want to delete this visit?"))
				{
					this.ShowDefaultCursor();
					return;
				}
			}
			Db.DeleteVisit(VisitID);
			OnVisitDeleted?.Invoke(this, new IntEventArgs(VisitID));
			OnComplete?.Invoke(this, new EventArgs());
			this.ShowDefaultCursor();
		}

		#endregion

		#region Data Load

		/// <summary>
		/// Runs on the worker thread and touches no controls. A hidden visit is unhidden in the
		/// database and in Vd; a failure there is logged and the load goes on.
		/// </summary>
		private void BgwLoadData_DoWork(object sender, DoWorkEventArgs e)
		{
			Vd.LoadData();
			if (Vd.VisitHidden)
			{
				try
				{
					using (var bp = new VisitBp(Db.DbConnStr))
					{
						bp.UpdateVisitField(VisitID, "Hidden", false);
					}
					Vd.VisitHidden = false;
				}
				catch (Exception ex)
				{
					Methods.LogError("VisitView.UnhideVisit", ex);
				}
			}
		}

		/// <summary>
		/// Back on the UI thread. On a load error the message is shown and the tools stay hidden
		/// from Initialize; otherwise the label is hidden, the UI is built and the tools are shown.
		/// </summary>
		private void BgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				Methods.LogError("VisitView.BgwLoadData", e.Error);
				DisplayStatus("Unable to load the visit.");
				this.ShowDefaultCursor();
				return;
			}

			StatusLabel.Visible = false;
			DataLoaded();
			Enable(true);
			this.ShowDefaultCursor();
		}

		#endregion

		/// <summary>
		/// Reloads the calendar only when a message has flagged it.
		/// </summary>
		private void TimerProblem_Tick(object sender, EventArgs e)
		{
			if (CalendarNeedsReload)
			{
				ReloadCalendar();
			}
		}
	}
}
