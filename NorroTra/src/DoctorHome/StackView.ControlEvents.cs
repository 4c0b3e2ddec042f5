/*
 * Event handlers for a user control that lists visits in a grid for one day or, in week mode, a
 * date range, with toolbars, popup menus, date navigation, a background loader and disposal. Grid
 * layout and row initialization decide which columns show and which icon, tooltip and activation
 * each row's three button cells get. Cell-button clicks read those tooltips and flags back to
 * choose between starting a visit and opening a therapy log. Sort events map the appointment-time
 * column onto the real StartDateTime column and record the result in GridOrderBy. Most handlers
 * run their work between ShowWaitCursor and ShowDefaultCursor.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Modules.Common;
using NorroTra.Modules.Scoreboard;
using NorroTra.Modules.Shi;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.DoctorHome
{
	public partial class StackView
		: UserControl, IStackView
	{
		#region Local stuff

		/// <summary>
		/// Together with MouseLeave this makes the stats label behave like a link: a hand cursor
		/// and underline on enter, both undone on leave.
		/// </summary>
		void StatsLabel_MouseEnter (object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
			StatsLabel.Appearance.FontData.Underline = DefaultableBoolean.True;
		}

		void StatsLabel_MouseLeave (object sender, EventArgs e)
		{
			this.ShowDefaultCursor ();
			StatsLabel.Appearance.FontData.Underline = DefaultableBoolean.False;

		}

		private void StatsLabel_Click (object sender, EventArgs e)
		{
			this.ShowWaitCursor ();
			LoadOverdueVisits ();
			this.ShowDefaultCursor ();
		}

		/// <summary>
		/// ApptTime is display-only, so a sort request on it is turned into a sort on
		/// StartDateTime, which lets the grid move rows into the right order.
		/// </summary>
		void VisitGrid_BeforeSortChange (object sender, BeforeSortChangeEventArgs e)
		{
			//if user is sorting by ApptTime, we will sort on StartDateTime, but always show the time as ApptTime
			if (e.SortedColumns.Count > 0)
			{
				if (e.SortedColumns[0].Key == "ApptTime")
				{
					//Need to choose a real column (StartDateTime here) to sort by in order to allow MoveRows	
					GridTimeSortIndicator = e.Band.Columns["StartDateTime"].SortIndicator;
					// Each request flips StartDateTime's current direction: Ascending becomes
					// Descending, while Descending or None becomes Ascending.
					if (GridTimeSortIndicator == SortIndicator.Ascending)
					{
						GridTimeSortIndicator = SortIndicator.Descending;
					} else
					{
						GridTimeSortIndicator = SortIndicator.Ascending;
					}

					// Clearing first leaves StartDateTime as the only sort column; the bool
					// argument passed to Add means descending.
					e.SortedColumns.Clear();
					e.SortedColumns.Add("StartDateTime", GridTimeSortIndicator == SortIndicator.Descending);
				}
			}
		}

		void VisitGrid_AfterSortChange (object sender, BandEventArgs e)
		{
			if (e.Band.SortedColumns.Count == 0)
				return;
			UltraGridColumn col = e.Band.SortedColumns[0];
			// Only the first sorted column is kept, as "Key,Descending", for example
			// "StartDateTime,True".
			GridOrderBy = $"{col.Key},{(col.SortIndicator == SortIndicator.Descending)}";
		}

		/// <summary>
		/// Only a right click is handled; the row under the pointer, if any, is passed to
		/// LoadVisitFunc. Errors are logged and not rethrown.
		/// </summary>
		void VisitGrid_MouseUp (object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;

			try
			{
				UIElement elem = VisitGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
				if (elem != null)
				{
					object row = elem.GetContext(typeof(UltraGridRow));
					if (row != null)
					{
						LoadVisitFunc((UltraGridRow)row);

					}
				}
			} catch (Exception ex)
			{
				Methods.LogError("StackView.dgList_MouseUp", ex.Message);
			}
		}

		/// <summary>
		/// Programmatic value changes during a load are skipped, so only user edits reach the
		/// database.
		/// </summary>
		void VisitGrid_CellChange (object sender, CellEventArgs e)
		{
			//react to the user changing a value manually
			//we will use this to allow the updating of room numbers
			if (Loading)
				return;   //still loading, value changes are because of the load, not the user

			// A room edit resizes the column, saves the room text for the row's appointment, then
			// posts a RoomLoaded message whose payload is the appointment ID and room text as
			// JSON.
			if (e.Cell.Column.Key == "Room")
			{
				VisitGrid.DisplayLayout.Bands[0].Columns["Room"].PerformAutoResize();
				Db.UpdateVisitRoom(e.Cell.Row.GAppointID(), e.Cell.Text);

				//message the kiosk that a room was updated
				MessageEventArgs mea = new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType.RoomLoaded) { Payload = new IdAndDesc(e.Cell.Row.GAppointID(), e.Cell.Text).ToJson() };
				Db.UserData.MessagingCenter.HasMessage(mea, true);
			}
		}

		void VisitGrid_DoubleClickRow (object sender, DoubleClickRowEventArgs e)
		{
			this.ShowWaitCursor ();
			SelectRecord(e.Row);
			this.ShowDefaultCursor();
		}

		void VisitGrid_ClickCellButton(object sender, CellEventArgs e)
        {
			this.ShowWaitCursor();
			switch (e.Cell.Column.Key)
			{
				// The tooltip text decides the action. InitializeRow sets "X-ray documentation
				// incomplete" on this cell, and that starts a visit; otherwise a therapy log opens
				// only when the row has a therapy log ID above zero.
				case "THdisp":
					if(e.Cell.ToolTipText.StartsWith("X-ray"))
					{
						StartVisit(e.Cell.Row);
					}
					else if (e.Cell.Row.GTherapyLogID() > 0)
						LoadTherapyLog(e.Cell.Row.GPatientCaseID(), e.Cell.Row.GTherapyLogID(), e.Cell.Row.GVisitDate());
					break;

				case "DCdisp":
					StartVisit(e.Cell.Row);
					break;
			}
			this.ShowDefaultCursor();
		}

		void VisitGrid_InitializeLayout (object sender, InitializeLayoutEventArgs e)
		{
			UltraGridLayout layout = e.Layout;
			UltraGridBand band = layout.Bands[0];

			// Every column is hidden first, then only the listed ones are shown; the button
			// columns and conditional columns are adjusted below.
			Ultra.HideGridCols(band);
			Ultra.ShowGridCols(band, "VisitDate", "ApptTime", "PatientName", "Room", "VisitCode", "Doctor", "Case", "AcctNo");

			Extensions.RemoveActiveAndSelectedAppearances(layout);

			layout.Override.CellMultiLine = DefaultableBoolean.True;
            layout.Override.CellAppearance.TextVAlign = VAlign.Middle;
			layout.Override.CellDisplayStyle = CellDisplayStyle.FormattedText;

			// Add the HistoryUpdate column
			if (!band.Columns.Exists("HUdisp"))
				band.Columns.Add("HUdisp");
			if (!band.Columns.Exists("THdisp"))
				band.Columns.Add("THdisp");
			if (!band.Columns.Exists("DCdisp"))
				band.Columns.Add("DCdisp");

			band.SetColHidden(!HasHistoryUpdate(), "HUdisp");     // hide this if no History Update
			band.Override.DefaultRowHeight = 35;

			// The date column only matters when more than one date is listed (ShowAll), so it is
			// hidden otherwise.
			if (ShowAll)
			{
				Ultra.ShowGridCols(band, "VisitDate");
				band.SetColHeader("VisitDate", "Date");
				band.SetColStyle("VisitDate", ColumnStyle.Date);
				band.Columns["VisitDate"].Format = "d";
			}
			else
				Ultra.HideGridCol(band, "VisitDate");

			band.SetColHeader("ApptTime", "Appt Time");
			// An empty ProviderDesc falls back to the "Prov." header.
			band.SetColHeader("Doctor", MyLoc.ProviderDesc.Length > 0 ? MyLoc.ProviderDesc : "Prov.");

			if (ShowRoom)
			{
				Ultra.ShowGridCols(band, "Room");
				// This must run before the next line, which reads the value list keyed "room" from
				// the layout.
				LoadGridRoomList(false);    // dropdown for room
				band.Columns["Room"].ValueList = e.Layout.ValueLists["room"];
				band.SetColStyle("Room", ColumnStyle.DropDownList);
				band.Columns["Room"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
			}
			else
				Ultra.HideGridCol(band, "Room");

			band.SetColHeader("VisitCode", "Type");

			Ultra.FormatButtonColumn(band.Columns["HUdisp"], "x", ButtonDisplayStyle.Always);
			Ultra.FormatButtonColumn(band.Columns["THdisp"], "x", ButtonDisplayStyle.Always);
			Ultra.FormatButtonColumn(band.Columns["DCdisp"], "x", ButtonDisplayStyle.Always);

			band.SetColHeader("AcctNo", "Account #");

			if (!band.Columns.Exists("PatientName"))
				band.Columns.Add("PatientName");
			band.SetColHeader("PatientName", "Name");

			Ultra.OrderGridCols(band, HAlign.Left, "VisitDate", "ApptTime", "PatientName", "Room", "VisitCode", "HUdisp", "THdisp", "DCdisp", "Doctor", "Case", "AcctNo");

			// AutoFitStyle.None is passed for the sizing call, and the layout is then switched to
			// ExtendLastColumn. The button widths below are set after sizing so they are the
			// widths that remain.
			Ultra.SizeUltraGrid(VisitGrid, true, true, true, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
			VisitGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

			//appointment complete/visit type/room should be small
			band.SetColWidth("HUdisp", 25);
			band.SetColWidth("THdisp", 25);
			band.SetColWidth("DCdisp", 25);

			// Room is the only column given edit activation here, and only when rooms are shown.
			if (ShowRoom)
				band.SetCellActivation(Activation.AllowEdit, "Room");
		}

		/// <summary>
		/// Runs once per row. It fills the formatted patient name, then sets icons, tooltips and
		/// activation for the button cells from the row's flags.
		/// </summary>
		void VisitGrid_InitializeRow (object sender, InitializeRowEventArgs e)
		{
			UltraGridRow oRow = e.Row;

			if (oRow.Band.Columns.Exists("PatientName"))
				oRow.SetGridRowValue("PatientName", Methods.FormatPatientName(oRow));

			// A negative colour skips everything below, including the hidden-row filter, the
			// check-in tooltip and the room lock.
			if (oRow.GColor() < 0)
				return;

			Methods.FormatApptCell(oRow.Cells["VisitCode"], e.Row.GColor());

			// Add in formatting to existing controls for History Update/Charge Complete/Therapy Start
			if (oRow.GHistoryUpdate())
			{
				oRow.SetCellButtonImage("HUdisp", Resources.plus_red);
				oRow.SetCellTooltip("HUdisp", "New Complaint");
				oRow.SetCellActivation(Activation.NoEdit, "HUdisp");
			}
			else
			{
				if (oRow.GPortalID() > 0 && oRow.GPortalComplete() == false)
				{
					oRow.SetCellButtonImage("HUdisp", Resources.plus_green);
					oRow.SetCellTooltip("HUdisp", "Unreviewed History");
					oRow.SetCellActivation(Activation.NoEdit, "HUdisp");
				}
			}

			// formatting for therapy loginstance
			if (oRow.GInt("TH") > 0)
			{
				oRow.SetCellButtonImage("THdisp", oRow.GInt("TH") == 2 ? Methods.GetAppImage(Fa.UserMd) : Methods.GetAppImage(Fa.Stethoscope));
				oRow.SetCellTooltip("THdisp", oRow.GInt("TH") == 2 ? "Therapy complete" : "Therapy started, not complete");
				oRow.SetCellActivation(Activation.NoEdit, "THdisp");

			}
			else
				oRow.SetCellActivation(Activation.Disabled, "THdisp");

			// formatting for charges/charge complete
			if (oRow.GBool("Cew") && oRow.GInt("DC") < 2)
			{
				oRow.SetCellButtonImage("DCdisp", Methods.GetAppImage(Fa.DesktopPulse));
				oRow.SetCellTooltip("DCdisp", "Charges entered but documentation not complete");
				oRow.SetCellActivation(Activation.NoEdit, "DCdisp");
			}
			else
			{
				if (oRow.GBool("Cew"))
				{
					oRow.SetCellButtonImage("DCdisp", Methods.GetAppImage(Fa.DesktopPulseCheck));
					oRow.SetCellTooltip("DCdisp", "Documentation complete and charges entered");
					oRow.SetCellActivation(Activation.NoEdit, "DCdisp");
				}
				else
				{
					if (oRow.GInt("DC") == 2)   // charge complete but not entered
					{
						oRow.SetCellButtonImage("DCdisp", Methods.GetAppImage(Fa.Desktop));
						oRow.SetCellTooltip("DCdisp", "Documentation complete.  Charges not entered");
						oRow.SetCellActivation(Activation.NoEdit, "DCdisp");
					}
					else
						oRow.SetCellActivation(Activation.Disabled, "DCdisp");
				}
			}
			// END Therapylog/Charge

			FilterVisitComplete(oRow);

			if (!e.Row.Hidden)
			{
				// The X-ray warning replaces the TH button only when the visit is complete or no
				// visit exists, and the therapy log is absent or complete. It also makes a
				// disabled TH cell clickable again with NoEdit.
				if (oRow.GVisitComplete() || oRow.GVisitID() == 0)
				{
					if (oRow.GTherapyLogID() == 0 || (oRow.GTherapyLogID() > 0 && oRow.GTherapyLogComplete()))
					{
						// test and show or hide the xray button based on xray being completed
						// this way we can know for sure the state of the 'TH' button regardless of whether we are in a visit or not.
						if (oRow.GXrayID() > 0 && !oRow.GXrayComplete())
						{
							oRow.SetCellButtonImage("THdisp", Methods.GetAppImage(Fa.Triangle));
							oRow.SetCellTooltip("THdisp", "X-ray documentation incomplete");
							oRow.SetCellActivation(Activation.NoEdit, "THdisp");
						}
					}
				}
			}

			// Update the time column to reflect a signin time
			if (oRow.GDateTimeNull("CheckinTime").HasValue)
				oRow.SetCellTooltip("ApptTime", $"Signed in at {oRow.GDateTimeNull("CheckinTime").Value.NiceTime()}");

			// show rooms?? and adding a new row
			if (ShowRoom && oRow.GAppointID() == 0)
			{
				 oRow.SetCellActivation(Activation.NoEdit, "Room");
				oRow.SetCellBackColor(Color.LightGray, "Room");
			}
		}

		void ExpandCalendarButton_Click (object sender, EventArgs e)
		{
			ToggleCalendarExpanded ();
			// The expanded state is stored as the string form of the bool, "True" or "False".
			Db.UpdateUserSetting ("ShowEhrCalendar", this.CalendarExpanded.ToString ());
		}

		void ExpandScoreboardButton_Click (object sender, EventArgs e)
		{
			ScoreboardPanel.Visible = true;
			RightSplitter.Visible = true;
			ExpandScoreboardButton.Visible = false;
			Db.UpdateUserSetting ("ShowEhrScoreboard", "True");
			// The scoreboard panel and splitter are shown before its width is set, and the choice
			// is persisted.
			SetScoreboardWidth ();
		}

		// Handle toolbar clicks
		void TbmMain_ToolClick (object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor ();
			switch (e.Tool.Key)
			{
				case "func":
					PopupMenu.ShowMenu(ToolPanel);
					break;

				case "prov":
					SelectDoctor();
					break;

				case "stack":
					LoadStackData();
					break;
			}
			this.ShowDefaultCursor ();
		}

		void PopupMenu_ToolClick (object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor ();
			PopupMenuClickHandler (e.Tool.Key);
			this.ShowDefaultCursor ();
		}

		void SelectButton_Click (object sender, EventArgs e)
		{
			this.ShowWaitCursor ();
			SelectRecord (VisitGrid.ActiveRow);
			this.ShowDefaultCursor ();
		}
		void RefreshButton_Click (object sender, EventArgs e)
		{
			this.ShowWaitCursor ();
			RefreshGrid();
			this.ShowDefaultCursor ();
		}

		void VisitDatePrevButton_Click (object sender, EventArgs e)
		{
			this.ShowWaitCursor ();
			if (VisitAllEditor.Checked)
			{
				// In week mode the range moves back 7 days and snaps to week boundaries. For
				// example, from a range starting on the first day of a week, DateFrom becomes the
				// first day of the previous week and DateTo the last day of that week.
				DateFrom = DateFrom.Value.AddDays(-7).GetFirstDayOfWeek();
				DateTo = DateFrom.Value.GetLastDayOfWeek();
				DateChange();
			}
			else
			{
				// In single-day mode only VisitDate moves, by one day.
				VisitDate = VisitDate.AddDays(-1);
				DateChange();
			}
		}

		void VisitDateNextButton_Click (object sender, EventArgs e)
		{
			this.ShowWaitCursor ();
			if (VisitAllEditor.Checked)
			{
				// The week range never runs past today. If next week's last day is after today,
				// DateTo becomes today and DateFrom becomes the first day of the current week.
				if (DateTo.Value.AddDays(7).GetLastDayOfWeek() > System.DateTime.Now.Date)
					DateTo = System.DateTime.Now.Date;
				else
					DateTo = DateTo.Value.AddDays(7).GetLastDayOfWeek();
				DateFrom = DateTo.Value.GetFirstDayOfWeek();
				DateChange();
			}
			else
			{
				VisitDate = VisitDate.AddDays(1);
				DateChange();
			}
		}

		/// <summary>
		/// Nothing happens when no visits are hidden. Otherwise the picked visit's hidden record is
		/// deleted, LastVisitID is set to its case and date, and everything reloads. Cancelling the
		/// dialog leaves everything as it was.
		/// </summary>
		void HiddenButton_Click (object sender, EventArgs e)
		{
			if (HiddenVisits.Count > 0)
			{
				using (var sp = new NorroTra.Modules.Search.SearchPresenter($"Hidden Visits for {VisitDate.NiceDate()}",
					Methods.ObjListToDt<VisitHidden>(HiddenVisits, allStrings: true), "Select the visit you would like to un-hide",
					new List<string> { "ID", "PatientCaseID" }, null, true, false, true))
				{
					sp.Start();
					if (sp.SelectedRow == null)
						return;

					Db.DeleteVisitHidden(sp.SelectedRow.RPatientCaseID(), sp.SelectedRow.RVisitDate());
					LastVisitID = new IdAndDate(sp.SelectedRow.RPatientCaseID(), sp.SelectedRow.RVisitDate());
					LoadAll(true);
				}
			}
		}

		void NewButton_Click (object sender, EventArgs e)
		{
			this.ShowWaitCursor ();
			// A doctor is picked first if none is set. If the patient search returns false, the
			// method stops before a visit is started.
			if (Doctor == null)
				SelectDoctor ();
			if (!SearchPatient (false))
				return;
			StartNewVisit (SearchPatientID, SearchPatientCaseID);
			this.ShowDefaultCursor ();
		}

		#endregion Local stuff

		#region Actions

		void VisitPopupMenu_ToolClick (object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor ();
			HandleVisitPopupMenuToolClick (e.Tool.Key);
			this.ShowDefaultCursor ();
		}

		void SchedulePopupMenu_ToolClick (object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor ();
			HandleSchedPopupMenuToolClick (e.Tool.Key);
			this.ShowDefaultCursor ();
		}

		#endregion Actions
		#region Background thread code

		/// <summary>
		/// The exception is logged and rethrown; BackgroundWorker then passes it to
		/// RunWorkerCompleted through e.Error.
		/// </summary>
		void BgwVisit_DoWork (object sender, DoWorkEventArgs e)
		{
			try
			{
				LoadVisit ();
			}
			catch (Exception ex)
			{
				Methods.LogError ("StackView.LoadAll", ex);
				throw;
			}
		}

		void BgwVisit_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e)
		{
			// This runs whether or not DoWork threw, and re-enables the main panel after the load.
			LoadCommand ();
			MainPanel.Enabled = true;
			this.ShowDefaultCursor ();
		}
		#endregion  Background thread code

		#region Standard Code

		#region Dispose

		/// <summary>
		/// Cleanup happens only when disposing and components is non-null. The timer is stopped and
		/// the MessagingCenter handler is removed, so the shared messaging center no longer calls
		/// back into a disposed control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
				DisableTimer();
				Db.UserData.MessagingCenter.OnHasMessage -= MessagingCenter_HasMessage;

				if (VisitGrid != null)
					VisitGrid.Dispose();
				if (PopupMenu != null)
					PopupMenu.Dispose();
				if (VisitPopupMenu != null)
					VisitPopupMenu.Dispose();
				if (SchedulePopupMenu != null)
					SchedulePopupMenu.Dispose();
				if(ScoreboardPresenter != null)
				{
					ScoreboardPresenter.Dispose();
				}

				if (Shi != null)
				{
					//Dispose any ShiPresenters
					for (int i = Shi.Count - 1; i >= 0; i--)
					{
						if (Shi[i].IsDisposed == false)
							Shi[i].Dispose();
					}
				}
			}

			base.Dispose(disposing);
		}
		#endregion

		#endregion // Standard code
	}
}
