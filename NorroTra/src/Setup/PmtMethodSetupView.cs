/*
 * Runs a payment method setup screen: a filterable list grid on the left and an editor panel on
 * the right for the row that is active. Initialize must be called after construction; it fills the
 * Source and Type dropdowns, wires the editor handlers and loads the list. Activating a row loads
 * it into the editors through LoadRec. Edits go straight back through UpdateField when an editor
 * is left, closed up or checked. A new record is kept in NewRec under grid ID 0 until Verify
 * accepts it and it is inserted. The toolbar toggles inactive rows and a POS-only view, and in
 * that view rows can be dragged to reorder them.
 */
using System;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.Setup
{
    public partial class PmtMethodSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Created in the constructor and shown or hidden by AddMode, LoadRec and the pos toggle.
        /// </summary>
        private readonly Infragistics.Win.UltraWinToolbars.ButtonTool cancel_button;
        private readonly Infragistics.Win.UltraWinToolbars.ButtonTool add_button;
        private readonly Infragistics.Win.UltraWinToolbars.ButtonTool del_button;
        private readonly Infragistics.Win.UltraWinToolbars.ButtonTool active_button;
        private readonly Infragistics.Win.UltraWinToolbars.ButtonTool pos_button;
        /// <summary>
        /// Built in ListGrid_MouseDown from a picture of the pressed cell, and shown by
        /// ListGrid_GiveFeedback while the drag lasts.
        /// </summary>
        private Cursor MyDragCursor;

        /// <summary>
        /// InitializeComponent must run first because the buttons are added to TbmMain. The pos
        /// caption reads PatientDesc through Constants.TheUser, so the user and location must
        /// already be set. Cancel stays hidden until add mode.
        /// </summary>
        public PmtMethodSetupView()
        {
            InitializeComponent();

            Ultra.FormatToolbarManager(this.TbmMain);
            cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Properties.Resources.times);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Payment Method", Properties.Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Properties.Resources.trash_alt);
            active_button = Ultra.AddToolbarButton(TbmMain, "active", "Show Inactive", Properties.Resources.eye);
            pos_button = Ultra.AddToolbarButton(TbmMain, "pos", "Show Only " + PatientDesc + " Payment Methods", Properties.Resources.cash_register);

            cancel_button.SharedProps.Visible = false;
            searchBox1.ShowSearchButton();
        }

        /// <summary>
        /// Saves the value in the focused editor, since its Leave event may not fire before the
        /// form closes.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CheckUpdate(ControlPanel);
        }

        /// <summary>
        /// Source descriptions pass through GetDescription, and the type with ID 3 is left out of
        /// the Type dropdown. The location's method list is loaded before LoadData reads it.
        /// </summary>
        public void Initialize(String key, Form parentForm)
        {
            Key = key;
            parentForm.FormClosing += ParentForm_FormClosing;

            foreach (var item in Constants.PmtSourceList) SourceDataSource.Rows.Add(new object[] { item.ID, GetDescription(item.Description) });
            foreach (var item in Constants.PmtTypeList.Where(x => x.ID != 3)) TypeDataSource.Rows.Add(new object[] { item.ID, item.Description });

            AddHandlers();
            MyLoc.LoadPmtMethodList();

            LoadData();
        }

        public String Key { get; private set; }

        private Boolean Loading { get; set; }

        private IUserInfo TheUser => Constants.TheUser;

        private ILocationData MyLoc => TheUser.Location;

        /// <summary>
        /// Falls back to "Patient" when the location has no description of its own.
        /// </summary>
        private String PatientDesc => MyLoc.PatientDesc.Length == 0 ? "Patient" : MyLoc.PatientDesc;

        /// <summary>
        /// A row with ID 0 is treated throughout as the unsaved new record, and 0 is also returned
        /// when no row is active.
        /// </summary>
        private Int32 ID => ListGrid.ActiveRow == null ? 0 : ListGrid.ActiveRow.GId();

        /// <summary>
        /// Reads the grid cell, not the editor. The setter needs an active row, so its callers
        /// check for null first.
        /// </summary>
        private String Code
        {
            get => ListGrid.ActiveRow == null ? "" : ListGrid.ActiveRow.GCode();
            set { ListGrid.ActiveRow.Cells["Code"].Value = value; }
        }

        private String Description
        {
            set { ListGrid.ActiveRow.Cells["Description"].Value = value; }
        }

        /// <summary>
        /// The combo values are the hidden ID column (ValueMember "ID"). With nothing selected the
        /// value is 0.
        /// </summary>
        private Int32 SourceID => SourceEditor.Value == null ? 0 : (Int32)SourceEditor.Value;

        private Int32 TypeID => TypeEditor.Value == null ? 0 : (Int32)TypeEditor.Value;

        /// <summary>
        /// Description text of the selected dropdown row. It is used only to word Delete's message.
        /// </summary>
        private String Source => SourceEditor.Value == null ? "" : SourceEditor.SelectedRow.GDescription();

        private String Type => TypeEditor.Value == null ? "" : TypeEditor.SelectedRow.GDescription();

        /// <summary>
        /// Last saved record that was activated. LoadData reselects it when no other id is given.
        /// </summary>
        private Int32 LastID { get; set; }

        private Boolean Active => ListGrid.ActiveRow != null && ListGrid.ActiveRow.GActive();

        private Boolean InactiveVisible { get; set; }

        private Boolean PosVisible { get; set; }

        /// <summary>
        /// Set on each LoadRec. It restricts the dropdowns and makes Delete ask for a replacement.
        /// </summary>
        private Boolean InUse { get; set; }

        /// <summary>
        /// Unsaved values for the ID 0 row. It is created by the "add" tool and filled by
        /// UpdateField.
        /// </summary>
        private PmtMethod NewRec { get; set; }

        /// <summary>
        /// The match is case-insensitive, but only "Patient" and "PATIENT" are replaced. With
        /// PatientDesc "Client", "Patient Refund" becomes "Client Refund" and "PATIENT" becomes
        /// "CLIENT", while "patient" stays as it is.
        /// </summary>
        private String GetDescription(String input)
        {
            if (MyLoc.PatientDesc.Length == 0) return input;

            if (input.ToLower().Contains("patient"))
            {
                input = input.Replace("Patient", MyLoc.PatientDesc);
                input = input.Replace("PATIENT", MyLoc.PatientDesc.ToUpper());
            }
            return input;
        }

        /// <summary>
        /// The shared handlers hooked up here are the same set that Dispose removes. Code and
        /// Description also get their own Leave handlers, which copy the text into the grid cell.
        /// </summary>
        private void AddHandlers()
        {
            Methods.AddControlEvents(ControlPanel, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, null, null, null, CheckEditor_CheckedChanged, null);
            CodeEditor.Leave += CodeEditor_Leave;
            DescriptionEditor.Leave += NameEditor_Leave;
        }

        /// <summary>
        /// Recurses only into controls whose exact type is Panel or FlowLayoutPanel. For the
        /// focused editor it sends the control's Tag as the field name and its Text as the value.
        /// </summary>
        private void CheckUpdate(Control container)
        {
            foreach (Control control in container.Controls)
            {
                if (control.GetType() == typeof(Panel) || control.GetType() == typeof(FlowLayoutPanel))
                {
                    CheckUpdate(control);
                }
                else if (control.ContainsFocus)
                {
                    if (control.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
                    {
                        UpdateField(control.Tag.ToString(), control.Text);
                    }
                    else if (control.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor))
                    {
                        UpdateField(control.Tag.ToString(), control.Text);
                    }
                }
            }
        }

        /// <summary>
        /// The value order must match the GridDataSource columns: ID, Code, Description, Active,
        /// Locked.
        /// </summary>
        private void AddRow(CydeVo.Model.PmtMethod r)
        {
            GridDataSource.Rows.Add(new object[] { r.ID, r.Code, r.Description, r.Active, r.Locked });
        }

        /// <summary>
        /// Activating a row fires AfterRowActivate and so LoadRec. If no row has the ID, nothing is
        /// activated.
        /// </summary>
        private void ActivateRow(Int32 ID)
        {
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                if (row.GId() == ID)
                {
                    row.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole list, which also drops any unsaved new row. The POS view keeps the
        /// order the location returns. Otherwise refunds are left out and rows are sorted by Code,
        /// with active-only rows unless InactiveVisible is set. A positive id wins over LastID.
        /// </summary>
        private void LoadData(Int32 id = -1)
        {
            GridDataSource.Rows.Clear();

            if (PosVisible)
            {
                foreach (var item in TheUser.Location.GetPmtMethodListForPos())
                {
                    this.AddRow(item);
                }
            }
            else
            {
                foreach (var item in TheUser.Location.GetPmtMethodList(!InactiveVisible).Where(x => x.TypeID != (int)PmtType.Refund).OrderBy(x => x.Code))
                {
                    this.AddRow(item);
                }
            }

            if (id > 0)
            {
                ActivateRow(id);
            }
            else if (LastID > 0)
            {
                ActivateRow(LastID);
            }
        }

        /// <summary>
        /// For ID 0 this returns NewRec, which is null before the first add. Saved records are
        /// looked up with false, the argument LoadData passes when inactive rows are shown, so
        /// inactive records are found too.
        /// </summary>
        private PmtMethod GetRec()
        {
            if (ID == 0) return NewRec;

            var list = TheUser.Location.GetPmtMethodList(false).Where(x => x.ID == ID);
            if (list.Any()) return list.First();

            return null;
        }

        /// <summary>
        /// Loading stays true while the editors are filled, so CheckedChanged does not write the
        /// loaded values back. Swipe is offered when it is already set, or when the source is
        /// Patient and the type is Payment.
        /// </summary>
        private void LoadRec()
        {
            var rec = GetRec();
            if (rec == null) return;

            Loading = true;

            CodeEditor.Text = rec.Code;
            DescriptionEditor.Text = rec.Description;

            SourceEditor.Value = rec.SourceID;
            TypeEditor.Value = rec.TypeID;
            SwipeEditor.Checked = rec.Swipe;

            InUse = TheUser.Location.PmtMethodInUse(ID) > 0;

            CodeEditor.Enabled = !rec.Locked;
            DescriptionEditor.Enabled = !rec.Locked;
            SourceEditor.Enabled = !rec.Locked;
            TypeEditor.Enabled = !rec.Locked;

            SwipeEditor.Visible = rec.Swipe || (SourceID == (int)PmtSource.Patient && TypeID == (int)PmtType.Payment);
            
            // Locked records hide both the Activate button and Delete. The unlocked branch below
            // then overrides this, and AddMode runs after both; Delete is then hidden again for
            // locked records.
            ActiveButton.Visible = !rec.Locked;
            del_button.SharedProps.Visible = !rec.Locked;

            if (!rec.Locked)
            {
                // Activate/Deactivate shows only for a saved record while more than one method
                // comes back from the active-only list.
                ActiveButton.Visible = TheUser.Location.GetPmtMethodList(true).Count > 1 && rec.ID > 0;
                ActiveButton.Text = rec.Active ? "Deactivate" : "Activate";
                del_button.SharedProps.Visible = true;
            }

            // AddMode(false) shows Delete again, so the lock rule is reapplied after it.
            if (ID > 0)
            {
                LastID = ID;
                AddMode(false);
                del_button.SharedProps.Visible = !rec.Locked;
            }
            else
            {
                AddMode(true);
            }


            // Every dropdown row is unhidden first, so the filter left by the previous record does
            // not carry over.
            foreach (UltraGridRow row in SourceEditor.Rows)
            {
                row.Hidden = false;
            }
            foreach (UltraGridRow row in TypeEditor.Rows)
            {
                row.Hidden = false;
            }

            // While the method is in use, only the row matching its current Source and Type stays
            // visible in each dropdown.
            if (InUse)
            {
                foreach (UltraGridRow row in SourceEditor.Rows)
                {
                    row.Hidden = row.GId() != SourceID;
                }
                foreach (UltraGridRow row in TypeEditor.Rows)
                {
                    row.Hidden = row.GId() != TypeID;
                }
            }

            Loading = false;
        }

        /// <summary>
        /// Rejects empty values and the "&lt;New&gt;" placeholders. The duplicate test reads Code
        /// from the grid cell and ignores case, so "cash" is refused when "CASH" exists, inactive
        /// methods included.
        /// </summary>
        private Boolean Verify()
        {
            if (ListGrid.ActiveRow == null) return false;
            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>") return false;
            if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Payment Method>") return false;

            if (TheUser.Location.GetPmtMethodList(false).Where(x => x.Code.ToLower() == Code.ToLower()).Any())
            {
                Methods.DisplayMsg("'" + Code + "' already exists as a payment method code.", "Add Payment Method");
                return false;
            }

            return true;
        }

        /// <summary>
        /// true shows only Cancel. false shows the normal tools, including Delete, which callers
        /// may hide again afterwards.
        /// </summary>
        private void AddMode(Boolean value)
        {
            cancel_button.SharedProps.Visible = value;
            add_button.SharedProps.Visible = !value;
            del_button.SharedProps.Visible = !value;
            active_button.SharedProps.Visible = !value;
            pos_button.SharedProps.Visible = !value;
        }

        /// <summary>
        /// For the new row, every editor is copied into NewRec whatever Field names. A combo with
        /// nothing selected makes its cast throw, and the catch reports it. Once Verify passes, the
        /// record is inserted and the list reloads on the returned id. Saved records get a single
        /// write of Field, taken from the editor's Tag.
        /// </summary>
        private void UpdateField(String Field, Object Value)
        {
            try
            {
                if (Value == null) return;

                if (ID == 0)
                {
                    NewRec.Code = CodeEditor.Text;
                    NewRec.Description = DescriptionEditor.Text;
                    NewRec.SourceID = (Int32)SourceEditor.Value;
                    NewRec.TypeID = (Int32)TypeEditor.Value;
                    NewRec.Swipe = SwipeEditor.Checked;

                    if (Verify())
                    {
                        LoadData(TheUser.Location.InsertPmtMethod(NewRec));
                        AddMode(false);
                    }
                    return;
                }

                TheUser.Location.UpdatePmtMethodField(ID, Field, Value);
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, this.Name + ".UpdateField");
            }
        }


        /// <summary>
        /// A method in use must first be replaced by another with the same Source and Type.
        /// Candidates come from the active-only list when this record is active, otherwise from all
        /// methods. One candidate is taken at once, several are offered in a picker, and a
        /// SelectedID of 0 cancels the delete.
        /// </summary>
        private void Delete()
        {
            if (InUse)
            {
                var sFields = new List<Cf>() { new Cf("Code"), new Cf("Description") };

                var dt = new DataTable();
                dt.Columns.Add("ID", typeof(Int32));
                dt.Columns.Add("Code");
                dt.Columns.Add("Description");

                foreach (var item in TheUser.Location.GetPmtMethodList(Active).Where(x => x.ID != ID &&
                                x.SourceID == SourceID && x.TypeID == TypeID))
                {
                    dt.Rows.Add(new Object[] { item.ID, item.Code, item.Description });
                }

                if (dt.Rows.Count == 0)
                {
                    Methods.DisplayMsg(String.Format("This payment method is in use.  Another {0} {1} payment method would have to be created to replace it.", Source, Type), "Delete Payment Method");
                    return;
                }

                Int32 NewPmtMethodID = 0;
                if (dt.Rows.Count == 1)
                {
                    NewPmtMethodID = dt.Rows[0].RId();
                }
                else
                {
                    using (var frm = new SearchPresenter("Payment Methods", dt, "Please select a payment method to replace '" + Code + "'", null, sFields, true, false))
                    {
                        frm.Start();
                        if (frm.SelectedID == 0) return;
                        NewPmtMethodID = frm.SelectedID;
                    }
                }

                if (NewPmtMethodID > 0)
                {
                    // The replacement goes through SettingsBp before DeletePmtMethod runs below.
                    using (var bp = new SettingsBp(TheUser.ConnectionString))
                    {
                        bp.ReplacePmtMethod(this.ID, NewPmtMethodID);
                    }
                }
            }

            TheUser.Location.DeletePmtMethod(ID);
            LoadData();
        }

        /// <summary>
        /// Numbers the rows from 1 in their current grid order. After dragging to A, C, B this
        /// sends (A,1), (C,2), (B,3).
        /// </summary>
        private void UpdatePosOrdinals()
        {
            var list = new List<IdAndInt>();
            int count = 0;
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                count++;
                list.Add(new IdAndInt(row.GId(), count));
            }

            TheUser.Location.UpdatePosOrdinals(list);
        }



        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":
                    // Cancel removes the active row without a prompt, on the assumption that it is
                    // the new ID 0 row.
                    ListGrid.ActiveRow.Delete(false);
                    AddMode(false);
                    LoadData();
                    break;
                case "add":
                    // Only one unsaved row can exist at a time. If there is one, it is reactivated
                    // instead of a second being added.
                    foreach (UltraGridRow row in ListGrid.Rows)
                    {
                        if (row.GId() == 0)
                        {
                            row.Activate();
                            return;
                        }
                    }
                    // The new record starts with the dropdown and swipe values of the record shown
                    // last.
                    NewRec = new PmtMethod { Code = "<New>", Description = "<New Payment Method>", SourceID = this.SourceID, TypeID = this.TypeID, Swipe = SwipeEditor.Checked, Active = true};
                    AddRow(NewRec);
                    // AddRow appends the row at the end, so activating the last row runs LoadRec
                    // on NewRec.
                    ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
                    AddMode(true);
                    break;
                case "delete":
                    Delete();
                    break;
                case "active":
                    // The reload keeps the current row selected.
                    InactiveVisible = !InactiveVisible;
                    this.active_button.SharedProps.Caption = InactiveVisible ? "Hide Inactive" : "Show Inactive";
                    this.active_button.SharedProps.AppearancesSmall.Appearance.Image = InactiveVisible ? Properties.Resources.eye_slash : Properties.Resources.eye;
                    LoadData(this.ID);
                    break;
                case "pos":
                    PosVisible = !PosVisible;
                    this.pos_button.SharedProps.Caption = PosVisible ? "Show All Methods" : "Show Only " + PatientDesc + " Payment Methods";
                    this.pos_button.SharedProps.AppearancesSmall.Appearance.Image = PosVisible ? Properties.Resources.undo : Properties.Resources.cash_register;
                    // The drag handlers are attached only while the POS view is on and detached
                    // when it turns off. Because the toggle alternates, they are never attached
                    // twice.
                    if (PosVisible)
                    {
                        this.active_button.SharedProps.Visible = false;
                        ListGrid.GiveFeedback += ListGrid_GiveFeedback;
                        ListGrid.MouseDown += ListGrid_MouseDown;
                        ListGrid.DragOver += ListGrid_DragOver;
                        ListGrid.DragDrop += ListGrid_DragDrop;
                        ListGrid.SelectionDrag += ListGrid_SelectionDrag;
                    }
                    else
                    {
                        this.active_button.SharedProps.Visible = true;
                        ListGrid.GiveFeedback -= ListGrid_GiveFeedback;
                        ListGrid.MouseDown -= ListGrid_MouseDown;
                        ListGrid.DragOver -= ListGrid_DragOver;
                        ListGrid.DragDrop -= ListGrid_DragDrop;
                        ListGrid.SelectionDrag -= ListGrid_SelectionDrag;
                    }
                    LoadData(this.ID);
                    break;
            }
        }

        //-----------------------------------
        //  UltraWinGrid
        //-----------------------------------

        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadRec();
        }

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            // show rows in disabled color (default is highlight color)
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
        }

        /// <summary>
        /// Inactive rows are shown gray and the unsaved new row yellow. InitializeLayout disables
        /// the active and selected appearances so these colors stay visible.
        /// </summary>
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!e.Row.GActive()) e.Row.CellAppearance.BackColor = Color.LightGray;
            else
            {
                if (e.Row.GId() == 0) e.Row.CellAppearance.BackColor = Color.Yellow;
            }
        }

        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The wait cursor covers the tool action, including any reload.
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // Clearing the search resets the filter with an empty string below.
            this.ListGrid.FilterGrid(e.Value);
        }

        private void SearchBox1_OnClear(object sender, EventArgs e)
        {
            this.ListGrid.FilterGrid("");
        }

        private void TextEditor_Leave(object sender, EventArgs e)
        {
            // The Tag supplies the field name, such as "Code" or "Description", and the text is
            // trimmed before saving.
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void ComboEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            // Sends the selected ID under the Tag "SourceID" or "TypeID". Leave sends the same
            // value again, so one choice can cause two writes.
            UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value);
        }

        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value);
        }

        private void CheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while LoadRec is setting Checked.
            if (Loading) return;
            UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked);
        }

        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null) return;
            // Mirrors the edit into the grid cell so the list shows it and Verify's Code check
            // reads it.
            Code = CodeEditor.Text;
            ListGrid.UpdateData();
        }

        private void NameEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null) return;
            Description = DescriptionEditor.Text;
            ListGrid.UpdateData();
        }



        private void ActiveButton_Click(object sender, EventArgs e)
        {
            // Flips the stored flag and reloads. When inactive rows are hidden, a deactivated row
            // drops out and nothing is reselected.
            UpdateField("Active", !Active);
            LoadData(this.ID);
        }



        //---------------------------------------
        // Drag & Drop
        //---------------------------------------

        private void ListGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press on a cell starts a drag. The drag carries that cell's row, and
            // DoDragDrop returns when the drop ends.
            if (e.Button != MouseButtons.Left) return;

            UIElement mouseDownElement = ListGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

            if (mouseDownElement == null) return;

            UltraGridCell cell = (UltraGridCell)mouseDownElement.GetContext(typeof(UltraGridCell));

            if (cell == null) return;

            Point location = e.Location;

            Point offset = new Point
            {
                X = location.X - mouseDownElement.DrawingRect.X,
                Y = location.Y - mouseDownElement.DrawingRect.Y
            };

            // The cursor is a bitmap of the pressed cell.
            MyDragCursor = CursorUtil.CreateCursor(cell.GetUIElement().DrawToBitmap(false, Infragistics.Win.AlphaBlendMode.UseAlphaBlend));

            ListGrid.DoDragDrop(cell.Row, DragDropEffects.Move);
        }

        private void ListGrid_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Turns off the default drag cursors so the cell picture is shown.
            e.UseDefaultCursors = false;
            Cursor.Current = MyDragCursor;
        }

        private void ListGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            ListGrid.DoDragDrop(ListGrid.Selected.Rows, DragDropEffects.Move);
        }

        private void ListGrid_DragOver(object sender, DragEventArgs e)
        {
            // Within 20 pixels of the top or bottom edge, each DragOver scrolls one line. With a
            // height of 472, a point below y 452 scrolls down.
            e.Effect = DragDropEffects.Move;

            UltraGrid grid = sender as UltraGrid;
            Point screenPoint = new System.Drawing.Point(e.X, e.Y);
            Point gridPoint = grid.PointToClient(screenPoint);
            if (gridPoint.Y < 20)
            {
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (gridPoint.Y > grid.Height - 20)
            {
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        private void ListGrid_DragDrop(object sender, DragEventArgs e)
        {
            int targetIndex = -1;
            UIElement targetElement = ListGrid.DisplayLayout.UIElement.ElementFromPoint(
                                       ListGrid.PointToClient(new Point(e.X, e.Y)));

            // Uses the row under the drop point, or the row of the cell there. With neither, the
            // drop is ignored.
            UltraGridRow targetRow = targetElement.GetContext(typeof(UltraGridRow), true) as UltraGridRow;

            if (targetRow != null)
            {
                targetIndex = targetRow.Index;
            }
            else
            {
                UltraGridCell cell = targetElement.GetContext(typeof(UltraGridCell), true) as UltraGridCell;

                if (cell != null)
                    targetIndex = cell.Row.Index;
            }

            if (targetIndex == -1)
                return;

            UltraGridRow sourceRow = (UltraGridRow)e.Data.GetData(typeof(UltraGridRow));

            if (sourceRow == null)
                return;

            // Moves the row within the grid and then saves the new positions of all rows.
            ListGrid.Rows.Move(sourceRow, targetIndex);

            this.ShowWaitCursor();
            UpdatePosOrdinals();
            this.ShowDefaultCursor();
        }

    }
}
