/*
 * Fills in a claim row's adjustment or patient responsibility, and shows or takes a carrier
 * credit-card payment for the current check. LoadCreditCardPayment finds a transaction for the
 * check or group check and writes a summary to the label and tooltips. CreditCardPayment asks for
 * an amount and starts a sale. When the sale completes, the handler reports the result, reloads
 * the summary, detaches itself and disposes the transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZendeTor;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win;
using ZalmeTec;
using NorroTra.Modules.Pos;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.Checks
{
    public partial class CheckRegisterView : UserControl
    {
        /// <summary>
        /// A zero adjustment lets the carrier's BalGoesTo setting decide where the insurance
        /// balance goes. Otherwise patient responsibility is allowed minus paid minus adjustment:
        /// allowed 100, paid 80, adjust 5 gives 15.
        /// </summary>
        private void SetAdjustOrPatResp(UltraGridRow dRow)
        {
            if (dRow.GDec(Adjust) == decimal.Zero)
            {
                switch (GetEOBSetting(dRow.GCarrierID(), "BalGoesTo"))
                {
                    // An empty setting counts as unassigned and clears both cells. Values other
                    // than the listed ones match no case and leave both cells as they are.
                    case "":
                    case "0": // Unassigned
                        dRow.SetCellValue(Adjust, 0);
                        dRow.SetCellValue(PatResp, 0);
                        break;
                    case "1": // Patient Responsibility
                        // The insurance balance, less the row's adjustment, goes to the patient.
                        dRow.SetCellValue(PatResp, GInsBal(dRow) - dRow.GAdjust());
                        break;
                    case "2": // Adjustment
                        // The insurance balance, less any patient responsibility already on the
                        // row, becomes the adjustment.
                        dRow.SetCellValue(Adjust, GInsBal(dRow) - dRow.GDec(PatResp));
                        break;
                }
            }
            else
            {
                dRow.SetCellValue(PatResp, dRow.GAllowed() - dRow.GAmount() - dRow.GAdjust());
            }
            // Runs in every branch and after the cells are set, so the new balance uses the
            // updated values.
            SetNewBal(dRow);
        }

        private void LoadCreditCardPayment()
        {
            // The label is cleared first, so a new check, or a lookup that finds nothing, shows no
            // stale text.
            Methods.SetLabelText(CcPaymentLabel, "");
            if (NewCheck) return;
            try
            {
                using (var bp = new PosBp(TheUser.ConnectionString))
                {
                    CarrierTransaction t = null;
                    if (CarrierID > 0)
                    {
                        // Looks for the carrier check's own transaction first. If there is none
                        // and the check belongs to a group check, it falls back to the group's
                        // transaction.
                        t = bp.GetCarrierTransactionByCheckID(CarrierID, CheckID);
                        if (t == null && Check != null && Check.Check.GroupCheckID > 0)
                            t = bp.GetCarrierTransactionByGroupCheckID(MyLoc.GetCarrierGroupID(CarrierID), Check.Check.GroupCheckID);
                    }
                    else
                    {
                        // A CarrierID of zero or less means the view is showing a group check.
                        t = bp.GetCarrierTransactionByGroupCheckID(CarrierGroupID, GroupCheckID);
                    }

                    if (t != null && t.Success)
                    {
                        // Any successful transaction found disables the button. Only the
                        // master-check case below enables it again, to open that check.
                        Methods.SetButtonEnabled(CcButton, false);
                        // A transaction with no carrier, seen from a carrier check, was paid on
                        // the group check. RefID is then used to load that group check.
                        if (CarrierID > 0 && t.CarrierID == 0)
                        {
                            CydeVo.Model.GroupCheck gc;
                            using (var gbp = new CheckBp(TheUser.ConnectionString)) gc = gbp.GetGroupCheck(t.RefID);
                            if (gc != null)
                            {
                                Methods.SetLabelText(CcPaymentLabel, $"Master Check (#{gc.ID}) {gc.Amount:c} Ref # {gc.CheckNo}: {t.CardType.ToUpper()} payment of {t.Amount:c} entered on {t.EntryDate.NiceDate()}, Tran #{Pos.FortisHelpers.GetTransactionID(t.ID)}");
                                Methods.SetButtonEnabled(CcButton, true);
                                // The group check ID is kept on the button for its click to use.
                                CcButton.Tag = t.RefID;
                                Formatting.SetTooltip(ToolTipManager, CcButton, $"Click to view Master Check #{gc.ID}");
                                Formatting.SetTooltip(ToolTipManager, CcPaymentLabel, CcPaymentLabel.Text);
                                // Returning here skips the generic tooltips below.
                                return;
                            }
                        }
                        else
                        {
                            Methods.SetLabelText(CcPaymentLabel, $"{t.CardType.ToUpper()} payment entered on {t.EntryDate.NiceDate()}: {t.Amount:c}, Tran #{Pos.FortisHelpers.GetTransactionID(t.ID)}");
                        }
                        Formatting.SetTooltip(ToolTipManager, CcButton, CcPaymentLabel.Text);
                        Formatting.SetTooltip(ToolTipManager, CcPaymentLabel, CcPaymentLabel.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("CheckRegisterView.LoadCreditCardPayment", ex);
            }
        }

        private void ProcessTransaction_OnTranComplete(object sender, LongEventArgs e)
        {
            var pt = (ProcessTransaction)sender;
            if (pt.Success)
            {
                Methods.DisplayMsg("The transaction was successful.", "Carrier Credit Card Payment");
            }
            else
            {
                Methods.DisplayMsg($"The transaction failed.\r\n\r\nReason: {pt.ResponseDescription}", "Carrier Credit Card Payment");
            }
            LoadCreditCardPayment();
            // The handler runs once per transaction: it unsubscribes and disposes only after the
            // summary has been reloaded.
            pt.OnTranComplete -= ProcessTransaction_OnTranComplete;
            pt.Dispose();
        }

        private void CreditCardPayment()
        {
            // Ask User How much payment to take
            decimal amt = default;
            // The prompt is prefilled with the current amount editor value.
            string ds = Methods.GetValue("Carrier Credit Card Payment", "Please enter the credit card payment amount", AmountEditor.Value.ToString(), 10);

            if (ds.IsNumeric()) amt = Convert.ToDecimal(ds);
            // Non-numeric input leaves amt at zero, so it cancels silently just like an entered
            // zero.
            if (amt == decimal.Zero) return;

            try
            {
                // Passes the group check ID or the check ID, depending on which kind of check is
                // shown.
                var pt = new ProcessTransaction(CarrierGroupID, CarrierID, IsGroupCheck ? GroupCheckID : CheckID, amt);
                Success s = pt.Initialize();
                if (!s.Value)
                {
                    Methods.DisplayMsg(s.Reason);
                    return;
                }
                // The completion handler is attached after Initialize succeeds and before Start.
                pt.OnTranComplete += ProcessTransaction_OnTranComplete;
                pt.Start(TranType.Sale, 0, false);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CheckRegisterView.CreditCardPayment", ex.Message);
            }
        }
    }
}
