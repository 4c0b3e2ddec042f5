/*
 * Point-of-sale helpers for the current user's location. They choose a merchant account, look up
 * payment methods, and turn method choices into string codes and back. They also void and refund
 * payments through a card processor before recording them in the database, and show receipts.
 * Every member reads Constants.TheUser and its Location on each call, so those must be set before
 * anything here runs. Refunds flow ShowRefund → CreateRefund → DoMerchantRefund, then the database
 * refund, UpdateRefundTransactionValues and a receipt. Voids flow StartVoidPayment →
 * DoMerchantVoid → VoidPayment, and can switch to ShowRefund when the processor reports the
 * transaction as closed.
 */
using DevExpress.XtraReports.UI;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Payments;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NorroTra.Modules.Pos
{
	public static class PosHelpers
	{
		private static IUserInfo TheUser => Constants.TheUser;

		private static ILocationData MyLoc => TheUser.Location;

		/// <summary>
		/// Nothing is cached: each read calls GetPmtMethodList(true) again, so every lookup below
		/// works on whatever list that call returns at that moment.
		/// </summary>
		public static List<PmtMethod> PmtMethodList => MyLoc.GetPmtMethodList(true);

		/// <summary>
		/// Reads the same MerchProcOn flag that GetPaymentProfileList, CreateRefund and
		/// StartVoidPayment check directly through the location.
		/// </summary>
		public static bool MProc => TheUser.Location.MerchProcOn;

		public static bool OpenEdgeOn => MyLoc.OpenEdgeOn;

		public static bool FortisOn => MyLoc.FortisOn;

		/// <summary>
		/// Returns the merchant account to charge. When both accounts are enabled, the user picks
		/// one in a modal dialog; closing it without choosing either gives Merch.None. Choosing
		/// Fortis needs a SysUser or a non-empty "FortisUserId" facility setting. Example: only
		/// FortisOn is true and a non-system user has an empty setting, so a message is shown and
		/// None is returned.
		/// </summary>
		public static Merch EvaluateMerch()
		{
			if (OpenEdgeOn && FortisOn)
			{
				using (ControlForm controlForm = new ControlForm())
				{
					using (MerchSelectView merchSelectView = new MerchSelectView())
					{
						Methods.InitializeForm(controlForm, merchSelectView, "Merchant Account Selection");
						controlForm.ShowDialog();
						// OpenEdge is tested first, so it wins if the view reports both flags.
						if (merchSelectView.OpenEdge)
						{
							return Merch.OpenEdge;
						}
						if (merchSelectView.Fortis)
						{
							if (!TheUser.SysUser && TheUser.GetUserFacilitySetting("FortisUserId").Length == 0)
							{
								Methods.DisplayMsg("Your user account has not been enabled to use Fortis.", "Fortis User Not Enabled", exclaim: false);
								return Merch.None;
							}
							return Merch.Fortis;
						}
					}
				}
			}
			else
			{
				// Here at most one of the two flags is true, so no dialog is needed. If neither is
				// true, control falls through to Merch.None.
				if (OpenEdgeOn)
				{
					return Merch.OpenEdge;
				}
				if (FortisOn)
				{
					// Same user check as the dialog branch, so a Fortis-only location still blocks
					// users who are not enabled.
					if (!TheUser.SysUser && TheUser.GetUserFacilitySetting("FortisUserId").Length == 0)
					{
						Methods.DisplayMsg("Your user account has not been enabled to use Fortis.", "Fortis User Not Enabled", exclaim: false);
						return Merch.None;
					}
					return Merch.Fortis;
				}
			}
			return Merch.None;
		}

		/// <summary>
		/// Matches Code case-insensitively and returns the first match's ID. 0 means not found, so
		/// callers must treat 0 as no method. A null Code throws at ToLower.
		/// </summary>
		public static int GetPmtMethodID(string Code)
		{
			IEnumerable<PmtMethod> enumerable = from x in PmtMethodList
				where x.Code.ToLower() == Code.ToLower()
				select x;
			if (enumerable.Count() > 0)
			{
				return enumerable.First().ID;
			}
			return 0;
		}

		/// <summary>
		/// Same case-insensitive match as GetPmtMethodID, but returns the method itself, or null
		/// when none matches.
		/// </summary>
		public static PmtMethod GetPmtMethod(string Code)
		{
			IEnumerable<PmtMethod> enumerable = from x in PmtMethodList
				where x.Code.ToLower() == Code.ToLower()
				select x;
			if (enumerable.Count() > 0)
			{
				return enumerable.First();
			}
			return null;
		}

		/// <summary>
		/// Looks up by exact ID; returns null rather than throwing when no method has that ID.
		/// </summary>
		public static PmtMethod GetPmtMethod(int ID)
		{
			IEnumerable<PmtMethod> enumerable = from x in PmtMethodList
				where x.ID == ID
				select x;
			if (enumerable.Count() > 0)
			{
				return enumerable.First();
			}
			return null;
		}

		/// <summary>
		/// Keeps only patient-source payment-type methods, sorted by PosOrdinal. That order is the
		/// order the choices appear in GetMethodList.
		/// </summary>
		public static List<PmtMethod> GetPmtMethodListForPos()
		{
			return (from x in PmtMethodList
					where x.SourceID == (int)PmtSource.Patient && x.TypeID == (int)PmtType.Payment
					orderby x.PosOrdinal
					select x).ToList();
		}

		/// <summary>
		/// Builds the choice list in three groups. First come saved profiles with a
		/// MerchantPaymentMethodID, coded as the bare profile ID. Next comes each POS method, coded
		/// "MethodID=&lt;id&gt;". Last, if a method's code is exactly "CC", an extra
		/// "MethodID=&lt;id&gt;manual" entry is added. Example: a "CC" method with ID 7 yields
		/// "MethodID=7" and "MethodID=7manual". IsCcOnFile, GetMethodID and PmtMethodIsCash decode
		/// these codes.
		/// </summary>
		public static List<CodeAndDesc> GetMethodList(int PatientID)
		{
			List<CodeAndDesc> list = new List<CodeAndDesc>();
			List<PmtMethod> pmtMethodListForPos = GetPmtMethodListForPos();
			foreach (PaymentProfile paymentProfile in GetPaymentProfileList(PatientID))
			{
				if (paymentProfile.MerchantPaymentMethodID.Length > 0)
				{
					list.Add(new CodeAndDesc(paymentProfile.ID.ToString(), string.Format("{0} {1}", paymentProfile.PaymentMethod, paymentProfile.AccountNo)));
				}
			}
			int ccMethodId = 0;
			foreach (PmtMethod item in pmtMethodListForPos)
			{
				list.Add(new CodeAndDesc("MethodID=" + item.ID, item.Code));
				// Case-sensitive exact match, unlike GetPmtMethodID. If several methods have code
				// "CC", the last one in PosOrdinal order supplies the manual entry.
				if (item.Code == "CC")
				{
					ccMethodId = item.ID;
				}
			}
			if (ccMethodId > 0)
			{
				list.Add(new CodeAndDesc("MethodID=" + ccMethodId + "manual", "Manual CC"));
			}
			return list;
		}

		/// <summary>
		/// Gives an empty list when merchant processing is off, so GetMethodList then offers no
		/// saved profiles. Account numbers of four or more characters are masked in place on the
		/// returned items, e.g. "12345678" becomes "****5678". Shorter values are left unchanged.
		/// </summary>
		public static List<PaymentProfile> GetPaymentProfileList(int PatientID)
		{
			if (!MyLoc.MerchProcOn)
			{
				return new List<PaymentProfile>();
			}
			List<PaymentProfile> paymentProfiles = MyLoc.GetMyPatient(PatientID).GetPaymentProfiles(IncludeDeleted: false);
			foreach (PaymentProfile item in paymentProfiles)
			{
				if (item.AccountNo.Length >= 4)
				{
					item.AccountNo = "****" + Methods.Right(item.AccountNo, 4);
				}
			}
			return paymentProfiles;
		}

		/// <summary>
		/// True only for codes without the "MethodID=" prefix that are numeric, i.e. the
		/// saved-profile entries from GetMethodList. "MethodID=7" gives false.
		/// </summary>
		public static bool IsCcOnFile(string code)
		{
			if (code.StartsWith("MethodID="))
			{
				return false;
			}
			if (code.IsNumeric())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Turns a saved-profile code into its profile ID; any non-numeric code gives 0.
		/// </summary>
		public static int GetCcOnFileID(string code)
		{
			if (Methods.IsNumeric(code))
			{
				return Convert.ToInt32(code);
			}
			return 0;
		}

		/// <summary>
		/// Decodes a "MethodID=" code and reports the manual suffix through the ref flag. Example:
		/// "MethodID=7manual" returns 7 with manual true, and "MethodID=7" returns 7 with manual
		/// false. Any other code, such as a profile ID, returns 0 with manual false. A remainder
		/// that is not an integer makes Convert.ToInt32 throw FormatException.
		/// </summary>
		public static int GetMethodID(string code, ref bool manual)
		{
			manual = false;
			if (!code.StartsWith("MethodID="))
			{
				return 0;
			}
			string input = code.Replace("MethodID=", "");
			if (input.EndsWith("manual"))
			{
				manual = true;
			}
			if (!input.EndsWith("manual"))
			{
				return Convert.ToInt32(input);
			}
			return Convert.ToInt32(input.Replace("manual", ""));
		}

		/// <summary>
		/// Parses the code the same way as GetMethodID, ignoring the manual suffix. It is true only
		/// when a method with that ID exists and its Description contains "cash" in any letter
		/// case. Codes without the prefix are never cash.
		/// </summary>
		public static bool PmtMethodIsCash(string code)
		{
			if (!code.StartsWith("MethodID="))
			{
				return false;
			}
			string input = code.Replace("MethodID=", "");
			int id = (input.EndsWith("manual") ? Convert.ToInt32(input.Replace("manual", "")) : Convert.ToInt32(input));
			IEnumerable<PmtMethod> source = from x in PmtMethodList
				where x.ID == id
				select x;
			return source.Any() && source.First().Description.ToLower().Contains("cash");
		}

		/// <summary>
		/// Picks a patient payment method that is Active and Swipe, in three passes of falling
		/// priority. Code exactly "CC" wins, then a code ending in "CC", then any such method.
		/// Within a pass the first method in list order wins. Returns null when no active swipe
		/// method exists.
		/// </summary>
		public static PmtMethod GetPatCcMethod()
		{
			IEnumerable<PmtMethod> enumerable = from x in PmtMethodList
				where x.SourceID == (int)PmtSource.Patient && x.TypeID == (int)PmtType.Payment
				select x;
			foreach (PmtMethod item in enumerable)
			{
				if (item.Active && item.Swipe && item.Code == "CC")
				{
					return item;
				}
			}
			foreach (PmtMethod item in enumerable)
			{
				if (item.Active && item.Swipe && item.Code.EndsWith("CC"))
				{
					return item;
				}
			}
			foreach (PmtMethod item in enumerable)
			{
				if (item.Active && item.Swipe)
				{
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// Initialize must succeed first; otherwise its reason is shown and null returned. The
		/// original POS record decides the call: CreditOrDebit "C" uses Void, any other value uses
		/// PosReturn. A missing record or empty value counts as "C". Success is not checked here;
		/// StartVoidPayment reads it from the returned object.
		/// </summary>
		public static ProcessTransaction DoMerchantVoid(int PatientID, Payment pmt, decimal amount)
		{
			using (ProcessTransaction processTransaction = new ProcessTransaction(PatientID, amount))
			{
				Success success = processTransaction.Initialize();
				if (!success.Value)
				{
					Methods.DisplayMsg(success.Reason);
					return null;
				}
				string creditOrDebit = "C";
				using (PosBp posBp = new PosBp(TheUser.ConnectionString))
				{
					PosTransaction posTransactionByRefID = posBp.GetPosTransactionByRefID(pmt.PmtID);
					if (posTransactionByRefID != null)
					{
						creditOrDebit = posTransactionByRefID.CreditOrDebit;
						if (creditOrDebit.Length == 0)
						{
							creditOrDebit = "C";
						}
					}
				}
				if (creditOrDebit == "C")
				{
					processTransaction.Void(pmt.TransactionID);
				}
				else
				{
					processTransaction.PosReturn(pmt.TransactionID);
				}
				return processTransaction;
			}
		}

		/// <summary>
		/// Shows the refund dialog with Reason prefilled. It returns true when the view's
		/// Initialize fails, without showing the dialog. It returns false if the user does not
		/// save, if CreateRefund fails, or if an exception is caught. After a successful refund it
		/// refreshes the stat queue, the patient's OC data if the patient is loaded, and the check
		/// register.
		/// </summary>
		public static bool ShowRefund(int PmtID, string Reason = "")
		{
			try
			{
				using (ControlForm controlForm = new ControlForm())
				{
					using (RefundPmtView refundPmtView = new RefundPmtView())
					{
						Methods.InitializeForm(controlForm, refundPmtView, "Refund");
						if (!refundPmtView.Initialize(PmtID, Reason))
						{
							return true;
						}
						controlForm.ShowDialog();
						if (!refundPmtView.Saved)
						{
							return false;
						}
						// The refund is dated today with the time part dropped.
						if (CreateRefund(refundPmtView.PatientID, DateTime.Now.Date, refundPmtView.TotalRefund, refundPmtView.Reason, refundPmtView.PmtID, refundPmtView.ChargeApps, refundPmtView.Manual))
						{
							TheUser.CheckStatProcessQ();
							if (TheUser.Location.CheckPatient(refundPmtView.PatientID))
							{
								TheUser.Location.GetMyPatient(refundPmtView.PatientID).LoadOC();
							}
							TheUser.MainPresenter.CheckChkRegAffected(0, refundPmtView.PmtID);
							return true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("ShowRefund", ex.Message);
			}
			return false;
		}

		/// <summary>
		/// Chooses the refund call from the original POS record's Processor. "OE" with debit needs
		/// this computer to be a POS station and uses PosReturn; "OE" with credit uses
		/// ManualRefund. "FORTIS" uses FortisRefund. With no record or another processor, merch
		/// stays None and the object is returned without any refund call, so CreateRefund judges it
		/// only by Success.
		/// </summary>
		private static ProcessTransaction DoMerchantRefund(int PatientID, Payment pmt, decimal Amount)
		{
			try
			{
				using (ProcessTransaction processTransaction = new ProcessTransaction(PatientID, Amount))
				{
					Success success = processTransaction.Initialize();
					if (!success.Value)
					{
						Methods.DisplayMsg(success.Reason);
						return null;
					}
					// Starts empty rather than "C", but a found record with an empty value is
					// still set to "C". Without a record the value is never read, since merch
					// stays None.
					string creditOrDebit = "";
					Merch merch = Merch.None;
					using (PosBp posBp = new PosBp(TheUser.ConnectionString))
					{
						PosTransaction posTransactionByRefID = posBp.GetPosTransactionByRefID(pmt.PmtID);
						if (posTransactionByRefID != null)
						{
							creditOrDebit = posTransactionByRefID.CreditOrDebit;
							if (creditOrDebit.Length == 0)
							{
								creditOrDebit = "C";
							}
							if (posTransactionByRefID.Processor == "OE")
							{
								merch = Merch.OpenEdge;
							}
							else if (posTransactionByRefID.Processor == "FORTIS")
							{
								merch = Merch.Fortis;
							}
						}
					}
					if (merch == Merch.OpenEdge)
					{
						if (creditOrDebit == "D")
						{
							if (!TheUser.Location.IsPosStation())
							{
								Methods.DisplayMsg($"Payment #{pmt.PmtID} is a debit card transaction.  To refund a debit card transaction, the debit card must be present and the computer must be connected to an EMV reader.");
								return null;
							}
							processTransaction.PosReturn(pmt.TransactionID);
						}
						else
						{
							processTransaction.ManualRefund(pmt.TransactionID);
						}
					}
					else if (merch == Merch.Fortis)
					{
						processTransaction.FortisRefund(pmt.TransactionID);
					}
					return processTransaction;
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx(ex, "DoMerchantRefund");
			}
			return null;
		}

		/// <summary>
		/// The processor refund runs before anything is written. A refused or failed processor
		/// refund therefore returns false before any refund row exists. Only after the database
		/// refund succeeds is the POS record linked, the response values stored, and a receipt
		/// shown.
		/// </summary>
		public static bool CreateRefund(int PatientID, DateTime RefDate, decimal RefundAmount, string Reason, int PmtID, List<RefundChargeApp> ChargeApps, bool Manual)
		{
			// writeOffMethodId stays 0 unless a charge application includes a write-off. In that case the first
			// patient write-off method is required, and the refund is refused if none is
			// configured.
			int writeOffMethodId = 0;
			if ((from x in ChargeApps
				where x.WriteOff
				select x).Any())
			{
				List<PmtMethod> pmtMethodList = TheUser.Location.GetPmtMethodList(PmtSource.Patient, PmtType.Write_Off);
				if (pmtMethodList.Count == 0)
				{
					Methods.DisplayMsg("Patient Write-Off method does not exist.  Please enter one in system setup.");
					return false;
				}
				writeOffMethodId = pmtMethodList[0].ID;
			}
			Payment payment;
			using (PaymentBp paymentBp = new PaymentBp(TheUser.ConnectionString))
			{
				payment = paymentBp.GetPayment(PmtID);
			}
			// An unknown PmtID returns false without any message.
			if (payment == null)
			{
				return false;
			}
			ProcessTransaction processTransaction = null;
			// The processor step runs only when all four conditions hold. Manual (the dialog's
			// manual choice) always skips it and records the refund in the database only.
			if (!Manual && payment.TransactionID.Length > 0 && payment.IsMerch && TheUser.Location.MerchProcOn)
			{
				try
				{
					processTransaction = DoMerchantRefund(PatientID, payment, RefundAmount);
				}
				catch (Exception ex)
				{
					Methods.DisplayEx("CreateRefund.DoMerchantRefund", ex.Message);
					return false;
				}
				if (processTransaction == null || !processTransaction.Success)
				{
					// A failure is reported only when a response description exists; a null result
					// or a blank description returns false silently.
					if (processTransaction != null && processTransaction.ResponseDescription.Length > 0)
					{
						Methods.DisplayMsg("The refund transaction failed with the following message:\r\n" + processTransaction.ResponseDescription, "Refund Failed");
					}
					return false;
				}
			}
			try
			{
				int refundId;
				using (PaymentBp paymentBp = new PaymentBp(TheUser.ConnectionString))
				{
					// writeOffMethodId is 0 here when no charge application is a write-off.
					refundId = paymentBp.CreateRefund(PatientID, writeOffMethodId, PmtID, TheUser.UserLogin, RefundAmount, Reason, RefDate, ChargeApps);
				}
				if (processTransaction != null)
				{
					using (PaymentBp paymentBp = new PaymentBp(TheUser.ConnectionString))
					{
						// PosID 0 means no POS record was created, so there is nothing to link to
						// the new refund ID.
						if (processTransaction.PosID > 0)
						{
							paymentBp.UpdatePosTransactionRefID(processTransaction.PosID, refundId);
						}
					}
					UpdateRefundTransactionValues(refundId, processTransaction);
					// The Receipt field takes priority over ReceiptText; with neither present, no
					// receipt is shown.
					if (processTransaction.Receipt.Length > 0)
					{
						ShowOpenEdgePosReceipt(PatientID, processTransaction.Receipt, "");
					}
					else if (!processTransaction.ReceiptText.IsNullOrEmpty())
					{
						ShowOpenEdgePosReceipt(PatientID, processTransaction.ReceiptText, "");
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("CreateRefund", ex.Message);
			}
			return false;
		}

		/// <summary>
		/// Creates a carrier refund check; an ID of 0 returns false. Each detail with a negative
		/// amount is then written onto the new check. Earlier adjustments or write-offs on the
		/// original check are voided when the detail's flags ask for it. Any exception is shown and
		/// false returned, and steps already done stay done.
		/// </summary>
		public static bool CreateCarrierRefund(DateTime RefDate, decimal Amount, string Reason, int PmtMethodID, int AdjMethodID, int CheckID, List<RefundDetail> ChargeDetail)
		{
			try
			{
				int refundCheckId;
				using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
				{
					refundCheckId = carrierBp.CreateCarrierRefund(TheUser.UserLogin, RefDate, CheckID, Amount, Reason, PmtMethodID, AdjMethodID);
				}
				if (refundCheckId == 0)
				{
					return false;
				}
				using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
				{
					foreach (RefundDetail item in ChargeDetail)
					{
						ClaimChargeDetail chargeDetail = item.ChargeDetail;
						// Zero or positive amounts skip the detail write, but their void flags
						// below are still honoured.
						if (chargeDetail.Amount < 0m)
						{
							// The line uses the charge amount as both Amount and Allowed.
							// Deductible, patient responsibility, interest and Rank are set to
							// zero, and Distrib and Forwarded to false.
							checkBp.UpdateCheckDetail(new CheckPatient(), new CheckDetail
							{
								User = TheUser.UserLogin,
								CheckID = refundCheckId,
								ChargeID = chargeDetail.ChargeID,
								Amount = chargeDetail.Amount,
								Allowed = chargeDetail.Amount,
								Deductible = 0m,
								PmtNotes = chargeDetail.Notes,
								Adjust = chargeDetail.Adj,
								AdjNotes = chargeDetail.AdjNotes,
								WriteOff = chargeDetail.WriteOff,
								WONotes = chargeDetail.WONotes,
								PatResp = 0m,
								BillToID = chargeDetail.BillToID,
								Hold = chargeDetail.Hold,
								StatusID = chargeDetail.StatusID,
								PmtMethodID = chargeDetail.PmtMethodID,
								AdjMethodID = chargeDetail.AdjMethodID,
								WOMethodID = chargeDetail.WOMethodID,
								Rank = 0,
								Distrib = false,
								Interest = 0m,
								NewBillTypeID = chargeDetail.BillTypeID,
								Forwarded = false,
								Memo = ""
							});
							// ApplyCheck runs after each negative detail, so a check with several
							// such lines is applied once per line.
							checkBp.ApplyCheck(refundCheckId, TheUser.UserLogin);
						}
						// Earlier adjustments or write-offs are looked up on the original check
						// (CheckID), not the new refund check (refundCheckId), and voided individually.
						if (item.VoidPrevAdj || item.VoidPrevWriteOff)
						{
							CheckDetail checkDetailForCharge = checkBp.GetCheckDetailForCharge(CheckID, chargeDetail.ChargeID);
							if (checkDetailForCharge != null)
							{
								if (item.VoidPrevAdj && checkDetailForCharge.AdjID > 0)
								{
									// VoidPayment catches its own exceptions and returns a flag
									// that is ignored here, so one failed void does not stop the
									// loop.
									VoidPayment(checkDetailForCharge.AdjID, "Carrier Refund: " + Reason);
								}
								if (item.VoidPrevWriteOff && checkDetailForCharge.WriteOffID > 0)
								{
									VoidPayment(checkDetailForCharge.WriteOffID, "Carrier Refund: " + Reason);
								}
							}
						}
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("CreateCarrierRefund", ex.Message);
			}
			return false;
		}

		/// <summary>
		/// Copies the processor's masked account, card brand, response and approval data onto the
		/// refund row, tagged "refund". Exceptions are shown and swallowed, so CreateRefund still
		/// returns true.
		/// </summary>
		private static void UpdateRefundTransactionValues(int RefundID, ProcessTransaction p)
		{
			try
			{
				using (PaymentBp paymentBp = new PaymentBp(TheUser.ConnectionString))
				{
					paymentBp.UpdateRefundTransactionValues(RefundID, p.PosID, p.GetTransactionID(), "", p.MaskedAcctNum, p.CardBrand, p.ResponseCode, p.ResponseDescription, p.ApprovalCode, "", p.CardCodeResponse, "refund", p.ResponseCode);
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("UpdateRefundTransactionValues", ex.Message);
			}
		}

		/// <summary>
		/// Text starting with "+" is first reformatted by FormatReceipt. Sig is a base64 image; a
		/// decode failure is only logged, so the receipt still shows, but its title still says the
		/// signature was captured. The receipt form loads with printing requested, and a decoded
		/// signature then opens in its own modal dialog. A null Sig throws, and the outer catch
		/// only logs it.
		/// </summary>
		public static void ShowOpenEdgePosReceipt(int PatientID, string ReceiptText, string Sig)
		{
			try
			{
				XtraReport xtraReport = new CcReceiptSingleField();
				Image image = null;
				bool signatureCaptured = false;
				if (ReceiptText.StartsWith("+"))
				{
					using (OpenEdgeDtg openEdgeDtg = new OpenEdgeDtg(test_mode: false))
					{
						ReceiptText = openEdgeDtg.FormatReceipt(ReceiptText);
					}
				}
				xtraReport.Parameters["ReceiptText"].Value = ReceiptText;
				if (Sig.Length > 0)
				{
					signatureCaptured = true;
					try
					{
						byte[] buffer = Convert.FromBase64String(Sig);
						MemoryStream memoryStream = new MemoryStream(buffer, 0, buffer.Length);
						memoryStream.Write(buffer, 0, buffer.Length);
						memoryStream.Position = 0;
						image = Image.FromStream(memoryStream, useEmbeddedColorManagement: true);
					}
					catch (Exception ex)
					{
						Methods.WriteEx(ex, "ShowOpenEdgeReceipt.Signature");
					}
				}
				// Hiding the parameter keeps the report from prompting for it before the document
				// is built.
				xtraReport.Parameters["ReceiptText"].Visible = false;
				xtraReport.CreateDocument();
				string EmailContent = "";
				// EmailContent is filled through ref, and both results are passed to the report
				// view for emailing the receipt.
				string receiptEmailHtml = Modules.Html.HtmlHelpers.GetReceiptEmailHtml(PatientID, ref EmailContent);
				IReportView reportView = TheUser.GetReportView();
				ControlForm form = Methods.InitializeForm(reportView, "Credit Card Receipt" + (signatureCaptured ? " - SIGNATURE CAPTURED" : ""), printImmediately: true);
				reportView.Initialize(xtraReport, PatientID, EmailContent, "", receiptEmailHtml);
				TheUser.MainPresenter.SlickLoadForm(form);
				if (image != null)
				{
					using (ControlForm controlForm = new ControlForm())
					{
						using (SignatureView signatureView = new SignatureView())
						{
							Methods.InitializeForm(controlForm, signatureView, "Captured Signature");
							signatureView.Initialize(image);
							controlForm.ShowDialog();
						}
					}
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("ShowOpenEdgePosReceipt", ex);
			}
		}

		/// <summary>
		/// The refund date is passed as the visit date that the fallback patient receipt uses.
		/// </summary>
		public static void ShowRefundReceipt(Refund refund)
		{
			ShowRefundReceipt(refund.PatientID, refund.RefundID, refund.RefundDate);
		}

		/// <summary>
		/// Shows the best receipt available. A missing refund or one with no TransactionID only
		/// shows a message. If a POS record with receipt text exists, that text is shown with its
		/// stored signature. Otherwise a patient receipt for VisitDate is generated instead.
		/// </summary>
		public static void ShowRefundReceipt(int PatientID, int RefundID, DateTime VisitDate)
		{
			try
			{
				Refund refund;
				using (PaymentBp paymentBp = new PaymentBp(TheUser.ConnectionString))
				{
					refund = paymentBp.GetRefund(RefundID);
				}
				if (refund == null)
				{
					Methods.DisplayMsg($"Refund #{RefundID} not found");
				}
				else
				{
					if (refund.TransactionID.Length == 0)
					{
						Methods.DisplayMsg($"Refund #{RefundID} is not linked to a transaction number.");
						return;
					}
					using (PosBp posBp = new PosBp(TheUser.ConnectionString))
					{
						string receiptText = "";
						string signature = "";
						PosTransaction posTransactionByTransactionID = posBp.GetPosTransactionByTransactionID(refund.TransactionID);
						if (posTransactionByTransactionID != null)
						{
							receiptText = posTransactionByTransactionID.ReceiptText;
							signature = posBp.GetPosTransactionSignature(posTransactionByTransactionID.ID);
						}
						if (receiptText.Length > 0)
						{
							ShowOpenEdgePosReceipt(PatientID, receiptText, signature);
						}
						else
						{
							TheUser.MainPresenter.CreatePatientReceipt(PatientID, VisitDate, 0);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("ShowRefundReceipt", ex.Message);
			}
		}

		/// <summary>
		/// "FORTIS" records get their ID from FortisHelpers by POS record ID; all other processors
		/// use the stored TransactionID.
		/// </summary>
		public static string GetTransactionID(PosTransaction t)
		{
			if (t.Processor == "FORTIS")
			{
				return FortisHelpers.GetTransactionID(t.ID);
			}
			return t.TransactionID;
		}

		/// <summary>
		/// Fills the "Payment Receipt w/ Signature" HTML template by replacing its $NAME$ tokens
		/// with the location's statement settings and the POS record's fields. A missing POS record
		/// returns silently. The transaction ID always comes from FortisHelpers, whatever the
		/// processor. Errors are logged, not shown.
		/// </summary>
		public static void ShowReceipt(int posId, bool duplicate = false)
		{
			try
			{
				PosTransaction posTransaction;
				using (PosBp posBp = new PosBp(TheUser.ConnectionString))
				{
					posTransaction = posBp.GetPosTransaction(posId);
				}
				if (posTransaction == null)
				{
					return;
				}
				string address = MyLoc.GetStatementSetting("Address").TitleCase();
				string address2 = MyLoc.GetStatementSetting("Address2").TitleCase();
				string city = MyLoc.GetStatementSetting("City").TitleCase();
				string state = MyLoc.GetStatementSetting("State");
				string zip = MyLoc.GetStatementSetting("Zip");
				string html;
				using (CommonBp commonBp = new CommonBp(TheUser.ConnectionString))
				{
					html = commonBp.GetHtmlTemplate("Payment Receipt w/ Signature");
				}
				html = html.Replace("$COMPANY$", MyLoc.GetStatementSetting("Company"));
				// A second address line is joined to the first with an HTML line break.
				if (address2.Length > 0)
				{
					html = html.Replace("$ADDRESS$", address + "<br>" + address2);
				}
				else
				{
					html = html.Replace("$ADDRESS$", address);
				}
				html = html.Replace("$CITYLINE$", city + ", " + state + " " + zip);
				html = html.Replace("$PHONE$", MyLoc.GetStatementSetting("Phone").FormatPhone(includeParen: true));
				// Stored times are shifted by UtcOffset hours; e.g. an entry at 15:00 with offset
				// -5 prints as 10:00.
				html = html.Replace("$DATE$", posTransaction.EntryDate.AddHours(MyLoc.UtcOffset).NiceDateTime());
				html = html.Replace("$AMOUNT$", posTransaction.Amount.ToString("c"));
				html = html.Replace("$STATUS$", posTransaction.ResultMsg);
				html = html.Replace("$AUTHID$", posTransaction.AuthNo.ToUpper());
				html = html.Replace("$TRANSACTIONID$", FortisHelpers.GetTransactionID(posTransaction.ID));
				html = html.Replace("$ACCOUNTTYPE$", posTransaction.CardType.ToUpper());
				html = html.Replace("$CARDNO$", posTransaction.CcLast4);
				html = html.Replace("$ACCOUNTHOLDER$", posTransaction.NameOnCard);
				// Every placeholder must be replaced, so $DUPLICATE$ becomes an empty string on an
				// original receipt.
				if (duplicate)
				{
					html = html.Replace("$DUPLICATE$", "<h3>***DUPLICATE***</h3>");
				}
				else
				{
					html = html.Replace("$DUPLICATE$", "");
				}
				string EmailContent = "";
				string receiptEmailHtml = Modules.Html.HtmlHelpers.GetReceiptEmailHtml(posTransaction.PatientID, ref EmailContent);
				HtmlReport htmlReport = new HtmlReport();
				htmlReport.Parameters["Body"].Value = html;
				htmlReport.Parameters["PageNoVisible"].Value = false;
				htmlReport.CreateDocument();
				IReportView reportView = TheUser.GetReportView();
				ControlForm form = Methods.InitializeForm(reportView, "Credit Card Receipt", printImmediately: true);
				reportView.Initialize(htmlReport, posTransaction.PatientID, EmailContent, "", receiptEmailHtml);
				TheUser.MainPresenter.SlickLoadForm(form);
			}
			catch (Exception ex)
			{
				Methods.LogError("ShowReceipt", ex);
			}
		}

		/// <summary>
		/// Returns null, with a message, when the location has no credential. Otherwise it runs the
		/// lookup on the thread pool and blocks on Result, so a failure there surfaces as an
		/// AggregateException to the caller. The location's test-mode flag picks the test
		/// environment.
		/// </summary>
		public static GatewayResponse OpenEdgeLookup(string TransactionID)
		{
			OpenEdgeCredentials credential = MyLoc.GetOpenEdgeCredential();
			if (credential == null)
			{
				Methods.DisplayEx("OpenEdgeLookup.GetCredentials", "Credentials not found for StationID = 1", write: false);
				return null;
			}
			using (OpenEdgeDtg openEdgeDtg = new OpenEdgeDtg(TheUser.Location.OpenEdgeTestMode))
			{
				return Task.Run(() => openEdgeDtg.LookupTransaction(credential.WebID, credential.TerminalID, credential.AuthKey, TransactionID, "")).Result;
			}
		}

		/// <summary>
		/// Same credential check and blocking call as OpenEdgeLookup, requesting the receipt in the
		/// "RETAIL" format.
		/// </summary>
		public static string GetOpenEdgeReceipt(string TransactionID)
		{
			OpenEdgeCredentials credential = MyLoc.GetOpenEdgeCredential();
			if (credential == null)
			{
				Methods.DisplayEx("OpenEdgeLookup.GetCredentials", "Credentials not found for StationID = 1", write: false);
				return null;
			}
			using (OpenEdgeDtg openEdgeDtg = new OpenEdgeDtg(TheUser.Location.OpenEdgeTestMode))
			{
				return Task.Run(() => openEdgeDtg.GetReceipt(credential.WebID, credential.TerminalID, credential.AuthKey, TransactionID, "RETAIL")).Result;
			}
		}

		/// <summary>
		/// The void amount is the payment amount. For a transferred payment it is instead the
		/// largest OrigPmtAmount among its transfers, after the user confirms. The other patients
		/// involved are collected once each, excluding PatientID, so their ledgers refresh later.
		/// An empty void reason cancels.
		/// </summary>
		public static bool StartVoidPayment(int PaymentID, int PatientID, UserControl ctrl, string objName = "Payment")
		{
			bool versionCheck = false;
			Payment payment;
			using (PaymentBp paymentBp = new PaymentBp(TheUser.ConnectionString))
			{
				payment = paymentBp.GetPayment(PaymentID, IncludePmtCharge: false, IncludeTransferLog: true);
			}
			List<int> list = new List<int>();
			decimal d;
			if (payment.PmtTransfers.Count == 0)
			{
				d = payment.Amount;
			}
			else
			{
				d = payment.PmtTransfers.Max((PmtTransfer x) => x.OrigPmtAmount);
				if (!Methods.GetYesNo($"You are voiding a transferred payment.  The total amount being voided is {d:c}.  Do you want to continue?", "Void Transfer"))
				{
					return false;
				}
				versionCheck = true;
				foreach (PmtTransfer pmtTransfer in payment.PmtTransfers)
				{
					if (pmtTransfer.FromPatientID != PatientID && !list.Contains(pmtTransfer.FromPatientID))
					{
						list.Add(pmtTransfer.FromPatientID);
					}
					if (pmtTransfer.ToPatientID != PatientID && !list.Contains(pmtTransfer.ToPatientID))
					{
						list.Add(pmtTransfer.ToPatientID);
					}
				}
			}
			string voidReason = Methods.GetVoidReason($"{objName} #{payment.PmtID}", "payment", "Void " + objName, ctrl.ParentForm, versionCheck);
			if (voidReason.Length == 0)
			{
				return false;
			}
			// For "OE", a lookup that is null or not "CLOSED" proceeds to void. For "FORTIS", a
			// null lookup or a voidable transaction proceeds. Any other processor goes straight to
			// DoMerchantVoid. A closed transaction can only be refunded, so the user is offered
			// ShowRefund instead.
			if (payment.TransactionID.Length > 0 && MyLoc.MerchProcOn)
			{
				if (payment.Processor == "OE")
				{
					if (OpenEdgeLookup(payment.TransactionID)?.State.ToUpper() == "CLOSED")
					{
						if (!Methods.GetYesNo("The transaction is already closed.  Would you like to issue a refund instead?", "Void Unavailable"))
						{
							return false;
						}
						return ShowRefund(PaymentID, voidReason);
					}
				}
				else if (payment.Processor == "FORTIS")
				{
					Transaction transaction = FortisHelpers.TransactionLookup(payment.TransactionID);
					if (transaction != null && !transaction.is_voidable)
					{
						if (!Methods.GetYesNo("The transaction is already closed.  Would you like to issue a refund instead?", "Void Unavailable"))
						{
							return false;
						}
						return ShowRefund(PaymentID, voidReason);
					}
				}
				// Processor failure returns false before VoidPayment, so no database void is
				// recorded for a void the processor refused.
				ProcessTransaction processTransaction = DoMerchantVoid(PatientID, payment, d);
				if (processTransaction == null)
				{
					return false;
				}
				if (!processTransaction.Success)
				{
					Methods.DisplayMsg("The transaction failed to void.\r\n" + processTransaction.ResponseDescription);
					return false;
				}
			}
			// The database void, the ledger refresh and the check register refresh run for both
			// merchant and non-merchant payments.
			VoidPayment(PaymentID, voidReason);
			TheUser.MainPresenter.CheckLedgerAffected(new LedgerAffectedResult
			{
				PatientList = list
			});
			TheUser.MainPresenter.CheckChkRegAffected(0, PaymentID);
			return true;
		}

		/// <summary>
		/// Voids the payment row for the current user. An exception is shown and false returned; on
		/// success the stat queue is checked. StartVoidPayment and CreateCarrierRefund both use it.
		/// </summary>
		public static bool VoidPayment(int PmtID, string Reason)
		{
			try
			{
				using (PaymentBp paymentBp = new PaymentBp(TheUser.ConnectionString))
				{
					paymentBp.VoidPayment(PmtID, TheUser.UserLogin, Reason);
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("VoidPayment", ex.Message);
				return false;
			}
			TheUser.CheckStatProcessQ();
			return true;
		}
	}
}
