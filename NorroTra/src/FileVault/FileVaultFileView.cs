/*
 * Lists the files of one FileVault category, or of one entity in it, and lets the user open, edit,
 * archive or delete the selected one. Initialize must run first: it resolves the category ID and
 * loads the category record that the properties dialog uses. LoadFiles is the one path that
 * fetches the list, using the archived check box and search text as filters; it rebinds the grid
 * and reports a status line. Every change, search or filter toggle ends by calling LoadFiles, so
 * the cached Files list and the grid always match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.FileVault
{
    /// <summary>
    /// The files of one FileVault category, or of one entity (employee, vendor, ...) in it. Lists
    /// them, opens one on double-click, edits the selected file's properties (description, date,
    /// types) in DocumentPropertiesView, and archives or deletes the selected file.
    /// </summary>
    public partial class FileVaultFileView : UserControl, IFileVaultView
    {
        /// <summary>
        /// Raised at the end of every LoadFiles with the folder description and the file count,
        /// including after a failed load.
        /// </summary>
        public event EventHandler<TextEventArgs> OnDisplayStatus;

        private int CategoryID { get; set; }
        public int EntityID { get; private set; }
        public SfCategory Category { get; private set; }
        public string CategoryDesc { get; private set; }
        private List<SfFile> Files { get; set; } = new List<SfFile>();

        public FileVaultFileView()
        {
            InitializeComponent();
            SearchBox.ShowSearchButton();
        }

        public int FileCount => Files.Count;

        private IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// entityID 0 lists the category's own files; showClose adds a button that closes the
        /// form the view stands in on its own.
        /// </summary>
        public void Initialize(string categoryDesc, int entityID = 0, bool showClose = false)
        {
            CategoryDesc = categoryDesc;
            EntityID = entityID;
            // The ID is looked up from the description through the user's location; until
            // Initialize runs, CategoryID is 0.
            CategoryID = TheUser.Location.GetSfCategoryID(categoryDesc);
            using (var bp = new SfBp(TheUser.ConnectionString))
                Category = bp.GetCategory(TheUser.DesktopUserID, TheUser.IsPrimary, CategoryID);
            CloseButton.Visible = showClose;
            LoadFiles();
        }

        public void LoadFiles()
        {
            try
            {
                using (var bp = new SfBp(TheUser.ConnectionString))
                {
                    // A null result becomes an empty list, so FileCount and the grid binding never
                    // see null.
                    Files = bp.SearchFiles(TheUser.DesktopUserID, TheUser.IsPrimary, CategoryID, EntityID, 0, "", ArchivedCheckBox.Checked, false, SearchBox.Text) ?? new List<SfFile>();
                }
            }
            catch (Exception ex)
            {
                // On failure the grid empties and the status reports zero files; the error is only
                // logged.
                Files = new List<SfFile>();
                Methods.LogError("FileVaultFileView.LoadFiles", ex);
            }
            // The grid is bound to a projection of the files, and the cached Files list stays the
            // source for properties and archive state.
            FileGrid.DataSource = Files.Select(x => new { x.ID, x.Description, File = x.OriginalFileName, x.Types, x.FileDate, x.FileSize, x.CreatedBy, x.Archived }).ToList();
            OnDisplayStatus?.Invoke(this, new TextEventArgs(Helpers.FolderDescription(CategoryDesc, FileCount)));
        }

        /// <summary>
        /// 0 stands for no active row, and every handler below treats 0 as nothing selected.
        /// </summary>
        private int SelectedFileID => FileGrid.ActiveRow == null ? 0 : FileGrid.ActiveRow.GId();

        private void OpenButton_Click(object sender, EventArgs e)
        {
            if (SelectedFileID == 0) return;
            this.ShowWaitCursor();
            Methods.DownloadAndViewFileVaultFile(SelectedFileID);
            this.ShowDefaultCursor();
        }

        private void PropertiesButton_Click(object sender, EventArgs e)
        {
            // The file comes from the cached list, so with no selection (ID 0) the handler stops
            // here.
            var file = Files.FirstOrDefault(x => x.ID == SelectedFileID);
            if (file == null) return;
            List<SfDocType> types;
            using (var bp = new SfBp(TheUser.ConnectionString))
                types = bp.GetTypesByCategory(TheUser.DesktopUserID, TheUser.IsPrimary, CategoryID, Category?.TopLevelID ?? CategoryID, false) ?? new List<SfDocType>();
            using (var form = new ControlForm())
            using (var view = new DocumentPropertiesView())
            {
                Methods.InitializeForm(form, view, "File Properties");
                view.Initialize(file.DocPath ?? "", file.OriginalFileName, types.ConvertFileTypes(), "Save");
                view.Description = file.Description;
                view.FileDate = file.FileDate;
                if (!string.IsNullOrEmpty(file.TypeID)) view.LoadTypes(file.TypeID);
                form.ShowDialog();
                // Cancelling the dialog leaves the file untouched and skips the reload.
                if (!view.Continue) return;
                using (var bp = new SfBp(TheUser.ConnectionString))
                    bp.UpdateFile(file.ID, view.Description, view.FileDate?.ToShortDateString() ?? "", view.TypeIDs);
            }
            LoadFiles();
        }

        private void ArchiveButton_Click(object sender, EventArgs e)
        {
            int id = SelectedFileID;
            if (id == 0) return;
            using (var bp = new SfBp(TheUser.ConnectionString))
            {
                // The button toggles archive state from the cached flag; an ID missing from the
                // cache reads false and so archives.
                if (Files.Where(x => x.ID == id).Select(x => x.Archived).FirstOrDefault())
                    bp.UnarchiveFile(TheUser.UserLogin, id);
                else
                    bp.ArchiveFile(TheUser.UserLogin, id);
            }
            LoadFiles();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            int id = SelectedFileID;
            // The confirmation is asked only after a file is known to be selected.
            if (id == 0 || !"Delete the selected file?".GetYesNo("FileVault")) return;
            using (var bp = new SfBp(TheUser.ConnectionString))
                bp.DeleteFile(TheUser.UserLogin, id);
            LoadFiles();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.ParentForm?.Close();
        }

        private void FileGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double-click takes the same path as the Open button, including its no-selection
            // check.
            OpenButton_Click(sender, e);
        }

        private void SearchBox_OnSearch(object sender, TextEventArgs e)
        {
            LoadFiles();
        }

        private void ArchivedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the check box on or off reloads the list with archived files shown or
            // hidden.
            LoadFiles();
        }
    }
}
