using CydeVo.Model;
using CydeVo.QueryObj;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace CydeVo
{
    /// <summary>
    /// A synchronous facade over NoteService. Each method blocks until the service task completes.
    /// It also holds the note-compilation logic, which turns note lists into display text.
    /// </summary>
    public class NoteBp : IDisposable
    {
        private readonly NoteService svc;

        public NoteBp(UserAuth auth)
        {
            // One service instance, built with the caller's auth, serves every call on this
            // object. Disposing this object disposes that service.
            svc = new NoteService(auth);
        }

        #region Note Types

        public List<NoteType> GetNoteTypes()
        {
            // Every call into the service follows this pattern. The async work runs on a
            // thread-pool thread, so its continuations do not need the caller's synchronization
            // context, and blocking on Result does not wait on the thread that is itself blocked.
            // A failure in the service surfaces here as an AggregateException wrapping the
            // original exception.
            var task = Task.Run(() => svc.GetNoteTypes());
            return task.Result;
        }

        #endregion

        #region Patient Notes

        /// <summary>
        /// Gets a PatientNote by its ID
        /// </summary>
        /// <param name="ID">ID</param>
        /// <returns>PatientNote</returns>
        public PatientNote GetPatientNote(int ID)
        {
            var task = Task.Run(() => svc.GetPatientNote(ID));
            return task.Result;
        }

        /// <summary>
        /// Only alert level 2 is highlighted, and only as HTML. This is called in html and plain
        /// mode alike, so plain-text output with a level-2 note still contains the span markup.
        /// </summary>
        private string EntryDate(DateTime input, int alertLeval)
        {
            // A level of 1 or any value other than 2 returns the bare formatted date.
            if (alertLeval == 2) return $"<span style=\"color: red;\">{input.NiceDate()}</span>";
            return input.NiceDate();
        }

        /// <summary>
        /// In plain mode the text passes through unchanged, so the result must not be placed into
        /// HTML without encoding it first.
        /// </summary>
        private static string Encode(string text, bool html)
        {
            return html ? WebUtility.HtmlEncode(text) : text;
        }

        /// <summary>
        /// Takes a list of patient notes and compiles them into an html string.  Also returns the highest ID in the list.
        /// </summary>
        /// <param name="notes">Notes from a popup or aggregate notes.  All the notes need to be for one type, ie Scheduler Popups without any Billing Popups</param>
        /// <returns>IdAndValue</returns>
        public IdAndValue CompileNotes(List<PatientNote> notes, CompileType compileType, bool html = true)
        {
            var ret = new IdAndValue();
            string note = "";
            // In html mode, four non-breaking spaces indent replies, because ordinary spaces would
            // collapse when rendered. In plain mode a tab does the same job.
            string pre = html ? "&nbsp;&nbsp;&nbsp;&nbsp;" : "\t";
            string br = html ? "<br />" : "\r\n";

            // CompileType.All has no branch of its own; any value not matched above falls through
            // to the combined section at the end.
            if (compileType == CompileType.SchedPopup)
            {
                // Scheduler Popup
                foreach (var m in notes.Where(x => x.SchedPopup > 0).OrderByDescending(x => x.SchedPopup).ThenByDescending(o => o.EntryDate))
                {
                    // ret.ID ends as the highest flag value among the included notes, not a note
                    // ID. An empty list, or one with no flagged notes, leaves ID at 0 and Value as
                    // "". For example, flags 1 and 2 give ID 2, and the flag-2 note is listed
                    // first in red.
                    if (m.SchedPopup > ret.ID) ret.ID = m.SchedPopup;
                    // The separator goes only between entries, never before the first, so a single
                    // note yields no leading break.
                    note += (note.Length > 0 ? br : "") + $"{EntryDate(m.EntryDate, m.SchedPopup)} - {Encode(m.User, html)}: {Encode(m.Note, html)}";
                    // Replies follow their parent note, oldest first, indented by pre. Their dates
                    // are never colored.
                    foreach (var r in m.ReplyList.OrderBy(x => x.EntryDate))
                    {
                        // User and note text are HTML-encoded only in html mode. The date string
                        // is produced here and inserted as is, so the red span from EntryDate
                        // stays live markup.
                        note += (note.Length > 0 ? br : "") + $"{pre}{r.EntryDate.NiceDate()} - {Encode(r.User, html)}: {Encode(r.Note, html)}";
                    }
                }
                ret.Value = note;
                return ret;

            }
            else if (compileType == CompileType.BillingPopup)
            {
                // Billing Popup
                foreach (var m in notes.Where(x => x.BillingPopup > 0).OrderByDescending(x => x.BillingPopup).ThenByDescending(o => o.EntryDate))
                {
                    // Same rules as the scheduler branch, keyed on BillingPopup: ID is the highest
                    // BillingPopup value.
                    if (m.BillingPopup > ret.ID) ret.ID = m.BillingPopup;
                    note += (note.Length > 0 ? br : "") + $"{EntryDate(m.EntryDate, m.BillingPopup)} - {Encode(m.User, html)}: {Encode(m.Note, html)}";
                    foreach (var r in m.ReplyList.OrderBy(x => x.EntryDate))
                    {
                        note += (note.Length > 0 ? br : "") + $"{pre}{r.EntryDate.NiceDate()} - {Encode(r.User, html)}: {Encode(r.Note, html)}";
                    }
                }
                ret.Value = note;
                return ret;

            }
            else if (compileType == CompileType.VisitSummary)
            {
                // Visit Summary
                foreach (var m in notes.Where(x => x.VisitSummary > 0).OrderByDescending(x => x.VisitSummary).ThenByDescending(o => o.EntryDate))
                {
                    // Same rules as the scheduler branch, keyed on VisitSummary.
                    if (m.VisitSummary > ret.ID) ret.ID = m.VisitSummary;
                    note += (note.Length > 0 ? br : "") + $"{EntryDate(m.EntryDate, m.VisitSummary)} - {Encode(m.User, html)}: {Encode(m.Note, html)}";
                    foreach (var r in m.ReplyList.OrderBy(x => x.EntryDate))
                    {
                        note += (note.Length > 0 ? br : "") + $"{pre}{r.EntryDate.NiceDate()} - {Encode(r.User, html)}: {Encode(r.Note, html)}";
                    }
                }
                ret.Value = note;
                return ret;

            }
            else if (compileType == CompileType.TherapyLog)
            {
                // Therapy Log
                foreach (var m in notes.Where(x => x.TherapyLog > 0).OrderByDescending(x => x.TherapyLog).ThenByDescending(o => o.EntryDate))
                {
                    // Same rules as the scheduler branch, keyed on TherapyLog.
                    if (m.TherapyLog > ret.ID) ret.ID = m.TherapyLog;
                    note += (note.Length > 0 ? br : "") + $"{EntryDate(m.EntryDate, m.TherapyLog)} - {Encode(m.User, html)}: {Encode(m.Note, html)}";
                    foreach (var r in m.ReplyList.OrderBy(x => x.EntryDate))
                    {
                        note += (note.Length > 0 ? br : "") + $"{pre}{r.EntryDate.NiceDate()} - {Encode(r.User, html)}: {Encode(r.Note, html)}";
                    }
                }
                ret.Value = note;
                return ret;

            }


            // CompileType.All
            foreach (var m in notes.OrderByDescending(o => o.EntryDate))
            {
                note += (note.Length > 0 ? br : "") + $"{m.EntryDate.NiceDate()} - {Encode(m.User, html)}: {Encode(m.Note, html)}";
                foreach (var r in m.ReplyList.OrderBy(x => x.EntryDate))
                {
                    note += (note.Length > 0 ? br : "") + $"{pre}{r.EntryDate.NiceDate()} - {Encode(r.User, html)}: {Encode(r.Note, html)}";
                }
            }
            ret.Value = note;
            return ret;
        }

        public List<PatientNote> GetSchedPopupNotes(int PatientID)
        {
            // The positional flags map to Inactive, Internal, BillingPopup, SchedPopup,
            // VisitSummary, TherapyLog. Here only SchedPopup is set, along with Internal. Keep
            // that order if the signature changes.
            return GetPatientNotes(PatientID, "", false, true, false, true, false, false, "", "");
        }

        public List<PatientNote> GetVisitSummaryPopupNotes(int PatientID)
        {
            // Passes the same arguments as GetVisitSummaryNotes, so both return the same rows.
            return GetPatientNotes(PatientID, "", false, true, false, false, true, false, "", "");
        }

        public List<PatientNote> GetTherapyLogPopupNotes(int PatientID)
        {
            // Passes the same arguments as GetTherapyLogNotes, so both return the same rows.
            return GetPatientNotes(PatientID, "", false, true, false, false, false, true, "", "");
        }

        public IdAndValue GetSchedPopupNotesCompiled(int PatientID, bool Html = true)
        {
            return CompileNotes(GetSchedPopupNotes(PatientID), CompileType.SchedPopup, Html);
        }

        public List<PatientNote> GetBillingPopupNotes(int PatientID)
        {
            // Sets BillingPopup, the fifth positional argument, along with Internal.
            return GetPatientNotes(PatientID, "", false, true, true, false, false, false, "", "");
        }

        public IdAndValue GetBillingPopupNotesCompiled(int PatientID, bool Html = true)
        {
            return CompileNotes(GetBillingPopupNotes(PatientID), CompileType.BillingPopup, Html);
        }

        public List<PatientNote> GetVisitSummaryNotes(int PatientID)
        {
            // Sets VisitSummary, the seventh positional argument, along with Internal.
            return GetPatientNotes(PatientID, "", false, true, false, false, true, false, "", "");
        }

        public IdAndValue GetVisitSummaryNotesCompiled(int PatientID)
        {
            // Always compiles to HTML; this overload has no plain-text option.
            return CompileNotes(GetVisitSummaryNotes(PatientID), CompileType.VisitSummary);
        }

        public List<PatientNote> GetTherapyLogNotes(int PatientID)
        {
            // Sets TherapyLog, the eighth positional argument, along with Internal.
            return GetPatientNotes(PatientID, "", false, true, false, false, false, true, "", "");
        }

        public IdAndValue GetTherapyLogNotesCompiled(int PatientID, bool html = true)
        {
            return CompileNotes(GetTherapyLogNotes(PatientID), CompileType.TherapyLog, html);
        }

        /// <summary>
        /// Gets all the PatientNotes for a given patient which match the parameters.  Useful for creating and aggregated notes page.
        /// </summary>
        /// <param name="PatientID">Patient ID</param>
        /// <param name="EntryDate">Blank for All, Today, Yesterday, Week</param>
        /// <returns>List of PatientNote</returns>
        public List<PatientNote> GetPatientNotes(int PatientID, string NoteType, bool Inactive, bool Internal, bool BillingPopup, bool SchedPopup, bool VisitSummary, bool TherapyLog, string EntryDate, string SearchText)
        {
            // The filter is captured into the query object before the background task starts, so
            // the lambda reads no parameters after they are bound. EntryDate takes blank for all
            // dates, or one of TODAY, YESTERDAY or WEEK.
            var qo = new GetPatientNotesQueryObj()
            {
                PatientID = PatientID,
                NoteType = NoteType,
                Inactive = Inactive,
                Internal = Internal,
                BillingPopup = BillingPopup,
                SchedPopup = SchedPopup,
                VisitSummary = VisitSummary,
                TherapyLog = TherapyLog,
                EntryDate = EntryDate, /* TODAY, YESTERDAY, WEEK */
                SearchText = SearchText
            };

            var task = Task.Run(() => svc.GetPatientNotes(qo));
            return task.Result;
        }

        /// <summary>
        /// Gets all the PatientNotes for a given patient.  Useful for creating and aggregated notes page.
        /// </summary>
        /// <param name="PatientID">Patient ID</param>
        /// <returns>List of PatientNote</returns>
        public List<PatientNote> GetPatientNotes(int PatientID)
        {
            var task = Task.Run(() => svc.GetPatientNotes(PatientID));
            return task.Result;
        }

        public IdAndValue GetPatientNotesCompiled(int PatientID, string NoteType, string EntryDate, bool Html = true)
        {
            // Active, internal notes of any popup kind with no search text. CompileType.All then
            // merges them newest first.
            return CompileNotes(GetPatientNotes(PatientID, NoteType, false, true, false, false, false, false, EntryDate, ""), CompileType.All, Html);
        }

        public List<IdAndDesc> GetStatementMessages(List<int> PatientIDs)
        {
            var task = Task.Run(() => svc.GetStatementMessages(PatientIDs));
            return task.Result;
        }


        /// <summary>
        /// Inserts a PatientNote
        /// </summary>
        /// <param name="m">PatientNote</param>
        /// <returns>Unique ID of new returned PateintNote or 0 for fail.</returns>
        public int InsertPatientNote(PatientNote m)
        {
            // Per the service contract, 0 means the insert failed. Check for it before using the
            // ID.
            var task = Task.Run(() => svc.InsertPatientNote(m));
            return task.Result;
        }

        /// <summary>
        /// Updates a PateintNote
        /// </summary>
        /// <param name="m">PateintNote</param>
        /// <returns>Returns true for success else false.</returns>
        public bool UpdatePatientNote(PatientNote m)
        {
            var task = Task.Run(() => svc.UpdatePatientNote(m));
            return task.Result;
        }

        /// <summary>
        /// Updates a PatientNote Field
        /// </summary>
        /// <param name="ID">PateintNote.ID</param>
        /// <param name="Field">Field</param>
        /// <param name="Value">Value</param>
        public bool UpdatePatientNoteField(int ID, string Field, object Value)
        {
            var task = Task.Run(() => svc.UpdatePatientNoteField(ID, Field, Value));
            return task.Result;
        }

        /// <summary>
        /// Updates a PatientNote Note
        /// </summary>
        /// <param name="ID">PatientNote.ID</param>
        /// <param name="Note">Note</param>
        public bool UpdatePatientNoteText(int ID, string Note)
        {
            var task = Task.Run(() => svc.UpdatePatientNoteText(ID, Note));
            return task.Result;
        }

        /// <summary>
        /// Updates a PatientNote Billing and Scheduler Popups
        /// </summary>
        /// <param name="ID">PatientID</param>
        /// <param name="Internal">Internal</param>
        /// <param name="BillingPopup">BillingPopup</param>
        /// <param name="SchedPopup">SchedPopup</param>
        public bool UpdatePatientNotePopup(int ID, bool Internal, bool BillingPopup, bool SchedPopup)
        {
            var task = Task.Run(() => svc.UpdatePatientNotePopup(ID, Internal, BillingPopup, SchedPopup));
            return task.Result;
        }

        /// <summary>
        /// Updates a PatientNote NoteType
        /// </summary>
        /// <param name="ID">PatientNote.ID</param>
        /// <param name="NoteTypeID">NoteTypeID</param>
        public bool UpdatePatientNoteType(int ID, int NoteTypeID)
        {
            var task = Task.Run(() => svc.UpdatePatientNoteType(ID, NoteTypeID));
            return task.Result;
        }

        /// <summary>
        /// Deletes a PatientNotes && PatientNoteReplies
        /// </summary>
        /// <param name="IDs">List of PatientNote.ID</param>
        /// <param name="User">User</param>
        public bool DeletePatientNote(List<int> IDs, string User)
        {
            // Every ID in the list is handed to the service in one call, together with the acting
            // user name.
            var task = Task.Run(() => svc.DeletePatientNote(IDs, User));
            return task.Result;
        }

        /// <summary>
        /// Deactivates a PateintNote
        /// </summary>
        /// <param name="ID">PateintNote.ID</param>
        public bool DeactivatePatientNote(int ID)
        {
            var task = Task.Run(() => svc.DeactivatePatientNote(ID));
            return task.Result;
        }

        /// <summary>
        /// Activates a PateintNote
        /// </summary>
        /// <param name="ID">PateintNote.ID</param>
        public bool ActivatePatientNote(int ID)
        {
            var task = Task.Run(() => svc.ActivatePatientNote(ID));
            return task.Result;
        }

        /// <summary>
        /// Updates a PatientNote Active
        /// </summary>
        /// <param name="ID">PatientNote.ID</param>
        /// <param name="Active">Active</param>
        public void UpdatePatientNoteActive(int ID, bool Active)
        {
            // The bool result of the batch update is discarded, so callers of this single-ID form
            // cannot see a failure.
            UpdatePatientNotesActive(new List<int>() { ID }, Active);
        }

        /// <summary>
        /// Updates a batch of PatientNotes Active
        /// </summary>
        /// <param name="IDs">List of PatientNote.ID</param>
        /// <param name="Active">Active</param>
        public bool UpdatePatientNotesActive(List<int> IDs, bool Active)
        {
            var task = Task.Run(() => svc.UpdatePatientNotesActive(IDs, Active));
            return task.Result;
        }

        #region ChargeEntryNotes 

        /// <summary>
        /// Gets ChargeEntryNotes
        /// </summary>
        /// <param name="PatientID">PatientID</param>
        /// <param name="Source">'Charges','Superbill','Visits'</param>
        /// <returns>List of ChargeEntryNote</returns>
        public List<ChargeEntryNote> GetChargeEntryNoteList(int PatientID, string Source)
        {
            var task = Task.Run(() => svc.GetChargeEntryNoteList(PatientID, Source));
            return task.Result;
        }

        #endregion

        #endregion

        #region Placeholders

        /// <summary>
        /// Gets a List of Placeholders
        /// </summary>
        /// <returns>List of Placeholders</returns>
        public List<Placeholder> GetPlaceholders()
        {
            var task = Task.Run(() => svc.GetPlaceholders());
            return task.Result;
        }

        /// <summary>
        /// Insert a Placeholder
        /// </summary>
        /// <param name="ph">Placeholder</param>
        /// <returns>Unique ID of new returned Placeholder</returns>
        public int InsertPlaceholder(Placeholder ph)
        {
            var task = Task.Run(() => svc.InsertPlaceholder(ph));
            return task.Result;
        }

        /// <summary>
        /// Update a Placeholder
        /// </summary>
        /// <param name="ph">Placeholder</param>
        public bool UpdatePlaceholder(Placeholder ph)
        {
            var task = Task.Run(() => svc.UpdatePlaceholder(ph));
            return task.Result;
        }

        /// <summary>
        /// Deletes a Placeholder.
        /// </summary>
        /// <param name="ID">Placeholder.ID</param>
        public bool DeletePlaceholder(int ID)
        {
            var task = Task.Run(() => svc.DeletePlaceholder(ID));
            return task.Result;
        }
        #endregion

        #region NoteModule

        /// <summary>
        /// Gets a List of records as NoteModule.
        /// </summary>
        /// <returns>Gets a list of NoteModule</returns>
        public List<NoteModule> GetNoteModuleList()
        {
            var task = Task.Run(() => svc.GetNoteModuleList());
            return task.Result;
        }

        /// <summary>
        /// Gets a NoteModule.
        /// </summary>
        /// <param name="ID">NoteModule.ID</param>
        /// <returns>NoteModule.</returns>
        public NoteModule GetNoteModule(int ID)
        {
            var task = Task.Run(() => svc.GetNoteModule(ID));
            return task.Result;
        }

        /// <summary>
        /// Gets html fromm a NoteModule
        /// </summary>
        public string GetNoteModuleHtml(int ID)
        {
            var task = Task.Run(() => svc.GetNoteModuleHtml(ID));
            return task.Result;
        }

        /// <summary>
        /// Insert a NoteModule
        /// </summary>
        /// <param name="m">Instance of NoteModule Model to insert as New db record.</param>
        /// <returns>Returns inserted Id of NoteModule.ID or 0 if fail.</returns>
        public int InsertNoteModule(NoteModule m)
        {
            var task = Task.Run(() => svc.InsertNoteModule(m));
            return task.Result;
        }

        #endregion

        #region NoteModuleRef

        /// <summary>
        /// Gets a List of records as NoteModuleRef.
        /// </summary>
        /// <returns>Gets a list of NoteModuleRef</returns>
        public List<NoteModuleRef> GetNoteModuleRefs()
        {
            var task = Task.Run(() => svc.GetNoteModuleRefs());
            return task.Result;
        }

        /// <summary>
        /// Insert a NoteModuleRef
        /// </summary>
        /// <param name="m">Instance of NoteModuleRef Model to insert as New db record.</param>
        /// <returns>Returns true for success else false.</returns>
        public bool InsertNoteModuleRef(NoteModuleRef m)
        {
            var task = Task.Run(() => svc.InsertNoteModuleRef(m));
            return task.Result;
        }

        /// <summary>
        /// Delete a NoteModuleRef
        /// </summary>
        /// <param name="m">Instance of NoteModuleRef Model to delete.</param>
        /// <returns>Returns true for success else false.</returns>
        public bool DeleteNoteModuleRef(NoteModuleRef m)
        {
            var task = Task.Run(() => svc.DeleteNoteModuleRef(m));
            return task.Result;
        }
        #endregion

        /// <summary>
        /// Update a NoteModule
        /// </summary>
        /// <param name="m">Instance of NoteModule Model to be updated to existing record in database.</param>
        public bool UpdateNoteModule(NoteModule m)
        {
            var task = Task.Run(() => svc.UpdateNoteModule(m));
            return task.Result;
        }

        /// <summary>
        /// Updates NoteModule.Html field;
        /// </summary>
        /// <param name="id">NoteModule.ID</param>
        /// <param name="html">html</param>
        public bool UpdateNoteModuleHtml(int id, string html)
        {
            var task = Task.Run(() => svc.UpdateNoteModuleHtml(id, html));
            return task.Result;
        }

        /// <summary>
        /// Updates ONE NoteModule.SharedKey field for a specified NoteModule and 0 for the rest.
        /// </summary>
        /// <param name="id">NoteModule.ID</param>
        /// <param name="sharedKey">NoteModule.SharedKey</param>
        public bool UpdateNoteModuleSharedKey(int id, string sharedKey)
        {
            // Per the summary, setting the key on one module clears it on every other module.
            var task = Task.Run(() => svc.UpdateNoteModuleSharedKey(id, sharedKey));
            return task.Result;
        }

        /// <summary>
        /// Deletes a NoteModule.
        /// </summary>
        /// <param name="ID">NoteModule.ID</param>
        public bool DeleteNoteModule(int ID)
        {
            var task = Task.Run(() => svc.DeleteNoteModule(ID));
            return task.Result;
        }

        /// <summary>
        /// Gets a Count of how many VisitCode NoteModules use this module.
        /// </summary>
        /// <param name="ID">NoteModule.ID</param>
        /// <returns>Count</returns>
        public int GetVisitNoteModuleCount(int ID)
        {
            var task = Task.Run(() => svc.GetVisitNoteModuleCount(ID));
            return task.Result;
        }

        /// <summary>
        /// Imports a NoteModule from a shared key.
        /// </summary>
        /// <param name="key">SharedKey</param>
        /// <param name="noteModuleRef">NoteModuleRef.ID</param>
        /// <returns>NoteModule.ID</returns>
        public int ImportNoteModuleShare(string key, int noteModuleRef)
        {
            // Returns the new NoteModule.ID created from the shared key.
            var task = Task.Run(() => svc.ImportNoteModuleShare(key, noteModuleRef));
            return task.Result;
        }


        #region PlaceHolders
        /// <summary>
        /// Gets gets a list of placeholders.
        /// </summary>
        /// <param name="ID">NoteModule.ID</param>
        /// <returns>Gets gets a list of NoteModulePlaceholder</returns>
        public List<NoteModulePlaceholder> GetNoteModulePlaceholders(int ID)
        {
            var task = Task.Run(() => svc.GetNoteModulePlaceholders(ID));
            return task.Result;
        }

        /// <summary>
        /// Gets a placeholders.
        /// </summary>
        /// <param name="ID">NoteModulePlaceholder.ID</param>
        /// <returns>Gets a NoteModulePlaceholder</returns>
        public NoteModulePlaceholder GetNoteModulePlaceholder(int ID)
        {
            var task = Task.Run(() => svc.GetNoteModulePlaceholder(ID));
            return task.Result;
        }

        /// <summary>
        /// Insert a NoteModulePlaceholder
        /// </summary>
        /// <param name="m">Instance of NoteModulePlaceholder Model to insert as New db record.</param>
        /// <returns>Returns inserted Id of NoteModulePlaceholder.ID or 0 if fail</returns>
        public int InsertNoteModulePlaceholder(NoteModulePlaceholder m)
        {
            var task = Task.Run(() => svc.InsertNoteModulePlaceholder(m));
            return task.Result;
        }

        /// <summary>
        /// Update a NoteModulePlaceholder
        /// </summary>
        /// <param name="m">Instance of NoteModulePlaceholder Model to be updated to existing record in database.</param>
        /// <returns>Returns true for success else false.</returns>
        public bool UpdateNoteModulePlaceholder(NoteModulePlaceholder m)
        {
            var task = Task.Run(() => svc.UpdateNoteModulePlaceholder(m));
            return task.Result;
        }

        /// <summary>
        /// Deletes a NoteModulePlaceholder.
        /// </summary>
        /// <param name="ID">NoteModulePlaceholder.ID</param>
        public bool DeleteNoteModulePlaceholder(int ID)
        {
            var task = Task.Run(() => svc.DeleteNoteModulePlaceholder(ID));
            return task.Result;
        }
        #endregion

        #region VisitCodeNoteModules

        /// <summary>
        /// Gets a list of all raw VisitCodeNoteModules records.
        /// </summary>
        /// <returns>list of VisitCodeNoteModule</returns>
        public List<VisitCodeNoteModuleRaw> GetVisitCodeNoteModules()
        {
            var task = Task.Run(() => svc.GetVisitCodeNoteModules());
            return task.Result;
        }
        /// <summary>
        /// Gets a list of all VisitCodeNoteModules based on a VisitCodeID and DoctorID.
        /// </summary>
        /// <param name="VisitCodeID">VisitCode.ID</param>
        /// <param name="DoctorID">Doctor.ID</param>
        /// <returns>list of VisitCodeNoteModule</returns>
        public List<VisitCodeNoteModule> GetVisitCodeNoteModules(int VisitCodeID, int DoctorID)
        {
            var task = Task.Run(() => svc.GetVisitCodeNoteModules(VisitCodeID, DoctorID));
            return task.Result;
        }

        /// <summary>
        /// Update a list of NoteModuleIDs in VisitCodeNoteModules table.
        /// </summary>
        /// <param name="m">VisitCodeID, DoctorID and list of Note Module Ids</param>
        public bool UpdateVisitCodeNoteModule(UpdateVisitCodeNoteModuleQueryObj m)
        {
            var task = Task.Run(() => svc.UpdateVisitCodeNoteModule(m));
            return task.Result;
        }

        /// <summary>
        /// Deletes NoteModule from VisitCodeNoteModules.
        /// </summary>
        /// <param name="VisitCodeID">VisitCode.ID</param>
        /// <param name="DoctorID">Doctor.ID</param>
        /// <param name="NoteModuleID">NoteModule.ID</param>
        public bool DeleteVisitCodeNoteModule(int VisitCodeID, int DoctorID, int NoteModuleID)
        {
            var task = Task.Run(() => svc.DeleteVisitCodeNoteModule(VisitCodeID, DoctorID, NoteModuleID));
            return task.Result;
        }

        #endregion

        #region MicroNotes

        /// <summary>
        /// Gets a List of records as MicroNote.
        /// </summary>
        /// <returns>Gets a list of MicroNote.</returns>
        public List<MicroNote> GetMicroNotes()
        {
            var task = Task.Run(() => svc.GetMicroNotes());
            return task.Result;
        }

        /// <summary>
        /// Gets a MicroNote.
        /// </summary>
        /// <param name="ID">MicroNote.ID</param>
        /// <returns>MicroNote</returns>
        public MicroNote GetMicroNote(int ID)
        {
            // ID 0 means a new, unsaved note. An empty instance is returned without a service
            // call, so editors can bind to it directly.
            if (ID == 0) return new MicroNote();
            var task = Task.Run(() => svc.GetMicroNote(ID));
            return task.Result;
        }

        /// <summary>
        /// Insert a MicroNote.
        /// </summary>
        /// <param name="m">Instance of MicroNote Model to insert as New db record.</param>
        /// <returns>New Id of MicroNote.ID or 0 if fail.</returns>
        public int InsertMicroNote(MicroNote m)
        {
            var task = Task.Run(() => svc.InsertMicroNote(m));
            return task.Result;
        }

        /// <summary>
        /// Update a MicroNote.
        /// </summary>
        /// <param name="m">Instance of MicroNote Model to be updated to existing record in database.</param>
        public bool UpdateMicroNote(MicroNote m)
        {
            var task = Task.Run(() => svc.UpdateMicroNote(m));
            return task.Result;
        }

        public bool UpdateMicroNoteOrdinal(int ID, int Ordinal)
        {
            var task = Task.Run(() => svc.UpdateMicroNoteOrdinal(ID, Ordinal));
            return task.Result;
        }

        public bool UpdateMicroNoteOrdinals(List<IdAndInt> list)
        {
            // Each pair carries an ID and its new ordinal. The whole list is sent in a single
            // service call.
            var task = Task.Run(() => svc.UpdateMicroNoteOrdinals(list));
            return task.Result;
        }

        /// <summary>
        /// Deletes a MicroNote.
        /// </summary>
        /// <param name="ID">MicroNote.ID</param>
        public bool DeleteMicroNote(int ID)
        {
            var task = Task.Run(() => svc.DeleteMicroNote(ID));
            return task.Result;
        }

        #region PlaceHolders

        /// <summary>
        /// Gets a list of MicroNotePlaceholders.
        /// </summary>
        /// <param name="MicroNoteID">MicroNote.ID</param>
        public List<MicroNotePlaceholder> GetMicroNotePlaceholders(int MicroNoteID)
        {
            // An unsaved micro note (ID 0) cannot have placeholders yet, so an empty list is
            // returned without a service call.
            if (MicroNoteID == 0) return new List<MicroNotePlaceholder>();
            var task = Task.Run(() => svc.GetMicroNotePlaceholders(MicroNoteID));
            return task.Result;
        }

        /// <summary>
        /// Gets a MicroNotePlaceholder.
        /// </summary>
        /// <param name="ID">MicroNotePlaceholder.ID</param>
        public MicroNotePlaceholder GetMicroNotePlaceholder(int ID)
        {
            var task = Task.Run(() => svc.GetMicroNotePlaceholder(ID));
            return task.Result;
        }

        /// <summary>
        /// Insert a MicroNotePlaceholder.
        /// </summary>
        /// <param name="m">Instance of MicroNotePlaceholder Model to insert as New db record.</param>
        /// <returns>Returns inserted Id of MicroNotePlaceholder.ID or 0 if fail.</returns>
        public int InsertMicroNotePlaceholder(MicroNotePlaceholder m)
        {
            var task = Task.Run(() => svc.InsertMicroNotePlaceholder(m));
            return task.Result;
        }

        /// <summary>
        /// Update a MicroNotePlaceholder.
        /// </summary>
        /// <param name="m">Instance of MicroNotePlaceholder Model to be updated to existing record in database.</param>
        public bool UpdateMicroNotePlaceholder(MicroNotePlaceholder m)
        {
            var task = Task.Run(() => svc.UpdateMicroNotePlaceholder(m));
            return task.Result;
        }

        /// <summary>
        /// Deletes a MicroNotePlaceholder.
        /// </summary>
        /// <param name="ID">MicroNotePlaceholder.ID</param>
        public bool DeleteMicroNotePlaceholder(int ID)
        {
            var task = Task.Run(() => svc.DeleteMicroNotePlaceholder(ID));
            return task.Result;
        }

        /// <summary>
        /// Deletes placeholders not used by a microNote.
        /// </summary>
        /// <param name="MicroNoteID">MicroNote.ID</param>
        public bool CheckMicroNotePlaceholders(int MicroNoteID)
        {
            // The name says Check, but the summary states this deletes placeholders that the micro
            // note does not use. Call it only when that removal is wanted.
            var task = Task.Run(() => svc.CheckMicroNotePlaceholders(MicroNoteID));
            return task.Result;
        }
        #endregion

        #endregion
        /// <summary>
        /// Standard dispose pattern. The service is released on explicit Dispose, and finalization
        /// is suppressed because the class declares no finalizer work.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not checked; the service is disposed either way. Overrides should
        /// call this base method so the service is still released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // svc is assigned in the constructor and never replaced. A second Dispose call reaches
            // the service's own Dispose again.
            svc?.Dispose();
        }
    }
}
