/*
 * Edits the lists of body region descriptions, grouped by region type and by body area. The user
 * picks a type in the combo and a gender; clicking an area on the front or back body image sets
 * RegionAreaID, and LoadList fills the grid from BodyRegionList, an in-memory cache of every item.
 * Each change is written to the database through EhrBp and then either mirrored into the cache or
 * followed by a full cache reload. Copy and Move take two steps: the button sets a flag and
 * disables the grid, and the next region click performs the action on the clicked area. Initialize
 * must run before the handlers do anything, because Loading stays true until it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Setup
{
  public partial class BodyRegionSetupView : UserControl, ISetupView
  {
    /// <summary>
    /// Side values passed to the body images and matched, case-insensitively, against
    /// BodyRegionArea.Side in GetRegionAreaId.
    /// </summary>
    private const string Anterior = "anterior";
    private const string Posterior = "posterior";

    public BodyRegionSetupView()
    {
      InitializeComponent();
      // Kept true so that the ValueChanged handlers, raised when Initialize sets the gender and
      // region type, do nothing until Initialize ends.
      Loading = true;
      InstructLabel.Text = "";
    }

    #region ISetupView interface implementation

    public void Initialize(string key, Form parentForm)
    {
      Key = key;
      // The saved gender is used when present; an empty setting falls back to "Male".
      var gender = TheUser.GetUserSetting("BodyRegionSetupGender", "");
      if (gender.Length == 0)
      {
        gender = "Male";
      }

      GenderEditor.Value = gender;

      // InitializeImages reads Gender from GenderEditor, so the editor value has to be set first.
      InitializeImages();

      EditTypeButton.Appearance.Image = Properties.Resources.edit;
      DeleteTypeButton.Appearance.Image = Properties.Resources.trash_alt;
      CopyTypeButton.Appearance.Image = Properties.Resources.copy;
      AddTypeButton.Appearance.Image = Properties.Resources.plus;

      RegionLabel.Text = "";

      // The grid stays empty after this, because RegionAreaID is still 0 until a region is
      // clicked.
      LoadRegionTypes();
      if (BodyRegionList == null)
      {
        LoadBodyRegionList();
      }

      Loading = false;
    }

    public string Key { get; private set; }

    #endregion

    #region Helpers

    private IUserInfo TheUser => Constants.TheUser;
    private bool Loading { get; set; }
    /// <summary>
    /// Falls back to "Male" when nothing is selected, the same default that Initialize uses.
    /// </summary>
    private string Gender => GenderEditor.Value != null ? GenderEditor.Value.ToString() : "Male";
    /// <summary>
    /// Evaluated on every access, so GetRegionArea and GetRegionAreaId call GetRegionAreaList more
    /// than once per lookup.
    /// </summary>
    private List<BodyRegionArea> RegionAreaList => TheUser.Location.GetRegionAreaList();
    /// <summary>
    /// Holds the items of all types and areas. LoadList filters it, and edits update it alongside
    /// the database.
    /// </summary>
    private List<BodyRegionItem> BodyRegionList { get; set; }
    /// <summary>
    /// Gives 0 when no type is selected; otherwise the combo value comes from the int ID column.
    /// </summary>
    private int RegionTypeID => RegionTypeEditor.Value != null ? (int)RegionTypeEditor.Value : 0;
    private string BodyRegionType => RegionTypeEditor.Value != null ? RegionTypeEditor.SelectedRow.GDescription() : "";
    /// <summary>
    /// The area shown in the grid. It is 0 until a region is clicked, and also when a clicked code
    /// matches no area; AddButton does nothing while it is 0.
    /// </summary>
    private int RegionAreaID { get; set; }
    /// <summary>
    /// Copying and Moving are set by CopyButton and MoveButton and cleared by CopyFunc and
    /// MoveFunc. While either is set, a region click picks a target, and Up, Down and type changes
    /// are ignored.
    /// </summary>
    private bool Copying { get; set; }
    private bool Moving { get; set; }

    private void InitializeImages()
    {
      BodyFront.Initialize(Gender.ToLower(), Anterior, Constants.GetBodyImageUrl(Gender.ToLower(), Anterior));
      BodyBack.Initialize(Gender.ToLower(), Posterior, Constants.GetBodyImageUrl(Gender.ToLower(), Posterior));
    }

    /// <summary>
    /// Rebuilds the type combo. An id above 0 selects that type, for example one just added or
    /// copied; otherwise the first row is selected. Setting Value can raise
    /// RegionTypeEditor_ValueChanged, which reloads the grid unless Loading, Copying or Moving is
    /// set.
    /// </summary>
    private void LoadRegionTypes(int id = 0)
    {
      RegionTypeDataSource.Rows.Clear();
      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          foreach (var item in data.GetRegionTypeList())
          {
            RegionTypeDataSource.Rows.Add(new object[] { item.ID, item.Description });
          }
        }

        if (id > 0)
        {
          RegionTypeEditor.Value = id;
        }
        else
        {
          if (RegionTypeEditor.Rows.Count > 0)
          {
            RegionTypeEditor.Value = RegionTypeEditor.Rows[0].GId();
          }
        }
      }
      catch (Exception ex)
      {
        // Errors are shown and not rethrown, so the combo may be left empty.
        ex.DisplayEx("BodyRegionSetupView.LoadRegionTypes");
      }
    }

    private void LoadBodyRegionList()
    {
      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          // Replaces the whole cache; when the call fails, BodyRegionList keeps its old value,
          // which can be null.
          BodyRegionList = data.GetBodyRegions();
        }
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.LoadBodyRegionList");
      }
    }

    /// <summary>
    /// Remembers the active row's description when none is passed, rebuilds the grid from the cache
    /// for the current type and area in Ordinal order, and then activates the row with that
    /// description again. It also re-enables the grid and clears the instruction text, which ends
    /// the copy or move screen state.
    /// </summary>
    private void LoadList(string description = "")
    {
      if (BodyRegionList == null)
      {
        LoadBodyRegionList();
      }

      if (description.Length == 0 && DataGrid.ActiveRow != null)
      {
        description = DataGrid.ActiveRow.GDescription();
      }

      GridDataSource.Rows.Clear();
      foreach (var item in BodyRegionList.Where(x => x.RegionTypeID == RegionTypeID && x.RegionAreaID == RegionAreaID).OrderBy(x => x.Ordinal))
      {
        GridDataSource.Rows.Add(new object[] { item.RegionTypeID, item.RegionAreaID, item.Ordinal, item.Description });
      }

      if (description.Length > 0)
      {
        // Only the first exact, case-sensitive description match is activated.
        foreach (var row in DataGrid.Rows)
        {
          if (row.GDescription() == description)
          {
            row.Activate();
            break;
          }
        }
      }

      RegionLabel.Text = GetRegionArea(RegionAreaID);
      DataGrid.Enabled = true;
      InstructLabel.Text = "";
    }

    /// <summary>
    /// The duplicate check applies per type and area and ignores case: adding "Bruise" where
    /// "bruise" exists shows the message and touches neither the database nor the cache. The cache
    /// is appended only after the insert returns, so a failed insert leaves the cache unchanged.
    /// </summary>
    private void InsertRegionList(int regionTypeId, int regionAreaId, int ordinal, string description)
    {
      try
      {
        if (BodyRegionList.Where(x => x.RegionTypeID == regionTypeId && x.RegionAreaID == regionAreaId && x.Description.ToLower() == description.ToLower()).Any())
        {
          Methods.DisplayMsg($"'{description}' already exists in this region.", "");
          return;
        }

        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          data.InsertBodyRegion(regionTypeId, regionAreaId, ordinal, description);
        }

        BodyRegionList.Add(new BodyRegionItem(regionTypeId, regionAreaId, ordinal, description));
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.InsertRegionList");
      }
    }

    /// <summary>
    /// Uses the selected rows, or the active row when none is selected. Each row is inserted under
    /// its own type into the target area with ordinal 0, so items already there are skipped by
    /// InsertRegionList. The view then switches to the target area.
    /// </summary>
    private void CopyFunc(int regionAreaId)
    {
      var dRows = new List<UltraGridRow>();
      foreach (UltraGridRow row in DataGrid.Selected.Rows)
      {
        dRows.Add(row);
      }

      if (dRows.Count == 0 && DataGrid.ActiveRow != null)
      {
        dRows.Add(DataGrid.ActiveRow);
      }

      foreach (var dRow in dRows)
      {
        InsertRegionList(dRow.GInt("RegionTypeID"), regionAreaId, 0, dRow.GDescription());
      }

      Copying = false;
      RegionAreaID = regionAreaId;
      LoadList();
    }

    /// <summary>
    /// Each row is moved in the database to the current RegionTypeID and the target area. The
    /// matching cache item is then updated and keeps its old Ordinal. An exception stops the
    /// remaining rows, but the mode is still cleared and the target area is shown.
    /// </summary>
    private void MoveFunc(int regionAreaId)
    {
      var dRows = new List<UltraGridRow>();
      foreach (UltraGridRow row in DataGrid.Selected.Rows)
      {
        dRows.Add(row);
      }

      if (dRows.Count == 0 && DataGrid.ActiveRow != null)
      {
        dRows.Add(DataGrid.ActiveRow);
      }

      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          foreach (var dRow in dRows)
          {
            data.MoveBodyRegion(dRow.GInt("RegionTypeID"), dRow.GInt("RegionAreaID"), dRow.GDescription(), RegionTypeID, regionAreaId);
            // Matches the cache item by the row's old type, area and exact description before they
            // are overwritten below; only the first match changes.
            var items = BodyRegionList.Where(x => x.RegionTypeID == dRow.GInt("RegionTypeID") && x.RegionAreaID == dRow.GInt("RegionAreaID") && x.Description == dRow.GDescription()).ToList();
            if (items.Any())
            {
              items.First().RegionTypeID = RegionTypeID;
              items.First().RegionAreaID = regionAreaId;
            }
          }
        }
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.MoveFunc");
      }

      Moving = false;
      RegionAreaID = regionAreaId;
      LoadList();
    }

    /// <summary>
    /// Deletes right away, with no confirmation, then reloads the whole cache instead of editing
    /// it, so the cache matches the database even after a partial failure.
    /// </summary>
    private void RemoveFunc()
    {
      var dRows = new List<UltraGridRow>();
      foreach (UltraGridRow row in DataGrid.Selected.Rows)
      {
        dRows.Add(row);
      }

      if (dRows.Count == 0 && DataGrid.ActiveRow != null)
      {
        dRows.Add(DataGrid.ActiveRow);
      }

      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          foreach (var dRow in dRows)
          {
            data.DeleteBodyRegion(dRow.GInt("RegionTypeID"), dRow.GInt("RegionAreaID"), dRow.GDescription());
          }
        }
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.RemoveFunc");
      }

      LoadBodyRegionList();
      LoadList();
    }

    /// <summary>
    /// Returns the area's description in title case, or "" when the list is null or the id is
    /// unknown, including 0.
    /// </summary>
    private string GetRegionArea(int regionAreaId)
    {
      if (RegionAreaList == null)
      {
        return "";
      }

      var items = RegionAreaList.Where(x => x.ID == regionAreaId);
      if (items.Any())
      {
        return items.First().Description.TitleCase();
      }

      return "";
    }

    /// <summary>
    /// Maps a clicked side and code to an area ID, ignoring case; gives 0 when nothing matches.
    /// </summary>
    private int GetRegionAreaId(string side, string code)
    {
      if (RegionAreaList == null)
      {
        return 0;
      }

      var items = RegionAreaList.Where(x => x.Side.ToLower() == side.ToLower() && x.Code.ToLower() == code.ToLower());
      return items.Any() ? items.First().ID : 0;
    }

    /// <summary>
    /// Numbers the grid rows from 1 in display order, writes the number into each row's cell and
    /// its cache item, then saves all matched items in one call. Rows a, b, c after c moves up
    /// become a=1, c=2, b=3. Rows with no cache match are renumbered in the grid but not saved.
    /// </summary>
    private void UpdateOrdinals()
    {
      var items = new List<BodyRegionItem>();
      var ordinal = 0;
      foreach (var dRow in DataGrid.Rows)
      {
        ordinal += 1;
        dRow.Cells["Ordinal"].Value = ordinal;
        dRow.Update();
        var rows = BodyRegionList.Where(x => x.RegionTypeID == dRow.GInt("RegionTypeID") && x.RegionAreaID == dRow.GInt("RegionAreaID") && x.Description.ToLower() == dRow.GDescription().ToLower());
        if (rows.Any())
        {
          rows.First().Ordinal = ordinal;
          items.Add(rows.First());
        }
      }

      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          data.UpdateBodyRegionOrdinals(items);
        }
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.UpdateOrdinals");
      }
    }

    #endregion

    #region Event handlers

    private void GenderEditor_ValueChanged(object sender, EventArgs e)
    {
      if (Loading)
      {
        return;
      }

      // Reloads both images for the new gender and saves the choice, which Initialize reads the
      // next time.
      InitializeImages();
      TheUser.UpdateUserSetting("BodyRegionSetupGender", Gender);
    }

    /// <summary>
    /// In copy or move mode the clicked anterior area is the target; otherwise it becomes the area
    /// shown. Copying is checked before Moving.
    /// </summary>
    private void BodyFront_OnRegionClick(object sender, TextEventArgs e)
    {
      this.ShowWaitCursor();
      if (Copying)
      {
        CopyFunc(GetRegionAreaId(Anterior, e.Value));
      }
      else if (Moving)
      {
        MoveFunc(GetRegionAreaId(Anterior, e.Value));
      }
      else
      {
        RegionAreaID = GetRegionAreaId(Anterior, e.Value);
        RegionLabel.Text = GetRegionArea(RegionAreaID);
        LoadList();
      }

      this.ShowDefaultCursor();
    }

    /// <summary>
    /// Same flow as the front image, using the posterior side.
    /// </summary>
    private void BodyBack_OnRegionClick(object sender, TextEventArgs e)
    {
      this.ShowWaitCursor();
      if (Copying)
      {
        CopyFunc(GetRegionAreaId(Posterior, e.Value));
      }
      else if (Moving)
      {
        MoveFunc(GetRegionAreaId(Posterior, e.Value));
      }
      else
      {
        RegionAreaID = GetRegionAreaId(Posterior, e.Value);
        RegionLabel.Text = GetRegionArea(RegionAreaID);
        LoadList();
      }

      this.ShowDefaultCursor();
    }

    private void RegionTypeEditor_ValueChanged(object sender, EventArgs e)
    {
      // In copy or move mode a reload would rebuild the grid, dropping the pending selection, and
      // LoadList would enable the grid again.
      if (Loading || Copying || Moving)
      {
        return;
      }

      LoadList();
    }

    private void UpButton_Click(object sender, EventArgs e)
    {
      if (Copying || Moving)
      {
        return;
      }

      if (DataGrid.ActiveRow == null)
      {
        return;
      }

      // Moves the active row up one place, then renumbers and saves the whole order.
      Ultra.MoveGridRow(DataGrid, DataGrid.ActiveRow, true);
      this.ShowWaitCursor();
      UpdateOrdinals();
      this.ShowDefaultCursor();
    }

    private void DownButton_Click(object sender, EventArgs e)
    {
      if (Copying || Moving)
      {
        return;
      }

      if (DataGrid.ActiveRow == null)
      {
        return;
      }

      // Moves the active row down one place, then saves the new order.
      Ultra.MoveGridRow(DataGrid, DataGrid.ActiveRow, false);
      this.ShowWaitCursor();
      UpdateOrdinals();
      this.ShowDefaultCursor();
    }

    private void EditTypeButton_Click(object sender, EventArgs e)
    {
      // An empty result is treated as a cancel.
      var value = Methods.GetValue("Edit Body Region Type", "", BodyRegionType, 50);
      if (value.Length == 0)
      {
        return;
      }

      // Updates the combo row's text first, so the new name shows without reloading the types.
      RegionTypeEditor.SelectedRow.Cells["Description"].Value = value;
      this.ShowWaitCursor();
      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          data.UpdateRegionTypeDescription(RegionTypeID, value);
        }
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.UpdateRegionTypeDescription");
      }

      this.ShowDefaultCursor();
    }

    private void DeleteTypeButton_Click(object sender, EventArgs e)
    {
      // Runs only after the user confirms the delete.
      if (!Methods.GetYesNo($"Are you certain you want to delete {BodyRegionType}?", "Body Region Type", false))
      {
        return;
      }

      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          data.DeleteRegionType(RegionTypeID);
        }

        // Iterates backwards so that RemoveAt does not shift indexes that have not been visited
        // yet.
        for (var i = BodyRegionList.Count - 1; i >= 0; i--)
        {
          if (BodyRegionList[i].RegionTypeID == RegionTypeID)
          {
            BodyRegionList.RemoveAt(i);
          }
        }

        // Selects the first remaining type, and its ValueChanged reloads the grid.
        LoadRegionTypes();
        LoadBodyRegionList();
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.DeleteRegionType");
      }

      this.ShowDefaultCursor();
    }

    private void CopyTypeButton_Click(object sender, EventArgs e)
    {
      var value = Methods.GetValue("Copy Body Region Type", "Enter new description", BodyRegionType, 50);
      if (value.Length == 0)
      {
        return;
      }

      // An empty name or the unchanged current name cancels the copy.
      if (value == BodyRegionType)
      {
        return;
      }

      this.ShowWaitCursor();
      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          var id = data.CopyRegionType(RegionTypeID, value);
          // The cache is reloaded before the new type is selected, so the LoadList raised by that
          // selection can see the copied items.
          LoadBodyRegionList();
          LoadRegionTypes(id);
        }
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.CopyRegionType");
      }

      this.ShowDefaultCursor();
    }

    private void AddTypeButton_Click(object sender, EventArgs e)
    {
      var value = Methods.GetValue("New Body Region Type", "Enter description", "", 50);
      if (value.Length == 0)
      {
        return;
      }

      this.ShowWaitCursor();
      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          var id = data.InsertRegionType(value);
          LoadRegionTypes(id);
          LoadBodyRegionList();
        }
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.InsertRegionType");
      }

      this.ShowDefaultCursor();
    }

    private void AddButton_Click(object sender, EventArgs e)
    {
      // Needs an area to be shown first.
      if (RegionAreaID == 0)
      {
        return;
      }

      var value = Methods.GetValue("Enter Value", "Enter description", "", 1000);
      if (value.Length == 0)
      {
        return;
      }

      this.ShowWaitCursor();
      // Each item from the entry is stored in lowercase. All items get Rows.Count + 1 because the
      // grid is not reloaded until after the loop: with 3 rows, two items entered together both
      // get ordinal 4.
      foreach (var item in value.RemoveCommas(false))
      {
        InsertRegionList(RegionTypeID, RegionAreaID, DataGrid.Rows.Count + 1, item.ToLower());
      }

      LoadList();
      this.ShowDefaultCursor();
    }

    /// <summary>
    /// Only enters copy mode; the copy happens on the next region click. It needs a selection or an
    /// active row.
    /// </summary>
    private void CopyButton_Click(object sender, EventArgs e)
    {
      if (DataGrid.Selected.Rows.Count == 0 && DataGrid.ActiveRow == null)
      {
        return;
      }

      Copying = true;
      DataGrid.Enabled = false;
      InstructLabel.Text = "Select the region to copy the selected values to";
    }

    /// <summary>
    /// Enters move mode in the same way; MoveFunc runs on the next region click.
    /// </summary>
    private void MoveButton_Click(object sender, EventArgs e)
    {
      if (DataGrid.Selected.Rows.Count == 0 && DataGrid.ActiveRow == null)
      {
        return;
      }

      Moving = true;
      DataGrid.Enabled = false;
      InstructLabel.Text = "Select the region to move the selected values to";
    }

    private void RemoveButton_Click(object sender, EventArgs e)
    {
      this.ShowWaitCursor();
      RemoveFunc();
      this.ShowDefaultCursor();
    }

    /// <summary>
    /// Only Description edits are saved. The event fires before the cell commits, so e.Cell.Value
    /// still holds the old text, which is used to find both the cache item and the database row to
    /// rename.
    /// </summary>
    private void DataGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
    {
      if (e.Cell.Column.Key != "Description")
      {
        return;
      }

      var dRow = e.Cell.Row;
      var items = BodyRegionList.Where(x => x.RegionTypeID == dRow.GInt("RegionTypeID") && x.RegionAreaID == dRow.GInt("RegionAreaID") && x.Description == e.Cell.Value.ToString());
      if (items.Any())
      {
        items.First().Description = e.NewValue.ToString();
      }

      try
      {
        using (var data = new EhrBp(TheUser.ConnectionString))
        {
          data.UpdateBodyRegionListDescription(dRow.GInt("RegionTypeID"), dRow.GInt("RegionAreaID"), e.Cell.Value.ToString(), e.NewValue.ToString());
        }
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyRegionSetupView.UpdateBodyRegionListDescription");
      }
    }

    private void DataGrid_SelectionDrag(object sender, CancelEventArgs e)
    {
      // The selected rows collection is the drag data, and DataGrid_DragDrop reads it back by its
      // type.
      DataGrid.DoDragDrop(DataGrid.Selected.Rows, DragDropEffects.Move);
    }

    /// <summary>
    /// Scrolls one line when the pointer is within 20 pixels of the grid's top or bottom edge.
    /// </summary>
    private void DataGrid_DragOver(object sender, DragEventArgs e)
    {
      e.Effect = DragDropEffects.Move;
      if (sender is UltraGrid grid)
      {
        var point = grid.PointToClient(new Point(e.X, e.Y));
        if (point.Y < 20)
        {
          DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
        }
        else if (point.Y > grid.Height - 20)
        {
          DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
        }
      }
    }

    private void DataGrid_DragDrop(object sender, DragEventArgs e)
    {
      var toIndex = -1;
      // The target index comes from the row, or the cell's row, under the drop point; dropping
      // where there is no row does nothing.
      var element = (Infragistics.Win.UIElement)DataGrid.DisplayLayout.UIElement.ElementFromPoint(DataGrid.PointToClient(new Point(e.X, e.Y)));
      var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow), true);
      if (row != null)
      {
        toIndex = row.Index;
      }
      else
      {
        var cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell), true);
        if (cell != null)
        {
          toIndex = cell.Row.Index;
        }
      }

      if (toIndex == -1)
      {
        return;
      }

      var grids = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));
      if (grids.Count > 0)
      {
        // Dragging rows 4 and 5 onto row 1: row 4 goes to index 1 and toIndex becomes 2, then row
        // 5 goes to index 2.
        foreach (UltraGridRow dRow in grids)
        {
          // Rows moved upward advance toIndex, so the dragged block keeps its order.
          bool movingUp = dRow.Index >= toIndex;
          DataGrid.Rows.Move(dRow, toIndex);
          if (movingUp) toIndex++;
        }
      }
      else
      {
        // When no rows were selected, the active row is moved instead.
        if (DataGrid.ActiveRow != null)
        {
          DataGrid.Rows.Move(DataGrid.ActiveRow, toIndex);
        }
        else
        {
          return;
        }
      }

      // Saves the new order that the drop produced.
      UpdateOrdinals();
    }

    #endregion
  }
}
