/*
 * Shows one patient's notes and their replies in a two-level grid, filtered by note type, the
 * inactive flag and optional search text, and lets the user add, edit, reply to, delete, flag and
 * print notes. Initialize must run first: it fills the type checklist from the location's note
 * types and the saved setting, does the first LoadNotes, then attaches the type-change handler.
 * LoadNotes queries into the Notes list and rebuilds the Notes and Replies tables bound to the
 * grid, and InitializeRow then sets each row's buttons, read-only cells and flag icons. Edits made
 * in the grid go straight to the database through NoteBp, and each one calls NoteOp so other
 * screens refresh. The Loading and NotesCellChange flags keep changes made by code from being
 * handled as user input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Notes
{
    /// <summary>
    /// Implements IPatientNotesView. PatientID, Initialize and LoadNotes are its public members
    /// here.
    /// </summary>
    public class PatientNotesView: UserControl, IPatientNotesView
    {
        /// <summary>
        /// The four toolbar tools are created in the constructor after InitializeComponent, so
        /// these fields are readonly and set only there.
        /// </summary>
        private readonly ButtonTool RefreshButton;
        private readonly ButtonTool AddButton;
        private readonly StateButtonTool PropertiesButton;
        private readonly ButtonTool PrintButton;
        /// <summary>
        /// Created by the first LoadNotes and then reused. Later loads only clear its rows, so the
        /// grid keeps the same data source and relation.
        /// </summary>
        private DataSet GridDs;
        /// <summary>
        /// One formatted text editor serves as the Note column editor in both grid bands. Its
        /// context menu items come from Common.Formatting.
        /// </summary>
        private readonly Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ned;
        private IContainer components;
        
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager Tbm;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Panel CriteriaPanel;
        private Panel GridPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid NotesGrid;
        private Infragistics.Win.UltraWinGrid.UltraCombo NoteTypeEditor;
        /// <summary>
        /// The designer creates this box disabled. SearchCheckBox_CheckedChanged enables it only
        /// while Search is checked.
        /// </summary>
        private Common.SearchBox NoteSearchBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowInactiveEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SearchCheckBox;
        private Infragistics.Win.Misc.UltraLabel UltraLabel12;

        /// <summary>
        /// Builds the layout, then adds the tools with keys refresh, props, add and print, which
        /// are the keys Tbm_ToolClick switches on. Print starts hidden until LoadNotes finds rows.
        /// Loading starts true so that no filter change is handled before Initialize finishes.
        /// </summary>
        public PatientNotesView() 
        {
            InitializeComponent();

            Tbm.FormatToolbarManager(5);
            RefreshButton = Tbm.AddButtonTool("refresh", "Refresh", Methods.GetAppImage("refresh"));
            PropertiesButton = Tbm.AddToolbarStateButton("props", "Hide Properties", Properties.Resources.eye_slash, Properties.Resources.eye, "Show/Hide property columns");
            AddButton = Tbm.AddButtonTool("add", "Add Note", Methods.GetAppImage("add"));
            PrintButton = Tbm.AddButtonTool("print", "Print", Methods.GetAppImage("print"));
            PrintButton.SharedProps.Visible = false;
            NoteSearchBox.ShowSearchButton();
            ned = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor { ContextMenuItems = Common.Formatting.GetContextMenuItemsAll() };
            Loading = true;
        }

        /// <summary>
        /// Set only by Initialize. Every query, form title, report and refresh message uses it.
        /// </summary>
        public int PatientID { get; private set; }
        
        /// <summary>
        /// These read the shared current user on each access instead of keeping a copy.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Lowercased so that CanEdit and CanLock can compare it with a lowercased author name.
        /// </summary>
        private string Username => TheUser.UserLogin.ToLower();

        /// <summary>
        /// True from construction until the end of Initialize, and again while
        /// NoteTypeEditor_OnValueChanged runs. That handler returns at once while it is set.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Set while code changes grid cells, so NotesGrid_CellChange ignores those changes.
        /// </summary>
        private bool NotesCellChange { get; set; }
        /// <summary>
        /// Set after the first successful rebuild. After that, LoadNotes without refresh returns
        /// immediately.
        /// </summary>
        private bool NotesLoaded { get; set; }
        
        /// <summary>
        /// Selected note type IDs as strings, where "0" is the All entry. The list is comma-joined
        /// both for the GetPatientNotes filter and for the saved user setting.
        /// </summary>
        private List<string> NoteTypes { get; set; }
        /// <summary>
        /// True only when Initialize received an explicit type. The type checklist then still
        /// filters the grid, but its changes are not saved as the user's default.
        /// </summary>
        private bool NoteTypeOverride { get; set; } = false;

        /// <summary>
        /// The type ID of the active grid row, or 0 when there is none. AddNote uses it as the
        /// default type for a new note.
        /// </summary>
        private int NoteTypeID 
        {
            get 
            {
                if (NotesGrid.ActiveRow != null)
                    return NotesGrid.ActiveRow.GInt("NoteTypeID");
                return 0;
            } 
        }

        /// <summary>
        /// The notes from the last query, each with its ReplyList. PrintNotes reads this list
        /// rather than the grid, so rows deleted in the grid since the last load still print.
        /// </summary>
        private List<PatientNote> Notes { get; set; }
        
        /// <summary>
        /// Sets up the type filter and does the first load. A nonzero noteTypeId shows only that
        /// type and marks the filter as overridden. Otherwise the filter comes from the user's
        /// saved setting.
        /// </summary>
        public void Initialize(int patientId, int noteTypeId = 0)
        {
            PatientID = patientId;
            // The props button state comes from the saved setting. LoadNotes reads it to decide
            // whether the property columns start hidden.
            PropertiesButton.Checked = TheUser.CheckUniversalUserSetting("PatientNoteProperties");

            if (noteTypeId == 0)
            {
                // The saved setting becomes a list of ID strings. If the list is empty, the row
                // loop below selects All.
                NoteTypes = TheUser.GetUniversalUserSetting("PatientNoteTypes").RemoveCommas(false);
            }
            else
            {
                NoteTypeOverride = true;
                NoteTypes = new List<string> { noteTypeId.ToString() };
            }
            
            
            
            // The checklist source has three columns: Selected is bound as the check state, ID is
            // the value and Description is the shown text.
            var ds = new DataTable();
            ds.Columns.Add("Selected", typeof(bool));
            ds.Columns.Add("ID", typeof(int));
            ds.Columns.Add("Description");
            // Row ID 0 is the "All" entry. The selection logic in NoteTypeEditor_OnValueChanged
            // depends on it.
            ds.Rows.Add(false, 0, "All");

            // Each of the location's note types comes after the All row.
            foreach (var nt in MyLoc.GetNoteTypes(true))
            {
                ds.Rows.Add(false, nt.ID, nt.Description);
            }

            NoteTypeEditor.DataSource = ds;
            NoteTypeEditor.DisplayMember = "Description";
            NoteTypeEditor.ValueMember = "ID";
            NoteTypeEditor.CheckedListSettings.CheckStateMember = "Selected";

            
            // The Selected column is moved to the first position and shows a centred check box.
            var checkBoxColumn = NoteTypeEditor.DisplayLayout.Bands[0].Columns["Selected"];
            checkBoxColumn.Editor = new CheckEditor { CheckAlign = ContentAlignment.MiddleCenter };
            checkBoxColumn.Header.VisiblePosition = 0;

            
            // With CheckedItems as the value source, NoteTypeEditor.Value becomes the list of
            // checked IDs, which NoteTypeEditor_OnValueChanged reads as an IList. The combo text
            // shows the checked descriptions joined by " / ".
            NoteTypeEditor.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
            NoteTypeEditor.CheckedListSettings.ItemCheckArea = ItemCheckArea.Item;
            NoteTypeEditor.CheckedListSettings.ListSeparator = " / ";

            // Each row is checked under one of three rules. With an explicit type, only that row
            // is checked. With no saved types, the All row is checked and "0" is added so that
            // NoteTypes matches the checklist. Otherwise every row whose ID is in the saved list
            // is checked. For example, a saved setting holding 3 and 7 checks rows 3 and 7 and
            // leaves All unchecked.
            foreach (var row in NoteTypeEditor.Rows)
            {
                if (noteTypeId > 0)
                {
                    if (row.GId() == noteTypeId)
                        row.SetCellValue("Selected", true);
                }
                else if (NoteTypes.Count == 0 && row.GId() == 0)
                {
                    NoteTypes.Add("0");
                    row.SetCellValue("Selected", true);
                }
                else if (NoteTypes.Contains(row.GId().ToString()))
                {
                    row.SetCellValue("Selected", true);
                }
            }
            
            // This first load runs because NotesLoaded is still false.
            LoadNotes();
            
            // The handler is attached only after the saved selection has been checked and the
            // first load has run, so restoring the selection doesn't trigger extra reloads or save
            // the setting again.
            NoteTypeEditor.ValueChanged += NoteTypeEditor_OnValueChanged;
            Loading = false;            
        }

        /// <summary>
        /// Loads the notes grid for the current filters. Without refresh it runs only on the first
        /// call, so repeated opens don't query again. NotesCellChange stays true for the whole
        /// rebuild so that setting cell values doesn't reach NotesGrid_CellChange and write back to
        /// the database. The grid and the Refresh and Add buttons are disabled until the rebuild
        /// finishes.
        /// </summary>
        public void LoadNotes(bool refresh = false)
        {
            // Only load notes once on open.
            if (NotesLoaded && !refresh) return;

            NotesCellChange = true;
            NotesGrid.Enabled = false;
            RefreshButton.SharedProps.Enabled = false;
            AddButton.SharedProps.Enabled = false;
            // The same list instance is kept and cleared, so PrintNotes always reads the latest
            // results.
            if (Notes == null)
                Notes = new List<PatientNote>();
            else
                Notes.Clear();
            
            
            try
            {
                // The type filter, the Show Inactive state and, only while Search is checked, the
                // search box text go to the query. The other literal arguments are fixed for this
                // view.
                using (var bp = new CydeVo.NoteBp(TheUser.ConnectionString))
                {
                    Notes.AddRange(bp.GetPatientNotes(PatientID,
                        NoteTypes.AddCommas(),
                        ShowInactiveEditor.Checked,
                        true,
                        false,
                        false,
                        false,
                        false,
                        "",
                        SearchCheckBox.Checked ? NoteSearchBox.DisplayText : ""));
                }

                using (var cbp = new CydeVo.CommonBp(TheUser.ConnectionString))
                {
                    // Load user cache.
                    cbp.GetFacilityUserList(MyLoc.FacilityID);
                }
            }
            catch (Exception e)
            {
                // The error is shown and the rebuild still runs. If the notes query itself threw,
                // Notes is empty and the grid is cleared.
                Methods.DisplayEx("PatientNotesView.LoadNotes", e.Message);
            }

            // The scroll position is captured before the rows are cleared and restored after the
            // rebuild, so a refresh keeps the user's place.
            var scrollPosition = NotesGrid.GetGridScrollPos();

            try
            {
                // LoadNotes can run after the control is closed, for example from Reload after a
                // child form saves.
                if (IsDisposed) return;

                // The schema is built only once. The two tables share a column layout, except that
                // Replies adds ParentID and has no reply column. Column order must match the value
                // order in the Rows.Add calls below.
                if (GridDs == null)
                {
                    GridDs = new DataSet();
                    GridDs.Tables.Add("Notes");
                    
                    var dt = GridDs.Tables["Notes"];
                    // The edit, delete and reply columns hold no data. NotesGrid_InitializeLayout
                    // turns them into cell buttons.
                    dt.Columns.Add("edit");
                    dt.Columns.Add("delete");
                    dt.Columns.Add("reply");
                    dt.Columns.Add("ID", typeof(int));
                    dt.Columns.Add("EntryDate", typeof(DateTime));
                    dt.Columns.Add("User");
                    dt.Columns.Add("NoteTypeID", typeof(int));
                    dt.Columns.Add("Type");
                    dt.Columns.Add("Locked", typeof(bool));
                    dt.Columns.Add("Active", typeof(bool));
                    dt.Columns.Add("Internal", typeof(bool));
                    // The four flag columns hold the stored integers. The matching Display columns
                    // are empty button cells whose image and tooltip InitializeRow sets from those
                    // flags.
                    dt.Columns.Add("SchedPopup", typeof(int));
                    dt.Columns.Add("BillingPopup", typeof(int));
                    dt.Columns.Add("VisitSummary", typeof(int));
                    dt.Columns.Add("TherapyLog", typeof(int));
                    dt.Columns.Add("SchedDisplay");
                    dt.Columns.Add("BillingDisplay");
                    dt.Columns.Add("VisitSummaryDisplay");
                    dt.Columns.Add("TherapyLogDisplay");
                    dt.Columns.Add("Note");
                    
                    GridDs.Tables.Add("Replies");
                    dt = GridDs.Tables["Replies"];
                    dt.Columns.Add("edit");
                    dt.Columns.Add("delete");
                    dt.Columns.Add("ID", typeof(int));
                    dt.Columns.Add("ParentID", typeof(int));
                    dt.Columns.Add("EntryDate", typeof(DateTime));
                    dt.Columns.Add("User");
                    dt.Columns.Add("NoteTypeID", typeof(int));
                    dt.Columns.Add("Type");
                    dt.Columns.Add("Locked", typeof(bool));
                    dt.Columns.Add("Active", typeof(bool));
                    dt.Columns.Add("Internal", typeof(bool));
                    dt.Columns.Add("SchedPopup", typeof(int));
                    dt.Columns.Add("BillingPopup", typeof(int));
                    dt.Columns.Add("VisitSummary", typeof(int));
                    dt.Columns.Add("TherapyLog", typeof(int));
                    dt.Columns.Add("SchedDisplay");
                    dt.Columns.Add("BillingDisplay");
                    dt.Columns.Add("VisitSummaryDisplay");
                    dt.Columns.Add("TherapyLogDisplay");
                    dt.Columns.Add("Note");
                    
                    // The relation shows replies as the child band. Every reply's ParentID must
                    // match a note ID in the Notes table.
                    GridDs.Relations.Add("NotesReplies", GridDs.Tables["Notes"].Columns["ID"],
                        GridDs.Tables["Replies"].Columns["ParentID"]);
                    // The relation is added before binding, so NotesGrid_InitializeLayout finds
                    // the Replies band at index 1.
                    NotesGrid.DataSource = GridDs;
                }
                else
                {
                    // Replies are cleared before Notes so that no child row is left pointing at a
                    // removed parent.
                    GridDs.Tables["Replies"].Rows.Clear();
                    GridDs.Tables["Notes"].Rows.Clear();
                }

                // Newest notes come first. Each note's replies are added right after it so their
                // parent row already exists.
                foreach (var n in Notes.OrderByDescending(x => x.EntryDate))
                {
                    var dt = GridDs.Tables["Notes"];

                    // Values are positional: three empty button cells, the note fields, four empty
                    // Display cells, then the text.
                    dt.Rows.Add("", "", "", n.ID, n.EntryDate, n.User, n.NoteTypeID, MyLoc.GetNoteType(n.NoteTypeID),
                        n.Locked, n.Active, n.Internal, n.SchedPopup, n.BillingPopup, n.VisitSummary, n.TherapyLog, "",
                        "", "", "", n.Note);

                    dt = GridDs.Tables["Replies"];

                    // Replies keep the order of ReplyList here, while PrintNotes sorts them newest
                    // first.
                    foreach (var r in n.ReplyList)
                    {
                        // Reply rows take the note type from their parent note, not from the
                        // reply.
                        dt.Rows.Add("", "", r.ID, r.ParentID, r.EntryDate, r.User, n.NoteTypeID, MyLoc.GetNoteType(n.NoteTypeID),
                            r.Locked, r.Active, r.Internal, r.SchedPopup, r.BillingPopup, r.VisitSummary, r.TherapyLog, "",
                            "", "", "", r.Note);
                    }
                }

                NotesGrid.SizeUltraGrid(false, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
                // This is set after sizing, so the last column stretches to fill the grid width.
                NotesGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

                // This loop only hides columns. Showing them again is left to the props branch of
                // Tbm_ToolClick.
                foreach (var band in NotesGrid.DisplayLayout.Bands)
                {
                    band.SetCellActivation(Activation.NoEdit, "EntryDate");
                    if (PropertiesButton.Checked)
                        band.SetColHidden(true, "EntryDate", "User", "Internal", "SchedDisplay", "BillingDisplay",
                            "VisitSummaryDisplay", "TherapyLogDisplay");
                    band.Override.CellAppearance.TextVAlign = VAlign.Middle;
                }

                if (scrollPosition > 0)
                    NotesGrid.SetGridScrollPos(scrollPosition);

                // Row colours alternate each time the entry date changes, so notes from the same
                // day share a colour. For example, dates 5, 5, 4, 2 give white, white, light blue,
                // white.
                if (NotesGrid.Rows.Count > 0)
                {
                    var color = Color.White;
                    var chkDate = NotesGrid.Rows[0].GDateTime("EntryDate").Date;
                    // NotesGrid.Rows holds only the top-level notes, so replies keep the colour
                    // InitializeRow gave them. The first date group is always white because colour
                    // and chkDate start from the first row.
                    foreach (var row in NotesGrid.Rows)
                    {
                        if (row.GDateTime("EntryDate").Date != chkDate)
                        {
                            if (color == Color.White)
                                color = Color.LightBlue;
                            else
                                color = Color.White;

                            chkDate = row.GDateTime("EntryDate").Date;
                        }

                        row.SetGridRowColor(color);
                    }
                }

                NotesCellChange = false;
                NotesGrid.Enabled = true;
                RefreshButton.SharedProps.Enabled = true;
                AddButton.SharedProps.Enabled = true;
                // Print is shown only when there is at least one note row.
                PrintButton.SharedProps.Visible = NotesGrid.Rows.Count > 0;
                // From here on, LoadNotes without refresh does nothing.
                NotesLoaded = true;

            }
            catch (Exception e)
            {
                Methods.DisplayEx("PatientView.LoadNotes", e.Message);
            }

            
            
        }
        
        /// <summary>
        /// Forces a reload with the wait cursor shown. The IsDisposed check comes before the cursor
        /// change, so a closed control is not touched.
        /// </summary>
        private void Reload()
        {
            if (IsDisposed) return;
            this.ShowWaitCursor();
            LoadNotes(true);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Opens an empty note form for this patient. The second Initialize argument is 0 here,
        /// while the reply branch of HandleCellButtonClick passes the parent row's ID. For example,
        /// with no argument and an active row of type 4 the form opens with type 4, and with no
        /// active row it opens with type 1.
        /// </summary>
        private void AddNote(int noteTypeId = 0)
        {
            try
            {
                var view = new PatientNoteView();
                var form = Methods.InitializeForm(view, TheUser.MainPresenter.PatientFormTitle("New Note", PatientID), true, true);
                // The type for a new note is the explicit argument if one is given, otherwise the
                // active row's type, otherwise type 1.
                view.Initialize(PatientID, 0, noteTypeId == 0 ? (NoteTypeID == 0 ? 1 : NoteTypeID) : noteTypeId);
                TheUser.DisplayForm(form);
                
                // The handlers are attached after the form is shown. Each handler detaches both of
                // them when it fires.
                view.OnSaved += Note_Created;
                view.OnCancelled += Note_Cancelled;
            }
            catch (Exception e)
            {
                Methods.DisplayEx("PatientNotesView.AddNote", e.Message);
            }
        }
        
        /// <summary>
        /// A note can be edited when any one of these holds: it is unlocked, the current user is an
        /// Admin or Supervisor, it was written by the current user (compared case-insensitively),
        /// its user is empty or starts with "&lt;", or the author has role ID 0 at this location.
        /// </summary>
        private bool CanEdit(string user, bool locked)
        {
            if (!locked) return true;

            if (TheUser.UserRole == UserRole.Admin || TheUser.UserRole == UserRole.Supervisor) return true;
            
            if (user.ToLower() == Username || user.StartsWith("<") || user == "") return true;

            return MyLoc.GetUserRoleID(user) == 0;
        }
        
        /// <summary>
        /// Only the author can lock or unlock a note.
        /// </summary>
        private bool CanLock(string user)
        {
            return user.ToLower() == Username;
        }

        /// <summary>
        /// Copies the editable fields from a saved note back into an existing grid row, so there is
        /// no need to reload the whole grid.
        /// </summary>
        private void UpdateNoteRow(UltraGridRow dRow, PatientNote n)
        {
            dRow.SetCellValue("NoteTypeID", n.NoteTypeID);
            dRow.SetCellValue("Active", n.Active);
            dRow.SetCellValue("Internal", n.Internal);
            dRow.SetCellValue("SchedPopup", n.SchedPopup);
            dRow.SetCellValue("BillingPopup", n.BillingPopup);
            dRow.SetCellValue("VisitSummary", n.VisitSummary);
            dRow.SetCellValue("TherapyLog", n.TherapyLog);
            dRow.SetCellValue("Note", n.Note);
        }
        
        /// <summary>
        /// Dispatches on the clicked column key. Delete, edit and reply act on the row's note, and
        /// the four Display columns cycle a flag. Any other key returns without doing anything.
        /// Rows from either band come here, and GId gives the note or reply ID.
        /// </summary>
        private void HandleCellButtonClick(UltraGridCell cell)
        {
            var row = cell.Row;
            var key = cell.Column.Key;

            if (key == "delete")
            {
                // Locked notes that the user cannot edit are skipped without a message. The row is
                // removed only if the delete call reports success.
                if (!CanEdit(row.GUser(), row.GLocked())) return;
                
                if (!Methods.GetYesNo("Are you certain you want to delete this note?", "Delete Note"))
                    return;
                
                try
                {
                    using var bp = new CydeVo.NoteBp(TheUser.ConnectionString);
                    if (bp.DeletePatientNote(new List<int> { row.GId() }, TheUser.UserLogin))
                        row.Delete(false);
                }
                catch (Exception e)
                {
                    Methods.DisplayEx("PatientNotesView.DeleteNote", e.Message);
                }

                // Reached after every confirmed delete, whether or not the database call
                // succeeded.
                NoteOp();
            }
            else if (key == "edit")
            {
                // The edit form gets the full note from the database together with both permission
                // results. A user who can't edit still opens it, which matches the View Note
                // tooltip that InitializeRow sets.
                var form = new ControlForm();
                var view = new PatientNoteView();
                Methods.InitializeForm(form, view, TheUser.MainPresenter.PatientFormTitle("Patient Note", PatientID));
                
                using (var bp = new CydeVo.NoteBp(TheUser.ConnectionString))
                    view.Initialize(bp.GetPatientNote(row.GId()), CanEdit(row.GUser(), row.GLocked()), CanLock(row.GUser()));
                
                TheUser.DisplayForm(form);
                // Saving from this form updates the existing row in place through Note_Updated
                // instead of reloading.
                view.OnSaved += Note_Updated;
                view.OnCancelled += Note_Cancelled;
            }
            else if (key == "reply")
            {
                // Only the top band has a reply column, so the parent is a top-level note. The
                // reply takes that note's type, and saving it reloads through Note_Created.
                var form = new ControlForm();
                var view = new PatientNoteView();
                Methods.InitializeForm(form, view, TheUser.MainPresenter.PatientFormTitle("Patient Note", PatientID));
                
                using (var bp = new CydeVo.NoteBp(TheUser.ConnectionString))
                    view.Initialize(PatientID, row.GId(), row.GInt("NoteTypeID"));
                
                TheUser.DisplayForm(form);
                view.OnSaved += Note_Created;
                view.OnCancelled += Note_Cancelled;
            }
            else
            {
                // The flag is read from the hidden stored column behind the clicked Display
                // button.
                int value;
                if (key == "SchedDisplay")
                    value = row.GInt("SchedPopup");
                else if (key == "BillingDisplay")
                    value = row.GInt("BillingPopup");
                else if (key == "VisitSummaryDisplay")
                    value = row.GInt("VisitSummary");
                else if (key == "TherapyLogDisplay")
                    value = row.GInt("TherapyLog");
                else
                    return;

                // Each click cycles the display flag 0 → 1 → 2 → 0. Going by the tooltips, 1 is
                // "Show" and 2 is "Alert". Any other value stays as it is.
                if (value == 0)
                    value = 1;
                else if (value == 1)
                    value = 2;
                else if (value == 2)
                    value = 0;

                // The button column maps to the stored flag column, which is the field name sent
                // to UpdatePatientNoteField.
                if (key == "SchedDisplay")
                    key = "SchedPopup";
                else if (key == "BillingDisplay")
                    key = "BillingPopup";
                else if (key == "VisitSummaryDisplay")
                    key = "VisitSummary";
                else if (key == "TherapyLogDisplay")
                    key = "TherapyLog";

                // For example, a click on BillingDisplay with BillingPopup at 1 stores 2 in the
                // grid's BillingPopup cell and then sends BillingPopup and 2 to the database.
                row.SetGridRowValue(key, value);

                using (var bp = new CydeVo.NoteBp(TheUser.ConnectionString))
                    bp.UpdatePatientNoteField(row.GId(), key, value);
                NoteOp();
            }
        }
        
        /// <summary>
        /// Tells other open screens to refresh this patient's note data after any change.
        /// </summary>
        private void NoteOp()
        {
            TheUser.HasPatientMessage(MessageType.Refresh, PatientID, MessageSource.PatientNote);
        }

        /// <summary>
        /// Builds an HTML table from the loaded Notes list, not from the grid rows. Each note's
        /// replies go in a nested table under it, newest first. The result is passed to an
        /// XtraReports HtmlReport.
        /// </summary>
        private void PrintNotes()
        {
            var html = "";
            string replies;
            // Each note becomes one row of date, author and text. ReplaceEdsp is applied to the
            // text before it goes into the cell.
            foreach (var n in Notes.OrderByDescending(x => x.EntryDate))
            {
                html += Common.Formatting.Tr(
                    Common.Formatting.Td(n.EntryDate.NiceDateTime(), "left", true, "135px") +
                    Common.Formatting.Td(n.User, "left", true) +
                    Common.Formatting.Td(n.Note.ReplaceEdsp(), "left", true));

                replies = "";
                foreach (var r in n.ReplyList.OrderByDescending(x => x.EntryDate))
                {
                    replies += Common.Formatting.Tr(
                        Common.Formatting.Td(r.EntryDate.NiceDateTime(), "left", true, "135px") +
                        Common.Formatting.Td(r.User, "left", true) +
                        Common.Formatting.Td(r.Note.ReplaceEdsp(), "left", true));
                }
                
                // A second row follows every note. It has an empty first cell and the nested reply
                // table in the next, so the replies appear indented. A note with no replies still
                // gets this row, with an empty table.
                html += Common.Formatting.Tr(
                    Common.Formatting.Td("", "left", true) +
                    Common.Formatting.Td2(Common.Formatting.Table(replies, "", 0, false, 10, 6), "left"));
            }
            
            // All note rows are wrapped in one table. GenerateReport then adds the patient record,
            // the title and today's date around it.
            html = Common.Formatting.Table(html, "", 0, false, 10, 2);
            html = Html.HtmlHelpers.GenerateReport("Report NoSig", MyLoc.GetMyPatient(PatientID), "Patient Notes",
                DateTime.Now.Date, html, false);

            try
            {
                var report = new ZalmeTec.HtmlReport();
                // Body, Date and FooterInfo are named parameters that the report must define.
                report.Parameters["Body"].Value = html;
                report.Parameters["Date"].Value = DateTime.Now.NiceDate();
                report.Parameters["FooterInfo"].Value = MyLoc.GetMyPatient(PatientID).Name;

                // The document is built before the viewer receives the report.
                report.CreateDocument();

                var reportViewer = TheUser.GetReportView();
                var rvForm = Methods.InitializeForm((Control)reportViewer, "Patient Notes Report", true, true);
                reportViewer.Initialize(report, PatientID, "Patient Notes Report", "Your report is attached", "", true);

                TheUser.MainPresenter.SlickLoadForm(rvForm);
            }
            catch (Exception e)
            {
                Methods.DisplayEx("PatientNotes.Report", e.Message);
            }
        }
        
        private void SearchCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NoteSearchBox.Enabled = SearchCheckBox.Checked;
            // Unchecking Search reloads right away so the text filter is dropped. Checking it only
            // enables the box, and the search runs on OnSearch.
            if (!SearchCheckBox.Checked) LoadNotes(true);
        }

        /// <summary>
        /// The search runs only through this event. LoadNotes reads DisplayText while Search is
        /// checked.
        /// </summary>
        private void NoteSearchBox_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            LoadNotes(true);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Inactive notes are filtered by the query, not in the grid, so toggling this forces a
        /// reload.
        /// </summary>
        private void ShowInactiveEditor_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadNotes(true);
            this.ShowDefaultCursor();
        }
        
        /// <summary>
        /// Raised when a new note or reply is saved. The note's type is checked in the filter so
        /// the new row can appear after the reload. When "0" is in NoteTypes, the loop never
        /// matches.
        /// </summary>
        private void Note_Created(object sender, PatientNoteEventArgs e)
        {
            try
            {
                // Make sure NoteType checkbox is checked, unless All is already selected.
                foreach (UltraGridRow dr in NoteTypeEditor.Rows)
                {
                    if (!NoteTypes.Contains("0") && dr.GId() == e.Value.NoteTypeID)
                    {
                        dr.SetCellValue("Selected", true);
                        break;
                    }
                }
                
                // A full reload places the new row by date and under its parent note.
                Reload();

                NoteOp();

                var view = (PatientNoteView)sender; // This was raised by view.Save.
                view.OnSaved -= Note_Created;
                view.OnCancelled -= Note_Cancelled;
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "PatientNotesView.Note_Created");
            }
        }
        
        /// <summary>
        /// Raised when an existing note or reply is saved from the edit form. Only the matching row
        /// changes, so the grid keeps its order, expansion and scroll position.
        /// </summary>
        private void Note_Updated(object sender, PatientNoteEventArgs e)
        {
            // Updates rows by ID, looking at top-level notes and then each note's replies.
            foreach (var dRow in NotesGrid.Rows)
            {
                // Each top-level row is tested by its own ID first, then through its replies in
                // the Replies band. The first match ends the search.
                var match = dRow.GId() == e.ID ? dRow : dRow.ChildBands[0].Rows.FirstOrDefault(x => x.GId() == e.ID);
                if (match != null)
                {
                    UpdateNoteRow(match, e.Value);
                    break;
                }
            }

            NoteOp();

            var view = (PatientNoteView)sender; // This was raised by view.Save.
            view.OnSaved -= Note_Updated;
            view.OnCancelled -= Note_Cancelled;
        }
        
        /// <summary>
        /// The cast is inside the try, so a sender of another type is ignored.
        /// </summary>
        private void Note_Cancelled(object sender, EventArgs e)
        {
            try
            {
                var view = (PatientNoteView)sender;
                view.OnSaved -= Note_Created;
                view.OnCancelled -= Note_Cancelled;
            }
            catch { }
        }
        
        /// <summary>
        /// Hides the ID column, sizes the combo and makes the Selected cells editable so that items
        /// can be checked.
        /// </summary>
        private void NoteTypeEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.HideGridCol("ID");
            NoteTypeEditor.SizeCombo(false);
            band.SetCellActivation(Activation.AllowEdit, "Selected");
        }

        /// <summary>
        /// Keeps All exclusive of the other types. Suppose NoteTypes holds "0" and the user checks
        /// type 3, so Value holds 0 and 3. Then 0 is removed and the All row is unchecked, leaving
        /// 3. Suppose instead NoteTypes holds "3" and the user checks All. Then 3 is removed and
        /// its row is unchecked, leaving 0.
        /// </summary>
        private void NoteTypeEditor_OnValueChanged(object sender, EventArgs e)
        { 
            // A Value that is not an IList leaves the filter unchanged.
            var checkedTypes = NoteTypeEditor.Value as IList;
            if (checkedTypes == null) return;
            // Loading also guards against re-entry: the SetCellValue calls below raise
            // ValueChanged again, and those nested calls must return without reloading.
            if (Loading) return;

            Loading = true;
            
            // All has been selected. remove all others
            if (checkedTypes.Contains(0))
            {
                if (!NoteTypes.Contains("0"))
                {
                    foreach (var r in NoteTypeEditor.Rows.Where(x => x.GId() > 0))
                    {
                        r.SetCellValue("Selected", false);
                    }

                    // Walk backwards so RemoveAt doesn't shift the indexes still to be visited.
                    for (var i = checkedTypes.Count - 1; i >= 0; i--)
                    {
                        if ((int)checkedTypes[i] > 0)
                        {
                            checkedTypes.RemoveAt(i);
                        }
                    }
                }
                else
                {
                    // All was already selected and another selection was made. Remove all.
                    checkedTypes.Remove(0);

                    var dr = NoteTypeEditor.Rows.Where(x => x.GId() == 0);
                    if (dr.Any())
                        dr.First().SetCellValue("Selected",false);
                }
            }
            
            // NoteTypes is rebuilt from the editor's checked values. It becomes the filter for
            // LoadNotes and the value saved as the user setting.
            NoteTypes.Clear();

            // Each int ID becomes the string form that NoteTypes uses.
            foreach (var o in checkedTypes)
                NoteTypes.Add(o.ToString());
            
            // The reload runs while Loading is still true, so any ValueChanged raised during the
            // rebuild is ignored.
            LoadNotes(true);

            // A type passed into Initialize is a one-off filter from the caller, so it is not
            // saved as the user's default.
            if (!NoteTypeOverride)
            {
                try
                {
                    // The setting is saved on a separate thread so the UI isn't held up. It reads
                    // NoteTypes as comma-joined text.
                    var thread = new System.Threading.Thread(UpdatePatientNoteTypes);
                    thread.Start();
                }
                catch
                {
                    // Don't need to let the user know we failed in updating this.
                }
            }

            Loading = false;
        }

        /// <summary>
        /// Runs on the thread started by NoteTypeEditor_OnValueChanged. It saves the comma-joined
        /// IDs under the setting name that Initialize reads.
        /// </summary>
        private void UpdatePatientNoteTypes()
        {
            TheUser.UpdateUniversalUserSetting("PatientNoteTypes", NoteTypes.AddCommas());
        }

        /// <summary>
        /// Runs when the DataSet is first bound. Band 0 is Notes and band 1 is Replies. The hidden
        /// columns are the IDs, Locked and the stored flags, whose values appear through the
        /// Display buttons.
        /// </summary>
        private void NotesGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var lay = e.Layout;
            var band = lay.Bands[0];
            var band1 = lay.Bands[1];

            band.HideGridCol("ID", "NoteTypeID", "Locked", "SchedPopup", "BillingPopup", "VisitSummary", "TherapyLog");
            band1.HideGridCol("ID", "ParentID", "NoteTypeID", "Locked", "SchedPopup", "BillingPopup", "VisitSummary", "TherapyLog");
            NotesGrid.AllowGridMultiLine(5);

            try
            {
                lay.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

                // With active and selected appearances off, the current row keeps the colours set
                // by InitializeRow and LoadNotes.
                lay.Override.ActiveAppearancesEnabled = lay.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
                
                band.Override.CellAppearance.TextVAlign = VAlign.Middle;
                band.Columns["EntryDate"].FormatTimeStampColumn("Entered", true);
                band.SetColStyle("User", ColumnStyle.WrapText);
                band.SetColStyle("Type", ColumnStyle.WrapText);
                band.SetColHeader("Internal", "Int.");
                band.FormatButtonCol("SchedDisplay", "Sched.");
                band.FormatButtonCol("BillingDisplay", "Bill.");
                band.FormatButtonCol("VisitSummaryDisplay", "VS");
                band.FormatButtonCol("TherapyLogDisplay", "TL");

                // The same editor instance serves the Note column in both bands.
                band.Columns["Note"].EditorComponent = ned;

                // Child Band
                band1.Override.CellAppearance.TextVAlign = VAlign.Middle;
                band1.Columns["EntryDate"].FormatTimeStampColumn("Entered", true);
                band1.SetColStyle("User", ColumnStyle.WrapText);
                band1.SetColStyle("Type", ColumnStyle.WrapText);
                band1.SetColHeader("Internal", "Int.");
                band1.FormatButtonCol("SchedDisplay", "Sched.");
                band1.FormatButtonCol("BillingDisplay", "Bill.");
                band1.FormatButtonCol("VisitSummaryDisplay", "VS");
                band1.FormatButtonCol("TherapyLogDisplay", "TL");

                band1.Columns["Note"].EditorComponent = ned;

                // Functions
                band.FormatFuncCol("edit", Methods.GetAppImage("edit"), HAlign.Center, "", 23);
                band.FormatFuncCol("delete", null, HAlign.Center, "", 23);
                band.FormatFuncCol("reply", Methods.GetAppImage(Images.Img.Reply), HAlign.Center, "", 23);
                
                // Child Band
                band1.FormatFuncCol("edit", Methods.GetAppImage("edit"), HAlign.Center, "", 23);
                band1.FormatFuncCol("delete", null, HAlign.Center, "", 23);
            }
            catch 
            { }
        }

        /// <summary>
        /// Sets each row's buttons, tooltips, read-only cells and flag icons from the row's own
        /// values. Edit rights are checked per row with CanEdit.
        /// </summary>
        private void NotesGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var row = e.Row;
            
            // Band 0 holds notes and band 1 holds replies. The first note is expanded, and a note
            // is fully expanded if any reply was entered today.
            if (row.Band.Index == 0)
            {
                if (row.Index == 0)
                    row.Expanded = true;
                
                row.SetCellTooltip("reply", "Reply/FollowUp");

                if (CanEdit(row.GUser(), row.GLocked()))
                {
                    row.SetCellTooltip("edit", "Edit Note");
                    row.SetCellTooltip("delete", "Delete Note");
                    row.SetCellButtonImage("delete", Methods.GetAppImage(Images.Img.Delete));
                }
                else
                {
                    // Rows that can't be edited show a view icon instead of edit, lose the delete
                    // button, and have their editable cells made read-only.
                    row.SetCellButtonImage("edit", Methods.GetAppImage(Images.Img.Hidden));
                    row.SetCellTooltip("edit", "View Note");
                    row.SetCellTooltip("delete", "");
                    row.SetCellButtonImage("delete", null);
                    row.SetCellActivation(Activation.NoEdit, "Active", "Internal", "Note");
                }
            }
            else if (row.Band.Index == 1)
            {
                // "Today" is taken from the location's current time, not the machine clock.
                if (row.GEntryDate().Date == MyLoc.CurrentTime.Date)
                    row.ParentRow.ExpandAll();
                
                if (CanEdit(row.GUser(), row.GLocked()))
                {
                    row.SetCellTooltip("edit", "Edit Note");
                    row.SetCellTooltip("delete", "Delete Note");
                    row.SetCellButtonImage("delete", Methods.GetAppImage(Images.Img.Delete));
                }
                else
                {
                    row.SetCellButtonImage("edit", Methods.GetAppImage(Images.Img.Hidden));
                    row.SetCellTooltip("edit", "View Note");
                    row.SetCellTooltip("delete", "");
                    row.SetCellButtonImage("delete", null);
                    row.SetCellActivation(Activation.NoEdit, "Active", "Internal", "Note");
                }
            }

            // Inactive rows are grey. This colour is set when a row is initialised and can be
            // replaced by the date banding in LoadNotes.
            row.Appearance.BackColor = row.GActive() ? Color.White : Color.LightGray;

            // Each Display button shows the icon for its flag. Its tooltip reads Alert for 2, Show
            // for 1 and is empty otherwise.
            row.SetCellButtonImage("SchedDisplay", GetCellImage(row.GInt("SchedPopup")));
            row.SetCellButtonImage("BillingDisplay", GetCellImage(row.GInt("BillingPopup")));
            row.SetCellButtonImage("VisitSummaryDisplay", GetCellImage(row.GInt("VisitSummary")));
            row.SetCellButtonImage("TherapyLogDisplay", GetCellImage(row.GInt("TherapyLog")));
            
            row.SetCellTooltip("SchedDisplay", row.GInt("SchedPopup") == 2 ? "Alert" : row.GInt("SchedPopup") == 1 ? "Show" : "");
            row.SetCellTooltip("BillingDisplay", row.GInt("BillingPopup") == 2 ? "Alert" : row.GInt("BillingPopup") == 1 ? "Show" : "");
            row.SetCellTooltip("VisitSummaryDisplay", row.GInt("VisitSummary") == 2 ? "Alert" : row.GInt("VisitSummary") == 1 ? "Show" : "");
            row.SetCellTooltip("TherapyLogDisplay", row.GInt("TherapyLog") == 2 ? "Alert" : row.GInt("TherapyLog") == 1 ? "Show" : "");
        }

        /// <summary>
        /// Flag value 2 and value 1 each have their own icon. Any other value shows no image.
        /// </summary>
        private Image GetCellImage(int value)
        {
            if (value == 2)
                return Properties.Resources.a;
            if (value == 1)
                return Properties.Resources.s;
            return null;
        }

        /// <summary>
        /// Handles the user toggling Active or Internal by writing the change straight to the
        /// database. Other columns skip the switch and reach only the commit at the end.
        /// </summary>
        private void NotesGrid_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // Skips changes made by code while NotesCellChange is set.
                if (NotesCellChange) return;

                var row = e.Cell.Row;
                bool active;
                var key = e.Cell.Column.Key;
                
                switch (key)
                {
                    case "Active":
                        NotesCellChange = true;
                        this.ShowWaitCursor();
                        // Cell.Text is read because, during CellChange, the grid reports the
                        // pending edit there rather than in Value. The text is compared in
                        // lowercase.
                        active = e.Cell.Text.ToLower() == "true";
                        using (var bp = new CydeVo.NoteBp(TheUser.ConnectionString))
                        {
                            if (active)
                            {
                                bp.ActivatePatientNote(row.GId());
                            }
                            else
                            {
                                bp.DeactivatePatientNote(row.GId());

                                // Deactivating a note also marks its replies inactive in the grid.
                                // Reactivating it leaves the replies as they are.
                                if (row.Band.Index == 0)
                                {
                                    foreach (var r in row.ChildBands[0].Rows)
                                    {
                                        r.SetGridRowValue("Active", false);
                                    }
                                }
                            }
                        }
                        NoteOp();
                        this.ShowDefaultCursor();
                        break;
                    
                    // Internal is written as a field update with the new bool value. The reply
                    // rows are left unchanged.
                    case "Internal":
                        using (var bp = new CydeVo.NoteBp(TheUser.ConnectionString))
                            bp.UpdatePatientNoteField(row.GId(), "Internal", e.Cell.Text.ToLower() == "true");
                        NoteOp();
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PatientNotesView.CellChange", ex.Message);
                this.ShowDefaultCursor();
            }

            // Commits the pending cell edit to the bound DataSet. The flag is reset afterwards so
            // this commit isn't handled as a user change. The note text stays in its editor until
            // the cell update is committed, so it is not saved on each keystroke.
            if (e.Cell.Column.Key != "Note")
                NotesGrid.UpdateData();
            NotesCellChange = false;
        }
        
        /// <summary>
        /// Edits to the note text are saved when the cell update is committed, not on each
        /// keystroke.
        /// </summary>
        private void NotesGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Note")
            {
                // Both notes and replies are saved by the row's own ID.
                using (var bp = new CydeVo.NoteBp(TheUser.ConnectionString))
                    bp.UpdatePatientNoteText(e.Cell.Row.GId(), e.Cell.Value.ToString());
                NoteOp();
            }
        }
        
        /// <summary>
        /// Wraps the button handling in the wait cursor.
        /// </summary>
        private void NotesGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleCellButtonClick(e.Cell);
            this.ShowDefaultCursor();
        }
        
        private void NotesGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Double-clicking the note text is left to the editor. Double-clicking other cells
            // toggles expansion of the row and its children.
            if (e.Cell.Column.Key == "Note") return;
            
            if (e.Cell.Row.Expanded)
                e.Cell.Row.CollapseAll();
            else
                e.Cell.Row.ExpandAll();
        }

        /// <summary>
        /// The keys match those given to the tools in the constructor. An unknown key only toggles
        /// the cursor.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            
            if (e.Tool.Key == "refresh")
            {
                LoadNotes(true);
            }
            else if (e.Tool.Key == "props")
            {
                // When the button is checked, the property columns are hidden. The caption shows
                // the opposite action, and the state is saved for the next Initialize.
                foreach (var band in NotesGrid.DisplayLayout.Bands)
                {
                    band.SetColHidden(PropertiesButton.Checked, "EntryDate", "User", "Internal", "SchedDisplay",
                        "BillingDisplay", "VisitSummaryDisplay", "TherapyLogDisplay");
                }
                PropertiesButton.SharedProps.Caption = PropertiesButton.Checked ? "Show Properties" : "Hide Properties";
                // Saved as the bool's text. Initialize reads it back through
                // CheckUniversalUserSetting.
                TheUser.UpdateUniversalUserSetting("PatientNoteProperties", PropertiesButton.Checked.ToString());
            }
            else if (e.Tool.Key == "add")
            {
                AddNote();
            }
            else if (e.Tool.Key == "print")
            {
                PrintNotes();
            }
            
            this.ShowDefaultCursor();
        }

        protected override void Dispose(bool disposing)
        {
            // GridDs is owned by this control and is disposed together with the designer
            // components.
            if (disposing && components != null)
            {
                components.Dispose();
                GridDs?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top toolbar panel, a criteria panel holding the type checklist, Show
        /// Inactive, the Search check box and the disabled search box, and the notes grid filling
        /// the rest. It wires every handler in this class except NoteTypeEditor_OnValueChanged,
        /// which Initialize attaches. The grid's UpdateMode is OnUpdate, so cell edits reach the
        /// DataSet only when committed, for example by the UpdateData call in NotesGrid_CellChange.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var mainToolbar = new UltraToolbar("tbrMain");
            var clearButton = new Infragistics.Win.UltraWinEditors.EditorButton("clear");
            var clearButtonAppearance = new Infragistics.Win.Appearance();
            var resources = new ComponentResourceManager(typeof(PatientNotesView));
            var typeLayoutAppearance = new Infragistics.Win.Appearance();
            var typeBand = new UltraGridBand("Band 0", -1);
            var typeSelectedColumn = new UltraGridColumn("Selected");
            var typeIdColumn = new UltraGridColumn("ID");
            var typeDescriptionColumn = new UltraGridColumn("Description");
            var typeGroupByBoxAppearance = new Infragistics.Win.Appearance();
            var typeBandLabelAppearance = new Infragistics.Win.Appearance();
            var typePromptAppearance = new Infragistics.Win.Appearance();
            var typeActiveCellAppearance = new Infragistics.Win.Appearance();
            var typeActiveRowAppearance = new Infragistics.Win.Appearance();
            var typeCardAreaAppearance = new Infragistics.Win.Appearance();
            var typeCellAppearance = new Infragistics.Win.Appearance();
            var typeGroupByRowAppearance = new Infragistics.Win.Appearance();
            var typeHeaderAppearance = new Infragistics.Win.Appearance();
            var typeRowAppearance = new Infragistics.Win.Appearance();
            var typeTemplateAddRowAppearance = new Infragistics.Win.Appearance();
            var gridLayoutAppearance = new Infragistics.Win.Appearance();
            var gridGroupByBoxAppearance = new Infragistics.Win.Appearance();
            var gridBandLabelAppearance = new Infragistics.Win.Appearance();
            var gridPromptAppearance = new Infragistics.Win.Appearance();
            var gridCellAppearance = new Infragistics.Win.Appearance();
            var gridGroupByRowAppearance = new Infragistics.Win.Appearance();
            var gridHeaderAppearance = new Infragistics.Win.Appearance();
            var gridRowAppearance = new Infragistics.Win.Appearance();
            var gridTemplateAddRowAppearance = new Infragistics.Win.Appearance();
            var typeValueList = new ValueList(539808891);
            ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            Tbm = new UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            CriteriaPanel = new Panel();
            ShowInactiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            SearchCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            NoteSearchBox = new Common.SearchBox();
            NoteTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            GridPanel = new Panel();
            NotesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((ISupportInitialize)Tbm).BeginInit();
            CriteriaPanel.SuspendLayout();
            ((ISupportInitialize)ShowInactiveEditor).BeginInit();
            ((ISupportInitialize)SearchCheckBox).BeginInit();
            ((ISupportInitialize)NoteSearchBox).BeginInit();
            ((ISupportInitialize)NoteTypeEditor).BeginInit();
            GridPanel.SuspendLayout();
            ((ISupportInitialize)NotesGrid).BeginInit();
            SuspendLayout();
            // 
            // ToolPanel
            // 
            ToolPanel.AutoSize = true;
            ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolPanel.Dock = DockStyle.Top;
            ToolPanel.Location = new Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new Size(839, 23);
            ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = Tbm;
            // 
            // Tbm
            // 
            Tbm.DesignerFlags = 1;
            Tbm.DockWithinContainer = ToolPanel.ClientArea;
            mainToolbar.DockedColumn = 0;
            mainToolbar.DockedRow = 0;
            mainToolbar.Text = "tbrMain";
            Tbm.Toolbars.AddRange(new[] { mainToolbar });
            Tbm.ToolClick += Tbm_ToolClick;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new Point(839, 23);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new Size(839, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new Size(839, 23);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = Tbm;
            // 
            // CriteriaPanel
            // 
            CriteriaPanel.Controls.Add(ShowInactiveEditor);
            CriteriaPanel.Controls.Add(SearchCheckBox);
            CriteriaPanel.Controls.Add(UltraLabel12);
            CriteriaPanel.Controls.Add(NoteSearchBox);
            CriteriaPanel.Controls.Add(NoteTypeEditor);
            CriteriaPanel.Dock = DockStyle.Top;
            CriteriaPanel.Location = new Point(0, 23);
            CriteriaPanel.Name = "CriteriaPanel";
            CriteriaPanel.Size = new Size(839, 78);
            CriteriaPanel.TabIndex = 1;
            // 
            // ShowInactiveEditor
            // 
            ShowInactiveEditor.AutoSize = true;
            ShowInactiveEditor.Location = new Point(411, 11);
            ShowInactiveEditor.Name = "ShowInactiveEditor";
            ShowInactiveEditor.Size = new Size(119, 22);
            ShowInactiveEditor.TabIndex = 138;
            ShowInactiveEditor.Text = "Show Inactive";
            ShowInactiveEditor.CheckedChanged += ShowInactiveEditor_CheckedChanged;
            // 
            // SearchCheckBox
            // 
            SearchCheckBox.AutoSize = true;
            SearchCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            SearchCheckBox.Location = new Point(16, 45);
            SearchCheckBox.Name = "SearchCheckBox";
            SearchCheckBox.Size = new Size(71, 22);
            SearchCheckBox.TabIndex = 137;
            SearchCheckBox.Text = "Search";
            SearchCheckBox.CheckedChanged += SearchCheckBox_CheckedChanged;
            // 
            // UltraLabel12
            // 
            UltraLabel12.AutoSize = true;
            UltraLabel12.Location = new Point(16, 12);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new Size(48, 19);
            UltraLabel12.TabIndex = 136;
            UltraLabel12.Text = "Types";
            // 
            // NoteSearchBox
            // 
            clearButtonAppearance.BorderAlpha = Alpha.Transparent;
            clearButtonAppearance.Image = resources.GetObject("appearance1.Image");
            clearButton.Appearance = clearButtonAppearance;
            clearButton.ButtonStyle = UIElementButtonStyle.Borderless;
            clearButton.Key = "clear";
            clearButton.Visible = false;
            NoteSearchBox.ButtonsRight.Add(clearButton);
            NoteSearchBox.Enabled = false;
            NoteSearchBox.Location = new Point(94, 42);
            NoteSearchBox.Name = "NoteSearchBox";
            NoteSearchBox.Size = new Size(182, 26);
            NoteSearchBox.TabIndex = 135;
            NoteSearchBox.OnSearch += NoteSearchBox_OnSearch;
            // 
            // NoteTypeEditor
            // 
            NoteTypeEditor.CheckedListSettings.CheckStateMember = "Selected";
            NoteTypeEditor.CheckedListSettings.ItemCheckArea = ItemCheckArea.Item;
            typeLayoutAppearance.BackColor = SystemColors.Window;
            typeLayoutAppearance.BorderColor = SystemColors.InactiveCaption;
            NoteTypeEditor.DisplayLayout.Appearance = typeLayoutAppearance;
            NoteTypeEditor.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            typeBand.ColHeadersVisible = false;
            typeSelectedColumn.Header.VisiblePosition = 2;
            typeIdColumn.Header.VisiblePosition = 0;
            typeIdColumn.Hidden = true;
            typeDescriptionColumn.Header.VisiblePosition = 1;
            typeBand.Columns.AddRange(new object[] { typeSelectedColumn, typeIdColumn, typeDescriptionColumn });
            NoteTypeEditor.DisplayLayout.BandsSerializer.Add(typeBand);
            NoteTypeEditor.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            NoteTypeEditor.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            typeGroupByBoxAppearance.BackColor = SystemColors.ActiveBorder;
            typeGroupByBoxAppearance.BackColor2 = SystemColors.ControlDark;
            typeGroupByBoxAppearance.BackGradientStyle = GradientStyle.Vertical;
            typeGroupByBoxAppearance.BorderColor = SystemColors.Window;
            NoteTypeEditor.DisplayLayout.GroupByBox.Appearance = typeGroupByBoxAppearance;
            typeBandLabelAppearance.ForeColor = SystemColors.GrayText;
            NoteTypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = typeBandLabelAppearance;
            NoteTypeEditor.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            NoteTypeEditor.DisplayLayout.GroupByBox.Hidden = true;
            typePromptAppearance.BackColor = SystemColors.ControlLightLight;
            typePromptAppearance.BackColor2 = SystemColors.Control;
            typePromptAppearance.BackGradientStyle = GradientStyle.Horizontal;
            typePromptAppearance.ForeColor = SystemColors.GrayText;
            NoteTypeEditor.DisplayLayout.GroupByBox.PromptAppearance = typePromptAppearance;
            NoteTypeEditor.DisplayLayout.MaxColScrollRegions = 1;
            NoteTypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
            typeActiveCellAppearance.BackColor = SystemColors.Window;
            typeActiveCellAppearance.ForeColor = SystemColors.ControlText;
            NoteTypeEditor.DisplayLayout.Override.ActiveCellAppearance = typeActiveCellAppearance;
            typeActiveRowAppearance.BackColor = SystemColors.Highlight;
            typeActiveRowAppearance.ForeColor = SystemColors.HighlightText;
            NoteTypeEditor.DisplayLayout.Override.ActiveRowAppearance = typeActiveRowAppearance;
            NoteTypeEditor.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            NoteTypeEditor.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            typeCardAreaAppearance.BackColor = SystemColors.Window;
            NoteTypeEditor.DisplayLayout.Override.CardAreaAppearance = typeCardAreaAppearance;
            typeCellAppearance.BorderColor = Color.Silver;
            typeCellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
            NoteTypeEditor.DisplayLayout.Override.CellAppearance = typeCellAppearance;
            NoteTypeEditor.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            NoteTypeEditor.DisplayLayout.Override.CellPadding = 0;
            typeGroupByRowAppearance.BackColor = SystemColors.Control;
            typeGroupByRowAppearance.BackColor2 = SystemColors.ControlDark;
            typeGroupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
            typeGroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            typeGroupByRowAppearance.BorderColor = SystemColors.Window;
            NoteTypeEditor.DisplayLayout.Override.GroupByRowAppearance = typeGroupByRowAppearance;
            typeHeaderAppearance.TextHAlignAsString = "Left";
            NoteTypeEditor.DisplayLayout.Override.HeaderAppearance = typeHeaderAppearance;
            NoteTypeEditor.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            NoteTypeEditor.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            typeRowAppearance.BackColor = SystemColors.Window;
            typeRowAppearance.BorderColor = Color.Silver;
            NoteTypeEditor.DisplayLayout.Override.RowAppearance = typeRowAppearance;
            NoteTypeEditor.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            typeTemplateAddRowAppearance.BackColor = SystemColors.ControlLight;
            NoteTypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = typeTemplateAddRowAppearance;
            NoteTypeEditor.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            NoteTypeEditor.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            NoteTypeEditor.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            NoteTypeEditor.DisplayMember = "Description";
            NoteTypeEditor.DropDownStyle = UltraComboStyle.DropDownList;
            NoteTypeEditor.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NoteTypeEditor.Location = new Point(70, 8);
            NoteTypeEditor.Name = "NoteTypeEditor";
            NoteTypeEditor.Size = new Size(321, 27);
            NoteTypeEditor.TabIndex = 134;
            NoteTypeEditor.InitializeLayout += NoteTypeEditor_InitializeLayout;
            // 
            // GridPanel
            // 
            GridPanel.Controls.Add(NotesGrid);
            GridPanel.Dock = DockStyle.Fill;
            GridPanel.Location = new Point(0, 101);
            GridPanel.Name = "GridPanel";
            GridPanel.Size = new Size(839, 397);
            GridPanel.TabIndex = 2;
            // 
            // NotesGrid
            // 
            gridLayoutAppearance.BackColor = SystemColors.Window;
            gridLayoutAppearance.BorderColor = SystemColors.InactiveCaption;
            NotesGrid.DisplayLayout.Appearance = gridLayoutAppearance;
            NotesGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            NotesGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            gridGroupByBoxAppearance.BackColor = SystemColors.ActiveBorder;
            gridGroupByBoxAppearance.BackColor2 = SystemColors.ControlDark;
            gridGroupByBoxAppearance.BackGradientStyle = GradientStyle.Vertical;
            gridGroupByBoxAppearance.BorderColor = SystemColors.Window;
            NotesGrid.DisplayLayout.GroupByBox.Appearance = gridGroupByBoxAppearance;
            gridBandLabelAppearance.ForeColor = SystemColors.GrayText;
            NotesGrid.DisplayLayout.GroupByBox.BandLabelAppearance = gridBandLabelAppearance;
            NotesGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            NotesGrid.DisplayLayout.GroupByBox.Hidden = true;
            gridPromptAppearance.BackColor = SystemColors.ControlLightLight;
            gridPromptAppearance.BackColor2 = SystemColors.Control;
            gridPromptAppearance.BackGradientStyle = GradientStyle.Horizontal;
            gridPromptAppearance.ForeColor = SystemColors.GrayText;
            NotesGrid.DisplayLayout.GroupByBox.PromptAppearance = gridPromptAppearance;
            NotesGrid.DisplayLayout.MaxColScrollRegions = 1;
            NotesGrid.DisplayLayout.MaxRowScrollRegions = 1;
            NotesGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            NotesGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            gridCellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
            gridCellAppearance.TextVAlignAsString = "Middle";
            NotesGrid.DisplayLayout.Override.CellAppearance = gridCellAppearance;
            NotesGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            NotesGrid.DisplayLayout.Override.CellPadding = 0;
            gridGroupByRowAppearance.BackColor = SystemColors.Control;
            gridGroupByRowAppearance.BackColor2 = SystemColors.ControlDark;
            gridGroupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
            gridGroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            gridGroupByRowAppearance.BorderColor = SystemColors.Window;
            NotesGrid.DisplayLayout.Override.GroupByRowAppearance = gridGroupByRowAppearance;
            gridHeaderAppearance.TextHAlignAsString = "Left";
            NotesGrid.DisplayLayout.Override.HeaderAppearance = gridHeaderAppearance;
            NotesGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            NotesGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            gridRowAppearance.TextVAlignAsString = "Middle";
            NotesGrid.DisplayLayout.Override.RowAppearance = gridRowAppearance;
            NotesGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            NotesGrid.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
            NotesGrid.DisplayLayout.Override.RowSizingArea = RowSizingArea.EntireRow;
            gridTemplateAddRowAppearance.BackColor = SystemColors.ControlLight;
            NotesGrid.DisplayLayout.Override.TemplateAddRowAppearance = gridTemplateAddRowAppearance;
            NotesGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            NotesGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            typeValueList.Key = "type";
            NotesGrid.DisplayLayout.ValueLists.AddRange(new[] { typeValueList });
            NotesGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            NotesGrid.Dock = DockStyle.Fill;
            NotesGrid.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NotesGrid.Location = new Point(0, 0);
            NotesGrid.Name = "NotesGrid";
            NotesGrid.Size = new Size(839, 397);
            NotesGrid.TabIndex = 18;
            NotesGrid.UpdateMode = UpdateMode.OnUpdate;
            NotesGrid.AfterCellUpdate += NotesGrid_AfterCellUpdate;
            NotesGrid.InitializeLayout += NotesGrid_InitializeLayout;
            NotesGrid.InitializeRow += NotesGrid_InitializeRow;
            NotesGrid.CellChange += NotesGrid_CellChange;
            NotesGrid.ClickCellButton += NotesGrid_ClickCellButton;
            NotesGrid.DoubleClickCell += NotesGrid_DoubleClickCell;
            // 
            // PatientNotesView
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(GridPanel);
            Controls.Add(CriteriaPanel);
            Controls.Add(ToolPanel);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "PatientNotesView";
            Size = new Size(839, 498);
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((ISupportInitialize)Tbm).EndInit();
            CriteriaPanel.ResumeLayout(false);
            CriteriaPanel.PerformLayout();
            ((ISupportInitialize)ShowInactiveEditor).EndInit();
            ((ISupportInitialize)SearchCheckBox).EndInit();
            ((ISupportInitialize)NoteSearchBox).EndInit();
            ((ISupportInitialize)NoteTypeEditor).EndInit();
            GridPanel.ResumeLayout(false);
            ((ISupportInitialize)NotesGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
