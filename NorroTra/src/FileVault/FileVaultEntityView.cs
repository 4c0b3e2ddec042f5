/*
 * Shows the entities of one category in a grid on the left and the files of the active entity in a
 * panel on the right. Initialize must run first: it resolves the category ID from its description
 * and fills the grid from the database. Activating a row replaces the file view with a new one for
 * that entity, whose status messages are relayed through OnDisplayStatus. Right-clicking a row
 * opens an edit/delete menu, and the add button opens the same modal dialog as edit; its save
 * handler writes to the database, then either reloads the list or patches the row in place. The
 * search box filters the grid rows by contained text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using CydeVo;

namespace NorroTra.Modules.FileVault
{
    public partial class FileVaultEntityView : UserControl
    {
        /// <summary>
        /// Relays status messages from the current file view, since each new file view is hooked to
        /// FileView_OnDisplayStatus.
        /// </summary>
        public event EventHandler<TextEventArgs> OnDisplayStatus;

        /// <summary>
        /// Stays null until a row is first activated; after that it is disposed and rebuilt on
        /// every activation.
        /// </summary>
        private FileVaultFileView FileView = null;
        /// <summary>
        /// Built lazily on the first right-click and reused afterwards; its ID records which row
        /// the menu was opened for.
        /// </summary>
        private Common.PopupMenu GridPopupMenu = null;
        /// <summary>
        /// Set only by Initialize, and every database call here is scoped by it, so calls made
        /// before Initialize would pass the default 0.
        /// </summary>
        private int CategoryID { get; set; }
        public string CategoryDesc { get; private set; }

        public FileVaultEntityView()
        {
            InitializeComponent();
            SearchBox.ShowSearchButton();
            SearchBox.AllowClearAutoDisplay = DefaultableBoolean.False;
        }

        /// <summary>
        /// Rows are cleared before loading, so calling this again does not duplicate entries.
        /// Failures are only logged, which leaves the grid empty or partly filled with no message
        /// to the user.
        /// </summary>
        public void Initialize(string categoryDesc)
        {
            this.CategoryDesc = categoryDesc;
            this.CategoryID = TheUser.Location.GetSfCategoryID(categoryDesc);

            try
            {
                ListDataSource.Rows.Clear();
                using (SfBp oConnection = new SfBp(TheUser.ConnectionString))
                {
                    foreach (CydeVo.Model.SfEntity oEntity in oConnection.GetEntityList(this.CategoryID))
                    {
                        ListDataSource.Rows.Add(new object[] { oEntity.ID, oEntity.Description, oEntity.Notes });
                    }
                }
            }
            catch (Exception oEx)
            {
                Methods.LogError("FileVaultEntityView.Initialize.LoadEntityList", oEx);
            }
        }

        private ZendeTor.IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// Returns 0 when no row is active, the same value EditEntity and EntityView_OnSave treat
        /// as a new entity.
        /// </summary>
        public int EntityID => (this.ListGrid.ActiveRow == null) ? 0 : this.ListGrid.ActiveRow.GId();

        /// <summary>
        /// An id of 0 means keep the current selection. Its id is read before the rows are cleared,
        /// because clearing drops the active row. For example, with row 7 active, LoadList()
        /// reloads the list and reactivates row 7. After an insert, LoadList(12) selects the new
        /// row 12.
        /// </summary>
        public void LoadList(int id = 0)
        {
            try
            {
                if ((id == 0) && (this.ListGrid.ActiveRow != null)) id = this.ListGrid.ActiveRow.GId();

                this.ListDataSource.Rows.Clear();
                using (SfBp oConnection = new SfBp(TheUser.ConnectionString))
                {
                    foreach (CydeVo.Model.SfEntity oEntity in oConnection.GetEntityList(this.CategoryID))
                    {
                        ListDataSource.Rows.Add(new object[] { oEntity.ID, oEntity.Description, oEntity.Notes });
                    }
                }

                if (id > 0)
                {
                    // Activating the matching row raises AfterRowActivate, which rebuilds the file
                    // view for that entity.
                    foreach (UltraGridRow dRow in this.ListGrid.Rows)
                    {
                        if (dRow.GId() == id) dRow.Activate();
                    }
                }
            }
            catch (Exception oEx)
            {
                Methods.LogError("FileVaultEntityView.Initialize.LoadEntityList", oEx);
            }
        }

        /// <summary>
        /// The menu items are added only once. The ID is set on every call, so ToolClick acts on
        /// the right-clicked row even when another row is active.
        /// </summary>
        void ShowGridMenu(UltraGridRow dRow)
        {
            if (this.GridPopupMenu == null)
            {
                this.GridPopupMenu = new Common.PopupMenu();
                this.GridPopupMenu.Initialize(string.Empty, this.Font);
                this.GridPopupMenu.ToolClick += (sender, e) => PopupMenu_ToolClick(sender, e);

                this.GridPopupMenu.AddButton("edit", $"Edit {this.CategoryDesc}", Properties.Resources.edit);
                this.GridPopupMenu.AddButton("delete", "Delete", Properties.Resources.trash_alt);
            }

            this.GridPopupMenu.ID = dRow.GId();
            this.GridPopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        /// <summary>
        /// An id of 0 opens an empty dialog for a new entity. Otherwise the fields are taken from
        /// the grid row with that id instead of being read from the database. The form and the view
        /// are both disposed once the modal dialog closes.
        /// </summary>
        void EditEntity(int id)
        {
            using (ControlForm oParent = new ControlForm())
            {
                using (EntityView oView = new EntityView())
                {
                    Methods.InitializeForm(oParent, oView, $"{((id == 0) ? "New" : "Edit")} {this.CategoryDesc}");

                    if (id == 0)
                    {
                        oView.Initialize(0, string.Empty, string.Empty);
                    }
                    else
                    {
                        foreach (UltraGridRow dRow in this.ListGrid.Rows)
                        {
                            if (dRow.GId() == id)
                            {
                                oView.Initialize(id, dRow.GDescription(), dRow.GString("Notes"));
                                break;
                            }
                        }
                    }

                    // The save handler is attached before ShowDialog, because ShowDialog blocks
                    // until the dialog closes.
                    oView.OnSave += EntityView_OnSave;
                    oParent.ShowDialog();
                }
            }
        }

        void DeleteEntity(int id)
        {
            // FileCount comes from the file view of the active row. That view is built on row
            // activation, so the row being deleted is activated first if it is not active.
            if (this.EntityID != id)
            {
                foreach (UltraGridRow dRow in this.ListGrid.Rows)
                {
                    if (dRow.GId() == id)
                    {
                        dRow.Activate();
                        break;
                    }
                }
            }

            // A null file view or a count of 0 falls through to the plain confirmation. Otherwise
            // the wording depends on whether exactly one file or several files are attached.
            if ((this.FileView != null) && (this.FileView.FileCount > 0))
            {
                string sMessage;
                if (this.FileView.FileCount == 1)
                {
                    sMessage = $"This {this.CategoryDesc.ToLower()} has a file attached.  The file will be deleted when the {this.CategoryDesc.ToLower()} is deleted.  Do you want to continue?";
                }
                else
                {
                    sMessage = $"This {this.CategoryDesc.ToLower()} has {this.FileView.FileCount} files attached.  The files will be deleted when the {this.CategoryDesc.ToLower()} is deleted.  Do you want to continue?";
                }

                // Declining returns before anything in the database or the grid is changed.
                if (!Methods.GetYesNo(sMessage, $"Delete {this.CategoryDesc}", false))
                {
                    return;
                }
            }
            else
            {
                if (!Methods.GetYesNo($"Are you certain you want to delete this {this.CategoryDesc.ToLower()}?", $"Delete {this.CategoryDesc}", false))
                {
                    return;
                }
            }

            try
            {
                // The database delete runs first. If it throws, control jumps to the catch and the
                // grid row stays in place.
                using (SfBp oConnection = new SfBp(TheUser.ConnectionString))
                {
                    oConnection.DeleteEntity(this.CategoryID, id);
                }

                foreach (UltraGridRow dRow in this.ListGrid.Rows)
                {
                    if (dRow.GId() == id)
                    {
                        // Passing false deletes the row without the grid's own confirmation
                        // prompt, since the user has already confirmed above.
                        dRow.Delete(false);
                        break;
                    }
                }
            }
            catch (Exception oEx)
            {
                Methods.DisplayEx(oEx, "FileVaultEntityView.DeleteEntity");
            }
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Notes is a hidden column, so its text appears only as the tooltip on the Description
            // cell.
            e.Row.Cells["Description"].ToolTipText = e.Row.GString("Notes");
        }

        private void ListGrid_AfterRowActivate(object sender, System.EventArgs e)
        {
            this.ShowWaitCursor();

            // The old view is disposed before the new one is added, so ViewPanel holds only the
            // view for the active row.
            if (this.FileView != null)
            {
                if (!this.FileView.IsDisposed) this.FileView.Dispose();
                this.FileView = null;
            }

            this.FileView = new FileVaultFileView();
            this.FileView.OnDisplayStatus += FileView_OnDisplayStatus;
            // By this point EntityID already returns the newly activated row, so the new view
            // loads that entity's files.
            this.FileView.Initialize(this.CategoryDesc, this.EntityID, false);

            this.ViewPanel.Controls.Add(this.FileView);
            this.FileView.Dock = System.Windows.Forms.DockStyle.Fill;

            this.ShowDefaultCursor();
        }

        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right) return;

            UltraGrid oGrid = this.ListGrid;
            // Hit-tests the mouse point. GetContext yields null over headers or empty grid space,
            // so the menu only opens over a row.
            UltraGridRow dRow = (UltraGridRow)oGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
            if (dRow != null) ShowGridMenu(dRow);
        }

        private void SearchBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(this.ListGrid, e.Value, FilterComparisionOperator.Contains, false);
        }

        private void FileView_OnDisplayStatus(object sender, TextEventArgs e)
        {
            if (this.OnDisplayStatus != null) this.OnDisplayStatus(sender, e);
        }

        private void AddButton_Click(object sender, System.EventArgs e)
        {
            this.ShowWaitCursor();
            EditEntity(0);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// An ID of 0 marks a new entity. It is inserted, and the list is reloaded with the
        /// returned ID so the new row becomes active. An existing entity is updated in the database
        /// and its cells are patched in place. This avoids a reload, so the current selection and
        /// file view stay as they are. Update commits the edited cells to the row.
        /// </summary>
        private void EntityView_OnSave(object sender, EventArgs e)
        {
            try
            {
                EntityView oView = (EntityView)sender;
                using (SfBp oConnection = new SfBp(TheUser.ConnectionString))
                {
                    if (oView.ID == 0)
                    {
                        int iNewID = oConnection.InsertEntity(this.CategoryID, oView.Description, oView.Notes);
                        if (iNewID > 0) LoadList(iNewID);
                    }
                    else
                    {
                        oConnection.UpdateEntity(this.CategoryID, oView.ID, oView.Description, oView.Notes);

                        foreach (UltraGridRow dRow in this.ListGrid.Rows)
                        {
                            if (dRow.GId() == oView.ID)
                            {
                                dRow.Cells["Description"].Value = oView.Description;
                                dRow.Cells["Notes"].Value = oView.Notes;
                                dRow.Update();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception oEx)
            {
                Methods.DisplayEx(oEx, "FileVaultEntityView.EntityView_OnSave");
            }
        }

        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            // These keys must match the keys given to AddButton in ShowGridMenu. Any other key
            // does nothing apart from the cursor change.
            switch (e.Tool.Key)
            {
                case "edit":
                    this.EditEntity(this.GridPopupMenu.ID);
                    break;
                case "delete":
                    this.DeleteEntity(this.GridPopupMenu.ID);
                    break;
            }

            this.ShowDefaultCursor();
        }
    }
}
