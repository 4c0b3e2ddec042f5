/*
 * Keeps in-memory lists of note modules, module references, module and micro note placeholders,
 * micro notes, patient group types and facility forms in front of the NoteBp, PatientBp and FormBp
 * data objects. Each call opens a short-lived data object with ConnectionString. Reads load a list
 * the first time they need it and then filter it in memory. Writes go to storage first, and the
 * cached list is patched only after success; a cache that is still null is loaded instead of
 * patched. The patient group type and facility form methods catch exceptions and log them through
 * NorroTra.Methods.LogError instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZendeTor;
using CydeVo;
using CydeVo.Model;

namespace CalroRio.Model
{
    public partial class LocationData : IDisposable, ILocationData
    {
        //NOTE TEMPLATE METHODS
        //NoteModule Methods
        public bool GetNoteModuleCustom(int ID)
        {
            // Reads through GetNoteModules, so this can trigger a load. It returns false both when
            // no module has this ID and when the module exists but is not Custom.
            var results = GetNoteModules().Where(x => x.ID == ID);
            return results.Any() && results.First().Custom;
        } //GetNoteModuleCustom
        public bool DeleteNoteModule(int ID)
        {
            // Storage is changed before any cache. If the delete reports failure, the method
            // returns before the lists are touched, so they still match what is stored.
            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                if (!bp.DeleteNoteModule(ID))
                    return false;
            } //using bp

            // A null cache means it was never loaded and is left null; a later load reads storage,
            // which no longer holds the module.
            if (NoteModuleHtmls != null)
            {
                var results = NoteModuleHtmls.Where(x => x.ID == ID);
                if (results.Any())
                    NoteModuleHtmls.Remove(results.First());
            } //if null htmls

            if (NoteModulePlaceholders != null)
            {
                // Walks backward so RemoveAt does not shift entries not yet visited. For example,
                // if indexes 0 and 1 both belong to the module, removing 1 and then 0 drops both.
                for (var i = NoteModulePlaceholders.Count - 1; i >= 0; i--)
                {
                    if (NoteModulePlaceholders[i].NoteModuleID == ID)
                        NoteModulePlaceholders.RemoveAt(i);
                } //for each 
            } //if null plcaholders

            if (NoteModules != null)
            {
                var results = NoteModules.Where(x => x.ID == ID);
                if (results.Any())
                    NoteModules.Remove(results.First());
            } //if null modules

            return true;
        } //DeleteNoteModule


        //NoteModuleRef Methods
        public void LoadNoteModuleRefs()
        {
            // Clears and refills the same list instance, so a caller still holding the list
            // returned by GetNoteModuleRefs sees the reloaded contents.
            if (NoteModuleRefs == null)
                NoteModuleRefs = new List<NoteModuleRef>();
            else
                NoteModuleRefs.Clear();

            using (NoteBp bp = new NoteBp(ConnectionString))
                NoteModuleRefs.AddRange(bp.GetNoteModuleRefs());

            // Fills each Description after the load. GetNoteModuleChildren later sorts child
            // modules by this text.
            foreach (var x in NoteModuleRefs)
                x.Description = GetNoteModuleDescription(x.NoteModuleID);
        } //LoadNoteModuleRefs

        public List<NoteModuleRef> GetNoteModuleRefs()
        {
            // Loads on first access only; after that the cached list is returned as is, including
            // any in-memory changes.
            if (NoteModuleRefs == null)
                LoadNoteModuleRefs();
            return NoteModuleRefs;
        } //GetNoteModuleRefs

        public bool InsertNoteModuleRef(int parentId, int noteModuleId)
        {
            // A reference has no ID of its own here; the pair of parent and child module IDs
            // identifies it for both insert and delete.
            var m = new NoteModuleRef() { ParentID = parentId, NoteModuleID = noteModuleId};

            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                if (!bp.InsertNoteModuleRef(m))
                    return false;
            } //using bp
            m.Description = GetNoteModuleDescription(noteModuleId);
            // When the cache has not been loaded, m is not added; instead the full load reads the
            // stored references.
            if (NoteModuleRefs == null)
                LoadNoteModuleRefs();
            else
                NoteModuleRefs.Add(m);
            return true;
        } //InsertNoteModuleRef

        public bool DeleteNoteModuleRef(int parentId, int noteModuleId)
        {
            var m = new NoteModuleRef() { ParentID = parentId, NoteModuleID = noteModuleId };

            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                if (!bp.DeleteNoteModuleRef(m))
                    return false;
            } //using bp

            // Removes every cached reference matching both IDs, so repeated copies of the same
            // pair all go. The walk is backward so RemoveAt does not skip entries.
            if (NoteModuleRefs != null)
            for (var i = NoteModuleRefs.Count - 1; i >= 0; i--)
            {
                if (NoteModuleRefs[i].ParentID == parentId && NoteModuleRefs[i].NoteModuleID == noteModuleId)
                    NoteModuleRefs.RemoveAt(i);
            } //for each

            return true;
        } //DeleteNoteModuleRef

        public List<NoteModuleChild> GetNoteModuleChildren(int noteModuleId)
        {
            // Builds child modules first, sorted by Description, and then this module's micro
            // notes, sorted by Ordinal. Each entry sets either NoteModuleID or MicroNoteID and
            // leaves the other at its default.
            var output = new List<NoteModuleChild>();

            foreach (var x in GetNoteModuleRefs().Where(x=>x.ParentID == noteModuleId).OrderBy(x=>x.Description))
                output.Add(new NoteModuleChild() { NoteModuleID = x.NoteModuleID, Description = x.Description });

            foreach (var x in GetMicroNotes(noteModuleId).OrderBy(x=>x.Ordinal))
                output.Add(new NoteModuleChild() { MicroNoteID = x.ID, Description = x.Description });

            return output;
        } //GetNoteModuleChildren

        //NoteModulePlaceholder Methods
        public List<NoteModulePlaceholder> GetNoteModulePlaceholders(int NoteModuleID)
        {
            // Always queries storage and then replaces this module's cached placeholders with the
            // result. For example, if the cache held three placeholders for module 5 and storage
            // returns two, the cache ends with those two, and entries for other modules are kept.
            if (NoteModulePlaceholders == null)
                NoteModulePlaceholders = new List<NoteModulePlaceholder>();

            // The empty list is replaced by the storage result on the next line.
            var output = new List<NoteModulePlaceholder>();
            using (NoteBp bp = new NoteBp(ConnectionString))
                output = bp.GetNoteModulePlaceholders(NoteModuleID);

            for (int i = NoteModulePlaceholders.Count - 1; i >= 0; i--)
            {
                if (NoteModulePlaceholders[i].NoteModuleID == NoteModuleID)
                    NoteModulePlaceholders.RemoveAt(i);
            } //for each modulePlaceholders

            NoteModulePlaceholders.AddRange(output);
            return output;
        } //GetNoteModulePlaceholders
        public NoteModulePlaceholder GetNoteModulePlaceholder(int ID)
        {
            if (NoteModulePlaceholders == null)
                NoteModulePlaceholders = new List<NoteModulePlaceholder>();


            // Tries the cache first and goes to storage only on a miss. A stored result is cached
            // before it is returned; null means neither source has the ID.
            var results = NoteModulePlaceholders.Where(x => x.ID == ID);
            if (results.Any())
                return results.First();

            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                var result = bp.GetNoteModulePlaceholder(ID);
                if (result != null)
                {
                    NoteModulePlaceholders.Add(result);
                    return result;
                } //if add
            } //using

            return null;
        } //GetNoteModulePlaceholder
        public NoteModulePlaceholder UpdateNoteModulePlaceholder(NoteModulePlaceholder m)
        {
            if (NoteModulePlaceholders == null)
                NoteModulePlaceholders = new List<NoteModulePlaceholder>();

            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                // An ID of 0 marks a new placeholder. The insert's returned ID is written into m
                // before caching, so later lookups by ID find it.
                if (m.ID == 0)
                {
                    var newId = bp.InsertNoteModulePlaceholder(m);
                    m.ID = newId;
                    NoteModulePlaceholders.Add(m);
                }
                else
                {
                    bp.UpdateNoteModulePlaceholder(m);

                    // Copies the four fields onto the cached object so callers holding that
                    // instance see the change. If it is not cached, m itself is added.
                    var results = NoteModulePlaceholders.Where(x => x.ID == m.ID);
                    if (results.Any())
                    {
                        results.First().PlaceholderID = m.PlaceholderID;
                        results.First().PlaceholderTypeID = m.PlaceholderTypeID;
                        results.First().Prompt = m.Prompt;
                        results.First().Values = m.Values;
                    } //if update
                    else
                        NoteModulePlaceholders.Add(m);
                } //if else insert
            } //if new id
            return m;
        } //UpdateNoteModulePlaceholder
        public bool DeleteNoteModulePlaceholder(int ID)
        {
            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                if (!bp.DeleteNoteModulePlaceholder(ID))
                    return false;
            } //using bp

            if (NoteModulePlaceholders != null)
            {
                // Removes the first cached placeholder with this ID.
                var results = NoteModulePlaceholders.Where(x => x.ID == ID);
                if (results.Any())
                    NoteModulePlaceholders.Remove(results.First());
            } //if null

            return true;
        } //DeleteNoteModulePlaceholder


        //MicroNote Methods
        public void LoadMicroNotes()
        {
            // Loads every micro note at once; all the micro note reads below filter this list in
            // memory.
            if (MicroNotes == null)
                MicroNotes = new List<MicroNote>();
            else
                MicroNotes.Clear();

            using (NoteBp bp = new NoteBp(ConnectionString))
                MicroNotes.AddRange(bp.GetMicroNotes());
        } //LoadMicroNotes
        /// <summary>
        /// Compares Type, Region and Description ignoring case through ToLower. It returns the ID
        /// of the first match, or 0 when nothing matches.
        /// </summary>
        public int CheckMicroNoteExists(string Type, string Region, string Description)
        {
            if (MicroNotes == null)
                LoadMicroNotes();

            var results = MicroNotes.Where(x => x.Type.ToLower() == Type.ToLower() && x.Region.ToLower() == Region.ToLower() && x.Description.ToLower() == Description.ToLower());
            if (results.Any())
                return results.First().ID;

            return 0;
        } //CheckMicroNoteExists

        public MicroNote GetMicroNote(int ID)
        {
            if (MicroNotes == null)
                LoadMicroNotes();

            var results = MicroNotes.Where(x => x.ID == ID);
            if (results.Any())
                return results.First();

            return null;
        } //GetMicroNote
        public List<MicroNote> GetMicroNotes(int NoteModuleID)
        {
            if (MicroNotes == null)
                LoadMicroNotes();

            // ToList gives the caller a new list, so adding to or removing from it leaves the
            // cache alone. The MicroNote objects inside are the cached ones.
            return MicroNotes.Where(x => x.NoteModuleID == NoteModuleID).ToList();
        } //GetMicroNotes
        public List<MicroNote> GetMicroNotes(string Type)
        {
            if (MicroNotes == null)
                LoadMicroNotes();

            // Type is matched ignoring case, so "Exam" and "exam" select the same notes.
            return MicroNotes.Where(x => x.Type.ToLower() == Type.ToLower()).ToList();
        } //GetMicroNotes
        public List<MicroNote> GetMicroNotes(string Type, string Region)
        {
            if (MicroNotes == null)
                LoadMicroNotes();

            // Both Type and Region must match, each ignoring case.
            return MicroNotes.Where(x => x.Type.ToLower() == Type.ToLower() && x.Region.ToLower() == Region.ToLower()).ToList();
        } //GetMicroNotes
        public List<MicroNote> GetMicroNotes(string Type, string Region, string User)
        {
            if (MicroNotes == null)
                LoadMicroNotes();

            // Type, Region and User must all match, each ignoring case.
            return MicroNotes.Where(x => x.Type.ToLower() == Type.ToLower() && x.Region.ToLower() == Region.ToLower() && x.User.ToLower() == User.ToLower()).ToList();
        } //GetMicroNotes

        public int InsertMicroNote(MicroNote m)
        {
            // The ID that storage returns is written into m, and that ID is the method's result.
            using (NoteBp bp = new NoteBp(ConnectionString))
                m.ID = bp.InsertMicroNote(m);

            //add the module
            if (MicroNotes == null)
                LoadMicroNotes();
            else
                MicroNotes.Add(m);

            return m.ID;
        } //InsertMicroNote

        public bool UpdateMicroNote(MicroNote m)
        {
            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                // If storage reports failure, the method returns false before the cache is
                // touched.
                if (!bp.UpdateMicroNote(m))
                    return false;
            } //using bp

            //update the module
            if (MicroNotes == null)
                LoadMicroNotes();
            else
            {
                // Copies the edited fields onto the cached instance. If the note is not cached, m
                // is added.
                var results = MicroNotes.Where(x => x.ID == m.ID);
                if (results.Any())
                {
                    results.First().Type = m.Type;
                    results.First().Region = m.Region;
                    results.First().User = m.User;
                    results.First().Ordinal = m.Ordinal;
                    results.First().Description = m.Description;
                    results.First().IsHtml = m.IsHtml;
                    results.First().Value = m.Value;
                } //if
                else
                    MicroNotes.Add(m);
            } //if not null
            return true;
        } //UpdateMicroNote

        public bool UpdateMicroNoteOrdinal(int ID, int Ordinal)
        {
            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                if (!bp.UpdateMicroNoteOrdinal(ID, Ordinal))
                    return false;
            } //using bp

            //update the module
            if (MicroNotes == null)
                LoadMicroNotes();
            else
            {
                // If the note is cached, only its Ordinal changes. Otherwise it is read back from
                // storage, which already holds the new ordinal, and added to the cache.
                var results = MicroNotes.Where(x => x.ID == ID);
                if (results.Any())
                    results.First().Ordinal = Ordinal;
                else
                {
                    using (NoteBp bp = new NoteBp(ConnectionString))
                    {
                        var result = bp.GetMicroNote(ID);
                        if (result != null)
                            MicroNotes.Add(result);
                    } //using bp
                } //if not
            } //if not null
            return true;
        } //UpdateMicroNoteOrdinal

        public bool UpdateMicroNoteOrdinals(List<IdAndInt> list)
        {
            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                // One storage call applies the whole batch; a failure returns false and leaves
                // every cached ordinal unchanged.
                if (!bp.UpdateMicroNoteOrdinals(list))
                    return false;
            } //using bp

            //update the module
            if (MicroNotes == null)
                LoadMicroNotes();
            else
            {
                // Each entry carries a note ID and its new ordinal in Value. IDs missing from the
                // cache are skipped here and not fetched from storage.
                foreach(var r in list)
                {
                    var results = MicroNotes.Where(x => x.ID == r.ID);
                    if (results.Any())
                        results.First().Ordinal = r.Value;
                } //for each
            } //if not null
            return true;
        } //UpdateMicroNoteOrdinals

        public bool DeleteMicroNote(int ID)
        {
            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                if (!bp.DeleteMicroNote(ID))
                    return false;
            } //using bp

            //update the module
            if (MicroNotes == null)
                LoadMicroNotes();
            else
            {
                // Removes the first cached note with this ID.
                var results = MicroNotes.Where(x => x.ID == ID);
                if (results.Any())
                    MicroNotes.Remove(results.First());
            } //if not null

            // Runs whether or not MicroNotes was loaded. It drops every cached placeholder of the
            // deleted note, walking backward for safe RemoveAt.
            if (MicroNotePlaceholders != null)
            {
                for (var i = MicroNotePlaceholders.Count - 1; i >= 0; i--)
                {
                    if (MicroNotePlaceholders[i].MicroNoteID == ID)
                        MicroNotePlaceholders.RemoveAt(i);
                } //for each 
            } //if null
            return true;
        } //DeleteMicroNote

        //MicroNotePlaceholder Methods
        public List<MicroNotePlaceholder> GetMicroNotePlaceholders(int MicroNoteID)
        {
            // Works like GetNoteModulePlaceholders. It always reads storage and then replaces the
            // cached placeholders for this micro note with the result.
            if (MicroNotePlaceholders == null)
                MicroNotePlaceholders = new List<MicroNotePlaceholder>();

            var output = new List<MicroNotePlaceholder>();

            using (NoteBp bp = new NoteBp(ConnectionString))
                output = bp.GetMicroNotePlaceholders(MicroNoteID);

            for (int i = MicroNotePlaceholders.Count - 1; i >= 0; i--)
            {
                if (MicroNotePlaceholders[i].MicroNoteID == MicroNoteID)
                    MicroNotePlaceholders.RemoveAt(i);
            } //for each modulePlaceholders

            MicroNotePlaceholders.AddRange(output);
            return output;
        } //GetMicroNotePlaceholders
        /// <summary>
        /// Checks the cache, then storage. A stored result is cached and returned; otherwise null.
        /// </summary>
        public MicroNotePlaceholder GetMicroNotePlaceholder(int ID)
        {
            if (MicroNotePlaceholders == null)
                MicroNotePlaceholders = new List<MicroNotePlaceholder>();

            var results = MicroNotePlaceholders.Where(x => x.ID == ID);
            if (results.Any())
                return results.First();

            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                var result = bp.GetMicroNotePlaceholder(ID);
                if (result != null)
                {
                    MicroNotePlaceholders.Add(result);
                    return result;
                } //if add
            } //using

            return null;
        } //GetMicroNotePlaceholder
        /// <summary>
        /// An ID of 0 inserts and takes the new ID from storage. Otherwise the update is sent and
        /// the cached copy's four fields are overwritten, or m is added if it was not cached.
        /// </summary>
        public MicroNotePlaceholder UpdateMicroNotePlaceholder(MicroNotePlaceholder m)
        {
            if (MicroNotePlaceholders == null)
                MicroNotePlaceholders = new List<MicroNotePlaceholder>();

            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                if (m.ID == 0)
                {
                    var newId = bp.InsertMicroNotePlaceholder(m);
                    m.ID = newId;
                    MicroNotePlaceholders.Add(m);
                }
                else
                {
                    bp.UpdateMicroNotePlaceholder(m);

                    var results = MicroNotePlaceholders.Where(x => x.ID == m.ID);
                    if (results.Any())
                    {
                        results.First().PlaceholderID = m.PlaceholderID;
                        results.First().PlaceholderTypeID = m.PlaceholderTypeID;
                        results.First().Prompt = m.Prompt;
                        results.First().Values = m.Values;
                    } //if update
                    else
                        MicroNotePlaceholders.Add(m);
                } //if else insert
            } //if new id
            return m;
        } //UpdateMicroNotePlaceholder
        /// <summary>
        /// Storage is changed first; only on success is the first cached match removed.
        /// </summary>
        public bool DeleteMicroNotePlaceholder(int ID)
        {
            using (NoteBp bp = new NoteBp(ConnectionString))
            {
                if (!bp.DeleteMicroNotePlaceholder(ID))
                    return false;
            } //using bp

            if (MicroNotePlaceholders != null)
            {
                var results = MicroNotePlaceholders.Where(x => x.ID == ID);
                if (results.Any())
                    MicroNotePlaceholders.Remove(results.First());
            } //if null

            return true;
        } //DeleteMicroNotePlaceholder

        //Patient Module Methods
        public List<PatientGroupType> GetPatientGroupTypes(bool reload = false)
        {
            // Loads when the list is missing or when reload is true. The existing list is cleared
            // and refilled, not replaced.
            if (PatientGroupTypes == null | reload)
            {
                if (PatientGroupTypes == null)
                    PatientGroupTypes = new List<PatientGroupType>();
                else
                    PatientGroupTypes.Clear();

                // If the load throws, the error is logged and the cleared list is still returned,
                // so callers may get an empty list instead of an exception.
                try
                {
                    using (PatientBp bp = new PatientBp(ConnectionString))
                        PatientGroupTypes.AddRange(bp.GetPatientGroupTypes());
                }
                catch (Exception ex)
                {
                    NorroTra.Methods.LogError("LocationData.GetPatientGroupTypes", ex);
                }
            }

            return PatientGroupTypes;
        } //GetPatientGroupTypes

        public string GetPatientGroupTypeDescription(int ID)
        {
            // Goes through GetPatientGroupTypes, so this can trigger a load. It returns an empty
            // string when no type has this ID.
            var results = GetPatientGroupTypes().Where(x=>x.ID == ID);
            if (results.Any())
                return results.First().Description;

            return "";
        }


        public int InsertPatientGroupType(string Description)
        {
            // Stays 0 when storage returns no positive ID or when an exception is caught, so 0
            // tells the caller the insert did not happen.
            int newId = 0;
            try
            {
                using (PatientBp bp = new PatientBp(ConnectionString))
                {
                    newId = bp.InsertPatientGroupType(new PatientGroupType() { Description = Description });
                    // Only a positive ID is cached. A missing cache is loaded in full instead,
                    // which reads the new row from storage.
                    if (newId > 0)
                    {
                        if (PatientGroupTypes == null)
                            GetPatientGroupTypes(true);
                        else
                            PatientGroupTypes.Add(new PatientGroupType() { ID = newId, Description = Description });
                    }
                }
            }
            catch (Exception ex)
            {
                NorroTra.Methods.LogError("LocationData.InsertPatientGroupType", ex);
            }

            return newId;
        } //InsertPatientGroupType

        public void UpdatePatientGroupType(int ID, string Description)
        {
            try
            {
                using (PatientBp bp = new PatientBp(ConnectionString))
                {
                    if (bp.UpdatePatientGroupType(new PatientGroupType() { ID = ID, Description = Description }))
                    {
                        // Patches the cached Description when the type is found; a missing cache
                        // or a missing entry causes a full reload.
                        if (PatientGroupTypes == null)
                            GetPatientGroupTypes(true);
                        else
                        {
                            var results = PatientGroupTypes.Where(x => x.ID == ID);
                            if (results.Any())
                                results.First().Description = Description;
                            else
                                GetPatientGroupTypes(true);
                        } //if not null
                    }
                }
            }
            catch (Exception ex)
            {
                NorroTra.Methods.LogError("LocationData.UpdatePatientGroupType", ex);
            }
        } //UpdatePatientGroupType     

        public void DeletePatientGroupType(int ID, int NewID)
        {
            try
            {
                using (PatientBp bp = new PatientBp(ConnectionString))
                {
                    // NewID is passed to storage together with the ID being deleted. On success
                    // the whole list is reloaded rather than patched.
                    if (bp.DeletePatientGroupType(ID, NewID))
                        GetPatientGroupTypes(true);
                }
            }
            catch (Exception ex)
            {
                NorroTra.Methods.LogError("LocationData.DeletePatientGroupType", ex);
            }
        } //DeletePatientGroupType

        /// <summary>
        /// Private cache, filled only by LoadFacilityForms.
        /// </summary>
        private List<FacilityForm> FacilityForms { get; set; }
        public void LoadFacilityForms()
        {
            // Keeps the same list instance and clears it before refilling.
            if (FacilityForms == null)
                FacilityForms = new List<FacilityForm>();
            else
                FacilityForms.Clear();

            try
            {
                // Reads the forms for this LocationData's own ID. If anything throws, the error is
                // logged and the list stays empty.
                using (FormBp bp = new FormBp(ConnectionString))
                    FacilityForms.AddRange(bp.GetFacilityForms(ID));
            }
            catch (Exception ex)
            {
                NorroTra.Methods.LogError("LocationData.LoadFacilityForms", ex);
            }
        } //LoadFacilityForms

    }
}
