/*
 * Keeps one treatment plan's modality and exercise lists in step with the database and with the
 * TpTherapyView that edits them. The constructor subscribes to the view's events, but LoadData
 * must run before any list member is used, because it supplies the plan ID and the two lists. Most
 * edits follow the same path: change the in-memory entry, write it through a short-lived TpBp,
 * reload the view, then raise one of this class's events for outside listeners. Exercise edits
 * that affect duration also recompute the plan's total exercise minutes (ExTime), save them and
 * push them to the view. Exercise images are cached per exercise and shown in a peek popup with
 * its own view and presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using CydeVo;
using ZendeTor;
using NorroTra.Model;

using CydeVo.Model;
using NorroTra.Modules.Notes;


namespace NorroTra.Modules.Therapy
{
    /// <summary>
    /// Implements ITherapyDataPresenter over a single TpTherapyView. It owns that view, its own
    /// UserData connection and any image popup, and releases them in Dispose.
    /// </summary>
    public class TpTherapyDataPresenter : IDisposable, ITherapyDataPresenter
    {
        /// <summary>
        /// Re-raised unchanged from the view's event of the same name, so listeners never subscribe
        /// to the view directly.
        /// </summary>
        public event EventHandler<DesktopPopupEventArgs> OnDesktopPopup;

        /// <summary>
        /// The update, delete and cleared events below are raised only after the local list and the
        /// database row have both been changed, so handlers read the new state.
        /// </summary>
        public event EventHandler OnShowAddModality;
        public event EventHandler OnShowAddExercise;
        public event EventHandler<VisitModalityEventArgs> OnEditModality;
        public event EventHandler<VisitRxEventArgs> OnExerciseUpdated;
        public event EventHandler<IntEventArgs> OnExerciseDeleted;
        public event EventHandler OnAllExercisesCleared;
        public event EventHandler<VisitModalityEventArgs> OnModalityUpdated;
        public event EventHandler<IntEventArgs> OnModalityDeleted;
        public event EventHandler<IntEventArgs> OnUpdateExTime;
        public event EventHandler<TextEventArgs> OnUpdateExNotes;
        public event EventHandler<BoolEventArgs> OnUpdateGroupEx;
        public event EventHandler<TextEventArgs> OnExerciseGoalSelected;
        public event EventHandler<TextEventArgs> OnExerciseGoalDeselected;
        public event EventHandler OnDisplayReport;
        public event EventHandler OnRefreshExercises;
        public event EventHandler OnComplete;

        /// <summary>
        /// Built from the signed-in user's connection string in the constructor and disposed with
        /// this presenter; each TpBp, ExerciseBp and VisitBp opened here reuses its
        /// ConnectionString.
        /// </summary>
        public IUserData Data { get; }
        private TpTherapyView View { get; }

        /// <summary>
        /// Both read Constants.TheUser again on each access, so exercise, protocol and region
        /// catalogs come from whatever location that user currently has.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        /// <summary>
        /// Read once in the constructor from a system parameter. HomeExercisePresenter is created
        /// in LoadData only when this is true, and stays null otherwise.
        /// </summary>
        public bool ShowAtHome { get; private set; }

        public HomeExercisePresenter HomeExercisePresenter { get; private set; }
        private TherapyImagePresenter imagePresenter;
        private TherapyImageView imageView;

        /// <summary>
        /// Set only by LoadData; every plan-level insert, update and clear below is keyed on it.
        /// </summary>
        private int TpID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientID { get; private set; }
        public string PatientName { get; set; }

        /// <summary>
        /// Fixed values, so this presenter always presents the plan as enabled and editable.
        /// </summary>
        public bool LogIsEnabled => true;
        public bool IsEnabled => true;
        public bool IsReadOnly => false;
        public DateTime VisitDate { get; set; }
        public string ExNotes { get; set; }
        public bool GroupEx { get; set; }
        public int ExTime { get; set; }
        /// <summary>
        /// Queries the location on each get; nothing is cached here.
        /// </summary>
        public List<IdAndValue> ExerciseWeights => TheUser.Location.GetExerciseWeights();

        /// <summary>
        /// LoadData stores the caller's lists themselves, not copies, so every add, remove and
        /// field change made here is also seen by whoever passed them in.
        /// </summary>
        public List<VisitModality> ModalityList { get; set; }
        public List<VisitRx> ExerciseList { get; set; }
        /// <summary>
        /// Images cached across calls to GetExerciseImageList; stays null until the first lookup.
        /// </summary>
        private List<ExerciseImage> ExerciseImageList { get; set; }
        public List<VisitRx> ExerciseHistory { get; private set; }
        public List<VisitModality> ModalityHistory { get; private set; }
        public string ModalityListTitle => "Therapeutic Modalities";
        public string ExerciseListTitle => "Therapeutic Exercises";

        /// <summary>
        /// The full modality catalog, fetched from Data on first use of AvailableModalityList and
        /// reused afterwards.
        /// </summary>
        private List<Modality> Modality_List { get; set; }
        /// <summary>
        /// Rebuilt on each get from the cached catalog. Keeps only modalities marked Display that
        /// are not already on the plan; if the plan holds a VisitModality with ModalityID 7,
        /// catalog entry 7 is left out.
        /// </summary>
        public List<Modality> AvailableModalityList
        {
            get
            {
                if (Modality_List == null)
                {
                    Modality_List = Data.GetModalityList(false);
                }
                List<Modality> list = new List<Modality>();
                foreach (Modality modality in Modality_List)
                {
                    if (modality.Display && !ModalityList.Where(x => x.ModalityID == modality.ID).Any())
                    {
                        list.Add(modality);
                    }
                }
                return list;
            }
        }
        /// <summary>
        /// With filter off, returns the location's own list. With filter on, drops protocol
        /// exercises whose ProtocolID and Description both equal an existing row's RxProtocolID and
        /// Description; this Description test is case-sensitive.
        /// </summary>
        public List<ProtocolExercise> GetProtocolExerciseList(bool filter = true)
        {
            if (!filter)
            {
                return MyLoc.ProtocolExerciseList;
            }
            List<ProtocolExercise> list = new List<ProtocolExercise>();
            foreach (ProtocolExercise item in MyLoc.ProtocolExerciseList)
            {
                if (!ExerciseList.Where(x => x.RxProtocolID == item.ProtocolID && x.Description == item.Description).Any())
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// With filter on, an exercise is hidden when any plan row has the same description
        /// ignoring case, so catalog "Bridge" is dropped when the plan holds "bridge".
        /// </summary>
        public List<Exercise> GetAvailableExerciseList(bool filter = true)
        {
            if (!filter)
            {
                return MyLoc.ExerciseList;
            }
            List<Exercise> list = new List<Exercise>();
            foreach (Exercise item in MyLoc.ExerciseList)
            {
                if (!ExerciseList.Where(x => x.Description.ToLower() == item.Description.ToLower()).Any())
                {
                    list.Add(item);
                }
            }
            return list;
        }
        /// <summary>
        /// Read through to the location on each access; ProtocolList calls GetProtocolList every
        /// time it is read.
        /// </summary>
        public List<Region> RegionList => MyLoc.RegionListForExercises;
        public List<Protocol> ProtocolList => MyLoc.GetProtocolList(true, TheUser.IsHsWorx);
        public List<ExerciseRegion> ExerciseRegionList => MyLoc.ExerciseRegionList;

        /// <summary>
        /// Leaves ModalityList, ExerciseList and TpID unset; they stay null or zero until LoadData
        /// runs.
        /// </summary>
        public TpTherapyDataPresenter(TpTherapyView view)
        {
            Data = new UserData(Constants.TheUser.ConnectionString);
            View = view;

            ExNotes = "";

            PatientName = "";
            ModalityHistory = new List<VisitModality>();
            ExerciseHistory = new List<VisitRx>();

            ShowAtHome = Data.CheckSysParm("ShowAtHomeExercises");

            // The view is the only source of these events; each handler below either acts on the
            // plan or forwards the event outward.
            View.OnDesktopPopup += View_OnDesktopPopup;
            View.OnUpdateExercise += View_OnUpdateExercise;
            View.OnDeleteExercise += View_OnDeleteExercise;
            View.OnUpdateExTime += View_OnUpdateExTime;
            View.OnUpdateExNotes += View_OnUpdateExNotes;
            View.OnClearAllExercises += View_OnClearAllExercises;
            View.OnUpdateModality += View_OnUpdateModality;
            View.OnDeleteModality += View_OnDeleteModality;
            View.OnEditModality += View_OnEditModality;
            View.OnShowAddModality += View_OnShowAddModality;
            View.OnShowAddExercise += View_OnShowAddExercise;
            View.OnAddModality += View_OnAddModality;
            View.OnAddExercise += View_OnAddExercise;
            View.OnAddExercises += View_OnAddExercises;
            View.OnExerciseSearch += View_OnExerciseSearch;
            View.OnComplete += View_OnComplete;
            View.OnExerciseGoalSelected += View_OnExerciseGoalSelected;
            View.OnExerciseGoalDeselected += View_OnExerciseGoalDeselected;
            View.OnDisplayExerciseImage += View_OnDisplayExerciseImage;
            View.OnExerciseOrdinalChanged += View_OnExerciseOrdinalChanged;
            View.OnDisplayReport += View_OnDisplayReport;
        }

        public List<Room> GetRoomList()
        {
            return TheUser.Location.GetRooms();
        }

        /// <summary>
        /// With IncludeSelect, a leading ID 0 placeholder carries the count of protocol exercises
        /// not yet on the plan and the total protocol count. Each region's Protocols is written
        /// onto the Region objects in the location's list, so the counts persist there: protocols
        /// in regions 1, 1 and 2 give region 1 a count of 2.
        /// </summary>
        public List<Region> GetRegionList(bool IncludeSelect = true)
        {
            List<Region> list = new List<Region>();
            if (IncludeSelect)
            {
                list.Add(new Region(0, "Select a Body Region", 0, true)
                {
                    Count = GetProtocolExerciseList().Count,
                    Protocols = ProtocolList.Count,
                });
            }
            foreach (Region region in RegionList)
            {
                region.Protocols = ProtocolList.Where(x => x.RegionID == region.ID).Count();
                list.Add(region);
            }
            return list;
        }

        /// <summary>
        /// One more than the highest ordinal present, not the count; ordinals 2 and 5 give 6, and
        /// gaps are never reused. An empty list starts at 1.
        /// </summary>
        private int NextExerciseOrdinal()
        {
            return ExerciseList.Count == 0 ? 1 : ExerciseList.Max(x => x.Ordinal) + 1;
        }

        /// <summary>
        /// Writes GroupEx as its bool text ("True" or "False") under the plan's "GroupEx" value,
        /// then tells listeners the new flag.
        /// </summary>
        private void UpdateGroupEx()
        {
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                bp.UpdateTpValueByTpID(TpID, "GroupEx", "", GroupEx.ToString());
            }
            OnUpdateGroupEx?.Invoke(this, new BoolEventArgs(GroupEx));
        }

        /// <summary>
        /// Saves ExTime as text under the plan's "ExTime" value, then raises OnUpdateExTime with
        /// the same number.
        /// </summary>
        private void UpdateExTime()
        {
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                bp.UpdateTpValueByTpID(TpID, "ExTime", "", ExTime.ToString());
            }
            OnUpdateExTime?.Invoke(this, new IntEventArgs(ExTime));
        }

        /// <summary>
        /// Saves the notes text as-is under "ExNotes" and then raises OnUpdateExNotes.
        /// </summary>
        private void UpdateExNotes()
        {
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                bp.UpdateTpValueByTpID(TpID, "ExNotes", "", ExNotes);
            }
            OnUpdateExNotes?.Invoke(this, new TextEventArgs(ExNotes));
        }

        /// <summary>
        /// Inserts the modality, then appends the fetched row only if no entry already has the
        /// returned ID, which keeps the list free of duplicates. After the view reloads, listeners
        /// get an Added update and then an edit request for the new entry; when the returned ID is
        /// not positive or the row is not in the list, no edit request is raised.
        /// </summary>
        public void AddModality(Modality value)
        {
            int id;
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                id = bp.InsertTpModality(TpID, value);
                if (!ModalityList.Where(x => x.ID == id).Any())
                {
                    ModalityList.Add(bp.GetTpModality(id));
                }
            }
            View.ReloadModality(true, true);
            foreach (VisitModality modality in ModalityList)
            {
                if (modality.ID == id)
                {
                    OnModalityUpdated?.Invoke(this, new VisitModalityEventArgs(modality) { Added = true });
                    break;
                }
            }
            if (id > 0 && ModalityList.Where(x => x.ID == id).Any())
            {
                OnEditModality?.Invoke(this, new VisitModalityEventArgs(ModalityList.Where(x => x.ID == id).First()));
            }
        }

        /// <summary>
        /// Raises an edit request for the first entry with that ID; an unknown ID raises nothing.
        /// </summary>
        public void EditModality(int ID)
        {
            foreach (VisitModality modality in ModalityList)
            {
                if (modality.ID == ID)
                {
                    OnEditModality?.Invoke(this, new VisitModalityEventArgs(modality));
                    break;
                }
            }
        }

        /// <summary>
        /// The break right after Remove is required, because continuing a foreach over a list that
        /// was just changed throws. The database delete and the event run even when no local entry
        /// matched.
        /// </summary>
        public void DeleteModality(int ID)
        {
            foreach (VisitModality modality in ModalityList)
            {
                if (modality.ID == ID)
                {
                    ModalityList.Remove(modality);
                    break;
                }
            }
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                bp.DeleteTpModality(ID);
            }
            View.ReloadModality(true, false);
            OnModalityDeleted?.Invoke(this, new IntEventArgs(ID));
        }

        /// <summary>
        /// Copies the edited fields onto the listed instance, so views bound to it see them, then
        /// saves them by ID. The update event carries the listed instance, not the argument passed
        /// in.
        /// </summary>
        public void UpdateModality(VisitModality value)
        {
            foreach (VisitModality modality in ModalityList)
            {
                if (modality.ID == value.ID)
                {
                    modality.CptCode = value.CptCode;
                    modality.Units = value.Units;
                    modality.UnitType = value.UnitType;
                    modality.Locations = value.Locations;
                    modality.Value = value.Value;
                    modality.Goals = value.Goals;
                    modality.DoNotBill = value.DoNotBill;
                    modality.Performed = value.Performed;
                    break;
                }
            }
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                bp.UpdateTpModality(value.ID, value.Units, value.UnitType, value.Value, value.Locations, value.CptCode, value.Goals, value.DoNotBill);
            }
            View.ReloadModality(false, false);
            foreach (VisitModality visitModality in ModalityList)
            {
                if (visitModality.ID == value.ID)
                {
                    OnModalityUpdated?.Invoke(this, new VisitModalityEventArgs(visitModality));
                    break;
                }
            }
        }

        /// <summary>
        /// Same sequence as UpdateModality, limited to the DoNotBill flag.
        /// </summary>
        public void UpdateModalityDoNotBill(int id, bool value)
        {
            foreach (VisitModality modality in ModalityList)
            {
                if (modality.ID == id)
                {
                    modality.DoNotBill = value;
                    break;
                }
            }
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                bp.UpdateTpModalityDoNotBill(id, value);
            }
            View.ReloadModality(false, false);
            foreach (VisitModality modality in ModalityList)
            {
                if (modality.ID == id)
                {
                    OnModalityUpdated?.Invoke(this, new VisitModalityEventArgs(modality));
                    break;
                }
            }
        }

        /// <summary>
        /// Returns an empty string when no region has that ID.
        /// </summary>
        public string GetRegionDescription(int id)
        {
            IEnumerable<Region> regions = RegionList.Where(x => x.ID == id);
            if (!regions.Any())
            {
                return "";
            }
            return regions.First().Description;
        }

        /// <summary>
        /// The flip is saved and broadcast at once through UpdateGroupEx.
        /// </summary>
        public void ToggleGroupEx()
        {
            GroupEx = !GroupEx;
            UpdateGroupEx();
        }

        public string GetExerciseModalityDescription()
        {
            if (!GroupEx)
            {
                return "One-on-one";
            }
            return "Group";
        }

        /// <summary>
        /// Adds the new catalog row to the location's cached list as well, so
        /// GetAvailableExerciseList sees it without a reload.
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
        /// Fills defaults before saving: a lateral exercise with no side becomes "B", and a zero
        /// time is worked out from MinSet and Sets. isFirst is taken before the insert so goals are
        /// auto-selected only when the plan had no exercises.
        /// </summary>
        public void AddExercise(ProtocolExercise value)
        {
            int id;
            bool isFirst = ExerciseList.Count == 0;
            if (value.Laterality && value.Side.Length == 0)
            {
                value.Side = "B";
            }
            if (value.TimeInSeconds == 0)
            {
                value.TimeInSeconds = this.GetTimeInSeconds(value.MinSet, value.Sets);
            }
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                // The ordinal is one more than the highest listed, taken before the new row is
                // added. With ordinals 1 to 3 listed, the new one is stored as ordinal 4.
                id = bp.InsertTpRxFromExercise(TpID, NextExerciseOrdinal(), value);
                // Appends the stored row only when its ID is not already listed.
                if (!ExerciseList.Where(x => x.ID == id).Any())
                {
                    ExerciseList.Add(bp.GetTpRx(id));
                }
                // Recomputes time on the last list entry, which is the new row when it was
                // appended just above.
                ExerciseList[ExerciseList.Count - 1].TimeInSeconds = this.GetTimeInSeconds(ExerciseList[ExerciseList.Count - 1]);
            }
            View.ReloadExercise(true);
            if (isFirst)
            {
                View.SelectAllExerciseGoals();
            }
            // Runs after the reload so the total covers the new row, and may save and broadcast a
            // new ExTime.
            this.UpdateExerciseTime();
            foreach (VisitRx rx in ExerciseList)
            {
                if (rx.ID == id)
                {
                    OnExerciseUpdated?.Invoke(this, new VisitRxEventArgs(rx));
                    break;
                }
            }
        }

        /// <summary>
        /// Batch form of AddExercise with the same side and time defaults. After the inserts the
        /// list is cleared and refilled from the database for this plan, so it holds exactly the
        /// stored rows, each with recomputed time. Listeners then get a single update carrying the
        /// whole list.
        /// </summary>
        public void AddExercises(List<ProtocolExercise> values)
        {
            bool x = ExerciseList.Count == 0;
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                foreach (ProtocolExercise value in values)
                {
                    if (value.Laterality && value.Side.Length == 0)
                    {
                        value.Side = "B";
                    }
                    if (value.TimeInSeconds == 0)
                    {
                        value.TimeInSeconds = this.GetTimeInSeconds(value.MinSet, value.Sets);
                    }
                    bp.InsertTpRxFromExercise(TpID, NextExerciseOrdinal(), value);
                }
                ExerciseList.Clear();
                ExerciseList.AddRange(bp.GetTpRxList(TpID).ToList());
            }
            foreach (VisitRx rx in ExerciseList)
            {
                rx.TimeInSeconds = GetTimeInSeconds(rx);
            }
            View.ReloadExercise(true);
            if (x)
            {
                View.SelectAllExerciseGoals();
            }
            this.UpdateExerciseTime();
            OnExerciseUpdated?.Invoke(this, new VisitRxEventArgs(ExerciseList));
        }

        /// <summary>
        /// Sums each row's seconds through Data and converts the total to minutes. ExTime is saved
        /// and broadcast only when that value differs, so a hand-entered time is replaced once the
        /// computed minutes change; the view always gets the current ExTime.
        /// </summary>
        private void UpdateExerciseTime()
        {
            int totalSeconds = 0;
            foreach (VisitRx rx in ExerciseList)
            {
                totalSeconds += Data.GetTimeInSeconds(rx);
            }
            if (ExTime != Data.GetTimeInMinutes(totalSeconds))
            {
                ExTime = Data.GetTimeInMinutes(totalSeconds);
                UpdateExTime();
            }
            View.SetExTime(ExTime);
        }

        /// <summary>
        /// Rejects a protocol whose name matches an existing one ignoring case, with a message and
        /// a false result. Entries with no ExerciseID are tied to a catalog exercise of the same
        /// name or to a newly created one with their details; these IDs are written back into
        /// ExList before it is saved with the protocol.
        /// </summary>
        public bool AddNewProtocol(string Description, int RegionID, List<ProtocolExercise> ExList)
        {
            if (ProtocolList.Where(x => x.Description.ToLower() == Description.ToLower()).Any())
            {
                Methods.DisplayMsg($"'{Description}' already exists.", "Exercise Protocols", false);
                return false;
            }
            bool newExerciseAdded = false;
            using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
            {
                foreach (ProtocolExercise exercise in ExList.Where(x => x.ExerciseID == 0 && x.Description.Length > 0))
                {
                    IEnumerable<Exercise> exercises = GetAvailableExerciseList(false).Where(e => e.Description.ToLower() == exercise.Description.ToLower());
                    if (exercises.Any())
                    {
                        exercise.ExerciseID = exercises.First().ID;
                    }
                    else
                    {
                        exercise.ExerciseID = bp.InsertExercise(exercise.Description);
                        bp.UpdateExerciseDetail(exercise.ExerciseID, exercise.Laterality, exercise.Sets, exercise.Reps, exercise.Weight, exercise.Rest, exercise.MinSet, "");
                        newExerciseAdded = true;
                    }
                }
                int id = bp.InsertProtocol(RegionID, Description, Data.UserLogin);
                bp.InsertProtocolExerciseList(id, ExList);
            }
            // The exercise catalog is reloaded only when something was created; the protocol lists
            // are always reloaded, and the add-exercise panel is refreshed.
            if (newExerciseAdded)
            {
                MyLoc.LoadExerciseList();
            }
            MyLoc.LoadProtocolList();
            MyLoc.LoadProtocolExerciseList();
            View.RefreshAddExercise();
            return true;
        }

        /// <summary>
        /// Case-insensitive substring match over exercises not yet on the plan, keeping the first
        /// of any same-named catalog entries; "press" matches both "Leg Press" and "Bench Press".
        /// </summary>
        public List<Exercise> GetExerciseSearchList(string SearchText)
        {
            List<Exercise> list = new List<Exercise>();
            foreach (Exercise exercise in GetAvailableExerciseList())
            {
                if (exercise.Description.ToLower().Contains(SearchText.ToLower()) && !ExerciseList.Where(x => x.Description.ToLower() == exercise.Description.ToLower()).Any() && !list.Where(y => y.Description.ToLower() == exercise.Description.ToLower()).Any())
                {
                    list.Add(exercise);
                }
            }
            return list;
        }

        /// <summary>
        /// Looks up by RxID, the catalog exercise ID, not by the plan row ID; returns an empty
        /// string when no row uses it.
        /// </summary>
        private string GetExerciseDescription(int ID)
        {
            IEnumerable<VisitRx> results = ExerciseList.Where(x => x.RxID == ID);
            if (!results.Any())
            {
                return "";
            }
            return results.First().Description;
        }

        /// <summary>
        /// Serves images from the cache when any exist for the exercise, otherwise loads and caches
        /// them. An exercise with no images adds nothing, so each request for it queries the
        /// database again.
        /// </summary>
        private List<ExerciseImage> GetExerciseImageList(int ExerciseID)
        {
            if (ExerciseImageList == null)
            {
                ExerciseImageList = new List<ExerciseImage>();
            }
            IEnumerable<ExerciseImage> images = ExerciseImageList.Where(x => x.ExerciseID == ExerciseID);
            if (images.Any())
            {
                return images.ToList();
            }
            using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
            {
                List<ExerciseImage> list = bp.GetExerciseImageList(ExerciseID);
                ExerciseImageList.AddRange(list);
                return list;
            }
        }

        /// <summary>
        /// Shows the notes editor as a modal dialog sized from the notes view plus a margin.
        /// Returns the edited text only when the editor reports it saved, otherwise the original
        /// note.
        /// </summary>
        public string EditNote(string note, int max_length, string type, string region, string title, string prompt)
        {
            using (NotesView View = new NotesView())
            {
                using (NotesPresenter Presenter = new NotesPresenter(View, new MicroNotesParm(type, region, title)))
                {
                    Presenter.LoadData(prompt, note, false, max_length);
                    using (ControlForm form = new ControlForm())
                    {
                        form.Width = View.Width + 20;
                        form.Height = View.Height + 50;
                        form.AddControl(View, "", true);
                        form.ShowDialog();
                        if (Presenter.NoteSaved)
                        {
                            return View.Value;
                        }
                        return note;
                    }
                }
            }
        }

        /// <summary>
        /// These three overloads pass straight through to Data, so duration rules live there and
        /// this presenter uses the same rules.
        /// </summary>
        public int GetTimeInSeconds(string time, string sets, bool laterality, string side)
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

        /// <summary>
        /// Thin pass-throughs to Data and Formatting, exposed so the view can reach them through
        /// this presenter.
        /// </summary>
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
        /// Rows come out in Ordinal order. Image ordinal 1 gives the start position and ordinal 2
        /// the movement; a missing image leaves that instruction and URL empty.
        /// </summary>
        public List<ExerciseWithImage> GetPrintData()
        {
            List<ExerciseWithImage> list = new List<ExerciseWithImage>();
            foreach (VisitRx rx in ExerciseList.OrderBy(x => x.Ordinal))
            {
                IEnumerable<ExerciseImage> start = GetExerciseImageList(rx.RxID).Where(x => x.Ordinal == 1);
                IEnumerable<ExerciseImage> move = GetExerciseImageList(rx.RxID).Where(x => x.Ordinal == 2);
                ExerciseWithImage exercise = new ExerciseWithImage()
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
                    Start = start.Any() ? start.First().Instructions : "",
                    StartUrl = start.Any() ? start.First().Url : "",
                    Movement = move.Any() ? move.First().Instructions : "",
                    MovementUrl = move.Any() ? move.First().Url : "",
                };
                list.Add(exercise);
            }
            return list;
        }

        /// <summary>
        /// Forwarding handlers like this one re-raise the view's event with this presenter as
        /// sender.
        /// </summary>
        private void View_OnDesktopPopup(object sender, DesktopPopupEventArgs e)
        {
            OnDesktopPopup?.Invoke(this, e);
        }

        private void View_OnShowAddExercise(object sender, BoolEventArgs e)
        {
            OnShowAddExercise?.Invoke(this, e);
        }

        /// <summary>
        /// AtHome batches go to the home exercise presenter; all others go onto this plan.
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
        /// Sets the named property on the matching row by reflection; a field name with no matching
        /// property changes nothing locally, and the value must suit the property's type for
        /// SetValue to accept it. The database field is written regardless.
        /// </summary>
        private void View_OnUpdateExercise(object sender, DataValueEventArgs e)
        {
            foreach (VisitRx rx in ExerciseList)
            {
                if (rx.ID != e.ID)
                {
                    continue;
                }
                foreach (PropertyInfo info in rx.GetType().GetProperties())
                {
                    if (info.Name == e.Field)
                    {
                        info.SetValue(rx, e.Value);
                        break;
                    }
                }
                break;
            }
            // A change to any field that feeds the exercise time triggers a total-time recompute.
            // Other fields leave ExTime as it was.
            if (e.Field == "Sets" || e.Field == "MinSet" || e.Field == "Side" || e.Field == "Laterality")
            {
                UpdateExerciseTime();
            }
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                bp.UpdateTpRxField(e.ID, e.Field, e.Value);
            }
            foreach (VisitRx rx in ExerciseList)
            {
                if (rx.ID == e.ID)
                {
                    OnExerciseUpdated?.Invoke(this, new VisitRxEventArgs(rx));
                    break;
                }
            }
        }

        /// <summary>
        /// Removes the row locally, deletes it by ID, then reloads and recomputes the total time so
        /// ExTime drops with it.
        /// </summary>
        private void View_OnDeleteExercise(object sender, IdEventArgs e)
        {
            foreach (VisitRx rx in ExerciseList)
            {
                if (rx.ID == e.ID)
                {
                    ExerciseList.Remove(rx);
                    break;
                }
            }
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                bp.DeleteTpRx(e.ID);
            }
            View.ReloadExercise(true);
            UpdateExerciseTime();
            OnExerciseDeleted?.Invoke(this, new IntEventArgs(e.ID));
        }

        /// <summary>
        /// Clears every plan row in memory and in the database; the recompute that follows sums
        /// over an empty list.
        /// </summary>
        private void View_OnClearAllExercises(object sender, EventArgs e)
        {
            ExerciseList.Clear();
            using (TpBp bp = new TpBp(Data.ConnectionString))
            {
                bp.ClearTpRx(TpID);
            }
            View.ReloadExercise(true);
            UpdateExerciseTime();
            OnAllExercisesCleared?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each search refills the add-exercise panel from GetExerciseSearchList.
        /// </summary>
        private void View_OnExerciseSearch(object sender, TextEventArgs e)
        {
            View.LoadAddExerciseData(GetExerciseSearchList(e.Value));
        }

        /// <summary>
        /// An unchanged value returns early, so no redundant save or event occurs.
        /// </summary>
        private void View_OnUpdateExTime(object sender, IntEventArgs e)
        {
            if (ExTime == e.Value)
            {
                return;
            }
            ExTime = e.Value;
            UpdateExTime();
        }

        /// <summary>
        /// Same guard as for the time: only a changed text is saved and broadcast.
        /// </summary>
        private void View_OnUpdateExNotes(object sender, TextEventArgs e)
        {
            if (ExNotes == e.Value)
            {
                return;
            }
            ExNotes = e.Value;
            UpdateExNotes();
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
        /// Same reflection update as for exercises. The database write happens only for IDs above
        /// zero, so an entry not yet stored changes only in memory.
        /// </summary>
        private void View_OnUpdateModality(object sender, DataValueEventArgs e)
        {
            foreach (VisitModality modality in ModalityList)
            {
                if (modality.ID != e.ID)
                {
                    continue;
                }
                foreach (PropertyInfo info in modality.GetType().GetProperties())
                {
                    if (info.Name == e.Field)
                    {
                        info.SetValue(modality, e.Value);
                        break;
                    }
                }
                break;
            }
            if (e.ID > 0)
            {
                using (TpBp bp = new TpBp(Data.ConnectionString))
                {
                    bp.UpdateTpModalityField(e.ID, e.Field, e.Value);
                }
            }
            foreach (VisitModality modality in ModalityList)
            {
                if (modality.ID == e.ID)
                {
                    OnModalityUpdated?.Invoke(this, new VisitModalityEventArgs(modality));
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

        private void View_OnComplete(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnExerciseGoalSelected(object sender, TextEventArgs e)
        {
            OnExerciseGoalSelected?.Invoke(this, e);
        }

        private void View_OnExerciseGoalDeselected(object sender, TextEventArgs e)
        {
            OnExerciseGoalDeselected?.Invoke(this, e);
        }

        private void View_OnDisplayExerciseImage(object sender, IdEventArgs e)
        {
            DisplayExerciseImage(e.ID);
        }

        /// <summary>
        /// Saves all new ordinals first, then copies them onto matching rows; pairs with IDs not in
        /// the list are ignored. Listeners are asked to refresh rather than told which rows moved.
        /// </summary>
        private void View_OnExerciseOrdinalChanged(object sender, IdAndIntEventArgs e)
        {
            using (VisitBp bp = new VisitBp(Data.ConnectionString))
            {
                bp.UpdateVisitRxOrdinals(e.Values);
            }
            foreach (VisitRx rx in ExerciseList)
            {
                IEnumerable<IdAndInt> IDAndInts = e.Values.Where(x => x.ID == rx.ID);
                if (IDAndInts.Any())
                {
                    rx.Ordinal = IDAndInts.First().Value;
                }
            }
            this.OnRefreshExercises?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnDisplayReport(object sender, EventArgs e)
        {
            OnDisplayReport?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Disposes any earlier image view and presenter before building new ones, so only one
        /// image popup is live. Closing the image view closes the host view's peek popup.
        /// </summary>
        private void DisplayExerciseImage(int ExerciseID)
        {
            if (imageView != null)
            {
                if (!imageView.IsDisposed)
                {
                    imageView.Dispose();
                }
                imageView = null;
            }
            imageView = new TherapyImageView();
            imageView.OnGetExerciseImage += ImageView_OnGetExerciseImage;
            imageView.OnDisplayControl += ImageView_OnDisplayControl;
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

        /// <summary>
        /// Hands the control to the shared messaging center as a popup message tagged with this app
        /// and location.
        /// </summary>
        private void ImageView_OnDisplayControl(object sender, ControlEventArgs e)
        {
            Data.MessagingCenter.HasMessage(new MessageEventArgs(Data.AppIdentity, Data.LocationID, MessageType.OnPopupControl) { Payload = e.Control, Message = e.Title }, true);
        }

        /// <summary>
        /// Fills the request in place with the image at the asked ordinal; when none exists the
        /// arguments are left unchanged.
        /// </summary>
        private void ImageView_OnGetExerciseImage(object sender, ExerciseImageEventArgs e)
        {
            IEnumerable<ExerciseImage> images = GetExerciseImageList(e.ExerciseID).Where(x => x.Ordinal == e.Ordinal);
            if (!images.Any())
            {
                return;
            }
            e.ID = images.First().ID;
            e.Url = images.First().Url;
            e.ExerciseDescription = GetExerciseDescription(e.ExerciseID);
        }


        /// <summary>
        /// Must run before the list members are used. Location catalogs are loaded only when still
        /// null, so they are fetched once and shared. View.Initialize receives this presenter
        /// before View.LoadData, so the view can read the state set here while it loads.
        /// </summary>
        public void LoadData(int TpID, int PatientCaseID, int PatientID, DateTime VisitDate, int ExTime, string ExNotes, bool GroupEx, List<string> Goals, List<VisitModality> ModalityList, List<VisitRx> ExerciseList, bool ShowAddExercises)
        {
            this.TpID = TpID;
            this.PatientCaseID = PatientCaseID;
            this.PatientID = PatientID;
            this.VisitDate = VisitDate;
            this.ExTime = ExTime;
            this.ExNotes = ExNotes;
            this.GroupEx = GroupEx;
            this.ModalityList = ModalityList;
            this.ExerciseList = ExerciseList;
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
            if (ShowAtHome)
            {
                HomeExercisePresenter = new HomeExercisePresenter(Data);
                HomeExercisePresenter.LoadData(PatientID, PatientCaseID, 0);
            }
            View.Initialize(this);
            View.LoadData(ShowAddExercises, Goals);

        }

        public void LoadForTemplate()
        {

        }

        public void LoadGroupEx()
        {
            View.LoadGroupEx();
        }

        /// <summary>
        /// Passes the case ID and visit date to Data; StageOfCare and HasVisit come back through
        /// the ref parameters.
        /// </summary>
        public List<Exercise> GetFindingExerciseList(string FindingSystem, ref string StageOfCare, ref bool HasVisit)
        {
            return Data.GetFindingExerciseList(PatientCaseID, VisitDate, FindingSystem, ref StageOfCare, ref HasVisit);
        }

        /// <summary>
        /// Set once cleanup has run; IsDisposed exposes it so callers can check before reuse.
        /// </summary>
        private bool disposedValue;
        public bool IsDisposed => disposedValue;

        /// <summary>
        /// Disposes Data, the view unless already disposed, and any live image view. A second call
        /// does nothing because of the disposed flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                Data.Dispose();
                if (!View.IsDisposed)
                {
                    View.Dispose();
                }
                if ((imageView != null) && !imageView.IsDisposed)
                {
                    imageView.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
