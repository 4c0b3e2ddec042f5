/*
 * Wraps a remote card-payment processor's REST API for the point-of-sale module: webhook setup,
 * hosted sign-on pages, contacts and stored card vaults, sales, voids, refunds, lookups, and
 * upkeep of processor users and keys. Each request is built through TheUser's GetFortisRestRequest
 * or GetFortisAdminRestRequest helpers and run synchronously on a new RestSharp client. The JSON
 * reply is parsed into the private nested classes at the end of the file. Credentials and ids are
 * read from the current user and location on every access, so changes there apply to the next
 * call. Local state lives in facility settings, user facility settings and the PosBp, PaymentBp,
 * PaymentProfileBp and CommonBp data objects. Failures caught inside the try blocks are shown or
 * logged and turned into null, empty, false or zero results rather than rethrown.
 */
using Newtonsoft.Json;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Exceptionless;

namespace NorroTra.Modules.Pos
{
    public static class FortisHelpers
    {
        /// <summary>
        /// Every setting below is expression-bodied, so it re-reads Constants.TheUser and its
        /// Location on each use; nothing is cached in this class.
        /// </summary>
        private static IUserInfo TheUser => Constants.TheUser;
        private static ILocationData MyLoc => TheUser.Location;
        private static string FortisApiUrl => MyLoc.FortisApiUrl;

        private static string FortisDeveloperId => MyLoc.FortisDeveloperId;

        /// <summary>
        /// Picks the user id sent with current-user requests. The user's own id is used when it is
        /// set or when the user is not a system user. Only a system user with no id of their own
        /// falls back to the location's admin id, so a non-system user with an empty id gets the
        /// empty string.
        /// </summary>
        private static string FortisUserId
        {
            get
            {
                if (TheUser.FortisUserId.Length != 0 || !TheUser.SysUser)
                    return TheUser.FortisUserId;
                return FortisAdminUserId;
            }
        }

        /// <summary>
        /// Uses the same test as FortisUserId, on the id rather than on the key itself. That keeps
        /// id, API key and hash key from the same source: either all of the user's own values or
        /// all of the location's admin values.
        /// </summary>
        private static string FortisApiKey
        {
            get
            {
                if (TheUser.FortisUserId.Length != 0 || !TheUser.SysUser)
                    return TheUser.FortisApiKey;
                return FortisAdminApiKey;
            }
        }

        /// <summary>
        /// Feeds GetFortisHashKey. Because it shares the FortisUserId test, the key that signs the
        /// hash belongs to the same account as the user id placed in the account form URL.
        /// </summary>
        private static string FortisHashKey
        {
            get
            {
                if (TheUser.FortisUserId.Length != 0 || !TheUser.SysUser)
                    return TheUser.FortisHashKey;
                return FortisAdminHashKey;
            }
        }

        /// <summary>
        /// Location-wide admin credentials. Most calls below use them whoever is logged in; the
        /// user-level properties above only fall back to them.
        /// </summary>
        private static string FortisAdminUserId => MyLoc.FortisUserId;

        private static string FortisAdminApiKey => MyLoc.FortisApiKey;

        private static string FortisAdminHashKey => MyLoc.FortisHashKey;

        private static string FortisLocationId => MyLoc.FortisLocationId;

        /// <summary>
        /// Maps a numeric transaction type code to its lowercase name. Any unlisted code, including
        /// zero, gives an empty string.
        /// </summary>
        public static string GetTransactionType(int value)
        {
            switch (value)
            {
                case 20:
                    return "sale";
                case 21:
                    return "avs only";
                case 30:
                    return "refund";
                case 40:
                    return "credit";
                case 50:
                    return "debit";
                default: return "";
            }
        }

        /// <summary>
        /// Each listed status code comes back as its own digits. For other values, text shorter
        /// than three characters is returned unchanged, so 5 gives "5" and -7 gives "-7"; longer
        /// text goes through Right(3).
        /// </summary>
        public static string GetResponseCode(int value)
        {
            switch (value)
            {
                case 101:
                    return "101";
                case 102:
                    return "102";
                case 111:
                    return "111";
                case 201:
                    return "201";
                case 301:
                    return "301";
                case 331:
                    return "331";
                default:
                    return (value.ToString().Length < 3) ? value.ToString() : value.ToString().Right(3);
            }
        }

        public static string GetResponseDescription(int value)
        {
            switch (value)
            {
                case 101:
                    return "Approved";
                case 102:
                    return "AuthOnly";
                case 111:
                    return "Refunded";
                case 201:
                    return "Voided";
                case 301:
                    return "Declined";
                case 331:
                    return "Charged Back";
                default: return "";
            }
        }

        /// <summary>
        /// Here "approved" covers approved, refunded and voided (101, 111, 201). Auth-only 102,
        /// declined 301 and charged-back 331 give false. GetTransactions sends the same three codes
        /// as its status filter when unapproved rows are excluded, so the two lists must change
        /// together.
        /// </summary>
        public static bool IsApproved(int value)
        {
            switch (value)
            {
                case 101:
                case 111:
                case 201:
                    return true;
                default: return false;
            }
        }

        /// <summary>
        /// Builds the processor-side transaction_api_id for a local POS transaction id: "F"
        /// followed by Right(12) of twelve zeros with the id appended. UpdateTransactionApiId sends
        /// this value, and QueryTransaction uses it as a fallback label.
        /// </summary>
        public static string GetTransactionID(int posId)
        {
            return "F" + ("0".Replicate(12) + posId).Right(12);
        }

        /// <summary>
        /// Reverses the string form. Anything without a leading "F" gives 0; otherwise the rest is
        /// parsed as an int, so "F000000000345" gives 345. An empty or non-numeric remainder makes
        /// Convert.ToInt32 throw, a null argument throws at StartsWith, and nothing here catches
        /// either.
        /// </summary>
        public static int GetTransactionID(string fortisId)
        {
            if (!fortisId.StartsWith("F"))
                return 0;
            return Convert.ToInt32(fortisId.Substring(1));
        }

        /// <summary>
        /// Checks the configured location id with admin credentials and returns the location's
        /// default_cc on success. An error-typed reply returns its detail text, and a reply with no
        /// location returns a message with the response appended. Any exception, including one from
        /// parsing, returns the exception message. Every failure uses the single-string Success
        /// constructor; only success uses the two-argument one.
        /// </summary>
        public static Success CheckLocationId()
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Get, FortisDeveloperId, FortisAdminApiKey, FortisAdminUserId, "v2/locations/" + FortisLocationId + "?expand=product_transactions");

            // Send the request to the server and wait for the response
            try
            {
                RestResponse response = client.Execute(request);
                var res = JsonHelpers.CreateFromJsonString<LocationConfig>(response.Content);
                // The type test is null-guarded and case-insensitive, so a normal location reply
                // with no type field goes on to the location check.
                if (res.type != null && res.type.ToLower() == "error")
                    return new Success(res.detail ?? "");
                if (res.location == null)
                    return new Success($"The Fortis location was not found.  Please contact Fortis install support.\r\n\r\n{response}");

                return new Success(true, res.location.default_cc);
            }
            catch (Exception ex)
            {
                return new Success(ex.Message);
            }
        }

        /// <summary>
        /// Registers a webhook for contact changes at this location. The postbackconfig constructor
        /// already turns on create, update and delete events with a 300 retry interval; here only
        /// one attempt is allowed. On success the returned webhook id is stored in the facility
        /// setting FortisContactPostbackConfigId.
        /// </summary>
        public static void CreateContactWebhook()
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisAdminRestRequest(Method.Post, FortisDeveloperId, FortisAdminApiKey,
                FortisAdminUserId, "v1/webhooks/contact");

            // The callback URL is the connection's ApiUrl, a slash, and the path stored in the
            // FortisContactPostback facility setting. The basic-auth username and password also
            // come from facility settings.
            postbackconfig postback = new postbackconfig
            {
                basic_auth_username = MyLoc.GetFacilitySetting("FortisPostbackUsername"),
                basic_auth_password = MyLoc.GetFacilitySetting("FortisPostbackPassword"),
                product_transaction_id = MyLoc.FortisProductTransactionId,
                location_id = FortisLocationId,
                number_of_attempts = 1,
                resource = "contact",
                url = TheUser.ConnectionString.ApiUrl + "/" + MyLoc.GetFacilitySetting("FortisContactPostback"),
            };

            request.AddJsonBody(postback.ToJson());

            try
            {
                var response = client.Execute(request);
                var res = JsonHelpers.CreateFromJsonString<PostbackConfigResult>(response.Content);
                // A reply counts as success only when it is not error-typed and carries a data
                // object with a non-empty id. The failure message shows the reply's detail text
                // when present, otherwise the raw response body.
                if (res.type.ToLower() == "error" || res.data == null || res.data.id.IsNullOrEmpty())
                {
                    Methods.DisplayMsg($"There was a problem creating the Fortis contact webhook.\r\n\r\n{(res.detail.IsNullOrEmpty() ? response.Content : res.detail)}", "Fortis Setup", false);
                    return;
                }
                MyLoc.UpdateFacilitySetting("FortisContactPostbackConfigId", res.data.id, false);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "Fortis.CreateContactWebhook");
                return;
            }
        }

        /// <summary>
        /// Follows the same flow as CreateContactWebhook for transaction events, with expands set
        /// to "tags". When silent is true, every failure goes to the error log instead of a dialog.
        /// The saved id goes to FortisTransactionPostbackConfigId, which
        /// AddTagsToTransactionWebhook reads.
        /// </summary>
        public static void CreateTransactionWebhook(bool silent = false)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisAdminRestRequest(Method.Post, FortisDeveloperId, FortisAdminApiKey,
                FortisAdminUserId, "v1/webhooks/transaction");

            postbackconfig postback = new postbackconfig
            {
                basic_auth_username = MyLoc.GetFacilitySetting("FortisPostbackUsername"),
                basic_auth_password = MyLoc.GetFacilitySetting("FortisPostbackPassword"),
                location_id = FortisLocationId,
                product_transaction_id = MyLoc.GetFacilitySetting("FortisProductTransactionId"),
                number_of_attempts = 1,
                resource = "transaction",
                expands = "tags",
                url = TheUser.ConnectionString.ApiUrl + "/" + MyLoc.GetFacilitySetting("FortisTransactionPostback"),
            };

            request.AddJsonBody(postback.ToJson());

            try
            {
                var response = client.Execute(request);
                var res = JsonHelpers.CreateFromJsonString<PostbackConfigResult>(response.Content);
                if (res.type.ToLower() == "error" || res.data == null || res.data.id.IsNullOrEmpty())
                {
                    if (silent)
                        Methods.LogError("Fortis.CreateTransactionWebhook", $"Error creating Fortis transaction webhook: {response.Content}");
                    else
                        Methods.DisplayMsg($"There was a problem creating the Fortis transaction webhook.\r\n\r\n{(res.detail.IsNullOrEmpty() ? response.Content : res.detail)}", "Fortis Setup", false);
                    return;
                }
                MyLoc.UpdateFacilitySetting("FortisTransactionPostbackConfigId", res.data.id, false);
            }
            catch (Exception ex)
            {
                if (silent)
                    Methods.LogError("Fortis.CreateTransactionWebhook", ex.Message);
                else
                    Methods.DisplayEx(ex, "Fortis.CreateTransactionWebhook");
            }
        }

        /// <summary>
        /// Patches an existing transaction webhook so its callbacks expand tags. It depends on
        /// CreateTransactionWebhook having stored the webhook id first; with no stored id it shows
        /// a message and sends nothing. Success is recorded by setting the
        /// FortisTransactionWebHookTags system parameter to "True".
        /// </summary>
        public static void AddTagsToTransactionWebhook()
        {
            string webhookId = MyLoc.GetFacilitySetting("FortisTransactionPostbackConfigId");
            if (webhookId.Length == 0)
            {
                Methods.DisplayMsg("Transaction Webhook ID not found.  Please create the transaction webhook first.", "Fortis Setup", false);
                return;
            }

            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisAdminRestRequest(Method.Patch, FortisDeveloperId, FortisAdminApiKey,
                FortisAdminUserId, $"v1/webhooks/{webhookId}");

            // The body carries only the expands field; no other webhook field is sent.
            Dictionary<string, string> data = new Dictionary<string, string>()
            {
                { "expands", "tags" },
            };

            request.AddJsonBody(data.ToJson());

            try
            {
                var response = client.Execute(request);
                var res = JsonHelpers.CreateFromJsonString<PostbackConfigResult>(response.Content);
                if (res.type.ToLower() == "error" || res.data == null || res.data.id.IsNullOrEmpty())
                {
                    Methods.DisplayMsg($"There was a problem updating the Fortis transaction webhook.\r\n\r\n{(res.detail.IsNullOrEmpty() ? response.Content : res.detail)}", "Fortis Setup", false);
                    return;
                }
                MyLoc.UpdateSysParm("FortisTransactionWebHookTags", "True");
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "Fortis.CreateTransactionWebhook");
            }
        }

        /// <summary>
        /// Opens the processor's hosted contact page for one patient in the main window's web form.
        /// The contact id is fetched and created if missing. An empty id means GetContactId has
        /// already shown or logged the problem, so the method just returns. The payload holds the
        /// current user's credentials from FortisUserId and FortisApiKey, a timestamp from
        /// ToUnixDate on UtcNow, and the patient's name, address, phones and email. It is
        /// serialized to JSON and passed through Bin2Hex into the data query parameter.
        /// </summary>
        public static void LoadFortisSSO(int patientId)
        {
            using (PosBp dao = new PosBp(TheUser.ConnectionString))
            {
                Patient pat = MyLoc.GetPatient(patientId);
                var contactId = GetContactId(patientId, true);
                if (contactId.Length == 0)
                    return;
                var url = FortisApiUrl + "/custom/contactsso?developer-id=" + FortisDeveloperId + "&data=";
                // contact_api_id is the local patient id as text, which ties the processor contact
                // to this patient record.
                FortisContact hashData = new FortisContact
                {
                    id = contactId,
                    contact_api_id = patientId.ToString(),
                    timestamp = DateTime.UtcNow.ToUnixDate(),
                    user_id = FortisUserId,
                    user_api_key = FortisApiKey,
                    location_id = FortisLocationId,

                    account_number = pat.AcctNo,
                    last_name = pat.LastName.TitleCase(),
                    first_name = pat.FirstName.TitleCase(),
                    address = pat.Address,
                    city = pat.City,
                    state = pat.State,
                    zip = pat.Zip,
                    cell_phone = pat.CellPhone,
                    home_phone = pat.HomePhone,
                    email = pat.Email
                };
        
                url += Methods.Bin2Hex(hashData.ToJson());
                TheUser.MainPresenter.LoadWebForm("Fortis", url);
            }
        }

        /// <summary>
        /// Opens the same hosted page as LoadFortisSSO, but with the location admin credentials, a
        /// fixed support name and contact_api_id "0" instead of a patient, so no contact lookup or
        /// creation happens.
        /// </summary>
        public static void LoadFortisAdminSSO()
        {
            string url = FortisApiUrl + "/custom/contactsso?developer-id=" + FortisDeveloperId + "&data=";
            FortisAdmin hashData = new FortisAdmin
            {
                contact_api_id = "0",
                timestamp = DateTime.UtcNow.ToUnixDate(),
                first_name = "CydaTia",
                last_name = "Support",
                location_id = FortisLocationId,
                user_id = FortisAdminUserId,
                user_api_key = FortisAdminApiKey,
            };
            url += Methods.Bin2Hex(hashData.ToJson());
            TheUser.MainPresenter.LoadWebForm("Fortis", url);
        }

        /// <summary>
        /// Returns the processor contact id for a patient through PosBp.GetFortisContactId,
        /// optionally asking it to create one. A returned ErrMsg is shown and gives "", and an
        /// exception is logged and gives "". Callers therefore test for an empty result instead of
        /// catching.
        /// </summary>
        public static string GetContactId(int patientId, bool createIfNotExists = false)
        {
            try
            {
                using (PosBp dao = new PosBp(TheUser.ConnectionString))
                {
                    var res = dao.GetFortisContactId(patientId, createIfNotExists);
                    if (res.ErrMsg.Length > 0)
                    {
                        Methods.DisplayMsg(res.ErrMsg, "Fortis Contact", false);
                        return "";
                    }
                    return res.Id;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("FortisHelpers.GetContactId", ex);
            }
            return "";
        }

        /// <summary>
        /// Converts processor vault rows into local PaymentProfile objects; a null input gives an
        /// empty list. ID is the vault's account_vault_api_id when IsNumeric accepts it and 0
        /// otherwise. LoadFortisAccountForm treats 0 as a vault that has no local payment profile
        /// yet.
        /// </summary>
        private static List<PaymentProfile> GetPaymentProfiles(List<AccountVault> res)
        {
            List<PaymentProfile> list = new List<PaymentProfile>();
            if (res == null)
                return list;
            foreach (var row in res)
            {
                DateTime? expDate = null;
                // exp_date is month then two-digit year. For example "0527" becomes "05/1/27",
                // which Convert.ToDateTime parses with the current culture, so the parse relies on
                // a month-first culture. The result then goes through LastDayOfMonth. A missing
                // value or any length other than four leaves ExpDate null.
                if (!row.exp_date.IsNullOrEmpty() && row.exp_date.Length == 4)
                    expDate = (Convert.ToDateTime(row.exp_date.Substring(0,2) + "/1/" + row.exp_date.Substring(2))).LastDayOfMonth();
                // AccountNo keeps the first six and last four digits around four asterisks;
                // GetAccountNum further down uses three. PaymentMethod is the account type
                // upper-cased.
                list.Add(new PaymentProfile
                {
                    ID = row.account_vault_api_id.IsNumeric() ? Convert.ToInt32(row.account_vault_api_id) : 0,
                    MerchantPaymentMethodID = row.id,
                    PaymentMethod = row.account_type.ToUpper(),
                    AccountNo = row.first_six + "****" + row.last_four,
                    ExpDate = expDate
                });
            }
            return list;
        }

        /// <summary>
        /// Loads a patient's vaults through PosBp and converts them. An ErrMsg is shown but does
        /// not stop conversion of whatever vaults came back. Exceptions are submitted to
        /// Exceptionless. The result is never null: failures and missing vaults give an empty list.
        /// </summary>
        public static List<PaymentProfile> GetFortisAccountVaults(int patientId)
        {
            try
            {
                using (PosBp dao = new PosBp(TheUser.ConnectionString))
                {
                    AccountVaultsResponse res = dao.GetFortisAccountVaults(patientId);
                    if (res.ErrMsg.Length > 0)
                        Methods.DisplayMsg(res.ErrMsg, "Fortis Account Vaults", false);
                    if (res.AccountVaults != null)
                        return GetPaymentProfiles(res.AccountVaults);
                }
            }
            catch (Exception ex)
            {
                ex.ToExceptionless().Submit();
            }
            return new List<PaymentProfile>();
        }

        /// <summary>
        /// Asks PosBp to reconcile the patient's vaults and returns true only when at least one was
        /// added; deletions alone return false, although they still trigger a reload. Cached
        /// payment profiles are reloaded only when something changed and MyLoc.CheckPatient returns
        /// true for the patient. An exception leaves both flags false, so nothing is reloaded and
        /// false is returned.
        /// </summary>
        public static bool SyncFortisAccountVaults(int patientId)
        {
            bool added = false, deleted = false;
            try
            {
                using (PosBp dao = new PosBp(TheUser.ConnectionString))
                {
                    var res = dao.SyncFortisAccountVaults(patientId, TheUser.UserLogin);
                    added = (res.Added > 0);
                    deleted = (res.Deleted > 0);
                }
            }
            catch (Exception ex)
            {
                ex.ToExceptionless().Submit();
            }
            if ((added || deleted) && MyLoc.CheckPatient(patientId))
                MyLoc.GetMyPatient(patientId).LoadPaymentProfiles();
            return added;
        }

        /// <summary>
        /// Nothing is returned or shown. A failure is logged only when PosBp also supplies a
        /// reason; exceptions are always logged.
        /// </summary>
        public static void UpdateAccountVaultTitle(string id, string title)
        {
            try
            {
                using (PosBp dao = new PosBp(TheUser.ConnectionString))
                {
                    var res = dao.UpdateAccountVaultTitle(id, title);
                    if (!res.Value && res.Reason.Length > 0)
                        Methods.LogError("UpdateAccountVaultTitle", res.Reason);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateAccountVaultTitle", ex);
            }
        }

        /// <summary>
        /// Lists transactions through the v2 query string. For example, dateRange "x", no dates,
        /// include_unapproved false, perPage 50 and page 2 give
        /// "v2/transactions?created_ts=x&amp;status_id=101,111,201&amp;page_size=50&amp;page=2&amp;expand=is_voidable,is_refundable,status,tags".
        /// A zero or negative paging value leaves that parameter out. Returns the parsed reply, or
        /// null after showing any exception.
        /// </summary>
        public static TransactionsConfig GetTransactions(string dateRange, DateTime? from, DateTime? to, bool include_unapproved, int perPage, int page)
        {
            string path = $"v2/transactions?created_ts={dateRange}";
            // from and to go through ToUnixDate, the same conversion used for the sign-on
            // timestamps, and are added only when they have values.
            if (from.HasValue)
                path += $"&created_ts_from={from.Value.ToUnixDate()}";
            if (to.HasValue)
                path += $"&created_ts_to={to.Value.ToUnixDate()}";
            if (!include_unapproved)
                path += $"&status_id=101,111,201";
            if (perPage > 0)
                path += $"&page_size={perPage}";
            if (page > 0)
                path += $"&page={page}";
            path += $"&expand=is_voidable,is_refundable,status,tags";

            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Get, FortisDeveloperId, FortisAdminApiKey, FortisAdminUserId, path);


            // Send the request to the server and wait for the response
            try
            {
                RestResponse response = client.Execute(request);
                return JsonHelpers.CreateFromJsonString<TransactionsConfig>(response.Content);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FortisHelpers.GetTransactions", ex.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Fetches one transaction with voidable, refundable and status expanded. A null parse
        /// result, a missing transaction and an empty id all give null, so callers only need a null
        /// test.
        /// </summary>
        public static Transaction TransactionLookup(string transactionId)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Get, FortisDeveloperId, FortisAdminApiKey, FortisAdminUserId,
                "v2/transactions/" + transactionId + "?expand=is_voidable,is_refundable,status");
            
            // Send the request to the server and wait for the response
            try
            {
                RestResponse response = client.Execute(request);
                var res = JsonHelpers.CreateFromJsonString<TransactionConfig>(response.Content);
                return (res?.transaction == null || res.transaction.id.IsNullOrEmpty()) ? null : res.transaction;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FortisTransactionLookup", ex.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Reconciles one transaction between the processor and local records. A local
        /// PosTransaction with that id must exist; without one the method returns false and shows
        /// nothing, while a remote miss is reported as not found. If the processor marks the
        /// transaction voided, and the linked payment (row.RefID) exists but is not voided locally,
        /// the user is asked whether to void it. True comes back only when that local void is done;
        /// every other path shows the summary and returns false.
        /// </summary>
        public static bool QueryTransaction(string transactionId)
        {
            PosTransaction row;
            using (PosBp dao = new PosBp(TheUser.ConnectionString))
                row = dao.GetPosTransactionByTransactionID(transactionId);
            if (row == null)
                return false;
            var fortisTran = TransactionLookup(transactionId);
            if (fortisTran == null)
            {
                Methods.DisplayMsg("Transaction #" + transactionId + " Not Found", "Fortis Query", false);
                return false;
            }
            // The processor's own transaction_api_id is preferred; the F-prefixed label is built
            // from the local row id only when that field is null.
            string msg = "Transaction #" + (fortisTran.transaction_api_id ?? GetTransactionID(row.ID)) + "\r\n";
            msg += "Status: " + fortisTran.status.title + "\r\n";
            // The status title is compared case-insensitively with "voided", the same text
            // GetResponseDescription gives for code 201.
            if (fortisTran.status.title.ToLower() == "voided")
            {
                using (PaymentBp dao = new PaymentBp(TheUser.ConnectionString))
                {
                    var voided = dao.GetVoidedPayment(row.RefID);
                    if (voided == null)
                    {
                        var pmt = dao.GetPayment(row.RefID);
                        if (pmt != null)
                        {
                            msg += "\r\nIt appears this transaction was voided in the Fortis system but has not been voided in " + TheUser.ApplicationTitle + ".  Would you like to void it now?";
                            if (Methods.GetYesNo(msg, "Fortis Transaction Voided"))
                            {
                                dao.VoidPayment(pmt.PmtID, TheUser.UserLogin, "Previously voided in Fortis");
                                return true;
                            }
                        }
                    }
                }
            }
            Methods.DisplayMsg(msg, "Fortis Query", false);

            return false;
        }

        /// <summary>
        /// Charges a stored card vault. A non-empty email must pass EmailIsValid or nothing is
        /// sent; an empty one skips the check. transaction_c1 and transaction_c2 carry the database
        /// name and user login. The returned Transaction is null when the request throws, and also
        /// when the reply has no transaction (for instance when it carries errors instead).
        /// </summary>
        public static Transaction Sale(string account_vault_id, decimal amount, string transaction_api_id, string email, 
            string product_transaction_id)
        {
            if (email.Length > 0 && !Methods.EmailIsValid(email))
            {
                Methods.DisplayMsg(email + " is not a valid email address.  Please correct the email address and try again.",
                    "Fortis Sale", false);
                return null;
            }
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Post, FortisDeveloperId, FortisAdminApiKey,
                FortisAdminUserId, "v2/transactions");
            ActionConfig data = new ActionConfig
            {
                transaction = new Action
                {
                    action = "sale",
                    payment_method = "cc",
                    account_vault_id = account_vault_id,
                    transaction_amount = amount.TranMoney(),
                    location_id = FortisLocationId,
                    transaction_api_id = transaction_api_id,
                    notification_email_address = email,
                    transaction_c1 = MyLoc.DbName,
                    transaction_c2 = TheUser.UserLogin,
                    product_transaction_id = product_transaction_id
                }
            };

            request.AddJsonBody(data.ToJson());
            // response is declared outside the try so the catch can append the raw body to the
            // message. It is still null if Execute itself threw, hence the null-conditional in the
            // catch.
            RestResponse response = null;
            // Send the request to the server and wait for the response
            try
            {
                response = client.Execute(request);

                var result = JsonHelpers.CreateFromJsonString<TransactionResponse>(response.Content);
                // errors maps each field to its messages. Each entry becomes one line of its
                // messages joined by commas. For example {"amount": ["a", "b"], "vault": ["c"]}
                // gives "a, b" and "c" on separate lines, and the heading says "reasons" because
                // there are two entries. The field names themselves are not shown.
                if (result.transaction == null && result.errors != null && result.errors.Count > 0)
                {
                    string err = "";
                    string temp;
                    foreach (var row in result.errors)
                    {
                        temp = "";
                        foreach (var s in row.Value)
                            temp += (temp.Length > 0 ? ", " : "") + s;
                        err += temp + "\r\n";
                    }
                    Methods.DisplayMsg("The transaction failed for the following reason" + ((result.errors.Count > 1) ? "s" : "") + ":\r\n\r\n" + err, "Transaction Failed", false);
                }
                return result.transaction;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FortisHelpers.Sale", ex.Message + "\r\n\r\n" + response?.Content, false);
            }
            return null;
        }

        /// <summary>
        /// Voids by a PUT to the existing transaction with action "void" and the amount; location
        /// and payment method are not sent. The product transaction id is resolved per patient
        /// through GetFortisProductTransactionId. Returns the parsed transaction, or null after
        /// showing an exception.
        /// </summary>
        public static Transaction Void(string transactionId, decimal amount, int patientId)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Put, FortisDeveloperId, FortisAdminApiKey,
                FortisAdminUserId, "v2/transactions/" + transactionId);
            ActionConfig data = new ActionConfig
            {
                transaction = new Action
                {
                    action = "void",
                    transaction_amount = amount.TranMoney(),
                    transaction_c1 = MyLoc.DbName,
                    transaction_c2 = TheUser.UserLogin,
                    product_transaction_id = MyLoc.GetFortisProductTransactionId(patientId)
                }
            };

            request.AddJsonBody(data.ToJson());

            // Send the request to the server and wait for the response
            try
            {
                RestResponse response = client.Execute(request);
                var res = JsonHelpers.CreateFromJsonString<TransactionConfig>(response.Content);
                return res.transaction;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FortisHelpers.Void", ex.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Stamps an existing processor transaction with the F-prefixed id built from the local POS
        /// id, so a later GetTransactionID(string) on that field gives posId back. The body sets
        /// only action and transaction_api_id.
        /// </summary>
        public static Transaction UpdateTransactionApiId(string transactionId, int posId)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Put, FortisDeveloperId, FortisAdminApiKey,
                FortisAdminUserId, "v2/transactions/" + transactionId);
            ActionConfig data = new ActionConfig
            {
                transaction = new Action
                {
                    action = "edit",
                    transaction_api_id = GetTransactionID(posId)
                }
            };

            request.AddJsonBody(data.ToJson());

            // Send the request to the server and wait for the response
            try
            {
                RestResponse response = client.Execute(request);
                var res = JsonHelpers.CreateFromJsonString<TransactionConfig>(response.Content);
                return res.transaction;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FortisHelpers.UpdateTransactionApiId", ex.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Refunds by creating a new transaction that points at the original through
        /// previous_transaction_id, whereas Void changes the original. Only an exact empty string
        /// for product_transaction_id makes the method look up the patient's product transaction
        /// id; a null is passed on as null.
        /// </summary>
        public static Transaction Refund(string transactionId, decimal amount, int patientId, string product_transaction_id = "")
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Post, FortisDeveloperId, FortisAdminApiKey,
                FortisAdminUserId, "v2/transactions");
            ActionConfig data = new ActionConfig
            {
                transaction = new Action
                {
                    action = "refund",
                    payment_method = "cc",
                    previous_transaction_id = transactionId,
                    transaction_amount = amount.TranMoney(),
                    location_id = FortisLocationId,
                    transaction_c1 = MyLoc.DbName,
                    transaction_c2 = TheUser.UserLogin,
                    product_transaction_id = (product_transaction_id == "" ? MyLoc.GetFortisProductTransactionId(patientId) : product_transaction_id),
                }
            };

            request.AddJsonBody(data.ToJson());

            // Send the request to the server and wait for the response
            try
            {
                RestResponse response = client.Execute(request);
                var res = JsonHelpers.CreateFromJsonString<TransactionConfig>(response.Content);
                return res.transaction;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FortisHelpers.Refund", ex.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Saves the card from an earlier transaction as a vault on the patient's contact. Returns
        /// the new vault id and its expiry as the last day of the month, or an empty id with null.
        /// The empty pair comes back with no further message when no contact id could be had, and
        /// after a message when the reply lacks an id or the call throws. exp_date is parsed the
        /// same way as in GetPaymentProfiles.
        /// </summary>
        public static Tuple<string, DateTime?> CreateAccountVault(string title, string transactionId, int patientId)
        {
            var contactId = GetContactId(patientId, true);
            if (contactId.Length == 0)
                return new Tuple<string, DateTime?>("",null);
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Post, FortisDeveloperId, FortisAdminApiKey,
                FortisAdminUserId, "v2/accountvaults");
            AccountVaultConfig data = new AccountVaultConfig()
            {
                accountvault = new AccountVault
                {
                    title = title,
                    payment_method = "cc",
                    previous_transaction_id = transactionId,
                    contact_id = contactId,
                    location_id = FortisLocationId
                }
            };

            request.AddJsonBody(data.ToJson());

            // Send the request to the server and wait for the response
            try
            {
                RestResponse response = client.Execute(request);
                var res = JsonHelpers.CreateFromJsonString<AccountVaultConfig>(response.Content);
                if (res != null && res.accountvault.id != null && res.accountvault.id.Length > 0)
                {
                    DateTime? expDate = null;
                    if (!res.accountvault.exp_date.IsNullOrEmpty() && res.accountvault.exp_date.Length == 4)
                        expDate = Convert.ToDateTime(res.accountvault.exp_date.Substring(0,2) + "/1/" + res.accountvault.exp_date.Substring(2)).LastDayOfMonth();
                    return new Tuple<string, DateTime?>(res.accountvault.id, expDate);
                }
                Methods.DisplayMsg("Failed to capture card information.", "Fortis Account Vault", false);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("FortisHelpers.CreateAccountVault", ex.Message, false);
            }
            return new Tuple<string, DateTime?>("", null);
        }

        
        /// <summary>
        /// Masks a card number as the first six digits, three asterisks and the last four; null
        /// gives an empty string. The AccountVault overload is private and the Transaction overload
        /// is public.
        /// </summary>
        private static string GetAccountNum(AccountVault r)
        {
            if (r == null)
                return "";
            return r.first_six + "***" + r.last_four;
        }

        public static string GetAccountNum(Transaction r)
        {
            if (r == null)
                return "";
            return r.first_six + "***" + r.last_four;
        }

        /// <summary>
        /// Builds the signing pair for the hosted account form. The timestamp is UtcNow shifted by
        /// the FortisTimestampAdj user facility setting when that setting is numeric; for example
        /// "30" moves it 30 seconds ahead, and anything else leaves it unshifted. The hash is
        /// HashHmac over FortisUserId followed by the timestamp, keyed with FortisHashKey and
        /// lower-cased. Both inputs come from the same user-or-admin choice made by those
        /// properties.
        /// </summary>
        public static HashAndTimestamp GetFortisHashKey()
        {
            int adj = 0;
            string temp = TheUser.GetUserFacilitySetting("FortisTimestampAdj");
            if (!temp.IsNullOrEmpty() && temp.IsNumeric())
                adj = Convert.ToInt32(temp);
            HashAndTimestamp data = new HashAndTimestamp
            {
                Timestamp = DateTime.UtcNow.AddSeconds(adj).ToUnixDate().ToString()
            };
            string tmp = FortisUserId + data.Timestamp;
            data.Hash = Methods.HashHmac(tmp, FortisHashKey).ToLower();
            return data;
        }

        /// <summary>
        /// Opens the hosted card-entry form for a patient and links a card added there to a new
        /// local payment profile. It snapshots the patient's vaults first, opens the form, then
        /// reads the vaults again and handles the first one whose MerchantPaymentMethodID was not
        /// in the snapshot. The return is that vault's local ID, or 0 when no new vault shows up.
        /// The second read only finds a new vault if the form is finished by the time
        /// LoadWebFormModal returns.
        /// </summary>
        public static int LoadFortisAccountForm(int patientId)
        {
            var contactId = GetContactId(patientId, true);
            List<PaymentProfile> list = GetFortisAccountVaults(patientId);
            // A vault with ID 0 has no local profile yet. Syncing first lets PosBp link such
            // vaults before the form opens, and the list is then reloaded so the snapshot reflects
            // the synced state.
            if (list.Any(x => x.ID == 0))
            {
                SyncFortisAccountVaults(patientId);
                list = GetFortisAccountVaults(patientId);
            }
            HashAndTimestamp hashKey = GetFortisHashKey();
            // account_vault_api_id is a fresh 24-character value from KeyGenerator, and the holder
            // name is the patient's formal name.
            FortisAccountData data = new FortisAccountData
            {
                accountvault = new accountvault()
                {
                    payment_method="cc",
                    location_id=FortisLocationId,
                    account_vault_api_id=KeyGenerator.GetUniqueKeyNoCaps(24),
                    contact_id=contactId,
                    account_holder_name= MyLoc.GetPatient(patientId).NiceFormalName()
                }
            };
            // FortisUserId is read again here and must give the same id that was signed in
            // GetFortisHashKey, together with that call's timestamp. The data payload goes through
            // Bin2Hex as in the sign-on pages.
            string url = FortisApiUrl + "/v2/accountform?developer-id=" + FortisDeveloperId + "&hash-key=" + hashKey.Hash + "&user-id=" + FortisUserId + "&timestamp=" + hashKey.Timestamp + "&data=";
            url += Methods.Bin2Hex(data.ToJson());
            TheUser.MainPresenter.LoadWebFormModal("Fortis", url, 280, 500);
            foreach (var r in GetFortisAccountVaults(patientId))
            {
                if (!list.Any(x => x.MerchantPaymentMethodID == r.MerchantPaymentMethodID))
                {
                    // A new vault that already has a local ID is returned unchanged. An unlinked
                    // one gets a payment profile inserted through PaymentProfileBp; if that insert
                    // gives 0, the method returns 0 without contacting the processor.
                    if (r.ID == 0)
                    {
                        using (PaymentProfileBp dao = new PaymentProfileBp(TheUser.ConnectionString))
                            r.ID = dao.InsertPaymentProfile(patientId, r.NameOnAccount, r.AccountNo, r.ExpDate, "FORTIS", r.MerchantPaymentMethodID);

                        // Writing the local id back as account_vault_api_id makes it numeric, so
                        // the next GetPaymentProfiles maps this vault to the profile instead of 0.
                        // A failed write-back is only reported; the local profile stays, the
                        // patient's profiles are reloaded and the id is still returned.
                        if (r.ID > 0)
                        {
                            // Successfully added new account vault, update the fortis account_vault_api_id
                            try
                            {
                                RestClient client = new RestClient();
                                RestRequest request = TheUser.GetFortisRestRequest(Method.Put, FortisDeveloperId, FortisAdminApiKey,
                                    FortisAdminUserId, "v2/accountvaults/" + r.MerchantPaymentMethodID);

                                AccountVaultApiIdConfig apiIdData = new AccountVaultApiIdConfig(r.ID.ToString());

                                request.AddJsonBody(apiIdData.ToJson());
                                // The inner catch reports failures of the request itself using
                                // only the message text. The outer one reports anything thrown
                                // while the client, request or body is being built.
                                try
                                {
                                    RestResponse response = client.Execute(request);
                                    if (response.StatusCode != HttpStatusCode.OK)
                                        Methods.DisplayMsg("Failed to update Fortis AccountVault API ID", "Update Fortis Account Vault", false);
                                }
                                catch (Exception ex)
                                {
                                    Methods.DisplayEx("Fortis.UpdateAccountVaultApiID", ex.Message, false);
                                }
                            }
                            catch (Exception ex)
                            {
                                Methods.DisplayEx(ex, "Fortis.UpdateAccountVaultApiID");
                            }
                            MyLoc.GetMyPatient(patientId).LoadPaymentProfiles();
                            return r.ID;
                        }
                    }
                    return r.ID;
                }
            }
            return 0;
        }

        /// <summary>
        /// Sets a vault's expiry by a PUT to v2/accountvaults/{alias}, where alias is the vault id.
        /// Returns true only for a 200 reply. Other statuses give false with no message; exceptions
        /// give false after one. expDate is sent as given, so the caller supplies it in the
        /// processor's format.
        /// </summary>
        public static bool UpdateExpDate(string alias, string expDate)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Put, FortisDeveloperId, FortisAdminApiKey,
                FortisAdminUserId, "v2/accountvaults/" + alias);

            AccountVaultExpDateConfig data = new AccountVaultExpDateConfig(expDate);

            request.AddJsonBody(data.ToJson());

            try
            {
                RestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                    return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("Fortis.UpdateExpDate", ex.Message, false);
            }
            return false;
        }

        /// <summary>
        /// Links a local user to a processor user at this location. A processor user whose username
        /// equals the email, ignoring case, is reused: its id is saved and CreateUserApiKey issues
        /// new keys. Otherwise a user is created with a locally generated 24-character API key and
        /// 36-character hash key. The id and both keys are saved only after the reply carries an
        /// id. Returns the processor user id, or "" on failure.
        /// </summary>
        public static string CreateUser(int userId, string email, string firstName, string lastName)
        {
            var list = GetUserList();
            // A null list from a failed GetUserList is treated as having no users, so the method
            // goes on to create one.
            foreach (var row in list?.users ?? new List<User>())
                if (row.username.ToLower() == email.ToLower())
                {
                    using (CommonBp data = new CommonBp(TheUser.ConnectionString))
                    {
                        data.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisUserId", row.id);
                        CreateUserApiKey(userId, row.id);
                    }
                    return row.id;
                }

            FortisHelpers.NewUserConfig userConfig;
            FortisHelpers.NewUserResponse res;
            string apiKey, hashKey;
            try
            {
                apiKey = GenerateApiKey();
                hashKey = GenerateHash();

                // user_type_code 200 and the primary location are fixed here; api_only and
                // is_invitation keep their default false.
                userConfig = new FortisHelpers.NewUserConfig
                {
                    username = email,
                    password = "INITIAL_PASSWORD_PLACEHOLDER",
                    first_name = firstName,
                    last_name = lastName,
                    email = email,
                    user_type_code = 200,
                    primary_location_id = FortisLocationId,
                    user_api_key = apiKey,
                    user_hash_key = hashKey
                };

                RestClient client = new RestClient();
                // Creation uses the current user's credentials through FortisApiKey and
                // FortisUserId, not the location admin pair that GetUserList used above.
                RestRequest request = TheUser.GetFortisAdminRestRequest(Method.Post, FortisDeveloperId, FortisApiKey, FortisUserId,
                    "v1/users");
                request.AddJsonBody(userConfig.ToJson());

                RestResponse response = client.Execute(request);
                res = JsonHelpers.CreateFromJsonString<NewUserResponse>(response.Content);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("Fortis.CreateANewUser", ex.Message, false);
                return "";
            }
            if (res.data != null && res.data.id.Length > 0)
            {
                // Successfully created new user
                using (CommonBp data = new CommonBp(TheUser.ConnectionString))
                {
                    data.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisUserId", res.data.id);
                    data.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisApiKey", apiKey);
                    data.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisHashKey", hashKey);
                }
                return res.data.id;
            }

            return "";
        }

        /// <summary>
        /// The lengths 24 and 36 are also the minimum stored key lengths CheckUser accepts.
        /// Changing one side alone makes CheckUser treat every stored key as invalid and regenerate
        /// it.
        /// </summary>
        public static string GenerateApiKey()
        {
            return KeyGenerator.GetUniqueKeyNoCaps(24);
        }

        public static string GenerateHash()
        {
            return KeyGenerator.GetUniqueKeyNoCaps(36);
        }

        /// <summary>
        /// Asks the processor to issue a new API key for a user. It then generates a new hash key
        /// and pushes it with UpdateUserHash before storing the API key. If the hash update fails,
        /// the method returns false and the new API key is not saved locally. userId 0 stores the
        /// key as the location-wide setting, otherwise as that user's setting, the same split
        /// UpdateUserHash uses for the hash.
        /// </summary>
        public static bool CreateUserApiKey(int userId, string fortisUserId)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Post, FortisDeveloperId, FortisApiKey,
            FortisUserId, "v2/users/" + fortisUserId + "/generateuserapikey");

            try
            {
                RestResponse response = client.Execute(request);
                var user = JsonHelpers.CreateFromJsonString<UserConfig>(response.Content).user;
                var apiKey = user.user_api_key;
                if (apiKey.Length > 0)
                {
                    var hashKey = GenerateHash();
                    if (!UpdateUserHash(userId, fortisUserId, hashKey))
                        return false;
                    using (CommonBp data = new CommonBp(TheUser.ConnectionString))
                    {
                        if (userId == 0)
                            data.UpdateFacilitySetting(MyLoc.ID, "FortisApiKey", apiKey);
                        else
                            data.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisApiKey", apiKey);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("Fortis.CreateUserApiKey", ex.Message, false);
            }
            return false;
        }

        /// <summary>
        /// Sends a new hash key to the processor for a user, using the current user's credentials.
        /// userId 0 means the location-wide admin hash rather than a user's own. The reply is
        /// parsed only when RestSharp marks it successful.
        /// </summary>
        public static bool UpdateUserHash(int userId, string fortisUserId, string hash)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisAdminRestRequest(Method.Patch, FortisDeveloperId, FortisApiKey, FortisUserId,
                "v1/users/" + fortisUserId);

            UserHashConfig data = new UserHashConfig(hash);

            request.AddJsonBody(data.ToJson());

            UserConfig result;
            try
            {
                RestResponse response = client.Execute(request);
                result = response.IsSuccessful ? JsonHelpers.CreateFromJsonString<UserConfig>(response.Content) : null;
            }
            catch (Exception ex)
            {
                ex.ToExceptionless().Submit();
                Methods.DisplayMsg("There was an error attempting to update the user hash.", "Fortis User Hash", false);
                return false;
            }
            // Only a successful, parsed response counts as success. The hash is stored locally only after the
            // processor has accepted it, so the local and remote copies stay the same.
            if (result == null)
            {
                Methods.DisplayMsg("There was an error attempting to update the user hash.", "Fortis User Hash", false);
                return false;
            }
            // Successfully updated hash
            try
            {
                using (CommonBp dao = new CommonBp(TheUser.ConnectionString))
                {
                    if (userId == 0)
                        dao.UpdateFacilitySetting(MyLoc.ID, "FortisHashKey", hash);
                    else
                        dao.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisHashKey", hash);
                }
                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("Fortis.UpdateUserHash", ex.Message, false);
            }
            return false;
        }

        /// <summary>
        /// Fetches all processor users with admin credentials and returns null after a shown
        /// exception. CreateUser treats null as an empty list, and CheckUser stops with a message.
        /// </summary>
        private static UsersConfig GetUserList()
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Get, FortisDeveloperId, FortisAdminApiKey, FortisAdminUserId, "v2/users");

            try
            {
                RestResponse response = client.Execute(request);
                return JsonHelpers.CreateFromJsonString<UsersConfig>(response.Content);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "Fortis.GetUserList");
            }
            return null;
        }

        /// <summary>
        /// Returns a user only when the reply parses and carries a non-empty id; otherwise null,
        /// which lets CheckUser fall back to the full list.
        /// </summary>
        private static User GetUser(string id)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Get, FortisDeveloperId, FortisAdminApiKey, FortisAdminUserId, "v2/users/" + id);

            try
            {
                RestResponse response = client.Execute(request);
                var user = JsonHelpers.CreateFromJsonString<UserConfig>(response.Content)?.user;
                return (user == null || user.id.IsNullOrEmpty()) ? null : user;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "Fortis.GetUserList");
            }
            return null;
        }

        /// <summary>
        /// Confirms a stored processor user id and repairs its keys. The user is looked up
        /// directly, then in the full list; if both miss, the local id and both keys for this
        /// location are cleared. For a found user, the stored keys are checked against the remote
        /// ones. A failing API key triggers CreateUserApiKey, which also renews the hash, so the
        /// hash check is an else branch and runs only when the API key passes.
        /// </summary>
        public static void CheckUser(int userId, string fortisUserId)
        {
            // First verify user
            User user = GetUser(fortisUserId);

            if (user == null)
            {
                // Failed get from direct id, try to find
                var users = GetUserList();
                if (users == null || users.users == null)
                {
                    Methods.DisplayMsg("Fortis user list is empty.", "Fortis Users", false);
                    return;
                }
                user = users.users.FirstOrDefault(x => x.id == fortisUserId);
            }
            if (user == null)
            {
                //Deactivate user in Pryzm
                using (CommonBp data = new CommonBp(TheUser.ConnectionString))
                {
                    data.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisUserId", "");
                    data.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisApiKey", "");
                    data.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisHashKey", "");
                }
                Methods.DisplayMsg("Fortis user does not exist.", "Fortis User", false);
                return;
            }
            //User exists, update keys as necessary
            string apiKey = "", hashKey = "";
            using (CommonBp data = new CommonBp(TheUser.ConnectionString))
            {
                apiKey = data.GetUserFacilitySetting(userId, MyLoc.ID, "FortisApiKey");
                hashKey = data.GetUserFacilitySetting(userId, MyLoc.ID, "FortisHashKey");
            }
            // A stored key fails when either side is empty, when it is shorter than 24 characters,
            // or when its Left(1) or Right(1) differs from the remote key's. Only those two ends
            // are compared, never the whole key. For example, a 20-character stored key always
            // triggers regeneration, whatever the remote key holds.
            if (user.user_api_key.IsNullOrEmpty() || apiKey.IsNullOrEmpty() || apiKey.Length < 24 ||
                (apiKey.Length > 0 && (apiKey.Left(1) != user.user_api_key.Left(1) || apiKey.Right(1) != user.user_api_key.Right(1))))
            {
                // API key is not valid in Pryzm
                CreateUserApiKey(userId, fortisUserId);
            }
            else if (user.user_hash_key.IsNullOrEmpty() || hashKey.IsNullOrEmpty() || hashKey.Length < 36 ||
                (hashKey.Length > 0 && (hashKey.Left(1) != user.user_hash_key.Left(1) || hashKey.Right(1) != user.user_hash_key.Right(1))))
            {
                var tmp = GenerateHash();
                UpdateUserHash(userId, fortisUserId, tmp);
            }
        }

        /// <summary>
        /// Deactivates a processor user by a PUT with status_id 0. The body is a fresh UserConfig,
        /// whose constructor guarantees a non-null user so status_id can be set directly. On a 200
        /// reply only the local FortisUserId setting is cleared; the stored API and hash keys
        /// remain.
        /// </summary>
        public static bool DeactivateUser(int userId, string fortisUserId)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisRestRequest(Method.Put, FortisDeveloperId, FortisAdminApiKey, FortisAdminUserId,
                                                                "v2/users/" + fortisUserId);

            UserConfig data = new UserConfig();
            data.user.status_id = 0;

            request.AddJsonBody(data.ToJson());

            try
            {
                RestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Remove us from CydeVo
                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                        bp.UpdateUserFacilitySetting(userId, MyLoc.ID, "FortisUserId", "");
                    return true;
                }
                Methods.DisplayMsg("The Fortis User Account failed to be deactivated.", "Fortis User Deactivation Failed", false);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("Fortis.DeactivateUser", ex.Message, false);
            }
            return false;
        }

        /// <summary>
        /// Deletes a stored card token, then resyncs the patient's vaults. OK, NoContent, NotFound
        /// and Gone all count as done, since a token that is already absent needs no further
        /// deletion. Any other status returns false before the resync. An exception is logged and
        /// handled like a success. The calling thread then sleeps one second before
        /// SyncFortisAccountVaults runs.
        /// </summary>
        public static bool DeleteToken(int patientId, string token)
        {
            RestClient client = new RestClient();
            RestRequest request = TheUser.GetFortisAdminRestRequest(Method.Delete, FortisDeveloperId, FortisApiKey, FortisUserId,
                "v1/tokens/" + token);

            try
            {
                switch (client.Execute(request).StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.NoContent:
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.Gone:
                        break;
                    default:
                        return false;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("FortisHelpers.DeleteToken", ex);
            }
            System.Threading.Thread.Sleep(1000);
            SyncFortisAccountVaults(patientId);
            return true; // Even though it might not have succeeded on Fortis side...
        }

        #region Fortis Classes
        /// <summary>
        /// Request body for webhook creation. The constructor gives every string a non-null
        /// default, turns on create, update and delete events, and sets a 300 retry interval with
        /// the "api-default" format. number_of_attempts has no default here and is set by each
        /// caller.
        /// </summary>
        private class postbackconfig
        {
            public postbackconfig()
            {
                attempt_interval = 300;
                basic_auth_username = "";
                basic_auth_password = "";
                expands = "";
                format = "api-default";
                is_active = true;
                location_id = "";
                on_create = true;
                on_update = true;
                on_delete = true;
                product_transaction_id = "";
                resource = "";
                url = "";
            }

            public int attempt_interval { get; set; }
            public string basic_auth_username { get; set; }
            public string basic_auth_password { get; set; }
            public string expands { get; set; }
            public string format { get; set; }
            public bool is_active { get; set; }
            public string location_id { get; set; }
            public bool on_create { get; set; }
            public bool on_update { get; set; }
            public bool on_delete { get; set; }
            public string product_transaction_id { get; set; }
            public int number_of_attempts { get; set; }
            public string resource { get; set; }
            public string url { get; set; }
        }

        /// <summary>
        /// Holds only the id of a created or patched webhook. PostbackConfigResult wraps it
        /// together with the error fields type, title and detail, which the webhook methods test.
        /// </summary>
        private class Postbackconfigresult
        {
            public string id { get; set; }
        }

        private class PostbackConfigResult
        {
            public string type { get; set; }
            public string title { get; set; }
            public string detail { get; set; }
            public Postbackconfigresult data { get; set; }
        }

        /// <summary>
        /// Processor user record. It is used both for parsing replies and, inside UserConfig, as
        /// the DeactivateUser request body. status_id and user_type_code are ints, so they are 0
        /// whenever they are not set.
        /// </summary>
        private class User
        {
            public string id { get; set; }
            public string primary_location_id { get; set; }
            public string branding_domain_id { get; set; }
            public string first_name { get; set; }
            public string last_name { get; set; }
            public string email { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            public string user_type_id { get; set; }
            public int user_type_code { get; set; }
            public string user_api_key { get; set; }
            public string user_hash_key { get; set; }
            public int status_id { get; set; }
        }

        /// <summary>
        /// Request body for CreateUser. api_only and is_invitation are never set there, so they
        /// stay false.
        /// </summary>
        private class NewUserConfig
        {
            public string primary_location_id { get; set; }
            public string first_name { get; set; }
            public string last_name { get; set; }
            public string email { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            public int user_type_code { get; set; }
            public string user_api_key { get; set; }
            public string user_hash_key { get; set; }
            public bool api_only { get; set; }
            public bool is_invitation { get; set; }
        }

        private class NewUserResponse
        {
            public string type { get; set; }
            public User data { get; set; }
        }

        /// <summary>
        /// Wrapper for single-user replies and for the deactivation body. The constructor creates
        /// user up front with empty strings, so DeactivateUser can set status_id without a null
        /// check.
        /// </summary>
        private class UserConfig
        {
            public UserConfig()
            {
                user = new User {
                    primary_location_id = "",
                    branding_domain_id = "",
                    first_name = "",
                    last_name = "",
                    email = "",
                    username = "",
                    password = "",
                    user_api_key = ""
                };
            }
            public User user { get; set; }
        }

        private class UserHashConfig
        {
            public UserHashConfig(string hash)
            {
                user_hash_key = hash;
            }
            public string user_hash_key { get; set; }
        }

        private class UsersConfig
        {
            public List<User> users { get; set; }
        }

        private class Contact
        {
            public string id { get; set; }
            public string location_id { get; set; }
            public string account_number { get; set; }
            public string contact_api_id { get; set; }
            public string first_name { get; set; }
            public string last_name { get; set; }
            public string cell_phone { get; set; }
            public string home_phone { get; set; }
            public string email { get; set; }
        }

        private class ContactConfig
        {
            public ContactConfig()
            {
                contact = new Contact
                {
                    location_id = "",
                    account_number = "",
                    contact_api_id = "",
                    first_name = "",
                    last_name = "",
                    cell_phone = "",
                    home_phone = "",
                    email = ""
                };
            }
            public Contact contact { get; set; }
        }

        private class ContactsConfig
        {
            public List<Contact> contacts { get; set; }
        }

        /// <summary>
        /// AccountvaultApiId, AccountVaultExpDate and their Config wrappers each nest one field
        /// under an accountvault property. They are the bodies for the v2 accountvaults PUT calls
        /// in LoadFortisAccountForm and UpdateExpDate.
        /// </summary>
        private class AccountvaultApiId
        {
            public string account_vault_api_id { get; set; }
        }

        private class accountvaultTitle
        {
            public string title { get; set; }
        }

        /// <summary>
        /// Serves as both the CreateAccountVault request and the type its reply is parsed into. The
        /// constructor prefills a vault with empty strings and a zero expiring_in_months;
        /// CreateAccountVault replaces that object with its own before sending.
        /// </summary>
        private class AccountVaultConfig
        {
            public AccountVaultConfig()
            {
                accountvault = new AccountVault
                {
                    id = "",
                    payment_method = "",
                    title = "",
                    account_holder_name = "",
                    first_six = "",
                    last_four = "",
                    account_type = "",
                    location_id = "",
                    contact_id = "",
                    account_vault_api_id = "",
                    customer_id = "",
                    accountvault_c1 = "",
                    accountvault_c2 = "",
                    accountvault_c3 = "",
                    expiring_in_months = 0
                };
            }
            public AccountVault accountvault { get; set; }
        }

        private class AccountVaultExpDateConfig
        {
            public AccountVaultExpDateConfig(string value)
            {
                accountvault = new AccountVaultExpDate(value);
            }
            public AccountVaultExpDate accountvault { get; set; }
        }

        private class AccountVaultExpDate
        {
            public AccountVaultExpDate(string value)
            {
                exp_date = value;
            }
            public string exp_date { get; set; }
        }

        private class AccountVaultApiIdConfig
        {
            public AccountVaultApiIdConfig(string value)
            {
                accountvault = new AccountvaultApiId { account_vault_api_id = value };
            }
            public AccountvaultApiId accountvault { get; set; }
        }
        
        private class AccountVaultsConfig
        {
            public string type { get; set; }
            public List<AccountVault> list { get; set; }
        }

        /// <summary>
        /// Reply wrapper for lookup, void, edit and refund. The constructor prefills a transaction
        /// with an empty id and an empty Status, and TransactionLookup's empty-id test covers that
        /// prefilled value.
        /// </summary>
        private class TransactionConfig
        {
            public TransactionConfig()
            {
                transaction = new Transaction
                {
                    id = "",
                    payment_method = "",
                    account_vault_id = "",
                    first_six = "",
                    last_four = "",
                    account_holder_name = "",
                    code = "",
                    avs_enhanced = "",
                    cvv_response = "",
                    batch = "",
                    item = "",
                    order_num = "",
                    timestamp = 0,
                    verbiage = "",
                    transaction_api_id = "",
                    notification_email_address = "",
                    notification_email_sent = false,
                    auth = "",
                    location_id = "",
                    contact_id = "",
                    account_type = "",
                    created_user_id = "",
                    entry_mode_id = "",
                    transaction_batch_id = "",
                    status = new Status { }
                };
            }

            public Transaction transaction { get; set; }
        }
        
        /// <summary>
        /// Shape of the Sale reply: a transaction or an errors map from field name to messages.
        /// Nothing is prefilled, so a reply without a transaction leaves it null.
        /// </summary>
        private class TransactionResponse
        {
            public Transaction transaction { get; set; }
            public IDictionary<string, List<string>> errors { get; set; }
        }

        /// <summary>
        /// One request body shared by sale, void, edit and refund. Each caller fills only the
        /// fields its action uses and leaves the rest null. transaction_amount is the string
        /// produced by TranMoney.
        /// </summary>
        private class Action
        {
            public string action { get; set; }
            public string payment_method { get; set; }
            public string previous_transaction_id { get; set; }
            public string account_vault_id { get; set; }
            public string transaction_amount { get; set; }
            public string location_id { get; set; }
            public string transaction_api_id { get; set; }
            public string notification_email_address { get; set; }
            public string transaction_c1 { get; set; }
            public string transaction_c2 { get; set; }
            public string product_transaction_id { get; set; }
        }

        private class ActionConfig
        {
            public Action transaction { get; set; }
        }
        
        /// <summary>
        /// Location reply parsed by CheckLocationId. type and detail carry an error reply, and
        /// default_cc is the value a successful check returns.
        /// </summary>
        private class Location
        {
            public string id { get; set; }
            public string name { get; set; }
            public string default_cc { get; set; }
        }
        private class LocationConfig
        {
            public string type { get; set; }
            public string detail { get; set; }
            public Location location { get; set; }
        }
        #endregion
    }
}
