/*
 * Shows a health-history questionnaire in two grids: a condition checklist with Present/Past
 * toggle buttons, and a list of medication and history questions with Yes/No buttons plus a
 * free-text Value column. Initialize must run first: it stores the data access object, portal id
 * and read-only flag, fills both data sources with fixed rows, hides gender-specific rows and
 * re-fires row initialization. LoadData and SetValue then mark rows from stored answers. The click
 * and cell-update handlers flip the hidden IsPresent, IsPast and IsYes cells, recolor the button
 * cells and write each change straight back through Db. In IsYes, 1 means yes, 0 means no and -1
 * means unanswered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZalmeTec;

namespace NorroTra.Modules.EhrPortal
{
  public partial class HealthHistoryView : UserControl, IHealthHistoryView
  {
    public HealthHistoryView()
    {
      InitializeComponent();     
    }

    /// <summary>
    /// Rows are appended, not replaced, so a second call adds a second copy of every row.
    /// </summary>
    public void Initialize(IEhrDataAccess db, int portalId, string gender, bool read_only)
    {
      Db = db;
      PortalID = portalId;
      Read_Only = read_only;

      List<string> condList = new List<string>() { "Fatigue", "Muscle Cramps", "Fever", "Joint Stiffness", "Chills", "Back Pain", "Night Sweats", "Hot Joints", "Fainting", "Joint Swelling",
        "Nervousness", "Stiff Neck", "Concentration Loss", "Lumps/Masses", "Irritability", "Seizures", "Depression", "Dizziness", "Memory Loss", "Tremors", "Headache",
        "Loss of Sensation", "Muscle Pain", "Loss of Coordination", "Muscle Weakness", "Paralysis", "Difficulty of Speech" };
      // Each condition row holds its name, the two button captions and IsPresent/IsPast, both
      // starting false.
      foreach (string condName in condList)
        ConditionDataSource.Rows.Add(new object[] { condName, "Present", "Past", false, false });

      List<CodeAndValue> medList = new List<CodeAndValue>();
      medList.Add(new CodeAndValue("Insulin", "Have you ever taken insulin?"));
      medList.Add(new CodeAndValue("Cortisone", "Have you ever received cortisone injections?"));
      medList.Add(new CodeAndValue("BloodPressure", "Have you ever taken blood pressure medication?"));
      medList.Add(new CodeAndValue("MaleFemaleHormones", "Have you ever taken male/female hormones?"));
      medList.Add(new CodeAndValue("TranquilizersSedatives", "Have you ever taken tranquilizers or sedatives?"));
      medList.Add(new CodeAndValue("BirthControl", "Have you ever taken birth control?"));

      foreach(CodeAndValue cv in medList)
      {
        // Values follow the data source column order Key, Caption, Yes, No, Value, IsYes; -1 marks
        // the question as unanswered.
        OtherDataSource.Rows.Add(new object[] { cv.Code, cv.Value, "Yes", "No", "", -1 });
      }

      List<CodeAndValue> others = new List<CodeAndValue>();
      others.Add(new CodeAndValue("Medications", "Are you taking any medications?"));
      others.Add(new CodeAndValue("NutritionalSupplements", "Are you taking any nutritional supplements?"));
      others.Add(new CodeAndValue("Surgeries", "Have you had any surgeries?"));
      others.Add(new CodeAndValue("SignificantPastTrauma", "Have you had any significant past trauma?"));
      others.Add(new CodeAndValue("Hospitalization", "Have you had any hospitalizations?"));
      others.Add(new CodeAndValue("Pacemaker", "Do you have a pacemaker?"));
      others.Add(new CodeAndValue("Pregnant", "Are you pregnant?"));

      foreach(CodeAndValue cv in others)
      {
        OtherDataSource.Rows.Add(new object[] { cv.Code, cv.Value, "Yes", "No", "", -1 });
      }

      // This row has an empty Yes caption, so OtherGrid_ClickCellButton ignores clicks on it, and
      // its second button reads "Not sure" instead of "No"; GetYesNo and the answer loaders treat
      // it through their non-"Yes" branches.
      OtherDataSource.Rows.Add(new object[] { "Last Menstrual Period", "Date of last menstrual period?", "", "Not sure", "", -1 });

      GenderChanged(gender);

      // Read_Only is set only above, after the grids were built, so the InitializeRow handlers
      // must be fired again to apply read-only activation to the new rows.
      ConditionGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
      OtherGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
    }

    public void GenderChanged(string gender)
    {
      List<string> ignoreList = new List<string>() { "BirthControl", "Pregnant", "Last Menstrual Period" };
      // Rows are hidden only when gender is "M" and the key is in the list; any other value, such
      // as "F", makes all rows visible again.
      for (int i = OtherGrid.Rows.Count - 1; i >= 0; i--)
      {
        OtherGrid.Rows[i].Hidden = gender == "M" && ignoreList.Contains(OtherGrid.Rows[i].GString("Key"));
      }


      // The No column width is set, to 50, only for "M"; other genders leave the current width
      // unchanged.
      if (gender == "M")
        OtherGrid.DisplayLayout.Bands[0].Columns["No"].Width = gender == "M" ? 50 : 70; 
    }

    /// <summary>
    /// Raised after each Yes/No click or Value edit, carrying the row's IsYes and Key.
    /// </summary>
    public event EventHandler<IdAndValueEventArgs> OnValueChanged;
    public int PortalID { get; set; }
    IEhrDataAccess Db { get; set; }
    List<RenvatecImage> Image_List { get; set; }
    bool Read_Only { get; set; }

    /// <summary>
    /// Stored entries are matched to rows by case-insensitive name or key. Marks are only ever set,
    /// never cleared, so a condition with both flags false leaves its row as it was.
    /// </summary>
    public void LoadData(List<PortalCondition> cond_list, List<PortalQuestion> questDt)
    {
      foreach (PortalCondition pc in cond_list)
      {
        foreach (UltraGridRow gridRow in ConditionGrid.Rows)
        {
          if (gridRow.GName().ToLower() == pc.Description.ToLower())
          {
            if (pc.Present)
            {
              Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Present"], "Yellow", Color.Yellow);
              gridRow.SetCellValue("IsPresent", true);
            }
            if (pc.Past)
            {
              Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Past"], "Yellow", Color.Yellow);
              gridRow.SetCellValue("IsPast", true);
            }
          }
        }
      }

      // Passed by ref to PortalHelpers.Answer; the value it comes back with is not read here.
      string yesVal = "";
      foreach (PortalQuestion pq in questDt)
      {
        foreach (UltraGridRow gridRow in OtherGrid.Rows)
        {
          // Empty answers are skipped, so their rows stay unanswered.
          if (gridRow.GKey().ToLower() == pq.Description.ToLower() && pq.Answer.Length > 0)
          {
            // The first list element carries the choice; any further elements end up in the Value
            // column.
            List<string> answerList = pq.Answer.RemoveCommas(false);
            // A numeric 1 marks Yes and 0 marks No. Other numbers, e.g. 2, change nothing except
            // the Value text from any trailing elements.
            if (answerList[0].Length > 0 && answerList[0].IsNumeric())
            {
              if (Convert.ToInt32(answerList[0]) == 1)
              {
                Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Yes"], "Yellow", Color.Yellow);
                Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["No"], "", Color.Gainsboro);
                gridRow.SetCellValue("IsYes", 1);
              }
              else if (Convert.ToInt32(answerList[0]) == 0)
              {
                Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Yes"], "", Color.Gainsboro);
                Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["No"], "Yellow", Color.Yellow);
                gridRow.SetCellValue("IsYes", 0);
              }
            }
            else if (answerList[0].Length > 0)
            {
              // For text, PortalHelpers.Answer decides whether it counts as yes. Otherwise the
              // text is compared with the No caption: "Not sure" on the menstrual-period row marks
              // that button and sets IsYes to 1, because that row's Yes caption is empty. Any
              // other text, such as a date, goes to Value with IsYes -1.
              if (PortalHelpers.Answer(answerList[0], ref yesVal))
              {
                Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Yes"], "Yellow", Color.Yellow);
                Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["No"], "", Color.Gainsboro);
                gridRow.SetCellValue("IsYes", 1);
              }
              else
              {
                Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Yes"], "", Color.Gainsboro);
                if (answerList[0].ToLower() == gridRow.GString("No").ToLower())
                {
                  Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["No"], "Yellow", Color.Yellow);
                  gridRow.SetCellValue("IsYes", gridRow.GString("Yes") == "Yes" ? 0 : 1);
                }
                else
                {
                  gridRow.SetCellValue("Value", answerList[0]);
                  gridRow.SetCellValue("IsYes", -1);
                }
              }
            }
            // The remaining elements are joined by AddCommas into Value, overwriting any text set
            // just above.
            if (answerList.Count > 1)
            {
              gridRow.SetCellValue("Value", answerList.AddCommas(true, 1));
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds the string stored for a question row. Rows with a "Yes" caption give IsYes, a comma,
    /// then the row's GValue() text, e.g. "1," followed by that text. The row without a "Yes"
    /// caption gives its No caption ("Not sure") when IsYes is 1, and its GValue() text otherwise.
    /// </summary>
    string GetYesNo(UltraGridRow r)
    {
      if (r.GString("Yes") == "Yes")
        return r.GInt("IsYes") + "," + r.GValue();
      else
      {
        if (r.GInt("IsYes") == 1)
          return r.GString("No");
        else
          return r.GValue();
      }
    }

    /// <summary>
    /// Returns an empty string when no row has the key.
    /// </summary>
    public string GetValue(string key)
    {
      foreach (UltraGridRow gridRow in OtherGrid.Rows)
      {
        if (gridRow.GKey().ToLower() == key.ToLower())
        {
          return GetYesNo(gridRow);
        }
      }

      return "";
    }

    /// <summary>
    /// Applies one stored answer to the first row whose key matches, using the same numeric and
    /// text rules as LoadData, then returns. An unknown key does nothing.
    /// </summary>
    public void SetValue(string key, string value)
    {
      foreach (UltraGridRow gridRow in OtherGrid.Rows)
      {
        if (gridRow.GKey().ToLower() == key.ToLower())
        {
          List<string> answerList = value.RemoveCommas(false);
          string yesVal = "";
          if (answerList[0].Length > 0 && answerList[0].IsNumeric())
          {
            if (Convert.ToInt32(answerList[0]) == 1)
            {
              Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Yes"], "Yellow", Color.Yellow);
              Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["No"], "", Color.Gainsboro);
              gridRow.SetCellValue("IsYes", 1);
            }
            else if (Convert.ToInt32(answerList[0]) == 0)
            {
              Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Yes"], "", Color.Gainsboro);
              Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["No"], "Yellow", Color.Yellow);
              gridRow.SetCellValue("IsYes", 0);
            }
          }
          else if (answerList[0].Length > 0)
          {
            if (PortalHelpers.Answer(answerList[0], ref yesVal))
            {
              Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Yes"], "Yellow", Color.Yellow);
              Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["No"], "", Color.Gainsboro);
              gridRow.SetCellValue("IsYes", true);
            }
            else
            {
              Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["Yes"], "", Color.Gainsboro);
              if (answerList[0].ToLower() == gridRow.GString("No").ToLower())
              {
                Ultra.SetRenvatecCellImage(Image_List, gridRow.Cells["No"], "Yellow", Color.Yellow);
                gridRow.SetCellValue("IsYes", gridRow.GString("Yes") == "Yes" ? 0 : 1);
              }
              else
              {
                gridRow.SetCellValue("IsYes", -1);
                gridRow.Cells["Value"].Value = answerList[0];
              }
            }
          }
          if (answerList.Count > 1)
          {
            gridRow.Cells["Value"].Value = answerList.AddCommas(true, 1);
          }
          return;
        }
      }
    }

    /// <summary>
    /// The Value cell is painted white in every row. In read-only mode the button and Value cells
    /// become ActivateOnly, so they can take focus but cannot be edited or clicked.
    /// </summary>
    private void OtherGrid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      e.Row.Cells["Value"].Appearance.BackColor = Color.White;
      if (Read_Only)
      {
        e.Row.Cells["Yes"].Activation = Activation.ActivateOnly;
        e.Row.Cells["No"].Activation = Activation.ActivateOnly;
        e.Row.Cells["Value"].Activation = Activation.ActivateOnly;
      }
    }

    private void ConditionGrid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      if (Read_Only)
      {
        e.Row.Cells["Present"].Activation = Activation.ActivateOnly;
        e.Row.Cells["Past"].Activation = Activation.ActivateOnly;
      }
    }

    /// <summary>
    /// Each click toggles the flag behind the clicked button and its color. The row's name and both
    /// current flags are then written to Db, so the stored record always holds both values.
    /// </summary>
    private void ConditionGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      UltraGridRow gridRow = e.Cell.Row;
      switch (e.Cell.Column.Key)
      {
        case "Present":
          if (gridRow.GBool("IsPresent"))
          {
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "", Color.Gainsboro);
            gridRow.SetCellValue("IsPresent", false);
          }
          else
          {
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "Yellow", Color.Yellow);
            gridRow.SetCellValue("IsPresent", true);
          }
          break;
        case "Past":
          if (gridRow.GBool("IsPast"))
          {
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "", Color.Gainsboro);
            gridRow.SetCellValue("IsPast", false);
          }
          else
          {
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "Yellow", Color.Yellow);
            gridRow.SetCellValue("IsPast", true);
          }
          break;
      }
      Db.UpdatePortalCondition(PortalID, gridRow.GName(), gridRow.GBool("IsPresent"), gridRow.GBool("IsPast"));
    }

    /// <summary>
    /// A click on a button with an empty caption is ignored. Yes toggles IsYes between 1 and -1,
    /// and No toggles it between 0 and -1; choosing one grays the other. Example: IsYes 0, click
    /// Yes gives 1 with No grayed. The default branch covers the "Not sure" button, toggling
    /// between 1 and -1 to match what GetYesNo reads for that row.
    /// </summary>
    private void OtherGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      if (e.Cell.Value.ToString().Length == 0)
        return;
      int val = e.Cell.Row.GInt("IsYes");
      switch (e.Cell.Value.ToString())
      {
        case "Yes":
          if (val == 1)
          {
            val = -1;
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "", Color.Gainsboro);
          }
          else
          {
            val = 1;
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "Yellow", Color.Yellow);
            Ultra.SetRenvatecCellImage(Image_List, e.Cell.Row.Cells["No"], "", Color.Gainsboro);
          }
          break;
        case "No":
          if (val == 0)
          {
            val = -1;
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "", Color.Gainsboro);
          }
          else
          {
            val = 0;
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "Yellow", Color.Yellow);
            Ultra.SetRenvatecCellImage(Image_List, e.Cell.Row.Cells["Yes"], "", Color.Gainsboro);
          }
          break;
        default:
          if (val == 1)
          {
            val = -1;
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "", Color.Gainsboro);
          }
          else
          {
            val = 1;
            Ultra.SetRenvatecCellImage(Image_List, e.Cell, "Yellow", Color.Yellow);
          }
          break;
      }

      // The new state is stored before GetYesNo runs, so the string written to Db and the event
      // argument reflect this click.
      e.Cell.Row.Cells["IsYes"].Value = val;
      Db.UpdatePortalQuestion(PortalID, e.Cell.Row.GKey(), GetYesNo(e.Cell.Row));
      if (OnValueChanged != null)
        OnValueChanged(this, new IdAndValueEventArgs(e.Cell.Row.GInt("IsYes"), e.Cell.Row.GKey()));
    }

    /// <summary>
    /// Only Value edits are saved here; button changes are saved in OtherGrid_ClickCellButton.
    /// </summary>
    private void OtherGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
      if (e.Cell.Column.Key != "Value")
        return;
      Db.UpdatePortalQuestion(PortalID, e.Cell.Row.GKey(), GetYesNo(e.Cell.Row));
      if (OnValueChanged != null)
        OnValueChanged(this, new IdAndValueEventArgs(e.Cell.Row.GInt("IsYes"), e.Cell.Row.GKey()));
    }

    /// <summary>
    /// Shared by both grids, so an active or selected cell is not highlighted over the yellow and
    /// gray state colors.
    /// </summary>
    private void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      e.Layout.RemoveActiveAndSelectedAppearances();
    }

  }
}
