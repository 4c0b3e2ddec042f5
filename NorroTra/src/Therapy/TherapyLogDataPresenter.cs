/*
 * Shows and edits one therapy log for a patient case and visit date: its modalities, exercises,
 * times, notes, room and sign-off. It sits between a TherapyLogDataView and the database helpers.
 * LoadData must run first: it stores the IDs, fills the location caches, loads TherapyLogData and
 * the histories, then initializes and fills the view. Edits from the view change the in-memory
 * lists, are written through Data or a short-lived helper object, and are raised again as
 * presenter events. Changes from other sessions arrive through the shared messaging center and
 * only touch the lists and the view; room changes, completions and form requests go out through
 * it.
 */
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Notes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace NorroTra.Modules.Therapy
{
    /// <summary>
    /// Holds the state of the log last passed to LoadData. It owns the Data object created in its
    /// constructor and disposes it, together with the view, in Dispose.
    /// </summary>
    public class TherapyLogDataPresenter : IDisposable, ITherapyDataPresenter
    {
        #region Events

        /// <summary>
        /// Signals to check record to start timer for refresh
        /// </summary>
        public event EventHandler<TimeRangeEventArgs> OnCheckRecord;

        /// <summary>
        /// Signals time has changed
        /// </summary>
        public event EventHandler<IdEventArgs> OnTimeChange;

        /// <summary>
        /// Signals to display a desktop popup window
        /// </summary>
        public event EventHandler<DesktopPopupEventArgs> OnDesktopPopup;

        /// <summary>
        /// Signals that a therapy log was completed
        /// </summary>
        public event EventHandler OnTherapyCompleted;

        /// <summary>
        /// Signal to send time alert
        /// </summary>
        public event EventHandler<IdEventArgs> OnTimeAlert;

        /// <summary>
        /// Signal to no longer send time alert
        /// </summary>
        public event EventHandler<IdEventArgs> OnTimeOk;

        /// <summary>
        /// Raised with PatientVisitEventArgs (patient, case and visit date) when the view asks for
        /// a billing check. ResumeCheckVisitBilling is the public method that carries the check on
        /// with the charge lists.
        /// </summary>
        public event EventHandler OnCheckVisitBilling;

        /// <summary>
        /// Event thrown when procedure HTML contains information about  therapy log that needs to be replaced.
        /// This should be used if the view approves changes to therapy log in order to replace viewable therapy information.
        /// </summary>
        public event EventHandler<TherapyLogEventArgs> OnReplaceProcedureHtml;

        /// <summary>
        /// Forwarded with EventArgs.Empty whenever the view raises its own add-modality event.
        /// </summary>
        public event EventHandler OnShowAddModality;

        /// <summary>
        /// Passes on the view's BoolEventArgs unchanged.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnShowAddExercise;

        /// <summary>
        /// Passes on the view's BoolEventArgs unchanged; per the handler's summary, the flag tells
        /// listeners whether home exercises print with notes.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnHomeExercisesShown;

        public event EventHandler OnHomeExerciseAddedDeleted;

        public event EventHandler OnRefreshAddExercise;

        /// <summary>
        /// Raised by AddModality only. A modality that arrives in a ModalityAdded message goes
        /// through ModalityAdded, which does not raise this, so listeners hear only about additions
        /// made here.
        /// </summary>
        public event EventHandler<VisitModalityEventArgs> OnModalityAdded;

        /// <summary>
        /// Raised by AddExercise with the single new row, and by AddExercises with its list when
        /// exactly one row was inserted.
        /// </summary>
        public event EventHandler<VisitRxEventArgs> OnExerciseAdded;

        public event EventHandler<VisitModalityEventArgs> OnModalityUpdated;

        public event EventHandler<VisitRxEventArgs> OnExerciseUpdated;

        /// <summary>
        /// Raised by AddExercises in place of OnExerciseAdded when more than one row was inserted
        /// in one call.
        /// </summary>
        public event EventHandler OnRefreshExercises;

        /// <summary>
        /// Raised by EditModality and, straight after OnModalityAdded, by AddModality, so the edit
        /// step follows an addition at once.
        /// </summary>
        public event EventHandler<VisitModalityEventArgs> OnEditModality;

        /// <summary>
        /// Raised only by DeleteModality; a ModalityDeleted message updates the list without
        /// raising it.
        /// </summary>
        public event EventHandler<IdEventArgs> OnModalityDeleted;

        public event EventHandler<IdEventArgs> OnExerciseDeleted;

        /// <summary>
        /// The flag is true when the view cleared the exercises here, and false when an
        /// ExerciseCleared message came from elsewhere.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnExerciseCleared;

        /// <summary>
        /// Args carry both the new value and the modality ID, so listeners can tell which row
        /// changed.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnModalityPerformed;

        public event EventHandler<BoolEventArgs> OnModalityPerformedAll;

        public event EventHandler<BoolEventArgs> OnModalityDoNotBill;

        public event EventHandler<BoolEventArgs> OnExercisePerformed;

        public event EventHandler<BoolEventArgs> OnExercisePerformedAll;

        /// <summary>
        /// Carries the new minute total. It is raised both for a typed value and when
        /// UpdateExerciseTime recomputes a different total.
        /// </summary>
        public event EventHandler<IntEventArgs> OnExTimeUpdated;

        public event EventHandler<BoolEventArgs> OnGroupExUpdated;

        public event EventHandler<TextEventArgs> OnExNotesUpdated;

        public event EventHandler<TextEventArgs> OnTherapyLogNotesUpdated;

        /// <summary>
        /// Forwards the view's own args object unchanged.
        /// </summary>
        public event EventHandler OnDisplayReport;
        #endregion

        /// <summary>
        /// Rebuilt on each DisplayExerciseImage call; the previous instance is disposed first.
        /// </summary>
        private TherapyImagePresenter imagePresenter;
        /// <summary>
        /// Kept so its handlers can be unhooked and the control disposed before a new one replaces
        /// it, and again in Dispose.
        /// </summary>
        private TherapyImageView imageView;
        /// <summary>
        /// Set once by Dispose. The messaging handler checks it first, so a message arriving during
        /// teardown is ignored.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Re-read from Constants.TheUser on each access. MyLoc goes through it as well, so the
        /// location caches loaded here are the same objects other readers of that location see.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// Created in the constructor from the user's connection string and disposed in Dispose;
        /// the short-lived helper objects below reuse its ConnectionString.
        /// </summary>
        public IUserData Data { get; }
        private ILocationData MyLoc => TheUser.Location;
        private TherapyLogDataView View { get; }

        public bool ShowRooms { get; private set; }

        public bool ShowAtHome { get; private set; }

        public HomeExercisePresenter HomeExercisePresenter { get; private set; }

        public int TherapyLogID { get; set; }

        /// <summary>
        /// The &amp;&amp; short-circuits, so TherapyLogData is not read when no record exists. With
        /// an ID of 12 and a signed log, the result is false.
        /// </summary>
        public bool LogIsEnabled { get { return TherapyLogID > 0 && !TherapyLogData.Signed; } }

        public bool IsEnabled { get { return TherapyLogID > 0; } }

        public bool IsReadOnly { get { return TherapyLogData.Signed; } }

        public int PatientCaseID { get; private set; }

        /// <summary>
        /// These forwarders read TherapyLogData with no null check, so they need LoadData to have
        /// run first.
        /// </summary>
        public int PatientID { get { return TherapyLogData.PatientID; } }

        public string PatientName { get { return TherapyLogData.Name; } }

        private int VisitID { get { return TherapyLogData.VisitID; } }

        public DateTime VisitDate { get; private set; }

        public TherapyLogData TherapyLogData { get; private set; }

        /// <summary>
        /// Falls back to an empty string when TherapyLogData is null, unlike the forwarders around
        /// it.
        /// </summary>
        public string ExNotes { get { return TherapyLogData != null ? TherapyLogData.ExNotes : ""; } }

        /// <summary>
        /// Returns the list object held inside TherapyLogData, so an Add or Remove through it
        /// changes TherapyLogData directly. After RefreshHeader or GetData swap TherapyLogData, it
        /// returns the new object's list.
        /// </summary>
        public List<VisitModality> ModalityList { get { return TherapyLogData.ModalityList; } }

        public List<VisitRx> ExerciseList { get { return TherapyLogData.ExerciseList; } }

        /// <summary>
        /// Null when TherapyLogID is not positive; GetExerciseHistory sets it that way, and
        /// LoadData calls View.LoadHistory only when there is a record.
        /// </summary>
        public List<VisitRx> ExerciseHistory { get; private set; }

        /// <summary>
        /// Per-presenter cache of images keyed by ExerciseID, filled lazily by
        /// GetExerciseImageList.
        /// </summary>
        private List<ExerciseImage> ExerciseImageList { get; set; }

        public List<VisitModality> ModalityHistory { get; private set; }

        public string ModalityListTitle
        {
            get
            {
                // When no log record exists but the list already holds rows, the suffix marks them
                // as copied from before. For example, TherapyLogID 0 with two rows gives
                // "Therapeutic Modalities - Previous Visit".
                return "Therapeutic Modalities" + (TherapyLogID <= 0 && ModalityList.Count > 0 ? " - Previous Visit" : "");
            }
        }

        public string ExerciseListTitle
        {
            get
            {
                return "Therapeutic Exercises" + (TherapyLogID <= 0 && ExerciseList.Count > 0 ? " - Previous Visit" : "");
            }
        }

        /// <summary>
        /// Builds a new list each call from the location's modalities, keeping those with Display
        /// set whose ID is not already a ModalityID in ModalityList, so a modality can't be offered
        /// twice.
        /// </summary>
        public List<Modality> AvailableModalityList
        {
            get
            {
                var list = new List<Modality>();
                foreach(var m in TheUser.Location.GetModalityList(false, true))
                {
                    if (m.Display && !ModalityList.Where(x => x.ModalityID == m.ID).Any())
                    {
                        list.Add(m);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// With filtering on, a protocol exercise is left out when the log already has a row with
        /// the same RxProtocolID and an exactly equal Description; comparing the description as
        /// well lets other exercises of the same protocol stay available.
        /// </summary>
        public List<ProtocolExercise> GetProtocolExerciseList(bool filter = true)
        {
            if (!filter)
            {
                // Unfiltered, this hands back MyLoc.ProtocolExerciseList as the location property
                // returns it, not a new list.
                return MyLoc.ProtocolExerciseList;
            }

            var items = new List<ProtocolExercise>();
            foreach (var p in MyLoc.ProtocolExerciseList)
            {
                if (!ExerciseList.Where(x => x.RxProtocolID == p.ProtocolID && x.Description == p.Description).Any())
                {
                    items.Add(p);
                }
            }
            return items;
        }

        /// <summary>
        /// The filtered form drops any location exercise whose description matches a logged
        /// exercise ignoring case; for example, "Wall Squat" is hidden when the log holds "wall
        /// squat".
        /// </summary>
        public List<Exercise> GetAvailableExerciseList(bool filter = true)
        {
            if (!filter)
            {
                return MyLoc.ExerciseList;
            }

            var items = new List<Exercise>();
            foreach (var e in MyLoc.ExerciseList)
            {
                if (!ExerciseList.Where(x => x.Description.ToLower() == e.Description.ToLower()).Any())
                {
                    items.Add(e);
                }
            }
            return items;
        }

        public List<Region> RegionList { get { return MyLoc.RegionListForExercises; } }

        /// <summary>
        /// Calls GetProtocolList on every access, so loops that read it repeatedly query the
        /// location each time.
        /// </summary>
        public List<Protocol> ProtocolList { get { return MyLoc.GetProtocolList(true, TheUser.IsZendaDex); } }

        public List<ExerciseRegion> ExerciseRegionList { get { return MyLoc.ExerciseRegionList; } }

        /// <summary>
        /// Beware: uses a new Data Connection and is intended to be a short-term approach while a better one is developed!
        /// </summary>
        /// <param name="FindingSystem"></param>
        /// <param name="StageOfCare"></param>
        /// <returns></returns>
        public List<Exercise> GetFindingExerciseList(string FindingSystem, ref string StageOfCare, ref bool HasVisit)
        {
            // Uses the loaded case and visit date; StageOfCare and HasVisit are passed by ref and
            // come back filled by Data.
            return Data.GetFindingExerciseList(PatientCaseID, VisitDate, FindingSystem, ref StageOfCare, ref HasVisit);
        }

        public bool GroupEx
        {
            get { return TherapyLogData.GroupEx; }
            // Setting the property writes to the database and raises OnGroupExUpdated through
            // UpdateGroupEx, whereas the ExTime setter below changes memory only.
            set
            {
                TherapyLogData.GroupEx = value;
                UpdateGroupEx();
            }
        }

        public int ExTime
        {
            get { return TherapyLogData.ExTime; }
            // Memory only; View_OnUpdateExTime and UpdateExerciseTime are the paths that save the
            // value.
            set { TherapyLogData.ExTime = value; }
        }

        public List<IdAndValue> ExerciseWeights { get { return TheUser.Location.GetExerciseWeights(); } }

        /// <summary>
        /// Reads the two location switches once, so a later change to those parameters needs a new
        /// presenter. Then it wires every view event and the shared messaging center.
        /// </summary>
        public TherapyLogDataPresenter(TherapyLogDataView view)
        {
            Data = new UserData(TheUser.ConnectionString);
            View = view;
            ShowRooms = MyLoc.CheckSysParm("ShowRoom");
            ShowAtHome = MyLoc.CheckSysParm("ShowAtHomeExercises");

            View.OnDesktopPopup += View_OnDesktopPopup;
            View.OnUpdateExercisePerformed += View_OnUpdateExercisePerformed;
            View.OnUpdateExercise += View_OnUpdateExercise;
            View.OnDeleteExercise += View_OnDeleteExercise;
            View.OnUpdateExTime += View_OnUpdateExTime;
            View.OnUpdateExNotes += View_OnUpdateExNotes;
            View.OnClearAllExercises += View_OnClearAllExercises;
            View.OnDisplayExerciseImage += View_OnDisplayExerciseImage;
            View.OnExerciseOrdinalChanged += View_OnExerciseOrdinalChanged;

            View.OnUpdateModalityPerformed += View_OnUpdateModalityPerformed;
            View.OnUpdateModality += View_OnUpdateModality;
            View.OnDeleteModality += View_OnDeleteModality;
            View.OnEditModality += View_OnEditModality;

            View.OnCheckVisitBilling += View_OnCheckVisitBilling;
            View.OnShowAddModality += View_OnShowAddModality;
            View.OnShowAddExercise += View_OnShowAddExercise;
            View.OnHomeExercisesShown += View_OnHomeExercisesShown;
            View.OnHomeExerciseAddedDeleted += View_OnHomeExerciseAddedDeleted;
            View.OnShowPatientMenu += View_OnShowPatientMenu;
            View.OnUpdateTime += View_OnUpdateTime;
            View.OnUpdateLogNotes += View_OnUpdateLogNotes;
            View.OnUpdateRoom += View_OnUpdateRoom;
            View.OnTimeCheck += View_OnTimeCheck;
            View.OnDisplayReport += View_OnDisplayReport;

            // This subscription lasts until Dispose removes it; until then the presenter keeps
            // receiving messages for its location.
            TheUser.MessagingCenter.OnHasMessage += MessagingCenter_OnHasMessage;
        }

        /// <summary>
        /// Handles messages from the shared messaging center. After the guards, each message type
        /// has its own try block; a matching type handles the message and returns. If handling
        /// throws, the error is logged and the later checks run, but none of them matches the same
        /// type, so nothing else happens. Remote changes here only update memory and the view.
        /// </summary>
        private void MessagingCenter_OnHasMessage(object sender, MessageEventArgs e)
        {
            if (disposedValue)
            {
                return;
            }

            // A message can arrive after the view has been disposed, so the view is checked before
            // any Reload call.
            if (View == null || View.IsDisposed)
            {
                return;
            }

            if (e.LocationID != TheUser.LocationID)
            {
                return;
            }

            // Drops messages this application instance sent itself from a user action, for example
            // the RoomChanged broadcast in View_OnUpdateRoom, so a local edit is not applied
            // twice.
            if (e.AppIdentity.HasValue && e.MessageSource == MessageSource.User && e.AppIdentity.Value == TheUser.AppIdentity)
            {
                return;
            }

            try
            {
                // Room changes are handled before the date and case filters below: a room is
                // matched by appointment ID alone and needs no visit date in the message.
                if (e.MessageType == MessageType.RoomChanged)
                {
                    var room = new IdAndDesc();

                    if (e.Payload != null)
                    {
                        room = JsonHelpers.CreateFromJsonString<IdAndDesc>(e.Payload.ToString());

                        // The payload is the JSON form of IdAndDesc that View_OnUpdateRoom sends,
                        // with the appointment ID and the room text; only the appointment shown
                        // here is updated.
                        if (room.ID == TherapyLogData.AppointID)
                        {
                            TherapyLogData.Room = room.Description;
                            View.RoomChanged(room.Description);
                        }
                    }
                    return;
                }
            } 
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.RoomChanged", ex);
            }

            // Every message type below must carry this visit's date and patient case; a message
            // with no date is dropped.
            if (!e.Date.HasValue)
            {
                return;
            }

            if (e.Date.Value != VisitDate)
            {
                return;
            }

            if (e.PatientCaseID != PatientCaseID)
            {
                return;
            }

            try
            {
                // The DoNotBill flag changes in memory and on screen only. Nothing is written to
                // the database and no event is raised, so the change is not broadcast again from
                // here.
                if (e.MessageType == MessageType.ModalityDoNotBill)
                {
                    if (e.Payload == null)
                    {
                        return;
                    }

                    var idAndBool = JsonHelpers.CreateFromJsonString<IdAndBool>(e.Payload.ToString());
                    ModalityDoNotBill(idAndBool.ID, idAndBool.Value);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ModalityDoNotBill", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ModalityPerformed)
                {
                    if (e.Payload == null)
                    {
                        return;
                    }

                    var idAndBool = JsonHelpers.CreateFromJsonString<IdAndBool>(e.Payload.ToString());
                    ModalityPerformed(idAndBool.ID, idAndBool.Value);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ModalityPerformed", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ModalityPerformedAll)
                {
                    if (e.Payload == null)
                    {
                        return;
                    }

                    // The ...All messages carry a plain boolean payload read with
                    // Convert.ToBoolean, not the JSON IdAndBool used by the single-row messages.
                    var performed = Convert.ToBoolean(e.Payload);
                    ModalityPerformedAll(performed);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ModalityPerformedAll", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ExercisePerformed)
                {
                    if (e.Payload == null)
                    {
                        return;
                    }

                    var idAndBool = JsonHelpers.CreateFromJsonString<IdAndBool>(e.Payload.ToString());

                    ExercisePerformed(idAndBool.ID, idAndBool.Value);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ExercisePerformed", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ExercisePerformedAll)
                {
                    if (e.Payload == null)
                    {
                        return;
                    }

                    var performed = Convert.ToBoolean(e.Payload);
                    ExercisePerformedAll(performed);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ExercisePerformedAll", ex);
            }

            try
            {
                // Delete messages carry the row ID in e.ID rather than in the payload; an ID of 0
                // is ignored.
                if (e.MessageType == MessageType.ModalityDeleted)
                {
                    if (e.ID == 0)
                    {
                        return;
                    }

                    ModalityDeleted(e.ID);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ModalityDeleted", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ExerciseDeleted)
                {
                    if (e.ID == 0)
                    {
                        return;
                    }

                    ExerciseDeleted(e.ID);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ExerciseDeleted", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ExerciseCleared)
                {
                    // Removes every local exercise that is not Performed, as the local
                    // View_OnClearAllExercises handler does.
                    ExerciseCleared();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ExerciseCleared", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ModalityAdded)
                {
                    VisitModality vm = null;

                    // The row comes from the JSON payload when present. Otherwise, a positive e.ID
                    // is fetched from the database; with neither, the message is dropped.
                    if (e.Payload != null)
                    {
                        vm = JsonHelpers.CreateFromJsonString<VisitModality>(e.Payload.ToString());
                    }
                    else if (e.ID > 0)
                    {
                        // ModalityAdded ignores an ID already in the list, so a row AddModality
                        // has already added is not added twice.
                        vm = Data.GetVisitModality(e.ID);
                    }

                    if (vm != null)
                    {
                        ModalityAdded(vm);
                    }                    
                    return;
                }                
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ModalityAdded", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ModalityUpdated)
                {
                    VisitModality vm = null;

                    if (e.Payload != null)
                    {
                        vm = JsonHelpers.CreateFromJsonString<VisitModality>(e.Payload.ToString());
                    }
                    else if (e.ID > 0)
                    {
                        vm = Data.GetVisitModality(e.ID);
                    }

                    if (vm != null)
                    {
                        ModalityUpdated(vm);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ModalityUpdated", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ExerciseAdded)
                {
                    VisitRx rx = null;

                    if (e.Payload != null)
                    {
                        rx = JsonHelpers.CreateFromJsonString<VisitRx>(e.Payload.ToString());
                    }
                    else if (e.ID > 0)
                    {
                        rx = Data.GetVisitRx(e.ID);
                    }

                    if (rx != null)
                    {
                        ExerciseAdded(rx);
                    }
                    
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ExerciseAdded", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ExerciseUpdated)
                {
                    VisitRx rx = null;

                    if (e.Payload != null)
                    {
                        rx = JsonHelpers.CreateFromJsonString<VisitRx>(e.Payload.ToString());
                    }
                    else if (e.ID > 0)
                    {
                        rx = Data.GetVisitRx(e.ID);
                    }

                    if (rx != null)
                    {
                        ExerciseUpdated(rx);
                    }

                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ExerciseUpdated", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ExTimeUpdated)
                {
                    if (e.Payload == null)
                    {
                        return;
                    }

                    // Takes the sender's minute total as given; it is not recomputed from the
                    // exercise rows here.
                    var ExTime = Convert.ToInt32(e.Payload);
                    TherapyLogData.ExTime = ExTime;
                    View.ReloadExercise();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ExTimeUpdated", ex);
            }

            try
            {
                if (e.MessageType == MessageType.GroupExUpdated)
                {
                    if (e.Payload == null)
                    {
                        return;
                    }

                    var GroupEx = Convert.ToBoolean(e.Payload);
                    TherapyLogData.GroupEx = GroupEx;
                    View.ReloadExercise();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.GroupExUpdated", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ExNotesUpdated)
                {
                    if (e.Payload == null)
                    {
                        return;
                    }

                    // Convert.ToString keeps the payload text as is; ReloadExercise redraws the
                    // exercise area, which shows these notes.
                    var ExNotes = Convert.ToString(e.Payload);
                    TherapyLogData.ExNotes = ExNotes;
                    View.ReloadExercise();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.ExNotesUpdated", ex);
            }

            try
            {
                if (e.MessageType == MessageType.TherapyLogNotesUpdated)
                {
                    if (e.Payload == null)
                    {
                        return;
                    }

                    var Notes = Convert.ToString(e.Payload);
                    TherapyLogData.Notes = Notes;
                    // Log notes have their own view refresh, separate from the exercise and
                    // modality reloads.
                    View.LoadTherapyLogNote();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("TherapyLogDataPresenter.Messaging.TherapyLogNotesUpdated", ex);
            }
        }

        /// <summary>
        /// Signal the need to refresh the TherapyLog data.
        /// </summary>
        public void RefreshHeader()
        {
            // Swaps in a freshly read TherapyLogData, which also replaces the lists behind
            // ModalityList and ExerciseList. Unlike GetData, the histories are left as they were.
            using (var db = new TherapyLogBp(Data.ConnectionString))
            {
                TherapyLogData = db.GetTherapyLogDisplay(TherapyLogID, PatientCaseID, VisitDate);
            }
        }

        /// <summary>
        /// Refresh TherapyLog data.
        /// </summary>
        private void GetData()
        {
            using (var db = new TherapyLogBp(Data.ConnectionString))
            {
                // TherapyLogData is replaced first, and the two history loads that follow use the
                // IDs stored by LoadData.
                TherapyLogData = db.GetTherapyLogDisplay(TherapyLogID, PatientCaseID, VisitDate);
                GetModalityHistory();
                GetExerciseHistory();
            }
        }

        /// <summary>
        /// Refresh TherapyLog TimeData.
        /// </summary>
        private void GetTimeData()
        {
            using (var db = new TherapyLogBp(Data.ConnectionString))
            {
                // Replaces only the time entries on the current TherapyLogData; the rest of the
                // log is not reloaded.
                TherapyLogData.TimeList = db.GetTherapyLogTime(TherapyLogID).ToList();
            }
        }

        /// <summary>
        /// Refresh ModalityList.
        /// </summary>
        private void GetModalityHistory()
        {
            using (var db = new VisitBp(Data.ConnectionString))
            {
                // No record means no history. The null is what LoadData relies on when it skips
                // View.LoadHistory.
                ModalityHistory = TherapyLogID > 0 ? db.GetVisitModalityHistory(PatientCaseID, VisitDate).ToList() : null;
            }
        }

        /// <summary>
        /// Refresh ExerciseList.
        /// </summary>
        private void GetExerciseHistory()
        {
            using (var db = new VisitBp(Data.ConnectionString))
            {
                ExerciseHistory = TherapyLogID > 0 ? db.GetVisitRxHistory(PatientCaseID, VisitDate).ToList() : null;
            }
        }

        /// <summary>
        /// Checks record and throws corresponding event.
        /// </summary>
        private void CheckRecord(DateTime? StartTime = null, DateTime? EndTime = null)
        {
            // The event fires only while there is no log record. Callers run this before their
            // database writes. TherapyLogID has a public setter, so a handler can assign it before
            // the caller continues.
            if (TherapyLogID <= 0)
            {
                OnCheckRecord?.Invoke(this, new TimeRangeEventArgs(StartTime, EndTime));
            }
        }

        /// <summary>
        /// Returns next Ordinal to use in adding a Therapy Rx.
        /// </summary>
        /// <returns></returns>
        private int NextExerciseOrdinal()
        {
            // The ordinal is one more than the highest in use, so a deletion or a reorder never
            // makes it repeat one; an empty list gives 1.
            return ExerciseList.Count == 0 ? 1 : ExerciseList.Max(x => x.Ordinal) + 1;
        }

        #region Backend Methods

        /// <summary>
        /// Update TherapyLogGroupEx in DB and throw event to refresh View.
        /// </summary>
        private void UpdateGroupEx()
        {
            // The value is written before the event fires, so listeners see the saved state.
            using (var db = new TherapyLogBp(Data.ConnectionString))
            {
                db.UpdateTherapyLogGroupEx(TherapyLogID, TherapyLogData.GroupEx);
            }
            OnGroupExUpdated?.Invoke(this, new BoolEventArgs(TherapyLogData.GroupEx));
        }

        /// <summary>
        /// Update ExercisePerformed to the given value for all exercises in DB.
        /// </summary>
        private void UpdateExercisePerformedAll(bool value)
        {
            // Only rows whose flag differs are changed. If every row already has the value,
            // nothing is written and no event fires. When some rows do change, one bulk call by
            // VisitID saves them all.
            bool change = false;
            foreach (var rx in ExerciseList)
            {
                if (rx.Performed != value)
                {
                    rx.Performed = value;
                    change = true;
                }
            }

            if (change)
            {
                Data.UpdateVisitRxPerformedAll(VisitID, value);
                OnExercisePerformedAll?.Invoke(this, new BoolEventArgs(value));
            }
        }

        /// <summary>
        /// Recalculate Exercise Time and display recalculation in View.
        /// </summary>
        private void UpdateExerciseTime()
        {
            // Adds up the seconds Data computes for each row, then converts the total to minutes
            // with Data. The log is saved and OnExTimeUpdated raised only when the minutes differ
            // from ExTime; the view is told the value in either case.
            int sec = 0;
            foreach(var rx in ExerciseList)
            {
                sec += Data.GetTimeInSeconds(rx);
            }
            if (TherapyLogData.ExTime != Data.GetTimeInMinutes(sec))
            {
                TherapyLogData.ExTime = Data.GetTimeInMinutes(sec);
                using (var db = new TherapyLogBp(Data.ConnectionString))
                {
                    db.UpdateTherapyLogExTime(TherapyLogID, TherapyLogData.ExTime);
                }
                OnExTimeUpdated?.Invoke(this, new IntEventArgs(TherapyLogData.ExTime));
            }
            View.SetExTime(TherapyLogData.ExTime);
        }
        #endregion

        #region Base Overrides
        /// <summary>
        /// Must run before most other members, since they read TherapyLogData. The order matters:
        /// location caches load before GetData, the view is initialized once before View.LoadData,
        /// and history loads only for an existing record.
        /// </summary>
        public void LoadData(int TherapyLogID, int PatientCaseID, DateTime VisitDate, DateTime? StartTime = null, DateTime? EndTime = null)
        {
            this.TherapyLogID = TherapyLogID;
            this.PatientCaseID = PatientCaseID;
            this.VisitDate = VisitDate;

            // Each location list is loaded only when still null, so repeated LoadData calls for
            // other logs reuse what an earlier call loaded.
            if (MyLoc.RegionListForExercises == null)
            {
                MyLoc.LoadRegionListForExercises();
            }

            if (MyLoc.ExerciseList == null)
            {
                MyLoc.LoadExerciseList();
            }

            if (MyLoc.ExerciseRegionList == null)
            {
                MyLoc.LoadExerciseRegionList();
            }

            if (MyLoc.ProtocolExerciseList == null)
            {
                MyLoc.LoadProtocolExerciseList();
            }

            if (MyLoc.ExerciseImageList == null)
            {
                MyLoc.LoadExerciseImageList();
            }

            GetData();

            // The home exercise presenter is created once and reused; it is reloaded for the
            // patient and case on each LoadData, with 0 as the third argument.
            if (ShowAtHome)
            {
                if (HomeExercisePresenter == null)
                {
                    HomeExercisePresenter = new HomeExercisePresenter(Data);
                }
                HomeExercisePresenter.LoadData(PatientID, PatientCaseID, 0);
            }

            // Times supplied by the caller replace the stored timestamps in memory only; nothing
            // is saved here.
            if (StartTime != null)
            {
                TherapyLogData.StartTimeStamp = StartTime;
            }

            if (EndTime != null)
            {
                TherapyLogData.EndTimeStamp = EndTime;
            }

            if (!View.Initialized)
            {
                View.Initialize(this);
            }

            // When the view was left on its at-home page, it is switched back to the exercises
            // before being refilled.
            if (View.AtHome)
            {
                View.ReturnToExercises();
            }

            View.LoadData();

            if (TherapyLogID > 0)
            {
                View.LoadHistory();
            }
        }

        public void DeleteExerciseVisible(bool value)
        {
            View.DeleteExerciseVisible(value);
        }

        public void DeleteModalityVisible(bool value)
        {
            View.DeleteModalityVisible(value);
        }
        #endregion

        /// <summary>
        /// Gets Room List from TheUser.Location.
        /// </summary>
        /// <returns></returns>
        public List<Room> GetRoomList()
        {
            return TheUser.Location.GetRooms();
        }

        /// <summary>
        /// Gets Region list from MyLoc.Regions with select value and size of protocol listing
        /// </summary>
        /// <param name="IncludeSelect"></param>
        /// <returns></returns>
        public List<Region> GetRegionList(bool IncludeSelect = true)
        {
            var list = new List<Region>();
            if (IncludeSelect)
            {
                // The first row has ID 0, the text "Select a Body Region" and totals across all
                // regions: Count is the number of protocol exercises not yet in the log, and
                // Protocols the number of protocols. For example, 40 protocol exercises with 3
                // already logged gives Count 37.
                list.Add(new Region(0, "Select a Body Region", 0, true) { Count = GetProtocolExerciseList(true).Count, Protocols = ProtocolList.Count });
            }

            foreach (var r in RegionList)
            {                
                // Sets the count on the Region objects held in the location's list itself. Each
                // new call overwrites it, and every holder of those objects sees the change.
                r.Protocols = ProtocolList.Where(x => x.RegionID == r.ID).Count();

                list.Add(r);
            }
            return list;
        }

        /// <summary>
        /// Sent from Locate view, signals to update vm with new information.
        /// </summary>
        /// <param name="id"></param>
        public void ModalityAdded(VisitModality vm)
        {
            // A row whose ID is already present is ignored, which stops a row added here and then
            // reported again by message from appearing twice.
            if (ModalityList.Where(x => x.ID == vm.ID).Any())
            {
                return;
            }

            ModalityList.Add(vm);
            GetModalityHistory();
            View.ReloadModality();
        }

        /// <summary>
        /// Called from Presenter/MainApp directly instead of being called from an event.
        /// </summary>
        /// <param name="value"></param>
        public void AddModality(Modality value)
        {
            // CheckRecord runs first so a record can be set up before the insert that uses
            // VisitID.
            CheckRecord();

            int id;
            using (var db = new VisitBp(Data.ConnectionString))
            {
                // UpdateVisitModality returns the row ID. The row is read back and added only if a
                // message has not already put it in the list.
                id = db.UpdateVisitModality(VisitID, value);
                if (!ModalityList.Where(x => x.ID == id).Any())
                {
                    ModalityList.Add(db.GetVisitModality(id));
                }
            }           

            GetModalityHistory();
            View.ReloadModality();

            // Both events are raised for the matching row, added first, then edit, so listeners
            // can open the new modality for editing at once.
            foreach (var vm in ModalityList)
            {
                if (vm.ID == id)
                {
                    OnModalityAdded?.Invoke(this, new VisitModalityEventArgs(vm));

                    OnEditModality?.Invoke(this, new VisitModalityEventArgs(vm));
                }
            }
        }

        /// <summary>
        /// Sent from Modality edit view, signals to edit a modality.
        /// </summary>
        /// <param name="id"></param>
        public void EditModality(int ID)
        {
            // Raises the edit event for the first row with that ID; an unknown ID raises nothing.
            foreach (var vm in ModalityList)
            {
                if (vm.ID == ID)
                {
                    OnEditModality?.Invoke(this, new VisitModalityEventArgs(vm));
                    break;
                }
            }
        }

        /// <summary>
        /// Sent from Locate view, signals to remove modality with ID from list.
        /// </summary>
        /// <param name="id"></param>
        private void ModalityDeleted(int id)
        {
            // Indexed loop with break: at most one row is removed, and the view reloads only when
            // a row was found.
            for (int i = 0; i <= (ModalityList.Count - 1); i++)
            {
                if (ModalityList[i].ID == id)
                {
                    ModalityList.RemoveAt(i);
                    View.ReloadModality();
                    break;
                }
            }
        }

        /// <summary>
        /// Throws OnModalityDeleted and passes deletion tasks to Visit.
        /// </summary>
        /// <param name="value"></param>
        public void DeleteModality(int ID)
        {
            // Removing inside foreach is allowed here because the loop breaks at once. The
            // database delete, reload and event run whether or not the ID was found in the list.
            foreach (var vm in ModalityList)
            {
                if (vm.ID == ID)
                {
                    ModalityList.Remove(vm);
                    break;
                }
            }

            Data.DeleteVisitModality(ID);
            View.ReloadModality();
            OnModalityDeleted?.Invoke(this, new IdEventArgs(ID));
        }

        /// <summary>
        /// Updates value in VisitModality list and passes updating tasks to Visit
        /// </summary>
        /// <param name="value"></param>
        public void UpdateModality(VisitModality vm)
        {
            foreach (var value in ModalityList)
            {
                if (value.ID == vm.ID)
                {
                    // Copies every editable field, including DoNotBill and Performed, then saves
                    // them all in a single call.
                    value.CptCode = vm.CptCode;
                    value.Units = vm.Units;
                    value.UnitType = vm.UnitType;
                    value.Locations = vm.Locations;
                    value.Value = vm.Value;
                    value.Goals = vm.Goals;
                    value.DoNotBill = vm.DoNotBill;
                    value.Performed = vm.Performed;
                    break;
                }
            }
            using (var db = new VisitBp(Data.ConnectionString))
            {
                db.UpdateVisitModalityWithPerformed(vm.ID, vm.Units, vm.UnitType, vm.Locations, vm.Value, vm.Goals, vm.DoNotBill, vm.Performed);
            }
            View.ReloadModality();
            OnModalityUpdated?.Invoke(this, new VisitModalityEventArgs(vm));
        }

        /// <summary>
        /// Gets Region Description from RxRegionID List or returns "" if not found.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetRegionDescription(int id)
        {
            // Returns the description of the first region with that ID, or an empty string when
            // RegionList has none.
            var regions = RegionList.Where(x => x.ID == id);
            if (!regions.Any())
            {
                return "";
            }
            return regions.First().Description;
        }        

        /// <summary>
        /// Toggle groupex between true/false and update accordingly.
        /// </summary>
        public void ToggleGroupEx()
        {
            TherapyLogData.GroupEx = !TherapyLogData.GroupEx;
            UpdateGroupEx();
        }

        /// <summary>
        /// Returns "Group" or "One-on-one" depending on if GroupEx is selected or not.
        /// </summary>
        /// <returns></returns>
        public string GetExerciseModalityDescription()
        {
            // Returns "Group" when GroupEx is set and "One-on-one" otherwise.
            if (!TherapyLogData.GroupEx)
            {
                return "One-on-one";
            }
            return "Group";
        }

        /// <summary>
        /// Sent from Locate view, signals to update exercise with new information.
        /// </summary>
        /// <param name="id"></param>
        public void ExerciseAdded(VisitRx rx)
        {
            // Rows already in the list by ID are ignored, so a message for an exercise inserted
            // here adds nothing.
            if (ExerciseList.Where(x => x.ID == rx.ID).Any())
            {
                return;
            }

            ExerciseList.Add(rx);
            GetExerciseHistory();
            View.ReloadExercise();
        }

        /// <summary>
        /// Saves the new exercise and appends the stored copy to the location's cached list, so the
        /// available-exercise lists include it without a reload.
        /// </summary>
        public int InsertExercise(string Description)
        {
            using (var db = new ExerciseBp(Data.ConnectionString))
            {
                var id = db.InsertExercise(Description);
                MyLoc.ExerciseList.Add(db.GetExercise(id));
                return id;
            }
        }

        /// <summary>
        /// Called from Locate Exercise
        /// </summary>
        /// <param name="value"></param>
        public void AddExercise(ProtocolExercise value)
        {
            CheckRecord();

            // A lateral exercise with no side is set to "B" before it is saved.
            if (value.Laterality && value.Side.Length == 0)
            {
                value.Side = "B";
            }

            // A zero time is worked out from MinSet and Sets before insert, so the saved row
            // carries a time.
            if (value.TimeInSeconds == 0)
            {
                value.TimeInSeconds = GetTimeInSeconds(value.MinSet, value.Sets);
            }

            int id = 0;
            using (var db = new VisitBp(Data.ConnectionString))
            {
                // NextExerciseOrdinal puts the new row after the current highest ordinal.
                id = db.InsertVisitRx(VisitID, NextExerciseOrdinal(), value);
                if (!ExerciseList.Where(x => x.ID == id).Any())
                {
                    ExerciseList.Add(db.GetVisitRxByID(id));
                }
                // Recomputes the time on the last entry, where the new row was appended.
                ExerciseList[ExerciseList.Count - 1].TimeInSeconds = GetTimeInSeconds(ExerciseList[ExerciseList.Count - 1]);
            }

            GetExerciseHistory();
            View.ReloadExercise();
            // The view is reloaded first, then the exercise total is recomputed and saved.
            UpdateExerciseTime();

            foreach(var e in ExerciseList)
            {
                if (e.ID == id)
                {
                    OnExerciseAdded?.Invoke(this, new VisitRxEventArgs(e));
                    break;
                }
            }

        }

        /// <summary>
        /// Called from Protocol class
        /// </summary>
        /// <param name="values"></param>
        public void AddExercises(List<ProtocolExercise> values)
        {
            CheckRecord();

            var CheckList = new List<VisitRx>();

            using (var db = new VisitBp(Data.ConnectionString))
            {
                foreach (var value in values)
                {
                    // The list grows inside the loop, so each insert gets the next ordinal. With a
                    // highest ordinal of 4 and three protocol exercises, they get 5, 6 and 7.
                    var id = db.InsertVisitRx(VisitID, NextExerciseOrdinal(), value);
                    // A non-positive ID means nothing was inserted, and that exercise is skipped.
                    if (id > 0)
                    {
                        var rx = db.GetVisitRxByID(id);
                        rx.TimeInSeconds = GetTimeInSeconds(rx);

                        if (!ExerciseList.Where(x => x.ID == id).Any())
                        {
                            ExerciseList.Add(rx);
                        }

                        if (!CheckList.Where(x => x.ID == id).Any())
                        {
                            CheckList.Add(rx);
                        }
                    }
                }
            }

            // When nothing was inserted, no reload, time update or event happens.
            if (CheckList.Count > 0)
            {
                GetExerciseHistory();
                View.ReloadModality();
                View.ReloadExercise();
                UpdateExerciseTime();

                if (CheckList.Count == 1)
                {
                    OnExerciseAdded?.Invoke(this, new VisitRxEventArgs(CheckList));
                }
                else
                {
                    OnRefreshExercises?.Invoke(this, EventArgs.Empty);
                }
            }
            
        }

        /// <summary>
        /// Adds a new Exercise protocol from the user creation tab in AddExercise.
        /// </summary>
        /// <param name="Description"></param>
        /// <param name="RegionID"></param>
        /// <param name="ExList"></param>
        /// <returns></returns>
        public bool AddNewProtocol(string Description, int RegionID, List<ProtocolExercise> ExList)
        {
            // Protocol names must be unique ignoring case; a duplicate shows a message and returns
            // false before anything is saved.
            if (ProtocolList.Where(x => x.Description.ToLower() == Description.ToLower()).Any())
            {
                Methods.DisplayMsg($"'{Description}' already exists.", "Exercise Protocols");
                return false;
            }

            bool added = false;

            using (var db = new ExerciseBp(Data.ConnectionString))
            {
                // Only rows typed in by hand (no ExerciseID, non-empty description) are resolved.
                // An existing location exercise with the same description, ignoring case, is
                // reused; otherwise a new exercise is saved with the row's details.
                foreach (var rx in ExList.Where(x => x.ExerciseID == 0 && x.Description.Length > 0))
                {
                    var check_ex = GetAvailableExerciseList(false).Where(e => e.Description.ToLower() == rx.Description.ToLower());
                    if (check_ex.Any())
                    {
                        rx.ExerciseID = check_ex.First().ID;
                    }
                    else
                    {
                        rx.ExerciseID = db.InsertExercise(rx.Description);
                        db.UpdateExerciseDetail(rx.ExerciseID, rx.Laterality, rx.Sets, rx.Reps,
                            rx.Weight, rx.Rest, rx.MinSet, "");
                        added = true;
                    }
                }

                int id = db.InsertProtocol(RegionID, Description, Data.UserLogin);

                // ExList is saved after its rows got their ExerciseIDs from the loop above, so the
                // protocol refers to real exercises.
                db.InsertProtocolExerciseList(id, ExList);
            }

            // The location exercise list is reloaded only if new exercises were created; protocols
            // and protocol exercises are always reloaded.
            if (added)
            {
                MyLoc.LoadExerciseList();
            }

            MyLoc.LoadProtocolList();
            MyLoc.LoadProtocolExerciseList();

            OnRefreshAddExercise?.Invoke(this, EventArgs.Empty);

            return true;
        }

        /// <summary>
        /// Gets list of Exercises whose descriptions contain SearchTerm from MyLoc.Exercises.
        /// </summary>
        /// <param name="SearchText"></param>
        /// <returns></returns>
        public List<Exercise> GetExerciseSearchList(string SearchText)
        {
            var list = new List<Exercise>();
            foreach(var e in GetAvailableExerciseList(true))
            {
                // Matches the search text anywhere in the description, ignoring case. Results with
                // the same description are kept once, so searching "curl" over "Bicep Curl" and
                // "bicep curl" returns only the first.
                if (e.Description.ToLower().Contains(SearchText.ToLower()) &&
                    !ExerciseList.Where(x =>
                        x.Description.ToLower() == e.Description.ToLower()).Any() &&
                    !list.Where(y =>
                        y.Description.ToLower() == e.Description.ToLower()).Any()
                    )
                {
                    list.Add(e);
                }
            }
            return list;
        }

        /// <summary>
        /// Gets list of ExerciseWithImages from ExerciseList to export and send to viewer/printer/pdf.
        /// </summary>
        /// <returns></returns>
        public List<ExerciseWithImage> GetPrintData()
        {
            var list = new List<ExerciseWithImage>();
            // Exports in Ordinal order. Image ordinal 1 gives the start position and ordinal 2 the
            // movement; when an image is missing, its fields are empty strings.
            foreach (var rx in ExerciseList.OrderBy(x => x.Ordinal))
            {
                // Lookups use the row's RxID as the image key. The second call here is answered
                // from the cache whenever the first found images.
                var startlist = GetExerciseImageList(rx.RxID).Where(x => x.Ordinal == 1);
                var movelist = GetExerciseImageList(rx.RxID).Where(x => x.Ordinal == 2);
                var item = new ExerciseWithImage
                {
                    Ordinal = rx.Ordinal,
                    Description = rx.Description,
                    Side = rx.Side,
                    Sets = rx.Sets,
                    MinSet = rx.MinSet,
                    Notes = rx.Notes,
                    Reps = rx.Reps,
                    Weight = rx.Weight,
                    Rest = rx.Rest,
                    Start = startlist.Any() ? startlist.First().Instructions : "",
                    StartUrl = startlist.Any() ? startlist.First().Url : "",
                    Movement = movelist.Any() ? movelist.First().Instructions : "",
                    MovementUrl = movelist.Any() ? movelist.First().Url : ""
                };

                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Gets ExerciseDescription from ExerciseList.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        private string GetExerciseDescription(int ID)
        {
            // Matches on RxID, the key the image lookups use, and returns an empty string when no
            // row matches.
            var exlist = ExerciseList.Where(x => x.RxID == ID);
            if (!exlist.Any())
            {
                return "";
            }
            return exlist.First().Description;
        }

        /// <summary>
        /// Gets ExerciseImageList from this.ExerciseImageList or DB
        /// </summary>
        /// <param name="ExerciseID"></param>
        /// <returns></returns>
        private List<ExerciseImage> GetExerciseImageList(int ExerciseID)
        {
            // Returns cached images for the exercise when any exist. Otherwise it queries the
            // database and caches the result. An exercise with no images caches nothing, so each
            // later call queries again.
            if (ExerciseImageList == null)
            {
                ExerciseImageList = new List<ExerciseImage>();
            }
            var exlist = ExerciseImageList.Where(x => x.ExerciseID == ExerciseID);
            if (exlist.Any())
            {
                return exlist.ToList();
            }
            using (var db = new ExerciseBp(Data.ConnectionString))
            {
                var list = db.GetExerciseImageList(ExerciseID);
                ExerciseImageList.AddRange(list);
                return list;
            }
        }

        /// <summary>
        /// Creates and starts ImageView to display image of exercise
        /// </summary>
        /// <param name="ExerciseID"></param>
        private void DisplayExerciseImage(int ExerciseID)
        {
            // The old view is unhooked and disposed before a new one is made, so only one image
            // popup's handlers stay attached to this presenter.
            if (imageView != null)
            {
                imageView.OnGetExerciseImage -= ImageView_OnGetExerciseImage;
                imageView.OnDisplayControl -= ImageView_OnDisplayControl;
                if (!imageView.IsDisposed)
                {
                    imageView.Dispose();
                }
                imageView = null;
            }
            imageView = new TherapyImageView();
            imageView.OnGetExerciseImage += ImageView_OnGetExerciseImage;
            imageView.OnDisplayControl += ImageView_OnDisplayControl;
            // Closing the image view closes the peek popup in the main view.
            imageView.OnClose += (s, e) => { View.ClosePeekPopup(); };

            if (imagePresenter != null)
            {
                if (!imagePresenter.IsDisposed)
                {
                    imagePresenter.Dispose();
                }
                imagePresenter = null;
            }
            imagePresenter = new TherapyImagePresenter(Data, imageView);
            imagePresenter.LoadData(GetExerciseDescription(ExerciseID), GetExerciseImageList(ExerciseID));

            View.ShowPeekPopup(imageView);
        }

        private void ImageView_OnDisplayControl(object sender, ControlEventArgs e)
        {
            // Sends the control and its title through the messaging center as a RequestForm
            // message.
            Data.MessagingCenter.HasMessage(new MessageEventArgs(Data.AppIdentity, Data.LocationID, MessageType.RequestForm) 
                                                { Payload = e.Control, Message = e.Title }, true);
        }

        /// <summary>
        /// Gets Exercise Description and ExerciseImage by ExerciseID and passes it to the Image View to display.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImageView_OnGetExerciseImage(object sender, ExerciseImageEventArgs e)
        {
            // Fills the request args from the cached images for the requested ordinal; when there
            // is no image for that ordinal, the args are left untouched.
            var list = GetExerciseImageList(e.ExerciseID).Where(x => x.Ordinal == e.Ordinal);
            if (!list.Any())
            {
                return;
            }
            e.ID = list.First().ID;
            e.Url = list.First().Url;
            e.ExerciseDescription = GetExerciseDescription(e.ExerciseID);
        }

        /// <summary>
        /// Unlock Therapy Log, remove add exercise/modality tokens.
        /// </summary>
        public void UnsignLog()
        {
            // The database is updated first, then the signature fields in memory are cleared and
            // the view is reloaded before listeners hear of it.
            using (var db = new TherapyLogBp(Data.ConnectionString))
            {
                db.UnsignTherapyLog(TherapyLogID, Data.UserLogin, VisitID);
            }
            TherapyLogData.Signed = false;
            TherapyLogData.SignText = "";
            TherapyLogData.DateSigned = null;
            View.LoadData();
            OnTherapyCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Resets Therapy Log
        /// </summary>
        public void ResetLog()
        {
            // After the reset the whole log is read again, histories included, so memory matches
            // the database.
            Data.ResetTherapyLog(TherapyLogID);
            GetData();
            View.LoadData();
            OnTherapyCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Might be redundant now
        /// Total Time, Activity Time check
        /// </summary>
        public void TimeCheck(ref int total_time, ref int active_time, ref bool performed)
        {
            bool send_alert = false;
            // Events are raised only when the check returns true: an alert when send_alert was
            // set, otherwise the time-ok event. The three ref values are passed back to the caller
            // as Data leaves them.
            if (Data.TherapyLogTimeCheck(TherapyLogData, ModalityList, ExerciseList, ref total_time, ref active_time, ref performed, ref send_alert))
            {
                if (send_alert)
                {
                    OnTimeAlert?.Invoke(this, new IdEventArgs(TherapyLogID));
                }
                else
                {
                    OnTimeOk?.Invoke(this, new IdEventArgs(TherapyLogID));
                }
            }
        }

        /// <summary>
        /// Might be redundant now
        /// modal dialog checked from TherapyLogDataView. Kind of a headache 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void View_OnTimeCheck(object sender, TherapyLogTimeCheckEventArgs e)
        {
            bool send_alert = false;
            int total_time = 0;
            int active_time = 0;
            bool performed = false;
            // Unlike TimeCheck, an alert is raised whenever send_alert is set, even if the check
            // failed, and the time-ok event only when the check passed with no alert. The results
            // are written into the view's args.
            var okay = Data.TherapyLogTimeCheck(TherapyLogData, ModalityList, ExerciseList, 
                ref total_time, ref active_time, ref performed, ref send_alert);
            e.TimeOk = okay;
            e.TotalTime = total_time;
            e.ActiveTime = active_time;
            e.Performed = performed;
            if (send_alert)
            {
                OnTimeAlert?.Invoke(this, new IdEventArgs(TherapyLogID));
            }
            else if (okay)
            {
                OnTimeOk?.Invoke(this, new IdEventArgs(TherapyLogID));
            }
        }

        private void View_OnDisplayReport(object sender, EventArgs e)
        {
            OnDisplayReport?.Invoke(this, e);
        }

        /// <summary>
        /// Passes informaton to display for editing to new NotesView from NotesPresenter.
        /// </summary>
        /// <param name="note"></param>
        /// <param name="max_length"></param>
        /// <param name="type"></param>
        /// <param name="region"></param>
        /// <returns></returns>
        public string EditNote(string note, int max_length, string type, string region, string title, string prompt)
        {
            // Shows the notes editor modally in a ControlForm slightly larger than the view, for
            // example 420 by 350 for a 400 by 300 view. Everything is disposed when the method
            // returns.
            using (var view = new NotesView())
            {
                using (var pres = new NotesPresenter(view, new MicroNotesParm(type, region, title)))
                {
                    pres.LoadData(prompt, note, false, max_length);
                    using (var form = new ControlForm())
                    {
                        form.Width = view.Width + 20;
                        form.Height = view.Height + 50;
                        form.AddControl(view, "", true);
                        form.ShowDialog();
                        // The edited text is returned only when the presenter reports the note
                        // saved; otherwise the caller gets the original text back.
                        if (pres.NoteSaved)
                        {
                            return view.Value;
                        }
                        return note; // unchanged
                    }
                }
            }
        }

        /// <summary>
        /// Method called to check the visit billing.
        /// </summary>
        private void CheckVisitBilling()
        {
            OnCheckVisitBilling?.Invoke(this, new PatientVisitEventArgs(PatientID, PatientCaseID, VisitDate));
        }

        /// <summary>
        /// Called to continue check visit billing.
        /// </summary>
        /// <param name="chg_list"></param>
        /// <param name="added"></param>
        /// <param name="removed"></param>
        public void ResumeCheckVisitBilling(List<VisitCharge> chg_list, List<VisitCharge> added, List<VisitCharge> removed, List<VisitCharge> units, bool noTherapyProvided = false)
        {
            // Carries on a billing check. Confirmation and initials come first and can cancel
            // before any write. Then the log is signed, charge changes are applied when the visit
            // document is signed, a no-therapy log is recorded if asked, and completion is
            // announced locally and through the messaging center.
            var msg = "";
            var remove_list = new List<string>();
            var vb = Data.GetPatientVisitStatus(PatientCaseID, VisitDate);

            // The warning is built only for a signed visit document with at least one added,
            // removed or changed charge. Otherwise msg stays empty and no question is asked.
            if (vb.DocumentSigned)
            {
                if (added.Count > 0 || removed.Count > 0 || units.Count > 0)
                {
                    msg = "Approved billing has been modified for this visit:\r\n\r\n";
                    foreach (var vc in added)
                    {
                        // Singular when a charge has exactly 1 unit: for example "Added 97110, 1
                        // unit" but "Added 97110, 2 units".
                        msg += $"Added {vc.CptCode}, {vc.Units} unit{(vc.Units == 1 ? "" : "s")}\r\n";
                    }

                    foreach (var vc in removed)
                    {
                        msg += $"Removed {vc.CptCode}, {vc.Units} unit{(vc.Units == 1 ? "" : "s")}\r\n";
                        // Removals are gathered by CPT code, one entry per code, for the delete
                        // loop further down.
                        if (!remove_list.Contains(vc.CptCode))
                        {
                            remove_list.Add(vc.CptCode);
                        }
                    }

                    foreach (var vc in units)
                    {
                        msg += $"Number of units for {vc.CptCode} changed to {vc.Units}\r\n";
                    }

                    if (noTherapyProvided)
                    {
                        msg += $"\r\nAre you sure you want to continue?";
                    }
                    else
                    {
                        msg += $"\r\nAre you certain you wish to sign off on this record?";
                    }
                }
            }
            if (msg.Length > 0)
            {
                // Answering no leaves everything unchanged: nothing has been signed or written
                // yet.
                if (!Methods.GetYesNo(msg, "Therapy Log", false))
                {
                    return;
                }
            }

            if (!noTherapyProvided)
            {
                var initials = View.Initials;

                // The view's initials are used if present, otherwise the user is prompted. An
                // empty answer cancels before signing, even after the billing question was
                // confirmed.
                if (initials.Length == 0)
                {
                    initials = Methods.GetInitials("Initials", "Please enter your initials");
                }

                if (initials.Length == 0)
                {
                    return;
                }

                SignTherapyLog(initials);
            }

            if (vb.DocumentSigned)
            {
                using (var db = new VisitBp(Data.ConnectionString))
                {
                    // Charge changes are applied only when the status has a positive
                    // ChargeGroupID.
                    if (vb.ChargeGroupID > 0)
                    {
                        if (added.Count > 0 || removed.Count > 0 || units.Count > 0)
                        {
                            foreach (var vc in added)
                            {
                                // Each new charge is saved and appended to chg_list with its new
                                // ID.
                                chg_list.Add(new VisitCharge(db.InsertVisitCharge(vb.ChargeGroupID, vc), vc.CptCode));
                            }

                            if (removed.Count > 0)
                            {
                                // Runs backwards so RemoveAt does not shift rows not yet checked.
                                // Every charge whose code is in remove_list is deleted: with one
                                // removed 97110 and two 97110 rows in chg_list, both go.
                                for (int i = chg_list.Count - 1; i >= 0; i--)
                                {
                                    if (remove_list.Contains(chg_list[i].CptCode))
                                    {
                                        db.DeleteCharge(chg_list[i].ID);
                                        chg_list.RemoveAt(i);
                                    }
                                }
                            }

                            foreach (var vc in units)
                            {
                                db.UpdateChargeUnits(vc.ID, vc.Units);
                            }
                        }
                    }

                    // An incomplete charge group is marked complete with the treating provider
                    // whether or not charges changed.
                    if (vb.ChargeGroupID > 0 && !vb.ChargeGroupComplete)
                    {
                        db.UpdateChargeGroup(vb.ChargeGroupID, vb.TreatProvID, true);
                    }
                }

                // Listeners are asked to replace the therapy details in the signed document only
                // when a document ID exists.
                if (vb.DocumentID > 0)
                {
                    OnReplaceProcedureHtml?.Invoke(this, new TherapyLogEventArgs(Data.LocationID, TherapyLogID, vb.DocumentID, vb.VisitID));
                }
            }

            if (noTherapyProvided)
            {
                using (var db = new TherapyLogBp(TheUser.ConnectionString))
                {
                    if (TherapyLogID > 0)
                    {
                        // For no therapy, the existing log is deleted and a hidden log is inserted
                        // for the visit date, passing 0 for the two numeric arguments.
                        db.DeleteTherapyLog(TherapyLogID);
                    }
                    db.InsertTherapyLogHiddenWithDate(PatientCaseID, 0, 0, VisitDate, TheUser.UserLogin);
                }

                if (vb.VisitID > 0)
                {
                    using (var db = new VisitBp(TheUser.ConnectionString))
                    {
                        // Clears the visit's SendToTherapy value.
                        db.SetVisitValue(vb.VisitID, "SendToTherapy", "");
                    }
                }
            }

            OnTherapyCompleted?.Invoke(this, EventArgs.Empty);

            // Other sessions are told this case and date are complete through the messaging
            // center.
            var msg_args = new MessageEventArgs(Data.AppIdentity, Data.LocationID, MessageType.TherapyLogCompleted) 
            {
                PatientCaseID = PatientCaseID, 
                Date = VisitDate 
            };
            Data.MessagingCenter.HasMessage(msg_args, true);
        }

        /// <summary>
        /// Method to assign No Therapy to a record
        /// </summary>
        public void NoTherapyProvided(IEhrDataAccess db)
        {
            var added = new List<VisitCharge>();
            var removed = new List<VisitCharge>();
            var old_list = new List<VisitCharge>();
            var units = new List<VisitCharge>();

            // Works out the charge differences for the case and date, then carries on in
            // ResumeCheckVisitBilling in no-therapy mode, so no initials are asked for and no
            // signature is written.
            VisitHelpers.CheckVisitBilling(db, new CheckVisitBillingConfig(PatientCaseID, VisitDate, 1), ref old_list, ref added, ref removed, ref units);
            ResumeCheckVisitBilling(old_list, added, removed, units, true);
        }

        /// <summary>
        /// Method to sign a therapy log.
        /// </summary>
        /// <param name="initials">Initials of the user signing the log</param>
        public void SignTherapyLog(string initials)
        {
            using (var db = new TherapyLogBp(Data.ConnectionString))
            {
                // CheckRecord runs before signing so its listeners can act first; the sign call
                // then uses the current TherapyLogID and VisitID.
                CheckRecord();
                db.SignTherapyLog(TherapyLogID, initials, Data.UserLogin, VisitID);
            }
        }
        
        /// <summary>
        /// Calculates Therapy Time in seconds for a TherapyRx line.
        /// </summary>
        /// <param name="time"></param>
        /// <param name="sets"></param>
        /// <param name="laterality"></param>
        /// <param name="side"></param>
        /// <returns></returns>
        public int GetTimeInSeconds(string time, string sets, bool laterality, string side)
        {
            // All the time helpers hand the work to Data, so the seconds used here match those
            // UpdateExerciseTime adds up.
            return Data.GetTimeInSeconds(time, sets, laterality, side);
        }

        public int GetTimeInSeconds(string time, int sets)
        {
            return Data.GetTimeInSeconds(time, sets);
        }

        /// <summary>
        /// Calculates Therapy Time in seconds for a TherapyRx line.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int GetTimeInSeconds(VisitRx value)
        {
            return Data.GetTimeInSeconds(value);
        }

        /// <summary>
        /// Returns T/F if ModalityID is in the special traction list or not.
        /// </summary>
        /// <param name="ModalityID"></param>
        /// <returns></returns>
        public bool IsSpecialTraction(int ModalityID)
        {
            return Data.IsSpecialTraction(ModalityID);
        }

        /// <summary>
        /// Parses out Special Traction text without the in-between stop times for
        /// display purposes.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GetSpecialTractionText(string value)
        {
            return Formatting.GetSpecialTractionText(value);
        }

        /// <summary>
        /// Replaces some crappy information with empty, because we only want the actual text!
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string ModalityLoc(string value)
        {
            return Formatting.ModalityLoc(value);
        }

        /// <summary>
        /// Gets list of Exercises to Export for at home exercises.
        /// </summary>
        /// <returns></returns>
        public List<ExerciseWithImage> GetAtHomeData()
        {
            var list = new List<ExerciseWithImage>();
            // Keeps list order, unlike GetPrintData. Only rows whose start or movement image has a
            // non-empty Url are exported; Protocol and Frequency are included for home use.
            foreach (var rx in ExerciseList)
            {
                var startlist = GetExerciseImageList(rx.RxID).Where(x => x.Ordinal == 1);
                var movelist = GetExerciseImageList(rx.RxID).Where(x => x.Ordinal == 2);
                if (startlist.Any() || movelist.Any())
                {
                    if ((startlist.Any() && startlist.First().Url.Length > 0) || (movelist.Any() && movelist.First().Url.Length > 0))
                    {
                        var item = new ExerciseWithImage
                        {
                            Ordinal = rx.Ordinal,
                            Protocol = rx.Protocol,
                            Description = rx.Description,
                            Side = rx.Side,
                            Sets = rx.Sets,
                            MinSet = rx.MinSet,
                            Frequency = rx.Frequency,
                            Notes = rx.Notes,
                            Reps = rx.Reps,
                            Weight = rx.Weight,
                            Rest = rx.Rest,
                            Start = startlist.Any() ? startlist.First().Instructions : "",
                            StartUrl = startlist.Any() ? startlist.First().Url : "",
                            Movement = movelist.Any() ? movelist.First().Instructions : "",
                            MovementUrl = movelist.Any() ? movelist.First().Url : ""
                        };
                        list.Add(item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Displays Desktop Popup from TherapyLogTabView.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnDesktopPopup(object sender, DesktopPopupEventArgs e)
        {
            OnDesktopPopup?.Invoke(this, e);
        }

        /// <summary>
        /// Display AddExercise Control from TherapyLogTabView.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnShowAddExercise(object sender, BoolEventArgs e)
        {
            OnShowAddExercise?.Invoke(this, e);
        }

        /// <summary>
        /// Pass event through from AtHomeExercises where clinician prints out home exercises
        /// Important so we can determine whether or not to print out with notes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnHomeExercisesShown(object sender, BoolEventArgs e)
        {
            OnHomeExercisesShown?.Invoke(this, e);
        }

        /// <summary>
        /// Displays Add/Delete Control from TherapyLogTabView.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnHomeExerciseAddedDeleted(object sender, EventArgs e)
        {
            OnHomeExerciseAddedDeleted?.Invoke(this, e);
        }

        /// <summary>
        /// Applies a Performed change that came from elsewhere to memory and the view only; nothing
        /// is saved here.
        /// </summary>
        private void ExercisePerformed(int ID, bool Performed)
        {
            foreach (var rx in ExerciseList)
            {
                if (rx.ID == ID)
                {
                    rx.Performed = Performed;
                    View.ReloadExercise();
                    break;
                }
            }
        }

        /// <summary>
        /// Sets every row without comparing first, then redraws once.
        /// </summary>
        private void ExercisePerformedAll(bool Performed)
        {
            foreach (var rx in ExerciseList)
            {
                rx.Performed = Performed;
            }
            View.ReloadExercise();
        }

        private void ModalityPerformedAll(bool Performed)
        {
            foreach (var rx in ModalityList)
            {
                rx.Performed = Performed;
            }
            View.ReloadModality();
        }

        /// <summary>
        /// Sent from Locate view, signals to update performed field for specified exercise.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnUpdateExercisePerformed(object sender, BoolEventArgs e)
        {
            // A positive ID means a single row. A row that already has the value is skipped with
            // no write and no event.
            if (e.ID > 0)
            {
                foreach (var rx in ExerciseList)
                {
                    if (rx.ID == e.ID)
                    {
                        if (rx.Performed == e.Value)
                        {
                            break;
                        }

                        rx.Performed = e.Value;

                        Data.UpdateVisitRxPerformed(rx.ID, rx.Performed);

                        OnExercisePerformed?.Invoke(this, new BoolEventArgs(e.Value, e.ID));
                        break;
                    }
                }
            }
            else
            {
                if (e.Values == null)
                {
                    return;
                }
                // No false values in the batch means all performed, so every exercise row is set
                // true, including rows not in the batch. An empty Values list also passes this
                // test.
                if (!e.Values.Where(x => !x.Value).Any())
                {
                    UpdateExercisePerformedAll(true);
                    return;
                }

                // With no true values, every row is set false through the bulk path.
                if (!e.Values.Where(x => x.Value).Any())
                {
                    UpdateExercisePerformedAll(false);
                    return;
                }


                // A mixed batch is applied row by row. Each row that changes is saved and gets its
                // own OnExercisePerformed.
                foreach (var x in e.Values)
                {
                    foreach(var exercise in ExerciseList)
                    {
                        if (exercise.ID == x.ID)
                        {
                            if (exercise.Performed != x.Value)
                            {
                                exercise.Performed = x.Value;
                                Data.UpdateVisitRxPerformed(exercise.ID, exercise.Performed);
                                OnExercisePerformed?.Invoke(this, new BoolEventArgs(exercise.Performed, exercise.ID));
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Signals update for exercise edit changes.
        /// </summary>
        /// <param name="rx"></param>
        private void ExerciseUpdated(VisitRx rx)
        {
            // Copies only Sets, Reps, Weight, Rest and Notes from the incoming row; the other
            // fields stay as they are in memory.
            foreach (var value in ExerciseList)
            {
                if (value.ID == rx.ID)
                {
                    value.Sets = rx.Sets;
                    value.Reps = rx.Reps;
                    value.Weight = rx.Weight;
                    value.Rest = rx.Rest;
                    value.Notes = rx.Notes;
                    View.ReloadExercise();
                    break;
                }
            }
        }

        /// <summary>
        /// Sent from Locate view
        /// Signals to update exercise with new information
        /// </summary>
        /// <param name="id"></param>
        /// <param name="field"></param>
        /// <param name="value"></param>
        private void View_OnUpdateExercise(object sender, DataValueEventArgs e)
        {
            // Sets the property whose name equals e.Field by reflection. PropertyInfo.SetValue
            // throws if e.Value's type does not fit the property. If no property matches, memory
            // is unchanged but the database update below still runs.
            foreach (var rx in ExerciseList)
            {
                if (rx.ID == e.ID)
                {
                    System.Reflection.PropertyInfo[] props = rx.GetType().GetProperties();
                    foreach (var prop in props)
                    {
                        if (prop.Name == e.Field)
                        {
                            prop.SetValue(rx, e.Value);
                            break;
                        }
                    }
                    break;
                }
            }
            // Sets, MinSet and Side trigger a time recalculation.
            if (e.Field == "Sets" || e.Field == "MinSet" || e.Field == "Side")
            {
                UpdateExerciseTime();
            }
            // The field is saved by name whether or not a local row matched, and the event is
            // raised only for a matching row.
            Data.UpdateVisitRxField(e.ID, e.Field, e.Value);

            foreach (var rx in ExerciseList)
            {
                if (rx.ID == e.ID)
                {
                    OnExerciseUpdated?.Invoke(this, new VisitRxEventArgs(rx));
                    break;
                }
            }
        }

        /// <summary>
        /// Sent from Locate view, signals to remove exercise with ID from list.
        /// </summary>
        /// <param name="ID"></param>
        private void ExerciseDeleted(int ID)
        {
            foreach (var value in ExerciseList)
            {
                if (value.ID == ID)
                {
                    ExerciseList.Remove(value);
                    View.ReloadExercise();
                    break;
                }
            }
        }

        /// <summary>
        /// Removes exercise with ID from list and passes deletion to Visit.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnDeleteExercise(object sender, IdEventArgs e)
        {
            // The database delete, reload, time update and event run even when the ID is not in
            // the list.
            foreach (var value in ExerciseList)
            {
                if (value.ID == e.ID)
                {
                    ExerciseList.Remove(value);
                    break;
                }
            }
            Data.DeleteVisitRx(e.ID);
            View.ReloadExercise();
            UpdateExerciseTime();
            OnExerciseDeleted?.Invoke(this, new IdEventArgs(e.ID));
        }

        /// <summary>
        /// Clears all exercises not yet performed in the local list after they were cleared elsewhere.
        /// </summary>
        private void ExerciseCleared()
        {
            // The flag false tells listeners the clear came from elsewhere; no database call is
            // made.
            ExerciseList.RemoveAll(x => !x.Performed);
            View.ReloadExercise();
            OnExerciseCleared?.Invoke(this, new BoolEventArgs(false));
        }

        /// <summary>
        /// Clears all exercises in TherapyLog immediately and their data in DB.
        /// Leaves any Already Performed exercises.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnClearAllExercises(object sender, EventArgs e)
        {
            // Walks backwards so RemoveAt does not skip entries. Performed rows stay, matching the
            // ExerciseCleared path, and the whole visit's exercises are then cleared in the
            // database by VisitID.
            for (int i = ExerciseList.Count - 1; i >= 0; i--)
            {
                if (!ExerciseList[i].Performed)
                {
                    ExerciseList.RemoveAt(i);
                }
            }
            Data.ClearVisitRx(VisitID);
            View.ReloadExercise();
            UpdateExerciseTime();
            OnExerciseCleared?.Invoke(this, new BoolEventArgs(true));
        }

        /// <summary>
        /// Sent from TherapyLogTabView.
        /// Displays an image and instructions for a given Exercise.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnDisplayExerciseImage(object sender, IdEventArgs e)
        {
            DisplayExerciseImage(e.ID);
        }

        /// <summary>
        /// Sent from AtHomeExercises. Updates ordinals saved in DB to reflect ordinal
        /// changed in the grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnExerciseOrdinalChanged(object sender, IdAndIntEventArgs e)
        {
            // Ordinals are saved first, then copied into the list. Rows missing from e.Values keep
            // their old ordinal.
            using (var db = new VisitBp(Data.ConnectionString))
            {
                db.UpdateVisitRxOrdinals(e.Values);
            }


            foreach (var ex in ExerciseList)
            {
                var xvalue = e.Values.Where(x => x.ID == ex.ID);
                if (xvalue.Any())
                {
                    ex.Ordinal = xvalue.First().Value;
                }
            }
        }

        /// <summary>
        /// Sent from TherapyLogTabView.
        /// Updates time for TherapyLog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnUpdateExTime(object sender, IntEventArgs e)
        {
            // An unchanged value returns early. Otherwise the new value is set in memory,
            // CheckRecord runs, the value is saved, and OnExTimeUpdated is raised.
            if (TherapyLogData.ExTime == e.Value)
            {
                return;
            }

            TherapyLogData.ExTime = e.Value;
            CheckRecord();

            using (var db = new TherapyLogBp(Data.ConnectionString))
            {
                db.UpdateTherapyLogExTime(TherapyLogID, e.Value);
            }
            OnExTimeUpdated?.Invoke(this, new IntEventArgs(e.Value));
        }

        /// <summary>
        /// Sent from TherapyLogTabView.
        /// Updates exercise notes field for TherapyLog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnUpdateExNotes(object sender, TextEventArgs e)
        {
            // An unchanged text returns early, so no write or event happens.
            if (TherapyLogData.ExNotes == e.Value)
            {
                return;
            }

            TherapyLogData.ExNotes = e.Value;
            CheckRecord();

            using (var db = new TherapyLogBp(Data.ConnectionString))
            {
                db.UpdateTherapyLogExNotes(TherapyLogID, e.Value);
            }
            OnExNotesUpdated?.Invoke(this, new TextEventArgs(e.Value));
        }

        /// <summary>
        /// Passes on Add Modality event observed in TherapyLogTabView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnShowAddModality(object sender, EventArgs e)
        {
            OnShowAddModality?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Updates ModalityDoNotBill for specified modality.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Value"></param>
        private void ModalityDoNotBill(int ID, bool Value)
        {
            // Memory and view only, for a change that came by message; UpdateModalityDoNotBill is
            // the path that saves.
            foreach (var mvm in ModalityList)
            {
                if (mvm.ID == ID)
                {
                    mvm.DoNotBill = Value;
                    View.ReloadModality();
                    break;
                }
            }
        }

        /// <summary>
        /// Updates ModalityPerformed for specified modality.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Performed"></param>
        private void ModalityPerformed(int ID, bool Performed)
        {
            foreach (var mvm in ModalityList)
            {
                if (mvm.ID == ID)
                {
                    mvm.Performed = Performed;
                    View.ReloadModality();
                    break;
                }
            }   
        }

        /// <summary>
        /// Saves and raises the event even when the ID is not in the list. The view is not reloaded
        /// here.
        /// </summary>
        public void UpdateModalityPerformed(int ID, bool Value)
        {
            foreach (var mvm in ModalityList)
            {
                if (mvm.ID == ID)
                {
                    mvm.Performed = Value;
                    break;
                }
            }
            Data.UpdateVisitModalityPerformed(ID, Value);
            OnModalityPerformed?.Invoke(this, new BoolEventArgs(Value, ID));
        }

        /// <summary>
        /// Same as UpdateExercisePerformedAll but for modalities: a bulk write and an event only
        /// when at least one row changed.
        /// </summary>
        private void UpdateModalityPerformedAll(bool value)
        {
            bool change = false;
            foreach (var rx in ModalityList)
            {
                if (rx.Performed != value)
                {
                    rx.Performed = value;
                    change = true;
                }
            }

            if (change)
            {
                Data.UpdateVisitModalityPerformedAll(VisitID, value);
                OnModalityPerformedAll?.Invoke(this, new BoolEventArgs(value));
            }
        }

        /// <summary>
        /// Toggles ModalityPerformed for specified modality.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnUpdateModalityPerformed(object sender, BoolEventArgs e)
        {
            // Same rules as View_OnUpdateExercisePerformed: one row by ID, an all-true or
            // all-false batch through the bulk path (an empty batch counts as all true), otherwise
            // row by row.
            if (e.ID > 0)
            {
                foreach (var mvm in ModalityList)
                {
                    if (mvm.ID == e.ID)
                    {
                        if (mvm.Performed == e.Value)
                        {
                            break;
                        }
                        mvm.Performed = e.Value;
                        Data.UpdateVisitModalityPerformed(mvm.ID, mvm.Performed);
                        OnModalityPerformed?.Invoke(this, new BoolEventArgs(e.Value, e.ID));
                        break;
                    }
                }
            }
            else
            {
                if (e.Values == null)
                {
                    return;
                }

                if (!e.Values.Where(x => !x.Value).Any())
                {
                    UpdateModalityPerformedAll(true);
                    return;
                }

                if (!e.Values.Where(x => x.Value).Any())
                {
                    UpdateModalityPerformedAll(false);
                    return;
                }


                foreach (var x in e.Values)
                {
                    foreach (var item in ModalityList)
                    {
                        if (item.ID == x.ID)
                        {
                            if (item.Performed != x.Value)
                            {
                                item.Performed = x.Value;
                                Data.UpdateVisitModalityPerformed(item.ID, item.Performed);
                                OnModalityPerformed?.Invoke(this, new BoolEventArgs(item.Performed, item.ID));
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles DoNotBill for specified modality.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Value"></param>
        public void UpdateModalityDoNotBill(int ID, bool Value)
        {
            // Saves and raises the event even when the ID is not in the list; the view is not
            // reloaded here.
            foreach (var mvm in ModalityList)
            {
                if (mvm.ID == ID)
                {
                    mvm.DoNotBill = Value;
                    break;
                }
            }
            Data.UpdateVisitModalityDoNotBill(ID, Value);
            OnModalityDoNotBill?.Invoke(this, new BoolEventArgs(Value, ID));
        }

        /// <summary>
        /// Signals update for modality edit changes.
        /// </summary>
        /// <param name="vm"></param>
        private void ModalityUpdated(VisitModality vm)
        {
            foreach (var value in ModalityList)
            {
                if (value.ID == vm.ID)
                {
                    // Unlike UpdateModality, this copies Notes but leaves DoNotBill and Performed
                    // alone; those arrive in their own messages.
                    value.CptCode = vm.CptCode;
                    value.Units = vm.Units;
                    value.UnitType = vm.UnitType;
                    value.Value = vm.Value;
                    value.Locations = vm.Locations;
                    value.Goals = vm.Goals;
                    value.Notes = vm.Notes;
                    View.ReloadModality();
                    break;
                }
            }
        }

        /// <summary>
        /// Sent from Locate view
        /// Signals to update modality with new information
        /// </summary>
        /// <param name="id"></param>
        /// <param name="field"></param>
        /// <param name="value"></param>
        private void View_OnUpdateModality(object sender, DataValueEventArgs en)
        {
            foreach (var value in ModalityList)
            {
                if (value.ID == en.ID)
                {
                    // Sets the property whose name equals en.Field by reflection. The type rules
                    // of PropertyInfo.SetValue apply, and a name that matches nothing changes no
                    // property.
                    System.Reflection.PropertyInfo[] props = value.GetType().GetProperties();
                    foreach (var prop in props)
                    {
                        if (prop.Name == en.Field)
                        {
                            prop.SetValue(value, en.Value);
                            break;
                        }
                    }
                    break;
                }
            }

            // A positive ID saves the field on that modality row. With no positive ID, a changed
            // Notes value is stored as the log's ExNotes instead.
            if (en.ID > 0)
            {
                Data.UpdateVisitModalityField(en.ID, en.Field, en.Value);
            }
            else if (en.Field == "Notes" && TherapyLogData.ExNotes != en.Value.ToString())
            {
                TherapyLogData.ExNotes = en.Value.ToString();
                using (var db = new TherapyLogBp(Data.ConnectionString))
                {
                    db.UpdateTherapyLogExNotes(TherapyLogID, en.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Sent from TherapyLogTabView.
        /// Sent from Locate view, signals to remove modality with ID from list.
        /// </summary>
        /// <param name="id"></param>
        private void View_OnDeleteModality(object sender, IdEventArgs e)
        {
            DeleteModality(e.ID);
        }

        /// <summary>
        /// Sent from Modality edit view, signals to edit a modality.
        /// </summary>
        /// <param name="id"></param>
        private void View_OnEditModality(object sender, IdEventArgs e)
        {
            EditModality(e.ID);
        }

        /// <summary>
        /// Sent from TherapyLogTabView.
        /// Passes on CheckVisitBilling event observed in TherapyLogTabView.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnCheckVisitBilling(object sender, EventArgs e)
        {
            CheckVisitBilling();
        }

        /// <summary>
        /// Sent from TherapyLogFormView.
        /// Updates notes field for TherapyLog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnUpdateLogNotes(object sender, TextEventArgs e)
        {
            // Notes are compared first, so an unchanged text causes no record check, save or
            // event.
            if (TherapyLogData.Notes == e.Value)
            {
                return;
            }

            CheckRecord();

            TherapyLogData.Notes = e.Value;
            Data.UpdateTherapyLogNotes(TherapyLogID, e.Value);
            OnTherapyLogNotesUpdated?.Invoke(this, new TextEventArgs(e.Value));
        }

        /// <summary>
        /// Sent from TherapyLogFormView.
        /// Updates start time and end time for TherapyLog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnUpdateTime(object sender, TimeRangeEventArgs e)
        {
            // Returns early only when both timestamps are unchanged. CheckRecord gets the new
            // range, and after saving, the time entries are read back.
            if (TherapyLogData.StartTimeStamp == e.StartTime &&
                TherapyLogData.EndTimeStamp == e.EndTime)
            {
                return;
            }

            CheckRecord(e.StartTime, e.EndTime);

            TherapyLogData.StartTimeStamp = e.StartTime;
            TherapyLogData.EndTimeStamp = e.EndTime;
            using (var db = new TherapyLogBp(Data.ConnectionString))
            {
                db.UpdateTherapyLogTime(TherapyLogID, e.StartTime, e.EndTime);
            }

            GetTimeData();

            OnTimeChange?.Invoke(this, new IdEventArgs(TherapyLogID));
        }

        /// <summary>
        /// Sent from TherapyLogTabView.
        /// Signals to display patient menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_OnShowPatientMenu(object sender, EventArgs e)
        {
            // Opens the patient pop-up menu through the main presenter for this log's patient,
            // passing null as the second argument.
            TheUser.MainPresenter.LoadPatientPopupMenu(PatientID, null);
        }

        private void View_OnUpdateRoom(object sender, TextEventArgs e)
        {
            if (TherapyLogData.Room == e.Value)
            {
                return;
            }

            TherapyLogData.Room = e.Value;
            // The room is saved against the appointment, then broadcast as the JSON IdAndDesc that
            // the RoomChanged branch of the messaging handler reads in other sessions.
            Data.UpdateVisitRoom(TherapyLogData.AppointID, e.Value);

            MessageEventArgs args = new MessageEventArgs(Data.AppIdentity, Data.LocationID, MessageType.RoomChanged)
            {
                Payload = new IdAndDesc(TherapyLogData.AppointID, e.Value).ToJson()
            };
            Data.MessagingCenter.HasMessage(args, true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The messaging subscription is removed whether or not disposing is true; Data and the
            // view are disposed as well.
            if (!disposedValue)
            {
                TheUser.MessagingCenter.OnHasMessage -= MessagingCenter_OnHasMessage;

                if (disposing)
                {
                    // When disposing, the image view is unhooked and disposed and the field is
                    // cleared.
                    if (imageView != null)
                    {
                        imageView.OnGetExerciseImage -= ImageView_OnGetExerciseImage;
                        imageView.OnDisplayControl -= ImageView_OnDisplayControl;
                        if (!imageView.IsDisposed)
                        {
                            imageView.Dispose();
                        }
                        imageView = null;
                    }
                }

                Data.Dispose();

                if (!View.IsDisposed)
                {
                    View.Dispose();
                }

                if (imageView != null && !imageView.IsDisposed)
                {
                    imageView.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Runs the full teardown with disposing true.
            Dispose(disposing: true);
        }
    }
}
