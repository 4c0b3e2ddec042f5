/*
 * Reads and caches a visit's problem list and its note modules, and keeps the cached note module
 * list in step with the database as modules are inserted, updated and deleted. GetNoteModules
 * loads that list once, and every lookup and write goes through it. A module is identified by its
 * note module ID together with its description. SaveNoteModule connects an editor view to these
 * steps and chooses insert or update by whether that pair already exists.
 */
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitData
    {
        #region Problems

        public List<Complaint> GetProblemList(bool refresh = false, bool include_resolved = true)
        {
            // The list is reloaded from the database on request, or when the visit record has none
            // yet.
            if (refresh || VisitRec.ProblemList == null)
                LoadProblemList(true);
            // Leaving out resolved problems builds a new filtered list, so changes made to the
            // returned list do not reach ProblemList.
            return include_resolved ? ProblemList : ProblemList.Where(x => !x.Resolved).ToList();
        }

        public int GetProblemCount(bool IncludeResolved)
        {
            // The count never forces a reload, so it reflects the cached list.
            return GetProblemList(false, IncludeResolved).Count;
        }

        #endregion

        #region Note Modules

        /// <summary>
        /// Read once from the visit's stored note modules; the members below keep this list and
        /// the database in step.
        /// </summary>
        public List<VisitNoteModule> GetNoteModules()
        {
            if (NoteModules == null)
                NoteModules = Db.GetVisitNoteModules(VisitID) ?? new List<VisitNoteModule>();
            return NoteModules;
        }

        public VisitNoteModule GetNoteModule(int noteModuleId, string description)
        {
            // Both the ID and the description must match. The first match wins, and null means
            // there is none.
            return GetNoteModules().FirstOrDefault(x => x.NoteModuleID == noteModuleId && x.Description == description);
        }

        public VisitNoteModule GetNoteModule(string description)
        {
            return GetNoteModules().FirstOrDefault(x => x.Description == description);
        }

        public string GetVisitNoteModuleSummary(int noteModuleId, string description)
        {
            return GetNoteModule(noteModuleId, description)?.Summary ?? "";
        }

        public int InsertVisitNoteModule(int noteModuleId, string description, string summary, string html)
        {
            var m = new VisitNoteModule
            {
                VisitID = VisitID,
                NoteModuleID = noteModuleId,
                Description = description,
                SOAP = MyLoc.GetNoteModule(noteModuleId)?.SOAP ?? "",
                Summary = summary,
                Html = html,
                Ordinal = GetNoteModules().Count + 1
            };
            using (var bp = new VisitBp(ConnectionString))
                m.ID = bp.InsertVisitNoteModule(m);
            NoteModules.Add(m);
            return m.ID;
        }

        public bool UpdateVisitNoteModule(int noteModuleId, string description, string summary, string html)
        {
            var m = GetNoteModule(noteModuleId, description);
            if (m == null)
                return false;
            // The cached object is changed before the write, so it holds the new text even if the
            // update returns false.
            m.Summary = summary;
            m.Html = html;
            using (var bp = new VisitBp(ConnectionString))
                return bp.UpdateVisitNoteModule(m);
        }

        public void DeleteNoteModule(int noteModuleId, string description)
        {
            var m = GetNoteModule(noteModuleId, description);
            if (m == null)
                return;
            using (var bp = new VisitBp(ConnectionString))
                bp.DeleteVisitNoteModule(m.ID);
            // The row is deleted first, and the cached entry is dropped only after that call
            // returns.
            NoteModules.Remove(m);
        }

        /// <summary>
        /// Stores what the editor holds for this visit, as a new row the first time, and answers
        /// the summary that was stored.
        /// </summary>
        public string SaveNoteModule(INoteModuleHtmlView ctrl)
        {
            if (GetNoteModule(ctrl.NoteModuleID, ctrl.Description) == null)
                InsertVisitNoteModule(ctrl.NoteModuleID, ctrl.Description, ctrl.Summary, ctrl.Html);
            else
                UpdateVisitNoteModule(ctrl.NoteModuleID, ctrl.Description, ctrl.Summary, ctrl.Html);
            // The changed flag is cleared whatever the update returned.
            ctrl.HtmlChanged = false;
            return ctrl.Summary;
        }

        #endregion
    }
}
