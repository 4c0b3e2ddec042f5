/*
 * Presenter for the exercise and protocol setup screen. It subscribes to the view's events, writes
 * each change to the database through a short-lived ExerciseBp built from the current user's
 * connection string, and mirrors the change in the location's cached lists (regions, protocols,
 * exercises, exercise-region links, protocol exercises and exercise images). After each change it
 * raises its own events or recomputes counts so the view can refresh. LoadData must run before the
 * view is used: it fills any cached list that is still null, then hands this presenter to
 * View.Initialize. The public getters answer lookups from those cached lists, and exercise images
 * are uploaded from local files as blobs, with their record, URL and cache entry kept in step.
 */
using CydeVoModel = CydeVo.Model;
using CydeVo.Model;
using CydeVo;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using System.Threading.Tasks;


namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Owns the user data object and the view it is given, and disposes both.
    /// </summary>
    public class ExerciseSetupPresenter : IDisposable
    {
        /// <summary>
        /// Set once Dispose has run, so later calls do nothing.
        /// </summary>
        private bool disposedValue;

        private NorroTra.Model.UserData Data { get; }

        private ExerciseProtocolSetupView View { get; }

        public ExerciseSetupPresenter(ExerciseProtocolSetupView view)
        {
            // Built from the same user connection string that every ExerciseBp uses, and disposed
            // with the presenter.
            Data = new NorroTra.Model.UserData(TheUser.ConnectionString);

            View = view;

            // Every view event is routed to a handler below; the handlers do the database and
            // cache work, and the view only raises the events.
            View.OnAddProtocol += View_OnAddProtocol;
            View.OnUpdateProtocol += View_OnUpdateProtocol;
            View.OnDeleteProtocol += View_OnDeleteProtocol;

            View.OnAddExercise += View_OnAddExercise;
            View.OnUpdateExerciseDetail += View_OnUpdateExerciseDetail;
            View.OnUpdateExerciseDescription += View_OnUpdateExerciseDescription;
            View.OnDeleteExercise += View_OnDeleteExercise;

            View.OnInsertExerciseRegion += View_OnInsertExerciseRegion;
            View.OnDeleteExerciseRegion += View_OnDeleteExerciseRegion;

            View.OnInsertProtocolExercise += View_OnInsertProtocolExercise;
            View.OnUpdateProtocolExerciseFromProtocol += View_OnUpdateProtocolExerciseFromProtocol;
            View.OnUpdateProtocolExerciseFromExercise += View_OnUpdateProtocolExerciseFromExercise;
            View.OnUpdateProtocolExercisesFromDefault += View_OnUpdateProtocolExercisesFromDefault;
            View.OnDeleteProtocolExercise += View_OnDeleteProtocolExercise;
            View.OnUpdateProtocolExerciseOrdinal += View_OnUpdateProtocolExerciseOrdinal;
            View.OnCopyProtocolExercise += View_OnCopyProtocolExercise;

            View.OnExerciseImageFileSelected += View_OnExerciseImageFileSelected;
            View.OnUpdateExerciseInstructions += View_OnUpdateExerciseInstructions;

            View.OnDisplayControl += View_OnDisplayControl;
        }

        /// <summary>
        /// Forwards the control and its title as a DisplayControl message for this app identity and
        /// location; the boolean result of HasMessage is discarded.
        /// </summary>
        private void View_OnDisplayControl(object sender, ZendeTor.ControlEventArgs e)
        {
            _ = Data.MessagingCenter.HasMessage(new ZendeTor.MessageEventArgs(Data.AppIdentity, Data.LocationID, ZendeTor.MessageType.DisplayControl)
            {
                Payload = e.Control,
                Message = e.Title
            }, onlyInstance: true);
        }

        /// <summary>
        /// Read from the static Constants.TheUser on every access rather than captured once, so the
        /// location and connection string always follow the current user.
        /// </summary>
        private ZendeTor.IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        private ZendeTor.ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }
        private UserAuth ConnectionString
        {
            get { return TheUser.ConnectionString; }
        }

        public List<CydeVoModel.Region> RegionList => MyLoc.RegionListForExercises;
        /// <summary>
        /// Unlike the other lists, this one is produced by a GetProtocolList call each time it is
        /// read, with the user's IsHsWorx flag passed through.
        /// </summary>
        public List<CydeVoModel.Protocol> ProtocolList => MyLoc.GetProtocolList(false, TheUser.IsHsWorx);
        public List<CydeVoModel.Exercise> ExerciseList => MyLoc.ExerciseList;
        public List<CydeVoModel.ExerciseRegion> ExerciseRegionList => MyLoc.ExerciseRegionList;
        public List<CydeVoModel.ProtocolExercise> ProtocolExerciseList => MyLoc.ProtocolExerciseList;
        private List<CydeVoModel.ExerciseImage> ExerciseImageList => MyLoc.ExerciseImageList;

        /// <summary>
        /// True for a system user, or for any user granted the ModifyExerciseImages feature
        /// permission.
        /// </summary>
        public bool UploadVisible => TheUser.SysUser || TheUser.GetFeaturePermission(Constants.ModifyExerciseImages);

        public event EventHandler<ZendeTor.IdEventArgs> OnExerciseAdded;
        public event EventHandler<ZendeTor.IdEventArgs> OnExerciseDetailUpdated;
        public event EventHandler<IdAndDescEventArgs> OnExerciseDescriptionUpdated;
        public event EventHandler<ZendeTor.IdEventArgs> OnExerciseDeleted;

        public event EventHandler<ProtocolEventArgs> OnProtocolAdded;
        public event EventHandler<ProtocolEventArgs> OnProtocolUpdated;
        public event EventHandler<ZendeTor.IdEventArgs> OnProtocolDeleted;

        public event EventHandler<ProtocolExerciseEventArgs> OnProtocolExerciseAdded;

        public event EventHandler OnExerciseRegionCountsUpdated;
        public event EventHandler OnProtocolExerciseCountsUpdated;

        /// <summary>
        /// The database insert has to come first, because the generated ID is written back into
        /// e.ID and then used to build the cached protocol.
        /// </summary>
        private void View_OnAddProtocol(object sender, ProtocolEventArgs e)
        {
            // insert the protocol into the database while getting the generated ID
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                e.ID = bp.InsertProtocol(e.RegionID, e.Description, TheUser.UserLogin);
            }

            // update the protocol list in memory
            MyLoc.AddProtocol(new CydeVo.Model.Protocol(e.ID, e.RegionID, e.Description, GetRegionDescription(e.RegionID), TheUser.UserLogin));

            // Subscribers get a fresh args object carrying the new ID, not the view's original
            // args.
            OnProtocolAdded?.Invoke(this, new ProtocolEventArgs(e.ID, e.RegionID, e.Description));
        }

        private void View_OnUpdateProtocol(object sender, ProtocolEventArgs e)
        {
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                bp.UpdateProtocol(e.ID, e.RegionID, e.Description);
            }

            MyLoc.UpdateProtocol(e.ID, e.RegionID, e.Description);

            OnProtocolUpdated?.Invoke(this, new ProtocolEventArgs(e.ID, e.RegionID, e.Description));
        }

        /// <summary>
        /// The database row is removed first, then the cached protocol and its protocol-exercise
        /// links.
        /// </summary>
        private void View_OnDeleteProtocol(object sender, ZendeTor.IdEventArgs e)
        {
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                bp.DeleteProtocol(e.ID);
            }

            MyLoc.DeleteProtocol(e.ID);

            // remove protocol exercises from this protocol
            foreach (var x in ProtocolExerciseList)
            {
                if (x.ProtocolID == e.ID)
                {
                    // The break straight after Remove is required, because continuing a foreach
                    // over a List<T> after changing it throws InvalidOperationException.
                    ProtocolExerciseList.Remove(x);
                    break;
                }
            }
            
            OnProtocolDeleted?.Invoke(this, new ZendeTor.IdEventArgs(e.ID));
        }

        /// <summary>
        /// The generated exercise ID is written back into e.ID, so the view that raised the event
        /// can read it after the handler returns.
        /// </summary>
        private void View_OnAddExercise(object sender, IdAndDescEventArgs e)
        {
            // insert the exercise into the database while getting the generated ID
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                e.ID = bp.InsertExercise(e.Description);
            }

            // update the exercise list in memory
            var x = new CydeVo.Model.Exercise(e.ID, e.Description);
            ExerciseList.Add(x);

            OnExerciseAdded?.Invoke(this, new ZendeTor.IdEventArgs(e.ID));
        }

        /// <summary>
        /// The cached exercise is updated before the database; if no cached exercise has e.ID, the
        /// database update still runs.
        /// </summary>
        private void View_OnUpdateExerciseDetail(object sender, ExerciseEventArgs e)
        {
            foreach (var x in ExerciseList)
            {
                if (x.ID == e.ID)
                {
                    x.Laterality = e.Value.Laterality;
                    x.Sets = e.Value.Sets;
                    x.Reps = e.Value.Reps;
                    x.Weight = e.Value.Weight;
                    x.Rest = e.Value.Rest;
                    x.MinSet = e.Value.MinSet;
                    x.Goal = e.Value.Goal;
                    break;
                }
            }

            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                bp.UpdateExerciseDetail(e.Value.ID, e.Value.Laterality, e.Value.Sets, e.Value.Reps, e.Value.Weight, e.Value.Rest, e.Value.MinSet, e.Value.Goal);
            }

            OnExerciseDetailUpdated?.Invoke(this, new ZendeTor.IdEventArgs(e.ID));
        }

        /// <summary>
        /// The cached description is changed first, then the database, and the view's own args are
        /// passed on to subscribers.
        /// </summary>
        private void View_OnUpdateExerciseDescription(object sender, IdAndDescEventArgs e)
        {
            foreach (var x in ExerciseList)
            {
                if (x.ID == e.ID)
                {
                    x.Description = e.Description;
                    break;
                }
            }

            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                bp.UpdateExerciseDescription(e.ID, e.Description);
            }

            OnExerciseDescriptionUpdated?.Invoke(this, e);
        }

        private void View_OnDeleteExercise(object sender, ZendeTor.IdEventArgs e)
        {
            foreach (var x in ExerciseList)
            {
                if (x.ID == e.ID)
                {
                    // Breaking right after Remove keeps the foreach from touching the list after
                    // it has changed, which would throw.
                    ExerciseList.Remove(x);
                    break;
                }
            }

            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                bp.DeleteExercise(e.ID);
            }
            
            OnExerciseDeleted?.Invoke(this, new ZendeTor.IdEventArgs(e.ID));
        }

        /// <summary>
        /// The cache gets the link only if that exercise and region pair is not already there, so
        /// repeated inserts leave a single cached entry; the database insert runs either way.
        /// </summary>
        private void View_OnInsertExerciseRegion(object sender, ExerciseRegionEventArgs e)
        {
            if (!ExerciseRegionList.Where(x => (x.ExerciseID == e.ExerciseID) && (x.RegionID == e.RegionID)).Any())
                ExerciseRegionList.Add(new CydeVo.Model.ExerciseRegion(e.ExerciseID, e.RegionID));

            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                bp.InsertExerciseRegion(e.ExerciseID, e.RegionID);
            }

            // Region counts are rebuilt from the whole link list rather than adjusted by one.
            UpdateExerciseRegionCounts();
        }

        /// <summary>
        /// Removes the first cached link that matches the pair, then the database row, then
        /// recounts the regions.
        /// </summary>
        private void View_OnDeleteExerciseRegion(object sender, ExerciseRegionEventArgs e)
        {
            foreach (var x in ExerciseRegionList)
            {
                if ((x.ExerciseID == e.ExerciseID) && (x.RegionID == e.RegionID))
                {
                    ExerciseRegionList.Remove(x);
                    break;
                }
            }

            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                bp.DeleteExerciseRegion(e.ExerciseID, e.RegionID);
            }

            UpdateExerciseRegionCounts();
        }

        /// <summary>
        /// An ExerciseID of 0 is the signal for a bulk insert of e.ExerciseIDs into one protocol.
        /// </summary>
        private void View_OnInsertProtocolExercise(object sender, ProtocolExerciseEventArgs e)
        {
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                if (e.ExerciseID == 0)
                {
                    bp.InsertProtocolExercises(e.ProtocolID, e.ExerciseIDs);          // if exerciseID is 0, do multi-insert
                    // After a bulk insert the whole cached list is reloaded from the location
                    // instead of being patched entry by entry.
                    MyLoc.LoadProtocolExerciseList();
                }
                else
                {
                    bp.InsertProtocolExercise(e.ProtocolID, e.ExerciseID);
                    MyLoc.AddProtocolExercise(e.ProtocolID, e.ExerciseID);
                }
            }

            // Raised before the counts are rebuilt, so subscribers see the added link before
            // OnProtocolExerciseCountsUpdated fires.
            OnProtocolExerciseAdded?.Invoke(this, e);

            UpdateProtocolExerciseCounts();
        }

        /// <summary>
        /// Passes e.Value and e.ID to CopyProtocolExercise, then reloads the whole cached
        /// protocol-exercise list rather than patching it.
        /// </summary>
        private void View_OnCopyProtocolExercise(object sender, ZendeTor.IdAndIntEventArgs e)
        {
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                bp.CopyProtocolExercise(e.Value, e.ID);
                MyLoc.LoadProtocolExerciseList();
            }

            UpdateProtocolExerciseCounts();
        }

        /// <summary>
        /// Copies a protocol exercise's detail onto the cached entry for the pair, or adds the
        /// given object when no entry matches, then passes it to the location's
        /// UpdateProtocolExercise.
        /// </summary>
        private void UpdateProtocolExercise(int ProtocolID, int ExerciseID, CydeVo.Model.ProtocolExercise Value)
        {
            // A minimum set time of "00:00" is stored as an empty string. This changes the
            // caller's object itself, so the caller sees the normalised value too.
            if (Value.MinSet == "00:00")
                Value.MinSet = "";

            var isFound = false;
            foreach (var x in ProtocolExerciseList)
            {
                if ((x.ProtocolID == ProtocolID) && (x.ExerciseID == ExerciseID))
                {
                    isFound = true;
                    x.Laterality = Value.Laterality;
                    x.Sets = Value.Sets;
                    x.Reps = Value.Reps;
                    x.Weight = Value.Weight;
                    x.Rest = Value.Rest;
                    x.MinSet = Value.MinSet;
                    x.Goal = Value.Goal;
                    break;
                }
            }
            // When nothing matched, the caller's object itself becomes the cached entry.
            if (!isFound)
                ProtocolExerciseList.Add(Value);

            TheUser.Location.UpdateProtocolExercise(Value);
        }

        /// <summary>
        /// Copies an exercise's default detail onto the cached protocol exercise for the pair.
        /// Unlike the overload above, it never adds an entry, so an unknown pair is a no-op.
        /// </summary>
        private void UpdateProtocolExercise(int ProtocolID, int ExerciseID, CydeVo.Model.Exercise Value)
        {
            if (Value.MinSet == "00:00")
                Value.MinSet = "";

            foreach (var x in ProtocolExerciseList)
            {
                if ((x.ProtocolID == ProtocolID) && (x.ExerciseID == ExerciseID))
                {
                    x.Laterality = Value.Laterality;
                    x.Sets = Value.Sets;
                    x.Reps = Value.Reps;
                    x.Weight = Value.Weight;
                    x.Rest = Value.Rest;
                    x.MinSet = Value.MinSet;
                    x.Goal = Value.Goal;
                    // Only the matched cached entry is passed on, so at most one protocol exercise
                    // is pushed per call.
                    TheUser.Location.UpdateProtocolExercise(x);
                    break;
                }
            }
        }

        /// <summary>
        /// This handler and the next take the same args type, so both resolve to the same
        /// UpdateProtocolExercise overload.
        /// </summary>
        private void View_OnUpdateProtocolExerciseFromProtocol(object sender, ProtocolExerciseEventArgs e)
        {
            UpdateProtocolExercise(e.ProtocolID, e.ExerciseID, e.Value);
        }

        private void View_OnUpdateProtocolExerciseFromExercise(object sender, ProtocolExerciseEventArgs e)
        {
            UpdateProtocolExercise(e.ProtocolID, e.ExerciseID, e.Value);
        }

        /// <summary>
        /// Copies an exercise's default detail onto every protocol that uses it, and does nothing
        /// if the exercise ID is not cached.
        /// </summary>
        private void View_OnUpdateProtocolExercisesFromDefault(object sender, ZendeTor.IdEventArgs e)
        {
            var exercises = ExerciseList.Where(x => (x.ID == e.ID));
            if (!exercises.Any())
                return;

            // The overload called here only changes fields and never adds or removes entries, so
            // the list can be enumerated while it runs.
            foreach (var x in ProtocolExerciseList.Where(x => (x.ExerciseID == e.ID)))
            {
                UpdateProtocolExercise(x.ProtocolID, x.ExerciseID, exercises.First());
            }
        }

        /// <summary>
        /// The fields that are zero choose the mode: ExerciseID 0 deletes e.ExerciseIDs from one
        /// protocol, ProtocolID 0 deletes one exercise from e.ProtocolIDs, and otherwise a single
        /// pair is deleted. If both are 0, the first branch wins.
        /// </summary>
        private void View_OnDeleteProtocolExercise(object sender, ProtocolExerciseEventArgs e)
        {
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                if (e.ExerciseID == 0)
                {
                    bp.DeleteProtocolExercises(e.ProtocolID, e.ExerciseIDs);
                    MyLoc.LoadProtocolExerciseList();
                }
                else if (e.ProtocolID == 0)
                {
                    // Like the bulk insert, the bulk deletes reload the cached list rather than
                    // removing entries one by one.
                    bp.DeleteExerciseFromProtocols(e.ProtocolIDs, e.ExerciseID);
                    MyLoc.LoadProtocolExerciseList();
                }
                else
                {
                    bp.DeleteProtocolExercise(e.ProtocolID, e.ExerciseID);

                    foreach (var x in ProtocolExerciseList)
                    {
                        if ((x.ProtocolID == e.ProtocolID) && (x.ExerciseID == e.ExerciseID))
                        {
                            // Breaking right after Remove is what keeps this foreach from throwing
                            // on a changed list.
                            ProtocolExerciseList.Remove(x);
                            break;
                        }
                    }
                }
            }

            UpdateProtocolExerciseCounts();
        }

		/// <summary>
		/// Saves the new ordinals, then applies them to the cached entries of that protocol. For
		/// example, Values {ID 4, Value 1} and {ID 9, Value 2} give exercise 9 ordinal 2, while
		/// exercises absent from Values keep their ordinals.
		/// </summary>
		private void View_OnUpdateProtocolExerciseOrdinal(object sender, ProtocolExerciseOrdinalEventArgs e)
        {
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                bp.UpdateProtocolExerciseOrdinals(e.ProtocolID, e.Values);
            }

            foreach (var x in ProtocolExerciseList.Where(x => (x.ProtocolID == e.ProtocolID)))
            {
                var ordinals = e.Values.Where(y => (y.ID == x.ExerciseID));
                if (ordinals.Any())
                    x.Ordinal = ordinals.First().Value;
            }
        }

        /// <summary>
        /// The handler's result is discarded, so a missing file or a failed upload gives the view
        /// no signal here.
        /// </summary>
        private void View_OnExerciseImageFileSelected(object sender, ExerciseImageEventArgs e)
        {
            UploadExerciseImage(e.ID, e.ExerciseID, e.Ordinal, e.Url, e.Description, e.Instructions);
        }

        private void View_OnUpdateExerciseInstructions(object sender, ExerciseImageEventArgs e)
        {
            // if the instructions have changed, save the record
            // if the ID is 0, this is a new record so instructions have changed
            if ((e.ID > 0) && (GetExerciseImage(e.ID).Instructions == e.Instructions))
                return;
            // The saved ID is written back into e.ID, so the view sees the generated ID when the
            // record was new.
            var id = e.ID;
            id = UpdateExerciseImage(id, e.ExerciseID, e.Ordinal, e.Description, e.Instructions);
            e.ID = id;
        }

        /// <summary>
        /// Each cached list is loaded only while it is still null, so calling this again does not
        /// reload data that is already cached.
        /// </summary>
        public void LoadData()
        {
            if (MyLoc.RegionListForExercises == null)
                MyLoc.LoadRegionListForExercises();
            if (MyLoc.ExerciseList == null)
                MyLoc.LoadExerciseList();
            if (MyLoc.ExerciseRegionList == null)
                MyLoc.LoadExerciseRegionList();
            if (MyLoc.ProtocolExerciseList == null)
                MyLoc.LoadProtocolExerciseList();
            if (MyLoc.ExerciseImageList == null)
                MyLoc.LoadExerciseImageList();

            // Called last, so the presenter the view receives already has every cached list
            // loaded.
            View.Initialize(this);
        }

        /// <summary>
        /// Builds the region picker list. It starts with a made-up region 0, "All Body Regions",
        /// whose Count is the total number of exercises and whose Protocols is the total number of
        /// protocols.
        /// </summary>
        public List<CydeVoModel.Region> GetRegionList()
        {
            var regions = new List<CydeVoModel.Region>() { new CydeVoModel.Region(0, "All Body Regions", 0, true) { Count = ExerciseList.Count, Protocols = ProtocolList.Count } };
            foreach (var r in RegionList)
            {
                // This sets Protocols on the cached region objects themselves, so the new totals
                // are also visible through RegionList.
                r.Protocols = ProtocolList.Where(x => x.RegionID == r.ID).Count();
                regions.Add(r);
            }
            return regions;
        }

        /// <summary>
        /// Matches descriptions without regard to case, so "knee" finds "Knee"; it returns 0 when
        /// the list is null or nothing matches.
        /// </summary>
        public int GetRegionID(string description)
        {
            if (RegionList == null)
                return 0;

            foreach (var r in RegionList)
            {
                if (r.Description.ToLower() == description.ToLower())
                    return r.ID;
            }
            return 0;
        }

        /// <summary>
        /// Returns an empty string when the region list is null or the ID is unknown.
        /// </summary>
        public string GetRegionDescription(int id)
        {
            if (RegionList == null)
                return "";

            var regions = RegionList.Where(x => (x.ID == id));
            return regions.Any() ? regions.First().Description : "";
        }

        /// <summary>
        /// This lookup and the next two scan ProtocolList for the first matching ID, and return ""
        /// or 0 when nothing matches.
        /// </summary>
        public string GetProtocolDescription(int ID)
        {
            if (ProtocolList == null)
                return "";

            foreach (var p in ProtocolList)
            {
                if (p.ID == ID)
                    return p.Description;
            }
            return "";
        }

        public string GetProtocolUser(int ID)
        {
            if (ProtocolList == null)
                return "";

            foreach (var p in ProtocolList)
            {
                if (p.ID == ID)
                    return p.User;
            }
            return "";
        }

        public int GetProtocolRegionID(int ID)
        {
            if (ProtocolList == null)
                return 0;

            foreach (var p in ProtocolList)
            {
                if (p.ID == ID)
                    return p.RegionID;
            }
            return 0;
        }

        /// <summary>
        /// An ID of 0 means a new protocol, so any description match counts, ignoring case. A
        /// positive ID skips its own row: renaming protocol 5 to "Knee" is refused if protocol 7 is
        /// already "KNEE". Any other ID returns false.
        /// </summary>
        public bool ProtocolExists(int ID, string Description)
        {
            if ((ID == 0) && (ProtocolList.Where(x => x.Description.ToLower() == Description.ToLower()).Any()))
                return true;

            if ((ID > 0) && (ProtocolList.Where(x => (x.ID != ID) && (x.Description.ToLower() == Description.ToLower())).Any()))
                return true;

            return false;
        }

        /// <summary>
        /// Sets each region's Count to the number of exercises linked to it. For example, three
        /// links for region 2 give region 2 a Count of 3, and a region with no links gets 0.
        /// </summary>
        private void UpdateExerciseRegionCounts()
        {
            foreach (var r in RegionList)
            {
                var exerciseRegions = ExerciseRegionList.Where(x => x.RegionID == r.ID);
                r.Count = exerciseRegions.Count();
            }

            OnExerciseRegionCountsUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets each protocol's Count to the number of cached protocol exercises linked to it, then
        /// notifies subscribers.
        /// </summary>
        private void UpdateProtocolExerciseCounts()
        {
            foreach (var r in ProtocolList)
            {
                var protocolExercises = ProtocolExerciseList.Where(x => x.ProtocolID == r.ID);
                r.Count = protocolExercises.Count();
            }

            OnProtocolExerciseCountsUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the Count field that UpdateProtocolExerciseCounts sets, and returns 0 for an
        /// unknown ID.
        /// </summary>
        public int GetProtocolExerciseCount(int ID)
        {
            foreach (var p in ProtocolList)
            {
                if (p.ID == ID)
                    return p.Count;
            }
            return 0;
        }

        /// <summary>
        /// Reads the same "LastExerciseImageDir" key that UploadExerciseImage writes, with "" as
        /// the default.
        /// </summary>
        public string GetLastDir()
        {
            return TheUser.GetUserSetting("LastExerciseImageDir", "");
        }

        /// <summary>
        /// Returns null when no cached image has the ID.
        /// </summary>
        public CydeVoModel.ExerciseImage GetExerciseImage(int ID)
        {
            var exerciseImage = ExerciseImageList.Where(x => (x.ID == ID));
            return exerciseImage.Any() ? exerciseImage.First() : null;
        }

        /// <summary>
        /// Returns null when the exercise has no cached image at that ordinal.
        /// </summary>
        public CydeVoModel.ExerciseImage GetExerciseImage(int ExerciseID, int Ordinal)
        {
            var exerciseImage = ExerciseImageList.Where(x => (x.ExerciseID == ExerciseID) && (x.Ordinal == Ordinal));
            return exerciseImage.Any() ? exerciseImage.First() : null;
        }

        public List<CydeVoModel.ExerciseImage> GetExerciseImages(int ExerciseID)
        {
            return ExerciseImageList.Where(x => (x.ExerciseID == ExerciseID)).ToList();
        }

        public string GetImageContainer()
        {
            return Data.GetExerciseImageContainer();
        }

        /// <summary>
        /// Takes the second-to-last path segment as the container. For "a/b/c.png" that is "b"; a
        /// URL with no '/' falls back to the default container.
        /// </summary>
        public string GetImageContainer(string url)
        {
            var parts = url.Split('/');
            return parts.Length < 2 ? Data.GetExerciseImageContainer() : parts[parts.Length - 2];
        }

        /// <summary>
        /// Returns the text after the last '/', so "a/b/c.png" gives "c.png" and a string with no
        /// '/' is returned whole.
        /// </summary>
        public string GetImageFileName(string url)
        {
            var parts = url.Split('/');
            return parts[parts.Length - 1];
        }

        /// <summary>
        /// Uploads a local image and its thumbnail, if one exists, then stores the resulting URL on
        /// the image record, creating the record first if its ID is 0. It returns false for a
        /// missing file or a failed upload.
        /// </summary>
        private bool UploadExerciseImage(int ID, int ExerciseID, int Ordinal, string Url, string Description, string Instructions)
        {
            try
            {
                if (!File.Exists(Url))
                    return false;

                // The chosen folder is saved so that GetLastDir can offer it the next time.
                TheUser.UpdateUniversalUserSetting("LastExerciseImageDir", Path.GetDirectoryName(Url));

                // The thumbnail is expected next to the image with "-tn" before the extension, so
                // "C:\img\squat.jpg" looks for "C:\img\squat-tn.jpg".
                var thumbUrl = Path.GetDirectoryName(Url) + "\\" + Path.GetFileNameWithoutExtension(Url) + "-tn" + Path.GetExtension(Url);
                var hasThumb = File.Exists(thumbUrl);

                Success uploadResult = null;

                using (var blob = new FileStream(Url, FileMode.Open))
                {
                    // The upload runs on the thread pool and .Result blocks until it finishes; the
                    // blob name is built from the exercise and ordinal, so exercise 12, ordinal 2
                    // becomes "12_2.jpg".
                    uploadResult = Task.Run(() => TheUser.UploadExerciseImage(GetImageContainer(), blob, $"{ExerciseID}_{Ordinal}{Path.GetExtension(Url)}")).Result;
                }

                if (!uploadResult.Value)
                    return false;

                if (hasThumb)
                {
                    // The thumbnail upload is started but not awaited, and its result is not
                    // checked. It is stored as, for example, "12_2_thumb.jpg".
                    Task.Run(() =>
                    {
                        using (var blob = new FileStream(thumbUrl, FileMode.Open))
                        {
                            return TheUser.UploadExerciseImage(GetImageContainer(), blob, $"{ExerciseID}_{Ordinal}_thumb{Path.GetExtension(Url)}");
                        }
                    });
                }

                // A new image needs a record ID before its URL can be saved, so the record is
                // created first.
                if (ID == 0)
                {
                    ID = UpdateExerciseImage(ID, ExerciseID, Ordinal, Description, Instructions);
                }

                using (var bp = new CydeVo.ExerciseBp(ConnectionString))
                {
                    // hasThumb is stored with the URL, whether or not the background thumbnail
                    // upload has finished.
                    bp.UpdateExerciseImageUrl(ID, uploadResult.Url, hasThumb);
                }

                foreach (var x in ExerciseImageList)
                {
                    if (x.ID == ID)
                    {
                        x.Url = uploadResult.Url;
                        break;
                    }
                }

                // Tells the view to reload the image slot for this ordinal.
                View.LoadExerciseImage(Ordinal);
            }
            catch (Exception ex)
            {
                // Exceptions are logged with this method's name and then fall through to the final
                // return.
                Methods.LogError("ExerciseSetupPresenter.UploadExerciseImage", ex);
            }

            return true;
        }

        /// <summary>
        /// Inserts a record when ID is 0 to get its generated ID, saves the ordinal, description
        /// and instructions, then updates or adds the cached entry and returns the ID.
        /// </summary>
        private int UpdateExerciseImage(int ID, int ExerciseID, int Ordinal, string Description, string Instructions)
        {
            using (var bp = new CydeVo.ExerciseBp(ConnectionString))
            {
                if (ID == 0)
                {
                    ID = bp.InsertExerciseImage(ExerciseID, Ordinal);
                }

                bp.UpdateExerciseImageDetail(ID, Ordinal, Description, Instructions);
            }

            // When a cached entry exists, it is updated and the view's slot for this ordinal is
            // reloaded before returning.
            foreach (var x in ExerciseImageList)
            {
                if (x.ID == ID)
                {
                    x.Description = Description;
                    x.Instructions = Instructions;
                    View.LoadExerciseImage(Ordinal);
                    return ID;
                }
            }

            // A new record is cached with an empty URL, which UploadExerciseImage fills in after a
            // successful upload. The view is not reloaded on this path.
            ExerciseImageList.Add(new CydeVoModel.ExerciseImage(ID, ExerciseID, Ordinal, "", Description, Instructions));
            return ID;
        }


        /// <summary>
        /// The disposedValue guard makes repeated calls harmless, and the view is disposed only if
        /// it has not been already.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                Data.Dispose();
                if (!View.IsDisposed)
                    View.Dispose();

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }

}
