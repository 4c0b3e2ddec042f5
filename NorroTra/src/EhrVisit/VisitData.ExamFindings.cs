/*
 * Keeps one visit's exam findings in memory and in step with the database: palpation,
 * observations, posture, orthopedic tests, neuro findings, range of motion, extremity exams,
 * muscle tests and the SHI record. Most methods first change the matching item in a cached list
 * such as ObsList, OrthoList, RomList, ExList or MuscleTestList, then write the same change
 * through Db, keyed by VisitID or by the item's database ID. Inserts go to the database first so
 * that the returned ID can be stored on the cached item. Region-scoped items are keyed by a
 * RegionID plus a LeftRight flag. GetOrthoList and GetRomList leave out extremity items whose
 * region and side already have an entry in ExList.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using VisitEx = CydeVo.Model.VisitEx;
using System.Reflection;

namespace NorroTra.Modules.EhrVisit;

public partial class VisitData : IDisposable, IVisitData
{
    #region Palpation

    /// <summary>
    /// Writes one field of an extremity-exam palpation, keyed by region and side. When the field is
    /// Tenderness, the value is also copied onto the visit-level palpation entry with the same
    /// Name: false selects Left and true selects Right. That copy is written only when it differs,
    /// so an unchanged value costs no second database call.
    /// </summary>
    public void UpdateVisitExPalp(int OrthoRegionID, bool LeftRight, string Name, string Field, string Value)
    {
        // A false result from the database update stops here, so the visit-level palpation is
        // never changed unless the exam write succeeded.
        if (!Db.UpdateVisitExPalp(VisitID, OrthoRegionID, LeftRight, Name, Field, Value))
            return;
        if (Field.IsEqual("Tenderness"))
        {
            var palps = from x in VisitPalps
                        where x.Name.IsEqual(Name)
                        select x;
            if (palps.Any())
            {
                if (!LeftRight && !palps.First().Left.IsEqual(Value))
                {
                    palps.First().Left = Value;
                    Db.UpdateVisitPalp(VisitID, Name, "Left", Value);
                }
                else if (LeftRight && !palps.First().Right.IsEqual(Value))
                {
                    palps.First().Right = Value;
                    Db.UpdateVisitPalp(VisitID, Name, "Right", Value);
                }
            }
        }
    }

    /// <summary>
    /// Same flow as UpdateVisitExPalp, but the Tenderness value is only copied onto the cached
    /// VisitPalps entry. Db.UpdateVisitPalp is not called, and the Left or Right value is set even
    /// when it is already equal.
    /// </summary>
    public void UpdateVisitOtherPalp(int OrthoRegionID, bool LeftRight, int ID, string Name, string Field, string Value)
    {
        if (!Db.UpdateVisitOtherPalp(VisitID, OrthoRegionID, LeftRight, ID, Name, Field, Value))
            return;
        if (Field.IsEqual("Tenderness"))
        {
            var palps = from x in VisitPalps
                        where x.Name.IsEqual(Name)
                        select x;
            if (palps.Any())
            {
                if (!LeftRight)
                    palps.First().Left = Value;
                else
                    palps.First().Right = Value;
            }
        }
    }

    /// <summary>
    /// Clears the database rows for one region and side, then reloads the cached extremity
    /// palpation data through LoadExPalps rather than editing it in place.
    /// </summary>
    public void ClearExPalps(int OrthoRegionID, bool LeftRight)
    {
        Db.ClearExPalps(VisitID, OrthoRegionID, LeftRight);
        LoadExPalps();
    }

    #endregion

    #region Observation

    /// <summary>
    /// RegionID 0 marks observations that belong to no region. The returned list is new, but it
    /// holds the same ExamObs objects as ObsList, so callers that change an item also change the
    /// cache.
    /// </summary>
    public List<ExamObs> GetObsList()
    {
        var list = new List<ExamObs>();
        foreach (var obs in ObsList)
        {
            if (obs.RegionID == 0)
                list.Add(obs);
        }
        return list;
    }

    /// <summary>
    /// Matches region and side exactly. A region observation saved with LeftRight false does not
    /// show up for a query with LeftRight true.
    /// </summary>
    public List<ExamObs> GetObsByRegion(int RegionID, bool LeftRight)
    {
        var list = new List<ExamObs>();
        foreach (var obs in ObsList)
        {
            if (obs.RegionID == RegionID && obs.LeftRight == LeftRight)
                list.Add(obs);
        }
        return list;
    }

    public int InsertVisitObs(string Name, string Value, string Locations, string Notes, int RegionID, bool LeftRight)
    {
        // The insert runs first so the new row's ID can be put on the cached ExamObs. The modifier
        // type is looked up by Name, not passed in.
        var ID = Db.InsertVisitObs(VisitID, Name, Value, Locations, Notes, RegionID, LeftRight);
        var obs = new ExamObs(Name, Value, Locations, Notes, Db.GetObsModType(Name))
        {
            ID = ID,
            RegionID = RegionID,
            LeftRight = LeftRight
        };
        ObsList.Add(obs);
        return ID;
    }

    /// <summary>
    /// Updates the first cached observation with this ID. The database update runs even when no
    /// cached item matches.
    /// </summary>
    public void UpdateVisitObs(int ID, string Name, string Value, string Locations, string Notes)
    {
        foreach (var obs in ObsList)
        {
            if (obs.ID == ID)
            {
                obs.Name = Name;
                obs.Value = Value;
                obs.Locations = Locations;
                obs.Notes = Notes;
                break;
            }
        }
        Db.UpdateVisitObs(ID, Name, Value, Locations, Notes);
    }

    /// <summary>
    /// Upserts a general (RegionID 0) observation by Name. If all three text values are empty, the
    /// existing entry is deleted. If Value and Locations are unchanged, nothing is written.
    /// Otherwise the entry is updated, and a name with no match is inserted. Example: ("Gait", "",
    /// "", "") on an existing Gait entry deletes it, while ("Gait", "Antalgic", "", "") on a visit
    /// with no Gait entry inserts a new row at region 0 with LeftRight false.
    /// </summary>
    public void UpdateVisitObs(string Name, string Value, string Locations, string Notes)
    {
        // Works on the region-0 subset only, so an observation of the same name under a region is
        // never matched here. Changing obs changes the shared object held in ObsList.
        var obsList = GetObsList();
        foreach (var obs in obsList)
        {
            if (obs.Name.IsEqual(Name))
            {
                // Joining the strings gives length 0 only when all three are empty.
                if ((Value + Locations + Notes).Length == 0)
                {
                    DeleteVisitObs(obs.ID);
                    return;
                }
                if (obs.Value.IsEqual(Value) && obs.Locations.IsEqual(Locations))
                    return;
                obs.Value = Value;
                obs.Locations = Locations;
                Db.UpdateVisitObs(obs.ID, obs.Name, Value, Locations, Notes);
                return;
            }
        }
        InsertVisitObs(Name, Value, Locations, Notes, 0, false);
    }

    /// <summary>
    /// Removes the first cached entry with this ID, breaking right away so the foreach does not
    /// continue over a changed list. The database delete runs even when nothing matched.
    /// </summary>
    public void DeleteVisitObs(int ID)
    {
        foreach (var obs in ObsList)
        {
            if (obs.ID == ID)
            {
                ObsList.Remove(obs);
                break;
            }
        }
        Db.DeleteVisitObs(ID);
    }

    /// <summary>
    /// Finds the first observation with this Name in any region. An id of 0 after the loop means no
    /// match, so the database is not touched.
    /// </summary>
    public void DeleteVisitObs(string Name)
    {
        var id = 0;
        foreach (var obs in ObsList)
        {
            if (obs.Name.IsEqual(Name))
            {
                id = obs.ID;
                ObsList.Remove(obs);
                break;
            }
        }
        if (id > 0)
            Db.DeleteVisitObs(id);
    }
    
    /// <summary>
    /// Walks ObsList backwards so each RemoveAt leaves the indexes still to visit unchanged. The
    /// database deletes go through a separate VisitBp that is disposed at the end.
    /// </summary>
    public void DeleteObsByRegion(int RegionID, bool LeftRight)
    {
        using (var tBp = new VisitBp(ConnectionString))
        {
            for (var i = ObsList.Count - 1; i >= 0; i--)
            {
                if (ObsList[i].RegionID == RegionID && ObsList[i].LeftRight == LeftRight)
                {
                    tBp.DeleteVisitObs(ObsList[i].ID);
                    ObsList.RemoveAt(i);
                }
            }
        }
    }
    
    public void ClearObs()
    {
        Db.ClearVisitObs(VisitID);
        // The null-conditional lets this run before ObsList has been loaded. The database rows are
        // cleared either way.
        ObsList?.Clear();
    }

    /// <summary>
    /// Sets Notes on the general observation with this Name. If there is none, a new row is
    /// inserted with an empty Value and Locations at region 0, and it is cached with only Name,
    /// Notes and ID set.
    /// </summary>
    public void UpdateObsNotes(string Name, string Notes)
    {
        foreach (var obs in GetObsList())
        {
            if (obs.Name.IsEqual(Name))
            {
                obs.Notes = Notes;
                Db.UpdateVisitObsNotes(obs.ID, Notes);
                return;
            }
        }
        var observation = new ExamObs
        {
            Name = Name,
            Notes = Notes
        };
        observation.ID = Db.InsertVisitObs(VisitID, Name, "", "", Notes, 0, false);
        ObsList.Add(observation);
    }

    #endregion

    #region Posture

    public void ClearPosture()
    {
        PostureMeasure.Clear();
        Db.ClearVisitPostureMeasure(VisitID);
    }

    /// <summary>
    /// Makes the cached and stored posture measurements match the given list. Each entry is saved
    /// through UpdatePostureMeasure, then any cached measurement whose RegionID and Name are not in
    /// the list is written back with empty side and value and dropped from the cache. The reverse
    /// loop keeps the RemoveAt indexes valid.
    /// </summary>
    public void UpdatePostureMeasurements(List<ExamPostureMeasure> list)
    {
        foreach (var item in list)
            UpdatePostureMeasure(item.RegionID, item.Name, item.Side, item.Value);
        for (var i = PostureMeasure.Count - 1; i >= 0; i--)
        {
            // The lambda below reads this copy of the index.
            var pm = i;
            if (!list.Where(x => x.RegionID == PostureMeasure[pm].RegionID &&
                x.Name.IsEqual(PostureMeasure[pm].Name)).Any())
            {
                Db.UpdateVisitPostureMeasure(VisitID, PostureMeasure[pm].RegionID, PostureMeasure[pm].Name, "", "");
                PostureMeasure.RemoveAt(i);
            }
        }
    }

    #endregion
    
    #region Ortho

    /// <summary>
    /// Returns every non-extremity ortho test, and the extremity tests whose region and side have
    /// no entry in ExList. For example, a test on an extremity region with an open exam for that
    /// side is left out here and is found through GetOrthoByRegion instead.
    /// </summary>
    public List<ExamOrtho> GetOrthoList()
    {
        var list = new List<ExamOrtho>();
        foreach (var item in OrthoList)
        {
            if (Db.IsRegionExtremity(item.RegionID))
            {
                if (VisitHelpers.GetVisitExFromList(ExList, item.RegionID, item.LeftRight) == null)
                    list.Add(item);
            }
            else
            {
                list.Add(item);
            }
        }
        return list;
    }

    public List<ExamOrtho> GetOrthoByRegion(int RegionID, bool LeftRight)
    {
        var list = new List<ExamOrtho>();
        foreach (var item in OrthoList)
        {
            if (item.RegionID == RegionID && item.LeftRight == LeftRight)
                list.Add(item);
        }
        return list;
    }

    public int InsertVisitOrtho(ExamOrtho t)
    {
        // The database assigns the ID, which is then set on the caller's object. That same object
        // is cached, not a copy.
        t.ID = Db.InsertVisitOrtho(VisitID, t);
        OrthoList ??= new List<ExamOrtho>();
        OrthoList.Add(t);
        return t.ID;
    }

    /// <summary>
    /// Copies the incoming values onto the cached test with the same ID. An empty list gets t
    /// itself. In a non-empty list with no matching ID, the cache is left as it was. The database
    /// update runs in every case.
    /// </summary>
    public void UpdateVisitOrtho(ExamOrtho t)
    {
        OrthoList ??= new List<ExamOrtho>();
        if (OrthoList.Count == 0)
            OrthoList.Add(t);
        else
        {
            foreach (var item in OrthoList)
            {
                if (item.ID == t.ID)
                {
                    item.RegionID = t.RegionID;
                    item.PositionID = t.PositionID;
                    item.WNL = t.WNL;
                    item.Left = t.Left;
                    item.Bilateral = t.Bilateral;
                    item.Right = t.Right;
                    item.PositiveLeft = t.PositiveLeft;
                    item.PositiveBilateral = t.PositiveBilateral;
                    item.PositiveRight = t.PositiveRight;
                    item.Notes = t.Notes;
                    item.IsBilateral = t.IsBilateral;
                    break;
                }
            }
        }
        Db.UpdateVisitOrtho(t);
    }

    /// <summary>
    /// Drops the cached tests for this region and side, then clears them in the database with one
    /// call keyed by visit, region and side.
    /// </summary>
    public void ClearVisitOrtho(int RegionID, bool LeftRight)
    {
        for (var i = OrthoList.Count - 1; i >= 0; i--)
        {
            if (OrthoList[i].RegionID == RegionID && OrthoList[i].LeftRight == LeftRight)
                OrthoList.RemoveAt(i);
        }
        Db.ClearVisitOrtho(VisitID, RegionID, LeftRight);
    }

    /// <summary>
    /// Deletes each matching test by its own ID through a disposable VisitBp. The reverse loop
    /// keeps the indexes valid as items are removed.
    /// </summary>
    public void DeleteOrthoByRegion(int RegionID, bool LeftRight)
    {
        using (var tBp = new VisitBp(ConnectionString))
        {
            for (var i = OrthoList.Count - 1; i >= 0; i--)
            {
                if (OrthoList[i].RegionID == RegionID && OrthoList[i].LeftRight == LeftRight)
                {
                    tBp.DeleteVisitOrtho(OrthoList[i].ID);
                    OrthoList.RemoveAt(i);
                }
            }
        }
    }

    /// <summary>
    /// The null check allows the call before OrthoList is loaded. The database delete is issued
    /// whether or not a cached item matched.
    /// </summary>
    public void DeleteVisitOrtho(int ID)
    {
        if (OrthoList != null)
        {
            foreach (var item in OrthoList)
            {
                if (item.ID == ID)
                {
                    OrthoList.Remove(item);
                    break;
                }
            }
        }
        Db.DeleteVisitOrtho(ID);
    }

    /// <summary>
    /// Clears only the tests that GetOrthoList returns, so extremity tests under an open exam are
    /// kept.
    /// </summary>
    public void ClearOrtho()
    {
        var ids = new List<int>();
        foreach (var item in GetOrthoList())
            ids.Add(item.ID);
        ClearOrtho(ids);
    }

    /// <summary>
    /// Passes each ID to RemoveOrtho, then deletes all of them in one batch call. An empty list
    /// makes no database call.
    /// </summary>
    public void ClearOrtho(List<int> IDs)
    {
        foreach (var x in IDs)
            RemoveOrtho(x);
        if (IDs.Count > 0)
            Db.DeleteVisitOrtho(IDs);
    }

    #endregion
    
    #region Neuro

    /// <summary>
    /// Sets the description for a neuro observation code. Every cached entry with the code gets the
    /// new text, but if any of them already has the same text the method returns without writing.
    /// An unknown code is added to the cache. A non-empty description is saved and an empty one
    /// deletes the stored row, though the cached entry stays with empty text. Database errors are
    /// logged through Methods.WriteEx and not rethrown.
    /// </summary>
    public void UpdateNeuroObservation(string Code, string Description)
    {
        var fnd = false;
        foreach (var obsv in NeuroObsList)
        {
            if (obsv.Code.IsEqual(Code))
            {
                if (obsv.Description.IsEqual(Description))
                    return;
                obsv.Description = Description;
                fnd = true;
            }
        }
        if (!fnd)
            NeuroObsList.Add(new CodeAndDesc(Code, Description));
        try
        {
            if (Description.Length > 0)
                Db.UpdateVisitObservation(VisitID, Code, Description);
            else
                Db.DeleteVisitObservation(VisitID, Code);
        }
        catch (Exception e) { Methods.WriteEx(e, "VisitData.UpdateNeuroObservation"); }
    }

    /// <summary>
    /// The cache is cleared before the database call, so it stays empty even if the database clear
    /// fails and is only logged.
    /// </summary>
    public void ClearNeuroObservations()
    {
        NeuroObsList.Clear();
        try
        {
            Db.ClearVisitObservation(VisitID);
        }
        catch (Exception e) { Methods.WriteEx(e, "VisitData.ClearNeuroObservations"); }
    }

    /// <summary>
    /// Saves the myotome or dermatome values for the vertebra named Vertebrae. The two kinds share
    /// one table, told apart by the bool passed to InsertVisitMyoDermo: false for myotome, true for
    /// dermatome. A stored ID of 0 means no row yet, so the first save inserts and later saves
    /// update. An unknown vertebra name does nothing.
    /// </summary>
    public void SaveMyoDermo(string Vertebrae, MyoDermo NeuroType, int ID, string Left, string Right, string Notes)
    {
        foreach (var vert in VertebraeList)
        {
            if (vert.Name.IsEqual(Vertebrae))
            {
                if (NeuroType == MyoDermo.Myotome)
                {
                    // Empty Left, Right and Notes with a positive ID means the entry was cleared:
                    // the stored row is deleted and the ID reset to 0. The delete uses the ID
                    // cached on the vertebra, not the ID argument. With empty values and an ID of
                    // 0, the code falls through to a normal insert or update.
                    if (Left.Length == 0 && Right.Length == 0 && Notes.Length == 0 && ID > 0)
                    {
                        vert.MyoLeft = "";
                        vert.MyoRight = "";
                        vert.MyoNotes = "";
                        try
                        {
                            Db.DeleteVisitMyoDermo(vert.MyoID);
                        }
                        catch (Exception e) { Methods.WriteEx(e, "VisitData.DeleteVisitMyoDermo"); }
                        vert.MyoID = 0;
                        return;
                    }
                    vert.MyoLeft = Left;
                    vert.MyoRight = Right;
                    vert.MyoNotes = Notes;
                    try
                    {
                        if (vert.MyoID == 0)
                            vert.MyoID = Db.InsertVisitMyoDermo(VisitID, Vertebrae, false, Left, Right, Notes);
                        else
                            Db.UpdateVisitMyoDermo(vert.MyoID, Vertebrae, Left, Right, Notes);
                    }
                    catch (Exception e) { Methods.WriteEx(e, "VisitData.UpdateVisitMyoDermo"); }
                }
                else if (NeuroType == MyoDermo.Dermatome)
                {
                    // Same clearing rule as the myotome branch, using the dermatome ID.
                    if (Left.Length == 0 && Right.Length == 0 && Notes.Length == 0 && ID > 0)
                    {
                        vert.DermoLeft = "";
                        vert.DermoRight = "";
                        vert.DermoNotes = "";
                        try
                        {
                            Db.DeleteVisitMyoDermo(vert.DermoID);
                        }
                        catch (Exception e) { Methods.WriteEx(e, "VisitData.DeleteVisitMyoDermo"); }
                        vert.DermoID = 0;
                        return;
                    }
                    vert.DermoLeft = Left;
                    vert.DermoRight = Right;
                    vert.DermoNotes = Notes;
                    try
                    {
                        if (vert.DermoID == 0)
                            vert.DermoID = Db.InsertVisitMyoDermo(VisitID, Vertebrae, true, Left, Right, Notes);
                        else
                            Db.UpdateVisitMyoDermo(vert.DermoID, Vertebrae, Left, Right, Notes);
                    }
                    catch (Exception e) { Methods.WriteEx(e, "VisitData.UpdateVisitMyoDermo"); }
                }
                break;
            }
        }
    }

    /// <summary>
    /// Saves reflex results for the named vertebra. The value -1 in Wnl, Left and Right marks no
    /// result, so all three at -1 with empty Notes deletes the stored reflex for ReflexName instead
    /// of saving it. Any other input is cached on the vertebra and sent to UpdateVisitReflex.
    /// Failures are logged, not rethrown.
    /// </summary>
    public void SaveReflex(string Vertebrae, string ReflexName, int Wnl, int Left, int Right, string Notes)
    {
        foreach (var vert in VertebraeList)
        {
            if (vert.Name.IsEqual(Vertebrae))
            {
                if (Wnl == -1 && Left == -1 && Right == -1 && Notes.Length == 0)
                {
                    try
                    {
                        Db.DeleteVisitReflex(VisitID, ReflexName);
                    }
                    catch (Exception e) { Methods.WriteEx(e, "VisitData.DeleteVisitReflex"); }
                    break;
                }
                vert.ReflexWnl = Wnl;
                vert.ReflexLeft = Left;
                vert.ReflexRight = Right;
                vert.ReflexNotes = Notes;
                try
                {
                    Db.UpdateVisitReflex(VisitID, ReflexName, Wnl, Left, Right, Notes);
                }
                catch (Exception e) { Methods.WriteEx(e, "VisitData.UpdateVisitReflex"); }
                break;
            }
        }
    }

    /// <summary>
    /// Clears neuro observations, myo/dermatome rows and reflexes for the visit in one VisitBp,
    /// then rebuilds the cached neuro state through LoadNeuro.
    /// </summary>
    public void ClearNeuro()
    {
        using (var tbp = new VisitBp(ConnectionString))
        {
            tbp.ClearVisitObservation(VisitID);
            tbp.ClearVisitMyoDermo(VisitID);
            tbp.ClearVisitReflex(VisitID);
        }
        LoadNeuro();
    }

    /// <summary>
    /// Clears the stored myo/dermatome and reflex rows, then resets every cached vertebra to the
    /// empty markers used by SaveMyoDermo and SaveReflex: ID 0 means not stored, and reflex value
    /// -1 means not recorded. Neuro observations are left alone.
    /// </summary>
    public void ClearMyoDermoReflex()
    {
        using (var vBp = new VisitBp(ConnectionString))
        {
            vBp.ClearVisitMyoDermo(VisitID);
            vBp.ClearVisitReflex(VisitID);
        }
        foreach (var vert in VertebraeList)
        {
            vert.MyoID = 0;
            vert.MyoLeft = "";
            vert.MyoRight = "";
            vert.MyoNotes = "";
            vert.DermoID = 0;
            vert.DermoLeft = "";
            vert.DermoRight = "";
            vert.DermoNotes = "";
            vert.ReflexWnl = -1;
            vert.ReflexLeft = -1;
            vert.ReflexRight = -1;
            vert.ReflexNotes = "";
        }
    }
    
    #endregion
    
    #region ROM

    /// <summary>
    /// Replaces RomList with a fresh load for this visit, dropping any cached changes.
    /// </summary>
    public void LoadRom()
    {
        using (var bp = new VisitBp(ConnectionString))
            RomList = bp.GetVisitRomList(VisitID);
    }

    public List<ExamRom> GetRomByJoint(string joint)
    {
        // Uses exact, case-sensitive matching on the joint name.
        return (from x in RomList
                where x.Joint == joint
                select x).ToList();
    }

    /// <summary>
    /// Upserts a ROM entry. VisitHelpers.IsRom finds the cached entry that matches rom. An entry
    /// counts as empty when Result, Pain, Weakness and Notes are all empty and Degree is -1, which
    /// is the no-reading marker; JointPlay does not count. A new, empty entry is ignored. A new
    /// entry with content is inserted, and a copy with the new ID is cached. An existing entry that
    /// is now empty is deleted. Otherwise the cached entry is replaced by rom itself.
    /// </summary>
    public void UpdateRom(ExamRom rom)
    {
        ExamRom r = null;
        foreach (var item in RomList)
        {
            if (VisitHelpers.IsRom(item, rom))
            {
                r = item;
                break;
            }
        }
        if (r == null)
        {
            // Example: Degree 45 with every text empty still counts as content and is inserted,
            // but Degree -1 with every text empty is skipped.
            if (rom.Result.Length > 0 || rom.Pain.Length > 0 || rom.Weakness.Length > 0 || rom.Degree > -1 || rom.Notes.Length > 0)
            {
                var id = Db.InsertVisitRom(VisitID, rom.Joint, rom.Test, rom.Rotation, rom.Result, rom.Pain, rom.Weakness, rom.Degree, rom.JointPlay, rom.Notes);
                var nr = new ExamRom
                {
                    ID = id,
                    Joint = rom.Joint,
                    Test = rom.Test,
                    Rotation = rom.Rotation,
                    Result = rom.Result,
                    Pain = rom.Pain,
                    Weakness = rom.Weakness,
                    Degree = rom.Degree,
                    JointPlay = rom.JointPlay,
                    Notes = rom.Notes
                };
                RomList.Add(nr);
            }
            return;
        }
        if (rom.Result.Length == 0 && rom.Pain.Length == 0 && rom.Weakness.Length == 0 && rom.Degree == -1 && rom.Notes.Length == 0)
        {
            DeleteRom(r.ID);
            try
            {
                // Errors from this delete and from the update below are caught and discarded, so
                // the cached list can differ from the database after a failure.
                Db.DeleteVisitRom(r.ID);
            }
            catch (Exception) { }
            return;
        }
        // The old cached entry is removed, and the caller's object is stored in its place under
        // the old ID, so later changes to rom also reach the cache.
        DeleteRom(r.ID);
        rom.ID = r.ID;
        RomList.Add(rom);
        try
        {
            Db.UpdateVisitRom(rom.ID, rom.Result, rom.Pain, rom.Weakness, rom.Degree, rom.Notes);
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Filters out any ROMs that are for an extremity with an open extremity exam (e.g. "Shoulder") unless all is set
    /// </summary>
    public List<ExamRom> GetRomList(bool all = false)
    {
        var list = new List<ExamRom>();
        foreach (var item in RomList)
        {
            if (all)
                list.Add(item);
            else
            {
                // For an extremity joint, the side comes from the name: a name starting with
                // "right" in any case, such as "Right Shoulder", looks up the exam with LeftRight
                // true, and any other name looks up false.
                if (Db.IsJointExtremity(item.Joint))
                {
                    if (VisitHelpers.GetVisitExFromList(ExList, Db.GetRegionIDForJointName(item.Joint), item.Joint.ToLower().StartsWith("right")) == null)
                        list.Add(item);
                }
                else
                    list.Add(item);
            }
        }
        return list;
    }

    /// <summary>
    /// Turns region and side into a joint name through VisitHelpers, then matches RomList entries
    /// ignoring case.
    /// </summary>
    public List<ExamRom> GetRomByRegion(int RegionID, bool LeftRight)
    {
        var list = new List<ExamRom>();
        var jntName = VisitHelpers.GetJointName(Db, VisitHelpers.GetJointID(Db, RegionID, LeftRight));
        foreach (var item in RomList)
        {
            if (item.Joint.ToLower() == jntName.ToLower())
                list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// Resolves the joint name as GetRomByRegion does, but compares it exactly, and deletes each
    /// match by its ID. The reverse loop keeps indexes valid while removing.
    /// </summary>
    public void DeleteRomByRegion(int RegionID, bool LeftRight)
    {
        var jntName = VisitHelpers.GetJointName(Db, VisitHelpers.GetJointID(Db, RegionID, LeftRight));
        using (var tBp = new VisitBp(ConnectionString))
        {
            for (var i = RomList.Count - 1; i >= 0; i--)
            {
                if (RomList[i].Joint == jntName)
                {
                    tBp.DeleteVisitRom(RomList[i].ID);
                    RomList.RemoveAt(i);
                }
            }
        }
    }

    /// <summary>
    /// Clears only the ROMs that GetRomList returns by default, so extremity ROMs under an open
    /// exam stay. GetRomList gives a separate list, so removing from RomList inside this loop is
    /// allowed. All IDs are then deleted in one batch call, and none is made if the list is empty.
    /// </summary>
    public void ClearRoms()
    {
        var ids = new List<int>();
        foreach (var item in GetRomList())
        {
            ids.Add(item.ID);
            foreach (var rom in RomList)
            {
                if (rom.ID == item.ID)
                {
                    RomList.Remove(rom);
                    break;
                }
            }
        }
        if (ids.Count > 0)
            Db.DeleteVisitRom(ids);
    }
    
    #endregion

    /// <summary>
    /// Returns 0 when ExList has not been loaded, instead of throwing.
    /// </summary>
    public int ExCount
    {
        get
        {
            if (ExList != null)
                return ExList.Count;
            return 0;
        }
    }
    
    #region Extremity Exam

    /// <summary>
    /// Removes every cached exam with this ID and deletes it in the database once for each match.
    /// The database is not touched when nothing in the cache matches.
    /// </summary>
    public void DeleteEx(int ID)
    {
        using var tBp = new VisitBp(ConnectionString);
        for (var i = ExList.Count - 1; i >= 0; i--)
        {
            if (ExList[i].ID == ID)
            {
                ExList.RemoveAt(i);
                tBp.DeleteVisitEx(ID);
            }
        }
    }

    /// <summary>
    /// Returns null when ExList is unloaded or holds no exam with this ID.
    /// </summary>
    public VisitEx GetEx(int ID)
    {
        if (ExList != null)
        {
            foreach (var item in ExList)
            {
                if (item.ID == ID)
                    return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Matches the description ignoring case, through ToLower on both sides. It returns the first
    /// match, or null.
    /// </summary>
    public VisitEx GetEx(string Description)
    {
        if (ExList != null)
        {
            foreach (var item in ExList)
            {
                if (item.Description.ToLower() == Description.ToLower())
                    return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Allows at most one exam per region and side. If one exists, its description is changed in
    /// memory only and its ID is returned. Otherwise a row is inserted, with LeftRight sent as 1
    /// for true and 0 for false, and the new exam is cached.
    /// </summary>
    public int InsertVisitEx(int RegionID, bool LeftRight, string Description)
    {
        // Loads ExList on first use so the duplicate check below sees the stored exams.
        if (ExList == null)
            LoadEx();
        var q = from x in ExList
                where x.RegionID == RegionID
                where x.LeftRight == LeftRight
                select x;
        if (q.Any())
        {
            q.First().Description = Description;
            return q.First().ID;
        }
        var id = Db.InsertVisitEx(VisitID, RegionID, Convert.ToInt32(LeftRight), Description);
        var nr = new VisitEx(VisitID, RegionID, LeftRight, Description)
        {
            ID = id
        };
        ExList.Add(nr);
        return id;
    }

    /// <summary>
    /// Updates the first cached exam with this ID. The database update runs even if none matched.
    /// </summary>
    public void UpdateVisitEx(int ID, string Description)
    {
        foreach (var item in ExList)
        {
            if (item.ID == ID)
            {
                item.Description = Description;
                break;
            }
        }
        Db.UpdateVisitEx(ID, Description);
    }

    #endregion

    #region Muscle Testing

    public List<ExamMuscleTest> GetMuscleTestByRegion(int RegionID, bool LeftRight)
    {
        var list = new List<ExamMuscleTest>();
        foreach (var item in MuscleTestList)
        {
            if (item.RegionID == RegionID && item.LeftRight == LeftRight)
                list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// The database insert comes first so the returned ID can be cached with the new test.
    /// </summary>
    public int InsertVisitMuscleTest(string Name, string Value, string Parms, string Notes, int RegionID, bool LeftRight)
    {
        var ID = Db.InsertVisitMuscleTest(VisitID, Name, Value, Parms, Notes, RegionID, LeftRight);
        var mt = new ExamMuscleTest
        {
            ID = ID,
            Name = Name,
            Value = Value,
            Parms = Parms,
            Notes = Notes,
            RegionID = RegionID,
            LeftRight = LeftRight
        };
        MuscleTestList.Add(mt);
        return ID;
    }

    /// <summary>
    /// Copies the new values onto the first cached test with this ID. The database is updated
    /// regardless.
    /// </summary>
    public void UpdateVisitMuscleTest(int ID, string Name, string Value, string Parms, string Notes)
    {
        foreach (var x in MuscleTestList)
        {
            if (x.ID == ID)
            {
                x.Name = Name;
                x.Value = Value;
                x.Parms = Parms;
                x.Notes = Notes;
                break;
            }
        }
        Db.UpdateVisitMuscleTest(ID, Name, Value, Parms, Notes);
    }

    /// <summary>
    /// Deletes matching tests one by one through an ExamBp, walking backwards so RemoveAt keeps
    /// later indexes valid.
    /// </summary>
    public void DeleteMuscleTestByRegion(int RegionID, bool LeftRight)
    {
        using (var tBp = new ExamBp(ConnectionString))
        {
            for (var i = MuscleTestList.Count - 1; i >= 0; i--)
            {
                if (MuscleTestList[i].RegionID == RegionID && MuscleTestList[i].LeftRight == LeftRight)
                {
                    tBp.DeleteVisitMuscleTest(MuscleTestList[i].ID);
                    MuscleTestList.RemoveAt(i);
                }
            }
        }
    }

    /// <summary>
    /// Removes the first cached test with this ID and then deletes it in the database, whether or
    /// not a cached item matched.
    /// </summary>
    public void DeleteVisitMuscleTest(int ID)
    {
        foreach (var item in MuscleTestList)
        {
            if (item.ID == ID)
            {
                MuscleTestList.Remove(item);
                break;
            }
        }
        Db.DeleteVisitMuscleTest(ID);
    }

    /// <summary>
    /// Drops the cached tests for this region and side, then clears them in the database with one
    /// call keyed by visit, region and side.
    /// </summary>
    public void ClearVisitMuscleTest(int RegionID, bool LeftRight)
    {
        for (var i = MuscleTestList.Count - 1; i >= 0; i--)
        {
            if (MuscleTestList[i].RegionID == RegionID && MuscleTestList[i].LeftRight == LeftRight)
                MuscleTestList.RemoveAt(i);
        }
        Db.ClearVisitMuscleTest(VisitID, RegionID, LeftRight);
    }

    #endregion
    
    #region SHI

    /// <summary>
    /// Refetches the SHI record for the case and visit date without the feature check and without
    /// creating a record.
    /// </summary>
    public void CheckShin()
    {
        VisitRec.SHI = Db.GetShin(PatientCaseID, VisitDate);
    }

    /// <summary>
    /// Loads the SHI when the feature is enabled, creating it and setting its exam type if need be
    /// </summary>
    public void LoadShin(bool runUpdate = true)
    {
        // With the SHI feature off, VisitRec.SHI is not touched.
        if (!Db.CheckFeature("SHI"))
            return;
        VisitRec.SHI = Db.GetShin(PatientCaseID, VisitDate);
        if (SHI == null)
        {
            // No record was found, so one is inserted for the case, visit date and treating
            // provider, then fetched by the returned ID.
            VisitRec.SHI = Db.GetShin(Db.InsertShin(PatientCaseID, VisitDate, VisitRec.TreatProvID));
            var lSpine = false;
            var eSpine = false;
            // Region flags come from the first source that is there: the visit's ProblemList when
            // it has entries, then the portal's problem list for this case and date, then
            // GetProblemList(false, true).
            if (ProblemList.Count > 0)
                ShiHelpers.GetShiRegion(ProblemList, ref lSpine, ref eSpine);
            else
            {
                var portal = Db.GetPortal(PatientCaseID, VisitDate);
                if (portal != null)
                    ShiHelpers.GetShiRegion(Db.GetPortalProblemList(portal.ID), ref lSpine, ref eSpine);
                else
                    ShiHelpers.GetShiRegion(GetProblemList(false, true), ref lSpine, ref eSpine);
            }
            // ExamType is 1 when only lSpine is set, 2 when only eSpine is set, and 0 when both or
            // neither are set.
            var sv = 0;
            if (lSpine && eSpine)
                sv = 0;
            else
            {
                if (lSpine)
                    sv = 1;
                else if (eSpine)
                    sv = 2;
            }
            // The exam type is written right away. runUpdate then decides whether UpdateShin also
            // runs, so callers can defer it.
            UpdateShinValue("ExamType", sv);
            if (runUpdate)
                UpdateShin();
        }
    }

    public void ClearShin()
    {
        VisitRec.SHI = null;
    }

    /// <summary>
    /// Sets one SHI property found by reflection and saves it. The current value is compared as a
    /// string, so a property holding 2 and Value 2 returns false with no database write. A changed
    /// value, or a Field with no matching property, is still written to the database and returns
    /// true.
    /// </summary>
    public bool UpdateShinValue(string Field, int Value)
    {
        foreach (var property in SHI.GetType().GetProperties())
        {
            if (property.Name.IsEqual(Field))
            {
                if (property.GetValue(SHI).ToString() == Value.ToString())
                    return false;
                property.SetValue(SHI, Value, null);
                break;
            }
        }
        Db.UpdateShinValue(ShinID, Field, Value);
        return true;
    }

    /// <summary>
    /// Field and Value are parallel lists, so Field[i] takes Value[i], and Value needs at least as
    /// many items as Field. Property names must match exactly here, unlike UpdateShinValue. Each
    /// pair is written through one ShiBp, with no check for unchanged values.
    /// </summary>
    public void UpdateShinValues(List<string> Field, List<int> Value)
    {
        using var shiBp = new ShiBp(ConnectionString);
        for (var i = 0; i <= Field.Count - 1; i++)
        {
            foreach (var property in SHI.GetType().GetProperties())
            {
                if (property.Name == Field[i])
                {
                    property.SetValue(SHI, Value[i], null);
                    break;
                }
            }
            shiBp.UpdateShinValue(ShinID, Field[i], Value[i]);
        }
    }

    /// <summary>
    /// Computes the C and L dysfunctional-segment values from the current subluxation list and
    /// saves both through one UpdateShinValues call.
    /// </summary>
    public void UpdateSubluxShin()
    {
        var c = VisitHelpers.GetDysSegShinValue(GetSubluxList(), "C");
        var l = VisitHelpers.GetDysSegShinValue(GetSubluxList(), "L");
        UpdateShinValues(new List<string>
        {
            "DysSegC",
            "DysSegL"
        }, new List<int>
        {
            c,
            l
        });
    }
    #endregion
}
