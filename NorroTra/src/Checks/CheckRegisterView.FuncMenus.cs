/*
 * Drives the check register's three right-click menus: one for a visit row, one for a charge row,
 * and one for an applied payment row under a charge. Each Load method records the IDs of the
 * clicked row in a shared field (VisitFuncVisit, ChgFuncIDs or AppFuncIDs) and shows a popup that
 * is built once and then reused. The matching Handle method re-reads that field when a tool is
 * picked, finds the grid row again, and changes the grid, the database or other screens. Most
 * visit and charge actions end with SetTotals. The reapply and adjustment-reason dialogs are
 * opened and wired here.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Payments;
using NorroTra.Modules.Pos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Checks
{
    public partial class CheckRegisterView : UserControl
	{
        #region Visit Func Menu

        /// <summary>
        /// Runs the chosen visit-level action against every charge row under the visit in
        /// VisitFuncVisit. It returns early, skipping SetTotals, if that visit is no longer in the
        /// grid.
        /// </summary>
        private void HandleVisitToolClick(CydeVo.FchkregVisitFunc key)
		{
			var visitRow = GetVisitRow(VisitFuncVisit);
			if (visitRow == null)
			{
				return;
			}

			switch (key)
			{
				case CydeVo.FchkregVisitFunc.PreFill:
				case CydeVo.FchkregVisitFunc.Zero:
					// Zero and PreFill share one branch and differ only in the flag passed to
					// SetChgRowDefaults. Rows that already carry a payment or adjustment ID are
					// left unchanged.
					foreach (var row in GetChildren(visitRow))
					{
						if (row.GPmtID() > 0 || row.GAdjID() > 0)
						{
							continue;
						}

						SetChgRowDefaults(row, key == CydeVo.FchkregVisitFunc.Zero);
					}
					break;
				case CydeVo.FchkregVisitFunc.Copy:
					// A charge with no earlier matching CPT entry is skipped, and the other
					// charges are still filled in.
					foreach (var row in GetChildren(visitRow))
					{
						var cpt = FindNearestCPT(row);
						if (cpt == null)
						{
							continue;
						}

						row.SetCellValue(Allowed, cpt.GAllowed());
						row.SetCellValue(Amount, cpt.GAmount());
						row.SetCellValue(Adjust, cpt.GAdjust());
					}
					break;
				case CydeVo.FchkregVisitFunc.AutoDistrib:
					EditDetail(visitRow);
					break;
				case CydeVo.FchkregVisitFunc.RemoveVisit:
					// Counts only the charges that this check already pays, so the prompt can use
					// singular or plural wording. When count is 0 there is no prompt and the visit
					// is removed directly.
					var count = 0;
					foreach (var row in GetChildren(visitRow))
					{
						if (PmtExists(row))
						{
							count++;
						}
					}
					if (count == 1 && !Methods.GetYesNo($"This check has already been applied to a charge in this visit.\r\nAre you sure you would like to unapply the check from the charge and remove the detail?", Title))
					{
						return;
					}
					else if (count > 1 && !Methods.GetYesNo($"This check has already been applied to {count} charges from this visit.\r\nAre you sure you would like to unapply the check from the charges and remove the detail?", Title))
					{
						return;
					}

					if (count > 0)
					{
						var patId = 0;
						var carrierId = 0;
						// Every child row is unapplied in order. If one Unapply returns false, the
						// method stops there: the visit stays, the ledgers are not refreshed, and
						// any rows already unapplied remain unapplied.
						foreach (var row in GetChildren(visitRow))
						{
							// patId and carrierId end up holding the last child's values, and
							// those are the ledgers that get refreshed.
							patId = row.GPatientID();
							carrierId = row.GCarrierID();
							var chargeRemoved = Unapply(row);
							if (!chargeRemoved)
							{
								return;
							}
						}

						TheUser.MainPresenter.RefreshPatientLedger(patId);
						TheUser.MainPresenter.RefreshCarrierLedger(carrierId);
					}
					RemoveVisit(visitRow);
					break;
				case CydeVo.FchkregVisitFunc.AdjNote:
					SetAdjNote(VisitFuncVisit, VisitFuncElement);
					break;
				case CydeVo.FchkregVisitFunc.Memo:
					// Gathers the charge IDs of every charge in the visit so that a single memo
					// call covers them all.
					var chgIds = new List<int>();
					foreach (var childRow in GetChildren(visitRow))
					{
						chgIds.Add(childRow.GChargeID());
					}
					Methods.ChargeMemo(chgIds);
					break;
				case CydeVo.FchkregVisitFunc.Resub:
					EditDetail(visitRow, 0, true);
					break;
				case CydeVo.FchkregVisitFunc.AdjReasons:
					// Opens the adjustment reasons for the visit's first charge. The Next and Prev
					// handlers move on from there.
					LoadAdjReasons(GetChildren(visitRow)[0]);
					break;
				default:
					break;
			}

			SetTotals();
		}
		#endregion

		#region Charge Func Menu
		/// <summary>
		/// Saves the clicked charge's IDs in ChgFuncIDs and builds VisitFuncVisit from its patient
		/// and charge date, which lets the charge-level auto-distribute find the parent visit.
		/// ChargeID must match a row in the grid, because chgRow is read right away.
		/// </summary>
		private void LoadChgFunc(int FacilityID, int ChargeID, int InvoiceID, Infragistics.Win.UIElement element)
		{
			var chgRow = GetChargeRow(ChargeID);
			ChgFuncIDs = new ChargeFuncIDs(FacilityID, ChargeID, InvoiceID, chgRow.GCarrierID(), chgRow.GChargeDate(), chgRow.GPatientID(), element);
			VisitFuncVisit = new CydeVo.PatVisit(ChgFuncIDs.PatientID, ChgFuncIDs.ChargeDate);

			// Buttons are added only on the first call. Later calls reuse the same menu and change
			// only which tools are visible, so labels built from chgRow keep the CPT code and
			// carrier of the first charge the menu was opened for.
			if (ChgPopupMenu == null)
			{
				ChgPopupMenu = new NorroTra.Modules.Common.PopupMenu();
				ChgPopupMenu.Initialize(string.Empty, Font);
				ChgPopupMenu.ToolClick += ChgPopupMenu_ToolClick;
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.Zero, "(Ctrl + 1) Zero Out Charge", Methods.GetAppImage(ZendeTor.Images.Img.Zero));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.Copy, "(Ctrl + 2) Copy Previous - Auto-populate from last " + chgRow.GCptCode() + " entry (Ctrl + 2)", Methods.GetAppImage(ZendeTor.Images.Img.Copy));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.PreFill, "(Ctrl + 3) Auto-populate amounts from Carrier EOB Settings", Methods.GetAppImage(ZendeTor.Images.Img.Json));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.AutoDistrib, "(Ctrl + 4) Auto-distribute", Methods.GetAppImage(ZendeTor.Images.Img.Process));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.Del, "(Ctrl + 5) Remove Charge", Methods.GetAppImage(ZendeTor.Images.Img.Remove));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.AdjNote, "(Ctrl + 6) Adjustment Note", Methods.GetAppImage(ZendeTor.Images.Img.AdjNote));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.Memo, "(Ctrl + 7) Enter Memo", Methods.GetAppImage(ZendeTor.Images.Img.Memo));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.Resub, "(Ctrl + 8) Resubmit", Methods.GetAppImage(ZendeTor.Images.Img.Resub));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.AdjReasons, "(Ctrl + 9) Claim Adjustment Reasons", Methods.GetAppImage(ZendeTor.Images.Img.ClockEdit));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.EditChg, "Edit Charge", Methods.GetAppImage(ZendeTor.Images.Img.EditCharge));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.Ledger, "View in Patient Ledger", Methods.GetAppImage(ZendeTor.Images.Img.PatientLedger2));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.Carrier, "Go to carrier " + MyLoc.GetCarrierCode(chgRow.GCarrierID()), Methods.GetAppImage(ZendeTor.Images.Img.Carrier));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.History, "View History", Methods.GetAppImage(ZendeTor.Images.Img.ViewHistory));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.Unhl, "Un-Highlight", Methods.GetAppImage(ZendeTor.Images.Img.Highlight2));
				ChgPopupMenu.AddButton(CydeVo.FchkregChgFunc.Highlight, "Highlight", Methods.GetAppImage(ZendeTor.Images.Img.Highlight));
			}

			// These are the editing actions, and they are hidden when the register is view-only.
			// Navigation, memo, history and highlight tools stay visible.
			var chgFnList = new List<string>();
			chgFnList.Add(Cfunc("zero"));
			chgFnList.Add(Cfunc("copy"));
			chgFnList.Add(Cfunc("auto_def"));             
			chgFnList.Add(Cfunc("auto_distrib"));         
			chgFnList.Add(Cfunc("delete"));               
			chgFnList.Add(Cfunc("adj_note"));             
			chgFnList.Add(Cfunc("resub"));

			foreach (var fn in chgFnList)
			{
				ChgPopupMenu.Tools[fn].SharedProps.Visible = !ViewOnly;
			}

			// Shows exactly one of Highlight and Un-Highlight, depending on whether a stored
			// highlight already exists for this charge.
			HlCheck highlightExists = Methods.IsHighlight(chgRow, "CheckRegisterView", "charge");
			ChgPopupMenu.Tools[Cfunc("hlx")].SharedProps.Visible = highlightExists.Exists;
			ChgPopupMenu.Tools[Cfunc("hl")].SharedProps.Visible = !highlightExists.Exists;

			ChgPopupMenu.ShowMenu(VisitGrid);
		}

		/// <summary>
		/// Handles a charge menu pick. It looks up the charge again by ChgFuncIDs.ChargeID and does
		/// nothing if the row has gone since the menu opened.
		/// </summary>
		private void HandleChgToolClick(CydeVo.FchkregChgFunc key)
		{
			var chgRow = GetChargeRow(ChgFuncIDs.ChargeID);
			if (chgRow == null)
			{
				return;
			}

			switch (key)
			{
				case CydeVo.FchkregChgFunc.PreFill:
				case CydeVo.FchkregChgFunc.Zero:
					// Same rule as the visit menu: a charge that already has a payment or
					// adjustment ID is never overwritten.
					if (chgRow.GPmtID() <= 0 && chgRow.GAdjID() <= 0)
					{
						SetChgRowDefaults(chgRow, key == CydeVo.FchkregChgFunc.Zero);
					}

					break;
				case CydeVo.FchkregChgFunc.Copy:
					var cpt = FindNearestCPT(chgRow);
					if (cpt != null)
					{
						chgRow.SetCellValue(Allowed, cpt.GAllowed());
						chgRow.SetCellValue(Amount, cpt.GAmount());
						chgRow.SetCellValue(Adjust, cpt.GAdjust());
					}
					break;
				case CydeVo.FchkregChgFunc.AutoDistrib:
					// Auto-distribute needs the parent visit recorded by LoadChgFunc. A patient ID
					// of 0 means no visit context, so nothing happens.
					if (VisitFuncVisit == null || VisitFuncVisit.PatientID == 0)
					{
						return;
					}
					var visitRow = GetVisitRow(VisitFuncVisit);
                    EditDetail(visitRow, ChgFuncIDs.ChargeID);
					break;
				case CydeVo.FchkregChgFunc.Del:
					// Only a charge this check has already paid needs the confirm-and-unapply
					// step. If Unapply fails, the row is kept, so the grid never shows a charge as
					// removed while it is still applied.
					if (PmtExists(chgRow))
					{
						if (!Methods.GetYesNo($"This check has already been applied to Charge #{ChgFuncIDs.ChargeID}.\r\nAre you sure you would like to unapply the check from the charge and remove the detail?", Title))
						{
							return;
						}

						var chargeRemoved = Unapply(chgRow);
						if (!chargeRemoved)
						{
							return;
						}

						TheUser.MainPresenter.RefreshPatientLedger(chgRow.GPatientID());
						TheUser.MainPresenter.RefreshCarrierLedger(chgRow.GCarrierID());
					}

					RemoveChg(ChgFuncIDs.ChargeID);
					break;
				case CydeVo.FchkregChgFunc.AdjNote:
					SetAdjNote(ChgFuncIDs.ChargeID, ChgFuncIDs.Element);
					break;
				case CydeVo.FchkregChgFunc.Memo:
					Methods.ChargeMemo(ChgFuncIDs.ChargeID);
					break;
				case CydeVo.FchkregChgFunc.Resub:
					EditDetail(chgRow.ParentRow, ChgFuncIDs.ChargeID, true);
					break;
				case CydeVo.FchkregChgFunc.AdjReasons:
					LoadAdjReasons(chgRow);
					break;
				case CydeVo.FchkregChgFunc.EditChg:
					TheUser.MainPresenter.LoadInvForm(ChgFuncIDs.InvoiceID, ChgFuncIDs.ChargeID);
					break;
				case CydeVo.FchkregChgFunc.Ledger:
					TheUser.MainPresenter.PfLedger(ChgFuncIDs.PatientID, ChgFuncIDs.ChargeDate, ChgFuncIDs.ChargeID, null, 0, null);
					break;
				case CydeVo.FchkregChgFunc.Carrier:
					TheUser.MainPresenter.LoadCarrier(ChgFuncIDs.CarrierID);
					break;
				case CydeVo.FchkregChgFunc.History:
					TheUser.MainPresenter.ViewChargeHistory(ChgFuncIDs.PatientID, ChgFuncIDs.ChargeID, null);
					break;
				case CydeVo.FchkregChgFunc.Highlight:
					// Colors the grid row and stores the highlight under this view and key. The
					// background worker is started only when idle, so a click while it is busy
					// does not queue another run.
					Methods.HighlightRow(chgRow, "GreenYellow");
					Methods.SetHighlight("charge", ChgFuncIDs.ChargeID.ToString(), "CheckRegisterView", "", "GreenYellow");
					if (!Bgw_Hl.IsBusy)
					{
						Bgw_Hl.RunWorkerAsync();
					}
					break;
				case CydeVo.FchkregChgFunc.Unhl:
					// The stored highlight is re-checked first, so an un-highlight on a row with
					// no saved highlight does nothing.
					HlCheck highlight = Methods.IsHighlight(chgRow, "CheckRegisterView", "charge");
					if (highlight.Exists)
					{
						Methods.UnhighlightRow(chgRow);
						Methods.RemoveHighlight("charge", ChgFuncIDs.ChargeID.ToString(), "CheckRegisterView");
						if (!Bgw_Hl.IsBusy)
						{
							Bgw_Hl.RunWorkerAsync();
						}
					}
					break;
				default:
					break;
			}

			SetTotals();
		}
		#endregion

		#region Appiled Func Menu
		/// <summary>
		/// Saves the clicked payment's IDs in AppFuncIDs and shows the applied-payment menu. The
		/// payment's own CheckID is compared with this register's CheckID to choose the visible
		/// actions.
		/// </summary>
		private void LoadAppFunc(int paymentId, int chargeId, Infragistics.Win.UIElement element)
		{
			var appRow = GetPmtRow(chargeId, paymentId);
			AppFuncIDs = new AppliedFuncIDs(paymentId, appRow.GTypeID(), chargeId, appRow.GCheckID(), appRow.ParentRow.GPatientID(), appRow.GPaymentDate(), appRow.GAmount(), element);

			// The payment-type word in the labels comes from the first payment the menu was opened
			// for, because the buttons are built only once.
			if (AppPopupMenu == null)
			{
				AppPopupMenu = new NorroTra.Modules.Common.PopupMenu();
				AppPopupMenu.Initialize(string.Empty, Font);
				AppPopupMenu.ToolClick += AppPopupMenu_ToolClick;
				var pmtDescription = Constants.GetPmtTypeDescription(AppFuncIDs.PmtTypeID);
				AppPopupMenu.AddButton(CydeVo.FchkregAppFunc.Edit, $"Edit {pmtDescription}", Methods.GetAppImage(ZendeTor.Images.Img.Edit));
				AppPopupMenu.AddButton(CydeVo.FchkregAppFunc.Unapply, $"Unapply {pmtDescription}", Methods.GetAppImage(ZendeTor.Images.Img.Unapply));
				AppPopupMenu.AddButton(CydeVo.FchkregAppFunc.Reapp, $"Re-apply {pmtDescription}", Methods.GetAppImage(ZendeTor.Images.Img.Json));
				AppPopupMenu.AddButton(CydeVo.FchkregAppFunc.Void, $"Void {pmtDescription}", Methods.GetAppImage(ZendeTor.Images.Img.Delete));
				AppPopupMenu.AddButton(CydeVo.FchkregAppFunc.GoPmt, "Go to Insurance Check", Methods.GetAppImage(ZendeTor.Images.Img.Payment));
				AppPopupMenu.AddButton(CydeVo.FchkregAppFunc.Ledger, "View in Patient Ledger", Methods.GetAppImage(ZendeTor.Images.Img.PatientLedger2));
			}
			// Tools are keyed by the integer value of the enum. For example, a payment with
			// CheckID 0 shows Unapply, Re-apply and, when this register's CheckID is not 0, Void.
			// A payment from this same check hides Edit, Void and Go to Insurance Check.
			AppPopupMenu.Tools[((int)CydeVo.FchkregAppFunc.Edit).ToString()].SharedProps.Visible = AppFuncIDs.CheckID > 0 && AppFuncIDs.CheckID != CheckID;
			AppPopupMenu.Tools[((int)CydeVo.FchkregAppFunc.Unapply).ToString()].SharedProps.Visible = AppFuncIDs.CheckID == 0;
			AppPopupMenu.Tools[((int)CydeVo.FchkregAppFunc.Reapp).ToString()].SharedProps.Visible = AppFuncIDs.CheckID == 0;
			AppPopupMenu.Tools[((int)CydeVo.FchkregAppFunc.Void).ToString()].SharedProps.Visible = AppFuncIDs.CheckID != CheckID;
			AppPopupMenu.Tools[((int)CydeVo.FchkregAppFunc.GoPmt).ToString()].SharedProps.Visible = AppFuncIDs.CheckID > 0 && AppFuncIDs.CheckID != CheckID;

			AppPopupMenu.ShowMenu(VisitGrid);
		}

		/// <summary>
		/// Handles an applied-payment pick. chgRow stays null when no charge ID was recorded, and
		/// the branches that touch grid rows check for that.
		/// </summary>
		private void HandleAppToolClick(CydeVo.FchkregAppFunc key)
		{
			UltraGridRow chgRow = null;
			if (AppFuncIDs.ChargeID > 0)
			{
				chgRow = GetChargeRow(AppFuncIDs.ChargeID);
			}

			switch (key)
			{
				case CydeVo.FchkregAppFunc.Edit:

					// The payment is loaded fresh from the database before the modal editor opens.
					// Load or display errors are shown to the user and not thrown.
					try
					{
						using (var frm = new ControlForm())
						{
							using (var ctrl = new PmtView())
							{
								Methods.InitializeForm(frm, ctrl, "Check Register");

								Payment detail;
								using (var bp = new PaymentBp(TheUser.ConnectionString))
								{
									detail = bp.GetPayment(AppFuncIDs.PmtID);
								}
								ctrl.Initialize(detail, TheUser.SysUser);
								ctrl.OnSaved += PmtView_OnSaved;
								frm.ShowDialog();
							}
						}
					}
					catch (Exception e)
					{
						Methods.DisplayEx("CheckRegisterView.EditPmt", e.Message);
					}
					break;
				case CydeVo.FchkregAppFunc.Void:
					// A payment that belongs to this single check is unapplied from its charge
					// through Unapply and not voided here. Any other payment goes through the
					// void-reason prompt.
					if (!IsGroupCheck && AppFuncIDs.CheckID == CheckID)
					{
						if (!Methods.GetYesNo($"This check has already been applied to Charge #{AppFuncIDs.ChargeID}.\r\nAre you sure you would like to unapply the check from the charge, void the payment, and remove the detail?", Title))
						{
							return;
						}

						var chargeRemoved = Unapply(GetChargeRow(AppFuncIDs.ChargeID));
						if (!chargeRemoved)
						{
							return;
						}
					}
					else
					{
						var reason = Methods.GetVoidReason(Constants.GetPmtTypeDescription(AppFuncIDs.PmtTypeID), $"{Constants.GetPmtTypeDescription(AppFuncIDs.PmtTypeID)} #{AppFuncIDs.PmtID}", "Void Reason", ParentForm, true);
						// An empty reason means the prompt was cancelled, so nothing is voided and
						// no ledgers are refreshed.
						if (reason.Length == 0)
						{
							return;
						}

						if (PosHelpers.VoidPayment(AppFuncIDs.PmtID, reason))
						{
							if (chgRow != null)
							{
								// Removes only the first grid row under the charge that carries
								// this payment ID, and only after the void succeeded.
								foreach (var row in GetChildren(chgRow))
								{
									if (row.GPaymentID() == AppFuncIDs.PmtID)
									{
										row.Delete(false);
										break;
									}
								}
							}
						}
					}
					// Both ledgers are refreshed on every Void path that was not cancelled,
					// including the one where PosHelpers.VoidPayment returned false.
					TheUser.MainPresenter.RefreshPatientLedger(AppFuncIDs.PatientID);
					TheUser.MainPresenter.RefreshCarrierLedger(CarrierID);
					break;
				case CydeVo.FchkregAppFunc.Unapply:
					if (!Methods.GetYesNo($"Are you certain you want to unapply {Constants.GetPmtTypeDescription(AppFuncIDs.PmtTypeID)} #{AppFuncIDs.PmtID} from Charge #{AppFuncIDs.ChargeID}?", Title))
					{
						return;
					}

					try
					{
						using (var bp = new PaymentBp(TheUser.ConnectionString))
						{
							// The grid row is deleted and the charge refreshed only after the
							// database unapply returns. A thrown exception leaves the grid as it
							// was.
							bp.UnapplyPmt(AppFuncIDs.PmtID, AppFuncIDs.ChargeID, 0, 0, TheUser.UserLogin);
						}
						TheUser.MainPresenter.RefreshPatientLedger(AppFuncIDs.PatientID);
						TheUser.MainPresenter.RefreshCarrierLedger(CarrierID);

						if (chgRow != null)
						{
							foreach (var row in GetChildren(chgRow))
							{
								if (row.GPaymentID() == AppFuncIDs.PmtID)
								{
									row.Delete(false);
									break;
								}
							}
						}
						RefreshChg(AppFuncIDs.ChargeID);
						SetTotals();
					}
					catch (Exception e)
					{
						Methods.DisplayEx("CheckRegisterView.UnapplyPayment", e.Message);
					}
					break;
				case CydeVo.FchkregAppFunc.Reapp:
					if (chgRow == null)
					{
						return;
					}

					// The first loop sums what this payment has applied across every charge in the
					// visit. For example, rows of 40 and 30 from a payment of 100 with 70 applied
					// give 70 + (100 - 70) = 100 available to spread again.
					decimal applied = 0;
					foreach (var chRow in GetChildren(chgRow.ParentRow))
					{
						foreach (var gRow in GetChildren(chRow))
						{
							if (gRow.GPaymentID() == AppFuncIDs.PmtID)
							{
								applied += gRow.GAmount();
							}
						}
					}

					var payment = Methods.GetPayment(AppFuncIDs.PmtID);
					if (payment == null)
					{
						return;
					}
					applied += (payment.Amount - payment.Applied);

					using (var frm = new ControlForm())
					{
						using (var ctrl = new ReapplyView())
						{
							Methods.InitializeForm(frm, ctrl, $"Reapply {Constants.GetPmtTypeDescription(AppFuncIDs.PmtTypeID)} #{AppFuncIDs.PmtID}");

							ctrl.Initialize(AppFuncIDs.PatientID, AppFuncIDs.PmtID, applied);

							// Each charge in the visit is listed with its total, insurance balance
							// and the part of this payment already on it, which lets the dialog
							// rebuild the split.
							foreach (var row in GetChildren(chgRow.ParentRow))
							{
								decimal appliedAmount = 0;
								foreach (var gRow in GetChildren(row))
								{
									if (gRow.GPaymentID() == AppFuncIDs.PmtID)
									{
										appliedAmount += gRow.GAmount();
									}
								}
								ctrl.AddCharge(row.GChargeID(), row.GCptCode(), row.GTotal(), GInsBal(row), appliedAmount);
							}

							ctrl.OnSave += Reapp_Save;
							ctrl.OnCancel += Reapp_OnCancel;
							ctrl.OnReset += Reapp_OnReset;
							frm.ShowDialog();
						}
					}
					break;
				case CydeVo.FchkregAppFunc.GoPmt:
					TheUser.MainPresenter.LoadChkRegForm(0, 0, 0, AppFuncIDs.CheckID);
					break;
				case CydeVo.FchkregAppFunc.Ledger:
					TheUser.MainPresenter.PfLedger(AppFuncIDs.PatientID, null, 0, AppFuncIDs.PmtDate, AppFuncIDs.PmtID);
					break;
				default:
					break;
			}
		}

		#region Payment View
		/// <summary>
		/// A changed amount reloads the whole check, because totals and applications may no longer
		/// match. Otherwise only descriptive cells on the matching payment rows are updated in
		/// place.
		/// </summary>
		private void PmtView_OnSaved(object sender, PaymentEventArgs e)
		{
			if (e.AmountChanged)
			{
				LoadCheck(true);
				return;				
			}

			foreach (var carrierRow in VisitGrid.Rows)
			{
				foreach (var chgRow in GetChildren(carrierRow))
				{
					// The break leaves only the innermost loop, so a matching payment row under
					// each charge is still updated.
					foreach (var payRow in GetChildren(chgRow))
					{
						if (payRow.GPaymentID() == e.Pmt.PmtID)
						{
							payRow.SetCellValue("PaymentDate", e.Pmt.PaymentDate);
							payRow.SetCellValue("TypeID", e.Pmt.TypeID);
							payRow.SetCellValue("PmtCode", e.Pmt.PmtCode);
							payRow.SetCellValue("Notes", e.Pmt.Notes);

							payRow.Refresh();
							break;
						}
					}
				}
			}
		}
		#endregion

		#region Reapply
		/// <summary>
		/// Rejects a split whose total is larger than the dialog's available amount, then asks for
		/// confirmation. Old applications are removed before the new ones are inserted, inside one
		/// PaymentBp.
		/// </summary>
		private void Reapp_Save(object sender, EventArgs e)
		{
			var ctrl = (ReapplyView)sender;

			if (ctrl.TotalApplied() > ctrl.Available())
			{
				Methods.DisplayMsg("You cannot apply more than is available.", Title);
				return;
			}

			if (Methods.GetYesNo($"Are you certain you would like to re-apply Payment #{ctrl.PmtID} in the amount of {ctrl.TotalApplied().ToString("c")}?", Title))
			{
				var unappIds = ctrl.GetChargeIds();
				var newChgs = ctrl.GetAppliedPmts();

				try
				{
					using (var bp = new PaymentBp(TheUser.ConnectionString))
					{
						// An empty list skips the call, so a split that only adds or only removes
						// charges makes a single database call.
						if (unappIds.Count > 0)
						{							
							bp.UnapplyPmtFromList(ctrl.PmtID, unappIds, TheUser.UserLogin);
						}

						if (newChgs.Count > 0)
						{
							bp.InsertPmtChargeList(TheUser.UserLogin, newChgs);
						}						
					}
				}
				catch (Exception ex)
				{
					// On failure the dialog stays open and the grid is not refreshed, so the user
					// can retry or cancel.
					Methods.DisplayEx("CheckRegisterView.Reapply", ex.Message);
					return;
				}

				// Only the charges the payment was unapplied from are refreshed.
				foreach (var id in unappIds)
				{
					RefreshChg(id);
				}

				SetTotals();
				TheUser.MainPresenter.RefreshPatientLedger(ctrl.PatientID);
				TheUser.MainPresenter.RefreshCarrierLedger(CarrierID);
				ctrl.ParentForm.Close();
			}
		}

		private void Reapp_OnReset(object sender, EventArgs e)
		{
			var ctrl = ((ReapplyView)sender);

			ctrl.Reset();
		}

		private void Reapp_OnCancel(object sender, EventArgs e)
		{
			((UserControl)sender).ParentForm.Close();
		}
		#endregion

		#endregion

		#region Common
		/// <summary>
		/// Returns the Value of the first entry whose Code equals key. A null list or no match
		/// gives null, so callers must cope with both.
		/// </summary>
		private object GetId(List<FuncId> funcIds, RfuncId key)
		{
			if (funcIds == null)
			{
				return null;
			}

			var query = funcIds.Where(x => x.Code == key);
			if (query.Any())
			{
				return query.First().Value;
			}

			return null;
		}
		#endregion

		#region Source Adjustment Reasons
		/// <summary>
		/// Makes sure AdjReasons exists before any view filters it. When a view is passed in, it is
		/// re-initialized for chgRow in place and no new dialog opens.
		/// </summary>
		private void LoadAdjReasons(UltraGridRow chgRow, ZendeTor.IAdjReasonView existing = null)
		{
			if (AdjReasons == null)
			{
				AdjReasons = new List<CydeVo.Model.CheckDetailAdjReason>();
			}

			if (existing != null)
			{
				InitializeAdjReasonView(existing, chgRow);
				return;
			}

			// Expands the visit and activates the charge so that the grid shows which charge the
			// modal dialog is editing.
			chgRow.ParentRow.Expanded = true;
			chgRow.Activate();
			using (var frm = new ControlForm())
			{
				using (var ctrl = new NorroTra.Modules.Payments.AdjReasonView())
				{
					Methods.InitializeForm(frm, ctrl, "Claim Adjustment Reasons");

					InitializeAdjReasonView(ctrl, chgRow);
					ctrl.NextCharge += AdjReason_NextCharge;
					ctrl.PrevCharge += AdjReason_PrevCharge;
					ctrl.Finished += AdjReason_Finished;
					frm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Fills the view for one charge. Amount is reset to 0, and only the reasons already held
		/// in AdjReasons for this charge ID are passed in.
		/// </summary>
		private void InitializeAdjReasonView(ZendeTor.IAdjReasonView ctrl, UltraGridRow chgRow)
		{
			ctrl.CptCode = chgRow.GCptCode();
			ctrl.Total = chgRow.GTotal();
			ctrl.Amount = 0;
			ctrl.Initialize(chgRow.ParentRow.GChargeDate(), Methods.GetPatientName(chgRow.GPatientID()), chgRow.GChargeID(), chgRow.GUnits(),
				AdjReasons.Where(x => x.ChargeID == chgRow.GChargeID()).ToList());
			SetAdjReasonNav(ctrl, chgRow);
		}

		/// <summary>
		/// Sets whether Prev and Next can be used for this charge, then moves the grid focus to it.
		/// This keeps the dialog and the grid in step while stepping through charges.
		/// </summary>
		private void SetAdjReasonNav(ZendeTor.IAdjReasonView ctrl, UltraGridRow chgRow)
		{
			EnableAdjReasonPrev(ctrl, chgRow);
			EnableAdjReasonNext(ctrl, chgRow);
			chgRow.ParentRow.Expanded = true;
			chgRow.Activate();
		}
		#endregion
	}
}
