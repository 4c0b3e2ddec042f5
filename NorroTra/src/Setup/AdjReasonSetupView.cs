/*
 * Runs a setup screen for claim adjustment reason codes: a grid lists the location's stored codes,
 * and the editors beside it show and edit the active one. Activating a grid row runs LoadRec,
 * which fills the editors from the stored record, or from NewRec for the unsaved id-0 row. Leaving
 * an editor or ticking a check box calls UpdateField. For a saved row it writes just that field to
 * storage; for the new row it refreshes NewRec and inserts it once Verify passes. Toolbar clicks
 * go through HandleToolClick, and AddMode swaps which buttons show. Initialize must be called
 * after construction; when the parent form closes, the editor that still has focus is saved.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;

namespace NorroTra.Modules.Setup
{
  /// <summary>
  /// A user control hosted in the form passed to Initialize. The grid row id ties the grid, the
  /// editors and storage together, with 0 reserved for the one unsaved record.
  /// </summary>
  public class AdjReasonSetupView : UserControl
  {
    /// <summary>
    /// The three toolbar buttons are created in the constructor, not in InitializeComponent. Cancel
    /// is visible only in add mode; add and delete are visible otherwise.
    /// </summary>
    private ButtonTool cancel_button;
    private ButtonTool add_button;
    private ButtonTool del_button;
    private IContainer components;
    private Infragistics.Win.Misc.UltraPanel ToolPanel;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
    private UltraToolbarsManager TbmMain;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
    private UltraGrid ListGrid;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ToAdjEditor;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ToDeductibleEditor;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor DeductFromPaidEditor;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor DeductForAllowedEditor;
    private Common.SearchBox searchBox1;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
    private UltraCombo ReasonEditor;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;

    /// <summary>
    /// The buttons are added after InitializeComponent because TbmMain must exist first. Their keys
    /// "cancel", "add" and "delete" are the strings HandleToolClick matches on.
    /// </summary>
    public AdjReasonSetupView()
    {
      this.InitializeComponent();
      this.TbmMain.FormatToolbarManager(5);
      this.cancel_button = this.TbmMain.AddButtonTool("cancel", "Cancel", (Image) Properties.Resources.times);
      this.add_button = this.TbmMain.AddButtonTool("add", "Add Claim Adjustment Reason Code", (Image) Properties.Resources.plus);
      this.del_button = this.TbmMain.AddButtonTool("delete", "&Delete", (Image) Properties.Resources.trash_alt);
      this.cancel_button.SharedProps.Visible = false;
      this.searchBox1.ShowSearchButton();
    }

    public void Initialize(Form parentForm)
    {
      // Subscribed here rather than in the constructor because the parent form is known only now.
      parentForm.FormClosing += new FormClosingEventHandler(this.ParentForm_FormClosing);
      // The reason list is filled before LoadData so that activating a row can set ReasonEditor to
      // a value already in its list.
      this.LoadPmtReasons();
      this.LoadData(-1);
      // Handlers are attached only after the first load, so filling the editors does not trigger
      // saves.
      this.AddHandlers();
    }

    private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      this.CheckUpdate((Control) this);
    }

    /// <summary>
    /// True while LoadRec copies a record into the editors; CheckEditor_CheckedChanged returns
    /// early while it is set.
    /// </summary>
    private bool Loading { get; set; }

    private IUserInfo TheUser => Constants.TheUser;

    private ILocationData MyLoc => this.TheUser.Location;

    /// <summary>
    /// Id of the active grid row, or 0 when no row is active. 0 is also the id of the unsaved new
    /// row.
    /// </summary>
    private int ID
    {
      get
      {
        return this.ListGrid.ActiveRow != null ? this.ListGrid.ActiveRow.GId() : 0;
      }
    }

    private string Code
    {
      get
      {
        return this.ListGrid.ActiveRow != null ? this.ListGrid.ActiveRow.GCode() : "";
      }
      // The setter writes into the active row's Code cell, so it needs an active row;
      // CodeEditor_Leave checks for one before calling it.
      set => this.ListGrid.ActiveRow.Cells[nameof (Code)].Value = (object) value;
    }

    private string Description
    {
      get
      {
        return this.ListGrid.ActiveRow != null ? this.ListGrid.ActiveRow.GDescription() : "";
      }
      set => this.ListGrid.ActiveRow.Cells["Description"].Value = (object) value;
    }

    /// <summary>
    /// Id of the last saved record shown in the editors. LoadData reselects it when called without
    /// an id, and delete resets it to 0.
    /// </summary>
    private int LastID { get; set; }

    /// <summary>
    /// The record behind the unsaved id-0 row. The add tool creates it, and UpdateField fills it
    /// until the insert succeeds.
    /// </summary>
    private CydeVo.Model.ClaimAdjReasonCode NewRec { get; set; }

    /// <summary>
    /// Builds the combo's list: the blank ID 0 row first, then the location's adjustment reasons
    /// from claims, ordered by description.
    /// </summary>
    public void LoadPmtReasons()
    {
      DataTable dataTable = new DataTable();
      dataTable.Columns.Add("ID", typeof (int));
      dataTable.Columns.Add("Description");
      // An ID 0 row with a blank description lets a code have no linked payment reason.
      dataTable.Rows.Add((object) 0, (object) "");
      foreach (CydeVo.Model.PmtReason pmtReason in this.MyLoc.GetPmtReasons(CydeVo.PmtType.Adjustment, CydeVo.PmtSource.Claim).OrderBy<CydeVo.Model.PmtReason, string>(x => x.Description).ToList<CydeVo.Model.PmtReason>())
        dataTable.Rows.Add((object) pmtReason.ID, (object) pmtReason.Description);
      this.ReasonEditor.DataSource = (object) dataTable;
      this.ReasonEditor.ValueMember = "ID";
      this.ReasonEditor.DisplayMember = "Description";
    }

    private void AddHandlers()
    {
      // Methods.AddControlEvents attaches the shared text, combo and check handlers. The code and
      // description editors also get their own Leave handlers, which copy the text into the grid
      // row.
      Methods.AddControlEvents((Control) this, new EventHandler(this.TextEditor_Leave), new EventHandler(this.Combo_Leave), new EventHandler(this.Combo_AfterCloseUp), (EventHandler) null, (EventHandler) null, (EventHandler) null, new EventHandler(this.CheckEditor_CheckedChanged), (EventHandler) null);
      this.CodeEditor.Leave += new EventHandler(this.CodeEditor_Leave);
      this.DescriptionEditor.Leave += new EventHandler(this.NameEditor_Leave);
    }

    /// <summary>
    /// Saves the field that still holds focus when the form closes, since Leave does not fire then.
    /// Group boxes and panels are searched recursively; each saving control needs a Tag naming its
    /// field.
    /// </summary>
    private void CheckUpdate(Control container)
    {
      foreach (Control control in container.Controls)
      {
        // Only these exact container types are searched, so a container of any other type is
        // skipped. A focused control that is not one of the three editor types below is not saved.
        if (control.GetType() == typeof (Infragistics.Win.Misc.UltraGroupBox) || control.GetType() == typeof (Panel) || control.GetType() == typeof (FlowLayoutPanel))
          this.CheckUpdate(control);
        else if (control.ContainsFocus)
        {
          // The text is passed as typed, without the trimming TextEditor_Leave applies.
          if (control.GetType() == typeof (Infragistics.Win.UltraWinEditors.UltraTextEditor))
            this.UpdateField(control.Tag.ToString(), (object) control.Text);
          else if (control.GetType() == typeof (UltraCombo))
            this.UpdateField(control.Tag.ToString(), ((UltraCombo) control).Value);
          else if (control.GetType() == typeof (Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit))
            this.UpdateField(control.Tag.ToString(), (object) ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit) control).Text);
        }
      }
    }

    /// <summary>
    /// Rebuilds the grid from the location's stored codes, then activates a row. Activation fires
    /// AfterRowActivate, which loads that record into the editors. Example: codes "PR", "45", "1",
    /// "CO" appear as 1, 45, CO, PR.
    /// </summary>
    private void LoadData(int id = -1)
    {
      // Clearing the source also removes any unsaved id-0 row.
      this.GridDataSource.Rows.Clear();
      List<CydeVo.Model.ClaimAdjReasonCode> claimAdjReasonCodes = this.MyLoc.GetClaimAdjReasonCodes();
      // Numeric codes come first, sorted by their integer value so "2" precedes "10";
      // Convert.ToInt64 is used because a 10-character code may not fit in an int.
      foreach (CydeVo.Model.ClaimAdjReasonCode adjReasonCode in claimAdjReasonCodes.Where<CydeVo.Model.ClaimAdjReasonCode>(x => CydeVo.Extensions.IsNumeric(x.Code)).OrderBy<CydeVo.Model.ClaimAdjReasonCode, long>(x => Convert.ToInt64(x.Code)))
        this.GridDataSource.Rows.Add((object) adjReasonCode.ID, (object) adjReasonCode.Code, (object) adjReasonCode.Description);
      // Non-numeric codes follow, in ordinal string order, after every numeric one.
      foreach (CydeVo.Model.ClaimAdjReasonCode adjReasonCode in claimAdjReasonCodes.Where<CydeVo.Model.ClaimAdjReasonCode>(x => !CydeVo.Extensions.IsNumeric(x.Code)).OrderBy<CydeVo.Model.ClaimAdjReasonCode, string>(x => x.Code).ToList<CydeVo.Model.ClaimAdjReasonCode>())
        this.GridDataSource.Rows.Add((object) adjReasonCode.ID, (object) adjReasonCode.Code, (object) adjReasonCode.Description);
      // The default -1 means no explicit target. If no row matches the id, no row is activated
      // here and the editors keep what they showed.
      if (id > -1)
      {
        foreach (UltraGridRow row in this.ListGrid.Rows)
        {
          if (row.GId() == id)
          {
            row.Activate();
            break;
          }
        }
      }
      else
      {
        // With no explicit id, reselect the row that was last loaded, so a reload after delete or
        // cancel keeps the user near where they were; LastID stays 0 until a saved record has been
        // shown.
        if (this.LastID <= 0)
          return;
        foreach (UltraGridRow row in this.ListGrid.Rows)
        {
          if (row.GId() == this.LastID)
          {
            row.Activate();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Returns without touching the editors when GetRec finds nothing. That happens when no stored
    /// record matches, or when the id-0 case applies before Add has created NewRec.
    /// </summary>
    private void LoadRec()
    {
      CydeVo.Model.ClaimAdjReasonCode rec = this.GetRec();
      if (rec == null)
        return;
      // Loading suppresses CheckedChanged while the check editors are filled, otherwise showing a
      // record would write its own flags straight back.
      this.Loading = true;
      this.CodeEditor.Text = rec.Code;
      this.DescriptionEditor.Text = rec.Description;
      // A PmtReasonID of 0 selects the blank row that LoadPmtReasons adds.
      this.ReasonEditor.Value = (object) rec.PmtReasonID;
      this.ToAdjEditor.Checked = rec.ToAdj;
      this.ToDeductibleEditor.Checked = rec.ToDeductible;
      this.DeductFromPaidEditor.Checked = rec.DeductFromPaid;
      this.DeductForAllowedEditor.Checked = rec.DeductForAllowed;
      // Only saved records become LastID; showing the new row switches the toolbar to add mode
      // instead.
      if (this.ID > 0)
      {
        this.LastID = this.ID;
        this.AddMode(false);
      }
      else
        this.AddMode(true);
      this.Loading = false;
    }

    /// <summary>
    /// Called only from UpdateField for the unsaved record. It reads the code from CodeEditor
    /// rather than from NewRec.
    /// </summary>
    private bool Verify()
    {
      // An empty code or the "<New>" placeholder means the user has not typed a code yet; this
      // fails quietly so leaving other fields does not nag.
      string code = this.CodeEditor.Text;
      if (ListGrid.ActiveRow == null || code == "" || code == "<New>")
      {
        return false;
      }
      // Duplicates are matched case-insensitively against every stored code, so a code differing
      // only in case is rejected.
      if (MyLoc.GetClaimAdjReasonCodes().Where(x => x.Code.ToLower() == code.ToLower()).Any())
      {
        Methods.DisplayMsg(string.Format("'{0}' already exists as a claim adjustment reason code.", (object) code), "Add Adjustment Reason Code", false);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Passing true shows only cancel; passing false shows add and delete and hides cancel.
    /// </summary>
    private void AddMode(bool value)
    {
      this.cancel_button.SharedProps.Visible = value;
      this.add_button.SharedProps.Visible = this.del_button.SharedProps.Visible = !value;
    }

    /// <summary>
    /// Otherwise looks up the active row's id in a fresh list from the location, and returns null
    /// when no stored record has that id.
    /// </summary>
    private CydeVo.Model.ClaimAdjReasonCode GetRec()
    {
      // The unsaved row has no stored record, so NewRec stands in for it; this is null until Add
      // has been clicked.
      if (this.ID == 0)
        return this.NewRec;
      IEnumerable<CydeVo.Model.ClaimAdjReasonCode> source = this.MyLoc.GetClaimAdjReasonCodes().Where<CydeVo.Model.ClaimAdjReasonCode>(x => x.ID == this.ID);
      return source.Any<CydeVo.Model.ClaimAdjReasonCode>() ? source.First<CydeVo.Model.ClaimAdjReasonCode>() : null;
    }

    /// <summary>
    /// code is the field name taken from the control's Tag, such as "Code" or "PmtReasonID", and
    /// value is the new value. Exceptions are shown to the user rather than rethrown, so a failed
    /// edit just leaves storage unchanged.
    /// </summary>
    private void UpdateField(string code, object value)
    {
      try
      {
        // Row id 0 marks the unsaved new record, so edits go to NewRec as a whole; saved rows
        // instead persist only the one changed field, named by the control's Tag.
        if (this.ID == 0)
        {
          this.NewRec.Code = this.CodeEditor.Text;
          this.NewRec.Description = this.DescriptionEditor.Text;
          this.NewRec.ToAdj = this.ToAdjEditor.Checked;
          this.NewRec.ToDeductible = this.ToDeductibleEditor.Checked;
          this.NewRec.DeductFromPaid = this.DeductFromPaidEditor.Checked;
          this.NewRec.DeductForAllowed = this.DeductForAllowedEditor.Checked;
          // Reads the combo's value as an int; LoadPmtReasons adds a row with ID 0 and a blank
          // description, so "no reason" arrives here as 0.
          this.NewRec.PmtReasonID = (int) this.ReasonEditor.Value;
          // A new record is inserted only once Verify passes; until then every field change just
          // refreshes NewRec and the row stays the unsaved id-0 row.
          if (!this.Verify())
            return;
          // The insert returns the new ID, and LoadData reactivates that row, which reloads the
          // editors and leaves add mode.
          this.LoadData(this.MyLoc.InsertClaimAdjReasonCode(this.NewRec));
          // This hides cancel even when LoadData finds no matching row to reactivate.
          this.AddMode(false);
        }
        else
          this.MyLoc.UpdateClaimAdjReasonCodeField(this.ID, code, value);
      }
      catch (Exception ex)
      {
        Methods.DisplayEx(ex, "AdjReasonSetupView.UpdateField");
      }
    }

    /// <summary>
    /// Dispatches on the toolbar key; any key other than cancel, add or delete does nothing.
    /// </summary>
    private void HandleToolClick(string key)
    {
      if (key != "cancel")
      {
        if (key != "add")
        {
          if (!(key == "delete"))
            return;
          CydeVo.Model.ClaimAdjReasonCode rec = this.GetRec();
          // Nothing happens when GetRec finds no record or the user answers No. The prompt names
          // the code shown in the active grid row.
          if (rec == null || !Methods.GetYesNo(string.Format("Are you certain you want to delete the reason code '{0}'", (object) this.Code), "Delete Claim Adj Reason Code", false))
            return;
          try
          {
            this.MyLoc.DeleteClaimAdjReasonCode(rec.ID);
            // LastID is cleared so LoadData does not try to reselect the deleted id; the first
            // remaining row, if any, is activated instead.
            this.LastID = 0;
            this.LoadData();
            if (this.ListGrid.Rows.Count > 0)
              this.ListGrid.Rows[0].Activate();
          }
          catch (Exception ex)
          {
            Methods.DisplayEx(ex, "Delete Claim Adj Reason Code");
          }
        }
        else
        {
          // Only one unsaved row is allowed; if one already exists it is reactivated rather than
          // adding a second.
          foreach (UltraGridRow row in this.ListGrid.Rows)
          {
            if (row.GId() == 0)
            {
              row.Activate();
              return;
            }
          }
          // The placeholder code makes Verify refuse the insert until the user types a real code.
          this.NewRec = new CydeVo.Model.ClaimAdjReasonCode()
          {
            Code = "<New>"
          };
          // The new row takes id 0 and the "<New>" placeholder code, which GetRec, UpdateField and
          // InitializeRow all rely on to tell it from stored records.
          this.GridDataSource.Rows.Add((object) 0, (object) "<New>", (object) "");
          // Activating the row fires AfterRowActivate, so LoadRec fills the editors from NewRec
          // and shows the placeholder code.
          this.ListGrid.Rows[this.ListGrid.Rows.Count - 1].Activate();
          this.AddMode(true);
        }
      }
      else
      {
        // Cancel discards the unsaved row from the grid before reloading; it assumes the active
        // row is that new row, since the cancel button is shown only in add mode.
        this.ListGrid.ActiveRow.Delete(false);
        this.AddMode(false);
        // Reloading without an id reselects LastID, the last saved record shown before Add.
        this.LoadData();
      }
    }

    /// <summary>
    /// The Tag supplies the field name, so every text editor wired to this handler needs one. The
    /// text is trimmed before it is saved.
    /// </summary>
    private void TextEditor_Leave(object sender, EventArgs e)
    {
      this.UpdateField(((Control) sender).Tag.ToString(), (object) ((Control) sender).Text.Trim());
    }

    /// <summary>
    /// While LoadRec is filling the check boxes, Loading is true and the change is ignored.
    /// </summary>
    private void CheckEditor_CheckedChanged(object sender, EventArgs e)
    {
      if (this.Loading)
        return;
      // Check boxes save on every change rather than on leave.
      this.UpdateField(((Control) sender).Tag.ToString(), (object) ((Infragistics.Win.UltraWinEditors.UltraCheckEditor) sender).Checked);
    }

    private void CodeEditor_Leave(object sender, EventArgs e)
    {
      if (this.ListGrid.ActiveRow == null)
        return;
      // Copies the typed code into the grid row so the list shows it at once; storage is handled
      // separately by UpdateField through the shared Leave handler.
      this.Code = this.CodeEditor.Text;
      this.ListGrid.UpdateData();
    }

    /// <summary>
    /// Mirrors CodeEditor_Leave, but for the Description cell.
    /// </summary>
    private void NameEditor_Leave(object sender, EventArgs e)
    {
      if (this.ListGrid.ActiveRow == null)
        return;
      this.Description = this.DescriptionEditor.Text;
      this.ListGrid.UpdateData();
    }

    /// <summary>
    /// The combo saves both when its list closes and when it loses focus, so a choice made with the
    /// mouse is kept even if focus stays put.
    /// </summary>
    private void Combo_AfterCloseUp(object sender, EventArgs e)
    {
      this.UpdateField(((Control) sender).Tag.ToString(), ((UltraCombo) sender).Value);
    }

    private void Combo_Leave(object sender, EventArgs e)
    {
      this.UpdateField(((Control) sender).Tag.ToString(), ((UltraCombo) sender).Value);
    }

    /// <summary>
    /// The wait cursor stays on for the whole tool action, including storage calls and any prompt.
    /// </summary>
    private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
    {
      Methods.ShowWaitCursor((UserControl) this);
      this.HandleToolClick(e.Tool.Key);
      Methods.ShowDefaultCursor((UserControl) this);
    }

    private void ListGrid_AfterRowActivate(object sender, EventArgs e)
    {
      this.LoadRec();
    }

    /// <summary>
    /// With active and selected appearances turned off, the ActiveRowAppearance set in
    /// InitializeComponent is not applied to the list grid.
    /// </summary>
    private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout layout = e.Layout;
      layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
      layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
    }

    /// <summary>
    /// Runs as each row is initialized, so the colour is set when a new row is added or the grid is
    /// reloaded.
    /// </summary>
    private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      // Highlights the unsaved id-0 row in yellow.
      if (e.Row.GId() != 0)
        return;
      e.Row.CellAppearance.BackColor = Color.Yellow;
    }

    /// <summary>
    /// Filters the grid with Ultra.FilterGrid on every change of the search text; clearing passes
    /// an empty filter.
    /// </summary>
    private void searchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
    {
      Ultra.FilterGrid(this.ListGrid, e.Value);
    }

    private void searchBox1_OnClear(object sender, EventArgs e) => Ultra.FilterGrid(this.ListGrid, "");

    /// <summary>
    /// The ID column is hidden so the dropdown shows only descriptions, and Ultra.SizeCombo then
    /// sizes the combo.
    /// </summary>
    private void ReasonEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      Ultra.HideGridCol(e.Layout.Bands[0], new string[1]
      {
        "ID"
      });
      Ultra.SizeCombo(this.ReasonEditor);
    }

    protected override void Dispose(bool disposing)
    {
      // Handlers are removed only on explicit disposal, and only when the components container
      // exists.
      if (disposing && this.components != null)
      {
        this.components.Dispose();
        // Only the handlers passed here are detached.
        Methods.RemoveControlEvents((Control) this, new EventHandler(this.TextEditor_Leave), null, null, null, null, null, new EventHandler(this.CheckEditor_CheckedChanged), null);
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The grid binds to GridDataSource with ID, Code and Description columns; ID
    /// is hidden and the other two are read-only. Each editor's Tag names the field it saves,
    /// matching what UpdateField passes to storage. CodeEditor allows 10 characters and
    /// DescriptionEditor allows 500.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      UltraToolbar ultraToolbar = new UltraToolbar("tbrMain");
      Appearance appearance1 = new Appearance();
      UltraGridBand ultraGridBand = new UltraGridBand("Band 0", -1);
      UltraGridColumn ultraGridColumn1 = new UltraGridColumn("ID");
      UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Code");
      UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Description");
      Appearance appearance2 = new Appearance();
      Appearance appearance3 = new Appearance();
      Appearance appearance4 = new Appearance();
      Appearance appearance5 = new Appearance();
      Appearance appearance6 = new Appearance();
      Appearance appearance7 = new Appearance();
      Appearance appearance8 = new Appearance();
      Appearance appearance9 = new Appearance();
      Appearance appearance10 = new Appearance();
      Appearance appearance11 = new Appearance();
      Appearance appearance12 = new Appearance();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
      Appearance appearance13 = new Appearance();
      Appearance appearance14 = new Appearance();
      Appearance appearance15 = new Appearance();
      Appearance appearance16 = new Appearance();
      Appearance appearance17 = new Appearance();
      Appearance appearance18 = new Appearance();
      Appearance appearance19 = new Appearance();
      Appearance appearance20 = new Appearance();
      Appearance appearance21 = new Appearance();
      Appearance appearance22 = new Appearance();
      Appearance appearance23 = new Appearance();
      Appearance appearance24 = new Appearance();
      this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
      this._ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
      this.TbmMain = new UltraToolbarsManager(this.components);
      this._ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
      this.ListGrid = new UltraGrid();
      this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ToAdjEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ToDeductibleEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.DeductFromPaidEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.DeductForAllowedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.searchBox1 = new Common.SearchBox();
      this.ReasonEditor = new UltraCombo();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ToolPanel.ClientArea.SuspendLayout();
      this.ToolPanel.SuspendLayout();
      ((ISupportInitialize) this.TbmMain).BeginInit();
      ((ISupportInitialize) this.ListGrid).BeginInit();
      ((ISupportInitialize) this.GridDataSource).BeginInit();
      ((ISupportInitialize) this.CodeEditor).BeginInit();
      ((ISupportInitialize) this.DescriptionEditor).BeginInit();
      ((ISupportInitialize) this.ToAdjEditor).BeginInit();
      ((ISupportInitialize) this.ToDeductibleEditor).BeginInit();
      ((ISupportInitialize) this.DeductFromPaidEditor).BeginInit();
      ((ISupportInitialize) this.DeductForAllowedEditor).BeginInit();
      ((ISupportInitialize) this.searchBox1).BeginInit();
      ((ISupportInitialize) this.ReasonEditor).BeginInit();
      this.SuspendLayout();
      this.ToolPanel.AutoSize = true;
      this.ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.ToolPanel.ClientArea.Controls.Add((Control) this._ClientArea_Toolbars_Dock_Area_Left);
      this.ToolPanel.ClientArea.Controls.Add((Control) this._ClientArea_Toolbars_Dock_Area_Right);
      this.ToolPanel.ClientArea.Controls.Add((Control) this._ClientArea_Toolbars_Dock_Area_Bottom);
      this.ToolPanel.ClientArea.Controls.Add((Control) this._ClientArea_Toolbars_Dock_Area_Top);
      this.ToolPanel.Dock = DockStyle.Top;
      this.ToolPanel.Location = new System.Drawing.Point(0, 0);
      this.ToolPanel.Margin = new Padding(4);
      this.ToolPanel.Name = "ToolPanel";
      this.ToolPanel.Size = new System.Drawing.Size(913, 23);
      this.ToolPanel.TabIndex = 0;
      this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
      this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
      this._ClientArea_Toolbars_Dock_Area_Left.Margin = new Padding(4);
      this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
      this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
      this.TbmMain.DesignerFlags = 1;
      this.TbmMain.DockWithinContainer = (Control) this.ToolPanel.ClientArea;
      UltraToolbar toolbar1 = ultraToolbar;
      toolbar1.DockedColumn = 0;
      toolbar1.DockedRow = 0;
      toolbar1.Text = "tbrMain";
      this.TbmMain.Toolbars.AddRange(new UltraToolbar[1]
      {
        toolbar1
      });
      this.TbmMain.ToolClick += new ToolClickEventHandler(this.TbmMain_ToolClick);
      this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
      this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(913, 23);
      this._ClientArea_Toolbars_Dock_Area_Right.Margin = new Padding(4);
      this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
      this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
      this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
      this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
      this._ClientArea_Toolbars_Dock_Area_Bottom.Margin = new Padding(4);
      this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
      this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(913, 0);
      this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
      this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
      this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Top.Margin = new Padding(4);
      this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
      this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(913, 23);
      this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
      this.ListGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      this.ListGrid.DataSource = (object) this.GridDataSource;
      appearance1.BackColor = SystemColors.Window;
      appearance1.BorderColor = SystemColors.InactiveCaption;
      this.ListGrid.DisplayLayout.Appearance = appearance1;
      this.ListGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
      ultraGridBand.ColHeadersVisible = false;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.CellActivation = Activation.NoEdit;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn2.Width = 80;
      ultraGridColumn3.CellActivation = Activation.NoEdit;
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridBand.Columns.AddRange(new object[3]
      {
        (object) ultraGridColumn1,
        (object) ultraGridColumn2,
        (object) ultraGridColumn3
      });
      this.ListGrid.DisplayLayout.BandsSerializer.Add((object) ultraGridBand);
      this.ListGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
      this.ListGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
      appearance2.BackColor = SystemColors.ActiveBorder;
      appearance2.BackColor2 = SystemColors.ControlDark;
      appearance2.BackGradientStyle = GradientStyle.Vertical;
      appearance2.BorderColor = SystemColors.Window;
      this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = SystemColors.GrayText;
      this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
      appearance4.BackColor = SystemColors.ControlLightLight;
      appearance4.BackColor2 = SystemColors.Control;
      appearance4.BackGradientStyle = GradientStyle.VerticalBottom;
      appearance4.ForeColor = SystemColors.GrayText;
      this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = SystemColors.Window;
      appearance5.ForeColor = SystemColors.ControlText;
      this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = SystemColors.Highlight;
      appearance6.ForeColor = SystemColors.HighlightText;
      this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.ListGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
      this.ListGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
      appearance7.BackColor = SystemColors.Window;
      this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = Color.Silver;
      appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
      this.ListGrid.DisplayLayout.Override.CellAppearance = appearance8;
      this.ListGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
      this.ListGrid.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = SystemColors.Control;
      appearance9.BackColor2 = SystemColors.ControlDark;
      appearance9.BackGradientAlignment = GradientAlignment.Element;
      appearance9.BackGradientStyle = GradientStyle.VerticalBottom;
      appearance9.BorderColor = SystemColors.Window;
      this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.ListGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
      this.ListGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = SystemColors.Window;
      appearance11.BorderColor = Color.Silver;
      this.ListGrid.DisplayLayout.Override.RowAppearance = appearance11;
      appearance12.BackColor = SystemColors.ControlLight;
      this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.ListGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      this.ListGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      this.ListGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
      this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.ListGrid.Location = new System.Drawing.Point(4, 76);
      this.ListGrid.Margin = new Padding(4);
      this.ListGrid.Name = "ListGrid";
      this.ListGrid.Size = new System.Drawing.Size(383, 340);
      this.ListGrid.TabIndex = 1;
      this.ListGrid.Text = "ultraGrid1";
      this.ListGrid.InitializeLayout += new InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
      this.ListGrid.InitializeRow += new InitializeRowEventHandler(this.ListGrid_InitializeRow);
      this.ListGrid.AfterRowActivate += new EventHandler(this.ListGrid_AfterRowActivate);
      ultraDataColumn1.DataType = typeof (int);
      this.GridDataSource.Band.Columns.AddRange(new object[3]
      {
        (object) ultraDataColumn1,
        (object) ultraDataColumn2,
        (object) ultraDataColumn3
      });
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.Location = new System.Drawing.Point(451, 61);
      this.ultraLabel1.Margin = new Padding(4);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(42, 19);
      this.ultraLabel1.TabIndex = 2;
      this.ultraLabel1.Text = "Code";
      this.CodeEditor.Location = new System.Drawing.Point(500, 56);
      this.CodeEditor.Margin = new Padding(4);
      this.CodeEditor.MaxLength = 10;
      this.CodeEditor.Name = "CodeEditor";
      this.CodeEditor.Size = new System.Drawing.Size(133, 26);
      this.CodeEditor.TabIndex = 3;
      this.CodeEditor.Tag = (object) "Code";
      this.DescriptionEditor.Location = new System.Drawing.Point(500, 92);
      this.DescriptionEditor.Margin = new Padding(4);
      this.DescriptionEditor.MaxLength = 500;
      this.DescriptionEditor.Multiline = true;
      this.DescriptionEditor.Name = "DescriptionEditor";
      this.DescriptionEditor.Scrollbars = ScrollBars.Vertical;
      this.DescriptionEditor.Size = new System.Drawing.Size(402, 136);
      this.DescriptionEditor.TabIndex = 4;
      this.DescriptionEditor.Tag = (object) "Description";
      this.ultraLabel2.AutoSize = true;
      this.ultraLabel2.Location = new System.Drawing.Point(411, 97);
      this.ultraLabel2.Margin = new Padding(4);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(83, 19);
      this.ultraLabel2.TabIndex = 4;
      this.ultraLabel2.Text = "Description";
      this.ToAdjEditor.CheckAlign = ContentAlignment.MiddleRight;
      this.ToAdjEditor.Location = new System.Drawing.Point(500, 272);
      this.ToAdjEditor.Margin = new Padding(4);
      this.ToAdjEditor.Name = "ToAdjEditor";
      this.ToAdjEditor.Size = new System.Drawing.Size(173, 26);
      this.ToAdjEditor.TabIndex = 6;
      this.ToAdjEditor.Tag = (object) "ToAdj";
      this.ToAdjEditor.Text = "To Adjustment";
      this.ToDeductibleEditor.CheckAlign = ContentAlignment.MiddleRight;
      this.ToDeductibleEditor.Location = new System.Drawing.Point(500, 306);
      this.ToDeductibleEditor.Margin = new Padding(4);
      this.ToDeductibleEditor.Name = "ToDeductibleEditor";
      this.ToDeductibleEditor.Size = new System.Drawing.Size(173, 26);
      this.ToDeductibleEditor.TabIndex = 7;
      this.ToDeductibleEditor.Tag = (object) "ToDeductible";
      this.ToDeductibleEditor.Text = "To Deductible";
      this.DeductFromPaidEditor.CheckAlign = ContentAlignment.MiddleRight;
      this.DeductFromPaidEditor.Location = new System.Drawing.Point(500, 340);
      this.DeductFromPaidEditor.Margin = new Padding(4);
      this.DeductFromPaidEditor.Name = "DeductFromPaidEditor";
      this.DeductFromPaidEditor.Size = new System.Drawing.Size(173, 26);
      this.DeductFromPaidEditor.TabIndex = 8;
      this.DeductFromPaidEditor.Tag = (object) "DeductFromPaid";
      this.DeductFromPaidEditor.Text = "Deduct From Paid";
      this.DeductForAllowedEditor.CheckAlign = ContentAlignment.MiddleRight;
      this.DeductForAllowedEditor.Location = new System.Drawing.Point(500, 374);
      this.DeductForAllowedEditor.Margin = new Padding(4);
      this.DeductForAllowedEditor.Name = "DeductForAllowedEditor";
      this.DeductForAllowedEditor.Size = new System.Drawing.Size(173, 26);
      this.DeductForAllowedEditor.TabIndex = 9;
      this.DeductForAllowedEditor.Tag = (object) "DeductForAllowed";
      this.DeductForAllowedEditor.Text = "Deduct For Allowed";
      this.searchBox1.Location = new System.Drawing.Point(4, 43);
      this.searchBox1.Name = "searchBox1";
      this.searchBox1.Size = new System.Drawing.Size(383, 26);
      this.searchBox1.TabIndex = 10;
      this.searchBox1.OnSearchTextChanged += new EventHandler<TextEventArgs>(this.searchBox1_OnSearchTextChanged);
      this.searchBox1.OnClear += new EventHandler(this.searchBox1_OnClear);
      appearance13.BackColor = SystemColors.Window;
      appearance13.BorderColor = SystemColors.InactiveCaption;
      this.ReasonEditor.DisplayLayout.Appearance = appearance13;
      this.ReasonEditor.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
      this.ReasonEditor.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
      appearance14.BackColor = SystemColors.ActiveBorder;
      appearance14.BackColor2 = SystemColors.ControlDark;
      appearance14.BackGradientStyle = GradientStyle.Vertical;
      appearance14.BorderColor = SystemColors.Window;
      this.ReasonEditor.DisplayLayout.GroupByBox.Appearance = appearance14;
      appearance15.ForeColor = SystemColors.GrayText;
      this.ReasonEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
      this.ReasonEditor.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      appearance16.BackColor = SystemColors.ControlLightLight;
      appearance16.BackColor2 = SystemColors.Control;
      appearance16.BackGradientStyle = GradientStyle.VerticalBottom;
      appearance16.ForeColor = SystemColors.GrayText;
      this.ReasonEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
      this.ReasonEditor.DisplayLayout.MaxColScrollRegions = 1;
      this.ReasonEditor.DisplayLayout.MaxRowScrollRegions = 1;
      appearance17.BackColor = SystemColors.Window;
      appearance17.ForeColor = SystemColors.ControlText;
      this.ReasonEditor.DisplayLayout.Override.ActiveCellAppearance = appearance17;
      appearance18.BackColor = SystemColors.Highlight;
      appearance18.ForeColor = SystemColors.HighlightText;
      this.ReasonEditor.DisplayLayout.Override.ActiveRowAppearance = appearance18;
      this.ReasonEditor.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
      this.ReasonEditor.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
      appearance19.BackColor = SystemColors.Window;
      this.ReasonEditor.DisplayLayout.Override.CardAreaAppearance = appearance19;
      appearance20.BorderColor = Color.Silver;
      appearance20.TextTrimming = TextTrimming.EllipsisCharacter;
      this.ReasonEditor.DisplayLayout.Override.CellAppearance = appearance20;
      this.ReasonEditor.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
      this.ReasonEditor.DisplayLayout.Override.CellPadding = 0;
      appearance21.BackColor = SystemColors.Control;
      appearance21.BackColor2 = SystemColors.ControlDark;
      appearance21.BackGradientAlignment = GradientAlignment.Element;
      appearance21.BackGradientStyle = GradientStyle.VerticalBottom;
      appearance21.BorderColor = SystemColors.Window;
      this.ReasonEditor.DisplayLayout.Override.GroupByRowAppearance = appearance21;
      appearance22.TextHAlignAsString = "Left";
      this.ReasonEditor.DisplayLayout.Override.HeaderAppearance = appearance22;
      this.ReasonEditor.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
      this.ReasonEditor.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
      appearance23.BackColor = SystemColors.Window;
      appearance23.BorderColor = Color.Silver;
      this.ReasonEditor.DisplayLayout.Override.RowAppearance = appearance23;
      this.ReasonEditor.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
      appearance24.BackColor = SystemColors.ControlLight;
      this.ReasonEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
      this.ReasonEditor.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      this.ReasonEditor.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      this.ReasonEditor.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
      this.ReasonEditor.DropDownStyle = UltraComboStyle.DropDownList;
      this.ReasonEditor.Location = new System.Drawing.Point(500, 235);
      this.ReasonEditor.Name = "ReasonEditor";
      this.ReasonEditor.Size = new System.Drawing.Size(402, 27);
      this.ReasonEditor.TabIndex = 5;
      this.ReasonEditor.Tag = (object) "PmtReasonID";
      this.ReasonEditor.InitializeLayout += new InitializeLayoutEventHandler(this.ReasonEditor_InitializeLayout);
      this.ultraLabel3.AutoSize = true;
      this.ultraLabel3.Location = new System.Drawing.Point(435, 239);
      this.ultraLabel3.Margin = new Padding(4);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(59, 19);
      this.ultraLabel3.TabIndex = 12;
      this.ultraLabel3.Text = "Reason";
      this.AutoScaleDimensions = new SizeF(8f, 17f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.ultraLabel3);
      this.Controls.Add((Control) this.ReasonEditor);
      this.Controls.Add((Control) this.searchBox1);
      this.Controls.Add((Control) this.DeductForAllowedEditor);
      this.Controls.Add((Control) this.DeductFromPaidEditor);
      this.Controls.Add((Control) this.ToDeductibleEditor);
      this.Controls.Add((Control) this.ToAdjEditor);
      this.Controls.Add((Control) this.DescriptionEditor);
      this.Controls.Add((Control) this.ultraLabel2);
      this.Controls.Add((Control) this.CodeEditor);
      this.Controls.Add((Control) this.ultraLabel1);
      this.Controls.Add((Control) this.ListGrid);
      this.Controls.Add((Control) this.ToolPanel);
      this.Font = new System.Drawing.Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.Name = nameof (AdjReasonSetupView);
      this.Size = new System.Drawing.Size(913, 419);
      this.ToolPanel.ClientArea.ResumeLayout(false);
      this.ToolPanel.ResumeLayout(false);
      this.ToolPanel.PerformLayout();
      ((ISupportInitialize) this.TbmMain).EndInit();
      ((ISupportInitialize) this.ListGrid).EndInit();
      ((ISupportInitialize) this.GridDataSource).EndInit();
      ((ISupportInitialize) this.CodeEditor).EndInit();
      ((ISupportInitialize) this.DescriptionEditor).EndInit();
      ((ISupportInitialize) this.ToAdjEditor).EndInit();
      ((ISupportInitialize) this.ToDeductibleEditor).EndInit();
      ((ISupportInitialize) this.DeductFromPaidEditor).EndInit();
      ((ISupportInitialize) this.DeductForAllowedEditor).EndInit();
      ((ISupportInitialize) this.searchBox1).EndInit();
      ((ISupportInitialize) this.ReasonEditor).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
