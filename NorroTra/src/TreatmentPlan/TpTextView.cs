/*
 * Maintains treatment plan phrases by category, storing each edit as soon as a grid row is
 * committed. Initialize loads every phrase once into a binding list bound to ValueGrid and fills
 * ListGrid with a fixed category table. LoadValues then hides the rows outside the active
 * category. Inserted rows take the active category. Updated rows are renumbered, inserted or
 * updated through Db, and reported to the host by Saved through OnSave. The delete cell button and
 * drag-and-drop reordering also change rows, and the Loading flag guards category switches until
 * Initialize has finished.
 */
#region Using Directives
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
#endregion
namespace NorroTra.Modules.TreatmentPlan {
    /// <summary>
    /// Setup screen for treatment plan phrases: the left grid lists the fixed categories, and the
    /// right grid holds every phrase, with rows outside the active category hidden.
    /// </summary>
    public class TpTextView : UserControl, ICtrlView {

        #region Constructor
        /// <summary>
        /// Builds the controls and wires their events, but the grids stay empty until Initialize is
        /// called.
        /// </summary>
        public TpTextView() {
            InitializeComponent();
            this.CanClose = true;
            // Loading stays true until Initialize finishes. This keeps ListGrid_AfterRowActivate
            // from clearing the search and reloading while the grids are being built.
            this.Loading = true;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Carries no data, so the host only learns that the user is done.
        /// </summary>
        public event EventHandler OnComplete;
        /// <summary>
        /// Call this once before use, because it creates TextList and Deleted and binds both grids.
        /// An unknown category matches no row, so LoadValues activates row 0 instead, while
        /// _Category keeps the unknown name for the add-row caption.
        /// </summary>
        public void Initialize(string category = "", bool titleVisible = true, bool finishVisible = true) {
            this.Deleted = new List<int>();
            CtrlSearch1.ShowSearchButton();
            TitleLabel.Visible = titleVisible;
            CancelButton.Visible = finishVisible;
            // One list holds every category. Switching category only hides or shows rows and never
            // reloads from the database.
            this.TextList = new BindingList<TpText>(this.Db.GetTpText());
            foreach (TpText Text in this.TextList) {
                // Short and long term goals are merged under "Goals" in memory only. The stored
                // category stays unchanged until that row is saved again.
                if (Text.Category == "Short Term Goals" || Text.Category == "Long Term Goals") {
                    Text.Category = "Goals";
                }
            }
            this._Category = category;
            // A fixed in-memory table in this order, so row 0 is "Goals" and becomes the default
            // category.
            DataTable dt = new DataTable();
            dt.Columns.Add("Category", typeof(string));
            dt.Rows.Add(new object[] { "Goals" });
            dt.Rows.Add(new object[] { "Exercise Goals" });
            dt.Rows.Add(new object[] { "Complicating Factors" });
            dt.Rows.Add(new object[] { "Medical Necessity" });
            dt.Rows.Add(new object[] { "Referrals" });
            dt.Rows.Add(new object[] { "Restrictions" });
            // The "Goals" fallback only feeds the add-row caption in ValueGrid_InitializeLayout.
            // It does not select a row.
            if (this._Category.Length == 0) {
                this._Category = "Goals";
            }
            Ultra.SetGridDt(this.ListGrid, dt);
            // Binding raises ValueGrid_InitializeLayout, which reads _Category for the add-row
            // caption, so _Category must be set before this line.
            this.ValueGrid.DataSource = this.TextList;
            // This tests the argument, not _Category. When no category is passed, LoadValues
            // activates the first row, which is also "Goals".
            if (category.Length > 0) {
                foreach (UltraGridRow Row in this.ListGrid.Rows) {
                    if (Row.GCategory() == category) {
                        // This activation happens while Loading is true, so its handler returns
                        // early. LoadValues below does the filtering instead.
                        Row.Activate();
                        break;
                    }
                }
            }
            this.LoadValues();
            this.Loading = false;
        }

        /// <summary>
        /// Raised after each stored insert, update or delete, carrying the active category and its
        /// phrases.
        /// </summary>
        public event EventHandler<TpViewEventArgs> OnSave;
        #endregion
        #region Private Properties

        /// <summary>
        /// Resolved through the current user's presenter on every access, with nothing cached in
        /// this control.
        /// </summary>
        private IEhrDataAccess Db {
            get {
                return this.TheUser.MainPresenter.GetEhrDataAccess();
            }
        }

        private IUserInfo TheUser {
            get {
                return Constants.TheUser;
            }
        }

        private ILocationData MyLoc {
            get {
                return this.TheUser.Location;
            }
        }



        /// <summary>
        /// Holds the phrases of every category. ValueGrid is bound to it, so cell edits flow back
        /// into these TpText objects.
        /// </summary>
        private BindingList<TpText> TextList {
            get;
            set;
        }

        private List<int> Deleted {
            get;
            set;
        }

        /// <summary>
        /// Set only in Initialize to the passed category or "Goals". It does not follow later
        /// category switches, so it can differ from Category.
        /// </summary>
        private string _Category {
            get;
            set;
        }

        /// <summary>
        /// The live category, taken from the active ListGrid row. It is empty when no row is
        /// active.
        /// </summary>
        private string Category {
            get {
                if (this.ListGrid.ActiveRow != null) {
                    return this.ListGrid.ActiveRow.GCategory();
                }
                return "";
            }
        }

        private bool Loading {
            get;
            set;
        }
        public bool CanClose { get; set; }
        #endregion


        #region Private Methods
        public void CloseControl() {

        }
        /// <summary>
        /// Filters by setting Row.Hidden and relabels AddButton. The match is exact, so a phrase
        /// whose category is not in the fixed table stays hidden under every category.
        /// </summary>
        private void LoadValues() {
            // This guarantees an active category whenever the list has rows, so Category is empty
            // only when the list is empty.
            if (this.ListGrid.ActiveRow == null && this.ListGrid.Rows.Count > 0) {
                this.ListGrid.Rows[0].Activate();
            }
            if (this.ListGrid.ActiveRow != null) {
                foreach (UltraGridRow Row in this.ValueGrid.Rows) {
                    if (Row.GCategory() != this.Category) {
                        Row.Hidden = true;
                    } else {
                        Row.Hidden = false;
                    }
                }
                this.AddButton.Text = "Add New " + this.Category;
                // Drops a trailing "s" to make the label singular, e.g. "Add New Complicating
                // Factors" becomes "Add New Complicating Factor".
                if (AddButton.Text.EndsWith("s")) {
                    this.AddButton.Text = AddButton.Text.Substring(0, AddButton.Text.Length - 1);
                }
                this.AddButton.Appearance.Image = Methods.GetAppImage(Images.Img.View);
            }
        }

        /// <summary>
        /// Reports the active category's visible phrases, in grid order, to the host. IDs are
        /// passed as strings.
        /// </summary>
        private void Saved() {
            // Rows are picked by category alone and Row.Hidden is not consulted. Each ID from GId
            // is turned into a string for TpViewModel.
            List<TpViewModel> Texts = new List<TpViewModel>();
            foreach (UltraGridRow Row in this.ValueGrid.Rows) {
                if (Row.GCategory() == this.Category) {
                    Texts.Add(new TpViewModel(Row.GId().ToString(), Row.GValue()));
                }
            }
            this.OnSave?.Invoke(this, new TpViewEventArgs(this.Category, Texts));
        }

        /// <summary>
        /// Runs when ListGrid is bound in Initialize and shows only the Category column, with
        /// 35-pixel rows.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridBand Band = e.Layout.Bands[0];
            Ultra.HideGridCols(Band);
            Ultra.ShowGridCols(Band, new string[] { "Category" });
            Band.Override.DefaultRowHeight = 35;
            Ultra.SizeUltraGrid(this.ListGrid, true, true, true, false, false, false, true, false, false, false, AutoFitStyle.None, 1);
        }

        private void ListGrid_AfterRowActivate(object sender, EventArgs e) {
            if (this.Loading) {
                return;
            }
            // Switching category clears the search so its filter does not carry over to the new
            // list.
            this.CtrlSearch1.Clear();
            this.LoadValues();
        }

        /// <summary>
        /// Runs when ValueGrid is bound and shows the phrase text plus an unbound delete column.
        /// </summary>
        private void ValueGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridBand Band = e.Layout.Bands[0];
            Ultra.HideGridCols(Band);
            Ultra.ShowGridCols(Band, new string[] { "Value" });
            Band.Override.DefaultRowHeight = 35;
            // Same singular rule as the add button, e.g. "Restrictions" becomes "Restriction".
            Band.AddButtonCaption = this._Category.EndsWith("s") ? this._Category.Substring(0, this._Category.Length - 1) : this._Category;
            // The check keeps a second "delete" key from being added if this handler runs again.
            if (!Band.Columns.Exists("delete")) {
                Band.Columns.Add("delete");
            }
            Ultra.SizeUltraGrid(this.ValueGrid, false, true, true, false, false, false, true, false, false, false, AutoFitStyle.None, 1);
            // Turns the delete column into an edit button with the delete image, shown on the
            // active cell. Clicks reach ValueGrid_ClickCellButton.
            Ultra.FormatFuncColumn(Band.Columns["delete"], Methods.GetAppImage(Images.Img.Delete), "", ButtonDisplayStyle.OnCellActivate, ColumnStyle.EditButton);

        }

        /// <summary>
        /// Runs for rows added through AddButton or the grid's add row.
        /// </summary>
        private void ValueGrid_AfterRowInsert(object sender, RowEventArgs e) {
            // A new phrase must belong to a category, so the row is dropped when none is active.
            if (this.ListGrid.ActiveRow == null) {
                e.Row.Delete(false);
                return;
            }
            // New rows take the active category so that LoadValues keeps them visible.
            e.Row.SetCellValue("Category", this.ListGrid.ActiveRow.GCategory());
        }

        private void ValueGrid_AfterRowUpdate(object sender, RowEventArgs e) {
            // Renumbers only the active category, 1..n in grid order, before saving. This way the
            // ordinal written below matches the row's current position.
            int Ordinal = 1;
            foreach (UltraGridRow Row in this.ValueGrid.Rows) {
                if (Row.GCategory() == this.Category) {
                    Row.SetCellValue("Ordinal", Ordinal);
                    Ordinal++;
                }
            }
            // An ID of 0 marks a row not yet stored. The returned ID is written back so later
            // edits of the row take the update path.
            if (e.Row.GId() == 0) {
                e.Row.SetCellValue("ID", this.Db.InsertTpText(this.Category, e.Row.GOrdinal(), e.Row.GValue(), false));
            } else {
                this.Db.UpdateTpText(e.Row.GId(), e.Row.GOrdinal(), e.Row.GValue());
            }
            // OnSave is raised only after the store call returns, so if InsertTpText or
            // UpdateTpText throws, the host hears nothing.
            this.Saved();
        }

        private void ValueGrid_ClickCellButton(object sender, CellEventArgs e) {
            if (e.Cell.Column.Key == "delete") {
                // Only rows that already have a stored ID are deleted here.
                if (e.Cell.Row.GId() > 0) {
                    try {
                        // The database delete runs first. If it throws, the grid row stays and the
                        // host is not notified.
                        this.Db.DeleteTpText(e.Cell.Row.GId());
                        e.Cell.Row.Delete(false);
                        this.Saved();
                    } catch (Exception ex) {
                        // The message is shown to the user and the exception is not rethrown.
                        Methods.DisplayEx("TpTextView.Delete", ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a move drag carrying the selected rows collection, which ValueGrid_DragDrop reads
        /// back by that same type.
        /// </summary>
        private void ValueGrid_SelectionDrag(object sender, CancelEventArgs e) {
            this.ValueGrid.DoDragDrop(this.ValueGrid.Selected.Rows, DragDropEffects.Move);
        }

        /// <summary>
        /// Fires repeatedly while the pointer is over the grid, and the move effect is set on every
        /// call.
        /// </summary>
        void ValueGrid_DragOver(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
            // Get the current y location of the mouse pointer
            UltraGrid Grid = sender as UltraGrid;
            Point p = Grid.PointToClient(new Point(e.X, e.Y));
            // Within 20 pixels of the top or bottom edge, each DragOver scrolls one line, so long
            // lists can be reordered.
            if (p.Y < 20) {
                this.ValueGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            } else if (p.Y > Grid.Height - 20) {
                this.ValueGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }
        // DragDrop event of the grid where the rows are actually moved in the drag drop operation
        private void ValueGrid_DragDrop(object sender, DragEventArgs e) {
            // Finds the row under the drop point. A drop on empty space gives null, so no row
            // moves, but the ordinals below are still rewritten.
            UltraGridRow RowAtPoint = this.ValueGrid.DisplayLayout.UIElement.ElementFromPoint(this.ValueGrid.PointToClient(new Point(e.X, e.Y))).GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (RowAtPoint != null) {
                // The target index is read once, before any row moves. Rows moved upward advance
                // the index so the dragged block keeps its order.
                int RowIndex = RowAtPoint.Index;
                foreach (UltraGridRow Row in (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection))) {
                    // For example, rows 5 and 6 dropped on row 2: row 5 moves to 2 and the index
                    // becomes 3, then row 6, still at 6, moves to 3. Rows moved downward keep the
                    // index, since the rows above shift up.
                    bool MovingUp = Row.Index >= RowIndex;
                    // The move method takes in a Row or an index
                    this.ValueGrid.Rows.Move(Row, RowIndex);
                    if (MovingUp) {
                        RowIndex++;
                    }
                }
            }
            // After a drop, ordinals follow the grid position across all categories, 1-based. They
            // are not restarted per category.
            foreach (UltraGridRow Row in this.ValueGrid.Rows) {
                // These ordinals reach the grid and TextList only, because this handler makes no
                // Db call.
                Row.SetCellValue("Ordinal", Row.Index + 1);
            }
            // Commits the changed ordinals from the grid to the bound list.
            this.ValueGrid.UpdateData();
        }

        #endregion
        #region Event Handlers 
        /// <summary>
        /// Adding to band 0 raises AfterRowInsert, which assigns the active category to the new
        /// row.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e) {
            this.ValueGrid.DisplayLayout.Bands[0].AddNew();
        }

        /// <summary>
        /// "Finished" only raises OnComplete. Edits have already been stored as they were made.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e) {
            this.OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void CtrlSearch1_OnClear(object sender, EventArgs e) {
            // An empty filter text is passed to clear the filter.
            Ultra.FilterGrid(this.ValueGrid, "");
        }

        private void CtrlSearch1_OnSearch(object sender, TextEventArgs e) {
            // An explicit search and each text change apply the same filter.
            Ultra.FilterGrid(this.ValueGrid, e.Value);
        }

        private void CtrlSearch1_OnSearchTextChanged(object sender, TextEventArgs e) {
            Ultra.FilterGrid(this.ValueGrid, e.Value);
        }
        #endregion

        /// <summary>
        /// The grids and buttons are child controls, so the base Dispose releases them.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places ListGrid on the left and ValueGrid on the right, each 366 by 370. Only ValueGrid
        /// accepts drops, and every grid and search event is wired here.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.CtrlSearch1 = new Modules.Common.SearchBox();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ValueGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlSearch1
            // 
            this.CtrlSearch1.Location = new System.Drawing.Point(382, 34);
            this.CtrlSearch1.Name = "CtrlSearch1";
            this.CtrlSearch1.Size = new System.Drawing.Size(150, 26);
            this.CtrlSearch1.TabIndex = 140;
            this.CtrlSearch1.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch1_OnSearch);
            this.CtrlSearch1.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch1_OnSearchTextChanged);
            this.CtrlSearch1.OnClear += new System.EventHandler(this.CtrlSearch1_OnClear);
            // 
            // AddButton
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.AddButton.Appearance = appearance1;
            this.AddButton.AutoSize = true;
            this.AddButton.Location = new System.Drawing.Point(10, 33);
            this.AddButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(50, 29);
            this.AddButton.TabIndex = 141;
            this.AddButton.Text = "Add";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = appearance22;
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Location = new System.Drawing.Point(10, 66);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(366, 370);
            this.ListGrid.TabIndex = 136;
            this.ListGrid.Text = "UltraGrid1";
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            // 
            // ValueGrid
            // 
            this.ValueGrid.AllowDrop = true;
            this.ValueGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ValueGrid.DisplayLayout.Appearance = appearance13;
            this.ValueGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ValueGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ValueGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ValueGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ValueGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ValueGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ValueGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ValueGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ValueGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ValueGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ValueGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ValueGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ValueGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ValueGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.ValueGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ValueGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ValueGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance23.TextHAlignAsString = "Left";
            this.ValueGrid.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ValueGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ValueGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ValueGrid.DisplayLayout.Override.RowAppearance = appearance24;
            this.ValueGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ValueGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ValueGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ValueGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ValueGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ValueGrid.Location = new System.Drawing.Point(382, 66);
            this.ValueGrid.Name = "ValueGrid";
            this.ValueGrid.Size = new System.Drawing.Size(366, 370);
            this.ValueGrid.TabIndex = 138;
            this.ValueGrid.Text = "UltraGrid1";
            this.ValueGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ValueGrid_InitializeLayout);
            this.ValueGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ValueGrid_AfterRowInsert);
            this.ValueGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ValueGrid_AfterRowUpdate);
            this.ValueGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ValueGrid_ClickCellButton);
            this.ValueGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ValueGrid_SelectionDrag);
            this.ValueGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ValueGrid_DragDrop);
            this.ValueGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ValueGrid_DragOver);
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(12, 9);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(156, 19);
            this.TitleLabel.StyleSetName = "MenuHeader";
            this.TitleLabel.TabIndex = 139;
            this.TitleLabel.Text = "Treatment Plan Setup";
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelButton.AutoSize = true;
            this.CancelButton.Location = new System.Drawing.Point(10, 442);
            this.CancelButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(74, 29);
            this.CancelButton.TabIndex = 137;
            this.CancelButton.Text = "Finished";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // TpTextView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CtrlSearch1);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.ValueGrid);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.CancelButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "TpTextView";
            this.Size = new System.Drawing.Size(758, 481);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// InitializeComponent does not assign it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Modules.Common.SearchBox CtrlSearch1;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid ValueGrid;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
    }
}
