/*
 * Shows a note-module setup screen with two hierarchical grids, custom modules above and system
 * modules below, next to an HTML editor. LoadData rebuilds both UltraDataSource trees from the
 * location's cached note modules and MicroNotes. Activating a row in either grid clears the other
 * grid's active row and calls LoadEditor, which loads a note module or a MicroNote into the
 * editor. Right-click menus share one PopupMenu whose Key and ID record what was clicked, and
 * HandlePopupMenuToolClick dispatches on them. Initialize must run before LoadData or
 * SelectRecord, because it creates the editor those paths use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Html;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Search;
using Infragistics.Win.UltraWinExplorerBar;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Both grids share the ModuleGrid_* handlers for layout, double-click, drag and drop, so
    /// anything changed there affects both lists.
    /// </summary>
    public class NoteModulesSetupView : UserControl
    {
        #region Class Variables

        /// <summary>
        /// Created in Initialize rather than by the designer, so it is null until Initialize has
        /// run.
        /// </summary>
        private HtmlEditViewLarge HtmlEditor;
        /// <summary>
        /// One menu instance serves every right-click. Its Key, ID, Description and stored values
        /// carry the clicked row's context to PopupMenu_ToolClick.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// Added in the constructor; Initialize decides whether it is visible.
        /// </summary>
        private ButtonTool SharesTool;

        /// <summary>
        /// User-setting key for the system panel height. SystemModulePanel_Resize writes it and
        /// Initialize reads it back.
        /// </summary>
        private const string NoteModuleSetupSysModulePanelHeight = "NoteModuleSetupSysModulePanelHeight";

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel ListPanel;
        private System.Windows.Forms.Panel EditorPanel;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CustomDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid CustomGrid;
        private System.Windows.Forms.Panel CustomModulePanel;
        private System.Windows.Forms.Panel SystemModulePanel;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.UltraWinGrid.UltraGrid SystemGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource SystemDataSource;

        #endregion

        #region Constructor

        public NoteModulesSetupView()
        {
            InitializeComponent();
            Tbm.FormatToolbarManager(5);
            // Gives the designer's "add" tool its image. That tool's key is what Tbm_ToolClick
            // checks.
            Tbm.SetToolImage("add", "add");

            // The "shares" key must match the branch in Tbm_ToolClick that opens ViewShares.
            SharesTool = Tbm.AddButtonTool("shares", "Available Note Modules", Methods.GetAppImage(Fa.Books));
        }

        #endregion

        #region Private Properties

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// -1 with no active row, 0 for a module row and 1 for a MicroNote child row, following the
        /// designer's two bands.
        /// </summary>
        private int CustomBand => CustomGrid.ActiveRow != null ? CustomGrid.ActiveRow.Band.Index : -1;
        /// <summary>
        /// 0 when nothing is active. Otherwise it is the active row's GId value, whichever band
        /// that row is in.
        /// </summary>
        private int CustomID => CustomGrid.ActiveRow != null ? CustomGrid.ActiveRow.GId() : 0;
        private int SystemBand => SystemGrid.ActiveRow != null ? SystemGrid.ActiveRow.Band.Index : -1;
        /// <summary>
        /// Yields an ID only for child rows. A selected top-level system row therefore gives 0, so
        /// LoadData only carries a selected child over.
        /// </summary>
        private int SystemID => SystemGrid.ActiveRow != null && SystemBand != 0 ? SystemGrid.ActiveRow.GId() : 0;
        /// <summary>
        /// Only read from LoadEditor while a band-1 system row is active. There the parent's flag
        /// decides whether the child is a referenced note module or a MicroNote.
        /// </summary>
        private bool IsParent => SystemGrid.ActiveRow == null || SystemBand != 0 ? SystemGrid.ActiveRow.ParentRow.GIsParent() : SystemGrid.ActiveRow.GIsParent();
        /// <summary>
        /// Filled once in Initialize with shares not yet imported locally, and used as the table
        /// ViewShares offers.
        /// </summary>
        private List<NoteModuleShare> Shares { get; set; }

        //---
        private string MicroNote => Constants.MicroNote;

        #endregion

        #region Public Properties

        /// <summary>
        /// Stays false until the first LoadEditor call, or until SelectRecord finds an empty custom
        /// grid. While it is false, both AfterRowActivate handlers return at once, so rows being
        /// populated or activated during setup never load the editor.
        /// </summary>
        public bool Initialized { get; set; }

        #endregion

        #region Initialization

        /// <summary>
        /// MicroNotes and module references are reloaded on every call. The share list and saved
        /// panel height are read only while Initialized is still false. Each call then creates an
        /// editor, docks it and wires its save events.
        /// </summary>
        public void Initialize()
        {
            //--- Make sure we have the latest MicroNotes and note module references
            MyLoc.LoadMicroNotes();
            MyLoc.LoadNoteModuleRefs();

            if (!Initialized)
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    Shares = bp.GetNoteModuleShares();
                }

                // Walks backwards so RemoveAt never shifts an index still to be visited. With
                // shares [A, B, C], removing index 2 and then 1 leaves index 0 valid.
                for (var i = Shares.Count - 1; i >= 0; i--)
                {
                    // A share counts as already imported when any local module's SharedKey equals
                    // the share's Key, so it is dropped from the offer.
                    if (MyLoc.GetNoteModules().Where(x => x.SharedKey == Shares[i].Key).Any())
                    {
                        Shares.RemoveAt(i);
                    }
                }

                // Only a SysUser sees the button, and only while at least one share remains.
                SharesTool.SharedProps.Visible = Shares.Count > 0 && TheUser.SysUser;

                var height = TheUser.GetUniversalUserSetting(NoteModuleSetupSysModulePanelHeight);
                // The setting comes back as a string. A non-numeric value leaves the designer
                // height of 367 in place.
                if (height.IsNumeric())
                {
                    SystemModulePanel.Height = Convert.ToInt32(height);
                }
            }

            //---
            HtmlEditor = new HtmlEditViewLarge();
            EditorPanel.Controls.Add(HtmlEditor);
            HtmlEditor.Dock = DockStyle.Fill;
            HtmlEditor.Initialize(true, false, false, false);

            //---
            HtmlEditor.OnSaved += HtmlEditor_OnSaved;
            HtmlEditor.OnMicroNoteSaved += HtmlEditor_OnMicroNoteSaved;

            //---
            HtmlEditor.Enabled = false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Activates the top-level custom row whose ID matches, falling back to the first custom
        /// row. LoadEditor is called directly only before initialization, because AfterRowActivate
        /// ignores activations until then. Afterwards, Activate alone loads the editor through that
        /// handler.
        /// </summary>
        public void SelectRecord(int id)
        {
            if (id > 0)
            {
                // Only top-level rows are searched, so the id is matched against custom note
                // modules, not MicroNotes.
                var rows = CustomGrid.Rows.Where(x => x.GId() == id);
                if (rows.Any())
                {
                    rows.First().Activate();

                    if (!Initialized)
                    {
                        LoadEditor(true);
                    }

                    return;
                }
            }

            // Also reached when id is 0 or negative, or when no row matches.
            if (CustomGrid.Rows.Count > 0)
            {
                CustomGrid.Rows[0].Activate();
                if (!Initialized)
                {
                    LoadEditor(true);
                }
            }
            else
            {
                // With an empty grid nothing can be loaded. Marking the view initialized lets
                // later activations, for example after "add", load the editor.
                Initialized = true;
            }
        }

        /// <summary>
        /// A zero customId falls back to the active custom row. A systemId is captured only when
        /// neither id is known. Both are read before the sources are cleared, because clearing
        /// drops the active rows.
        /// </summary>
        public void LoadData(int customId = 0, int systemId = 0)
        {
            if (customId == 0)
            {
                customId = CustomID;
            }
            if (customId == 0 && systemId == 0)
            {
                systemId = SystemID;
            }

            // Clearing the sources removes every grid row. Everything below rebuilds the trees
            // from the location caches.
            CustomDataSource.Rows.Clear();
            SystemDataSource.Rows.Clear();

            var list = MyLoc.GetNoteModules();

            // System modules are grouped in S, O, A, P order, and each group is sorted by
            // description inside AddToSystemDataSource.
            AddToSystemDataSource(list, "S");
            AddToSystemDataSource(list, "O");
            AddToSystemDataSource(list, "A");
            AddToSystemDataSource(list, "P");

            //--- Add system prognosis MicroNotes
            var parentRow = SystemDataSource.Rows.Add(new object[] { 0, "Prognosis", "", false });
            foreach (var mn in MyLoc.GetMicroNotes("Prognosis").OrderBy(x => x.Ordinal))
            {
                parentRow.GetChildRows(0).Add(new object[] { mn.ID, mn.Description });
            }

            //--- Add the custom note modules
            foreach (var row in list.Where(x => x.Custom).OrderBy(x => x.Description))
            {
                // The object array order must match the designer's custom band columns: ID,
                // Description, SOAP, SharedKey, CreatedBy.
                parentRow = CustomDataSource.Rows.Add(new object[] { row.ID, row.Description, row.SOAP, row.SharedKey, row.CreatedBy });

                foreach (var mn in MyLoc.GetMicroNotes(row.ID).OrderBy(x => x.Ordinal))
                {
                    parentRow.GetChildRows(0).Add(new object[] { mn.ID, mn.Description });
                }
            }

            //--- Select the previously selected rows
            if (systemId > 0)
            {
                var rows = SystemGrid.Rows.Where(x => x.GId() == systemId);
                if (rows.Any())
                {
                    rows.First().Activate();
                    return;
                }
            }
            else if (customId > 0)
            {
                var rows = CustomGrid.Rows.Where(x => x.GId() == customId);
                if (rows.Any())
                {
                    rows.First().Activate();
                    return;
                }
            }
        }

        /// <summary>
        /// Adds non-custom modules whose SOAP matches, or all of them when soap is empty, keeping
        /// only parents or modules flagged with MicroNotes. A child row's ID is the MicroNoteID
        /// when it is positive and the NoteModuleID otherwise. A system child can therefore hold
        /// either kind of ID, and LoadEditor and SystemGrid_MouseUp tell them apart by the parent's
        /// flag.
        /// </summary>
        private void AddToSystemDataSource(List<NoteModule> list, string soap)
        {
            foreach (var nm in list.Where(x => !x.Custom && (soap.Length == 0 || x.SOAP == soap) && (x.IsParent || x.MicroNotes)).OrderBy(x => x.Description))
            {
                var row = SystemDataSource.Rows.Add(new object[] { nm.ID, nm.Description, nm.SOAP, nm.IsParent });

                foreach (var child in MyLoc.GetNoteModuleChildren(nm.ID))
                {
                    row.GetChildRows(0).Add(new object[] { child.MicroNoteID > 0 ? child.MicroNoteID : child.NoteModuleID, child.Description });
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Undoes the yellow highlight that LoadEditor puts on a custom row referenced from a
        /// system parent. Only top-level custom rows are reset.
        /// </summary>
        private void ClearBackColor()
        {
            foreach (var row in CustomGrid.Rows)
            {
                row.CellAppearance.ResetBackColor();
            }
        }

        /// <summary>
        /// For the custom grid, band 0 loads a note module and band 1 loads a MicroNote. For the
        /// system grid, only band-1 rows load anything. The editor is enabled afterwards in every
        /// case.
        /// </summary>
        private void LoadEditor(bool isCustom)
        {
            ClearBackColor();

            if (isCustom)
            {
                if (CustomBand == 0)
                {
                    HtmlEditor.LoadNoteModule(CustomID);
                }
                else if (CustomBand == 1)
                {
                    HtmlEditor.LoadMicroNote(CustomID);
                }
            }
            else if (SystemBand == 1)
            {
                if (IsParent)
                {
                    // Under a parent module, the child's ID is looked up among top-level custom
                    // rows. For example, child 45 with custom row 45 present turns that row yellow
                    // and loads module 45. Without a match, 45 is loaded as a MicroNote.
                    var customRows = CustomGrid.Rows.Where(x => x.GId() == SystemID);
                    if (customRows.Any())
                    {
                        customRows.First().CellAppearance.BackColor = Color.Yellow;
                        HtmlEditor.LoadNoteModule(SystemID);
                    }
                    else
                    {
                        HtmlEditor.LoadMicroNote(SystemID);
                    }
                }
                else
                {
                    HtmlEditor.LoadMicroNote(SystemID);
                    // Expanding the parent keeps the selected MicroNote visible with its siblings.
                    SystemGrid.ActiveRow.ParentRow.ExpandAll();
                }
            }

            HtmlEditor.Enabled = true;

            //--- If we leave this initialized at false this will keep reloading the editor
            //--- every time it is  clicked.  This doesn't seem to cause a problem.
            Initialized = true;
        }

        /// <summary>
        /// The ToolClick handler is attached only when the menu is created. Reuse just clears the
        /// tools and re-initializes, so one click never dispatches twice.
        /// </summary>
        private void InitializePopupMenu()
        {
            if (PopupMenu == null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", this.Font);
                PopupMenu.ToolClick += PopupMenu_ToolClick;
            }
            else
            {
                PopupMenu.ClearTools();
                PopupMenu.Initialize("", this.Font);
            }
        }

        /// <summary>
        /// Key "custom" routes clicks to the custom-module branch. Share is offered only to a
        /// SysUser, and only while the row's SharedKey is still empty.
        /// </summary>
        private void ShowCustomModuleMenu(UltraGridRow dRow)
        {
            InitializePopupMenu();

            PopupMenu.ID = dRow.GId();
            PopupMenu.Key = "custom";
            PopupMenu.Description = dRow.GDescription();
            PopupMenu.AddButton("copy", "Copy", Methods.GetAppImage(Fa.Copy));

            if (dRow.GString("SharedKey").Length == 0 && TheUser.SysUser)
            {
                PopupMenu.AddButton("share", "Share", Methods.GetAppImage(Fa.Books));
            }

            PopupMenu.AddButton("addmn", "Add MicroNote", Methods.GetAppImage(Fa.Plus2Circle));
            PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage(Fa.CancelCircle));
            PopupMenu.ShowMenu(CustomGrid);
        }

        /// <summary>
        /// Parent modules offer "Add Note Module", which adds a reference. Other modules offer "Add
        /// MicroNote", and the module description later becomes the MicroNote type text.
        /// </summary>
        private void ShowSystemModuleMenu(UltraGridRow dRow)
        {
            InitializePopupMenu();

            PopupMenu.ID = dRow.GId();
            PopupMenu.Description = dRow.GDescription();
            PopupMenu.Key = "system";

            PopupMenu.Description = dRow.GDescription();

            if (dRow.GIsParent())
            {
                PopupMenu.AddButton("addnm", "Add Note Module", Methods.GetAppImage(Fa.Plus2Circle));
            }
            else
            {
                PopupMenu.AddButton("addmn", "Add MicroNote", Methods.GetAppImage(Fa.Plus2Circle));
            }

            PopupMenu.ShowMenu(SystemGrid);
        }

        /// <summary>
        /// The Key combines the grid and "_micronote", and Description holds the parent module's
        /// name. The menu is always shown over CustomGrid.
        /// </summary>
        private void ShowMicroNoteMenu(UltraGridRow dRow, bool isCustom)
        {
            InitializePopupMenu();

            PopupMenu.ID = dRow.GId();
            PopupMenu.Key = $"{(isCustom ? "custom" : "system")}_micronote";
            PopupMenu.Description = dRow.ParentRow.GDescription();
            PopupMenu.AddButton("copy", "Copy", Methods.GetAppImage(Fa.Copy));
            PopupMenu.AddButton("create", "Create Note Module", Methods.GetAppImage(Fa.NotebookPen));
            PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage(Fa.CancelCircle));

            if (TheUser.SysUser)
            {
                PopupMenu.AddButton("share", "Share", Methods.GetAppImage(Fa.Books));
            }

            PopupMenu.ShowMenu(CustomGrid);
        }

        /// <summary>
        /// Both the parent ID and the referenced module ID are stored, because removing a reference
        /// needs the pair.
        /// </summary>
        private void ShowRefMenu(UltraGridRow dRow)
        {
            InitializePopupMenu();

            PopupMenu.SetValue("ParentID", dRow.ParentRow.GId());
            PopupMenu.SetValue("NoteModuleID", dRow.GId());
            PopupMenu.Key = "ref";
            PopupMenu.Description = dRow.ParentRow.GDescription();
            PopupMenu.AddButton("remove", "Remove", Methods.GetAppImage("clear"));
            PopupMenu.ShowMenu(CustomGrid);
        }

        /// <summary>
        /// Dispatches first on the menu Key set by the Show*Menu method, then on the clicked tool
        /// key. Unmatched combinations do nothing.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            if (PopupMenu.Key == "custom")
            {
                if (key == "copy")
                {
                    CopyCustomNoteModule(PopupMenu.ID);
                }
                else if (key == "addmn")
                {
                    AddMicroNote(true, PopupMenu.ID, PopupMenu.Description);
                }
                else if (key == "delete")
                {
                    DeleteCustomNoteModule(PopupMenu.ID);
                }
                else if (key == "share")
                {
                    // As used here, the result's Value flags success, Key holds the new SharedKey
                    // and Data holds the name for the message.
                    var saved = Helpers.ShareCustomNoteModule(PopupMenu.ID);
                    if (saved.Value)
                    {
                        var rows = CustomGrid.Rows.Where(x => x.GId() == PopupMenu.ID);
                        if (rows.Any())
                        {
                            // Writing SharedKey into the row hides the Share option the next time
                            // this module's menu opens.
                            rows.First().SetGridRowValue("SharedKey", saved.Key);
                        }

                        Methods.DisplayMsg(saved.Data + " has been successfully shared.  Thanks for contributing!", "Shared Custom Note Module");
                    }
                }
            }
            else if (PopupMenu.Key == "system")
            {
                if (key == "addnm")
                {
                    AddRefNoteModule(PopupMenu.ID);
                }
                else if (key == "addmn")
                {
                    // For system modules, the module description becomes the MicroNote type text.
                    AddMicroNote(false, PopupMenu.ID, PopupMenu.Description);
                }
            }
            else if (PopupMenu.Key == "custom_micronote")
            {
                if (key == "copy")
                {
                    CopyMicroNote(PopupMenu.ID);
                }
                else if (key == "create")
                {
                    CopyMicroNoteToNoteModule(PopupMenu.ID);
                }
                else if (key == "delete")
                {
                    DeleteMicroNote(PopupMenu.ID);
                }
            }
            else if (PopupMenu.Key == "system_micronote")
            {
                if (key == "copy")
                {
                    CopyMicroNote(PopupMenu.ID);
                }
                else if (key == "create")
                {
                    CopyMicroNoteToNoteModule(PopupMenu.ID);
                }
                else if (key == "delete")
                {
                    DeleteMicroNote(PopupMenu.ID);
                }
                else if (key == "share")
                {
                    Helpers.ShareMicronote(PopupMenu.ID);
                }
            }
            else if (PopupMenu.Key == "ref")
            {
                if (key == "remove")
                {
                    // These values were stored by ShowRefMenu for this same menu.
                    var parentId = (int)PopupMenu.GetValue("ParentID");
                    var nmId = (int)PopupMenu.GetValue("NoteModuleID");

                    MyLoc.DeleteNoteModuleRef(parentId, nmId);

                    // The removed reference may have been the yellow-highlighted custom row.
                    ClearBackColor();

                    // The grid is patched in place, without a LoadData call. Only the first
                    // matching child under the matching parent is deleted, and then the method
                    // returns.
                    foreach (var row in SystemGrid.Rows)
                    {
                        if (row.GId() == parentId)
                        {
                            foreach (var child in row.ChildBands[0].Rows)
                            {
                                if (child.GId() == nmId)
                                {
                                    child.Delete(false);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Offers only custom modules this parent does not already reference. When the list is
        /// empty, a message is shown and nothing else happens.
        /// </summary>
        private void AddRefNoteModule(int noteModuleId)
        {
            var refs = MyLoc.GetNoteModuleRefs().Where(x => x.ParentID == noteModuleId);
            var list = MyLoc.GetNoteModules().Where(x => x.Custom);

            var t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Description");

            foreach (var nm in list)
            {
                if (!refs.Where(x => x.NoteModuleID == nm.ID).Any())
                {
                    t.Rows.Add(nm.ID, nm.Description);
                }
            }

            if (t.Rows.Count == 0)
            {
                Methods.DisplayMsg("There are no other custom note modules that can be added.", "Documentation Setup");
                return;
            }

            using (var sp = new SearchPresenter("Select Custom Note Module", t, "", new List<string> { "ID" }, null, false, false, true, false, false, false, 0, "", null, true, false, false, false, true, 300))
            {
                sp.Start();
                // A SelectedID of 0 means the search was closed without a choice.
                if (sp.SelectedID == 0)
                {
                    return;
                }

                MyLoc.InsertNoteModuleRef(noteModuleId, sp.SelectedID);

                //--- Always stay on the parent row 
                LoadData(0, noteModuleId);
            }
        }

        /// <summary>
        /// A blank description cancels. Type is set only for module ID 0, which is the synthetic
        /// Prognosis row. Adding there gives NoteModuleID 0 and Type "Prognosis", matching
        /// LoadData's GetMicroNotes("Prognosis") lookup.
        /// </summary>
        private void AddMicroNote(bool isCustom, int noteModuleId, string type)
        {
            var desc = Methods.GetValue($"New {type} MicroNote", $"Please provide a description for the new {type} MicroNote", "", 50);
            if (desc.Length == 0) return;

            var mn = new MicroNote
            {
                NoteModuleID = noteModuleId,
                Type = noteModuleId == 0 ? type : "",
                Description = desc,
                IsHtml = true
            };

            var grid = isCustom ? CustomGrid : SystemGrid;

            var rows = grid.Rows.Where(x => x.GId() == noteModuleId);
            if (rows.Any())
            {
                // The ordinal is the parent's current child count. With 3 MicroNotes present, the
                // new one gets ordinal 3.
                mn.Ordinal = rows.First().ChildBands[0].Rows.Count;
            }

            mn.ID = MyLoc.InsertMicroNote(mn);

            AddMicroNoteToDataSource(isCustom, mn);

            // Activating the new child row fires AfterRowActivate, which opens it in the editor.
            foreach (var row in grid.Rows)
            {
                rows = row.ChildBands[0].Rows.Where(x => x.GId() == mn.ID);
                if (rows.Any())
                {
                    rows.First().Activate();
                }
            }
        }

        /// <summary>
        /// Appends the child under the first top-level row whose ID equals NoteModuleID. When no
        /// such row exists, nothing is added.
        /// </summary>
        private void AddMicroNoteToDataSource(bool isCustom, MicroNote mn)
        {
            var dSource = isCustom ? CustomDataSource : SystemDataSource;
            foreach (UltraDataRow row in dSource.Rows)
            {
                if ((int)row["ID"] == mn.NoteModuleID)
                {
                    row.GetChildRows(0).Add(new object[] { mn.ID, mn.Description });
                    return;
                }
            }
        }

        /// <summary>
        /// A name that would exceed 50 characters with " (Copy)" keeps its first 43 characters plus
        /// the 7-character suffix. A 48-character name therefore becomes 43 + 7 = 50. HTML and
        /// placeholders are copied only when the insert returns a positive ID.
        /// </summary>
        private void CopyCustomNoteModule(int id)
        {
            var nm = MyLoc.GetNoteModule(id);
            if (nm == null) return;

            //--- Create the copy
            var copy = new NoteModule
            {
                Description = (nm.Description + " (Copy)").Length > 50 ? nm.Description.Left(43) + " (Copy)" : nm.Description + " (Copy)",
                User = TheUser.UserLogin,
                CreatedBy = TheUser.Name
            };
            copy.ID = MyLoc.InsertNoteModule(copy);

            if (copy.ID > 0)
            {
                //--- Copy the html
                var html = MyLoc.GetNoteModuleHtml(id);

                //--- Copy and create the placeholders
                NoteModulePlaceholder newPH;
                foreach (var ph in MyLoc.GetNoteModulePlaceholders(id))
                {
                    newPH = MyLoc.UpdateNoteModulePlaceholder(new NoteModulePlaceholder
                    {
                        NoteModuleID = copy.ID,
                        PlaceholderID = ph.PlaceholderID,
                        PlaceholderTypeID = ph.PlaceholderTypeID,
                        Description = ph.Description,
                        Prompt = ph.Prompt,
                        Values = ph.Values
                    });

                    // Each old placeholder ID in the copied HTML is rewritten to its new
                    // placeholder's ID, so the copy's links point at its own placeholders.
                    html = HtmlHelpers.ReplaceLinkId(html, ph.ID.ToString(), newPH.ID.ToString());
                }

                MyLoc.UpdateNoteModuleHtml(copy.ID, html);
            }

            //--- Reload
            LoadData(nm.ID);
        }

        /// <summary>
        /// Asks for confirmation, listing any visit codes that use the module. After deleting, it
        /// activates the previous row, or else the first row. When no rows remain, it clears and
        /// disables the editor. Any exception is shown through DisplayEx.
        /// </summary>
        private void DeleteCustomNoteModule(int id)
        {
            try
            {
                var rows = CustomGrid.Rows.Where(x => x.GId() == id);
                if (!rows.Any()) return;

                //--- See if it is being used by any visit codes
                using (var bp = new NoteBp(TheUser.ConnectionString))
                {
                    var used = bp.GetVisitCodeNoteModules().Where(x => x.NoteModuleID == id);
                    var msg = $"Are you certain you want to delete the custom documentation module \"{rows.First().GDescription()}\"?";
                    if (used.Any())
                    {
                        msg += "\r\rIt is being used by the following visit codes:";
                        foreach (var vc in used)
                        {
                            msg += $"{MyLoc.GetVisitCodeDescription(vc.VisitCodeID)}\r\n";
                        }
                    }

                    if (!Methods.GetYesNo(msg, "Delete Custom Note Module")) return;
                }

                MyLoc.DeleteNoteModule(id);

                foreach (var row in CustomGrid.Rows)
                {
                    if (row.GId() == id)
                    {
                        var idx = row.Index;
                        row.Delete(false);
                        // Deleting the row at index 2 activates index 1. Deleting index 0
                        // activates whichever row moved up into index 0.
                        if (idx > 0)
                        {
                            CustomGrid.Rows[idx - 1].Activate();
                        }
                        else if (CustomGrid.Rows.Count > 0)
                        {
                            CustomGrid.Rows[0].Activate();
                        }
                        else
                        {
                            HtmlEditor.Clear();
                            HtmlEditor.Enabled = false;
                        }

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "NoteModulesSetupView.DeleteCustomNoteModule");
            }
        }

        /// <summary>
        /// The pick list holds every top-level row from both grids. A SelectedID of 0 is treated as
        /// cancel, so choosing the Prognosis row, whose ID is 0, behaves the same way.
        /// </summary>
        private void CopyMicroNote(int id)
        {
            var mn = MyLoc.GetMicroNote(id);
            if (mn == null) return;

            var places = MyLoc.GetMicroNotePlaceholders(id);
            MicroNote newMicroNote = null;

            var t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Description");

            foreach (var row in CustomGrid.Rows)
            {
                t.Rows.Add(row.GId(), row.GDescription());
            }
            foreach (var row in SystemGrid.Rows)
            {
                t.Rows.Add(row.GId(), row.GDescription());
            }

            using (var sp = new SearchPresenter("Select Note Module", t, "Choose the note module you are copying the MicroNote to", new List<string> { "ID" }, null, false, false, true, false, false, false, 0, "", null, true, false, false, false, true, 400))
            {
                sp.Start();
                if (sp.SelectedID == 0) return;

                newMicroNote = new MicroNote
                {
                    NoteModuleID = sp.SelectedID,
                    Description = mn.Description,
                    IsHtml = mn.IsHtml,
                    Value = mn.Value
                };
            }
            //--- Create the copy
            var existing = MyLoc.GetMicroNotes(newMicroNote.NoteModuleID);
            // The ordinal is one past the target's count, so a target with 4 MicroNotes gives the
            // copy ordinal 5.
            newMicroNote.Ordinal = existing.Count + 1;

            // A case-insensitive name clash in the target adds " (Copy)", truncated to 50
            // characters as in CopyCustomNoteModule.
            if (existing.Where(x => x.Description.ToLower() == newMicroNote.Description.ToLower()).Any())
            {
                newMicroNote.Description = (newMicroNote.Description + " (Copy)").Length > 50 ? newMicroNote.Description.Left(43) + " (Copy)" : newMicroNote.Description + " (Copy)";
            }

            newMicroNote.ID = MyLoc.InsertMicroNote(newMicroNote);

            //--- Copy the html
            if (places.Count > 0)
            {
                using (var bp = new NoteBp(TheUser.ConnectionString))
                {
                    foreach (var ph in places)
                    {
                        var newPh = bp.InsertMicroNotePlaceholder(ph);
                        // HTML ids of the form id="m<old>" are rewritten to the new placeholder
                        // ID. The MicroNote is saved again only when placeholders existed, because
                        // the insert above already stored the original value.
                        newMicroNote.Value = newMicroNote.Value.Replace($"id=\"m{ph.ID}\"", $"id=\"m{newPh}\"");
                    }
                }

                MyLoc.UpdateMicroNote(newMicroNote);
            }

            //--- Reload
            var custom = CustomGrid.Rows.Where(x => x.GId() == newMicroNote.NoteModuleID).Any();
            AddMicroNoteToDataSource(custom, newMicroNote);

            foreach (var row in (custom ? CustomGrid : SystemGrid).Rows)
            {
                var rows = row.ChildBands[0].Rows.Where(x => x.GId() == newMicroNote.ID);
                if (rows.Any())
                {
                    rows.First().Activate();
                }
            }
        }

        private void CopyMicroNoteToNoteModule(int id)
        {
            var mn = MyLoc.GetMicroNote(id);
            if (mn == null) return;
            
            //--- Note module name
            var nm = new NoteModule { Description = Methods.GetValue("New Note Module", "Please name the new note module", mn.Description, 50) };

            // A blank or whitespace-only name cancels before anything is inserted.
            if (nm.Description.Trim().Length == 0) return;

            nm.User = TheUser.UserLogin;
            nm.CreatedBy = TheUser.Name;
            nm.ID = MyLoc.InsertNoteModule(nm);
            
            //--- Copy the html
            MyLoc.UpdateNoteModuleHtml(nm.ID, mn.Value);
            
            //--- Copy the placeholders leaving the old ID in there
            foreach (var ph in MyLoc.GetMicroNotePlaceholders(id))
            {
                MyLoc.UpdateNoteModulePlaceholder(new NoteModulePlaceholder
                {
                    NoteModuleID = nm.ID,
                    PlaceholderID = ph.PlaceholderID,
                    PlaceholderTypeID = ph.PlaceholderTypeID,
                    Description = ph.Description,
                    Prompt = ph.Prompt,
                    Values = ph.Values
                });
            }
            
            //----
            LoadData(nm.ID);
        }

        /// <summary>
        /// Asks for confirmation and deletes through MyLoc. Only when that reports success is every
        /// child row with the ID removed from both grids, iterating backwards so each Delete does
        /// not skip the next row.
        /// </summary>
        private void DeleteMicroNote(int id)
        {
            var mn = MyLoc.GetMicroNote(id);
            if (mn == null) return;

            if (!Methods.GetYesNo($"Are you certain you want to delete the MicroNote \"{mn.Description}\"?", "Delete MicroNote")) return;

            if (MyLoc.DeleteMicroNote(id))
            {
                foreach (var row in CustomGrid.Rows)
                {
                    for (var i = row.ChildBands[0].Rows.Count - 1; i >= 0; i--)
                    {
                        if (row.ChildBands[0].Rows[i].GId() == id)
                        {
                            row.ChildBands[0].Rows[i].Delete(false);
                        }
                    }
                }

                foreach (var row in SystemGrid.Rows)
                {
                    for (var i = row.ChildBands[0].Rows.Count - 1; i >= 0; i--)
                    {
                        if (row.ChildBands[0].Rows[i].GId() == id)
                        {
                            row.ChildBands[0].Rows[i].Delete(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists the pending shares with Description and CreatedBy columns and imports each
        /// selected row by its Key. id keeps the last import's result. If one import throws, the
        /// remaining rows are skipped and the message is shown, but the reload still runs.
        /// </summary>
        private void ViewShares()
        {
            using (var s = new SearchPresenter("Available Note Modules", Methods.ObjListToDt(Shares, ""), "Select a note module to add to your documentation", null,
                new List<Cf>
            {
                new Cf("Description"),
                new Cf("CreatedBy", "Created By")
            }, true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 500))
            {
                s.Start();

                if (s.SelectedRows == null || s.SelectedRows.Rows.Count == 0) return;

                var bo = 22;
                var id = 0;

                try
                {
                    using (var bp = new NoteBp(TheUser.ConnectionString))
                    {
                        foreach (DataRow row in s.SelectedRows.Rows)
                        {
                            id = bp.ImportNoteModuleShare(row.RString("Key"), bo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayMsg($"There was a problem importing a note module:\r\n\r\n{ex.Message}" , "Import Note Modules");
                }

                //--- Reload the note modules
                MyLoc.LoadNoteModules();
                // The module cache and references are refreshed before LoadData, which reads both.
                MyLoc.LoadNoteModuleRefs();

                //-- Update the view
                LoadData(id);
            }
        }

        #endregion

        #region Interface Events

        /// <summary>
        /// With a custom row active, its description is updated along with every child under system
        /// parent modules that shares its ID, because those children are references to it. Only one
        /// grid has an active row at a time, so checking CustomGrid first routes the save
        /// correctly.
        /// </summary>
        private void HtmlEditor_OnSaved(object sender, HtmlEventArgs e)
        {
            if (CustomGrid.ActiveRow != null)
            {
                CustomGrid.ActiveRow.SetGridRowValue("Description", e.Description);

                foreach (var row in SystemGrid.Rows.Where(x => x.GIsParent()))
                {
                    foreach (var nm in row.ChildBands[0].Rows)
                    {
                        if (nm.GId() == CustomGrid.ActiveRow.GId())
                        {
                            nm.SetGridRowValue("Description", e.Description);
                        }
                    }
                }
            }
            else if (SystemGrid.ActiveRow != null)
            {
                SystemGrid.ActiveRow.SetGridRowValue("Description", e.Description);
            }
        }

        /// <summary>
        /// Updates the first matching MicroNote row, searching custom parents before system
        /// parents.
        /// </summary>
        private void HtmlEditor_OnMicroNoteSaved(object sender, MicroNoteEventArgs e)
        {
            var rows = CustomGrid.Rows.Where(x => x.ChildBands[0].Rows.Where(y => y.GId() == e.ID).Any());
            if (rows.Any())
            {
                var mn = rows.First().ChildBands[0].Rows.Where(x => x.GId() == e.ID);
                if (mn.Any())
                {
                    mn.First().SetGridRowValue("Description", e.Description);
                    return;
                }
            }

            rows = SystemGrid.Rows.Where(x => x.ChildBands[0].Rows.Where(y => y.GId() == e.ID).Any());
            if (rows.Any())
            {
                var mn = rows.First().ChildBands[0].Rows.Where(x => x.GId() == e.ID);
                if (mn.Any())
                {
                    mn.First().SetGridRowValue("Description", e.Description);
                    return;
                }
            }
        }

        /// <summary>
        /// The wait cursor covers dispatching the tool, which may call the database or open
        /// dialogs.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            //--- Show a wait cursor in case this takes awhile
            this.ShowWaitCursor();

            HandlePopupMenuToolClick(e.Tool.Key);

            //--- Reset cursor
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Fires on every height change, including the one Initialize causes when it applies the
        /// saved height, so the setting tracks the splitter.
        /// </summary>
        private void SystemModulePanel_Resize(object sender, EventArgs e)
        {
            TheUser.UpdateUniversalUserSetting(NoteModuleSetupSysModulePanelHeight, SystemModulePanel.Height.ToString());
        }

        /// <summary>
        /// Clearing the system grid's active row keeps a single active row across both grids, which
        /// HtmlEditor_OnSaved relies on.
        /// </summary>
        private void CustomGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (!Initialized) return;

            this.ShowWaitCursor();
            
            //--- Clear the other grid
            SystemGrid.ActiveRow = null;

            //---
            LoadEditor(true);

            //--- Reset cursor
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// A top-level system row never stays active. Without children it is deselected. With
        /// children, its first child is activated instead, which re-enters this handler with a
        /// band-1 row.
        /// </summary>
        private void SystemGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (!Initialized) return;

            this.ShowWaitCursor();

            if (SystemBand == 0 && SystemGrid.ActiveRow.ChildBands[0].Rows.Count == 0)
            {
                //--- If  there  is  no  micro  note for  the  note module,  don't  let  the user change  to  that  note  module
                SystemGrid.ActiveRow = null;

                //-- Reset cursor
                this.ShowDefaultCursor();
                return;
            }
            else if (SystemBand == 0)
            {
                //--- On a note module, move to its first MicroNote instead
                SystemGrid.ActiveRow.ChildBands[0].Rows[0].Activate();

                //-- Reset cursor
                this.ShowDefaultCursor();
                return;
            }

            //--- Clear the other grid
            CustomGrid.ActiveRow = null;

            //--- Load the right editor
            LoadEditor(false);

            //-- Reset cursor
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Hit-tests the pointer position to find the row under it. Band 0 opens the module menu
        /// and band 1 opens the MicroNote menu.
        /// </summary>
        private void CustomGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var eObj = CustomGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (eObj == null) return;

                var dRow = (UltraGridRow)eObj.GetContext(typeof(UltraGridRow));
                if (dRow != null)
                {
                    if (dRow.Band.Index == 0)
                    {
                        ShowCustomModuleMenu(dRow);
                    }
                    else
                    {
                        ShowMicroNoteMenu(dRow, true);
                    }
                }
            }
        }

        /// <summary>
        /// Module rows with a non-empty CreatedBy get a tooltip on their Description cell naming
        /// the creator.
        /// </summary>
        private void CustomGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0 && e.Row.GString("CreatedBy").Length > 0)
            {
                e.Row.SetCellTooltip("Description", $"Created by {e.Row.GString("CreatedBy")}");
            }
        }

        /// <summary>
        /// Band-0 rows get the system-module menu. A child under a parent module is a referenced
        /// note module and gets the Remove menu. Any other child is a MicroNote.
        /// </summary>
        private void SystemGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var eObj = SystemGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (eObj == null) return;

                var dRow = (UltraGridRow)eObj.GetContext(typeof(UltraGridRow));
                if (dRow != null)
                {
                    if (dRow.Band.Index == 0)
                    {
                        ShowSystemModuleMenu(dRow);
                    }
                    else if (dRow.ParentRow.GIsParent())
                    {
                        ShowRefMenu(dRow);
                    }
                    else
                    {
                        ShowMicroNoteMenu(dRow, false);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the row and all its descendants together.
        /// </summary>
        private void ModuleGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
            {
                e.Row.CollapseAll();
            }
            else
            {
                e.Row.ExpandAll();
            }
        }

        /// <summary>
        /// Extended auto-drag selection on rows and cells is what raises SelectionDrag. Columns and
        /// group-by rows cannot be selected.
        /// </summary>
        private void ModuleGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var l = e.Layout;

            //--- Hierarchical Options
            //-- Selected Cells
            l.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            //--- Selected Columns
            l.Override.SelectTypeCol = SelectType.None;
            //--- Selected Grouped Rows
            l.Override.SelectTypeGroupByRow = SelectType.None;
            //--- Selected (Normal) Rows
            l.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
        }

        /// <summary>
        /// Starts a move drag that carries the grid's selected rows.
        /// </summary>
        private void ModuleGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            var grid = (UltraGrid)sender;
            grid.DoDragDrop(grid.Selected.Rows, DragDropEffects.Move);
        }

        /// <summary>
        /// Scrolls when the pointer is within 20 pixels of either edge. With a grid height of 367,
        /// a pointer at y = 350 exceeds 347 and scrolls one line down.
        /// </summary>
        private void ModuleGrid_DragOver(object sender, DragEventArgs e)
        {
            var grid = (UltraGrid)sender;
            e.Effect = DragDropEffects.Move;

            var pos = grid.PointToClient(new Point(e.X, e.Y));
            if (pos.Y < 20)
            {
                grid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (pos.Y > grid.Height - 20)
            {
                grid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }

        }

        /// <summary>
        /// Only drops onto band-1 rows, found by row or by cell context, give a target index. The
        /// moved row is the grid's active row, and it moves within its parent's children. All
        /// siblings are then renumbered from 1 in display order. For example, moving C to index 0
        /// among A, B, C saves C = 1, A = 2, B = 3. In the designer, only SystemGrid sets
        /// AllowDrop.
        /// </summary>
        private void ModuleGrid_DragDrop(object sender, DragEventArgs e)
        {
            var grid = (UltraGrid)sender;

            var idx = -1;
            var element = grid.DisplayLayout.UIElement.ElementFromPoint(grid.PointToClient(new Point(e.X, e.Y)));
            if (element.GetContext(typeof(UltraGridRow), true) is UltraGridRow row)
            {
                if (row.Band.Index == 1)
                {
                    idx = row.Index;
                }
            }
            else
            {
                var cell = element.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
                
                if (cell != null && cell.Row.Band.Index == 1)
                {
                    idx = cell.Row.Index;
                }
            }

            if (idx == -1) return;

            if (grid.ActiveRow != null && grid.ActiveRow.Band.Index == 1)
            {
                grid.ActiveRow.ParentRow.ChildBands[0].Rows.Move(grid.ActiveRow, idx);

                //---
                var data = new List<IdAndInt>();
                var counter = 0;
                foreach (var r in grid.ActiveRow.ParentRow.ChildBands[0].Rows)
                {
                    counter++;
                    data.Add(new IdAndInt(r.GId(), counter));
                }

                MyLoc.UpdateMicroNoteOrdinals(data);
            }
        }

        /// <summary>
        /// "add" prompts for a name, inserts a custom module with SOAP "S" and appends it straight
        /// to the data source. Activating the last row then loads it through AfterRowActivate.
        /// "shares" opens ViewShares.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            //--- Show a wait cursor in case this takes awhile
            this.ShowWaitCursor();

            if (e.Tool.Key == "add")
            {
                var description = Methods.GetValue("New Custom Note Module", "Please provide a description for the new note module.", "", 50);
                if (description.Trim().Length > 0)
                {
                    var nm = new NoteModule
                    {
                        Description = description,
                        SOAP = "S",
                        Custom = true,
                        User = TheUser.UserLogin,
                        CreatedBy = TheUser.Name
                    };

                    nm.ID = MyLoc.InsertNoteModule(nm);

                    if (nm.ID > 0)
                    {
                        CustomDataSource.Rows.Add(new object[] { nm.ID, nm.Description, nm.SOAP, nm.SharedKey, nm.CreatedBy });
                        // The new row is last because it is appended, not sorted by description as
                        // LoadData does.
                        CustomGrid.Rows[CustomGrid.Rows.Count - 1].Activate();
                    }
                }
            }
            else if (e.Tool.Key == "shares")
            {
                ViewShares();
            }

            //--- Reset cursor
            this.ShowDefaultCursor();
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the toolbar manager and both data sources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two data sources define the column order that LoadData, AddToSystemDataSource and
        /// the add handlers fill by position. Custom modules use ID, Description, SOAP, SharedKey,
        /// CreatedBy, and system modules use ID, Description, SOAP, IsParent. Child bands in both
        /// use ID, Description.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOAP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SharedKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MicroNotes");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MicroNotes", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("MicroNotes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SOAP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SharedKey");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CreatedBy");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOAP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsParent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubModule");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SubModule", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand2 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("SubModule");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SOAP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IsParent");
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ListPanel = new System.Windows.Forms.Panel();
            this.CustomModulePanel = new System.Windows.Forms.Panel();
            this.CustomGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.CustomDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.SystemModulePanel = new System.Windows.Forms.Panel();
            this.SystemGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SystemDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.EditorPanel = new System.Windows.Forms.Panel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            this.ListPanel.SuspendLayout();
            this.CustomModulePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomDataSource)).BeginInit();
            this.SystemModulePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SystemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(894, 25);
            this.ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.StyleSetName = "NewToolbar";
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            this.Tbm.StyleSetName = "NewToolbar";
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ultraToolbar1.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.Tbm.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool2.SharedPropsInternal.Caption = "Add Custom Module";
            this.Tbm.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(894, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.StyleSetName = "NewToolbar";
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(894, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.StyleSetName = "NewToolbar";
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(894, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.StyleSetName = "NewToolbar";
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // ListPanel
            // 
            this.ListPanel.Controls.Add(this.CustomModulePanel);
            this.ListPanel.Controls.Add(this.ultraSplitter2);
            this.ListPanel.Controls.Add(this.SystemModulePanel);
            this.ListPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ListPanel.Location = new System.Drawing.Point(0, 25);
            this.ListPanel.Name = "ListPanel";
            this.ListPanel.Size = new System.Drawing.Size(300, 588);
            this.ListPanel.TabIndex = 0;
            // 
            // CustomModulePanel
            // 
            this.CustomModulePanel.Controls.Add(this.CustomGrid);
            this.CustomModulePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomModulePanel.Location = new System.Drawing.Point(0, 0);
            this.CustomModulePanel.Name = "CustomModulePanel";
            this.CustomModulePanel.Size = new System.Drawing.Size(300, 215);
            this.CustomModulePanel.TabIndex = 0;
            // 
            // CustomGrid
            // 
            this.CustomGrid.DataSource = this.CustomDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.CustomGrid.DisplayLayout.Appearance = appearance1;
            this.CustomGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "MicroNotes";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8});
            this.CustomGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.CustomGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.CustomGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.CustomGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CustomGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.CustomGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CustomGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CustomGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.CustomGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.CustomGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CustomGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.CustomGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.CustomGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.CustomGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.CustomGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.CustomGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.CustomGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.CustomGrid.DisplayLayout.Override.CellPadding = 0;
            this.CustomGrid.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.CheckOnExpand;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.CustomGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.CustomGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.CustomGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.CustomGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.CustomGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.CustomGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CustomGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.CustomGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.CustomGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.CustomGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.CustomGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomGrid.Location = new System.Drawing.Point(0, 0);
            this.CustomGrid.Name = "CustomGrid";
            this.CustomGrid.Size = new System.Drawing.Size(300, 215);
            this.CustomGrid.StyleSetName = "WhiteGrid";
            this.CustomGrid.TabIndex = 0;
            this.CustomGrid.Text = "Custom Modules";
            this.CustomGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ModuleGrid_InitializeLayout);
            this.CustomGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.CustomGrid_InitializeRow);
            this.CustomGrid.AfterRowActivate += new System.EventHandler(this.CustomGrid_AfterRowActivate);
            this.CustomGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ModuleGrid_SelectionDrag);
            this.CustomGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ModuleGrid_DoubleClickRow);
            this.CustomGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ModuleGrid_DragDrop);
            this.CustomGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ModuleGrid_DragOver);
            this.CustomGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomGrid_MouseUp);
            // 
            // CustomDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.CustomDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataColumn3.DataType = typeof(int);
            this.CustomDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter2.Location = new System.Drawing.Point(0, 215);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 100;
            this.ultraSplitter2.Size = new System.Drawing.Size(300, 6);
            this.ultraSplitter2.TabIndex = 3;
            // 
            // SystemModulePanel
            // 
            this.SystemModulePanel.Controls.Add(this.SystemGrid);
            this.SystemModulePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SystemModulePanel.Location = new System.Drawing.Point(0, 221);
            this.SystemModulePanel.Name = "SystemModulePanel";
            this.SystemModulePanel.Size = new System.Drawing.Size(300, 367);
            this.SystemModulePanel.TabIndex = 1;
            this.SystemModulePanel.Resize += new System.EventHandler(this.SystemModulePanel_Resize);
            // 
            // SystemGrid
            // 
            this.SystemGrid.AllowDrop = true;
            this.SystemGrid.DataSource = this.SystemDataSource;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.SystemGrid.DisplayLayout.Appearance = appearance13;
            this.SystemGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand3.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridBand4.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.SystemGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.SystemGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.SystemGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.SystemGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SystemGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.SystemGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SystemGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SystemGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.SystemGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.SystemGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SystemGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.SystemGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.SystemGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.SystemGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.SystemGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SystemGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.SystemGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.SystemGrid.DisplayLayout.Override.CellPadding = 0;
            this.SystemGrid.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.CheckOnExpand;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.SystemGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.SystemGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.SystemGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.SystemGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.SystemGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.SystemGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SystemGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.SystemGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SystemGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SystemGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.SystemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SystemGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SystemGrid.Location = new System.Drawing.Point(0, 0);
            this.SystemGrid.Name = "SystemGrid";
            this.SystemGrid.Size = new System.Drawing.Size(300, 367);
            this.SystemGrid.StyleSetName = "WhiteGrid";
            this.SystemGrid.TabIndex = 1;
            this.SystemGrid.Text = "System Modules";
            this.SystemGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ModuleGrid_InitializeLayout);
            this.SystemGrid.AfterRowActivate += new System.EventHandler(this.SystemGrid_AfterRowActivate);
            this.SystemGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ModuleGrid_SelectionDrag);
            this.SystemGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ModuleGrid_DoubleClickRow);
            this.SystemGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ModuleGrid_DragDrop);
            this.SystemGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ModuleGrid_DragOver);
            this.SystemGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SystemGrid_MouseUp);
            // 
            // SystemDataSource
            // 
            ultraDataColumn8.DataType = typeof(int);
            ultraDataBand2.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9});
            this.SystemDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand2});
            ultraDataColumn10.DataType = typeof(int);
            ultraDataColumn13.DataType = typeof(bool);
            this.SystemDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13});
            // 
            // EditorPanel
            // 
            this.EditorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorPanel.Location = new System.Drawing.Point(306, 25);
            this.EditorPanel.Name = "EditorPanel";
            this.EditorPanel.Size = new System.Drawing.Size(588, 588);
            this.EditorPanel.TabIndex = 2;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new System.Drawing.Point(300, 25);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 0;
            this.ultraSplitter1.Size = new System.Drawing.Size(6, 588);
            this.ultraSplitter1.TabIndex = 3;
            // 
            // NoteModulesSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.EditorPanel);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.ListPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NoteModulesSetupView";
            this.Size = new System.Drawing.Size(894, 613);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            this.ListPanel.ResumeLayout(false);
            this.CustomModulePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CustomGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomDataSource)).EndInit();
            this.SystemModulePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SystemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemDataSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
