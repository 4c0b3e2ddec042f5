/*
 * A setup panel that lists the marketing categories of the user's location in a grid, with code
 * and description editors beside it. Activating a row fires LoadRec, which copies the record into
 * the editors. Leaving either editor writes its text back into the active row and calls
 * UpdateFields. UpdateFields updates a saved category, or, for the placeholder row with ID 0,
 * verifies and inserts it and then reloads the grid positioned on the new ID. The add button
 * appends one yellow placeholder row and switches to add mode, where only cancel is visible.
 * Closing the parent form also flushes edits through UpdateFields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using CydeVo;

namespace NorroTra.Modules.Setup
{
    public partial class MarketingCatSetupView : UserControl, ISetupView
    {
        // Private fields
        private readonly ButtonTool cancel_button;
        private readonly ButtonTool add_button;
        private readonly ButtonTool del_button;

        // Public constructor
        public MarketingCatSetupView()
        {
            // Designer call
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain, 0);
            cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Properties.Resources.times);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Patient Category", Properties.Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Properties.Resources.trash_alt);
            // Cancel starts hidden; AddMode later shows it in place of add and delete while a
            // placeholder row is being edited.
            cancel_button.SharedProps.Visible = false;
            searchBox1.ShowSearchButton();
        }

        // Public methods
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            // Initialize must run before the panel is used: it subscribes the closing handler and
            // fills the grid.
            parentForm.FormClosing += ParentForm_FormClosing;
            // Only the button caption is customised; Verify and the message boxes still say
            // "patient category".
            if (TheUser.Location.PatientDesc.Length>0) add_button.SharedProps.Caption = $"Add {TheUser.Location.PatientDesc} Category";
            LoadData ();
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateFields();
        }

        // Public properties
        public string Key { get; private set; }

        // Private properties
        private IUserInfo TheUser => Constants.TheUser;
        private string Code
        {
            // The getter falls back to "" when no row is active, but the setter assumes an active
            // row, so callers check ActiveRow first.
            get => (ListGrid.ActiveRow != null) ? ListGrid.ActiveRow.GCode() : "";
            set => ListGrid.ActiveRow.Cells["Code"].Value = value;
        }
        private string Description
        {
            get => (ListGrid.ActiveRow != null) ? ListGrid.ActiveRow.GDescription() : "";
            set { ListGrid.ActiveRow.Cells["Description"].Value = value; }
        }
        private int ID
        {
            // 0 means either no active row or the unsaved placeholder row; UpdateFields and GetRec
            // treat both as the add case.
            get => (ListGrid.ActiveRow != null) ? ListGrid.ActiveRow.GId() : 0;
        }
        /// <summary>
        /// Remembers the last activated saved row, so a reload without an explicit id lands back on
        /// it.
        /// </summary>
        private int LastID { get; set; }
        /// <summary>
        /// Holds the placeholder record so GetRec can return it while the placeholder row is
        /// active.
        /// </summary>
        private IdAndDesc NewRec { get; set; }

        // Private methods
        private void AddRow (IdAndDesc r)
        {
            GridDataSource.Rows.Add(new object[] { r.ID, r.Code, r.Description });
        }

        private void LoadData(int id = -1)
        {
            // Clearing the rows also removes any placeholder row, so a reload leaves add mode's
            // row behind.
            GridDataSource.Rows.Clear();
            foreach (IdAndDesc p in TheUser.Location.GetMarketingCats())
            {
                AddRow (p);
            }
            // Position to new
            if (id > 0)
            {
                // Activating a row fires AfterRowActivate and so LoadRec; for example, if an
                // insert returns 7, row 7 is activated and its data loads into the editors.
                foreach (UltraGridRow r in ListGrid.Rows)
                {
                    if (r.GId() == id)
                    {
                        r.Activate();
                        return;
                    }
                }
            }
            // Position to last added
            if (LastID > 0)
            {
                foreach (UltraGridRow r in ListGrid.Rows)
                {
                    if (r.GId() == LastID)
                    {
                        r.Activate();
                        return;
                    }
                }
            }
        }
        private bool Verify()
        {
            if (ListGrid.ActiveRow == null) return false;
            // The placeholder texts count as empty, so an untouched new row is never inserted.
            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>") return false;
            if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Patient Category>") return false;
            // The duplicate check ignores case: "abc" matches an existing "ABC". Code reads the
            // active row, which the Leave handlers have already set from CodeEditor.
            if ((from x in TheUser.Location.GetMarketingCats() where x.Code.ToLower() == Code.ToLower() select x).Any())
            {
               Methods.DisplayMsg(string.Format("'{0}' already exists as a patient category code.", Code), "Add Patient Category");
                return false;
            }
            return true;
        }
        private void AddMode (bool value)
        {
            cancel_button.SharedProps.Visible = value;
            add_button.SharedProps.Visible = del_button.SharedProps.Visible = !value;
        }
        private void UpdateFields ()
        {
            if (ID == 0)
            {
                // Insertion only happens once both fields pass Verify; until then the placeholder
                // stays and each Leave retries.
                if (Verify()) LoadData (TheUser.Location.InsertMarketingCat(CodeEditor.Text, DescriptionEditor.Text));
                return;
            }
            TheUser.Location.UpdateMarketingCat(ID, CodeEditor.Text, DescriptionEditor.Text);
        }
        private IdAndDesc GetRec ()
        {
            if (ID == 0) return NewRec;
            var x = from p in TheUser.Location.GetMarketingCats() where p.ID == ID select p;
            if (x.Any()) return x.First();
            return null;
        }
        private void LoadRec ()
        {
            IdAndDesc r = GetRec();
            if (r == null) return;
            CodeEditor.Text = r.Code;
            DescriptionEditor.Text = r.Description;

            // Only saved rows update LastID and leave add mode; the placeholder row keeps cancel
            // visible.
            if (ID > 0)
            {
                LastID = ID;
                AddMode(false);
                return;
            }
            AddMode(true);
        }
        private void Delete ()
        {
            if (!Methods.GetYesNo( $"Are you certain you want to delete '{Description}'?", "Delete Patient Category")) return;
            try
            {
                TheUser.Location.DeleteMarketingCat(ID);
                LoadData ();

            }
            catch (Exception e)
            {
                Methods.DisplayMsg(e.Message, "Delete Patient Category");
            }
        }
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":
                    // The row is removed without a prompt. Cancel is only visible in add mode,
                    // when the active row is expected to be the placeholder.
                    ListGrid.ActiveRow.Delete(false);
                    AddMode(false);
                    LoadData ();
                    break;

                case "add":
                    // If a placeholder row already exists, it is reactivated instead of adding a
                    // second one.
                    foreach (UltraGridRow r in ListGrid.Rows)
                    {
                        if (r.GId() == 0)
                        {
                            r.Activate();
                            return;
                        }
                    }
                    NewRec = new IdAndDesc (0, "<New>", "<New Patient Category>");
                    AddRow(NewRec);
                    // AddRow appends, so the new placeholder is the last row in the collection.
                    ListGrid.Rows[ListGrid.Rows.Count-1].Activate();
                    AddMode(true);
                    break;

                case "delete":
                    Delete();
                    break;
            }
        }
        
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void searchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(ListGrid, e.Value);
        }

        private void searchBox1_OnClear(object sender, EventArgs e)
        {
            Ultra.FilterGrid(ListGrid, "");
        }
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadRec();
        }

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout l = e.Layout;
            l.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            l.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GId() == 0)
            {
                // Placeholder rows are shown in yellow to set them apart from saved categories.
                e.Row.CellAppearance.BackColor = Color.Yellow;
            }
        }     
        
        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow != null)
            {
                Code = CodeEditor.Text;
                // UpdateData commits the cell edit to the data source before UpdateFields reads
                // the values.
                ListGrid.UpdateData();
            }
            UpdateFields();
        }

        private void DescriptionEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow != null)
            {
                Description = DescriptionEditor.Text;
                ListGrid.UpdateData();
            }
            UpdateFields();
        }
    }
}
