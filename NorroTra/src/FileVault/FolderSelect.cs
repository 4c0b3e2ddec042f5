/*
 * Lets a user pick one folder from a flat list of SfFolder records shown as a tree, and reports
 * the choice through read-only properties after the host form closes. Initialize fills the tree in
 * one of two modes. Entity mode, through AddEntityNode, links children by DefaultParentID and
 * ParentID. Plain mode, through AddNode, links them by ParentID alone. Both recurse depth-first
 * and store in each node key the ids needed later, which activating a node parses back into the id
 * properties and DocPath before enabling Continue.
 */
namespace NorroTra.Modules.FileVault
{
    using Infragistics.Win.UltraWinTree;
    using CydeVo;
    using CydeVo.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public class FolderSelect : UserControl
    {
        #region Constructors

        public FolderSelect()
        {
            // InitializeComponent must run first, because it creates SaveButton and wires the tree
            // and button events.
            InitializeComponent();

            // Disable the continue button until a tree node has been clicked
            this.SaveButton.Enabled = false;
        }

        #endregion

        /// <summary>
        /// Clears and rebuilds the tree, so it can be called again with a new folder list.
        /// </summary>
        public void Initialize(string prompt, bool entityBased, string rootDescription, List<SfFolder> folders, int expand, int exclude)
        {
            this.PromptLabel.Text = prompt;
            this.EntityBased = entityBased;
            this.Folders = folders;
            // Exclude is kept on the instance because AddNode reads it from there, while
            // AddEntityNode receives it as a parameter.
            this.Exclude = exclude;

            // The chosen ids and path are reset so nothing from an earlier call survives a
            // rebuild; Saved is not reset here.
            this.DefaultEntityTreeID = 0;
            this.EntityTreeID = 0;
            this.CategoryID = 0;
            this.DocPath = null;
            this.SaveButton.Enabled = false;

            this.Tree1.Nodes.Clear();

            if (entityBased)
            {
                // The root stands for no folder; Tree1_AfterActivate recognises it by this key.
                var rootNode = this.Tree1.Nodes.Add("0", rootDescription);

                rootNode.Expanded = true;

                // Passing 0 for both ids makes the first level the folders with DefaultParentID 0
                // plus those with ParentID 0.
                this.AddEntityNode(rootNode, 0, 0, expand, exclude);
            }
            else
            {
                // The query is deferred, so Any, Count and First each run it again over Folders.
                var source = this.Folders.Where(x => x.ParentID == 0 && x.ID != exclude);

                // Plain mode needs exactly one top-level folder that is not excluded; with none or
                // several, the tree stays empty and nothing can be chosen.
                if (!source.Any() || source.Count() > 1)
                    return;

                var rootNode = this.Tree1.Nodes.Add("0", rootDescription);

                rootNode.Expanded = true;

                // The single top-level folder gets no node of its own: its children hang directly
                // under the root, which shows rootDescription. Example: folder 5 with ParentID 0
                // and folders 8 and 9 with ParentID 5 give root, then 8 and 9.
                this.AddNode(rootNode, source.First().ID, expand);
            }
        }

        private void AddEntityNode(UltraTreeNode node, int defaultParentId, int parentId, int expand, int exclude)
        {
            var list = new List<SfFolder>();

            // Children are matched on DefaultParentID and on ParentID; a value below zero skips
            // that match.
            if (defaultParentId > -1)
                list.AddRange(
                    this.Folders.Where(x => x.DefaultParentID == defaultParentId && x.ID != exclude));

            if (parentId > -1)
                list.AddRange(this.Folders.Where(x => x.ParentID == parentId && x.ID != exclude));

            // Entity nodes are sorted by description; plain mode keeps the list order.
            foreach (var folder in list.OrderBy(x => x.Description))
            {
                // Example key: a folder with ID 7 and DefaultEntityTreeID 3 is keyed "3|7". Add
                // returns the new node's index, which the next lines use to reach it.
                var index = node.Nodes.Add(
                    new UltraTreeNode(this.EntityBased ? $"{folder.DefaultEntityTreeID}|{folder.ID}" : folder.ID.ToString(),
                        Helpers.FolderDescription(folder.Description, folder.FileCount)));

                // Only the folder whose ID equals expand is opened.
                node.Nodes[index].Expanded = folder.ID == expand;

                // For folder 7 with DefaultEntityTreeID 3, the children are folders with
                // DefaultParentID 3 plus those with ParentID 7. With DefaultEntityTreeID 0 the -1
                // limits them to ParentID 7.
                this.AddEntityNode(node.Nodes[index], folder.DefaultEntityTreeID == 0 ? -1 : folder.DefaultEntityTreeID, folder.ID, expand, exclude);
            }
        }

        /// <summary>
        /// Keys are the folder ID alone, so Tree1_AfterActivate can convert them directly. A
        /// negative Exclude makes the filter false for every folder, so nothing is added.
        /// </summary>
        private void AddNode(UltraTreeNode node, int parentId, int expand)
        {
            // An Exclude of 0 excludes nothing. An excluded folder's children are never reached,
            // so its whole branch is left out.
            foreach (var folder in this.Folders.Where(x => (this.Exclude == 0 || (this.Exclude > 0 && x.ID != this.Exclude)) && x.ParentID == parentId))
            {
                var index = node.Nodes.Add(new UltraTreeNode(folder.ID.ToString(), Helpers.FolderDescription(folder.Description, folder.FileCount)));

                node.Nodes[index].Expanded = folder.ID == expand;

                this.AddNode(node.Nodes[index], folder.ID, expand);
            }
        }

        #region Properties

        /// <summary>
        /// Set to true only by Continue and to false only by Cancel.
        /// </summary>
        public bool Saved { get; private set; }

        /// <summary>
        /// Filled only in plain mode, from the activated node's key.
        /// </summary>
        public int CategoryID { get; private set; }

        /// <summary>
        /// Entity mode: the folder id taken from part 1 of the node key.
        /// </summary>
        public int EntityTreeID { get; private set; }

        /// <summary>
        /// Entity mode: taken from part 0 of the node key.
        /// </summary>
        public int DefaultEntityTreeID { get; private set; }

        /// <summary>
        /// Set from Helpers.GetPath when a folder node is activated; Initialize sets it to null.
        /// </summary>
        public string DocPath { get; private set; }

        private bool EntityBased { get; set; }

        private List<SfFolder> Folders { get; set; }

        private int Exclude { get; set; }

        #endregion

        #region EventHandlers

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            this.Saved = true;

            // Callers read Saved after the host form closes; the control must sit on a form.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Cancel clears Saved even if a folder was chosen, so the caller treats the dialog as
        /// dismissed.
        /// </summary>
        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.Saved = false;

            this.ParentForm.Close();
        }

        private void Tree1_AfterActivate(object sender, NodeEventArgs e)
        {
            // With no node there is nothing to read, and the earlier selection stays as it was.
            if (e.TreeNode == null)
                return;

            // The root node is keyed "0" and is not a folder, so choosing it clears the ids and
            // disables Continue again.
            if (e.TreeNode.Key == "0")
            {
                this.DefaultEntityTreeID = 0;

                this.EntityTreeID = 0;

                this.CategoryID = 0;

                this.SaveButton.Enabled = false;

                return;
            }
            else if (this.EntityBased)
            {
                // Entity keys are built as "DefaultEntityTreeID|ID" when the tree is filled, so
                // part 0 is the default entity tree id and part 1 the folder id.
                this.DefaultEntityTreeID = Convert.ToInt32(e.TreeNode.Key.RemovePipes()[0]);

                this.EntityTreeID = Convert.ToInt32(e.TreeNode.Key.RemovePipes()[1]);

                this.DocPath = Helpers.GetPath(this.Folders, this.DefaultEntityTreeID, this.EntityTreeID);
            }
            else
            {
                // A plain key is the folder id alone; for example "8" gives CategoryID 8.
                this.CategoryID = Convert.ToInt32(e.TreeNode.Key);

                this.DocPath = Helpers.GetPath(this.Folders, this.CategoryID);
            }

            // Reached only for folder nodes, so Continue is enabled only while a real folder is
            // active.
            this.SaveButton.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container, if there is one, before the base control
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its node keys carry the ids read back on activation; AfterActivate is wired in
        /// InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree Tree1;
        private System.Windows.Forms.Panel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        /// <summary>
        /// Shown as Continue; it stays disabled until a folder node is activated.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraLabel PromptLabel;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.Tree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Tree1)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tree1
            // 
            this.Tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree1.Location = new System.Drawing.Point(0, 71);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(386, 400);
            this.Tree1.TabIndex = 1;
            this.Tree1.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.Tree1_AfterActivate);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.CancelledButton);
            this.ButtonPanel.Controls.Add(this.SaveButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 471);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(386, 48);
            this.ButtonPanel.TabIndex = 2;
            // 
            // CancelledButton
            // 
            this.CancelledButton.Location = new System.Drawing.Point(217, 9);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(80, 29);
            this.CancelledButton.TabIndex = 6;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(303, 9);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(80, 29);
            this.SaveButton.TabIndex = 5;
            this.SaveButton.Text = "Continue";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // PromptLabel
            // 
            appearance1.TextVAlignAsString = "Bottom";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(386, 71);
            this.PromptLabel.TabIndex = 3;
            this.PromptLabel.Text = "[Prompt]";
            // 
            // FolderSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tree1);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.ButtonPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FolderSelect";
            this.Size = new System.Drawing.Size(386, 519);
            ((System.ComponentModel.ISupportInitialize)(this.Tree1)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
