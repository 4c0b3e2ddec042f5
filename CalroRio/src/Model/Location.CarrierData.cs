/*
 * Gives LocationData its doctor and carrier lookups, served from lists cached in memory that are
 * filled from a SettingsBp or CarrierBp opened on ConnectionString. Getters load a list the first
 * time they find it null and then answer from memory. Insert and update methods write to the
 * business object first and then patch the matching cached entry, or add one, so later reads see
 * the change without a reload. Carriers, each carrier's own Settings list and the EOB settings
 * keyed by carrier ID are all cached this way. The single MyCarrier view model copies its field
 * edits back onto the cached Carrier and broadcasts a refresh message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win;
using ZendeTor;
using NorroTra;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;

namespace CalroRio.Model
{
    public partial class LocationData
    {
        #region Doctor Methods

        /// <summary>
        /// Builds a scheduling picklist with pseudo-entries first: ID 0 "&lt;ANY&gt;" when
        /// IncludeAny, then ID -1 "STAFF" when IncludeStaff and either no visit type is given or ID
        /// -1 accepts it. Real doctors follow in GetDoctorList order when CheckDocSched passes and,
        /// with a visit type given, CheckDoctorVisitType also passes. On an exception the error is
        /// logged and the list built so far is returned.
        /// </summary>
        public List<Doctor> GetSchedDoctors(bool IncludeStaff = true, bool IncludeAny = false, string FilterVisitType = "")
        {
            var list = new List<Doctor>();
            try
            {
                if (IncludeAny)
                {
                    list.Add(new Doctor(0, "<ANY>", "ANY TREATING PROVIDER", ""));
                }
                if (IncludeStaff)
                {
                    if (FilterVisitType == "" || (FilterVisitType.Length > 0 && SchedulerData.CheckDoctorVisitType(-1, FilterVisitType)))
                    {
                        list.Add(new Doctor(-1, "STAFF", "AVAILABLE STAFF", ""));
                    }
                }

                // Set only when a real doctor is added; the ANY and STAFF entries do not count.
                var found = false;
                foreach (var x in GetDoctorList())
                {
                    if (SchedulerData.CheckDocSched(x, FilterVisitType))
                    {
                        if (FilterVisitType.Length > 0)
                        {
                            if (SchedulerData.CheckDoctorVisitType(x.ID, FilterVisitType))
                            {
                                list.Add(new Doctor(x.ID, x.Code, GetDoctorName(x.ID), GetDoctorNiceName(x.ID)));
                                found = true;
                            }
                        }
                        else
                        {
                            list.Add(new Doctor(x.ID, x.Code, GetDoctorName(x.ID), GetDoctorNiceName(x.ID)));
                            found = true;
                        }
                    }
                }

                // If no real doctor qualified, the ANY entry is dropped, so "any provider" is
                // never offered with no provider behind it. For example, [ANY, STAFF] with no
                // matching doctors becomes [STAFF]. The loop runs backwards so removals don't
                // shift entries still to be checked.
                if (IncludeAny)
                {
                    if (!found)
                    {
                        for (var i = list.Count - 1; i >= 0; i--)
                        {
                            if (list[i].ID == 0)
                            {
                                list.RemoveAt(i);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.GetSchedDoctors", ex);
            }
            return list;
        }

        /// <summary>
        /// Returns the first matching doctor's Code, or "" when no doctor has this ID.
        /// </summary>
        public string GetDoctorCode(int ID)
        {
            var lst = GetDoctorList().Where(x => x.ID == ID);
            if (lst.Any())
            {
                return lst.First().Code;
            }
            return "";
        }

        /// <summary>
        /// Returns "" when GetDoctor finds nothing, so callers never get null.
        /// </summary>
        public string GetDoctorName(int ID)
        {
            var doc = GetDoctor(ID);
            if (doc == null) return "";
            return doc.Name;
        }

        public string GetDoctorNiceName(int ID)
        {
            var doc = GetDoctor(ID);
            if (doc == null) return "";
            return doc.NiceName;
        }

        /// <summary>
        /// With a positive firstDoctorId, that doctor's name leads the list even if not EHR-active,
        /// followed by the other EHR-active doctors. That doctor is filtered out of the rest so it
        /// is not listed twice. With 0 or less, only EHR-active doctors are listed, in list order.
        /// </summary>
        public List<string> GetDoctorNames(int firstDoctorId = 0)
        {
            var ret = new List<string>();
            if (firstDoctorId > 0)
            {
                ret.Add(GetDoctorName(firstDoctorId));
                foreach (var x in GetDoctorList().Where(x => x.EHRactive && x.ID != firstDoctorId).ToList())
                {
                    ret.Add(x.Name);
                }
                return ret;
            }

            foreach (var x in GetDoctorList().Where(x => x.EHRactive).ToList())
            {
                ret.Add(x.Name);
            }
            return ret;
        }

        /// <summary>
        /// The Code match is exact and case-sensitive. No match returns 0, the same ID the
        /// &lt;ANY&gt; entry uses above.
        /// </summary>
        public int GetDoctorID(string Code)
        {
            var drs = GetDoctorList().Where(x => x.Code == Code);
            if (drs.Any())
            {
                return drs.First().ID;
            }
            return 0;
        }

        /// <summary>
        /// Shows a search form over the doctors of the given provider type, with Code and Name
        /// columns. A positive SelectedID is written into ctrl, which must be a SearchBox or the
        /// cast throws, and true is returned; any other result returns false.
        /// </summary>
        public bool DoctorSearch(ProvType provType, Control ctrl)
        {
            var refcols = new List<Cf> { new Cf("Code"), new Cf("Name") };
            using (var frm = new SearchPresenter("Select " + Constants.ProvTypeDescription(provType) + " Provider", GetDoctorList(provType).ObjListToDt(), "", null, refcols))
            {
                frm.Start("");
                if (frm.SelectedID > 0)
                {
                    ((SearchBox)ctrl).ID = frm.SelectedID;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An existing list is cleared and refilled rather than replaced, so references handed out
        /// by GetDoctorSettings see the reloaded values.
        /// </summary>
        private void LoadDoctorSettings()
        {
            if (DoctorSettings == null)
            {
                DoctorSettings = new List<DoctorSetting>();
            }
            else
            {
                DoctorSettings.Clear();
            }

            using (var bp = new SettingsBp(ConnectionString))
            {
                DoctorSettings.AddRange(bp.GetDoctorSettings());    
            }
        }

        /// <summary>
        /// Loads once, then returns the cached list itself, so changes a caller makes to it change
        /// the cache.
        /// </summary>
        public List<DoctorSetting> GetDoctorSettings()
        {
            if (DoctorSettings == null)
            {
                LoadDoctorSettings();
            }
            return DoctorSettings;
        }

        /// <summary>
        /// Returns the entries with this Code across all doctors.
        /// </summary>
        public List<DoctorSetting> GetDoctorSettings(string Code)
        {
            return GetDoctorSettings().Where(x => x.Code == Code).ToList();
        }

        /// <summary>
        /// Returns the value of the first entry matching both doctor and code, or "" when the
        /// setting is not stored.
        /// </summary>
        public string GetDoctorSetting(int DoctorID, string Code)
        {
            var lst = GetDoctorSettings().Where(x => x.DoctorID == DoctorID && x.Code == Code);
            if (lst.Any())
            {
                return lst.First().Value;
            }
            return "";
        }

        public bool CheckDoctorSetting(int DoctorID, string Code)
        {
            var lst = GetDoctorSettings().Where(x => x.DoctorID == DoctorID && x.Code == Code);
            // Only a stored value equal to "true", in any letter case, counts as on. A missing
            // setting or any other value gives false.
            return lst.Any() && lst.First().Value.ToLower() == "true";
        }

        /// <summary>
        /// Saves to the database first, then mirrors the value in the cache. The GetDoctorSettings
        /// call loads the cache if needed, so DoctorSettings is non-null by the time Add runs.
        /// </summary>
        public void UpdateDoctorSetting(int DoctorID, string Code, string Value)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.UpdateDoctorSetting(DoctorID, Code, Value);
            }
            var lst = GetDoctorSettings().Where(x => x.DoctorID == DoctorID && x.Code == Code);
            if (lst.Any())
            {
                lst.First().Value = Value;
            }
            else
            {
                DoctorSettings.Add(new DoctorSetting { DoctorID = DoctorID, Code = Code, Value = Value });
            }
        }

        /// <summary>
        /// Saves all values in one business-object call, then patches the cache one entry at a
        /// time, adding entries that are not cached yet.
        /// </summary>
        public void UpdateDoctorSettings(List<DoctorSetting> Values)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.UpdateDoctorSettings(Values);
            }
            foreach (var v in Values)
            {
                var lst = GetDoctorSettings().Where(x => x.DoctorID == v.DoctorID && x.Code == v.Code);
                if (lst.Any())
                {
                    lst.First().Value = v.Value;
                }
                else
                {
                    DoctorSettings.Add(new DoctorSetting { DoctorID = v.DoctorID, Code = v.Code, Value = v.Value });
                }
            }
        }

        #endregion

        #region Carrier Methods

        /// <summary>
        /// Clears the existing list in place, so a caller can force a reload without dropping
        /// references already held.
        /// </summary>
        public void LoadCarrierGroups()
        {
            if (CarrierGroups == null)
            {
                CarrierGroups = new List<CarrierGroup>();
            }
            else
            {
                CarrierGroups.Clear();
            }
            using (var bp = new CarrierBp(ConnectionString))
            {
                CarrierGroups.AddRange(bp.GetCarrierGroups());
            }
        }

        /// <summary>
        /// Each call returns a new list sorted by Code, so reordering it leaves the cache alone,
        /// though the CarrierGroup objects in it are the cached ones.
        /// </summary>
        public List<CarrierGroup> GetCarrierGroups()
        {
            if (CarrierGroups == null)
            {
                LoadCarrierGroups();
            }
            return CarrierGroups.OrderBy(x => x.Code).ToList();
        }

        public CarrierGroup GetCarrierGroup(int ID)
        {
            var lst = GetCarrierGroups().Where(x => x.ID == ID);
            if (lst.Any())
            {
                return lst.First();
            }
            return null;
        }

        /// <summary>
        /// Reads from the cached carrier list and returns 0 when the carrier is not found.
        /// GetCarrierTypeID below works the same way.
        /// </summary>
        public int GetCarrierGroupID(int CarrierID)
        {
            var lst = GetCarriers().Where(x => x.ID == CarrierID);
            if (lst.Any())
            {
                return lst.First().CarrierGroupID;
            }
            return 0;
        }

        public int GetCarrierTypeID(int CarrierID)
        {
            var lst = GetCarriers().Where(x => x.ID == CarrierID);
            if (lst.Any())
            {
                return lst.First().CarrierTypeID;
            }
            return 0;
        }

        /// <summary>
        /// The ID comes from the database insert. If groups were never loaded, a full load picks up
        /// the new row; otherwise only the new group is appended to the cache.
        /// </summary>
        public int InsertCarrierGroup(string Code, string Description)
        {
            var id = 0;
            using (var bp = new CarrierBp(ConnectionString))
            {
                id = bp.InsertCarrierGroup(Code, Description);
            }
            
            if (CarrierGroups == null)
            {
                LoadCarrierGroups();
            }
            else
            {
                CarrierGroups.Add(new CarrierGroup(id, Code, Description));
            }
            return id;
        }

        /// <summary>
        /// After saving, updates the first cached group with this ID. When groups were never loaded
        /// there is nothing to patch.
        /// </summary>
        public void UpdateCarrierGroup(int ID, string Code, string Description)
        {
            using (var bp = new CarrierBp(ConnectionString))
            {
                bp.UpdateCarrierGroup(ID, Code, Description);
            }
            if (CarrierGroups == null) return;
            foreach (var cg in CarrierGroups)
            {
                if (cg.ID == ID)
                {
                    cg.Code = Code;
                    cg.Description = Description;
                    return;
                }
            }
        }

        /// <summary>
        /// Assigns a new list instead of clearing in place, so references obtained from Carriers
        /// before the reload keep the old list.
        /// </summary>
        public void LoadCarriers()
        {
            using (var bp = new CarrierBp(ConnectionString))
            {
                Carriers = bp.GetCarriers();
            }
        }

        /// <summary>
        /// Returns a copy sorted by Code, optionally limited to carriers whose Active flag is set.
        /// </summary>
        public List<Carrier> GetCarriers(bool activeOnly = false)
        {
            if (Carriers == null)
            {
                LoadCarriers();
            }
            if (activeOnly)
            {
                return Carriers.Where(x => x.Active).OrderBy(x => x.Code).ToList();
            }
            return Carriers.OrderBy(x => x.Code).ToList();
        }

        /// <summary>
        /// Keeps one view model. If it already holds this ID it is returned unchanged. The first
        /// call creates it and subscribes the handler; later calls reload it with another carrier,
        /// so there is only ever one subscription.
        /// </summary>
        public ICarrierViewModel GetMyCarrier(int ID)
        {
            if (MyCarrier != null)
            {
                if (MyCarrier.ID == ID) return MyCarrier;
            }

            if (MyCarrier == null)
            {
                MyCarrier = new CarrierViewModel(GetCarrier(ID));
                MyCarrier.OnFieldUpdated += MyCarrier_OnFieldUpdated;
            }
            else
            {
                MyCarrier.LoadCarrier(GetCarrier(ID));
            }
            return MyCarrier;
        }
        /// <summary>
        /// Copies a field edit from MyCarrier onto the cached Carrier with the same ID. The
        /// property is found by matching e.Code to property names case-insensitively, then set
        /// through Methods.SetPropertyValue. Group and type IDs also refresh the Group and Type
        /// text from the matching code. Finally the carrier is sent as JSON in a RefreshCarrier
        /// message.
        /// </summary>
        private void MyCarrier_OnFieldUpdated(object sender, CodeAndValueEventArgs e)
        {
            if (Carriers == null) return;
            foreach (var x in Carriers)
            {
                if (x.ID == MyCarrier.ID)
                {
                    var props = x.GetType().GetProperties().Where(p => p.Name.ToLower() == e.Code.ToLower());
                    if (props.Any())
                    {
                        Methods.SetPropertyValue(x, props.First(), e.Value);
                    }

                    if (e.Code == "CarrierGroupID")
                    {
                        // e.Value is unboxed straight to int, so for CarrierGroupID and
                        // CarrierTypeID it must hold a boxed int or the cast throws.
                        var carrierGroup = GetCarrierGroup((int)e.Value);
                        if (carrierGroup != null) x.Group = carrierGroup.Code;
                    }
                    else if (e.Code == "CarrierTypeID")
                    {
                        var ctlst = GetCarrierTypes().Where(t => t.ID == (int)e.Value);
                        if (ctlst.Any())
                        {
                            x.Type = ctlst.First().Code;
                        }
                    }

                    var msg = new MessageEventArgs(AppIdentity, ID, MessageType.RefreshCarrier) { Payload = x.ToJson() };
                    MessagingCenter.HasMessage(msg, true);
                    // Stops after the first match, so only one carrier is updated and one message
                    // is sent.
                    break;
                }
            }
        }

        /// <summary>
        /// Checks the cache first. On a miss it fetches this one carrier from the database and
        /// appends it, so the next lookup is served from memory. Returns null only when the
        /// database has no such carrier either. GetCarriers has already loaded the cache, so
        /// Carriers is non-null here.
        /// </summary>
        public Carrier GetCarrier(int ID)
        {
            var lst = GetCarriers().Where(x => x.ID == ID);
            if (lst.Any())
            {
                return lst.First();
            }

            using (var bp = new CarrierBp(ConnectionString))
            {
                var x = bp.GetCarrierByID(ID);
                if (x != null)
                {
                    Carriers.Add(x);
                    return x;
                }
            }

            return null;
        }

        /// <summary>
        /// Unlike the ID overload, this always queries the database by code. When a carrier is
        /// found and the cache is loaded, any cached entry with the same ID is swapped for the
        /// fresh object. The break is required: removing from a list inside its foreach would throw
        /// on the next iteration.
        /// </summary>
        public Carrier GetCarrier(string code)
        {
            using (var bp = new CarrierBp(ConnectionString))
            {
                var x = bp.GetCarrier(code);

                if (x == null) return null;

                if (Carriers != null)
                {
                    foreach (var y in Carriers)
                    {
                        if (y.ID == x.ID)
                        {
                            Carriers.Remove(y);
                            break;
                        }
                    }
                    Carriers.Add(x);
                }
                return x;
            }
        }

        public string GetCarrierCode(int ID)
        {
            var x = GetCarrier(ID);
            if (x != null) return x.Code;
            return "";
        }

        public string GetCarrierName(int ID)
        {
            var x = GetCarrier(ID);
            if (x != null) return x.Company;
            return "";
        }

        /// <summary>
        /// The group wins: a positive CarrierGroupID returns the group description even when
        /// CarrierID is also set. With neither positive the result is "".
        /// </summary>
        public string GetCarrierName(int CarrierGroupID, int CarrierID)
        {
            if (CarrierGroupID > 0)
            {
                return GetCarrierGroupDescription(CarrierGroupID);
            }
            if (CarrierID > 0)
            {
                return GetCarrierName(CarrierID);
            }
            return "";
        }

        /// <summary>
        /// Code "C01" with Company "Example Co" gives "C01 - Example Co"; GetCarrierLabel below
        /// gives "C01: Example Co". Both return "" for an unknown ID.
        /// </summary>
        public string GetCarrierDisplay(int ID)
        {
            var x = GetCarrier(ID);
            if (x != null) return $"{x.Code} - {x.Company}";
            return "";
        }

        public string GetCarrierLabel(int ID)
        {
            var x = GetCarrier(ID);
            if (x != null) return $"{x.Code}: {x.Company}";
            return "";
        }

        /// <summary>
        /// One flat list holds the EOB settings of every carrier, with each entry's ID field
        /// holding its carrier ID.
        /// </summary>
        List<CodeAndValue> CarrierEobSettings { get; set; }

        /// <summary>
        /// Removes only this carrier's entries before reloading, so other carriers' cached settings
        /// stay. The loop runs backwards to keep indexes valid while removing. A failed fetch is
        /// logged, leaving this carrier with whatever entries were added before the failure.
        /// </summary>
        public void LoadCarrierEobSettings(int carrierId)
        {
            if (CarrierEobSettings == null)
            {
                CarrierEobSettings = new List<CodeAndValue>();
            }
            else
            {
                for (var i = CarrierEobSettings.Count - 1; i >= 0; i--)
                {
                    if (CarrierEobSettings[i].ID == carrierId)
                    {
                        CarrierEobSettings.RemoveAt(i);
                    }
                }
            }

            try
            {
                using (var bp = new CarrierBp(ConnectionString))
                {
                    foreach (var x in bp.GetCarrierEobSettings(carrierId))
                    {
                        CarrierEobSettings.Add(new CodeAndValue(carrierId,x.Code,x.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.LoadCarrierEobSettings", ex);
            }
        }

        /// <summary>
        /// A carrier with no cached entries counts as not loaded, so a carrier with no EOB settings
        /// goes back to the database on every call.
        /// </summary>
        public List<CodeAndValue> GetCarrierEobSettings(int carrierId)
        {
            if (CarrierEobSettings == null ||
                !CarrierEobSettings.Where(x => x.ID == carrierId).Any())
            {
                LoadCarrierEobSettings(carrierId);
            }

            return CarrierEobSettings.Where(x => x.ID == carrierId).ToList();
        }

        public string GetCarrierEobSetting(int carrierId, string code)
        {
            if (CarrierEobSettings == null ||
                !CarrierEobSettings.Where(x => x.ID == carrierId).Any())
            {
                LoadCarrierEobSettings(carrierId);
            }

            // The code is matched case-insensitively, unlike carrier settings.
            var lst = CarrierEobSettings.Where(x => x.ID == carrierId && x.Code.ToLower() == code.ToLower());
            if (lst.Any())
            {
                return lst.First().Value;
            }
            return "";
        }

        /// <summary>
        /// Only the exact value "1" counts as on; "true", any other value or a missing setting
        /// gives false.
        /// </summary>
        public bool CheckCarrierEobSetting(int carrierId, string code)
        {
            var value = GetCarrierEobSetting(carrierId, code);
            return value == "1";
        }

        /// <summary>
        /// Reports whether the setting is stored at all, whatever its value, using the same lazy
        /// load as the getters.
        /// </summary>
        public bool CarrierEobSettingExists(int carrierId, string code)
        {
            if (CarrierEobSettings == null ||
                !CarrierEobSettings.Where(x => x.ID == carrierId).Any())
            {
                LoadCarrierEobSettings(carrierId);
            }
            return CarrierEobSettings.Where(x => x.ID == carrierId && x.Code.ToLower() == code.ToLower()).Any();
        }

        List<CarrierCoverageType> CarrierCoverageTypeCptList { get; set; }

        List<CarrierCoverageDefault> CarrierCoverageDefaultCptList { get; set; }

        /// <summary>
        /// The settings are kept on the cached Carrier object and cleared in place before
        /// refilling. An unknown carrier does nothing, and a fetch error is logged, leaving only
        /// the entries added before it failed.
        /// </summary>
        public void LoadCarrierSettings(int CarrierID)
        {
            var carrier = GetCarrier(CarrierID);
            if (carrier == null) return;
            if (carrier.Settings == null)
            {
                carrier.Settings = new List<CodeAndValue>();
            }
            else
            {
                carrier.Settings.Clear();
            }
            try
            {
                using (var bp = new CarrierBp(ConnectionString))
                {
                    carrier.Settings.AddRange(bp.GetCarrierSettings(CarrierID));
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.LoadCarrierSettings", ex);
            }
        }

        /// <summary>
        /// Settings load the first time they are found null; after that an empty list counts as
        /// loaded, unlike the EOB cache. The code match is case-sensitive.
        /// </summary>
        public string GetCarrierSetting(int CarrierID, string Code)
        {
            var carrier = GetCarrier(CarrierID);
            if (carrier == null) return "";

            if (carrier.Settings == null)
            {
                LoadCarrierSettings(CarrierID);
            }

            if (carrier.Settings == null) return "";

            var lst = carrier.Settings.Where(x => x.Code == Code);
            if (lst.Any())
            {
                return lst.First().Value;
            }
            return "";
        }

        /// <summary>
        /// Carrier ID 0 is ignored. The database is written first; the cache is patched only if
        /// carriers are loaded and this carrier is among them. If its settings were never loaded,
        /// loading them reads the new value from the database, so no patch is needed. Errors are
        /// logged, not thrown.
        /// </summary>
        public void UpdateCarrierSetting(int CarrierID, string Code, string Value)
        {
            if (CarrierID == 0) return;

            try
            {
                using (var bp = new CarrierBp(ConnectionString))
                {
                    bp.UpdateCarrierSetting(CarrierID, Code, Value);
                }

                if (Carriers == null) return;

                var lst = Carriers.Where(x => x.ID == CarrierID);
                if (lst.Any())
                {
                    if (lst.First().Settings == null)
                    {
                        LoadCarrierSettings(CarrierID);
                        return;
                    }

                    var cds = lst.First().Settings.Where(x => x.Code == Code);
                    if (cds.Any())
                    {
                        cds.First().Value = Value;
                    }
                    else
                    {
                        lst.First().Settings.Add(new CodeAndValue(CarrierID, Code, Value));
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.UpdateCarrierSetting", ex);
            }
        }

        #endregion
    }
}
