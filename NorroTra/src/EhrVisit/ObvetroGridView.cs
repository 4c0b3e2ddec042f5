/*
 * Shows one grid row for each visit entry passed in, plus a placeholder row for each catalog name
 * the visit lacks, with a Details summary built from the entry's value, locations, extremity and
 * custom text. Initialize must supply the data access before LoadData, which reads the catalog
 * through it. Rows are styled by whether their ID is above zero. Button clicks, Details
 * double-clicks and CPT code edits all go out through the single OnGridClick event, keyed by
 * column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.EhrVisit
{
  public partial class ObvetroGridView : UserControl
  {


    /*****************************************************************
    * Fields and Properties
    *****************************************************************/
    #region Fields and Properties

    IEhrDataAccess Db { get; set; }
    List<RenvatecImage> Image_list { get; set; }

    #endregion Fields and Properties

    
    /*****************************************************************
    * Methods
    *****************************************************************/
    #region Methods

    public ObvetroGridView()
    {
      InitializeComponent();
    }


    public void Initialize(IEhrDataAccess db)
    {
      Db = db;
    }


    /// <summary>
    /// Passed entries come first, in their given order, followed by a new entry for each catalog
    /// name not already present; names are compared exactly.
    /// </summary>
    public void LoadData(List<VisitObvetro> obvetro_list)
    {
      var list = new List<VisitObvetro>();

      foreach (VisitObvetro x in obvetro_list)
      {
        list.Add(x);
      }

      foreach (Obvetro x in Db.GetObveTroList(false, true))
      {
        if (!obvetro_list.Where(x2 => x2.Name == x.Name).Any())
        {
          var vc = new VisitObvetro(x.Name);
          list.Add(vc);
        }
      }

      this.DataSource.Rows.Clear();

      foreach (VisitObvetro x in list)
      {
        var left_right = "";

        // Only rows with an ID above zero get a summary; placeholder rows keep Details empty and
        // get no Remove marker.
        if (x.ID > 0)
        {
          // A pipe in Locations selects the left/right form, where pieces[0] is the left part and
          // pieces[1] the right, and a piece of "x" adds no word before the extremity value. For
          // pieces "2" and "x" this gives "left 2 V, right V", where V is
          // SoapHelpers.ExtremityValue(x.Value).
          if (x.Locations.Contains("|"))
          {
            var pieces = x.Locations.RemovePipes();

            if (pieces[0].Length > 0)
              left_right += (left_right.Length > 0 ? ", " : "") + "left " + (pieces[0] == "x" ? "" : pieces[0] + " ") + SoapHelpers.ExtremityValue(x.Value);

            if (pieces[1].Length > 0)
              left_right += (left_right.Length > 0 ? ", " : "") + "right " + (pieces[1] == "x" ? "" : pieces[1] + " ") + SoapHelpers.ExtremityValue(x.Value);
          }
          else
          {
            // Without a pipe, the value is put in brackets and the locations follow after a space,
            // so Value "3" with Locations "C5" gives "(3) C5".
            if (x.Value.Length > 0)
              left_right += (left_right.Length > 0 ? ", " : "") + "(" + x.Value + ")";

            if (x.Locations.Length > 0)
              left_right += (left_right.Length > 0 ? " " : "") + x.Locations;
          }

          // The extremity summary and the custom text are each appended after a comma, and are
          // skipped when empty.
          if (x.Extremity.Length > 0)
          {
            var extremity_summary = SoapHelpers.GetObvetroExtremitySummary(x.Extremity);

            if (extremity_summary.Length > 0)
              left_right += (left_right.Length > 0 ? ", " : "") + extremity_summary;
          }

          if (x.Custom.Length > 0)
            left_right += (left_right.Length > 0 ? ", " : "") + x.Custom;
        }

        // The word "Remove" is only a marker for DataGrid_InitializeRow, which swaps it for a
        // button image.
        this.DataSource.Rows.Add(new object[] { x.ID, x.Name, x.CptCode, x.Value, x.Locations, left_right, x.ID > 0 ? "Remove" : "" });
      }
      
      this.DataGrid.Rows.Refresh(RefreshRow.ReloadData);
      Ultra.SizeUltraGrid(this.DataGrid, false, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
      Ultra.SizeCols(this.DataGrid, "Text", 0);
      this.DataGrid.DisplayLayout.Bands[0].Columns["CptCode"].PerformAutoResize(PerformAutoSizeType.VisibleRows, AutoResizeColumnWidthOptions.IncludeHeader);
    }


    private void GridClickHandler(string key, UltraGridRow dRow)
    {
      if (OnGridClick != null)
        OnGridClick(this, new UltraGridRowEventArgs(dRow, key));
    }


    #endregion Methods

    /*****************************************************************
    * Grid Events
    *****************************************************************/
    #region Grid Events


    public event EventHandler<UltraGridRowEventArgs> OnGridClick;


    private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var layout = e.Layout;
      var band = layout.Bands[0];

      layout.RemoveActiveAndSelectedAppearances();

      // Every column is hidden first, so only these four show; ID, Value and Locations stay in the
      // row data for the handlers.
      band.HideGridCols();
      band.ShowGridCols("Name", "CptCode", "Text", "Remove");

      band.FormatButtonColumn("Name", "", ButtonDisplayStyle.Always);

      band.SetColHeader("CptCode", "CPT Code");
      band.SetColHeader("Text", "Details");
      band.FormatFuncCol("Remove", null, HAlign.Center, "", 23);
    }


    private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      // Details is never editable; double-clicking it raises OnGridClick as a Name click instead.
      e.Row.SetCellActivation(Infragistics.Win.UltraWinGrid.Activation.Disabled, "Text");

      var id = e.Row.GId();

      // Rows with an ID above zero get a yellow Name image and an editable CPT code; placeholder
      // rows get a gainsboro image and a locked CPT code.
      if (id > 0)
      {
        Image_list.SetRenvatecCellImage(e.Row.Cells["Name"], "selected", Color.Yellow);
        e.Row.SetCellActivation(Infragistics.Win.UltraWinGrid.Activation.AllowEdit, "CptCode"); 
      }
      else
      {
        Image_list.SetRenvatecCellImage(e.Row.Cells["Name"], "selected", Color.Gainsboro);
        e.Row.SetCellActivation(Infragistics.Win.UltraWinGrid.Activation.Disabled, "CptCode");
      }

      // Only rows marked in LoadData have their marker text replaced by a button image, so
      // placeholder rows show no Remove button.
      if (e.Row.GString("Remove").Length > 0)
      {
        e.Row.SetGridRowValue("Remove", "");
        e.Row.SetCellButtonImage("Remove", Methods.GetAppImage(Images.Fa.Times));
      }
    }


    private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      this.ShowWaitCursor();

      // The column key lets the listener tell which button column was clicked.
      GridClickHandler(e.Cell.Column.Key, e.Cell.Row);

      this.ShowDefaultCursor();
    }


    private void DataGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
    {
      if (e.Cell.Column.Key == "Text")
      {
        this.ShowWaitCursor();

        // Reported as a Name click, so double-clicking Details acts the same as pressing the Name
        // button.
        GridClickHandler("Name", e.Cell.Row);

        this.ShowDefaultCursor();
      }
    }


    private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
      // A CPT code edit goes out through OnGridClick with key "CptCode", and saving it is left to
      // the listener.
      if (e.Cell.Column.Key == "CptCode")
      {
        if (OnGridClick != null)
          OnGridClick(this, new UltraGridRowEventArgs(e.Cell.Row, "CptCode"));
      }
    }

    #endregion Grid Events


  }
}
