/*
 * Loads a single check or a group check into the register view and keeps its three-level grid
 * (visit, charge, payment) in step with the database. LoadCheck reads the check header and
 * adjustments through CheckBp, fills the header editors, and sets the view-only and delete/void
 * state. It then rebuilds the grid from the charge data and reapplies any expansion captured
 * before a refresh. AddVisit merges further check data into the grid without duplicating rows,
 * running each new charge through EvaluateBillTo and SetChgRowDefaults. The row-lookup helpers
 * match visits by patient ID and charge date, and charges and payments by ID.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZalmeTec;
using CarrierBp = CydeVo.CarrierBp;
using CheckBp = CydeVo.CheckBp;
using DateSingle = NorroTra.Modules.Common.DateSingle;
using Exceptionless;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

#endregion

namespace NorroTra.Modules.Checks
{
  public partial class CheckRegisterView : UserControl
  {
    #region Methods

    /// <summary>
    /// With refresh set, the expanded visits and expanded charge IDs are captured before the grid
    /// is rebuilt, so they can be reopened at the end. Without refresh, vGrps and cGrps stay null,
    /// and the restore step at the end checks refresh before touching them.
    /// </summary>
    private void LoadCheck(bool refresh = false)
    {
      List<PatVisit> vGrps = null;
      List<int> cGrps = null;
      if (refresh)
      {
        vGrps = new List<PatVisit>();
        cGrps = new List<int>();
        foreach (var vr in VisitGrid.Rows)
        {
          if (vr.Expanded)
          {
            vGrps.Add(new PatVisit(vr.GPatientID(), vr.GChargeDate()));
            foreach (var cr in GetChildren(vr))
            {
              if (cr.Expanded)
              {
                cGrps.Add(cr.GChargeID());
              }
            }
          }
        }
      }

      // A failure reading the header disables the view and returns before any grid work, so the
      // grid is never filled for a check whose header did not load.
      try
      {
        using (var cBp = new CheckBp(TheUser.ConnectionString))
        {
          if (IsGroupCheck)
          {
            GroupCheck = new GroupCheckModel { Check = cBp.GetGroupCheck(GroupCheckID) };
            GroupCheck.Adj.AddRange(cBp.GetGroupCheckAdjList(GroupCheckID));
          }
          else
          {
            Check = new CheckModel { Check = cBp.GetCheck(CheckID) };
            Check.Adj.AddRange(cBp.GetCheckAdjList(CheckID));
          }
        }
      }
      catch (Exception ex)
      {
        Methods.DisplayEx("CheckRegisterView.GetCheck", ex.Message, false);
        DisableAll();
        return;
      }

      if (IsGroupCheck)
      {
        AmountEditor.Value = GroupCheck.Check.Amount;
        CheckDateEditor.DateFrom = GroupCheck.Check.CheckDate;
        RefNoEditor.Text = GroupCheck.Check.CheckNo;
        NotesEditor.Text = GroupCheck.Check.Notes;
        InsPmtMethodEditor.Value = GroupCheck.Check.PmtMethodID;
        InsAdjMethodEditor.Value = GroupCheck.Check.AdjMethodID;
        // A group check becomes view-only once any of it has been applied, while a single check
        // (below) goes by its Complete flag.
        ViewOnly = GroupCheck.Check.Applied > 0;
      }
      else
      {
        // MinValue is lowered before Value is assigned, so a negative amount falls inside the
        // editor's range; such an amount is then locked.
        if (Check.Check.Amount < 0)
        {
          AmountEditor.MinValue = Check.Check.Amount;
          AmountEditor.ReadOnly = true;
        }

        AmountEditor.Value = Check.Check.Amount;
        CheckDateEditor.DateFrom = OrigDate = Check.Check.CheckDate;
        RefNoEditor.Text = OrigRef = Check.Check.CheckNo;
        NotesEditor.Text = Check.Check.Notes;

        // A stored method is assigned only if the editor's list contains it; otherwise the editor
        // keeps whatever value it already had.
        if (Methods.PmtMethodExists(InsPmtMethodEditor, Check.Check.PmtMethodID))
        {
          InsPmtMethodEditor.Value = Check.Check.PmtMethodID;
        }

        if (Methods.PmtMethodExists(InsAdjMethodEditor, Check.Check.AdjMethodID))
        {
          InsAdjMethodEditor.Value = Check.Check.AdjMethodID;
        }

        // A positive check entered on an earlier day gets its amount locked; for example, 100.00
        // entered yesterday is disabled today, while the same check entered today stays editable.
        if (CheckAmount > 0 && EntryDate.HasValue && EntryDate.Value.Date != DateTime.Now.Date)
        {
          AmountEditor.Enabled = false;
        }

        // When the amount ends up disabled, system users get a toolbar button keyed "7" to change
        // it.
        if (!AmountEditor.Enabled && TheUser.SysUser)
        {
          TbmMain.AddToolbarButton(7.ToString(), "Change Amount", Methods.GetAppImage("edit"));
        }

        ViewOnly = Check.Check.Complete;
      }

      // View-only turns off every editing control; for group checks, only the "view_carrs" and
      // "util" tools stay visible on the visit toolbar.
      if (ViewOnly)
      {
        if (IsGroupCheck)
        {
          foreach (var t in TbmVisit.Tools)
          {
            t.SharedProps.Visible = t.Key == "view_carrs" || t.Key == "util";
          }
        }

        AmountEditor.Enabled = false;
        InsPmtMethodEditor.Enabled = false;
        InsAdjMethodEditor.Enabled = false;
        SelectChargesButton.SharedProps.Enabled = false;
        UtilMenu.SharedProps.Enabled = false;
        WriteOffButton.SharedProps.Enabled = false;
        EditCarrierButton.Enabled = false;
      }

      // AdjReasons is recreated on every load, so reasons from an earlier load are never kept.
      AdjReasons = new List<CheckDetailAdjReason>();

      try
      {
        CheckData ds;
        List<CheckPatient> ps;

        using (var cBp = new CheckBp(TheUser.ConnectionString))
        {
          if (IsGroupCheck)
          {
            ds = cBp.GetGroupCheckCharges(GroupCheckID);
            ps = cBp.GetGroupCheckPatients(GroupCheckID);
            // LINQ's OrderBy is a stable sort, so the second OrderBy sorts by ChargeID and keeps
            // rank order within each charge.
            AdjReasons.AddRange(cBp.GetGroupCheckDetailAdjReasons(GroupCheckID).OrderBy(x => x.Rank).OrderBy(o => o.ChargeID).ToList());
          }
          else
          {
            ds = cBp.GetCheckCharges(CheckID);
            ps = cBp.GetCheckPatients(CheckID);
            AdjReasons.AddRange(cBp.GetCheckDetailAdjReasons(CheckID).OrderBy(x => x.Rank).OrderBy(o => o.ChargeID).ToList());
          }
        }

        // A null result returns before CreateVisitDs, so the existing grid is left as it was, and
        // RefreshGridAndTotals and the button setup below are skipped.
        if (ds == null)
        {
          return;
        }

        // Rows are added level by level: visits by rank, then charges by ID, then payments newest
        // first, with ties broken by SourceID.
        CreateVisitDs();
        foreach (var s in ds.Summary.OrderBy(x => x.Rank))
        {
          AddVisitRow(s);
        }

        foreach (var d in ds.CheckDetails.OrderBy(x => x.ChargeID))
        {
          AddChgRow(d);
        }

        foreach (var p in ds.ChargePayments.OrderByDescending(x => x.PaymentDate).ThenBy(x => x.SourceID))
        {
          AddPmtRow(p);
        }

        // Visit totals are zeroed first, so a visit with no matching patient record shows 0; if
        // two patient records share a visit key, the later one overwrites the earlier.
        foreach (UltraGridRow row in VisitGrid.Rows)
        {
          row.Cells[Allowed].Value = 0;
          row.Cells[Amount].Value = 0;
        }

        foreach (var p in ps)
        {
          foreach (UltraGridRow row in VisitGrid.Rows)
          {
            if (row.GPatientID() == p.PatientID &&
                row.GChargeDate() == p.ChargeDate)
            {
              row.Cells[Allowed].Value = p.Allowed;
              row.Cells[Amount].Value = p.Amount;
            }
          }
        }

        // New balances are computed per charge only after all rows and visit totals are in place.
        foreach (UltraGridRow vRow in VisitGrid.Rows)
        {
          foreach (UltraGridRow cRow in GetChildren(vRow))
          {
            SetNewBal(cRow);
          }
        }
      }
      catch (Exception ex)
      {
        Methods.DisplayEx("CheckRegisterView.LoadCheck.LoadCharges", ex.Message, false);
        DisableAll();
        return;
      }

      RefreshGridAndTotals();
      // A group check shows Delete instead of Void only while it has not been applied; otherwise
      // both keep their current visibility.
      if (IsGroupCheck)
      {
        if (!GroupCheck.Check.GroupCheckApplied)
        {
          DeleteButton.SharedProps.Visible = true;
          VoidButton.SharedProps.Visible = false;
        }
      }
      else
      {
        // For a single check, Void is shown by default. An unapplied check entered under 72 hours
        // ago swaps Void for Delete. At 80 hours, only system users also get Delete, with a
        // distinct image, and Void stays visible.
        VoidButton.SharedProps.Visible = true;
        if (Check.Check.Applied == 0)
        {
          if (DateTime.Now.Subtract(Check.Check.EntryDate).TotalHours < 72)
          {
            DeleteButton.SharedProps.Visible = true;
            VoidButton.SharedProps.Visible = false;
          }
          else
          {
            if (TheUser.SysUser)
            {
              DeleteButton.SharedProps.Visible = true;
              DeleteButton.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("cowboy");
            }
          }
        }
      }

      
      // Each visit row is expanded if it matches a saved visit, along with any of its charges
      // whose IDs were saved; the inner loop stops at the first match.
      if (refresh && vGrps.Count > 0)
      {
        foreach (var vRow in VisitGrid.Rows)
        {
          foreach (var ds in vGrps)
          {
            if (IsPatVisit(GVisit(vRow), ds))
            {
              vRow.Expanded = true;
              foreach (var cRow in GetChildren(vRow))
              {
                if (cGrps.Contains(cRow.GChargeID()))
                {
                  cRow.Expanded = true;
                }
              }

              break;
            }
          }
        }

        CollapseButton.SharedProps.Caption = "Collapse All";
      }
      
      AmountEditor.Focus();

      // Card payment data is loaded only when merchant processing is on for the location.
      if (MyLoc.MerchProcOn)
      {
        LoadCreditCardPayment();
      }
    }
    /// <summary>
    /// Two visits match when both patient ID and charge date are equal; the DateTime comparison
    /// includes the time part.
    /// </summary>
    private bool IsPatVisit(PatVisit v1, PatVisit v2)
    {
      return v1.PatientID == v2.PatientID && v1.ChargeDate == v2.ChargeDate;
    }

    /// <summary>
    /// Linear scan of the top-level rows; returns the first visit with this patient and date, or
    /// null if there is none.
    /// </summary>
    private UltraGridRow GetVisitRow(int patientId, DateTime chargeDate)
    {
      foreach (var vRow in VisitGrid.Rows)
      {
        if (vRow.GPatientID() == patientId && vRow.GChargeDate() == chargeDate)
        {
          return vRow;
        }
      }

      return null;
    }
    private UltraGridRow GetVisitRow(PatVisit visit)
    {
      foreach (var gRow in VisitGrid.Rows)
      {
        if (IsPatVisit(GVisit(gRow), visit))
        {
          return gRow;
        }
      }

      return null;
    }
    /// <summary>
    /// Searches the charges under every visit and returns the first row with this charge ID, or
    /// null.
    /// </summary>
    private UltraGridRow GetChargeRow(int chargeId)
    {
      foreach (var vRow in VisitGrid.Rows)
      {
        foreach (var cRow in GetChildren(vRow))
        {
          if (cRow.GChargeID() == chargeId)
          {
            return cRow;
          }
        }
      }

      return null;
    }

    /// <summary>
    /// The payment is searched only under charges with this charge ID; if that charge ID appears
    /// under more than one visit, the search moves on to the next one.
    /// </summary>
    private UltraGridRow GetPmtRow(int chargeId, int paymentId)
    {
      foreach (var vRow in VisitGrid.Rows)
      {
        foreach (var cRow in GetChildren(vRow))
        {
          if (cRow.GChargeID() == chargeId)
          {
            foreach (var pRow in GetChildren(cRow))
            {
              if (pRow.GPaymentID() == paymentId)
              {
                return pRow;
              }
            }
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Merges check data into the grid already shown: visits, charges and payments that already
    /// exist are skipped, and totals are refreshed once at the end.
    /// </summary>
    private void AddVisit(CheckData chk)
    {
      foreach (var s in chk.Summary.OrderBy(x => x.Rank))
      {
        if (GetVisitRow(s.PatientID, s.ChargeDate) == null)
        {
          AddVisitRow(s);
        }
      }

      foreach (var d in chk.CheckDetails.OrderBy(x => x.ChargeID))
      {
        var cRow = GetChargeRow(d.ChargeID);
        if (cRow == null)
        {
          // Only this charge's payments are passed, so EvaluateBillTo can tell whether the primary
          // or secondary carrier has already paid it.
          AddChgRow(EvaluateBillTo(d, chk.ChargePayments.Where(x => x.ChargeID == d.ChargeID).ToList()));
          // The row is fetched again because AddChgRow does not return it, and defaults can only
          // be written once the row exists.
          cRow = GetChargeRow(d.ChargeID);
          SetChgRowDefaults(cRow);
          var layout = VisitGrid.DisplayLayout;
          // The per-charge carrier list exists only if EvaluateBillTo created it for a group
          // check; then the carrier cell becomes a dropdown limited to that charge's carriers.
          if (layout.ValueLists.Exists($"{d.ChargeID}_carr"))
          {
            cRow.Cells["CarrierID"].ValueList = layout.ValueLists[$"{d.ChargeID}_carr"];
            cRow.Cells["CarrierID"].Style = ColumnStyle.DropDownList;
          }
        }
      }

      foreach (var p in chk.ChargePayments.OrderByDescending(x => x.PaymentDate).ThenBy(x => x.SourceID))
      {
        if (GetPmtRow(p.ChargeID, p.PmtID) == null)
        {
          AddPmtRow(p);
        }
      }

      RefreshGridAndTotals();
    }

    /// <summary>
    /// Fills in the charge's next-billing fields. The defaults are: bill the patient, status 1, no
    /// hold, and the view's payment and adjustment methods. It then adjusts them according to which
    /// carrier the check pays for and whether primary (fmPri) or secondary (fmSec) payments already
    /// exist.
    /// </summary>
    private CheckDetailMore EvaluateBillTo(CheckDetailMore d, List<ChargePayment> pmts)
    {
      d.NewBillTypeID = 0;
      d.PmtMethodID = PmtMethodID;
      d.AdjMethodID = AdjMethodID;
      d.NewBillToID = (int)BillTo.Patient;
      d.NewStatusID = 1;
      d.NewHold = false;
      var fmPri = pmts.Any(x => x.SourceID == (int)PmtSource.Primary);
      var fmSec = pmts.Any(x => x.SourceID == (int)PmtSource.Secondary);
      if (IsGroupCheck)
      {
        // For group checks, a value list named "{ChargeID}_carr" is built once per charge from its
        // primary and secondary carriers, skipping an ID of 0 or less.
        var layout = VisitGrid.DisplayLayout;
        if (!layout.ValueLists.Exists($"{d.ChargeID}_carr"))
        {
          layout.ValueLists.Add($"{d.ChargeID}_carr");
          if (d.PriCarrID > 0)
          {
            layout.ValueLists[$"{d.ChargeID}_carr"].ValueListItems.Add(d.PriCarrID, MyLoc.GetCarrierCode(d.PriCarrID));
          }

          if (d.SecCarrID > 0)
          {
            layout.ValueLists[$"{d.ChargeID}_carr"].ValueListItems.Add(d.SecCarrID, MyLoc.GetCarrierCode(d.SecCarrID));
          }
        }
        
        // The primary carrier is in the check's carrier group. If a secondary exists and has not
        // paid, status 2 switches to the secondary methods. If the primary has not paid either,
        // the secondary is billed, and auto-forward marks the charge forwarded and held.
        if (d.PriCarrID > 0 && MyLoc.GetCarrierGroupID(d.PriCarrID) == CarrierGroupID)
        {
          d.CarrierID = d.PriCarrID;
          if (d.HasSec && !fmSec)
          {
            if (d.StatusID == 2)
            {
              SetDefSecPmtVal(d);
              SetDefSecAdjVal(d);
            }

            if (!fmPri)
            {
              d.NewBillToID = (int)BillTo.Secondary;
              if (d.AutoForward)
              {
                d.Forwarded = true;
                d.NewHold = true;
              }
            }
          }

          return d;
        }

        // The secondary carrier is in the group: secondary methods apply. If the primary has
        // already paid, the charge goes to the patient at status 2, neither held nor forwarded.
        if (d.SecCarrID > 0 && MyLoc.GetCarrierGroupID(d.SecCarrID) == CarrierGroupID)
        {
          d.CarrierID = d.SecCarrID;
          SetDefSecPmtVal(d);
          SetDefSecAdjVal(d);
          if (fmPri)
          {
            d.NewBillToID = (int)BillTo.Patient;
            d.NewHold = false;
            d.NewStatusID = 2;
            d.Forwarded = false;
          }
        }
      }
      else
      {
        // For a single check, the carrier is the check's own, and the primary branch applies only
        // while the primary has not paid.
        d.CarrierID = CarrierID;
        d.NewBillToID = (int)BillTo.Patient;
        if (d.PriCarrID == CarrierID && !fmPri)
        {
          if (d.HasSec && !fmSec)
          {
            if (d.StatusID == 2)
            {
              SetDefSecPmtVal(d);
              SetDefSecAdjVal(d);
            }

            if (!fmPri)
            {
              // With auto-forward, the charge is not billed to the secondary here. It goes to the
              // patient at status 2, held and marked forwarded.
              d.NewBillToID = (int)BillTo.Secondary;
              if (d.AutoForward)
              {
                d.NewBillToID = (int)BillTo.Patient;
                d.NewStatusID = 2;
                d.NewHold = true;
                d.Forwarded = true;
              }
            }
          }

          return d;
        }

        // Reached when the check's carrier is the secondary, or when the primary already paid; in
        // the latter case, a matching secondary sends the charge to the patient at status 2.
        if (d.HasSec && d.SecCarrID == CarrierID)
        {
          SetDefSecPmtVal(d);
          SetDefSecAdjVal(d);
          if (fmPri)
          {
            d.NewBillToID = (int)BillTo.Patient;
            d.NewStatusID = 2;
            d.NewHold = false;
            d.Forwarded = false;
          }
        }
      }

      return d;
    }

    /// <summary>
    /// Picks the secondary payment method by falling back through the active insurance payment
    /// methods: code "SEC", then "SECPMT", then any code starting "SEC", then the first method. For
    /// codes {"INS","SEC2"}, "SEC2" is chosen. If the list is empty, PmtMethodID is left unchanged.
    /// </summary>
    private void SetDefSecPmtVal(CheckDetailMore d)
    {
      var secPmts = MyLoc.GetPmtMethodList(PmtSource.Insurance, PmtType.Payment, true, false).Where(x => x.Code == "SEC");
      if (secPmts.Any())
      {
        d.PmtMethodID = secPmts.First().ID;
        return;
      }

      secPmts = MyLoc.GetPmtMethodList(PmtSource.Insurance, PmtType.Payment, true, false).Where(x => x.Code == "SECPMT");
      if (secPmts.Any())
      {
        d.PmtMethodID = secPmts.First().ID;
        return;
      }

      secPmts = MyLoc.GetPmtMethodList(PmtSource.Insurance, PmtType.Payment, true, false).Where(x => x.Code.StartsWith("SEC"));
      if (secPmts.Any())
      {
        d.PmtMethodID = secPmts.First().ID;
        return;
      }

      secPmts = MyLoc.GetPmtMethodList(PmtSource.Insurance, PmtType.Payment, true, false);
      if (secPmts.Any())
      {
        d.PmtMethodID = secPmts.First().ID;
        return;
      }
    }

    /// <summary>
    /// Same fallback for adjustments: "SECADJ", then "ADJ", then a code starting "SEC", then the
    /// first insurance adjust method. If none exist, AdjMethodID is unchanged.
    /// </summary>
    private void SetDefSecAdjVal(CheckDetailMore d)
    {
      var secAdjs = MyLoc.GetPmtMethodList(PmtSource.Insurance, PmtType.Adjust, true, false).Where(x => x.Code == "SECADJ");
      if (secAdjs.Any())
      {
        d.AdjMethodID = secAdjs.First().ID;
        return;
      }

      secAdjs = MyLoc.GetPmtMethodList(PmtSource.Insurance, PmtType.Adjust, true, false).Where(x => x.Code == "ADJ");
      if (secAdjs.Any())
      {
        d.AdjMethodID = secAdjs.First().ID;
        return;
      }

      secAdjs = MyLoc.GetPmtMethodList(PmtSource.Insurance, PmtType.Adjust, true, false).Where(x => x.Code.StartsWith("SEC"));
      if (secAdjs.Any())
      {
        d.AdjMethodID = secAdjs.First().ID;
        return;
      }

      secAdjs = MyLoc.GetPmtMethodList(PmtSource.Insurance, PmtType.Adjust, true, false);
      if (secAdjs.Any())
      {
        d.AdjMethodID = secAdjs.First().ID;
        return;
      }
    }

    /// <summary>
    /// Reads one EOB setting for a carrier; any error is logged, not shown, and an empty string is
    /// returned.
    /// </summary>
    private string GetEOBSetting(int carrierId, string code)
    {
      try
      {
        using (var cBp = new CarrierBp(TheUser.ConnectionString))
        {
          return cBp.GetCarrierEobSetting(carrierId, code);
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("CheckRegisterView.GetEOBSetting", ex);
      }

      return "";
    }

    /// <summary>
    /// Resets a charge row's amounts and methods with Loading set for the duration. With zeroVals,
    /// every amount stays 0 and SetAdjustOrPatResp is skipped. SetNewBal always runs.
    /// </summary>
    private void SetChgRowDefaults(UltraGridRow dRow, bool zeroVals = false)
    {
      Loading = true;
      dRow.Cells[Allowed].Value = 0;
      dRow.Cells[Amount].Value = 0;
      dRow.Cells[Adjust].Value = 0;
      dRow.Cells[WriteOff].Value = 0;
      dRow.Cells["Distrib"].Value = false;
      if (GRespParty(dRow) != BillTo.Secondary && !zeroVals)
      {
        // A carrier with the "AutoPaid" setting gets the percentage-pay figure as both allowed and
        // paid. Otherwise, fee-schedule values are multiplied by units: CPTAllow 50.00 with 3
        // units gives an allowed amount of 150.00.
        if (MyLoc.CheckCarrierEobSetting(dRow.GCarrierID(), "AutoPaid"))
        {
          dRow.Cells[Allowed].Value = dRow.GDec("PercPay");
          dRow.Cells[Amount].Value = dRow.GDec("PercPay");
        }
        else
        {
          dRow.Cells[Allowed].Value = dRow.GDec("CPTAllow") * dRow.GUnits();
          dRow.Cells[Amount].Value = dRow.GDec("CPTAmount") * dRow.GUnits();
        }

        dRow.Cells[Adjust].Value = dRow.GDec("CPTAdjust") * dRow.GUnits();
      }
      else if (GRespParty(dRow) == BillTo.Secondary && !zeroVals)
      {
        if (MyLoc.CheckCarrierEobSetting(dRow.GCarrierID(), "AutoPaid"))
        {
          dRow.Cells[Allowed].Value = dRow.GDec("SecPercPay");
          dRow.Cells[Amount].Value = dRow.GDec("SecPercPay");
        }
        else
        {
          dRow.Cells[Allowed].Value = dRow.GDec("SecCPTAllow") * dRow.GUnits();
          dRow.Cells[Amount].Value = dRow.GDec("SecCPTAmount") * dRow.GUnits();
        }

        dRow.Cells[Adjust].Value = dRow.GDec("SecCPTAdjust") * dRow.GUnits();
      }

      dRow.SetCellValue("Deductible", 0);
      dRow.SetCellValue(PatResp, 0);
      // Methods are taken from the header editors, not from the values EvaluateBillTo set on the
      // detail.
      dRow.SetCellValue("PmtMethodID", InsPmtMethodEditor.Value);
      dRow.SetCellValue("AdjMethodID", InsAdjMethodEditor.Value);
      dRow.SetCellValue("WOMethodID", 0);
      if (!zeroVals)
      {
        SetAdjustOrPatResp(dRow);
      }

      SetNewBal(dRow);
      Loading = false;
    }
    #endregion
  }
}
