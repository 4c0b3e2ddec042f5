/*
 * Keeps a visit's modalities, exercises, exercise goals, subluxation findings and palpation
 * findings in step between in-memory lists on this partial class and the database reached through
 * Db. Incoming lists from a treatment plan can be compared first (the Differ methods) and then
 * merged (the Update methods): matching records are edited and batch-saved, new ones are inserted,
 * absent ones are deleted, and records marked Performed are left alone on edit. SubluxList,
 * VisitPalps, LastVisitPalps and ExPalps are caches filled on first use, and several update
 * methods expect their cache to be loaded already. Subluxation and spinal palp edits can name a
 * field as a string, which is applied to the cached record by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.TreatmentPlan;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitData : IDisposable, IVisitData
    {
        #region "Modalities"
        /// <summary>
        /// Returns true on the first difference found, comparing by ModalityID. For example, if
        /// list holds IDs 1 and 2 and ModalityList holds 1, 2 and 3 with equal fields, the first
        /// loop finds nothing and the second returns true for 3. Two empty lists give false, and a
        /// duplicate ID is checked only against its first match.
        /// </summary>
        public bool ModalitiesDiffer(List<VisitModality> list)
        {
            foreach (var item in list)
            {
                // A modality missing from the visit counts as a difference.
                var r = ModalityList.Where(x => x.ModalityID == item.ModalityID);
                if (!r.Any()) return true;
                if (r.First().CptCode != item.CptCode) return true;
                if (r.First().Units != item.Units) return true;
                if (r.First().Locations != item.Locations) return true;
                if (r.First().Value != item.Value) return true;
                if (r.First().DoNotBill != item.DoNotBill) return true;
                if (r.First().Goals != item.Goals) return true;
            }
            // This second pass catches modalities the visit has but the incoming list lacks.
            foreach (var item in ModalityList)
            {
                if (!list.Where(x => x.ModalityID == item.ModalityID).Any()) return true;
            }
            return false;
        }
        /// <summary>
        /// Merges a treatment plan's modalities into the visit by ModalityID: unperformed matches
        /// take the plan's values, unknown IDs are inserted, and visit records whose ID is absent
        /// from the plan are deleted.
        /// </summary>
        public void UpdateModalitiesFromTp(List<VisitModality> list)
        {
            var updatelist = new List<VisitModality>();
            
            foreach (var item in list)
            {
                var found = false;
                foreach (var rec in ModalityList)
                {
                    if (rec.ModalityID == item.ModalityID)
                    {
                        found = true;
                        // A performed modality is still marked found, so it is neither edited nor
                        // inserted again.
                        if (rec.Performed) break;
                        rec.CptCode = item.CptCode;
                        rec.Units = item.Units;
                        rec.Locations = item.Locations;
                        rec.Value = item.Value;
                        rec.DoNotBill = item.DoNotBill;
                        rec.Goals = item.Goals;
                        // Edited records are queued under their ID and saved together in one call
                        // after the loop.
                        updatelist.Add(new VisitModality(rec.ID, rec));
                        break;
                    }
                }
                if (!found)
                {
                    InsertModality(item.ModalityID, item.Units, item.UnitType, item.Locations, item.Value, item.CptCode, item.Notes, item.Goals, item.DoNotBill);
                    // An insert changes the visit's contents, so the status is flagged for
                    // refresh.
                    VisitStatusShouldRefresh = true;
                }
            }
            Db.UpdateVisitModality(updatelist);
            // Walks from the end so the index stays valid if a delete shrinks ModalityList.
            for (var i = ModalityList.Count - 1; i >= 0; i--)
            {
                var rec = ModalityList[i];
                if (!list.Where(x => x.ModalityID == rec.ModalityID).Any())
                {
                    DeleteModality(rec.ModalityID);
                }
            }
        }
        /// <summary>
        /// Every modality with this ID gets the flag, and each one writes its Units and Notes to
        /// the database along with it.
        /// </summary>
        public void UpdateModalityPerformed(int ID, bool Performed)
        {
            foreach (var item in ModalityList)
            {
                if (item.ID == ID)
                {
                    item.Performed = Performed;
                    Db.UpdateVisitModalityPerformed(ID, item.Units, item.Performed, item.Notes);
                }
            }
        }
        /// <summary>
        /// True when at least one modality or exercise on the visit is marked performed.
        /// </summary>
        public bool CheckPerformed()
        {
            if (ModalityList.Where(x => x.Performed).Any()) return true;
            if (VisitRxList.Where(x => x.Performed).Any()) return true;
            return false;
        }
        #endregion
        #region "Exercise"
        /// <summary>
        /// Returns a new list sorted by Ordinal, so reordering it leaves VisitRxList untouched.
        /// </summary>
        public List<VisitRx> GetVisitRxList()
        {
            return VisitRxList.OrderBy(x => x.Ordinal).ToList();
        }
        /// <summary>
        /// Same two-pass check as ModalitiesDiffer, but exercises are matched by Description rather
        /// than by an ID.
        /// </summary>
        public bool ExercisesDiffer(List<VisitRx> list)
        {
            foreach (var item in list)
            {
                var r = VisitRxList.Where(x => x.Description == item.Description);
                if (!r.Any()) return true;
                if (r.First().Sets != item.Sets) return true;
                if (r.First().Reps != item.Reps) return true;
                if (r.First().Weight != item.Weight) return true;
                if (r.First().Rest != item.Rest) return true;
                if (r.First().MinSet != item.MinSet) return true;
                if (r.First().Laterality != item.Laterality) return true;
                if (r.First().Side != item.Side) return true;
            }
            foreach (var item in VisitRxList)
            {
                if (!list.Where(x => x.Description == item.Description).Any()) return true;
            }
            return false;
        }
        /// <summary>
        /// Merges exercises matched by Description. Unlike modalities, a performed exercise is kept
        /// even when the incoming list no longer contains it.
        /// </summary>
        public void UpdateVisitRx(List<VisitRx> list)
        {
            var updatelist = new List<VisitRx>();
            foreach (var item in list)
            {
                var found = false;
                foreach (var rec in VisitRxList)
                {
                    if (rec.Description == item.Description)
                    {
                        found = true;
                        if (rec.Performed) break;
                        rec.Sets = item.Sets;
                        rec.Reps = item.Reps;
                        rec.Weight = item.Weight;
                        rec.Rest = item.Rest;
                        rec.MinSet = item.MinSet;
                        rec.Laterality = item.Laterality;
                        rec.Side = item.Side;
                        // TimeInSeconds is derived from MinSet and Sets, so it is recomputed
                        // whenever those may change.
                        rec.TimeInSeconds = Db.GetTimeInSeconds(item.MinSet, item.Sets);
                        rec.HasImage = item.HasImage;
                        updatelist.Add(new VisitRx(rec.ID, rec));
                        break;
                    }
                }
                if (!found)
                {
                    // New exercises get their time computed the same way as edited ones.
                    InsertVisitRx(item.Ordinal, item.RxProtocolID, item.RxID, item.Description, item.Sets, item.Reps, item.Weight, item.Rest, item.MinSet, item.Laterality, item.Side, Db.GetTimeInSeconds(item.MinSet, item.Sets), item.HasImage);
                    VisitStatusShouldRefresh = true;
                }
            }
            Db.UpdateVisitRx(updatelist);
            // Backward walk keeps indexes valid if DeleteVisitRx removes entries from VisitRxList.
            for (var i = VisitRxList.Count - 1; i >= 0; i--)
            {
                var rec = VisitRxList[i];
                if (!rec.Performed && !list.Where(x => x.Description == rec.Description).Any())
                {
                    DeleteVisitRx(rec.ID);
                }
            }            
        }
        /// <summary>
        /// Empties the visit's exercises in memory and in the database. The therapy log is deleted
        /// only when no modalities remain and a log exists (TherapyLogID &gt; 0); otherwise it
        /// stays.
        /// </summary>
        public void ClearVisitRx()
        {
            ExTime = 0;
            GroupEx = false;
            VisitRxList.Clear();
            Db.DeleteVisitRxForVisit(VisitID, true);
            if (ModalityList.Count == 0 && TherapyLogID > 0)
            {
                DeleteTherapyLog();
                if (SendToTherapy)
                {
                    SendToTherapy = false;
                }
            }
            else
            {
                ExTime = 0;
            }
        }
        #endregion
        #region "Exercise Goals"
        /// <summary>
        /// Builds the goal choices: the visit's own goals come first with a true flag, followed by
        /// stock goal texts flagged false.
        /// </summary>
        public List<TpViewModel> GetExerciseGoalList()
        {
            var ret = new List<TpViewModel>();
            // With a treatment plan, goals come from the plan's "Exercise Goals" values. Otherwise
            // they come from the visit's own stored value, split into items by RemoveCommas.
            if (TpID > 0)
            {
                var tplist = TpHelpers.GetTpValuesFromList(Db.GetTpValues(TpID), "Exercise Goals");
                foreach (var item in tplist)
                {
                    // Text falls back to the code when the value is empty. For example, code "G1"
                    // with value "" shows "G1".
                    ret.Add(new TpViewModel(true, item.Code, item.Value, item.Value.Length > 0 ? item.Value : item.Code));
                }
            }
            else
            {
                var items = GetVisitValue("Exercise Goals").RemoveCommas(false);
                foreach (var item in items)
                {
                    ret.Add(new TpViewModel(true, item, "", item));
                }
            }
            var textlist = TpHelpers.GetTpTextFromList(Db.GetTpText(), "Exercise Goals");
            foreach (var item in textlist)
            {
                // A stock text is skipped when some goal already has it as its Text, so no choice
                // appears twice.
                if (!ret.Where(x => x.Text == item.Value).Any())
                {
                    ret.Add(new TpViewModel(false, "", item.Value, item.Value));
                }
            }
            return ret;
        }
        #endregion
        #region "Ortho Exam Sublux"
        /// <summary>
        /// Loads SubluxList on first use and returns its entries ordered by the vertebrae list.
        /// Entries whose Name matches no vertebra description are left out. The returned list is
        /// new, but its entries are the same objects held in SubluxList.
        /// </summary>
        public List<ExamSublux> GetSubluxList()
        {
            if (SubluxList == null)
            {
                LoadSublux();
            }

            var ret = new List<ExamSublux>();
            var vertebraeList = Db.GetVertebraeList();
            foreach (var item in vertebraeList)
            {
                var rec = SubluxList.Where(x => x.Name == item.Description);
                if (rec.Any()) ret.AddRange(rec);
            }
            return ret;
        }
        /// <summary>
        /// Reads the previous visit's findings from the database on every call with no caching, and
        /// gives an empty list when there is no previous visit.
        /// </summary>
        public List<ExamSublux> GetLastSubluxList()
        {
            if (LastVisitID > 0)
            {
                return Db.GetVisitSublux(LastVisitID);
            }
            return new List<ExamSublux>();
        }
        /// <summary>
        /// Blanks one section's fields on each entry that has any, and saves each through
        /// UpdateSublux. "ALL" empties the list and the database rows. Any other section name does
        /// nothing, and SubluxList must already be loaded.
        /// </summary>
        public void ClearSublux(string section)
        {
            switch (section)
            {
                case "Fixation":
                    // Backward walk is needed because UpdateSublux removes an entry once all of
                    // its fields are empty, which can shrink SubluxList at index i.
                    for (var i = SubluxList.Count - 1; i >= 0; i--)
                    {
                        var rec = SubluxList[i];
                        if (rec.SfLeft.Length > 0 || rec.SfRight.Length > 0)
                        {
                            rec.SfLeft = "";
                            rec.SfRight = "";
                            UpdateSublux(rec);
                        }
                    }
                    break;
                case "Pain/Tend":
                    for (var i = SubluxList.Count - 1; i >= 0; i--)
                    {
                        var rec = SubluxList[i];
                        if (rec.PtLeft.Length > 0 || rec.PtSpin.Length > 0 || rec.PtRight.Length > 0)
                        {
                            rec.PtLeft = "";
                            rec.PtSpin = "";
                            rec.PtRight = "";
                            UpdateSublux(rec);
                        }
                    }
                    break;
                case "Spasm":
                    for (var i = SubluxList.Count - 1; i >= 0; i--)
                    {
                        var rec = SubluxList[i];
                        if (rec.MsLeft.Length > 0 || rec.MsRight.Length > 0)
                        {
                            rec.MsLeft = "";
                            rec.MsRight = "";
                            UpdateSublux(rec);
                        }
                    }
                    break;
                case "ALL":
                    SubluxList.Clear();
                    Db.ClearVisitSublux(VisitID);
                    break;
            }
            
        }
        /// <summary>
        /// An entry whose seven fields are all empty is dropped from the cache. Otherwise the
        /// cached entry with the same Name is overwritten, or a new one is added. The database is
        /// written in every case.
        /// </summary>
        public void UpdateSublux(ExamSublux value)
        {
            var isempty = (value.SfLeft + value.SfRight +
                            value.PtLeft + value.PtSpin + value.PtRight +
                            value.MsLeft + value.MsRight).Length == 0;
            if (isempty)
            {
                if (SubluxList != null)
                {
                    for (var i = SubluxList.Count - 1; i >= 0; i--)
                    {
                        if (SubluxList[i].Name == value.Name)
                        {
                            SubluxList.RemoveAt(i);
                        }
                    }
                }
            }
            else
            {
                // GetSubluxList returns the cached objects, so editing rec.First() changes
                // SubluxList directly.
                var rec = GetSubluxList().Where(x => x.Name == value.Name);
                if(rec.Any())
                {
                    rec.First().SfLeft = value.SfLeft;
                    rec.First().SfRight = value.SfRight;
                    rec.First().PtLeft = value.PtLeft;
                    rec.First().PtSpin = value.PtSpin;
                    rec.First().PtRight = value.PtRight;
                    rec.First().MsLeft = value.MsLeft;
                    rec.First().MsRight = value.MsRight;
                }
                else
                {
                    ExamSublux v = new ExamSublux()
                    {
                        Name = value.Name,
                        SfLeft = value.SfLeft,
                        SfRight = value.SfRight,
                        PtLeft = value.PtLeft,
                        PtSpin = value.PtSpin,
                        PtRight = value.PtRight,
                        MsLeft = value.MsLeft,
                        MsRight = value.MsRight
                    };
                    SubluxList.Add(v);
                }
            }
            // Database errors here are shown to the user. By then the in-memory list has already
            // been changed.
            try
            {
                Db.UpdateVisitSublux(VisitID, value);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "VisitData.UpdateSublux");
            }
        }
        /// <summary>
        /// Writes a single field to the database first, then mirrors it onto the cached entry whose
        /// property name matches field. A value that does not fit the property's type makes
        /// SetValue throw, and the error is shown through the catch below.
        /// </summary>
        public void UpdateSublux(string vert, string field, string value)
        {
            try
            {
                using (var bp = new VisitBp(TheUser.ConnectionString))
                {
                    bp.UpdateVisitSublux(VisitID,vert,field,value);
                }
                // With no cache loaded, the lookup runs on an empty list and only the database is
                // updated.
                var rec = (SubluxList ?? new List<ExamSublux>()).Where(x => x.Name.IsEqual(vert));
                if (rec.Any())
                {
                    var pi = rec.First().GetType().GetProperties().Where(x => x.Name.IsEqual(field));
                    if (pi.Any())
                    {
                        pi.First().SetValue(rec.First(), value);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "VisitData.UpdateSublux");
            }
        }
        #endregion
        #region "Ortho Exam Spinal Palps"
        /// <summary>
        /// Cache of the current visit's spinal palps; it stays null until the first load.
        /// </summary>
        List<VisitPalp> VisitPalps { get; set; }
        /// <summary>
        /// Cache of the previous visit's spinal palps, filled once by GetLastPalpList.
        /// </summary>
        List<VisitPalp> LastVisitPalps { get; set; }

        /// <summary>
        /// Refills the existing list instead of replacing it, so callers already holding the list
        /// returned by GetPalpList see the reloaded rows.
        /// </summary>
        private void LoadSpinalPalps()
        {
            if(VisitPalps == null)
            {
                VisitPalps = new List<VisitPalp>();
            }
            else
            {
                VisitPalps.Clear();
            }
            VisitPalps.AddRange(Db.GetVisitSpinalPalps(VisitID));
        }
        /// <summary>
        /// Loads the cache on first call, or again whenever reload is true.
        /// </summary>
        public List<VisitPalp> GetPalpList(bool reload = false)
        {
            if (VisitPalps == null|reload)
            {
                LoadSpinalPalps();
            }
            return VisitPalps;
        }
        /// <summary>
        /// With no previous visit it returns a new empty list each time and caches nothing.
        /// Otherwise the database is read once and the cached list is reused.
        /// </summary>
        public List<VisitPalp> GetLastPalpList()
        {
            if (LastVisitID == 0)
            {
                return new List<VisitPalp>();
            }
            if (LastVisitPalps == null)
            {
                LastVisitPalps = Db.GetVisitSpinalPalps(LastVisitID);
            }
            return LastVisitPalps;
        }
        #endregion
        #region "Ortho Exam Palps"
        /// <summary>
        /// Cache of every exam palp for the visit, loaded by LoadExPalps.
        /// </summary>
        VisitExPalps ExPalps { get; set; }
        /// <summary>
        /// Queries the database per ExList entry instead of using the ExPalps cache. An entry is
        /// kept only when its ExPalps list is non-empty; OtherPalps alone does not count.
        /// </summary>
        public List<VisitExPalps> GetExPalps()
        {
            var ret = new List<VisitExPalps>();
            foreach (var item in ExList)
            {
                var ep = Db.GetVisitExPalps(VisitID, item.RegionID, item.LeftRight);
                if (ep.ExPalps.Count > 0)
                {
                    ret.Add(ep);
                }
            }
            return ret;
        }
        public void LoadExPalps()
        {
            ExPalps = Db.GetVisitExPalpsAll(VisitID);
        }
        /// <summary>
        /// Loads the cache if needed and returns a new container holding the cached records for one
        /// region and side. Those records are shared with the cache, so edits to them carry over.
        /// </summary>
        public VisitExPalps GetExPalp(int OrthoRegionID, bool LeftRight)
        {
            if (ExPalps == null) LoadExPalps();
            var ep = new VisitExPalps();
            ep.ExPalps.AddRange(ExPalps.ExPalps.Where(x => x.OrthoRegionID == OrthoRegionID && x.LeftRight == LeftRight));
            ep.OtherPalps.AddRange(ExPalps.OtherPalps.Where(x => x.OrthoRegionID == OrthoRegionID && x.LeftRight == LeftRight));
            return ep;
        }
        /// <summary>
        /// Only edits the in-memory cache, and only when it is loaded; nothing is written to the
        /// database here. An existing record with an unknown Field is left unchanged.
        /// </summary>
        public void ExPalpUpdate(ExPalpEventArgs e)
        {
            if (ExPalps == null) return;
            if (!e.IsOther)
            {
                var r = ExPalps.ExPalps.Where(x => x.OrthoRegionID == e.OrthoRegionID && x.LeftRight == e.LeftRight && x.Name == e.Name);
                if (r.Any())
                {
                    if (e.Field == "Tenderness")
                    {
                        r.First().Tenderness = e.Value;
                        return;
                    }
                    if (e.Field == "TriggerPoints")
                    {
                        r.First().TriggerPoints = e.Value;
                        return;
                    }
                    if (e.Field == "Notes")
                    {
                        r.First().Notes = e.Value;
                        return;
                    }
                }
                else
                {
                    // A missing record is created even when Field is not recognised; it then holds
                    // only its region, side and name.
                    var rec = new VisitExPalp { OrthoRegionID = e.OrthoRegionID, LeftRight = e.LeftRight, Name = e.Name };
                    if (e.Field == "Tenderness")
                    {
                        rec.Tenderness = e.Value;
                    }
                    else if (e.Field == "TriggerPoints")
                    {
                        rec.TriggerPoints = e.Value;
                    }
                    else if (e.Field == "Notes")
                    {
                        rec.Notes = e.Value;
                    }
                    ExPalps.ExPalps.Add(rec);
                    return;
                }
            }
            else
            {
                // Other palps support only Tenderness and Notes, so a TriggerPoints change for
                // them sets nothing.
                var r = ExPalps.OtherPalps.Where(x => x.OrthoRegionID == e.OrthoRegionID && x.LeftRight == e.LeftRight && x.Name == e.Name);
                if (r.Any())
                {
                    if (e.Field == "Tenderness")
                    {
                        r.First().Tenderness = e.Value;
                        return;
                    }
                    if (e.Field == "Notes")
                    {
                        r.First().Notes = e.Value;
                        return;
                    }
                }
                else
                {
                    var rec = new VisitOtherPalp { OrthoRegionID = e.OrthoRegionID, LeftRight = e.LeftRight, Name = e.Name };
                    if (e.Field == "Tenderness")
                    {
                        rec.Tenderness = e.Value;
                    }
                    else if (e.Field == "Notes")
                    {
                        rec.Notes = e.Value;
                    }
                    ExPalps.OtherPalps.Add(rec);
                }
            }
        }
        #endregion
        #region "Spinal Palps"
        /// <summary>
        /// The database is written first. When it reports failure, the method returns false and the
        /// cache is left untouched. VisitPalps must already be loaded, and Field is matched to a
        /// property name as in the subluxation overload above.
        /// </summary>
        public bool UpdateSpinalPalp(string Name, string Field, string Value)
        {
            if (!Db.UpdateVisitPalp(VisitID, Name, Field, Value)) return false;

            var rec = VisitPalps.Where(x => x.Name.IsEqual(Name));
            if (rec.Any())
            {
                var pi = rec.First().GetType().GetProperties().Where(x => x.Name.IsEqual(Field));
                if (pi.Any())
                {
                    pi.First().SetValue(rec.First(), Value);
                }
            }
            return true;
        }
        /// <summary>
        /// Reloads after clearing so the cache matches the now-empty database rows.
        /// </summary>
        public void ClearSpinalPalps()
        {
            Db.ClearSpinalPalps(VisitID);
            LoadSpinalPalps();
        }

        /// <summary>
        /// Same database-first rule as UpdateSpinalPalp, with the field fixed to Left.
        /// </summary>
        public void UpdateSpinalPalpLeft(string Name, string Value)
        {
            if (!Db.UpdateVisitPalp(VisitID, Name, "Left", Value)) return;

            var rec = VisitPalps.Where(x => x.Name.IsEqual(Name));
            if (rec.Any())
            {
                rec.First().Left = Value;
            }
        }

        /// <summary>
        /// Same database-first rule, with the field fixed to Right.
        /// </summary>
        public void UpdateSpinalPalpRight(string Name, string Value)
        {
            if (!Db.UpdateVisitPalp(VisitID, Name, "Right", Value)) return;

            var rec = VisitPalps.Where(x => x.Name.IsEqual(Name));
            if (rec.Any())
            {
                rec.First().Right = Value;
            }
        }

        /// <summary>
        /// The database call's result is not checked here, so the cached Notes are set whatever it
        /// returns.
        /// </summary>
        public void UpdateSpinalPalpNotes(string Name, string Notes)
        {
            Db.UpdateVisitPalp(VisitID, Name, "Notes", Notes);

            var rec = VisitPalps.Where(x => x.Name.IsEqual(Name));
            if (rec.Any())
            {
                rec.First().Notes = Notes;
            }
        }
        #endregion
    }
}
