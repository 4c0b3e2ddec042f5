/*
 * Shows a category's document types as a flat tree and lets the user pick, add or delete them.
 * Initialize stores the category id, the patient flag and the caller's type list, then LoadTypes
 * rebuilds the tree from that list. Each node's key is the type's Description and its text is its
 * Display. A left click on a type with files raises OnTypeSelected with that key; a right click
 * opens a one-button delete menu. AddType and the delete handler change the database through SfBp
 * and the shared list together, then rebuild the tree. Initialize must run before any click or
 * AddType, since all of these read FileTypes.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Extensions = CydeVo.Extensions;
using ShowExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator;

namespace NorroTra.Modules.FileVault
{
    public class DocumentTypeView : UserControl
    {
        #region member variables

        private Common.PopupMenu PopupMenu;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTree.UltraTree Tree1;

        #endregion

        #region constructors and finalizers

        public DocumentTypeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes designer components; the lazily built PopupMenu is not in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region methods

        /// <summary>
        /// Keeps a reference to the caller's list, so the Add and RemoveAt calls made later also
        /// change the caller's list.
        /// </summary>
        public void Initialize(int categoryId, bool isPatient, List<SfDocType> fileTypes)
        {
            // set local properties
            this.CategoryID = categoryId;
            this.IsPatient = isPatient;
            this.FileTypes = fileTypes;

            // load types
            this.LoadTypes();
        }

        #endregion

        #region properties and indexers

        /// <summary>
        /// Raised with the type's Description, which is also its node key.
        /// </summary>
        public event EventHandler<ZendeTor.TextEventArgs> OnTypeSelected;

        /// <summary>
        /// Read on each use; its connection string opens every SfBp used here.
        /// </summary>
        private ZendeTor.IUserInfo TheUser { get { return Constants.TheUser; } }

        private int CategoryID { get; set; }

        private bool IsPatient { get; set; }

        private List<SfDocType> FileTypes { get; set; }

        #endregion

        #region event handlers

        /// <summary>
        /// Clears the tree's highlight without raising OnTypeSelected.
        /// </summary>
        public void ClearSelection()
        {
            // clear selection

            this.Tree1.ActiveNode = null;
            this.Tree1.SelectedNodes.Clear();

        }//ClearSelection

        /// <summary>
        /// Selection is driven by MouseUp rather than a tree selection event, so one handler can
        /// tell right from left clicks.
        /// </summary>
        private void Tree1_MouseUp(object sender, MouseEventArgs e)
        {
            // element selected
            var uIElement = this.Tree1.UIElement.ElementFromPoint(e.Location);
            // Clicks on empty tree space find no element and do nothing.
            if (uIElement == null)
                return;

            // get element under mouse
            var node = (UltraTreeNode)uIElement.GetContext(typeof(UltraTreeNode));
            if (node == null) return;

            // show menu
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right click only opens the menu and never selects the type.
                this.ShowMenu(node.Key, node.Text);
                return;
            }

            // activate view
            this.ShowWaitCursor();

            // The early returns are inside the try, so the finally block still restores the
            // cursor.
            try
            {
                // get matching types
                var list = this.FileTypes.Where(x => x.Description == node.Key);
                // Only the first type matching the key is checked; a type with FileCount 0 raises
                // no event.
                if (!list.Any()) return;

                // check count
                if (list.First().FileCount == 0) return;

                // notify caller
                this.OnTypeSelected?.Invoke(this, new ZendeTor.TextEventArgs(node.Key));

            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "DocumentTypeView.Activate");
            }
            finally
            {
                this.ShowDefaultCursor();
            }
        }//Tree1_MouseUp

        /// <summary>
        /// HandlePopupMenuToolClick catches its own database errors, so the cursor is normally
        /// restored.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // menu item selected

            // show activity
            this.ShowWaitCursor();

            // handle selection
            this.HandlePopupMenuToolClick(e.Tool.Key);

            // restore cursor
            this.ShowDefaultCursor();

        }//PopupMenu_ToolClick

        #endregion

        #region utilities

        /// <summary>
        /// Adds a type typed by the user, at most 50 characters, to this category.
        /// </summary>
        public void AddType()
        {
            // add new type

            // prompt
            string newType = Methods.GetValue("Add Document Type", "Please enter the new document type", "", 50);
            // Blank or whitespace-only input cancels the add.
            if (newType.Trim().Length == 0) return;
            // Duplicates are matched case-insensitively, so "Lab" is refused when "LAB" exists.
            if (this.FileTypes.Any(x => string.Equals(x.Description, newType, StringComparison.OrdinalIgnoreCase))) return;

            try
            {
                // update disk
                using (var bp = new SfBp(this.TheUser.ConnectionString))
                {
                    // Only a positive returned id adds the type to the list; the tree is rebuilt
                    // either way.
                    var id = bp.InsertType(this.CategoryID, newType);
                    if (id > 0)
                    {
                        // update list
                        this.FileTypes.Add(new SfDocType()
                        {
                            Description = newType,
                            Display = $"{newType} (0)",
                            FileCount = 0,
                            TypeIDs = id.ToString()
                        });
                    }

                }//using

                // redraw list
                this.LoadTypes();
            }
            catch (Exception e)
            {
                Methods.LogError("DocumentTypeView.AddType", e);
            }

        }//AddType

        /// <summary>
        /// Rebuilds every node in Description order; when key matches a Description, that node is
        /// selected and OnTypeSelected is raised for it.
        /// </summary>
        private void LoadTypes(string key = "")
        {
            // clear the tree
            this.Tree1.Nodes.Clear();

            UltraTreeNode ultraTreeNodeToBeSelected = null;
            foreach (var fileType in this.FileTypes.OrderBy(x => x.Description))
            {
                // add node and select as necessary
                var indexAdded = this.Tree1.Nodes.Add(new UltraTreeNode(fileType.Description, fileType.Display));
                // The node is looked up by key, which is its Description, to turn off its
                // expansion indicator.
                this.Tree1.Nodes[fileType.Description].Override.ShowExpansionIndicator = ShowExpansionIndicator.Never;
                if (fileType.Description == key)
                    ultraTreeNodeToBeSelected = this.Tree1.Nodes[indexAdded];
            }

            // final selection
            if (ultraTreeNodeToBeSelected != null)
            {
                ultraTreeNodeToBeSelected.Selected = true;
                this.OnTypeSelected?.Invoke(this, new ZendeTor.TextEventArgs(ultraTreeNodeToBeSelected.Key));
            }
        }//LoadTypes

        /// <summary>
        /// Stores the clicked node's key and text on the menu, so the click handler can later read
        /// which type to act on.
        /// </summary>
        private void ShowMenu(string Key, string Description)
        {
            // show menu options

            // no menu for photos
            if (this.IsPatient && Key == "Photo") return;

            // minimally initialize the popup menu
            if (this.PopupMenu == null)
            {
                // The menu is built once, on the first right click, and then reused.
                this.PopupMenu = new Common.PopupMenu();
                this.PopupMenu.Initialize("", this.Font);
                this.PopupMenu.ToolClick += this.PopupMenu_ToolClick;

                // add buttons
                this.PopupMenu.AddButton("delete", "Delete", NorroTra.Properties.Resources.trash_alt);
            }

            // menu properties
            this.PopupMenu.Key = Key;
            this.PopupMenu.Description = Description;

            // show it
            this.PopupMenu.ShowMenu(this);

        }//ShowMenu

        /// <summary>
        /// Delete removes every list entry whose Description matches the menu's key, then reloads
        /// and selects a neighbouring type.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            // popup menu item clicked

            // delete type
            if (key == "delete")
            {
                // Declining the prompt leaves the database and the list unchanged.
                if (!Methods.GetYesNo($"Are you certain you want to delete the document type '{this.PopupMenu.Key}'?", "Delete Document Type", false)) return;

                // initialize new selection
                var newKey = "";

                // Errors are logged, not shown; entries already processed before an error stay
                // deleted.
                try
                {
                    // update disk
                    using (var bp = new SfBp(this.TheUser.ConnectionString))
                    {
                        // check each entry
                        for (var i = this.FileTypes.Count - 1; i >= 0; i--)
                        {
                            // Walking backward keeps RemoveAt from shifting entries not yet
                            // visited. newKey takes the first non-matching entry met on this walk.
                            // For the list order [A, B, C], deleting B gives newKey C, and
                            // deleting C gives newKey B.
                            if (this.FileTypes[i].Description == this.PopupMenu.Key)
                            {
                                // disable on disk and remove from list
                                foreach (var typeId in CydeVo.Extensions.RemoveCommas(this.FileTypes[i].TypeIDs, false))
                                    bp.DeleteType(Convert.ToInt32(typeId));
                                // TypeIDs may hold several comma-separated ids; every id is
                                // deleted before the entry is removed.
                                this.FileTypes.RemoveAt(i);
                            }
                            else
                                if (newKey.Length == 0) newKey = this.FileTypes[i].Description;

                        }//for
                    }//using


                    // re-load
                    this.LoadTypes(newKey);
                }
                catch (Exception e)
                {
                    Methods.LogError("DocumentTypeView.Delete", e);
                }
            }

        }//HandlePopupMenuToolClick

        #endregion

        #region component designer generated code

        /// <summary>
        /// Only the tree's MouseUp is wired here; PopupMenu is created later, in ShowMenu.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(this.Tree1)).BeginInit();
            this.SuspendLayout();
            // 
            // Tree1
            // 
            this.Tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree1.Location = new System.Drawing.Point(0, 0);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(246, 464);
            this.Tree1.TabIndex = 1;
            this.Tree1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Tree1_MouseUp);
            // 
            // DocumentTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tree1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DocumentTypeView";
            this.Size = new System.Drawing.Size(246, 464);
            ((System.ComponentModel.ISupportInitialize)(this.Tree1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }//class
}
