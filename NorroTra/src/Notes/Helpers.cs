/*
 * Builds the dialogs that create or edit merge-field placeholders for the current user's location,
 * and packages a custom note module or a MicroNote for sharing. Editing and adding both choose
 * between two views by whether the placeholder type is a select type; a non-select edit whose type
 * becomes a select type is sent back through the select view. Sharing a note module loads the
 * module, its HTML, placeholders and MicroNotes through NoteBp, asks the user for a description
 * and author, and renumbers anchor ids and placeholder ids from 1. It then stores the package
 * through CommonBp. All data access uses the user held in Constants.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;

using ZendeTor;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.Notes
{
    /// <summary>
    /// Helpers used in Notes Module
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// Read on every access, so these always reflect whatever Constants.TheUser holds at that
        /// moment.
        /// </summary>
        private static IUserInfo TheUser { get { return Constants.TheUser; } }
        private static ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// Returns true only when the user saved. On the select path m itself is changed; on the
        /// other path a new Placeholder is saved and m keeps its old values.
        /// </summary>
        public static bool EditPlaceholder(Placeholder m)
        {
            if (((PhType)m.PlaceholderTypeID).IsSelect())
            {
                using (ControlForm f = new ControlForm())
                {
                    using (PlaceholderView v = new PlaceholderView())
                    {
                        f.InitializeForm(v, "Edit Merge Field");
                        v.Initialize(m.Description, m.Prompt, m.Values, (PhType)m.PlaceholderTypeID, false);
                        f.ShowDialog();

                        if (v.Saved == true)
                        {
                            m.PlaceholderTypeID = v.PlaceholderTypeID;
                            m.Description = v.Description;
                            m.Prompt = v.Prompt;
                            m.Values = v.Values;

                            // An ID of 0 marks a placeholder not yet stored; the ID returned by
                            // the insert is written back so later edits update instead of
                            // inserting again.
                            if (m.ID == 0)
                                m.ID = MyLoc.InsertPlaceholder(m);
                            else
                                MyLoc.UpdatePlaceholder(m);

                            return true;
                        }
                    }
                }
            }
            else
            {
                using (ControlForm f = new ControlForm())
                {
                    using (MergeFieldView v = new MergeFieldView())
                    {
                        f.InitializeForm(v, "Edit Merge Field");
                        v.Initialize((PhType)m.PlaceholderTypeID, m.Description, m.Prompt);
                        f.ShowDialog();

                        if (v.Saved == true)
                        {
                            // Carries over m.ID so an existing placeholder is updated rather than
                            // duplicated, and starts with an empty values string.
                            Placeholder p = new Placeholder(m.ID, (int)v.PlaceholderType, v.Description, v.Prompt, "");
                            // If the user switched to a select type, the select view is opened for
                            // p so values can be entered, and its result is returned: cancelling
                            // there returns false and nothing is saved.
                            if (p.IsSelect()) return EditPlaceholder(p);

                            if (p.ID == 0)
                                p.ID = MyLoc.InsertPlaceholder(p);
                            else
                                MyLoc.UpdatePlaceholder(p);

                            return true;
                        }
                    }
                }
            }

            // Reached when either dialog closes without saving.
            return false;
        }

        /// <summary>
        /// Returns null when no type is chosen, an empty Placeholder when the dialog is cancelled,
        /// or the stored placeholder with its new ID; callers must tell these three apart.
        /// </summary>
        public static Placeholder AddPlaceHolder()
        {
            string EntityDesc = "Select Merge Field Type";
            DataTable EntitySource = Constants.GetPlaceholderTypes().ObjListToDt("", true); ;
            string EntityFilter = "";
            List<Model.Cf> EntityColumns = new List<Model.Cf> { new Model.Cf("Description") };

            int PlaceholderType;
            using (var frm = new Search.SearchPresenter(EntityDesc, EntitySource, EntityFilter, null, EntityColumns))
            {
                frm.Start();
                // A SelectedID of 0 means the search closed with no type picked.
                if (frm.SelectedID == 0) { return null; }
                PlaceholderType = frm.SelectedID;
            }

            if (((PhType)PlaceholderType).IsSelect())
            {
                using (ControlForm f = new ControlForm())
                {
                    using (PlaceholderView v = new PlaceholderView())
                    {
                        f.InitializeForm(v, "New Merge Field");
                        v.Initialize((PhType)PlaceholderType);
                        f.ShowDialog();

                        if (v.Saved == true)
                        {
                            // Built without an ID, so the ID comes only from the insert on the
                            // next line.
                            Placeholder p = new Placeholder(v.PlaceholderTypeID, v.Description, v.Prompt, v.Values);
                            p.ID = MyLoc.InsertPlaceholder(p);

                            return p;
                        }
                    }
                }

                // Cancelling the dialog lands here rather than returning null.
                return new Placeholder();
            }
            else
            {
                using (ControlForm f = new ControlForm())
                {
                    using (MergeFieldView v = new MergeFieldView())
                    {
                        f.InitializeForm(v, "New Merge Field");
                        v.Initialize((PhType)PlaceholderType, "", "");
                        f.ShowDialog();

                        if (v.Saved == true)
                        {
                            Placeholder p = new Placeholder((int)v.PlaceholderType, v.Description, v.Prompt, "");
                            p.ID = MyLoc.InsertPlaceholder(p);

                            return p;
                        }
                    }
                }

                return new Placeholder();
            }
        }

        /// <summary>
        /// Returns the shared description and key on success, an empty Saved when the user cancels
        /// a prompt, and a false Saved with a message when storing fails or yields no key.
        /// </summary>
        public static Saved ShareCustomNoteModule(int ID)
        {
            NoteModuleShare nms = new NoteModuleShare();
            string html;
            List<NoteModulePlaceholder> nmp;
            List<MicroNote> mn;
            List<MicroNotePlaceholder> mnp = new List<MicroNotePlaceholder>();

            // All reads finish inside this one connection before any prompt is shown.
            using (NoteBp bp = new NoteBp(TheUser.ConnectionString))
            {
                NoteModule nm = bp.GetNoteModule(ID);
                nms.Description = nm.Description;
                nms.SOAP = nm.SOAP;
                nms.FacilityID = TheUser.LocationID;
                nms.User = TheUser.UserLogin;

                html = bp.GetNoteModuleHtml(ID);
                nmp = bp.GetNoteModulePlaceholders(ID);
                // Loads every MicroNote and keeps those belonging to this module.
                mn = bp.GetMicroNotes().Where(x => x.NoteModuleID == ID).ToList();
                foreach (MicroNote x in mn) { mnp.AddRange(bp.GetMicroNotePlaceholders(x.ID)); }
            }

            Saved sd = Methods.GetValueSaved("Sharing Custom Note Module", "Enter a description for this shared note module", nms.Description, 50, true);
            // Cancelling or leaving the answer empty stops here with nothing stored.
            if (sd.Value == false || sd.Data.Length == 0) { return new Saved(); }
            nms.Description = sd.Data;

            sd = Methods.GetValueSaved("Sharing Custom Note Module", "Who created this note module?", TheUser.FirstName + " " + TheUser.LastName, 50, true);
            if (sd.Value == false || sd.Data.Length == 0) { return new Saved(); }
            nms.CreatedBy = sd.Data;

            //HTML & PLACEHOLDERS
            if (html.Length > 0)
            {
                var doc = SoftCircuits.HtmlMonkey.HtmlDocument.FromHtml(html);
                var links = doc.Find("a");
                int ctr = 0;

                // Example: placeholders 12, 40 and 57 with anchors only for 12 and 57 become 1, 0
                // and 2, and the HTML text id="12" becomes id="1" and id="57" becomes id="2".
                foreach (var m in nmp.OrderBy(x => x.ID))
                {
                    // Reads the id attribute of every anchor; anchors without one are not matched.
                    if (links.Where(x => x.Attributes["id"] != null && x.Attributes["id"].Value == m.ID.ToString()).Any() == false)
                    {
                        // Zero marks a placeholder with no anchor in the HTML, so the filter below
                        // leaves it out of the share.
                        m.ID = 0;
                        continue;
                    }

                    ctr++;
                    // Replaces every occurrence of the exact text id="N" in the HTML, not just the
                    // anchor found above.
                    html = html.Replace(string.Format("id=\"{0}\"", m.ID), string.Format("id=\"{0}\"", ctr));
                    m.ID = ctr;
                }

                nms.HTML = html;
            }

            // When the HTML is empty the loop above never runs, so every placeholder is added with
            // its stored ID.
            foreach (var m in nmp.Where(x => x.ID > 0)) { nms.Placeholders.Add(new NoteModuleSharePlaceholder(m)); }

            //MICRONOTES & PLACEHOLDERS
            int mnID = 0;
            // MicroNotes are numbered 1..n in list order, while the placeholder counter runs
            // across all of them; notes A with two placeholders and B with one give A=1 (1, 2) and
            // B=2 (3).
            int mnpID = 0;

            foreach (MicroNote m in mn)
            {
                mnID++;

                nms.Micronotes.Add(new NoteModuleShareMicronote(mnID, m));

                foreach (MicroNotePlaceholder p in mnp.Where(x => x.MicroNoteID == m.ID))
                {
                    mnpID++;

                    nms.MicronotePlaceholders.Add(new NoteModuleShareMicronotePlaceholder(mnID, mnpID, p));
                }
            }

            try
            {
                string key;
                // An empty key is treated as failure below.
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString)) { key = bp.InsertNoteModuleShare(nms); }

                if (key.Length > 0)
                {
                    // Records the key against the local module so it stays linked to its shared
                    // copy.
                    using (NoteBp bp = new NoteBp(TheUser.ConnectionString)) { bp.UpdateNoteModuleSharedKey(ID, key); }
                    return new Saved(nms.Description, key);
                }
            }
            catch (Exception e)
            {
                // After showing the message, control falls through to the failure result.
                Methods.DisplayMsg("There was a problem sharing this note module:\r\n\r\n" + e.Message, "Problem Sharing Custom Note Module");
            }

            return new Saved(false, "The note module failed to be shared.");
        }

        /// <summary>
        /// Loads the MicroNote with its placeholders, asks for a description and a target location,
        /// then sends it through CommonBp; the outcome is reported only by message boxes.
        /// </summary>
        public static void ShareMicronote(int ID)
        {
            MicroNoteAll mn = new MicroNoteAll();
            using (NoteBp bp = new NoteBp(TheUser.ConnectionString))
            {
                mn.MicroNote = bp.GetMicroNote(ID);
                mn.Placeholders = bp.GetMicroNotePlaceholders(ID);
            }

            Saved sd = Methods.GetValueSaved("Sharing MicroNote", "Enter a description for this MicroNote", mn.MicroNote.Description, 50, true);
            if (sd.Value == false || sd.Data.Length == 0) { return; }
            mn.MicroNote.Description = sd.Data;

            IdAndDescription SelectLocation = Search.SearchHelpers.LocationSearch("Share MicroNote", "Select the location you are sharing this MicroNote to");
            // An ID of 0 means no location was picked.
            if (SelectLocation.ID == 0) { return; }

            try
            {
                Success sc;
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString)) { sc = bp.ShareMicroNote(SelectLocation.ID, mn); }

                // A failure with an empty Reason shows no message at all.
                if (sc.Value == false && sc.Reason.Length > 0)
                {
                    Methods.DisplayMsg("There was a problem sharing this MicroNote:\r\n\r\n" + sc.Reason, "Problem Sharing MicroNote");
                }
                else
                {
                    // The success message appears only when Value is true.
                    if (sc.Value == true) { Methods.DisplayMsg("'" + mn.MicroNote.Description + "' was successfully shared with " + SelectLocation.Description + ".", "Share MicroNOte"); }
                }
            }
            catch (Exception e)
            {
                Methods.DisplayMsg("There was a problem sharing this MicroNote:\r\n\r\n" + e.Message, "Problem Sharing MicroNote");
            }
        }
    }
}
