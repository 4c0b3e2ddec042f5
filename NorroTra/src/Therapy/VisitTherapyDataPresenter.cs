/*
 * Runs the therapy part of one visit: it sits between a VisitTherapyView and the data layer and
 * keeps the visit's therapy log, modality list and exercise list in memory. The constructor
 * subscribes to the view's events. LoadData must run before most members are used, because
 * TherapyLog, ModalityList, ExerciseList and VisitID are only set there. A typical handler changes
 * the in-memory item, writes the change through Data or a short-lived VisitBp, ExerciseBp or
 * TherapyLogBp, asks the view to reload, recomputes the log's total minutes and then raises one of
 * its own events for the parent. Several paths call CheckRecord first, which inserts a therapy log
 * row when none exists; the TherapyLog object is only replaced through TherapyLogRefreshed or the
 * public setter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using CydeVo;
using CydeVo.Model;
using ZendeTor;

using NorroTra.Model;
using NorroTra.Modules.Notes;

namespace NorroTra.Modules.Therapy
{
    /// <summary>
    /// Implements ITherapyDataPresenter for a visit, and owns its Data connection and its view,
    /// both disposed in Dispose.
    /// </summary>
    public class VisitTherapyDataPresenter : IDisposable, ITherapyDataPresenter
    {
        /// <summary>
        /// The exercise image popup pair: DisplayExerciseImage disposes any previous pair and
        /// replaces both, so at most one of each is alive.
        /// </summary>
        private TherapyImagePresenter imagePresenter;
        private TherapyImageView imageView;

        /// <summary>
        /// Created per presenter from the current user's connection string; Dispose disposes it.
        /// </summary>
        public IUserData Data { get; }

        private VisitTherapyView View { get; }

        /// <summary>
        /// The view is not initialized here; LoadData hands the presenter to View.Initialize later,
        /// so handlers wired below only run once the view is in use.
        /// </summary>
        public VisitTherapyDataPresenter(VisitTherapyView view)
        {
            Data = new UserData(TheUser.ConnectionString);
            View = view;

            // Read once from the system parameters; it decides whether LoadData creates
            // HomeExercisePresenter.
            ShowAtHome = Data.CheckSysParm("ShowAtHomeExercises");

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
            View.OnShowAddModality += View_OnShowAddModality;
            View.OnShowAddExercise += View_OnShowAddExercise;
            View.OnAddModality += View_OnAddModality;
            View.OnAddExercise += View_OnAddExercise;
            View.OnAddExercises += View_OnAddExercises;
            View.OnAddToHomeExercises += View_OnAddToHomeExercises;
            View.OnExerciseSearch += View_OnExerciseSearch;
            View.OnStart += View_OnStart;
            View.OnPause += View_OnPause;
            View.OnStop += View_OnStop;
            View.OnUpdateLogNotes += View_OnUpdateLogNotes;
            View.OnTimeCheck += View_OnTimeCheck;
            View.OnUnsignLog += View_OnUnsignLog;
            View.OnResetLog += View_OnResetLog;
            View.OnUpdateTime += View_OnUpdateTime;
        }

        #region Events
        public event EventHandler<DesktopPopupEventArgs> OnDesktopPopup;

        /// <summary>
        /// The events below are raised after local changes so that a parent can mirror or persist
        /// them; most carry the changed item, an ID or the new value.
        /// </summary>
        public event System.EventHandler OnShowAddModality;
        public event System.EventHandler OnShowAddExercise;
        public event System.EventHandler<VisitModalityEventArgs> OnModalityAdded;
        public event System.EventHandler<VisitRxEventArgs> OnExerciseAdded;
        public event System.EventHandler<VisitModalityEventArgs> OnModalityUpdated;
        public event System.EventHandler<BoolEventArgs> OnModalityPerformed;
        public event System.EventHandler<BoolEventArgs> OnModalityPerformedAll;
        public event System.EventHandler<VisitRxEventArgs> OnExerciseUpdated;
        public event System.EventHandler<BoolEventArgs> OnExercisePerformed;
        public event System.EventHandler<BoolEventArgs> OnExercisePerformedAll;
        public event System.EventHandler<VisitModalityEventArgs> OnEditModality;
        public event System.EventHandler<IdEventArgs> OnExerciseDeleted;
        public event System.EventHandler OnAllExercisesCleared;
        public event System.EventHandler<IdEventArgs> OnModalityDeleted;
        /// <summary>
        /// OnUpdateExTime, OnUpdateGroupEx and OnUpdateExNotes only carry the new value; nothing in
        /// this class writes those values to TherapyLog or the database.
        /// </summary>
        public event System.EventHandler<IntEventArgs> OnUpdateExTime;
        public event System.EventHandler<BoolEventArgs> OnUpdateGroupEx;
        public event System.EventHandler<TextEventArgs> OnUpdateExNotes;
        public event EventHandler<TextEventArgs> OnTherapyLogNotesUpdated;

        /// <summary>
        /// Raised from View_OnTimeCheck with the log ID; both can be raised by the same check.
        /// </summary>
        public event EventHandler<IdEventArgs> OnTimeAlert;
        public event EventHandler<IdEventArgs> OnTimeOk;
        /// <summary>
        /// Raised after start, pause, stop, manual time edits and when CheckRecord has just
        /// inserted a log row.
        /// </summary>
        public event EventHandler OnClockOp;
        /// <summary>
        /// ResumeCheckVisitBilling raises exactly one of these two when the visit document is
        /// signed and has a document ID: procedure HTML when charges changed, the therapy stamp
        /// otherwise.
        /// </summary>
        public event EventHandler<TherapyLogEventArgs> OnReplaceProcedureHtml;
        public event EventHandler<TherapyLogEventArgs> OnReplaceTherapyStamp;
        public event System.EventHandler<TextEventArgs> OnSignTherapyLog;
        public event System.EventHandler OnTherapyCompleted;
        public event System.EventHandler OnRefreshTherapyLog;
        public event System.EventHandler OnRefreshExercises;
        #endregion

        #region Properties
        /// <summary>
        /// Read from the shared Constants.TheUser on every access; MyLoc's cached lists are that
        /// location's, so loads and additions made here change them for every user of the location
        /// object.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private ILocationData MyLoc { get { return TheUser.Location; } }

        public bool ShowAtHome { get; private set; }

        public HomeExercisePresenter HomeExercisePresenter { get; private set; }


        /// <summary>
        /// TherapyLogID, PatientCaseID, PatientID and PatientName fall back to 0 or "" before a log
        /// is loaded; CheckRecord treats an ID of 0 or less as no log row.
        /// </summary>
        public int TherapyLogID
        {
            get
            {
                if (TherapyLog is not null) return TherapyLog.TherapyLogID;
                return 0;
            }
        }

        public int PatientCaseID
        {
            get
            {
                if (TherapyLog is not null) return TherapyLog.PatientCaseID;
                return 0;
            }
        }

        public int PatientID
        {
            get
            {
                if (TherapyLog is not null) return TherapyLog.PatientID;
                return 0;
            }
        }

        public string PatientName
        {
            get
            {
                if (TherapyLog is not null) return TherapyLog.Name;
                return "";
            }
        }

        /// <summary>
        /// Set only in LoadData; used for the bulk performed updates, ClearVisitRx, inserting visit
        /// rows and unsigning.
        /// </summary>
        private int VisitID { get; set; }


        /// <summary>
        /// With a log loaded, LogIsEnabled is the opposite of IsReadOnly and Signed; with no log
        /// all three are false.
        /// </summary>
        public bool LogIsEnabled => TherapyLog is not null && !TherapyLog.Signed;


        public bool IsEnabled => true;

        public bool IsReadOnly => TherapyLog is not null && TherapyLog.Signed;

        /// <summary>
        /// Reads TherapyLog without a null check, so it throws NullReferenceException until
        /// LoadData has set a log; the history loads and AddExercise depend on it.
        /// </summary>
        public DateTime VisitDate => TherapyLog.VisitDate;

        /// <summary>
        /// Replaced by LoadData and TherapyLogRefreshed; other code reads whatever object is
        /// current at the moment of the call.
        /// </summary>
        public TherapyLogData TherapyLog { get; set; }

        public string ExNotes
        {
            get
            {
                if (TherapyLog is not null) return TherapyLog.ExNotes;
                return "";
            }
        }

        public bool Signed => TherapyLog is not null && TherapyLog.Signed; 

        public List<VisitModality> ModalityList { get; private set; }

        public List<VisitRx> ExerciseList { get; private set; }

        public List<VisitRx> ExerciseHistory { get; private set; }

        private List<ExerciseImage> ExerciseImageList { get; set; }

        public List<VisitModality> ModalityHistory { get; private set; }

        public string ModalityListTitle => "Therapeutic Modalities";

        public string ExerciseListTitle => "Therapeutic Exercises";

        private List<Modality> Modality_List { get; set; }

        /// <summary>
        /// Loads the full modality list once and caches it in Modality_List, then on each read
        /// builds a new list of entries that have Display set and whose ID is not a ModalityID
        /// already on the visit. Example: cached IDs 1, 2 and 3 with 3 not displayed, and the visit
        /// holding ModalityID 1, yields only 2. ModalityList must already be set.
        /// </summary>
        public List<Modality> AvailableModalityList
        {
            get
            {
                if(Modality_List is null) Modality_List = Data.GetModalityList(false);

                var list = new List<Modality>();

                foreach (var m in Modality_List)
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
        /// With filter on, drops a protocol exercise only when an exercise on the visit has both
        /// the same protocol ID and an exactly equal description; with filter off,
        /// MyLoc.ProtocolExerciseList is returned as is.
        /// </summary>
        public List<ProtocolExercise> GetProtocolExerciseList(bool filter = true)
        {
            if (!filter) return MyLoc.ProtocolExerciseList;

            var list = new List<ProtocolExercise>();

            foreach (var p in MyLoc.ProtocolExerciseList)
            {
                if (!ExerciseList.Where(x => x.RxProtocolID == p.ProtocolID && x.Description == p.Description).Any())
                {
                    list.Add(p);
                }
            }

            return list;
        }

        /// <summary>
        /// With filter on, the match is on description alone and ignores case, so "Wall Slide" on
        /// the visit hides "wall slide" from the list; IDs are not compared.
        /// </summary>
        public List<Exercise> GetAvailableExerciseList(bool filter = true)
        {
            if (!filter) return MyLoc.ExerciseList;

            var list = new List<Exercise>();

            foreach (var e in MyLoc.ExerciseList)
            {
                if (!ExerciseList.Where(x => x.Description.ToLower() == e.Description.ToLower()).Any())
                {
                    list.Add(e);
                }
            }

            return list;
        }

        public List<Region> RegionList => MyLoc.RegionListForExercises;

        /// <summary>
        /// Calls MyLoc.GetProtocolList on every access, so GetRegionList asks for it again once per
        /// region.
        /// </summary>
        public List<Protocol> ProtocolList => MyLoc.GetProtocolList(true, TheUser.IsZendaDex);

        public List<ExerciseRegion> ExerciseRegionList => MyLoc.ExerciseRegionList;

        /// <summary>
        /// StageOfCare and HasVisit are passed by reference straight to the data layer, which sets
        /// them for the case and visit date.
        /// </summary>
        public List<Exercise> GetFindingExerciseList(string FindingSystem,ref string StageOfCare,ref bool HasVisit)
        {
            return Data.GetFindingExerciseList(PatientCaseID, VisitDate, FindingSystem, ref StageOfCare, ref HasVisit);
        }
        #endregion

    

        /// <summary>
        /// Reads TherapyLog.ExTime, so it needs a loaded log; UpdateExerciseTime compares its
        /// freshly computed value against this.
        /// </summary>
        public int ExTime => TherapyLog.ExTime;

        public List<IdAndValue> ExerciseWeights => TheUser.Location.GetExerciseWeights();
 
        #region Methods

        /// <summary>
        /// Reloads both history lists from the database for the current case and visit date; used
        /// by LoadData and ResetLog.
        /// </summary>
        private void GetData()
        {
            GetModalityHistory();
            GetExerciseHistory();
        }

        /// <summary>
        /// Sums Units only for modalities that are performed and measured in "min". Example: a
        /// performed 15 "min" item, a performed 2 "unit" item and an unperformed 10 "min" item give
        /// 15.
        /// </summary>
        private int GetModalityTotalMinutes()
        {
            if (ModalityList is null) return 0;

            int TimeInMinutes = 0;

            foreach (VisitModality vm in ModalityList.Where(x => x.UnitType == "min" && x.Performed))
            {
                TimeInMinutes += vm.Units;
            }

            return TimeInMinutes;
        }

        /// <summary>
        /// Each history load opens and disposes its own VisitBp.
        /// </summary>
        private void GetModalityHistory()
        {
            using (VisitBp bp = new VisitBp(Data.ConnectionString))
            {
                ModalityHistory = bp.GetVisitModalityHistory(PatientCaseID, VisitDate).ToList();
            }
        }

        private void GetExerciseHistory()
        {
            using (VisitBp bp = new VisitBp(Data.ConnectionString))
            {
                ExerciseHistory = bp.GetVisitRxHistory(PatientCaseID, VisitDate).ToList();
            }
        }

        /// <summary>
        /// One past the highest ordinal, not the count, so ordinals 1, 2 and 5 give 6 and an empty
        /// list gives 1. In AddExercises each successful insert is added to ExerciseList before the
        /// next call, so a batch gets rising ordinals.
        /// </summary>
        private int NextExerciseOrdinal()
        {
            return ExerciseList.Count == 0 ? 1 : ExerciseList.Max(x => x.Ordinal) + 1;
        }

        /// <summary>
        /// When there is no log ID, inserts a log row for the case and visit date and refreshes.
        /// TherapyLogID only becomes positive if a subscriber to OnRefreshTherapyLog replaces
        /// TherapyLog during that refresh; the callers that follow, such as StartLog or
        /// UpdateTherapyLogNotes, use TherapyLogID as it stands then.
        /// </summary>
        private void CheckRecord()
        {
            if (TherapyLogID <= 0)
            {
                Data.InsertTherapyLog(PatientCaseID, VisitDate, 0);
                RefreshTherapyLog();
                OnClockOp?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The event comes first so a subscriber can replace TherapyLog; the total-minute recompute
        /// and the view's enable step then work on the object current after that.
        /// </summary>
        private void RefreshTherapyLog()
        {
            OnRefreshTherapyLog?.Invoke(this, EventArgs.Empty);

            RefreshTherapyLogTime();

            View.LogEnabled();
        }

        /// <summary>
        /// TotalMinutes is exercise time plus performed minute-based modalities; with ExTime 20 and
        /// 15 modality minutes it becomes 35. The value is only set in memory and shown by the
        /// view.
        /// </summary>
        private void RefreshTherapyLogTime()
        {
            TherapyLog.TotalMinutes = TherapyLog.ExTime + GetModalityTotalMinutes();

            View.SetTherapyTime(TherapyLog);
        }

        /// <summary>
        /// Unlike RefreshTherapyLog this does not recompute TotalMinutes; it hands the current log
        /// to the view for a full reload.
        /// </summary>
        private void ReloadTherapyLog()
        {
            OnRefreshTherapyLog?.Invoke(this, EventArgs.Empty);

            View.ReloadData(TherapyLog);
        }

        /// <summary>
        /// These three helpers only raise events; no local field or database value changes here.
        /// </summary>
        private void UpdateGroupEx(bool value)
        {
            OnUpdateGroupEx?.Invoke(this, new BoolEventArgs(value));
        }

        private void UpdateExTime(int value)
        {
            OnUpdateExTime?.Invoke(this, new IntEventArgs(value));
        }

        private void UpdateExNotes(string value)
        {
            OnUpdateExNotes?.Invoke(this, new TextEventArgs(value));
        }
        //the main parent has updated the therpylog notes 

        public void TherapyLogNotesUpdated()
        {
            // Reads the notes from the current TherapyLog, so the parent must have updated or
            // replaced that object before calling.
            View.LoadTherapyLogNotes(TherapyLog);
        }


        public void TherapyLogUpdated()
        {

            View.ReloadExercise(false);
        }

        /// <summary>
        /// Sets Performed on each exercise and writes once, as a visit-wide update, only when at
        /// least one item actually changed; when all already match, nothing is written or raised.
        /// </summary>
        private void UpdateExercisePerformedAll(bool value)
        {
            bool Update = false;

            foreach (VisitRx item in ExerciseList)
            {
                if (item.Performed != value)
                {
                    item.Performed = value;
                    Update = true;
                }
            }

            if (Update)
            {
                Data.UpdateVisitRxPerformedAll(VisitID, value);

                OnExercisePerformedAll?.Invoke(this, new BoolEventArgs(value));

                RefreshTherapyLogTime();
            }
        }

        /// <summary>
        /// Adds up each exercise's seconds from Data, then passes the total through
        /// Data.GetTimeInMinutes, so TimeInSeconds holds that result from then on.
        /// </summary>
        private void UpdateExerciseTime()
        {
            int TimeInSeconds = 0;

            foreach (VisitRx rx in ExerciseList)
            {
                TimeInSeconds += Data.GetTimeInSeconds(rx);
            }

            TimeInSeconds = Data.GetTimeInMinutes(TimeInSeconds);

            // Only raises OnUpdateExTime; TherapyLog.ExTime is not set here, so the recompute
            // below uses whatever ExTime the log holds after subscribers have run.
            if (ExTime != TimeInSeconds)
            {
                UpdateExTime(TimeInSeconds);
            }

            View.SetExTime(TimeInSeconds);

            RefreshTherapyLogTime();
        }

        /// <summary>
        /// Disposes the old popup view and presenter before building new ones, so repeated clicks
        /// do not leave popups behind; closing the image view closes the view's peek popup.
        /// </summary>
        private void DisplayExerciseImage(int ExerciseID)
        {
            if (imageView != null)
            {
                if (!imageView.IsDisposed) imageView.Dispose();
                imageView = null;
            }

            imageView = new TherapyImageView();
            imageView.OnGetExerciseImage += ImageView_OnGetExerciseImage;
            imageView.OnDisplayControl += ImageView_OnDisplayControl;
            imageView.OnClose += (s, e) =>
            {
                View.ClosePeekPopup();
            };

            if (imagePresenter != null)
            {
                if (!imagePresenter.IsDisposed) imagePresenter.Dispose();
                imagePresenter = null;
            }

            imagePresenter = new TherapyImagePresenter(Data, imageView);

            // The ID is looked up against VisitRx.RxID for the description, and the images come
            // from the per-presenter image cache.
            imagePresenter.LoadData(GetExerciseDescription(ExerciseID), GetExerciseImageList(ExerciseID));

            View.ShowPeekPopup(imageView);
        }

        /// <summary>
        /// Passes the image control and its title on as a ShowExerciseImage message through
        /// Data.MessagingCenter for this application and location.
        /// </summary>
        private void ImageView_OnDisplayControl(object sender, ZendeTor.ControlEventArgs e)
        {
            Data.MessagingCenter.HasMessage(new MessageEventArgs(Data.AppIdentity, Data.LocationID, MessageType.ShowExerciseImage) { Payload = e.Control, Message = e.Title }, true);
        }

        /// <summary>
        /// Fills the event args from the first cached image with the requested ordinal; when none
        /// matches, the args are left unchanged.
        /// </summary>
        private void ImageView_OnGetExerciseImage(object sender, ExerciseImageEventArgs e)
        {
            var found = GetExerciseImageList(e.ExerciseID).Where(x => x.Ordinal == e.Ordinal);

            if (!found.Any()) return;

            e.ID = found.First().ID;
            e.Url = found.First().Url;
            e.ExerciseDescription = GetExerciseDescription(e.ExerciseID);
        }

        /// <summary>
        /// The four clock wrappers act on TherapyLogID as it is; only View_OnStart runs CheckRecord
        /// before them.
        /// </summary>
        private void StartLog()
        {
            Data.StartTherapyLog(TherapyLogID);
        }

        private void PauseLog()
        {
            Data.PauseTherapyLog(TherapyLogID);
        }

        private void ResumeLog()
        {
            Data.ResumeTherapyLog(TherapyLogID);
        }

        private void StopLog()
        {
            Data.StopTherapyLog(TherapyLogID);
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// The passed lists are stored by reference, so adds and removes made here also change the
        /// caller's lists. The fields are set first because GetData reads PatientCaseID and
        /// VisitDate through TherapyLog.
        /// </summary>
        public void LoadData(int VisitID, TherapyLogData data, List<VisitModality> ModalityList, List<VisitRx> ExerciseList,bool ShowAddExercises)
        {
            this.VisitID = VisitID;
            TherapyLog = data;
            this.ModalityList = ModalityList;
            this.ExerciseList = ExerciseList;

            // Prepare the lists for the exercise tab
            if(MyLoc.RegionListForExercises is null) MyLoc.LoadRegionListForExercises();
            // Each location cache is loaded only when still null, so later presenters on the same
            // location reuse it.
            if(MyLoc.ExerciseList is null) MyLoc.LoadExerciseList();
            if(MyLoc.ExerciseRegionList is null) MyLoc.LoadExerciseRegionList();
            if (MyLoc.ProtocolExerciseList is null) MyLoc.LoadProtocolExerciseList();
            if(MyLoc.ExerciseImageList is null) MyLoc.LoadExerciseImageList();

            GetData();

            //if the model says show them then load
            if (ShowAtHome)
            {
                // Built only when the ShowAtHomeExercises parameter was set at construction;
                // otherwise HomeExercisePresenter stays null.
                HomeExercisePresenter = new HomeExercisePresenter(Data);

                HomeExercisePresenter.LoadData(this.PatientID, this.PatientCaseID, 0);
            }
                

            // The view gets the presenter before its data load; history is only loaded into the
            // view when a log row exists.
            this.View.Initialize(this);
 

            View.LoadData(ShowAddExercises, TherapyLog);

            if (TherapyLogID > 0)
            {
                View.LoadHistory();
            }
        }

        /// <summary>
        /// Swaps in the log object and updates the view's time display; TotalMinutes is not
        /// recomputed here, unlike RefreshTherapyLog.
        /// </summary>
        public void TherapyLogRefreshed(TherapyLogData data)
        {
            TherapyLog = data;

            View.SetTherapyTime(TherapyLog);

            View.LogEnabled();
        }

        public void LoadGroupEx()
        {
            View.LoadGroupEx();
        }

        public List<Room> GetRoomList()
        {
            return TheUser.Location.GetRooms();
        }

        /// <summary>
        /// The optional placeholder has ID 0, a Count of the filtered protocol exercises and a
        /// Protocols count of all protocols. Each real region then gets its own protocol count
        /// written onto the region object taken from RegionList, so those shared objects are
        /// changed too.
        /// </summary>
        public List<Region> GetRegionList(bool IncludeSelect)
        {
            List<Region> list = new List<Region>();

            if (IncludeSelect)
            {
                list.Add(new Region(0, "Select a Body Region", 0, true) { Count = GetProtocolExerciseList().Count, Protocols = ProtocolList.Count });
            }

            foreach (Region r in RegionList)
            {
                r.Protocols = ProtocolList.Where(x => x.RegionID == r.ID).Count();

                list.Add(r);
            }

            return list;
        }

        /// <summary>
        /// Adds a modality that the caller supplies, unless its ID is already listed, then
        /// refreshes history and the view; unlike AddModality it raises no event.
        /// </summary>
        public void ModalityAdded(VisitModality vm)
        {
            if(!ModalityList.Where(x=>x.ID == vm.ID).Any()) ModalityList.Add(vm);

            GetModalityHistory();

            View.ReloadModality(true);
        }

        /// <summary>
        /// UpdateVisitModality returns the visit modality ID, and the full row is fetched only when
        /// that ID is not yet listed. After the reload, OnModalityAdded and then OnEditModality are
        /// raised for the same item when it is present.
        /// </summary>
        public void AddModality(Modality value)
        {
            int visitModalityID;

            using (VisitBp bp = new VisitBp(Data.ConnectionString))
            {
                visitModalityID = bp.UpdateVisitModality(VisitID, value);

                if (!ModalityList.Where(x => x.ID == visitModalityID).Any())
                {
                    ModalityList.Add(bp.GetVisitModality(visitModalityID));
                }
            }

            GetModalityHistory();

            View.ReloadModality(true);

            foreach (VisitModality vm in ModalityList)
            {
                if (vm.ID == visitModalityID)
                {
                    OnModalityAdded?.Invoke(this, new VisitModalityEventArgs(vm));
                    break;
                }
            }


            if (visitModalityID > 0 && ModalityList.Where(x => x.ID == visitModalityID).Any())
            {
                OnEditModality?.Invoke(this, new VisitModalityEventArgs(ModalityList.Where(x => x.ID == visitModalityID).First()));
            }
               
        }

        /// <summary>
        /// An ID that is not in ModalityList does nothing: no event and no reload.
        /// </summary>
        public void EditModality(int ID)
        {
            foreach (VisitModality vm in ModalityList)
            {
                if (vm.ID == ID)
                {
                    OnEditModality?.Invoke(this, new VisitModalityEventArgs(vm));
                    View.ReloadModality(true);
                    break;
                }
            }
        }

        /// <summary>
        /// The break right after Remove is needed, because continuing a foreach over a List after
        /// removing from it throws InvalidOperationException. The database delete, reload and event
        /// run even when the ID was not in the list.
        /// </summary>
        public void DeleteModality(int ID)
        {
            foreach (VisitModality vm in ModalityList)
            {
                if (vm.ID == ID)
                {
                    ModalityList.Remove(vm);
                    break;
                }
            }
            
            Data.DeleteVisitModality(ID);

            View.ReloadModality(true);

            OnModalityDeleted?.Invoke(this, new IdEventArgs(ID));
        }

        /// <summary>
        /// Only the seven listed fields are copied onto the in-memory item. The database write uses
        /// the passed value, so it happens even if no local item matches, while the event is raised
        /// only for a local match.
        /// </summary>
        public void UpdateModality(VisitModality value)
        {
            foreach (VisitModality vm in ModalityList)
            {
                if (vm.ID == value.ID)
                {
                    vm.Units = value.Units;
                    vm.UnitType = value.UnitType;
                    vm.Locations = value.Locations;
                    vm.Value = value.Value;
                    vm.Goals = value.Goals;
                    vm.DoNotBill = value.DoNotBill;
                    vm.Performed = value.Performed;
                    break;
                }
            }

            using (VisitBp bp = new VisitBp(Data.ConnectionString))
            {
                bp.UpdateVisitModalityWithPerformed(value.ID, value.Units, value.UnitType, value.Locations, value.Value, value.Goals, value.DoNotBill, value.Performed);
            }

            View.ReloadModality(false);

            foreach (VisitModality vm in ModalityList)
            {
                if (vm.ID == value.ID)
                {
                    OnModalityUpdated?.Invoke(this, new VisitModalityEventArgs(vm));
                    break;
                }
            }
        }

        /// <summary>
        /// Same pattern as UpdateModality, limited to the do-not-bill flag.
        /// </summary>
        public void UpdateModalityDoNotBill(int id, bool value)
        {
            foreach (VisitModality item in ModalityList)
            {
                if (item.ID == id)
                {
                    item.DoNotBill = value;
                    break;
                }
            }

            using (VisitBp bp = new VisitBp(Data.ConnectionString))
            {
                bp.UpdateVisitModalityDoNotBill(id, value);
            }

            View.ReloadModality(false);

            foreach (VisitModality item in ModalityList)
            {
                if (item.ID == id)
                {
                    OnModalityUpdated?.Invoke(this, new VisitModalityEventArgs(item));
                    break;
                }
            }

        }

        /// <summary>
        /// Returns "" for an unknown region ID.
        /// </summary>
        public string GetRegionDescription(int id)
        {
            var found = RegionList.Where(x => x.ID == id);

            if (!found.Any()) return "";

            return found.First().Description;
        }

        /// <summary>
        /// Raises the negated current flag; TherapyLog.GroupEx itself is not changed here.
        /// </summary>
        public void ToggleGroupEx()
        {
            UpdateGroupEx(!TherapyLog.GroupEx);
        }

        public string GetExerciseModalityDescription()
        {
            return (TherapyLog.GroupEx) ? "Group" : "One-on-one";
        }

        /// <summary>
        /// Takes an exercise the caller supplies, skipping duplicates by ID; no exercise time
        /// recompute and no event, unlike AddExercise.
        /// </summary>
        public void ExerciseAdded(VisitRx rx)
        {
            if(!ExerciseList.Where(x=>x.ID == rx.ID).Any()) ExerciseList.Add(rx);

            GetExerciseHistory();

            View.ReloadExercise(true);
        }

        /// <summary>
        /// Inserts a master exercise and appends the fetched record to the location's cached list,
        /// so GetAvailableExerciseList sees it without a reload.
        /// </summary>
        public int InsertExercise(string Description)
        {
            using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
            {
                int id = bp.InsertExercise(Description);

                MyLoc.ExerciseList.Add(bp.GetExercise(id));

                return id;
            }
        }

        /// <summary>
        /// Ensures a log row first. A lateral exercise with an empty side defaults to "B", and a
        /// zero time is computed from MinSet and Sets before the row is inserted at the next
        /// ordinal.
        /// </summary>
        public void AddExercise(ProtocolExercise value)
        {
            int visitRxID;

            CheckRecord();

            if (value.Laterality && value.Side.Length == 0) value.Side = "B";

            if (value.TimeInSeconds == 0) value.TimeInSeconds = GetTimeInSeconds(value.MinSet, value.Sets);

            using (VisitBp bp = new VisitBp(Data.ConnectionString))
            {
                visitRxID = bp.InsertVisitRx(VisitID, NextExerciseOrdinal(), value);

                if(!ExerciseList.Where(x=>x.ID == visitRxID).Any())
                {
                    ExerciseList.Add(bp.GetVisitRxByID(visitRxID));
                }
                // Recomputes TimeInSeconds on the last item in ExerciseList, which is the row just
                // fetched when it was appended above.
                ExerciseList[ExerciseList.Count - 1].TimeInSeconds = GetTimeInSeconds(ExerciseList[ExerciseList.Count - 1]);
            }

            GetExerciseHistory();

            View.ReloadExercise(true);

            // The view reload comes before the time update, and OnExerciseAdded is raised last
            // with the list item matching the new ID.
            UpdateExerciseTime();

            foreach (VisitRx rx in ExerciseList)
            {
                if(rx.ID == visitRxID)
                {
                    OnExerciseAdded?.Invoke(this, new VisitRxEventArgs(rx));
                    break;
                }
            }
        }

        /// <summary>
        /// Inserts every exercise through one VisitBp and skips IDs of 0 or less. No side or time
        /// defaults are applied before insert, unlike AddExercise, but each fetched row's time is
        /// recomputed. When at least one row was added, one OnExerciseAdded carries the whole
        /// batch.
        /// </summary>
        public void AddExercises(List<ProtocolExercise> values)
        {
            CheckRecord();

            List<VisitRx> ListForEvent = new List<VisitRx>();

            using (VisitBp bp = new VisitBp(Data.ConnectionString))
            {
                foreach (ProtocolExercise value in values)
                {
                    int visitRxID = bp.InsertVisitRx(VisitID, NextExerciseOrdinal(), value);

                    if(visitRxID > 0)
                    {
                        var newRx = bp.GetVisitRxByID(visitRxID);

                        newRx.TimeInSeconds = GetTimeInSeconds(newRx);

                        if (!ExerciseList.Where(x => x.ID == visitRxID).Any())
                        {
                            ExerciseList.Add(newRx);
                        }

                        if (!ListForEvent.Where(x => x.ID == visitRxID).Any())
                        {
                            ListForEvent.Add(newRx);
                        }
                    }
                }
            }

            if(ListForEvent.Count > 0)
            {
                GetExerciseHistory();

                View.ReloadExercise(true);

                UpdateExerciseTime();

                OnExerciseAdded?.Invoke(this, new VisitRxEventArgs(ListForEvent));
            }
        }

        /// <summary>
        /// A protocol name that matches an existing one, ignoring case, is refused with a message
        /// and returns false. Entries with ExerciseID 0 and a non-empty description either reuse a
        /// location exercise with the same description, ignoring case, or get a new master exercise
        /// with their details; the ExerciseID written back changes the caller's objects.
        /// </summary>
        public bool AddNewProtocol(string Description, int RegionID, List<ProtocolExercise> ExList)
        {
            if (ProtocolList.Where(x => x.Description.ToLower() == Description.ToLower()).Any())
            {
                Methods.DisplayMsg($"'{Description}' already exists.", "Exercise Protocols", false);
                return false;
            }

            bool LocUpdated = false;
            int ID;

            using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
            {
                foreach (var r in ExList.Where(x => x.ExerciseID == 0 && x.Description.Length > 0))
                {
                    var found = GetAvailableExerciseList(false).Where(e => e.Description.ToLower() == r.Description.ToLower());

                    if (found.Any())
                    {
                        r.ExerciseID = found.First().ID;
                    }
                    else
                    {
                        r.ExerciseID = bp.InsertExercise(r.Description);
                        bp.UpdateExerciseDetail(r.ExerciseID, r.Laterality, r.Sets, r.Reps, r.Weight, r.Rest, r.MinSet,"");
                        LocUpdated = true;
                    }
                }

                // The protocol is stored with the current user's login, and then its exercises are
                // stored against the new ID.
                ID = bp.InsertProtocol(RegionID, Description, Data.UserLogin);

                bp.InsertProtocolExerciseList(ID, ExList);
            }

            // The exercise cache is reloaded only when new master exercises were created;
            // protocols and protocol exercises are always reloaded so the add-exercise view shows
            // the new protocol.
            if (LocUpdated) MyLoc.LoadExerciseList();

            MyLoc.LoadProtocolList();
            MyLoc.LoadProtocolExerciseList();

            View.RefreshAddExercise();

            return true;
        }

        /// <summary>
        /// Case-insensitive substring match over the filtered available list, with duplicate
        /// descriptions in the result dropped. Example: "curl" finds "Bicep Curl" and "Hamstring
        /// Curl". Empty text matches every available exercise, since Contains("") is true.
        /// </summary>
        public List<Exercise> GetExerciseSearchList(string SearchText)
        {
            List<Exercise> list = new List<Exercise>();

            foreach (var x in GetAvailableExerciseList())
            {
                if (x.Description.ToLower().Contains(SearchText.ToLower())
                    && !ExerciseList.Where(y => y.Description.ToLower() == x.Description.ToLower()).Any()
                    && ! list.Where(y=>y.Description.ToLower() == x.Description.ToLower()).Any())
                {
                    list.Add(x);
                }
            }

            return list;
        }

        /// <summary>
        /// Matches against RxID, not the visit row ID, and returns "" when no exercise matches.
        /// </summary>
        private string GetExerciseDescription(int ID)
        {
            var found = ExerciseList.Where(x => x.RxID == ID);

            if (!found.Any()) return "";

            return found.First().Description;
        }

        /// <summary>
        /// Per-presenter cache keyed by ExerciseID. An exercise whose lookup returns no images adds
        /// nothing, so it is fetched from the database again on each call.
        /// </summary>
        private List<ExerciseImage> GetExerciseImageList(int ExerciseID)
        {
            if (ExerciseImageList is null) ExerciseImageList = new List<ExerciseImage>();

            var found = ExerciseImageList.Where(x => x.ExerciseID == ExerciseID);

            if (found.Any()) return found.ToList();

            using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
            {
                List<ExerciseImage> list = bp.GetExerciseImageList(ExerciseID);

                ExerciseImageList.AddRange(list);

                return list;
            }
        }

        /// <summary>
        /// Opens a modal notes dialog, sized 20 wider and 50 taller than the notes view. It returns
        /// the edited text only when the notes presenter reports a save, otherwise the original
        /// note; the view, presenter and form are all disposed on return.
        /// </summary>
        public string EditNote(string note,int max_length,string type,string region,string title,string prompt)
        {
            using (NotesView view = new NotesView())
            {
                using(NotesPresenter presenter = new NotesPresenter(view, new MicroNotesParm(type, region, title)))
                {
                    presenter.LoadData(prompt, note, false, max_length);

                    using (ControlForm form = new ControlForm())
                    {
                        form.Width = view.Width + 20;
                        form.Height = view.Height + 50;
                        form.AddControl(view, "", true);

                        form.ShowDialog();

                        if (presenter.NoteSaved)
                        {
                            return view.Value;
                        }
                        else
                        {
                            return note;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// These overloads and the two that follow forward unchanged to Data or Formatting.
        /// </summary>
        public int GetTimeInSeconds(string time, string sets,bool laterality,string side)
        {
            return Data.GetTimeInSeconds(time, sets, laterality, side);
        }

        public int GetTimeInSeconds(string time, int sets)
        {
            return Data.GetTimeInSeconds(time, sets);
        }

        public int GetTimeInSeconds(VisitRx value)
        {
            return Data.GetTimeInSeconds(value);
        }

        public bool IsSpecialTraction(int ModalityID)
        {
            return Data.IsSpecialTraction(ModalityID);
        }

        public string GetSpecialTractionText(string value)
        {
            return Formatting.GetSpecialTractionText(value);
        }

        public string ModalityLoc(string value)
        {
            return Formatting.ModalityLoc(value);
        }


        /// <summary>
        /// When the visit document is already signed and any charge changed, a summary is built and
        /// the user must confirm. A refusal, or empty initials after asking the view and then
        /// prompting, returns before anything is signed or written.
        /// </summary>
        public void ResumeCheckVisitBilling(List<VisitCharge> chg_list, List<VisitCharge> added, List<VisitCharge> removed, List<VisitCharge> units)
        {
            string msg = "";
            
            List<string> ModifiedCptCodes = new List<string>();

            var patientStatus = Data.GetPatientVisitStatus(PatientCaseID, VisitDate);

            if (patientStatus.DocumentSigned)
            {
                if (added.Count > 0 || removed.Count > 0 || units.Count > 0)
                {
                    msg = "Approved billing has been modified for this visit:\r\n\r\n";

                    foreach (VisitCharge chg in added)
                    {
                        // Pluralizes by unit count: a removed charge of 3 units reads "Removed
                        // <code>, 3 units", while 1 unit reads "1 unit".
                        msg += string.Format("Added {0}, {1} unit{2}\r\n", chg.CptCode, chg.Units, (chg.Units == 1) ? "" : "s");
                    }

                    foreach (VisitCharge chg in removed)
                    {
                        msg += string.Format("Removed {0}, {1} unit{2}\r\n", chg.CptCode, chg.Units, (chg.Units == 1) ? "" : "s");

                        // Only codes from removed charges are collected; they drive the delete
                        // loop below.
                        if (!ModifiedCptCodes.Contains(chg.CptCode)) ModifiedCptCodes.Add(chg.CptCode);
                    }

                    foreach (VisitCharge chg in units)
                    {
                        msg += string.Format("Number of units for {0} changed to {1}\r\n", chg.CptCode, chg.Units);
                    }

                    msg += "\r\nAre you certain you wish to sign off on this record?";
                }
            }

            if (msg.Length > 0)
            {
                if (!Methods.GetYesNo(msg, "Therapy Log", false)) return;
            }

            
            string initials = View.Initials;

            if(initials.Length == 0) initials = Methods.GetInitials("Initials", "Please enter your initials");

            if (initials.Length == 0) return;

            // Signing is requested before any charge is written, so the charge edits below run
            // after the sign event's subscribers.
            SignTherapyLog(initials);
 
            if (patientStatus.DocumentSigned)
            {
                using (VisitBp bp = new VisitBp(Data.ConnectionString))
                {
                    if (patientStatus.ChargeGroupID > 0)
                    {
                        if(added.Count > 0||removed.Count>0||units.Count>0)
                        {
                            foreach (VisitCharge value in added)
                            {
                                // Each added charge is inserted into the charge group and appended
                                // to chg_list with its new ID.
                                chg_list.Add(new VisitCharge(bp.InsertVisitCharge(patientStatus.ChargeGroupID, value), value.CptCode));
                            }

                            if (removed.Count > 0)
                            {
                                // Walks backwards so RemoveAt does not shift unvisited items.
                                // Every charge whose code appears among the removed codes is
                                // deleted, including ones with that code just inserted above.
                                for (int i = chg_list.Count - 1; i >= 0; i--)
                                {
                                    if(ModifiedCptCodes.Contains(chg_list[i].CptCode))
                                    {
                                        bp.DeleteCharge(chg_list[i].ID);
                                        chg_list.RemoveAt(i);
                                    }
                                }
                            }

                            foreach (VisitCharge chg in units)
                            {
                                bp.UpdateChargeUnits(chg.ID, chg.Units);
                            }
                        }
                    }

                    // An open charge group is marked complete for the treating provider, whether
                    // or not charges changed.
                    if (patientStatus.ChargeGroupID > 0 && !patientStatus.ChargeGroupComplete)
                    {
                        bp.UpdateChargeGroup(patientStatus.ChargeGroupID, patientStatus.TreatProvID, true);
                    }
                }

                if (patientStatus.DocumentID > 0)
                {
                    if (added.Count > 0 || removed.Count > 0 || units.Count > 0)
                    {
                        OnReplaceProcedureHtml?.Invoke(this, new TherapyLogEventArgs(Data.LocationID, TherapyLogID, patientStatus.DocumentID, patientStatus.VisitID));
                    }
                    else
                    {
                        OnReplaceTherapyStamp?.Invoke(this, new TherapyLogEventArgs(Data.LocationID, TherapyLogID, patientStatus.DocumentID, patientStatus.VisitID,TherapyLog));
                    }
                }
            }

            // Completion and the view reload run on every path that got past the initials check,
            // signed document or not.
            OnTherapyCompleted?.Invoke(this, EventArgs.Empty);

            ReloadTherapyLog();
        }

        /// <summary>
        /// Ensures a log row, then raises the event with the initials; the signature itself is not
        /// written in this class.
        /// </summary>
        public void SignTherapyLog(string initials)
        {
            CheckRecord();

            OnSignTherapyLog?.Invoke(this, new TextEventArgs(initials));
        }

        /// <summary>
        /// Unsigns in the database with the user login and visit, then clears the local sign fields
        /// so IsReadOnly and Signed turn false before the view reloads.
        /// </summary>
        public void UnsignLog()
        {
            using (TherapyLogBp bp = new TherapyLogBp(Data.ConnectionString))
            {
                bp.UnsignTherapyLog(TherapyLogID, Data.UserLogin, VisitID);
            }

            TherapyLog.Signed = false;
            TherapyLog.SignText = "";
            TherapyLog.DateSigned = null;

            ReloadTherapyLog();

            OnTherapyCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Resets the log in the database and reloads the history lists; ModalityList and
        /// ExerciseList are not reloaded here.
        /// </summary>
        public void ResetLog()
        {
            Data.ResetTherapyLog(TherapyLogID);

            GetData();

            ReloadTherapyLog();

            OnTherapyCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// One entry per exercise in ordinal order. Image ordinal 1 supplies the start instructions
        /// and URL, and ordinal 2 the movement ones, using the first of each or "" when missing;
        /// images are looked up by RxID.
        /// </summary>
        public List<ExerciseWithImage> GetPrintData()
        {
            List<ExerciseWithImage> list = new List<ExerciseWithImage>();

            foreach (var value in ExerciseList.OrderBy(x => x.Ordinal))
            {
                var StartImageList = GetExerciseImageList(value.RxID).Where(x => x.Ordinal == 1);
                var MovementImageList = GetExerciseImageList(value.RxID).Where(x => x.Ordinal == 2);

                ExerciseWithImage exercise = new ExerciseWithImage()
                {
                    Ordinal = value.Ordinal,
                    Description = value.Description,
                    Side = value.Side,
                    Sets = value.Sets,
                    MinSet = value.MinSet,
                    Reps = value.Reps,
                    Weight = value.Weight,
                    Rest = value.Rest,
                    Notes = value.Notes,
                    //Exercise Start
                    Start = (StartImageList.Any()) ? StartImageList.First().Instructions : "",
                    StartUrl = (StartImageList.Any()) ? StartImageList.First().Url : "",
                    //Exercise Movement
                    Movement = (MovementImageList.Any()) ? MovementImageList.First().Instructions : "",
                    MovementUrl = (MovementImageList.Any()) ? MovementImageList.First().Url : ""
                };

                list.Add(exercise);
            }

            return list;

        }
        #endregion

        #region View Events
        private void View_OnDesktopPopup(object sender, DesktopPopupEventArgs e)
        {
            OnDesktopPopup?.Invoke(this, e);
        }

        /// <summary>
        /// Returns when the notes did not change; otherwise it ensures a log row, then updates
        /// memory, the database and the parent, in that order.
        /// </summary>
        private void View_OnUpdateLogNotes(object sender, TextEventArgs e)
        {
            if (TherapyLog.Notes == e.Value) return;

            CheckRecord();

            TherapyLog.Notes = e.Value;

            Data.UpdateTherapyLogNotes(TherapyLogID, e.Value);

            OnTherapyLogNotesUpdated?.Invoke(this, new TextEventArgs(e.Value));
        }

        /// <summary>
        /// Pause and stop act on the current log ID without CheckRecord, then refresh and signal
        /// the clock change.
        /// </summary>
        private void View_OnPause(object sender, EventArgs e)
        {
            PauseLog();

            RefreshTherapyLog();

            OnClockOp?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// An empty StartTime means the clock never ran, so it starts; otherwise the call resumes a
        /// paused log.
        /// </summary>
        private void View_OnStart(object sender, EventArgs e)
        {
            CheckRecord();

            if (TherapyLog.StartTime.Length == 0)
            {
                StartLog();
            }
            else
            {
                ResumeLog();
            }

            RefreshTherapyLog();

            OnClockOp?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnStop(object sender, EventArgs e)
        {
            StopLog();

            RefreshTherapyLog();

            OnClockOp?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnShowAddExercise(object sender, EventArgs e)
        {
            OnShowAddExercise?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Batches flagged AtHome go to HomeExercisePresenter, which exists only when ShowAtHome
        /// was set; the rest go to the visit.
        /// </summary>
        private void View_OnAddExercises(object sender, ProtocolExerciseEventArgs e)
        {
            if (e.AtHome)
            {
                HomeExercisePresenter.AddExercises(e.Values);
            }
            else
            {
                AddExercises(e.Values);
            }

        }

        private void View_OnAddExercise(object sender, ProtocolExerciseEventArgs e)
        {
            AddExercise(e.Value);
        }

        /// <summary>
        /// Returns when the exercise ID is unknown. It reuses the case's home exercise record, or
        /// creates one dated today by the user's clock, then appends a detail copied from the
        /// exercise's default values.
        /// </summary>
        private void View_OnAddToHomeExercises(object sender, IntEventArgs e)
        {
            using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
            {
                Exercise exercise = bp.GetExercise(e.Value);

                if (exercise is null) return;

                int homeExID = bp.GetHomeExerciseID(this.PatientCaseID);

                if(homeExID == 0)
                {
                    homeExID = bp.InsertHomeExercise(this.PatientCaseID, TheUser.CurrentTime.Date, "");
                }

                bp.InsertHomeExerciseDetail(homeExID, 0, exercise.ID, exercise.Description, exercise.Sets, exercise.Reps, exercise.Weight, exercise.Rest, exercise.Laterality, exercise.Side, exercise.MinSet, "");

            }
        }

        /// <summary>
        /// Single mode, with ID above 0, writes only an actual change and returns without
        /// recomputing totals. Batch mode switches to one visit-wide update when every value is
        /// true or every value is false; an empty Values list passes the first test, so it marks
        /// all exercises performed.
        /// </summary>
        private void View_OnUpdateExercisePerformed(object sender, BoolEventArgs e)
        {
            if(e.ID > 0)
            {
                foreach (VisitRx rx in ExerciseList)
                {
                    if (rx.ID == e.ID)
                    {
                        if (rx.Performed == e.Value) break;

                        rx.Performed = e.Value;

                        Data.UpdateVisitRxPerformed(rx.ID, rx.Performed);

                        OnExercisePerformed?.Invoke(this, new BoolEventArgs(e.Value, e.ID));

                        break;
                    }
                }
                return;
            }

            if (e.Values == null) return;

            if (!e.Values.Where(x => x.Value == false).Any())
            {
                UpdateExercisePerformedAll(true);
                return;
            }

            if (!e.Values.Where(x => x.Value == true).Any())
            {
                UpdateExercisePerformedAll(false);
                return;
            }

            // Mixed batch, for example {1: true, 2: false}: each listed exercise is written and
            // announced only when its flag differs, and then the total is recomputed once.
            foreach (IdAndBool value in e.Values)
            {
                foreach (VisitRx rx in ExerciseList)
                {
                    if (rx.ID == value.ID)
                    {
                        if (rx.Performed != value.Value)
                        {
                            rx.Performed = value.Value;

                            Data.UpdateVisitRxPerformed(rx.ID, rx.Performed);

                            OnExercisePerformed?.Invoke(this, new BoolEventArgs(rx.Performed, rx.ID));

                        }
                        break;
                    }
                }
            }

            RefreshTherapyLogTime();
        }

        /// <summary>
        /// Sets the property whose name equals e.Field on the matching exercise through reflection.
        /// PropertyInfo.SetValue throws when the value type does not fit, and an unknown field name
        /// changes nothing in memory.
        /// </summary>
        private void View_OnUpdateExercise(object sender, DataValueEventArgs e)
        {
            foreach (var r in ExerciseList)
            {
                if (r.ID == e.ID)
                {
                    PropertyInfo[] pi = r.GetType().GetProperties();

                    foreach (PropertyInfo field in pi)
                    {
                        if (field.Name == e.Field)
                        {
                            field.SetValue(r, e.Value);
                            break;
                        }
                    }
                    break;
                }
            }

            // Only a change to "Sets" recomputes exercise time; the field is then written to the
            // database by name, and the event is raised for the updated item.
            if (e.Field == "Sets") UpdateExerciseTime();

            Data.UpdateVisitRxField(e.ID, e.Field, e.Value);

            foreach (var r in ExerciseList)
            {
                if (r.ID == e.ID)
                {
                    OnExerciseUpdated?.Invoke(this, new VisitRxEventArgs(r));
                    break;
                }
            }
        }

        /// <summary>
        /// The break after Remove is required so the foreach does not continue over a changed list;
        /// the database delete and event run even without a local match.
        /// </summary>
        private void View_OnDeleteExercise(object sender, IdEventArgs e)
        {
            foreach (var rx in ExerciseList)
            {
                if (rx.ID == e.ID)
                {
                    ExerciseList.Remove(rx);
                    break;
                }
            }

            Data.DeleteVisitRx(e.ID);

            View.ReloadExercise(true);

            UpdateExerciseTime();

            OnExerciseDeleted?.Invoke(this, new IdEventArgs(e.ID));
        }

        /// <summary>
        /// Backwards removal keeps indexes valid; only unperformed exercises leave the in-memory
        /// list, while the database call is made for the whole visit.
        /// </summary>
        private void View_OnClearAllExercises(object sender, EventArgs e)
        {
            for (int i = ExerciseList.Count - 1; i >= 0; i--)
            {
                if(! ExerciseList[i].Performed) ExerciseList.RemoveAt(i);
            }

            Data.ClearVisitRx(VisitID);

            View.ReloadExercise(true);

            UpdateExerciseTime();

            OnAllExercisesCleared?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnDisplayExerciseImage(object sender, IdEventArgs e)
        {
            DisplayExerciseImage(e.ID);
        }

        private void View_OnExerciseOrdinalChanged(object sender, IdAndIntEventArgs e)
        {
            //views exercise grid is now sorted so all we need to do is update the db and refresh the exiercise list
            using (VisitBp bp = new VisitBp(Data.ConnectionString))
            {
                bp.UpdateVisitRxOrdinals(e.Values);
            }

            // Exercises not named in e.Values keep their old ordinal.
            foreach (var item in ExerciseList)
            {
                var found = e.Values.Where(x => x.ID == item.ID);

                if (found.Any())
                {
                    item.Ordinal = found.First().Value;
                }
            }

            OnRefreshExercises?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnExerciseSearch(object sender, TextEventArgs e)
        {
            View.LoadAddExerciseData(GetExerciseSearchList(e.Value));
        }

        private void View_OnUpdateExTime(object sender, IntEventArgs e)
        {
            UpdateExTime(e.Value);
        }

        private void View_OnUpdateExNotes(object sender, TextEventArgs e)
        {
            UpdateExNotes(e.Value);
        }

        private void View_OnShowAddModality(object sender, EventArgs e)
        {
            OnShowAddModality?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnAddModality(object sender, ModalityEventArgs e)
        {
            AddModality(e.Value);    
        }

        /// <summary>
        /// Always writes to the database, even when the flag is unchanged; the event is raised only
        /// when the ID is in the list, and the total is recomputed either way.
        /// </summary>
        public void UpdateModalityPerformed(int ID, bool Value)
        {
            foreach (VisitModality vm in ModalityList)
            {
                if (vm.ID == ID)
                {
                    vm.Performed = Value;
                    break;
                }
            }

            Data.UpdateVisitModalityPerformed(ID, Value);

            foreach (VisitModality vm in ModalityList)
            {
                if (vm.ID == ID)
                {
                    OnModalityPerformed?.Invoke(this, new BoolEventArgs(Value,ID));
                    break;
                }
            }

            RefreshTherapyLogTime();
        }

        /// <summary>
        /// Same rule as the exercise version: one visit-wide write and event, only when some
        /// modality actually changed.
        /// </summary>
        private void UpdateModalityPerformedAll(bool value)
        {
            bool Update = false;

            foreach (VisitModality item in ModalityList)
            {
                if (item.Performed != value)
                {
                    item.Performed = value;
                    Update = true;
                }
            }

            if (Update)
            {
                Data.UpdateVisitModalityPerformedAll(VisitID, value);

                OnModalityPerformedAll?.Invoke(this, new BoolEventArgs(value));

                RefreshTherapyLogTime();
            }
        }

        /// <summary>
        /// Same three modes as the exercise handler. The single-item path returns before
        /// RefreshTherapyLogTime, so TotalMinutes is not recomputed there even though performed
        /// minutes count toward it.
        /// </summary>
        private void View_OnUpdateModalityPerformed(object sender, BoolEventArgs e)
        {
            if(e.ID > 0)
            {
                foreach (VisitModality vm in ModalityList)
                {
                    if (vm.ID == e.ID)
                    {
                        if (vm.Performed == e.Value) break;

                        vm.Performed = e.Value;

                        Data.UpdateVisitModalityPerformed(vm.ID, vm.Performed);

                        OnModalityPerformed?.Invoke(this, new BoolEventArgs(e.Value,e.ID));

                        break;
                    }
                }
                return;
            }

            if (e.Values == null) return;

            if (!e.Values.Where(x => x.Value == false).Any())
            {
                UpdateModalityPerformedAll(true);
                return;
            }
            
            if(!e.Values.Where(x=>x.Value == true).Any())
            {
                UpdateModalityPerformedAll(false);
                return;
            }

            foreach (IdAndBool value in e.Values)
            {
                foreach (VisitModality vm in ModalityList)
                {
                    if (vm.ID == value.ID)
                    {
                        if (vm.Performed != value.Value)
                        {
                            vm.Performed = value.Value;

                            Data.UpdateVisitModalityPerformed(vm.ID, vm.Performed);

                            OnModalityPerformed?.Invoke(this, new BoolEventArgs(vm.Performed, vm.ID));

                        }
                        break;
                    }
                }
            }

            RefreshTherapyLogTime();
        }

        /// <summary>
        /// Reflection sets the named property as in the exercise handler; the database is written
        /// only for a positive ID, and the event goes out when a local item matches.
        /// </summary>
        private void View_OnUpdateModality(object sender, DataValueEventArgs e)
        {
            foreach (var m in ModalityList)
            {
                if (m.ID == e.ID)
                {
                    PropertyInfo[] pi = m.GetType().GetProperties();

                    foreach (PropertyInfo field in pi)
                    {
                        if (field.Name == e.Field)
                        {
                            field.SetValue(m, e.Value);
                            break;
                        }
                    }
                    break;
                }
            }

            if(e.ID>0)Data.UpdateVisitModalityField(e.ID, e.Field, e.Value);

            foreach (var m in ModalityList)
            {
                if (m.ID == e.ID)
                {
                    OnModalityUpdated?.Invoke(this, new VisitModalityEventArgs(m));
                    break;
                }
            }
        }

        private void View_OnDeleteModality(object sender, IdEventArgs e)
        {
            DeleteModality(e.ID);
        }

        private void View_OnEditModality(object sender, IdEventArgs e)
        {
            EditModality(e.ID);
        }

        /// <summary>
        /// Ensures a log row, then lets Data check the log against both lists. The computed totals
        /// and performed state are copied onto the event args so the view can read them after the
        /// call.
        /// </summary>
        public void View_OnTimeCheck(object sender,TherapyLogTimeCheckEventArgs e)
        {
            bool Alert = false;
            int TotalTime = 0;
            int ActiveTime = 0;
            bool Performed = false;

            CheckRecord();

            e.TimeOk = Data.TherapyLogTimeCheck(TherapyLog, ModalityList, ExerciseList, ref TotalTime, ref ActiveTime, ref Performed, ref Alert);

            e.TotalTime = TotalTime;
            e.ActiveTime = ActiveTime;
            e.Performed = Performed;

            if (Alert)
            {
                OnTimeAlert?.Invoke(this, new IdEventArgs(TherapyLogID));
            }
            if (e.TimeOk)
            {
                OnTimeOk?.Invoke(this, new IdEventArgs(TherapyLogID));
            }

        }

        private void View_OnResetLog(object sender, EventArgs e)
        {
            ResetLog();
        }

        private void View_OnUnsignLog(object sender, EventArgs e)
        {
            UnsignLog();
        }

        /// <summary>
        /// Returns when both timestamps are unchanged; otherwise it ensures a log row, updates
        /// memory and then the database, and refreshes the display and clock state.
        /// </summary>
        private void View_OnUpdateTime(object sender, TimeRangeEventArgs e)
        {
            if (TherapyLog.StartTimeStamp == e.StartTime && TherapyLog.EndTimeStamp == e.EndTime) return;

            CheckRecord();

            TherapyLog.StartTimeStamp = e.StartTime;
            TherapyLog.EndTimeStamp = e.EndTime;

            using (TherapyLogBp bp = new TherapyLogBp(Data.ConnectionString))
            {
                bp.UpdateTherapyLogTime(TherapyLogID, e.StartTime, e.EndTime);
            }

            RefreshTherapyLog();

            OnClockOp?.Invoke(this, EventArgs.Empty);

        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Guards against disposing Data and the views a second time.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// The disposing argument is not consulted; on the first call the data connection, the view
        /// and any live image view are disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                Data.Dispose();

                if (!View.IsDisposed) View.Dispose();

                if (imageView is not null && !imageView.IsDisposed) imageView.Dispose();

                disposedValue = true;
            }
        }

        /// <summary>
        /// Public entry that runs the guarded cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
