/*
 * Connects the billing view's grid, toolbar, tab and BackgroundWorker events to the view's loading
 * and action methods. The InitializeLayout handlers choose which columns show, set their headers
 * and formats, and put a func button column on each band. The click handlers show the wait cursor,
 * send the work on by column key and band index, and then restore the default cursor. The tab
 * handler loads each tab's list only on its first visit and shows or hides toolbar tools to suit
 * that tab. The worker's DoWork and RunWorkerCompleted handlers both branch on the shared State,
 * so State must not change while a run is in progress.
 */
namespace NorroTra.Modules.Billing
{
  using Common;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Infragistics.Win;
  using Infragistics.Win.UltraWinTabControl;
  using Infragistics.Win.UltraWinToolbars;
  using CydeVo.Model;
  using ZendeTor;
  using ZendeTor.Images;
  using Infragistics.Win.UltraWinGrid;

  public partial class BillingView : UserControl, IBillingView
  {
    #region Private Form Events

    /// <summary>
    /// Band 0 holds claims and band 1 holds their charges. Band 0 hides only the columns named
    /// here. Band 1 hides every column and then shows a fixed list, so a new charge column stays
    /// hidden until it is added to the ShowGridCols call below.
    /// </summary>
    private void ClaimBillGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var Band1 = e.Layout.Bands[0];
      var Band2 = e.Layout.Bands[1];
      Ultra.HideGridCol(Band1, "PatientID", "PatientCaseID", "EntryDate", "PatLabel", "ClaimNYWCFileID");
      Ultra.HideGridCols(Band2);
      Ultra.ShowGridCols(Band2, "func", "ChargeID", "CPTCode", "Mod1", "Mod2", "Mod3", "Mod4", "DiagPointer", "Diag1", "Diag2", "Diag3", "Diag4", "Units", "Total");
      Band1.SetColHeader("ClaimID", "Claim #");
      Band1.SetColHeader("LastName", "Last Name");
      Band1.SetColHeader("FirstName", "First Name");
      Ultra.ShowPatFuncButton(Band1, "AcctNo", "Acct #");
      Ultra.FormatCaseTypeColumn(Band1, "CaseTypeID", "Case");
      Band1.FormatDateColumn("DOS", "");
      Ultra.FormatBillToColumn(Band1, "BillToID", "Bill To");
      Ultra.FormatCarrierColumn(Band1, "CarrierID", "Carrier", false, false, false, true, true);
      Ultra.FormatEntityColumn(Band1, "EntityID", "Entity");
      Ultra.FormatFacilityColumn(Band1, "FacilityID", "Facility");
      Ultra.FormatDoctorColumn(Band1, "RendProvID", "Rend.");
      Ultra.FormatDoctorColumn(Band1, "ReferProvID", "Refer.");
      Band2.SetColHeader("ChargeID", "Charge #");
      Band2.FormatIntColumn("Units", "");
      Band2.FormatCurrencyColumn("Total", "");
      Band2.SetColHeader("DiagPointer", "Pointer");
      Ultra.SizeUltraGrid((UltraGrid)sender);
      Band1.FormatFuncCol("func", GetImg(Img.Edit), HAlign.Center);
      Band2.FormatFuncCol("func", GetImg(Img.Remove), HAlign.Center);
    }

    /// <summary>
    /// Only top-level claim rows respond. Double-clicking a charge row in band 1 does nothing.
    /// CollapseAll and ExpandAll also apply to the row's descendants.
    /// </summary>
    private void ClaimBillGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
      if (e.Row.Band.Index == 0)
      {
        if (e.Row.Expanded) e.Row.CollapseAll();
        else e.Row.ExpandAll();
      }
    }

    /// <summary>
    /// A single band with every column hidden except the listed ones, so a new batch column must be
    /// added to ShowGridCols before it appears.
    /// </summary>
    private void HistoryListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var Band = e.Layout.Bands[0];
      Ultra.HideGridCols(Band);
      Ultra.ShowGridCols(Band, "func", "ID", "EntryDate", "FileNumber", "EntityID", "BillTypeID", "EDISetupID", "ClaimCount", "TotalBilled");
      Band.SetColHeader("ID", "Batch #");
      Ultra.FormatDateStampColumn(Band, "EntryDate", "Date", true);
      Band.SetColHeader("FileNumber", "File Number");
      Ultra.FormatEntityColumn(Band, "EntityID", "Entity");
      Ultra.FormatBillTypeColumn(Band, "BillTypeID", "Type");
      Ultra.FormatEdiSetupColumn(Band, "EDISetupID", "EDI Type");
      Band.SetColHeader("ClaimCount", "Claim Count");
      Band.FormatCurrencyColumn("TotalBilled", "Total");
      Ultra.SizeUltraGrid((UltraGrid)sender, true, true, true, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
      Band.FormatFuncCol("func", GetImg(Img.View), HAlign.Center);
    }

    /// <summary>
    /// A batch that is Ready or Processing is shaded yellow and has its func button disabled, so no
    /// actions can be opened on it. The else branch resets the colour, activation and tooltip.
    /// InitializeRow fires again when a row is refreshed, and without this reset a batch that has
    /// finished would keep the processing styling.
    /// </summary>
    private void HistoryListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      if (e.Row.GBool("Ready") || e.Row.GBool("Processing"))
      {
        e.Row.CellAppearance.BackColor = Color.LightYellow;
        e.Row.SetCellActivation(Activation.Disabled, "func");
        e.Row.ToolTipText = "Batch is in Processing";
      }
      else
      {
        e.Row.CellAppearance.BackColor = Color.White;
        e.Row.SetCellActivation(Activation.NoEdit, "func");
        e.Row.ToolTipText = "";
      }
    }

    /// <summary>
    /// Each time a different batch row becomes active, the claim history grid is reloaded for it.
    /// </summary>
    private void HistoryListGrid_AfterRowActivate(object sender, EventArgs e)
    {
      LoadHistoryClaims();
    }

    private void ClaimHistoryGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var Band1 = e.Layout.Bands[0];
      var Band2 = e.Layout.Bands[1];
      Ultra.HideGridCol(Band1, "PatientID", "PatientCaseID", "EntryDate", "PatLabel", "ClaimNYWCFileID");
      Ultra.HideGridCols(Band2);
      Ultra.ShowGridCols(Band2, "func", "ChargeID", "CPTCode", "Mod1", "Mod2", "Mod3", "Mod4", "Units", "Total");
      // This grid shows Diag1 through Diag12. The bill grid shows only Diag1 to Diag4 plus
      // DiagPointer.
      for (int i = 1; i <= 12; i++) Ultra.ShowGridCols(Band2, "Diag" + i);
      Band1.SetColHeader("ClaimID", "Claim #");
      Band1.SetColHeader("LastName", "Last Name");
      Band1.SetColHeader("FirstName", "First Name");
      Ultra.ShowPatFuncButton(Band1, "AcctNo", "Acct #");
      Ultra.FormatCaseTypeColumn(Band1, "CaseTypeID", "Case");
      Ultra.FormatBillToColumn(Band1, "BillToID", "Bill To");
      Ultra.FormatCarrierColumn(Band1, "CarrierID", "Carrier", false, false, false, true, true);
      Ultra.FormatEntityColumn(Band1, "EntityID", "Entity");
      Ultra.FormatFacilityColumn(Band1, "FacilityID", "Facility");
      Ultra.FormatDoctorColumn(Band1, "RendProvID", "Rend.");
      Ultra.FormatDoctorColumn(Band1, "ReferProvID", "Refer.");
      Band2.SetColHeader("ChargeID", "Charge #");
      Band2.FormatIntColumn("Units", "");
      Band2.FormatCurrencyColumn("Total", "");
      Ultra.SizeUltraGrid((UltraGrid)sender);
      Band1.FormatFuncCol("func", GetImg(Img.Edit), HAlign.Center);
      Band2.FormatFuncCol("func", GetImg(Img.Remove), HAlign.Center);
    }

    private void ClaimHistoryGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
      if (e.Row.Band.Index == 0)
      {
        if (e.Row.Expanded) e.Row.CollapseAll();
        else e.Row.ExpandAll();
      }
    }

    /// <summary>
    /// Any other clicked column does nothing beyond the cursor change.
    /// </summary>
    private void ChargeTypeGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      this.ShowWaitCursor();
      if (e.Cell.Column.Key == "func")
      {
        LoadChargeTypeFunc(sender as Control);
      }
      this.ShowDefaultCursor();
    }

    /// <summary>
    /// Shared by the charge grid click handler. When VisitButton is unchecked, every row is treated
    /// as a single charge. When it is checked, band 0 rows are visits and band 1 rows are their
    /// charges.
    /// </summary>
    private void HandleChargeGridCellButton(object sender, UltraGridRow dRow, string key)
    {
      if (key == "func")
      {
        if (!VisitButton.Checked)
          LoadChargeFunc(sender as Control, dRow.GEntityID(), dRow.GChargeID(), dRow.GChargeDate(), dRow.GInvoiceID(), dRow.GPatientID(), dRow.GPatientCaseID(), dRow.GInt("CaseTypeID"), dRow.GCarrierID(), dRow.GStatusID(), true);
        else if (dRow.Band.Index == 0)
        {
          // Collects the ChargeID of every child charge under the visit row and takes the patient
          // from the first child. This means a visit row must have at least one charge row.
          List<int> ChargeIds = new List<int>();
          foreach (UltraGridRow Row in dRow.ChildBands[0].Rows) ChargeIds.Add(Row.GChargeID());
          LoadVisitFunc(sender as Control, new InvClm(dRow.GEntityID(), dRow.GBillTypeID(), dRow.GInt("EDISetupID"), dRow.GBillToID(), dRow.GInvoiceID(), dRow.GInt("ClmID"), dRow.GCarrierID()), dRow.GInt("CaseTypeID"), ChargeIds, dRow.ChildBands[0].Rows[0].GPatientID());
        }
        else if (dRow.Band.Index == 1)
          LoadChargeFunc(sender as Control, dRow.GEntityID(), dRow.GChargeID(), dRow.GChargeDate(), dRow.GInvoiceID(), dRow.GPatientID(), dRow.GPatientCaseID(), dRow.GInt("CaseTypeID"), dRow.GCarrierID(), dRow.GStatusID(), true);
      }
      else if (key == "select")
      {
        // Flips Selected, then reads it back to pick the icon. For example, Selected false becomes
        // true and shows the "selected" image; true becomes false and shows "square".
        dRow.SetGridRowValue("Selected", !dRow.GSelected());
        dRow.SetCellButtonImage("select", dRow.GSelected() ? Methods.GetAppImage("selected") : Methods.GetAppImage("square"));
      }
      else if (key == "AcctNo")
        TheUser.MainPresenter.LoadPatientPopupMenu(dRow.GPatientID());
    }

    private void ChargeGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      this.ShowWaitCursor();
      HandleChargeGridCellButton(sender, e.Cell.Row, e.Cell.Column.Key);
      this.ShowDefaultCursor();
    }

    private void ClaimTypeGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      this.ShowWaitCursor();
      if (e.Cell.Column.Key == "func")
      {
        LoadClaimTypeFunc(sender as Control, e.Cell.Row.GBillTypeID());
      }
      this.ShowDefaultCursor();
    }

    /// <summary>
    /// On band 0 the func button opens the claim menu. On band 1 it builds a charge popup menu, and
    /// AcctNo opens the patient menu.
    /// </summary>
    private void ClaimBillGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      this.ShowWaitCursor();
      var dRow = e.Cell.Row;
      if (e.Cell.Column.Key == "func")
      {
        if (dRow.Band.Index == 0)
          LoadClaimFunc(sender as Control, dRow.GInt("EntityID"), dRow.GInt("ClaimID"), dRow.GInt("CarrierID"), dRow.GPatientID(), dRow.GDateTime("DOS"));
        else if (dRow.Band.Index == 1)
        {
          // Disposes the previous popup before creating a new one and attaching
          // PopupMenu_ToolClick. This keeps a single live menu instance per click.
          PopupMenu?.Dispose();
          PopupMenu = new NorroTra.Modules.Common.PopupMenu();
          PopupMenu.ToolClick += PopupMenu_ToolClick;
          TheUser.MainPresenter.LoadChargeFunc(PopupMenu, sender as Control, "bulk_billing_claims", dRow.GChargeID(), Font, "bulk_billing_claim_charges", false);
        }
      }
      else if (e.Cell.Column.Key == "AcctNo")
        TheUser.MainPresenter.LoadPatientPopupMenu(dRow.GPatientID());
      this.ShowDefaultCursor();
    }

    private void HistoryListGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      this.ShowWaitCursor();
      if (e.Cell.Column.Key == "func")
      {
        LoadHistListFunc(sender as Control, e.Cell.Row.GBillTypeID());
      }
      this.ShowDefaultCursor();
    }

    private void ClaimHistoryGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      this.ShowWaitCursor();
      HandleClaimHistoryToolClick(e.Cell);
      this.ShowDefaultCursor();
    }

    /// <summary>
    /// Ignores clicks while Loading is set, so tool events raised during setup do not run their
    /// actions.
    /// </summary>
    private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
    {
      if (Loading) return;
      this.ShowWaitCursor();
      HandleMainToolClick(e.Tool.Key);
      this.ShowDefaultCursor();
    }

    private void TbmVisit_ToolClick(object sender, ToolClickEventArgs e)
    {
      if (Loading) return;
      this.ShowWaitCursor();
      HandleVisitToolClick(e.Tool.Key);
      this.ShowDefaultCursor();
    }

    private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
    {
      this.ShowWaitCursor();
      HandlePopupMenuToolClick(e.Tool.Key);
      this.ShowDefaultCursor();
    }

    /// <summary>
    /// VisitButton is visible only on the charge tab. The charge tab loads its list the first time
    /// and only re-filters after that. The claim and history tabs load only when their flag is
    /// still false and hide DefButton, DefRepButton and CreateClaimsButton. HistDateTool is shown
    /// only on the history tab.
    /// </summary>
    private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
    {
      if (Loading) return;
      this.ShowWaitCursor();
      VisitButton.SharedProps.Visible = e.Tab.Key == "charge";
      switch (e.Tab.Key)
      {
        case "charge":
          if (!ChargesLoaded) LoadList();
          else FilterList();
          HistDateTool.SharedProps.Visible = false;
          break;
        case "claim":
          if (!ClaimsLoaded) LoadBillList();
          DefButton.SharedProps.Visible = false;
          DefRepButton.SharedProps.Visible = false;
          CreateClaimsButton.SharedProps.Visible = false;
          HistDateTool.SharedProps.Visible = false;
          break;
        case "history":
          if (!HistLoaded) LoadHistoryList();
          DefButton.SharedProps.Visible = false;
          DefRepButton.SharedProps.Visible = false;
          CreateClaimsButton.SharedProps.Visible = false;
          HistDateTool.SharedProps.Visible = true;
          break;
      }
      this.ShowDefaultCursor();
    }

    /// <summary>
    /// Runs on the worker thread and chooses the job by State. If State matches none of the four
    /// values, the worker does nothing.
    /// </summary>
    private void Bgw_DoWork(object sender, DoWorkEventArgs e)
    {
      if (State == BillState.Def) RunDeficiencies();
      else if (State == BillState.Claims) RunCreateClaims();
      else if (State == BillState.Waiting) RunWaiting();
      else if (State == BillState.Rollback) RunRollbackClaims();
    }

    /// <summary>
    /// Pairs each Run method from DoWork with its Complete counterpart by reading State again. The
    /// result argument in e is not read here.
    /// </summary>
    private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (State == BillState.Def) RunDeficienciesComplete();
      else if (State == BillState.Claims) RunCreateClaimsComplete();
      else if (State == BillState.Waiting) RunWaitingComplete();
      else if (State == BillState.Rollback) RunRollbackClaimsComplete();
    }

    #endregion

    #region IDispose implementation

    /// <summary>
    /// Designer components are disposed only when disposing is true. The finalizer path passes
    /// false and goes straight to the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
