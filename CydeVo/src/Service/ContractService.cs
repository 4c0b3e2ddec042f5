/*
 * Wraps the remote contract API for balance contracts, wellness contracts and memberships, turning
 * each call into one HTTP request against a database-specific base address built once in the
 * constructor from a UserAuth. Each request method follows the same path: it packs its arguments
 * into a query object (or into the URL path), sends it as a UTF-8 JSON POST or as a GET, checks
 * the status, and hands the body text to JsonHelpers to produce the typed result. All of them
 * share the one Client and ApiUrl taken from the UserAuth. The constructor must run first, and
 * nothing else keeps state between calls. Any failure inside a request reaches the caller as a
 * plain Exception that carries only the original message.
 */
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
    /// Holds no mutable state beyond the two values set in the constructor, so calls are
    /// independent and may be made in any order once it is built.
    /// </summary>
    public class ContractService : IDisposable
    {
        /// <summary>
        /// Base address ending in a slash, so each method can append a bare route name such as
        /// "getbalancecontract/7" without adding its own separator.
        /// </summary>
        readonly string ApiUrl;
        /// <summary>
        /// Taken from the UserAuth rather than created here, so this service sends its requests
        /// through whatever client, headers and credentials that object already set up.
        /// </summary>
        IHttpClient Client { get; }
        
        /// <summary>
        /// Must receive a UserAuth whose ApiUrl and DbName are already filled in. A null auth
        /// throws here, before any field is set.
        /// </summary>
        public ContractService(UserAuth auth)
        {
            // With ApiUrl "X" and DbName "D" this yields "X/contract/D/", and a later
            // GetBalanceContract(7) resolves to "X/contract/D/getbalancecontract/7". If
            // auth.ApiUrl already ends in a slash, the result contains a double slash.
            ApiUrl = $"{auth.ApiUrl}/contract/{auth.DbName}/";
            Client = auth.Client;
        }

        #region Balance contract
        /// <summary>
        /// Creates a balance contract and returns the int the server sends back. The start date
        /// goes out as text, so the server sees only the day and no time of day.
        /// </summary>
        public async Task<int> InsertBalanceContract(int PatientID, string Description, decimal Total, int DownPaymentID, 
            DateTime StartDate)
        {
            // StartDate is formatted with ToShortDateString, which follows the current thread
            // culture's short date pattern. The field order of the text the server receives can
            // therefore change with the machine's regional settings.
            InsertBalanceContractQueryObj queryObj = new InsertBalanceContractQueryObj()
            {
                PatientID = PatientID,
                Description = Description,
                Total = Total,
                DownPaymentID = DownPaymentID,
                StartDate = StartDate.ToShortDateString()
            };
            // The Uri is built outside the try block. A malformed base address therefore surfaces
            // as UriFormatException from the constructor rather than as the wrapped Exception
            // below.
            var uri = new Uri(ApiUrl + $"insertbalancecontract");
            try
            {                
                // StringContent with UTF8 and "application/json" sets the request Content-Type to
                // JSON with a utf-8 charset. The using block keeps the response alive only until
                // the body has been read and deserialized.
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    // A non-success status code throws here, so the body of an error response is
                    // never parsed as an int.
                    response.EnsureSuccessStatusCode();
                    // The whole response body is read as a string first and then converted to int
                    // by JsonHelpers. The returned id comes entirely from the server's reply.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Wraps every failure (status error, network error, deserialization error) in a
                // new base Exception with only the message text. Callers can therefore only catch
                // Exception, not HttpRequestException or a serializer type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the editable fields of an existing balance contract, matched by ID. DownPaymentID
        /// is not part of this payload and is changed through UpdateBalanceContractDownPaymentID
        /// instead.
        /// </summary>
        public async Task<bool> UpdateBalanceContract(int ID, string Description, decimal Total,
            DateTime StartDate)
        {
            // StartDate uses the same culture-dependent ToShortDateString formatting as the
            // insert, so both calls send dates in the same shape.
            UpdateBalanceContractQueryObj queryObj = new UpdateBalanceContractQueryObj()
            {
                ID = ID,
                Description = Description,
                Total = Total,
                StartDate = StartDate.ToShortDateString()
            };
            // Posts to "updatebalancecontract" under the shared base. The bool result is whatever
            // JSON boolean the server returns.
            var uri = new Uri(ApiUrl + $"updatebalancecontract");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Changes only the down payment link of a balance contract, leaving description, total and
        /// start date untouched on the client side.
        /// </summary>
        public async Task<bool> UpdateBalanceContractDownPaymentID(int ID, int DownPaymentID)
        {
            // The payload carries just the two ints, so the JSON body holds only ID and
            // DownPaymentID.
            UpdateBalanceContractDownPaymentIDQueryObj queryObj = new UpdateBalanceContractDownPaymentIDQueryObj()
            {
                ID = ID,
                DownPaymentID = DownPaymentID
            };
            // Separate route from the general update, which lets the down payment be set after the
            // contract already exists.
            var uri = new Uri(ApiUrl + $"updatebalancecontractdownpaymentid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Fetches one balance contract by ID through a GET. The ID travels in the URL path, not in
        /// a body.
        /// </summary>
        public async Task<BalanceContract> GetBalanceContract(int ID)
        {
            // An int ID is interpolated as its decimal text, so for ID 42 the request goes to
            // "getbalancecontract/42" under the base.
            var uri = new Uri(ApiUrl + $"getbalancecontract/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // Deserializes the body into a single BalanceContract. What comes back for an
                    // unknown ID depends on the server's body, which JsonHelpers receives
                    // unchanged.
                    return JsonHelpers.CreateFromJsonString<BalanceContract>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists the balance contracts of one patient, with PatientID placed in the URL path of a
        /// GET request.
        /// </summary>
        public async Task<List<BalanceContract>> GetBalanceContractsForPatient(int PatientID)
        {
            // For PatientID 15 this targets "getbalancecontractsforpatient/15" under the base.
            var uri = new Uri(ApiUrl + $"getbalancecontractsforpatient/{PatientID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // The result type is a List of BalanceContract. An empty JSON array gives an
                    // empty list rather than an error.
                    return JsonHelpers.CreateFromJsonString<List<BalanceContract>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retrieves the balance contract list from its own route, with no filter arguments sent.
        /// </summary>
        public async Task<List<BalanceContract>> GetBalanceContractList()
        {
            // Route name only; the database is already chosen by the DbName segment in ApiUrl.
            var uri = new Uri(ApiUrl + $"getbalancecontractlist");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<BalanceContract>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same return type as GetBalanceContractList but a different route. Which BalanceContract
        /// fields are filled depends on what that server route returns.
        /// </summary>
        public async Task<List<BalanceContract>> GetBalanceContractListForDisplay()
        {
            // Distinct from "getbalancecontractlist" only in the route suffix "fordisplay"; the
            // client code is otherwise identical.
            var uri = new Uri(ApiUrl + $"getbalancecontractlistfordisplay");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<BalanceContract>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds one scheduled draft row to a balance contract and returns the int from the server.
        /// Callers add a full schedule by calling this once per draft.
        /// </summary>
        public async Task<int> InsertBalanceContractSchedule(int BalanceContractID, int PaymentProfileID, 
            DateTime DraftDate, decimal Amount)
        {
            // DraftDate is converted with ToShortDateString, so only the date part is sent,
            // formatted by current culture. Amount goes through as a decimal.
            InsertBalanceContractScheduleQueryObj queryObj = new InsertBalanceContractScheduleQueryObj()
            {
                BalanceContractID = BalanceContractID,
                PaymentProfileID = PaymentProfileID,
                DraftDate = DraftDate.ToShortDateString(),
                Amount = Amount                
            };
            // POST route for a single schedule row; the contract it belongs to is identified by
            // BalanceContractID inside the body.
            var uri = new Uri(ApiUrl + $"insertbalancecontractschedule");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Reads every schedule row of one balance contract as a list; the contract ID goes in the
        /// URL path.
        /// </summary>
        public async Task<List<BalanceContractSchedule>> GetBalanceContractSchedule(int BalanceContractID)
        {
            // For BalanceContractID 3 this requests "getbalancecontractschedule/3".
            var uri = new Uri(ApiUrl + $"getbalancecontractschedule/{BalanceContractID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // Deserializes into a List of BalanceContractSchedule, the type that pairs
                    // with rows added by InsertBalanceContractSchedule.
                    return JsonHelpers.CreateFromJsonString<List<BalanceContractSchedule>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites date, amount and payment profile of one schedule row identified by its own ID,
        /// not by the contract ID.
        /// </summary>
        public async Task<bool> UpdateBalanceContractSchedule(int ID, DateTime DraftDate, decimal Amount, int PaymentProfileID)
        {
            // The payload sends the same three editable values as the insert, but keyed by the row
            // ID, and the date again in current-culture short form.
            UpdateBalanceContractScheduleQueryObj queryObj = new UpdateBalanceContractScheduleQueryObj()
            {
                ID = ID,
                DraftDate = DraftDate.ToShortDateString(),
                Amount = Amount,
                PaymentProfileID = PaymentProfileID
            };
            // The response is read as a bool, so a server reply that is not a JSON boolean fails
            // in deserialization and is wrapped by the catch.
            var uri = new Uri(ApiUrl + $"updatebalancecontractschedule");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Moves only the draft date of one schedule row. The amount and payment profile are not
        /// sent.
        /// </summary>
        public async Task<bool> UpdateBalanceContractScheduleDraftDate(int ID, DateTime DraftDate)
        {
            // Date-only text from ToShortDateString; any time component of DraftDate is dropped
            // before sending.
            UpdateBalanceContractScheduleDraftDateQueryObj queryObj = new UpdateBalanceContractScheduleDraftDateQueryObj()
            {
                ID = ID,
                DraftDate = DraftDate.ToShortDateString()                
            };
            // Dedicated route, so a date change does not need to resend the other schedule fields.
            var uri = new Uri(ApiUrl + $"updatebalancecontractscheduledraftdate");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Switches the payment profile on one schedule row, sending just the row ID and the new
        /// profile ID.
        /// </summary>
        public async Task<bool> UpdateBalanceContractSchedulePaymentProfileID(int ID, int PaymentProfileID)
        {
            // Only the two ints appear in the JSON body; date and amount are untouched from the
            // client side.
            UpdateBalanceContractSchedulePaymentProfileIDQueryObj queryObj = new UpdateBalanceContractSchedulePaymentProfileIDQueryObj()
            {
                ID = ID,
                PaymentProfileID = PaymentProfileID
            };
            // Route name mirrors the method name in lower case, as do all balance and wellness
            // routes in this class.
            var uri = new Uri(ApiUrl + $"updatebalancecontractschedulepaymentprofileid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Links a payment to one schedule row and sends the payment profile ID alongside it in the
        /// same request.
        /// </summary>
        public async Task<bool> UpdateBalanceContractSchedulePaymentID(int ID, int PaymentID, int PaymentProfileID)
        {
            // Three ints make up the body: the row ID, the payment ID and the profile ID.
            UpdateBalanceContractSchedulePaymentIDQueryObj queryObj = new UpdateBalanceContractSchedulePaymentIDQueryObj()
            {
                ID = ID,
                PaymentID = PaymentID,
                PaymentProfileID = PaymentProfileID                
            };
            // A single POST carries both the payment link and the profile ID, so a caller does not
            // need a second call to UpdateBalanceContractSchedulePaymentProfileID for the same
            // values.
            var uri = new Uri(ApiUrl + $"updatebalancecontractschedulepaymentid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Clears the schedule of one balance contract using a GET with the contract ID in the
        /// path; no body is sent.
        /// </summary>
        public async Task<bool> ClearBalanceContractSchedule(int BalanceContractID)
        {
            // For BalanceContractID 9 this calls "clearbalancecontractschedule/9". Callers that
            // rebuild a schedule would call this before the InsertBalanceContractSchedule calls.
            var uri = new Uri(ApiUrl + $"clearbalancecontractschedule/{BalanceContractID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // Returns the server's bool. A non-success status has already thrown at
                    // EnsureSuccessStatusCode, so false here comes only from the body.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the Hold flag as given, so the same route both places and releases a hold
        /// depending on the bool. User is passed along with it.
        /// </summary>
        public async Task<bool> BalanceContractHold(int ID, bool Hold, string User)
        {
            // Unlike WellnessContractHold, this payload carries no Reason field.
            BalanceContractHoldQueryObj queryObj = new BalanceContractHoldQueryObj()
            {
                ID = ID,
                Hold = Hold,
                User = User
            };
            // One endpoint for both directions of the hold; the server decides from the Hold
            // value.
            var uri = new Uri(ApiUrl + $"balancecontracthold");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Voids a balance contract, sending the acting User and a Reason together with the ID.
        /// </summary>
        public async Task<bool> BalanceContractVoid(int ID, string User, string Reason)
        {
            // All three values go in the JSON body; null strings are handed to the serializer
            // unchanged.
            BalanceContractVoidQueryObj queryObj = new BalanceContractVoidQueryObj()
            {
                ID = ID,
                User = User,
                Reason = Reason
            };
            // POST to "balancecontractvoid", kept apart from DeleteBalanceContract, which sends no
            // reason.
            var uri = new Uri(ApiUrl + $"balancecontractvoid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Deletes a balance contract by ID and includes the acting User in the body.
        /// </summary>
        public async Task<bool> DeleteBalanceContract(int ID, string User)
        {
            // Two-field payload; no reason is sent for a delete, unlike a void.
            DeleteBalanceContractQueryObj queryObj = new DeleteBalanceContractQueryObj()
            {
                ID = ID,
                User = User
            };
            // POST, not an HTTP DELETE, so the ID and user travel in the JSON body.
            var uri = new Uri(ApiUrl + $"deletebalancecontract");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Posts a patient ID and an amount and gets back a list of PmtLess items; the matching
        /// itself happens on the server.
        /// </summary>
        public async Task<List<PmtLess>> SelectPayment(int PatientID, decimal Amount)
        {
            // Amount is sent as a decimal value, not preformatted text, so its rendering is left
            // to JsonHelpers.ToJson.
            SelectPaymentQueryObj queryObj = new SelectPaymentQueryObj()
            {
                PatientID = PatientID,
                Amount = Amount
            };
            // Uses POST even though it returns data, because the two criteria are sent in the JSON
            // body.
            var uri = new Uri(ApiUrl + $"selectpayment");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Deserializes into a List of PmtLess. An empty array yields an empty list.
                    return JsonHelpers.CreateFromJsonString<List<PmtLess>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Wellness contract
        /// <summary>
        /// Creates a wellness contract from unit count, amount, adjusted fee, discount and the Mvp
        /// flag, and returns the server's int.
        /// </summary>
        public async Task<int> InsertWellnessContract(int PatientID, bool Mvp, int Units, decimal Amount, decimal AdjFee, 
            decimal Discount, DateTime StartDate)
        {
            // All money values go through as decimals. StartDate is the only field turned into
            // culture-dependent short date text before serialization.
            InsertWellnessContractQueryObj queryObj = new InsertWellnessContractQueryObj()
            {
                PatientID = PatientID,
                Mvp = Mvp,
                Units = Units,
                Amount = Amount,
                AdjFee = AdjFee,
                Discount = Discount,
                StartDate = StartDate.ToShortDateString()
            };
            // Posts to "insertwellnesscontract". No totals are computed from Units, Amount, AdjFee
            // and Discount here; they are sent exactly as received.
            var uri = new Uri(ApiUrl + $"insertwellnesscontract");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Updates a wellness contract by ID. PatientID and Mvp are not in this payload, so the
        /// client never sends changes to them through this method.
        /// </summary>
        public async Task<bool> UpdateWellnessContract(int ID, int Units, decimal Amount, decimal AdjFee, decimal Discount, DateTime StartDate)
        {
            // Same money and unit fields as the insert, keyed by ID, with StartDate again reduced
            // to short date text.
            UpdateWellnessContractQueryObj queryObj = new UpdateWellnessContractQueryObj()
            {
                ID = ID,
                Units = Units,
                Amount = Amount,
                AdjFee = AdjFee,
                Discount = Discount,
                StartDate = StartDate.ToShortDateString()
            };
            // The bool result is read from the body after the status check passes.
            var uri = new Uri(ApiUrl + $"updatewellnesscontract");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Loads one wellness contract by ID via GET, with the ID in the path.
        /// </summary>
        public async Task<WellnessContract> GetWellnessContract(int ID)
        {
            // For ID 12 this requests "getwellnesscontract/12" under the shared base.
            var uri = new Uri(ApiUrl + $"getwellnesscontract/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<WellnessContract>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the wellness contract list from its route without any filter argument.
        /// </summary>
        public async Task<List<WellnessContract>> GetWellnessContractList()
        {
            // No parameters; the DbName segment in ApiUrl already selects the data set.
            var uri = new Uri(ApiUrl + $"getwellnesscontractlist");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<WellnessContract>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Parallels GetBalanceContractListForDisplay: same element type as the plain list method,
        /// different route.
        /// </summary>
        public async Task<List<WellnessContract>> GetWellnessContractListForDisplay()
        {
            // Only the "fordisplay" suffix differs from the plain list route.
            var uri = new Uri(ApiUrl + $"getwellnesscontractlistfordisplay");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<WellnessContract>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetches a list of WellnessContractAddOn from the "active list" route with no arguments,
        /// unlike GetWellnessContractAddOnList, which is scoped by contract.
        /// </summary>
        public async Task<List<WellnessContractAddOn>> GetWellnessContractAddOnActiveList()
        {
            // No contract or patient ID is sent on this route.
            var uri = new Uri(ApiUrl + $"getwellnesscontractaddonactivelist");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<WellnessContractAddOn>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists wellness contracts for one patient, with PatientID in the GET path.
        /// </summary>
        public async Task<List<WellnessContract>> GetWellnessContractsForPatient(int PatientID)
        {
            // For PatientID 15 this targets "getwellnesscontractsforpatient/15".
            var uri = new Uri(ApiUrl + $"getwellnesscontractsforpatient/{PatientID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<WellnessContract>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds one schedule row to a wellness contract and returns the server's int. The date
        /// field here is named NextDraftDate, not DraftDate as in the balance version.
        /// </summary>
        public async Task<int> InsertWellnessContractSchedule(int WellnessContractID, int PaymentProfileID, DateTime NextDraftDate, decimal Amount)
        {
            // NextDraftDate is converted with ToShortDateString, so the server receives
            // current-culture date text without a time.
            InsertWellnessContractScheduleQueryObj queryObj = new InsertWellnessContractScheduleQueryObj()
            {
                WellnessContractID = WellnessContractID,
                PaymentProfileID = PaymentProfileID,
                NextDraftDate = NextDraftDate.ToShortDateString(),
                Amount = Amount
            };
            // One row per call, as with InsertBalanceContractSchedule.
            var uri = new Uri(ApiUrl + $"insertwellnesscontractschedule");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Links a charge to a payment by posting both IDs and returns the server's bool.
        /// </summary>
        public async Task<bool> InsertWellnessContractCharge(int PaymentID, int ChargeID)
        {
            // Payload of two ints; the trailing comma in the initializer is legal C# and adds no
            // field.
            InsertWellnessContractChargeQueryObj queryObj = new InsertWellnessContractChargeQueryObj()
            {
                PaymentID = PaymentID,
                ChargeID = ChargeID,
            };
            // Paired with DeleteWellnessContractCharge, which removes a link using only the
            // ChargeID.
            var uri = new Uri(ApiUrl + $"insertwellnesscontractcharge");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Removes a charge link using a GET with only the ChargeID in the path; the PaymentID is
        /// not needed to undo it.
        /// </summary>
        public async Task<bool> DeleteWellnessContractCharge(int ChargeID)
        {            
            // For ChargeID 88 this calls "deletewellnesscontractcharge/88".
            var uri = new Uri(ApiUrl + $"deletewellnesscontractcharge/{ChargeID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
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
        /// Reads every schedule row of one wellness contract, with the contract ID in the path.
        /// </summary>
        public async Task<List<WellnessContractSchedule>> GetWellnessContractSchedule(int WellnessContractID)
        {
            // For WellnessContractID 4 this requests "getwellnesscontractschedule/4".
            var uri = new Uri(ApiUrl + $"getwellnesscontractschedule/{WellnessContractID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<WellnessContractSchedule>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists the add-ons attached to one wellness contract; see InsertWellnessContractAddOn and
        /// DeleteWellnessContractAddOn for the write side.
        /// </summary>
        public async Task<List<WellnessContractAddOn>> GetWellnessContractAddOnList(int WellnessContractID)
        {
            // Contract ID goes in the path, which differs from the parameterless active-list route
            // above.
            var uri = new Uri(ApiUrl + $"getwellnesscontractaddonlist/{WellnessContractID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<WellnessContractAddOn>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Attaches a patient as an add-on to a wellness contract, sending the pair in the body.
        /// </summary>
        public async Task<bool> InsertWellnessContractAddOn(int WellnessContractID, int PatientID)
        {
            // The contract ID and patient ID together name the link; the delete method sends the
            // same pair to remove it.
            InsertWellnessContractAddOnQueryObj queryObj = new InsertWellnessContractAddOnQueryObj()
            {
                WellnessContractID = WellnessContractID,
                PatientID = PatientID,
            };
            // POST returning a bool rather than a new row ID, unlike the contract and schedule
            // inserts.
            var uri = new Uri(ApiUrl + $"insertwellnesscontractaddon");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Removes the add-on link for the given contract and patient pair. It takes the same two
        /// values as the insert, not a separate link ID.
        /// </summary>
        public async Task<bool> DeleteWellnessContractAddOn(int WellnessContractID, int PatientID)
        {
            // Same payload shape as InsertWellnessContractAddOn; only the route differs.
            DeleteWellnessContractAddOnQueryObj queryObj = new DeleteWellnessContractAddOnQueryObj()
            {
                WellnessContractID = WellnessContractID,
                PatientID = PatientID,
            };
            // POST route for removal, so the pair travels in the JSON body rather than the URL.
            var uri = new Uri(ApiUrl + $"deletewellnesscontractaddon");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Sends a patient ID by GET and returns the int the server replies with. Its meaning is
        /// set by the server, not computed here.
        /// </summary>
        public async Task<int> CheckWellnessContractAddOn(int PatientID)
        {            
            // For PatientID 15 this requests "checkwellnesscontractaddon/15".
            var uri = new Uri(ApiUrl + $"checkwellnesscontractaddon/{PatientID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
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
        /// Rewrites date, amount and profile on one wellness schedule row identified by its row ID.
        /// </summary>
        public async Task<bool> UpdateWellnessContractSchedule(int ID, DateTime DraftDate, decimal Amount, int PaymentProfileID)
        {
            // The field is DraftDate here, while the insert used NextDraftDate, so the two query
            // object types are not interchangeable.
            UpdateWellnessContractScheduleQueryObj queryObj = new UpdateWellnessContractScheduleQueryObj()
            {
                ID = ID,
                DraftDate = DraftDate.ToShortDateString(),
                Amount = Amount,
                PaymentProfileID = PaymentProfileID
            };
            // Parallel to UpdateBalanceContractSchedule but aimed at the wellness route.
            var uri = new Uri(ApiUrl + $"updatewellnesscontractschedule");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Moves only the draft date of one wellness schedule row.
        /// </summary>
        public async Task<bool> UpdateWellnessContractScheduleDraftDate(int ID, DateTime DraftDate)
        {
            // Time of day is discarded by ToShortDateString before sending.
            UpdateWellnessContractScheduleDraftDateQueryObj queryObj = new UpdateWellnessContractScheduleDraftDateQueryObj()
            {
                ID = ID,
                DraftDate = DraftDate.ToShortDateString()
            };
            // Narrow route that leaves amount and payment profile alone on the client side.
            var uri = new Uri(ApiUrl + $"updatewellnesscontractscheduledraftdate");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Switches the payment profile of one wellness schedule row by ID.
        /// </summary>
        public async Task<bool> UpdateWellnessContractSchedulePaymentProfileID(int ID, int PaymentProfileID)
        {
            // Body holds just the row ID and the new profile ID.
            UpdateWellnessContractSchedulePaymentProfileIDQueryObj queryObj = new UpdateWellnessContractSchedulePaymentProfileIDQueryObj()
            {
                ID = ID,
                PaymentProfileID = PaymentProfileID
            };
            // Dedicated route so only the profile reference is sent.
            var uri = new Uri(ApiUrl + $"updatewellnesscontractschedulepaymentprofileid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Links a payment to a wellness schedule row and, unlike the balance version, also sends a
        /// Units count.
        /// </summary>
        public async Task<bool> UpdateWellnessContractSchedulePaymentID(int ID, int PaymentID, int PaymentProfileID, int Units)
        {
            // Four ints in the body: row ID, payment ID, profile ID and Units. Units is passed
            // through unchanged, so a zero or negative value reaches the server as is.
            UpdateWellnessContractSchedulePaymentIDQueryObj queryObj = new UpdateWellnessContractSchedulePaymentIDQueryObj()
            {
                ID = ID,
                PaymentID = PaymentID,
                PaymentProfileID = PaymentProfileID,
                Units = Units
            };
            // POST to "updatewellnesscontractschedulepaymentid"; the server's bool is returned as
            // the result.
            var uri = new Uri(ApiUrl + $"updatewellnesscontractschedulepaymentid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Clears the schedule of one wellness contract via GET with the contract ID in the path.
        /// </summary>
        public async Task<bool> ClearWellnessContractSchedule(int WellnessContractID)
        {
            // For WellnessContractID 4 this calls "clearwellnesscontractschedule/4". It mirrors
            // ClearBalanceContractSchedule.
            var uri = new Uri(ApiUrl + $"clearwellnesscontractschedule/{WellnessContractID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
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
        /// Places or releases a hold according to the Hold flag and, unlike BalanceContractHold,
        /// also sends a Reason.
        /// </summary>
        public async Task<bool> WellnessContractHold(int ID, bool Hold, string User, string Reason)
        {
            // Four fields in the body; the same route handles both Hold values.
            WellnessContractHoldQueryObj queryObj = new WellnessContractHoldQueryObj()
            {
                ID = ID,
                Hold = Hold,
                User = User,
                Reason = Reason
            };
            // Route name in lower case like the other wellness calls.
            var uri = new Uri(ApiUrl + $"wellnesscontracthold");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Voids a wellness contract, recording the User and Reason sent in the body.
        /// </summary>
        public async Task<bool> WellnessContractVoid(int ID, string User, string Reason)
        {
            // Same three-field shape as BalanceContractVoidQueryObj but a separate type and route.
            WellnessContractVoidQueryObj queryObj = new WellnessContractVoidQueryObj()
            {
                ID = ID,
                User = User,
                Reason = Reason
            };
            // The result is the server's bool once the status check passes.
            var uri = new Uri(ApiUrl + $"wellnesscontractvoid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Deletes a wellness contract by ID, passing the acting User.
        /// </summary>
        public async Task<bool> DeleteWellnessContract(int ID, string User)
        {
            // No reason field for delete, matching DeleteBalanceContract.
            DeleteWellnessContractQueryObj queryObj = new DeleteWellnessContractQueryObj()
            {
                ID = ID,
                User = User
            };
            // POST route carrying the ID in the body rather than the path.
            var uri = new Uri(ApiUrl + $"deletewellnesscontract");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        #endregion

        #region Membership
        /// <summary>
        /// Parameterless overload that returns the full membership list; the PatientID overload
        /// below uses a different route.
        /// </summary>
        public async Task<List<Membership>> GetMemberships()
        {
            // Membership routes are written in PascalCase, unlike the lower-case contract routes.
            // Any case sensitivity is up to the server.
            var uri = new Uri(ApiUrl + $"GetMemberships");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Membership>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Overload that returns only one patient's memberships by calling
        /// "GetMembershipsForPatient" with the ID in the path.
        /// </summary>
        public async Task<List<Membership>> GetMemberships(int PatientID)
        {
            // For PatientID 15 this requests "GetMembershipsForPatient/15".
            var uri = new Uri(ApiUrl + $"GetMembershipsForPatient/{PatientID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Membership>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists the charges of one membership, with MembershipID in the GET path.
        /// </summary>
        public async Task<List<MembershipCharge>> GetMembershipCharges(int MembershipID)
        {
            // For MembershipID 6 this requests "GetMembershipCharges/6".
            var uri = new Uri(ApiUrl + $"GetMembershipCharges/{MembershipID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<MembershipCharge>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Creates a membership and returns the server's int. PatientID is placed in the URL path
        /// rather than in the JSON body.
        /// </summary>
        public async Task<int> InsertMembership(string Username, int PatientID, DateTime StartDate, decimal Amount, DateTime NextBillDate, int PaymentProfileID)
        {
            // StartDate and NextBillDate are assigned as DateTime values, not short date strings
            // as in the contract methods, so their text form and any time part depend on
            // JsonHelpers.ToJson.
            InsertMembershipQueryObj queryObj = new InsertMembershipQueryObj()
            {
                Username = Username,
                StartDate = StartDate,
                Amount = Amount,
                NextBillDate = NextBillDate,
                PaymentProfileID = PaymentProfileID
            };
            // For PatientID 15 this posts to "InsertMembership/15", with the other values in the
            // body.
            var uri = new Uri(ApiUrl + $"InsertMembership/{PatientID}");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Sets or clears a hold on a membership according to Hold, recording Username and Reason.
        /// </summary>
        public async Task<bool> MembershipHold(string Username, int MembershipID, bool Hold, string Reason)
        {
            // Membership payloads name the acting user Username, whereas the contract payloads use
            // User.
            MembershipHoldQueryObj queryObj = new MembershipHoldQueryObj()
            {
                Username = Username,
                MembershipID = MembershipID,
                Hold = Hold,
                Reason = Reason
            };
            // One route serves both Hold values.
            var uri = new Uri(ApiUrl + $"MembershipHold");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Marks a membership inactive, sending Username, MembershipID and Reason.
        /// </summary>
        public async Task<bool> MembershipInactive(string Username, int MembershipID, string Reason)
        {
            // No Hold or date field; the route alone determines the action.
            MembershipInactiveQueryObj queryObj = new MembershipInactiveQueryObj()
            {
                Username = Username,
                MembershipID = MembershipID,
                Reason = Reason
            };
            // PascalCase route like the other membership calls.
            var uri = new Uri(ApiUrl + $"MembershipInactive");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Changes the next bill date of a membership, sending it as a DateTime rather than
        /// preformatted text.
        /// </summary>
        public async Task<bool> UpdateMembershipNextBillDate(string Username, int MembershipID, DateTime NextBillDate)
        {
            // NextBillDate keeps its time component when serialized, because no ToShortDateString
            // step is applied here.
            MembershipNextBillDateQueryObj queryObj = new MembershipNextBillDateQueryObj()
            {
                Username = Username,
                MembershipID = MembershipID,
                NextBillDate = NextBillDate
            };
            // The server's bool is returned after the status check.
            var uri = new Uri(ApiUrl + $"UpdateMembershipNextBillDate");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Replaces the payment profile used by a membership, identified by MembershipID, and
        /// records the Username.
        /// </summary>
        public async Task<bool> UpdateMembershipPaymentProfile(string Username, int MembershipID, int PaymentProfileID)
        {
            // Three-field payload; the profile ID is sent as an int.
            MembershipPaymentProfileQueryObj queryObj = new MembershipPaymentProfileQueryObj()
            {
                Username = Username,
                MembershipID = MembershipID,
                PaymentProfileID = PaymentProfileID
            };
            // PascalCase route under the shared contract base.
            var uri = new Uri(ApiUrl + $"UpdateMembershipPaymentProfile");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        #endregion
        /// <summary>
        /// Standard dispose pattern: calls the virtual overload with true and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty body, so disposing this service releases nothing. The Client stays with the
        /// UserAuth that supplied it, and subclasses can override this to release their own
        /// resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
