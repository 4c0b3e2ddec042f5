/*
 * Handles the scheduler's user events: a doctor checkbox grid with an "ALL" row that filters which
 * appointments are shown, the day's appointment list (TodayView), the list/calendar splitter, the
 * expand button, the popup menu and the view option. List events go to the main presenter, to the
 * MySched schedule data, or to the calendar (CalInfo, DayView). State is passed between handlers:
 * the Loading flag makes ViewOption_ValueChanged ignore changes while the list collapses or
 * expands. MemoPatientId carries the patient from a double-click to Memo_Save, and PopupToolID and
 * TimeSlotOwner are set on right-click for the popup menu. Dispose removes the list's event
 * subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;


using CydeVo;
using CydeVo.Model;

using ZendeTor;
using NorroTra.Modules.Common;

using Appointment = CydeVo.Model.Appointment;

namespace NorroTra.Modules.Scheduler
{
    using Appointment = CydeVo.Model.Appointment;
   public partial class SchedulerView : UserControl, ISchedulerView
   {
        /// <summary>
        /// Hides every column, then shows only Selected, Display and Count with no cell or row
        /// borders. The Selected activation is set after ReadOnlyGrid so the checkboxes can still
        /// be edited in an otherwise read-only grid.
        /// </summary>
        private void DoctorGrid_InitializeLayout( object sender, InitializeLayoutEventArgs e )
      {
         UltraGridLayout layout = e.Layout;
         UltraGridBand band = layout.Bands[0];
         Ultra.HideGridCols( band );
         Ultra.ShowGridCols( band, new string[] { "Selected", "Display", "Count" } );
         layout.Override.BorderStyleCell = UIElementBorderStyle.None;
         layout.Override.BorderStyleRow = UIElementBorderStyle.None;
         layout.GroupByBox.Hidden = true;
         Ultra.SizeGrid( DoctorGrid );
         Ultra.ReadOnlyGrid( DoctorGrid );
         band.Columns["Selected"].CellActivation = Activation.AllowEdit;
         Ultra.SizeCols( DoctorGrid, "Display" );
      }

      /// <summary>
      /// Keeps the "ALL" row consistent with the doctor rows. Checking ALL checks every row, and
      /// unchecking ALL is undone by setting it back to true. Unchecking a doctor clears ALL.
      /// Checking a doctor sets ALL once every other doctor row is checked. e.Cell.Text holds the
      /// new value, because the edit is not yet committed to the row.
      /// </summary>
      private void DoctorGrid_CellChange( object sender, CellEventArgs e )
      {
         if ( e.Cell.Column.Key != "Selected" )
            return;

         // The ALL row is found by its Display text here, but the branches below write it as
         // Rows[0], so it must stay the first row.
         if ( e.Cell.Row.GString( "Display" ) == "ALL" )
         {
            if ( Convert.ToBoolean( e.Cell.Text ) )
            {
               foreach ( UltraGridRow row in DoctorGrid.Rows )
                  row.SetGridRowValue( "Selected", true );
            }
            else
               e.Cell.Row.SetGridRowValue( "Selected", true );
         }
         else
         {
            if ( !Convert.ToBoolean( e.Cell.Text ) )
            {
               DoctorGrid.Rows[0].SetGridRowValue( "Selected", false );
            }
            else
            {
               bool bAllSelected = true;

               // The loop starts at 1 to skip the ALL row and also skips the row being edited,
               // because its stored value is still the old one. Example: doctors in rows 1 to 3,
               // rows 1 and 2 checked, user checks row 3; rows 1 and 2 pass the test, so row 0 is
               // set.
               for ( int i = 1; i <= DoctorGrid.Rows.Count - 1; i++ )
               {
                  if ( ( i != e.Cell.Row.Index ) && ( !DoctorGrid.Rows[i].GBool( "Selected" ) ) )
                  {
                     bAllSelected = false;
                     break;
                  }
               }

               if ( bAllSelected )
               {
                  DoctorGrid.Rows[0].SetGridRowValue( "Selected", true );
               }
            }
         }

         // Commits the edits first, so that UpdateDoctorVisible and DisplayAppts see the new
         // selection.
         DoctorGrid.UpdateData();

         UpdateDoctorVisible();

         DisplayAppts();
      }

      private void TodayView_OnShowWaitCursor( object sender, EventArgs e )
      {
         this.ShowWaitCursor();
      }

      private void TodayView_OnShowDefaultCursor( object sender, EventArgs e )
      {
         this.ShowDefaultCursor();
      }

      private void TodayView_OnPrintFunc( object sender, TextEventArgs e )
      {
         // The wait cursor covers the whole print call and is reset afterwards.
         this.ShowWaitCursor();
         PrintFunc( e.Value );
         this.ShowDefaultCursor();
      }

      /// <summary>
      /// A Room edit is saved through MySched. In room owner view, the matching calendar
      /// appointment is moved to the owner keyed by the new room. The keys are compared as strings
      /// because DataKey is an object.
      /// </summary>
      private void TodayView_OnCellValueChange( object sender, CellEventArgs e )
      {
         if ( e.Cell.Column.Key == "Room" )
         {
            MySched.UpdateAppointRoom( e.Cell.Row.GAppointID(), e.Cell.Text );

            if ( OwnerView == OwnerViewType.Room )
            {
               foreach ( Infragistics.Win.UltraWinSchedule.Appointment appt in CalInfo.Appointments )
               {
                  if ( appt.DataKey.ToString() == e.Cell.Row.GAppointID().ToString() )
                  {
                     appt.OwnerKey = e.Cell.Text;
                     break;
                  }
               }
            }
         }
      }

      private void TodayView_OnCellButtonClick( object sender, CellEventArgs e )
      {
         try
         {
            if ( e.Cell.Column.Key == "AcctNo" )
            {
               // Sets the encounter date to the date shown before loading the patient, so later
               // forms use the schedule day. The popup menu gets an Appointment built from the
               // row's ID, VisitCode and Doctor.
               TheUser.MainPresenter.EncounterFormDate = CurrentDate;
               TheUser.MainPresenter.LoadPatientSearch( e.Cell.Row.GPatientID(), true );
               TheUser.MainPresenter.LoadPatientPopupMenu( e.Cell.Row.GPatientID(), new Appointment( e.Cell.Row.GAppointID(), e.Cell.Row.GString( "VisitCode" ), e.Cell.Row.GString( "Doctor" ) ), false );
            }
            else if ( e.Cell.Column.Key == "edit" )
            {
               EditAppointment( e.Cell.Row.GAppointID() );
            }
         }
         catch ( Exception ex ) { Methods.LogError( "SchedulerView.TodayView_OnCellButtonClick", ex ); }
      }

      /// <summary>
      /// Shows a tooltip only for the BalancePay or Wellness cells, and only when the row's
      /// matching Is flag is true. It is placed 10 pixels right of and below the cursor, in screen
      /// coordinates.
      /// </summary>
      private void TodayView_OnCellHover( object sender, UIElementEventArgs e )
      {
         if ( e.Element != null )
         {
            UltraGridCell cell = (UltraGridCell)e.Element.GetContext( typeof( UltraGridCell ) );
            if ( cell == null )
               return;

            if ( cell.Column.Key == "BalancePay" )
            {
               if ( cell.Row.GBool( "IsBalancePay" ) )
               {
                  ContractImage ci = TheUser.Location.GetBalanceContractImage( cell.Row.GPatientID() );
                  Point loc = new Point( MousePosition.X + 10, MousePosition.Y + 10 );
                  TodayView.SetTooltip( ci.ToolTipText, ci.Title, true );
                  TodayView.ShowTooltip( loc );
               }
            }
            else if ( cell.Column.Key == "Wellness" )
            {
               if ( cell.Row.GBool( "IsWellness" ) )
               {
                  ContractImage ci = TheUser.Location.GetWellnessContractImage( cell.Row.GPatientID() );
                  Point loc = new Point( MousePosition.X + 10, MousePosition.Y + 10 );
                  TodayView.SetTooltip( ci.ToolTipText, ci.Title, true );
                  TodayView.ShowTooltip( loc );
               }
            }
         }
      }

      private void TodayView_OnCollapse( object sender, EventArgs e )
      {
         // Loading is raised during the collapse so that control changes it causes are not handled
         // as user input. The setting is stored as the string "False".
         Loading = true;
         CollapseApptList();
         TheUser.UpdateUserSetting( "ShowApptList", "False" );
         Loading = false;
      }

      private void TodayView_OnCellDoubleClick( object sender, CellEventArgs e )
      {
         this.ShowWaitCursor();

         try
         {
            UltraGridRow row = e.Cell.Row;

            // The column key is upper-cased so the cases match however the key is capitalised. Any
            // exception is logged, so the default cursor below is always restored.
            switch ( e.Cell.Column.Key.ToUpper() )
            {
               case "STATUS":
                  // Rows marked noappt are skipped. Status "SI" opens the check-in form labelled
                  // with the subject and short start time. Other statuses check in only when the
                  // shown date is today or earlier.
                  if ( !row.GBool( "noappt" ) )
                  {
                     if ( row.GString( "ApptStatus" ).ToUpper() == "SI" )
                        TheUser.MainPresenter.LoadCheckinForm( row.GPatientID(), Methods.PatientName( row.GFirstName(), row.GLastName(), row.GNickname() ), row.GString( "SubjectWithNN" ) + " " + row.GDateTime( "Time" ).ToShortTimeString(), row.GAppointID() );
                     else if ( CurrentDate <= DateTime.Now.Date )
                        TheUser.MainPresenter.PfCheckin( row.GAppointID() );
                  }
                  break;

               case "MEMO":
                  ValuePrompt f = new ValuePrompt( true );
                  string sPatName = Methods.PatientName( row.GFirstName(), row.GLastName(), row.GNickname() );
                  f.Initialize( "Edit memo for " + sPatName, 255, null, false, false, false, UIElementBorderStyle.Solid, false );
                  f.Value = row.GString( "Memo" );
                  // The save handler gets only the text, so the patient ID is kept in a field
                  // until Memo_Save runs.
                  MemoPatientId = row.GPatientID();
                  f.OnSave += Memo_Save;
                  f.OnCancel += Memo_Cancel;
                  TheUser.MainPresenter.ShowPeekPopup( f );
                  break;
            }
         }
         catch ( Exception ex ) { Methods.LogError( "SchedulerView.TodayView_OnCellDoubleClick", ex ); }

         this.ShowDefaultCursor();
      }

      /// <summary>
      /// Saves the memo to the database first, then to the cached schedule, then to the list grid,
      /// so all three agree. The popup closes even when saving fails, because the close comes after
      /// the catch.
      /// </summary>
      private void Memo_Save( object sender, TextEventArgs e )
      {
         try
         {
            using ( PatientBp pp = new PatientBp( TheUser.ConnectionString ) )
            {
               pp.UpdatePatientMemo( MemoPatientId, e.Value );
            }
            MySched.UpdatePatientMemo( MemoPatientId, e.Value );
            TodayView.UpdatePatientMemo( MemoPatientId, e.Value );
         }
         catch ( Exception ex ) { Methods.LogError( "SchedulerView.Memo_Save", ex ); }

         TheUser.MainPresenter.MyMain.ClosePeekPopup();
      }

      private void Memo_Cancel( object sender, EventArgs e )
      {
         TheUser.MainPresenter.MyMain.ClosePeekPopup();
      }

      private void TodayView_OnNameLinkClicked( object sender, IdAndDescEventArgs e )
      {
         // Nothing happens if the ID does not match an appointment.
         Appointment appt = MySched.GetAppointment( e.ID, false );

         if ( appt == null )
            return;

         TheUser.MainPresenter.LoadPatientPopupMenu( appt.PatientID, appt );
      }

      private void TodayView_OnAlertLinkClicked( object sender, IdAndDescEventArgs e )
      {
         // Chooses the action from the link's description string. Descriptions not listed are
         // ignored.
         switch ( e.Description )
         {
            case "note":
               // Only the first row for the patient is used. Its own note comes first, then two
               // line breaks, then the popup notes.
               foreach ( UltraGridRow row in TodayView.Rows )
               {
                  if ( row.GPatientID() == e.ID )
                  {
                     string sNote = MySched.GetSchedPopNotes( row.GPatientID(), false ).Value;

                     if ( row.GString( "note" ).Length > 0 )
                     {
                        if ( sNote.Length > 0 )
                           sNote = row.GString( "note" ) + Formatting.Br + Formatting.Br + sNote;
                        else
                           sNote = row.GString( "note" );
                     }

                     if ( sNote.Length > 0 )
                     {
                        TheUser.MainPresenter.NoteText = sNote;
                        TheUser.MainPresenter.ShowNoteText();
                     }
                     else
                     {
                        // When there is no note and the row is a no-show, the no-show notes are
                        // shown if nsNote is set. Otherwise the user is asked to add a no-show
                        // note.
                        if ( row.GBool( "noshow" ) )
                        {
                           if ( row.GBool( "nsNote" ) )
                           {
                              TheUser.MainPresenter.NoteText = MySched.GetSchedPopNotes( row.GPatientID(), true ).Value;

                              if ( TheUser.MainPresenter.NoteText.Length > 0 )
                                 TheUser.MainPresenter.ShowNoteText();
                           }
                           else
                              TheUser.MainPresenter.AddPatientNote( row.GPatientID(), "No Show Note for " + Methods.GetPatLabel( row.GPatientID() ) );
                        }
                     }
                     break;
                  }
               }
               break;

            // The plain and "_bad" variants of a link share one action. The two LoadPatient calls
            // differ only in which flag is true.
            case "wellness":
            case "wellness_bad":
               TheUser.MainPresenter.LoadPatient( e.ID, false, true, false, false, false );
               break;

            case "contract":
            case "contract_bad":
               TheUser.MainPresenter.LoadPatient( e.ID, false, false, true, false, false );
               break;

            case "comms":
               TheUser.MainPresenter.LoadCommMgr( e.ID );
               break;

            case "alert":
               TheUser.MainPresenter.PfSched( e.ID, "", "", false );
               break;

            case "cake":
               TheUser.MainPresenter.SetBackgroundImage( Methods.GetCakeImg() );
               break;
         }
      }

        private void TodayView_OnRowLeftClick( object sender, GridCellEventArgs e )
      {
         // Only a click on the NameWithNN cell opens the patient menu.
         if ( ( e.Cell != null ) && ( e.Cell.Column.Key == "NameWithNN" ) )
            TheUser.MainPresenter.LoadPatientPopupMenu( e.Cell.Row.GPatientID() );
      }

      private void TodayView_OnRowRightClick( object sender, GridRowEventArgs e )
      {
            // The doctor and appointment ID are stored before the menu opens so that
            // HandlePopupToolClick can use them. No menu appears if the appointment is not found.
            TimeSlotOwner = e.Row.GString( "Doctor" );
            PopupToolID = e.Row.GAppointID();
            Appt appt = MySched.Appt( PopupToolID );
            if ( appt != null )
            {
                ShowApptPopupMenu( appt );
            }
      }

      private void TodayView_OnRefresh( object sender, EventArgs e )
      {
         // Reloads the list for the shown date. Suggestions go to the presenter only when that
         // date is today. Settings and the grid are refreshed before the calendar's appointments
         // are reloaded.
         List<CodeAndDesc> suggestions = MySched.LoadApptsForList( CurrentDate );

         if ( CurrentDate.Date == DateTime.Now.Date )
            TheUser.MainPresenter.AddSuggestions( suggestions );

         LoadSettings();

         TodayView.RefreshGrid();

         MySched.LoadApptsForSched();
      }

      private void TodayView_OnSendMsg( object sender, EventArgs e )
      {
         // Non-system users must have a PIN and type it correctly. Without a stored PIN the method
         // returns without a message. An empty entry also cancels silently, and a wrong entry
         // shows a message.
         if ( !TheUser.SysUser )
         {
            if ( TheUser.PIN.Length == 0 )
               return;
            else
            {
               string sPIN = Methods.GetValue( "Unlock PIN", "Please provide your Unlock PIN:", "", 10 );

               if ( sPIN.Length == 0 )
                  return;
               else
               {
                  if ( sPIN != TheUser.PIN )
                  {
                     Methods.DisplayMsg( "Invalid PIN", "Unlock PIN" );
                     return;
                  }
               }
            }
         }

         List<int> recipList = new List<int>();
         // Recipients are patients with a positive ID and a real appointment (not noappt) on the
         // shown date, each added once. Example: two appointments for patient 42 give a single
         // entry.
         foreach ( Appt appt in MySched.ApptsForList.Where( x => x.StartDateTime.Date == CurrentDate && x.PatientID > 0 && !x.Noappt ) )
            if ( !recipList.Contains( appt.PatientID ) )
               recipList.Add( appt.PatientID );

         Methods.SendMsg( recipList );
      }

      private void TodayView_OnRowActivate( object sender, RowEventArgs e )
      {
         // Skipped while ApptListLoading is set, so filling the list does not change the calendar
         // selection.
         if ( ApptListLoading )
            return;

         try
         {
            // Clears the old selection, records the row's ID in LastApptId, then selects the first
            // calendar appointment whose DataKey matches and scrolls the day view to its start.
            CalInfo.SelectedAppointments.Clear();

            LastApptId = e.Row.GAppointID();

            foreach ( Infragistics.Win.UltraWinSchedule.Appointment appt in CalInfo.Appointments )
            {
               if ( Convert.ToInt32( appt.DataKey ) == LastApptId )
               {
                  appt.Selected = true;
                  DayView.EnsureTimeSlotVisible( appt.StartDateTime, true );
                  break;
               }
            }
         }
         catch ( Exception ex ) { Methods.WriteEx( ex, "SchedulerView.TodayView_GridRowActivate" ); }
      }

      private void RightSplitter_SplitterDragCompleted( object sender, SplitterDragCompletedEventArgs e )
      {
         // Saves the list panel width whenever the splitter is dropped.
         TheUser.UpdateUserSetting( SchedulerListWidthParm, ListPanel.Width.ToString() );
      }

      private void ExpandButton_Click( object sender, EventArgs e )
      {
         Loading = true;
         ExpandApptList();
         TheUser.UpdateUserSetting( "ShowApptList", "True" );
         Loading = false;
      }

      private void PopupMenu_ToolClick( object sender, ToolClickEventArgs e )
      {
         // The tool key is passed on unchanged, inside a wait cursor.
         this.ShowWaitCursor();
         HandlePopupToolClick( e.Tool.Key );
         this.ShowDefaultCursor();
      }

      private void ViewOption_ValueChanged( object sender, EventArgs e )
      {
         // Ignored while Loading is set. Otherwise the calendar owners are cleared and reloaded
         // before the calendar, and the choice is saved per facility.
         if ( Loading )
            return;

         this.ShowWaitCursor();

         ClearCalendarOwners();
         LoadCalendarOwner();
         LoadCalendar();

         TheUser.UpdateUserFacilitySetting( "SchedView", ViewOption.Value.ToString() );

         this.ShowDefaultCursor();
      }

      private void Ctrl_OnShowWaitCursor( object sender, EventArgs e )
      {
         this.ShowWaitCursor();
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose( bool disposing )
      {
         // Cleanup runs only when disposing and components exists. TodayView's handlers are
         // removed before it is disposed. The popup menu and ClusterBook are disposed only when
         // TodayView is not null.
         if ( disposing && ( components != null ) )
         {
            components.Dispose();

            if ( TodayView != null )
            {
               TodayView.OnShowWaitCursor -= TodayView_OnShowWaitCursor;
               TodayView.OnShowDefaultCursor -= TodayView_OnShowDefaultCursor;
               TodayView.OnPrintFunc -= TodayView_OnPrintFunc;
               TodayView.OnCellValueChange -= TodayView_OnCellValueChange;
               TodayView.OnCellButtonClick -= TodayView_OnCellButtonClick;
               TodayView.OnCellHover -= TodayView_OnCellHover;
               TodayView.OnCollapse -= TodayView_OnCollapse;
               TodayView.OnCellDoubleClick -= TodayView_OnCellDoubleClick;
               TodayView.OnAlertLinkClicked -= TodayView_OnAlertLinkClicked;
               TodayView.OnNameLinkClicked -= TodayView_OnNameLinkClicked;
               TodayView.OnRowLeftClick -= TodayView_OnRowLeftClick;
               TodayView.OnRowRightClick -= TodayView_OnRowRightClick;
               TodayView.OnRowActivate -= TodayView_OnRowActivate;
               TodayView.OnRefresh -= TodayView_OnRefresh;
               TodayView.OnSendMsg -= TodayView_OnSendMsg;
               TodayView.Dispose();

               if ( PopupMenu != null )
                  PopupMenu.Dispose();

               if ( ClusterBook != null )
               {
                  ClusterBook.Dispose();
               }
            }
         }

         base.Dispose( disposing );
      }
   }
}
