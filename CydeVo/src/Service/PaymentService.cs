/*
 * Wraps a remote payment web API in async methods for payments, applying payments to charges,
 * transfers, voids and refunds. Each method packs its arguments into a query object from
 * CydeVo.QueryObj, serializes it with ToJson and POSTs it as UTF-8 JSON to ApiUrl plus a
 * lower-case endpoint name. Lookups by a single ID instead send a GET with the ID as the last path
 * segment. In both cases the status is checked, the body is read as a string and JsonHelpers
 * converts it to the method's return type. The methods share only the base URL and the client
 * taken from UserAuth, so they need no set order, and a failure during a request or parse reaches
 * the caller as a plain Exception with the original message.
 */
using Newtonsoft.Json;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Apart from the URL and the client it keeps no state between calls, so one instance can serve
    /// many requests in a row. It implements IDisposable but owns nothing that it releases.
    /// </summary>
    public class PaymentService : IDisposable
    {
        /// <summary>
        /// The base for every endpoint. It ends in a slash, so each method appends its endpoint
        /// name directly, with no separator of its own.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Comes from UserAuth and is not created here. Dispose does not release it, so its
        /// lifetime stays with the UserAuth object that supplied it.
        /// </summary>
        private IHttpClient Client { get; }
        /// <summary>
        /// auth is read only here. ApiUrl and DbName are copied into the URL once, so later changes
        /// to them on the auth object do not reach a service that already exists.
        /// </summary>
        public PaymentService(UserAuth auth)
        {
            // Example: if auth.ApiUrl is A and auth.DbName is B, ApiUrl becomes A/payment/B/.
            // InsertPayment then posts to A/payment/B/insertpayment.
            this.ApiUrl = string.Format("{0}/payment/{1}/", auth.ApiUrl, auth.DbName);
            // The same client reference held by auth, so every service built from one UserAuth
            // sends through one client.
            Client = auth.Client;
        }
        /// <summary>
        /// Creates a payment and returns the int the server writes in the body, parsed by
        /// JsonHelpers. The service does not check or interpret the number. Every argument is
        /// copied into the query as given, and no range or null check is made here.
        /// </summary>
        public async Task<int> InsertPayment(string User, int PatientID, DateTime PaymentDate, int PmtMethodID, decimal Amount, string RefNo, string Notes, int PmtReasonID, int PosID)
        {
            // PaymentDate is sent month-first (M/d/yyyy) with the invariant culture, so the same
            // date is written the same way on every machine, whatever its culture.
            var query = new InsertPaymentQueryObj() { User = User, PatientID = PatientID, PaymentDate = PaymentDate.ToString("M/d/yyyy", CultureInfo.InvariantCulture), PmtMethodID = PmtMethodID, Amount = Amount, RefNo = RefNo, Notes = Notes, PmtReasonID = PmtReasonID, PosID = PosID };
            {
                // The URI is built outside the try. If ApiUrl does not form a valid absolute URI,
                // the exception from new Uri reaches the caller with its own type instead of being
                // rewrapped below.
                var uri = new Uri(ApiUrl + "insertpayment");
                try
                {
                    // The JSON text is sent as UTF-8 with the application/json content type. The
                    // using declaration keeps the response open until the method leaves this
                    // block, so the body can still be read on the lines that follow.
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    // A non-success status throws here, before any body is read, so an error body
                    // is never parsed as a result. The catch below then rethrows it with the same
                    // message.
                    response.EnsureSuccessStatusCode();
                    // The whole body is read as text first and only then converted. A body that is
                    // not a valid JSON int fails inside JsonHelpers, and that failure is caught
                    // and rethrown like a network error.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    // Every method ends with this same rethrow. Callers therefore catch Exception
                    // and read Message, and the original exception is not attached as
                    // InnerException.
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Changes the payment with the given ID. Unlike InsertPayment it sends no user name or
        /// point-of-sale ID. It returns the server's bool.
        /// </summary>
        public async Task<bool> UpdatePayment(int ID, DateTime PaymentDate, int PmtMethodID, decimal Amount, string RefNo, string Notes, int PmtReasonID)
        {
            // Like InsertPayment, the date is sent month-first with the invariant culture. Amount
            // and the IDs are passed as they are.
            var query = new UpdatePaymentQueryObj() { ID = ID, PaymentDate = PaymentDate.ToString("M/d/yyyy", CultureInfo.InvariantCulture), PmtMethodID = PmtMethodID, Amount = Amount, RefNo = RefNo, Notes = Notes, PmtReasonID = PmtReasonID };
            {
                var uri = new Uri(ApiUrl + "updatepayment");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    // The bool is whatever the server writes in the body. A success status with a
                    // false body returns false and does not throw.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Posts the two IDs unchanged in one query and returns the server's bool. No check is made
        /// here that either ID exists.
        /// </summary>
        public async Task<bool> UpdatePosTransactionRefID(int PosID, int PaymentID)
        {
            var query = new UpdatePosTransactionRefIDQueryObj() { PosID = PosID, PaymentID = PaymentID };
            {
                var uri = new Uri(ApiUrl + "updatepostransactionrefid");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Sends the whole list of transaction ID strings in one request and returns the PmtTran
        /// records the server matches. The list is placed in the query as it is, so null or empty
        /// lists go out however ToJson writes them.
        /// </summary>
        public async Task<List<PmtTran>> GetPaymentByTransactionID(List<string> TransactionIDs)
        {
            var query = new GetPaymentByTransactionIDQueryObj() { TransactionIDs = TransactionIDs };
            {
                var uri = new Uri(ApiUrl + "getpaymentbytransactionid");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PmtTran>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Has the same request shape as GetPaymentByTransactionID and the same PmtTran result
        /// type, but it posts to the refund endpoint.
        /// </summary>
        public async Task<List<PmtTran>> GetRefundByTransactionID(List<string> TransactionIDs)
        {
            var query = new GetRefundByTransactionIDQueryObj() { TransactionIDs = TransactionIDs };
            {
                var uri = new Uri(ApiUrl + "getrefundbytransactionid");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PmtTran>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Sends one user name with a whole list of AppliedPmtRaw entries in a single request. A
        /// batch of applications then costs one round trip instead of one InsertPmtCharge call per
        /// entry, and the single bool covers the whole list.
        /// </summary>
        public async Task<bool> InsertPmtChargeList(string User, List<AppliedPmtRaw> App)
        {
            var query = new InsertPmtChargeListQueryObj() { User = User , App = App };
            {
                var uri = new Uri(ApiUrl + "insertpmtchargelist");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Applies part of one payment, an amount and a deductible, to one charge. Unlike the
        /// bool-returning calls, it returns a Success object parsed from the body.
        /// </summary>
        public async Task<Success> InsertPmtCharge(string User, int PmtID, int ChargeID, decimal Amount, decimal Deductible, string Notes)
        {
            var query = new InsertPmtChargeQueryObj() { User = User , PmtID = PmtID , ChargeID = ChargeID , Amount = Amount , Deductible = Deductible , Notes = Notes };
            {
                var uri = new Uri(ApiUrl + "insertpmtcharge");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Removes a payment from one charge. SourceID and TypeID are sent along with the user and
        /// reason, and the result is the server's bool.
        /// </summary>
        public async Task<bool> UnapplyPmt(int PmtID, int ChargeID, int SourceID, int TypeID, string User, string Reason)
        {
            var query = new UnapplyPmtQueryObj() { PmtID = PmtID , ChargeID = ChargeID , SourceID = SourceID , TypeID = TypeID , User = User , Reason = Reason };
            {
                var uri = new Uri(ApiUrl + "unapplypmt");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// List form of UnapplyPmt: one payment against many charge IDs in a single request. This
        /// form sends no SourceID or TypeID.
        /// </summary>
        public async Task<bool> UnapplyPmtFromList(int PmtID, List<int> ChargeIDs, string User, string Reason)
        {
            var query = new UnapplyPmtFromListQueryObj() { PmtID = PmtID , ChargeIDs = ChargeIDs , User = User , Reason = Reason };
            {
                var uri = new Uri(ApiUrl + "unapplypmtfromlist");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Sends only the user and the payment ID. Any recalculation is left to the server, and the
        /// result is its bool.
        /// </summary>
        public async Task<bool> ReapplyPayment(string User, int PmtID)
        {
            var query = new ReapplyPaymentQueryObj() { User = User , PmtID = PmtID  };
            {
                var uri = new Uri(ApiUrl + "reapplypayment");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Takes the same three values as VoidPayment, an ID, a user and a reason, but posts them
        /// to the deletepayment endpoint.
        /// </summary>
        public async Task<bool> DeletePayment(int ID, string User, string Reason)
        {
            var query = new DeletePaymentQueryObj() { ID = ID, User = User, Reason = Reason };
            {
                var uri = new Uri(ApiUrl + "deletepayment");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Both include flags are sent to the server, which decides what the returned Payment
        /// contains. The result is parsed into a Payment.
        /// </summary>
        public async Task<Payment> GetPayment(int ID, bool IncludePmtCharge, bool IncludeTransferLog)
        {
            var query = new GetPaymentQueryObj() { ID = ID, IncludePmtCharge = IncludePmtCharge , IncludeTransferLog = IncludeTransferLog };
            {
                var uri = new Uri(ApiUrl + "getpayment");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Payment>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Lighter form of GetPayment. It returns a PmtLess and has only the payment-charge flag.
        /// </summary>
        public async Task<PmtLess> GetPmtLess(int ID, bool IncludePmtCharge)
        {
            var query = new GetPmtLessQueryObj() { ID = ID, IncludePmtCharge = IncludePmtCharge };
            {
                var uri = new Uri(ApiUrl + "getpmtless");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<PmtLess>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Uses GET: no body is sent, and the only input travels in the path.
        /// </summary>
        public async Task<VoidedPayment> GetVoidedPayment(int ID)
        {
            // The ID is written into the path by string interpolation. For example, ID 42 gives
            // ApiUrl + getvoidedpayment/42.
            var uri = new Uri(ApiUrl + $"getvoidedpayment/{ID}");
            try
            {
                using var response = await Client.GetAsync(uri);
                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<VoidedPayment>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        /// <summary>
        /// Reuses LedgerQueryObj for a patient and an optional date range. Null bounds are passed
        /// on as null, and their meaning is left to the server.
        /// </summary>
        public async Task<List<VoidedPayment>> GetVoidedPayments(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var query = new LedgerQueryObj() { PatientID = PatientID, DateFrom = DateFrom, DateTo = DateTo };
            {
                var uri = new Uri(ApiUrl + "getvoidedpayments");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<VoidedPayment>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// GET with the payment ID in the path. It returns every PmtCharge row the server sends for
        /// that payment.
        /// </summary>
        public async Task<List<PmtCharge>> GetPmtChargeList(int PmtID)
        {
            var uri = new Uri(ApiUrl + $"getpmtchargelist/{PmtID}");
            try
            {
                using var response = await Client.GetAsync(uri);
                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<PmtCharge>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        /// <summary>
        /// Returns one page of payments filtered by patient, source and type. Page and Size are
        /// forwarded as given and are not range-checked here.
        /// </summary>
        public async Task<List<PmtLess>> GetPaymentList(int PatientID, DateTime? PaymentDateFrom, DateTime? PaymentDateTo, int SourceID, int TypeID, int Page, int Size, bool IncludePmtCharge)
        {
            // The date bounds are not set in the initializer because this query holds them as
            // strings. They are filled in just below, only when a value is present.
            var query = new GetPaymentListQueryObj() { PatientID = PatientID, SourceID = SourceID, TypeID = TypeID, Page = Page, Size = Size, IncludePmtCharge = IncludePmtCharge };
            // A null lower bound leaves DateFrom at its default. ToShortDateString follows the
            // current culture's short date pattern, so the text depends on the machine's culture,
            // unlike the fixed M/d/yyyy used in InsertPayment.
            if (PaymentDateFrom.HasValue) query.DateFrom = PaymentDateFrom.Value.ToShortDateString();
            // The upper bound is handled apart from the lower one, so a range with only one side
            // still sends that side.
            if (PaymentDateTo.HasValue) query.DateTo = PaymentDateTo.Value.ToShortDateString();
            // Here the URI and request sit directly in the method body, without the extra inner
            // block the other methods use. The behaviour is the same.
            var uri = new Uri(ApiUrl + "getpaymentlist");
            try
            {
                using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<PmtLess>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        /// <summary>
        /// ChargeIDs arrives as one string and is sent unchanged. The service neither builds nor
        /// checks its format, so the caller must supply the form the endpoint expects.
        /// </summary>
        public async Task<List<PmtLess>> GetPaymentListFromChargeIDs(string ChargeIDs)
        {
            var query = new GetPaymentListFromChargeIDsQueryObj() { ChargeIDs = ChargeIDs };
            {
                var uri = new Uri(ApiUrl + "getpaymentlistfromchargeids");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PmtLess>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Like GetPaymentListFromChargeIDs, the IDs travel as one caller-built string, sent as it
        /// is.
        /// </summary>
        public async Task<List<PmtLess>> GetPayments(string PaymentIDs)
        {
            var query = new GetPaymentsQueryObj() { PaymentIDs = PaymentIDs };
            {
                var uri = new Uri(ApiUrl + "getpayments");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PmtLess>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Sends a reference date and returns a nullable date. The DateTime goes into the query as
        /// a value, not as preformatted text.
        /// </summary>
        public async Task<DateTime?> GetLastPaymentDate(DateTime RefDate)
        {
            var query = new DateQueryObj() { Date = RefDate };
            {
                var uri = new Uri(ApiUrl + "getlastpaymentdate");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    // The result type is DateTime?, so callers must handle a result without a
                    // value as well as an actual date.
                    return JsonHelpers.CreateFromJsonString<DateTime?>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Returns ledger rows for one patient. The optional DateTime? bounds go into the query
        /// unformatted, unlike GetPaymentList, which turns them into strings first.
        /// </summary>
        public async Task<List<LedgerPmt>> GetPaymentsLedger(int PatientID, DateTime? PaymentDateFrom, DateTime? PaymentDateTo)
        {
            var query = new GetPaymentsLedgerQueryObj() { PatientID = PatientID, PaymentDateFrom = PaymentDateFrom , PaymentDateTo = PaymentDateTo };
            {
                var uri = new Uri(ApiUrl + "getpaymentsledger");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<LedgerPmt>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Like GetPaymentsLedger, but it also filters by payment method, and both dates are
        /// required DateTime values, not nullable.
        /// </summary>
        public async Task<List<LedgerPmt>> GetPaymentsLedgerByMethod(int PatientID, int PmtMethodID, DateTime PaymentDateFrom, DateTime PaymentDateTo)
        {
            var query = new GetPaymentsLedgerByMethodQueryObj() { PatientID = PatientID, PmtMethodID = PmtMethodID , PaymentDateFrom = PaymentDateFrom , PaymentDateTo = PaymentDateTo };
            {
                var uri = new Uri(ApiUrl + "getpaymentsledgerbymethod");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<LedgerPmt>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Sends no patient ID: the summary covers the given date range only, with both bounds
        /// optional.
        /// </summary>
        public async Task<List<LedgerPmtSummary>> GetLedgerPmtSummary(DateTime? PaymentDateFrom, DateTime? PaymentDateTo)
        {
            var query = new DateRange() { DateFrom = PaymentDateFrom, DateTo = PaymentDateTo };
            {
                var uri = new Uri(ApiUrl + "getledgerpmtsummary");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<LedgerPmtSummary>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// GET with the patient ID in the path. It returns the server's list of PatientPmtSummary
        /// rows.
        /// </summary>
        public async Task<List<PatientPmtSummary>> GetPmtSummaryForPatient(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getpmtsummaryforpatient/{PatientID}");
            try
            {
                using var response = await Client.GetAsync(uri);
                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<PatientPmtSummary>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        /// <summary>
        /// GET with the patient ID in the path. It returns that patient's PmtBal rows as the server
        /// computes them.
        /// </summary>
        public async Task<List<PmtBal>> GetOpenCredits(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getopencredits/{PatientID}");
            try
            {
                using var response = await Client.GetAsync(uri);
                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<PmtBal>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        /// <summary>
        /// Moves Amount from one payment and charge of FromPatientID to ToPatientID. All seven
        /// values go in one request, and the outcome is the TransferPaymentResult the server sends
        /// back.
        /// </summary>
        public async Task<TransferPaymentResult> TransferPayment(int FromPmtID, int FromChgID, int FromPatientID, decimal Amount, int ToPatientID, string User, string Reason)
        {
            var query = new TransferPaymentQueryObj() { FromPmtID = FromPmtID , FromChgID = FromChgID , FromPatientID = FromPatientID , Amount = Amount , ToPatientID = ToPatientID , User = User , Reason = Reason };
            {
                var uri = new Uri(ApiUrl + "transferpayment");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<TransferPaymentResult>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// The date bounds are already strings and are sent as they are. Their format is whatever
        /// the caller chose, unlike the DateTime? parameters in the other range queries.
        /// </summary>
        public async Task<List<PmtTransfer>> GetPmtTransfers(int PatientID, string DateFrom, string DateTo)
        {
            var query = new GetPmtTransfersQueryObj() { PatientID = PatientID , DateFrom = DateFrom , DateTo = DateTo };
            {
                var uri = new Uri(ApiUrl + "getpmttransfers");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PmtTransfer>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Voids the payment with the given ID, recording the user and reason. Compare
        /// DeletePayment, which sends the same three values to a different endpoint.
        /// </summary>
        public async Task<bool> VoidPayment(int ID, string User, string Reason)
        {
            var query = new VoidPaymentQueryObj() { ID = ID , User = User , Reason = Reason };
            {
                var uri = new Uri(ApiUrl + "voidpayment");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// GET with the refund ID in the path. The body is parsed into a single Refund.
        /// </summary>
        public async Task<Refund> GetRefund(int ID)
        {
            var uri = new Uri(ApiUrl + $"getrefund/{ID}");
            try
            {
                using var response = await Client.GetAsync(uri);
                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<Refund>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        /// <summary>
        /// Returns refunds for one patient within optional date bounds, which are sent as DateTime?
        /// values.
        /// </summary>
        public async Task<List<Refund>> GetRefunds(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var query = new GetRefundsQueryObj() { PatientID = PatientID , DateFrom = DateFrom , DateTo = DateTo };
            {
                var uri = new Uri(ApiUrl + "getrefunds");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Refund>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// GET with the payment ID in the path. It returns every refund the server links to that
        /// payment.
        /// </summary>
        public async Task<List<Refund>> GetRefundsByPmtID(int PmtID)
        {
            var uri = new Uri(ApiUrl + $"getrefundsbypmtid/{PmtID}");
            try
            {
                using var response = await Client.GetAsync(uri);
                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<Refund>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
        /// <summary>
        /// Sends the same LedgerQueryObj shape as GetVoidedPayments but to the refund endpoint, and
        /// parses VoidedRefund rows.
        /// </summary>
        public async Task<List<VoidedRefund>> GetVoidedRefunds(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var query = new LedgerQueryObj() { PatientID = PatientID, DateFrom = DateFrom, DateTo = DateTo };
            {
                var uri = new Uri(ApiUrl + "getvoidedrefunds");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<VoidedRefund>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Returns RefundCharge rows for one patient and an optional date range. It uses its own
        /// query type, not LedgerQueryObj.
        /// </summary>
        public async Task<List<RefundCharge>> GetRefundCharges(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var query = new GetRefundChargesQueryObj() { PatientID = PatientID , DateFrom = DateFrom , DateTo = DateTo };
            {
                var uri = new Uri(ApiUrl + "getrefundcharges");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<RefundCharge>>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Creates a refund and returns the server's int. The per-charge amounts travel in Charges
        /// within the same request. RefundDate is sent as a DateTime value, not as M/d/yyyy text
        /// like InsertPayment's date.
        /// </summary>
        public async Task<int> CreateRefund(int PatientID, int WriteOffMethodID, int PmtID, string User, decimal Amount, string Reason, DateTime RefundDate, List<RefundChargeApp> Charges)
        {
            var query = new CreateRefundQueryObj() { PatientID = PatientID , WriteOffMethodID = WriteOffMethodID , PmtID = PmtID , User = User , Amount = Amount , Reason = Reason , RefundDate = RefundDate , Charges = Charges };
            {
                var uri = new Uri(ApiUrl + "createrefund");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Simpler refund form: one payment, with no patient, write-off method or charge list. Like
        /// CreateRefund, it returns the server's int.
        /// </summary>
        public async Task<int> InsertRefund(int PmtID, string User, decimal Amount, string Reason, DateTime RefundDate)
        {
            var query = new InsertRefundQueryObj() { PmtID = PmtID , User = User , Amount = Amount , Reason = Reason , RefundDate = RefundDate };
            {
                var uri = new Uri(ApiUrl + "insertrefund");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Stores processor response values for an existing refund. The refund ID and point-of-sale
        /// ID are ints, and the eleven string values are copied into the query unchanged.
        /// </summary>
        public async Task<bool> UpdateRefundTransactionValues(int ID, int PosID, string NMITransID, string NMICCName, string NMICCNum, string NMICCType, string NMIResponse, string NMIResponseText, string NMIAuthCode, string NMIAVSresponse, string NMICVVresponse, string NMIType, string NMIResponseCode)
        {
            var query = new UpdateRefundTransactionValuesQueryObj() { ID = ID , PosID = PosID , NMITransID = NMITransID , NMICCName = NMICCName , NMICCNum = NMICCNum , NMICCType = NMICCType , NMIResponse = NMIResponse , NMIResponseText = NMIResponseText , NMIAuthCode = NMIAuthCode , NMIAVSresponse = NMIAVSresponse , NMICVVresponse = NMICVVresponse , NMIType = NMIType , NMIResponseCode = NMIResponseCode };
            {
                var uri = new Uri(ApiUrl + "updaterefundtransactionvalues");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        /// <summary>
        /// Voids the refund with the given ID, recording the user and reason, and returns the
        /// server's bool.
        /// </summary>
        public async Task<bool> VoidRefund(int ID, string User, string Reason)
        {
            var query = new VoidRefundQueryObj() { ID = ID , User = User , Reason = Reason };
            {
                var uri = new Uri(ApiUrl + "voidrefund");
                try
                {
                    using var response = await Client.PostAsync(uri, new StringContent(query.ToJson(), Encoding.UTF8, "application/json"));
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
                catch (Exception exception)
                {
                    throw new Exception(exception.Message);
                }
            }

        }
        #region IDisposable Support
        /// <summary>
        /// Empty: the class owns no resources of its own. A derived class can override this to
        /// release what it adds.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Calls Dispose(true) and then SuppressFinalize. The shared client is left open, so
        /// disposing one service does not affect others built from the same UserAuth.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
