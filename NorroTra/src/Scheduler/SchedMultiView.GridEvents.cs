using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using ZendeTor.Images;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Scheduler
{
  public partial class SchedMultiView : UserControl
  {
    private void SelectGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout layout = e.Layout;
      UltraGridBand band = layout.Bands[0];
      Ultra.HideGridCol(band, new string[4]
      {
        "color",
        "VisitCodeID",
        "DoctorID",
        "PatientCaseIDs"
      });
      Ultra.RemoveActiveAndSelectedAppearances(layout);
      Ultra.FormatTimeColumn(band.Columns["Time"], "", true, "");
      Ultra.FormatFuncCol(band.Columns["Delete"], Methods.GetAppImage(Img.Delete));
      // The provider column keeps the "Prov." header unless the location defines its own provider
      // label.
      if (MyLoc.ProviderDesc.Length > 0)
        band.SetColHeader("Prov.", MyLoc.ProviderDesc);
      SizeSelectGrid();
    }

    private void SelectGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      // The row is deleted without asking, then the selection grid is refreshed.
      e.Cell.Row.Delete(false);
      SetSelectGrid();
    }

    private void PastGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout layout = e.Layout;
      UltraGridBand band = layout.Bands[0];
      Ultra.HideGridCols(band);
      Ultra.ShowGridCols(band, new string[6]
      {
        "ApptDate",
        "DOW",
        "VisitCode",
        "Doctor",
        "ApptStatus",
        "ApptDateTime"
      });
      Ultra.RemoveActiveAndSelectedAppearances(layout);
      Ultra.SetColHeader(band.Columns["VisitCode"], "Type");
      Ultra.SetColHeader(band.Columns["Doctor"], MyLoc.ProviderDesc.Length > 0 ? MyLoc.ProviderDesc : "Prov.");
      Ultra.SetColHeader(band.Columns["ApptDate"], "Date");
      Ultra.SetColHeader(band.Columns["ApptStatus"], "Status");
      Ultra.SizeUltraGrid(PastGrid, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
      Ultra.FormatTimeColumn(band.Columns["ApptDateTime"], "Time", true, "");
    }

    private void PastGrid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      Methods.FormatApptRow(e.Row, e.Row.GInt("iColor"));
      // Activating the last row as it initializes leaves the most recent past visit active.
      if (e.Row.Index == PastGrid.Rows.Count - 1)
        e.Row.Activate();
      // Rows flagged noappt still show, struck out.
      if (!e.Row.GBool("noappt"))
        return;
      e.Row.SetRowStrikeout(DefaultableBoolean.True);
    }

    private void LinkGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout layout = e.Layout;
      UltraGridBand band = layout.Bands[0];
      band.Columns["Selected"].Style = ColumnStyle.CheckBox;
      band.Columns["minutes"].Hidden = true;
      Ultra.SizeGrid(LinkGrid, DefaultableBoolean.False, false, false, AutoFitStyle.ExtendLastColumn);
      Ultra.ReadOnlyGrid(layout.Grid);
      band.Columns["Selected"].CellActivation = Activation.AllowEdit;
    }

    private void LinkGrid_CellChange(object sender, CellEventArgs e)
    {
      // Keeps only checked rows whose minutes match the changed row; any row with a different
      // length is cleared, so two lengths are never selected together.
      foreach (UltraGridRow row in LinkGrid.Rows)
      {
        if (row.GInt("minutes") != e.Cell.Row.GInt("minutes"))
          row.Cells["Selected"].Value = false;
      }
    }

    private void AvailAppt_OnClose(object sender, EventArgs e)
    {
      CloseAvailAppt();
    }

    private void AvailAppt_OnGridLayout(object sender, AvailApptEventArgs e)
    {
      // Finds the latest date among the chosen slots, or null when none are chosen, and passes it
      // to AvailInit.
      DateTime? lastDate = new DateTime?();
      foreach (UltraGridRow row in SelectGrid.Rows)
      {
        if (!lastDate.HasValue)
          lastDate = new DateTime?(row.GDate());
        else if (row.GDate() > lastDate.Value)
          lastDate = new DateTime?(row.GDate());
      }
      // The conflict setting is written back only when it differs from the current value.
      if (!(ShowConflicts == e.ShowConflicts))
        TheUser.UpdateUniversalUserSetting("MultiSchedShowConflicts", e.ShowConflicts.ToString());
      AvailInit(e.ShowConflicts, e.FirstOfHour, e.TopOfHour, e.BottomOfHour, lastDate);
    }

    private void AvailAppt_OnGridCellButton(object sender, CellEventArgs e)
    {
      UltraGridRow row1 = e.Cell.Row;
      DataRow row2 = ((DataTable) SelectGrid.DataSource).NewRow();
      row2["Type"] = VisitCodeEditor.Code;
      row2["Prov."] = row1.GString("Doctor");
      row2["Date"] = row1.GDateTime("ApptDate");
      row2["Time"] = row1.GDateTime("ApptTime");
      row2["color"] = MyLoc.GetVisitCodeColor(VisitCodeID);
      row2["VisitCodeID"] = VisitCodeID;
      row2["DoctorID"] = row1.GDoctorID();
      row2["PatientCaseIDs"] = GetPatientCaseIds().AddCommas();
      row2["Case"] = MyLoc.GetMyPatient(PatientID).GetCaseDescriptions(GetPatientCaseIds());
      // A pick that fails the conflict check is dropped before it reaches the table, so nothing is
      // added and no later step runs.
      if (!CheckAppt(row2))
        return;
      ((DataTable) SelectGrid.DataSource).Rows.Add(row2);
      // The linked appointment is added only when linking is on and the offered row has a linked
      // time; its date is the same as the primary's, only time, provider and visit code differ.
      if (Linked && !row1.Cells["LinkedApptTime"].IsCellDbNull() && row1.Cells["LinkedApptTime"].Value != null)
      {
        DataRow row3 = ((DataTable) SelectGrid.DataSource).NewRow();
        row3["Type"] = LinkedVisitCodeEditor.Code;
        row3["Prov."] = row1.GString("LinkedDoctor");
        row3["Date"] = row1.GDateTime("ApptDate");
        row3["Time"] = row1.GDateTime("LinkedApptTime");
        row3["color"] = MyLoc.GetVisitCodeColor(LinkedVisitCodeID);
        row3["VisitCodeID"] = LinkedVisitCodeID;
        row3["DoctorID"] = row1.GInt("LinkedDoctorID");
        row3["PatientCaseIDs"] = GetLinkPatientCaseIds().AddCommas();
        row3["Case"] = MyLoc.GetMyPatient(PatientID).GetCaseDescriptions(GetLinkPatientCaseIds());
        // If the linked pick fails its check the primary row stays in the grid, and the grid is
        // not resized or refreshed.
        if (!CheckAppt(row3))
          return;
        ((DataTable) SelectGrid.DataSource).Rows.Add(row3);
      }
      SizeSelectGrid();
      SetSelectGrid();
      // When rescheduling, a single accepted pick starts the save at once instead of letting more
      // slots be gathered.
      if (Resched)
        StartSave();
      else
      {
        // Not rescheduling: hide every offered slot on or before the picked date, so later picks
        // can only fall after it; a slot sharing the picked date is hidden too.
        foreach (UltraGridRow row3 in e.Cell.Row.Band.Layout.Grid.Rows)
        {
          if (row3.GDateTime("ApptDate") <= row1.GDateTime("ApptDate"))
            row3.Hidden = true;
        }
        AvailAppt.SetCount(SelectedCount());
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
