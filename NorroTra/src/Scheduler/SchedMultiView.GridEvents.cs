/*
 * Event handlers for a scheduling control that manages several grids: SelectGrid holds the
 * appointments picked so far, PastGrid lists earlier appointments, LinkGrid offers options by
 * minutes, and AvailAppt offers open slots. Clicking a slot's cell button builds one or two rows
 * for SelectGrid's DataTable, checks each with CheckAppt, then resizes and refreshes SelectGrid.
 * In reschedule mode the pick is saved at once. Otherwise offered slots up to the picked date are
 * hidden, and the selected count is passed back to AvailAppt. Layout requests from AvailAppt are
 * answered with the latest date already selected.
 */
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
      // The colour and ID columns stay in the table, so rows added in AvailAppt_OnGridCellButton
      // keep their values while the user does not see them.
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
      // With an empty provider description the header keeps its default text.
      if (MyLoc.ProviderDesc.Length > 0)
        band.SetColHeader("Prov.", MyLoc.ProviderDesc);
      SizeSelectGrid();
    }

    private void SelectGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      // Any cell button in this grid deletes the whole row, and passing false skips the
      // confirmation prompt.
      e.Cell.Row.Delete(false);
      SetSelectGrid();
    }

    private void PastGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout layout = e.Layout;
      UltraGridBand band = layout.Bands[0];
      // Every column is hidden first, so only the six listed below appear, even if the source has
      // more columns.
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
      // This runs once per initialized row, so the last row ends up active; with 5 rows, that is
      // the row at index 4.
      if (e.Row.Index == PastGrid.Rows.Count - 1)
        e.Row.Activate();
      // Rows flagged noappt are shown struck through instead of being hidden.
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
      // ReadOnlyGrid locks every cell, so the Selected column has to be made editable again
      // afterwards; doing it in the other order would leave the checkboxes unusable.
      Ultra.ReadOnlyGrid(layout.Grid);
      band.Columns["Selected"].CellActivation = Activation.AllowEdit;
    }

    private void LinkGrid_CellChange(object sender, CellEventArgs e)
    {
      // Rows whose minutes value differs from the changed row are unchecked, so checked rows can
      // only share one minutes value.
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
      // The result stays null when SelectGrid is empty; otherwise it holds the latest GDate among
      // the selected rows.
      DateTime? lastDate = new DateTime?();
      foreach (UltraGridRow row in SelectGrid.Rows)
      {
        if (!lastDate.HasValue)
          lastDate = new DateTime?(row.GDate());
        else if (row.GDate() > lastDate.Value)
          lastDate = new DateTime?(row.GDate());
      }
      // The user setting is written only when the conflict option has actually changed.
      if (!(ShowConflicts == e.ShowConflicts))
        TheUser.UpdateUniversalUserSetting("MultiSchedShowConflicts", e.ShowConflicts.ToString());
      AvailInit(e.ShowConflicts, e.FirstOfHour, e.TopOfHour, e.BottomOfHour, lastDate);
    }

    private void AvailAppt_OnGridCellButton(object sender, CellEventArgs e)
    {
      UltraGridRow offeredRow = e.Cell.Row;
      // NewRow is not part of the table until Rows.Add runs, so a row rejected by CheckAppt is
      // simply dropped.
      DataRow apptRow = ((DataTable) SelectGrid.DataSource).NewRow();
      apptRow["Type"] = VisitCodeEditor.Code;
      apptRow["Prov."] = offeredRow.GString("Doctor");
      apptRow["Date"] = offeredRow.GDateTime("ApptDate");
      apptRow["Time"] = offeredRow.GDateTime("ApptTime");
      apptRow["color"] = MyLoc.GetVisitCodeColor(VisitCodeID);
      apptRow["VisitCodeID"] = VisitCodeID;
      apptRow["DoctorID"] = offeredRow.GDoctorID();
      apptRow["PatientCaseIDs"] = GetPatientCaseIds().AddCommas();
      apptRow["Case"] = MyLoc.GetMyPatient(PatientID).GetCaseDescriptions(GetPatientCaseIds());
      if (!CheckAppt(apptRow))
        return;
      ((DataTable) SelectGrid.DataSource).Rows.Add(apptRow);
      // A linked row is added only in linked mode, and only when the offered slot has a
      // LinkedApptTime that is neither DBNull nor null.
      if (Linked && !offeredRow.Cells["LinkedApptTime"].IsCellDbNull() && offeredRow.Cells["LinkedApptTime"].Value != null)
      {
        DataRow linkedApptRow = ((DataTable) SelectGrid.DataSource).NewRow();
        linkedApptRow["Type"] = LinkedVisitCodeEditor.Code;
        linkedApptRow["Prov."] = offeredRow.GString("LinkedDoctor");
        linkedApptRow["Date"] = offeredRow.GDateTime("ApptDate");
        linkedApptRow["Time"] = offeredRow.GDateTime("LinkedApptTime");
        linkedApptRow["color"] = MyLoc.GetVisitCodeColor(LinkedVisitCodeID);
        linkedApptRow["VisitCodeID"] = LinkedVisitCodeID;
        linkedApptRow["DoctorID"] = offeredRow.GInt("LinkedDoctorID");
        linkedApptRow["PatientCaseIDs"] = GetLinkPatientCaseIds().AddCommas();
        linkedApptRow["Case"] = MyLoc.GetMyPatient(PatientID).GetCaseDescriptions(GetLinkPatientCaseIds());
        if (!CheckAppt(linkedApptRow))
          return;
        ((DataTable) SelectGrid.DataSource).Rows.Add(linkedApptRow);
      }
      SizeSelectGrid();
      SetSelectGrid();
      // In reschedule mode one pick is enough, so saving starts straight away.
      if (Resched)
        StartSave();
      else
      {
        // Hides every offered slot on or before the picked date, so the next pick has to be later;
        // picking day 5 hides days 1 through 5.
        foreach (UltraGridRow gridRow in e.Cell.Row.Band.Layout.Grid.Rows)
        {
          if (gridRow.GDateTime("ApptDate") <= offeredRow.GDateTime("ApptDate"))
            gridRow.Hidden = true;
        }
        AvailAppt.SetCount(SelectedCount());
      }
    }

    protected override void Dispose(bool disposing)
    {
      // The components container is disposed only on an explicit dispose and only when it exists.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
