/*
 * Shows a grid of body regions, each with Left, Right and Both buttons, and turns the user's picks
 * into a comma-separated text value. Initialize must run first: it builds the backing table from a
 * region list chosen by the main region and marks the sides already recorded in the incoming
 * values. Each button click toggles a hidden boolean column and clears the other two, and
 * InitializeRow colours each button from those flags. Save joins the marked rows into Value, and
 * the Saved flag tells the caller whether Save or Cancel closed the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;
using static CydeVo.Extensions;

namespace NorroTra.Modules.Problem
  {
  public partial class SymptomsView : UserControl
    {
    public SymptomsView()
      {
      InitializeComponent();
      SymptomsGrid.StyleSetName = "CardViewGrid";
      // Starts as an empty string because Save appends to it and reads its Length.
      Value = "";
      Image_List = new List<RenvatecImage>();
      }

    /// <summary>
    /// Each display column holds the button caption, and the matching boolean column holds whether
    /// that side is picked.
    /// </summary>
    public void Initialize(string values,string region)
      {
      GridDt = new DataTable();
      GridDt.AddStringColumn("Region");
      GridDt.AddStringColumn("LeftDisplay");
      GridDt.AddStringColumn("RightDisplay");
      GridDt.AddStringColumn("BothDisplay");

      GridDt.AddBoolColumn("Left");
      GridDt.AddBoolColumn("Right");
      GridDt.AddBoolColumn("Both");

      string[] tRegions;
      // The match ignores case, "lower back" and "lumbar/lower thoracic" share one list, and any
      // region not named here gets the full default list.
      switch (region.ToLower())
        {
        case "head":
          tRegions = new[]{"Temple","Eyes","Jaw","Forehead","Back of head","Top of head"};
          break;
        case "jaw":
          tRegions = new[]{"Temple","Face","Neck"};
          break;
        case "neck":
          tRegions = new[]{"Head","Traps","Shoulder","Upper arm","Elbow","Forearm","Wrist","Hand"};
          break;
        case "shoulder": 
          tRegions = new[]{"Traps","Neck","Upper arm","Elbow","Forearm","Wrist","Hand"};
          break;
        case "cervical/upper thoracic":
          tRegions = new[]{"Head","Traps","Neck","Shoulder","Upper arm","Elbow","Forearm","Wrist",
            "Hand"};
          break;
        case "elbow":
          tRegions = new[]{"Upper arm","Forearm","Wrist","Hand"};
          break;
        case "wrist": 
          tRegions = new[]{"Elbow","Forearm","Hand"};
          break;
        case "hand":
          tRegions = new[]{"Wrist","Forearm","Elbow"};
          break;
        case "upper back":
          tRegions = new[]{"Neck","Shoulder","Chest","Mid back"};
          break;
        case "mid back":
          tRegions = new[]{"Upper back","Ribs","Chest","Lower back"};
          break;
        case "lower back":
        case "lumbar/lower thoracic":
          tRegions = new[]{"Mid back","Buttock","Hip","Groin","Thigh","Knee","Lower leg","Ankle","Foot"};
          break;
        case "hip":
          tRegions = new[]{"Lower back","Buttock","Thigh","Groin","Knee"};
          break;
        case "knee":
          tRegions = new[]{"Thigh","Lower leg"};
          break;
        case "ankle":
          tRegions = new[]{"Lower leg","Foot"};
          break;
        case "foot":
          tRegions = new[]{"Ankle","Lower leg"};
          break;
        default:
          tRegions = new[]{"Neck","Shoulder","Chest","Mid back","Upper back",
            "Ribs","Arm","Hand","Lower back","Buttock","Hip","Groin","Thigh","Knee","Lower leg",
            "Ankle","Foot"};
          break;
        }

      // Preset rows start with no side picked; rows for regions not found in this list are added
      // after them.
      foreach (string tRegion in tRegions)
        {
        GridDt.Rows.Add(new object[]{tRegion,"Left","Right","Both",false,false,false});
        }      

      foreach (string subValue in values.RemoveCommas(false))
        {
        bool tFound = false;
        string tRegion = "";
        string tSide = "";

        // Hyphenated form such as "Neck-Left": the first part is the region and the second part is
        // the side. If either part is empty, the free-text branch below is used instead.
        if (subValue.Contains("-"))
          {
          List<string> tList = subValue.Split('-').ToList();
          tRegion = tList[0];
          tSide = tList[1];
          }

        if (tRegion.Length > 0 && tSide.Length > 0)
          {
          // The region must match a row exactly, and the side flags are replaced outright, so a
          // side other than left, right or both leaves all three false.
          foreach (DataRow tRow in GridDt.Rows)
            {
            if (tRow.RRegion().IsEqual(tRegion))
              {
              tRow["Left"] = tSide.IsEqual("left");
              tRow["Right"] = tSide.IsEqual("right");
              tRow["Both"] = tSide.IsEqual("both");
              tFound = true;
              break;
              }
            }
          }
        else
          {
          // Free text matches the first row whose region name appears inside it, ignoring case.
          // For example, "left upper arm" against the neck list skips Head, Traps and Shoulder,
          // then sets Left on the Upper arm row. Only one side is set, with left winning over
          // right and right over both.
          foreach (DataRow tRow in GridDt.Rows)
            {
            if (subValue.ToLower().Contains(tRow.RRegion().ToLower()))
              {
              if (subValue.ToLower().Contains("left"))
                {
                tRow["Left"] = true;
                }
              else if (subValue.ToLower().Contains("right"))
                {
                tRow["Right"] = true;
                }
              else if (subValue.ToLower().Contains("both"))
                {
                tRow["Both"] = true;
                }

              tFound = true;
              break;
              }              
            }          
          }

        if (!tFound)
          {
          // Only the hyphenated form can add a row. For example, "Calf-Left" adds a Calf row with
          // blank captions and Left set, because the side flags are taken from text checks on the
          // whole entry.
          if (tRegion.Length > 0)
            {
            GridDt.Rows.Add(new object[]{tRegion,"","","",
              subValue.ToLower().Contains("left"),subValue.ToLower().Contains("right"),
              subValue.ToLower().Contains("both")});
            }
          }
        }

      Ultra.SetGridDt(SymptomsGrid,GridDt);
      }

    /// <summary>
    /// Stays false when Cancel closes the form, so callers can ignore Value in that case.
    /// </summary>
    public bool Saved { get; private set; }

    public string Value { get; private set; }

    private DataTable GridDt { get; set; }

    private List<RenvatecImage> Image_List { get; set; }

    /// <summary>
    /// If more than one flag is set, Left wins, then Right, then Both; the result is an empty
    /// string when no side is picked.
    /// </summary>
    private string GetValue(UltraGridRow dRow)
      {
      if (dRow.GBool("Left"))
        {
        return "Left";
        }
      if (dRow.GBool("Right"))
        {
        return "Right";
        }
      if (dRow.GBool("Both"))
        {
        return "Both";
        }

      return "";
      }

    /// <summary>
    /// Walks the grid rows in display order and skips rows with no side. For example, Neck with
    /// Left and Hand with Both give "Neck-Left,Hand-Both", the same form Initialize reads back.
    /// </summary>
    private bool Save()
      {
      foreach (UltraGridRow dRow in SymptomsGrid.Rows)
        {
        if (GetValue(dRow).Length > 0)
          {
          Value = Value + (Value.Length > 0 ? "," : "") + dRow.GRegion()+"-"+GetValue(dRow);                   
          }        
        }

      return true;
      }

    #region GridEvetns

    private void SymptomsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
      UltraGridLayout tLayout = e.Layout;

      tLayout.Appearance.BackColor = Color.White;
      tLayout.Appearance.BorderColor = Color.White;

      tLayout.Override.DefaultRowHeight = 40;
      tLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;

      tLayout.RemoveActiveAndSelectedAppearances();

      UltraGridBand tBand = tLayout.Bands[0];
      // The boolean columns stay in the table but are hidden; the user only sees and clicks the
      // display columns, which become buttons below.
      Ultra.HideGridCol(tBand, new[] { "Left", "Right", "Both" });

      tBand.FormatButtonColumn("LeftDisplay");
      tBand.FormatButtonColumn("RightDisplay");
      tBand.FormatButtonColumn("BothDisplay");

      tBand.SetColWidthAll("Region",200);
      tBand.SetColWidthAll("LeftDisplay",80);
      tBand.SetColWidthAll("RightDisplay",80);
      tBand.SetColWidthAll("BothDisplay",80);

      Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true,
        false, false, false, AutoFitStyle.None, 1);
      }

    private void SymptomsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
      {
      // Each display cell gets a yellow image when its flag is set and a gainsboro one when it is
      // not, so the colour shows which side is picked.
      foreach (string tDisplay in new[] { "Left", "Right", "Both" })
        {
        if (e.Row.GBool(tDisplay))
          {
          Ultra.SetRenvatecCellImage(Image_List, e.Row.Cells[tDisplay + "Display"],"",Color.Yellow);
          }
        else
          {
          Ultra.SetRenvatecCellImage(Image_List, e.Row.Cells[tDisplay + "Display"],"", Color.Gainsboro);
          }        
        }
      }

    private void SymptomsGrid_ClickCellButton(object sender, CellEventArgs e)
      {
      // Strips the suffix from the clicked column key, so "RightDisplay" gives the boolean column
      // "Right".
      string columnKey = e.Cell.Column.Key.Replace("Display", "");

      e.Cell.Row.SetGridRowValue(columnKey, !e.Cell.Row.GBool(columnKey));

      // The other two flags are cleared only when the clicked side was switched on, so a row has
      // at most one side, and clicking a picked side again clears the row.
      if (e.Cell.Row.GBool(columnKey))
        {
        foreach (string tColumnKey in new[] { "Left", "Right", "Both" })
          {
          if (e.Cell.Column.Key != tColumnKey + "Display")
            {
            e.Cell.Row.SetGridRowValue(tColumnKey, false);
            }
          }
        }

      // Reloads the row so its button images are redrawn from the new flags.
      e.Cell.Row.Refresh(RefreshRow.ReloadData);
      }

    #endregion GridEvetns

    #region ButtonEvents

    private void CancelledButton_Click(object sender, EventArgs e)
      {
      // Closes without saving, so Saved stays false and Value is left as it was.
      ParentForm.Close();
      }

    private void SaveButton_Click(object sender, EventArgs e)
      {
      if (Save())
        {
        Saved = true;
        ParentForm.Close();
        }      
      }

    #endregion ButtonEvents


    }
  }
