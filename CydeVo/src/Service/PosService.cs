/*
 * Wraps a set of point-of-sale HTTP endpoints so callers can record card and manual payments,
 * carrier transactions, receipt text and vault data without building requests themselves. Each
 * call follows the same path: pack the arguments into a query object or put an ID in the path,
 * send it to a URL built from the per-database base address, require a success status, then turn
 * the response body into the return type. The only shared state is the base URL and the client,
 * both taken from the UserAuth given to the constructor, so calls need no set order. Any failure
 * reaches the caller as a plain Exception holding only the original message.
 */
using Newtonsoft.Json;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Apart from the two members set once in the constructor it holds no state, and no method
    /// depends on another having run first.
    /// </summary>
    public class PosService:IDisposable
    {
        /// <summary>
        /// Always ends in a slash, so each method appends a bare endpoint name or an endpoint name
        /// followed by an ID.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Taken from UserAuth rather than created here, so other services built from the same auth
        /// share this client.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Needs a UserAuth with ApiUrl, DbName and Client already set; nothing is checked here, so
        /// a null auth throws NullReferenceException on the next line.
        /// </summary>
        public PosService(UserAuth auth)
        {
            ApiUrl = string.Format("{0}/pos/{1}/", auth.ApiUrl, auth.DbName);
            Client = auth.Client;
        }

        /// <summary>
        /// Creates a card-processing record on the server and returns the integer it sends back in
        /// the response body.
        /// </summary>
        public async Task<int> InsertPosTransaction(string User, int PatientID, int StationID, string MachineName, string ServerName, string TransactionType,
            decimal Amount, string RefTransactionID, string OrderID, string Alias, string Processor, 
            string InputType, bool Capture, string FortisProductTransactionID)
        {
            // Parameter names map one to one onto properties; nothing is validated or defaulted
            // here, so nulls, zeros and empty strings are sent exactly as passed.
            var qo = new InsertPosTransactionQueryObj
            {
                User = User,
                PatientID = PatientID,
                StationID = StationID,
                MachineName = MachineName,
                ServerName = ServerName,
                TransactionType = TransactionType,
                Amount = Amount,
                RefTransactionID = RefTransactionID,
                OrderID = OrderID,
                Alias = Alias,
                Processor = Processor,
                InputType = InputType,
                Capture = Capture,
                FortisProductTransactionID = FortisProductTransactionID
            };

            var url = new Uri(ApiUrl + "insertpostransaction");

            try
            {
                // The body is JSON encoded as UTF-8 with content type application/json; the using
                // block disposes the response only after its body has been read below.
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    // Throws HttpRequestException for any non-2xx status, so an error body is
                    // never handed to the JSON parser; the catch below converts that exception.
                    response.EnsureSuccessStatusCode();

                    // The body must be a bare JSON number such as 42; anything else makes the
                    // parse fail, and that failure also lands in the catch.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewraps every failure, whether network, status or parse, as a plain Exception
                // carrying only the message text; the original type, inner exception and stack
                // trace are not kept, so callers can only catch Exception. Every method below
                // repeats this pattern.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Same flow as InsertPosTransaction, but no station, server name, input type, capture flag
        /// or product transaction ID is sent, and CreditOrDebit is supplied at insert time.
        /// </summary>
        public async Task<int> InsertManualTransaction(string User, int PatientID, string MachineName, string TransactionType,
            decimal Amount, string RefTransactionID, string OrderID, string CreditOrDebit, string Alias, string Processor)
        {
            var qo = new InsertManualTransactionQueryObj
            {
                User = User,
                PatientID = PatientID,
                MachineName = MachineName,
                TransactionType = TransactionType,
                Amount = Amount,
                RefTransactionID = RefTransactionID,
                OrderID = OrderID,
                CreditOrDebit = CreditOrDebit,
                Alias = Alias,
                Processor = Processor
            };
                      
            var url = new Uri(ApiUrl + "insertmanualtransaction");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Links a carrier and carrier group to a reference ID and a POS record, all plain ints,
        /// and returns the integer from the response body.
        /// </summary>
        public async Task<int> InsertCarrierTransaction(int CarrierGroupID, int CarrierID, int RefID, int PosID)
        {
            var qo = new InsertCarrierTransactionQueryObj
            {
                CarrierGroupID = CarrierGroupID,
                CarrierID = CarrierID,
                RefID =RefID,
                PosID = PosID
            };           

            var url = new Uri(ApiUrl + "insertcarriertransaction");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads one record with a GET, the ID placed in the path, for example
        /// ".../getpostransaction/17".
        /// </summary>
        public async Task<PosTransaction> GetPosTransaction(int ID)
        {
            var url = new Uri(ApiUrl + string.Format("getpostransaction/{0}", ID));

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<PosTransaction>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as GetPosTransaction, but the number in the path is sent to the
        /// by-reference-ID endpoint.
        /// </summary>
        public async Task<PosTransaction> GetPosTransactionByRefID(int RefID)
        {            
           var url = new Uri(ApiUrl + string.Format("getpostransactionbyrefid/{0}", RefID));

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<PosTransaction>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the string ID in a POST body rather than in the path, so characters that would
        /// need URL escaping travel unchanged.
        /// </summary>
        public async Task<PosTransaction> GetPosTransactionByTransactionID(string TransactionID)
        {
            var qo = new GetPosTransactionByTransactionIDQueryObj
            {
                TransactionID = TransactionID
            };

            var url = new Uri(ApiUrl + "getpostransactionbytransactionid");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<PosTransaction>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reuses the query object of GetPosTransactionByTransactionID; only the endpoint differs,
        /// so the string passed is placed in TransactionID even though it is looked up as a
        /// reference transaction ID.
        /// </summary>
        public async Task<PosTransaction> GetPosTransactionByRefTransactionID(string TransactionID)
        {
            var qo = new GetPosTransactionByTransactionIDQueryObj
            {
                TransactionID = TransactionID
            };

            // Mixed-case endpoint name, unlike most of the lower-case ones; it is appended exactly
            // as written.
            var url = new Uri(ApiUrl + "GetPosTransactionByRefTransactionID");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<PosTransaction>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetches many records in one request; an empty list is still posted, and the result is
        /// whatever list the server returns.
        /// </summary>
        public async Task<List<PosTran>> GetPosTranList(List<string> TransactionIDs)
        {
            // Fills the plural TransactionIDs property of the same query object that the single
            // lookups use; TransactionID is left unset.
            var qo = new GetPosTransactionByTransactionIDQueryObj
            {
                TransactionIDs = TransactionIDs
            };

            var url = new Uri(ApiUrl + "getpostranlist");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<PosTran>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Looks up a carrier transaction by group and group check; both ints travel in the POST
        /// body rather than the path.
        /// </summary>
        public async Task<CarrierTransaction> GetCarrierTransactionByGroupCheckID(int CarrierGroupID, int GroupCheckID)
        {
            var qo = new GetCarrierTransactionByGroupCheckIDQueryObj
            {
                CarrierGroupID = CarrierGroupID,
                GroupCheckID = GroupCheckID
            };

            var url = new Uri(ApiUrl + "getcarriertransactionbygroupcheckid");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<CarrierTransaction>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of the group lookup, keyed by a single carrier ID and check ID.
        /// </summary>
        public async Task<CarrierTransaction> GetCarrierTransactionByCheckID(int CarrierID, int CheckID)
        {
            var qo = new GetCarrierTransactionByCheckIDQueryObj
            {
                CarrierID = CarrierID,
                CheckID = CheckID
            };

            var url = new Uri(ApiUrl + "getcarriertransactionbycheckid");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<CarrierTransaction>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Records the processor's reply against the row ID; every string is passed through as
        /// given. Returns the boolean from the response body, so callers need to check that value
        /// as well as catch exceptions.
        /// </summary>
        public async Task<bool> UpdatePosTransactionSuccess(int ID, string TransactionID, string CardType, string CcLast4, string ExpDate, string NameOnCard, string AuthNo, string Alias, string Result, string ResultMsg, string ReceiptText, string CardCodeResponse, string FortisProductTransactionID)
        {
            var qo = new UpdatePosTransactionSuccessQueryObj
            {
                ID = ID,
                TransactionID = TransactionID,
                CardType = CardType,
                CcLast4 = CcLast4,
                ExpDate = ExpDate,
                NameOnCard = NameOnCard,
                AuthNo = AuthNo,
                Alias = Alias,
                Result = Result,
                ResultMsg = ResultMsg,
                ReceiptText = ReceiptText,
                CardCodeResponse = CardCodeResponse,
                FortisProductTransactionID = FortisProductTransactionID
            };

            var url = new Uri(ApiUrl + "updatepostransactionsuccess");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    // A 2xx response whose body is false returns false rather than throwing.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other updates, the posted body is the FortisTranPostback itself rather than a
        /// query object, the ID goes in the path, and the updated record comes back in the
        /// response.
        /// </summary>
        public async Task<PosTransaction> UpdateFortisTransaction(int ID, FortisTranPostback m)
        {
            var url = new Uri(ApiUrl + string.Format("UpdateFortisTransaction/{0}", ID));

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<PosTransaction>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the credit-or-debit value of one record and returns the server's boolean.
        /// </summary>
        public async Task<bool> UpdatePosTransactionCreditOrDebit(int ID, string CreditOrDebit)
        {
            var qo = new UpdatePosTransactionCreditOrDebitQueryObj
            {
                ID = ID,
                CreditOrDebit = CreditOrDebit
            };

            var url = new Uri(ApiUrl + "updatepostransactioncreditordebit");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the response body as raw text without JSON parsing, so whatever format the
        /// server uses for the signature reaches the caller untouched.
        /// </summary>
        public async Task<string> GetPosTransactionSignature(int ID)
        {
            var url = new Uri(ApiUrl + string.Format("getpostransactionsignature/{0}", ID));

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    // With no parse step, an empty body yields an empty string rather than an
                    // error.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Single-column update: Field names the column and Value is typed object, so any value the
        /// caller passes is serialized as given; nothing here checks that Field is a real column or
        /// that Value fits it.
        /// </summary>
        public async Task<bool> UpdatePosTransactionField(int ID, string Field, object Value)
        {
            var qo = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value
            };

            var url = new Uri(ApiUrl + "updatepostransactionfield");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Marks the record as failed with the given message and returns the server's boolean.
        /// </summary>
        public async Task<bool> UpdatePosTransactionFailed(int ID, string Message)
        {
            var qo = new UpdatePosTransactionFailedQueryObj
            {
                ID = ID,
                Message = Message
            };

            var url = new Uri(ApiUrl + "updatepostransactionfailed");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes no argument; which header comes back depends only on the database named in the
        /// base URL.
        /// </summary>
        public async Task<ReceiptHeader> GetReceiptHeader()
        {
            var url = new Uri(ApiUrl + "getreceiptheader");

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<ReceiptHeader>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Like GetPosTransactionSignature, returns the body as raw text, here for a payment ID.
        /// </summary>
        public async Task<string> GetPmtReceiptText(int PmtID)
        {
            var url = new Uri(ApiUrl + string.Format("getpmtreceipttext/{0}", PmtID));

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Stores receipt text for a payment ID; GetPmtReceiptText reads text back by the same ID.
        /// </summary>
        public async Task<bool> InsertPmtReceiptText(int PmtID, string Value)
        {
            var qo = new InsertPmtReceiptTextQueryObj
            {
                PmtID = PmtID,
                Value = Value
            };

            var url = new Uri(ApiUrl + "insertpmtreceipttext");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// CreateIfNotExists is passed through in the body, leaving the server to decide whether to
        /// create a contact when none exists; the reply is parsed into IdResult.
        /// </summary>
        public async Task<IdResult> GetFortisContactId(int PatientID, bool CreateIfNotExists)
        {
            var qo = new GetFortisContactIdQueryObj
            {
                PatientID = PatientID,
                CreateIfNotExists = CreateIfNotExists

            };


            var url = new Uri(ApiUrl + "GetFortisContactId");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<IdResult>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET with the patient ID in the path; returns the vault list parsed from the response.
        /// </summary>
        public async Task<AccountVaultsResponse> GetFortisAccountVaults(int PatientID)
        {
            var url = new Uri(ApiUrl + string.Format("GetFortisAccountVaults/{0}", PatientID));

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<AccountVaultsResponse>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// POSTs the patient ID together with the user name and returns the parsed sync result.
        /// </summary>
        public async Task<SyncAccountVaultsResponse> SyncFortisAccountVaults(int PatientID, string Username)
        {
            var qo = new PatientIdQueryObj
            {
                PatientID = PatientID,
                Username = Username
            };


            var url = new Uri(ApiUrl + "SyncFortisAccountVaults");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<SyncAccountVaultsResponse>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The vault ID is a string here, not an int, and is sent with the new title through the
        /// generic Id/Value query object.
        /// </summary>
        public async Task<Success> UpdateAccountVaultTitle(string AccountVaultId, string Title)
        {
            var qo = new IdValueQueryObj
            {
                Id = AccountVaultId,
                Value = Title
            };


            var url = new Uri(ApiUrl + "UpdateAccountVaultTitle");

            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }



        #region IDisposable Support
        /// <summary>
        /// Calls the virtual overload with true and suppresses finalization; the client is not
        /// released here, since it came from the UserAuth.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty, so disposing releases nothing; a subclass can override it to free resources of
        /// its own.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
