/*
 * Hosts a single patient visit as a WinForms user control. Initialize hides the toolbar and starts
 * BgwLoadData. When that finishes, DataLoaded fills the toolbar captions, the summary view, the
 * status lights and the patient calendar, and Enable(true) shows the tools again. Toolbar and menu
 * clicks go through HandleMainToolbarClick or button handlers. DisplayControl swaps the report
 * viewer, super bill or documents view into FillPanel, and CloseControl plus DisplaySummary bring
 * the summary back. Vd, Document, CtrlView and Title are shared across these paths, and Initialize
 * must run first because Db and every visit property read through Vd.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Document;
using NorroTra.Modules.Html;
using NorroTra.Modules.Search;
using NorroTra.Modules.SupportTools;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Fa = ZendeTor.Images.Fa;

namespace NorroTra.Modules.EhrVisit
{
	public partial class VisitView3 : UserControl, IVisitView
	{
		/// <summary>
		/// Raised once from DataLoaded with the loaded visit's title.
		/// </summary>
		public event EventHandler<TextEventArgs> OnHasTitle;
		/// <summary>
		/// Raised whenever the host should leave this view: the stack tool, a finished sign, a
		/// delete, the dashboard request or a completed super bill that is already signed.
		/// </summary>
		public event EventHandler OnComplete;
		/// <summary>
		/// Carries case, date, visit ID, therapy flag and charge group state, read after
		/// CompleteVisit succeeds.
		/// </summary>
		public event EventHandler<VisitEventArgs> OnVisitComplete;
		public event EventHandler<IntEventArgs> OnVisitDeleted;
		public event EventHandler<ZendeTor.ControlEventArgs> OnShowMdiForm;
		public event EventHandler<IdEventArgs> OnShowPatientInfo;
		public event EventHandler<IdEventArgs> OnShowPatientMenu;
		/// <summary>
		/// Raised only from ChangeVisitDate, when the chosen date already has a visit and the user
		/// agrees to open it.
		/// </summary>
		public event EventHandler<IdEventArgs> OnLoadVisit;
		public event EventHandler<FormEventArgs> OnLoadForm;

		#region "Properties"

		/// <summary>
		/// Read from Constants on every access, so MyLoc follows whatever user that holds.
		/// </summary>
		private IUserInfo TheUser => Constants.TheUser;
		private ILocationData MyLoc => TheUser.Location;

		private string PatientDesc
		{
			get
			{
				// An empty location description falls back to "Patient", giving for example
				// "Patient Info" on the menu button.
				return (MyLoc.PatientDesc.Length > 0 ? MyLoc.PatientDesc : "Patient");
			}
		}

		/// <summary>
		/// Set by Initialize; Db and the visit ID, date, patient and case properties all
		/// dereference it, so they throw NullReferenceException if used before Initialize.
		/// </summary>
		private IVisitData Vd { get; set; }

		private IEhrDataAccess Db { get { return Vd.Db; } }

		private Doctor Doc { get; set; }
		private bool ShowRoom { get; set; }
		/// <summary>
		/// Looked up by key in the constructor, after InitializeComponent has created the designer
		/// tools.
		/// </summary>
		private readonly ButtonTool RoomTool;
		private readonly ButtonTool BillingTool;
		private readonly ButtonTool ReportTool;
		/// <summary>
		/// Rebuilt by LoadStatus for system users; its visibility also depends on TheUser.SysUser
		/// in Initialize.
		/// </summary>
		private PopupMenuTool VisitTools;
		/// <summary>
		/// Filled by ref from GetPatientVisitRoom; a positive value lets the room tool open the
		/// room picker.
		/// </summary>
		private int AppointID;

		/// <summary>
		/// Keys that Enable(true) leaves hidden; HideToolsForNonVisit is the only place that adds
		/// to it.
		/// </summary>
		private List<string> HiddenTools { get; set; }

		private bool MenuExpanded { get; set; }
		/// <summary>
		/// Names of menu buttons that ExpandMenu keeps hidden; created on first use by
		/// HideMenuButton.
		/// </summary>
		private List<string> HiddenMenuButtons { get; set; }

		private int VisitID => Vd.VisitID;
		private DateTime VisitDate => Vd.VisitDate;
		private int PatientID => Vd.PatientID;
		private int PatientCaseID => Vd.PatientCaseID;
		/// <summary>
		/// The view currently hosted in FillPanel; CloseControl disposes it and sets it back to
		/// null.
		/// </summary>
		private ICtrlView CtrlView { get; set; }
		/// <summary>
		/// Parent form caption saved by DisplayControl before it appends a suffix, and restored
		/// when the hosted view closes.
		/// </summary>
		private string Title { get; set; }
		/// <summary>
		/// Reused across sign calls; SignReport and ContinueQuickSign overwrite its Value and
		/// Signature each time.
		/// </summary>
		private CydeVo.Model.Document Document { get; set; }
		
		private ChargeEntryCalendarPresenter CalPresenter { get; set; }
		private GetCalendarData CalData { get; set; }
		/// <summary>
		/// Set by MessagingCenter_HasMessage, cleared by CalData_Complete, and polled by
		/// TimerProblem_Tick.
		/// </summary>
		private bool CalendarNeedsReload { get; set; }

		#endregion

		#region "Constructors"

		public VisitView3()
		{
			InitializeComponent();

			// The status label fills the control while the data loads and is hidden once loading
			// succeeds.
			StatusLabel.Dock = DockStyle.Fill;

			// Must exist before Enable runs, since Enable(true) checks every tool key against it.
			HiddenTools = new List<string>();

			TbmReturn.FormatToolbarManager();
			TbmMain.FormatToolbarManager();

			TbmMain.SetToolImage("stack", Fa.Layers);
			TbmMain.SetToolCaption("refresh");
			TbmMain.SetToolImage("refresh", Fa.CircleArrowLeft);
			TbmMain.SetToolCaption("ptmenu");
			TbmMain.SetToolImage("ptmenu", "wand");
			TbmMain.SetToolCaption("cal");
			TbmMain.SetToolImage("cal", Resources.calendar_alt);

			// These lookups depend on the tools created by InitializeComponent, so they must stay
			// after it.
			RoomTool = TbmMain.GetButtonTool("room");
			BillingTool = TbmMain.GetButtonTool("billing");
			ReportTool = TbmMain.GetButtonTool("report");

			TbmMain.SetToolImage("billing", Fa.DollarSign);
			TbmMain.SetToolImage("report", Fa.BarChart);

			DocumentsButton.Appearance.Image = Resources.file;
			PatientInfoButton.Appearance.Image = Resources.address_card;
		}

		#endregion

		#region "Public Methods"

		/// <summary>
		/// Vd is assigned first because Db reads Vd.Db. The toolbar and menu are then prepared, and
		/// the slow load is left to BgwLoadData.
		/// </summary>
		public void Initialize(IVisitData vd, int doctorId, string returnTo = "")
		{
			Vd = vd;
			Doc = Db.GetDoctor(doctorId);

			// An empty returnTo keeps the designer caption "Return to Dashboard" on the stack
			// tool.
			if (returnTo.Length > 0)
			{
				TbmMain.SetToolCaption("stack", "Return to " + returnTo);
			}

			VisitTools = (PopupMenuTool)TbmMain.Tools["visit_tools"];
			VisitTools.SharedProps.Visible = TheUser.SysUser;
			
			ShowRoom = Db.CheckSysParm("ShowRoom");

			RoomTool.SharedProps.Visible = ShowRoom;

			PatientInfoButton.Text = PatientDesc + " Info";

			if (MyLoc.Shiitake)
			{
				BillingTool.SharedProps.Caption = "Billing";
			}
			
			// Starts collapsed, so only MenuButton is visible and the panel is 36 pixels wide.
			CollapseMenu();

			FillPanel.Visible = false;
			FillPanel.Dock = DockStyle.Fill;

			ReturnPanel.Visible = false;

			this.ShowWaitCursor();

			// Every tool and the menu button stay hidden until BgwLoadData_RunWorkerCompleted
			// calls Enable(true).
			Enable(false);
			BgwLoadData.RunWorkerAsync();
		}
		
		#endregion
		
		#region "Private Methods"

		/// <summary>
		/// Only an appointment message for this location, case, visit date and patient sets
		/// CalendarNeedsReload. Phone messages carrying this app's own identity and messages
		/// without a date are ignored. The reload itself happens on a later TimerProblem tick.
		/// </summary>
		private void MessagingCenter_HasMessage(object sender, MessageEventArgs e)
		{
			if (SummaryView != null)
			{
				// Once the summary view is disposed, this view is closing, so messages are
				// dropped.
				if (SummaryView.IsDisposed) { return; }
			}

			if (e.LocationID != Db.LocationID) { return; }

			if (e.AppIdentity.HasValue && e.MessageSource == MessageSource.Phone)
			{
				if (e.AppIdentity.Value == Db.AppIdentity) { return; }
			}

			if (!e.Date.HasValue) { return; }

			if (e.PatientCaseID != PatientCaseID) { return; }

			if (e.Date.Value != VisitDate) { return; }

			if (e.MessageType == MessageType.Appointment)
			{
				if (e.PatientID == PatientID)
				{
					CalendarNeedsReload = true;
					return;
				}
			}
		}

		private delegate void DisplayStatusDelegate(string msg);

		/// <summary>
		/// When called off the UI thread it re-invokes itself through StatusLabel.Invoke, so the
		/// label text is only ever set on the UI thread.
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
		/// false hides every tool on TbmMain; true shows each tool whose key is not in HiddenTools.
		/// Either way MenuButton follows the value.
		/// </summary>
		private void Enable(bool value)
		{
			foreach (ToolBase t in TbmMain.Tools)
			{
				if (!value)
				{
					t.SharedProps.Visible = false;
				}
				else
				{
					t.SharedProps.Visible = !HiddenTools.Contains(t.Key);
				}
			}

			MenuButton.Visible = value;
		}
		
		/// <summary>
		/// Recording the name keeps ExpandMenu from showing the button later. The button is hidden
		/// at once only when the menu is expanded, because a collapsed menu already hides
		/// everything except MenuButton.
		/// </summary>
		private void HideMenuButton(UltraButton btn)
		{
			if (HiddenMenuButtons == null) { HiddenMenuButtons = new List<string>(); }

			HiddenMenuButtons.Add(btn.Name);

			if (MenuExpanded)
			{
				btn.Visible = false;
			}
		}

		/// <summary>
		/// Shows a double-left arrow with "Hide Menu" when expanded and a double-right arrow with
		/// "Display Menu" when collapsed.
		/// </summary>
		private void SetMenuButton()
		{
			MenuButton.Appearance.Image = (MenuExpanded ? Methods.GetAppImage(Images.Fa.AngleDoubleLeft) : Methods.GetAppImage(Images.Fa.AngleDoubleRight));
			Formatting.SetTooltip(ToolTipMgr, MenuButton, (MenuExpanded ? "Hide Menu" : "Display Menu"));
		}
		
		/// <summary>
		/// Hides every menu control except MenuButton, then narrows the panel to 36 pixels.
		/// </summary>
		private void CollapseMenu()
		{
			foreach (Control c in MenuPanel.ClientArea.Controls)
			{
				if (c.Name != nameof(MenuButton))
				{
					c.Visible = false;
				}
			}

			MenuPanel.Invalidate();
			MenuPanel.Width = 36;
			MenuExpanded = false;
			SetMenuButton();
		}

		/// <summary>
		/// Shows every menu control not listed in HiddenMenuButtons and widens the panel to 200
		/// pixels.
		/// </summary>
		private void ExpandMenu()
		{
			foreach (Control c in MenuPanel.ClientArea.Controls)
			{
				if (HiddenMenuButtons == null || !HiddenMenuButtons.Contains(c.Name))
				{
					c.Visible = true;
				}
			}

			MenuPanel.Invalidate();
			MenuPanel.Width = 200;
			MenuExpanded = true;
			SetMenuButton();
		}
		
		/// <summary>
		/// Runs on the UI thread after the background load. It fills the captions, picks the
		/// summary view, sets the status lights and menu, subscribes to messages, loads the
		/// calendar, and starts the timer.
		/// </summary>
		private void DataLoaded()
		{
			OnHasTitle?.Invoke(this, new TextEventArgs(Vd.Title));

			// A visit with no treating provider defaults to the doctor passed to Initialize, when
			// that doctor has a positive ID.
			if (Vd.TreatProvID <= 0 && Doc != null && Doc.ID > 0)
			{
				Vd.TreatProvID = Doc.ID;
			}

			if (Vd.NoVisit)
			{
				// For non-visit records, the date tool is hidden when the type is "X-ray Report"
				// or "Treatment Plan" and shown for any other type.
				TbmMain.SetToolVisible("date", !new List<string> { "X-ray Report", "Treatment Plan" }.Contains(Vd.NonVisitType));
				TbmMain.SetToolCaption("date", "Encounter Date: " + Vd.VisitDate.NiceDate());
			}
			else
			{
				TbmMain.SetToolCaption("date", "Visit Date: " + Vd.VisitDate.NiceDate());
			}
			if (Vd.NextAppt.HasValue)
			{
				TbmMain.SetToolCaption("next_appt", "Next Appt: " + Vd.NextAppt.Value.NiceDate());
			}
			else
			{
				TbmMain.SetToolCaption("next_appt", "Next Appt: not found");
			}
			
			LoadRoom();

			List<VisitLess> vlList = Db.GetPreviousVisits(PatientID, PatientCaseID, VisitDate);
			
			if (vlList.Count > 0)
			{
				// The caption uses the first entry's date, so GetPreviousVisits is expected to
				// list the most recent visit first.
				TbmMain.SetToolCaption("last_visit", "Last Visit (" + vlList[0].VisitDate.NiceDate() + ")");
				
				int cnt = 0;
				PopupMenuTool t = (PopupMenuTool)TbmMain.Tools["last_visit"];

				foreach (VisitLess vd in vlList)
				{
					cnt++;

					// Keys look like "prev_visit_42_" plus the date text. The label shows
					// VisitCode, or VisitType when the code is empty. The cnt check below stops
					// after five entries.
					t.AddToolbarMenuButton("prev_visit_" + vd.ID.ToString() + "_" + vd.VisitDate.NiceDate(), (vd.VisitCode == "" ? vd.VisitType : vd.VisitCode) + " on " + vd.VisitDate.NiceDate());

					if (cnt == 5) { break; }
				}
			}
			else
			{
				TbmMain.SetToolVisible("last_visit", false);
			}


			// Non-visit records get a NonVisitSummaryView, which can ask for the report through
			// OnLoadReport; regular visits get VisitSummaryView3.
			if (Vd.NoVisit)
			{
				NonVisitView = new NonVisitSummaryView();
				NonVisitView.Initialize(Vd);
				SummaryPanel.Controls.Add(NonVisitView);
				NonVisitView.Dock = DockStyle.Fill;
				SummaryPanel.Dock = DockStyle.Fill;
				DisplaySummary();
				
				NonVisitView.OnLoadReport += NonVisitSummary_LoadReport;
			}
			else
			{
				InitializeSummaryView();
			}

			LoadStatus();

			// Delete Visit stays hidden when there is no saved visit ID or the visit is already
			// complete.
			if (Vd.VisitID <= 0 || Vd.GetVisitStatus().Complete)
			{
				HideMenuButton(DeleteButton);
			}
			
			// Removed again in Dispose.
			Db.UserData.MessagingCenter.OnHasMessage += MessagingCenter_HasMessage;

			LoadCalendar();

			// The timer starts only after LoadCalendar has created CalData and CalPresenter, which
			// ReloadCalendar and CalData_Complete use.
			TimerProblem.Enabled = true;
		}

		/// <summary>
		/// refresh is passed to GetVisitStatus. The method sets the billing and report lights and,
		/// for system users, rebuilds the support menu from the current visit and charge state.
		/// </summary>
		private void LoadStatus(bool refresh = false)
		{
			PatientVisitStatus ps = Vd.GetVisitStatus(refresh);

			if (Vd.NoVisit)
			{
				// Non-visit records get no billing light; their billing tool is added to
				// HiddenTools instead.
				HideToolsForNonVisit();
			}
			else if (Vd.Wellness && ps.ChargeGroupID > 0)
			{
				ShowBillingGreenLight(true);
			}
			else if (ps.DiagsComplete)
			{
				ShowBillingGreenLight(true);
			}
			else
			{
				ShowBillingGreenLight(false);
			}

			ShowReportGreenLight(ps.DocumentSigned);

			if (Db.SystemUser)
			{
				// The menu is cleared first, so calling this again after a status change does not
				// duplicate entries.
				VisitTools.Tools.Clear();

				VisitTools.AddToolbarMenuButton("data", "View Visit Data");

				if (Vd.IsNPorRA && Vd.CaseHistoryProcessed)
				{
					VisitTools.AddToolbarMenuButton("portal_incomplete", "Roll Back Case History");
				}
				else if(Vd.CaseHistoryUpdate && Vd.CaseHistoryProcessed)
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
				if (ps.ChargeGroupID > 0)
				{
					if (ps.ChargeGroupComplete)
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
		}

		/// <summary>
		/// A blank room becomes "Assign Room" when an appointment was found (AppointID &gt; 0), and
		/// stays empty otherwise.
		/// </summary>
		private void LoadRoom()
		{
			if (ShowRoom)
			{
				RoomTool.SharedProps.Caption = Db.GetPatientVisitRoom(PatientID, VisitDate, ref AppointID).Trim();

				if (RoomTool.SharedProps.Caption.Length == 0)
				{
					RoomTool.SharedProps.Caption = (AppointID > 0 ? "Assign Room" : "");
				}
			}
		}

		/// <summary>
		/// Takes effect on the next Enable(true). Repeated calls add duplicate keys, which is
		/// harmless because Enable only tests Contains.
		/// </summary>
		private void HideToolsForNonVisit()
		{
			HiddenTools.Add("billing");
		}
		
		/// <summary>
		/// true puts the green indicator image on the billing tool; false removes the image.
		/// </summary>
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
		
		/// <summary>
		/// true puts the green indicator image on the report tool, reflecting a signed document;
		/// false removes it.
		/// </summary>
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

		#endregion

		#region "Private Methods - Summary"

		private VisitSummaryView3 SummaryView;
		private NonVisitSummaryView NonVisitView;

		/// <summary>
		/// The summary is anchored to all four sides at the panel's current size rather than
		/// docked. It is added to the panel before Initialize runs.
		/// </summary>
		private void InitializeSummaryView()
		{
			SummaryPanel.Dock = DockStyle.Fill;

			SummaryView = new VisitSummaryView3();

			SummaryPanel.Controls.Add(SummaryView);
			SummaryView.Width = SummaryPanel.Width;
			SummaryView.Height = SummaryPanel.Height;
			SummaryView.Anchor = Formatting.AnchorStyleAll();
			
			SummaryView.Initialize(Vd, Doc);
			
			DisplaySummary();
		}

		/// <summary>
		/// Shows the summary panel and hides the hosted-view and return panels.
		/// </summary>
		private void DisplaySummary()
		{
			FillPanel.Visible = false;
			SummaryPanel.Visible = true;
			ReturnPanel.Visible = false;
		}
		
		#endregion

		#region "Other Views"

		/// <summary>
		/// Lets the hosted view close itself, removes and disposes it, and clears FillPanel. Errors
		/// are logged, and the parent caption is restored whether or not the close succeeded.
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

			if (this.ParentForm != null)
			{
				this.ParentForm.Text = Title;
			}
		}

		/// <summary>
		/// Closes any hosted view first; that close also restores Title, so suffixes never pile up.
		/// For example "Visit" becomes "Visit - Report", and back again on close.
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

			// Title is captured here so the closing paths can restore the caption without the
			// suffix.
			Title = ParentForm.Text;
			ParentForm.Text += " - " + title;
		}

		#region "Report"
		
		/// <summary>
		/// Recreated on each LoadReport; any earlier instance is disposed first.
		/// </summary>
		private VisitHtmlViewer HtmlViewer;

		/// <summary>
		/// A completed visit with a saved document shows the stored text. Otherwise the note is
		/// regenerated, and any existing signature image is reapplied. The viewer is then hosted
		/// with its toolbar flags.
		/// </summary>
		private void LoadReport()
		{
			if (Vd.NoVisit)
			{
				// Gives the non-visit summary a chance to save edits before the note is read.
				NonVisitView.CheckSave();
			}

			string html;
			bool ep = false;
			bool showStatus;
			bool autoSave = false;

			PatientVisitStatus ps = Vd.GetVisitStatus(false);
			DocConfig dc = MyLoc.GetDocConfig(PatientCaseID, VisitDate);


			if (ps.Complete && Vd.DocumentID > 0 && Vd.DateCompleted.HasValue)
			{
				DateTime dt = DateTime.Now;

				// Auto save applies only within 7 days of completion: completed 3 days ago gives 3
				// <= 7 and true, while 8 days gives false.
				if (dt.Subtract(Vd.DateCompleted.Value).TotalDays <= 7) { autoSave = true; }
			}

			if (ps.Complete && Vd.DocumentID > 0)
			{
				html = Db.GetDocumentText(Vd.DocumentID);
			}
			else
			{
				// true whenever Billable is zero or positive, so false only for a negative value.
				ep = (ps.Billable == 0 || ps.Billable > 0);
				html = GenerateHtml();

				// An empty string means GenerateHtml hit an error, so no viewer is shown.
				if (html.Length == 0) { return; }
				
				if (Vd.DocumentID > 0)
				{
					// If the report HAS been signed, apply the image to the html
					// If nothing changed, do not register a new value
					CydeVo.Model.Document doc = Db.GetDocument(Vd.DocumentID);
					if (doc.Signed && doc.Signature.Length > 0)
					{
						html = html.ApplySignature(doc.Signature, dc.IncludeSignatureDate, doc.SignatureDate);
					}

					if (ps.Complete)
					{
						string t = Db.GetDocumentText(Vd.DocumentID);
						if (html != t)
						{
							Db.InsertDocumentValue(Vd.DocumentID, html);
						}
					}
				}
			}

			// The status area shows only for incomplete visits whose Billable value is not
			// negative.
			showStatus = (!ps.Complete && (ps.Billable == 0 || ps.Billable > 0));
			
			CydeVo.Model.Signature s = Db.GetSignature(Vd.TreatProvID, Vd.PatientCaseID, Vd.VisitDate);

			if (HtmlViewer != null)
			{
				if (!HtmlViewer.IsDisposed)
				{
					HtmlViewer.Dispose();
				}

				HtmlViewer = null;
			}

			HtmlViewer = new VisitHtmlViewer();

			// Hosted before Initialize, and without the return bar; the viewer's OnComplete event
			// returns to the summary instead.
			DisplayControl(HtmlViewer, "Report", true, false);

			HtmlViewer.Initialize(html, PatientCaseID, VisitDate, s.Value, ep, showStatus, autoSave, true, false, dc.IncludeSignatureDate);

			HtmlViewer.OnDisplayReport += VisitHtml_OnDisplayReport;
			HtmlViewer.OnRegenerate += VisitHtml_OnRegenerate;
			HtmlViewer.OnComplete += VisitHtml_OnComplete;
			
			HtmlViewer.OnSign += VisitHtml_OnSign;

			BillingTool.SharedProps.Enabled = true;
		}

		/// <summary>
		/// Builds the SOAP note body and wraps it in the location's report layout. It returns an
		/// empty string when note generation reports an error. The note call is given true only for
		/// non-visit Treatment Plan records.
		/// </summary>
		private string GenerateHtml()
		{
			bool errFound = false;

			string html = SoapHelpers.GetNoteHtml(Vd, ref errFound, (Vd.NoVisit && Vd.NonVisitType == "Treatment Plan"));


			if (errFound) { return ""; }
			
			return HtmlHelpers.GenerateReport(MyLoc.GetDocConfig(PatientCaseID, VisitDate), Vd.GetPatient().Patient, SoapHelpers.GetNoteTitle(Vd), Vd.VisitDate, html, Vd.TreatProvID);
		}

		/// <summary>
		/// Puts the html and signature into Document and hands off to SaveReport. It returns false
		/// only if SaveReport lets an exception escape.
		/// </summary>
		private bool SignReport(string html, string signature)
		{
			if (Document == null)
			{
				Document = new CydeVo.Model.Document {Value = html, Signature = signature};
			}
			else
			{
				Document.Value = html;
				Document.Signature = signature;
			}

			try
			{
				SaveReport();
				return true;
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SignReport.Paper", ex.Message);
			}

			return false;
		}

		/// <summary>
		/// Writes the signed document, adds a therapy log entry when needed, sets the charge group
		/// state, and completes the visit. Each stage has its own try block, so a failure is logged
		/// and the next stage still runs. The one exception is a failed completion, which returns
		/// before OnComplete.
		/// </summary>
		private void SaveReport()
		{
			try
			{
				Document.Description = Vd.VisitCode;

				// Both values are read before any write, because the writes below change
				// DocumentID and the signed state.
				bool isNew = Vd.DocumentID == 0;
				bool oldSigned = Vd.GetVisitStatus().DocumentSigned;

				if (isNew)
				{
					int i = 0;
					if (Vd.NoVisit)
					{
						// A non-visit record uses the document type whose description matches
						// NonVisitType. When nothing matches, or for a regular visit, type 6 is
						// used.
						foreach (DocumentType t in Db.GetDocumentTypes())
						{
							if (t.Description == Vd.NonVisitType)
							{
								i = t.ID;
								break;
							}
						}
					}
					if (i == 0) { i = 6; }

					int docId = Db.InsertDocument(PatientCaseID, i, Document.TextType, VisitDate, Document.Description, true, Document.Signature);
					Vd.UpdateDocumentID(docId);
				}
				else
				{
					Db.UpdateDocumentDescription(Vd.DocumentID, Document.Description);
					Db.UpdateDocumentSigned(Vd.DocumentID, true, Document.Signature);
				}

				Vd.DocumentSigned = true;
				
				// A new or already signed document gets a new value row; an existing unsigned
				// document has its value updated in place.
				if (isNew || oldSigned)
				{
					Db.InsertDocumentValue(Vd.DocumentID, Document.Value);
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
					// If Send To Therapy then insert into TherapyLog
					Vd.InsertTherapyLog();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.InsertTherapyLog", ex);
			}

			try
			{
				if (Vd.TreatProvID <= 0) { Vd.TreatProvID = Doc.ID; }

				// Sends the charge group to billing when the visit qualifies. Otherwise a complete
				// charge group on a visit that was not sent is set back to incomplete.
				SendToBillingResp sb = Vd.CheckSendToBilling();

				if (sb.SendToBilling)
				{
					Vd.ChargeGroupComplete();
				}
				else if (!sb.SentToBilling && Vd.GetVisitStatus().ChargeGroupID > 0 && Vd.GetVisitStatus().ChargeGroupComplete)
				{
					// The charge group that was attached to this patient's
					// visit for this day previously can now be removed
					// because the patient no longer qualifies for billing.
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
				OnComplete?.Invoke(this, EventArgs.Empty);
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.Close", ex.Message);
			}
		}

		/// <summary>
		/// The status is refreshed first so the charge group ID is current. The status is then
		/// reloaded so the support menu drops the entry.
		/// </summary>
		private void ChargesIncomplete()
		{
			PatientVisitStatus ps = Vd.GetVisitStatus(true);	// refresh

			if (ps.ChargeGroupID > 0)
			{
				Db.ChargeGroupIncomplete(ps.ChargeGroupID);

				LoadStatus(true);
			}
		}

		/// <summary>
		/// Uses the same refresh-then-reload order as ChargesIncomplete, deleting the charge group
		/// instead.
		/// </summary>
		private void DeleteCharges()
		{
			PatientVisitStatus ps = Vd.GetVisitStatus(true);   // refresh

			if (ps.ChargeGroupID > 0)
			{
				Db.DeleteChargeGroup(ps.ChargeGroupID);

				LoadStatus(true);
			}
		}
		#endregion

		#region "Calendar"

		private ChargeEntryCalendarView CalView;
		
		/// <summary>
		/// Creates the view, presenter and data loader on first use. A load still running is waited
		/// on for at most 20 x 100 ms = 2 seconds before Start is called again. This loader is
		/// created with false, so its completion goes to LoadData.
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
				int i = 0;
				while (CalData.Running)
				{
					Thread.Sleep(100);
					i++;

					if (i >= 20) { break; }
				}
			}
			
			CalData.Start(PatientID, Vd.TpID);
		}

		/// <summary>
		/// Uses the same 2-second wait. The Reload flag is fixed when CalData is created, so
		/// whether completion calls ReloadData or LoadData depends on which method created the
		/// loader.
		/// </summary>
		private void ReloadCalendar()
		{
			if (CalData != null)
			{
				int i = 0;
				while (CalData.Running)
				{
					Thread.Sleep(100);
					i++;

					if (i >= 20) { break; }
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
		/// Pushes the loaded appointments and weeks into the presenter and clears the
		/// pending-reload flag.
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
		/// Makes sure the calendar exists before showing it in the peek popup.
		/// </summary>
		private void ShowPatientCalendar()
		{
			if (CalView == null)
			{
				LoadCalendar();
			}

			TheUser.MainPresenter.ShowPeekPopup(CalView);
		}
		
		#endregion
		
		#endregion

		#region "Clicks"

		/// <summary>
		/// Moves the visit to a date the user picks. A cancelled dialog or the same date changes
		/// nothing. If another visit already exists on the new date, the user is offered to open it
		/// and nothing is moved. Otherwise the visit date and the therapy log, document, shingle,
		/// portal and problem cut point records move to the new date.
		/// </summary>
		private void ChangeVisitDate()
		{
			DateResult r = Methods.GetDate("Change Visit Date", "Select new visit date", Vd.VisitDate, DateTime.Now.Date);
			
			if (!r.Success) { return; }

			DateTime oldDate = Vd.VisitDate;

			if (r.Date.Value == oldDate) { return; }		// No change
			
			int visId = Db.GetVisitID(PatientCaseID, r.Date.Value);

			if (visId > 0)
			{
				// Open the visit for this patient on this date
				if (Methods.GetYesNo("There is already a visit for this case on " + r.Date.Value.NiceDate() + ".  Would you like to open it?", "Visit Exists"))
				{
					OnLoadVisit?.Invoke(this, new IdEventArgs(visId) { DoctorID = Doc.ID, Description = Vd.PatientName + " " + r.Date.Value.NiceDate() });
				}

				return;
			}
			
			int portId = 0;

			// Looked up before Vd.VisitDate changes, so it finds the portal for the old date.
			// portId ends up as the portal ID whenever a portal exists.
			Portal p = Db.GetPortal(PatientCaseID, VisitDate);

			if (p != null && !p.HistoryUpdate && p.Processed)
			{
				portId = p.ID;
			}
			else if (p != null)
			{
				portId = p.ID;
			}
			
			// Update ChartRoom.dbo.OfficeVisit,
			// Update TherapyLog,
			// Update ehrDocument,
			// Update Shingle,
			// Update Portal,
			// Update ProblemOat.FirstOat

			// ChartRoom.dbo.OfficeVisit
			Vd.VisitDate = r.Date.Value;

			// ehrTherapy.dbo.TherapyLog
			if (Vd.TherapyLogID > 0)
			{
				Db.UpdateTherapyLogVisitDate(Vd.TherapyLogID, VisitDate.Date);
			}

			// ChartRoom.dbo.ehrDocument
			if (Vd.DocumentID > 0)
			{
				Db.UpdateDocumentFileDate(Vd.DocumentID, VisitDate.Date);

				Db.LogAction(PatientID, PatientCaseID, "Update", "Office Visit file date changed from " + oldDate.NiceDate() + " to " + VisitDate.NiceDate(), "ehrDocument", Vd.DocumentID.ToString());
			}

			// ChartRoom.dbo.Shingle
			if (Vd.ShinID > 0)
			{
				Db.UpdateShinVisitDate(Vd.ShinID, VisitDate);
			}

			// ChartRoom.dbo.Portal
			if (portId > 0)
			{
				Db.UpdatePortalVisitDate(portId, VisitDate.Date, PatientCaseID);

				if (p.DocumentID > 0)
				{
					Db.UpdateDocumentFileDate(p.DocumentID, VisitDate);

					Db.LogAction(PatientID, PatientCaseID, "Update", "Case History file date changed from " + oldDate.NiceDate() + " to " + VisitDate.NiceDate(), "ehrDocument", p.DocumentID.ToString());
				}
			}

			// Update the cut point
			Db.UpdateProblemOatVisitDate(PatientCaseID, oldDate, VisitDate);

			TbmMain.Tools["date"].SharedProps.Caption = "Visit Date: " + VisitDate.NiceDate();
		}

		/// <summary>
		/// Every click first lets the summary view scan its note modules. The key is then routed to
		/// its action; unknown keys, including the prev_visit_ entries, do nothing here.
		/// </summary>
		private void HandleMainToolbarClick(string key)
		{
			if (SummaryView != null && !SummaryView.IsDisposed)
			{
				SummaryView.ScanNoteModules();
			}

			switch (key)
			{
				case "data":
					VisitDataViewer fv = new VisitDataViewer();

					ControlForm ps = Methods.InitializeForm(fv, $"Visit Data Viewer #{VisitID}", true, true);
					
					fv.Initialize(VisitID, Db.DbConnStr);

					OnLoadForm?.Invoke(this, new FormEventArgs(ps));
					break;

				case "stack":
					// Saves any open note edits before telling the host to leave.
					SummaryView?.CheckModuleEditors();				// Save any note changes

					OnComplete?.Invoke(this, EventArgs.Empty);
					break;

				case "room":
					if (AppointID > 0)
					{
						// The room picker is created only when an appointment exists. The picked
						// row's code is saved on the appointment and shown as the caption.
						using (SearchPresenter sp = new SearchPresenter("Select Room", Methods.ObjListToDt(Db.GetRoomList(), "", true), "Select the room for " + Vd.PatientNameForForm, null, new List<Cf> { new Cf("Code"), new Cf("Description") }, 
							false, false, true, false, false, false, 0, "", null, true, false, false, false, true, 400, 0, 0, false, false, 0, "", true))
						{
							sp.Start("");

							if (sp.SelectedRow != null)
							{
								Db.UpdateVisitRoom(AppointID, sp.SelectedRow.RCode());

								RoomTool.SharedProps.Caption = sp.SelectedRow.RCode();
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

				case "billing":
					LoadSuperBill();
					break;

				case "report":
					LoadReport();
					break;

				// Reloads the visit, the summary and the refreshed status, so the support menu
				// matches the new state.
				case "visit_incomplete":
					Db.SetVisitIncomplete(VisitID);
					Vd.LoadVisit();
					SummaryView.LoadData();
					LoadStatus(true);
					break;
				
				// The document is deleted and the visit's document ID is set to 0; a complete
				// visit is also set back to incomplete.
				case "delete_report":
					Db.DeleteDocument(Vd.DocumentID);
					Db.UpdateVisitDocumentID(VisitID, 0);
					if (Vd.Complete)
					{
						Db.SetVisitIncomplete(VisitID);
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
			}
		}

		/// <summary>
		/// Apart from Shiitake locations, billing requires a processed case history (when one
		/// exists) and an onset date. The bill view is then rebuilt and hosted, and the billing
		/// tool stays disabled until SuperBill_Complete.
		/// </summary>
		private void LoadSuperBill()
		{
			if (!MyLoc.Shiitake && Vd.HasCaseHistory && !Vd.CaseHistoryProcessed)
			{
				Methods.DisplayMsg("Please complete the Case History before continuing.", "");
				return;
			}

			if (!MyLoc.Shiitake)
			{
				if (!Vd.OnsetDate.HasValue)
				{
					Methods.DisplayMsg("Please specify an Onset Date before continuing.", "");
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

			DisplayControl(SuperBill, MyLoc.Shiitake ? "Billing" : "Super Bill", true, false);

			SuperBill.ContinueLoading();
			SuperBill.OnSign += SuperBill_Sign;
			SuperBill.OnNext += SuperBill_Next;
			SuperBill.OnDashboard += SuperBill_Dashboard;
			SuperBill.OnRefresh += SuperBill_Refresh;
			SuperBill.OnComplete += SuperBill_Complete;

			BillingTool.SharedProps.Enabled = false;
		}

		/// <summary>
		/// Signs straight from the super bill without opening the report viewer. It regenerates the
		/// note, reapplies any stored signature, applies the provider's current signature, writes
		/// the document the same way SaveReport does, then completes the visit. Unlike SaveReport,
		/// it skips the therapy log and charge group stages.
		/// </summary>
		private void ContinueQuickSign()
		{
			CydeVo.Model.Signature s = Db.GetSignature(Vd.TreatProvID, Vd.PatientCaseID, Vd.VisitDate);
			string html = GenerateHtml();
			
			if (html.Length == 0) { return; }
			
			if (Vd.DocumentID > 0)
			{
				// If the report HAS been signed, apply the image to the html
				// If nothing changed, do not register a new value
				CydeVo.Model.Document doc = Db.GetDocument(Vd.DocumentID);
				if (doc.Signed && doc.Signature.Length > 0)
				{
					html = html.ApplySignature(doc.Signature, false, null);
				}

				if (Vd.GetVisitStatus().Complete)
				{
					string t = Db.GetDocumentText(Vd.DocumentID);
					if (html != t)
					{
						Db.InsertDocumentValue(Vd.DocumentID, html);
					}
				}
			}

			// The provider's current signature is applied after any stored one, and Document takes
			// this final html.
			html = html.ApplySignature(s.Value, false, null);

			if (Document == null)
			{
				Document = new CydeVo.Model.Document { Value = html, Signature = s.Value };
			}
			else
			{
				Document.Value = html;
				Document.Signature = s.Value;
			}

			Document.Description = Vd.VisitCode;

			bool isNew = Vd.DocumentID == 0;
			bool oldSigned = Vd.GetVisitStatus().DocumentSigned;
			
			try
			{
				if (isNew)
				{
					int i = 0;
					if (Vd.NoVisit)
					{
						foreach (DocumentType t in Db.GetDocumentTypes())
						{
							if (t.Description == Vd.NonVisitType)
							{
								i = t.ID;
								break;
							}
						}
					}
					if (i == 0) { i = 6; }

					int docId = Db.InsertDocument(PatientCaseID, i, Document.TextType, VisitDate, Document.Description, true, Document.Signature);
					Vd.UpdateDocumentID(docId);
				}
				else
				{
					Db.UpdateDocumentDescription(Vd.DocumentID, Document.Description);
					Db.UpdateDocumentSigned(Vd.DocumentID, true, Document.Signature);
				}

				Vd.DocumentSigned = true;

				if (isNew || oldSigned)
				{
					Db.InsertDocumentValue(Vd.DocumentID, Document.Value);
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
				OnComplete?.Invoke(this, EventArgs.Empty);
			}
			catch (Exception ex)
			{
				Methods.LogError("VisitView.SaveReport.Close", ex.Message);
			}
		}
		#endregion

		#region "Handlers"

		#region "Other List Views"
		
		private void NonVisitSummary_LoadReport(object sender, EventArgs e)
		{
			LoadReport();
		}

		private void VisitSummary_ShowPatientInfo(object sender, EventArgs e)
		{
			OnShowPatientInfo?.Invoke(sender, new IdEventArgs(PatientID));
		}

		#endregion

		#region "Report"

		/// <summary>
		/// Shows the report modally and maximized; the form and the report view are both disposed
		/// when the dialog closes.
		/// </summary>
		private void VisitHtml_OnDisplayReport(object sender, ReportEventArgs e)
		{
			using (ControlForm frm = new ControlForm())
			{
				using (IReportView rptView = Db.GetReportView())
				{
					Methods.InitializeForm(frm, (Control)rptView, Text);

					rptView.Initialize(e.Report, PatientID, "Visit Documentation", "", "", true, VisitDate, "");

					frm.WindowState = FormWindowState.Maximized;

					frm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Clears NoLog, sets PaperLog from the bypass setting and the therapy log's signed state,
		/// then regenerates the html in the same viewer.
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
		
		/// <summary>
		/// Re-enables the report tool, restores the caption and returns to the summary.
		/// </summary>
		private void VisitHtml_OnComplete(object sender, EventArgs e)
		{
			ReportTool.SharedProps.Enabled = true;

			if (this.ParentForm != null)
			{
				this.ParentForm.Text = Title;
			}

			DisplaySummary();
		}
		
		/// <summary>
		/// The signature is shown in the viewer body, and the viewer's full document html is saved
		/// with it.
		/// </summary>
		private void VisitHtml_OnSign(object sender, EventArgs e)
		{
			HtmlViewer = (VisitHtmlViewer)sender;
			HtmlViewer.BodyHtml = HtmlViewer.BodyHtml.ApplySignature(HtmlViewer.Signature, false, null);

			SignReport(HtmlViewer.DocumentHtml, HtmlViewer.Signature);
		}
		#endregion

		#region "Bill"

		private SuperBillView SuperBill;
		
		/// <summary>
		/// Mirrors VisitHtml_OnComplete for the bill view, re-enabling the billing tool that
		/// LoadSuperBill disabled.
		/// </summary>
		private void SuperBill_Complete(object sender, EventArgs e)
		{
			BillingTool.SharedProps.Enabled = true;

			if (this.ParentForm != null)
			{
				this.ParentForm.Text = Title;
			}

			DisplaySummary();
		}

		/// <summary>
		/// Reloads the visit, refreshes the status and menu, then refreshes the summary view.
		/// </summary>
		private void SuperBill_Refresh(object sender, EventArgs e)
		{
			Vd.LoadVisit();
			LoadStatus(true);
			SummaryView?.RefreshVisit();
		}

		private void SuperBill_Dashboard(object sender, EventArgs e)
		{
			OnComplete?.Invoke(this, EventArgs.Empty);
		}

		private void SuperBill_Sign(object sender, EventArgs e)
		{
			ContinueQuickSign();
		}

		/// <summary>
		/// Does nothing until the bill reports complete. An unsigned document goes on to the
		/// report. A signed one marks the visit complete if it is not already, then closes the
		/// view.
		/// </summary>
		private void SuperBill_Next(object sender, EventArgs e)
		{
			if (((ISuperBillView)sender).IsComplete)
			{
				LoadStatus();

				if (!Vd.GetVisitStatus().DocumentSigned)
				{
					LoadReport();
				}
				else
				{
					if (!Vd.Complete)
					{
						Db.SetVisitComplete(VisitID);
					}

					OnComplete?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#endregion

		#region "Control"

		/// <summary>
		/// The return bar's only tool closes the hosted view and shows the summary again.
		/// </summary>
		private void TbmReturn_ToolClick(object sender, ToolClickEventArgs e)
		{
			if (e.Tool.Key == "return")
			{
				CloseControl();
				DisplaySummary();
			}
		}
		
		/// <summary>
		/// The wait cursor covers the whole handler, including any modal dialogs it opens.
		/// </summary>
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

		/// <summary>
		/// Documents are listed for the doctor and patient, with the return bar visible.
		/// </summary>
		private void DocumentsButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			DocumentsView dv = new DocumentsView();

			DisplayControl(dv, "Documents for " + Vd.PatientIdentifier, true, true);

			dv.Initialize((Doc.ID), PatientID, 0, true, false, false);

			this.ShowDefaultCursor();
		}

		private void Documents_LoadForm(object sender, FormEventArgs e)
		{
			OnLoadForm?.Invoke(this, e);
		}

		private void PatientInfoButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			OnShowPatientInfo?.Invoke(this, new IdEventArgs(PatientID));

			this.ShowDefaultCursor();
		}

		/// <summary>
		/// After the user confirms, the visit is deleted, the host is notified with its ID, and the
		/// view is closed.
		/// </summary>
		private void DeleteButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			if (!Methods.GetYesNo("Are you certain you want to delete this visit?"))
			{
				this.ShowDefaultCursor();
				return;
			}

			Db.DeleteVisit(VisitID);

			OnVisitDeleted?.Invoke(this, new IntEventArgs(VisitID));
			OnComplete?.Invoke(this, EventArgs.Empty);

			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Ticks every 500 ms once DataLoaded starts it, turning a pending message flag into a
		/// calendar reload.
		/// </summary>
		private void TimerProblem_Tick(object sender, EventArgs e)
		{
			if (CalendarNeedsReload)
			{
				ReloadCalendar();
			}
		}
		
		#endregion

		#region "BackgroundWorker"

		/// <summary>
		/// Runs on the worker thread. If the visit is hidden, it is unhidden; a failure there is
		/// logged and does not fail the load.
		/// </summary>
		private void BgwLoadData_DoWork(object sender, DoWorkEventArgs e)
		{
			Vd.LoadData();
			if (Vd.VisitHidden)
			{
				try
				{
					using (VisitBp v = new VisitBp(Db.DbConnStr))
					{
						v.UpdateVisitField(VisitID, "Hidden", false);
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
		/// On error the tools stay hidden and the status label shows the failure; otherwise the
		/// label is hidden, DataLoaded runs, and the tools are shown.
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

		#region "Dispose"

		/// <summary>
		/// Also unsubscribes from the messaging center that DataLoaded subscribed to.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();

				Db.UserData.MessagingCenter.OnHasMessage -= MessagingCenter_HasMessage;
			}
			base.Dispose(disposing);
		}
		
		// VisitView3
		private IContainer components;
		private Infragistics.Win.Misc.UltraLabel StatusLabel;
		private UltraToolbarsManager TbmReturn;
		private Panel ReturnPanel;
		private UltraToolbarsDockArea _ReturnPanel_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _ReturnPanel_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _ReturnPanel_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _ReturnPanel_Toolbars_Dock_Area_Top;
		private Panel SummaryPanel;
		private UltraButton MenuButton;
		private NorroTra.Modules.Common.IndicatorButton DocumentsButton;
		private Infragistics.Win.Misc.UltraFlowLayoutManager MenuFlowLayoutManager;
		private Infragistics.Win.Misc.UltraPanel MenuPanel;
		private NorroTra.Modules.Common.IndicatorButton PatientInfoButton;
		private UltraButton DeleteButton;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipMgr;
		private Panel FillPanel;
		private Infragistics.Win.Misc.UltraPanel ToolPanel;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
		private UltraToolbarsManager TbmMain;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
		/// <summary>
		/// Runs the visit load off the UI thread; its handlers are wired in InitializeComponent.
		/// </summary>
		private BackgroundWorker BgwLoadData;
		/// <summary>
		/// Its 500 ms interval is set in InitializeComponent, and DataLoaded enables it.
		/// </summary>
		private System.Windows.Forms.Timer TimerProblem;

		/// <summary>
		/// Builds the panels, menu buttons and both toolbar managers. Each toolbar key appears
		/// twice: once on the docked toolbar and once in the manager's Tools collection. The Tools
		/// copy carries the caption that SetToolCaption and SharedProps later change.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			Infragistics.Win.Appearance Appearance = new Infragistics.Win.Appearance();
			UltraToolbar Return_UltraToolbar = new UltraToolbar("tbrMain");
			ButtonTool ReturnTool_1 = new ButtonTool("return");
			ButtonTool ReturnTool_2 = new ButtonTool("return");
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			UltraToolbar Main_UltraToolbar = new UltraToolbar("tbrMain");
			ButtonTool MainTool_1 = new ButtonTool("stack");
			ButtonTool MainTool_2 = new ButtonTool("room");
			ButtonTool MainTool_3 = new ButtonTool("date");
			ButtonTool MainTool_4 = new ButtonTool("refresh");
			PopupMenuTool MainTool_5 = new PopupMenuTool("last_visit");
			ButtonTool MainTool_6 = new ButtonTool("next_appt");
			ButtonTool MainTool_High = new ButtonTool("cal");
			ButtonTool MainTool_7 = new ButtonTool("billing");
			ButtonTool MainTool_8 = new ButtonTool("report");
			ButtonTool MainTool_9 = new ButtonTool("ptmenu");
			PopupMenuTool MainTool_10 = new PopupMenuTool("visit_tools");
			ButtonTool MainTool_11 = new ButtonTool("stack");
			ButtonTool MainTool_12 = new ButtonTool("date");
			ButtonTool MainTool_13 = new ButtonTool("next_appt");
			ButtonTool MainTool_14 = new ButtonTool("billing");
			ButtonTool MainTool_15 = new ButtonTool("report");
			ButtonTool MainTool_16 = new ButtonTool("refresh");
			ButtonTool MainTool_17 = new ButtonTool("room");
			PopupMenuTool MainTool_18 = new PopupMenuTool("last_visit");
			PopupMenuTool MainTool_19 = new PopupMenuTool("visit_tools");
			ButtonTool MainTool_20 = new ButtonTool("ptmenu");
			ButtonTool MainTool_21 = new ButtonTool("cal");

			StatusLabel = new Infragistics.Win.Misc.UltraLabel();
			TbmReturn = new UltraToolbarsManager(components);
			ReturnPanel = new Panel();
			_ReturnPanel_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			_ReturnPanel_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			_ReturnPanel_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			_ReturnPanel_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			SummaryPanel = new Panel();
			MenuButton = new UltraButton();
			DocumentsButton = new NorroTra.Modules.Common.IndicatorButton();
			MenuFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(components);
			MenuPanel = new Infragistics.Win.Misc.UltraPanel();
			DeleteButton = new UltraButton();
			PatientInfoButton = new NorroTra.Modules.Common.IndicatorButton();
			ToolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
			BgwLoadData = new BackgroundWorker();
			FillPanel = new Panel();
			TbmMain = new UltraToolbarsManager(components);
			ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			_ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			_ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			_ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			_ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			TimerProblem = new System.Windows.Forms.Timer(components);
			((ISupportInitialize)TbmReturn).BeginInit();
			ReturnPanel.SuspendLayout();
			((ISupportInitialize)MenuFlowLayoutManager).BeginInit();
			MenuPanel.ClientArea.SuspendLayout();
			MenuPanel.SuspendLayout();
			((ISupportInitialize)TbmMain).BeginInit();
			ToolPanel.ClientArea.SuspendLayout();
			ToolPanel.SuspendLayout();
			SuspendLayout();
			Appearance.FontData.BoldAsString = "True";
			Appearance.FontData.SizeInPoints = 16f;
			Appearance.ForeColor = System.Drawing.Color.DarkGray;
			Appearance.TextHAlignAsString = "Center";
			Appearance.TextVAlignAsString = "Middle";
			StatusLabel.Appearance = Appearance;
			StatusLabel.Location = new System.Drawing.Point(275, 63);
			StatusLabel.Name = "StatusLabel";
			StatusLabel.Size = new System.Drawing.Size(327, 14);
			StatusLabel.TabIndex = 5;
			StatusLabel.Text = "Please wait, data is loading ...";
			StatusLabel.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			StatusLabel.UseAppStyling = false;
			TbmReturn.DesignerFlags = 1;
			TbmReturn.DockWithinContainer = ReturnPanel;
			TbmReturn.StyleSetName = "SubToolbar";
			Return_UltraToolbar.DockedColumn = 0;
			Return_UltraToolbar.DockedRow = 0;
			Return_UltraToolbar.NonInheritedTools.AddRange(new ToolBase[] {
            ReturnTool_1});
			Return_UltraToolbar.Text = "tbrMain";
			TbmReturn.Toolbars.AddRange(new UltraToolbar[] {
            Return_UltraToolbar});
			TbmReturn.ToolbarSettings.PaddingTop = 5;
			TbmReturn.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndTextOnRight;
			ReturnTool_2.SharedPropsInternal.Caption = "Return to Summary";
			TbmReturn.Tools.AddRange(new ToolBase[] {
            ReturnTool_2});
			TbmReturn.ToolClick += TbmReturn_ToolClick;
			ReturnPanel.Controls.Add(_ReturnPanel_Toolbars_Dock_Area_Left);
			ReturnPanel.Controls.Add(_ReturnPanel_Toolbars_Dock_Area_Right);
			ReturnPanel.Controls.Add(_ReturnPanel_Toolbars_Dock_Area_Bottom);
			ReturnPanel.Controls.Add(_ReturnPanel_Toolbars_Dock_Area_Top);
			ReturnPanel.Dock = DockStyle.Top;
			ReturnPanel.Location = new System.Drawing.Point(162, 25);
			ReturnPanel.Name = "ReturnPanel";
			ReturnPanel.Size = new System.Drawing.Size(879, 35);
			ReturnPanel.TabIndex = 10;
			_ReturnPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ReturnPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			_ReturnPanel_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
			_ReturnPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			_ReturnPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
			_ReturnPanel_Toolbars_Dock_Area_Left.Name = "_ReturnPanel_Toolbars_Dock_Area_Left";
			_ReturnPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 5);
			_ReturnPanel_Toolbars_Dock_Area_Left.StyleSetName = "SubToolbar";
			_ReturnPanel_Toolbars_Dock_Area_Left.ToolbarsManager = TbmReturn;
			_ReturnPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ReturnPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			_ReturnPanel_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
			_ReturnPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			_ReturnPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(879, 30);
			_ReturnPanel_Toolbars_Dock_Area_Right.Name = "_ReturnPanel_Toolbars_Dock_Area_Right";
			_ReturnPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 5);
			_ReturnPanel_Toolbars_Dock_Area_Right.StyleSetName = "SubToolbar";
			_ReturnPanel_Toolbars_Dock_Area_Right.ToolbarsManager = TbmReturn;
			_ReturnPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ReturnPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			_ReturnPanel_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
			_ReturnPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			_ReturnPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 35);
			_ReturnPanel_Toolbars_Dock_Area_Bottom.Name = "_ReturnPanel_Toolbars_Dock_Area_Bottom";
			_ReturnPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(879, 0);
			_ReturnPanel_Toolbars_Dock_Area_Bottom.StyleSetName = "SubToolbar";
			_ReturnPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmReturn;
			_ReturnPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ReturnPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			_ReturnPanel_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
			_ReturnPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			_ReturnPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			_ReturnPanel_Toolbars_Dock_Area_Top.Name = "_ReturnPanel_Toolbars_Dock_Area_Top";
			_ReturnPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(879, 30);
			_ReturnPanel_Toolbars_Dock_Area_Top.StyleSetName = "SubToolbar";
			_ReturnPanel_Toolbars_Dock_Area_Top.ToolbarsManager = TbmReturn;
			SummaryPanel.AutoScroll = true;
			SummaryPanel.BackgroundImageLayout = ImageLayout.Center;
			SummaryPanel.Location = new System.Drawing.Point(206, 81);
			SummaryPanel.Name = "SummaryPanel";
			SummaryPanel.Size = new System.Drawing.Size(832, 299);
			SummaryPanel.TabIndex = 9;

			Appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;

			MenuButton.Appearance = Appearance1;
			MenuButton.Location = new System.Drawing.Point(127, 5);
			MenuButton.Name = "MenuButton";
			MenuButton.ShowFocusRect = false;
			MenuButton.Size = new System.Drawing.Size(30, 30);
			MenuButton.StyleSetName = "ButtonLink";
			MenuButton.TabIndex = 164;

			MenuButton.Click += MenuButton_Click;

			Appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
			Appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			Appearance2.TextHAlignAsString = "Center";

			DocumentsButton.Appearance = Appearance2;
			DocumentsButton.IndicatorOn = true;
			DocumentsButton.Key = null;
			DocumentsButton.Location = new System.Drawing.Point(8, 40);
			DocumentsButton.Name = "DocumentsButton";
			DocumentsButton.Size = new System.Drawing.Size(149, 29);
			DocumentsButton.TabIndex = 174;
			DocumentsButton.Text = "Documents";

			DocumentsButton.Click += DocumentsButton_Click;

			MenuFlowLayoutManager.ContainerControl = MenuPanel.ClientArea;
			MenuFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
			MenuFlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;

			MenuPanel.ClientArea.Controls.Add(MenuButton);
			MenuPanel.ClientArea.Controls.Add(DocumentsButton);
			MenuPanel.ClientArea.Controls.Add(PatientInfoButton);
			MenuPanel.ClientArea.Controls.Add(DeleteButton);

			MenuPanel.Dock = DockStyle.Left;
			MenuPanel.Location = new System.Drawing.Point(0, 25);
			MenuPanel.Name = "MenuPanel";
			MenuPanel.Size = new System.Drawing.Size(162, 627);
			MenuPanel.TabIndex = 7;

			Appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
			Appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			Appearance3.TextHAlignAsString = "Center";

			PatientInfoButton.Appearance = Appearance3;
			PatientInfoButton.IndicatorOn = true;
			PatientInfoButton.Key = null;
			PatientInfoButton.Location = new System.Drawing.Point(8, 74);
			PatientInfoButton.Name = "PatientInfoButton";
			PatientInfoButton.Size = new System.Drawing.Size(149, 29);
			PatientInfoButton.TabIndex = 169;
			PatientInfoButton.Text = "Patient Info";

			PatientInfoButton.Click += PatientInfoButton_Click;

			Appearance4.TextHAlignAsString = "Left";

			DeleteButton.Appearance = Appearance4;
			DeleteButton.Location = new System.Drawing.Point(8, 108);
			DeleteButton.Name = "DeleteButton";
			DeleteButton.Size = new System.Drawing.Size(149, 29);
			DeleteButton.StyleSetName = "ButtonLink";
			DeleteButton.TabIndex = 179;
			DeleteButton.Text = "Delete Visit";

			DeleteButton.Click += DeleteButton_Click;

			ToolTipMgr.AutoPopDelay = 7000;
			ToolTipMgr.ContainingControl = this;
			ToolTipMgr.InitialDelay = 250;

			BgwLoadData.DoWork += BgwLoadData_DoWork;
			BgwLoadData.RunWorkerCompleted += BgwLoadData_RunWorkerCompleted;

			FillPanel.Location = new System.Drawing.Point(200, 386);
			FillPanel.Name = "FillPanel";
			FillPanel.Size = new System.Drawing.Size(841, 266);
			FillPanel.TabIndex = 8;
			FillPanel.Visible = false;

			TbmMain.DesignerFlags = 1;
			TbmMain.DockWithinContainer = ToolPanel.ClientArea;
			TbmMain.ShowFullMenusDelay = 500;
			Main_UltraToolbar.DockedColumn = 0;
			Main_UltraToolbar.DockedRow = 0;
			Main_UltraToolbar.NonInheritedTools.AddRange(new ToolBase[] {
            MainTool_1,
            MainTool_2,
            MainTool_3,
            MainTool_4,
            MainTool_5,
            MainTool_6,
            MainTool_High,
            MainTool_7,
            MainTool_8,
            MainTool_9,
            MainTool_10});
			Main_UltraToolbar.Text = "tbrMain";
			TbmMain.Toolbars.AddRange(new UltraToolbar[] {
            Main_UltraToolbar});
			TbmMain.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndTextOnRight;
			MainTool_11.SharedPropsInternal.Caption = "Return to Dashboard";
			MainTool_12.SharedPropsInternal.Caption = "Visit Date: [Date]";
			MainTool_13.SharedPropsInternal.Caption = "Next Appt: [Date]";
			MainTool_14.SharedPropsInternal.Caption = "Super Bill";
			MainTool_15.SharedPropsInternal.Caption = "Report";
			MainTool_16.SharedPropsInternal.Caption = "Refresh";
			MainTool_17.SharedPropsInternal.Caption = "Room";
			MainTool_18.SharedPropsInternal.Caption = "Last Visit";
			MainTool_19.SharedPropsInternal.Caption = "Support Tools";
			MainTool_20.SharedPropsInternal.Caption = "PPM";
			MainTool_21.SharedPropsInternal.Caption = "cal";
			TbmMain.Tools.AddRange(new ToolBase[] {
            MainTool_11,
            MainTool_12,
            MainTool_13,
            MainTool_14,
            MainTool_15,
            MainTool_16,
            MainTool_17,
            MainTool_18,
            MainTool_19,
            MainTool_20,
            MainTool_21});
			TbmMain.ToolClick += TbmMain_ToolClick;
			ToolPanel.AutoSize = true;
			ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
			ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
			ToolPanel.Dock = DockStyle.Top;
			ToolPanel.Location = new System.Drawing.Point(0, 0);
			ToolPanel.Margin = new Padding(4);
			ToolPanel.Name = "ToolPanel";
			ToolPanel.Size = new System.Drawing.Size(1041, 25);
			ToolPanel.TabIndex = 6;
			_ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			_ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
			_ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			_ClientArea_Toolbars_Dock_Area_Left.Margin = new Padding(4);
			_ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			_ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			_ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmMain;
			_ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			_ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
			_ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1041, 25);
			_ClientArea_Toolbars_Dock_Area_Right.Margin = new Padding(4);
			_ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
			_ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			_ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmMain;
			_ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			_ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
			_ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			_ClientArea_Toolbars_Dock_Area_Bottom.Margin = new Padding(4);
			_ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			_ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1041, 0);
			_ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmMain;
			_ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			_ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
			_ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			_ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			_ClientArea_Toolbars_Dock_Area_Top.Margin = new Padding(4);
			_ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			_ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1041, 25);
			_ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmMain;
			TimerProblem.Interval = 500;
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(StatusLabel);
			Controls.Add(SummaryPanel);
			Controls.Add(FillPanel);
			Controls.Add(ReturnPanel);
			Controls.Add(MenuPanel);
			Controls.Add(ToolPanel);
			Font = new System.Drawing.Font("Arial", 11.25f);
			Name = "VisitView3";
			Size = new System.Drawing.Size(1041, 652);
			((ISupportInitialize)TbmReturn).EndInit();
			ReturnPanel.ResumeLayout(false);
			((ISupportInitialize)MenuFlowLayoutManager).EndInit();
			MenuPanel.ClientArea.ResumeLayout(false);
			MenuPanel.ResumeLayout(false);
			((ISupportInitialize)TbmMain).EndInit();
			ToolPanel.ClientArea.ResumeLayout(false);
			ToolPanel.ResumeLayout(false);
			ToolPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
