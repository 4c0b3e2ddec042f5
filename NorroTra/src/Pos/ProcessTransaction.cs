/*
 * Runs card payments for a patient or for a carrier payment through one of two gateways selected
 * by Merch: sales, sales on a stored card, captures that store a card alias, voids, refunds and
 * alias upkeep. Each operation usually inserts a row through PosBp first to get PosID. It then
 * calls the gateway or shows a card-reader, manual-entry or web form, and marks the row successful
 * or failed. Results are copied into ResponseCode, ResponseDescription, TransactionID and Success
 * for the caller to read. Some paths also raise OnTranComplete, either from a background wait for
 * a messaging-center callback or after an embedded payment page posts its result back.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace NorroTra.Modules.Pos
{
    /// <summary>
    /// Holds the state of one payment operation: constructor inputs, the processor chosen, the last
    /// gateway response and the outcome. The computed card properties read the response kept in
    /// these fields, so one instance should serve one operation.
    /// </summary>
    public class ProcessTransaction : System.IDisposable
    {
        /// <summary>
        /// These two strings are compared with FortisHelpers.GetResponseDescription output to
        /// decide whether a Fortis void or refund succeeded.
        /// </summary>
        private const string Voided = "Voided";
        private const string Refunded = "Refunded";
        /// <summary>
        /// Carries elapsed milliseconds from TimeToComplete. Some failure and cancel paths return
        /// without raising it, so a listener can't assume it fires on every Start.
        /// </summary>
        public event EventHandler<LongEventArgs> OnTranComplete;

        /// <summary>
        /// Only one of these is filled per operation, by the OE or the FORTIS branch, and the card
        /// getters below pick between them using Processor.
        /// </summary>
        private NorroTra.Model.GatewayResponse GatewayResponse { get; set; }
        private Transaction FortisResponse { get; set; }

        public string ResponseCode { get; private set; }
        public string ResponseDescription { get; set; }
        public string TransactionID { get; private set; }
        public string ReceiptText { get; private set; }

        /// <summary>
        /// Each of these is recomputed on every read from the stored response that matches
        /// Processor. They return "" until such a response exists or when Processor doesn't match
        /// the response that was stored.
        /// </summary>
        public string ApprovalCode { get { return GetApprovalCode(); } }
        public string CardBrand { get { return GetCardBrand(); } }
        public string MaskedAcctNum { get { return GetMaskedAcctNum(); } }
        public string ExpDate { get { return GetExpDate(); } }
        public string Receipt { get { return GetReceipt(); } }
        public string CardCodeResponse { get { return GetCardCodeResponse(); } }
        public string Alias { get; private set; }
        /// <summary>
        /// Set only on success paths and never reset, so a reused instance keeps an earlier true.
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// PosID is the key of the row inserted for the current operation. It also builds the
        /// Fortis transaction_api_id and is matched against incoming callbacks, so it must be set
        /// before any Fortis form is shown.
        /// </summary>
        public int PosID { get; private set; }
        public int CarrierTransactionID { get; private set; }
        public bool SaveCardAlias { get; private set; }

        public int PatientID { get; private set; }
        public decimal Amount { get; private set; }
        public DateTime PaymentDate { get; set; }
        public int PmtMethodID { get; set; }
        public string Note { get; set; }
        public PatientVisitViewModel Visit { get; set; }
        public bool ToCredit { get; set; }
        public ChargeEntry.ChargeEntryPresenter Cep { get; set; }
        public Merch Processor { get; set; }
        /// <summary>
        /// True once a sale on a stored payment profile has started, even when that profile can't
        /// be loaded.
        /// </summary>
        public bool OnFile { get; private set; }
        private TranType TranType { get; set; }
        private int CarrierGroupID { get; set; }
        private int CarrierID { get; set; }
        private int RefID { get; set; }

        /// <summary>
        /// A carrier payment is any instance built with a positive carrier or carrier-group ID.
        /// Such sales also get a carrier transaction row linked to PosID.
        /// </summary>
        private bool IsCarrierTransaction => CarrierID > 0 || CarrierGroupID > 0;

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        private bool OpenEdgeTestMode => MyLoc.OpenEdgeTestMode;
        /// <summary>
        /// Each credential property below calls GetOpenEdgeCredentials again on every read rather
        /// than caching the result.
        /// </summary>
        private OpenEdgeCredentials Credentials => MyLoc.GetOpenEdgeCredentials();
        private string XWebID => Credentials.WebID;
        private string AuthKey => Credentials.AuthKey;
        private string TerminalID => Credentials.TerminalID;
        private int StationID => Credentials.StationID;
        private string MachineName => Credentials.MachineName;

        private string FortisApiUrl => MyLoc.FortisApiUrl;
        private string FortisDeveloperId => MyLoc.FortisDeveloperId;
        /// <summary>
        /// A system user with no Fortis user ID of their own falls back to the location's admin ID.
        /// A non-system user with an empty ID sends the empty string.
        /// </summary>
        private string FortisUserId => TheUser.FortisUserId.Length == 0 && TheUser.SysUser ? FortisAdminUserId : TheUser.FortisUserId;
        private string FortisAdminUserId => MyLoc.FortisUserId;
        private string FortisLocationId => MyLoc.FortisLocationId;

        /// <summary>
        /// Waiting and TranModalClosed are read by WaitForCompletion on a pool thread and written
        /// by the UI thread and the message handler. Together they decide when the wait loop ends.
        /// </summary>
        private bool Waiting { get; set; }
        private bool TranModalClosed { get; set; }

        /// <summary>
        /// Turns the ExpDate string into a date so a payment profile's expiry can be stored.
        /// "12/25" and "1225" both become "12/1/25", which Convert.ToDateTime parses with the
        /// current culture before LastDayOfMonth is applied. Any other shape, or an empty string,
        /// gives null.
        /// </summary>
        private DateTime? ExpDateAsDate
        {
            get
            {
                if (ExpDate.Length == 0)
                {
                    return null;
                }
                if (ExpDate.Contains("/"))
                {
                    string[] parts = ExpDate.Split('/');
                    // A slash form with more than two parts, such as "12/01/25", falls through to
                    // null.
                    if (parts.Length == 2)
                    {
                        return Convert.ToDateTime($"{parts[0]}/1/{parts[1]}").LastDayOfMonth();
                    }
                }
                else if (ExpDate.Length == 4)
                {
                    return Convert.ToDateTime($"{ExpDate.Substring(0, 2)}/1/{ExpDate.Substring(2, 2)}").LastDayOfMonth();
                }
                return null;
            }
        }

        private DateTime? FortisExpDate { get; set; }

        private string GetApprovalCode()
        {
            if (Processor == Merch.OpenEdge && GatewayResponse != null)
            {
                return GatewayResponse.ApprovalCode;
            }
            else if (Processor == Merch.Fortis && FortisResponse != null && FortisResponse.auth != null)
            {
                return FortisResponse.auth;
            }
            else
            {
                return "";
            }
        }

        private string GetCardBrand()
        {
            if (Processor == Merch.OpenEdge && GatewayResponse != null)
            {
                return GatewayResponse.CardBrand;
            }
            else if (Processor == Merch.Fortis && FortisResponse != null && FortisResponse.account_type != null)
            {
                return FortisResponse.account_type;
            }
            else
            {
                return "";
            }
        }

        private string GetMaskedAcctNum()
        {
            if (Processor == Merch.OpenEdge && GatewayResponse != null)
            {
                return GatewayResponse.MaskedAcctNum;
            }
            else if (Processor == Merch.Fortis && FortisResponse != null)
            {
                // The masked number for a Fortis response comes from FortisHelpers rather than a
                // single response field.
                return FortisHelpers.GetAccountNum(FortisResponse);
            }
            else
            {
                return "";
            }
        }

        private string GetExpDate()
        {
            if (Processor == Merch.OpenEdge && GatewayResponse != null)
            {
                return GatewayResponse.ExpDate;
            }
            else if (FortisExpDate != null)
            {
                return FortisExpDate.Value.ToShortDateString();
            }
            else
            {
                return "";
            }
        }

        private string GetCardCodeResponse()
        {
            if (Processor == Merch.OpenEdge && GatewayResponse != null)
            {
                return GatewayResponse.CardCodeResponse;
            }
            else if (Processor == Merch.Fortis && FortisResponse != null && FortisResponse.cvv_response != null)
            {
                return FortisResponse.cvv_response;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Only OE responses carry receipt text. Fortis paths always store "" here.
        /// </summary>
        private string GetReceipt()
        {
            if (Processor == Merch.OpenEdge && GatewayResponse != null)
            {
                return GatewayResponse.Receipt;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the same codes stored in the POS table's Processor column, which Void reads back
        /// to pick the gateway.
        /// </summary>
        public string GetProcessor()
        {
            if (Processor == Merch.OpenEdge)
                return "OE";
            if (Processor == Merch.Fortis)
                return "FORTIS";
            return "";
        }

        /// <summary>
        /// For Fortis, the ID is rebuilt from PosID with the same helper that set
        /// transaction_api_id on the outgoing sale. Other processors return the gateway's
        /// TransactionID, or "" when it is null or empty.
        /// </summary>
        public string GetTransactionID()
        {
            if (Processor == Merch.Fortis && PosID > 0)
            {
                return FortisHelpers.GetTransactionID(PosID);
            }
            else
            {
                return TransactionID.IsNullOrEmpty() ? "" : TransactionID;
            }
        }

        /// <summary>
        /// Only this constructor sets Processor to Merch.None explicitly. The other two leave it at
        /// the enum's default value.
        /// </summary>
        public ProcessTransaction()
        {
            Processor = Merch.None;
        }

        public ProcessTransaction(int patientId, decimal amount)
        {
            PatientID = patientId;
            Amount = amount;
        }

        /// <summary>
        /// Builds a carrier payment, which leaves PatientID at 0. Sale then always goes through
        /// ManualSale, and the Fortis form is sent an empty contact ID.
        /// </summary>
        public ProcessTransaction(int carrierGroupId, int carrierId, int refId, decimal amount)
        {
            CarrierGroupID = carrierGroupId;
            CarrierID = carrierId;
            RefID = refId;
            Amount = amount;
        }

        /// <summary>
        /// The returned Success has Value false when merchant processing is off at the location,
        /// and the response strings are left untouched in that case. Otherwise Value is true and
        /// both response strings are cleared.
        /// </summary>
        public Success Initialize()
        {
            var success = new Success();
            if (!MyLoc.MerchProcOn)
            {
                return success;
            }
            success.Value = true;
            ResponseCode = "";
            ResponseDescription = "";
            return success;
        }

        /// <summary>
        /// Sets TranType and SaveCardAlias before dispatching, because the sale paths read both. A
        /// sale with a positive paymentProfileId charges the stored card; otherwise a new card is
        /// taken. Capture runs the alias-creation flow. Any other TranType does nothing.
        /// </summary>
        public void Start(TranType tranType, int paymentProfileId = 0, bool createAlias = false)
        {
            TranType = tranType;
            SaveCardAlias = createAlias;
            if (TranType == TranType.Sale)
            {
                if (paymentProfileId > 0)
                {
                    SaleWithAlias(paymentProfileId);
                }
                else
                {
                    Sale();
                }
            }
            else if (tranType == TranType.Capture)
            {
                OeCapture();
            }
        }

        /// <summary>
        /// Picks the gateway from the stored row for transactionId instead of the current
        /// Processor, which is reset to None first. An unknown ID or an unrecognised stored
        /// processor returns with nothing done and Success unchanged.
        /// </summary>
        public void Void(string transactionId)
        {
            Processor = Merch.None;
            string creditOrDebit = "C";
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                var pos = bp.GetPosTransactionByTransactionID(transactionId);
                if (pos != null)
                {
                    creditOrDebit = pos.CreditOrDebit;
                    if (pos.Processor == "OE")
                    {
                        Processor = Merch.OpenEdge;
                    }
                    else if (pos.Processor == "FORTIS")
                    {
                        Processor = Merch.Fortis;
                    }
                }
            }
            // A stored empty CreditOrDebit is treated as credit, the same as a missing row.
            if (creditOrDebit == "")
            {
                creditOrDebit = "C";
            }
            if (Processor == Merch.None)
            {
                return;
            }
            // OE credit sales are voided at the gateway, while OE debit sales need a card-present
            // return through the reader. Fortis voids ignore credit or debit.
            if (Processor == Merch.OpenEdge)
            {
                if (creditOrDebit == "C")
                {
                    OeVoid(transactionId);
                }
                else
                {
                    PosReturn(transactionId);
                }
            }
            else if (Processor == Merch.Fortis)
            {
                FortisVoid(transactionId);
            }
        }

        /// <summary>
        /// Performs a card-present debit return of Amount against transactionId. The row is
        /// inserted with kind "refund" before the reader runs so a failure can still be recorded.
        /// </summary>
        public void PosReturn(string transactionId)
        {
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                PosID = bp.InsertPosTransaction(TheUser.UserLogin, PatientID, StationID, MachineName, Environment.MachineName, "refund", Amount, transactionId, "", "", "OE", "POS");
                using (var view = new CardReaderView())
                {
                    view.DisplayMsg(Properties.Resources.EmvWaiting);
                    view.Initialize(Credentials, "DEBITRETURN", bp.GetReceiptHeader(), Amount, TheUser.UserLogin, MyLoc.CountryID);
                    view.HideManual();
                    view.HideSave();
                    // Run mode means CardReader_OnComplete only hides the view when the return
                    // finishes, without the debit-or-credit prompt used for sales.
                    view.Mode = CardReaderMode.Run;
                    view.OnComplete += CardReader_OnComplete;
                    view.ShowDialog();
                    ResponseCode = view.Result.ToString();
                    ResponseDescription = view.ResultMsg;
                    // The reader reports success as Result 0. Its numeric result becomes
                    // ResponseCode as text, so success reads "0" here, not "000".
                    if (view.Result == 0)
                    {
                        Success = true;
                        TransactionID = view.TransactionID;
                        ReceiptText = view.ReceiptText;
                        bp.UpdatePosTransactionSuccess(PosID, TransactionID, view.CardBrand, view.CardNo, view.ExpDate, "",
                            view.ApprovalCode, view.Alias, view.Result.ToString(), view.ResultMsg, view.ReceiptText, "", "");
                    }
                    else
                    {
                        bp.UpdatePosTransactionFailed(PosID, view.ResultMsg);
                    }
                }
            }
        }

        /// <summary>
        /// Removes a stored OE card alias and logs the request as a zero-amount "delete" row.
        /// Returns true only when the gateway code starts with "0". Failures and exceptions return
        /// false, and exceptions are shown to the user instead of thrown.
        /// </summary>
        public bool DeleteAlias(string Alias)
        {
            try
            {
                using (var bp = new PosBp(TheUser.ConnectionString))
                {
                    PosID = bp.InsertManualTransaction(TheUser.UserLogin, PatientID, MachineName, "delete", 0, "", "", "", Alias, "OE");
                    using (var dtg = new OpenEdgeDtg(OpenEdgeTestMode))
                    {
                        // Task.Run(...).Result blocks until the gateway answers, so the caller's
                        // thread waits for the whole request.
                        GatewayResponse = Task.Run(() => dtg.AliasDeleteTransaction(XWebID, TerminalID, AuthKey, Alias, "RETAIL")).Result;
                    }
                    if (GatewayResponse.ResponseCode.StartsWith("0"))
                    {
                        Success = true;
                        TransactionID = GatewayResponse.TransactionID;
                        bp.UpdatePosTransactionSuccess(PosID, TransactionID, GatewayResponse.CardType, GatewayResponse.MaskedAcctNum, GatewayResponse.ExpDate, "",
                            GatewayResponse.ApprovalCode, GatewayResponse.Alias, GatewayResponse.ResponseCode, GatewayResponse.ResponseDescription, GatewayResponse.Receipt, GatewayResponse.CardCodeResponse, "");
                        return true;
                    }
                    else
                    {
                        bp.UpdatePosTransactionFailed(PosID, GatewayResponse.ResponseDescription);
                    }
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "ProcessTransaction.DeleteAlias");
            }
            return false;
        }

        /// <summary>
        /// Refunds a prior OE credit sale without a card present. Success is only response code
        /// "000". The card fields saved on success come from the getters, which read
        /// GatewayResponse only when Processor is Merch.OpenEdge, and this method doesn't set
        /// Processor.
        /// </summary>
        public void ManualRefund(string transactionId)
        {
            List<CodeAndValue> receipt_header;
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                receipt_header = bp.GetReceiptHeaderValues();
                PosID = bp.InsertManualTransaction(TheUser.UserLogin, PatientID, Environment.MachineName, "refund", Amount, transactionId, "", "C", "", "OE");
                using (var dtg = new OpenEdgeDtg(OpenEdgeTestMode))
                {
                    // Receipt header rows are looked up case-insensitively by code, and several
                    // rows with one code are joined with line feeds by GetValue.
                    GatewayResponse = Task.Run(() => dtg.CreditReturnTransaction(XWebID, TerminalID, AuthKey, TheUser.UserLogin, transactionId, Amount,
                        GetValue(receipt_header, "RECEIPTSTORENAME"), GetValue(receipt_header, "RECEIPTADDRESS"), GetValue(receipt_header, "RECEIPTPHONE"), "RETAIL")).Result;
                    ResponseCode = GatewayResponse.ResponseCode;
                    ResponseDescription = GatewayResponse.ResponseDescription;
                    if (ResponseCode == "000")
                    {
                        Success = true;
                        TransactionID = GatewayResponse.TransactionID;
                        bp.UpdatePosTransactionSuccess(PosID, TransactionID, CardBrand, MaskedAcctNum, ExpDate, "", ApprovalCode, Alias,
                            ResponseCode, ResponseDescription, Receipt, "", "");
                    }
                    else
                    {
                        bp.UpdatePosTransactionFailed(PosID, ResponseCode + " - " + ResponseDescription);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the original Fortis transaction first and stops with only ResponseDescription
        /// set when it is missing or not refundable. In those cases no row is written and Success
        /// stays unchanged.
        /// </summary>
        public void FortisRefund(string transactionId)
        {
            Transaction fortisTransaction = FortisHelpers.TransactionLookup(transactionId);
            if (fortisTransaction == null)
            {
                ResponseDescription = "Fortis transaction not found.\r\nID = " + transactionId;
                return;
            }
            if (fortisTransaction.is_refundable == false)
            {
                ResponseDescription = "Fortis transaction is not refundable.\r\nID = " + transactionId;
                return;
            }

            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                bp.GetReceiptHeaderValues();
                // The refund row carries the original transaction's product_transaction_id so it
                // is recorded against the same product as the sale.
                PosID = bp.InsertPosTransaction(TheUser.UserLogin, PatientID, 0, Environment.MachineName, "", "refund", Amount, transactionId, "", "", "FORTIS", "POS", false, fortisTransaction.product_transaction_id);
                try
                {
                    FortisResponse = FortisHelpers.Refund(transactionId, Amount, PatientID, fortisTransaction.product_transaction_id);
                    ResponseCode = FortisHelpers.GetResponseCode(FortisResponse.status_id);
                    ResponseDescription = FortisHelpers.GetResponseDescription(FortisResponse.status_id);
                }
                catch (Exception e)
                {
                    ResponseCode = "Error";
                    ResponseDescription = e.Message;
                }
                // Success is decided by the translated description, not the code. Only the exact
                // text "Refunded" counts.
                if (ResponseDescription == Refunded)
                {
                    Success = true;
                    TransactionID = FortisResponse.id;
                    bp.UpdatePosTransactionSuccess(PosID, TransactionID, CardBrand, MaskedAcctNum, ExpDate, "", ApprovalCode, Alias,
                        ResponseCode, ResponseDescription, Receipt, CardCodeResponse, "");
                }
                else
                {
                    bp.UpdatePosTransactionFailed(PosID, ResponseDescription);
                }
            }
        }

        /// <summary>
        /// Chooses how to take a new card. Carrier payments always go manual. A POS station whose
        /// RCM reports a device name goes straight to the card reader. Other stations ask the user
        /// to swipe or type. Fortis skips all of this and uses its web form.
        /// </summary>
        private void Sale()
        {
            if (CarrierID + CarrierGroupID > 0)
            {
                ManualSale();
                return;
            }
            if (Processor == Merch.None)
            {
                // Processor is resolved lazily and kept, so later getters and helpers see the same
                // gateway. If it stays None, the method returns without any row or event.
                Processor = PosHelpers.EvaluateMerch();
            }
            if (Processor == Merch.None)
            {
                return;
            }
            if (Processor == Merch.Fortis)
            {
                FortisSale();
                return;
            }

            try
            {
                if (MyLoc.IsPosStation())
                {
                    using (var rcm = new RcmIntegration())
                    {
                        if (rcm.GetDeviceName().Length > 0)
                        {
                            OePosSale();
                            return;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Methods.DisplayMsg(e.Message);
                return;
            }

            bool useCardReader = false;

            using (var view = new ManualOrSwipeView())
            {
                view.ShowDialog();
                // ManualOrSwipeView returns "" for cancel, "S" for swipe, and any other value
                // means manual entry. Cancelling raises no OnTranComplete.
                if (view.Result == "")
                {
                    return;
                }
                else if (view.Result == "S")
                {
                    useCardReader = true;
                }
            }

            if (useCardReader)
            {
                OePosSale();
            }
            else
            {
                ManualSale();
            }
        }

        /// <summary>
        /// Runs an OE card-present sale. The dialog opens in DebitOrCredit mode, and
        /// CardReader_OnComplete then switches the same view to a DEBITSALE or CREDITSALE run. The
        /// row is inserted before the dialog with the SaveCardAlias value current at that moment.
        /// </summary>
        private void OePosSale()
        {
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                PosID = bp.InsertPosTransaction(TheUser.UserLogin, PatientID, StationID, MachineName, Environment.MachineName, "sale", Amount, "", "", "", "OE", "POS", SaveCardAlias);
                if (IsCarrierTransaction)
                {
                    CarrierTransactionID = bp.InsertCarrierTransaction(CarrierGroupID, CarrierID, RefID, PosID);
                }
                using (var view = new CardReaderView())
                {
                    view.DisplayMsg(Properties.Resources.EmvWaiting);
                    view.Initialize(Credentials, "", bp.GetReceiptHeader(), Amount, TheUser.UserLogin, MyLoc.CountryID);
                    view.Mode = CardReaderMode.DebitOrCredit;
                    view.OnComplete += CardReader_OnComplete;
                    view.OnSave += CardReader_OnSave;
                    view.ShowDialog();
                    // A reader error marks the row failed and returns before OnTranComplete, and
                    // ResponseCode and ResponseDescription are left as they were.
                    if (view.ErrMsg.Length > 0)
                    {
                        bp.UpdatePosTransactionFailed(PosID, view.ErrMsg);
                        return;
                    }
                    else
                    {
                        ResponseCode = view.Result.ToString();
                        ResponseDescription = view.ResultMsg;
                        // The debit or credit choice is stored on the row even when the sale
                        // fails, because Void reads it later to pick a gateway void or a
                        // card-present return.
                        bp.UpdatePosTransactionCreditOrDebit(PosID, view.DebitOrCredit);
                        // A zero result without a transaction ID still counts as a failure, so a
                        // missing ID never produces a successful row.
                        if (view.Result == 0 && view.TransactionID.Length > 0)
                        {
                            Success = true;
                            TransactionID = view.TransactionID;
                            bp.UpdatePosTransactionSuccess(PosID, TransactionID, view.CardBrand, view.CardNo, view.ExpDate, "",
                                view.ApprovalCode, view.Alias, view.Result.ToString(), view.ResultMsg, view.ReceiptText, "", "");
                        }
                        else
                        {
                            // When the reader returns no message, a hint is written back to the
                            // view so the failed row and ResponseDescription are not blank.
                            if (view.ResultMsg.Length == 0)
                            {
                                view.ResultMsg = "No Transaction ID was returned.  Is the RCM running?";
                            }
                            ResponseCode = view.Result.ToString();
                            ResponseDescription = view.ResultMsg;
                            bp.UpdatePosTransactionFailed(PosID, view.ResultMsg);
                        }
                    }
                }
            }
            // TimeToComplete isn't measured on this path, so the event carries whatever value it
            // already holds (0 on a new instance).
            OnTranComplete?.Invoke(this, new LongEventArgs(TimeToComplete));
        }

        /// <summary>
        /// Starts a Fortis sale through a hosted pay form. The outcome arrives later through the
        /// messaging center, not from the form itself, so this method returns before the result is
        /// known. The UseFortisSale2 facility setting switches to the embedded-page variant
        /// instead.
        /// </summary>
        private void FortisSale()
        {
            if (MyLoc.CheckFacilitySetting("UseFortisSale2"))
            {
                FortisSale2();
                return;
            }

            HashAndTimestamp hashAndTimestamp = FortisHelpers.GetFortisHashKey();
            FortisTranData fortisTransaction = new FortisTranData()
            {
                transaction = new transaction(MyLoc.GetFacilitySetting("FortisEntryMethod"))
                {
                    payment_method = "cc",
                    action = "sale",
                    transaction_amount = Amount.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    location_id = FortisLocationId,
                    contact_id = PatientID == 0 ? "" : FortisHelpers.GetContactId(PatientID, SaveCardAlias),
                    parent_close = true,
                    display_close_button = false,
                    show_account_holder_name = true,
                    show_cvv = MyLoc.CheckFacilitySetting("FortisShowCvv"),
                    transaction_c1 = MyLoc.DbName,
                    transaction_c2 = TheUser.UserLogin,
                    product_transaction_id = MyLoc.GetFortisProductTransactionId(PatientID)
                }
            };
            // The hash and timestamp come from the same GetFortisHashKey call, and the data
            // parameter is appended only after PosID exists.
            string url = FortisApiUrl + "/v2/payform?developer-id=" + FortisDeveloperId + "&hash-key=" + hashAndTimestamp.Hash + "&user-id=" + FortisUserId +
                "&timestamp=" + hashAndTimestamp.Timestamp + "&data=";
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                PosID = bp.InsertPosTransaction(TheUser.UserLogin, PatientID, 0, Environment.MachineName, Environment.MachineName, "sale", Amount, "", "", "", "FORTIS", "POS", SaveCardAlias);
                if (IsCarrierTransaction)
                {
                    CarrierTransactionID = bp.InsertCarrierTransaction(CarrierGroupID, CarrierID, RefID, PosID);
                }
                // The transaction_api_id ties the gateway callback back to this row. It needs
                // PosID, which is why the row is inserted before the JSON is encoded.
                fortisTransaction.transaction.transaction_api_id = FortisHelpers.GetTransactionID(PosID);
                // The JSON payload is hex-encoded with Methods.Bin2Hex so it can sit in the query
                // string.
                url += Methods.Bin2Hex(fortisTransaction.ToJson());
            }
            // Waiting must be true before the waiter starts, or its first check would end the wait
            // at once. The handler is attached before the modal opens so a callback arriving while
            // the form is up is not missed.
            Waiting = true;
            TheUser.MessagingCenter.OnHasMessage += MessagingCenter_HasMessage;
            // WaitForCompletion runs on a pool thread, and PosTranUpdated is its completion
            // callback, so OnTranComplete fires on that thread rather than the UI thread.
            new WaitingData(WaitForCompletion).BeginInvoke(PosTranUpdated, null);
            // The modal blocks until closed. Its return value then lets the waiter stop even if no
            // callback has arrived.
            TranModalClosed = TheUser.MainPresenter.LoadWebFormModal("Fortis", url, 290, 420);
        }

        /// <summary>
        /// Builds the same payload as FortisSale with parent_send_message set, then hosts the form
        /// inside a local HTML page. The result comes back synchronously through
        /// Fortis_OnMessageReceived while the modal is open. No messaging-center wait is involved,
        /// and the modal's open time becomes TimeToComplete.
        /// </summary>
        private void FortisSale2()
        {
            HashAndTimestamp hashAndTimestamp = FortisHelpers.GetFortisHashKey();
            FortisTranData fortisTransaction = new FortisTranData()
            {
                transaction = new transaction(MyLoc.GetFacilitySetting("FortisEntryMethod"))
                {
                    payment_method = "cc",
                    action = "sale",
                    transaction_amount = Amount.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    location_id = FortisLocationId,
                    contact_id = PatientID == 0 ? "" : FortisHelpers.GetContactId(PatientID, SaveCardAlias),
                    parent_close = true,
                    parent_send_message = true,
                    display_close_button = false,
                    show_account_holder_name = true,
                    show_cvv = MyLoc.CheckFacilitySetting("FortisShowCvv"),
                    transaction_c1 = MyLoc.DbName,
                    transaction_c2 = TheUser.UserLogin,
                    product_transaction_id = MyLoc.GetFortisProductTransactionId(PatientID)
                }
            };
            string url = FortisApiUrl + "/v2/payform?developer-id=" + FortisDeveloperId + "&hash-key=" + hashAndTimestamp.Hash + "&user-id=" + FortisUserId +
                "&timestamp=" + hashAndTimestamp.Timestamp + "&data=";

            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                PosID = bp.InsertPosTransaction(TheUser.UserLogin, PatientID, 0, Environment.MachineName, Environment.MachineName, "sale", Amount, "", "", "", "FORTIS", "POS", SaveCardAlias);
                if (IsCarrierTransaction)
                {
                    CarrierTransactionID = bp.InsertCarrierTransaction(CarrierGroupID, CarrierID, RefID, PosID);
                }
                fortisTransaction.transaction.transaction_api_id = FortisHelpers.GetTransactionID(PosID);
                url += Methods.Bin2Hex(fortisTransaction.ToJson());
            }

            Stopwatch sw = Stopwatch.StartNew();
            // Fortis_OnMessageReceived runs while this call is still blocked, so the result fields
            // are already set when OnTranComplete is raised just after.
            TheUser.MainPresenter.LoadWebFormModalWithHtml("Fortis", GetFortisIFrame(FortisApiUrl, url), 290, 420, Fortis_OnMessageReceived);
            TimeToComplete = sw.ElapsedMilliseconds;
            OnTranComplete?.Invoke(this, new LongEventArgs(TimeToComplete));
        }

        /// <summary>
        /// Produces a page that embeds the pay form and relays its posted messages to the host web
        /// view. Messages whose origin differs from apiUrl are dropped. The check is an exact
        /// string match against event.origin, which holds only scheme, host and port, so apiUrl
        /// must have that exact form.
        /// </summary>
        private string GetFortisIFrame(string apiUrl, string iFrameUrl)
        {
            return "<html> " +
"<head></head> " +
"<body> " +
"<script> " +
"window.addEventListener(\"message\", receiveMessage, false); function receiveMessage(event) { " +
"var allowed = \"" + apiUrl + "\"; " +
"if (event.origin !== allowed) return; " +
"console.log(event); " +
"console.log(JSON.parse(event.data)); " +
"window.chrome.webview.postMessage(JSON.parse(event.data)); } " +
"</script> " +
$"<iframe src=\"{iFrameUrl}\" width=\"290\" height=\"420\" frameborder=\"0\"></iframe> " +
"</body> " +
"</html>";
        }

        /// <summary>
        /// Recovers PosID from a transaction_api_id: "F123" gives 123, "45" gives 45, and anything
        /// else gives 0. A non-numeric tail after "F" makes Convert.ToInt32 throw, which the
        /// caller's catch turns into ResponseDescription.
        /// </summary>
        private static int GetPosID(string transactionApiId)
        {
            if (transactionApiId.StartsWith("F"))
            {
                return Convert.ToInt32(transactionApiId.Substring(1));
            }
            else if (transactionApiId.IsNumeric())
            {
                return Convert.ToInt32(transactionApiId);
            }
            return 0;
        }

        /// <summary>
        /// Handles the JSON relayed by the embedded page. It resets PosID from the message, writes
        /// the postback to the row, copies the stored outcome into the result properties,
        /// optionally vaults the card, and finally closes the hosting form.
        /// </summary>
        private void Fortis_OnMessageReceived(object sender, TextEventArgs e)
        {
            try
            {
                FortisTranPostback fortisResponse = JsonHelpers.CreateFromJsonString<FortisTranPostback>(e.Value);
                PosID = GetPosID(fortisResponse.transaction_api_id);
                // A message that can't be mapped to a row is ignored and the form stays open.
                if (PosID == 0)
                {
                    return;
                }
                using (var bp = new PosBp(TheUser.ConnectionString))
                {
                    var pos = bp.UpdateFortisTransaction(PosID, fortisResponse);
                    if (pos == null)
                    {
                        ResponseCode = "";
                        ResponseDescription = "Transaction was null";
                    }
                    else
                    {
                        Success = pos.Success;
                        ResponseCode = pos.Result;
                        ResponseDescription = pos.ResultMsg;
                        TransactionID = pos.TransactionID;
                    }
                }

                // A card vault entry is created only after a successful sale that asked to save
                // the card. Its alias is written to the row only when non-empty. The returned
                // expiry feeds the ExpDate getter through FortisExpDate.
                if (SaveCardAlias && Success && TransactionID.Length > 0)
                {
                    var createAlias = FortisHelpers.CreateAccountVault("", TransactionID, PatientID);
                    Alias = createAlias.Item1;
                    FortisExpDate = createAlias.Item2;
                    if (Alias.Length > 0 && PosID > 0)
                    {
                        using (var bp = new PosBp(TheUser.ConnectionString))
                        {
                            bp.UpdatePosTransactionField(PosID, "Alias", Alias);
                        }
                    }
                }
                // The two-second pause keeps the pay form visible before the form is closed. The
                // sender is expected to be a UserControl hosted on that form.
                Thread.Sleep(2000);
                ((System.Windows.Forms.UserControl)sender).ParentForm.Close();
            }
            catch (Exception ex)
            {
                ResponseDescription = ex.Message;
            }
        }

        /// <summary>
        /// Resolves Processor the same way Sale does when it is still None. Fortis has no separate
        /// manual path and uses its pay form here too.
        /// </summary>
        private void ManualSale()
        {
            if (Processor == Merch.None)
            {
                Processor = PosHelpers.EvaluateMerch();
            }
            if (Processor == Merch.None)
            {
                return;
            }
            if (Processor == Merch.OpenEdge)
            {
                OeManualSale();
            }
            else if (Processor == Merch.Fortis)
            {
                FortisSale();
            }
        }

        /// <summary>
        /// Takes a typed card for an OE sale. The row is inserted as a "Manual" entry before the
        /// form so a cancel or failure is still recorded against it. A cancel raises OnTranComplete
        /// but leaves the row unresolved.
        /// </summary>
        private void OeManualSale()
        {
            List<CodeAndValue> receipt_header;
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                receipt_header = bp.GetReceiptHeaderValues();
                PosID = bp.InsertPosTransaction(TheUser.UserLogin, PatientID, 0, Environment.MachineName, "", "sale", Amount, "", "", "", "OE", "Manual", SaveCardAlias);
                if (IsCarrierTransaction)
                {
                    CarrierTransactionID = bp.InsertCarrierTransaction(CarrierGroupID, CarrierID, RefID, PosID);
                }
                using (var form = new ControlForm())
                {
                    using (var ctrl = new ManualEntryView())
                    {
                        Methods.InitializeForm(form, ctrl, "Enter Credit Card Information");
                        ctrl.Initialize(PatientID, false, SaveCardAlias);
                        // The view raises OnGetName with a patient ID so the name on card can be
                        // filled from patient records.
                        ctrl.OnGetName += new EventHandler<IntEventArgs>(ManualEntryView_OnGetName);
                        form.ShowDialog();
                        if (ctrl.Cancelled)
                        {
                            OnTranComplete?.Invoke(this, new LongEventArgs(TimeToComplete));
                            return;
                        }
                        using (var dtg = new OpenEdgeDtg(OpenEdgeTestMode))
                        {
                            GatewayResponse = Task.Run(() => dtg.CreditSaleTransaction(XWebID, TerminalID, AuthKey, TheUser.UserLogin, Amount, ctrl.AcctNum, ctrl.ExpDate, ctrl.CardCode,
                                ctrl.CustomerPresent, ctrl.CardPresent, ctrl.CreateAlias,
                                GetValue(receipt_header, "RECEIPTSTORENAME"), GetValue(receipt_header, "RECEIPTADDRESS"), GetValue(receipt_header, "RECEIPTPHONE"), ctrl.NameOnCard, "RETAIL")).Result;
                            ResponseCode = GatewayResponse.ResponseCode;
                            ResponseDescription = GatewayResponse.ResponseDescription;
                            // Only the exact code "000" counts as an approved sale. The alias is
                            // copied even if the gateway returned none.
                            if (ResponseCode == "000")
                            {
                                Success = true;
                                TransactionID = GatewayResponse.TransactionID;
                                Alias = GatewayResponse.Alias;
                                bp.UpdatePosTransactionSuccess(PosID, TransactionID, CardBrand, MaskedAcctNum, ExpDate, ctrl.NameOnCard, ApprovalCode, Alias,
                                    ResponseCode, ResponseDescription, Receipt, CardCodeResponse, "");
                            }
                            else
                            {
                                bp.UpdatePosTransactionFailed(PosID, ResponseCode + " - " + ResponseDescription);
                            }
                        }
                    }
                }
            }
            OnTranComplete?.Invoke(this, new LongEventArgs(TimeToComplete));
        }

        private delegate long WaitingData();
        private delegate void PosTranUpdatedDelegate();

        /// <summary>
        /// Reacts only to the Fortis callback for this instance's PosID. The row has been updated
        /// elsewhere, so it re-reads it instead of parsing the message. It then unsubscribes and
        /// clears Waiting, which lets WaitForCompletion finish. It runs on whatever thread the
        /// messaging center raises events on.
        /// </summary>
        private void MessagingCenter_HasMessage(object sender, MessageEventArgs e)
        {
            if (e.MessageType == MessageType.FortisTransactionCallback && e.ID == PosID)
            {
                using (var bp = new PosBp(TheUser.ConnectionString))
                {
                    var pos = bp.GetPosTransaction(PosID);
                    if (pos == null)
                    {
                        ResponseCode = "";
                        ResponseDescription = "Transaction was null";
                    }
                    else
                    {
                        Success = pos.Success;
                        ResponseCode = pos.Result;
                        ResponseDescription = pos.ResultMsg;
                        TransactionID = pos.TransactionID;
                    }
                }
                if (SaveCardAlias && Success && TransactionID.Length > 0)
                {
                    var createAlias = FortisHelpers.CreateAccountVault("", TransactionID, PatientID);
                    Alias = createAlias.Item1;
                    FortisExpDate = createAlias.Item2;
                    if (Alias.Length > 0 && PosID > 0)
                    {
                        using (var bp = new PosBp(TheUser.ConnectionString))
                        {
                            bp.UpdatePosTransactionField(PosID, "Alias", Alias);
                        }
                    }
                }
                // Unsubscribing here stops later callbacks from changing the result after the wait
                // has ended.
                TheUser.MessagingCenter.OnHasMessage -= MessagingCenter_HasMessage;
                Waiting = false;
            }
        }

        private long TimeToComplete { get; set; }

        /// <summary>
        /// Polls every 100 ms until the callback clears Waiting or the modal has closed. A callback
        /// handled 3.2 s after start ends the loop at about 3300 ms. After the modal closes with no
        /// callback, a two-second pause gives a late callback time to set the results before
        /// returning.
        /// </summary>
        private long WaitForCompletion()
        {
            Stopwatch sw = Stopwatch.StartNew();
            int tenthSecs = 0;
            while (true)
            {
                Thread.Sleep(100);
                tenthSecs++;
                if (Waiting)
                {
                    if (TranModalClosed)
                    {
                        Thread.Sleep(2000);
                        break;
                    }
                    continue;
                }
                else
                {
                    break;
                }
            }
            TimeToComplete = sw.ElapsedMilliseconds;
            return TimeToComplete;
        }

        /// <summary>
        /// Runs as the BeginInvoke completion callback, after WaitForCompletion has stored
        /// TimeToComplete.
        /// </summary>
        private void PosTranUpdated(IAsyncResult result)
        {
            OnTranComplete?.Invoke(this, new LongEventArgs(TimeToComplete));
        }

        /// <summary>
        /// Lets the reader's save option change SaveCardAlias after the sale row was already
        /// inserted with the earlier value.
        /// </summary>
        private void CardReader_OnSave(object sender, BoolEventArgs e)
        {
            SaveCardAlias = e.Value;
        }

        /// <summary>
        /// Drives the two-phase card reader. After the debit-or-credit prompt, it sets DEBITSALE or
        /// CREDITSALE and restarts the same view in Run mode. When a run finishes, it hides the
        /// view so ShowDialog returns and the caller can read the results. An error or an empty
        /// choice closes the view instead.
        /// </summary>
        private void CardReader_OnComplete(object sender, EventArgs e)
        {
            var view = (CardReaderView)sender;
            if (view.ErrMsg.Length > 0)
            {
                view.Close();
                return;
            }
            if (view.Mode == CardReaderMode.DebitOrCredit)
            {
                if (view.DebitOrCredit.Length == 0)
                {
                    view.Close();
                    return;
                }
                view.TransactionType = view.DebitOrCredit == "D" ? "DEBITSALE" : "CREDITSALE";
                view.Mode = CardReaderMode.Run;
                view.Start();
            }
            else
            {
                view.Hide();
            }
        }

        /// <summary>
        /// Stores a card alias without charging it. Non-POS stations always use manual entry. POS
        /// stations ask swipe or manual, and cancelling there returns with nothing recorded. Like
        /// Sale, it returns quietly when no processor can be chosen, and it raises no
        /// OnTranComplete.
        /// </summary>
        private void OeCapture()
        {
            if (Processor == Merch.None)
            {
                Processor = PosHelpers.EvaluateMerch();
            }
            if (Processor == Merch.None)
            {
                return;
            }
            if (!MyLoc.IsPosStation())
            {
                ManualCapture();
                return;
            }

            bool useCardReader = false;

            using (var view = new ManualOrSwipeView())
            {
                view.ShowDialog();
                if (view.Result == "")
                {
                    return;
                }
                else if (view.Result == "S")
                {
                    useCardReader = true;
                }
            }
            if (useCardReader)
            {
                PosCapture();
                return;
            }
            ManualCapture();
        }

        /// <summary>
        /// Creates an OE alias from typed card data. The row is inserted as "capture" before the
        /// form, so a cancel leaves it unresolved. The entry view is initialised in capture mode
        /// without the save option.
        /// </summary>
        private void ManualCapture()
        {
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                bp.GetReceiptHeaderValues();
                PosID = bp.InsertManualTransaction(TheUser.UserLogin, PatientID, Environment.MachineName, "capture", Amount, "", "", "C", "", "OE");
                using (var form = new ControlForm())
                {
                    using (var ctrl = new ManualEntryView())
                    {
                        Methods.InitializeForm(form, ctrl, "Enter Credit Card Information");
                        ctrl.Initialize(PatientID, true, false);
                        ctrl.OnGetName += new EventHandler<IntEventArgs>(ManualEntryView_OnGetName);
                        form.ShowDialog();
                        if (ctrl.Cancelled)
                        {
                            return;
                        }
                        using (var dtg = new OpenEdgeDtg(OpenEdgeTestMode))
                        {
                            GatewayResponse = Task.Run(() => dtg.AliasCreateTransaction(XWebID, TerminalID, AuthKey, ctrl.AcctNum, ctrl.ExpDate, ctrl.CardCode, "RETAIL")).Result;
                            ResponseCode = GatewayResponse.ResponseCode;
                            ResponseDescription = GatewayResponse.ResponseDescription;
                            // Alias creation reports success as "005", unlike sales and voids,
                            // which use "000".
                            if (ResponseCode == "005")
                            {
                                Success = true;
                                TransactionID = GatewayResponse.TransactionID;
                                Alias = GatewayResponse.Alias;
                                bp.UpdatePosTransactionSuccess(PosID, TransactionID, CardBrand, MaskedAcctNum, ExpDate, ctrl.NameOnCard, ApprovalCode, Alias,
                                    ResponseCode, ResponseDescription, Receipt, CardCodeResponse, "");
                            }
                            else
                            {
                                bp.UpdatePosTransactionFailed(PosID, ResponseCode + " - " + ResponseDescription);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Changes the expiry stored for an OE alias. The parameters Alias and ExpDate hide the
        /// properties of the same name, so the gateway receives the caller's values. A non-"005"
        /// code is shown to the user and returns false, as does any exception.
        /// </summary>
        public bool OeUpdateExpDate(string Alias, string ExpDate)
        {
            try
            {
                using (var dtg = new OpenEdgeDtg(OpenEdgeTestMode))
                {
                    GatewayResponse = Task.Run(() => dtg.AliasUpdateTransaction(XWebID, TerminalID, AuthKey, Alias, ExpDate, "RETAIL")).Result;
                    ResponseCode = GatewayResponse.ResponseCode;
                    ResponseDescription = GatewayResponse.ResponseDescription;
                    if (ResponseCode == "005")
                    {
                        return true;
                    }
                    Methods.DisplayMsg(ResponseCode + " - " + ResponseDescription, "Update Exp. Date Failed");
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx("OeUpdateExpDate", e.Message);
            }
            return false;
        }

        /// <summary>
        /// Card-present alias creation. The row is inserted with amount 0 and the save flag forced
        /// true, and the reader's save option is hidden because saving is the purpose.
        /// </summary>
        private void PosCapture()
        {
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                PosID = bp.InsertPosTransaction(TheUser.UserLogin, PatientID, StationID, MachineName, Environment.MachineName, "capture", 0, "", "", "", "OE", "POS", true);
                using (var view = new CardReaderView())
                {
                    view.DisplayMsg(Properties.Resources.EmvWaiting);
                    view.Initialize(Credentials, Properties.Resources.ALIASCREATE, bp.GetReceiptHeader(), 0, TheUser.UserLogin, MyLoc.CountryID);
                    view.HideSave();
                    view.Mode = CardReaderMode.Run;
                    view.OnComplete += CardReader_OnComplete;
                    view.OnSave += CardReader_OnSave;
                    view.ShowDialog();
                    ResponseCode = view.Result.ToString();
                    ResponseDescription = view.ResultMsg;
                    if (view.Result == 0)
                    {
                        Success = true;
                        TransactionID = view.TransactionID;
                        bp.UpdatePosTransactionSuccess(PosID, TransactionID, view.CardBrand, view.CardNo, view.ExpDate, "",
                            view.ApprovalCode, view.Alias, view.Result.ToString(), view.ResultMsg, view.ReceiptText, "", "");
                    }
                    else
                    {
                        bp.UpdatePosTransactionFailed(PosID, view.ResultMsg);
                    }
                }
            }
        }

        /// <summary>
        /// Voids an OE credit sale by gateway ID and amount, logging a "void" row first. Success is
        /// code "000". No alias is saved with a void.
        /// </summary>
        private void OeVoid(string transactionId)
        {
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                PosID = bp.InsertManualTransaction(TheUser.UserLogin, PatientID, Environment.MachineName, "void", Amount, transactionId, "", "", "", "OE");
                using (var dtg = new OpenEdgeDtg(OpenEdgeTestMode))
                {
                    GatewayResponse = Task.Run(() => dtg.CreditVoidTransaction(XWebID, TerminalID, AuthKey, TheUser.UserLogin, transactionId, Amount, "RETAIL")).Result;
                    ResponseCode = GatewayResponse.ResponseCode;
                    ResponseDescription = GatewayResponse.ResponseDescription;
                    if (ResponseCode == "000")
                    {
                        Success = true;
                        TransactionID = GatewayResponse.TransactionID;
                        bp.UpdatePosTransactionSuccess(PosID, TransactionID, CardBrand, MaskedAcctNum, ExpDate, "", ApprovalCode, "",
                            ResponseCode, ResponseDescription, Receipt, CardCodeResponse, "");
                    }
                    else
                    {
                        bp.UpdatePosTransactionFailed(PosID, ResponseCode + " - " + ResponseDescription);
                    }
                }
            }
        }

        /// <summary>
        /// Voids a Fortis sale. An exception becomes ResponseCode "Error" with its message, and
        /// only the description "Voided" marks the row successful.
        /// </summary>
        private void FortisVoid(string transactionId)
        {
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                PosID = bp.InsertPosTransaction(TheUser.UserLogin, PatientID, 0, Environment.MachineName, "", "void", Amount, transactionId, "", "", "FORTIS", "POS");
                try
                {
                    FortisResponse = FortisHelpers.Void(transactionId, Amount, PatientID);
                    ResponseCode = FortisHelpers.GetResponseCode(FortisResponse.status_id);
                    ResponseDescription = FortisHelpers.GetResponseDescription(FortisResponse.status_id);
                }
                catch (Exception e)
                {
                    ResponseCode = "Error";
                    ResponseDescription = e.Message;
                }
                if (ResponseDescription == Voided)
                {
                    Success = true;
                    TransactionID = FortisResponse.id;
                    bp.UpdatePosTransactionSuccess(PosID, TransactionID, CardBrand, MaskedAcctNum, ExpDate, "", ApprovalCode, "",
                        ResponseCode, ResponseDescription, Receipt, "", "");
                }
                else
                {
                    bp.UpdatePosTransactionFailed(PosID, ResponseDescription);
                }
            }
        }

        /// <summary>
        /// Builds a value from every row whose code matches case-insensitively. Two RECEIPTADDRESS
        /// rows "A" and "B" give "A" plus Formatting.Lf plus "B", and no match gives "".
        /// </summary>
        private string GetValue(List<CodeAndValue> values, string code)
        {
            string result = "";
            foreach (var value in values)
            {
                if (value.Code.ToLower() == code.ToLower())
                {
                    result += (result.Length > 0 ? Formatting.Lf : "") + value.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Charges a saved payment profile through the gateway recorded on it. A missing profile
        /// sets ResponseDescription and returns without raising OnTranComplete. An unrecognised
        /// processor code charges nothing but still raises the event.
        /// </summary>
        private void SaleWithAlias(int paymentProfileId)
        {
            OnFile = true;
            PaymentProfile paymentProfile = null;
            using (var bp = new PaymentProfileBp(TheUser.ConnectionString))
            {
                paymentProfile = bp.GetPaymentProfile(paymentProfileId);
            }
            if (paymentProfile == null)
            {
                ResponseDescription = string.Format("Patient payment method was not found ({0}).", paymentProfileId);
                return;
            }
            if (paymentProfile.Processor == "OE")
            {
                Processor = Merch.OpenEdge;
                OeSaleWithAlias(paymentProfile.MerchantPaymentMethodID, paymentProfileId);
            }
            else if (paymentProfile.Processor == "FORTIS")
            {
                Processor = Merch.Fortis;
                FortisSaleWithAlias(paymentProfile.MerchantPaymentMethodID);
            }
            OnTranComplete?.Invoke(this, new LongEventArgs(TimeToComplete));
        }

        /// <summary>
        /// Charges an OE alias token. The row stores the token in the alias column. On success, the
        /// stored profile's masked number and expiry are refreshed from the response.
        /// </summary>
        private void OeSaleWithAlias(string token, int paymentProfileId)
        {
            List<CodeAndValue> receipt_header;
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                receipt_header = bp.GetReceiptHeaderValues();
                PosID = bp.InsertManualTransaction(TheUser.UserLogin, PatientID, Environment.MachineName, "sale", Amount, "", "", "", token, "OE");
                using (var dtg = new OpenEdgeDtg(OpenEdgeTestMode))
                {
                    GatewayResponse = Task.Run(() => dtg.CreditSaleTransactionWithAlias(XWebID, TerminalID, AuthKey, TheUser.UserLogin, Amount, token,
                        GetValue(receipt_header, "RECEIPTSTORENAME"), GetValue(receipt_header, "RECEIPTADDRESS"), GetValue(receipt_header, "RECEIPTPHONE"), "RETAIL")).Result;
                    ResponseCode = GatewayResponse.ResponseCode;
                    ResponseDescription = GatewayResponse.ResponseDescription;
                    if (ResponseCode == "000")
                    {
                        Success = true;
                        TransactionID = GatewayResponse.TransactionID;
                        bp.UpdatePosTransactionSuccess(PosID, TransactionID, CardBrand, MaskedAcctNum, ExpDate, "", ApprovalCode, "",
                            ResponseCode, ResponseDescription, Receipt, CardCodeResponse, "");
                        UpdateSpanAndExp(paymentProfileId);
                    }
                    else
                    {
                        bp.UpdatePosTransactionFailed(PosID, ResponseCode + " - " + ResponseDescription);
                    }
                }
            }
        }

        /// <summary>
        /// Charges a Fortis stored token. It passes the patient's e-mail and a product transaction
        /// ID to FortisHelpers.Sale and records both the token and the returned
        /// product_transaction_id on success.
        /// </summary>
        private void FortisSaleWithAlias(string token)
        {
            using (var bp = new PosBp(TheUser.ConnectionString))
            {
                string productTransactionId = MyLoc.GetFortisProductTransactionId(PatientID);
                PosID = bp.InsertPosTransaction(TheUser.UserLogin, PatientID, 0, Environment.MachineName, "", "sale", Amount, "", "", token, "FORTIS", "POS", SaveCardAlias, productTransactionId);
                try
                {
                    FortisResponse = FortisHelpers.Sale(token, Amount, FortisHelpers.GetTransactionID(PosID), MyLoc.GetPatientEmail(PatientID), productTransactionId);
                }
                catch (Exception e)
                {
                    ResponseCode = "Error";
                    ResponseDescription = e.Message;
                }
                // After an exception FortisResponse keeps its earlier value, null on a fresh
                // instance, so the "Error" text set above stays as the result.
                if (FortisResponse != null)
                {
                    ResponseCode = FortisHelpers.GetResponseCode(FortisResponse.status_id);
                    ResponseDescription = FortisHelpers.GetResponseDescription(FortisResponse.status_id);
                }
                // Only the description "Approved" counts as success here, compared as a literal
                // rather than a constant.
                if (ResponseDescription == "Approved")
                {
                    Success = true;
                    TransactionID = FortisResponse.id;
                    bp.UpdatePosTransactionSuccess(PosID, TransactionID, CardBrand, MaskedAcctNum, ExpDate, "", ApprovalCode, token,
                        ResponseCode, ResponseDescription, Receipt, CardCodeResponse, FortisResponse.product_transaction_id);
                }
                else
                {
                    bp.UpdatePosTransactionFailed(PosID, ResponseDescription);
                }
            }
        }

        /// <summary>
        /// Writes the latest masked number and expiry back to the payment profile. It skips the
        /// update when ExpDate is empty or in neither of the two parsed shapes.
        /// </summary>
        private void UpdateSpanAndExp(int PaymentProfileID)
        {
            if (ExpDateAsDate == null)
            {
                return;
            }
            using (var bp = new PaymentProfileBp(TheUser.ConnectionString))
            {
                bp.UpdatePaymentProfileSpanAndExp(PaymentProfileID, MaskedAcctNum, ExpDateAsDate.Value);
            }
        }

        /// <summary>
        /// Fills the name on card from the patient whose ID the view raised. An unknown patient
        /// leaves the field as it was.
        /// </summary>
        private void ManualEntryView_OnGetName(object sender, IntEventArgs e)
        {
            using (var bp = new PatientBp(TheUser.ConnectionString))
            {
                var patient = bp.GetPatient(e.Value);
                if (patient == null)
                {
                    return;
                }
                ((ManualEntryView)sender).NameOnCard = patient.Name;
            }
        }

        #region IDisposable Support
        /// <summary>
        /// The only state this pattern tracks. No other member checks it.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Only marks the instance disposed. No resources are held, so there is nothing to release
        /// for either value of disposing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
